namespace ObnoRia {
    public partial class FrmCustomer {
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridadmin = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dataGridsawon = new System.Windows.Forms.DataGridView();
            this.panel12 = new System.Windows.Forms.Panel();
            this.dataGridsawon1 = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel4 = new System.Windows.Forms.Panel();
            this.s_company1 = new System.Windows.Forms.ComboBox();
            this.s_hp1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.s_user_nm1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.s_dept_nm1 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.s_comp_nm1 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cmdInq1 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.F_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PWD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASSNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GBNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO_S1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AUTH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BIGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_OUTREQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SUGUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAMS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_EMAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPON_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MEMO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_B_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_E_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REGDTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_DEPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SAUPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_UPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MOK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO_NAME11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.s_company2 = new System.Windows.Forms.ComboBox();
            this.s_hp2 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.s_user_nm2 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.s_dept_nm2 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.s_comp_nm2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cmdInq2 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.s_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_GB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PWD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_CLASS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_CLASSNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_PAY_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_GBNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_AMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO_S1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_FAXNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_FAXNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_FAXNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_AUTH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR_DETAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_BIGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_OUTREQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_TAX_YN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_SUGUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_MAGAMS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_MAGAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_PAY_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_EMAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COUPON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COUPON_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DC_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_FEE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_MEMO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_B_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_E_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_DELYN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_REGDTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_TAX_YNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DC_STDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_DELYNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_BANKCDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_TAX_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_TAX_DEPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_SAUPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_UPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_MOK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPNO_NAME11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel13 = new System.Windows.Forms.Panel();
            this.s_company3 = new System.Windows.Forms.ComboBox();
            this.s_hp3 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.s_user_nm3 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.s_dept_nm3 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.s_comp_nm3 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cmdInq3 = new System.Windows.Forms.Button();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.s_company4 = new System.Windows.Forms.ComboBox();
            this.s_hp4 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.s_user_nm4 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.s_dept_nm4 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.s_comp_nm4 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cmdInq4 = new System.Windows.Forms.Button();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.b_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_BRAN_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_GB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_BRAN_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_PWD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_CLASS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_HPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_CLASSNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_PAY_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_GBNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_AMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_TELNO_S1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_HPNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_HPNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_FAXNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_FAXNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_FAXNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_AUTH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_ADDRDONGNM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_ADDR_DETAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_BIGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_OUTREQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DEPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_TAX_YN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_SUGUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_MAGAMS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_MAGAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_PAY_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_ORDER_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_EMAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_HP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_COUPON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_COUPON_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DC_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_FEE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_MEMO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_B_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_E_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_DELYN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_REGDTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_TAX_YNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_ORDER_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DC_STDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_DELYNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_BANKCDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_TAX_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_TAX_DEPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_SAUPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_COMPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_UPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_MOK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_CUST_DEPNO_NAME11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgCalendar = new System.Windows.Forms.PictureBox();
            this.s_month = new System.Windows.Forms.ComboBox();
            this.T_REGDTE1 = new System.Windows.Forms.DateTimePicker();
            this.label87 = new System.Windows.Forms.Label();
            this.T_REGDTE2 = new System.Windows.Forms.DateTimePicker();
            this.label88 = new System.Windows.Forms.Label();
            this.a_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_BRAN_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_GB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_BRAN_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_PWD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_CLASS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_HPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_CLASSNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_PAY_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_GBNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_AMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_TELNO_S1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_HPNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_HPNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_FAXNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_FAXNO22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_FAXNO33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_AUTH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_ADDRDONGNM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_ADDR_DETAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_BIGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_OUTREQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DEPNO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_TAX_YN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_SUGUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_MAGAMS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_MAGAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_PAY_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_ORDER_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_EMAIL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_HP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_COUPON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_COUPON_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DC_STD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_FEE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_MEMO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_B_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_E_GBN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_DELYN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_REGDTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_TAX_YNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_ORDER_GBNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DC_STDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_DELYNNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_BANKCDNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_TAX_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_TAX_DEPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_SAUPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_COMPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_UPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_MOK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a_CUST_DEPNO_NAME11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label139 = new System.Windows.Forms.Label();
            this.btnAreaDel = new System.Windows.Forms.Button();
            this.btnAreaSearch = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmdAreaSave = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnadmininq = new System.Windows.Forms.Button();
            this.label142 = new System.Windows.Forms.Label();
            this.s_company5 = new System.Windows.Forms.ComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.txtsearch1 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.s_company6 = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.panel20 = new System.Windows.Forms.Panel();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.s_text = new System.Windows.Forms.TextBox();
            this.f_adminseq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_comp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.v_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.f_sawon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_comp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dept1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dong1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.f_sawon2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_comp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dept2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpno2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dong2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_allowamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.button48 = new System.Windows.Forms.Button();
            this.t_bigo11 = new System.Windows.Forms.TextBox();
            this.imgCalendar1 = new System.Windows.Forms.PictureBox();
            this.s_month1 = new System.Windows.Forms.ComboBox();
            this.button49 = new System.Windows.Forms.Button();
            this.T_DTE1 = new System.Windows.Forms.DateTimePicker();
            this.label136 = new System.Windows.Forms.Label();
            this.T_DTE = new System.Windows.Forms.DateTimePicker();
            this.label137 = new System.Windows.Forms.Label();
            this.s_company7 = new System.Windows.Forms.ComboBox();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.S_STORENM = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label140 = new System.Windows.Forms.Label();
            this.button52 = new System.Windows.Forms.Button();
            this.T_BIGO2 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.T_AMT2 = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.dataGridView14 = new System.Windows.Forms.DataGridView();
            this.dataGridView13 = new System.Windows.Forms.DataGridView();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label146 = new System.Windows.Forms.Label();
            this.button59 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.txtamt1 = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtamt = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtekm = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.txtskm = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.txtakm = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtkm = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.button61 = new System.Windows.Forms.Button();
            this.f_reg_dte1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bran_nm1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_curamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recvnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bigo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEQ1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.panel39 = new System.Windows.Forms.Panel();
            this.button62 = new System.Windows.Forms.Button();
            this.T_DTE4 = new System.Windows.Forms.DateTimePicker();
            this.label155 = new System.Windows.Forms.Label();
            this.T_DTE3 = new System.Windows.Forms.DateTimePicker();
            this.label156 = new System.Windows.Forms.Label();
            this.s_company8 = new System.Windows.Forms.ComboBox();
            this.button63 = new System.Windows.Forms.Button();
            this.S_KISA_NM2 = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.button64 = new System.Windows.Forms.Button();
            this.dataGridView15 = new System.Windows.Forms.DataGridView();
            this.label158 = new System.Windows.Forms.Label();
            this.cbgbn = new System.Windows.Forms.ComboBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.txttotsamt = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.txttotcnt = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.f_reg_dte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bran_nm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_nm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bigo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label161 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.chk1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.f_sawonc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_compc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_deptc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_namec1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpnoc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dongc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_adminseqc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_compc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_deptc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_namec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpnoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dongc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.F_SEQa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GBa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_NMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASSNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CUST_AMTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_IDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PWDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBNNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GBNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AMTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO_Sa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO2a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO2a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AUTHa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAILa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BIGOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_OUTREQa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SUGUMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAMSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAMEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_EMAILa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPONa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPON_STDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DCa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MEMOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_B_GBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_E_GBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REGDTEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YNNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBNNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STDNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYNNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCDNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO_NAMEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEETYPEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEETYPENMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_KOILa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_NMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_DEPNMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SAUPNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_UPTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MOKa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BUNGIa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO_NAME1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCD1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DEPTCNTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM1a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILEAGE_STDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILEAGE_FAREa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CARGBa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LATa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LNGa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_CTDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_CALLCNTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_DTESa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_DTEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MON_FEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MINUS_DTEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_DELV_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_FEE_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONN_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_TIME_STDa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_AMTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_DISTANCEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_SALE_METHODa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_AMT_HALa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_TIMEFa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_TIMEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_RAINa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_SNOWa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_RSGBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_OPEN_TIMEFa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_OPEN_TIMEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_Ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_Ha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KHGBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NHT1_TIMEFa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NHT1_TIMEEa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KONGa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_NHTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KNGBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_Wa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_Ra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_WRGBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_Ua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_UGBNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_ADD_METERa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_ADD_AMTa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_AUTOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUST_ORDER_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_DISTANCEMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_AMT_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_YNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button69 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.T_ADDFEE = new System.Windows.Forms.TextBox();
            this.T_ADDAMT = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.T_PWD = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.T_LOGIN = new System.Windows.Forms.TextBox();
            this.label170 = new System.Windows.Forms.Label();
            this.T_REQYN = new System.Windows.Forms.ComboBox();
            this.label168 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.T_BIRTH = new System.Windows.Forms.TextBox();
            this.label166 = new System.Windows.Forms.Label();
            this.T_TID = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.TR_TIME_STDCHK = new System.Windows.Forms.CheckBox();
            this.label164 = new System.Windows.Forms.Label();
            this.TR_BASIC_DISTANCEM1 = new System.Windows.Forms.TextBox();
            this.T_INTERNETSTOP_TIME1 = new System.Windows.Forms.ComboBox();
            this.T_CUST_DAYEND = new System.Windows.Forms.DateTimePicker();
            this.TR_DAY_FEE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TR_HAL_C = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.button58 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.C_AMT_YN = new System.Windows.Forms.CheckBox();
            this.T_ONE = new System.Windows.Forms.CheckBox();
            this.label152 = new System.Windows.Forms.Label();
            this.T_STORE_ADMINAMT = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.chkvat = new System.Windows.Forms.CheckBox();
            this.button39 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.TR_BASIC_DISTANCEM = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.TR_CONTRACT_AUTO = new System.Windows.Forms.ComboBox();
            this.C_HAL_NHT = new System.Windows.Forms.CheckBox();
            this.C_HAL_H = new System.Windows.Forms.CheckBox();
            this.C_HAL_SNOW = new System.Windows.Forms.CheckBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.TR_ADD_AMT = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.TR_ADD_METER = new System.Windows.Forms.TextBox();
            this.TR_HAL_TIMEE = new System.Windows.Forms.TextBox();
            this.TR_HAL_TIMEF = new System.Windows.Forms.TextBox();
            this.TR_OPEN_TIMEE = new System.Windows.Forms.TextBox();
            this.TR_OPEN_TIMEF = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.TR_MINUS_DTE = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.TR_SALE_METHOD = new System.Windows.Forms.ComboBox();
            this.TR_BASIC_DISTANCE = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.TR_BASIC_AMT = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.TR_HAL_U = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.TR_HAL_R = new System.Windows.Forms.TextBox();
            this.TR_HAL_W = new System.Windows.Forms.TextBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.TR_HAL_NHT = new System.Windows.Forms.TextBox();
            this.TR_HAL_KONG = new System.Windows.Forms.TextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.TR_HAL_H = new System.Windows.Forms.TextBox();
            this.TR_HAL_K = new System.Windows.Forms.TextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.R_DELV2 = new System.Windows.Forms.RadioButton();
            this.R_DELV1 = new System.Windows.Forms.RadioButton();
            this.label116 = new System.Windows.Forms.Label();
            this.TR_NHT1_TIMEE = new System.Windows.Forms.ComboBox();
            this.TR_NHT1_TIMEF = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.TR_HAL_SNOW = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.TR_HAL_RAIN = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.TR_AMT_HAL = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.TR_CONTRACT_DTEE = new System.Windows.Forms.DateTimePicker();
            this.TR_CONTRACT_DTES = new System.Windows.Forms.DateTimePicker();
            this.TR_CONN_YN = new System.Windows.Forms.ComboBox();
            this.TR_DELV_YN = new System.Windows.Forms.ComboBox();
            this.TR_TIME_STD = new System.Windows.Forms.ComboBox();
            this.TR_FEE_YN = new System.Windows.Forms.ComboBox();
            this.TR_CONTRACT_CTD = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.TR_MON_FEE = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.TR_CONTRACT_CALLCNT = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.T_CUST_ADDR1 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cmdSaveTax = new System.Windows.Forms.Button();
            this.cmdTaxclose = new System.Windows.Forms.Button();
            this.T_CUST_MOK = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.T_CUST_UPT = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.T_CUST_COMPNO = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.T_CUST_SAUPNO = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.T_TAX_DEPNM = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.T_TAX_NM = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.button68 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_S_KM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_E_KM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_delvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sunbun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel22 = new System.Windows.Forms.Panel();
            this.button57 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.T_DELVAMT = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.T_E_KM = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.T_S_KM = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.c_addr_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_addr_code_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_addr_code_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_dong_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_lat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_lng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bunho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_buildingbun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_gbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bungi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel32 = new System.Windows.Forms.Panel();
            this.button54 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.t_amt3 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.t_build = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.t_dong = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dataGridView10 = new System.Windows.Forms.DataGridView();
            this.seq1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_WHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELVAMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel29 = new System.Windows.Forms.Panel();
            this.button28 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.T_DELVAMT2 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.T_WHT = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dataGridView11 = new System.Windows.Forms.DataGridView();
            this.seq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_contract_cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_mon_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel31 = new System.Windows.Forms.Panel();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.t_mon_amt = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.t_contract_cnt = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.T_BIGO = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.T_AMT = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.T_SPC_CD = new System.Windows.Forms.TextBox();
            this.label171 = new System.Windows.Forms.Label();
            this.button66 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.T_BIGO1 = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.T_AMT1 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.T_CUST_AMT1 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.cmdMap1 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.T_CUST_CARGB = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.s_etc4 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.s_hp = new System.Windows.Forms.TextBox();
            this.T_CUST_BUNGI = new System.Windows.Forms.TextBox();
            this.T_CUST_POSTNO = new System.Windows.Forms.TextBox();
            this.T_CUST_ADDRDONG = new System.Windows.Forms.TextBox();
            this.T_SEQ = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.s_user_nm = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.s_dept_nm = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.s_pay_gbn = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.s_comp_nm = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdInq = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.T_CUST_ADDR_DETAIL = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM1 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.T_CUST_BANKCD1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.T_CUST_DEPNO1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.T_CUST_AMT = new System.Windows.Forms.TextBox();
            this.T_CUST_DEPNO_NAME1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.T_CUST_AUTH = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM = new System.Windows.Forms.TextBox();
            this.T_CUST_FEETYPE = new System.Windows.Forms.ComboBox();
            this.T_CUST_DEPNO = new System.Windows.Forms.TextBox();
            this.T_CUST_BANKCD = new System.Windows.Forms.ComboBox();
            this.cmdTax = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.T_CUST_KOIL = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.T_CUST_DEPNO_NAME = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.T_CUST_B_GBN = new System.Windows.Forms.CheckBox();
            this.T_CUST_E_GBN = new System.Windows.Forms.CheckBox();
            this.T_ORDER_GBN = new System.Windows.Forms.ComboBox();
            this.T_TAX_YN = new System.Windows.Forms.ComboBox();
            this.T_CUST_FEE = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.T_CUST_DC = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.T_CUST_COUPON = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.T_CUST_TELNO_S = new System.Windows.Forms.TextBox();
            this.T_CUST_DEPT = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.T_CUST_PRS = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.T_CUST_CLASS = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.T_CUST_GB = new System.Windows.Forms.ComboBox();
            this.T_CUST_COMPNM = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmdNew = new System.Windows.Forms.Button();
            this.T_REGDTE = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.T_CUST_MEMO = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.T_CUST_DC_STD = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.T_CUST_BIGO = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.T_CUST_YAKDO = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.T_CUST_COUPON_STD = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.T_CUST_HP = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.T_CUST_PWD = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.T_CUST_FAXNO = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.T_CUST_MAGAME = new System.Windows.Forms.TextBox();
            this.T_CUST_SUGUM = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.T_CUST_EMAIL = new System.Windows.Forms.TextBox();
            this.cmdDup = new System.Windows.Forms.Button();
            this.T_PAY_GBN = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.T_CUST_HPNO = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.T_CUST_TELNO = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.T_CUST_ADDR = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T_CUST_MAGAMS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.T_CUST_ID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.T_CUST_CD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T_CUST_OUTREQ = new System.Windows.Forms.ComboBox();
            this.button36 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button35 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.T_STORE_ADMINAMT1 = new System.Windows.Forms.TextBox();
            this.label173 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.panel41 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label174 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label175 = new System.Windows.Forms.Label();
            this.imgCalendar2 = new System.Windows.Forms.PictureBox();
            this.s_month2 = new System.Windows.Forms.ComboBox();
            this.button70 = new System.Windows.Forms.Button();
            this.s_company9 = new System.Windows.Forms.ComboBox();
            this.button71 = new System.Windows.Forms.Button();
            this.button72 = new System.Windows.Forms.Button();
            this.label176 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.T_DTE6 = new System.Windows.Forms.DateTimePicker();
            this.label177 = new System.Windows.Forms.Label();
            this.T_DTE5 = new System.Windows.Forms.DateTimePicker();
            this.label178 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.txttotsamt11 = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.txttotsamt1 = new System.Windows.Forms.TextBox();
            this.label180 = new System.Windows.Forms.Label();
            this.txttotcnt1 = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.dataGridView16 = new System.Windows.Forms.DataGridView();
            this.f_reg_dte1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bran_nm1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_kisa_nm1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_curamtv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_curamtv1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recvnmv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bigo1v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEQv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txttotsamt111 = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.button73 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.button74 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button75 = new System.Windows.Forms.Button();
            this.TR_HAL_I = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.button76 = new System.Windows.Forms.Button();
            this.C_HAL_ICE = new System.Windows.Forms.CheckBox();
            this.button77 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.T_VAT_CHK = new System.Windows.Forms.CheckBox();
            this.label185 = new System.Windows.Forms.Label();
            this.T_D_AMT = new System.Windows.Forms.TextBox();
            this.T_VAT_CHK1 = new System.Windows.Forms.CheckBox();
            this.button79 = new System.Windows.Forms.Button();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.button80 = new System.Windows.Forms.Button();
            this.txtlng1 = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.txtlat1 = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.T_ADJUST_AMT = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.button81 = new System.Windows.Forms.Button();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label189 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label190 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label192 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.T_CUST_P_GBN = new System.Windows.Forms.CheckBox();
            this.TR_MON_FEE1 = new System.Windows.Forms.TextBox();
            this.TR_MINUS_DTE1 = new System.Windows.Forms.TextBox();
            this.button82 = new System.Windows.Forms.Button();
            this.T_BRAN_CD1 = new System.Windows.Forms.TextBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.dataGridView17 = new System.Windows.Forms.DataGridView();
            this.panel45 = new System.Windows.Forms.Panel();
            this.tbox4 = new System.Windows.Forms.TextBox();
            this.label198 = new System.Windows.Forms.Label();
            this.tbox3 = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.tbox2 = new System.Windows.Forms.TextBox();
            this.label200 = new System.Windows.Forms.Label();
            this.tbox1 = new System.Windows.Forms.TextBox();
            this.label201 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label194 = new System.Windows.Forms.Label();
            this.imgCalendar3 = new System.Windows.Forms.PictureBox();
            this.s_month3 = new System.Windows.Forms.ComboBox();
            this.button83 = new System.Windows.Forms.Button();
            this.s_company10 = new System.Windows.Forms.ComboBox();
            this.button85 = new System.Windows.Forms.Button();
            this.T_DTE8 = new System.Windows.Forms.DateTimePicker();
            this.label196 = new System.Windows.Forms.Label();
            this.T_DTE7 = new System.Windows.Forms.DateTimePicker();
            this.label197 = new System.Windows.Forms.Label();
            this.a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbox8 = new System.Windows.Forms.TextBox();
            this.label193 = new System.Windows.Forms.Label();
            this.tbox7 = new System.Windows.Forms.TextBox();
            this.label195 = new System.Windows.Forms.Label();
            this.tbox6 = new System.Windows.Forms.TextBox();
            this.label202 = new System.Windows.Forms.Label();
            this.tbox5 = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.button84 = new System.Windows.Forms.Button();
            this.label204 = new System.Windows.Forms.Label();
            this.T_TAX_GBN = new System.Windows.Forms.ComboBox();
            this.button86 = new System.Windows.Forms.Button();
            this.label205 = new System.Windows.Forms.Label();
            this.F_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASSNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PWD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CLASS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GBNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CUST_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_AUTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_CARGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_CTDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MON_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_DAY_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_STORE_ADMINAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_DELV_YNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_TIME_STDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONN_YNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_SALE_METHODNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_FEE_YNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_DISTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_ADD_METER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_ADD_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_OPEN_TIMEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_OPEN_TIMEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NHT1_TIMEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NHT1_TIMEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SAUPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_OUTREQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SUGUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MAGAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COUPON_STD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_B_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_E_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BIRTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_YNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DC_STDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELYNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FEETYPENM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_KOIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_DEPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_UPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BUNGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPNO_NAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_BANKCD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DEPTCNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILEAGE_STD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILEAGE_FARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_CTD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_CALLCNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_DTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_DTEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MINUS_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_DELV_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_FEE_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONN_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_TIME_STD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_SALE_METHOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_AMT_HAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_TIMEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_TIMEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_RAIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_SNOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_RSGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_K = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KHGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_NHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_KNGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_W = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_WRGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_U = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_UGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_AUTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUST_ORDER_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_DISTANCEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_AMT_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_CGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DAYEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_INTERNETSTOP_TIME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_BASIC_DISTANCEM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_TIME_STDCHK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REQYN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LOGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PWD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ADDAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SPC_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_STORE_ADMINAMT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_CONTRACT_USECNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_I = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_IGBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_HAL_ICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_VAT_CHK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_D_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_VAT_CHK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ADJUST_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cardpay_gbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cardpay_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_P_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MON_FEE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_MINUS_DTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.F_CUST_COMPNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPTc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRSc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SEQc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_EMAILc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEQc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FAXNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAILc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button88 = new System.Windows.Forms.Button();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel32.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridadmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsawon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsawon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel15);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.panel30);
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "고객관리";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "세금계산서고객";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.treeView1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "지역별고객";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel13);
            this.tabPage4.Controls.Add(this.dataGridView4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "이용고객";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel14);
            this.tabPage5.Controls.Add(this.dataGridView5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "우수고객";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel9);
            this.tabPage6.Controls.Add(this.panel10);
            this.tabPage6.Controls.Add(this.panel12);
            this.tabPage6.Controls.Add(this.panel11);
            this.tabPage6.Controls.Add(this.panel7);
            this.tabPage6.Controls.Add(this.panel8);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "관리자/직원";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.dataGridadmin);
            this.panel9.Location = new System.Drawing.Point(4, 47);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(460, 420);
            this.panel9.TabIndex = 0;
            this.panel9.Paint += new System.Windows.Forms.PaintEventHandler(this.panel9_Paint);
            // 
            // dataGridadmin
            // 
            this.dataGridadmin.AllowUserToAddRows = false;
            this.dataGridadmin.AllowUserToDeleteRows = false;
            this.dataGridadmin.MultiSelect = false;
            this.dataGridadmin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridadmin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridadmin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_adminseq,
            this.f_comp,
            this.f_name,
            this.f_dept,
            this.f_hpno,
            this.f_dong});
            this.dataGridadmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridadmin.Name = "dataGridadmin";
            this.dataGridadmin.TabIndex = 0;
            this.dataGridadmin.Click += new System.EventHandler(this.dataGridadmin_Click);
            this.dataGridadmin.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridadmin_CellContentClick);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.dataGridsawon);
            this.panel10.Location = new System.Drawing.Point(468, 47);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(460, 420);
            this.panel10.TabIndex = 1;
            this.panel10.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10_Paint);
            // 
            // dataGridsawon
            // 
            this.dataGridsawon.AllowUserToAddRows = false;
            this.dataGridsawon.AllowUserToDeleteRows = false;
            this.dataGridsawon.MultiSelect = false;
            this.dataGridsawon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsawon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsawon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.v_chk,
            this.f_sawon,
            this.f_comp1,
            this.f_dept1,
            this.f_name1,
            this.f_hpno1,
            this.f_dong1});
            this.dataGridsawon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridsawon.Name = "dataGridsawon";
            this.dataGridsawon.TabIndex = 0;
            this.dataGridsawon.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridsawon_CellContentClick);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.dataGridsawon1);
            this.panel12.Location = new System.Drawing.Point(932, 47);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(460, 420);
            this.panel12.TabIndex = 2;
            this.panel12.Paint += new System.Windows.Forms.PaintEventHandler(this.panel12_Paint);
            // 
            // dataGridsawon1
            // 
            this.dataGridsawon1.AllowUserToAddRows = false;
            this.dataGridsawon1.AllowUserToDeleteRows = false;
            this.dataGridsawon1.MultiSelect = false;
            this.dataGridsawon1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsawon1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsawon1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.f_sawon2,
            this.f_comp2,
            this.f_dept2,
            this.f_name2,
            this.f_hpno2,
            this.f_dong2,
            this.f_allowamt});
            this.dataGridsawon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridsawon1.Name = "dataGridsawon1";
            this.dataGridsawon1.TabIndex = 0;
            this.dataGridsawon1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridsawon1_CellContentClick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.s_company1);
            this.panel4.Controls.Add(this.s_hp1);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.label68);
            this.panel4.Controls.Add(this.s_user_nm1);
            this.panel4.Controls.Add(this.label69);
            this.panel4.Controls.Add(this.s_dept_nm1);
            this.panel4.Controls.Add(this.label70);
            this.panel4.Controls.Add(this.label71);
            this.panel4.Controls.Add(this.s_comp_nm1);
            this.panel4.Controls.Add(this.cmdInq1);
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1472, 37);
            this.panel4.TabIndex = 0;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // s_company1
            // 
            this.s_company1.FormattingEnabled = true;
            this.s_company1.Location = new System.Drawing.Point(4, 4);
            this.s_company1.Name = "s_company1";
            this.s_company1.Size = new System.Drawing.Size(110, 20);
            this.s_company1.TabIndex = 0;
            this.s_company1.SelectedIndexChanged += new System.EventHandler(this.s_company1_SelectedIndexChanged);
            // 
            // s_hp1
            // 
            this.s_hp1.Location = new System.Drawing.Point(118, 4);
            this.s_hp1.Name = "s_hp1";
            this.s_hp1.Size = new System.Drawing.Size(110, 21);
            this.s_hp1.TabIndex = 1;
            this.s_hp1.TextChanged += new System.EventHandler(this.s_hp1_TextChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(232, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "엑셀";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // s_user_nm1
            // 
            this.s_user_nm1.Location = new System.Drawing.Point(400, 4);
            this.s_user_nm1.Name = "s_user_nm1";
            this.s_user_nm1.Size = new System.Drawing.Size(110, 21);
            this.s_user_nm1.TabIndex = 4;
            this.s_user_nm1.TextChanged += new System.EventHandler(this.s_user_nm1_TextChanged);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(306, 4);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(90, 21);
            this.label68.TabIndex = 3;
            this.label68.Text = "담당자";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label68.Click += new System.EventHandler(this.label68_Click);
            // 
            // s_dept_nm1
            // 
            this.s_dept_nm1.Location = new System.Drawing.Point(608, 4);
            this.s_dept_nm1.Name = "s_dept_nm1";
            this.s_dept_nm1.Size = new System.Drawing.Size(110, 21);
            this.s_dept_nm1.TabIndex = 6;
            this.s_dept_nm1.TextChanged += new System.EventHandler(this.s_dept_nm1_TextChanged);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(514, 4);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 21);
            this.label69.TabIndex = 5;
            this.label69.Text = "부서";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(722, 4);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(8, 21);
            this.label70.TabIndex = 7;
            this.label70.Text = "";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label70.Click += new System.EventHandler(this.label70_Click);
            // 
            // s_comp_nm1
            // 
            this.s_comp_nm1.Location = new System.Drawing.Point(828, 4);
            this.s_comp_nm1.Name = "s_comp_nm1";
            this.s_comp_nm1.Size = new System.Drawing.Size(110, 21);
            this.s_comp_nm1.TabIndex = 9;
            this.s_comp_nm1.TextChanged += new System.EventHandler(this.s_comp_nm1_TextChanged);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(734, 4);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(90, 21);
            this.label71.TabIndex = 8;
            this.label71.Text = "상호";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label71.Click += new System.EventHandler(this.label71_Click);
            // 
            // cmdInq1
            // 
            this.cmdInq1.Location = new System.Drawing.Point(942, 4);
            this.cmdInq1.Name = "cmdInq1";
            this.cmdInq1.Size = new System.Drawing.Size(70, 23);
            this.cmdInq1.TabIndex = 10;
            this.cmdInq1.Text = "조회";
            this.cmdInq1.UseVisualStyleBackColor = true;
            this.cmdInq1.Click += new System.EventHandler(this.cmdInq1_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ1,
            this.F_BRAN_CD1,
            this.F_CUST_CD1,
            this.F_CUST_GB1,
            this.F_BRAN_NM1,
            this.F_CUST_COMPNM1,
            this.F_CUST_PRS1,
            this.F_CUST_ID1,
            this.F_CUST_PWD1,
            this.F_CUST_CLASS1,
            this.F_CUST_DEPT1,
            this.F_CUST_TELNO1,
            this.F_CUST_HPNO11,
            this.F_CUST_CLASSNM1,
            this.F_PAY_GBNNM1,
            this.F_CUST_GBNM1,
            this.F_CUST_AMT1,
            this.F_CUST_TELNO_S1,
            this.F_CUST_HPNO22,
            this.F_CUST_HPNO33,
            this.F_CUST_FAXNO11,
            this.F_CUST_FAXNO22,
            this.F_CUST_FAXNO33,
            this.F_CUST_AUTH1,
            this.F_CUST_ADDRDONG1,
            this.F_CUST_ADDRDONGNM11,
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "법정동", Name = "F_CUST_ADDRDONGNM111" },
            this.F_CUST_POSTNO1,
            this.F_CUST_ADDR1,
            this.F_CUST_ADDR_DETAIL1,
            this.F_CUST_YAKDO1,
            this.F_CUST_BIGO1,
            this.F_CUST_OUTREQ1,
            this.F_CUST_DEPNO11,
            this.F_TAX_YN1,
            this.F_CUST_SUGUM1,
            this.F_CUST_MAGAMS1,
            this.F_CUST_MAGAME1,
            this.F_PAY_GBN1,
            this.F_ORDER_GBN1,
            this.F_CUST_EMAIL1,
            this.F_CUST_HP1,
            this.F_CUST_COUPON1,
            this.F_CUST_COUPON_STD1,
            this.F_CUST_DC1,
            this.F_CUST_DC_STD1,
            this.F_CUST_FEE1,
            this.F_CUST_MEMO1,
            this.F_CUST_B_GBN1,
            this.F_CUST_E_GBN1,
            this.F_DELYN1,
            this.F_REGDTE1,
            this.F_TAX_YNNM1,
            this.F_ORDER_GBNNM1,
            this.F_CUST_DC_STDNM1,
            this.F_DELYNNM1,
            this.F_CUST_BANKCDNM1,
            this.F_TAX_NM1,
            this.F_TAX_DEPNM1,
            this.F_CUST_SAUPNO1,
            this.F_CUST_COMPNO1,
            this.F_CUST_UPT1,
            this.F_CUST_MOK1,
            this.F_CUST_BUNGI1,
            this.F_CUST_DEPNO_NAME11});
            this.dataGridView2.Location = new System.Drawing.Point(4, 45);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // F_SEQ1
            // 
            this.F_SEQ1.HeaderText = "순번";
            this.F_SEQ1.Name = "F_SEQ1";
            // 
            // F_BRAN_CD1
            // 
            this.F_BRAN_CD1.HeaderText = "지사코드";
            this.F_BRAN_CD1.Name = "F_BRAN_CD1";
            // 
            // F_CUST_CD1
            // 
            this.F_CUST_CD1.HeaderText = "고객코드";
            this.F_CUST_CD1.Name = "F_CUST_CD1";
            // 
            // F_CUST_GB1
            // 
            this.F_CUST_GB1.HeaderText = "고객구분";
            this.F_CUST_GB1.Name = "F_CUST_GB1";
            // 
            // F_BRAN_NM1
            // 
            this.F_BRAN_NM1.HeaderText = "F_BRAN_NM1";
            this.F_BRAN_NM1.Name = "F_BRAN_NM1";
            // 
            // F_CUST_COMPNM1
            // 
            this.F_CUST_COMPNM1.HeaderText = "상호";
            this.F_CUST_COMPNM1.Name = "F_CUST_COMPNM1";
            // 
            // F_CUST_PRS1
            // 
            this.F_CUST_PRS1.HeaderText = "담당자";
            this.F_CUST_PRS1.Name = "F_CUST_PRS1";
            // 
            // F_CUST_ID1
            // 
            this.F_CUST_ID1.HeaderText = "아이디";
            this.F_CUST_ID1.Name = "F_CUST_ID1";
            // 
            // F_CUST_PWD1
            // 
            this.F_CUST_PWD1.HeaderText = "비밀번호";
            this.F_CUST_PWD1.Name = "F_CUST_PWD1";
            // 
            // F_CUST_CLASS1
            // 
            this.F_CUST_CLASS1.HeaderText = "고객등급";
            this.F_CUST_CLASS1.Name = "F_CUST_CLASS1";
            // 
            // F_CUST_DEPT1
            // 
            this.F_CUST_DEPT1.HeaderText = "부서";
            this.F_CUST_DEPT1.Name = "F_CUST_DEPT1";
            // 
            // F_CUST_TELNO1
            // 
            this.F_CUST_TELNO1.HeaderText = "전화번호";
            this.F_CUST_TELNO1.Name = "F_CUST_TELNO1";
            // 
            // F_CUST_HPNO11
            // 
            this.F_CUST_HPNO11.HeaderText = "핸드폰";
            this.F_CUST_HPNO11.Name = "F_CUST_HPNO11";
            // 
            // F_CUST_CLASSNM1
            // 
            this.F_CUST_CLASSNM1.HeaderText = "F_CUST_CLASSNM1";
            this.F_CUST_CLASSNM1.Name = "F_CUST_CLASSNM1";
            // 
            // F_PAY_GBNNM1
            // 
            this.F_PAY_GBNNM1.HeaderText = "F_PAY_GBNNM1";
            this.F_PAY_GBNNM1.Name = "F_PAY_GBNNM1";
            // 
            // F_CUST_GBNM1
            // 
            this.F_CUST_GBNM1.HeaderText = "F_CUST_GBNM1";
            this.F_CUST_GBNM1.Name = "F_CUST_GBNM1";
            // 
            // F_CUST_AMT1
            // 
            this.F_CUST_AMT1.HeaderText = "상점적립금";
            this.F_CUST_AMT1.Name = "F_CUST_AMT1";
            // 
            // F_CUST_TELNO_S1
            // 
            this.F_CUST_TELNO_S1.HeaderText = "내선";
            this.F_CUST_TELNO_S1.Name = "F_CUST_TELNO_S1";
            // 
            // F_CUST_HPNO22
            // 
            this.F_CUST_HPNO22.HeaderText = "핸드폰";
            this.F_CUST_HPNO22.Name = "F_CUST_HPNO22";
            // 
            // F_CUST_HPNO33
            // 
            this.F_CUST_HPNO33.HeaderText = "핸드폰";
            this.F_CUST_HPNO33.Name = "F_CUST_HPNO33";
            // 
            // F_CUST_FAXNO11
            // 
            this.F_CUST_FAXNO11.HeaderText = "팩스";
            this.F_CUST_FAXNO11.Name = "F_CUST_FAXNO11";
            // 
            // F_CUST_FAXNO22
            // 
            this.F_CUST_FAXNO22.HeaderText = "팩스";
            this.F_CUST_FAXNO22.Name = "F_CUST_FAXNO22";
            // 
            // F_CUST_FAXNO33
            // 
            this.F_CUST_FAXNO33.HeaderText = "팩스";
            this.F_CUST_FAXNO33.Name = "F_CUST_FAXNO33";
            // 
            // F_CUST_AUTH1
            // 
            this.F_CUST_AUTH1.HeaderText = "권한";
            this.F_CUST_AUTH1.Name = "F_CUST_AUTH1";
            // 
            // F_CUST_ADDRDONG1
            // 
            this.F_CUST_ADDRDONG1.HeaderText = "동코드";
            this.F_CUST_ADDRDONG1.Name = "F_CUST_ADDRDONG1";
            // 
            // F_CUST_ADDRDONGNM11
            // 
            this.F_CUST_ADDRDONGNM11.HeaderText = "동명";
            this.F_CUST_ADDRDONGNM11.Name = "F_CUST_ADDRDONGNM11";
            // 
            // F_CUST_POSTNO1
            // 
            this.F_CUST_POSTNO1.HeaderText = "우편번호";
            this.F_CUST_POSTNO1.Name = "F_CUST_POSTNO1";
            // 
            // F_CUST_ADDR1
            // 
            this.F_CUST_ADDR1.HeaderText = "사업장주소";
            this.F_CUST_ADDR1.Name = "F_CUST_ADDR1";
            // 
            // F_CUST_ADDR_DETAIL1
            // 
            this.F_CUST_ADDR_DETAIL1.HeaderText = "상세주소";
            this.F_CUST_ADDR_DETAIL1.Name = "F_CUST_ADDR_DETAIL1";
            // 
            // F_CUST_YAKDO1
            // 
            this.F_CUST_YAKDO1.HeaderText = "약도";
            this.F_CUST_YAKDO1.Name = "F_CUST_YAKDO1";
            // 
            // F_CUST_BIGO1
            // 
            this.F_CUST_BIGO1.HeaderText = "비고";
            this.F_CUST_BIGO1.Name = "F_CUST_BIGO1";
            // 
            // F_CUST_OUTREQ1
            // 
            this.F_CUST_OUTREQ1.HeaderText = "출금요청";
            this.F_CUST_OUTREQ1.Name = "F_CUST_OUTREQ1";
            // 
            // F_CUST_DEPNO11
            // 
            this.F_CUST_DEPNO11.HeaderText = "계좌번호";
            this.F_CUST_DEPNO11.Name = "F_CUST_DEPNO11";
            // 
            // F_TAX_YN1
            // 
            this.F_TAX_YN1.HeaderText = "세금계산서";
            this.F_TAX_YN1.Name = "F_TAX_YN1";
            // 
            // F_CUST_SUGUM1
            // 
            this.F_CUST_SUGUM1.HeaderText = "수금일";
            this.F_CUST_SUGUM1.Name = "F_CUST_SUGUM1";
            // 
            // F_CUST_MAGAMS1
            // 
            this.F_CUST_MAGAMS1.HeaderText = "마감시작";
            this.F_CUST_MAGAMS1.Name = "F_CUST_MAGAMS1";
            // 
            // F_CUST_MAGAME1
            // 
            this.F_CUST_MAGAME1.HeaderText = "마감종료";
            this.F_CUST_MAGAME1.Name = "F_CUST_MAGAME1";
            // 
            // F_PAY_GBN1
            // 
            this.F_PAY_GBN1.HeaderText = "결제구분";
            this.F_PAY_GBN1.Name = "F_PAY_GBN1";
            // 
            // F_ORDER_GBN1
            // 
            this.F_ORDER_GBN1.HeaderText = "접수구분";
            this.F_ORDER_GBN1.Name = "F_ORDER_GBN1";
            // 
            // F_CUST_EMAIL1
            // 
            this.F_CUST_EMAIL1.HeaderText = "이메일";
            this.F_CUST_EMAIL1.Name = "F_CUST_EMAIL1";
            // 
            // F_CUST_HP1
            // 
            this.F_CUST_HP1.HeaderText = "홈페이지";
            this.F_CUST_HP1.Name = "F_CUST_HP1";
            // 
            // F_CUST_COUPON1
            // 
            this.F_CUST_COUPON1.HeaderText = "쿠폰";
            this.F_CUST_COUPON1.Name = "F_CUST_COUPON1";
            // 
            // F_CUST_COUPON_STD1
            // 
            this.F_CUST_COUPON_STD1.HeaderText = "쿠폰기준";
            this.F_CUST_COUPON_STD1.Name = "F_CUST_COUPON_STD1";
            // 
            // F_CUST_DC1
            // 
            this.F_CUST_DC1.HeaderText = "할인";
            this.F_CUST_DC1.Name = "F_CUST_DC1";
            // 
            // F_CUST_DC_STD1
            // 
            this.F_CUST_DC_STD1.HeaderText = "할인기준";
            this.F_CUST_DC_STD1.Name = "F_CUST_DC_STD1";
            // 
            // F_CUST_FEE1
            // 
            this.F_CUST_FEE1.HeaderText = "수수료";
            this.F_CUST_FEE1.Name = "F_CUST_FEE1";
            // 
            // F_CUST_MEMO1
            // 
            this.F_CUST_MEMO1.HeaderText = "메모";
            this.F_CUST_MEMO1.Name = "F_CUST_MEMO1";
            // 
            // F_CUST_B_GBN1
            // 
            this.F_CUST_B_GBN1.HeaderText = "F_CUST_B_GBN1";
            this.F_CUST_B_GBN1.Name = "F_CUST_B_GBN1";
            // 
            // F_CUST_E_GBN1
            // 
            this.F_CUST_E_GBN1.HeaderText = "F_CUST_E_GBN1";
            this.F_CUST_E_GBN1.Name = "F_CUST_E_GBN1";
            // 
            // F_DELYN1
            // 
            this.F_DELYN1.HeaderText = "F_DELYN1";
            this.F_DELYN1.Name = "F_DELYN1";
            // 
            // F_REGDTE1
            // 
            this.F_REGDTE1.HeaderText = "종료일";
            this.F_REGDTE1.Name = "F_REGDTE1";
            // 
            // F_TAX_YNNM1
            // 
            this.F_TAX_YNNM1.HeaderText = "F_TAX_YNNM1";
            this.F_TAX_YNNM1.Name = "F_TAX_YNNM1";
            // 
            // F_ORDER_GBNNM1
            // 
            this.F_ORDER_GBNNM1.HeaderText = "F_ORDER_GBNNM1";
            this.F_ORDER_GBNNM1.Name = "F_ORDER_GBNNM1";
            // 
            // F_CUST_DC_STDNM1
            // 
            this.F_CUST_DC_STDNM1.HeaderText = "F_CUST_DC_STDNM1";
            this.F_CUST_DC_STDNM1.Name = "F_CUST_DC_STDNM1";
            // 
            // F_DELYNNM1
            // 
            this.F_DELYNNM1.HeaderText = "F_DELYNNM1";
            this.F_DELYNNM1.Name = "F_DELYNNM1";
            // 
            // F_CUST_BANKCDNM1
            // 
            this.F_CUST_BANKCDNM1.HeaderText = "F_CUST_BANKCDNM1";
            this.F_CUST_BANKCDNM1.Name = "F_CUST_BANKCDNM1";
            // 
            // F_TAX_NM1
            // 
            this.F_TAX_NM1.HeaderText = "계산서담당";
            this.F_TAX_NM1.Name = "F_TAX_NM1";
            // 
            // F_TAX_DEPNM1
            // 
            this.F_TAX_DEPNM1.HeaderText = "계산서부서";
            this.F_TAX_DEPNM1.Name = "F_TAX_DEPNM1";
            // 
            // F_CUST_SAUPNO1
            // 
            this.F_CUST_SAUPNO1.HeaderText = "사업자번호";
            this.F_CUST_SAUPNO1.Name = "F_CUST_SAUPNO1";
            // 
            // F_CUST_COMPNO1
            // 
            this.F_CUST_COMPNO1.HeaderText = "법인번호";
            this.F_CUST_COMPNO1.Name = "F_CUST_COMPNO1";
            // 
            // F_CUST_UPT1
            // 
            this.F_CUST_UPT1.HeaderText = "업태";
            this.F_CUST_UPT1.Name = "F_CUST_UPT1";
            // 
            // F_CUST_MOK1
            // 
            this.F_CUST_MOK1.HeaderText = "종목";
            this.F_CUST_MOK1.Name = "F_CUST_MOK1";
            // 
            // F_CUST_BUNGI1
            // 
            this.F_CUST_BUNGI1.HeaderText = "번지";
            this.F_CUST_BUNGI1.Name = "F_CUST_BUNGI1";
            // 
            // F_CUST_DEPNO_NAME11
            // 
            this.F_CUST_DEPNO_NAME11.HeaderText = "예금주";
            this.F_CUST_DEPNO_NAME11.Name = "F_CUST_DEPNO_NAME11";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.s_company2);
            this.panel5.Controls.Add(this.s_hp2);
            this.panel5.Controls.Add(this.button4);
            this.panel5.Controls.Add(this.label73);
            this.panel5.Controls.Add(this.s_user_nm2);
            this.panel5.Controls.Add(this.label74);
            this.panel5.Controls.Add(this.s_dept_nm2);
            this.panel5.Controls.Add(this.label75);
            this.panel5.Controls.Add(this.label76);
            this.panel5.Controls.Add(this.s_comp_nm2);
            this.panel5.Controls.Add(this.cmdInq2);
            this.panel5.Location = new System.Drawing.Point(4, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1472, 37);
            this.panel5.TabIndex = 0;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // s_company2
            // 
            this.s_company2.FormattingEnabled = true;
            this.s_company2.Location = new System.Drawing.Point(4, 4);
            this.s_company2.Name = "s_company2";
            this.s_company2.Size = new System.Drawing.Size(110, 20);
            this.s_company2.TabIndex = 0;
            this.s_company2.SelectedIndexChanged += new System.EventHandler(this.s_company2_SelectedIndexChanged);
            // 
            // s_hp2
            // 
            this.s_hp2.Location = new System.Drawing.Point(118, 4);
            this.s_hp2.Name = "s_hp2";
            this.s_hp2.Size = new System.Drawing.Size(110, 21);
            this.s_hp2.TabIndex = 1;
            this.s_hp2.TextChanged += new System.EventHandler(this.s_hp2_TextChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(232, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "엑셀";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // s_user_nm2
            // 
            this.s_user_nm2.Location = new System.Drawing.Point(400, 4);
            this.s_user_nm2.Name = "s_user_nm2";
            this.s_user_nm2.Size = new System.Drawing.Size(110, 21);
            this.s_user_nm2.TabIndex = 4;
            this.s_user_nm2.TextChanged += new System.EventHandler(this.s_user_nm2_TextChanged);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(306, 4);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(90, 21);
            this.label73.TabIndex = 3;
            this.label73.Text = "담당자";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label73.Click += new System.EventHandler(this.label73_Click);
            // 
            // s_dept_nm2
            // 
            this.s_dept_nm2.Location = new System.Drawing.Point(608, 4);
            this.s_dept_nm2.Name = "s_dept_nm2";
            this.s_dept_nm2.Size = new System.Drawing.Size(110, 21);
            this.s_dept_nm2.TabIndex = 6;
            this.s_dept_nm2.TextChanged += new System.EventHandler(this.s_dept_nm2_TextChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(514, 4);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(90, 21);
            this.label74.TabIndex = 5;
            this.label74.Text = "부서";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label74.Click += new System.EventHandler(this.label74_Click);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(722, 4);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(8, 21);
            this.label75.TabIndex = 7;
            this.label75.Text = "";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label75.Click += new System.EventHandler(this.label75_Click);
            // 
            // s_comp_nm2
            // 
            this.s_comp_nm2.Location = new System.Drawing.Point(828, 4);
            this.s_comp_nm2.Name = "s_comp_nm2";
            this.s_comp_nm2.Size = new System.Drawing.Size(110, 21);
            this.s_comp_nm2.TabIndex = 9;
            this.s_comp_nm2.TextChanged += new System.EventHandler(this.s_comp_nm2_TextChanged);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(734, 4);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(90, 21);
            this.label76.TabIndex = 8;
            this.label76.Text = "상호";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label76.Click += new System.EventHandler(this.label76_Click);
            // 
            // cmdInq2
            // 
            this.cmdInq2.Location = new System.Drawing.Point(942, 4);
            this.cmdInq2.Name = "cmdInq2";
            this.cmdInq2.Size = new System.Drawing.Size(70, 23);
            this.cmdInq2.TabIndex = 10;
            this.cmdInq2.Text = "조회";
            this.cmdInq2.UseVisualStyleBackColor = true;
            this.cmdInq2.Click += new System.EventHandler(this.cmdInq2_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.dataGridView3);
            this.panel6.Location = new System.Drawing.Point(4, 45);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1240, 420);
            this.panel6.TabIndex = 1;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_SEQ1,
            this.s_BRAN_CD1,
            this.s_CUST_CD1,
            this.s_CUST_GB1,
            this.s_BRAN_NM1,
            this.s_CUST_COMPNM1,
            this.s_CUST_PRS1,
            this.s_CUST_ID1,
            this.s_CUST_PWD1,
            this.s_CUST_CLASS1,
            this.s_CUST_DEPT1,
            this.s_CUST_TELNO1,
            this.s_CUST_HPNO11,
            this.s_CUST_CLASSNM1,
            this.s_PAY_GBNNM1,
            this.s_CUST_GBNM1,
            this.s_CUST_AMT1,
            this.s_CUST_TELNO_S1,
            this.s_CUST_HPNO22,
            this.s_CUST_HPNO33,
            this.s_CUST_FAXNO11,
            this.s_CUST_FAXNO22,
            this.s_CUST_FAXNO33,
            this.s_CUST_AUTH1,
            this.s_CUST_ADDRDONG1,
            this.s_CUST_ADDRDONGNM11,
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "s_CUST_ADDRDONGNM111", Name = "s_CUST_ADDRDONGNM111" },
            this.s_CUST_POSTNO1,
            this.s_CUST_ADDR1,
            this.s_CUST_ADDR_DETAIL1,
            this.s_CUST_YAKDO1,
            this.s_CUST_BIGO1,
            this.s_CUST_OUTREQ1,
            this.s_CUST_DEPNO11,
            this.s_TAX_YN1,
            this.s_CUST_SUGUM1,
            this.s_CUST_MAGAMS1,
            this.s_CUST_MAGAME1,
            this.s_PAY_GBN1,
            this.s_ORDER_GBN1,
            this.s_CUST_EMAIL1,
            this.s_CUST_HP1,
            this.s_CUST_COUPON1,
            this.s_CUST_COUPON_STD1,
            this.s_CUST_DC1,
            this.s_CUST_DC_STD1,
            this.s_CUST_FEE1,
            this.s_CUST_MEMO1,
            this.s_CUST_B_GBN1,
            this.s_CUST_E_GBN1,
            this.s_DELYN1,
            this.s_REGDTE1,
            this.s_TAX_YNNM1,
            this.s_ORDER_GBNNM1,
            this.s_CUST_DC_STDNM1,
            this.s_DELYNNM1,
            this.s_CUST_BANKCDNM1,
            this.s_TAX_NM1,
            this.s_TAX_DEPNM1,
            this.s_CUST_SAUPNO1,
            this.s_CUST_COMPNO1,
            this.s_CUST_UPT1,
            this.s_CUST_MOK1,
            this.s_CUST_BUNGI1,
            this.s_CUST_DEPNO_NAME11});
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView3_Scroll);
            this.dataGridView3.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellContentClick);
            this.dataGridView3.Click += new System.EventHandler(this.dataGridView3_Click);
            // 
            // s_SEQ1
            // 
            this.s_SEQ1.HeaderText = "s_SEQ1";
            this.s_SEQ1.Name = "s_SEQ1";
            // 
            // s_BRAN_CD1
            // 
            this.s_BRAN_CD1.HeaderText = "s_BRAN_CD1";
            this.s_BRAN_CD1.Name = "s_BRAN_CD1";
            // 
            // s_CUST_CD1
            // 
            this.s_CUST_CD1.HeaderText = "s_CUST_CD1";
            this.s_CUST_CD1.Name = "s_CUST_CD1";
            // 
            // s_CUST_GB1
            // 
            this.s_CUST_GB1.HeaderText = "s_CUST_GB1";
            this.s_CUST_GB1.Name = "s_CUST_GB1";
            // 
            // s_BRAN_NM1
            // 
            this.s_BRAN_NM1.HeaderText = "s_BRAN_NM1";
            this.s_BRAN_NM1.Name = "s_BRAN_NM1";
            // 
            // s_CUST_COMPNM1
            // 
            this.s_CUST_COMPNM1.HeaderText = "s_CUST_COMPNM1";
            this.s_CUST_COMPNM1.Name = "s_CUST_COMPNM1";
            // 
            // s_CUST_PRS1
            // 
            this.s_CUST_PRS1.HeaderText = "s_CUST_PRS1";
            this.s_CUST_PRS1.Name = "s_CUST_PRS1";
            // 
            // s_CUST_ID1
            // 
            this.s_CUST_ID1.HeaderText = "s_CUST_ID1";
            this.s_CUST_ID1.Name = "s_CUST_ID1";
            // 
            // s_CUST_PWD1
            // 
            this.s_CUST_PWD1.HeaderText = "s_CUST_PWD1";
            this.s_CUST_PWD1.Name = "s_CUST_PWD1";
            // 
            // s_CUST_CLASS1
            // 
            this.s_CUST_CLASS1.HeaderText = "s_CUST_CLASS1";
            this.s_CUST_CLASS1.Name = "s_CUST_CLASS1";
            // 
            // s_CUST_DEPT1
            // 
            this.s_CUST_DEPT1.HeaderText = "s_CUST_DEPT1";
            this.s_CUST_DEPT1.Name = "s_CUST_DEPT1";
            // 
            // s_CUST_TELNO1
            // 
            this.s_CUST_TELNO1.HeaderText = "s_CUST_TELNO1";
            this.s_CUST_TELNO1.Name = "s_CUST_TELNO1";
            // 
            // s_CUST_HPNO11
            // 
            this.s_CUST_HPNO11.HeaderText = "s_CUST_HPNO11";
            this.s_CUST_HPNO11.Name = "s_CUST_HPNO11";
            // 
            // s_CUST_CLASSNM1
            // 
            this.s_CUST_CLASSNM1.HeaderText = "s_CUST_CLASSNM1";
            this.s_CUST_CLASSNM1.Name = "s_CUST_CLASSNM1";
            // 
            // s_PAY_GBNNM1
            // 
            this.s_PAY_GBNNM1.HeaderText = "s_PAY_GBNNM1";
            this.s_PAY_GBNNM1.Name = "s_PAY_GBNNM1";
            // 
            // s_CUST_GBNM1
            // 
            this.s_CUST_GBNM1.HeaderText = "s_CUST_GBNM1";
            this.s_CUST_GBNM1.Name = "s_CUST_GBNM1";
            // 
            // s_CUST_AMT1
            // 
            this.s_CUST_AMT1.HeaderText = "s_CUST_AMT1";
            this.s_CUST_AMT1.Name = "s_CUST_AMT1";
            // 
            // s_CUST_TELNO_S1
            // 
            this.s_CUST_TELNO_S1.HeaderText = "s_CUST_TELNO_S1";
            this.s_CUST_TELNO_S1.Name = "s_CUST_TELNO_S1";
            // 
            // s_CUST_HPNO22
            // 
            this.s_CUST_HPNO22.HeaderText = "s_CUST_HPNO22";
            this.s_CUST_HPNO22.Name = "s_CUST_HPNO22";
            // 
            // s_CUST_HPNO33
            // 
            this.s_CUST_HPNO33.HeaderText = "s_CUST_HPNO33";
            this.s_CUST_HPNO33.Name = "s_CUST_HPNO33";
            // 
            // s_CUST_FAXNO11
            // 
            this.s_CUST_FAXNO11.HeaderText = "s_CUST_FAXNO11";
            this.s_CUST_FAXNO11.Name = "s_CUST_FAXNO11";
            // 
            // s_CUST_FAXNO22
            // 
            this.s_CUST_FAXNO22.HeaderText = "s_CUST_FAXNO22";
            this.s_CUST_FAXNO22.Name = "s_CUST_FAXNO22";
            // 
            // s_CUST_FAXNO33
            // 
            this.s_CUST_FAXNO33.HeaderText = "s_CUST_FAXNO33";
            this.s_CUST_FAXNO33.Name = "s_CUST_FAXNO33";
            // 
            // s_CUST_AUTH1
            // 
            this.s_CUST_AUTH1.HeaderText = "s_CUST_AUTH1";
            this.s_CUST_AUTH1.Name = "s_CUST_AUTH1";
            // 
            // s_CUST_ADDRDONG1
            // 
            this.s_CUST_ADDRDONG1.HeaderText = "s_CUST_ADDRDONG1";
            this.s_CUST_ADDRDONG1.Name = "s_CUST_ADDRDONG1";
            // 
            // s_CUST_ADDRDONGNM11
            // 
            this.s_CUST_ADDRDONGNM11.HeaderText = "s_CUST_ADDRDONGNM11";
            this.s_CUST_ADDRDONGNM11.Name = "s_CUST_ADDRDONGNM11";
            // 
            // s_CUST_POSTNO1
            // 
            this.s_CUST_POSTNO1.HeaderText = "s_CUST_POSTNO1";
            this.s_CUST_POSTNO1.Name = "s_CUST_POSTNO1";
            // 
            // s_CUST_ADDR1
            // 
            this.s_CUST_ADDR1.HeaderText = "s_CUST_ADDR1";
            this.s_CUST_ADDR1.Name = "s_CUST_ADDR1";
            // 
            // s_CUST_ADDR_DETAIL1
            // 
            this.s_CUST_ADDR_DETAIL1.HeaderText = "s_CUST_ADDR_DETAIL1";
            this.s_CUST_ADDR_DETAIL1.Name = "s_CUST_ADDR_DETAIL1";
            // 
            // s_CUST_YAKDO1
            // 
            this.s_CUST_YAKDO1.HeaderText = "s_CUST_YAKDO1";
            this.s_CUST_YAKDO1.Name = "s_CUST_YAKDO1";
            // 
            // s_CUST_BIGO1
            // 
            this.s_CUST_BIGO1.HeaderText = "s_CUST_BIGO1";
            this.s_CUST_BIGO1.Name = "s_CUST_BIGO1";
            // 
            // s_CUST_OUTREQ1
            // 
            this.s_CUST_OUTREQ1.HeaderText = "s_CUST_OUTREQ1";
            this.s_CUST_OUTREQ1.Name = "s_CUST_OUTREQ1";
            // 
            // s_CUST_DEPNO11
            // 
            this.s_CUST_DEPNO11.HeaderText = "s_CUST_DEPNO11";
            this.s_CUST_DEPNO11.Name = "s_CUST_DEPNO11";
            // 
            // s_TAX_YN1
            // 
            this.s_TAX_YN1.HeaderText = "s_TAX_YN1";
            this.s_TAX_YN1.Name = "s_TAX_YN1";
            // 
            // s_CUST_SUGUM1
            // 
            this.s_CUST_SUGUM1.HeaderText = "s_CUST_SUGUM1";
            this.s_CUST_SUGUM1.Name = "s_CUST_SUGUM1";
            // 
            // s_CUST_MAGAMS1
            // 
            this.s_CUST_MAGAMS1.HeaderText = "s_CUST_MAGAMS1";
            this.s_CUST_MAGAMS1.Name = "s_CUST_MAGAMS1";
            // 
            // s_CUST_MAGAME1
            // 
            this.s_CUST_MAGAME1.HeaderText = "s_CUST_MAGAME1";
            this.s_CUST_MAGAME1.Name = "s_CUST_MAGAME1";
            // 
            // s_PAY_GBN1
            // 
            this.s_PAY_GBN1.HeaderText = "s_PAY_GBN1";
            this.s_PAY_GBN1.Name = "s_PAY_GBN1";
            // 
            // s_ORDER_GBN1
            // 
            this.s_ORDER_GBN1.HeaderText = "s_ORDER_GBN1";
            this.s_ORDER_GBN1.Name = "s_ORDER_GBN1";
            // 
            // s_CUST_EMAIL1
            // 
            this.s_CUST_EMAIL1.HeaderText = "s_CUST_EMAIL1";
            this.s_CUST_EMAIL1.Name = "s_CUST_EMAIL1";
            // 
            // s_CUST_HP1
            // 
            this.s_CUST_HP1.HeaderText = "s_CUST_HP1";
            this.s_CUST_HP1.Name = "s_CUST_HP1";
            // 
            // s_CUST_COUPON1
            // 
            this.s_CUST_COUPON1.HeaderText = "s_CUST_COUPON1";
            this.s_CUST_COUPON1.Name = "s_CUST_COUPON1";
            // 
            // s_CUST_COUPON_STD1
            // 
            this.s_CUST_COUPON_STD1.HeaderText = "s_CUST_COUPON_STD1";
            this.s_CUST_COUPON_STD1.Name = "s_CUST_COUPON_STD1";
            // 
            // s_CUST_DC1
            // 
            this.s_CUST_DC1.HeaderText = "s_CUST_DC1";
            this.s_CUST_DC1.Name = "s_CUST_DC1";
            // 
            // s_CUST_DC_STD1
            // 
            this.s_CUST_DC_STD1.HeaderText = "s_CUST_DC_STD1";
            this.s_CUST_DC_STD1.Name = "s_CUST_DC_STD1";
            // 
            // s_CUST_FEE1
            // 
            this.s_CUST_FEE1.HeaderText = "s_CUST_FEE1";
            this.s_CUST_FEE1.Name = "s_CUST_FEE1";
            // 
            // s_CUST_MEMO1
            // 
            this.s_CUST_MEMO1.HeaderText = "s_CUST_MEMO1";
            this.s_CUST_MEMO1.Name = "s_CUST_MEMO1";
            // 
            // s_CUST_B_GBN1
            // 
            this.s_CUST_B_GBN1.HeaderText = "s_CUST_B_GBN1";
            this.s_CUST_B_GBN1.Name = "s_CUST_B_GBN1";
            // 
            // s_CUST_E_GBN1
            // 
            this.s_CUST_E_GBN1.HeaderText = "s_CUST_E_GBN1";
            this.s_CUST_E_GBN1.Name = "s_CUST_E_GBN1";
            // 
            // s_DELYN1
            // 
            this.s_DELYN1.HeaderText = "s_DELYN1";
            this.s_DELYN1.Name = "s_DELYN1";
            // 
            // s_REGDTE1
            // 
            this.s_REGDTE1.HeaderText = "s_REGDTE1";
            this.s_REGDTE1.Name = "s_REGDTE1";
            // 
            // s_TAX_YNNM1
            // 
            this.s_TAX_YNNM1.HeaderText = "s_TAX_YNNM1";
            this.s_TAX_YNNM1.Name = "s_TAX_YNNM1";
            // 
            // s_ORDER_GBNNM1
            // 
            this.s_ORDER_GBNNM1.HeaderText = "s_ORDER_GBNNM1";
            this.s_ORDER_GBNNM1.Name = "s_ORDER_GBNNM1";
            // 
            // s_CUST_DC_STDNM1
            // 
            this.s_CUST_DC_STDNM1.HeaderText = "s_CUST_DC_STDNM1";
            this.s_CUST_DC_STDNM1.Name = "s_CUST_DC_STDNM1";
            // 
            // s_DELYNNM1
            // 
            this.s_DELYNNM1.HeaderText = "s_DELYNNM1";
            this.s_DELYNNM1.Name = "s_DELYNNM1";
            // 
            // s_CUST_BANKCDNM1
            // 
            this.s_CUST_BANKCDNM1.HeaderText = "s_CUST_BANKCDNM1";
            this.s_CUST_BANKCDNM1.Name = "s_CUST_BANKCDNM1";
            // 
            // s_TAX_NM1
            // 
            this.s_TAX_NM1.HeaderText = "s_TAX_NM1";
            this.s_TAX_NM1.Name = "s_TAX_NM1";
            // 
            // s_TAX_DEPNM1
            // 
            this.s_TAX_DEPNM1.HeaderText = "s_TAX_DEPNM1";
            this.s_TAX_DEPNM1.Name = "s_TAX_DEPNM1";
            // 
            // s_CUST_SAUPNO1
            // 
            this.s_CUST_SAUPNO1.HeaderText = "s_CUST_SAUPNO1";
            this.s_CUST_SAUPNO1.Name = "s_CUST_SAUPNO1";
            // 
            // s_CUST_COMPNO1
            // 
            this.s_CUST_COMPNO1.HeaderText = "s_CUST_COMPNO1";
            this.s_CUST_COMPNO1.Name = "s_CUST_COMPNO1";
            // 
            // s_CUST_UPT1
            // 
            this.s_CUST_UPT1.HeaderText = "s_CUST_UPT1";
            this.s_CUST_UPT1.Name = "s_CUST_UPT1";
            // 
            // s_CUST_MOK1
            // 
            this.s_CUST_MOK1.HeaderText = "s_CUST_MOK1";
            this.s_CUST_MOK1.Name = "s_CUST_MOK1";
            // 
            // s_CUST_BUNGI1
            // 
            this.s_CUST_BUNGI1.HeaderText = "s_CUST_BUNGI1";
            this.s_CUST_BUNGI1.Name = "s_CUST_BUNGI1";
            // 
            // s_CUST_DEPNO_NAME11
            // 
            this.s_CUST_DEPNO_NAME11.HeaderText = "s_CUST_DEPNO_NAME11";
            this.s_CUST_DEPNO_NAME11.Name = "s_CUST_DEPNO_NAME11";
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.s_company3);
            this.panel13.Controls.Add(this.s_hp3);
            this.panel13.Controls.Add(this.button5);
            this.panel13.Controls.Add(this.label78);
            this.panel13.Controls.Add(this.s_user_nm3);
            this.panel13.Controls.Add(this.label79);
            this.panel13.Controls.Add(this.s_dept_nm3);
            this.panel13.Controls.Add(this.label80);
            this.panel13.Controls.Add(this.label81);
            this.panel13.Controls.Add(this.s_comp_nm3);
            this.panel13.Controls.Add(this.cmdInq3);
            this.panel13.Controls.Add(this.imgCalendar);
            this.panel13.Controls.Add(this.s_month);
            this.panel13.Controls.Add(this.label87);
            this.panel13.Controls.Add(this.T_REGDTE1);
            this.panel13.Controls.Add(this.label88);
            this.panel13.Controls.Add(this.T_REGDTE2);
            this.panel13.Location = new System.Drawing.Point(4, 4);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1472, 62);
            this.panel13.TabIndex = 0;
            this.panel13.Paint += new System.Windows.Forms.PaintEventHandler(this.panel13_Paint);
            // 
            // s_company3
            // 
            this.s_company3.FormattingEnabled = true;
            this.s_company3.Location = new System.Drawing.Point(4, 4);
            this.s_company3.Name = "s_company3";
            this.s_company3.Size = new System.Drawing.Size(110, 20);
            this.s_company3.TabIndex = 0;
            this.s_company3.SelectedIndexChanged += new System.EventHandler(this.s_company3_SelectedIndexChanged);
            // 
            // s_hp3
            // 
            this.s_hp3.Location = new System.Drawing.Point(118, 4);
            this.s_hp3.Name = "s_hp3";
            this.s_hp3.Size = new System.Drawing.Size(110, 21);
            this.s_hp3.TabIndex = 1;
            this.s_hp3.TextChanged += new System.EventHandler(this.s_hp3_TextChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(232, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 23);
            this.button5.TabIndex = 2;
            this.button5.Text = "엑셀";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // s_user_nm3
            // 
            this.s_user_nm3.Location = new System.Drawing.Point(400, 4);
            this.s_user_nm3.Name = "s_user_nm3";
            this.s_user_nm3.Size = new System.Drawing.Size(110, 21);
            this.s_user_nm3.TabIndex = 4;
            this.s_user_nm3.TextChanged += new System.EventHandler(this.s_user_nm3_TextChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(306, 4);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(90, 21);
            this.label78.TabIndex = 3;
            this.label78.Text = "담당자";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label78.Click += new System.EventHandler(this.label78_Click);
            // 
            // s_dept_nm3
            // 
            this.s_dept_nm3.Location = new System.Drawing.Point(608, 4);
            this.s_dept_nm3.Name = "s_dept_nm3";
            this.s_dept_nm3.Size = new System.Drawing.Size(110, 21);
            this.s_dept_nm3.TabIndex = 6;
            this.s_dept_nm3.TextChanged += new System.EventHandler(this.s_dept_nm3_TextChanged);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(514, 4);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(90, 21);
            this.label79.TabIndex = 5;
            this.label79.Text = "부서";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label79.Click += new System.EventHandler(this.label79_Click);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(722, 4);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(8, 21);
            this.label80.TabIndex = 7;
            this.label80.Text = "";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label80.Click += new System.EventHandler(this.label80_Click);
            // 
            // s_comp_nm3
            // 
            this.s_comp_nm3.Location = new System.Drawing.Point(828, 4);
            this.s_comp_nm3.Name = "s_comp_nm3";
            this.s_comp_nm3.Size = new System.Drawing.Size(110, 21);
            this.s_comp_nm3.TabIndex = 9;
            this.s_comp_nm3.TextChanged += new System.EventHandler(this.s_comp_nm3_TextChanged);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(734, 4);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 21);
            this.label81.TabIndex = 8;
            this.label81.Text = "상호";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label81.Click += new System.EventHandler(this.label81_Click);
            // 
            // cmdInq3
            // 
            this.cmdInq3.Location = new System.Drawing.Point(942, 4);
            this.cmdInq3.Name = "cmdInq3";
            this.cmdInq3.Size = new System.Drawing.Size(70, 23);
            this.cmdInq3.TabIndex = 10;
            this.cmdInq3.Text = "조회";
            this.cmdInq3.UseVisualStyleBackColor = true;
            this.cmdInq3.Click += new System.EventHandler(this.cmdInq3_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.MultiSelect = false;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.a_SEQ1,
            this.a_BRAN_CD1,
            this.a_CUST_CD1,
            this.a_CUST_GB1,
            this.a_BRAN_NM1,
            this.a_CUST_COMPNM1,
            this.a_CUST_PRS1,
            this.a_CUST_ID1,
            this.a_CUST_PWD1,
            this.a_CUST_CLASS1,
            this.a_CUST_DEPT1,
            this.a_CUST_TELNO1,
            this.a_CUST_HPNO11,
            this.a_CUST_CLASSNM1,
            this.a_PAY_GBNNM1,
            this.a_CUST_GBNM1,
            this.cnt,
            this.a_CUST_AMT1,
            this.a_CUST_TELNO_S1,
            this.a_CUST_HPNO22,
            this.a_CUST_HPNO33,
            this.a_CUST_FAXNO11,
            this.a_CUST_FAXNO22,
            this.a_CUST_FAXNO33,
            this.a_CUST_AUTH1,
            this.a_CUST_ADDRDONG1,
            this.a_CUST_ADDRDONGNM11,
            this.a_CUST_POSTNO1,
            this.a_CUST_ADDR1,
            this.a_CUST_ADDR_DETAIL1,
            this.a_CUST_YAKDO1,
            this.a_CUST_BIGO1,
            this.a_CUST_OUTREQ1,
            this.a_CUST_DEPNO11,
            this.a_TAX_YN1,
            this.a_CUST_SUGUM1,
            this.a_CUST_MAGAMS1,
            this.a_CUST_MAGAME1,
            this.a_PAY_GBN1,
            this.a_ORDER_GBN1,
            this.a_CUST_EMAIL1,
            this.a_CUST_HP1,
            this.a_CUST_COUPON1,
            this.a_CUST_COUPON_STD1,
            this.a_CUST_DC1,
            this.a_CUST_DC_STD1,
            this.a_CUST_FEE1,
            this.a_CUST_MEMO1,
            this.a_CUST_B_GBN1,
            this.a_CUST_E_GBN1,
            this.a_DELYN1,
            this.a_REGDTE1,
            this.a_TAX_YNNM1,
            this.a_ORDER_GBNNM1,
            this.a_CUST_DC_STDNM1,
            this.a_DELYNNM1,
            this.a_CUST_BANKCDNM1,
            this.a_TAX_NM1,
            this.a_TAX_DEPNM1,
            this.a_CUST_SAUPNO1,
            this.a_CUST_COMPNO1,
            this.a_CUST_UPT1,
            this.a_CUST_MOK1,
            this.a_CUST_BUNGI1,
            this.a_CUST_DEPNO_NAME11});
            this.dataGridView4.Location = new System.Drawing.Point(4, 70);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView4.TabIndex = 1;
            this.dataGridView4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellContentClick);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.s_company4);
            this.panel14.Controls.Add(this.s_hp4);
            this.panel14.Controls.Add(this.button6);
            this.panel14.Controls.Add(this.label83);
            this.panel14.Controls.Add(this.s_user_nm4);
            this.panel14.Controls.Add(this.label84);
            this.panel14.Controls.Add(this.s_dept_nm4);
            this.panel14.Controls.Add(this.label85);
            this.panel14.Controls.Add(this.label86);
            this.panel14.Controls.Add(this.s_comp_nm4);
            this.panel14.Controls.Add(this.cmdInq4);
            this.panel14.Location = new System.Drawing.Point(4, 4);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1472, 37);
            this.panel14.TabIndex = 0;
            this.panel14.Paint += new System.Windows.Forms.PaintEventHandler(this.panel14_Paint);
            // 
            // s_company4
            // 
            this.s_company4.FormattingEnabled = true;
            this.s_company4.Location = new System.Drawing.Point(4, 4);
            this.s_company4.Name = "s_company4";
            this.s_company4.Size = new System.Drawing.Size(110, 20);
            this.s_company4.TabIndex = 0;
            this.s_company4.SelectedIndexChanged += new System.EventHandler(this.s_company4_SelectedIndexChanged);
            // 
            // s_hp4
            // 
            this.s_hp4.Location = new System.Drawing.Point(118, 4);
            this.s_hp4.Name = "s_hp4";
            this.s_hp4.Size = new System.Drawing.Size(110, 21);
            this.s_hp4.TabIndex = 1;
            this.s_hp4.TextChanged += new System.EventHandler(this.s_hp4_TextChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(232, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 23);
            this.button6.TabIndex = 2;
            this.button6.Text = "엑셀";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // s_user_nm4
            // 
            this.s_user_nm4.Location = new System.Drawing.Point(400, 4);
            this.s_user_nm4.Name = "s_user_nm4";
            this.s_user_nm4.Size = new System.Drawing.Size(110, 21);
            this.s_user_nm4.TabIndex = 4;
            this.s_user_nm4.TextChanged += new System.EventHandler(this.s_user_nm4_TextChanged);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(306, 4);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(90, 21);
            this.label83.TabIndex = 3;
            this.label83.Text = "담당자";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label83.Click += new System.EventHandler(this.label83_Click);
            // 
            // s_dept_nm4
            // 
            this.s_dept_nm4.Location = new System.Drawing.Point(608, 4);
            this.s_dept_nm4.Name = "s_dept_nm4";
            this.s_dept_nm4.Size = new System.Drawing.Size(110, 21);
            this.s_dept_nm4.TabIndex = 6;
            this.s_dept_nm4.TextChanged += new System.EventHandler(this.s_dept_nm4_TextChanged);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(514, 4);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(90, 21);
            this.label84.TabIndex = 5;
            this.label84.Text = "부서";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label84.Click += new System.EventHandler(this.label84_Click);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(722, 4);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(8, 21);
            this.label85.TabIndex = 7;
            this.label85.Text = "";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label85.Click += new System.EventHandler(this.label85_Click);
            // 
            // s_comp_nm4
            // 
            this.s_comp_nm4.Location = new System.Drawing.Point(828, 4);
            this.s_comp_nm4.Name = "s_comp_nm4";
            this.s_comp_nm4.Size = new System.Drawing.Size(110, 21);
            this.s_comp_nm4.TabIndex = 9;
            this.s_comp_nm4.TextChanged += new System.EventHandler(this.s_comp_nm4_TextChanged);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(734, 4);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(90, 21);
            this.label86.TabIndex = 8;
            this.label86.Text = "상호";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label86.Click += new System.EventHandler(this.label86_Click);
            // 
            // cmdInq4
            // 
            this.cmdInq4.Location = new System.Drawing.Point(942, 4);
            this.cmdInq4.Name = "cmdInq4";
            this.cmdInq4.Size = new System.Drawing.Size(70, 23);
            this.cmdInq4.TabIndex = 10;
            this.cmdInq4.Text = "조회";
            this.cmdInq4.UseVisualStyleBackColor = true;
            this.cmdInq4.Click += new System.EventHandler(this.cmdInq4_Click);
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.MultiSelect = false;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.b_SEQ1,
            this.b_BRAN_CD1,
            this.b_CUST_CD1,
            this.b_CUST_GB1,
            this.b_BRAN_NM1,
            this.b_CUST_COMPNM1,
            this.b_CUST_PRS1,
            this.b_CUST_ID1,
            this.b_CUST_PWD1,
            this.b_CUST_CLASS1,
            this.b_CUST_DEPT1,
            this.b_CUST_TELNO1,
            this.b_CUST_HPNO11,
            this.b_CUST_CLASSNM1,
            this.b_PAY_GBNNM1,
            this.b_CUST_GBNM1,
            this.b_CUST_AMT1,
            this.b_CUST_TELNO_S1,
            this.b_CUST_HPNO22,
            this.b_CUST_HPNO33,
            this.b_CUST_FAXNO11,
            this.b_CUST_FAXNO22,
            this.b_CUST_FAXNO33,
            this.b_CUST_AUTH1,
            this.b_CUST_ADDRDONG1,
            this.b_CUST_ADDRDONGNM11,
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "b_CUST_ADDRDONGNM111", Name = "b_CUST_ADDRDONGNM111" },
            this.b_CUST_POSTNO1,
            this.b_CUST_ADDR1,
            this.b_CUST_ADDR_DETAIL1,
            this.b_CUST_YAKDO1,
            this.b_CUST_BIGO1,
            this.b_CUST_OUTREQ1,
            this.b_CUST_DEPNO11,
            this.b_TAX_YN1,
            this.b_CUST_SUGUM1,
            this.b_CUST_MAGAMS1,
            this.b_CUST_MAGAME1,
            this.b_PAY_GBN1,
            this.b_ORDER_GBN1,
            this.b_CUST_EMAIL1,
            this.b_CUST_HP1,
            this.b_CUST_COUPON1,
            this.b_CUST_COUPON_STD1,
            this.b_CUST_DC1,
            this.b_CUST_DC_STD1,
            this.b_CUST_FEE1,
            this.b_CUST_MEMO1,
            this.b_CUST_B_GBN1,
            this.b_CUST_E_GBN1,
            this.b_DELYN1,
            this.b_REGDTE1,
            this.b_TAX_YNNM1,
            this.b_ORDER_GBNNM1,
            this.b_CUST_DC_STDNM1,
            this.b_DELYNNM1,
            this.b_CUST_BANKCDNM1,
            this.b_TAX_NM1,
            this.b_TAX_DEPNM1,
            this.b_CUST_SAUPNO1,
            this.b_CUST_COMPNO1,
            this.b_CUST_UPT1,
            this.b_CUST_MOK1,
            this.b_CUST_BUNGI1,
            this.b_CUST_DEPNO_NAME11});
            this.dataGridView5.Location = new System.Drawing.Point(4, 45);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView5.TabIndex = 1;
            this.dataGridView5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellContentClick);
            // 
            // b_SEQ1
            // 
            this.b_SEQ1.HeaderText = "b_SEQ1";
            this.b_SEQ1.Name = "b_SEQ1";
            // 
            // b_BRAN_CD1
            // 
            this.b_BRAN_CD1.HeaderText = "b_BRAN_CD1";
            this.b_BRAN_CD1.Name = "b_BRAN_CD1";
            // 
            // b_CUST_CD1
            // 
            this.b_CUST_CD1.HeaderText = "b_CUST_CD1";
            this.b_CUST_CD1.Name = "b_CUST_CD1";
            // 
            // b_CUST_GB1
            // 
            this.b_CUST_GB1.HeaderText = "b_CUST_GB1";
            this.b_CUST_GB1.Name = "b_CUST_GB1";
            // 
            // b_BRAN_NM1
            // 
            this.b_BRAN_NM1.HeaderText = "b_BRAN_NM1";
            this.b_BRAN_NM1.Name = "b_BRAN_NM1";
            // 
            // b_CUST_COMPNM1
            // 
            this.b_CUST_COMPNM1.HeaderText = "b_CUST_COMPNM1";
            this.b_CUST_COMPNM1.Name = "b_CUST_COMPNM1";
            // 
            // b_CUST_PRS1
            // 
            this.b_CUST_PRS1.HeaderText = "b_CUST_PRS1";
            this.b_CUST_PRS1.Name = "b_CUST_PRS1";
            // 
            // b_CUST_ID1
            // 
            this.b_CUST_ID1.HeaderText = "b_CUST_ID1";
            this.b_CUST_ID1.Name = "b_CUST_ID1";
            // 
            // b_CUST_PWD1
            // 
            this.b_CUST_PWD1.HeaderText = "b_CUST_PWD1";
            this.b_CUST_PWD1.Name = "b_CUST_PWD1";
            // 
            // b_CUST_CLASS1
            // 
            this.b_CUST_CLASS1.HeaderText = "b_CUST_CLASS1";
            this.b_CUST_CLASS1.Name = "b_CUST_CLASS1";
            // 
            // b_CUST_DEPT1
            // 
            this.b_CUST_DEPT1.HeaderText = "b_CUST_DEPT1";
            this.b_CUST_DEPT1.Name = "b_CUST_DEPT1";
            // 
            // b_CUST_TELNO1
            // 
            this.b_CUST_TELNO1.HeaderText = "b_CUST_TELNO1";
            this.b_CUST_TELNO1.Name = "b_CUST_TELNO1";
            // 
            // b_CUST_HPNO11
            // 
            this.b_CUST_HPNO11.HeaderText = "b_CUST_HPNO11";
            this.b_CUST_HPNO11.Name = "b_CUST_HPNO11";
            // 
            // b_CUST_CLASSNM1
            // 
            this.b_CUST_CLASSNM1.HeaderText = "b_CUST_CLASSNM1";
            this.b_CUST_CLASSNM1.Name = "b_CUST_CLASSNM1";
            // 
            // b_PAY_GBNNM1
            // 
            this.b_PAY_GBNNM1.HeaderText = "b_PAY_GBNNM1";
            this.b_PAY_GBNNM1.Name = "b_PAY_GBNNM1";
            // 
            // b_CUST_GBNM1
            // 
            this.b_CUST_GBNM1.HeaderText = "b_CUST_GBNM1";
            this.b_CUST_GBNM1.Name = "b_CUST_GBNM1";
            // 
            // b_CUST_AMT1
            // 
            this.b_CUST_AMT1.HeaderText = "b_CUST_AMT1";
            this.b_CUST_AMT1.Name = "b_CUST_AMT1";
            // 
            // b_CUST_TELNO_S1
            // 
            this.b_CUST_TELNO_S1.HeaderText = "b_CUST_TELNO_S1";
            this.b_CUST_TELNO_S1.Name = "b_CUST_TELNO_S1";
            // 
            // b_CUST_HPNO22
            // 
            this.b_CUST_HPNO22.HeaderText = "b_CUST_HPNO22";
            this.b_CUST_HPNO22.Name = "b_CUST_HPNO22";
            // 
            // b_CUST_HPNO33
            // 
            this.b_CUST_HPNO33.HeaderText = "b_CUST_HPNO33";
            this.b_CUST_HPNO33.Name = "b_CUST_HPNO33";
            // 
            // b_CUST_FAXNO11
            // 
            this.b_CUST_FAXNO11.HeaderText = "b_CUST_FAXNO11";
            this.b_CUST_FAXNO11.Name = "b_CUST_FAXNO11";
            // 
            // b_CUST_FAXNO22
            // 
            this.b_CUST_FAXNO22.HeaderText = "b_CUST_FAXNO22";
            this.b_CUST_FAXNO22.Name = "b_CUST_FAXNO22";
            // 
            // b_CUST_FAXNO33
            // 
            this.b_CUST_FAXNO33.HeaderText = "b_CUST_FAXNO33";
            this.b_CUST_FAXNO33.Name = "b_CUST_FAXNO33";
            // 
            // b_CUST_AUTH1
            // 
            this.b_CUST_AUTH1.HeaderText = "b_CUST_AUTH1";
            this.b_CUST_AUTH1.Name = "b_CUST_AUTH1";
            // 
            // b_CUST_ADDRDONG1
            // 
            this.b_CUST_ADDRDONG1.HeaderText = "b_CUST_ADDRDONG1";
            this.b_CUST_ADDRDONG1.Name = "b_CUST_ADDRDONG1";
            // 
            // b_CUST_ADDRDONGNM11
            // 
            this.b_CUST_ADDRDONGNM11.HeaderText = "b_CUST_ADDRDONGNM11";
            this.b_CUST_ADDRDONGNM11.Name = "b_CUST_ADDRDONGNM11";
            // 
            // b_CUST_POSTNO1
            // 
            this.b_CUST_POSTNO1.HeaderText = "b_CUST_POSTNO1";
            this.b_CUST_POSTNO1.Name = "b_CUST_POSTNO1";
            // 
            // b_CUST_ADDR1
            // 
            this.b_CUST_ADDR1.HeaderText = "b_CUST_ADDR1";
            this.b_CUST_ADDR1.Name = "b_CUST_ADDR1";
            // 
            // b_CUST_ADDR_DETAIL1
            // 
            this.b_CUST_ADDR_DETAIL1.HeaderText = "b_CUST_ADDR_DETAIL1";
            this.b_CUST_ADDR_DETAIL1.Name = "b_CUST_ADDR_DETAIL1";
            // 
            // b_CUST_YAKDO1
            // 
            this.b_CUST_YAKDO1.HeaderText = "b_CUST_YAKDO1";
            this.b_CUST_YAKDO1.Name = "b_CUST_YAKDO1";
            // 
            // b_CUST_BIGO1
            // 
            this.b_CUST_BIGO1.HeaderText = "b_CUST_BIGO1";
            this.b_CUST_BIGO1.Name = "b_CUST_BIGO1";
            // 
            // b_CUST_OUTREQ1
            // 
            this.b_CUST_OUTREQ1.HeaderText = "b_CUST_OUTREQ1";
            this.b_CUST_OUTREQ1.Name = "b_CUST_OUTREQ1";
            // 
            // b_CUST_DEPNO11
            // 
            this.b_CUST_DEPNO11.HeaderText = "b_CUST_DEPNO11";
            this.b_CUST_DEPNO11.Name = "b_CUST_DEPNO11";
            // 
            // b_TAX_YN1
            // 
            this.b_TAX_YN1.HeaderText = "b_TAX_YN1";
            this.b_TAX_YN1.Name = "b_TAX_YN1";
            // 
            // b_CUST_SUGUM1
            // 
            this.b_CUST_SUGUM1.HeaderText = "b_CUST_SUGUM1";
            this.b_CUST_SUGUM1.Name = "b_CUST_SUGUM1";
            // 
            // b_CUST_MAGAMS1
            // 
            this.b_CUST_MAGAMS1.HeaderText = "b_CUST_MAGAMS1";
            this.b_CUST_MAGAMS1.Name = "b_CUST_MAGAMS1";
            // 
            // b_CUST_MAGAME1
            // 
            this.b_CUST_MAGAME1.HeaderText = "b_CUST_MAGAME1";
            this.b_CUST_MAGAME1.Name = "b_CUST_MAGAME1";
            // 
            // b_PAY_GBN1
            // 
            this.b_PAY_GBN1.HeaderText = "b_PAY_GBN1";
            this.b_PAY_GBN1.Name = "b_PAY_GBN1";
            // 
            // b_ORDER_GBN1
            // 
            this.b_ORDER_GBN1.HeaderText = "b_ORDER_GBN1";
            this.b_ORDER_GBN1.Name = "b_ORDER_GBN1";
            // 
            // b_CUST_EMAIL1
            // 
            this.b_CUST_EMAIL1.HeaderText = "b_CUST_EMAIL1";
            this.b_CUST_EMAIL1.Name = "b_CUST_EMAIL1";
            // 
            // b_CUST_HP1
            // 
            this.b_CUST_HP1.HeaderText = "b_CUST_HP1";
            this.b_CUST_HP1.Name = "b_CUST_HP1";
            // 
            // b_CUST_COUPON1
            // 
            this.b_CUST_COUPON1.HeaderText = "b_CUST_COUPON1";
            this.b_CUST_COUPON1.Name = "b_CUST_COUPON1";
            // 
            // b_CUST_COUPON_STD1
            // 
            this.b_CUST_COUPON_STD1.HeaderText = "b_CUST_COUPON_STD1";
            this.b_CUST_COUPON_STD1.Name = "b_CUST_COUPON_STD1";
            // 
            // b_CUST_DC1
            // 
            this.b_CUST_DC1.HeaderText = "b_CUST_DC1";
            this.b_CUST_DC1.Name = "b_CUST_DC1";
            // 
            // b_CUST_DC_STD1
            // 
            this.b_CUST_DC_STD1.HeaderText = "b_CUST_DC_STD1";
            this.b_CUST_DC_STD1.Name = "b_CUST_DC_STD1";
            // 
            // b_CUST_FEE1
            // 
            this.b_CUST_FEE1.HeaderText = "b_CUST_FEE1";
            this.b_CUST_FEE1.Name = "b_CUST_FEE1";
            // 
            // b_CUST_MEMO1
            // 
            this.b_CUST_MEMO1.HeaderText = "b_CUST_MEMO1";
            this.b_CUST_MEMO1.Name = "b_CUST_MEMO1";
            // 
            // b_CUST_B_GBN1
            // 
            this.b_CUST_B_GBN1.HeaderText = "b_CUST_B_GBN1";
            this.b_CUST_B_GBN1.Name = "b_CUST_B_GBN1";
            // 
            // b_CUST_E_GBN1
            // 
            this.b_CUST_E_GBN1.HeaderText = "b_CUST_E_GBN1";
            this.b_CUST_E_GBN1.Name = "b_CUST_E_GBN1";
            // 
            // b_DELYN1
            // 
            this.b_DELYN1.HeaderText = "b_DELYN1";
            this.b_DELYN1.Name = "b_DELYN1";
            // 
            // b_REGDTE1
            // 
            this.b_REGDTE1.HeaderText = "b_REGDTE1";
            this.b_REGDTE1.Name = "b_REGDTE1";
            // 
            // b_TAX_YNNM1
            // 
            this.b_TAX_YNNM1.HeaderText = "b_TAX_YNNM1";
            this.b_TAX_YNNM1.Name = "b_TAX_YNNM1";
            // 
            // b_ORDER_GBNNM1
            // 
            this.b_ORDER_GBNNM1.HeaderText = "b_ORDER_GBNNM1";
            this.b_ORDER_GBNNM1.Name = "b_ORDER_GBNNM1";
            // 
            // b_CUST_DC_STDNM1
            // 
            this.b_CUST_DC_STDNM1.HeaderText = "b_CUST_DC_STDNM1";
            this.b_CUST_DC_STDNM1.Name = "b_CUST_DC_STDNM1";
            // 
            // b_DELYNNM1
            // 
            this.b_DELYNNM1.HeaderText = "b_DELYNNM1";
            this.b_DELYNNM1.Name = "b_DELYNNM1";
            // 
            // b_CUST_BANKCDNM1
            // 
            this.b_CUST_BANKCDNM1.HeaderText = "b_CUST_BANKCDNM1";
            this.b_CUST_BANKCDNM1.Name = "b_CUST_BANKCDNM1";
            // 
            // b_TAX_NM1
            // 
            this.b_TAX_NM1.HeaderText = "b_TAX_NM1";
            this.b_TAX_NM1.Name = "b_TAX_NM1";
            // 
            // b_TAX_DEPNM1
            // 
            this.b_TAX_DEPNM1.HeaderText = "b_TAX_DEPNM1";
            this.b_TAX_DEPNM1.Name = "b_TAX_DEPNM1";
            // 
            // b_CUST_SAUPNO1
            // 
            this.b_CUST_SAUPNO1.HeaderText = "b_CUST_SAUPNO1";
            this.b_CUST_SAUPNO1.Name = "b_CUST_SAUPNO1";
            // 
            // b_CUST_COMPNO1
            // 
            this.b_CUST_COMPNO1.HeaderText = "b_CUST_COMPNO1";
            this.b_CUST_COMPNO1.Name = "b_CUST_COMPNO1";
            // 
            // b_CUST_UPT1
            // 
            this.b_CUST_UPT1.HeaderText = "b_CUST_UPT1";
            this.b_CUST_UPT1.Name = "b_CUST_UPT1";
            // 
            // b_CUST_MOK1
            // 
            this.b_CUST_MOK1.HeaderText = "b_CUST_MOK1";
            this.b_CUST_MOK1.Name = "b_CUST_MOK1";
            // 
            // b_CUST_BUNGI1
            // 
            this.b_CUST_BUNGI1.HeaderText = "b_CUST_BUNGI1";
            this.b_CUST_BUNGI1.Name = "b_CUST_BUNGI1";
            // 
            // b_CUST_DEPNO_NAME11
            // 
            this.b_CUST_DEPNO_NAME11.HeaderText = "b_CUST_DEPNO_NAME11";
            this.b_CUST_DEPNO_NAME11.Name = "b_CUST_DEPNO_NAME11";
            // 
            // imgCalendar
            // 
            this.imgCalendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar.Location = new System.Drawing.Point(1016, 4);
            this.imgCalendar.Name = "imgCalendar";
            this.imgCalendar.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar.TabStop = false;
            this.imgCalendar.TabIndex = 11;
            this.imgCalendar.Click += new System.EventHandler(this.imgCalendar_Click);
            // 
            // s_month
            // 
            this.s_month.FormattingEnabled = true;
            this.s_month.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month.Location = new System.Drawing.Point(1041, 4);
            this.s_month.Name = "s_month";
            this.s_month.Size = new System.Drawing.Size(110, 20);
            this.s_month.TabIndex = 12;
            this.s_month.SelectedIndexChanged += new System.EventHandler(this.s_month_SelectedIndexChanged);
            // 
            // T_REGDTE1
            // 
            this.T_REGDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE1.Location = new System.Drawing.Point(1249, 4);
            this.T_REGDTE1.Name = "T_REGDTE1";
            this.T_REGDTE1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE1.TabIndex = 14;
            this.T_REGDTE1.ValueChanged += new System.EventHandler(this.T_REGDTE1_ValueChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(1155, 4);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(90, 21);
            this.label87.TabIndex = 13;
            this.label87.Text = "종료일";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label87.Click += new System.EventHandler(this.label87_Click);
            // 
            // T_REGDTE2
            // 
            this.T_REGDTE2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE2.Location = new System.Drawing.Point(98, 31);
            this.T_REGDTE2.Name = "T_REGDTE2";
            this.T_REGDTE2.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE2.TabIndex = 16;
            this.T_REGDTE2.ValueChanged += new System.EventHandler(this.T_REGDTE2_ValueChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(4, 31);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(90, 21);
            this.label88.TabIndex = 15;
            this.label88.Text = "시작일";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label88.Click += new System.EventHandler(this.label88_Click);
            // 
            // a_SEQ1
            // 
            this.a_SEQ1.HeaderText = "a_SEQ1";
            this.a_SEQ1.Name = "a_SEQ1";
            // 
            // a_BRAN_CD1
            // 
            this.a_BRAN_CD1.HeaderText = "a_BRAN_CD1";
            this.a_BRAN_CD1.Name = "a_BRAN_CD1";
            // 
            // a_CUST_CD1
            // 
            this.a_CUST_CD1.HeaderText = "a_CUST_CD1";
            this.a_CUST_CD1.Name = "a_CUST_CD1";
            // 
            // a_CUST_GB1
            // 
            this.a_CUST_GB1.HeaderText = "a_CUST_GB1";
            this.a_CUST_GB1.Name = "a_CUST_GB1";
            // 
            // a_BRAN_NM1
            // 
            this.a_BRAN_NM1.HeaderText = "a_BRAN_NM1";
            this.a_BRAN_NM1.Name = "a_BRAN_NM1";
            // 
            // a_CUST_COMPNM1
            // 
            this.a_CUST_COMPNM1.HeaderText = "a_CUST_COMPNM1";
            this.a_CUST_COMPNM1.Name = "a_CUST_COMPNM1";
            // 
            // a_CUST_PRS1
            // 
            this.a_CUST_PRS1.HeaderText = "a_CUST_PRS1";
            this.a_CUST_PRS1.Name = "a_CUST_PRS1";
            // 
            // a_CUST_ID1
            // 
            this.a_CUST_ID1.HeaderText = "a_CUST_ID1";
            this.a_CUST_ID1.Name = "a_CUST_ID1";
            // 
            // a_CUST_PWD1
            // 
            this.a_CUST_PWD1.HeaderText = "a_CUST_PWD1";
            this.a_CUST_PWD1.Name = "a_CUST_PWD1";
            // 
            // a_CUST_CLASS1
            // 
            this.a_CUST_CLASS1.HeaderText = "a_CUST_CLASS1";
            this.a_CUST_CLASS1.Name = "a_CUST_CLASS1";
            // 
            // a_CUST_DEPT1
            // 
            this.a_CUST_DEPT1.HeaderText = "a_CUST_DEPT1";
            this.a_CUST_DEPT1.Name = "a_CUST_DEPT1";
            // 
            // a_CUST_TELNO1
            // 
            this.a_CUST_TELNO1.HeaderText = "a_CUST_TELNO1";
            this.a_CUST_TELNO1.Name = "a_CUST_TELNO1";
            // 
            // a_CUST_HPNO11
            // 
            this.a_CUST_HPNO11.HeaderText = "a_CUST_HPNO11";
            this.a_CUST_HPNO11.Name = "a_CUST_HPNO11";
            // 
            // a_CUST_CLASSNM1
            // 
            this.a_CUST_CLASSNM1.HeaderText = "a_CUST_CLASSNM1";
            this.a_CUST_CLASSNM1.Name = "a_CUST_CLASSNM1";
            // 
            // a_PAY_GBNNM1
            // 
            this.a_PAY_GBNNM1.HeaderText = "a_PAY_GBNNM1";
            this.a_PAY_GBNNM1.Name = "a_PAY_GBNNM1";
            // 
            // a_CUST_GBNM1
            // 
            this.a_CUST_GBNM1.HeaderText = "a_CUST_GBNM1";
            this.a_CUST_GBNM1.Name = "a_CUST_GBNM1";
            // 
            // cnt
            // 
            this.cnt.HeaderText = "cnt";
            this.cnt.Name = "cnt";
            // 
            // a_CUST_AMT1
            // 
            this.a_CUST_AMT1.HeaderText = "a_CUST_AMT1";
            this.a_CUST_AMT1.Name = "a_CUST_AMT1";
            // 
            // a_CUST_TELNO_S1
            // 
            this.a_CUST_TELNO_S1.HeaderText = "a_CUST_TELNO_S1";
            this.a_CUST_TELNO_S1.Name = "a_CUST_TELNO_S1";
            // 
            // a_CUST_HPNO22
            // 
            this.a_CUST_HPNO22.HeaderText = "a_CUST_HPNO22";
            this.a_CUST_HPNO22.Name = "a_CUST_HPNO22";
            // 
            // a_CUST_HPNO33
            // 
            this.a_CUST_HPNO33.HeaderText = "a_CUST_HPNO33";
            this.a_CUST_HPNO33.Name = "a_CUST_HPNO33";
            // 
            // a_CUST_FAXNO11
            // 
            this.a_CUST_FAXNO11.HeaderText = "a_CUST_FAXNO11";
            this.a_CUST_FAXNO11.Name = "a_CUST_FAXNO11";
            // 
            // a_CUST_FAXNO22
            // 
            this.a_CUST_FAXNO22.HeaderText = "a_CUST_FAXNO22";
            this.a_CUST_FAXNO22.Name = "a_CUST_FAXNO22";
            // 
            // a_CUST_FAXNO33
            // 
            this.a_CUST_FAXNO33.HeaderText = "a_CUST_FAXNO33";
            this.a_CUST_FAXNO33.Name = "a_CUST_FAXNO33";
            // 
            // a_CUST_AUTH1
            // 
            this.a_CUST_AUTH1.HeaderText = "a_CUST_AUTH1";
            this.a_CUST_AUTH1.Name = "a_CUST_AUTH1";
            // 
            // a_CUST_ADDRDONG1
            // 
            this.a_CUST_ADDRDONG1.HeaderText = "a_CUST_ADDRDONG1";
            this.a_CUST_ADDRDONG1.Name = "a_CUST_ADDRDONG1";
            // 
            // a_CUST_ADDRDONGNM11
            // 
            this.a_CUST_ADDRDONGNM11.HeaderText = "a_CUST_ADDRDONGNM11";
            this.a_CUST_ADDRDONGNM11.Name = "a_CUST_ADDRDONGNM11";
            // 
            // a_CUST_POSTNO1
            // 
            this.a_CUST_POSTNO1.HeaderText = "a_CUST_POSTNO1";
            this.a_CUST_POSTNO1.Name = "a_CUST_POSTNO1";
            // 
            // a_CUST_ADDR1
            // 
            this.a_CUST_ADDR1.HeaderText = "a_CUST_ADDR1";
            this.a_CUST_ADDR1.Name = "a_CUST_ADDR1";
            // 
            // a_CUST_ADDR_DETAIL1
            // 
            this.a_CUST_ADDR_DETAIL1.HeaderText = "a_CUST_ADDR_DETAIL1";
            this.a_CUST_ADDR_DETAIL1.Name = "a_CUST_ADDR_DETAIL1";
            // 
            // a_CUST_YAKDO1
            // 
            this.a_CUST_YAKDO1.HeaderText = "a_CUST_YAKDO1";
            this.a_CUST_YAKDO1.Name = "a_CUST_YAKDO1";
            // 
            // a_CUST_BIGO1
            // 
            this.a_CUST_BIGO1.HeaderText = "a_CUST_BIGO1";
            this.a_CUST_BIGO1.Name = "a_CUST_BIGO1";
            // 
            // a_CUST_OUTREQ1
            // 
            this.a_CUST_OUTREQ1.HeaderText = "a_CUST_OUTREQ1";
            this.a_CUST_OUTREQ1.Name = "a_CUST_OUTREQ1";
            // 
            // a_CUST_DEPNO11
            // 
            this.a_CUST_DEPNO11.HeaderText = "a_CUST_DEPNO11";
            this.a_CUST_DEPNO11.Name = "a_CUST_DEPNO11";
            // 
            // a_TAX_YN1
            // 
            this.a_TAX_YN1.HeaderText = "a_TAX_YN1";
            this.a_TAX_YN1.Name = "a_TAX_YN1";
            // 
            // a_CUST_SUGUM1
            // 
            this.a_CUST_SUGUM1.HeaderText = "a_CUST_SUGUM1";
            this.a_CUST_SUGUM1.Name = "a_CUST_SUGUM1";
            // 
            // a_CUST_MAGAMS1
            // 
            this.a_CUST_MAGAMS1.HeaderText = "a_CUST_MAGAMS1";
            this.a_CUST_MAGAMS1.Name = "a_CUST_MAGAMS1";
            // 
            // a_CUST_MAGAME1
            // 
            this.a_CUST_MAGAME1.HeaderText = "a_CUST_MAGAME1";
            this.a_CUST_MAGAME1.Name = "a_CUST_MAGAME1";
            // 
            // a_PAY_GBN1
            // 
            this.a_PAY_GBN1.HeaderText = "a_PAY_GBN1";
            this.a_PAY_GBN1.Name = "a_PAY_GBN1";
            // 
            // a_ORDER_GBN1
            // 
            this.a_ORDER_GBN1.HeaderText = "a_ORDER_GBN1";
            this.a_ORDER_GBN1.Name = "a_ORDER_GBN1";
            // 
            // a_CUST_EMAIL1
            // 
            this.a_CUST_EMAIL1.HeaderText = "a_CUST_EMAIL1";
            this.a_CUST_EMAIL1.Name = "a_CUST_EMAIL1";
            // 
            // a_CUST_HP1
            // 
            this.a_CUST_HP1.HeaderText = "a_CUST_HP1";
            this.a_CUST_HP1.Name = "a_CUST_HP1";
            // 
            // a_CUST_COUPON1
            // 
            this.a_CUST_COUPON1.HeaderText = "a_CUST_COUPON1";
            this.a_CUST_COUPON1.Name = "a_CUST_COUPON1";
            // 
            // a_CUST_COUPON_STD1
            // 
            this.a_CUST_COUPON_STD1.HeaderText = "a_CUST_COUPON_STD1";
            this.a_CUST_COUPON_STD1.Name = "a_CUST_COUPON_STD1";
            // 
            // a_CUST_DC1
            // 
            this.a_CUST_DC1.HeaderText = "a_CUST_DC1";
            this.a_CUST_DC1.Name = "a_CUST_DC1";
            // 
            // a_CUST_DC_STD1
            // 
            this.a_CUST_DC_STD1.HeaderText = "a_CUST_DC_STD1";
            this.a_CUST_DC_STD1.Name = "a_CUST_DC_STD1";
            // 
            // a_CUST_FEE1
            // 
            this.a_CUST_FEE1.HeaderText = "a_CUST_FEE1";
            this.a_CUST_FEE1.Name = "a_CUST_FEE1";
            // 
            // a_CUST_MEMO1
            // 
            this.a_CUST_MEMO1.HeaderText = "a_CUST_MEMO1";
            this.a_CUST_MEMO1.Name = "a_CUST_MEMO1";
            // 
            // a_CUST_B_GBN1
            // 
            this.a_CUST_B_GBN1.HeaderText = "a_CUST_B_GBN1";
            this.a_CUST_B_GBN1.Name = "a_CUST_B_GBN1";
            // 
            // a_CUST_E_GBN1
            // 
            this.a_CUST_E_GBN1.HeaderText = "a_CUST_E_GBN1";
            this.a_CUST_E_GBN1.Name = "a_CUST_E_GBN1";
            // 
            // a_DELYN1
            // 
            this.a_DELYN1.HeaderText = "a_DELYN1";
            this.a_DELYN1.Name = "a_DELYN1";
            // 
            // a_REGDTE1
            // 
            this.a_REGDTE1.HeaderText = "a_REGDTE1";
            this.a_REGDTE1.Name = "a_REGDTE1";
            // 
            // a_TAX_YNNM1
            // 
            this.a_TAX_YNNM1.HeaderText = "a_TAX_YNNM1";
            this.a_TAX_YNNM1.Name = "a_TAX_YNNM1";
            // 
            // a_ORDER_GBNNM1
            // 
            this.a_ORDER_GBNNM1.HeaderText = "a_ORDER_GBNNM1";
            this.a_ORDER_GBNNM1.Name = "a_ORDER_GBNNM1";
            // 
            // a_CUST_DC_STDNM1
            // 
            this.a_CUST_DC_STDNM1.HeaderText = "a_CUST_DC_STDNM1";
            this.a_CUST_DC_STDNM1.Name = "a_CUST_DC_STDNM1";
            // 
            // a_DELYNNM1
            // 
            this.a_DELYNNM1.HeaderText = "a_DELYNNM1";
            this.a_DELYNNM1.Name = "a_DELYNNM1";
            // 
            // a_CUST_BANKCDNM1
            // 
            this.a_CUST_BANKCDNM1.HeaderText = "a_CUST_BANKCDNM1";
            this.a_CUST_BANKCDNM1.Name = "a_CUST_BANKCDNM1";
            // 
            // a_TAX_NM1
            // 
            this.a_TAX_NM1.HeaderText = "a_TAX_NM1";
            this.a_TAX_NM1.Name = "a_TAX_NM1";
            // 
            // a_TAX_DEPNM1
            // 
            this.a_TAX_DEPNM1.HeaderText = "a_TAX_DEPNM1";
            this.a_TAX_DEPNM1.Name = "a_TAX_DEPNM1";
            // 
            // a_CUST_SAUPNO1
            // 
            this.a_CUST_SAUPNO1.HeaderText = "a_CUST_SAUPNO1";
            this.a_CUST_SAUPNO1.Name = "a_CUST_SAUPNO1";
            // 
            // a_CUST_COMPNO1
            // 
            this.a_CUST_COMPNO1.HeaderText = "a_CUST_COMPNO1";
            this.a_CUST_COMPNO1.Name = "a_CUST_COMPNO1";
            // 
            // a_CUST_UPT1
            // 
            this.a_CUST_UPT1.HeaderText = "a_CUST_UPT1";
            this.a_CUST_UPT1.Name = "a_CUST_UPT1";
            // 
            // a_CUST_MOK1
            // 
            this.a_CUST_MOK1.HeaderText = "a_CUST_MOK1";
            this.a_CUST_MOK1.Name = "a_CUST_MOK1";
            // 
            // a_CUST_BUNGI1
            // 
            this.a_CUST_BUNGI1.HeaderText = "a_CUST_BUNGI1";
            this.a_CUST_BUNGI1.Name = "a_CUST_BUNGI1";
            // 
            // a_CUST_DEPNO_NAME11
            // 
            this.a_CUST_DEPNO_NAME11.HeaderText = "a_CUST_DEPNO_NAME11";
            this.a_CUST_DEPNO_NAME11.Name = "a_CUST_DEPNO_NAME11";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(1248, 45);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(220, 500);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.dataGridView1);
            this.panel15.Location = new System.Drawing.Point(4, 72);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1472, 420);
            this.panel15.TabIndex = 3;
            this.panel15.Paint += new System.Windows.Forms.PaintEventHandler(this.panel15_Paint);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ,
            this.F_BRAN_CD,
            this.F_CUST_CD,
            this.F_CUST_GB,
            this.F_BRAN_NM,
            this.F_CUST_CLASSNM,
            this.F_CUST_COMPNM,
            this.F_CUST_PRS,
            this.F_CUST_ID,
            this.F_CUST_PWD,
            this.F_CUST_CLASS,
            this.F_CUST_DEPT,
            this.F_CUST_TELNO,
            this.F_CUST_HPNO,
            this.F_PAY_GBNNM,
            this.F_CUST_GBNM,
            this.F_CUST_AMT,
            this.R_CUST_AMT,
            this.F_CUST_TELNO_S,
            this.F_CUST_FAXNO,
            this.F_CUST_AUTH,
            this.F_CUST_ADDRDONG,
            this.F_LAT,
            this.F_LNG,
            this.F_CUST_ADDRDONGNM,
            this.F_CUST_POSTNO,
            this.F_CUST_ADDR,
            this.F_CUST_ADDR_DETAIL,
            this.F_CUST_CARGB,
            this.F_CUST_YAKDO,
            this.R_CONTRACT_CTDNM,
            this.R_MON_FEE,
            this.R_DAY_FEE,
            this.F_STORE_ADMINAMT,
            this.F_CUST_BIGO,
            this.R_DELV_YNNM,
            this.R_TIME_STDNM,
            this.R_CONN_YNNM,
            this.R_SALE_METHODNM,
            this.R_FEE_YNNM,
            this.R_BASIC_AMT,
            this.R_BASIC_DISTANCE,
            this.R_ADD_METER,
            this.R_ADD_AMT,
            this.R_OPEN_TIMEF,
            this.R_OPEN_TIMEE,
            this.R_NHT1_TIMEF,
            this.R_NHT1_TIMEE,
            this.F_CUST_SAUPNO,
            this.F_CUST_OUTREQ,
            this.F_CUST_DEPNO1,
            this.F_TAX_YN,
            this.F_CUST_SUGUM,
            this.F_CUST_MAGAMS,
            this.F_CUST_MAGAME,
            this.F_PAY_GBN,
            this.F_ORDER_GBN,
            this.F_CUST_EMAIL,
            this.F_CUST_HP,
            this.F_CUST_COUPON,
            this.F_CUST_COUPON_STD,
            this.F_CUST_DC,
            this.F_CUST_DC_STD,
            this.F_CUST_FEE,
            this.F_CUST_MEMO,
            this.F_CUST_B_GBN,
            this.F_CUST_E_GBN,
            this.F_DELYN,
            this.F_BIRTH,
            this.F_TID,
            this.F_REGDTE,
            this.F_TAX_YNNM,
            this.F_ORDER_GBNNM,
            this.F_CUST_DC_STDNM,
            this.F_DELYNNM,
            this.F_CUST_BANKCD,
            this.F_CUST_BANKCDNM,
            this.F_CUST_DEPNO,
            this.F_CUST_DEPNO_NAME,
            this.F_CUST_FEETYPE,
            this.F_CUST_FEETYPENM,
            this.F_CUST_KOIL,
            this.F_TAX_NM,
            this.F_TAX_DEPNM,
            this.F_CUST_COMPNO,
            this.F_CUST_UPT,
            this.F_CUST_MOK,
            this.F_CUST_BUNGI,
            this.F_CUST_DEPNO_NAME1,
            this.F_CUST_BANKCD1,
            this.F_DEPTCNT,
            this.F_CUST_ADDRDONGNM1,
            this.F_MILEAGE_STD,
            this.F_MILEAGE_FARE,
            this.R_CONTRACT_CTD,
            this.R_CONTRACT_CALLCNT,
            this.R_CONTRACT_DTES,
            this.R_CONTRACT_DTEE,
            this.R_MINUS_DTE,
            this.R_DELV_YN,
            this.R_FEE_YN,
            this.R_CONN_YN,
            this.R_TIME_STD,
            this.R_SALE_METHOD,
            this.R_AMT_HAL,
            this.R_HAL_TIMEF,
            this.R_HAL_TIMEE,
            this.R_HAL_RAIN,
            this.R_HAL_SNOW,
            this.R_HAL_RSGBN,
            this.R_HAL_K,
            this.R_HAL_H,
            this.R_HAL_KHGBN,
            this.R_HAL_KONG,
            this.R_HAL_NHT,
            this.R_HAL_KNGBN,
            this.R_HAL_W,
            this.R_HAL_R,
            this.R_HAL_WRGBN,
            this.R_HAL_U,
            this.R_HAL_UGBN,
            this.R_CONTRACT_AUTO,
            this.CUST_ORDER_YN,
            this.R_BASIC_DISTANCEM,
            this.M_AMT_YN,
            this.VAT_YN,
            this.F_ONE,
            this.R_HAL_C,
            this.R_HAL_CGBN,
            this.F_CUST_DAYEND,
            this.F_INTERNETSTOP_TIME1,
            this.R_BASIC_DISTANCEM1,
            this.R_TIME_STDCHK,
            this.F_REQYN,
            this.F_LOGIN,
            this.F_PWD,
            this.F_ADDAMT,
            this.F_ADDFEE,
            this.F_SPC_CD,
            this.F_STORE_ADMINAMT1,
            this.R_CONTRACT_USECNT,
            this.F_BRAN_CDS,
            this.R_HAL_I,
            this.R_HAL_IGBN,
            this.R_HAL_ICE,
            this.F_VAT_CHK,
            this.F_D_AMT,
            this.F_VAT_CHK1,
            this.F_ADJUST_AMT,
            this.f_cardpay_gbn,
            this.f_cardpay_rate,
            this.F_CUST_P_GBN,
            this.R_MON_FEE1,
            this.R_MINUS_DTE1,
            this.F_BRAN_CD11,
            this.F_TAX_GBN,
            this.F_CUST_HPNO1,
            this.F_CUST_HPNO2,
            this.F_CUST_FAXNO1,
            this.F_CUST_FAXNO2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label139);
            this.panel11.Controls.Add(this.btnAreaDel);
            this.panel11.Controls.Add(this.btnAreaSearch);
            this.panel11.Location = new System.Drawing.Point(932, 4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(460, 37);
            this.panel11.TabIndex = 3;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(4, 4);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(90, 21);
            this.label139.TabIndex = 0;
            this.label139.Text = "연결된 직원";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label139.Click += new System.EventHandler(this.label139_Click);
            // 
            // btnAreaDel
            // 
            this.btnAreaDel.Location = new System.Drawing.Point(98, 4);
            this.btnAreaDel.Name = "btnAreaDel";
            this.btnAreaDel.Size = new System.Drawing.Size(70, 23);
            this.btnAreaDel.TabIndex = 1;
            this.btnAreaDel.Text = "연결해제";
            this.btnAreaDel.UseVisualStyleBackColor = true;
            this.btnAreaDel.Click += new System.EventHandler(this.btnAreaDel_Click);
            // 
            // btnAreaSearch
            // 
            this.btnAreaSearch.Location = new System.Drawing.Point(172, 4);
            this.btnAreaSearch.Name = "btnAreaSearch";
            this.btnAreaSearch.Size = new System.Drawing.Size(70, 23);
            this.btnAreaSearch.TabIndex = 2;
            this.btnAreaSearch.Text = "직원조회";
            this.btnAreaSearch.UseVisualStyleBackColor = true;
            this.btnAreaSearch.Click += new System.EventHandler(this.btnAreaSearch_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnSearch);
            this.panel7.Controls.Add(this.label45);
            this.panel7.Controls.Add(this.txtsearch);
            this.panel7.Controls.Add(this.cmdAreaSave);
            this.panel7.Location = new System.Drawing.Point(468, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(460, 37);
            this.panel7.TabIndex = 4;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(4, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new System.Drawing.Point(172, 4);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(110, 21);
            this.txtsearch.TabIndex = 2;
            this.txtsearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsearch_KeyPress);
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(78, 4);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 21);
            this.label45.TabIndex = 1;
            this.label45.Text = "직원검색";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label45.Click += new System.EventHandler(this.label45_Click);
            // 
            // cmdAreaSave
            // 
            this.cmdAreaSave.Location = new System.Drawing.Point(286, 4);
            this.cmdAreaSave.Name = "cmdAreaSave";
            this.cmdAreaSave.Size = new System.Drawing.Size(70, 23);
            this.cmdAreaSave.TabIndex = 3;
            this.cmdAreaSave.Text = "직원연결";
            this.cmdAreaSave.UseVisualStyleBackColor = true;
            this.cmdAreaSave.Click += new System.EventHandler(this.cmdAreaSave_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btnadmininq);
            this.panel8.Controls.Add(this.label142);
            this.panel8.Controls.Add(this.s_company5);
            this.panel8.Controls.Add(this.textBox1);
            this.panel8.Location = new System.Drawing.Point(4, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(460, 37);
            this.panel8.TabIndex = 5;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // btnadmininq
            // 
            this.btnadmininq.Location = new System.Drawing.Point(4, 4);
            this.btnadmininq.Name = "btnadmininq";
            this.btnadmininq.Size = new System.Drawing.Size(76, 23);
            this.btnadmininq.TabIndex = 0;
            this.btnadmininq.Text = "관리자조회";
            this.btnadmininq.UseVisualStyleBackColor = true;
            this.btnadmininq.Click += new System.EventHandler(this.btnadmininq_Click);
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(84, 4);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(90, 21);
            this.label142.TabIndex = 1;
            this.label142.Text = "관리자";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label142.Click += new System.EventHandler(this.label142_Click);
            // 
            // s_company5
            // 
            this.s_company5.FormattingEnabled = true;
            this.s_company5.Location = new System.Drawing.Point(178, 4);
            this.s_company5.Name = "s_company5";
            this.s_company5.Size = new System.Drawing.Size(110, 20);
            this.s_company5.TabIndex = 2;
            this.s_company5.SelectedIndexChanged += new System.EventHandler(this.s_company5_SelectedIndexChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel16);
            this.tabPage7.Controls.Add(this.panel17);
            this.tabPage7.Controls.Add(this.panel18);
            this.tabPage7.Controls.Add(this.panel19);
            this.tabPage7.Controls.Add(this.panel20);
            this.tabPage7.Controls.Add(this.panel21);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "관리자주소록";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.label89);
            this.panel16.Controls.Add(this.button11);
            this.panel16.Controls.Add(this.button12);
            this.panel16.Controls.Add(this.s_text);
            this.panel16.Controls.Add(this.button17);
            this.panel16.Controls.Add(this.button18);
            this.panel16.Controls.Add(this.button19);
            this.panel16.Controls.Add(this.button20);
            this.panel16.Controls.Add(this.button21);
            this.panel16.Controls.Add(this.button22);
            this.panel16.Location = new System.Drawing.Point(4, 4);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1472, 37);
            this.panel16.TabIndex = 0;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(4, 4);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(90, 21);
            this.label89.TabIndex = 0;
            this.label89.Text = "내고객";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(98, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(70, 23);
            this.button11.TabIndex = 1;
            this.button11.Text = "추가";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(172, 4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(70, 23);
            this.button12.TabIndex = 2;
            this.button12.Text = "삭제";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.button13);
            this.panel17.Controls.Add(this.label91);
            this.panel17.Controls.Add(this.txtsearch1);
            this.panel17.Controls.Add(this.button14);
            this.panel17.Controls.Add(this.button61);
            this.panel17.Location = new System.Drawing.Point(4, 45);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1472, 37);
            this.panel17.TabIndex = 1;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(4, 4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(70, 23);
            this.button13.TabIndex = 0;
            this.button13.Text = "고객조회";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // txtsearch1
            // 
            this.txtsearch1.Location = new System.Drawing.Point(172, 4);
            this.txtsearch1.Name = "txtsearch1";
            this.txtsearch1.Size = new System.Drawing.Size(110, 21);
            this.txtsearch1.TabIndex = 2;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(78, 4);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(90, 21);
            this.label91.TabIndex = 1;
            this.label91.Text = "고객검색";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(286, 4);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(76, 23);
            this.button14.TabIndex = 3;
            this.button14.Text = "주소록복사";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.s_company6);
            this.panel18.Controls.Add(this.button15);
            this.panel18.Controls.Add(this.label93);
            this.panel18.Controls.Add(this.label163);
            this.panel18.Controls.Add(this.textBox5);
            this.panel18.Controls.Add(this.button86);
            this.panel18.Location = new System.Drawing.Point(4, 86);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1472, 37);
            this.panel18.TabIndex = 2;
            // 
            // s_company6
            // 
            this.s_company6.FormattingEnabled = true;
            this.s_company6.Location = new System.Drawing.Point(4, 4);
            this.s_company6.Name = "s_company6";
            this.s_company6.Size = new System.Drawing.Size(110, 20);
            this.s_company6.TabIndex = 0;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(118, 4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(76, 23);
            this.button15.TabIndex = 1;
            this.button15.Text = "관리자조회";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(198, 4);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(8, 21);
            this.label93.TabIndex = 2;
            this.label93.Text = "";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.dataGridView6);
            this.panel19.Location = new System.Drawing.Point(4, 127);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(460, 420);
            this.panel19.TabIndex = 3;
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.MultiSelect = false;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk2,
            this.F_CUST_COMPNMc,
            this.F_CUST_DEPTc,
            this.F_CUST_PRSc,
            this.F_CUST_HPNOc,
            this.F_CUST_ADDRDONGNMc,
            this.LAT,
            this.LNG,
            this.F_CUST_ADDRc,
            this.F_CUST_ADDRDONGc,
            this.F_SEQc,
            this.F_CUST_EMAILc,
            this.SEQc,
            this.F_CUST_TELNOc,
            this.F_CUST_FAXNOc,
            this.F_CUST_POSTNOc,
            this.F_CUST_ADDR_DETAILc});
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.TabIndex = 0;
            this.dataGridView6.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView6_CellContentClick);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.dataGridView7);
            this.panel20.Location = new System.Drawing.Point(468, 127);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(460, 420);
            this.panel20.TabIndex = 4;
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.AllowUserToDeleteRows = false;
            this.dataGridView7.MultiSelect = false;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk1,
            this.f_sawonc,
            this.f_compc1,
            this.f_deptc1,
            this.f_namec1,
            this.f_hpnoc1,
            this.f_dongc1});
            this.dataGridView7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.dataGridView8);
            this.panel21.Location = new System.Drawing.Point(932, 127);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(460, 420);
            this.panel21.TabIndex = 5;
            // 
            // dataGridView8
            // 
            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.AllowUserToDeleteRows = false;
            this.dataGridView8.MultiSelect = false;
            this.dataGridView8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_adminseqc,
            this.f_compc,
            this.f_deptc,
            this.f_namec,
            this.f_hpnoc,
            this.f_dongc});
            this.dataGridView8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.TabIndex = 0;
            this.dataGridView8.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellClick);
            // 
            // s_text
            // 
            this.s_text.Location = new System.Drawing.Point(246, 4);
            this.s_text.Name = "s_text";
            this.s_text.Size = new System.Drawing.Size(110, 21);
            this.s_text.TabIndex = 3;
            // 
            // f_adminseq
            // 
            this.f_adminseq.HeaderText = "f_adminseq";
            this.f_adminseq.DataPropertyName = "f_adminseq";
            this.f_adminseq.Name = "f_adminseq";
            // 
            // f_comp
            // 
            this.f_comp.HeaderText = "f_comp";
            this.f_comp.DataPropertyName = "f_comp";
            this.f_comp.Name = "f_comp";
            // 
            // f_name
            // 
            this.f_name.HeaderText = "f_name";
            this.f_name.DataPropertyName = "f_name";
            this.f_name.Name = "f_name";
            // 
            // f_dept
            // 
            this.f_dept.HeaderText = "f_dept";
            this.f_dept.DataPropertyName = "f_dept";
            this.f_dept.Name = "f_dept";
            // 
            // f_hpno
            // 
            this.f_hpno.HeaderText = "f_hpno";
            this.f_hpno.DataPropertyName = "f_hpno";
            this.f_hpno.Name = "f_hpno";
            // 
            // f_dong
            // 
            this.f_dong.HeaderText = "f_dong";
            this.f_dong.DataPropertyName = "f_dong";
            this.f_dong.Name = "f_dong";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(292, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 21);
            this.textBox1.TabIndex = 3;
            // 
            // v_chk
            // 
            this.v_chk.HeaderText = "v_chk";
            this.v_chk.DataPropertyName = "v_chk";
            this.v_chk.Name = "v_chk";
            // 
            // f_sawon
            // 
            this.f_sawon.HeaderText = "f_sawon";
            this.f_sawon.DataPropertyName = "f_sawon";
            this.f_sawon.Name = "f_sawon";
            // 
            // f_comp1
            // 
            this.f_comp1.HeaderText = "f_comp1";
            this.f_comp1.DataPropertyName = "f_comp1";
            this.f_comp1.Name = "f_comp1";
            // 
            // f_dept1
            // 
            this.f_dept1.HeaderText = "f_dept1";
            this.f_dept1.DataPropertyName = "f_dept1";
            this.f_dept1.Name = "f_dept1";
            // 
            // f_name1
            // 
            this.f_name1.HeaderText = "f_name1";
            this.f_name1.DataPropertyName = "f_name1";
            this.f_name1.Name = "f_name1";
            // 
            // f_hpno1
            // 
            this.f_hpno1.HeaderText = "f_hpno1";
            this.f_hpno1.DataPropertyName = "f_hpno1";
            this.f_hpno1.Name = "f_hpno1";
            // 
            // f_dong1
            // 
            this.f_dong1.HeaderText = "f_dong1";
            this.f_dong1.DataPropertyName = "f_dong1";
            this.f_dong1.Name = "f_dong1";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // f_sawon2
            // 
            this.f_sawon2.HeaderText = "f_sawon2";
            this.f_sawon2.DataPropertyName = "f_sawon2";
            this.f_sawon2.Name = "f_sawon2";
            // 
            // f_comp2
            // 
            this.f_comp2.HeaderText = "f_comp2";
            this.f_comp2.DataPropertyName = "f_comp2";
            this.f_comp2.Name = "f_comp2";
            // 
            // f_dept2
            // 
            this.f_dept2.HeaderText = "f_dept2";
            this.f_dept2.DataPropertyName = "f_dept2";
            this.f_dept2.Name = "f_dept2";
            // 
            // f_name2
            // 
            this.f_name2.HeaderText = "f_name2";
            this.f_name2.DataPropertyName = "f_name2";
            this.f_name2.Name = "f_name2";
            // 
            // f_hpno2
            // 
            this.f_hpno2.HeaderText = "f_hpno2";
            this.f_hpno2.DataPropertyName = "f_hpno2";
            this.f_hpno2.Name = "f_hpno2";
            // 
            // f_dong2
            // 
            this.f_dong2.HeaderText = "f_dong2";
            this.f_dong2.DataPropertyName = "f_dong2";
            this.f_dong2.Name = "f_dong2";
            // 
            // f_allowamt
            // 
            this.f_allowamt.HeaderText = "f_allowamt";
            this.f_allowamt.DataPropertyName = "f_allowamt";
            this.f_allowamt.Name = "f_allowamt";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(360, 4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(70, 23);
            this.button17.TabIndex = 4;
            this.button17.Text = "추가";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(434, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(70, 23);
            this.button18.TabIndex = 5;
            this.button18.Text = "삭제";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(508, 4);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(70, 23);
            this.button19.TabIndex = 6;
            this.button19.Text = "수정";
            this.button19.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(582, 4);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(70, 23);
            this.button20.TabIndex = 7;
            this.button20.Text = "조회";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(656, 4);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(70, 23);
            this.button21.TabIndex = 8;
            this.button21.Text = "엑셀";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(730, 4);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(70, 23);
            this.button22.TabIndex = 9;
            this.button22.Text = "닫기";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.panel33);
            this.tabPage12.Controls.Add(this.panel34);
            this.tabPage12.Controls.Add(this.dataGridView14);
            this.tabPage12.Controls.Add(this.dataGridView13);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage12.TabIndex = 7;
            this.tabPage12.Text = "상점적립금";
            this.tabPage12.UseVisualStyleBackColor = true;
            this.tabPage12.Click += new System.EventHandler(this.tabPage12_Click);
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.button48);
            this.panel33.Controls.Add(this.t_bigo11);
            this.panel33.Controls.Add(this.imgCalendar1);
            this.panel33.Controls.Add(this.s_month1);
            this.panel33.Controls.Add(this.button49);
            this.panel33.Controls.Add(this.label136);
            this.panel33.Controls.Add(this.T_DTE1);
            this.panel33.Controls.Add(this.label137);
            this.panel33.Controls.Add(this.T_DTE);
            this.panel33.Controls.Add(this.s_company7);
            this.panel33.Controls.Add(this.button50);
            this.panel33.Controls.Add(this.button51);
            this.panel33.Location = new System.Drawing.Point(4, 4);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(1472, 37);
            this.panel33.TabIndex = 0;
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(4, 4);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(70, 23);
            this.button48.TabIndex = 0;
            this.button48.Text = "메모수정";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // t_bigo11
            // 
            this.t_bigo11.Location = new System.Drawing.Point(78, 4);
            this.t_bigo11.Name = "t_bigo11";
            this.t_bigo11.Size = new System.Drawing.Size(110, 21);
            this.t_bigo11.TabIndex = 1;
            // 
            // imgCalendar1
            // 
            this.imgCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar1.Location = new System.Drawing.Point(192, 4);
            this.imgCalendar1.Name = "imgCalendar1";
            this.imgCalendar1.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar1.TabStop = false;
            this.imgCalendar1.TabIndex = 2;
            this.imgCalendar1.Click += new System.EventHandler(this.imgCalendar1_Click);
            // 
            // s_month1
            // 
            this.s_month1.FormattingEnabled = true;
            this.s_month1.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month1.Location = new System.Drawing.Point(217, 4);
            this.s_month1.Name = "s_month1";
            this.s_month1.Size = new System.Drawing.Size(110, 20);
            this.s_month1.TabIndex = 3;
            this.s_month1.SelectedIndexChanged += new System.EventHandler(this.s_month1_SelectedIndexChanged);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(331, 4);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(70, 23);
            this.button49.TabIndex = 4;
            this.button49.Text = "달력";
            this.button49.UseVisualStyleBackColor = true;
            // 
            // T_DTE1
            // 
            this.T_DTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE1.Location = new System.Drawing.Point(707, 4);
            this.T_DTE1.Name = "T_DTE1";
            this.T_DTE1.Size = new System.Drawing.Size(110, 21);
            this.T_DTE1.TabIndex = 8;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(613, 4);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(90, 21);
            this.label136.TabIndex = 7;
            this.label136.Text = "종료일";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DTE
            // 
            this.T_DTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE.Location = new System.Drawing.Point(499, 4);
            this.T_DTE.Name = "T_DTE";
            this.T_DTE.Size = new System.Drawing.Size(110, 21);
            this.T_DTE.TabIndex = 6;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(405, 4);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(90, 21);
            this.label137.TabIndex = 5;
            this.label137.Text = "시작일";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // s_company7
            // 
            this.s_company7.FormattingEnabled = true;
            this.s_company7.Location = new System.Drawing.Point(821, 4);
            this.s_company7.Name = "s_company7";
            this.s_company7.Size = new System.Drawing.Size(110, 20);
            this.s_company7.TabIndex = 9;
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(935, 4);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(70, 23);
            this.button50.TabIndex = 10;
            this.button50.Text = "엑셀";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(1009, 4);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(70, 23);
            this.button51.TabIndex = 11;
            this.button51.Text = "조회";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.panel35);
            this.panel34.Controls.Add(this.panel36);
            this.panel34.Location = new System.Drawing.Point(4, 45);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(1472, 90);
            this.panel34.TabIndex = 1;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.label138);
            this.panel35.Controls.Add(this.S_STORENM);
            this.panel35.Controls.Add(this.label161);
            this.panel35.Controls.Add(this.textBox3);
            this.panel35.Location = new System.Drawing.Point(4, 4);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(1456, 35);
            this.panel35.TabIndex = 0;
            // 
            // S_STORENM
            // 
            this.S_STORENM.Location = new System.Drawing.Point(98, 4);
            this.S_STORENM.Name = "S_STORENM";
            this.S_STORENM.Size = new System.Drawing.Size(110, 21);
            this.S_STORENM.TabIndex = 1;
            this.S_STORENM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.S_STORENM_KeyPress);
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(4, 4);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(90, 21);
            this.label138.TabIndex = 0;
            this.label138.Text = "상점명";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.label140);
            this.panel36.Controls.Add(this.button52);
            this.panel36.Controls.Add(this.label141);
            this.panel36.Controls.Add(this.T_BIGO2);
            this.panel36.Controls.Add(this.label143);
            this.panel36.Controls.Add(this.T_AMT2);
            this.panel36.Controls.Add(this.label144);
            this.panel36.Location = new System.Drawing.Point(4, 43);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(1456, 37);
            this.panel36.TabIndex = 1;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(4, 4);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(90, 21);
            this.label140.TabIndex = 0;
            this.label140.Text = "상점적립금 입출금";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(98, 4);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(70, 23);
            this.button52.TabIndex = 1;
            this.button52.Text = "입출금";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // T_BIGO2
            // 
            this.T_BIGO2.Location = new System.Drawing.Point(266, 4);
            this.T_BIGO2.Name = "T_BIGO2";
            this.T_BIGO2.Size = new System.Drawing.Size(110, 21);
            this.T_BIGO2.TabIndex = 3;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(172, 4);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(90, 21);
            this.label141.TabIndex = 2;
            this.label141.Text = "적요";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_AMT2
            // 
            this.T_AMT2.Location = new System.Drawing.Point(474, 4);
            this.T_AMT2.Name = "T_AMT2";
            this.T_AMT2.Size = new System.Drawing.Size(110, 21);
            this.T_AMT2.TabIndex = 5;
            this.T_AMT2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_AMT2_KeyPress);
            this.T_AMT2.Leave += new System.EventHandler(this.T_AMT2_Leave);
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(380, 4);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(90, 21);
            this.label143.TabIndex = 4;
            this.label143.Text = "금액";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(588, 4);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(8, 21);
            this.label144.TabIndex = 6;
            this.label144.Text = "";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView14
            // 
            this.dataGridView14.AllowUserToAddRows = false;
            this.dataGridView14.AllowUserToDeleteRows = false;
            this.dataGridView14.MultiSelect = false;
            this.dataGridView14.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView14.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView14.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_reg_dte1a,
            this.F_BRAN_CD1a,
            this.f_bran_nm1a,
            this.f_amt1,
            this.f_curamt,
            this.recvnm,
            this.f_bigo1,
            this.SEQ1a});
            this.dataGridView14.Location = new System.Drawing.Point(4, 139);
            this.dataGridView14.Name = "dataGridView14";
            this.dataGridView14.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView14.TabIndex = 2;
            this.dataGridView14.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView14_CellClick);
            // 
            // dataGridView13
            // 
            this.dataGridView13.AllowUserToAddRows = false;
            this.dataGridView13.AllowUserToDeleteRows = false;
            this.dataGridView13.MultiSelect = false;
            this.dataGridView13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView13.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQa,
            this.F_BRAN_CDa,
            this.F_CUST_CDa,
            this.F_CUST_GBa,
            this.F_BRAN_NMa,
            this.F_CUST_CLASSNMa,
            this.F_CUST_COMPNMa,
            this.F_CUST_TELNOa,
            this.R_CUST_AMTa,
            this.F_CUST_HPNOa,
            this.F_CUST_PRSa,
            this.F_CUST_IDa,
            this.F_CUST_PWDa,
            this.F_CUST_CLASSa,
            this.F_CUST_DEPTa,
            this.F_PAY_GBNNMa,
            this.F_CUST_GBNMa,
            this.F_CUST_AMTa,
            this.F_CUST_TELNO_Sa,
            this.F_CUST_HPNO1a,
            this.F_CUST_HPNO2a,
            this.F_CUST_FAXNOa,
            this.F_CUST_FAXNO1a,
            this.F_CUST_FAXNO2a,
            this.F_CUST_AUTHa,
            this.F_CUST_ADDRDONGa,
            this.F_CUST_ADDRDONGNMa,
            this.F_CUST_POSTNOa,
            this.F_CUST_ADDRa,
            this.F_CUST_ADDR_DETAILa,
            this.F_CUST_YAKDOa,
            this.F_CUST_BIGOa,
            this.F_CUST_OUTREQa,
            this.F_CUST_DEPNO1a,
            this.F_TAX_YNa,
            this.F_CUST_SUGUMa,
            this.F_CUST_MAGAMSa,
            this.F_CUST_MAGAMEa,
            this.F_PAY_GBNa,
            this.F_ORDER_GBNa,
            this.F_CUST_EMAILa,
            this.F_CUST_HPa,
            this.F_CUST_COUPONa,
            this.F_CUST_COUPON_STDa,
            this.F_CUST_DCa,
            this.F_CUST_DC_STDa,
            this.F_CUST_FEEa,
            this.F_CUST_MEMOa,
            this.F_CUST_B_GBNa,
            this.F_CUST_E_GBNa,
            this.F_DELYNa,
            this.F_REGDTEa,
            this.F_TAX_YNNMa,
            this.F_ORDER_GBNNMa,
            this.F_CUST_DC_STDNMa,
            this.F_DELYNNMa,
            this.F_CUST_BANKCDa,
            this.F_CUST_BANKCDNMa,
            this.F_CUST_DEPNOa,
            this.F_CUST_DEPNO_NAMEa,
            this.F_CUST_FEETYPEa,
            this.F_CUST_FEETYPENMa,
            this.F_CUST_KOILa,
            this.F_TAX_NMa,
            this.F_TAX_DEPNMa,
            this.F_CUST_SAUPNOa,
            this.F_CUST_COMPNOa,
            this.F_CUST_UPTa,
            this.F_CUST_MOKa,
            this.F_CUST_BUNGIa,
            this.F_CUST_DEPNO_NAME1a,
            this.F_CUST_BANKCD1a,
            this.F_DEPTCNTa,
            this.F_CUST_ADDRDONGNM1a,
            this.F_MILEAGE_STDa,
            this.F_MILEAGE_FAREa,
            this.F_CUST_CARGBa,
            this.F_LATa,
            this.F_LNGa,
            this.R_CONTRACT_CTDa,
            this.R_CONTRACT_CALLCNTa,
            this.R_CONTRACT_DTESa,
            this.R_CONTRACT_DTEEa,
            this.R_MON_FEEa,
            this.R_MINUS_DTEa,
            this.R_DELV_YNa,
            this.R_FEE_YNa,
            this.R_CONN_YNa,
            this.R_TIME_STDa,
            this.R_BASIC_AMTa,
            this.R_BASIC_DISTANCEa,
            this.R_SALE_METHODa,
            this.R_AMT_HALa,
            this.R_HAL_TIMEFa,
            this.R_HAL_TIMEEa,
            this.R_HAL_RAINa,
            this.R_HAL_SNOWa,
            this.R_HAL_RSGBNa,
            this.R_OPEN_TIMEFa,
            this.R_OPEN_TIMEEa,
            this.R_HAL_Ka,
            this.R_HAL_Ha,
            this.R_HAL_KHGBNa,
            this.R_NHT1_TIMEFa,
            this.R_NHT1_TIMEEa,
            this.R_HAL_KONGa,
            this.R_HAL_NHTa,
            this.R_HAL_KNGBNa,
            this.R_HAL_Wa,
            this.R_HAL_Ra,
            this.R_HAL_WRGBNa,
            this.R_HAL_Ua,
            this.R_HAL_UGBNa,
            this.R_ADD_METERa,
            this.R_ADD_AMTa,
            this.R_CONTRACT_AUTOa,
            this.CUST_ORDER_YNa,
            this.R_BASIC_DISTANCEMa,
            this.M_AMT_YNa,
            this.VAT_YNa});
            this.dataGridView13.Location = new System.Drawing.Point(4, 403);
            this.dataGridView13.Name = "dataGridView13";
            this.dataGridView13.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView13.TabIndex = 3;
            this.dataGridView13.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView13_CellClick);
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.label146);
            this.panel37.Controls.Add(this.button59);
            this.panel37.Controls.Add(this.button60);
            this.panel37.Controls.Add(this.label149);
            this.panel37.Controls.Add(this.txtamt1);
            this.panel37.Controls.Add(this.label148);
            this.panel37.Controls.Add(this.txtamt);
            this.panel37.Controls.Add(this.label145);
            this.panel37.Controls.Add(this.txtekm);
            this.panel37.Controls.Add(this.label147);
            this.panel37.Controls.Add(this.txtskm);
            this.panel37.Controls.Add(this.label150);
            this.panel37.Controls.Add(this.txtakm);
            this.panel37.Controls.Add(this.label151);
            this.panel37.Controls.Add(this.txtkm);
            this.panel37.Location = new System.Drawing.Point(400, 30);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(720, 87);
            this.panel37.TabIndex = 0;
            this.panel37.Visible = false;
            this.panel37.Paint += new System.Windows.Forms.PaintEventHandler(this.panel37_Paint);
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(4, 4);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(90, 21);
            this.label146.TabIndex = 0;
            this.label146.Text = "거리구간 생성";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(98, 4);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(70, 23);
            this.button59.TabIndex = 1;
            this.button59.Text = "닫기";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(172, 4);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(70, 23);
            this.button60.TabIndex = 2;
            this.button60.Text = "생성";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // txtamt1
            // 
            this.txtamt1.Location = new System.Drawing.Point(340, 4);
            this.txtamt1.Name = "txtamt1";
            this.txtamt1.Size = new System.Drawing.Size(110, 21);
            this.txtamt1.TabIndex = 4;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(246, 4);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(90, 21);
            this.label149.TabIndex = 3;
            this.label149.Text = "추가요금";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtamt
            // 
            this.txtamt.Location = new System.Drawing.Point(548, 4);
            this.txtamt.Name = "txtamt";
            this.txtamt.Size = new System.Drawing.Size(110, 21);
            this.txtamt.TabIndex = 6;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(454, 4);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(90, 21);
            this.label148.TabIndex = 5;
            this.label148.Text = "기본요금";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtekm
            // 
            this.txtekm.Location = new System.Drawing.Point(98, 31);
            this.txtekm.Name = "txtekm";
            this.txtekm.Size = new System.Drawing.Size(110, 21);
            this.txtekm.TabIndex = 8;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(4, 31);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(90, 21);
            this.label145.TabIndex = 7;
            this.label145.Text = "종료km";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtskm
            // 
            this.txtskm.Location = new System.Drawing.Point(306, 31);
            this.txtskm.Name = "txtskm";
            this.txtskm.Size = new System.Drawing.Size(110, 21);
            this.txtskm.TabIndex = 10;
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(212, 31);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(90, 21);
            this.label147.TabIndex = 9;
            this.label147.Text = "시작km";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtakm
            // 
            this.txtakm.Location = new System.Drawing.Point(514, 31);
            this.txtakm.Name = "txtakm";
            this.txtakm.Size = new System.Drawing.Size(110, 21);
            this.txtakm.TabIndex = 12;
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(420, 31);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(90, 21);
            this.label150.TabIndex = 11;
            this.label150.Text = "증가km";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtkm
            // 
            this.txtkm.Location = new System.Drawing.Point(98, 56);
            this.txtkm.Name = "txtkm";
            this.txtkm.Size = new System.Drawing.Size(110, 21);
            this.txtkm.TabIndex = 14;
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(4, 56);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(90, 21);
            this.label151.TabIndex = 13;
            this.label151.Text = "기본km";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(366, 4);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(70, 23);
            this.button61.TabIndex = 4;
            this.button61.Text = "엑셀등록";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // f_reg_dte1a
            // 
            this.f_reg_dte1a.HeaderText = "f_reg_dte1a";
            this.f_reg_dte1a.DataPropertyName = "f_reg_dte1a";
            this.f_reg_dte1a.Name = "f_reg_dte1a";
            // 
            // F_BRAN_CD1a
            // 
            this.F_BRAN_CD1a.HeaderText = "F_BRAN_CD1a";
            this.F_BRAN_CD1a.DataPropertyName = "F_BRAN_CD1a";
            this.F_BRAN_CD1a.Name = "F_BRAN_CD1a";
            // 
            // f_bran_nm1a
            // 
            this.f_bran_nm1a.HeaderText = "f_bran_nm1a";
            this.f_bran_nm1a.DataPropertyName = "f_bran_nm1a";
            this.f_bran_nm1a.Name = "f_bran_nm1a";
            // 
            // f_amt1
            // 
            this.f_amt1.HeaderText = "f_amt1";
            this.f_amt1.DataPropertyName = "f_amt1";
            this.f_amt1.Name = "f_amt1";
            // 
            // f_curamt
            // 
            this.f_curamt.HeaderText = "f_curamt";
            this.f_curamt.DataPropertyName = "f_curamt";
            this.f_curamt.Name = "f_curamt";
            // 
            // recvnm
            // 
            this.recvnm.HeaderText = "recvnm";
            this.recvnm.DataPropertyName = "recvnm";
            this.recvnm.Name = "recvnm";
            // 
            // f_bigo1
            // 
            this.f_bigo1.HeaderText = "f_bigo1";
            this.f_bigo1.DataPropertyName = "f_bigo1";
            this.f_bigo1.Name = "f_bigo1";
            // 
            // SEQ1a
            // 
            this.SEQ1a.HeaderText = "SEQ1a";
            this.SEQ1a.DataPropertyName = "SEQ1a";
            this.SEQ1a.Name = "SEQ1a";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.panel39);
            this.tabPage13.Controls.Add(this.dataGridView15);
            this.tabPage13.Controls.Add(this.panel40);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.AutoScroll = true;
            this.tabPage13.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage13.TabIndex = 8;
            this.tabPage13.Text = "적립금지급내역";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.button62);
            this.panel39.Controls.Add(this.label155);
            this.panel39.Controls.Add(this.T_DTE4);
            this.panel39.Controls.Add(this.label156);
            this.panel39.Controls.Add(this.T_DTE3);
            this.panel39.Controls.Add(this.s_company8);
            this.panel39.Controls.Add(this.button63);
            this.panel39.Controls.Add(this.label157);
            this.panel39.Controls.Add(this.S_KISA_NM2);
            this.panel39.Controls.Add(this.button64);
            this.panel39.Controls.Add(this.label158);
            this.panel39.Controls.Add(this.label162);
            this.panel39.Controls.Add(this.cbgbn);
            this.panel39.Controls.Add(this.textBox4);
            this.panel39.Location = new System.Drawing.Point(4, 4);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(1472, 37);
            this.panel39.TabIndex = 0;
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(4, 4);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(70, 23);
            this.button62.TabIndex = 0;
            this.button62.Text = "달력";
            this.button62.UseVisualStyleBackColor = true;
            // 
            // T_DTE4
            // 
            this.T_DTE4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE4.Location = new System.Drawing.Point(172, 4);
            this.T_DTE4.Name = "T_DTE4";
            this.T_DTE4.Size = new System.Drawing.Size(110, 21);
            this.T_DTE4.TabIndex = 2;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(78, 4);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(90, 21);
            this.label155.TabIndex = 1;
            this.label155.Text = "종료일";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DTE3
            // 
            this.T_DTE3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE3.Location = new System.Drawing.Point(380, 4);
            this.T_DTE3.Name = "T_DTE3";
            this.T_DTE3.Size = new System.Drawing.Size(110, 21);
            this.T_DTE3.TabIndex = 4;
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(286, 4);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(90, 21);
            this.label156.TabIndex = 3;
            this.label156.Text = "시작일";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // s_company8
            // 
            this.s_company8.FormattingEnabled = true;
            this.s_company8.Location = new System.Drawing.Point(494, 4);
            this.s_company8.Name = "s_company8";
            this.s_company8.Size = new System.Drawing.Size(110, 20);
            this.s_company8.TabIndex = 5;
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(608, 4);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(70, 23);
            this.button63.TabIndex = 6;
            this.button63.Text = "엑셀";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // S_KISA_NM2
            // 
            this.S_KISA_NM2.Location = new System.Drawing.Point(776, 4);
            this.S_KISA_NM2.Name = "S_KISA_NM2";
            this.S_KISA_NM2.Size = new System.Drawing.Size(110, 21);
            this.S_KISA_NM2.TabIndex = 8;
            this.S_KISA_NM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.S_KISA_NM2_KeyPress);
            this.S_KISA_NM2.DoubleClick += new System.EventHandler(this.S_KISA_NM2_DoubleClick);
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(682, 4);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(90, 21);
            this.label157.TabIndex = 7;
            this.label157.Text = "상점명";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(890, 4);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(70, 23);
            this.button64.TabIndex = 9;
            this.button64.Text = "조회";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // dataGridView15
            // 
            this.dataGridView15.AllowUserToAddRows = false;
            this.dataGridView15.AllowUserToDeleteRows = false;
            this.dataGridView15.MultiSelect = false;
            this.dataGridView15.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView15.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView15.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_reg_dte2,
            this.F_BRAN_CD2,
            this.f_bran_nm2,
            this.f_cust_nm2,
            this.f_amt2,
            this.amt2,
            this.f_bigo2});
            this.dataGridView15.Location = new System.Drawing.Point(4, 45);
            this.dataGridView15.Name = "dataGridView15";
            this.dataGridView15.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView15.TabIndex = 1;
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(964, 4);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(8, 21);
            this.label158.TabIndex = 10;
            this.label158.Text = "";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbgbn
            // 
            this.cbgbn.FormattingEnabled = true;
            this.cbgbn.Items.AddRange(new object[] {
            "전체",
            "입금",
            "출금"});
            this.cbgbn.Location = new System.Drawing.Point(1070, 4);
            this.cbgbn.Name = "cbgbn";
            this.cbgbn.Size = new System.Drawing.Size(110, 20);
            this.cbgbn.TabIndex = 12;
            // 
            // panel40
            // 
            this.panel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel40.Controls.Add(this.label159);
            this.panel40.Controls.Add(this.txttotsamt);
            this.panel40.Controls.Add(this.label160);
            this.panel40.Controls.Add(this.txttotcnt);
            this.panel40.Location = new System.Drawing.Point(4, 309);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(1472, 35);
            this.panel40.TabIndex = 2;
            // 
            // txttotsamt
            // 
            this.txttotsamt.Location = new System.Drawing.Point(98, 4);
            this.txttotsamt.Name = "txttotsamt";
            this.txttotsamt.Size = new System.Drawing.Size(110, 21);
            this.txttotsamt.TabIndex = 1;
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(4, 4);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(90, 21);
            this.label159.TabIndex = 0;
            this.label159.Text = "합계금액";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txttotcnt
            // 
            this.txttotcnt.Location = new System.Drawing.Point(306, 4);
            this.txttotcnt.Name = "txttotcnt";
            this.txttotcnt.Size = new System.Drawing.Size(110, 21);
            this.txttotcnt.TabIndex = 3;
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(212, 4);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(90, 21);
            this.label160.TabIndex = 2;
            this.label160.Text = "건수";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // f_reg_dte2
            // 
            this.f_reg_dte2.HeaderText = "f_reg_dte2";
            this.f_reg_dte2.DataPropertyName = "f_reg_dte2";
            this.f_reg_dte2.Name = "f_reg_dte2";
            // 
            // F_BRAN_CD2
            // 
            this.F_BRAN_CD2.HeaderText = "F_BRAN_CD2";
            this.F_BRAN_CD2.DataPropertyName = "F_BRAN_CD2";
            this.F_BRAN_CD2.Name = "F_BRAN_CD2";
            // 
            // f_bran_nm2
            // 
            this.f_bran_nm2.HeaderText = "f_bran_nm2";
            this.f_bran_nm2.DataPropertyName = "f_bran_nm2";
            this.f_bran_nm2.Name = "f_bran_nm2";
            // 
            // f_cust_nm2
            // 
            this.f_cust_nm2.HeaderText = "f_cust_nm2";
            this.f_cust_nm2.DataPropertyName = "f_cust_nm2";
            this.f_cust_nm2.Name = "f_cust_nm2";
            // 
            // f_amt2
            // 
            this.f_amt2.HeaderText = "f_amt2";
            this.f_amt2.DataPropertyName = "f_amt2";
            this.f_amt2.Name = "f_amt2";
            // 
            // amt2
            // 
            this.amt2.HeaderText = "amt2";
            this.amt2.DataPropertyName = "amt2";
            this.amt2.Name = "amt2";
            // 
            // f_bigo2
            // 
            this.f_bigo2.HeaderText = "f_bigo2";
            this.f_bigo2.DataPropertyName = "f_bigo2";
            this.f_bigo2.Name = "f_bigo2";
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(212, 4);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(8, 21);
            this.label161.TabIndex = 2;
            this.label161.Text = "";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(224, 4);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(110, 21);
            this.textBox3.TabIndex = 3;
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(976, 4);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(90, 21);
            this.label162.TabIndex = 11;
            this.label162.Text = "구분";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(1184, 4);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(110, 21);
            this.textBox4.TabIndex = 13;
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // chk1
            // 
            this.chk1.HeaderText = "chk1";
            this.chk1.DataPropertyName = "chk1";
            this.chk1.FalseValue = "0";
            this.chk1.TrueValue = "1";
            this.chk1.Name = "chk1";
            // 
            // f_sawonc
            // 
            this.f_sawonc.HeaderText = "f_sawonc";
            this.f_sawonc.DataPropertyName = "f_sawonc";
            this.f_sawonc.Name = "f_sawonc";
            // 
            // f_compc1
            // 
            this.f_compc1.HeaderText = "f_compc1";
            this.f_compc1.DataPropertyName = "f_compc1";
            this.f_compc1.Name = "f_compc1";
            // 
            // f_deptc1
            // 
            this.f_deptc1.HeaderText = "f_deptc1";
            this.f_deptc1.DataPropertyName = "f_deptc1";
            this.f_deptc1.Name = "f_deptc1";
            // 
            // f_namec1
            // 
            this.f_namec1.HeaderText = "f_namec1";
            this.f_namec1.DataPropertyName = "f_namec1";
            this.f_namec1.Name = "f_namec1";
            // 
            // f_hpnoc1
            // 
            this.f_hpnoc1.HeaderText = "f_hpnoc1";
            this.f_hpnoc1.DataPropertyName = "f_hpnoc1";
            this.f_hpnoc1.Name = "f_hpnoc1";
            // 
            // f_dongc1
            // 
            this.f_dongc1.HeaderText = "f_dongc1";
            this.f_dongc1.DataPropertyName = "f_dongc1";
            this.f_dongc1.Name = "f_dongc1";
            // 
            // f_adminseqc
            // 
            this.f_adminseqc.HeaderText = "f_adminseqc";
            this.f_adminseqc.DataPropertyName = "f_adminseqc";
            this.f_adminseqc.Name = "f_adminseqc";
            // 
            // f_compc
            // 
            this.f_compc.HeaderText = "f_compc";
            this.f_compc.DataPropertyName = "f_compc";
            this.f_compc.Name = "f_compc";
            // 
            // f_deptc
            // 
            this.f_deptc.HeaderText = "f_deptc";
            this.f_deptc.DataPropertyName = "f_deptc";
            this.f_deptc.Name = "f_deptc";
            // 
            // f_namec
            // 
            this.f_namec.HeaderText = "f_namec";
            this.f_namec.DataPropertyName = "f_namec";
            this.f_namec.Name = "f_namec";
            // 
            // f_hpnoc
            // 
            this.f_hpnoc.HeaderText = "f_hpnoc";
            this.f_hpnoc.DataPropertyName = "f_hpnoc";
            this.f_hpnoc.Name = "f_hpnoc";
            // 
            // f_dongc
            // 
            this.f_dongc.HeaderText = "f_dongc";
            this.f_dongc.DataPropertyName = "f_dongc";
            this.f_dongc.Name = "f_dongc";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(304, 4);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(110, 21);
            this.textBox5.TabIndex = 4;
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(210, 4);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(90, 21);
            this.label163.TabIndex = 3;
            this.label163.Text = "관리자검색";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_SEQa
            // 
            this.F_SEQa.HeaderText = "순번";
            this.F_SEQa.Name = "F_SEQa";
            // 
            // F_BRAN_CDa
            // 
            this.F_BRAN_CDa.HeaderText = "F_BRAN_CDa";
            this.F_BRAN_CDa.Name = "F_BRAN_CDa";
            // 
            // F_CUST_CDa
            // 
            this.F_CUST_CDa.HeaderText = "고객코드";
            this.F_CUST_CDa.Name = "F_CUST_CDa";
            // 
            // F_CUST_GBa
            // 
            this.F_CUST_GBa.HeaderText = "고객구분";
            this.F_CUST_GBa.Name = "F_CUST_GBa";
            // 
            // F_BRAN_NMa
            // 
            this.F_BRAN_NMa.HeaderText = "F_BRAN_NMa";
            this.F_BRAN_NMa.Name = "F_BRAN_NMa";
            // 
            // F_CUST_CLASSNMa
            // 
            this.F_CUST_CLASSNMa.HeaderText = "F_CUST_CLASSNMa";
            this.F_CUST_CLASSNMa.Name = "F_CUST_CLASSNMa";
            // 
            // F_CUST_COMPNMa
            // 
            this.F_CUST_COMPNMa.HeaderText = "상호";
            this.F_CUST_COMPNMa.Name = "F_CUST_COMPNMa";
            // 
            // F_CUST_TELNOa
            // 
            this.F_CUST_TELNOa.HeaderText = "전화번호";
            this.F_CUST_TELNOa.Name = "F_CUST_TELNOa";
            // 
            // R_CUST_AMTa
            // 
            this.R_CUST_AMTa.HeaderText = "R_CUST_AMTa";
            this.R_CUST_AMTa.Name = "R_CUST_AMTa";
            // 
            // F_CUST_HPNOa
            // 
            this.F_CUST_HPNOa.HeaderText = "핸드폰";
            this.F_CUST_HPNOa.Name = "F_CUST_HPNOa";
            // 
            // F_CUST_PRSa
            // 
            this.F_CUST_PRSa.HeaderText = "담당자";
            this.F_CUST_PRSa.Name = "F_CUST_PRSa";
            // 
            // F_CUST_IDa
            // 
            this.F_CUST_IDa.HeaderText = "아이디";
            this.F_CUST_IDa.Name = "F_CUST_IDa";
            // 
            // F_CUST_PWDa
            // 
            this.F_CUST_PWDa.HeaderText = "비밀번호";
            this.F_CUST_PWDa.Name = "F_CUST_PWDa";
            // 
            // F_CUST_CLASSa
            // 
            this.F_CUST_CLASSa.HeaderText = "고객등급";
            this.F_CUST_CLASSa.Name = "F_CUST_CLASSa";
            // 
            // F_CUST_DEPTa
            // 
            this.F_CUST_DEPTa.HeaderText = "부서";
            this.F_CUST_DEPTa.Name = "F_CUST_DEPTa";
            // 
            // F_PAY_GBNNMa
            // 
            this.F_PAY_GBNNMa.HeaderText = "F_PAY_GBNNMa";
            this.F_PAY_GBNNMa.Name = "F_PAY_GBNNMa";
            // 
            // F_CUST_GBNMa
            // 
            this.F_CUST_GBNMa.HeaderText = "F_CUST_GBNMa";
            this.F_CUST_GBNMa.Name = "F_CUST_GBNMa";
            // 
            // F_CUST_AMTa
            // 
            this.F_CUST_AMTa.HeaderText = "적립금";
            this.F_CUST_AMTa.Name = "F_CUST_AMTa";
            // 
            // F_CUST_TELNO_Sa
            // 
            this.F_CUST_TELNO_Sa.HeaderText = "내선";
            this.F_CUST_TELNO_Sa.Name = "F_CUST_TELNO_Sa";
            // 
            // F_CUST_HPNO1a
            // 
            this.F_CUST_HPNO1a.HeaderText = "핸드폰";
            this.F_CUST_HPNO1a.Name = "F_CUST_HPNO1a";
            // 
            // F_CUST_HPNO2a
            // 
            this.F_CUST_HPNO2a.HeaderText = "F_CUST_HPNO2a";
            this.F_CUST_HPNO2a.Name = "F_CUST_HPNO2a";
            // 
            // F_CUST_FAXNOa
            // 
            this.F_CUST_FAXNOa.HeaderText = "팩스";
            this.F_CUST_FAXNOa.Name = "F_CUST_FAXNOa";
            // 
            // F_CUST_FAXNO1a
            // 
            this.F_CUST_FAXNO1a.HeaderText = "팩스";
            this.F_CUST_FAXNO1a.Name = "F_CUST_FAXNO1a";
            // 
            // F_CUST_FAXNO2a
            // 
            this.F_CUST_FAXNO2a.HeaderText = "F_CUST_FAXNO2a";
            this.F_CUST_FAXNO2a.Name = "F_CUST_FAXNO2a";
            // 
            // F_CUST_AUTHa
            // 
            this.F_CUST_AUTHa.HeaderText = "권한";
            this.F_CUST_AUTHa.Name = "F_CUST_AUTHa";
            // 
            // F_CUST_ADDRDONGa
            // 
            this.F_CUST_ADDRDONGa.HeaderText = "동코드";
            this.F_CUST_ADDRDONGa.Name = "F_CUST_ADDRDONGa";
            // 
            // F_CUST_ADDRDONGNMa
            // 
            this.F_CUST_ADDRDONGNMa.HeaderText = "동명";
            this.F_CUST_ADDRDONGNMa.Name = "F_CUST_ADDRDONGNMa";
            // 
            // F_CUST_POSTNOa
            // 
            this.F_CUST_POSTNOa.HeaderText = "우편번호";
            this.F_CUST_POSTNOa.Name = "F_CUST_POSTNOa";
            // 
            // F_CUST_ADDRa
            // 
            this.F_CUST_ADDRa.HeaderText = "주소";
            this.F_CUST_ADDRa.Name = "F_CUST_ADDRa";
            // 
            // F_CUST_ADDR_DETAILa
            // 
            this.F_CUST_ADDR_DETAILa.HeaderText = "상세주소";
            this.F_CUST_ADDR_DETAILa.Name = "F_CUST_ADDR_DETAILa";
            // 
            // F_CUST_YAKDOa
            // 
            this.F_CUST_YAKDOa.HeaderText = "약도";
            this.F_CUST_YAKDOa.Name = "F_CUST_YAKDOa";
            // 
            // F_CUST_BIGOa
            // 
            this.F_CUST_BIGOa.HeaderText = "비고";
            this.F_CUST_BIGOa.Name = "F_CUST_BIGOa";
            // 
            // F_CUST_OUTREQa
            // 
            this.F_CUST_OUTREQa.HeaderText = "출금요청";
            this.F_CUST_OUTREQa.Name = "F_CUST_OUTREQa";
            // 
            // F_CUST_DEPNO1a
            // 
            this.F_CUST_DEPNO1a.HeaderText = "계좌번호";
            this.F_CUST_DEPNO1a.Name = "F_CUST_DEPNO1a";
            // 
            // F_TAX_YNa
            // 
            this.F_TAX_YNa.HeaderText = "세금계산서";
            this.F_TAX_YNa.Name = "F_TAX_YNa";
            // 
            // F_CUST_SUGUMa
            // 
            this.F_CUST_SUGUMa.HeaderText = "수금일";
            this.F_CUST_SUGUMa.Name = "F_CUST_SUGUMa";
            // 
            // F_CUST_MAGAMSa
            // 
            this.F_CUST_MAGAMSa.HeaderText = "마감시작";
            this.F_CUST_MAGAMSa.Name = "F_CUST_MAGAMSa";
            // 
            // F_CUST_MAGAMEa
            // 
            this.F_CUST_MAGAMEa.HeaderText = "마감종료";
            this.F_CUST_MAGAMEa.Name = "F_CUST_MAGAMEa";
            // 
            // F_PAY_GBNa
            // 
            this.F_PAY_GBNa.HeaderText = "결제구분";
            this.F_PAY_GBNa.Name = "F_PAY_GBNa";
            // 
            // F_ORDER_GBNa
            // 
            this.F_ORDER_GBNa.HeaderText = "접수구분";
            this.F_ORDER_GBNa.Name = "F_ORDER_GBNa";
            // 
            // F_CUST_EMAILa
            // 
            this.F_CUST_EMAILa.HeaderText = "이메일";
            this.F_CUST_EMAILa.Name = "F_CUST_EMAILa";
            // 
            // F_CUST_HPa
            // 
            this.F_CUST_HPa.HeaderText = "홈페이지";
            this.F_CUST_HPa.Name = "F_CUST_HPa";
            // 
            // F_CUST_COUPONa
            // 
            this.F_CUST_COUPONa.HeaderText = "쿠폰";
            this.F_CUST_COUPONa.Name = "F_CUST_COUPONa";
            // 
            // F_CUST_COUPON_STDa
            // 
            this.F_CUST_COUPON_STDa.HeaderText = "쿠폰기준";
            this.F_CUST_COUPON_STDa.Name = "F_CUST_COUPON_STDa";
            // 
            // F_CUST_DCa
            // 
            this.F_CUST_DCa.HeaderText = "할인";
            this.F_CUST_DCa.Name = "F_CUST_DCa";
            // 
            // F_CUST_DC_STDa
            // 
            this.F_CUST_DC_STDa.HeaderText = "할인기준";
            this.F_CUST_DC_STDa.Name = "F_CUST_DC_STDa";
            // 
            // F_CUST_FEEa
            // 
            this.F_CUST_FEEa.HeaderText = "수수료";
            this.F_CUST_FEEa.Name = "F_CUST_FEEa";
            // 
            // F_CUST_MEMOa
            // 
            this.F_CUST_MEMOa.HeaderText = "메모";
            this.F_CUST_MEMOa.Name = "F_CUST_MEMOa";
            // 
            // F_CUST_B_GBNa
            // 
            this.F_CUST_B_GBNa.HeaderText = "F_CUST_B_GBNa";
            this.F_CUST_B_GBNa.Name = "F_CUST_B_GBNa";
            // 
            // F_CUST_E_GBNa
            // 
            this.F_CUST_E_GBNa.HeaderText = "F_CUST_E_GBNa";
            this.F_CUST_E_GBNa.Name = "F_CUST_E_GBNa";
            // 
            // F_DELYNa
            // 
            this.F_DELYNa.HeaderText = "F_DELYNa";
            this.F_DELYNa.Name = "F_DELYNa";
            // 
            // F_REGDTEa
            // 
            this.F_REGDTEa.HeaderText = "등록일";
            this.F_REGDTEa.Name = "F_REGDTEa";
            // 
            // F_TAX_YNNMa
            // 
            this.F_TAX_YNNMa.HeaderText = "F_TAX_YNNMa";
            this.F_TAX_YNNMa.Name = "F_TAX_YNNMa";
            // 
            // F_ORDER_GBNNMa
            // 
            this.F_ORDER_GBNNMa.HeaderText = "F_ORDER_GBNNMa";
            this.F_ORDER_GBNNMa.Name = "F_ORDER_GBNNMa";
            // 
            // F_CUST_DC_STDNMa
            // 
            this.F_CUST_DC_STDNMa.HeaderText = "F_CUST_DC_STDNMa";
            this.F_CUST_DC_STDNMa.Name = "F_CUST_DC_STDNMa";
            // 
            // F_DELYNNMa
            // 
            this.F_DELYNNMa.HeaderText = "F_DELYNNMa";
            this.F_DELYNNMa.Name = "F_DELYNNMa";
            // 
            // F_CUST_BANKCDa
            // 
            this.F_CUST_BANKCDa.HeaderText = "은행";
            this.F_CUST_BANKCDa.Name = "F_CUST_BANKCDa";
            // 
            // F_CUST_BANKCDNMa
            // 
            this.F_CUST_BANKCDNMa.HeaderText = "F_CUST_BANKCDNMa";
            this.F_CUST_BANKCDNMa.Name = "F_CUST_BANKCDNMa";
            // 
            // F_CUST_DEPNOa
            // 
            this.F_CUST_DEPNOa.HeaderText = "계좌번호";
            this.F_CUST_DEPNOa.Name = "F_CUST_DEPNOa";
            // 
            // F_CUST_DEPNO_NAMEa
            // 
            this.F_CUST_DEPNO_NAMEa.HeaderText = "예금주";
            this.F_CUST_DEPNO_NAMEa.Name = "F_CUST_DEPNO_NAMEa";
            // 
            // F_CUST_FEETYPEa
            // 
            this.F_CUST_FEETYPEa.HeaderText = "요금유형";
            this.F_CUST_FEETYPEa.Name = "F_CUST_FEETYPEa";
            // 
            // F_CUST_FEETYPENMa
            // 
            this.F_CUST_FEETYPENMa.HeaderText = "F_CUST_FEETYPENMa";
            this.F_CUST_FEETYPENMa.Name = "F_CUST_FEETYPENMa";
            // 
            // F_CUST_KOILa
            // 
            this.F_CUST_KOILa.HeaderText = "코일";
            this.F_CUST_KOILa.Name = "F_CUST_KOILa";
            // 
            // F_TAX_NMa
            // 
            this.F_TAX_NMa.HeaderText = "계산서담당";
            this.F_TAX_NMa.Name = "F_TAX_NMa";
            // 
            // F_TAX_DEPNMa
            // 
            this.F_TAX_DEPNMa.HeaderText = "계산서부서";
            this.F_TAX_DEPNMa.Name = "F_TAX_DEPNMa";
            // 
            // F_CUST_SAUPNOa
            // 
            this.F_CUST_SAUPNOa.HeaderText = "사업자번호";
            this.F_CUST_SAUPNOa.Name = "F_CUST_SAUPNOa";
            // 
            // F_CUST_COMPNOa
            // 
            this.F_CUST_COMPNOa.HeaderText = "법인번호";
            this.F_CUST_COMPNOa.Name = "F_CUST_COMPNOa";
            // 
            // F_CUST_UPTa
            // 
            this.F_CUST_UPTa.HeaderText = "업태";
            this.F_CUST_UPTa.Name = "F_CUST_UPTa";
            // 
            // F_CUST_MOKa
            // 
            this.F_CUST_MOKa.HeaderText = "종목";
            this.F_CUST_MOKa.Name = "F_CUST_MOKa";
            // 
            // F_CUST_BUNGIa
            // 
            this.F_CUST_BUNGIa.HeaderText = "번지";
            this.F_CUST_BUNGIa.Name = "F_CUST_BUNGIa";
            // 
            // F_CUST_DEPNO_NAME1a
            // 
            this.F_CUST_DEPNO_NAME1a.HeaderText = "예금주";
            this.F_CUST_DEPNO_NAME1a.Name = "F_CUST_DEPNO_NAME1a";
            // 
            // F_CUST_BANKCD1a
            // 
            this.F_CUST_BANKCD1a.HeaderText = "은행";
            this.F_CUST_BANKCD1a.Name = "F_CUST_BANKCD1a";
            // 
            // F_DEPTCNTa
            // 
            this.F_DEPTCNTa.HeaderText = "F_DEPTCNTa";
            this.F_DEPTCNTa.Name = "F_DEPTCNTa";
            // 
            // F_CUST_ADDRDONGNM1a
            // 
            this.F_CUST_ADDRDONGNM1a.HeaderText = "동명";
            this.F_CUST_ADDRDONGNM1a.Name = "F_CUST_ADDRDONGNM1a";
            // 
            // F_MILEAGE_STDa
            // 
            this.F_MILEAGE_STDa.HeaderText = "F_MILEAGE_STDa";
            this.F_MILEAGE_STDa.Name = "F_MILEAGE_STDa";
            // 
            // F_MILEAGE_FAREa
            // 
            this.F_MILEAGE_FAREa.HeaderText = "F_MILEAGE_FAREa";
            this.F_MILEAGE_FAREa.Name = "F_MILEAGE_FAREa";
            // 
            // F_CUST_CARGBa
            // 
            this.F_CUST_CARGBa.HeaderText = "차종";
            this.F_CUST_CARGBa.Name = "F_CUST_CARGBa";
            // 
            // F_LATa
            // 
            this.F_LATa.HeaderText = "F_LATa";
            this.F_LATa.Name = "F_LATa";
            // 
            // F_LNGa
            // 
            this.F_LNGa.HeaderText = "F_LNGa";
            this.F_LNGa.Name = "F_LNGa";
            // 
            // R_CONTRACT_CTDa
            // 
            this.R_CONTRACT_CTDa.HeaderText = "계약구분";
            this.R_CONTRACT_CTDa.Name = "R_CONTRACT_CTDa";
            // 
            // R_CONTRACT_CALLCNTa
            // 
            this.R_CONTRACT_CALLCNTa.HeaderText = "계약콜수";
            this.R_CONTRACT_CALLCNTa.Name = "R_CONTRACT_CALLCNTa";
            // 
            // R_CONTRACT_DTESa
            // 
            this.R_CONTRACT_DTESa.HeaderText = "계약시작";
            this.R_CONTRACT_DTESa.Name = "R_CONTRACT_DTESa";
            // 
            // R_CONTRACT_DTEEa
            // 
            this.R_CONTRACT_DTEEa.HeaderText = "계약종료";
            this.R_CONTRACT_DTEEa.Name = "R_CONTRACT_DTEEa";
            // 
            // R_MON_FEEa
            // 
            this.R_MON_FEEa.HeaderText = "월관리비";
            this.R_MON_FEEa.Name = "R_MON_FEEa";
            // 
            // R_MINUS_DTEa
            // 
            this.R_MINUS_DTEa.HeaderText = "차감일";
            this.R_MINUS_DTEa.Name = "R_MINUS_DTEa";
            // 
            // R_DELV_YNa
            // 
            this.R_DELV_YNa.HeaderText = "배달구분";
            this.R_DELV_YNa.Name = "R_DELV_YNa";
            // 
            // R_FEE_YNa
            // 
            this.R_FEE_YNa.HeaderText = "수수료";
            this.R_FEE_YNa.Name = "R_FEE_YNa";
            // 
            // R_CONN_YNa
            // 
            this.R_CONN_YNa.HeaderText = "연동";
            this.R_CONN_YNa.Name = "R_CONN_YNa";
            // 
            // R_TIME_STDa
            // 
            this.R_TIME_STDa.HeaderText = "시간기준";
            this.R_TIME_STDa.Name = "R_TIME_STDa";
            // 
            // R_BASIC_AMTa
            // 
            this.R_BASIC_AMTa.HeaderText = "기본요금";
            this.R_BASIC_AMTa.Name = "R_BASIC_AMTa";
            // 
            // R_BASIC_DISTANCEa
            // 
            this.R_BASIC_DISTANCEa.HeaderText = "기본거리(km)";
            this.R_BASIC_DISTANCEa.Name = "R_BASIC_DISTANCEa";
            // 
            // R_SALE_METHODa
            // 
            this.R_SALE_METHODa.HeaderText = "거래방식";
            this.R_SALE_METHODa.Name = "R_SALE_METHODa";
            // 
            // R_AMT_HALa
            // 
            this.R_AMT_HALa.HeaderText = "할증적용";
            this.R_AMT_HALa.Name = "R_AMT_HALa";
            // 
            // R_HAL_TIMEFa
            // 
            this.R_HAL_TIMEFa.HeaderText = "할증시작";
            this.R_HAL_TIMEFa.Name = "R_HAL_TIMEFa";
            // 
            // R_HAL_TIMEEa
            // 
            this.R_HAL_TIMEEa.HeaderText = "할증종료";
            this.R_HAL_TIMEEa.Name = "R_HAL_TIMEEa";
            // 
            // R_HAL_RAINa
            // 
            this.R_HAL_RAINa.HeaderText = "우천할증";
            this.R_HAL_RAINa.Name = "R_HAL_RAINa";
            // 
            // R_HAL_SNOWa
            // 
            this.R_HAL_SNOWa.HeaderText = "눈할증";
            this.R_HAL_SNOWa.Name = "R_HAL_SNOWa";
            // 
            // R_HAL_RSGBNa
            // 
            this.R_HAL_RSGBNa.HeaderText = "R_HAL_RSGBNa";
            this.R_HAL_RSGBNa.Name = "R_HAL_RSGBNa";
            // 
            // R_OPEN_TIMEFa
            // 
            this.R_OPEN_TIMEFa.HeaderText = "영업시작";
            this.R_OPEN_TIMEFa.Name = "R_OPEN_TIMEFa";
            // 
            // R_OPEN_TIMEEa
            // 
            this.R_OPEN_TIMEEa.HeaderText = "영업종료";
            this.R_OPEN_TIMEEa.Name = "R_OPEN_TIMEEa";
            // 
            // R_HAL_Ka
            // 
            this.R_HAL_Ka.HeaderText = "명절할증";
            this.R_HAL_Ka.Name = "R_HAL_Ka";
            // 
            // R_HAL_Ha
            // 
            this.R_HAL_Ha.HeaderText = "휴일할증";
            this.R_HAL_Ha.Name = "R_HAL_Ha";
            // 
            // R_HAL_KHGBNa
            // 
            this.R_HAL_KHGBNa.HeaderText = "R_HAL_KHGBNa";
            this.R_HAL_KHGBNa.Name = "R_HAL_KHGBNa";
            // 
            // R_NHT1_TIMEFa
            // 
            this.R_NHT1_TIMEFa.HeaderText = "심야시작";
            this.R_NHT1_TIMEFa.Name = "R_NHT1_TIMEFa";
            // 
            // R_NHT1_TIMEEa
            // 
            this.R_NHT1_TIMEEa.HeaderText = "심야종료";
            this.R_NHT1_TIMEEa.Name = "R_NHT1_TIMEEa";
            // 
            // R_HAL_KONGa
            // 
            this.R_HAL_KONGa.HeaderText = "공휴일할증";
            this.R_HAL_KONGa.Name = "R_HAL_KONGa";
            // 
            // R_HAL_NHTa
            // 
            this.R_HAL_NHTa.HeaderText = "심야할증";
            this.R_HAL_NHTa.Name = "R_HAL_NHTa";
            // 
            // R_HAL_KNGBNa
            // 
            this.R_HAL_KNGBNa.HeaderText = "R_HAL_KNGBNa";
            this.R_HAL_KNGBNa.Name = "R_HAL_KNGBNa";
            // 
            // R_HAL_Wa
            // 
            this.R_HAL_Wa.HeaderText = "급송할증";
            this.R_HAL_Wa.Name = "R_HAL_Wa";
            // 
            // R_HAL_Ra
            // 
            this.R_HAL_Ra.HeaderText = "왕복할증";
            this.R_HAL_Ra.Name = "R_HAL_Ra";
            // 
            // R_HAL_WRGBNa
            // 
            this.R_HAL_WRGBNa.HeaderText = "R_HAL_WRGBNa";
            this.R_HAL_WRGBNa.Name = "R_HAL_WRGBNa";
            // 
            // R_HAL_Ua
            // 
            this.R_HAL_Ua.HeaderText = "경유할증";
            this.R_HAL_Ua.Name = "R_HAL_Ua";
            // 
            // R_HAL_UGBNa
            // 
            this.R_HAL_UGBNa.HeaderText = "R_HAL_UGBNa";
            this.R_HAL_UGBNa.Name = "R_HAL_UGBNa";
            // 
            // R_ADD_METERa
            // 
            this.R_ADD_METERa.HeaderText = "추가거리(m)";
            this.R_ADD_METERa.Name = "R_ADD_METERa";
            // 
            // R_ADD_AMTa
            // 
            this.R_ADD_AMTa.HeaderText = "추가요금";
            this.R_ADD_AMTa.Name = "R_ADD_AMTa";
            // 
            // R_CONTRACT_AUTOa
            // 
            this.R_CONTRACT_AUTOa.HeaderText = "계약갱신";
            this.R_CONTRACT_AUTOa.Name = "R_CONTRACT_AUTOa";
            // 
            // CUST_ORDER_YNa
            // 
            this.CUST_ORDER_YNa.HeaderText = "CUST_ORDER_YNa";
            this.CUST_ORDER_YNa.Name = "CUST_ORDER_YNa";
            // 
            // R_BASIC_DISTANCEMa
            // 
            this.R_BASIC_DISTANCEMa.HeaderText = "기본거리(m)";
            this.R_BASIC_DISTANCEMa.Name = "R_BASIC_DISTANCEMa";
            // 
            // M_AMT_YNa
            // 
            this.M_AMT_YNa.HeaderText = "M_AMT_YNa";
            this.M_AMT_YNa.Name = "M_AMT_YNa";
            // 
            // VAT_YNa
            // 
            this.VAT_YNa.HeaderText = "VAT_YNa";
            this.VAT_YNa.Name = "VAT_YNa";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button69);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.label171);
            this.groupBox1.Controls.Add(this.T_SPC_CD);
            this.groupBox1.Controls.Add(this.button66);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.button30);
            this.groupBox1.Controls.Add(this.label125);
            this.groupBox1.Controls.Add(this.T_CUST_AMT1);
            this.groupBox1.Controls.Add(this.button24);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.button23);
            this.groupBox1.Controls.Add(this.cmdMap1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.T_CUST_CARGB);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.T_CUST_BUNGI);
            this.groupBox1.Controls.Add(this.T_CUST_POSTNO);
            this.groupBox1.Controls.Add(this.T_CUST_ADDRDONG);
            this.groupBox1.Controls.Add(this.T_SEQ);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.T_CUST_ADDR_DETAIL);
            this.groupBox1.Controls.Add(this.T_CUST_ADDRDONGNM1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.T_CUST_BANKCD1);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.T_CUST_DEPNO1);
            this.groupBox1.Controls.Add(this.T_CUST_AMT);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.T_CUST_DEPNO_NAME1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.T_CUST_AUTH);
            this.groupBox1.Controls.Add(this.T_CUST_ADDRDONGNM);
            this.groupBox1.Controls.Add(this.T_CUST_FEETYPE);
            this.groupBox1.Controls.Add(this.T_CUST_DEPNO);
            this.groupBox1.Controls.Add(this.T_CUST_BANKCD);
            this.groupBox1.Controls.Add(this.cmdTax);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.T_CUST_KOIL);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.T_CUST_DEPNO_NAME);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.T_CUST_B_GBN);
            this.groupBox1.Controls.Add(this.T_CUST_E_GBN);
            this.groupBox1.Controls.Add(this.T_ORDER_GBN);
            this.groupBox1.Controls.Add(this.T_TAX_YN);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.T_CUST_FEE);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.T_CUST_DC);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.T_CUST_COUPON);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.T_CUST_TELNO_S);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.T_CUST_DEPT);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.T_CUST_PRS);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.T_CUST_CLASS);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.T_CUST_GB);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.T_CUST_COMPNM);
            this.groupBox1.Controls.Add(this.cmdNew);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.T_REGDTE);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.T_CUST_MEMO);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.T_CUST_DC_STD);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.T_CUST_BIGO);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.T_CUST_YAKDO);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.T_CUST_COUPON_STD);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.T_CUST_HP);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.T_CUST_PWD);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.T_CUST_FAXNO);
            this.groupBox1.Controls.Add(this.T_CUST_MAGAME);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.T_CUST_SUGUM);
            this.groupBox1.Controls.Add(this.T_CUST_EMAIL);
            this.groupBox1.Controls.Add(this.cmdDup);
            this.groupBox1.Controls.Add(this.T_PAY_GBN);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cmdCopy);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.T_CUST_HPNO);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.T_CUST_TELNO);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.T_CUST_ADDR);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.T_CUST_MAGAMS);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.T_CUST_ID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.T_CUST_CD);
            this.groupBox1.Controls.Add(this.T_CUST_OUTREQ);
            this.groupBox1.Controls.Add(this.button36);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.button35);
            this.groupBox1.Controls.Add(this.button65);
            this.groupBox1.Controls.Add(this.label173);
            this.groupBox1.Controls.Add(this.T_STORE_ADMINAMT1);
            this.groupBox1.Controls.Add(this.button73);
            this.groupBox1.Controls.Add(this.label183);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.button74);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.button75);
            this.groupBox1.Controls.Add(this.T_VAT_CHK);
            this.groupBox1.Controls.Add(this.label185);
            this.groupBox1.Controls.Add(this.T_D_AMT);
            this.groupBox1.Controls.Add(this.T_VAT_CHK1);
            this.groupBox1.Controls.Add(this.button79);
            this.groupBox1.Controls.Add(this.webBrowser2);
            this.groupBox1.Controls.Add(this.button80);
            this.groupBox1.Controls.Add(this.label186);
            this.groupBox1.Controls.Add(this.txtlng1);
            this.groupBox1.Controls.Add(this.label187);
            this.groupBox1.Controls.Add(this.txtlat1);
            this.groupBox1.Controls.Add(this.label188);
            this.groupBox1.Controls.Add(this.T_ADJUST_AMT);
            this.groupBox1.Controls.Add(this.button81);
            this.groupBox1.Controls.Add(this.label189);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label190);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.label192);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.label191);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.T_CUST_P_GBN);
            this.groupBox1.Controls.Add(this.button82);
            this.groupBox1.Controls.Add(this.label204);
            this.groupBox1.Controls.Add(this.T_BRAN_CD1);
            this.groupBox1.Controls.Add(this.label205);
            this.groupBox1.Controls.Add(this.T_TAX_GBN);
            this.groupBox1.Controls.Add(this.button88);
            this.groupBox1.Controls.Add(this.webBrowser3);
            this.groupBox1.Location = new System.Drawing.Point(4, 496);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1472, 395);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.Text = "고객정보";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(4, 4);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(90, 23);
            this.button69.TabIndex = 0;
            this.button69.Text = "기사지정(월)";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel37);
            this.panel1.Controls.Add(this.T_ADDFEE);
            this.panel1.Controls.Add(this.label172);
            this.panel1.Controls.Add(this.T_ADDAMT);
            this.panel1.Controls.Add(this.label169);
            this.panel1.Controls.Add(this.T_PWD);
            this.panel1.Controls.Add(this.label170);
            this.panel1.Controls.Add(this.T_LOGIN);
            this.panel1.Controls.Add(this.label168);
            this.panel1.Controls.Add(this.T_REQYN);
            this.panel1.Controls.Add(this.label167);
            this.panel1.Controls.Add(this.label166);
            this.panel1.Controls.Add(this.T_BIRTH);
            this.panel1.Controls.Add(this.label165);
            this.panel1.Controls.Add(this.T_TID);
            this.panel1.Controls.Add(this.TR_TIME_STDCHK);
            this.panel1.Controls.Add(this.label164);
            this.panel1.Controls.Add(this.TR_BASIC_DISTANCEM1);
            this.panel1.Controls.Add(this.T_INTERNETSTOP_TIME1);
            this.panel1.Controls.Add(this.T_CUST_DAYEND);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TR_DAY_FEE);
            this.panel1.Controls.Add(this.label154);
            this.panel1.Controls.Add(this.TR_HAL_C);
            this.panel1.Controls.Add(this.panel38);
            this.panel1.Controls.Add(this.button58);
            this.panel1.Controls.Add(this.button47);
            this.panel1.Controls.Add(this.button42);
            this.panel1.Controls.Add(this.button33);
            this.panel1.Controls.Add(this.button29);
            this.panel1.Controls.Add(this.C_AMT_YN);
            this.panel1.Controls.Add(this.T_ONE);
            this.panel1.Controls.Add(this.label152);
            this.panel1.Controls.Add(this.label153);
            this.panel1.Controls.Add(this.T_STORE_ADMINAMT);
            this.panel1.Controls.Add(this.chkvat);
            this.panel1.Controls.Add(this.button39);
            this.panel1.Controls.Add(this.button38);
            this.panel1.Controls.Add(this.button37);
            this.panel1.Controls.Add(this.label130);
            this.panel1.Controls.Add(this.TR_BASIC_DISTANCEM);
            this.panel1.Controls.Add(this.TR_CONTRACT_AUTO);
            this.panel1.Controls.Add(this.C_HAL_NHT);
            this.panel1.Controls.Add(this.C_HAL_H);
            this.panel1.Controls.Add(this.C_HAL_SNOW);
            this.panel1.Controls.Add(this.label124);
            this.panel1.Controls.Add(this.label123);
            this.panel1.Controls.Add(this.label122);
            this.panel1.Controls.Add(this.TR_ADD_AMT);
            this.panel1.Controls.Add(this.TR_ADD_METER);
            this.panel1.Controls.Add(this.TR_HAL_TIMEE);
            this.panel1.Controls.Add(this.TR_HAL_TIMEF);
            this.panel1.Controls.Add(this.TR_OPEN_TIMEE);
            this.panel1.Controls.Add(this.label121);
            this.panel1.Controls.Add(this.TR_OPEN_TIMEF);
            this.panel1.Controls.Add(this.label120);
            this.panel1.Controls.Add(this.TR_MINUS_DTE);
            this.panel1.Controls.Add(this.TR_SALE_METHOD);
            this.panel1.Controls.Add(this.label104);
            this.panel1.Controls.Add(this.TR_BASIC_DISTANCE);
            this.panel1.Controls.Add(this.label109);
            this.panel1.Controls.Add(this.TR_BASIC_AMT);
            this.panel1.Controls.Add(this.panel25);
            this.panel1.Controls.Add(this.TR_HAL_U);
            this.panel1.Controls.Add(this.panel27);
            this.panel1.Controls.Add(this.TR_HAL_R);
            this.panel1.Controls.Add(this.TR_HAL_W);
            this.panel1.Controls.Add(this.panel26);
            this.panel1.Controls.Add(this.TR_HAL_NHT);
            this.panel1.Controls.Add(this.TR_HAL_KONG);
            this.panel1.Controls.Add(this.panel24);
            this.panel1.Controls.Add(this.TR_HAL_H);
            this.panel1.Controls.Add(this.TR_HAL_K);
            this.panel1.Controls.Add(this.panel23);
            this.panel1.Controls.Add(this.label116);
            this.panel1.Controls.Add(this.TR_NHT1_TIMEE);
            this.panel1.Controls.Add(this.label115);
            this.panel1.Controls.Add(this.TR_NHT1_TIMEF);
            this.panel1.Controls.Add(this.label108);
            this.panel1.Controls.Add(this.label110);
            this.panel1.Controls.Add(this.label111);
            this.panel1.Controls.Add(this.label112);
            this.panel1.Controls.Add(this.label113);
            this.panel1.Controls.Add(this.label114);
            this.panel1.Controls.Add(this.label105);
            this.panel1.Controls.Add(this.label103);
            this.panel1.Controls.Add(this.TR_HAL_SNOW);
            this.panel1.Controls.Add(this.label102);
            this.panel1.Controls.Add(this.TR_HAL_RAIN);
            this.panel1.Controls.Add(this.label101);
            this.panel1.Controls.Add(this.TR_AMT_HAL);
            this.panel1.Controls.Add(this.TR_CONTRACT_DTEE);
            this.panel1.Controls.Add(this.TR_CONTRACT_DTES);
            this.panel1.Controls.Add(this.TR_CONN_YN);
            this.panel1.Controls.Add(this.TR_DELV_YN);
            this.panel1.Controls.Add(this.TR_TIME_STD);
            this.panel1.Controls.Add(this.TR_FEE_YN);
            this.panel1.Controls.Add(this.label97);
            this.panel1.Controls.Add(this.TR_CONTRACT_CTD);
            this.panel1.Controls.Add(this.label98);
            this.panel1.Controls.Add(this.label99);
            this.panel1.Controls.Add(this.label100);
            this.panel1.Controls.Add(this.label77);
            this.panel1.Controls.Add(this.label82);
            this.panel1.Controls.Add(this.TR_MON_FEE);
            this.panel1.Controls.Add(this.label90);
            this.panel1.Controls.Add(this.label92);
            this.panel1.Controls.Add(this.label95);
            this.panel1.Controls.Add(this.TR_CONTRACT_CALLCNT);
            this.panel1.Controls.Add(this.label96);
            this.panel1.Controls.Add(this.label72);
            this.panel1.Controls.Add(this.T_CUST_ADDR1);
            this.panel1.Controls.Add(this.cmdSaveTax);
            this.panel1.Controls.Add(this.cmdTaxclose);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.T_CUST_MOK);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.T_CUST_UPT);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.T_CUST_COMPNO);
            this.panel1.Controls.Add(this.label63);
            this.panel1.Controls.Add(this.T_CUST_SAUPNO);
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.T_TAX_DEPNM);
            this.panel1.Controls.Add(this.label65);
            this.panel1.Controls.Add(this.T_TAX_NM);
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.label184);
            this.panel1.Controls.Add(this.TR_HAL_I);
            this.panel1.Controls.Add(this.panel43);
            this.panel1.Controls.Add(this.button76);
            this.panel1.Controls.Add(this.C_HAL_ICE);
            this.panel1.Controls.Add(this.button77);
            this.panel1.Controls.Add(this.button78);
            this.panel1.Controls.Add(this.TR_MON_FEE1);
            this.panel1.Controls.Add(this.TR_MINUS_DTE1);
            this.panel1.Location = new System.Drawing.Point(4, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1472, 690);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // T_ADDFEE
            // 
            this.T_ADDFEE.Location = new System.Drawing.Point(4, 4);
            this.T_ADDFEE.Name = "T_ADDFEE";
            this.T_ADDFEE.Size = new System.Drawing.Size(110, 21);
            this.T_ADDFEE.TabIndex = 1;
            // 
            // T_ADDAMT
            // 
            this.T_ADDAMT.Location = new System.Drawing.Point(212, 4);
            this.T_ADDAMT.Name = "T_ADDAMT";
            this.T_ADDAMT.Size = new System.Drawing.Size(110, 21);
            this.T_ADDAMT.TabIndex = 3;
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(118, 4);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(90, 21);
            this.label172.TabIndex = 2;
            this.label172.Text = "추가금액";
            this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_PWD
            // 
            this.T_PWD.Location = new System.Drawing.Point(420, 4);
            this.T_PWD.Name = "T_PWD";
            this.T_PWD.Size = new System.Drawing.Size(110, 21);
            this.T_PWD.TabIndex = 5;
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(326, 4);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(90, 21);
            this.label169.TabIndex = 4;
            this.label169.Text = "비밀번호";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_LOGIN
            // 
            this.T_LOGIN.Location = new System.Drawing.Point(628, 4);
            this.T_LOGIN.Name = "T_LOGIN";
            this.T_LOGIN.Size = new System.Drawing.Size(110, 21);
            this.T_LOGIN.TabIndex = 7;
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(534, 4);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(90, 21);
            this.label170.TabIndex = 6;
            this.label170.Text = "로그인ID";
            this.label170.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_REQYN
            // 
            this.T_REQYN.FormattingEnabled = true;
            this.T_REQYN.Items.AddRange(new object[] {
            "",
            "요청",
            "완료"});
            this.T_REQYN.Location = new System.Drawing.Point(836, 4);
            this.T_REQYN.Name = "T_REQYN";
            this.T_REQYN.Size = new System.Drawing.Size(110, 20);
            this.T_REQYN.TabIndex = 9;
            // 
            // label168
            // 
            this.label168.Location = new System.Drawing.Point(742, 4);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(90, 21);
            this.label168.TabIndex = 8;
            this.label168.Text = "요청상태 전체적용";
            this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label168.Visible = false;
            this.label168.Click += new System.EventHandler(this.label168_Click);
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(950, 4);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(8, 21);
            this.label167.TabIndex = 10;
            this.label167.Text = "";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_BIRTH
            // 
            this.T_BIRTH.Location = new System.Drawing.Point(1056, 4);
            this.T_BIRTH.Name = "T_BIRTH";
            this.T_BIRTH.Size = new System.Drawing.Size(110, 21);
            this.T_BIRTH.TabIndex = 12;
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(962, 4);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(90, 21);
            this.label166.TabIndex = 11;
            this.label166.Text = "생년월일";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_TID
            // 
            this.T_TID.Location = new System.Drawing.Point(1264, 4);
            this.T_TID.Name = "T_TID";
            this.T_TID.Size = new System.Drawing.Size(110, 21);
            this.T_TID.TabIndex = 14;
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(1170, 4);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(90, 21);
            this.label165.TabIndex = 13;
            this.label165.Text = "단말기ID";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_TIME_STDCHK
            // 
            this.TR_TIME_STDCHK.AutoSize = true;
            this.TR_TIME_STDCHK.Location = new System.Drawing.Point(4, 29);
            this.TR_TIME_STDCHK.Name = "TR_TIME_STDCHK";
            this.TR_TIME_STDCHK.Size = new System.Drawing.Size(96, 21);
            this.TR_TIME_STDCHK.TabIndex = 15;
            this.TR_TIME_STDCHK.Text = "시간기준적용";
            this.TR_TIME_STDCHK.UseVisualStyleBackColor = true;
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(104, 29);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(8, 21);
            this.label164.TabIndex = 16;
            this.label164.Text = "";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_BASIC_DISTANCEM1
            // 
            this.TR_BASIC_DISTANCEM1.Location = new System.Drawing.Point(116, 29);
            this.TR_BASIC_DISTANCEM1.Name = "TR_BASIC_DISTANCEM1";
            this.TR_BASIC_DISTANCEM1.Size = new System.Drawing.Size(110, 21);
            this.TR_BASIC_DISTANCEM1.TabIndex = 17;
            // 
            // T_INTERNETSTOP_TIME1
            // 
            this.T_INTERNETSTOP_TIME1.FormattingEnabled = true;
            this.T_INTERNETSTOP_TIME1.Items.AddRange(new object[] {
            "",
            "1시간",
            "2시간",
            "3시간"});
            this.T_INTERNETSTOP_TIME1.Location = new System.Drawing.Point(230, 29);
            this.T_INTERNETSTOP_TIME1.Name = "T_INTERNETSTOP_TIME1";
            this.T_INTERNETSTOP_TIME1.Size = new System.Drawing.Size(110, 20);
            this.T_INTERNETSTOP_TIME1.TabIndex = 18;
            this.T_INTERNETSTOP_TIME1.SelectedIndexChanged += new System.EventHandler(this.T_INTERNETSTOP_TIME1_SelectedIndexChanged);
            // 
            // T_CUST_DAYEND
            // 
            this.T_CUST_DAYEND.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_CUST_DAYEND.Location = new System.Drawing.Point(344, 29);
            this.T_CUST_DAYEND.Name = "T_CUST_DAYEND";
            this.T_CUST_DAYEND.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DAYEND.TabIndex = 19;
            // 
            // TR_DAY_FEE
            // 
            this.TR_DAY_FEE.Location = new System.Drawing.Point(552, 29);
            this.TR_DAY_FEE.Name = "TR_DAY_FEE";
            this.TR_DAY_FEE.Size = new System.Drawing.Size(110, 21);
            this.TR_DAY_FEE.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(458, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 20;
            this.label2.Text = "일관리비";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // TR_HAL_C
            // 
            this.TR_HAL_C.Location = new System.Drawing.Point(760, 29);
            this.TR_HAL_C.Name = "TR_HAL_C";
            this.TR_HAL_C.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_C.TabIndex = 23;
            this.TR_HAL_C.TextChanged += new System.EventHandler(this.TR_HAL_C_TextChanged);
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(666, 29);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(90, 21);
            this.label154.TabIndex = 22;
            this.label154.Text = "카드 전체적용";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label154.Click += new System.EventHandler(this.label154_Click);
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.radioButton10);
            this.panel38.Controls.Add(this.radioButton11);
            this.panel38.Location = new System.Drawing.Point(874, 29);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(83, 30);
            this.panel38.TabIndex = 24;
            this.panel38.Paint += new System.Windows.Forms.PaintEventHandler(this.panel38_Paint);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(4, 4);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(36, 21);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.Text = "원";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(44, 4);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(31, 21);
            this.radioButton11.TabIndex = 1;
            this.radioButton11.Text = "%";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(961, 29);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(70, 23);
            this.button58.TabIndex = 25;
            this.button58.Text = "동별설정";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(1035, 29);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(88, 23);
            this.button47.TabIndex = 26;
            this.button47.Text = "가맹거리요금";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(1127, 29);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(70, 23);
            this.button42.TabIndex = 27;
            this.button42.Text = "저장";
            this.button42.UseVisualStyleBackColor = true;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(1201, 29);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(70, 23);
            this.button33.TabIndex = 28;
            this.button33.Text = "저장";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(1275, 29);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(70, 23);
            this.button29.TabIndex = 29;
            this.button29.Text = "저장";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // C_AMT_YN
            // 
            this.C_AMT_YN.AutoSize = true;
            this.C_AMT_YN.Location = new System.Drawing.Point(1349, 29);
            this.C_AMT_YN.Name = "C_AMT_YN";
            this.C_AMT_YN.Size = new System.Drawing.Size(60, 21);
            this.C_AMT_YN.TabIndex = 30;
            this.C_AMT_YN.Text = "월정액";
            this.C_AMT_YN.UseVisualStyleBackColor = true;
            this.C_AMT_YN.CheckedChanged += new System.EventHandler(this.C_AMT_YN_CheckedChanged);
            // 
            // T_ONE
            // 
            this.T_ONE.AutoSize = true;
            this.T_ONE.Location = new System.Drawing.Point(1413, 29);
            this.T_ONE.Name = "T_ONE";
            this.T_ONE.Size = new System.Drawing.Size(43, 21);
            this.T_ONE.TabIndex = 31;
            this.T_ONE.Text = "1건";
            this.T_ONE.UseVisualStyleBackColor = true;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(4, 63);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(8, 21);
            this.label152.TabIndex = 32;
            this.label152.Text = "";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_STORE_ADMINAMT
            // 
            this.T_STORE_ADMINAMT.Location = new System.Drawing.Point(110, 63);
            this.T_STORE_ADMINAMT.Name = "T_STORE_ADMINAMT";
            this.T_STORE_ADMINAMT.Size = new System.Drawing.Size(110, 21);
            this.T_STORE_ADMINAMT.TabIndex = 34;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(16, 63);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(90, 21);
            this.label153.TabIndex = 33;
            this.label153.Text = "상점관리비";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkvat
            // 
            this.chkvat.AutoSize = true;
            this.chkvat.Location = new System.Drawing.Point(224, 63);
            this.chkvat.Name = "chkvat";
            this.chkvat.Size = new System.Drawing.Size(60, 21);
            this.chkvat.TabIndex = 35;
            this.chkvat.Text = "부가세";
            this.chkvat.UseVisualStyleBackColor = true;
            this.chkvat.Visible = false;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(288, 63);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(70, 23);
            this.button39.TabIndex = 36;
            this.button39.Text = "삭제";
            this.button39.UseVisualStyleBackColor = true;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(362, 63);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(70, 23);
            this.button38.TabIndex = 37;
            this.button38.Text = "수정";
            this.button38.UseVisualStyleBackColor = true;
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(436, 63);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(70, 23);
            this.button37.TabIndex = 38;
            this.button37.Text = "저장";
            this.button37.UseVisualStyleBackColor = true;
            // 
            // TR_BASIC_DISTANCEM
            // 
            this.TR_BASIC_DISTANCEM.Location = new System.Drawing.Point(604, 63);
            this.TR_BASIC_DISTANCEM.Name = "TR_BASIC_DISTANCEM";
            this.TR_BASIC_DISTANCEM.Size = new System.Drawing.Size(110, 21);
            this.TR_BASIC_DISTANCEM.TabIndex = 40;
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(510, 63);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(90, 21);
            this.label130.TabIndex = 39;
            this.label130.Text = "기본거리(m)";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_CONTRACT_AUTO
            // 
            this.TR_CONTRACT_AUTO.FormattingEnabled = true;
            this.TR_CONTRACT_AUTO.Items.AddRange(new object[] {
            "자동",
            "수동"});
            this.TR_CONTRACT_AUTO.Location = new System.Drawing.Point(718, 63);
            this.TR_CONTRACT_AUTO.Name = "TR_CONTRACT_AUTO";
            this.TR_CONTRACT_AUTO.Size = new System.Drawing.Size(110, 20);
            this.TR_CONTRACT_AUTO.TabIndex = 41;
            // 
            // C_HAL_NHT
            // 
            this.C_HAL_NHT.AutoSize = true;
            this.C_HAL_NHT.Location = new System.Drawing.Point(832, 63);
            this.C_HAL_NHT.Name = "C_HAL_NHT";
            this.C_HAL_NHT.Size = new System.Drawing.Size(72, 21);
            this.C_HAL_NHT.TabIndex = 42;
            this.C_HAL_NHT.Text = "심야할증";
            this.C_HAL_NHT.UseVisualStyleBackColor = true;
            this.C_HAL_NHT.CheckedChanged += new System.EventHandler(this.C_HAL_NHT_CheckedChanged);
            // 
            // C_HAL_H
            // 
            this.C_HAL_H.AutoSize = true;
            this.C_HAL_H.Location = new System.Drawing.Point(908, 63);
            this.C_HAL_H.Name = "C_HAL_H";
            this.C_HAL_H.Size = new System.Drawing.Size(72, 21);
            this.C_HAL_H.TabIndex = 43;
            this.C_HAL_H.Text = "휴일할증";
            this.C_HAL_H.UseVisualStyleBackColor = true;
            this.C_HAL_H.CheckedChanged += new System.EventHandler(this.C_HAL_H_CheckedChanged);
            // 
            // C_HAL_SNOW
            // 
            this.C_HAL_SNOW.AutoSize = true;
            this.C_HAL_SNOW.Location = new System.Drawing.Point(984, 63);
            this.C_HAL_SNOW.Name = "C_HAL_SNOW";
            this.C_HAL_SNOW.Size = new System.Drawing.Size(91, 21);
            this.C_HAL_SNOW.TabIndex = 44;
            this.C_HAL_SNOW.Text = "우천/눈할증";
            this.C_HAL_SNOW.UseVisualStyleBackColor = true;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(1079, 63);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(8, 21);
            this.label124.TabIndex = 45;
            this.label124.Text = "";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(1091, 63);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(8, 21);
            this.label123.TabIndex = 46;
            this.label123.Text = "";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_ADD_AMT
            // 
            this.TR_ADD_AMT.Location = new System.Drawing.Point(1197, 63);
            this.TR_ADD_AMT.Name = "TR_ADD_AMT";
            this.TR_ADD_AMT.Size = new System.Drawing.Size(110, 21);
            this.TR_ADD_AMT.TabIndex = 48;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(1103, 63);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(90, 21);
            this.label122.TabIndex = 47;
            this.label122.Text = "추가요금";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_ADD_METER
            // 
            this.TR_ADD_METER.Location = new System.Drawing.Point(1311, 63);
            this.TR_ADD_METER.Name = "TR_ADD_METER";
            this.TR_ADD_METER.Size = new System.Drawing.Size(110, 21);
            this.TR_ADD_METER.TabIndex = 49;
            // 
            // TR_HAL_TIMEE
            // 
            this.TR_HAL_TIMEE.Location = new System.Drawing.Point(4, 90);
            this.TR_HAL_TIMEE.Name = "TR_HAL_TIMEE";
            this.TR_HAL_TIMEE.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_TIMEE.TabIndex = 50;
            // 
            // TR_HAL_TIMEF
            // 
            this.TR_HAL_TIMEF.Location = new System.Drawing.Point(118, 90);
            this.TR_HAL_TIMEF.Name = "TR_HAL_TIMEF";
            this.TR_HAL_TIMEF.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_TIMEF.TabIndex = 51;
            // 
            // TR_OPEN_TIMEE
            // 
            this.TR_OPEN_TIMEE.Location = new System.Drawing.Point(232, 90);
            this.TR_OPEN_TIMEE.Name = "TR_OPEN_TIMEE";
            this.TR_OPEN_TIMEE.Size = new System.Drawing.Size(110, 21);
            this.TR_OPEN_TIMEE.TabIndex = 52;
            this.TR_OPEN_TIMEE.TextChanged += new System.EventHandler(this.TR_OPEN_TIMEE_TextChanged);
            // 
            // TR_OPEN_TIMEF
            // 
            this.TR_OPEN_TIMEF.Location = new System.Drawing.Point(440, 90);
            this.TR_OPEN_TIMEF.Name = "TR_OPEN_TIMEF";
            this.TR_OPEN_TIMEF.Size = new System.Drawing.Size(110, 21);
            this.TR_OPEN_TIMEF.TabIndex = 54;
            this.TR_OPEN_TIMEF.TextChanged += new System.EventHandler(this.TR_OPEN_TIMEF_TextChanged);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(346, 90);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(90, 21);
            this.label121.TabIndex = 53;
            this.label121.Text = "영업시작";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_MINUS_DTE
            // 
            this.TR_MINUS_DTE.Location = new System.Drawing.Point(648, 90);
            this.TR_MINUS_DTE.Name = "TR_MINUS_DTE";
            this.TR_MINUS_DTE.Size = new System.Drawing.Size(110, 21);
            this.TR_MINUS_DTE.TabIndex = 56;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(554, 90);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(90, 21);
            this.label120.TabIndex = 55;
            this.label120.Text = "차감일";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_SALE_METHOD
            // 
            this.TR_SALE_METHOD.FormattingEnabled = true;
            this.TR_SALE_METHOD.Items.AddRange(new object[] {
            "충전거래",
            "현금거래"});
            this.TR_SALE_METHOD.Location = new System.Drawing.Point(762, 90);
            this.TR_SALE_METHOD.Name = "TR_SALE_METHOD";
            this.TR_SALE_METHOD.Size = new System.Drawing.Size(110, 20);
            this.TR_SALE_METHOD.TabIndex = 57;
            this.TR_SALE_METHOD.SelectedIndexChanged += new System.EventHandler(this.TR_SALE_METHOD_SelectedIndexChanged);
            // 
            // TR_BASIC_DISTANCE
            // 
            this.TR_BASIC_DISTANCE.Location = new System.Drawing.Point(970, 90);
            this.TR_BASIC_DISTANCE.Name = "TR_BASIC_DISTANCE";
            this.TR_BASIC_DISTANCE.Size = new System.Drawing.Size(110, 21);
            this.TR_BASIC_DISTANCE.TabIndex = 59;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(876, 90);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(90, 21);
            this.label104.TabIndex = 58;
            this.label104.Text = "기본거리(km)";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_BASIC_AMT
            // 
            this.TR_BASIC_AMT.Location = new System.Drawing.Point(1178, 90);
            this.TR_BASIC_AMT.Name = "TR_BASIC_AMT";
            this.TR_BASIC_AMT.Size = new System.Drawing.Size(110, 21);
            this.TR_BASIC_AMT.TabIndex = 61;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(1084, 90);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(90, 21);
            this.label109.TabIndex = 60;
            this.label109.Text = "기본요금";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.radioButton3);
            this.panel25.Controls.Add(this.radioButton4);
            this.panel25.Location = new System.Drawing.Point(1292, 90);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(83, 30);
            this.panel25.TabIndex = 62;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(4, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(36, 21);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "원";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(44, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(31, 21);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "%";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // TR_HAL_U
            // 
            this.TR_HAL_U.Location = new System.Drawing.Point(4, 124);
            this.TR_HAL_U.Name = "TR_HAL_U";
            this.TR_HAL_U.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_U.TabIndex = 63;
            this.TR_HAL_U.TextChanged += new System.EventHandler(this.TR_HAL_U_TextChanged);
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.radioButton7);
            this.panel27.Controls.Add(this.radioButton8);
            this.panel27.Location = new System.Drawing.Point(118, 124);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(83, 30);
            this.panel27.TabIndex = 64;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(4, 4);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(36, 21);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.Text = "원";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(44, 4);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(31, 21);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "%";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // TR_HAL_R
            // 
            this.TR_HAL_R.Location = new System.Drawing.Point(205, 124);
            this.TR_HAL_R.Name = "TR_HAL_R";
            this.TR_HAL_R.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_R.TabIndex = 65;
            this.TR_HAL_R.TextChanged += new System.EventHandler(this.TR_HAL_R_TextChanged);
            // 
            // TR_HAL_W
            // 
            this.TR_HAL_W.Location = new System.Drawing.Point(319, 124);
            this.TR_HAL_W.Name = "TR_HAL_W";
            this.TR_HAL_W.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_W.TabIndex = 66;
            this.TR_HAL_W.TextChanged += new System.EventHandler(this.TR_HAL_W_TextChanged);
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.radioButton9);
            this.panel26.Controls.Add(this.radioButton5);
            this.panel26.Controls.Add(this.radioButton6);
            this.panel26.Location = new System.Drawing.Point(433, 124);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(123, 30);
            this.panel26.TabIndex = 67;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(4, 4);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(36, 21);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.Text = "원";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(44, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(31, 21);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "%";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(79, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(36, 21);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "배";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // TR_HAL_NHT
            // 
            this.TR_HAL_NHT.Location = new System.Drawing.Point(560, 124);
            this.TR_HAL_NHT.Name = "TR_HAL_NHT";
            this.TR_HAL_NHT.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_NHT.TabIndex = 68;
            // 
            // TR_HAL_KONG
            // 
            this.TR_HAL_KONG.Location = new System.Drawing.Point(674, 124);
            this.TR_HAL_KONG.Name = "TR_HAL_KONG";
            this.TR_HAL_KONG.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_KONG.TabIndex = 69;
            this.TR_HAL_KONG.TextChanged += new System.EventHandler(this.TR_HAL_KONG_TextChanged);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.radioButton1);
            this.panel24.Controls.Add(this.radioButton2);
            this.panel24.Location = new System.Drawing.Point(788, 124);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(83, 30);
            this.panel24.TabIndex = 70;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(4, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(36, 21);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "원";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(44, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(31, 21);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "%";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // TR_HAL_H
            // 
            this.TR_HAL_H.Location = new System.Drawing.Point(875, 124);
            this.TR_HAL_H.Name = "TR_HAL_H";
            this.TR_HAL_H.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_H.TabIndex = 71;
            // 
            // TR_HAL_K
            // 
            this.TR_HAL_K.Location = new System.Drawing.Point(989, 124);
            this.TR_HAL_K.Name = "TR_HAL_K";
            this.TR_HAL_K.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_K.TabIndex = 72;
            this.TR_HAL_K.TextChanged += new System.EventHandler(this.TR_HAL_K_TextChanged);
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.R_DELV2);
            this.panel23.Controls.Add(this.R_DELV1);
            this.panel23.Location = new System.Drawing.Point(1103, 124);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(160, 30);
            this.panel23.TabIndex = 73;
            // 
            // R_DELV2
            // 
            this.R_DELV2.AutoSize = true;
            this.R_DELV2.Location = new System.Drawing.Point(4, 4);
            this.R_DELV2.Name = "R_DELV2";
            this.R_DELV2.Size = new System.Drawing.Size(72, 21);
            this.R_DELV2.TabIndex = 0;
            this.R_DELV2.Text = "배달대행";
            this.R_DELV2.UseVisualStyleBackColor = true;
            // 
            // R_DELV1
            // 
            this.R_DELV1.AutoSize = true;
            this.R_DELV1.Location = new System.Drawing.Point(80, 4);
            this.R_DELV1.Name = "R_DELV1";
            this.R_DELV1.Size = new System.Drawing.Size(72, 21);
            this.R_DELV1.TabIndex = 1;
            this.R_DELV1.Text = "자체배달";
            this.R_DELV1.UseVisualStyleBackColor = true;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(1267, 124);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(8, 21);
            this.label116.TabIndex = 74;
            this.label116.Text = "";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_NHT1_TIMEE
            // 
            this.TR_NHT1_TIMEE.FormattingEnabled = true;
            this.TR_NHT1_TIMEE.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.TR_NHT1_TIMEE.Location = new System.Drawing.Point(1279, 124);
            this.TR_NHT1_TIMEE.Name = "TR_NHT1_TIMEE";
            this.TR_NHT1_TIMEE.Size = new System.Drawing.Size(110, 20);
            this.TR_NHT1_TIMEE.TabIndex = 75;
            this.TR_NHT1_TIMEE.SelectedIndexChanged += new System.EventHandler(this.TR_NHT1_TIMEE_SelectedIndexChanged);
            // 
            // TR_NHT1_TIMEF
            // 
            this.TR_NHT1_TIMEF.FormattingEnabled = true;
            this.TR_NHT1_TIMEF.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.TR_NHT1_TIMEF.Location = new System.Drawing.Point(98, 158);
            this.TR_NHT1_TIMEF.Name = "TR_NHT1_TIMEF";
            this.TR_NHT1_TIMEF.Size = new System.Drawing.Size(110, 20);
            this.TR_NHT1_TIMEF.TabIndex = 77;
            this.TR_NHT1_TIMEF.SelectedIndexChanged += new System.EventHandler(this.TR_NHT1_TIMEF_SelectedIndexChanged);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(4, 158);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(90, 21);
            this.label115.TabIndex = 76;
            this.label115.Text = "심야시작";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label115.Click += new System.EventHandler(this.label115_Click);
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(212, 158);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(8, 21);
            this.label108.TabIndex = 78;
            this.label108.Text = "";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(224, 158);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(90, 21);
            this.label110.TabIndex = 79;
            this.label110.Text = "급송 전체적용";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label110.Click += new System.EventHandler(this.label110_Click);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(318, 158);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(90, 21);
            this.label111.TabIndex = 80;
            this.label111.Text = "경유 전체적용";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label111.Click += new System.EventHandler(this.label111_Click);
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(412, 158);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(8, 21);
            this.label112.TabIndex = 81;
            this.label112.Text = "";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(424, 158);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(8, 21);
            this.label113.TabIndex = 82;
            this.label113.Text = "";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(436, 158);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(8, 21);
            this.label114.TabIndex = 83;
            this.label114.Text = "";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(448, 158);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(90, 21);
            this.label105.TabIndex = 84;
            this.label105.Text = "심야 전체적용";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label105.Click += new System.EventHandler(this.label105_Click);
            // 
            // TR_HAL_SNOW
            // 
            this.TR_HAL_SNOW.Location = new System.Drawing.Point(636, 158);
            this.TR_HAL_SNOW.Name = "TR_HAL_SNOW";
            this.TR_HAL_SNOW.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_SNOW.TabIndex = 86;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(542, 158);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(90, 21);
            this.label103.TabIndex = 85;
            this.label103.Text = "휴일 전체적용";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label103.Click += new System.EventHandler(this.label103_Click);
            // 
            // TR_HAL_RAIN
            // 
            this.TR_HAL_RAIN.Location = new System.Drawing.Point(844, 158);
            this.TR_HAL_RAIN.Name = "TR_HAL_RAIN";
            this.TR_HAL_RAIN.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_RAIN.TabIndex = 88;
            this.TR_HAL_RAIN.TextChanged += new System.EventHandler(this.TR_HAL_RAIN_TextChanged);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(750, 158);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(90, 21);
            this.label102.TabIndex = 87;
            this.label102.Text = "우천/눈 전체적용";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label102.Click += new System.EventHandler(this.label102_Click);
            // 
            // TR_AMT_HAL
            // 
            this.TR_AMT_HAL.FormattingEnabled = true;
            this.TR_AMT_HAL.Items.AddRange(new object[] {
            "개별적용",
            "전체적용"});
            this.TR_AMT_HAL.Location = new System.Drawing.Point(1052, 158);
            this.TR_AMT_HAL.Name = "TR_AMT_HAL";
            this.TR_AMT_HAL.Size = new System.Drawing.Size(110, 20);
            this.TR_AMT_HAL.TabIndex = 90;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(958, 158);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(90, 21);
            this.label101.TabIndex = 89;
            this.label101.Text = "할증적용";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_CONTRACT_DTEE
            // 
            this.TR_CONTRACT_DTEE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TR_CONTRACT_DTEE.Location = new System.Drawing.Point(1166, 158);
            this.TR_CONTRACT_DTEE.Name = "TR_CONTRACT_DTEE";
            this.TR_CONTRACT_DTEE.Size = new System.Drawing.Size(110, 21);
            this.TR_CONTRACT_DTEE.TabIndex = 91;
            // 
            // TR_CONTRACT_DTES
            // 
            this.TR_CONTRACT_DTES.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TR_CONTRACT_DTES.Location = new System.Drawing.Point(1280, 158);
            this.TR_CONTRACT_DTES.Name = "TR_CONTRACT_DTES";
            this.TR_CONTRACT_DTES.Size = new System.Drawing.Size(110, 21);
            this.TR_CONTRACT_DTES.TabIndex = 92;
            this.TR_CONTRACT_DTES.ValueChanged += new System.EventHandler(this.TR_CONTRACT_DTES_ValueChanged);
            // 
            // TR_CONN_YN
            // 
            this.TR_CONN_YN.FormattingEnabled = true;
            this.TR_CONN_YN.Items.AddRange(new object[] {
            "가능",
            "불가능"});
            this.TR_CONN_YN.Location = new System.Drawing.Point(4, 183);
            this.TR_CONN_YN.Name = "TR_CONN_YN";
            this.TR_CONN_YN.Size = new System.Drawing.Size(110, 20);
            this.TR_CONN_YN.TabIndex = 93;
            // 
            // TR_DELV_YN
            // 
            this.TR_DELV_YN.FormattingEnabled = true;
            this.TR_DELV_YN.Items.AddRange(new object[] {
            "자체배달",
            "배달대행"});
            this.TR_DELV_YN.Location = new System.Drawing.Point(118, 183);
            this.TR_DELV_YN.Name = "TR_DELV_YN";
            this.TR_DELV_YN.Size = new System.Drawing.Size(110, 20);
            this.TR_DELV_YN.TabIndex = 94;
            // 
            // TR_TIME_STD
            // 
            this.TR_TIME_STD.FormattingEnabled = true;
            this.TR_TIME_STD.Items.AddRange(new object[] {
            "10분",
            "20분",
            "30분",
            "40분",
            "50분",
            "60분",
            "70분",
            "80분",
            "90분",
            "100분",
            "110분",
            "120분",
            "130분"});
            this.TR_TIME_STD.Location = new System.Drawing.Point(232, 183);
            this.TR_TIME_STD.Name = "TR_TIME_STD";
            this.TR_TIME_STD.Size = new System.Drawing.Size(110, 20);
            this.TR_TIME_STD.TabIndex = 95;
            // 
            // TR_FEE_YN
            // 
            this.TR_FEE_YN.FormattingEnabled = true;
            this.TR_FEE_YN.Items.AddRange(new object[] {
            "부과",
            "미부과"});
            this.TR_FEE_YN.Location = new System.Drawing.Point(346, 183);
            this.TR_FEE_YN.Name = "TR_FEE_YN";
            this.TR_FEE_YN.Size = new System.Drawing.Size(110, 20);
            this.TR_FEE_YN.TabIndex = 96;
            // 
            // TR_CONTRACT_CTD
            // 
            this.TR_CONTRACT_CTD.FormattingEnabled = true;
            this.TR_CONTRACT_CTD.Items.AddRange(new object[] {
            "일반",
            "월계약"});
            this.TR_CONTRACT_CTD.Location = new System.Drawing.Point(554, 183);
            this.TR_CONTRACT_CTD.Name = "TR_CONTRACT_CTD";
            this.TR_CONTRACT_CTD.Size = new System.Drawing.Size(110, 20);
            this.TR_CONTRACT_CTD.TabIndex = 98;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(460, 183);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(90, 21);
            this.label97.TabIndex = 97;
            this.label97.Text = "계약구분";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(668, 183);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(90, 21);
            this.label98.TabIndex = 99;
            this.label98.Text = "연동 전체적용";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label98.Click += new System.EventHandler(this.label98_Click);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(762, 183);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(90, 21);
            this.label99.TabIndex = 100;
            this.label99.Text = "수수료 전체적용";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label99.Click += new System.EventHandler(this.label99_Click);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(856, 183);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(8, 21);
            this.label100.TabIndex = 101;
            this.label100.Text = "";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(868, 183);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(8, 21);
            this.label77.TabIndex = 102;
            this.label77.Text = "";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label77.Click += new System.EventHandler(this.label77_Click);
            // 
            // TR_MON_FEE
            // 
            this.TR_MON_FEE.Location = new System.Drawing.Point(974, 183);
            this.TR_MON_FEE.Name = "TR_MON_FEE";
            this.TR_MON_FEE.Size = new System.Drawing.Size(110, 21);
            this.TR_MON_FEE.TabIndex = 104;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(880, 183);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(90, 21);
            this.label82.TabIndex = 103;
            this.label82.Text = "월관리비";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label82.Click += new System.EventHandler(this.label82_Click);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(1088, 183);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(8, 21);
            this.label90.TabIndex = 105;
            this.label90.Text = "";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label90.Click += new System.EventHandler(this.label90_Click);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(1100, 183);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(8, 21);
            this.label92.TabIndex = 106;
            this.label92.Text = "";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TR_CONTRACT_CALLCNT
            // 
            this.TR_CONTRACT_CALLCNT.Location = new System.Drawing.Point(1206, 183);
            this.TR_CONTRACT_CALLCNT.Name = "TR_CONTRACT_CALLCNT";
            this.TR_CONTRACT_CALLCNT.Size = new System.Drawing.Size(110, 21);
            this.TR_CONTRACT_CALLCNT.TabIndex = 108;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(1112, 183);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(90, 21);
            this.label95.TabIndex = 107;
            this.label95.Text = "계약콜수";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(1320, 183);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(8, 21);
            this.label96.TabIndex = 109;
            this.label96.Text = "";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_CUST_ADDR1
            // 
            this.T_CUST_ADDR1.Location = new System.Drawing.Point(98, 208);
            this.T_CUST_ADDR1.Name = "T_CUST_ADDR1";
            this.T_CUST_ADDR1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDR1.TabIndex = 111;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(4, 208);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(90, 21);
            this.label72.TabIndex = 110;
            this.label72.Text = "사업장주소";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label72.Click += new System.EventHandler(this.label72_Click);
            // 
            // cmdSaveTax
            // 
            this.cmdSaveTax.Location = new System.Drawing.Point(212, 208);
            this.cmdSaveTax.Name = "cmdSaveTax";
            this.cmdSaveTax.Size = new System.Drawing.Size(70, 23);
            this.cmdSaveTax.TabIndex = 112;
            this.cmdSaveTax.Text = "저장";
            this.cmdSaveTax.UseVisualStyleBackColor = true;
            this.cmdSaveTax.Click += new System.EventHandler(this.cmdSaveTax_Click);
            // 
            // cmdTaxclose
            // 
            this.cmdTaxclose.Location = new System.Drawing.Point(286, 208);
            this.cmdTaxclose.Name = "cmdTaxclose";
            this.cmdTaxclose.Size = new System.Drawing.Size(70, 23);
            this.cmdTaxclose.TabIndex = 113;
            this.cmdTaxclose.Text = "닫기";
            this.cmdTaxclose.UseVisualStyleBackColor = true;
            this.cmdTaxclose.Click += new System.EventHandler(this.cmdTaxclose_Click);
            // 
            // T_CUST_MOK
            // 
            this.T_CUST_MOK.Location = new System.Drawing.Point(454, 208);
            this.T_CUST_MOK.Name = "T_CUST_MOK";
            this.T_CUST_MOK.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_MOK.TabIndex = 115;
            this.T_CUST_MOK.TextChanged += new System.EventHandler(this.T_CUST_MOK_TextChanged);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(360, 208);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 21);
            this.label60.TabIndex = 114;
            this.label60.Text = "종목";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label60.Click += new System.EventHandler(this.label60_Click);
            // 
            // T_CUST_UPT
            // 
            this.T_CUST_UPT.Location = new System.Drawing.Point(662, 208);
            this.T_CUST_UPT.Name = "T_CUST_UPT";
            this.T_CUST_UPT.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_UPT.TabIndex = 117;
            this.T_CUST_UPT.TextChanged += new System.EventHandler(this.T_CUST_UPT_TextChanged);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(568, 208);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(90, 21);
            this.label61.TabIndex = 116;
            this.label61.Text = "업태";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label61.Click += new System.EventHandler(this.label61_Click);
            // 
            // T_CUST_COMPNO
            // 
            this.T_CUST_COMPNO.Location = new System.Drawing.Point(870, 208);
            this.T_CUST_COMPNO.Name = "T_CUST_COMPNO";
            this.T_CUST_COMPNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_COMPNO.TabIndex = 119;
            this.T_CUST_COMPNO.TextChanged += new System.EventHandler(this.T_CUST_COMPNO_TextChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(776, 208);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(90, 21);
            this.label62.TabIndex = 118;
            this.label62.Text = "법인번호";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label62.Click += new System.EventHandler(this.label62_Click);
            // 
            // T_CUST_SAUPNO
            // 
            this.T_CUST_SAUPNO.Location = new System.Drawing.Point(1078, 208);
            this.T_CUST_SAUPNO.Name = "T_CUST_SAUPNO";
            this.T_CUST_SAUPNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_SAUPNO.TabIndex = 121;
            this.T_CUST_SAUPNO.TextChanged += new System.EventHandler(this.T_CUST_SAUPNO_TextChanged);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(984, 208);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(90, 21);
            this.label63.TabIndex = 120;
            this.label63.Text = "사업자번호";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label63.Click += new System.EventHandler(this.label63_Click);
            // 
            // T_TAX_DEPNM
            // 
            this.T_TAX_DEPNM.Location = new System.Drawing.Point(1286, 208);
            this.T_TAX_DEPNM.Name = "T_TAX_DEPNM";
            this.T_TAX_DEPNM.Size = new System.Drawing.Size(110, 21);
            this.T_TAX_DEPNM.TabIndex = 123;
            this.T_TAX_DEPNM.TextChanged += new System.EventHandler(this.T_TAX_DEPNM_TextChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(1192, 208);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(90, 21);
            this.label64.TabIndex = 122;
            this.label64.Text = "계산서부서";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label64.Click += new System.EventHandler(this.label64_Click);
            // 
            // T_TAX_NM
            // 
            this.T_TAX_NM.Location = new System.Drawing.Point(98, 235);
            this.T_TAX_NM.Name = "T_TAX_NM";
            this.T_TAX_NM.Size = new System.Drawing.Size(110, 21);
            this.T_TAX_NM.TabIndex = 125;
            this.T_TAX_NM.TextChanged += new System.EventHandler(this.T_TAX_NM_TextChanged);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(4, 235);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(90, 21);
            this.label65.TabIndex = 124;
            this.label65.Text = "계산서담당";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label65.Click += new System.EventHandler(this.label65_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Location = new System.Drawing.Point(4, 260);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1456, 386);
            this.tabControl2.TabIndex = 126;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel28);
            this.tabPage8.Controls.Add(this.dataGridView9);
            this.tabPage8.Controls.Add(this.panel22);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Size = new System.Drawing.Size(1440, 350);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "거리별요금";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.button68);
            this.panel28.Controls.Add(this.button67);
            this.panel28.Controls.Add(this.button46);
            this.panel28.Controls.Add(this.button34);
            this.panel28.Controls.Add(this.button45);
            this.panel28.Location = new System.Drawing.Point(4, 4);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(1432, 37);
            this.panel28.TabIndex = 0;
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(4, 4);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(70, 23);
            this.button68.TabIndex = 0;
            this.button68.Text = "추가";
            this.button68.UseVisualStyleBackColor = true;
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(78, 4);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(70, 23);
            this.button67.TabIndex = 1;
            this.button67.Text = "삭제";
            this.button67.UseVisualStyleBackColor = true;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(152, 4);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(100, 23);
            this.button46.TabIndex = 2;
            this.button46.Text = "동요금전체적용";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(256, 4);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(70, 23);
            this.button34.TabIndex = 3;
            this.button34.Text = "거리추가";
            this.button34.UseVisualStyleBackColor = true;
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(330, 4);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(112, 23);
            this.button45.TabIndex = 4;
            this.button45.Text = "거리요금전체적용";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // dataGridView9
            // 
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.AllowUserToDeleteRows = false;
            this.dataGridView9.MultiSelect = false;
            this.dataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seq,
            this.F_S_KM,
            this.F_E_KM,
            this.f_delvamt,
            this.sunbun});
            this.dataGridView9.Location = new System.Drawing.Point(4, 45);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.Size = new System.Drawing.Size(1432, 260);
            this.dataGridView9.TabIndex = 1;
            // 
            // seq
            // 
            this.seq.HeaderText = "seq";
            this.seq.DataPropertyName = "seq";
            this.seq.Name = "seq";
            // 
            // F_S_KM
            // 
            this.F_S_KM.HeaderText = "시작km";
            this.F_S_KM.DataPropertyName = "f_s_km";
            this.F_S_KM.Name = "F_S_KM";
            // 
            // F_E_KM
            // 
            this.F_E_KM.HeaderText = "종료km";
            this.F_E_KM.DataPropertyName = "f_e_km";
            this.F_E_KM.Name = "F_E_KM";
            // 
            // f_delvamt
            // 
            this.f_delvamt.HeaderText = "f_delvamt";
            this.f_delvamt.DataPropertyName = "f_delvamt";
            this.f_delvamt.Name = "f_delvamt";
            // 
            // sunbun
            // 
            this.sunbun.HeaderText = "sunbun";
            this.sunbun.DataPropertyName = "sunbun";
            this.sunbun.Name = "sunbun";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.button57);
            this.panel22.Controls.Add(this.button56);
            this.panel22.Controls.Add(this.button55);
            this.panel22.Controls.Add(this.button27);
            this.panel22.Controls.Add(this.button25);
            this.panel22.Controls.Add(this.label119);
            this.panel22.Controls.Add(this.T_DELVAMT);
            this.panel22.Controls.Add(this.label118);
            this.panel22.Controls.Add(this.T_E_KM);
            this.panel22.Controls.Add(this.label117);
            this.panel22.Controls.Add(this.T_S_KM);
            this.panel22.Location = new System.Drawing.Point(4, 309);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1432, 37);
            this.panel22.TabIndex = 2;
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(4, 4);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(70, 23);
            this.button57.TabIndex = 0;
            this.button57.Text = "전체삭제";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(78, 4);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(70, 23);
            this.button56.TabIndex = 1;
            this.button56.Text = "구간생성";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(152, 4);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(70, 23);
            this.button55.TabIndex = 2;
            this.button55.Text = "수정";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(226, 4);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(70, 23);
            this.button27.TabIndex = 3;
            this.button27.Text = "삭제";
            this.button27.UseVisualStyleBackColor = true;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(300, 4);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(70, 23);
            this.button25.TabIndex = 4;
            this.button25.Text = "추가";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // T_DELVAMT
            // 
            this.T_DELVAMT.Location = new System.Drawing.Point(468, 4);
            this.T_DELVAMT.Name = "T_DELVAMT";
            this.T_DELVAMT.Size = new System.Drawing.Size(110, 21);
            this.T_DELVAMT.TabIndex = 6;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(374, 4);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(90, 21);
            this.label119.TabIndex = 5;
            this.label119.Text = "요금";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_E_KM
            // 
            this.T_E_KM.Location = new System.Drawing.Point(676, 4);
            this.T_E_KM.Name = "T_E_KM";
            this.T_E_KM.Size = new System.Drawing.Size(110, 21);
            this.T_E_KM.TabIndex = 8;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(582, 4);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(90, 21);
            this.label118.TabIndex = 7;
            this.label118.Text = "종료km";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_S_KM
            // 
            this.T_S_KM.Location = new System.Drawing.Point(884, 4);
            this.T_S_KM.Name = "T_S_KM";
            this.T_S_KM.Size = new System.Drawing.Size(110, 21);
            this.T_S_KM.TabIndex = 10;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(790, 4);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(90, 21);
            this.label117.TabIndex = 9;
            this.label117.Text = "시작km";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dataGridView12);
            this.tabPage9.Controls.Add(this.panel32);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Size = new System.Drawing.Size(1440, 350);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "동별요금";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_addr_code,
            this.c_addr_code_1,
            this.c_addr_code_2,
            this.c_dong_name,
            this.c_lat,
            this.c_lng,
            this.c_bun,
            this.c_bunho,
            this.c_buildingbun,
            this.c_gbn,
            this.c_addr,
            this.c_bungi,
            this.c_extra,
            this.f_amt});
            this.dataGridView12.Location = new System.Drawing.Point(4, 4);
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.Size = new System.Drawing.Size(1432, 260);
            this.dataGridView12.TabIndex = 0;
            // 
            // c_addr_code
            // 
            this.c_addr_code.HeaderText = "c_addr_code";
            this.c_addr_code.Name = "c_addr_code";
            // 
            // c_addr_code_1
            // 
            this.c_addr_code_1.HeaderText = "c_addr_code_1";
            this.c_addr_code_1.Name = "c_addr_code_1";
            // 
            // c_addr_code_2
            // 
            this.c_addr_code_2.HeaderText = "c_addr_code_2";
            this.c_addr_code_2.Name = "c_addr_code_2";
            // 
            // c_dong_name
            // 
            this.c_dong_name.HeaderText = "c_dong_name";
            this.c_dong_name.Name = "c_dong_name";
            // 
            // c_lat
            // 
            this.c_lat.HeaderText = "c_lat";
            this.c_lat.Name = "c_lat";
            // 
            // c_lng
            // 
            this.c_lng.HeaderText = "c_lng";
            this.c_lng.Name = "c_lng";
            // 
            // c_bun
            // 
            this.c_bun.HeaderText = "c_bun";
            this.c_bun.Name = "c_bun";
            // 
            // c_bunho
            // 
            this.c_bunho.HeaderText = "c_bunho";
            this.c_bunho.Name = "c_bunho";
            // 
            // c_buildingbun
            // 
            this.c_buildingbun.HeaderText = "c_buildingbun";
            this.c_buildingbun.Name = "c_buildingbun";
            // 
            // c_gbn
            // 
            this.c_gbn.HeaderText = "c_gbn";
            this.c_gbn.Name = "c_gbn";
            // 
            // c_addr
            // 
            this.c_addr.HeaderText = "c_addr";
            this.c_addr.Name = "c_addr";
            // 
            // c_bungi
            // 
            this.c_bungi.HeaderText = "c_bungi";
            this.c_bungi.Name = "c_bungi";
            // 
            // c_extra
            // 
            this.c_extra.HeaderText = "c_extra";
            this.c_extra.Name = "c_extra";
            // 
            // f_amt
            // 
            this.f_amt.HeaderText = "f_amt";
            this.f_amt.Name = "f_amt";
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.button54);
            this.panel32.Controls.Add(this.button53);
            this.panel32.Controls.Add(this.button43);
            this.panel32.Controls.Add(this.button44);
            this.panel32.Controls.Add(this.label133);
            this.panel32.Controls.Add(this.t_amt3);
            this.panel32.Controls.Add(this.label134);
            this.panel32.Controls.Add(this.t_build);
            this.panel32.Controls.Add(this.label135);
            this.panel32.Controls.Add(this.t_dong);
            this.panel32.Location = new System.Drawing.Point(4, 268);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(1432, 37);
            this.panel32.TabIndex = 1;
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(4, 4);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(70, 23);
            this.button54.TabIndex = 0;
            this.button54.Text = "전체삭제";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(78, 4);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(100, 23);
            this.button53.TabIndex = 1;
            this.button53.Text = "동요금가져오기";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(182, 4);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(70, 23);
            this.button43.TabIndex = 2;
            this.button43.Text = "삭제";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(256, 4);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(70, 23);
            this.button44.TabIndex = 3;
            this.button44.Text = "수정";
            this.button44.UseVisualStyleBackColor = true;
            // 
            // t_amt3
            // 
            this.t_amt3.Location = new System.Drawing.Point(424, 4);
            this.t_amt3.Name = "t_amt3";
            this.t_amt3.Size = new System.Drawing.Size(110, 21);
            this.t_amt3.TabIndex = 5;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(330, 4);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(90, 21);
            this.label133.TabIndex = 4;
            this.label133.Text = "요금";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_build
            // 
            this.t_build.Location = new System.Drawing.Point(632, 4);
            this.t_build.Name = "t_build";
            this.t_build.Size = new System.Drawing.Size(110, 21);
            this.t_build.TabIndex = 7;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(538, 4);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(90, 21);
            this.label134.TabIndex = 6;
            this.label134.Text = "건물번호";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_dong
            // 
            this.t_dong.Location = new System.Drawing.Point(840, 4);
            this.t_dong.Name = "t_dong";
            this.t_dong.Size = new System.Drawing.Size(110, 21);
            this.t_dong.TabIndex = 9;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(746, 4);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(90, 21);
            this.label135.TabIndex = 8;
            this.label135.Text = "동";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dataGridView10);
            this.tabPage10.Controls.Add(this.panel29);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Size = new System.Drawing.Size(1440, 350);
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "무게별요금";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dataGridView10
            // 
            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.AllowUserToDeleteRows = false;
            this.dataGridView10.MultiSelect = false;
            this.dataGridView10.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seq1,
            this.F_WHT,
            this.F_DELVAMT1});
            this.dataGridView10.Location = new System.Drawing.Point(4, 4);
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.Size = new System.Drawing.Size(1432, 260);
            this.dataGridView10.TabIndex = 0;
            // 
            // seq1
            // 
            this.seq1.HeaderText = "seq1";
            this.seq1.DataPropertyName = "seq1";
            this.seq1.Name = "seq1";
            // 
            // F_WHT
            // 
            this.F_WHT.HeaderText = "무게";
            this.F_WHT.DataPropertyName = "F_WHT";
            this.F_WHT.Name = "F_WHT";
            // 
            // F_DELVAMT1
            // 
            this.F_DELVAMT1.HeaderText = "요금";
            this.F_DELVAMT1.DataPropertyName = "f_delvamt1";
            this.F_DELVAMT1.Name = "F_DELVAMT1";
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.button28);
            this.panel29.Controls.Add(this.button26);
            this.panel29.Controls.Add(this.label106);
            this.panel29.Controls.Add(this.T_DELVAMT2);
            this.panel29.Controls.Add(this.label107);
            this.panel29.Controls.Add(this.T_WHT);
            this.panel29.Location = new System.Drawing.Point(4, 268);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(1432, 37);
            this.panel29.TabIndex = 1;
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(4, 4);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(70, 23);
            this.button28.TabIndex = 0;
            this.button28.Text = "추가";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(78, 4);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(70, 23);
            this.button26.TabIndex = 1;
            this.button26.Text = "삭제";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // T_DELVAMT2
            // 
            this.T_DELVAMT2.Location = new System.Drawing.Point(246, 4);
            this.T_DELVAMT2.Name = "T_DELVAMT2";
            this.T_DELVAMT2.Size = new System.Drawing.Size(110, 21);
            this.T_DELVAMT2.TabIndex = 3;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(152, 4);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(90, 21);
            this.label106.TabIndex = 2;
            this.label106.Text = "요금";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_WHT
            // 
            this.T_WHT.Location = new System.Drawing.Point(454, 4);
            this.T_WHT.Name = "T_WHT";
            this.T_WHT.Size = new System.Drawing.Size(110, 21);
            this.T_WHT.TabIndex = 5;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(360, 4);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(90, 21);
            this.label107.TabIndex = 4;
            this.label107.Text = "무게";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dataGridView11);
            this.tabPage11.Controls.Add(this.panel31);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Size = new System.Drawing.Size(1440, 350);
            this.tabPage11.TabIndex = 3;
            this.tabPage11.Text = "월계약";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dataGridView11
            // 
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.AllowUserToDeleteRows = false;
            this.dataGridView11.MultiSelect = false;
            this.dataGridView11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seq2,
            this.f_contract_cnt,
            this.f_mon_amt});
            this.dataGridView11.Location = new System.Drawing.Point(4, 4);
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.Size = new System.Drawing.Size(1432, 260);
            this.dataGridView11.TabIndex = 0;
            // 
            // seq2
            // 
            this.seq2.HeaderText = "seq2";
            this.seq2.DataPropertyName = "seq2";
            this.seq2.Name = "seq2";
            // 
            // f_contract_cnt
            // 
            this.f_contract_cnt.HeaderText = "f_contract_cnt";
            this.f_contract_cnt.DataPropertyName = "f_contract_cnt";
            this.f_contract_cnt.Name = "f_contract_cnt";
            // 
            // f_mon_amt
            // 
            this.f_mon_amt.HeaderText = "f_mon_amt";
            this.f_mon_amt.DataPropertyName = "f_mon_amt";
            this.f_mon_amt.Name = "f_mon_amt";
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.button40);
            this.panel31.Controls.Add(this.button41);
            this.panel31.Controls.Add(this.label131);
            this.panel31.Controls.Add(this.t_mon_amt);
            this.panel31.Controls.Add(this.label132);
            this.panel31.Controls.Add(this.t_contract_cnt);
            this.panel31.Location = new System.Drawing.Point(4, 268);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(1432, 37);
            this.panel31.TabIndex = 1;
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(4, 4);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(70, 23);
            this.button40.TabIndex = 0;
            this.button40.Text = "추가";
            this.button40.UseVisualStyleBackColor = true;
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(78, 4);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(70, 23);
            this.button41.TabIndex = 1;
            this.button41.Text = "삭제";
            this.button41.UseVisualStyleBackColor = true;
            // 
            // t_mon_amt
            // 
            this.t_mon_amt.Location = new System.Drawing.Point(246, 4);
            this.t_mon_amt.Name = "t_mon_amt";
            this.t_mon_amt.Size = new System.Drawing.Size(110, 21);
            this.t_mon_amt.TabIndex = 3;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(152, 4);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(90, 21);
            this.label131.TabIndex = 2;
            this.label131.Text = "월금액";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_contract_cnt
            // 
            this.t_contract_cnt.Location = new System.Drawing.Point(454, 4);
            this.t_contract_cnt.Name = "t_contract_cnt";
            this.t_contract_cnt.Size = new System.Drawing.Size(110, 21);
            this.t_contract_cnt.TabIndex = 5;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(360, 4);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(90, 21);
            this.label132.TabIndex = 4;
            this.label132.Text = "계약건수";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(4, 936);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(120, 60);
            this.webBrowser1.TabIndex = 6;
            this.webBrowser1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.T_BIGO);
            this.panel2.Controls.Add(this.label59);
            this.panel2.Controls.Add(this.T_AMT);
            this.panel2.Location = new System.Drawing.Point(600, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 62);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(4, 4);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 21);
            this.label40.TabIndex = 0;
            this.label40.Text = "적립금 조정";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(98, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(172, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // T_BIGO
            // 
            this.T_BIGO.Location = new System.Drawing.Point(340, 4);
            this.T_BIGO.Name = "T_BIGO";
            this.T_BIGO.Size = new System.Drawing.Size(110, 21);
            this.T_BIGO.TabIndex = 4;
            this.T_BIGO.TextChanged += new System.EventHandler(this.T_BIGO_TextChanged);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(246, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 21);
            this.label44.TabIndex = 3;
            this.label44.Text = "적요";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.Click += new System.EventHandler(this.label44_Click);
            // 
            // T_AMT
            // 
            this.T_AMT.Location = new System.Drawing.Point(98, 31);
            this.T_AMT.Name = "T_AMT";
            this.T_AMT.Size = new System.Drawing.Size(110, 21);
            this.T_AMT.TabIndex = 6;
            this.T_AMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_AMT_KeyPress);
            this.T_AMT.Leave += new System.EventHandler(this.T_AMT_Leave);
            this.T_AMT.TextChanged += new System.EventHandler(this.T_AMT_TextChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(4, 31);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(90, 21);
            this.label59.TabIndex = 5;
            this.label59.Text = "금액";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label59.Click += new System.EventHandler(this.label59_Click);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(98, 4);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(8, 21);
            this.label67.TabIndex = 1;
            this.label67.Text = "";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label67.Click += new System.EventHandler(this.label67_Click);
            // 
            // T_SPC_CD
            // 
            this.T_SPC_CD.Location = new System.Drawing.Point(204, 4);
            this.T_SPC_CD.Name = "T_SPC_CD";
            this.T_SPC_CD.Size = new System.Drawing.Size(110, 21);
            this.T_SPC_CD.TabIndex = 3;
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(110, 4);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(90, 21);
            this.label171.TabIndex = 2;
            this.label171.Text = "특약코드";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label171.Click += new System.EventHandler(this.label171_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(318, 4);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(70, 23);
            this.button66.TabIndex = 4;
            this.button66.Text = "기사지정";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(392, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(55, 21);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "7구분";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.label126);
            this.panel30.Controls.Add(this.button31);
            this.panel30.Controls.Add(this.button32);
            this.panel30.Controls.Add(this.label127);
            this.panel30.Controls.Add(this.T_BIGO1);
            this.panel30.Controls.Add(this.label128);
            this.panel30.Controls.Add(this.T_AMT1);
            this.panel30.Controls.Add(this.label129);
            this.panel30.Location = new System.Drawing.Point(4, 895);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(1472, 37);
            this.panel30.TabIndex = 5;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(4, 4);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(90, 21);
            this.label126.TabIndex = 0;
            this.label126.Text = "적립금";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(98, 4);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(70, 23);
            this.button31.TabIndex = 1;
            this.button31.Text = "저장";
            this.button31.UseVisualStyleBackColor = true;
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(172, 4);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(70, 23);
            this.button32.TabIndex = 2;
            this.button32.Text = "닫기";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // T_BIGO1
            // 
            this.T_BIGO1.Location = new System.Drawing.Point(340, 4);
            this.T_BIGO1.Name = "T_BIGO1";
            this.T_BIGO1.Size = new System.Drawing.Size(110, 21);
            this.T_BIGO1.TabIndex = 4;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(246, 4);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(90, 21);
            this.label127.TabIndex = 3;
            this.label127.Text = "적요";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_AMT1
            // 
            this.T_AMT1.Location = new System.Drawing.Point(548, 4);
            this.T_AMT1.Name = "T_AMT1";
            this.T_AMT1.Size = new System.Drawing.Size(110, 21);
            this.T_AMT1.TabIndex = 6;
            this.T_AMT1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_AMT1_KeyPress);
            this.T_AMT1.Leave += new System.EventHandler(this.T_AMT1_Leave);
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(454, 4);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(90, 21);
            this.label128.TabIndex = 5;
            this.label128.Text = "금액";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(662, 4);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(8, 21);
            this.label129.TabIndex = 7;
            this.label129.Text = "";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(451, 4);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(70, 23);
            this.button30.TabIndex = 6;
            this.button30.Text = "적립금";
            this.button30.UseVisualStyleBackColor = true;
            // 
            // T_CUST_AMT1
            // 
            this.T_CUST_AMT1.Location = new System.Drawing.Point(619, 4);
            this.T_CUST_AMT1.Name = "T_CUST_AMT1";
            this.T_CUST_AMT1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_AMT1.TabIndex = 8;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(525, 4);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(90, 21);
            this.label125.TabIndex = 7;
            this.label125.Text = "상점적립금";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(733, 4);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(70, 23);
            this.button24.TabIndex = 9;
            this.button24.Text = "저장";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(807, 4);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(8, 21);
            this.label66.TabIndex = 10;
            this.label66.Text = "";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label66.Click += new System.EventHandler(this.label66_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(819, 4);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(70, 23);
            this.button23.TabIndex = 11;
            this.button23.Text = "조회";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // cmdMap1
            // 
            this.cmdMap1.Location = new System.Drawing.Point(893, 4);
            this.cmdMap1.Name = "cmdMap1";
            this.cmdMap1.Size = new System.Drawing.Size(70, 23);
            this.cmdMap1.TabIndex = 12;
            this.cmdMap1.Text = "지도";
            this.cmdMap1.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(967, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(110, 21);
            this.textBox2.TabIndex = 13;
            // 
            // T_CUST_CARGB
            // 
            this.T_CUST_CARGB.FormattingEnabled = true;
            this.T_CUST_CARGB.Location = new System.Drawing.Point(1175, 4);
            this.T_CUST_CARGB.Name = "T_CUST_CARGB";
            this.T_CUST_CARGB.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_CARGB.TabIndex = 15;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(1081, 4);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(90, 21);
            this.label94.TabIndex = 14;
            this.label94.Text = "차종";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(1289, 4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(88, 23);
            this.button10.TabIndex = 16;
            this.button10.Text = "가상계좌발급";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(1381, 4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(76, 23);
            this.button9.TabIndex = 17;
            this.button9.Text = "엑셀입출력";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.s_etc4);
            this.panel3.Controls.Add(this.button16);
            this.panel3.Controls.Add(this.s_company);
            this.panel3.Controls.Add(this.s_hp);
            this.panel3.Controls.Add(this.button8);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.s_user_nm);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.s_dept_nm);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.s_pay_gbn);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.s_comp_nm);
            this.panel3.Controls.Add(this.cmdInq);
            this.panel3.Controls.Add(this.button7);
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1472, 64);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // s_etc4
            // 
            this.s_etc4.FormattingEnabled = true;
            this.s_etc4.Location = new System.Drawing.Point(98, 4);
            this.s_etc4.Name = "s_etc4";
            this.s_etc4.Size = new System.Drawing.Size(110, 20);
            this.s_etc4.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(4, 4);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 21);
            this.label26.TabIndex = 0;
            this.label26.Text = "결제구분";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(212, 4);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(70, 23);
            this.button16.TabIndex = 2;
            this.button16.Text = "초기화";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // s_company
            // 
            this.s_company.FormattingEnabled = true;
            this.s_company.Location = new System.Drawing.Point(286, 4);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(110, 20);
            this.s_company.TabIndex = 3;
            this.s_company.SelectedIndexChanged += new System.EventHandler(this.s_company_SelectedIndexChanged);
            this.s_company.TextChanged += new System.EventHandler(this.s_company_TextChanged);
            // 
            // s_hp
            // 
            this.s_hp.Location = new System.Drawing.Point(400, 4);
            this.s_hp.Name = "s_hp";
            this.s_hp.Size = new System.Drawing.Size(110, 21);
            this.s_hp.TabIndex = 4;
            this.s_hp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_hp_KeyPress);
            this.s_hp.TextChanged += new System.EventHandler(this.s_hp_TextChanged);
            // 
            // T_CUST_BUNGI
            // 
            this.T_CUST_BUNGI.Location = new System.Drawing.Point(4, 31);
            this.T_CUST_BUNGI.Name = "T_CUST_BUNGI";
            this.T_CUST_BUNGI.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_BUNGI.TabIndex = 18;
            this.T_CUST_BUNGI.TextChanged += new System.EventHandler(this.T_CUST_BUNGI_TextChanged);
            // 
            // T_CUST_POSTNO
            // 
            this.T_CUST_POSTNO.Location = new System.Drawing.Point(118, 31);
            this.T_CUST_POSTNO.Name = "T_CUST_POSTNO";
            this.T_CUST_POSTNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_POSTNO.TabIndex = 19;
            this.T_CUST_POSTNO.TextChanged += new System.EventHandler(this.T_CUST_POSTNO_TextChanged);
            // 
            // T_CUST_ADDRDONG
            // 
            this.T_CUST_ADDRDONG.Location = new System.Drawing.Point(232, 31);
            this.T_CUST_ADDRDONG.Name = "T_CUST_ADDRDONG";
            this.T_CUST_ADDRDONG.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONG.TabIndex = 20;
            this.T_CUST_ADDRDONG.TextChanged += new System.EventHandler(this.T_CUST_ADDRDONG_TextChanged);
            // 
            // T_SEQ
            // 
            this.T_SEQ.Location = new System.Drawing.Point(346, 31);
            this.T_SEQ.Name = "T_SEQ";
            this.T_SEQ.Size = new System.Drawing.Size(110, 21);
            this.T_SEQ.TabIndex = 21;
            this.T_SEQ.TextChanged += new System.EventHandler(this.T_SEQ_TextChanged);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(514, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 23);
            this.button8.TabIndex = 5;
            this.button8.Text = "엑셀";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // s_user_nm
            // 
            this.s_user_nm.Location = new System.Drawing.Point(682, 4);
            this.s_user_nm.Name = "s_user_nm";
            this.s_user_nm.Size = new System.Drawing.Size(110, 21);
            this.s_user_nm.TabIndex = 7;
            this.s_user_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_user_nm_KeyPress);
            this.s_user_nm.TextChanged += new System.EventHandler(this.s_user_nm_TextChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(588, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 21);
            this.label48.TabIndex = 6;
            this.label48.Text = "담당자";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label48.Click += new System.EventHandler(this.label48_Click);
            // 
            // s_dept_nm
            // 
            this.s_dept_nm.Location = new System.Drawing.Point(890, 4);
            this.s_dept_nm.Name = "s_dept_nm";
            this.s_dept_nm.Size = new System.Drawing.Size(110, 21);
            this.s_dept_nm.TabIndex = 9;
            this.s_dept_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_dept_nm_KeyPress);
            this.s_dept_nm.TextChanged += new System.EventHandler(this.s_dept_nm_TextChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(796, 4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(90, 21);
            this.label47.TabIndex = 8;
            this.label47.Text = "부서";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // 
            // s_pay_gbn
            // 
            this.s_pay_gbn.FormattingEnabled = true;
            this.s_pay_gbn.Location = new System.Drawing.Point(1098, 4);
            this.s_pay_gbn.Name = "s_pay_gbn";
            this.s_pay_gbn.Size = new System.Drawing.Size(110, 20);
            this.s_pay_gbn.TabIndex = 11;
            this.s_pay_gbn.SelectedIndexChanged += new System.EventHandler(this.s_pay_gbn_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(1004, 4);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 21);
            this.label22.TabIndex = 10;
            this.label22.Text = "결제구분";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.Location = new System.Drawing.Point(1306, 4);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.Size = new System.Drawing.Size(110, 21);
            this.s_comp_nm.TabIndex = 13;
            this.s_comp_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_comp_nm_KeyPress);
            this.s_comp_nm.TextChanged += new System.EventHandler(this.s_comp_nm_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(1212, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 21);
            this.label17.TabIndex = 12;
            this.label17.Text = "상호";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // cmdInq
            // 
            this.cmdInq.Location = new System.Drawing.Point(4, 31);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new System.Drawing.Size(70, 23);
            this.cmdInq.TabIndex = 14;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = true;
            this.cmdInq.Click += new System.EventHandler(this.cmdInq_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(78, 31);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(70, 23);
            this.button7.TabIndex = 15;
            this.button7.Text = "적립내역";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // T_CUST_ADDR_DETAIL
            // 
            this.T_CUST_ADDR_DETAIL.Location = new System.Drawing.Point(554, 31);
            this.T_CUST_ADDR_DETAIL.Name = "T_CUST_ADDR_DETAIL";
            this.T_CUST_ADDR_DETAIL.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDR_DETAIL.TabIndex = 23;
            this.T_CUST_ADDR_DETAIL.TextChanged += new System.EventHandler(this.T_CUST_ADDR_DETAIL_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(460, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 22;
            this.label10.Text = "상세주소";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // T_CUST_ADDRDONGNM1
            // 
            this.T_CUST_ADDRDONGNM1.Location = new System.Drawing.Point(668, 31);
            this.T_CUST_ADDRDONGNM1.Name = "T_CUST_ADDRDONGNM1";
            this.T_CUST_ADDRDONGNM1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONGNM1.TabIndex = 24;
            this.T_CUST_ADDRDONGNM1.TextChanged += new System.EventHandler(this.T_CUST_ADDRDONGNM1_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(782, 31);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(76, 23);
            this.button3.TabIndex = 25;
            this.button3.Text = "적립금조정";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // T_CUST_BANKCD1
            // 
            this.T_CUST_BANKCD1.FormattingEnabled = true;
            this.T_CUST_BANKCD1.Location = new System.Drawing.Point(956, 31);
            this.T_CUST_BANKCD1.Name = "T_CUST_BANKCD1";
            this.T_CUST_BANKCD1.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_BANKCD1.TabIndex = 27;
            this.T_CUST_BANKCD1.SelectedIndexChanged += new System.EventHandler(this.T_CUST_BANKCD1_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(862, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 21);
            this.label25.TabIndex = 26;
            this.label25.Text = "가상계좌은행";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // T_CUST_DEPNO1
            // 
            this.T_CUST_DEPNO1.Location = new System.Drawing.Point(1164, 31);
            this.T_CUST_DEPNO1.Name = "T_CUST_DEPNO1";
            this.T_CUST_DEPNO1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DEPNO1.TabIndex = 29;
            this.T_CUST_DEPNO1.TextChanged += new System.EventHandler(this.T_CUST_DEPNO1_TextChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(1070, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 21);
            this.label24.TabIndex = 28;
            this.label24.Text = "가상계좌 일괄발급";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // T_CUST_AMT
            // 
            this.T_CUST_AMT.Location = new System.Drawing.Point(1278, 31);
            this.T_CUST_AMT.Name = "T_CUST_AMT";
            this.T_CUST_AMT.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_AMT.TabIndex = 30;
            this.T_CUST_AMT.TextChanged += new System.EventHandler(this.T_CUST_AMT_TextChanged);
            // 
            // T_CUST_DEPNO_NAME1
            // 
            this.T_CUST_DEPNO_NAME1.Location = new System.Drawing.Point(98, 58);
            this.T_CUST_DEPNO_NAME1.Name = "T_CUST_DEPNO_NAME1";
            this.T_CUST_DEPNO_NAME1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DEPNO_NAME1.TabIndex = 32;
            this.T_CUST_DEPNO_NAME1.TextChanged += new System.EventHandler(this.T_CUST_DEPNO_NAME1_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 31;
            this.label14.Text = "가상계좌예금주";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(212, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(8, 21);
            this.label13.TabIndex = 33;
            this.label13.Text = "";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // T_CUST_AUTH
            // 
            this.T_CUST_AUTH.FormattingEnabled = true;
            this.T_CUST_AUTH.Location = new System.Drawing.Point(318, 58);
            this.T_CUST_AUTH.Name = "T_CUST_AUTH";
            this.T_CUST_AUTH.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_AUTH.TabIndex = 35;
            this.T_CUST_AUTH.SelectedIndexChanged += new System.EventHandler(this.T_CUST_AUTH_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(224, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.TabIndex = 34;
            this.label11.Text = "권한";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // T_CUST_ADDRDONGNM
            // 
            this.T_CUST_ADDRDONGNM.Location = new System.Drawing.Point(432, 58);
            this.T_CUST_ADDRDONGNM.Name = "T_CUST_ADDRDONGNM";
            this.T_CUST_ADDRDONGNM.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONGNM.TabIndex = 36;
            this.T_CUST_ADDRDONGNM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_ADDRDONGNM_KeyPress);
            this.T_CUST_ADDRDONGNM.TextChanged += new System.EventHandler(this.T_CUST_ADDRDONGNM_TextChanged);
            // 
            // T_CUST_FEETYPE
            // 
            this.T_CUST_FEETYPE.FormattingEnabled = true;
            this.T_CUST_FEETYPE.Location = new System.Drawing.Point(546, 58);
            this.T_CUST_FEETYPE.Name = "T_CUST_FEETYPE";
            this.T_CUST_FEETYPE.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_FEETYPE.TabIndex = 37;
            this.T_CUST_FEETYPE.SelectedIndexChanged += new System.EventHandler(this.T_CUST_FEETYPE_SelectedIndexChanged);
            // 
            // T_CUST_DEPNO
            // 
            this.T_CUST_DEPNO.Location = new System.Drawing.Point(660, 58);
            this.T_CUST_DEPNO.Name = "T_CUST_DEPNO";
            this.T_CUST_DEPNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DEPNO.TabIndex = 38;
            this.T_CUST_DEPNO.TextChanged += new System.EventHandler(this.T_CUST_DEPNO_TextChanged);
            // 
            // T_CUST_BANKCD
            // 
            this.T_CUST_BANKCD.FormattingEnabled = true;
            this.T_CUST_BANKCD.Location = new System.Drawing.Point(774, 58);
            this.T_CUST_BANKCD.Name = "T_CUST_BANKCD";
            this.T_CUST_BANKCD.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_BANKCD.TabIndex = 39;
            this.T_CUST_BANKCD.SelectedIndexChanged += new System.EventHandler(this.T_CUST_BANKCD_SelectedIndexChanged);
            // 
            // cmdTax
            // 
            this.cmdTax.Location = new System.Drawing.Point(888, 58);
            this.cmdTax.Name = "cmdTax";
            this.cmdTax.Size = new System.Drawing.Size(71, 23);
            this.cmdTax.TabIndex = 40;
            this.cmdTax.Text = "요금/계약";
            this.cmdTax.UseVisualStyleBackColor = true;
            this.cmdTax.Click += new System.EventHandler(this.cmdTax_Click);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(963, 58);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(8, 21);
            this.label58.TabIndex = 41;
            this.label58.Text = "";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label58.Click += new System.EventHandler(this.label58_Click);
            // 
            // T_CUST_KOIL
            // 
            this.T_CUST_KOIL.Location = new System.Drawing.Point(1069, 58);
            this.T_CUST_KOIL.Name = "T_CUST_KOIL";
            this.T_CUST_KOIL.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_KOIL.TabIndex = 43;
            this.T_CUST_KOIL.TextChanged += new System.EventHandler(this.T_CUST_KOIL_TextChanged);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(975, 58);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 21);
            this.label57.TabIndex = 42;
            this.label57.Text = "코일";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label57.Click += new System.EventHandler(this.label57_Click);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(1183, 58);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(8, 21);
            this.label55.TabIndex = 44;
            this.label55.Text = "";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label55.Click += new System.EventHandler(this.label55_Click);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(1195, 58);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(8, 21);
            this.label56.TabIndex = 45;
            this.label56.Text = "";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label56.Click += new System.EventHandler(this.label56_Click);
            // 
            // T_CUST_DEPNO_NAME
            // 
            this.T_CUST_DEPNO_NAME.Location = new System.Drawing.Point(1301, 58);
            this.T_CUST_DEPNO_NAME.Name = "T_CUST_DEPNO_NAME";
            this.T_CUST_DEPNO_NAME.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DEPNO_NAME.TabIndex = 47;
            this.T_CUST_DEPNO_NAME.TextChanged += new System.EventHandler(this.T_CUST_DEPNO_NAME_TextChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(1207, 58);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 21);
            this.label54.TabIndex = 46;
            this.label54.Text = "예금주";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.Click += new System.EventHandler(this.label54_Click);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(1415, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(8, 21);
            this.label53.TabIndex = 48;
            this.label53.Text = "";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label53.Click += new System.EventHandler(this.label53_Click);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(1427, 58);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(8, 21);
            this.label41.TabIndex = 49;
            this.label41.Text = "";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.Click += new System.EventHandler(this.label41_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(1439, 58);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(8, 21);
            this.label39.TabIndex = 50;
            this.label39.Text = "";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label39.Click += new System.EventHandler(this.label39_Click);
            // 
            // T_CUST_B_GBN
            // 
            this.T_CUST_B_GBN.AutoSize = true;
            this.T_CUST_B_GBN.Location = new System.Drawing.Point(4, 85);
            this.T_CUST_B_GBN.Name = "T_CUST_B_GBN";
            this.T_CUST_B_GBN.Size = new System.Drawing.Size(48, 21);
            this.T_CUST_B_GBN.TabIndex = 51;
            this.T_CUST_B_GBN.Text = "기본";
            this.T_CUST_B_GBN.UseVisualStyleBackColor = true;
            this.T_CUST_B_GBN.CheckedChanged += new System.EventHandler(this.T_CUST_B_GBN_CheckedChanged);
            // 
            // T_CUST_E_GBN
            // 
            this.T_CUST_E_GBN.AutoSize = true;
            this.T_CUST_E_GBN.Location = new System.Drawing.Point(56, 85);
            this.T_CUST_E_GBN.Name = "T_CUST_E_GBN";
            this.T_CUST_E_GBN.Size = new System.Drawing.Size(48, 21);
            this.T_CUST_E_GBN.TabIndex = 52;
            this.T_CUST_E_GBN.Text = "긴급";
            this.T_CUST_E_GBN.UseVisualStyleBackColor = true;
            this.T_CUST_E_GBN.CheckedChanged += new System.EventHandler(this.T_CUST_E_GBN_CheckedChanged);
            // 
            // T_ORDER_GBN
            // 
            this.T_ORDER_GBN.FormattingEnabled = true;
            this.T_ORDER_GBN.Location = new System.Drawing.Point(108, 85);
            this.T_ORDER_GBN.Name = "T_ORDER_GBN";
            this.T_ORDER_GBN.Size = new System.Drawing.Size(110, 20);
            this.T_ORDER_GBN.TabIndex = 53;
            this.T_ORDER_GBN.SelectedIndexChanged += new System.EventHandler(this.T_ORDER_GBN_SelectedIndexChanged);
            // 
            // T_TAX_YN
            // 
            this.T_TAX_YN.FormattingEnabled = true;
            this.T_TAX_YN.Location = new System.Drawing.Point(222, 85);
            this.T_TAX_YN.Name = "T_TAX_YN";
            this.T_TAX_YN.Size = new System.Drawing.Size(110, 20);
            this.T_TAX_YN.TabIndex = 54;
            this.T_TAX_YN.SelectedIndexChanged += new System.EventHandler(this.T_TAX_YN_SelectedIndexChanged);
            // 
            // T_CUST_FEE
            // 
            this.T_CUST_FEE.Location = new System.Drawing.Point(430, 85);
            this.T_CUST_FEE.Name = "T_CUST_FEE";
            this.T_CUST_FEE.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_FEE.TabIndex = 56;
            this.T_CUST_FEE.TextChanged += new System.EventHandler(this.T_CUST_FEE_TextChanged);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(336, 85);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(90, 21);
            this.label52.TabIndex = 55;
            this.label52.Text = "수수료";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label52.Click += new System.EventHandler(this.label52_Click);
            // 
            // T_CUST_DC
            // 
            this.T_CUST_DC.Location = new System.Drawing.Point(638, 85);
            this.T_CUST_DC.Name = "T_CUST_DC";
            this.T_CUST_DC.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DC.TabIndex = 58;
            this.T_CUST_DC.TextChanged += new System.EventHandler(this.T_CUST_DC_TextChanged);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(544, 85);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 21);
            this.label51.TabIndex = 57;
            this.label51.Text = "할인";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label51.Click += new System.EventHandler(this.label51_Click);
            // 
            // T_CUST_COUPON
            // 
            this.T_CUST_COUPON.Location = new System.Drawing.Point(846, 85);
            this.T_CUST_COUPON.Name = "T_CUST_COUPON";
            this.T_CUST_COUPON.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_COUPON.TabIndex = 60;
            this.T_CUST_COUPON.Click += new System.EventHandler(this.T_CUST_COUPON_Click);
            this.T_CUST_COUPON.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_COUPON_KeyPress);
            this.T_CUST_COUPON.Leave += new System.EventHandler(this.T_CUST_COUPON_Leave);
            this.T_CUST_COUPON.TextChanged += new System.EventHandler(this.T_CUST_COUPON_TextChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(752, 85);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 21);
            this.label50.TabIndex = 59;
            this.label50.Text = "쿠폰";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.Click += new System.EventHandler(this.label50_Click);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(960, 85);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(8, 21);
            this.label46.TabIndex = 61;
            this.label46.Text = "";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label46.Click += new System.EventHandler(this.label46_Click);
            // 
            // T_CUST_TELNO_S
            // 
            this.T_CUST_TELNO_S.Location = new System.Drawing.Point(972, 85);
            this.T_CUST_TELNO_S.Name = "T_CUST_TELNO_S";
            this.T_CUST_TELNO_S.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_TELNO_S.TabIndex = 62;
            this.T_CUST_TELNO_S.TextChanged += new System.EventHandler(this.T_CUST_TELNO_S_TextChanged);
            // 
            // T_CUST_DEPT
            // 
            this.T_CUST_DEPT.Location = new System.Drawing.Point(1180, 85);
            this.T_CUST_DEPT.Name = "T_CUST_DEPT";
            this.T_CUST_DEPT.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_DEPT.TabIndex = 64;
            this.T_CUST_DEPT.TextChanged += new System.EventHandler(this.T_CUST_DEPT_TextChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(1086, 85);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 21);
            this.label35.TabIndex = 63;
            this.label35.Text = "부서";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // T_CUST_PRS
            // 
            this.T_CUST_PRS.Location = new System.Drawing.Point(98, 110);
            this.T_CUST_PRS.Name = "T_CUST_PRS";
            this.T_CUST_PRS.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_PRS.TabIndex = 66;
            this.T_CUST_PRS.TextChanged += new System.EventHandler(this.T_CUST_PRS_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 21);
            this.label21.TabIndex = 65;
            this.label21.Text = "담당자";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // T_CUST_CLASS
            // 
            this.T_CUST_CLASS.FormattingEnabled = true;
            this.T_CUST_CLASS.Location = new System.Drawing.Point(306, 110);
            this.T_CUST_CLASS.Name = "T_CUST_CLASS";
            this.T_CUST_CLASS.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_CLASS.TabIndex = 68;
            this.T_CUST_CLASS.SelectedIndexChanged += new System.EventHandler(this.T_CUST_CLASS_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(212, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 67;
            this.label4.Text = "고객등급";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(420, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(8, 21);
            this.label20.TabIndex = 69;
            this.label20.Text = "";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(432, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(8, 21);
            this.label23.TabIndex = 70;
            this.label23.Text = "";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(444, 110);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(8, 21);
            this.label49.TabIndex = 71;
            this.label49.Text = "";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label49.Click += new System.EventHandler(this.label49_Click);
            // 
            // T_CUST_GB
            // 
            this.T_CUST_GB.FormattingEnabled = true;
            this.T_CUST_GB.Location = new System.Drawing.Point(456, 110);
            this.T_CUST_GB.Name = "T_CUST_GB";
            this.T_CUST_GB.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_GB.TabIndex = 72;
            this.T_CUST_GB.SelectedIndexChanged += new System.EventHandler(this.T_CUST_GB_SelectedIndexChanged);
            // 
            // T_CUST_COMPNM
            // 
            this.T_CUST_COMPNM.Location = new System.Drawing.Point(664, 110);
            this.T_CUST_COMPNM.Name = "T_CUST_COMPNM";
            this.T_CUST_COMPNM.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_COMPNM.TabIndex = 74;
            this.T_CUST_COMPNM.Leave += new System.EventHandler(this.T_CUST_COMPNM_Leave);
            this.T_CUST_COMPNM.TextChanged += new System.EventHandler(this.T_CUST_COMPNM_TextChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(570, 110);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 21);
            this.label43.TabIndex = 73;
            this.label43.Text = "상호";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label43.Click += new System.EventHandler(this.label43_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(778, 110);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(70, 23);
            this.cmdNew.TabIndex = 75;
            this.cmdNew.Text = "신규";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // T_REGDTE
            // 
            this.T_REGDTE.Location = new System.Drawing.Point(946, 110);
            this.T_REGDTE.Name = "T_REGDTE";
            this.T_REGDTE.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE.TabIndex = 77;
            this.T_REGDTE.TextChanged += new System.EventHandler(this.T_REGDTE_TextChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(852, 110);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 21);
            this.label42.TabIndex = 76;
            this.label42.Text = "등록일";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // T_CUST_MEMO
            // 
            this.T_CUST_MEMO.Location = new System.Drawing.Point(1154, 110);
            this.T_CUST_MEMO.Name = "T_CUST_MEMO";
            this.T_CUST_MEMO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_MEMO.TabIndex = 79;
            this.T_CUST_MEMO.TextChanged += new System.EventHandler(this.T_CUST_MEMO_TextChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(1060, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(90, 21);
            this.label38.TabIndex = 78;
            this.label38.Text = "메모";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.Click += new System.EventHandler(this.label38_Click);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(1268, 110);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(8, 21);
            this.label37.TabIndex = 80;
            this.label37.Text = "";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // T_CUST_DC_STD
            // 
            this.T_CUST_DC_STD.FormattingEnabled = true;
            this.T_CUST_DC_STD.Location = new System.Drawing.Point(98, 137);
            this.T_CUST_DC_STD.Name = "T_CUST_DC_STD";
            this.T_CUST_DC_STD.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_DC_STD.TabIndex = 82;
            this.T_CUST_DC_STD.SelectedIndexChanged += new System.EventHandler(this.T_CUST_DC_STD_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(4, 137);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 21);
            this.label36.TabIndex = 81;
            this.label36.Text = "할인기준";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label36.Click += new System.EventHandler(this.label36_Click);
            // 
            // T_CUST_BIGO
            // 
            this.T_CUST_BIGO.Location = new System.Drawing.Point(306, 137);
            this.T_CUST_BIGO.Name = "T_CUST_BIGO";
            this.T_CUST_BIGO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_BIGO.TabIndex = 84;
            this.T_CUST_BIGO.TextChanged += new System.EventHandler(this.T_CUST_BIGO_TextChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(212, 137);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 21);
            this.label34.TabIndex = 83;
            this.label34.Text = "비고";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label34.Click += new System.EventHandler(this.label34_Click);
            // 
            // T_CUST_YAKDO
            // 
            this.T_CUST_YAKDO.Location = new System.Drawing.Point(514, 137);
            this.T_CUST_YAKDO.Name = "T_CUST_YAKDO";
            this.T_CUST_YAKDO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_YAKDO.TabIndex = 86;
            this.T_CUST_YAKDO.TextChanged += new System.EventHandler(this.T_CUST_YAKDO_TextChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(420, 137);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 21);
            this.label33.TabIndex = 85;
            this.label33.Text = "약도";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label33.Click += new System.EventHandler(this.label33_Click);
            // 
            // T_CUST_COUPON_STD
            // 
            this.T_CUST_COUPON_STD.Location = new System.Drawing.Point(722, 137);
            this.T_CUST_COUPON_STD.Name = "T_CUST_COUPON_STD";
            this.T_CUST_COUPON_STD.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_COUPON_STD.TabIndex = 88;
            this.T_CUST_COUPON_STD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_COUPON_STD_KeyPress);
            this.T_CUST_COUPON_STD.Leave += new System.EventHandler(this.T_CUST_COUPON_STD_Leave);
            this.T_CUST_COUPON_STD.Click += new System.EventHandler(this.T_CUST_COUPON_STD_Click);
            this.T_CUST_COUPON_STD.TextChanged += new System.EventHandler(this.T_CUST_COUPON_STD_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(628, 137);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 21);
            this.label32.TabIndex = 87;
            this.label32.Text = "쿠폰기준";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // T_CUST_HP
            // 
            this.T_CUST_HP.Location = new System.Drawing.Point(930, 137);
            this.T_CUST_HP.Name = "T_CUST_HP";
            this.T_CUST_HP.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_HP.TabIndex = 90;
            this.T_CUST_HP.TextChanged += new System.EventHandler(this.T_CUST_HP_TextChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(836, 137);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 21);
            this.label31.TabIndex = 89;
            this.label31.Text = "홈페이지";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(1044, 137);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(8, 21);
            this.label30.TabIndex = 91;
            this.label30.Text = "";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(1056, 137);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(8, 21);
            this.label29.TabIndex = 92;
            this.label29.Text = "";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(1068, 137);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(8, 21);
            this.label19.TabIndex = 93;
            this.label19.Text = "";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // T_CUST_PWD
            // 
            this.T_CUST_PWD.Location = new System.Drawing.Point(1174, 137);
            this.T_CUST_PWD.Name = "T_CUST_PWD";
            this.T_CUST_PWD.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_PWD.TabIndex = 95;
            this.T_CUST_PWD.TextChanged += new System.EventHandler(this.T_CUST_PWD_TextChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(1080, 137);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 21);
            this.label28.TabIndex = 94;
            this.label28.Text = "비밀번호";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // T_CUST_FAXNO
            // 
            this.T_CUST_FAXNO.Location = new System.Drawing.Point(98, 162);
            this.T_CUST_FAXNO.Name = "T_CUST_FAXNO";
            this.T_CUST_FAXNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_FAXNO.TabIndex = 97;
            this.T_CUST_FAXNO.TextChanged += new System.EventHandler(this.T_CUST_FAXNO_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(4, 162);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 21);
            this.label27.TabIndex = 96;
            this.label27.Text = "팩스";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // T_CUST_MAGAME
            // 
            this.T_CUST_MAGAME.Location = new System.Drawing.Point(212, 162);
            this.T_CUST_MAGAME.Name = "T_CUST_MAGAME";
            this.T_CUST_MAGAME.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_MAGAME.TabIndex = 98;
            this.T_CUST_MAGAME.TextChanged += new System.EventHandler(this.T_CUST_MAGAME_TextChanged);
            // 
            // T_CUST_SUGUM
            // 
            this.T_CUST_SUGUM.Location = new System.Drawing.Point(420, 162);
            this.T_CUST_SUGUM.Name = "T_CUST_SUGUM";
            this.T_CUST_SUGUM.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_SUGUM.TabIndex = 100;
            this.T_CUST_SUGUM.TextChanged += new System.EventHandler(this.T_CUST_SUGUM_TextChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(326, 162);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 21);
            this.label18.TabIndex = 99;
            this.label18.Text = "수금일";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // T_CUST_EMAIL
            // 
            this.T_CUST_EMAIL.Location = new System.Drawing.Point(534, 162);
            this.T_CUST_EMAIL.Name = "T_CUST_EMAIL";
            this.T_CUST_EMAIL.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_EMAIL.TabIndex = 101;
            this.T_CUST_EMAIL.TextChanged += new System.EventHandler(this.T_CUST_EMAIL_TextChanged);
            // 
            // cmdDup
            // 
            this.cmdDup.Location = new System.Drawing.Point(648, 162);
            this.cmdDup.Name = "cmdDup";
            this.cmdDup.Size = new System.Drawing.Size(70, 23);
            this.cmdDup.TabIndex = 102;
            this.cmdDup.Text = "중복확인";
            this.cmdDup.UseVisualStyleBackColor = true;
            // 
            // T_PAY_GBN
            // 
            this.T_PAY_GBN.FormattingEnabled = true;
            this.T_PAY_GBN.Location = new System.Drawing.Point(722, 162);
            this.T_PAY_GBN.Name = "T_PAY_GBN";
            this.T_PAY_GBN.Size = new System.Drawing.Size(110, 20);
            this.T_PAY_GBN.TabIndex = 103;
            this.T_PAY_GBN.SelectedIndexChanged += new System.EventHandler(this.T_PAY_GBN_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(836, 162);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 104;
            this.button1.Text = "주소검색";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdCopy
            // 
            this.cmdCopy.Location = new System.Drawing.Point(910, 162);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(70, 23);
            this.cmdCopy.TabIndex = 105;
            this.cmdCopy.Text = "복사";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // T_CUST_HPNO
            // 
            this.T_CUST_HPNO.Location = new System.Drawing.Point(1078, 162);
            this.T_CUST_HPNO.Name = "T_CUST_HPNO";
            this.T_CUST_HPNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_HPNO.TabIndex = 107;
            this.T_CUST_HPNO.TextChanged += new System.EventHandler(this.T_CUST_HPNO_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(984, 162);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.TabIndex = 106;
            this.label15.Text = "핸드폰";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // T_CUST_TELNO
            // 
            this.T_CUST_TELNO.Location = new System.Drawing.Point(1286, 162);
            this.T_CUST_TELNO.Name = "T_CUST_TELNO";
            this.T_CUST_TELNO.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_TELNO.TabIndex = 109;
            this.T_CUST_TELNO.TextChanged += new System.EventHandler(this.T_CUST_TELNO_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(1192, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 21);
            this.label16.TabIndex = 108;
            this.label16.Text = "전화번호";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(1400, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(8, 21);
            this.label9.TabIndex = 110;
            this.label9.Text = "";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(4, 189);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(70, 23);
            this.cmdSave.TabIndex = 111;
            this.cmdSave.Text = "저장";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // T_CUST_ADDR
            // 
            this.T_CUST_ADDR.Location = new System.Drawing.Point(172, 189);
            this.T_CUST_ADDR.Name = "T_CUST_ADDR";
            this.T_CUST_ADDR.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDR.TabIndex = 113;
            this.T_CUST_ADDR.TextChanged += new System.EventHandler(this.T_CUST_ADDR_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(78, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 112;
            this.label6.Text = "주소";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // T_CUST_MAGAMS
            // 
            this.T_CUST_MAGAMS.Location = new System.Drawing.Point(380, 189);
            this.T_CUST_MAGAMS.Name = "T_CUST_MAGAMS";
            this.T_CUST_MAGAMS.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_MAGAMS.TabIndex = 115;
            this.T_CUST_MAGAMS.TextChanged += new System.EventHandler(this.T_CUST_MAGAMS_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(286, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 114;
            this.label5.Text = "마감시작";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(494, 189);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(8, 21);
            this.label12.TabIndex = 116;
            this.label12.Text = "";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(506, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(8, 21);
            this.label7.TabIndex = 117;
            this.label7.Text = "";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // T_CUST_ID
            // 
            this.T_CUST_ID.Location = new System.Drawing.Point(612, 189);
            this.T_CUST_ID.Name = "T_CUST_ID";
            this.T_CUST_ID.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ID.TabIndex = 119;
            this.T_CUST_ID.TextChanged += new System.EventHandler(this.T_CUST_ID_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(518, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 118;
            this.label8.Text = "아이디";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(726, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 21);
            this.label3.TabIndex = 120;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // T_CUST_CD
            // 
            this.T_CUST_CD.Location = new System.Drawing.Point(832, 189);
            this.T_CUST_CD.Name = "T_CUST_CD";
            this.T_CUST_CD.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_CD.TabIndex = 122;
            this.T_CUST_CD.TextChanged += new System.EventHandler(this.T_CUST_CD_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(738, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 121;
            this.label1.Text = "고객코드";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // T_CUST_OUTREQ
            // 
            this.T_CUST_OUTREQ.FormattingEnabled = true;
            this.T_CUST_OUTREQ.Location = new System.Drawing.Point(946, 189);
            this.T_CUST_OUTREQ.Name = "T_CUST_OUTREQ";
            this.T_CUST_OUTREQ.Size = new System.Drawing.Size(110, 20);
            this.T_CUST_OUTREQ.TabIndex = 123;
            this.T_CUST_OUTREQ.SelectedIndexChanged += new System.EventHandler(this.T_CUST_OUTREQ_SelectedIndexChanged);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(1060, 189);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(70, 23);
            this.button36.TabIndex = 124;
            this.button36.Text = "위치";
            this.button36.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1134, 189);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(55, 21);
            this.checkBox1.TabIndex = 125;
            this.checkBox1.Text = "4등급";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(1193, 189);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(70, 23);
            this.button35.TabIndex = 126;
            this.button35.Text = "지도";
            this.button35.UseVisualStyleBackColor = true;
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(1267, 189);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(88, 23);
            this.button65.TabIndex = 127;
            this.button65.Text = "가상계좌삭제";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // T_STORE_ADMINAMT1
            // 
            this.T_STORE_ADMINAMT1.Location = new System.Drawing.Point(98, 216);
            this.T_STORE_ADMINAMT1.Name = "T_STORE_ADMINAMT1";
            this.T_STORE_ADMINAMT1.Size = new System.Drawing.Size(110, 21);
            this.T_STORE_ADMINAMT1.TabIndex = 129;
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(4, 216);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(90, 21);
            this.label173.TabIndex = 128;
            this.label173.Text = "상점관리비2";
            this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label173.Click += new System.EventHandler(this.label173_Click);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.panel41);
            this.tabPage14.Controls.Add(this.panel42);
            this.tabPage14.Controls.Add(this.dataGridView16);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.AutoScroll = true;
            this.tabPage14.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage14.TabIndex = 9;
            this.tabPage14.Text = "관리비입금현황";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // panel41
            // 
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Controls.Add(this.label174);
            this.panel41.Controls.Add(this.comboBox1);
            this.panel41.Controls.Add(this.label175);
            this.panel41.Controls.Add(this.textBox9);
            this.panel41.Controls.Add(this.imgCalendar2);
            this.panel41.Controls.Add(this.s_month2);
            this.panel41.Controls.Add(this.button70);
            this.panel41.Controls.Add(this.s_company9);
            this.panel41.Controls.Add(this.button71);
            this.panel41.Controls.Add(this.button72);
            this.panel41.Controls.Add(this.label176);
            this.panel41.Controls.Add(this.textBox8);
            this.panel41.Controls.Add(this.label177);
            this.panel41.Controls.Add(this.T_DTE6);
            this.panel41.Controls.Add(this.label178);
            this.panel41.Controls.Add(this.T_DTE5);
            this.panel41.Location = new System.Drawing.Point(4, 4);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(1472, 37);
            this.panel41.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "월관리비",
            "일관리비",
            "상점관리비",
            "전체"});
            this.comboBox1.Location = new System.Drawing.Point(98, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 20);
            this.comboBox1.TabIndex = 1;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(4, 4);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(90, 21);
            this.label174.TabIndex = 0;
            this.label174.Text = "구분";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(306, 4);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(110, 21);
            this.textBox9.TabIndex = 3;
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress_1);
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(212, 4);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(90, 21);
            this.label175.TabIndex = 2;
            this.label175.Text = "적요";
            this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgCalendar2
            // 
            this.imgCalendar2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar2.Location = new System.Drawing.Point(420, 4);
            this.imgCalendar2.Name = "imgCalendar2";
            this.imgCalendar2.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar2.TabStop = false;
            this.imgCalendar2.TabIndex = 4;
            this.imgCalendar2.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // s_month2
            // 
            this.s_month2.FormattingEnabled = true;
            this.s_month2.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month2.Location = new System.Drawing.Point(445, 4);
            this.s_month2.Name = "s_month2";
            this.s_month2.Size = new System.Drawing.Size(110, 20);
            this.s_month2.TabIndex = 5;
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(559, 4);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(70, 23);
            this.button70.TabIndex = 6;
            this.button70.Text = "지사입력";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // s_company9
            // 
            this.s_company9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company9.FormattingEnabled = true;
            this.s_company9.Location = new System.Drawing.Point(633, 4);
            this.s_company9.Name = "s_company9";
            this.s_company9.Size = new System.Drawing.Size(110, 20);
            this.s_company9.TabIndex = 7;
            this.s_company9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company9_KeyPress);
            this.s_company9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company9_MouseDown);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(747, 4);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(70, 23);
            this.button71.TabIndex = 8;
            this.button71.Text = "엑셀";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(821, 4);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(70, 23);
            this.button72.TabIndex = 9;
            this.button72.Text = "조회";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(895, 4);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(8, 21);
            this.label176.TabIndex = 10;
            this.label176.Text = "";
            this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(907, 4);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(110, 21);
            this.textBox8.TabIndex = 11;
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress_1);
            // 
            // T_DTE6
            // 
            this.T_DTE6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE6.Location = new System.Drawing.Point(1115, 4);
            this.T_DTE6.Name = "T_DTE6";
            this.T_DTE6.Size = new System.Drawing.Size(110, 21);
            this.T_DTE6.TabIndex = 13;
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(1021, 4);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(90, 21);
            this.label177.TabIndex = 12;
            this.label177.Text = "종료일";
            this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DTE5
            // 
            this.T_DTE5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE5.Location = new System.Drawing.Point(1323, 4);
            this.T_DTE5.Name = "T_DTE5";
            this.T_DTE5.Size = new System.Drawing.Size(110, 21);
            this.T_DTE5.TabIndex = 15;
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(1229, 4);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(90, 21);
            this.label178.TabIndex = 14;
            this.label178.Text = "시작일";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel42
            // 
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Controls.Add(this.label179);
            this.panel42.Controls.Add(this.txttotsamt11);
            this.panel42.Controls.Add(this.label180);
            this.panel42.Controls.Add(this.txttotsamt1);
            this.panel42.Controls.Add(this.label181);
            this.panel42.Controls.Add(this.txttotcnt1);
            this.panel42.Controls.Add(this.label182);
            this.panel42.Controls.Add(this.txttotsamt111);
            this.panel42.Location = new System.Drawing.Point(4, 45);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(1472, 35);
            this.panel42.TabIndex = 1;
            // 
            // txttotsamt11
            // 
            this.txttotsamt11.Location = new System.Drawing.Point(98, 4);
            this.txttotsamt11.Name = "txttotsamt11";
            this.txttotsamt11.Size = new System.Drawing.Size(110, 21);
            this.txttotsamt11.TabIndex = 1;
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(4, 4);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(90, 21);
            this.label179.TabIndex = 0;
            this.label179.Text = "합계3";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txttotsamt1
            // 
            this.txttotsamt1.Location = new System.Drawing.Point(306, 4);
            this.txttotsamt1.Name = "txttotsamt1";
            this.txttotsamt1.Size = new System.Drawing.Size(110, 21);
            this.txttotsamt1.TabIndex = 3;
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(212, 4);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(90, 21);
            this.label180.TabIndex = 2;
            this.label180.Text = "합계2";
            this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txttotcnt1
            // 
            this.txttotcnt1.Location = new System.Drawing.Point(514, 4);
            this.txttotcnt1.Name = "txttotcnt1";
            this.txttotcnt1.Size = new System.Drawing.Size(110, 21);
            this.txttotcnt1.TabIndex = 5;
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(420, 4);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(90, 21);
            this.label181.TabIndex = 4;
            this.label181.Text = "건수";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView16
            // 
            this.dataGridView16.AllowUserToAddRows = false;
            this.dataGridView16.AllowUserToDeleteRows = false;
            this.dataGridView16.MultiSelect = false;
            this.dataGridView16.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView16.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_reg_dte1v,
            this.F_BRAN_CD1v,
            this.f_bran_nm1v,
            this.f_kisa_nm1v,
            this.f_amt1v,
            this.f_curamtv,
            this.f_curamtv1,
            this.recvnmv,
            this.f_bigo1v,
            this.SEQv});
            this.dataGridView16.Location = new System.Drawing.Point(4, 84);
            this.dataGridView16.Name = "dataGridView16";
            this.dataGridView16.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView16.TabIndex = 2;
            // 
            // f_reg_dte1v
            // 
            this.f_reg_dte1v.HeaderText = "f_reg_dte1v";
            this.f_reg_dte1v.DataPropertyName = "f_reg_dte1v";
            this.f_reg_dte1v.Name = "f_reg_dte1v";
            // 
            // F_BRAN_CD1v
            // 
            this.F_BRAN_CD1v.HeaderText = "F_BRAN_CD1v";
            this.F_BRAN_CD1v.DataPropertyName = "F_BRAN_CD1v";
            this.F_BRAN_CD1v.Name = "F_BRAN_CD1v";
            // 
            // f_bran_nm1v
            // 
            this.f_bran_nm1v.HeaderText = "f_bran_nm1v";
            this.f_bran_nm1v.DataPropertyName = "f_bran_nm1v";
            this.f_bran_nm1v.Name = "f_bran_nm1v";
            // 
            // f_kisa_nm1v
            // 
            this.f_kisa_nm1v.HeaderText = "f_kisa_nm1v";
            this.f_kisa_nm1v.DataPropertyName = "f_kisa_nm1v";
            this.f_kisa_nm1v.Name = "f_kisa_nm1v";
            // 
            // f_amt1v
            // 
            this.f_amt1v.HeaderText = "f_amt1v";
            this.f_amt1v.DataPropertyName = "f_amt1v";
            this.f_amt1v.Name = "f_amt1v";
            // 
            // f_curamtv
            // 
            this.f_curamtv.HeaderText = "f_curamtv";
            this.f_curamtv.DataPropertyName = "f_curamtv";
            this.f_curamtv.Name = "f_curamtv";
            // 
            // f_curamtv1
            // 
            this.f_curamtv1.HeaderText = "f_curamtv1";
            this.f_curamtv1.DataPropertyName = "f_curamtv1";
            this.f_curamtv1.Name = "f_curamtv1";
            // 
            // recvnmv
            // 
            this.recvnmv.HeaderText = "recvnmv";
            this.recvnmv.DataPropertyName = "recvnmv";
            this.recvnmv.Name = "recvnmv";
            // 
            // f_bigo1v
            // 
            this.f_bigo1v.HeaderText = "f_bigo1v";
            this.f_bigo1v.DataPropertyName = "f_bigo1v";
            this.f_bigo1v.Name = "f_bigo1v";
            // 
            // SEQv
            // 
            this.SEQv.HeaderText = "SEQv";
            this.SEQv.DataPropertyName = "SEQv";
            this.SEQv.Name = "SEQv";
            // 
            // txttotsamt111
            // 
            this.txttotsamt111.Location = new System.Drawing.Point(722, 4);
            this.txttotsamt111.Name = "txttotsamt111";
            this.txttotsamt111.Size = new System.Drawing.Size(110, 21);
            this.txttotsamt111.TabIndex = 7;
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(628, 4);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(90, 21);
            this.label182.TabIndex = 6;
            this.label182.Text = "합계4";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(212, 216);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(88, 23);
            this.button73.TabIndex = 130;
            this.button73.Text = "사용횟수저장";
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Visible = false;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(398, 216);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(110, 21);
            this.textBox6.TabIndex = 132;
            this.textBox6.Visible = false;
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(304, 216);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(90, 21);
            this.label183.TabIndex = 131;
            this.label183.Text = "계약사용횟수";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label183.Visible = false;
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(512, 216);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(88, 23);
            this.button74.TabIndex = 133;
            this.button74.Text = "상위지사검색";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Visible = false;
            this.button74.Click += new System.EventHandler(this.button74_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(604, 216);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 20);
            this.comboBox2.TabIndex = 134;
            this.comboBox2.Visible = false;
            this.comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // button75
            // 
            this.button75.Location = new System.Drawing.Point(718, 216);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(88, 23);
            this.button75.TabIndex = 135;
            this.button75.Text = "상위지사저장";
            this.button75.UseVisualStyleBackColor = true;
            this.button75.Visible = false;
            this.button75.Click += new System.EventHandler(this.button75_Click);
            // 
            // TR_HAL_I
            // 
            this.TR_HAL_I.Location = new System.Drawing.Point(98, 650);
            this.TR_HAL_I.Name = "TR_HAL_I";
            this.TR_HAL_I.Size = new System.Drawing.Size(110, 21);
            this.TR_HAL_I.TabIndex = 128;
            this.TR_HAL_I.TextChanged += new System.EventHandler(this.TR_HAL_I_TextChanged);
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(4, 650);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(90, 21);
            this.label184.TabIndex = 127;
            this.label184.Text = "결빙 전체적용";
            this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label184.Click += new System.EventHandler(this.label184_Click);
            // 
            // panel43
            // 
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.radioButton12);
            this.panel43.Controls.Add(this.radioButton13);
            this.panel43.Location = new System.Drawing.Point(212, 650);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(83, 30);
            this.panel43.TabIndex = 129;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(4, 4);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(36, 21);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.Text = "원";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(44, 4);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(31, 21);
            this.radioButton13.TabIndex = 1;
            this.radioButton13.Text = "%";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // button76
            // 
            this.button76.Location = new System.Drawing.Point(299, 650);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(88, 23);
            this.button76.TabIndex = 130;
            this.button76.Text = "결빙전체적용";
            this.button76.UseVisualStyleBackColor = true;
            this.button76.Click += new System.EventHandler(this.button76_Click);
            // 
            // C_HAL_ICE
            // 
            this.C_HAL_ICE.AutoSize = true;
            this.C_HAL_ICE.Location = new System.Drawing.Point(391, 650);
            this.C_HAL_ICE.Name = "C_HAL_ICE";
            this.C_HAL_ICE.Size = new System.Drawing.Size(72, 21);
            this.C_HAL_ICE.TabIndex = 131;
            this.C_HAL_ICE.Text = "결빙할증";
            this.C_HAL_ICE.UseVisualStyleBackColor = true;
            this.C_HAL_ICE.CheckedChanged += new System.EventHandler(this.C_HAL_ICE_CheckedChanged);
            // 
            // button77
            // 
            this.button77.Location = new System.Drawing.Point(467, 650);
            this.button77.Name = "button77";
            this.button77.Size = new System.Drawing.Size(112, 23);
            this.button77.TabIndex = 132;
            this.button77.Text = "심야시간전체적용";
            this.button77.UseVisualStyleBackColor = true;
            this.button77.Click += new System.EventHandler(this.button77_Click);
            // 
            // button78
            // 
            this.button78.Location = new System.Drawing.Point(583, 650);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(112, 23);
            this.button78.TabIndex = 133;
            this.button78.Text = "영업시간전체적용";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new System.EventHandler(this.button78_Click);
            // 
            // T_VAT_CHK
            // 
            this.T_VAT_CHK.AutoSize = true;
            this.T_VAT_CHK.Location = new System.Drawing.Point(810, 216);
            this.T_VAT_CHK.Name = "T_VAT_CHK";
            this.T_VAT_CHK.Size = new System.Drawing.Size(84, 21);
            this.T_VAT_CHK.TabIndex = 136;
            this.T_VAT_CHK.Text = "부가세포함";
            this.T_VAT_CHK.UseVisualStyleBackColor = true;
            this.T_VAT_CHK.Visible = false;
            this.T_VAT_CHK.CheckedChanged += new System.EventHandler(this.T_VAT_CHK_CheckedChanged);
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(898, 216);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(8, 21);
            this.label185.TabIndex = 137;
            this.label185.Text = "";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_D_AMT
            // 
            this.T_D_AMT.Location = new System.Drawing.Point(910, 216);
            this.T_D_AMT.Name = "T_D_AMT";
            this.T_D_AMT.Size = new System.Drawing.Size(110, 21);
            this.T_D_AMT.TabIndex = 138;
            // 
            // T_VAT_CHK1
            // 
            this.T_VAT_CHK1.AutoSize = true;
            this.T_VAT_CHK1.Location = new System.Drawing.Point(1024, 216);
            this.T_VAT_CHK1.Name = "T_VAT_CHK1";
            this.T_VAT_CHK1.Size = new System.Drawing.Size(84, 21);
            this.T_VAT_CHK1.TabIndex = 139;
            this.T_VAT_CHK1.Text = "부가세별도";
            this.T_VAT_CHK1.UseVisualStyleBackColor = true;
            this.T_VAT_CHK1.Visible = false;
            // 
            // button79
            // 
            this.button79.Location = new System.Drawing.Point(1112, 216);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(112, 23);
            this.button79.TabIndex = 140;
            this.button79.Text = "가상계좌일괄삭제";
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Visible = false;
            this.button79.Click += new System.EventHandler(this.button79_Click);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(1228, 216);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(120, 60);
            this.webBrowser2.TabIndex = 141;
            this.webBrowser2.Visible = false;
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(1352, 216);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(100, 23);
            this.button80.TabIndex = 142;
            this.button80.Text = "수수료전체적용";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Visible = false;
            this.button80.Click += new System.EventHandler(this.button80_Click);
            // 
            // txtlng1
            // 
            this.txtlng1.Location = new System.Drawing.Point(98, 280);
            this.txtlng1.Name = "txtlng1";
            this.txtlng1.Size = new System.Drawing.Size(110, 21);
            this.txtlng1.TabIndex = 144;
            this.txtlng1.Visible = false;
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(4, 280);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(90, 21);
            this.label186.TabIndex = 143;
            this.label186.Text = "경도";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label186.Visible = false;
            // 
            // txtlat1
            // 
            this.txtlat1.Location = new System.Drawing.Point(306, 280);
            this.txtlat1.Name = "txtlat1";
            this.txtlat1.Size = new System.Drawing.Size(110, 21);
            this.txtlat1.TabIndex = 146;
            this.txtlat1.Visible = false;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(212, 280);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(90, 21);
            this.label187.TabIndex = 145;
            this.label187.Text = "위도";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label187.Visible = false;
            // 
            // T_ADJUST_AMT
            // 
            this.T_ADJUST_AMT.Location = new System.Drawing.Point(514, 280);
            this.T_ADJUST_AMT.Name = "T_ADJUST_AMT";
            this.T_ADJUST_AMT.Size = new System.Drawing.Size(110, 21);
            this.T_ADJUST_AMT.TabIndex = 148;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(420, 280);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(90, 21);
            this.label188.TabIndex = 147;
            this.label188.Text = "조정금액 전체적용";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label188.Click += new System.EventHandler(this.label188_Click);
            // 
            // button81
            // 
            this.button81.Location = new System.Drawing.Point(628, 280);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(88, 23);
            this.button81.TabIndex = 149;
            this.button81.Text = "조정요금배분";
            this.button81.UseVisualStyleBackColor = true;
            this.button81.Visible = false;
            this.button81.Click += new System.EventHandler(this.button81_Click);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(814, 280);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(110, 21);
            this.textBox7.TabIndex = 151;
            this.textBox7.Visible = false;
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(720, 280);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(90, 21);
            this.label189.TabIndex = 150;
            this.label189.Text = "위도2";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label189.Visible = false;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(1022, 280);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(110, 21);
            this.textBox10.TabIndex = 153;
            this.textBox10.Visible = false;
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(928, 280);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(90, 21);
            this.label190.TabIndex = 152;
            this.label190.Text = "경도2";
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label190.Visible = false;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(1230, 280);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(110, 21);
            this.textBox11.TabIndex = 155;
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(1136, 280);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(90, 21);
            this.label192.TabIndex = 154;
            this.label192.Text = "카드수수료율";
            this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(1344, 280);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(8, 21);
            this.label191.TabIndex = 156;
            this.label191.Text = "";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "van",
            "pg"});
            this.comboBox3.Location = new System.Drawing.Point(4, 307);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(110, 20);
            this.comboBox3.TabIndex = 157;
            // 
            // T_CUST_P_GBN
            // 
            this.T_CUST_P_GBN.AutoSize = true;
            this.T_CUST_P_GBN.Location = new System.Drawing.Point(118, 307);
            this.T_CUST_P_GBN.Name = "T_CUST_P_GBN";
            this.T_CUST_P_GBN.Size = new System.Drawing.Size(48, 21);
            this.T_CUST_P_GBN.TabIndex = 158;
            this.T_CUST_P_GBN.Text = "선불";
            this.T_CUST_P_GBN.UseVisualStyleBackColor = true;
            // 
            // TR_MON_FEE1
            // 
            this.TR_MON_FEE1.Location = new System.Drawing.Point(699, 650);
            this.TR_MON_FEE1.Name = "TR_MON_FEE1";
            this.TR_MON_FEE1.Size = new System.Drawing.Size(110, 21);
            this.TR_MON_FEE1.TabIndex = 134;
            // 
            // TR_MINUS_DTE1
            // 
            this.TR_MINUS_DTE1.Location = new System.Drawing.Point(813, 650);
            this.TR_MINUS_DTE1.Name = "TR_MINUS_DTE1";
            this.TR_MINUS_DTE1.Size = new System.Drawing.Size(110, 21);
            this.TR_MINUS_DTE1.TabIndex = 135;
            // 
            // button82
            // 
            this.button82.Location = new System.Drawing.Point(170, 307);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(70, 23);
            this.button82.TabIndex = 159;
            this.button82.Text = "지사";
            this.button82.UseVisualStyleBackColor = true;
            // 
            // T_BRAN_CD1
            // 
            this.T_BRAN_CD1.Location = new System.Drawing.Point(338, 307);
            this.T_BRAN_CD1.Name = "T_BRAN_CD1";
            this.T_BRAN_CD1.Size = new System.Drawing.Size(110, 21);
            this.T_BRAN_CD1.TabIndex = 161;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.dataGridView17);
            this.tabPage15.Controls.Add(this.panel45);
            this.tabPage15.Controls.Add(this.panel44);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.AutoScroll = true;
            this.tabPage15.Size = new System.Drawing.Size(1480, 1000);
            this.tabPage15.TabIndex = 10;
            this.tabPage15.Text = "상점일별통계";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // dataGridView17
            // 
            this.dataGridView17.AllowUserToAddRows = false;
            this.dataGridView17.AllowUserToDeleteRows = false;
            this.dataGridView17.MultiSelect = false;
            this.dataGridView17.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView17.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView17.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.a1,
            this.a2,
            this.a3,
            this.a4,
            this.a5,
            this.a6,
            this.a7,
            this.a8,
            this.a9,
            this.a10});
            this.dataGridView17.Location = new System.Drawing.Point(4, 4);
            this.dataGridView17.Name = "dataGridView17";
            this.dataGridView17.Size = new System.Drawing.Size(1472, 260);
            this.dataGridView17.TabIndex = 0;
            // 
            // panel45
            // 
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel45.Controls.Add(this.label198);
            this.panel45.Controls.Add(this.tbox4);
            this.panel45.Controls.Add(this.label199);
            this.panel45.Controls.Add(this.tbox3);
            this.panel45.Controls.Add(this.label200);
            this.panel45.Controls.Add(this.tbox2);
            this.panel45.Controls.Add(this.label201);
            this.panel45.Controls.Add(this.tbox1);
            this.panel45.Controls.Add(this.label193);
            this.panel45.Controls.Add(this.tbox8);
            this.panel45.Controls.Add(this.label195);
            this.panel45.Controls.Add(this.tbox7);
            this.panel45.Controls.Add(this.label202);
            this.panel45.Controls.Add(this.tbox6);
            this.panel45.Controls.Add(this.label203);
            this.panel45.Controls.Add(this.tbox5);
            this.panel45.Location = new System.Drawing.Point(4, 268);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(1472, 60);
            this.panel45.TabIndex = 1;
            // 
            // tbox4
            // 
            this.tbox4.Location = new System.Drawing.Point(98, 4);
            this.tbox4.Name = "tbox4";
            this.tbox4.Size = new System.Drawing.Size(110, 21);
            this.tbox4.TabIndex = 1;
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(4, 4);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(90, 21);
            this.label198.TabIndex = 0;
            this.label198.Text = "합계4";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox3
            // 
            this.tbox3.Location = new System.Drawing.Point(306, 4);
            this.tbox3.Name = "tbox3";
            this.tbox3.Size = new System.Drawing.Size(110, 21);
            this.tbox3.TabIndex = 3;
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(212, 4);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(90, 21);
            this.label199.TabIndex = 2;
            this.label199.Text = "합계3";
            this.label199.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox2
            // 
            this.tbox2.Location = new System.Drawing.Point(514, 4);
            this.tbox2.Name = "tbox2";
            this.tbox2.Size = new System.Drawing.Size(110, 21);
            this.tbox2.TabIndex = 5;
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(420, 4);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(90, 21);
            this.label200.TabIndex = 4;
            this.label200.Text = "합계2";
            this.label200.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox1
            // 
            this.tbox1.Location = new System.Drawing.Point(722, 4);
            this.tbox1.Name = "tbox1";
            this.tbox1.Size = new System.Drawing.Size(110, 21);
            this.tbox1.TabIndex = 7;
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(628, 4);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(90, 21);
            this.label201.TabIndex = 6;
            this.label201.Text = "합계1";
            this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel44
            // 
            this.panel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel44.Controls.Add(this.label194);
            this.panel44.Controls.Add(this.textBox12);
            this.panel44.Controls.Add(this.imgCalendar3);
            this.panel44.Controls.Add(this.s_month3);
            this.panel44.Controls.Add(this.button83);
            this.panel44.Controls.Add(this.s_company10);
            this.panel44.Controls.Add(this.button85);
            this.panel44.Controls.Add(this.label196);
            this.panel44.Controls.Add(this.T_DTE8);
            this.panel44.Controls.Add(this.label197);
            this.panel44.Controls.Add(this.T_DTE7);
            this.panel44.Controls.Add(this.button84);
            this.panel44.Location = new System.Drawing.Point(4, 332);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(1472, 37);
            this.panel44.TabIndex = 2;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(98, 4);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 21);
            this.textBox12.TabIndex = 1;
            this.textBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox12_KeyPress_1);
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(4, 4);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(90, 21);
            this.label194.TabIndex = 0;
            this.label194.Text = "상점명";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgCalendar3
            // 
            this.imgCalendar3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar3.Location = new System.Drawing.Point(212, 4);
            this.imgCalendar3.Name = "imgCalendar3";
            this.imgCalendar3.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar3.TabStop = false;
            this.imgCalendar3.TabIndex = 2;
            this.imgCalendar3.Click += new System.EventHandler(this.imgCalendar3_Click);
            // 
            // s_month3
            // 
            this.s_month3.FormattingEnabled = true;
            this.s_month3.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month3.Location = new System.Drawing.Point(237, 4);
            this.s_month3.Name = "s_month3";
            this.s_month3.Size = new System.Drawing.Size(110, 20);
            this.s_month3.TabIndex = 3;
            this.s_month3.SelectedIndexChanged += new System.EventHandler(this.s_month3_SelectedIndexChanged);
            // 
            // button83
            // 
            this.button83.Location = new System.Drawing.Point(351, 4);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(70, 23);
            this.button83.TabIndex = 4;
            this.button83.Text = "지사입력";
            this.button83.UseVisualStyleBackColor = true;
            this.button83.Click += new System.EventHandler(this.button83_Click);
            // 
            // s_company10
            // 
            this.s_company10.FormattingEnabled = true;
            this.s_company10.Location = new System.Drawing.Point(425, 4);
            this.s_company10.Name = "s_company10";
            this.s_company10.Size = new System.Drawing.Size(110, 20);
            this.s_company10.TabIndex = 5;
            this.s_company10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company10_KeyPress);
            this.s_company10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company10_MouseDown);
            // 
            // button85
            // 
            this.button85.Location = new System.Drawing.Point(539, 4);
            this.button85.Name = "button85";
            this.button85.Size = new System.Drawing.Size(70, 23);
            this.button85.TabIndex = 6;
            this.button85.Text = "조회";
            this.button85.UseVisualStyleBackColor = true;
            this.button85.Click += new System.EventHandler(this.button85_Click);
            // 
            // T_DTE8
            // 
            this.T_DTE8.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE8.Location = new System.Drawing.Point(915, 4);
            this.T_DTE8.Name = "T_DTE8";
            this.T_DTE8.Size = new System.Drawing.Size(110, 21);
            this.T_DTE8.TabIndex = 10;
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(821, 4);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(90, 21);
            this.label196.TabIndex = 9;
            this.label196.Text = "종료일";
            this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DTE7
            // 
            this.T_DTE7.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DTE7.Location = new System.Drawing.Point(707, 4);
            this.T_DTE7.Name = "T_DTE7";
            this.T_DTE7.Size = new System.Drawing.Size(110, 21);
            this.T_DTE7.TabIndex = 8;
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(613, 4);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(90, 21);
            this.label197.TabIndex = 7;
            this.label197.Text = "시작일";
            this.label197.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // a1
            // 
            this.a1.HeaderText = "일자";
            this.a1.DataPropertyName = "a1";
            this.a1.Name = "a1";
            // 
            // a2
            // 
            this.a2.HeaderText = "상점명";
            this.a2.DataPropertyName = "a2";
            this.a2.Name = "a2";
            // 
            // a3
            // 
            this.a3.HeaderText = "건수";
            this.a3.DataPropertyName = "a3";
            this.a3.Name = "a3";
            // 
            // a4
            // 
            this.a4.HeaderText = "총요금";
            this.a4.DataPropertyName = "a4";
            this.a4.Name = "a4";
            // 
            // a5
            // 
            this.a5.HeaderText = "요금";
            this.a5.DataPropertyName = "a5";
            this.a5.Name = "a5";
            // 
            // a6
            // 
            this.a6.HeaderText = "추가요금";
            this.a6.DataPropertyName = "a6";
            this.a6.Name = "a6";
            // 
            // a7
            // 
            this.a7.HeaderText = "할인";
            this.a7.DataPropertyName = "a7";
            this.a7.Name = "a7";
            // 
            // a8
            // 
            this.a8.HeaderText = "카드수수료";
            this.a8.DataPropertyName = "a8";
            this.a8.Name = "a8";
            // 
            // a9
            // 
            this.a9.HeaderText = "관리비";
            this.a9.DataPropertyName = "a9";
            this.a9.Name = "a9";
            // 
            // a10
            // 
            this.a10.HeaderText = "기사수수료";
            this.a10.DataPropertyName = "a10";
            this.a10.Name = "a10";
            // 
            // tbox8
            // 
            this.tbox8.Location = new System.Drawing.Point(930, 4);
            this.tbox8.Name = "tbox8";
            this.tbox8.Size = new System.Drawing.Size(110, 21);
            this.tbox8.TabIndex = 9;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(836, 4);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(90, 21);
            this.label193.TabIndex = 8;
            this.label193.Text = "합계8";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox7
            // 
            this.tbox7.Location = new System.Drawing.Point(1138, 4);
            this.tbox7.Name = "tbox7";
            this.tbox7.Size = new System.Drawing.Size(110, 21);
            this.tbox7.TabIndex = 11;
            // 
            // label195
            // 
            this.label195.Location = new System.Drawing.Point(1044, 4);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(90, 21);
            this.label195.TabIndex = 10;
            this.label195.Text = "합계7";
            this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox6
            // 
            this.tbox6.Location = new System.Drawing.Point(1346, 4);
            this.tbox6.Name = "tbox6";
            this.tbox6.Size = new System.Drawing.Size(110, 21);
            this.tbox6.TabIndex = 13;
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(1252, 4);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(90, 21);
            this.label202.TabIndex = 12;
            this.label202.Text = "합계6";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox5
            // 
            this.tbox5.Location = new System.Drawing.Point(98, 29);
            this.tbox5.Name = "tbox5";
            this.tbox5.Size = new System.Drawing.Size(110, 21);
            this.tbox5.TabIndex = 15;
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(4, 29);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(90, 21);
            this.label203.TabIndex = 14;
            this.label203.Text = "합계5";
            this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button84
            // 
            this.button84.Location = new System.Drawing.Point(1029, 4);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(70, 23);
            this.button84.TabIndex = 11;
            this.button84.Text = "엑셀";
            this.button84.UseVisualStyleBackColor = true;
            this.button84.Click += new System.EventHandler(this.button84_Click);
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(244, 307);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(90, 21);
            this.label204.TabIndex = 160;
            this.label204.Text = "지사코드";
            this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_TAX_GBN
            // 
            this.T_TAX_GBN.FormattingEnabled = true;
            this.T_TAX_GBN.Items.AddRange(new object[] {
            "일반사업자",
            "화물업체사업자"});
            this.T_TAX_GBN.Location = new System.Drawing.Point(546, 307);
            this.T_TAX_GBN.Name = "T_TAX_GBN";
            this.T_TAX_GBN.Size = new System.Drawing.Size(110, 20);
            this.T_TAX_GBN.TabIndex = 163;
            // 
            // button86
            // 
            this.button86.Location = new System.Drawing.Point(418, 4);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(70, 23);
            this.button86.TabIndex = 5;
            this.button86.Text = "엑셀";
            this.button86.UseVisualStyleBackColor = true;
            this.button86.Click += new System.EventHandler(this.button86_Click);
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(452, 307);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(90, 21);
            this.label205.TabIndex = 162;
            this.label205.Text = "사업자구분";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label205.Click += new System.EventHandler(this.label205_Click);
            // 
            // F_SEQ
            // 
            this.F_SEQ.HeaderText = "순번";
            this.F_SEQ.Name = "F_SEQ";
            // 
            // F_BRAN_CD
            // 
            this.F_BRAN_CD.HeaderText = "F_BRAN_CD";
            this.F_BRAN_CD.Name = "F_BRAN_CD";
            // 
            // F_CUST_CD
            // 
            this.F_CUST_CD.HeaderText = "고객코드";
            this.F_CUST_CD.Name = "F_CUST_CD";
            // 
            // F_CUST_GB
            // 
            this.F_CUST_GB.HeaderText = "고객구분";
            this.F_CUST_GB.Name = "F_CUST_GB";
            // 
            // F_BRAN_NM
            // 
            this.F_BRAN_NM.HeaderText = "F_BRAN_NM";
            this.F_BRAN_NM.Name = "F_BRAN_NM";
            // 
            // F_CUST_CLASSNM
            // 
            this.F_CUST_CLASSNM.HeaderText = "F_CUST_CLASSNM";
            this.F_CUST_CLASSNM.Name = "F_CUST_CLASSNM";
            // 
            // F_CUST_COMPNM
            // 
            this.F_CUST_COMPNM.HeaderText = "상호";
            this.F_CUST_COMPNM.Name = "F_CUST_COMPNM";
            // 
            // F_CUST_PRS
            // 
            this.F_CUST_PRS.HeaderText = "담당자";
            this.F_CUST_PRS.Name = "F_CUST_PRS";
            // 
            // F_CUST_ID
            // 
            this.F_CUST_ID.HeaderText = "아이디";
            this.F_CUST_ID.Name = "F_CUST_ID";
            // 
            // F_CUST_PWD
            // 
            this.F_CUST_PWD.HeaderText = "비밀번호";
            this.F_CUST_PWD.Name = "F_CUST_PWD";
            // 
            // F_CUST_CLASS
            // 
            this.F_CUST_CLASS.HeaderText = "고객등급";
            this.F_CUST_CLASS.Name = "F_CUST_CLASS";
            // 
            // F_CUST_DEPT
            // 
            this.F_CUST_DEPT.HeaderText = "부서";
            this.F_CUST_DEPT.Name = "F_CUST_DEPT";
            // 
            // F_CUST_TELNO
            // 
            this.F_CUST_TELNO.HeaderText = "전화번호";
            this.F_CUST_TELNO.Name = "F_CUST_TELNO";
            // 
            // F_CUST_HPNO
            // 
            this.F_CUST_HPNO.HeaderText = "핸드폰";
            this.F_CUST_HPNO.Name = "F_CUST_HPNO";
            // 
            // F_PAY_GBNNM
            // 
            this.F_PAY_GBNNM.HeaderText = "F_PAY_GBNNM";
            this.F_PAY_GBNNM.Name = "F_PAY_GBNNM";
            // 
            // F_CUST_GBNM
            // 
            this.F_CUST_GBNM.HeaderText = "F_CUST_GBNM";
            this.F_CUST_GBNM.Name = "F_CUST_GBNM";
            // 
            // F_CUST_AMT
            // 
            this.F_CUST_AMT.HeaderText = "적립금";
            this.F_CUST_AMT.Name = "F_CUST_AMT";
            // 
            // R_CUST_AMT
            // 
            this.R_CUST_AMT.HeaderText = "적립금";
            this.R_CUST_AMT.Name = "R_CUST_AMT";
            // 
            // F_CUST_TELNO_S
            // 
            this.F_CUST_TELNO_S.HeaderText = "내선";
            this.F_CUST_TELNO_S.Name = "F_CUST_TELNO_S";
            // 
            // F_CUST_HPNO1
            // 
            this.F_CUST_HPNO1.HeaderText = "핸드폰";
            this.F_CUST_HPNO1.Name = "F_CUST_HPNO1";
            // 
            // F_CUST_HPNO2
            // 
            this.F_CUST_HPNO2.HeaderText = "핸드폰";
            this.F_CUST_HPNO2.Name = "F_CUST_HPNO2";
            // 
            // F_CUST_FAXNO
            // 
            this.F_CUST_FAXNO.HeaderText = "팩스";
            this.F_CUST_FAXNO.Name = "F_CUST_FAXNO";
            // 
            // F_CUST_FAXNO1
            // 
            this.F_CUST_FAXNO1.HeaderText = "팩스";
            this.F_CUST_FAXNO1.Name = "F_CUST_FAXNO1";
            // 
            // F_CUST_FAXNO2
            // 
            this.F_CUST_FAXNO2.HeaderText = "팩스";
            this.F_CUST_FAXNO2.Name = "F_CUST_FAXNO2";
            // 
            // F_CUST_AUTH
            // 
            this.F_CUST_AUTH.HeaderText = "권한";
            this.F_CUST_AUTH.Name = "F_CUST_AUTH";
            // 
            // F_CUST_ADDRDONG
            // 
            this.F_CUST_ADDRDONG.HeaderText = "동코드";
            this.F_CUST_ADDRDONG.Name = "F_CUST_ADDRDONG";
            // 
            // F_LAT
            // 
            this.F_LAT.HeaderText = "F_LAT";
            this.F_LAT.Name = "F_LAT";
            // 
            // F_LNG
            // 
            this.F_LNG.HeaderText = "F_LNG";
            this.F_LNG.Name = "F_LNG";
            // 
            // F_CUST_ADDRDONGNM
            // 
            this.F_CUST_ADDRDONGNM.HeaderText = "동명";
            this.F_CUST_ADDRDONGNM.Name = "F_CUST_ADDRDONGNM";
            // 
            // F_CUST_POSTNO
            // 
            this.F_CUST_POSTNO.HeaderText = "우편번호";
            this.F_CUST_POSTNO.Name = "F_CUST_POSTNO";
            // 
            // F_CUST_ADDR
            // 
            this.F_CUST_ADDR.HeaderText = "주소";
            this.F_CUST_ADDR.Name = "F_CUST_ADDR";
            // 
            // F_CUST_ADDR_DETAIL
            // 
            this.F_CUST_ADDR_DETAIL.HeaderText = "상세주소";
            this.F_CUST_ADDR_DETAIL.Name = "F_CUST_ADDR_DETAIL";
            // 
            // F_CUST_CARGB
            // 
            this.F_CUST_CARGB.HeaderText = "차종";
            this.F_CUST_CARGB.Name = "F_CUST_CARGB";
            // 
            // F_CUST_YAKDO
            // 
            this.F_CUST_YAKDO.HeaderText = "약도";
            this.F_CUST_YAKDO.Name = "F_CUST_YAKDO";
            // 
            // R_CONTRACT_CTDNM
            // 
            this.R_CONTRACT_CTDNM.HeaderText = "R_CONTRACT_CTDNM";
            this.R_CONTRACT_CTDNM.Name = "R_CONTRACT_CTDNM";
            // 
            // R_MON_FEE
            // 
            this.R_MON_FEE.HeaderText = "월관리비";
            this.R_MON_FEE.Name = "R_MON_FEE";
            // 
            // R_DAY_FEE
            // 
            this.R_DAY_FEE.HeaderText = "일관리비";
            this.R_DAY_FEE.Name = "R_DAY_FEE";
            // 
            // F_STORE_ADMINAMT
            // 
            this.F_STORE_ADMINAMT.HeaderText = "상점관리비";
            this.F_STORE_ADMINAMT.Name = "F_STORE_ADMINAMT";
            // 
            // F_CUST_BIGO
            // 
            this.F_CUST_BIGO.HeaderText = "비고";
            this.F_CUST_BIGO.Name = "F_CUST_BIGO";
            // 
            // R_DELV_YNNM
            // 
            this.R_DELV_YNNM.HeaderText = "R_DELV_YNNM";
            this.R_DELV_YNNM.Name = "R_DELV_YNNM";
            // 
            // R_TIME_STDNM
            // 
            this.R_TIME_STDNM.HeaderText = "R_TIME_STDNM";
            this.R_TIME_STDNM.Name = "R_TIME_STDNM";
            // 
            // R_CONN_YNNM
            // 
            this.R_CONN_YNNM.HeaderText = "R_CONN_YNNM";
            this.R_CONN_YNNM.Name = "R_CONN_YNNM";
            // 
            // R_SALE_METHODNM
            // 
            this.R_SALE_METHODNM.HeaderText = "R_SALE_METHODNM";
            this.R_SALE_METHODNM.Name = "R_SALE_METHODNM";
            // 
            // R_FEE_YNNM
            // 
            this.R_FEE_YNNM.HeaderText = "R_FEE_YNNM";
            this.R_FEE_YNNM.Name = "R_FEE_YNNM";
            // 
            // R_BASIC_AMT
            // 
            this.R_BASIC_AMT.HeaderText = "기본요금";
            this.R_BASIC_AMT.Name = "R_BASIC_AMT";
            // 
            // R_BASIC_DISTANCE
            // 
            this.R_BASIC_DISTANCE.HeaderText = "기본거리(km)";
            this.R_BASIC_DISTANCE.Name = "R_BASIC_DISTANCE";
            // 
            // R_ADD_METER
            // 
            this.R_ADD_METER.HeaderText = "추가거리(m)";
            this.R_ADD_METER.Name = "R_ADD_METER";
            // 
            // R_ADD_AMT
            // 
            this.R_ADD_AMT.HeaderText = "추가요금";
            this.R_ADD_AMT.Name = "R_ADD_AMT";
            // 
            // R_OPEN_TIMEF
            // 
            this.R_OPEN_TIMEF.HeaderText = "영업시작";
            this.R_OPEN_TIMEF.Name = "R_OPEN_TIMEF";
            // 
            // R_OPEN_TIMEE
            // 
            this.R_OPEN_TIMEE.HeaderText = "영업종료";
            this.R_OPEN_TIMEE.Name = "R_OPEN_TIMEE";
            // 
            // R_NHT1_TIMEF
            // 
            this.R_NHT1_TIMEF.HeaderText = "심야시작";
            this.R_NHT1_TIMEF.Name = "R_NHT1_TIMEF";
            // 
            // R_NHT1_TIMEE
            // 
            this.R_NHT1_TIMEE.HeaderText = "심야종료";
            this.R_NHT1_TIMEE.Name = "R_NHT1_TIMEE";
            // 
            // F_CUST_SAUPNO
            // 
            this.F_CUST_SAUPNO.HeaderText = "사업자번호";
            this.F_CUST_SAUPNO.Name = "F_CUST_SAUPNO";
            // 
            // F_CUST_OUTREQ
            // 
            this.F_CUST_OUTREQ.HeaderText = "출금요청";
            this.F_CUST_OUTREQ.Name = "F_CUST_OUTREQ";
            // 
            // F_CUST_DEPNO1
            // 
            this.F_CUST_DEPNO1.HeaderText = "가상계좌";
            this.F_CUST_DEPNO1.Name = "F_CUST_DEPNO1";
            // 
            // F_TAX_YN
            // 
            this.F_TAX_YN.HeaderText = "세금계산서";
            this.F_TAX_YN.Name = "F_TAX_YN";
            // 
            // F_CUST_SUGUM
            // 
            this.F_CUST_SUGUM.HeaderText = "수금일";
            this.F_CUST_SUGUM.Name = "F_CUST_SUGUM";
            // 
            // F_CUST_MAGAMS
            // 
            this.F_CUST_MAGAMS.HeaderText = "마감시작";
            this.F_CUST_MAGAMS.Name = "F_CUST_MAGAMS";
            // 
            // F_CUST_MAGAME
            // 
            this.F_CUST_MAGAME.HeaderText = "마감종료";
            this.F_CUST_MAGAME.Name = "F_CUST_MAGAME";
            // 
            // F_PAY_GBN
            // 
            this.F_PAY_GBN.HeaderText = "결제구분";
            this.F_PAY_GBN.Name = "F_PAY_GBN";
            // 
            // F_ORDER_GBN
            // 
            this.F_ORDER_GBN.HeaderText = "접수구분";
            this.F_ORDER_GBN.Name = "F_ORDER_GBN";
            // 
            // F_CUST_EMAIL
            // 
            this.F_CUST_EMAIL.HeaderText = "이메일";
            this.F_CUST_EMAIL.Name = "F_CUST_EMAIL";
            // 
            // F_CUST_HP
            // 
            this.F_CUST_HP.HeaderText = "홈페이지";
            this.F_CUST_HP.Name = "F_CUST_HP";
            // 
            // F_CUST_COUPON
            // 
            this.F_CUST_COUPON.HeaderText = "쿠폰";
            this.F_CUST_COUPON.Name = "F_CUST_COUPON";
            // 
            // F_CUST_COUPON_STD
            // 
            this.F_CUST_COUPON_STD.HeaderText = "쿠폰기준";
            this.F_CUST_COUPON_STD.Name = "F_CUST_COUPON_STD";
            // 
            // F_CUST_DC
            // 
            this.F_CUST_DC.HeaderText = "할인";
            this.F_CUST_DC.Name = "F_CUST_DC";
            // 
            // F_CUST_DC_STD
            // 
            this.F_CUST_DC_STD.HeaderText = "할인기준";
            this.F_CUST_DC_STD.Name = "F_CUST_DC_STD";
            // 
            // F_CUST_FEE
            // 
            this.F_CUST_FEE.HeaderText = "수수료";
            this.F_CUST_FEE.Name = "F_CUST_FEE";
            // 
            // F_CUST_MEMO
            // 
            this.F_CUST_MEMO.HeaderText = "메모";
            this.F_CUST_MEMO.Name = "F_CUST_MEMO";
            // 
            // F_CUST_B_GBN
            // 
            this.F_CUST_B_GBN.HeaderText = "F_CUST_B_GBN";
            this.F_CUST_B_GBN.Name = "F_CUST_B_GBN";
            // 
            // F_CUST_E_GBN
            // 
            this.F_CUST_E_GBN.HeaderText = "F_CUST_E_GBN";
            this.F_CUST_E_GBN.Name = "F_CUST_E_GBN";
            // 
            // F_DELYN
            // 
            this.F_DELYN.HeaderText = "F_DELYN";
            this.F_DELYN.Name = "F_DELYN";
            // 
            // F_BIRTH
            // 
            this.F_BIRTH.HeaderText = "생년월일";
            this.F_BIRTH.Name = "F_BIRTH";
            // 
            // F_TID
            // 
            this.F_TID.HeaderText = "단말기ID";
            this.F_TID.Name = "F_TID";
            // 
            // F_REGDTE
            // 
            this.F_REGDTE.HeaderText = "등록일";
            this.F_REGDTE.Name = "F_REGDTE";
            // 
            // F_TAX_YNNM
            // 
            this.F_TAX_YNNM.HeaderText = "F_TAX_YNNM";
            this.F_TAX_YNNM.Name = "F_TAX_YNNM";
            // 
            // F_ORDER_GBNNM
            // 
            this.F_ORDER_GBNNM.HeaderText = "F_ORDER_GBNNM";
            this.F_ORDER_GBNNM.Name = "F_ORDER_GBNNM";
            // 
            // F_CUST_DC_STDNM
            // 
            this.F_CUST_DC_STDNM.HeaderText = "F_CUST_DC_STDNM";
            this.F_CUST_DC_STDNM.Name = "F_CUST_DC_STDNM";
            // 
            // F_DELYNNM
            // 
            this.F_DELYNNM.HeaderText = "F_DELYNNM";
            this.F_DELYNNM.Name = "F_DELYNNM";
            // 
            // F_CUST_BANKCD
            // 
            this.F_CUST_BANKCD.HeaderText = "은행";
            this.F_CUST_BANKCD.Name = "F_CUST_BANKCD";
            // 
            // F_CUST_BANKCDNM
            // 
            this.F_CUST_BANKCDNM.HeaderText = "F_CUST_BANKCDNM";
            this.F_CUST_BANKCDNM.Name = "F_CUST_BANKCDNM";
            // 
            // F_CUST_DEPNO
            // 
            this.F_CUST_DEPNO.HeaderText = "계좌번호";
            this.F_CUST_DEPNO.Name = "F_CUST_DEPNO";
            // 
            // F_CUST_DEPNO_NAME
            // 
            this.F_CUST_DEPNO_NAME.HeaderText = "예금주";
            this.F_CUST_DEPNO_NAME.Name = "F_CUST_DEPNO_NAME";
            // 
            // F_CUST_FEETYPE
            // 
            this.F_CUST_FEETYPE.HeaderText = "요금유형";
            this.F_CUST_FEETYPE.Name = "F_CUST_FEETYPE";
            // 
            // F_CUST_FEETYPENM
            // 
            this.F_CUST_FEETYPENM.HeaderText = "F_CUST_FEETYPENM";
            this.F_CUST_FEETYPENM.Name = "F_CUST_FEETYPENM";
            // 
            // F_CUST_KOIL
            // 
            this.F_CUST_KOIL.HeaderText = "코일";
            this.F_CUST_KOIL.Name = "F_CUST_KOIL";
            // 
            // F_TAX_NM
            // 
            this.F_TAX_NM.HeaderText = "계산서담당";
            this.F_TAX_NM.Name = "F_TAX_NM";
            // 
            // F_TAX_DEPNM
            // 
            this.F_TAX_DEPNM.HeaderText = "계산서부서";
            this.F_TAX_DEPNM.Name = "F_TAX_DEPNM";
            // 
            // F_CUST_COMPNO
            // 
            this.F_CUST_COMPNO.HeaderText = "법인번호";
            this.F_CUST_COMPNO.Name = "F_CUST_COMPNO";
            // 
            // F_CUST_UPT
            // 
            this.F_CUST_UPT.HeaderText = "업태";
            this.F_CUST_UPT.Name = "F_CUST_UPT";
            // 
            // F_CUST_MOK
            // 
            this.F_CUST_MOK.HeaderText = "종목";
            this.F_CUST_MOK.Name = "F_CUST_MOK";
            // 
            // F_CUST_BUNGI
            // 
            this.F_CUST_BUNGI.HeaderText = "번지";
            this.F_CUST_BUNGI.Name = "F_CUST_BUNGI";
            // 
            // F_CUST_DEPNO_NAME1
            // 
            this.F_CUST_DEPNO_NAME1.HeaderText = "가상계좌예금주";
            this.F_CUST_DEPNO_NAME1.Name = "F_CUST_DEPNO_NAME1";
            // 
            // F_CUST_BANKCD1
            // 
            this.F_CUST_BANKCD1.HeaderText = "가상계좌은행";
            this.F_CUST_BANKCD1.Name = "F_CUST_BANKCD1";
            // 
            // F_DEPTCNT
            // 
            this.F_DEPTCNT.HeaderText = "F_DEPTCNT";
            this.F_DEPTCNT.Name = "F_DEPTCNT";
            // 
            // F_CUST_ADDRDONGNM1
            // 
            this.F_CUST_ADDRDONGNM1.HeaderText = "법정동";
            this.F_CUST_ADDRDONGNM1.Name = "F_CUST_ADDRDONGNM1";
            // 
            // F_MILEAGE_STD
            // 
            this.F_MILEAGE_STD.HeaderText = "F_MILEAGE_STD";
            this.F_MILEAGE_STD.Name = "F_MILEAGE_STD";
            // 
            // F_MILEAGE_FARE
            // 
            this.F_MILEAGE_FARE.HeaderText = "F_MILEAGE_FARE";
            this.F_MILEAGE_FARE.Name = "F_MILEAGE_FARE";
            // 
            // R_CONTRACT_CTD
            // 
            this.R_CONTRACT_CTD.HeaderText = "계약구분";
            this.R_CONTRACT_CTD.Name = "R_CONTRACT_CTD";
            // 
            // R_CONTRACT_CALLCNT
            // 
            this.R_CONTRACT_CALLCNT.HeaderText = "계약콜수";
            this.R_CONTRACT_CALLCNT.Name = "R_CONTRACT_CALLCNT";
            // 
            // R_CONTRACT_DTES
            // 
            this.R_CONTRACT_DTES.HeaderText = "계약시작";
            this.R_CONTRACT_DTES.Name = "R_CONTRACT_DTES";
            // 
            // R_CONTRACT_DTEE
            // 
            this.R_CONTRACT_DTEE.HeaderText = "계약종료";
            this.R_CONTRACT_DTEE.Name = "R_CONTRACT_DTEE";
            // 
            // R_MINUS_DTE
            // 
            this.R_MINUS_DTE.HeaderText = "차감일";
            this.R_MINUS_DTE.Name = "R_MINUS_DTE";
            // 
            // R_DELV_YN
            // 
            this.R_DELV_YN.HeaderText = "배달구분";
            this.R_DELV_YN.Name = "R_DELV_YN";
            // 
            // R_FEE_YN
            // 
            this.R_FEE_YN.HeaderText = "수수료";
            this.R_FEE_YN.Name = "R_FEE_YN";
            // 
            // R_CONN_YN
            // 
            this.R_CONN_YN.HeaderText = "연동";
            this.R_CONN_YN.Name = "R_CONN_YN";
            // 
            // R_TIME_STD
            // 
            this.R_TIME_STD.HeaderText = "시간기준";
            this.R_TIME_STD.Name = "R_TIME_STD";
            // 
            // R_SALE_METHOD
            // 
            this.R_SALE_METHOD.HeaderText = "거래방식";
            this.R_SALE_METHOD.Name = "R_SALE_METHOD";
            // 
            // R_AMT_HAL
            // 
            this.R_AMT_HAL.HeaderText = "할증적용";
            this.R_AMT_HAL.Name = "R_AMT_HAL";
            // 
            // R_HAL_TIMEF
            // 
            this.R_HAL_TIMEF.HeaderText = "할증시작";
            this.R_HAL_TIMEF.Name = "R_HAL_TIMEF";
            // 
            // R_HAL_TIMEE
            // 
            this.R_HAL_TIMEE.HeaderText = "할증종료";
            this.R_HAL_TIMEE.Name = "R_HAL_TIMEE";
            // 
            // R_HAL_RAIN
            // 
            this.R_HAL_RAIN.HeaderText = "우천할증";
            this.R_HAL_RAIN.Name = "R_HAL_RAIN";
            // 
            // R_HAL_SNOW
            // 
            this.R_HAL_SNOW.HeaderText = "눈할증";
            this.R_HAL_SNOW.Name = "R_HAL_SNOW";
            // 
            // R_HAL_RSGBN
            // 
            this.R_HAL_RSGBN.HeaderText = "R_HAL_RSGBN";
            this.R_HAL_RSGBN.Name = "R_HAL_RSGBN";
            // 
            // R_HAL_K
            // 
            this.R_HAL_K.HeaderText = "명절할증";
            this.R_HAL_K.Name = "R_HAL_K";
            // 
            // R_HAL_H
            // 
            this.R_HAL_H.HeaderText = "휴일할증";
            this.R_HAL_H.Name = "R_HAL_H";
            // 
            // R_HAL_KHGBN
            // 
            this.R_HAL_KHGBN.HeaderText = "R_HAL_KHGBN";
            this.R_HAL_KHGBN.Name = "R_HAL_KHGBN";
            // 
            // R_HAL_KONG
            // 
            this.R_HAL_KONG.HeaderText = "공휴일할증";
            this.R_HAL_KONG.Name = "R_HAL_KONG";
            // 
            // R_HAL_NHT
            // 
            this.R_HAL_NHT.HeaderText = "심야할증";
            this.R_HAL_NHT.Name = "R_HAL_NHT";
            // 
            // R_HAL_KNGBN
            // 
            this.R_HAL_KNGBN.HeaderText = "R_HAL_KNGBN";
            this.R_HAL_KNGBN.Name = "R_HAL_KNGBN";
            // 
            // R_HAL_W
            // 
            this.R_HAL_W.HeaderText = "급송할증";
            this.R_HAL_W.Name = "R_HAL_W";
            // 
            // R_HAL_R
            // 
            this.R_HAL_R.HeaderText = "왕복할증";
            this.R_HAL_R.Name = "R_HAL_R";
            // 
            // R_HAL_WRGBN
            // 
            this.R_HAL_WRGBN.HeaderText = "R_HAL_WRGBN";
            this.R_HAL_WRGBN.Name = "R_HAL_WRGBN";
            // 
            // R_HAL_U
            // 
            this.R_HAL_U.HeaderText = "경유할증";
            this.R_HAL_U.Name = "R_HAL_U";
            // 
            // R_HAL_UGBN
            // 
            this.R_HAL_UGBN.HeaderText = "R_HAL_UGBN";
            this.R_HAL_UGBN.Name = "R_HAL_UGBN";
            // 
            // R_CONTRACT_AUTO
            // 
            this.R_CONTRACT_AUTO.HeaderText = "계약갱신";
            this.R_CONTRACT_AUTO.Name = "R_CONTRACT_AUTO";
            // 
            // CUST_ORDER_YN
            // 
            this.CUST_ORDER_YN.HeaderText = "CUST_ORDER_YN";
            this.CUST_ORDER_YN.Name = "CUST_ORDER_YN";
            // 
            // R_BASIC_DISTANCEM
            // 
            this.R_BASIC_DISTANCEM.HeaderText = "기본거리(m)";
            this.R_BASIC_DISTANCEM.Name = "R_BASIC_DISTANCEM";
            // 
            // M_AMT_YN
            // 
            this.M_AMT_YN.HeaderText = "M_AMT_YN";
            this.M_AMT_YN.Name = "M_AMT_YN";
            // 
            // VAT_YN
            // 
            this.VAT_YN.HeaderText = "VAT_YN";
            this.VAT_YN.Name = "VAT_YN";
            // 
            // F_ONE
            // 
            this.F_ONE.HeaderText = "F_ONE";
            this.F_ONE.Name = "F_ONE";
            // 
            // R_HAL_C
            // 
            this.R_HAL_C.HeaderText = "카드할증";
            this.R_HAL_C.Name = "R_HAL_C";
            // 
            // R_HAL_CGBN
            // 
            this.R_HAL_CGBN.HeaderText = "R_HAL_CGBN";
            this.R_HAL_CGBN.Name = "R_HAL_CGBN";
            // 
            // F_CUST_DAYEND
            // 
            this.F_CUST_DAYEND.HeaderText = "일마감";
            this.F_CUST_DAYEND.Name = "F_CUST_DAYEND";
            // 
            // F_INTERNETSTOP_TIME1
            // 
            this.F_INTERNETSTOP_TIME1.HeaderText = "인터넷중지";
            this.F_INTERNETSTOP_TIME1.Name = "F_INTERNETSTOP_TIME1";
            // 
            // R_BASIC_DISTANCEM1
            // 
            this.R_BASIC_DISTANCEM1.HeaderText = "기본거리(m)";
            this.R_BASIC_DISTANCEM1.Name = "R_BASIC_DISTANCEM1";
            // 
            // R_TIME_STDCHK
            // 
            this.R_TIME_STDCHK.HeaderText = "R_TIME_STDCHK";
            this.R_TIME_STDCHK.Name = "R_TIME_STDCHK";
            // 
            // F_REQYN
            // 
            this.F_REQYN.HeaderText = "요청상태";
            this.F_REQYN.Name = "F_REQYN";
            // 
            // F_LOGIN
            // 
            this.F_LOGIN.HeaderText = "로그인ID";
            this.F_LOGIN.Name = "F_LOGIN";
            // 
            // F_PWD
            // 
            this.F_PWD.HeaderText = "비밀번호";
            this.F_PWD.Name = "F_PWD";
            // 
            // F_ADDAMT
            // 
            this.F_ADDAMT.HeaderText = "추가금액";
            this.F_ADDAMT.Name = "F_ADDAMT";
            // 
            // F_ADDFEE
            // 
            this.F_ADDFEE.HeaderText = "추가수수료";
            this.F_ADDFEE.Name = "F_ADDFEE";
            // 
            // F_SPC_CD
            // 
            this.F_SPC_CD.HeaderText = "특약코드";
            this.F_SPC_CD.Name = "F_SPC_CD";
            // 
            // F_STORE_ADMINAMT1
            // 
            this.F_STORE_ADMINAMT1.HeaderText = "상점관리비2";
            this.F_STORE_ADMINAMT1.Name = "F_STORE_ADMINAMT1";
            // 
            // R_CONTRACT_USECNT
            // 
            this.R_CONTRACT_USECNT.HeaderText = "R_CONTRACT_USECNT";
            this.R_CONTRACT_USECNT.Name = "R_CONTRACT_USECNT";
            // 
            // F_BRAN_CDS
            // 
            this.F_BRAN_CDS.HeaderText = "F_BRAN_CDS";
            this.F_BRAN_CDS.Name = "F_BRAN_CDS";
            // 
            // R_HAL_I
            // 
            this.R_HAL_I.HeaderText = "결빙할증";
            this.R_HAL_I.Name = "R_HAL_I";
            // 
            // R_HAL_IGBN
            // 
            this.R_HAL_IGBN.HeaderText = "R_HAL_IGBN";
            this.R_HAL_IGBN.Name = "R_HAL_IGBN";
            // 
            // R_HAL_ICE
            // 
            this.R_HAL_ICE.HeaderText = "R_HAL_ICE";
            this.R_HAL_ICE.Name = "R_HAL_ICE";
            // 
            // F_VAT_CHK
            // 
            this.F_VAT_CHK.HeaderText = "F_VAT_CHK";
            this.F_VAT_CHK.Name = "F_VAT_CHK";
            // 
            // F_D_AMT
            // 
            this.F_D_AMT.HeaderText = "배달금액";
            this.F_D_AMT.Name = "F_D_AMT";
            // 
            // F_VAT_CHK1
            // 
            this.F_VAT_CHK1.HeaderText = "F_VAT_CHK1";
            this.F_VAT_CHK1.Name = "F_VAT_CHK1";
            // 
            // F_ADJUST_AMT
            // 
            this.F_ADJUST_AMT.HeaderText = "조정금액";
            this.F_ADJUST_AMT.Name = "F_ADJUST_AMT";
            // 
            // f_cardpay_gbn
            // 
            this.f_cardpay_gbn.HeaderText = "f_cardpay_gbn";
            this.f_cardpay_gbn.Name = "f_cardpay_gbn";
            // 
            // f_cardpay_rate
            // 
            this.f_cardpay_rate.HeaderText = "f_cardpay_rate";
            this.f_cardpay_rate.Name = "f_cardpay_rate";
            // 
            // F_CUST_P_GBN
            // 
            this.F_CUST_P_GBN.HeaderText = "F_CUST_P_GBN";
            this.F_CUST_P_GBN.Name = "F_CUST_P_GBN";
            // 
            // R_MON_FEE1
            // 
            this.R_MON_FEE1.HeaderText = "월관리비";
            this.R_MON_FEE1.Name = "R_MON_FEE1";
            // 
            // R_MINUS_DTE1
            // 
            this.R_MINUS_DTE1.HeaderText = "차감일";
            this.R_MINUS_DTE1.Name = "R_MINUS_DTE1";
            // 
            // F_BRAN_CD11
            // 
            this.F_BRAN_CD11.HeaderText = "F_BRAN_CD11";
            this.F_BRAN_CD11.Name = "F_BRAN_CD11";
            // 
            // F_TAX_GBN
            // 
            this.F_TAX_GBN.HeaderText = "사업자구분";
            this.F_TAX_GBN.Name = "F_TAX_GBN";
            // 
            // chk2
            // 
            this.chk2.HeaderText = "chk2";
            this.chk2.DataPropertyName = "chk2";
            this.chk2.Name = "chk2";
            // 
            // F_CUST_COMPNMc
            // 
            this.F_CUST_COMPNMc.HeaderText = "상호";
            this.F_CUST_COMPNMc.DataPropertyName = "F_CUST_COMPNMc";
            this.F_CUST_COMPNMc.Name = "F_CUST_COMPNMc";
            // 
            // F_CUST_DEPTc
            // 
            this.F_CUST_DEPTc.HeaderText = "부서";
            this.F_CUST_DEPTc.DataPropertyName = "F_CUST_DEPTc";
            this.F_CUST_DEPTc.Name = "F_CUST_DEPTc";
            // 
            // F_CUST_PRSc
            // 
            this.F_CUST_PRSc.HeaderText = "담당자";
            this.F_CUST_PRSc.DataPropertyName = "F_CUST_PRSc";
            this.F_CUST_PRSc.Name = "F_CUST_PRSc";
            // 
            // F_CUST_HPNOc
            // 
            this.F_CUST_HPNOc.HeaderText = "핸드폰";
            this.F_CUST_HPNOc.DataPropertyName = "F_CUST_HPNOc";
            this.F_CUST_HPNOc.Name = "F_CUST_HPNOc";
            // 
            // F_CUST_ADDRDONGNMc
            // 
            this.F_CUST_ADDRDONGNMc.HeaderText = "동명";
            this.F_CUST_ADDRDONGNMc.DataPropertyName = "F_CUST_ADDRDONGNMc";
            this.F_CUST_ADDRDONGNMc.Name = "F_CUST_ADDRDONGNMc";
            // 
            // LAT
            // 
            this.LAT.HeaderText = "LAT";
            this.LAT.DataPropertyName = "LAT";
            this.LAT.Name = "LAT";
            // 
            // LNG
            // 
            this.LNG.HeaderText = "LNG";
            this.LNG.DataPropertyName = "LNG";
            this.LNG.Name = "LNG";
            // 
            // F_CUST_ADDRc
            // 
            this.F_CUST_ADDRc.HeaderText = "주소";
            this.F_CUST_ADDRc.DataPropertyName = "F_CUST_ADDRc";
            this.F_CUST_ADDRc.Name = "F_CUST_ADDRc";
            // 
            // F_CUST_ADDRDONGc
            // 
            this.F_CUST_ADDRDONGc.HeaderText = "동코드";
            this.F_CUST_ADDRDONGc.DataPropertyName = "F_CUST_ADDRDONGc";
            this.F_CUST_ADDRDONGc.Name = "F_CUST_ADDRDONGc";
            // 
            // F_SEQc
            // 
            this.F_SEQc.HeaderText = "순번";
            this.F_SEQc.DataPropertyName = "F_SEQc";
            this.F_SEQc.Name = "F_SEQc";
            // 
            // F_CUST_EMAILc
            // 
            this.F_CUST_EMAILc.HeaderText = "이메일";
            this.F_CUST_EMAILc.DataPropertyName = "F_CUST_EMAILc";
            this.F_CUST_EMAILc.Name = "F_CUST_EMAILc";
            // 
            // SEQc
            // 
            this.SEQc.HeaderText = "SEQc";
            this.SEQc.DataPropertyName = "SEQc";
            this.SEQc.Name = "SEQc";
            // 
            // F_CUST_TELNOc
            // 
            this.F_CUST_TELNOc.HeaderText = "전화번호";
            this.F_CUST_TELNOc.DataPropertyName = "F_CUST_TELNOc";
            this.F_CUST_TELNOc.Name = "F_CUST_TELNOc";
            // 
            // F_CUST_FAXNOc
            // 
            this.F_CUST_FAXNOc.HeaderText = "팩스";
            this.F_CUST_FAXNOc.DataPropertyName = "F_CUST_FAXNOc";
            this.F_CUST_FAXNOc.Name = "F_CUST_FAXNOc";
            // 
            // F_CUST_POSTNOc
            // 
            this.F_CUST_POSTNOc.HeaderText = "우편번호";
            this.F_CUST_POSTNOc.DataPropertyName = "F_CUST_POSTNOc";
            this.F_CUST_POSTNOc.Name = "F_CUST_POSTNOc";
            // 
            // F_CUST_ADDR_DETAILc
            // 
            this.F_CUST_ADDR_DETAILc.HeaderText = "상세주소";
            this.F_CUST_ADDR_DETAILc.DataPropertyName = "F_CUST_ADDR_DETAILc";
            this.F_CUST_ADDR_DETAILc.Name = "F_CUST_ADDR_DETAILc";
            // 
            // button88
            // 
            this.button88.Location = new System.Drawing.Point(660, 307);
            this.button88.Name = "button88";
            this.button88.Size = new System.Drawing.Size(70, 23);
            this.button88.TabIndex = 164;
            this.button88.Text = "확인";
            this.button88.UseVisualStyleBackColor = true;
            this.button88.Click += new System.EventHandler(this.button88_Click);
            // 
            // webBrowser3
            // 
            this.webBrowser3.Location = new System.Drawing.Point(734, 307);
            this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.Size = new System.Drawing.Size(120, 60);
            this.webBrowser3.TabIndex = 165;
            this.webBrowser3.Visible = false;
            // 
            // FrmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1500, 900);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmCustomer";
            this.Text = "고객/상점관리";
            this.Load += new System.EventHandler(this.FrmCustomer_Load);
            this.Shown += new System.EventHandler(this.FrmCustomer_Shown);
            this.Activated += new System.EventHandler(this.FrmCustomer_Activated);
            this.Resize += new System.EventHandler(this.FrmCustomer_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridadmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsawon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsawon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dataGridadmin;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DataGridView dataGridsawon;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.DataGridView dataGridsawon1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox s_company1;
        private System.Windows.Forms.TextBox s_hp1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox s_user_nm1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox s_dept_nm1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox s_comp_nm1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button cmdInq1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PWD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASSNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GBNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO_S1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AUTH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BIGO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_OUTREQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SUGUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAMS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_EMAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPON_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MEMO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_B_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_E_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_DEPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SAUPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_UPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MOK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO_NAME11;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.ComboBox s_company2;
        private System.Windows.Forms.TextBox s_hp2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox s_user_nm2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox s_dept_nm2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox s_comp_nm2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Button cmdInq2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_GB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PWD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_CLASS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_CLASSNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_PAY_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_GBNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_AMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_TELNO_S1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_FAXNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_FAXNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_FAXNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_AUTH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDR_DETAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_BIGO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_OUTREQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_TAX_YN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_SUGUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_MAGAMS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_MAGAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_PAY_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_EMAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COUPON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COUPON_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DC_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_FEE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_MEMO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_B_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_E_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_DELYN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_REGDTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_TAX_YNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DC_STDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_DELYNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_BANKCDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_TAX_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_TAX_DEPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_SAUPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_UPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_MOK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPNO_NAME11;
        private System.Windows.Forms.Panel panel13;
        public System.Windows.Forms.ComboBox s_company3;
        private System.Windows.Forms.TextBox s_hp3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox s_user_nm3;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox s_dept_nm3;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox s_comp_nm3;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button cmdInq3;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.Panel panel14;
        public System.Windows.Forms.ComboBox s_company4;
        private System.Windows.Forms.TextBox s_hp4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox s_user_nm4;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox s_dept_nm4;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox s_comp_nm4;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Button cmdInq4;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_BRAN_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_GB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_BRAN_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_PWD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_CLASS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_HPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_CLASSNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_PAY_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_GBNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_AMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_TELNO_S1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_HPNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_HPNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_FAXNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_FAXNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_FAXNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_AUTH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_ADDRDONGNM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_ADDR_DETAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_BIGO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_OUTREQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DEPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_TAX_YN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_SUGUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_MAGAMS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_MAGAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_PAY_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_ORDER_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_EMAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_HP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_COUPON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_COUPON_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DC_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_FEE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_MEMO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_B_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_E_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_DELYN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_REGDTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_TAX_YNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_ORDER_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DC_STDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_DELYNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_BANKCDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_TAX_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_TAX_DEPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_SAUPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_COMPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_UPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_MOK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_CUST_DEPNO_NAME11;
        private System.Windows.Forms.PictureBox imgCalendar;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.DateTimePicker T_REGDTE2;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_BRAN_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_GB1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_BRAN_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_PWD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_CLASS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_HPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_CLASSNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_PAY_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_GBNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_AMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_TELNO_S1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_HPNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_HPNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_FAXNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_FAXNO22;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_FAXNO33;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_AUTH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_ADDRDONGNM11;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_ADDR_DETAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_BIGO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_OUTREQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DEPNO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_TAX_YN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_SUGUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_MAGAMS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_MAGAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_PAY_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_ORDER_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_EMAIL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_HP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_COUPON1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_COUPON_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DC_STD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_FEE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_MEMO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_B_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_E_GBN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_DELYN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_REGDTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_TAX_YNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_ORDER_GBNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DC_STDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_DELYNNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_BANKCDNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_TAX_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_TAX_DEPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_SAUPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_COMPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_UPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_MOK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a_CUST_DEPNO_NAME11;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Button btnAreaDel;
        private System.Windows.Forms.Button btnAreaSearch;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtsearch;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button cmdAreaSave;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnadmininq;
        private System.Windows.Forms.Label label142;
        public System.Windows.Forms.ComboBox s_company5;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.TextBox txtsearch1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Panel panel18;
        public System.Windows.Forms.ComboBox s_company6;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.TextBox s_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_adminseq;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_comp;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dong;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn v_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_sawon;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_comp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dept1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpno1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dong1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_sawon2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_comp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dept2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpno2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dong2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_allowamt;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.TextBox t_bigo11;
        private System.Windows.Forms.PictureBox imgCalendar1;
        private System.Windows.Forms.ComboBox s_month1;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.DateTimePicker T_DTE1;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.DateTimePicker T_DTE;
        private System.Windows.Forms.Label label137;
        public System.Windows.Forms.ComboBox s_company7;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.TextBox S_STORENM;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.TextBox T_BIGO2;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox T_AMT2;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.DataGridView dataGridView14;
        private System.Windows.Forms.DataGridView dataGridView13;
        public System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.TextBox txtamt1;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtamt;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtekm;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox txtskm;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox txtakm;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox txtkm;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_reg_dte1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bran_nm1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_curamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn recvnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEQ1a;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.DateTimePicker T_DTE4;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.DateTimePicker T_DTE3;
        private System.Windows.Forms.Label label156;
        public System.Windows.Forms.ComboBox s_company8;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.TextBox S_KISA_NM2;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.DataGridView dataGridView15;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.ComboBox cbgbn;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.TextBox txttotsamt;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.TextBox txttotcnt;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_reg_dte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bran_nm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_nm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo2;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_sawonc;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_compc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_deptc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_namec1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpnoc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dongc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_adminseqc;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_compc;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_deptc;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_namec;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpnoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dongc;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GBa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_NMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASSNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CUST_AMTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRSa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_IDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PWDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASSa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBNNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GBNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AMTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO_Sa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO2a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO2a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AUTHa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAILa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BIGOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_OUTREQa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SUGUMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAMSa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAMEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_EMAILa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPONa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPON_STDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DCa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MEMOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_B_GBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_E_GBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YNNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBNNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STDNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYNNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCDNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO_NAMEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEETYPEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEETYPENMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_KOILa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_NMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_DEPNMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SAUPNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_UPTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MOKa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BUNGIa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO_NAME1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCD1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DEPTCNTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM1a;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILEAGE_STDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILEAGE_FAREa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CARGBa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LATa;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LNGa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_CTDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_CALLCNTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_DTESa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_DTEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MON_FEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MINUS_DTEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_DELV_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_FEE_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONN_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_TIME_STDa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_AMTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_DISTANCEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_SALE_METHODa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_AMT_HALa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_TIMEFa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_TIMEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_RAINa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_SNOWa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_RSGBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_OPEN_TIMEFa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_OPEN_TIMEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_Ka;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_Ha;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KHGBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NHT1_TIMEFa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NHT1_TIMEEa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KONGa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_NHTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KNGBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_Wa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_Ra;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_WRGBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_Ua;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_UGBNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_ADD_METERa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_ADD_AMTa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_AUTOa;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUST_ORDER_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_DISTANCEMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn M_AMT_YNa;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT_YNa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T_ADDFEE;
        private System.Windows.Forms.TextBox T_ADDAMT;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.TextBox T_PWD;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.TextBox T_LOGIN;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.ComboBox T_REQYN;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.TextBox T_BIRTH;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.TextBox T_TID;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.CheckBox TR_TIME_STDCHK;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.TextBox TR_BASIC_DISTANCEM1;
        private System.Windows.Forms.ComboBox T_INTERNETSTOP_TIME1;
        private System.Windows.Forms.DateTimePicker T_CUST_DAYEND;
        private System.Windows.Forms.TextBox TR_DAY_FEE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TR_HAL_C;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.CheckBox C_AMT_YN;
        private System.Windows.Forms.CheckBox T_ONE;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.TextBox T_STORE_ADMINAMT;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.CheckBox chkvat;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.TextBox TR_BASIC_DISTANCEM;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.ComboBox TR_CONTRACT_AUTO;
        private System.Windows.Forms.CheckBox C_HAL_NHT;
        private System.Windows.Forms.CheckBox C_HAL_H;
        private System.Windows.Forms.CheckBox C_HAL_SNOW;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox TR_ADD_AMT;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox TR_ADD_METER;
        private System.Windows.Forms.TextBox TR_HAL_TIMEE;
        private System.Windows.Forms.TextBox TR_HAL_TIMEF;
        private System.Windows.Forms.TextBox TR_OPEN_TIMEE;
        private System.Windows.Forms.TextBox TR_OPEN_TIMEF;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox TR_MINUS_DTE;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ComboBox TR_SALE_METHOD;
        private System.Windows.Forms.TextBox TR_BASIC_DISTANCE;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox TR_BASIC_AMT;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox TR_HAL_U;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.TextBox TR_HAL_R;
        private System.Windows.Forms.TextBox TR_HAL_W;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.TextBox TR_HAL_NHT;
        private System.Windows.Forms.TextBox TR_HAL_KONG;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox TR_HAL_H;
        private System.Windows.Forms.TextBox TR_HAL_K;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.RadioButton R_DELV2;
        private System.Windows.Forms.RadioButton R_DELV1;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.ComboBox TR_NHT1_TIMEE;
        private System.Windows.Forms.ComboBox TR_NHT1_TIMEF;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox TR_HAL_SNOW;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox TR_HAL_RAIN;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox TR_AMT_HAL;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.DateTimePicker TR_CONTRACT_DTEE;
        private System.Windows.Forms.DateTimePicker TR_CONTRACT_DTES;
        private System.Windows.Forms.ComboBox TR_CONN_YN;
        private System.Windows.Forms.ComboBox TR_DELV_YN;
        private System.Windows.Forms.ComboBox TR_TIME_STD;
        private System.Windows.Forms.ComboBox TR_FEE_YN;
        private System.Windows.Forms.ComboBox TR_CONTRACT_CTD;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox TR_MON_FEE;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox TR_CONTRACT_CALLCNT;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox T_CUST_ADDR1;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button cmdSaveTax;
        private System.Windows.Forms.Button cmdTaxclose;
        private System.Windows.Forms.TextBox T_CUST_MOK;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox T_CUST_UPT;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox T_CUST_COMPNO;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox T_CUST_SAUPNO;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox T_TAX_DEPNM;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox T_TAX_NM;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button45;
        public System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_S_KM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_E_KM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_delvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn sunbun;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.TextBox T_DELVAMT;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox T_E_KM;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox T_S_KM;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.DataGridView dataGridView12;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr_code_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr_code_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_dong_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_lat;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_lng;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bun;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bunho;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_buildingbun;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bungi;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.TextBox t_amt3;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox t_build;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox t_dong;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TabPage tabPage10;
        public System.Windows.Forms.DataGridView dataGridView10;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_WHT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELVAMT1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.TextBox T_DELVAMT2;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox T_WHT;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TabPage tabPage11;
        public System.Windows.Forms.DataGridView dataGridView11;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_contract_cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_mon_amt;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.TextBox t_mon_amt;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox t_contract_cnt;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox T_BIGO;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox T_AMT;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox T_SPC_CD;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.TextBox T_BIGO1;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox T_AMT1;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.TextBox T_CUST_AMT1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button cmdMap1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox T_CUST_CARGB;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox s_etc4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button16;
        public System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.TextBox s_hp;
        private System.Windows.Forms.TextBox T_CUST_BUNGI;
        private System.Windows.Forms.TextBox T_CUST_POSTNO;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONG;
        private System.Windows.Forms.TextBox T_SEQ;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox s_user_nm;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox s_dept_nm;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox s_pay_gbn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cmdInq;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox T_CUST_ADDR_DETAIL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox T_CUST_BANKCD1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox T_CUST_DEPNO1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox T_CUST_AMT;
        private System.Windows.Forms.TextBox T_CUST_DEPNO_NAME1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox T_CUST_AUTH;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM;
        private System.Windows.Forms.ComboBox T_CUST_FEETYPE;
        private System.Windows.Forms.TextBox T_CUST_DEPNO;
        private System.Windows.Forms.ComboBox T_CUST_BANKCD;
        private System.Windows.Forms.Button cmdTax;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox T_CUST_KOIL;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox T_CUST_DEPNO_NAME;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox T_CUST_B_GBN;
        private System.Windows.Forms.CheckBox T_CUST_E_GBN;
        private System.Windows.Forms.ComboBox T_ORDER_GBN;
        private System.Windows.Forms.ComboBox T_TAX_YN;
        private System.Windows.Forms.TextBox T_CUST_FEE;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox T_CUST_DC;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox T_CUST_COUPON;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox T_CUST_TELNO_S;
        private System.Windows.Forms.TextBox T_CUST_DEPT;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox T_CUST_PRS;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox T_CUST_CLASS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox T_CUST_GB;
        private System.Windows.Forms.TextBox T_CUST_COMPNM;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.TextBox T_REGDTE;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox T_CUST_MEMO;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox T_CUST_DC_STD;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox T_CUST_BIGO;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox T_CUST_YAKDO;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox T_CUST_COUPON_STD;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox T_CUST_HP;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox T_CUST_PWD;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox T_CUST_FAXNO;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox T_CUST_MAGAME;
        private System.Windows.Forms.TextBox T_CUST_SUGUM;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox T_CUST_EMAIL;
        private System.Windows.Forms.Button cmdDup;
        private System.Windows.Forms.ComboBox T_PAY_GBN;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button cmdCopy;
        private System.Windows.Forms.TextBox T_CUST_HPNO;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox T_CUST_TELNO;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TextBox T_CUST_ADDR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox T_CUST_MAGAMS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox T_CUST_ID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_CUST_CD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox T_CUST_OUTREQ;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.TextBox T_STORE_ADMINAMT1;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.PictureBox imgCalendar2;
        private System.Windows.Forms.ComboBox s_month2;
        private System.Windows.Forms.Button button70;
        public System.Windows.Forms.ComboBox s_company9;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.DateTimePicker T_DTE6;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.DateTimePicker T_DTE5;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.TextBox txttotsamt11;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.TextBox txttotsamt1;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.TextBox txttotcnt1;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.DataGridView dataGridView16;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_reg_dte1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bran_nm1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_kisa_nm1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_curamtv;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_curamtv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn recvnmv;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo1v;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEQv;
        private System.Windows.Forms.TextBox txttotsamt111;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Button button73;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Button button74;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button75;
        private System.Windows.Forms.TextBox TR_HAL_I;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.Button button76;
        private System.Windows.Forms.CheckBox C_HAL_ICE;
        private System.Windows.Forms.Button button77;
        private System.Windows.Forms.Button button78;
        private System.Windows.Forms.CheckBox T_VAT_CHK;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.TextBox T_D_AMT;
        private System.Windows.Forms.CheckBox T_VAT_CHK1;
        private System.Windows.Forms.Button button79;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.TextBox txtlng1;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.TextBox txtlat1;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.TextBox T_ADJUST_AMT;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.CheckBox T_CUST_P_GBN;
        private System.Windows.Forms.TextBox TR_MON_FEE1;
        private System.Windows.Forms.TextBox TR_MINUS_DTE1;
        private System.Windows.Forms.Button button82;
        private System.Windows.Forms.TextBox T_BRAN_CD1;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.DataGridView dataGridView17;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.TextBox tbox4;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.TextBox tbox3;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.TextBox tbox2;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.TextBox tbox1;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.PictureBox imgCalendar3;
        private System.Windows.Forms.ComboBox s_month3;
        private System.Windows.Forms.Button button83;
        public System.Windows.Forms.ComboBox s_company10;
        private System.Windows.Forms.Button button85;
        private System.Windows.Forms.DateTimePicker T_DTE8;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.DateTimePicker T_DTE7;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.DataGridViewTextBoxColumn a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a2;
        private System.Windows.Forms.DataGridViewTextBoxColumn a3;
        private System.Windows.Forms.DataGridViewTextBoxColumn a4;
        private System.Windows.Forms.DataGridViewTextBoxColumn a5;
        private System.Windows.Forms.DataGridViewTextBoxColumn a6;
        private System.Windows.Forms.DataGridViewTextBoxColumn a7;
        private System.Windows.Forms.DataGridViewTextBoxColumn a8;
        private System.Windows.Forms.DataGridViewTextBoxColumn a9;
        private System.Windows.Forms.DataGridViewTextBoxColumn a10;
        private System.Windows.Forms.TextBox tbox8;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.TextBox tbox7;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.TextBox tbox6;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.TextBox tbox5;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Button button84;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.ComboBox T_TAX_GBN;
        private System.Windows.Forms.Button button86;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GB;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASSNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PWD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CLASS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CUST_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO_S;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_AUTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_CARGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_CTDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MON_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_DAY_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_ADMINAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_DELV_YNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_TIME_STDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONN_YNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_SALE_METHODNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_FEE_YNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_DISTANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_ADD_METER;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_ADD_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_OPEN_TIMEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_OPEN_TIMEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NHT1_TIMEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NHT1_TIMEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SAUPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_OUTREQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SUGUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MAGAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_EMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HP;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPON;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COUPON_STD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_B_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_E_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BIRTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TID;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_YNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DC_STDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELYNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FEETYPENM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_KOIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_DEPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_UPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BUNGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPNO_NAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_BANKCD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DEPTCNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILEAGE_STD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILEAGE_FARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_CTD;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_CALLCNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_DTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_DTEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MINUS_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_DELV_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_FEE_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONN_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_TIME_STD;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_SALE_METHOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_AMT_HAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_TIMEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_TIMEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_RAIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_SNOW;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_RSGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_K;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_H;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KHGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_NHT;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_KNGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_W;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_R;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_WRGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_U;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_UGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_AUTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUST_ORDER_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_DISTANCEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn M_AMT_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ONE;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_CGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DAYEND;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_INTERNETSTOP_TIME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_BASIC_DISTANCEM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_TIME_STDCHK;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REQYN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LOGIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PWD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ADDAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ADDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SPC_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_ADMINAMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_CONTRACT_USECNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_I;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_IGBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_HAL_ICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_VAT_CHK;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_D_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_VAT_CHK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ADJUST_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cardpay_gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cardpay_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_P_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MON_FEE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_MINUS_DTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD11;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_GBN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPTc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRSc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_EMAILc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEQc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FAXNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAILc;
        private System.Windows.Forms.Button button88;
        private System.Windows.Forms.WebBrowser webBrowser3;
    }
}
