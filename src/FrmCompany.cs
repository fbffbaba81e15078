/*
 * Sets up the FrmCompany form. The constructor turns on buffered painting and then calls
 * InitializeComponent. It stretches dataGridView1 toward the bottom of the primary screen and
 * calls dataview(). It then reads string values from frmlogin.global and, for logins that match
 * none of three tested values, hides or disables a group of fee, area, order, date and button
 * controls. Last, for every login, it picks default entries in the T_BRAN_BANKCD and T_BRAN_STATUS
 * combo boxes. The form keeps its state in these control fields plus the dup_chk string.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Timers;

namespace ObnoRia
{
	public partial class FrmCompany : System.Windows.Forms.Form
	{

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// These control fields have no initializers, so each stays null until something assigns
		/// it. The constructor reads them only after InitializeComponent has run, and any new
		/// constructor code that touches a control must also come after that call.
		/// </summary>
		private System.Windows.Forms.Button cmdPost;
		private System.Windows.Forms.TextBox T_BRAN_HPNO;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox T_BRAN_TELNO;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.TextBox T_BRAN_ADDR_DETAIL;
		private System.Windows.Forms.TextBox T_BRAN_ADDR;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox T_BRAN_PWD;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox T_BRAN_ADDRDONGNM;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox T_BRAN_ID;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox T_BRAN_COMPGB;
		private System.Windows.Forms.Button cmdDup;
		private System.Windows.Forms.TextBox T_BRAN_COMPNM;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox T_BRAN_HOMEPAGE;
		private System.Windows.Forms.TextBox T_BRAN_DEPNO;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox T_BRAN_FAXNO;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox T_BRAN_DEPNM;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox T_BRAN_EMAIL;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox T_BRAN_DEPNO_NAME;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox T_BRAN_AMT;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox T_BRAN_YAKDO;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox T_BRAN_BIGO;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox T_BRAN_MEMO;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox T_BRAN_FEE;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox T_BRAN_MANAGEGB;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox T_BRAN_OUTMONEYGB;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox T_BRAN_CALLGB;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.TextBox T_BRAN_CALL_CD;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox T_BRAN_DELYN;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox T_BRAN_CALL_FEE;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button cmdNew;
		private System.Windows.Forms.Button cmdTax;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox T_COMP_NO2;
		private System.Windows.Forms.TextBox T_COMP_NO1;
		private System.Windows.Forms.TextBox T_COMP_NO;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// Stays visible for every login. The restricted branch of the constructor sets Enabled to
		/// false, so those users can see its selection but cannot change it.
		/// </summary>
		private System.Windows.Forms.ComboBox T_BRAN_GB;
		/// <summary>
		/// The constructor sets SelectedIndex to 2 for every login. The combo box must therefore
		/// hold at least three items when the form is built, or the setter throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.ComboBox T_BRAN_BANKCD;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox T_ADDR_CODE;
		private System.Windows.Forms.Label label64;
		/// <summary>
		/// Hidden in the restricted branch of the constructor, together with button1, button2 and
		/// button7.
		/// </summary>
		private System.Windows.Forms.Button cmdArea;
		/// <summary>
		/// Public, unlike most controls here, so code outside this class can read or set its text
		/// directly.
		/// </summary>
		public System.Windows.Forms.TextBox T_BRAN_CD;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox T_BIGO;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox T_AMT;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.TextBox T_BRAN_ADDRDONGNM1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdSaveTax;
		private System.Windows.Forms.TextBox T_TAXBRAN_UPT;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox T_TAXBRAN_MOK;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox T_TAXBRAN_CORPNO2;
		private System.Windows.Forms.TextBox T_TAXBRAN_CORPNO1;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox T_TAXBRAN_CORPNO;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox T_TAXBRAN_COMPNO2;
		private System.Windows.Forms.TextBox T_TAXBRAN_COMPNO1;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.TextBox T_TAXBRAN_COMPNO;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox T_TAXBRAN_DEPNO_NAME;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.ComboBox T_TAXBRAN_BANKCD;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox T_TAXBRAN_ADDR;
		private System.Windows.Forms.TextBox T_TAXBRAN_DEPNO;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.TextBox T_TAXBRAN_DEPNM;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox T_TAXBRAN_COMPNM;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// The constructor selects index 0 for every login, so the list needs at least one item
		/// once InitializeComponent has run.
		/// </summary>
		private System.Windows.Forms.ComboBox T_BRAN_STATUS;
		private System.Windows.Forms.TextBox T_BRAN_CALL_CDNM;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.TextBox T_DOMAIN_CD;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// In the restricted branch of the constructor this button stays visible only when
		/// frmlogin.global.v_BRAN_CALLGB equals "1".
		/// </summary>
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.TextBox T_SAUP_NO2;
		private System.Windows.Forms.TextBox T_SAUP_NO1;
		private System.Windows.Forms.TextBox T_SAUP_NO;
		private System.Windows.Forms.TextBox T_BRAN_ADDRDONG;
		private System.Windows.Forms.TextBox T_BRAN_POSTNO;
		private System.Windows.Forms.ComboBox cbgbinq;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox s_comp_nm;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button cmdInq;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Its Height is not left at the designer value. The constructor recalculates it from the
		/// primary screen height and the grid's Top.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.DateTimePicker T_REGDTE;
		private System.Windows.Forms.TextBox T_BRAN_AMT1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.ComboBox T_BRAN_BANKCD1;
		private System.Windows.Forms.TextBox T_BRAN_DEPNO_NAME1;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox T_BRAN_DEPNO1;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.TextBox T_AMT1;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.ComboBox T_BRAN_FEEOPT;
		private System.Windows.Forms.Label label68;
		/// <summary>
		/// Hidden, together with label69, in the restricted branch of the constructor.
		/// </summary>
		private System.Windows.Forms.DateTimePicker T_PRGDTE;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.ComboBox T_BRAN_KONGYN;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.ComboBox T_CARGB;
		private System.Windows.Forms.Label label2222;
		/// <summary>
		/// T_BRAN_MORDER10 through T_BRAN_MORDER1 are ten check boxes. The restricted branch hides
		/// each of them, along with label63, so they always appear or disappear as one group.
		/// </summary>
		private System.Windows.Forms.CheckBox T_BRAN_MORDER10;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER9;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER8;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER7;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER6;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER5;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER4;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER3;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER2;
		private System.Windows.Forms.CheckBox T_BRAN_MORDER1;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Button button16;
		/// <summary>
		/// Public, so other forms can read or change this combo box, as they can s_companye.
		/// </summary>
		public System.Windows.Forms.ComboBox s_company;
		private System.Windows.Forms.ComboBox T_BRAN_CARDGB;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.TextBox T_DELV_FEE;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.CheckBox T_KISA_CANCELYN;
		private System.Windows.Forms.CheckBox T_KISA_CARDYN;
		private System.Windows.Forms.CheckBox T_AMT_MODYN;
		private System.Windows.Forms.CheckBox T_KISA_CANCELYN1;
		private System.Windows.Forms.ComboBox T_STORE_FEEW;
		private System.Windows.Forms.ComboBox T_TOTAL_FEEW;
		private System.Windows.Forms.Label label513;
		private System.Windows.Forms.TextBox T_STORE_FEE;
		private System.Windows.Forms.TextBox T_TOTAL_FEE;
		private System.Windows.Forms.Label label515;
		/// <summary>
		/// Its visibility follows the same two tests as T_CALLCENTERCD.
		/// </summary>
		private System.Windows.Forms.Button button5;
		/// <summary>
		/// Two checks in the constructor hide this box. The first hides it in the restricted
		/// branch. The second hides it when v_F_B_CHK is "1" and v_bran_gb is "02". It stays
		/// visible only for logins that pass the first check and fail the second, for example
		/// v_bran_cd "00001" with v_F_B_CHK "0".
		/// </summary>
		private System.Windows.Forms.TextBox T_CALLCENTERCD;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button button17;
		private System.Windows.Forms.TextBox T_KISACENTERCD;
		/// <summary>
		/// Hidden with T_DEPNO_YN, T_CUSTOMER_LIMITAMT and label73 in the restricted branch.
		/// </summary>
		private System.Windows.Forms.CheckBox T_STORE_MAMTYN;
		private System.Windows.Forms.CheckBox T_DEPNO_YN;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TextBox T_CUSTOMER_LIMITAMT;
		private System.Windows.Forms.Label label74;
		/// <summary>
		/// Hidden, with label74, in the restricted branch of the constructor.
		/// </summary>
		private System.Windows.Forms.TextBox T_STORE_AREA;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.ComboBox T_LOGIN_YN;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.TextBox T_AMT2;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label79;
		/// <summary>
		/// Public, like s_company, so code outside this class can reach it.
		/// </summary>
		public System.Windows.Forms.ComboBox s_companye;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.ComboBox T_ORDERYN;
		private System.Windows.Forms.CheckBox T_IDLOGIN;
		private System.Windows.Forms.CheckBox T_STORE_VIEW;
		private System.Windows.Forms.CheckBox T_B_CHK;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.TextBox txttotamt;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.ComboBox T_STOREAMTYN;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.CheckBox T_STORECAC_VIEWYN;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.CheckBox t_kisav;
		private System.Windows.Forms.CheckBox t_compv;
		private System.Windows.Forms.CheckBox t_custv;
		private System.Windows.Forms.CheckBox t_kisa_outchkyn;
		/// <summary>
		/// The DataGridViewTextBoxColumn fields from here on mostly share their suffix with an
		/// input control: F_BRAN_ADDR with T_BRAN_ADDR, F_REGDTE with T_REGDTE. Some columns, such
		/// as F_BRAN_GBNM, F_BRAN_BANKNM and F_TAXBRAN_BANKNM, have no input control of the same
		/// name.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_GB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_GBNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_COMPGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_COMPNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DEPNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_PWD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_HPNONEW;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_TELNONEW;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ADDRDONGNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_HOMEPAGE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_FAXNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_EMAIL;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ADDRDONG;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_POSTNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_AMT;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_DOMAIN_CD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ADDR;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ADDR_DETAIL;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_YAKDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_BIGO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MEMO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DEPNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_BANKCD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DEPNO_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_OUTMONEYGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MANAGEGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_FEE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CALLGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CALL_CD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CALL_FEE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DELYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_BANKNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_DEPNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_COMPNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_ADDR;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_BANKCD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_BANKNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_DEPNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_DEPNO_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_COMPNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_COMPNO1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_COMPNO2;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_CORPNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_CORPNO1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_CORPNO2;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_UPT;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TAXBRAN_MOK;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_ADDRDONGNM1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_STATUS;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CALL_CDNM;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_AMT1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DEPNO1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_BANKCD1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_DEPNO_NAME1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_FEEOPT;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_PRGDTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_KONGYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_CARGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER2;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER3;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER4;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER5;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER6;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER7;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER8;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER9;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_MORDER10;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CARDGB;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_DELV_FEE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_CANCELYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_CARDYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_AMT_MODYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_CANCELYN1;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TOTAL_FEE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_TOTAL_FEEW;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_FEE;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_FEEW;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_CALLCENTERCD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_KISACENTERCD;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_MAMTYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_DEPNO_YN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_CUSTOMER_LIMITAMT;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_AREA;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_LOGIN_YN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDERYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_IDLOGIN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORE_VIEW;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_B_CHK;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STOREAMTYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn F_STORECAC_VIEWYN;
		private System.Windows.Forms.DataGridViewTextBoxColumn f_compv;
		private System.Windows.Forms.DataGridViewTextBoxColumn f_custv;
		private System.Windows.Forms.DataGridViewTextBoxColumn f_kisav;
		private System.Windows.Forms.DataGridViewTextBoxColumn f_kisa_outchkyn;
        /// <summary>
        /// A string flag that starts as "N" when the form is created. No code in this constructor
        /// changes it.
        /// </summary>
        private string dup_chk = "N";
		
		/// <summary>
		/// Builds the form in a fixed order: paint styles, then the designer controls, then grid
		/// sizing, then dataview(), then permission-based visibility, then default selections. Each
		/// step depends on the controls that InitializeComponent has set up.
		/// </summary>
		public FrmCompany()
		{
            // DoubleBuffer only takes full effect when UserPaint and AllPaintingInWmPaint are also
            // set. Together, the three flags paint into an off-screen buffer and skip separate
            // background erasing, which cuts flicker on this control-heavy form.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // ResizeRedraw makes the whole form repaint whenever its size changes, not just the
            // newly exposed area.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            
            // Uses the full bounds of the primary screen, not the form's own size or the working
            // area. The result is the same on any monitor the form is shown on.
            int gridheight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int gridwidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            // dataGridView1.Top is only meaningful after InitializeComponent has placed the grid.
            // Reading it before that call would dereference a null field.
            int iposition = this.dataGridView1.Top;
            // The grid fills from its Top down to 110 pixels above the screen bottom. For example,
            // a 1080-pixel-high screen with the grid at Top 150 gives 1080 - 150 - 110 = 820.
            int gridresult = gridheight - iposition - 110;
            // This overrides whatever height the designer gave the grid, so designer edits to the
            // grid's height have no effect at run time.
            this.dataGridView1.Height = gridresult; 
            // Runs after the grid has its final height and before any controls are hidden.
            // Anything dataview() does with the controls therefore sees them in their designer
            // state.
            dataview();

            //gb에 따라서 
            if (frmlogin.global.v_bran_cd != "00001" && frmlogin.global.v_F_B_CHK != "1" && frmlogin.global.v_bran_gb != "02")
            {
                // This block runs only when all three tests fail: v_bran_cd is not "00001",
                // v_F_B_CHK is not "1", and v_bran_gb is not "02". Any one of those values keeps
                // every control visible. For example, v_bran_cd "00002", v_F_B_CHK "0" and
                // v_bran_gb "01" enters the block and hides the group below.
                label74.Visible = false;
                T_STORE_AREA.Visible = false;
                label73.Visible = false;
                T_CUSTOMER_LIMITAMT.Visible = false;
                T_DEPNO_YN.Visible = false;
                T_STORE_MAMTYN.Visible = false;
                // The total and store fee boxes, their labels and their combo boxes are hidden as
                // one set, so a restricted login sees none of them.
                label515.Visible = false;
                label513.Visible = false;
                T_TOTAL_FEE.Visible = false;
                T_STORE_FEE.Visible = false;
                T_TOTAL_FEEW.Visible = false;
                T_STORE_FEEW.Visible = false;
                // Unlike its neighbours, this control is disabled rather than hidden, so
                // restricted users can still see which value is selected.
                T_BRAN_GB.Enabled = false;
                // The buttons hidden here (button3, button11, button9 and button4) are hidden
                // unconditionally within this block.
                button3.Visible = false;
                button11.Visible = false;
                button9.Visible = false;
                button4.Visible = false;
                // button6 follows a separate rule: inside the restricted block it is hidden unless
                // v_BRAN_CALLGB is exactly "1". Any other value, including an empty string, hides
                // it.
                if (frmlogin.global.v_BRAN_CALLGB != "1")
                {
                    button6.Visible = false;
                }
                if (frmlogin.global.v_bran_gb == "02") { button6.Visible = true; button4.Visible = true; }
                button2.Visible = false;
                button1.Visible = false;
                button7.Visible = false;
                // cmdArea goes with button1, button2 and button7, which are hidden in this same
                // block.
                cmdArea.Visible = false;
                // The date picker T_PRGDTE and its label are hidden together.
                label69.Visible = false;
                T_PRGDTE.Visible = false;
                label63.Visible = false;
                T_BRAN_MORDER1.Visible = false;
                T_BRAN_MORDER2.Visible = false;
                T_BRAN_MORDER3.Visible = false;
                T_BRAN_MORDER4.Visible = false;
                T_BRAN_MORDER5.Visible = false;
                T_BRAN_MORDER6.Visible = false;
                T_BRAN_MORDER7.Visible = false;
                T_BRAN_MORDER8.Visible = false;
                T_BRAN_MORDER9.Visible = false;
                T_BRAN_MORDER10.Visible = false;
                // These four lines hide T_CALLCENTERCD, label75, T_LOGIN_YN and button5.
                // T_CALLCENTERCD and button5 are also handled by the check that follows this
                // block.
                T_CALLCENTERCD.Visible = false;
                label75.Visible = false;
                T_LOGIN_YN.Visible = false;
                button5.Visible = false;
            }
            // This test only matters when the restricted block was skipped, because v_bran_gb "02"
            // prevents that block from running. It hides just the two controls below for that
            // login, leaving the rest of the form visible.
            if (frmlogin.global.v_F_B_CHK == "1" && frmlogin.global.v_bran_gb == "02")
            {
                T_CALLCENTERCD.Visible = false;
                button5.Visible = false;
            
            }
            // Runs after the visibility checks, so every login starts with the third bank entry
            // and the first status entry selected, whether or not other controls were hidden.
            T_BRAN_BANKCD.SelectedIndex = 2;
            // T_BRAN_STATUS is set after T_BRAN_BANKCD, but the two defaults are independent and
            // either order gives the same starting state.
            T_BRAN_STATUS.SelectedIndex = 0;
        }      
    }
}
