namespace ObnoRia
{
    public partial class FrmCalc
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabPAGES = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.imgCalendar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.s_month = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T_REGDTE = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.T_REGDTE1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.s_comp_nm = new System.Windows.Forms.TextBox();
            this.cmdInq = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txttotamt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtfee = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.imgCalendar1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.s_month1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T_REGDTEK = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.T_REGDTEK1 = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.s_company1 = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.S_KISA_CARGUBUN = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.S_CUST_GB = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.s_kisa_nm = new System.Windows.Forms.TextBox();
            this.cmdInq1 = new System.Windows.Forms.Button();
            this.cmdkisacac = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtamtk = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtamto = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtamt1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtamt2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtamt3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtamt4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtamt5 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtamt6 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.imgCalendar2 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.s_month2 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.T_REGDTEKB = new System.Windows.Forms.DateTimePicker();
            this.label28 = new System.Windows.Forms.Label();
            this.T_REGDTEKB1 = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.s_company2 = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.s_gbn1 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.s_etc4_c = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.S_SIDO = new System.Windows.Forms.ComboBox();
            this.s_comp_nm1 = new System.Windows.Forms.TextBox();
            this.cmdInq2 = new System.Windows.Forms.Button();
            this.cmdbrancac = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.T_CACDTE = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.textamt1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textamt2 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textamt3 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textamt4 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textamt5 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textamt6 = new System.Windows.Forms.TextBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.imgCalendar3 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.s_month3 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.s_company3 = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.s_comp_nm3 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.S_ORDERGB1 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.s_etc4_b = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.T_REGDTEQH = new System.Windows.Forms.DateTimePicker();
            this.label46 = new System.Windows.Forms.Label();
            this.T_REGDTEQH1 = new System.Windows.Forms.DateTimePicker();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.txttotamt3 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtfee3 = new System.Windows.Forms.TextBox();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.imgCalendar4 = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.s_month4 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.s_company4 = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.S_ORDERGB2 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.s_etc4_s = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.T_REGDTEQ = new System.Windows.Forms.DateTimePicker();
            this.label54 = new System.Windows.Forms.Label();
            this.T_REGDTEQ1 = new System.Windows.Forms.DateTimePicker();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.t_amt1 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.t_amt2 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.t_amt3 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.t_amt4 = new System.Windows.Forms.TextBox();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.imgCalendar5 = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.s_month5 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.T_REGDTED = new System.Windows.Forms.DateTimePicker();
            this.label61 = new System.Windows.Forms.Label();
            this.T_REGDTED1 = new System.Windows.Forms.DateTimePicker();
            this.label62 = new System.Windows.Forms.Label();
            this.s_company5 = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.s_etc4 = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.txtdcnt1 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtdsamt1 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtdcnt2 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtdsamt2 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tamt1 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tcnt1 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tamt2 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tcnt2 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tamt3 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.tcnt3 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tamt4 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.tcnt4 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tamt5 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tamt6 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tamt7 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tamt8 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tamt9 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbamt1 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tbamt2 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbamt3 = new System.Windows.Forms.TextBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.dataGridView10 = new System.Windows.Forms.DataGridView();
            this.dataGridView11 = new System.Windows.Forms.DataGridView();
            this.imgCalendar6 = new System.Windows.Forms.PictureBox();
            this.label84 = new System.Windows.Forms.Label();
            this.s_month6 = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.T_REGDTEKS = new System.Windows.Forms.DateTimePicker();
            this.label93 = new System.Windows.Forms.Label();
            this.T_REGDTEKS1 = new System.Windows.Forms.DateTimePicker();
            this.label85 = new System.Windows.Forms.Label();
            this.s_company6 = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.label166 = new System.Windows.Forms.Label();
            this.s_comp_nm6 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.imgCalendar7 = new System.Windows.Forms.PictureBox();
            this.label86 = new System.Windows.Forms.Label();
            this.s_month7 = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.kdte1 = new System.Windows.Forms.DateTimePicker();
            this.label88 = new System.Windows.Forms.Label();
            this.kdte2 = new System.Windows.Forms.DateTimePicker();
            this.label89 = new System.Windows.Forms.Label();
            this.s_company7 = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.label90 = new System.Windows.Forms.Label();
            this.k_etc4_b = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.k_etc4 = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.dataGridView13 = new System.Windows.Forms.DataGridView();
            this.imgCalendar1c = new System.Windows.Forms.PictureBox();
            this.label97 = new System.Windows.Forms.Label();
            this.s_month1c = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.T_REGDTEKc = new System.Windows.Forms.DateTimePicker();
            this.label99 = new System.Windows.Forms.Label();
            this.T_REGDTEK1c = new System.Windows.Forms.DateTimePicker();
            this.label100 = new System.Windows.Forms.Label();
            this.s_company1c = new System.Windows.Forms.ComboBox();
            this.button18 = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.label102 = new System.Windows.Forms.Label();
            this.txtamtkc = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtamt2c = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtamt3c = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtamt4c = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtamt5c = new System.Windows.Forms.TextBox();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dataGridView15 = new System.Windows.Forms.DataGridView();
            this.dataGridView14 = new System.Windows.Forms.DataGridView();
            this.imgCalendar8 = new System.Windows.Forms.PictureBox();
            this.label107 = new System.Windows.Forms.Label();
            this.s_month8 = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.T_DAYDTE = new System.Windows.Forms.DateTimePicker();
            this.label109 = new System.Windows.Forms.Label();
            this.T_DAYDTE1 = new System.Windows.Forms.DateTimePicker();
            this.label110 = new System.Windows.Forms.Label();
            this.s_company8 = new System.Windows.Forms.ComboBox();
            this.button23 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.label111 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.t6 = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.t7 = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.t8 = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.t9 = new System.Windows.Forms.TextBox();
            this.dataGridView16 = new System.Windows.Forms.DataGridView();
            this.imgCalendar9 = new System.Windows.Forms.PictureBox();
            this.label120 = new System.Windows.Forms.Label();
            this.s_month9 = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.T_DAYODTE = new System.Windows.Forms.DateTimePicker();
            this.label122 = new System.Windows.Forms.Label();
            this.T_DAYODTE1 = new System.Windows.Forms.DateTimePicker();
            this.label123 = new System.Windows.Forms.Label();
            this.s_company9 = new System.Windows.Forms.ComboBox();
            this.button29 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.label124 = new System.Windows.Forms.Label();
            this.a1 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.a2 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.a3 = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.a4 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.a5 = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.a6 = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.a7 = new System.Windows.Forms.TextBox();
            this.dataGridView17 = new System.Windows.Forms.DataGridView();
            this.imgCalendar10 = new System.Windows.Forms.PictureBox();
            this.label131 = new System.Windows.Forms.Label();
            this.s_month10 = new System.Windows.Forms.ComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.txtsdte1 = new System.Windows.Forms.DateTimePicker();
            this.label133 = new System.Windows.Forms.Label();
            this.txtsdte2 = new System.Windows.Forms.DateTimePicker();
            this.label134 = new System.Windows.Forms.Label();
            this.s_company10 = new System.Windows.Forms.ComboBox();
            this.button26 = new System.Windows.Forms.Button();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button34 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.txtamtkc1 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.t_a1 = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.t_a2 = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.t_a3 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.t_a4 = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.t_a5 = new System.Windows.Forms.TextBox();
            this.dataGridView18 = new System.Windows.Forms.DataGridView();
            this.dataGridView21 = new System.Windows.Forms.DataGridView();
            this.imgCalendar11 = new System.Windows.Forms.PictureBox();
            this.label143 = new System.Windows.Forms.Label();
            this.s_month11 = new System.Windows.Forms.ComboBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtkdte1 = new System.Windows.Forms.DateTimePicker();
            this.label145 = new System.Windows.Forms.Label();
            this.txtkdte2 = new System.Windows.Forms.DateTimePicker();
            this.label146 = new System.Windows.Forms.Label();
            this.s_company11 = new System.Windows.Forms.ComboBox();
            this.button35 = new System.Windows.Forms.Button();
            this.label147 = new System.Windows.Forms.Label();
            this.S_KISA_CARGUBUN1 = new System.Windows.Forms.ComboBox();
            this.label148 = new System.Windows.Forms.Label();
            this.S_CUST_GB1 = new System.Windows.Forms.ComboBox();
            this.label149 = new System.Windows.Forms.Label();
            this.s_kisa_nm11 = new System.Windows.Forms.TextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.label150 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.t_b1 = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.t_b2 = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.t_b3 = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.t_b4 = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.t_b5 = new System.Windows.Forms.TextBox();
            this.dataGridView19 = new System.Windows.Forms.DataGridView();
            this.dataGridView22 = new System.Windows.Forms.DataGridView();
            this.imgCalendar12 = new System.Windows.Forms.PictureBox();
            this.label156 = new System.Windows.Forms.Label();
            this.s_month12 = new System.Windows.Forms.ComboBox();
            this.label157 = new System.Windows.Forms.Label();
            this.txthdte1 = new System.Windows.Forms.DateTimePicker();
            this.label158 = new System.Windows.Forms.Label();
            this.txthdte2 = new System.Windows.Forms.DateTimePicker();
            this.label159 = new System.Windows.Forms.Label();
            this.s_company12 = new System.Windows.Forms.ComboBox();
            this.button39 = new System.Windows.Forms.Button();
            this.label160 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.label161 = new System.Windows.Forms.Label();
            this.t_c1 = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.t_c2 = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.t_c3 = new System.Windows.Forms.TextBox();
            this.label164 = new System.Windows.Forms.Label();
            this.t_c4 = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.t_c5 = new System.Windows.Forms.TextBox();
            this.dataGridView20 = new System.Windows.Forms.DataGridView();
            this.dataGridView23 = new System.Windows.Forms.DataGridView();
            this.f_custseq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_compnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_prs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_STATUSNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC2NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC4NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_DAY_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUSTOMER_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_RECV_SEQNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_POSTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_YAKDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TONGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DELV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_FEETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DISFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_CARDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_GROUPCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_CARGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_PAY_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC1NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC3NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CAC_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_QSEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_QETC2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FEE_QAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP1_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP2_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP3_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_COMP4_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TIME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_DAY_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC2NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC1NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC4NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TOTFEE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_RATE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CDNM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_custseq1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_prsnm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust2_compnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_pay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpphone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_s_amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_custseq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_prsnm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust1_compnm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_pay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpphone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_s_amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_compnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_prs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cnt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cnt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_amt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cnt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_amt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cnt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dc_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dc_totamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dc_vat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dc_camt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_cust_cd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_DAY_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ETC4NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ETC2NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ORDER_TFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_ORDER_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_kisanm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_order_bigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bigo1c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.TabPAGES.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView23)).BeginInit();
            this.SuspendLayout();
            // 
            // TabPAGES
            // 
            this.TabPAGES.Controls.Add(this.tabPage1);
            this.TabPAGES.Controls.Add(this.tabPage2);
            this.TabPAGES.Controls.Add(this.tabPage3);
            this.TabPAGES.Controls.Add(this.tabPage5);
            this.TabPAGES.Controls.Add(this.tabPage4);
            this.TabPAGES.Controls.Add(this.tabPage6);
            this.TabPAGES.Controls.Add(this.tabPage7);
            this.TabPAGES.Controls.Add(this.tabPage8);
            this.TabPAGES.Controls.Add(this.tabPage9);
            this.TabPAGES.Controls.Add(this.tabPage10);
            this.TabPAGES.Controls.Add(this.tabPage11);
            this.TabPAGES.Controls.Add(this.tabPage12);
            this.TabPAGES.Controls.Add(this.tabPage13);
            this.TabPAGES.Controls.Add(this.tabPage14);
            this.TabPAGES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPAGES.Location = new System.Drawing.Point(0, 0);
            this.TabPAGES.Name = "TabPAGES";
            this.TabPAGES.SelectedIndex = 0;
            this.TabPAGES.Size = new System.Drawing.Size(1200, 760);
            this.TabPAGES.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.imgCalendar);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.s_month);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.T_REGDTE);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.T_REGDTE1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.s_company);
            this.tabPage1.Controls.Add(this.button10);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.s_comp_nm);
            this.tabPage1.Controls.Add(this.cmdInq);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txttotamt);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtfee);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.dataGridView4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1192, 734);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "고객정산";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.imgCalendar1);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.s_month1);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.T_REGDTEK);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.T_REGDTEK1);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.s_company1);
            this.tabPage2.Controls.Add(this.button6);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.S_KISA_CARGUBUN);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.S_CUST_GB);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.s_kisa_nm);
            this.tabPage2.Controls.Add(this.cmdInq1);
            this.tabPage2.Controls.Add(this.cmdkisacac);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtamtk);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtamto);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtamt1);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txtamt2);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtamt3);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtamt4);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtamt5);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtamt6);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.textBox8);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.textBox7);
            this.tabPage2.Controls.Add(this.dataGridView5);
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1192, 734);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "기사입출금";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.imgCalendar2);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.s_month2);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.T_REGDTEKB);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.T_REGDTEKB1);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.s_company2);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.s_gbn1);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.s_etc4_c);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.S_SIDO);
            this.tabPage3.Controls.Add(this.s_comp_nm1);
            this.tabPage3.Controls.Add(this.cmdInq2);
            this.tabPage3.Controls.Add(this.cmdbrancac);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.T_CACDTE);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.textamt1);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.textamt2);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.textamt3);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.textamt4);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.textamt5);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.textamt6);
            this.tabPage3.Controls.Add(this.dataGridView3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1192, 734);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "접수사정산";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.imgCalendar3);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.s_month3);
            this.tabPage5.Controls.Add(this.label41);
            this.tabPage5.Controls.Add(this.s_company3);
            this.tabPage5.Controls.Add(this.button13);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.s_comp_nm3);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.S_ORDERGB1);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.s_etc4_b);
            this.tabPage5.Controls.Add(this.label45);
            this.tabPage5.Controls.Add(this.T_REGDTEQH);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.T_REGDTEQH1);
            this.tabPage5.Controls.Add(this.button9);
            this.tabPage5.Controls.Add(this.button7);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this.txttotamt3);
            this.tabPage5.Controls.Add(this.label48);
            this.tabPage5.Controls.Add(this.txtfee3);
            this.tabPage5.Controls.Add(this.dataGridView7);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1192, 734);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "퀵오더수수료";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.imgCalendar4);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Controls.Add(this.s_month4);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.s_company4);
            this.tabPage4.Controls.Add(this.button12);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.S_ORDERGB2);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.s_etc4_s);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.T_REGDTEQ);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Controls.Add(this.T_REGDTEQ1);
            this.tabPage4.Controls.Add(this.button2);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.label55);
            this.tabPage4.Controls.Add(this.t_amt1);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.t_amt2);
            this.tabPage4.Controls.Add(this.label57);
            this.tabPage4.Controls.Add(this.t_amt3);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.t_amt4);
            this.tabPage4.Controls.Add(this.dataGridView6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1192, 734);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "퀵정산(본사)";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.imgCalendar5);
            this.tabPage6.Controls.Add(this.label59);
            this.tabPage6.Controls.Add(this.s_month5);
            this.tabPage6.Controls.Add(this.label60);
            this.tabPage6.Controls.Add(this.T_REGDTED);
            this.tabPage6.Controls.Add(this.label61);
            this.tabPage6.Controls.Add(this.T_REGDTED1);
            this.tabPage6.Controls.Add(this.label62);
            this.tabPage6.Controls.Add(this.s_company5);
            this.tabPage6.Controls.Add(this.button14);
            this.tabPage6.Controls.Add(this.label63);
            this.tabPage6.Controls.Add(this.s_etc4);
            this.tabPage6.Controls.Add(this.button16);
            this.tabPage6.Controls.Add(this.label64);
            this.tabPage6.Controls.Add(this.txtdcnt1);
            this.tabPage6.Controls.Add(this.label65);
            this.tabPage6.Controls.Add(this.txtdsamt1);
            this.tabPage6.Controls.Add(this.label66);
            this.tabPage6.Controls.Add(this.txtdcnt2);
            this.tabPage6.Controls.Add(this.label67);
            this.tabPage6.Controls.Add(this.txtdsamt2);
            this.tabPage6.Controls.Add(this.label68);
            this.tabPage6.Controls.Add(this.tamt1);
            this.tabPage6.Controls.Add(this.label69);
            this.tabPage6.Controls.Add(this.tcnt1);
            this.tabPage6.Controls.Add(this.label70);
            this.tabPage6.Controls.Add(this.tamt2);
            this.tabPage6.Controls.Add(this.label71);
            this.tabPage6.Controls.Add(this.tcnt2);
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.tamt3);
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.tcnt3);
            this.tabPage6.Controls.Add(this.label74);
            this.tabPage6.Controls.Add(this.tamt4);
            this.tabPage6.Controls.Add(this.label75);
            this.tabPage6.Controls.Add(this.tcnt4);
            this.tabPage6.Controls.Add(this.label76);
            this.tabPage6.Controls.Add(this.tamt5);
            this.tabPage6.Controls.Add(this.label77);
            this.tabPage6.Controls.Add(this.tamt6);
            this.tabPage6.Controls.Add(this.label78);
            this.tabPage6.Controls.Add(this.tamt7);
            this.tabPage6.Controls.Add(this.label79);
            this.tabPage6.Controls.Add(this.tamt8);
            this.tabPage6.Controls.Add(this.label80);
            this.tabPage6.Controls.Add(this.tamt9);
            this.tabPage6.Controls.Add(this.label81);
            this.tabPage6.Controls.Add(this.tbamt1);
            this.tabPage6.Controls.Add(this.label82);
            this.tabPage6.Controls.Add(this.tbamt2);
            this.tabPage6.Controls.Add(this.label83);
            this.tabPage6.Controls.Add(this.tbamt3);
            this.tabPage6.Controls.Add(this.panel29);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1192, 734);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "부서별정산";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.imgCalendar6);
            this.tabPage7.Controls.Add(this.label84);
            this.tabPage7.Controls.Add(this.s_month6);
            this.tabPage7.Controls.Add(this.label92);
            this.tabPage7.Controls.Add(this.T_REGDTEKS);
            this.tabPage7.Controls.Add(this.label93);
            this.tabPage7.Controls.Add(this.T_REGDTEKS1);
            this.tabPage7.Controls.Add(this.label85);
            this.tabPage7.Controls.Add(this.s_company6);
            this.tabPage7.Controls.Add(this.button17);
            this.tabPage7.Controls.Add(this.label166);
            this.tabPage7.Controls.Add(this.s_comp_nm6);
            this.tabPage7.Controls.Add(this.button20);
            this.tabPage7.Controls.Add(this.button19);
            this.tabPage7.Controls.Add(this.dataGridView12);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1192, 734);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "수입적립내역";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.imgCalendar7);
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.s_month7);
            this.tabPage8.Controls.Add(this.label87);
            this.tabPage8.Controls.Add(this.kdte1);
            this.tabPage8.Controls.Add(this.label88);
            this.tabPage8.Controls.Add(this.kdte2);
            this.tabPage8.Controls.Add(this.label89);
            this.tabPage8.Controls.Add(this.s_company7);
            this.tabPage8.Controls.Add(this.button15);
            this.tabPage8.Controls.Add(this.label90);
            this.tabPage8.Controls.Add(this.k_etc4_b);
            this.tabPage8.Controls.Add(this.label91);
            this.tabPage8.Controls.Add(this.k_etc4);
            this.tabPage8.Controls.Add(this.label94);
            this.tabPage8.Controls.Add(this.textBox1);
            this.tabPage8.Controls.Add(this.button22);
            this.tabPage8.Controls.Add(this.button21);
            this.tabPage8.Controls.Add(this.label95);
            this.tabPage8.Controls.Add(this.textBox5);
            this.tabPage8.Controls.Add(this.label96);
            this.tabPage8.Controls.Add(this.textBox4);
            this.tabPage8.Controls.Add(this.dataGridView13);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1192, 734);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "기사수수료";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.imgCalendar1c);
            this.tabPage9.Controls.Add(this.label97);
            this.tabPage9.Controls.Add(this.s_month1c);
            this.tabPage9.Controls.Add(this.label98);
            this.tabPage9.Controls.Add(this.T_REGDTEKc);
            this.tabPage9.Controls.Add(this.label99);
            this.tabPage9.Controls.Add(this.T_REGDTEK1c);
            this.tabPage9.Controls.Add(this.label100);
            this.tabPage9.Controls.Add(this.s_company1c);
            this.tabPage9.Controls.Add(this.button18);
            this.tabPage9.Controls.Add(this.label101);
            this.tabPage9.Controls.Add(this.textBox2);
            this.tabPage9.Controls.Add(this.button25);
            this.tabPage9.Controls.Add(this.button24);
            this.tabPage9.Controls.Add(this.label102);
            this.tabPage9.Controls.Add(this.txtamtkc);
            this.tabPage9.Controls.Add(this.label103);
            this.tabPage9.Controls.Add(this.txtamt2c);
            this.tabPage9.Controls.Add(this.label104);
            this.tabPage9.Controls.Add(this.txtamt3c);
            this.tabPage9.Controls.Add(this.label105);
            this.tabPage9.Controls.Add(this.txtamt4c);
            this.tabPage9.Controls.Add(this.label106);
            this.tabPage9.Controls.Add(this.txtamt5c);
            this.tabPage9.Controls.Add(this.panel44);
            this.tabPage9.Controls.Add(this.panel7);
            this.tabPage9.Controls.Add(this.dataGridView15);
            this.tabPage9.Controls.Add(this.dataGridView14);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1192, 734);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "상점적립금";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.imgCalendar8);
            this.tabPage10.Controls.Add(this.label107);
            this.tabPage10.Controls.Add(this.s_month8);
            this.tabPage10.Controls.Add(this.label108);
            this.tabPage10.Controls.Add(this.T_DAYDTE);
            this.tabPage10.Controls.Add(this.label109);
            this.tabPage10.Controls.Add(this.T_DAYDTE1);
            this.tabPage10.Controls.Add(this.label110);
            this.tabPage10.Controls.Add(this.s_company8);
            this.tabPage10.Controls.Add(this.button23);
            this.tabPage10.Controls.Add(this.button28);
            this.tabPage10.Controls.Add(this.button27);
            this.tabPage10.Controls.Add(this.label111);
            this.tabPage10.Controls.Add(this.t1);
            this.tabPage10.Controls.Add(this.label112);
            this.tabPage10.Controls.Add(this.t2);
            this.tabPage10.Controls.Add(this.label113);
            this.tabPage10.Controls.Add(this.t3);
            this.tabPage10.Controls.Add(this.label114);
            this.tabPage10.Controls.Add(this.t4);
            this.tabPage10.Controls.Add(this.label115);
            this.tabPage10.Controls.Add(this.t5);
            this.tabPage10.Controls.Add(this.label116);
            this.tabPage10.Controls.Add(this.t6);
            this.tabPage10.Controls.Add(this.label117);
            this.tabPage10.Controls.Add(this.t7);
            this.tabPage10.Controls.Add(this.label118);
            this.tabPage10.Controls.Add(this.t8);
            this.tabPage10.Controls.Add(this.label119);
            this.tabPage10.Controls.Add(this.t9);
            this.tabPage10.Controls.Add(this.dataGridView16);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1192, 734);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "일자별입금";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.imgCalendar9);
            this.tabPage11.Controls.Add(this.label120);
            this.tabPage11.Controls.Add(this.s_month9);
            this.tabPage11.Controls.Add(this.label121);
            this.tabPage11.Controls.Add(this.T_DAYODTE);
            this.tabPage11.Controls.Add(this.label122);
            this.tabPage11.Controls.Add(this.T_DAYODTE1);
            this.tabPage11.Controls.Add(this.label123);
            this.tabPage11.Controls.Add(this.s_company9);
            this.tabPage11.Controls.Add(this.button29);
            this.tabPage11.Controls.Add(this.button32);
            this.tabPage11.Controls.Add(this.button31);
            this.tabPage11.Controls.Add(this.label124);
            this.tabPage11.Controls.Add(this.a1);
            this.tabPage11.Controls.Add(this.label125);
            this.tabPage11.Controls.Add(this.a2);
            this.tabPage11.Controls.Add(this.label126);
            this.tabPage11.Controls.Add(this.a3);
            this.tabPage11.Controls.Add(this.label127);
            this.tabPage11.Controls.Add(this.a4);
            this.tabPage11.Controls.Add(this.label128);
            this.tabPage11.Controls.Add(this.a5);
            this.tabPage11.Controls.Add(this.label129);
            this.tabPage11.Controls.Add(this.a6);
            this.tabPage11.Controls.Add(this.label130);
            this.tabPage11.Controls.Add(this.a7);
            this.tabPage11.Controls.Add(this.dataGridView17);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1192, 734);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "일자별출금";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.imgCalendar10);
            this.tabPage12.Controls.Add(this.label131);
            this.tabPage12.Controls.Add(this.s_month10);
            this.tabPage12.Controls.Add(this.label132);
            this.tabPage12.Controls.Add(this.txtsdte1);
            this.tabPage12.Controls.Add(this.label133);
            this.tabPage12.Controls.Add(this.txtsdte2);
            this.tabPage12.Controls.Add(this.label134);
            this.tabPage12.Controls.Add(this.s_company10);
            this.tabPage12.Controls.Add(this.button26);
            this.tabPage12.Controls.Add(this.label135);
            this.tabPage12.Controls.Add(this.textBox3);
            this.tabPage12.Controls.Add(this.button34);
            this.tabPage12.Controls.Add(this.button33);
            this.tabPage12.Controls.Add(this.label136);
            this.tabPage12.Controls.Add(this.txtamtkc1);
            this.tabPage12.Controls.Add(this.label137);
            this.tabPage12.Controls.Add(this.textBox17);
            this.tabPage12.Controls.Add(this.label138);
            this.tabPage12.Controls.Add(this.t_a1);
            this.tabPage12.Controls.Add(this.label139);
            this.tabPage12.Controls.Add(this.t_a2);
            this.tabPage12.Controls.Add(this.label140);
            this.tabPage12.Controls.Add(this.t_a3);
            this.tabPage12.Controls.Add(this.label141);
            this.tabPage12.Controls.Add(this.t_a4);
            this.tabPage12.Controls.Add(this.label142);
            this.tabPage12.Controls.Add(this.t_a5);
            this.tabPage12.Controls.Add(this.dataGridView18);
            this.tabPage12.Controls.Add(this.dataGridView21);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1192, 734);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "상점오더정산";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.imgCalendar11);
            this.tabPage13.Controls.Add(this.label143);
            this.tabPage13.Controls.Add(this.s_month11);
            this.tabPage13.Controls.Add(this.label144);
            this.tabPage13.Controls.Add(this.txtkdte1);
            this.tabPage13.Controls.Add(this.label145);
            this.tabPage13.Controls.Add(this.txtkdte2);
            this.tabPage13.Controls.Add(this.label146);
            this.tabPage13.Controls.Add(this.s_company11);
            this.tabPage13.Controls.Add(this.button35);
            this.tabPage13.Controls.Add(this.label147);
            this.tabPage13.Controls.Add(this.S_KISA_CARGUBUN1);
            this.tabPage13.Controls.Add(this.label148);
            this.tabPage13.Controls.Add(this.S_CUST_GB1);
            this.tabPage13.Controls.Add(this.label149);
            this.tabPage13.Controls.Add(this.s_kisa_nm11);
            this.tabPage13.Controls.Add(this.button38);
            this.tabPage13.Controls.Add(this.button37);
            this.tabPage13.Controls.Add(this.label150);
            this.tabPage13.Controls.Add(this.textBox21);
            this.tabPage13.Controls.Add(this.label151);
            this.tabPage13.Controls.Add(this.t_b1);
            this.tabPage13.Controls.Add(this.label152);
            this.tabPage13.Controls.Add(this.t_b2);
            this.tabPage13.Controls.Add(this.label153);
            this.tabPage13.Controls.Add(this.t_b3);
            this.tabPage13.Controls.Add(this.label154);
            this.tabPage13.Controls.Add(this.t_b4);
            this.tabPage13.Controls.Add(this.label155);
            this.tabPage13.Controls.Add(this.t_b5);
            this.tabPage13.Controls.Add(this.dataGridView19);
            this.tabPage13.Controls.Add(this.dataGridView22);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(1192, 734);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "기사오더정산";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.imgCalendar12);
            this.tabPage14.Controls.Add(this.label156);
            this.tabPage14.Controls.Add(this.s_month12);
            this.tabPage14.Controls.Add(this.label157);
            this.tabPage14.Controls.Add(this.txthdte1);
            this.tabPage14.Controls.Add(this.label158);
            this.tabPage14.Controls.Add(this.txthdte2);
            this.tabPage14.Controls.Add(this.label159);
            this.tabPage14.Controls.Add(this.s_company12);
            this.tabPage14.Controls.Add(this.button39);
            this.tabPage14.Controls.Add(this.label160);
            this.tabPage14.Controls.Add(this.textBox23);
            this.tabPage14.Controls.Add(this.button42);
            this.tabPage14.Controls.Add(this.button41);
            this.tabPage14.Controls.Add(this.label161);
            this.tabPage14.Controls.Add(this.t_c1);
            this.tabPage14.Controls.Add(this.label162);
            this.tabPage14.Controls.Add(this.t_c2);
            this.tabPage14.Controls.Add(this.label163);
            this.tabPage14.Controls.Add(this.t_c3);
            this.tabPage14.Controls.Add(this.label164);
            this.tabPage14.Controls.Add(this.t_c4);
            this.tabPage14.Controls.Add(this.label165);
            this.tabPage14.Controls.Add(this.t_c5);
            this.tabPage14.Controls.Add(this.dataGridView20);
            this.tabPage14.Controls.Add(this.dataGridView23);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(1192, 734);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "회원사오더정산";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // imgCalendar
            // 
            this.imgCalendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar.Name = "imgCalendar";
            this.imgCalendar.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar.TabStop = false;
            this.imgCalendar.Click += new System.EventHandler(this.imgCalendar_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "월";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month
            // 
            this.s_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.s_month.Location = new System.Drawing.Point(56, 6);
            this.s_month.Name = "s_month";
            this.s_month.Size = new System.Drawing.Size(110, 21);
            this.s_month.TabIndex = 2;
            this.s_month.SelectedIndexChanged += new System.EventHandler(this.s_month_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(172, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "접수일자";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTE
            // 
            this.T_REGDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE.Location = new System.Drawing.Point(234, 6);
            this.T_REGDTE.Name = "T_REGDTE";
            this.T_REGDTE.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTE1
            // 
            this.T_REGDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE1.Location = new System.Drawing.Point(373, 6);
            this.T_REGDTE1.Name = "T_REGDTE1";
            this.T_REGDTE1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(489, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 18);
            this.label4.TabIndex = 7;
            this.label4.Text = "접수사";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company
            // 
            this.s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company.FormattingEnabled = true;
            this.s_company.Location = new System.Drawing.Point(538, 6);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(110, 21);
            this.s_company.TabIndex = 8;
            this.s_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company_KeyPress);
            this.s_company.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company_MouseDown);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(654, 6);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(70, 23);
            this.button10.TabIndex = 9;
            this.button10.Text = "입력";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(730, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 18);
            this.label5.TabIndex = 10;
            this.label5.Text = "고객명";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.Location = new System.Drawing.Point(779, 6);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.Size = new System.Drawing.Size(90, 21);
            this.s_comp_nm.TabIndex = 11;
            this.s_comp_nm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_comp_nm_KeyDown);
            // 
            // cmdInq
            // 
            this.cmdInq.Location = new System.Drawing.Point(875, 6);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new System.Drawing.Size(70, 23);
            this.cmdInq.TabIndex = 12;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = true;
            this.cmdInq.Click += new System.EventHandler(this.cmdInq_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(951, 6);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 23);
            this.button8.TabIndex = 13;
            this.button8.Text = "엑셀";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 18);
            this.label6.TabIndex = 14;
            this.label6.Text = "합계요금";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttotamt
            // 
            this.txttotamt.Location = new System.Drawing.Point(68, 34);
            this.txttotamt.Name = "txttotamt";
            this.txttotamt.Size = new System.Drawing.Size(90, 21);
            this.txttotamt.TabIndex = 15;
            this.txttotamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(164, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 18);
            this.label7.TabIndex = 16;
            this.label7.Text = "수수료";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtfee
            // 
            this.txtfee.Location = new System.Drawing.Point(213, 34);
            this.txtfee.Name = "txtfee";
            this.txtfee.Size = new System.Drawing.Size(90, 21);
            this.txtfee.TabIndex = 17;
            this.txtfee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_custseq,
            this.f_cust_compnm,
            this.f_cust_prs,
            this.cnt});
            this.dataGridView1.Location = new System.Drawing.Point(6, 66);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(300, 454);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_seq,
            this.s_STATUS,
            this.s_BRAN_CD,
            this.s_ORDER_DTE,
            this.s_ORDER_TIME,
            this.s_STATUSNM,
            this.s_ETC2NM,
            this.s_ETC4NM,
            this.s_DAY_SEQ,
            this.s_CUSTOMER_SEQ,
            this.s_CUST_COMPNM,
            this.s_CUST_DEPT,
            this.s_CUST_PRS,
            this.s_CUST_HPNO,
            this.s_CUST_ADDRDONGNM1,
            this.s_CUST_ADDRDONGNM2,
            this.s_ORDER_TOTFEE,
            this.s_KISA_NM1,
            this.s_ORDER_BIGO,
            this.s_RECV_SEQNM,
            this.s_CUST_TELNO,
            this.s_CUST_ADDRDONG,
            this.s_CUST_POSTNO,
            this.s_CUST_ADDR,
            this.s_CUST_YAKDO,
            this.s_CUST_COMPNM1,
            this.s_CUST_PRS1,
            this.s_CUST_HPNO1,
            this.s_CUST_DEPT1,
            this.s_CUST_TELNO1,
            this.s_CUST_ADDRDONG1,
            this.s_CUST_POSTNO1,
            this.s_CUST_ADDR1,
            this.s_CUST_YAKDO1,
            this.s_ORDER_TONGB,
            this.s_ORDER_DELV,
            this.s_ORDER_FEETYPE,
            this.s_ORDER_FEE,
            this.s_ORDER_ADDFEE,
            this.s_ORDER_TFEE,
            this.s_ORDER_RATE,
            this.s_ORDER_DISFEE,
            this.s_ORDER_CARDFEE,
            this.s_KISA_SEQ,
            this.s_KISA_GROUPCD,
            this.s_ORDER_BARCODE,
            this.s_REGDTE,
            this.s_KISA_CARGB,
            this.s_PAY_GBN,
            this.s_BRAN_CDNM,
            this.s_ETC1NM,
            this.s_ETC3NM,
            this.s_ORDER_GBN});
            this.dataGridView4.Location = new System.Drawing.Point(312, 66);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(858, 454);
            this.dataGridView4.TabIndex = 19;
            // 
            // imgCalendar1
            // 
            this.imgCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar1.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar1.Name = "imgCalendar1";
            this.imgCalendar1.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar1.TabStop = false;
            this.imgCalendar1.Click += new System.EventHandler(this.imgCalendar1_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(33, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 18);
            this.label8.TabIndex = 1;
            this.label8.Text = "월";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month1
            // 
            this.s_month1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.s_month1.Location = new System.Drawing.Point(56, 6);
            this.s_month1.Name = "s_month1";
            this.s_month1.Size = new System.Drawing.Size(110, 21);
            this.s_month1.TabIndex = 2;
            this.s_month1.SelectedIndexChanged += new System.EventHandler(this.s_month1_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(172, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 18);
            this.label9.TabIndex = 3;
            this.label9.Text = "일자";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEK
            // 
            this.T_REGDTEK.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEK.Location = new System.Drawing.Point(208, 6);
            this.T_REGDTEK.Name = "T_REGDTEK";
            this.T_REGDTEK.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEK.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(324, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 18);
            this.label10.TabIndex = 5;
            this.label10.Text = "~";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEK1
            // 
            this.T_REGDTEK1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEK1.Location = new System.Drawing.Point(347, 6);
            this.T_REGDTEK1.Name = "T_REGDTEK1";
            this.T_REGDTEK1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEK1.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(463, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 18);
            this.label11.TabIndex = 7;
            this.label11.Text = "접수사";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company1
            // 
            this.s_company1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company1.FormattingEnabled = true;
            this.s_company1.Location = new System.Drawing.Point(512, 6);
            this.s_company1.Name = "s_company1";
            this.s_company1.Size = new System.Drawing.Size(110, 21);
            this.s_company1.TabIndex = 8;
            this.s_company1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company1_KeyPress);
            this.s_company1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company1_MouseDown);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(628, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "입력";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(704, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 18);
            this.label12.TabIndex = 10;
            this.label12.Text = "차종";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_KISA_CARGUBUN
            // 
            this.S_KISA_CARGUBUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_KISA_CARGUBUN.FormattingEnabled = true;
            this.S_KISA_CARGUBUN.Location = new System.Drawing.Point(740, 6);
            this.S_KISA_CARGUBUN.Name = "S_KISA_CARGUBUN";
            this.S_KISA_CARGUBUN.Size = new System.Drawing.Size(110, 21);
            this.S_KISA_CARGUBUN.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(856, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 18);
            this.label13.TabIndex = 12;
            this.label13.Text = "상태";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_CUST_GB
            // 
            this.S_CUST_GB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_CUST_GB.FormattingEnabled = true;
            this.S_CUST_GB.Location = new System.Drawing.Point(892, 6);
            this.S_CUST_GB.Name = "S_CUST_GB";
            this.S_CUST_GB.Size = new System.Drawing.Size(110, 21);
            this.S_CUST_GB.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 18);
            this.label14.TabIndex = 14;
            this.label14.Text = "기사명/번호";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_kisa_nm
            // 
            this.s_kisa_nm.Location = new System.Drawing.Point(94, 34);
            this.s_kisa_nm.Name = "s_kisa_nm";
            this.s_kisa_nm.Size = new System.Drawing.Size(90, 21);
            this.s_kisa_nm.TabIndex = 15;
            this.s_kisa_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_kisa_nm_KeyPress);
            // 
            // cmdInq1
            // 
            this.cmdInq1.Location = new System.Drawing.Point(190, 34);
            this.cmdInq1.Name = "cmdInq1";
            this.cmdInq1.Size = new System.Drawing.Size(70, 23);
            this.cmdInq1.TabIndex = 16;
            this.cmdInq1.Text = "조회";
            this.cmdInq1.UseVisualStyleBackColor = true;
            this.cmdInq1.Click += new System.EventHandler(this.cmdInq1_Click);
            // 
            // cmdkisacac
            // 
            this.cmdkisacac.Location = new System.Drawing.Point(266, 34);
            this.cmdkisacac.Name = "cmdkisacac";
            this.cmdkisacac.Size = new System.Drawing.Size(70, 23);
            this.cmdkisacac.TabIndex = 17;
            this.cmdkisacac.Text = "기사정산";
            this.cmdkisacac.UseVisualStyleBackColor = true;
            this.cmdkisacac.Click += new System.EventHandler(this.cmdkisacac_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(342, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "엑셀";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(418, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 18);
            this.label15.TabIndex = 19;
            this.label15.Text = "적립금";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamtk
            // 
            this.txtamtk.Location = new System.Drawing.Point(467, 34);
            this.txtamtk.Name = "txtamtk";
            this.txtamtk.Size = new System.Drawing.Size(90, 21);
            this.txtamtk.TabIndex = 20;
            this.txtamtk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(563, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 18);
            this.label16.TabIndex = 21;
            this.label16.Text = "출금가능";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamto
            // 
            this.txtamto.Location = new System.Drawing.Point(625, 34);
            this.txtamto.Name = "txtamto";
            this.txtamto.Size = new System.Drawing.Size(90, 21);
            this.txtamto.TabIndex = 22;
            this.txtamto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(721, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 18);
            this.label17.TabIndex = 23;
            this.label17.Text = "요금";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt1
            // 
            this.txtamt1.Location = new System.Drawing.Point(757, 34);
            this.txtamt1.Name = "txtamt1";
            this.txtamt1.Size = new System.Drawing.Size(90, 21);
            this.txtamt1.TabIndex = 24;
            this.txtamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(853, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 18);
            this.label18.TabIndex = 25;
            this.label18.Text = "수수료";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt2
            // 
            this.txtamt2.Location = new System.Drawing.Point(902, 34);
            this.txtamt2.Name = "txtamt2";
            this.txtamt2.Size = new System.Drawing.Size(90, 21);
            this.txtamt2.TabIndex = 26;
            this.txtamt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(998, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 18);
            this.label19.TabIndex = 27;
            this.label19.Text = "입금";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt3
            // 
            this.txtamt3.Location = new System.Drawing.Point(1034, 34);
            this.txtamt3.Name = "txtamt3";
            this.txtamt3.Size = new System.Drawing.Size(90, 21);
            this.txtamt3.TabIndex = 28;
            this.txtamt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 18);
            this.label20.TabIndex = 29;
            this.label20.Text = "출금";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt4
            // 
            this.txtamt4.Location = new System.Drawing.Point(42, 62);
            this.txtamt4.Name = "txtamt4";
            this.txtamt4.Size = new System.Drawing.Size(90, 21);
            this.txtamt4.TabIndex = 30;
            this.txtamt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(138, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 18);
            this.label21.TabIndex = 31;
            this.label21.Text = "탁송료";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt5
            // 
            this.txtamt5.Location = new System.Drawing.Point(187, 62);
            this.txtamt5.Name = "txtamt5";
            this.txtamt5.Size = new System.Drawing.Size(90, 21);
            this.txtamt5.TabIndex = 32;
            this.txtamt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(283, 65);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 18);
            this.label22.TabIndex = 33;
            this.label22.Text = "잔액";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt6
            // 
            this.txtamt6.Location = new System.Drawing.Point(319, 62);
            this.txtamt6.Name = "txtamt6";
            this.txtamt6.Size = new System.Drawing.Size(90, 21);
            this.txtamt6.TabIndex = 34;
            this.txtamt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(415, 65);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 18);
            this.label23.TabIndex = 35;
            this.label23.Text = "완료건수";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(477, 62);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(90, 21);
            this.textBox6.TabIndex = 36;
            this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(573, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 18);
            this.label24.TabIndex = 37;
            this.label24.Text = "건수1";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(622, 62);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(90, 21);
            this.textBox8.TabIndex = 38;
            this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(718, 65);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 18);
            this.label25.TabIndex = 39;
            this.label25.Text = "건수2";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(767, 62);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(90, 21);
            this.textBox7.TabIndex = 40;
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Location = new System.Drawing.Point(6, 94);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(300, 426);
            this.dataGridView5.TabIndex = 41;
            this.dataGridView5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellContentClick);
            this.dataGridView5.Click += new System.EventHandler(this.dataGridView5_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(312, 94);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(858, 426);
            this.dataGridView2.TabIndex = 42;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // imgCalendar2
            // 
            this.imgCalendar2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar2.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar2.Name = "imgCalendar2";
            this.imgCalendar2.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar2.TabStop = false;
            this.imgCalendar2.Click += new System.EventHandler(this.imgCalendar2_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(33, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 18);
            this.label26.TabIndex = 1;
            this.label26.Text = "월";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month2
            // 
            this.s_month2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.s_month2.Location = new System.Drawing.Point(56, 6);
            this.s_month2.Name = "s_month2";
            this.s_month2.Size = new System.Drawing.Size(110, 21);
            this.s_month2.TabIndex = 2;
            this.s_month2.SelectedIndexChanged += new System.EventHandler(this.s_month2_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(172, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 18);
            this.label27.TabIndex = 3;
            this.label27.Text = "일자";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEKB
            // 
            this.T_REGDTEKB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKB.Location = new System.Drawing.Point(208, 6);
            this.T_REGDTEKB.Name = "T_REGDTEKB";
            this.T_REGDTEKB.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKB.TabIndex = 4;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(324, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 18);
            this.label28.TabIndex = 5;
            this.label28.Text = "~";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEKB1
            // 
            this.T_REGDTEKB1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKB1.Location = new System.Drawing.Point(347, 6);
            this.T_REGDTEKB1.Name = "T_REGDTEKB1";
            this.T_REGDTEKB1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKB1.TabIndex = 6;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(463, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 18);
            this.label29.TabIndex = 7;
            this.label29.Text = "접수사";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company2
            // 
            this.s_company2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company2.FormattingEnabled = true;
            this.s_company2.Location = new System.Drawing.Point(512, 6);
            this.s_company2.Name = "s_company2";
            this.s_company2.Size = new System.Drawing.Size(110, 21);
            this.s_company2.TabIndex = 8;
            this.s_company2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company2_KeyPress);
            this.s_company2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company2_MouseDown);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(628, 6);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(70, 23);
            this.button11.TabIndex = 9;
            this.button11.Text = "입력";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(704, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 18);
            this.label30.TabIndex = 10;
            this.label30.Text = "구분";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_gbn1
            // 
            this.s_gbn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_gbn1.FormattingEnabled = true;
            this.s_gbn1.Items.AddRange(new object[] {
            "전체내역",
            "접수오더정산",
            "운행오더정산",
            "입금내역",
            "오더정산입금",
            "오더정산출금",
            "지분수수료입금",
            "적립금"});
            this.s_gbn1.Location = new System.Drawing.Point(740, 6);
            this.s_gbn1.Name = "s_gbn1";
            this.s_gbn1.Size = new System.Drawing.Size(110, 21);
            this.s_gbn1.TabIndex = 11;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(856, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 18);
            this.label31.TabIndex = 12;
            this.label31.Text = "결제";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_etc4_c
            // 
            this.s_etc4_c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_etc4_c.FormattingEnabled = true;
            this.s_etc4_c.Location = new System.Drawing.Point(892, 6);
            this.s_etc4_c.Name = "s_etc4_c";
            this.s_etc4_c.Size = new System.Drawing.Size(110, 21);
            this.s_etc4_c.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(1008, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 18);
            this.label32.TabIndex = 14;
            this.label32.Text = "검색";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_SIDO
            // 
            this.S_SIDO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_SIDO.FormattingEnabled = true;
            this.S_SIDO.Items.AddRange(new object[] {
            "회사명",
            "기사명",
            "적요"});
            this.S_SIDO.Location = new System.Drawing.Point(1044, 6);
            this.S_SIDO.Name = "S_SIDO";
            this.S_SIDO.Size = new System.Drawing.Size(110, 21);
            this.S_SIDO.TabIndex = 15;
            // 
            // s_comp_nm1
            // 
            this.s_comp_nm1.Location = new System.Drawing.Point(6, 34);
            this.s_comp_nm1.Name = "s_comp_nm1";
            this.s_comp_nm1.Size = new System.Drawing.Size(120, 21);
            this.s_comp_nm1.TabIndex = 16;
            this.s_comp_nm1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_comp_nm1_KeyPress);
            this.s_comp_nm1.TextChanged += new System.EventHandler(this.s_comp_nm1_TextChanged);
            // 
            // cmdInq2
            // 
            this.cmdInq2.Location = new System.Drawing.Point(132, 34);
            this.cmdInq2.Name = "cmdInq2";
            this.cmdInq2.Size = new System.Drawing.Size(70, 23);
            this.cmdInq2.TabIndex = 17;
            this.cmdInq2.Text = "조회";
            this.cmdInq2.UseVisualStyleBackColor = true;
            this.cmdInq2.Click += new System.EventHandler(this.cmdInq2_Click);
            // 
            // cmdbrancac
            // 
            this.cmdbrancac.Location = new System.Drawing.Point(208, 34);
            this.cmdbrancac.Name = "cmdbrancac";
            this.cmdbrancac.Size = new System.Drawing.Size(70, 23);
            this.cmdbrancac.TabIndex = 18;
            this.cmdbrancac.Text = "지사정산";
            this.cmdbrancac.UseVisualStyleBackColor = true;
            this.cmdbrancac.Click += new System.EventHandler(this.cmdbrancac_Click);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(284, 37);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 18);
            this.label33.TabIndex = 19;
            this.label33.Text = "정산일";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_CACDTE
            // 
            this.T_CACDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_CACDTE.Location = new System.Drawing.Point(333, 34);
            this.T_CACDTE.Name = "T_CACDTE";
            this.T_CACDTE.Size = new System.Drawing.Size(110, 21);
            this.T_CACDTE.TabIndex = 20;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(449, 37);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 18);
            this.label34.TabIndex = 21;
            this.label34.Text = "요금";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt1
            // 
            this.textamt1.Location = new System.Drawing.Point(485, 34);
            this.textamt1.Name = "textamt1";
            this.textamt1.Size = new System.Drawing.Size(90, 21);
            this.textamt1.TabIndex = 22;
            this.textamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(581, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 18);
            this.label35.TabIndex = 23;
            this.label35.Text = "수수료";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt2
            // 
            this.textamt2.Location = new System.Drawing.Point(630, 34);
            this.textamt2.Name = "textamt2";
            this.textamt2.Size = new System.Drawing.Size(90, 21);
            this.textamt2.TabIndex = 24;
            this.textamt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(726, 37);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 18);
            this.label36.TabIndex = 25;
            this.label36.Text = "입금";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt3
            // 
            this.textamt3.Location = new System.Drawing.Point(762, 34);
            this.textamt3.Name = "textamt3";
            this.textamt3.Size = new System.Drawing.Size(90, 21);
            this.textamt3.TabIndex = 26;
            this.textamt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(858, 37);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(36, 18);
            this.label37.TabIndex = 27;
            this.label37.Text = "출금";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt4
            // 
            this.textamt4.Location = new System.Drawing.Point(894, 34);
            this.textamt4.Name = "textamt4";
            this.textamt4.Size = new System.Drawing.Size(90, 21);
            this.textamt4.TabIndex = 28;
            this.textamt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(990, 37);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(49, 18);
            this.label38.TabIndex = 29;
            this.label38.Text = "탁송료";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt5
            // 
            this.textamt5.Location = new System.Drawing.Point(1039, 34);
            this.textamt5.Name = "textamt5";
            this.textamt5.Size = new System.Drawing.Size(90, 21);
            this.textamt5.TabIndex = 30;
            this.textamt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 65);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 18);
            this.label39.TabIndex = 31;
            this.label39.Text = "적립금";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textamt6
            // 
            this.textamt6.Location = new System.Drawing.Point(55, 62);
            this.textamt6.Name = "textamt6";
            this.textamt6.Size = new System.Drawing.Size(90, 21);
            this.textamt6.TabIndex = 32;
            this.textamt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(6, 94);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(1164, 426);
            this.dataGridView3.TabIndex = 33;
            this.dataGridView3.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellContentClick);
            // 
            // imgCalendar3
            // 
            this.imgCalendar3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar3.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar3.Name = "imgCalendar3";
            this.imgCalendar3.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar3.TabStop = false;
            this.imgCalendar3.Click += new System.EventHandler(this.imgCalendar3_Click);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(33, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 18);
            this.label40.TabIndex = 1;
            this.label40.Text = "월";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month3
            // 
            this.s_month3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.s_month3.Location = new System.Drawing.Point(56, 6);
            this.s_month3.Name = "s_month3";
            this.s_month3.Size = new System.Drawing.Size(110, 21);
            this.s_month3.TabIndex = 2;
            this.s_month3.SelectedIndexChanged += new System.EventHandler(this.s_month3_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(172, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 18);
            this.label41.TabIndex = 3;
            this.label41.Text = "접수사";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company3
            // 
            this.s_company3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company3.FormattingEnabled = true;
            this.s_company3.Location = new System.Drawing.Point(221, 6);
            this.s_company3.Name = "s_company3";
            this.s_company3.Size = new System.Drawing.Size(110, 21);
            this.s_company3.TabIndex = 4;
            this.s_company3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company3_KeyPress);
            this.s_company3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company3_MouseDown);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(337, 6);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(70, 23);
            this.button13.TabIndex = 5;
            this.button13.Text = "입력";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(413, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 18);
            this.label42.TabIndex = 6;
            this.label42.Text = "회사명";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_comp_nm3
            // 
            this.s_comp_nm3.Location = new System.Drawing.Point(462, 6);
            this.s_comp_nm3.Name = "s_comp_nm3";
            this.s_comp_nm3.Size = new System.Drawing.Size(90, 21);
            this.s_comp_nm3.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(558, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(36, 18);
            this.label43.TabIndex = 8;
            this.label43.Text = "차종";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_ORDERGB1
            // 
            this.S_ORDERGB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_ORDERGB1.FormattingEnabled = true;
            this.S_ORDERGB1.Location = new System.Drawing.Point(594, 6);
            this.S_ORDERGB1.Name = "S_ORDERGB1";
            this.S_ORDERGB1.Size = new System.Drawing.Size(110, 21);
            this.S_ORDERGB1.TabIndex = 9;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(710, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(36, 18);
            this.label44.TabIndex = 10;
            this.label44.Text = "결제";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_etc4_b
            // 
            this.s_etc4_b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_etc4_b.FormattingEnabled = true;
            this.s_etc4_b.Location = new System.Drawing.Point(746, 6);
            this.s_etc4_b.Name = "s_etc4_b";
            this.s_etc4_b.Size = new System.Drawing.Size(110, 21);
            this.s_etc4_b.TabIndex = 11;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(862, 9);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 18);
            this.label45.TabIndex = 12;
            this.label45.Text = "일자";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEQH
            // 
            this.T_REGDTEQH.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEQH.Location = new System.Drawing.Point(898, 6);
            this.T_REGDTEQH.Name = "T_REGDTEQH";
            this.T_REGDTEQH.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEQH.TabIndex = 13;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(1014, 9);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(23, 18);
            this.label46.TabIndex = 14;
            this.label46.Text = "~";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEQH1
            // 
            this.T_REGDTEQH1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEQH1.Location = new System.Drawing.Point(1037, 6);
            this.T_REGDTEQH1.Name = "T_REGDTEQH1";
            this.T_REGDTEQH1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEQH1.TabIndex = 15;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 34);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(70, 23);
            this.button9.TabIndex = 16;
            this.button9.Text = "조회";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(82, 34);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(70, 23);
            this.button7.TabIndex = 17;
            this.button7.Text = "엑셀";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(158, 37);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(62, 18);
            this.label47.TabIndex = 18;
            this.label47.Text = "합계요금";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttotamt3
            // 
            this.txttotamt3.Location = new System.Drawing.Point(220, 34);
            this.txttotamt3.Name = "txttotamt3";
            this.txttotamt3.Size = new System.Drawing.Size(90, 21);
            this.txttotamt3.TabIndex = 19;
            this.txttotamt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(316, 37);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 18);
            this.label48.TabIndex = 20;
            this.label48.Text = "수수료";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtfee3
            // 
            this.txtfee3.Location = new System.Drawing.Point(365, 34);
            this.txtfee3.Name = "txtfee3";
            this.txtfee3.Size = new System.Drawing.Size(90, 21);
            this.txtfee3.TabIndex = 21;
            this.txtfee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_ORDER_DTE1,
            this.s_ORDER_TIME1,
            this.s_DAY_SEQ1,
            this.s_ETC2NM1,
            this.s_ETC1NM1,
            this.s_ETC4NM1,
            this.s_BRAN_CD1,
            this.s_CUST_COMPNM3,
            this.s_CUST_PRS3,
            this.s_CUST_HPNO3,
            this.s_CUST_ADDRDONGNMP,
            this.s_CUST_ADDRDONGNMA,
            this.s_ORDER_TOTFEE3,
            this.s_ORDER_RATE3,
            this.s_BRAN_CDNM3,
            this.s_CUST_ADDR3});
            this.dataGridView7.Location = new System.Drawing.Point(6, 66);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.Size = new System.Drawing.Size(1164, 454);
            this.dataGridView7.TabIndex = 22;
            // 
            // imgCalendar4
            // 
            this.imgCalendar4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar4.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar4.Name = "imgCalendar4";
            this.imgCalendar4.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar4.TabStop = false;
            this.imgCalendar4.Click += new System.EventHandler(this.imgCalendar4_Click);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(33, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(23, 18);
            this.label49.TabIndex = 1;
            this.label49.Text = "월";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month4
            // 
            this.s_month4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month4.FormattingEnabled = true;
            this.s_month4.Items.AddRange(new object[] {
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
            this.s_month4.Location = new System.Drawing.Point(56, 6);
            this.s_month4.Name = "s_month4";
            this.s_month4.Size = new System.Drawing.Size(110, 21);
            this.s_month4.TabIndex = 2;
            this.s_month4.SelectedIndexChanged += new System.EventHandler(this.s_month4_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(172, 9);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(49, 18);
            this.label50.TabIndex = 3;
            this.label50.Text = "접수사";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company4
            // 
            this.s_company4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company4.FormattingEnabled = true;
            this.s_company4.Location = new System.Drawing.Point(221, 6);
            this.s_company4.Name = "s_company4";
            this.s_company4.Size = new System.Drawing.Size(110, 21);
            this.s_company4.TabIndex = 4;
            this.s_company4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company4_KeyPress);
            this.s_company4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company4_MouseDown);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(337, 6);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(70, 23);
            this.button12.TabIndex = 5;
            this.button12.Text = "입력";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(413, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 18);
            this.label51.TabIndex = 6;
            this.label51.Text = "차종";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_ORDERGB2
            // 
            this.S_ORDERGB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_ORDERGB2.FormattingEnabled = true;
            this.S_ORDERGB2.Location = new System.Drawing.Point(449, 6);
            this.S_ORDERGB2.Name = "S_ORDERGB2";
            this.S_ORDERGB2.Size = new System.Drawing.Size(110, 21);
            this.S_ORDERGB2.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(565, 9);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(36, 18);
            this.label52.TabIndex = 8;
            this.label52.Text = "결제";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_etc4_s
            // 
            this.s_etc4_s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_etc4_s.FormattingEnabled = true;
            this.s_etc4_s.Location = new System.Drawing.Point(601, 6);
            this.s_etc4_s.Name = "s_etc4_s";
            this.s_etc4_s.Size = new System.Drawing.Size(110, 21);
            this.s_etc4_s.TabIndex = 9;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(717, 9);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(36, 18);
            this.label53.TabIndex = 10;
            this.label53.Text = "일자";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEQ
            // 
            this.T_REGDTEQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEQ.Location = new System.Drawing.Point(753, 6);
            this.T_REGDTEQ.Name = "T_REGDTEQ";
            this.T_REGDTEQ.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEQ.TabIndex = 11;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(869, 9);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(23, 18);
            this.label54.TabIndex = 12;
            this.label54.Text = "~";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEQ1
            // 
            this.T_REGDTEQ1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEQ1.Location = new System.Drawing.Point(892, 6);
            this.T_REGDTEQ1.Name = "T_REGDTEQ1";
            this.T_REGDTEQ1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEQ1.TabIndex = 13;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1008, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "퀵정산";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1084, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 23);
            this.button5.TabIndex = 15;
            this.button5.Text = "조회";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 34);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.TabIndex = 16;
            this.button4.Text = "엑셀";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(82, 37);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(62, 18);
            this.label55.TabIndex = 17;
            this.label55.Text = "회원사1";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_amt1
            // 
            this.t_amt1.Location = new System.Drawing.Point(144, 34);
            this.t_amt1.Name = "t_amt1";
            this.t_amt1.Size = new System.Drawing.Size(90, 21);
            this.t_amt1.TabIndex = 18;
            this.t_amt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(240, 37);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(62, 18);
            this.label56.TabIndex = 19;
            this.label56.Text = "회원사2";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_amt2
            // 
            this.t_amt2.Location = new System.Drawing.Point(302, 34);
            this.t_amt2.Name = "t_amt2";
            this.t_amt2.Size = new System.Drawing.Size(90, 21);
            this.t_amt2.TabIndex = 20;
            this.t_amt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(398, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(62, 18);
            this.label57.TabIndex = 21;
            this.label57.Text = "회원사3";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_amt3
            // 
            this.t_amt3.Location = new System.Drawing.Point(460, 34);
            this.t_amt3.Name = "t_amt3";
            this.t_amt3.Size = new System.Drawing.Size(90, 21);
            this.t_amt3.TabIndex = 22;
            this.t_amt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(556, 37);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(62, 18);
            this.label58.TabIndex = 23;
            this.label58.Text = "회원사4";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_amt4
            // 
            this.t_amt4.Location = new System.Drawing.Point(618, 34);
            this.t_amt4.Name = "t_amt4";
            this.t_amt4.Size = new System.Drawing.Size(90, 21);
            this.t_amt4.TabIndex = 24;
            this.t_amt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_CAC_DTE,
            this.F_QSEQ,
            this.F_QETC2,
            this.F_FEE_QAMT,
            this.F_COMP1,
            this.F_COMP1_AMT,
            this.F_COMP2,
            this.F_COMP2_AMT,
            this.F_COMP3,
            this.F_COMP3_AMT,
            this.F_COMP4,
            this.F_COMP4_AMT});
            this.dataGridView6.Location = new System.Drawing.Point(6, 66);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Size = new System.Drawing.Size(1164, 454);
            this.dataGridView6.TabIndex = 25;
            // 
            // imgCalendar5
            // 
            this.imgCalendar5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar5.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar5.Name = "imgCalendar5";
            this.imgCalendar5.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar5.TabStop = false;
            this.imgCalendar5.Click += new System.EventHandler(this.imgCalendar5_Click);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(33, 9);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(23, 18);
            this.label59.TabIndex = 1;
            this.label59.Text = "월";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month5
            // 
            this.s_month5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month5.FormattingEnabled = true;
            this.s_month5.Items.AddRange(new object[] {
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
            this.s_month5.Location = new System.Drawing.Point(56, 6);
            this.s_month5.Name = "s_month5";
            this.s_month5.Size = new System.Drawing.Size(110, 21);
            this.s_month5.TabIndex = 2;
            this.s_month5.SelectedIndexChanged += new System.EventHandler(this.s_month5_SelectedIndexChanged);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(172, 9);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(36, 18);
            this.label60.TabIndex = 3;
            this.label60.Text = "일자";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTED
            // 
            this.T_REGDTED.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTED.Location = new System.Drawing.Point(208, 6);
            this.T_REGDTED.Name = "T_REGDTED";
            this.T_REGDTED.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTED.TabIndex = 4;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(324, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(23, 18);
            this.label61.TabIndex = 5;
            this.label61.Text = "~";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTED1
            // 
            this.T_REGDTED1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTED1.Location = new System.Drawing.Point(347, 6);
            this.T_REGDTED1.Name = "T_REGDTED1";
            this.T_REGDTED1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTED1.TabIndex = 6;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(463, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(49, 18);
            this.label62.TabIndex = 7;
            this.label62.Text = "접수사";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company5
            // 
            this.s_company5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company5.FormattingEnabled = true;
            this.s_company5.Location = new System.Drawing.Point(512, 6);
            this.s_company5.Name = "s_company5";
            this.s_company5.Size = new System.Drawing.Size(110, 21);
            this.s_company5.TabIndex = 8;
            this.s_company5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company5_KeyPress);
            this.s_company5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company5_MouseDown);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(628, 6);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(70, 23);
            this.button14.TabIndex = 9;
            this.button14.Text = "입력";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(704, 9);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(36, 18);
            this.label63.TabIndex = 10;
            this.label63.Text = "결제";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_etc4
            // 
            this.s_etc4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_etc4.FormattingEnabled = true;
            this.s_etc4.Location = new System.Drawing.Point(740, 6);
            this.s_etc4.Name = "s_etc4";
            this.s_etc4.Size = new System.Drawing.Size(110, 21);
            this.s_etc4.TabIndex = 11;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(856, 6);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(70, 23);
            this.button16.TabIndex = 12;
            this.button16.Text = "조회";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(932, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(36, 18);
            this.label64.TabIndex = 13;
            this.label64.Text = "건수";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdcnt1
            // 
            this.txtdcnt1.Location = new System.Drawing.Point(968, 6);
            this.txtdcnt1.Name = "txtdcnt1";
            this.txtdcnt1.Size = new System.Drawing.Size(90, 21);
            this.txtdcnt1.TabIndex = 14;
            this.txtdcnt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(6, 37);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(36, 18);
            this.label65.TabIndex = 15;
            this.label65.Text = "금액";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdsamt1
            // 
            this.txtdsamt1.Location = new System.Drawing.Point(42, 34);
            this.txtdsamt1.Name = "txtdsamt1";
            this.txtdsamt1.Size = new System.Drawing.Size(90, 21);
            this.txtdsamt1.TabIndex = 16;
            this.txtdsamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(138, 37);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(36, 18);
            this.label66.TabIndex = 17;
            this.label66.Text = "건수";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdcnt2
            // 
            this.txtdcnt2.Location = new System.Drawing.Point(174, 34);
            this.txtdcnt2.Name = "txtdcnt2";
            this.txtdcnt2.Size = new System.Drawing.Size(90, 21);
            this.txtdcnt2.TabIndex = 18;
            this.txtdcnt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(270, 37);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(36, 18);
            this.label67.TabIndex = 19;
            this.label67.Text = "금액";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdsamt2
            // 
            this.txtdsamt2.Location = new System.Drawing.Point(306, 34);
            this.txtdsamt2.Name = "txtdsamt2";
            this.txtdsamt2.Size = new System.Drawing.Size(90, 21);
            this.txtdsamt2.TabIndex = 20;
            this.txtdsamt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(402, 37);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(36, 18);
            this.label68.TabIndex = 21;
            this.label68.Text = "현금";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt1
            // 
            this.tamt1.Location = new System.Drawing.Point(438, 34);
            this.tamt1.Name = "tamt1";
            this.tamt1.Size = new System.Drawing.Size(90, 21);
            this.tamt1.TabIndex = 22;
            this.tamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(534, 37);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(23, 18);
            this.label69.TabIndex = 23;
            this.label69.Text = "건";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcnt1
            // 
            this.tcnt1.Location = new System.Drawing.Point(557, 34);
            this.tcnt1.Name = "tcnt1";
            this.tcnt1.Size = new System.Drawing.Size(90, 21);
            this.tcnt1.TabIndex = 24;
            this.tcnt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(653, 37);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(36, 18);
            this.label70.TabIndex = 25;
            this.label70.Text = "신용";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt2
            // 
            this.tamt2.Location = new System.Drawing.Point(689, 34);
            this.tamt2.Name = "tamt2";
            this.tamt2.Size = new System.Drawing.Size(90, 21);
            this.tamt2.TabIndex = 26;
            this.tamt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(785, 37);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(23, 18);
            this.label71.TabIndex = 27;
            this.label71.Text = "건";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcnt2
            // 
            this.tcnt2.Location = new System.Drawing.Point(808, 34);
            this.tcnt2.Name = "tcnt2";
            this.tcnt2.Size = new System.Drawing.Size(90, 21);
            this.tcnt2.TabIndex = 28;
            this.tcnt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(904, 37);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(36, 18);
            this.label72.TabIndex = 29;
            this.label72.Text = "카드";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt3
            // 
            this.tamt3.Location = new System.Drawing.Point(940, 34);
            this.tamt3.Name = "tamt3";
            this.tamt3.Size = new System.Drawing.Size(90, 21);
            this.tamt3.TabIndex = 30;
            this.tamt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(1036, 37);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(23, 18);
            this.label73.TabIndex = 31;
            this.label73.Text = "건";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcnt3
            // 
            this.tcnt3.Location = new System.Drawing.Point(1059, 34);
            this.tcnt3.Name = "tcnt3";
            this.tcnt3.Size = new System.Drawing.Size(90, 21);
            this.tcnt3.TabIndex = 32;
            this.tcnt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(6, 65);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(36, 18);
            this.label74.TabIndex = 33;
            this.label74.Text = "소계";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt4
            // 
            this.tamt4.Location = new System.Drawing.Point(42, 62);
            this.tamt4.Name = "tamt4";
            this.tamt4.Size = new System.Drawing.Size(90, 21);
            this.tamt4.TabIndex = 34;
            this.tamt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(138, 65);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(23, 18);
            this.label75.TabIndex = 35;
            this.label75.Text = "건";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcnt4
            // 
            this.tcnt4.Location = new System.Drawing.Point(161, 62);
            this.tcnt4.Name = "tcnt4";
            this.tcnt4.Size = new System.Drawing.Size(90, 21);
            this.tcnt4.TabIndex = 36;
            this.tcnt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(257, 65);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(36, 18);
            this.label76.TabIndex = 37;
            this.label76.Text = "할인";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt5
            // 
            this.tamt5.Location = new System.Drawing.Point(293, 62);
            this.tamt5.Name = "tamt5";
            this.tamt5.Size = new System.Drawing.Size(90, 21);
            this.tamt5.TabIndex = 38;
            this.tamt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(389, 65);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(36, 18);
            this.label77.TabIndex = 39;
            this.label77.Text = "합계";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt6
            // 
            this.tamt6.Location = new System.Drawing.Point(425, 62);
            this.tamt6.Name = "tamt6";
            this.tamt6.Size = new System.Drawing.Size(90, 21);
            this.tamt6.TabIndex = 40;
            this.tamt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(521, 65);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(49, 18);
            this.label78.TabIndex = 41;
            this.label78.Text = "부가세";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt7
            // 
            this.tamt7.Location = new System.Drawing.Point(570, 62);
            this.tamt7.Name = "tamt7";
            this.tamt7.Size = new System.Drawing.Size(90, 21);
            this.tamt7.TabIndex = 42;
            this.tamt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(666, 65);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(36, 18);
            this.label79.TabIndex = 43;
            this.label79.Text = "청구";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt8
            // 
            this.tamt8.Location = new System.Drawing.Point(702, 62);
            this.tamt8.Name = "tamt8";
            this.tamt8.Size = new System.Drawing.Size(90, 21);
            this.tamt8.TabIndex = 44;
            this.tamt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(798, 65);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(62, 18);
            this.label80.TabIndex = 45;
            this.label80.Text = "현금청구";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tamt9
            // 
            this.tamt9.Location = new System.Drawing.Point(860, 62);
            this.tamt9.Name = "tamt9";
            this.tamt9.Size = new System.Drawing.Size(90, 21);
            this.tamt9.TabIndex = 46;
            this.tamt9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(956, 65);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(36, 18);
            this.label81.TabIndex = 47;
            this.label81.Text = "요금";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbamt1
            // 
            this.tbamt1.Location = new System.Drawing.Point(992, 62);
            this.tbamt1.Name = "tbamt1";
            this.tbamt1.Size = new System.Drawing.Size(90, 21);
            this.tbamt1.TabIndex = 48;
            this.tbamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 93);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(49, 18);
            this.label82.TabIndex = 49;
            this.label82.Text = "탁송료";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbamt2
            // 
            this.tbamt2.Location = new System.Drawing.Point(55, 90);
            this.tbamt2.Name = "tbamt2";
            this.tbamt2.Size = new System.Drawing.Size(90, 21);
            this.tbamt2.TabIndex = 50;
            this.tbamt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(151, 93);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(62, 18);
            this.label83.TabIndex = 51;
            this.label83.Text = "추가요금";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbamt3
            // 
            this.tbamt3.Location = new System.Drawing.Point(213, 90);
            this.tbamt3.Name = "tbamt3";
            this.tbamt3.Size = new System.Drawing.Size(90, 21);
            this.tbamt3.TabIndex = 52;
            this.tbamt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.dataGridView8);
            this.panel29.Controls.Add(this.dataGridView9);
            this.panel29.Controls.Add(this.dataGridView10);
            this.panel29.Controls.Add(this.dataGridView11);
            this.panel29.Location = new System.Drawing.Point(6, 122);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(1170, 438);
            this.panel29.TabIndex = 53;
            this.panel29.Paint += new System.Windows.Forms.PaintEventHandler(this.panel29_Paint);
            // 
            // dataGridView8
            // 
            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_custseq1,
            this.f_cust_prsnm1,
            this.f_cust2_compnm,
            this.cnt1,
            this.F_CUST_DEPT1,
            this.f_pay1,
            this.f_hpphone,
            this.f_s_amt1});
            this.dataGridView8.Location = new System.Drawing.Point(0, 0);
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.Size = new System.Drawing.Size(580, 215);
            this.dataGridView8.TabIndex = 0;
            this.dataGridView8.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellClick);
            this.dataGridView8.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellContentClick);
            // 
            // dataGridView9
            // 
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_custseq2,
            this.f_cust_prsnm2,
            this.f_cust1_compnm2,
            this.cnt2,
            this.F_CUST_DEPT2,
            this.f_pay2,
            this.f_hpphone2,
            this.f_s_amt2});
            this.dataGridView9.Location = new System.Drawing.Point(585, 0);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.Size = new System.Drawing.Size(580, 215);
            this.dataGridView9.TabIndex = 1;
            this.dataGridView9.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView9_CellClick);
            this.dataGridView9.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView9_CellContentClick);
            // 
            // dataGridView10
            // 
            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_cust_cd,
            this.d_cust_compnm,
            this.d_cust_dept,
            this.d_cust_prs,
            this.d_amt1,
            this.d_cnt1,
            this.d_amt2,
            this.d_cnt2,
            this.d_amt3,
            this.d_cnt3,
            this.d_amt4,
            this.d_cnt4,
            this.dc_amt,
            this.dc_totamt,
            this.dc_vat,
            this.req_amt,
            this.dc_camt,
            this.d_cust_seq});
            this.dataGridView10.Location = new System.Drawing.Point(0, 219);
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.Size = new System.Drawing.Size(580, 215);
            this.dataGridView10.TabIndex = 2;
            this.dataGridView10.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView10_CellClick);
            // 
            // dataGridView11
            // 
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_ORDER_DTE,
            this.d_ORDER_TIME,
            this.d_cust_cd1,
            this.d_CUST_COMPNM1,
            this.d_DAY_SEQ,
            this.d_CUST_DEPT1,
            this.d_CUST_PRS1,
            this.d_CUST_HPNO1,
            this.d_CUST_TELNO1,
            this.d_ETC4NM,
            this.d_ETC2NM,
            this.d_CUST_ADDRDONGNM1,
            this.d_CUST_ADDRDONGNM2,
            this.d_ORDER_TOTFEE,
            this.d_ORDER_TFEE,
            this.d_ORDER_ADDFEE,
            this.d_kisanm,
            this.d_order_bigo});
            this.dataGridView11.Location = new System.Drawing.Point(585, 219);
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.Size = new System.Drawing.Size(580, 215);
            this.dataGridView11.TabIndex = 3;
            // 
            // imgCalendar6
            // 
            this.imgCalendar6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar6.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar6.Name = "imgCalendar6";
            this.imgCalendar6.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar6.TabStop = false;
            this.imgCalendar6.Click += new System.EventHandler(this.imgCalendar6_Click);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(33, 9);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(23, 18);
            this.label84.TabIndex = 1;
            this.label84.Text = "월";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month6
            // 
            this.s_month6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month6.FormattingEnabled = true;
            this.s_month6.Items.AddRange(new object[] {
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
            this.s_month6.Location = new System.Drawing.Point(56, 6);
            this.s_month6.Name = "s_month6";
            this.s_month6.Size = new System.Drawing.Size(110, 21);
            this.s_month6.TabIndex = 2;
            this.s_month6.SelectedIndexChanged += new System.EventHandler(this.s_month6_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(172, 9);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(49, 18);
            this.label92.TabIndex = 3;
            this.label92.Text = "일자";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEKS
            // 
            this.T_REGDTEKS.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKS.Location = new System.Drawing.Point(221, 6);
            this.T_REGDTEKS.Name = "T_REGDTEKS";
            this.T_REGDTEKS.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKS.TabIndex = 4;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(331, 9);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(23, 18);
            this.label93.TabIndex = 5;
            this.label93.Text = "~";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEKS1
            // 
            this.T_REGDTEKS1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKS1.Location = new System.Drawing.Point(354, 6);
            this.T_REGDTEKS1.Name = "T_REGDTEKS1";
            this.T_REGDTEKS1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKS1.TabIndex = 6;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(470, 9);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(49, 18);
            this.label85.TabIndex = 7;
            this.label85.Text = "접수사";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company6
            // 
            this.s_company6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company6.FormattingEnabled = true;
            this.s_company6.Location = new System.Drawing.Point(519, 6);
            this.s_company6.Name = "s_company6";
            this.s_company6.Size = new System.Drawing.Size(110, 21);
            this.s_company6.TabIndex = 8;
            this.s_company6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company6_KeyPress);
            this.s_company6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company6_MouseDown);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(635, 6);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(70, 23);
            this.button17.TabIndex = 9;
            this.button17.Text = "입력";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(711, 9);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(61, 18);
            this.label166.TabIndex = 10;
            this.label166.Text = "접수사명";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_comp_nm6
            // 
            this.s_comp_nm6.Location = new System.Drawing.Point(772, 6);
            this.s_comp_nm6.Name = "s_comp_nm6";
            this.s_comp_nm6.Size = new System.Drawing.Size(90, 21);
            this.s_comp_nm6.TabIndex = 11;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(868, 6);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(70, 23);
            this.button20.TabIndex = 12;
            this.button20.Text = "조회";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(944, 6);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(70, 23);
            this.button19.TabIndex = 13;
            this.button19.Text = "엑셀";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView12.Location = new System.Drawing.Point(6, 38);
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.Size = new System.Drawing.Size(1164, 482);
            this.dataGridView12.TabIndex = 14;
            // 
            // imgCalendar7
            // 
            this.imgCalendar7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar7.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar7.Name = "imgCalendar7";
            this.imgCalendar7.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar7.TabStop = false;
            this.imgCalendar7.Click += new System.EventHandler(this.imgCalendar7_Click);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(33, 9);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(23, 18);
            this.label86.TabIndex = 1;
            this.label86.Text = "월";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month7
            // 
            this.s_month7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month7.FormattingEnabled = true;
            this.s_month7.Items.AddRange(new object[] {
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
            this.s_month7.Location = new System.Drawing.Point(56, 6);
            this.s_month7.Name = "s_month7";
            this.s_month7.Size = new System.Drawing.Size(110, 21);
            this.s_month7.TabIndex = 2;
            this.s_month7.SelectedIndexChanged += new System.EventHandler(this.s_month7_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(172, 9);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(36, 18);
            this.label87.TabIndex = 3;
            this.label87.Text = "일자";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kdte1
            // 
            this.kdte1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kdte1.Location = new System.Drawing.Point(208, 6);
            this.kdte1.Name = "kdte1";
            this.kdte1.Size = new System.Drawing.Size(110, 21);
            this.kdte1.TabIndex = 4;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(324, 9);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(23, 18);
            this.label88.TabIndex = 5;
            this.label88.Text = "~";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kdte2
            // 
            this.kdte2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kdte2.Location = new System.Drawing.Point(347, 6);
            this.kdte2.Name = "kdte2";
            this.kdte2.Size = new System.Drawing.Size(110, 21);
            this.kdte2.TabIndex = 6;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(463, 9);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(49, 18);
            this.label89.TabIndex = 7;
            this.label89.Text = "접수사";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company7
            // 
            this.s_company7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company7.FormattingEnabled = true;
            this.s_company7.Location = new System.Drawing.Point(512, 6);
            this.s_company7.Name = "s_company7";
            this.s_company7.Size = new System.Drawing.Size(110, 21);
            this.s_company7.TabIndex = 8;
            this.s_company7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company7_KeyPress);
            this.s_company7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company7_MouseDown);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(628, 6);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(70, 23);
            this.button15.TabIndex = 9;
            this.button15.Text = "입력";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(704, 9);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(36, 18);
            this.label90.TabIndex = 10;
            this.label90.Text = "차종";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // k_etc4_b
            // 
            this.k_etc4_b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.k_etc4_b.FormattingEnabled = true;
            this.k_etc4_b.Location = new System.Drawing.Point(740, 6);
            this.k_etc4_b.Name = "k_etc4_b";
            this.k_etc4_b.Size = new System.Drawing.Size(110, 21);
            this.k_etc4_b.TabIndex = 11;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(856, 9);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(36, 18);
            this.label91.TabIndex = 12;
            this.label91.Text = "결제";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // k_etc4
            // 
            this.k_etc4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.k_etc4.FormattingEnabled = true;
            this.k_etc4.Location = new System.Drawing.Point(892, 6);
            this.k_etc4.Name = "k_etc4";
            this.k_etc4.Size = new System.Drawing.Size(110, 21);
            this.k_etc4.TabIndex = 13;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(6, 37);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(49, 18);
            this.label94.TabIndex = 18;
            this.label94.Text = "기사명";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(55, 34);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(90, 21);
            this.textBox1.TabIndex = 19;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(151, 34);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(70, 23);
            this.button22.TabIndex = 20;
            this.button22.Text = "조회";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(227, 34);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(70, 23);
            this.button21.TabIndex = 21;
            this.button21.Text = "엑셀";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(303, 37);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(62, 18);
            this.label95.TabIndex = 22;
            this.label95.Text = "합계요금";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(365, 34);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(90, 21);
            this.textBox5.TabIndex = 23;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(461, 37);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(49, 18);
            this.label96.TabIndex = 24;
            this.label96.Text = "수수료";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(510, 34);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(90, 21);
            this.textBox4.TabIndex = 25;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView13
            // 
            this.dataGridView13.AllowUserToAddRows = false;
            this.dataGridView13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView13.Location = new System.Drawing.Point(6, 66);
            this.dataGridView13.Name = "dataGridView13";
            this.dataGridView13.Size = new System.Drawing.Size(1164, 454);
            this.dataGridView13.TabIndex = 26;
            // 
            // imgCalendar1c
            // 
            this.imgCalendar1c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar1c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar1c.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar1c.Name = "imgCalendar1c";
            this.imgCalendar1c.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar1c.TabStop = false;
            this.imgCalendar1c.Click += new System.EventHandler(this.imgCalendar1c_Click);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(33, 9);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(23, 18);
            this.label97.TabIndex = 1;
            this.label97.Text = "월";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month1c
            // 
            this.s_month1c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month1c.FormattingEnabled = true;
            this.s_month1c.Items.AddRange(new object[] {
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
            this.s_month1c.Location = new System.Drawing.Point(56, 6);
            this.s_month1c.Name = "s_month1c";
            this.s_month1c.Size = new System.Drawing.Size(110, 21);
            this.s_month1c.TabIndex = 2;
            this.s_month1c.SelectedIndexChanged += new System.EventHandler(this.s_month1c_SelectedIndexChanged);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(172, 9);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(36, 18);
            this.label98.TabIndex = 3;
            this.label98.Text = "일자";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEKc
            // 
            this.T_REGDTEKc.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKc.Location = new System.Drawing.Point(208, 6);
            this.T_REGDTEKc.Name = "T_REGDTEKc";
            this.T_REGDTEKc.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKc.TabIndex = 4;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(324, 9);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(23, 18);
            this.label99.TabIndex = 5;
            this.label99.Text = "~";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_REGDTEK1c
            // 
            this.T_REGDTEK1c.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEK1c.Location = new System.Drawing.Point(347, 6);
            this.T_REGDTEK1c.Name = "T_REGDTEK1c";
            this.T_REGDTEK1c.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEK1c.TabIndex = 6;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(463, 9);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(49, 18);
            this.label100.TabIndex = 7;
            this.label100.Text = "접수사";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company1c
            // 
            this.s_company1c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company1c.FormattingEnabled = true;
            this.s_company1c.Location = new System.Drawing.Point(512, 6);
            this.s_company1c.Name = "s_company1c";
            this.s_company1c.Size = new System.Drawing.Size(110, 21);
            this.s_company1c.TabIndex = 8;
            this.s_company1c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company1c_KeyPress);
            this.s_company1c.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company1c_MouseDown);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(628, 6);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(70, 23);
            this.button18.TabIndex = 9;
            this.button18.Text = "입력";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(704, 9);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(49, 18);
            this.label101.TabIndex = 10;
            this.label101.Text = "상점명";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(753, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(90, 21);
            this.textBox2.TabIndex = 11;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(849, 6);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(70, 23);
            this.button25.TabIndex = 12;
            this.button25.Text = "조회";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(925, 6);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(70, 23);
            this.button24.TabIndex = 13;
            this.button24.Text = "엑셀";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(6, 37);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(75, 18);
            this.label102.TabIndex = 14;
            this.label102.Text = "적립금합계";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamtkc
            // 
            this.txtamtkc.Location = new System.Drawing.Point(81, 34);
            this.txtamtkc.Name = "txtamtkc";
            this.txtamtkc.Size = new System.Drawing.Size(90, 21);
            this.txtamtkc.TabIndex = 15;
            this.txtamtkc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(177, 37);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(49, 18);
            this.label103.TabIndex = 16;
            this.label103.Text = "수수료";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt2c
            // 
            this.txtamt2c.Location = new System.Drawing.Point(226, 34);
            this.txtamt2c.Name = "txtamt2c";
            this.txtamt2c.Size = new System.Drawing.Size(90, 21);
            this.txtamt2c.TabIndex = 17;
            this.txtamt2c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(322, 37);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(36, 18);
            this.label104.TabIndex = 18;
            this.label104.Text = "입금";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt3c
            // 
            this.txtamt3c.Location = new System.Drawing.Point(358, 34);
            this.txtamt3c.Name = "txtamt3c";
            this.txtamt3c.Size = new System.Drawing.Size(90, 21);
            this.txtamt3c.TabIndex = 19;
            this.txtamt3c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(454, 37);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(36, 18);
            this.label105.TabIndex = 20;
            this.label105.Text = "출금";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt4c
            // 
            this.txtamt4c.Location = new System.Drawing.Point(490, 34);
            this.txtamt4c.Name = "txtamt4c";
            this.txtamt4c.Size = new System.Drawing.Size(90, 21);
            this.txtamt4c.TabIndex = 21;
            this.txtamt4c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(586, 37);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(36, 18);
            this.label106.TabIndex = 22;
            this.label106.Text = "잔액";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamt5c
            // 
            this.txtamt5c.Location = new System.Drawing.Point(622, 34);
            this.txtamt5c.Name = "txtamt5c";
            this.txtamt5c.Size = new System.Drawing.Size(90, 21);
            this.txtamt5c.TabIndex = 23;
            this.txtamt5c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel44
            // 
            this.panel44.Location = new System.Drawing.Point(718, 34);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(60, 23);
            this.panel44.TabIndex = 24;
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(784, 34);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(60, 23);
            this.panel7.TabIndex = 25;
            // 
            // dataGridView15
            // 
            this.dataGridView15.AllowUserToAddRows = false;
            this.dataGridView15.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView15.Location = new System.Drawing.Point(6, 66);
            this.dataGridView15.Name = "dataGridView15";
            this.dataGridView15.Size = new System.Drawing.Size(300, 454);
            this.dataGridView15.TabIndex = 26;
            this.dataGridView15.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView15_CellClick);
            this.dataGridView15.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView15_CellContentClick);
            // 
            // dataGridView14
            // 
            this.dataGridView14.AllowUserToAddRows = false;
            this.dataGridView14.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView14.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bigo1c});
            this.dataGridView14.Location = new System.Drawing.Point(312, 66);
            this.dataGridView14.Name = "dataGridView14";
            this.dataGridView14.Size = new System.Drawing.Size(858, 454);
            this.dataGridView14.TabIndex = 27;
            // 
            // imgCalendar8
            // 
            this.imgCalendar8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar8.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar8.Name = "imgCalendar8";
            this.imgCalendar8.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar8.TabStop = false;
            this.imgCalendar8.Click += new System.EventHandler(this.imgCalendar8_Click);
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(33, 9);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(23, 18);
            this.label107.TabIndex = 1;
            this.label107.Text = "월";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month8
            // 
            this.s_month8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month8.FormattingEnabled = true;
            this.s_month8.Items.AddRange(new object[] {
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
            this.s_month8.Location = new System.Drawing.Point(56, 6);
            this.s_month8.Name = "s_month8";
            this.s_month8.Size = new System.Drawing.Size(110, 21);
            this.s_month8.TabIndex = 2;
            this.s_month8.SelectedIndexChanged += new System.EventHandler(this.s_month8_SelectedIndexChanged);
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(172, 9);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(36, 18);
            this.label108.TabIndex = 3;
            this.label108.Text = "일자";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_DAYDTE
            // 
            this.T_DAYDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DAYDTE.Location = new System.Drawing.Point(208, 6);
            this.T_DAYDTE.Name = "T_DAYDTE";
            this.T_DAYDTE.Size = new System.Drawing.Size(110, 21);
            this.T_DAYDTE.TabIndex = 4;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(324, 9);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(23, 18);
            this.label109.TabIndex = 5;
            this.label109.Text = "~";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_DAYDTE1
            // 
            this.T_DAYDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DAYDTE1.Location = new System.Drawing.Point(347, 6);
            this.T_DAYDTE1.Name = "T_DAYDTE1";
            this.T_DAYDTE1.Size = new System.Drawing.Size(110, 21);
            this.T_DAYDTE1.TabIndex = 6;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(463, 9);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(49, 18);
            this.label110.TabIndex = 7;
            this.label110.Text = "접수사";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company8
            // 
            this.s_company8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company8.FormattingEnabled = true;
            this.s_company8.Location = new System.Drawing.Point(512, 6);
            this.s_company8.Name = "s_company8";
            this.s_company8.Size = new System.Drawing.Size(110, 21);
            this.s_company8.TabIndex = 8;
            this.s_company8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company8_KeyPress);
            this.s_company8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company8_MouseDown);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(628, 6);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(70, 23);
            this.button23.TabIndex = 9;
            this.button23.Text = "입력";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(704, 6);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(70, 23);
            this.button28.TabIndex = 10;
            this.button28.Text = "조회";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(780, 6);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(70, 23);
            this.button27.TabIndex = 11;
            this.button27.Text = "엑셀";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(856, 9);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(49, 18);
            this.label111.TabIndex = 12;
            this.label111.Text = "입금1";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t1
            // 
            this.t1.Location = new System.Drawing.Point(905, 6);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(90, 21);
            this.t1.TabIndex = 13;
            this.t1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(1001, 9);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(49, 18);
            this.label112.TabIndex = 14;
            this.label112.Text = "입금2";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t2
            // 
            this.t2.Location = new System.Drawing.Point(1050, 6);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(90, 21);
            this.t2.TabIndex = 15;
            this.t2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(6, 37);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(49, 18);
            this.label113.TabIndex = 16;
            this.label113.Text = "입금3";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t3
            // 
            this.t3.Location = new System.Drawing.Point(55, 34);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(90, 21);
            this.t3.TabIndex = 17;
            this.t3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(151, 37);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(49, 18);
            this.label114.TabIndex = 18;
            this.label114.Text = "입금4";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t4
            // 
            this.t4.Location = new System.Drawing.Point(200, 34);
            this.t4.Name = "t4";
            this.t4.Size = new System.Drawing.Size(90, 21);
            this.t4.TabIndex = 19;
            this.t4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(296, 37);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(49, 18);
            this.label115.TabIndex = 20;
            this.label115.Text = "입금5";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t5
            // 
            this.t5.Location = new System.Drawing.Point(345, 34);
            this.t5.Name = "t5";
            this.t5.Size = new System.Drawing.Size(90, 21);
            this.t5.TabIndex = 21;
            this.t5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(441, 37);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 18);
            this.label116.TabIndex = 22;
            this.label116.Text = "입금6";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t6
            // 
            this.t6.Location = new System.Drawing.Point(490, 34);
            this.t6.Name = "t6";
            this.t6.Size = new System.Drawing.Size(90, 21);
            this.t6.TabIndex = 23;
            this.t6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(586, 37);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(49, 18);
            this.label117.TabIndex = 24;
            this.label117.Text = "입금7";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t7
            // 
            this.t7.Location = new System.Drawing.Point(635, 34);
            this.t7.Name = "t7";
            this.t7.Size = new System.Drawing.Size(90, 21);
            this.t7.TabIndex = 25;
            this.t7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(731, 37);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(49, 18);
            this.label118.TabIndex = 26;
            this.label118.Text = "입금8";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t8
            // 
            this.t8.Location = new System.Drawing.Point(780, 34);
            this.t8.Name = "t8";
            this.t8.Size = new System.Drawing.Size(90, 21);
            this.t8.TabIndex = 27;
            this.t8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(876, 37);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(49, 18);
            this.label119.TabIndex = 28;
            this.label119.Text = "합계";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t9
            // 
            this.t9.Location = new System.Drawing.Point(925, 34);
            this.t9.Name = "t9";
            this.t9.Size = new System.Drawing.Size(90, 21);
            this.t9.TabIndex = 29;
            this.t9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView16
            // 
            this.dataGridView16.AllowUserToAddRows = false;
            this.dataGridView16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView16.Location = new System.Drawing.Point(6, 66);
            this.dataGridView16.Name = "dataGridView16";
            this.dataGridView16.Size = new System.Drawing.Size(1164, 454);
            this.dataGridView16.TabIndex = 30;
            // 
            // imgCalendar9
            // 
            this.imgCalendar9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar9.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar9.Name = "imgCalendar9";
            this.imgCalendar9.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar9.TabStop = false;
            this.imgCalendar9.Click += new System.EventHandler(this.imgCalendar9_Click);
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(33, 9);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(23, 18);
            this.label120.TabIndex = 1;
            this.label120.Text = "월";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month9
            // 
            this.s_month9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month9.FormattingEnabled = true;
            this.s_month9.Items.AddRange(new object[] {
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
            this.s_month9.Location = new System.Drawing.Point(56, 6);
            this.s_month9.Name = "s_month9";
            this.s_month9.Size = new System.Drawing.Size(110, 21);
            this.s_month9.TabIndex = 2;
            this.s_month9.SelectedIndexChanged += new System.EventHandler(this.s_month9_SelectedIndexChanged);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(172, 9);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(36, 18);
            this.label121.TabIndex = 3;
            this.label121.Text = "일자";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_DAYODTE
            // 
            this.T_DAYODTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DAYODTE.Location = new System.Drawing.Point(208, 6);
            this.T_DAYODTE.Name = "T_DAYODTE";
            this.T_DAYODTE.Size = new System.Drawing.Size(110, 21);
            this.T_DAYODTE.TabIndex = 4;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(324, 9);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(23, 18);
            this.label122.TabIndex = 5;
            this.label122.Text = "~";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T_DAYODTE1
            // 
            this.T_DAYODTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_DAYODTE1.Location = new System.Drawing.Point(347, 6);
            this.T_DAYODTE1.Name = "T_DAYODTE1";
            this.T_DAYODTE1.Size = new System.Drawing.Size(110, 21);
            this.T_DAYODTE1.TabIndex = 6;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(463, 9);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(49, 18);
            this.label123.TabIndex = 7;
            this.label123.Text = "접수사";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company9
            // 
            this.s_company9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company9.FormattingEnabled = true;
            this.s_company9.Location = new System.Drawing.Point(512, 6);
            this.s_company9.Name = "s_company9";
            this.s_company9.Size = new System.Drawing.Size(110, 21);
            this.s_company9.TabIndex = 8;
            this.s_company9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company9_KeyPress);
            this.s_company9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company9_MouseDown);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(628, 6);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(70, 23);
            this.button29.TabIndex = 9;
            this.button29.Text = "입력";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(704, 6);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(70, 23);
            this.button32.TabIndex = 10;
            this.button32.Text = "조회";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(780, 6);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(70, 23);
            this.button31.TabIndex = 11;
            this.button31.Text = "엑셀";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(856, 9);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(49, 18);
            this.label124.TabIndex = 12;
            this.label124.Text = "출금1";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a1
            // 
            this.a1.Location = new System.Drawing.Point(905, 6);
            this.a1.Name = "a1";
            this.a1.Size = new System.Drawing.Size(90, 21);
            this.a1.TabIndex = 13;
            this.a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(1001, 9);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(49, 18);
            this.label125.TabIndex = 14;
            this.label125.Text = "출금2";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a2
            // 
            this.a2.Location = new System.Drawing.Point(1050, 6);
            this.a2.Name = "a2";
            this.a2.Size = new System.Drawing.Size(90, 21);
            this.a2.TabIndex = 15;
            this.a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(6, 37);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(49, 18);
            this.label126.TabIndex = 16;
            this.label126.Text = "출금3";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a3
            // 
            this.a3.Location = new System.Drawing.Point(55, 34);
            this.a3.Name = "a3";
            this.a3.Size = new System.Drawing.Size(90, 21);
            this.a3.TabIndex = 17;
            this.a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(151, 37);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(49, 18);
            this.label127.TabIndex = 18;
            this.label127.Text = "출금4";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a4
            // 
            this.a4.Location = new System.Drawing.Point(200, 34);
            this.a4.Name = "a4";
            this.a4.Size = new System.Drawing.Size(90, 21);
            this.a4.TabIndex = 19;
            this.a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(296, 37);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(49, 18);
            this.label128.TabIndex = 20;
            this.label128.Text = "출금5";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a5
            // 
            this.a5.Location = new System.Drawing.Point(345, 34);
            this.a5.Name = "a5";
            this.a5.Size = new System.Drawing.Size(90, 21);
            this.a5.TabIndex = 21;
            this.a5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(441, 37);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(49, 18);
            this.label129.TabIndex = 22;
            this.label129.Text = "출금6";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a6
            // 
            this.a6.Location = new System.Drawing.Point(490, 34);
            this.a6.Name = "a6";
            this.a6.Size = new System.Drawing.Size(90, 21);
            this.a6.TabIndex = 23;
            this.a6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(586, 37);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(49, 18);
            this.label130.TabIndex = 24;
            this.label130.Text = "합계";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a7
            // 
            this.a7.Location = new System.Drawing.Point(635, 34);
            this.a7.Name = "a7";
            this.a7.Size = new System.Drawing.Size(90, 21);
            this.a7.TabIndex = 25;
            this.a7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView17
            // 
            this.dataGridView17.AllowUserToAddRows = false;
            this.dataGridView17.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView17.Location = new System.Drawing.Point(6, 66);
            this.dataGridView17.Name = "dataGridView17";
            this.dataGridView17.Size = new System.Drawing.Size(1164, 454);
            this.dataGridView17.TabIndex = 26;
            // 
            // imgCalendar10
            // 
            this.imgCalendar10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar10.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar10.Name = "imgCalendar10";
            this.imgCalendar10.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar10.TabStop = false;
            this.imgCalendar10.Click += new System.EventHandler(this.imgCalendar10_Click);
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(33, 9);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(23, 18);
            this.label131.TabIndex = 1;
            this.label131.Text = "월";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month10
            // 
            this.s_month10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month10.FormattingEnabled = true;
            this.s_month10.Items.AddRange(new object[] {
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
            this.s_month10.Location = new System.Drawing.Point(56, 6);
            this.s_month10.Name = "s_month10";
            this.s_month10.Size = new System.Drawing.Size(110, 21);
            this.s_month10.TabIndex = 2;
            this.s_month10.SelectedIndexChanged += new System.EventHandler(this.s_month10_SelectedIndexChanged);
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(172, 9);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(36, 18);
            this.label132.TabIndex = 3;
            this.label132.Text = "일자";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtsdte1
            // 
            this.txtsdte1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtsdte1.Location = new System.Drawing.Point(208, 6);
            this.txtsdte1.Name = "txtsdte1";
            this.txtsdte1.Size = new System.Drawing.Size(110, 21);
            this.txtsdte1.TabIndex = 4;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(324, 9);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(23, 18);
            this.label133.TabIndex = 5;
            this.label133.Text = "~";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtsdte2
            // 
            this.txtsdte2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtsdte2.Location = new System.Drawing.Point(347, 6);
            this.txtsdte2.Name = "txtsdte2";
            this.txtsdte2.Size = new System.Drawing.Size(110, 21);
            this.txtsdte2.TabIndex = 6;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(463, 9);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(49, 18);
            this.label134.TabIndex = 7;
            this.label134.Text = "접수사";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company10
            // 
            this.s_company10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company10.FormattingEnabled = true;
            this.s_company10.Location = new System.Drawing.Point(512, 6);
            this.s_company10.Name = "s_company10";
            this.s_company10.Size = new System.Drawing.Size(110, 21);
            this.s_company10.TabIndex = 8;
            this.s_company10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company10_KeyPress);
            this.s_company10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company10_MouseDown);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(628, 6);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(70, 23);
            this.button26.TabIndex = 9;
            this.button26.Text = "입력";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(704, 9);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(49, 18);
            this.label135.TabIndex = 10;
            this.label135.Text = "상점명";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(753, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(90, 21);
            this.textBox3.TabIndex = 11;
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(849, 6);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(70, 23);
            this.button34.TabIndex = 12;
            this.button34.Text = "조회";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(925, 6);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(70, 23);
            this.button33.TabIndex = 13;
            this.button33.Text = "엑셀";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(1001, 9);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(36, 18);
            this.label136.TabIndex = 14;
            this.label136.Text = "건수";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtamtkc1
            // 
            this.txtamtkc1.Location = new System.Drawing.Point(1037, 6);
            this.txtamtkc1.Name = "txtamtkc1";
            this.txtamtkc1.Size = new System.Drawing.Size(90, 21);
            this.txtamtkc1.TabIndex = 15;
            this.txtamtkc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(6, 37);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(36, 18);
            this.label137.TabIndex = 16;
            this.label137.Text = "메모";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(42, 34);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(90, 21);
            this.textBox17.TabIndex = 17;
            this.textBox17.TextChanged += new System.EventHandler(this.textBox17_TextChanged);
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(138, 37);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(36, 18);
            this.label138.TabIndex = 18;
            this.label138.Text = "요금";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_a1
            // 
            this.t_a1.Location = new System.Drawing.Point(174, 34);
            this.t_a1.Name = "t_a1";
            this.t_a1.Size = new System.Drawing.Size(90, 21);
            this.t_a1.TabIndex = 19;
            this.t_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(270, 37);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(49, 18);
            this.label139.TabIndex = 20;
            this.label139.Text = "수수료";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_a2
            // 
            this.t_a2.Location = new System.Drawing.Point(319, 34);
            this.t_a2.Name = "t_a2";
            this.t_a2.Size = new System.Drawing.Size(90, 21);
            this.t_a2.TabIndex = 21;
            this.t_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(415, 37);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(36, 18);
            this.label140.TabIndex = 22;
            this.label140.Text = "입금";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_a3
            // 
            this.t_a3.Location = new System.Drawing.Point(451, 34);
            this.t_a3.Name = "t_a3";
            this.t_a3.Size = new System.Drawing.Size(90, 21);
            this.t_a3.TabIndex = 23;
            this.t_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(547, 37);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(36, 18);
            this.label141.TabIndex = 24;
            this.label141.Text = "출금";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_a4
            // 
            this.t_a4.Location = new System.Drawing.Point(583, 34);
            this.t_a4.Name = "t_a4";
            this.t_a4.Size = new System.Drawing.Size(90, 21);
            this.t_a4.TabIndex = 25;
            this.t_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(679, 37);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(49, 18);
            this.label142.TabIndex = 26;
            this.label142.Text = "탁송료";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_a5
            // 
            this.t_a5.Location = new System.Drawing.Point(728, 34);
            this.t_a5.Name = "t_a5";
            this.t_a5.Size = new System.Drawing.Size(90, 21);
            this.t_a5.TabIndex = 27;
            this.t_a5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView18
            // 
            this.dataGridView18.AllowUserToAddRows = false;
            this.dataGridView18.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView18.Location = new System.Drawing.Point(6, 66);
            this.dataGridView18.Name = "dataGridView18";
            this.dataGridView18.Size = new System.Drawing.Size(300, 454);
            this.dataGridView18.TabIndex = 28;
            this.dataGridView18.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView18_CellClick);
            // 
            // dataGridView21
            // 
            this.dataGridView21.AllowUserToAddRows = false;
            this.dataGridView21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView21.Location = new System.Drawing.Point(312, 66);
            this.dataGridView21.Name = "dataGridView21";
            this.dataGridView21.Size = new System.Drawing.Size(858, 454);
            this.dataGridView21.TabIndex = 29;
            // 
            // imgCalendar11
            // 
            this.imgCalendar11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar11.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar11.Name = "imgCalendar11";
            this.imgCalendar11.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar11.TabStop = false;
            this.imgCalendar11.Click += new System.EventHandler(this.imgCalendar11_Click);
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(33, 9);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(23, 18);
            this.label143.TabIndex = 1;
            this.label143.Text = "월";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month11
            // 
            this.s_month11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month11.FormattingEnabled = true;
            this.s_month11.Items.AddRange(new object[] {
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
            this.s_month11.Location = new System.Drawing.Point(56, 6);
            this.s_month11.Name = "s_month11";
            this.s_month11.Size = new System.Drawing.Size(110, 21);
            this.s_month11.TabIndex = 2;
            this.s_month11.SelectedIndexChanged += new System.EventHandler(this.s_month11_SelectedIndexChanged);
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(172, 9);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(36, 18);
            this.label144.TabIndex = 3;
            this.label144.Text = "일자";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtkdte1
            // 
            this.txtkdte1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtkdte1.Location = new System.Drawing.Point(208, 6);
            this.txtkdte1.Name = "txtkdte1";
            this.txtkdte1.Size = new System.Drawing.Size(110, 21);
            this.txtkdte1.TabIndex = 4;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(324, 9);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(23, 18);
            this.label145.TabIndex = 5;
            this.label145.Text = "~";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtkdte2
            // 
            this.txtkdte2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtkdte2.Location = new System.Drawing.Point(347, 6);
            this.txtkdte2.Name = "txtkdte2";
            this.txtkdte2.Size = new System.Drawing.Size(110, 21);
            this.txtkdte2.TabIndex = 6;
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(463, 9);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(49, 18);
            this.label146.TabIndex = 7;
            this.label146.Text = "접수사";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company11
            // 
            this.s_company11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company11.FormattingEnabled = true;
            this.s_company11.Location = new System.Drawing.Point(512, 6);
            this.s_company11.Name = "s_company11";
            this.s_company11.Size = new System.Drawing.Size(110, 21);
            this.s_company11.TabIndex = 8;
            this.s_company11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company11_KeyPress);
            this.s_company11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company11_MouseDown);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(628, 6);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(70, 23);
            this.button35.TabIndex = 9;
            this.button35.Text = "입력";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(704, 9);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(36, 18);
            this.label147.TabIndex = 10;
            this.label147.Text = "차종";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_KISA_CARGUBUN1
            // 
            this.S_KISA_CARGUBUN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_KISA_CARGUBUN1.FormattingEnabled = true;
            this.S_KISA_CARGUBUN1.Location = new System.Drawing.Point(740, 6);
            this.S_KISA_CARGUBUN1.Name = "S_KISA_CARGUBUN1";
            this.S_KISA_CARGUBUN1.Size = new System.Drawing.Size(110, 21);
            this.S_KISA_CARGUBUN1.TabIndex = 11;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(856, 9);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(36, 18);
            this.label148.TabIndex = 12;
            this.label148.Text = "상태";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S_CUST_GB1
            // 
            this.S_CUST_GB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_CUST_GB1.FormattingEnabled = true;
            this.S_CUST_GB1.Location = new System.Drawing.Point(892, 6);
            this.S_CUST_GB1.Name = "S_CUST_GB1";
            this.S_CUST_GB1.Size = new System.Drawing.Size(110, 21);
            this.S_CUST_GB1.TabIndex = 13;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(6, 37);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(88, 18);
            this.label149.TabIndex = 14;
            this.label149.Text = "기사명/번호";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_kisa_nm11
            // 
            this.s_kisa_nm11.Location = new System.Drawing.Point(94, 34);
            this.s_kisa_nm11.Name = "s_kisa_nm11";
            this.s_kisa_nm11.Size = new System.Drawing.Size(90, 21);
            this.s_kisa_nm11.TabIndex = 15;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(190, 34);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(70, 23);
            this.button38.TabIndex = 16;
            this.button38.Text = "조회";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(266, 34);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(70, 23);
            this.button37.TabIndex = 17;
            this.button37.Text = "엑셀";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(342, 37);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(75, 18);
            this.label150.TabIndex = 18;
            this.label150.Text = "적립금합계";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(417, 34);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(90, 21);
            this.textBox21.TabIndex = 19;
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(513, 37);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(36, 18);
            this.label151.TabIndex = 20;
            this.label151.Text = "요금";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_b1
            // 
            this.t_b1.Location = new System.Drawing.Point(549, 34);
            this.t_b1.Name = "t_b1";
            this.t_b1.Size = new System.Drawing.Size(90, 21);
            this.t_b1.TabIndex = 21;
            this.t_b1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(645, 37);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(49, 18);
            this.label152.TabIndex = 22;
            this.label152.Text = "수수료";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_b2
            // 
            this.t_b2.Location = new System.Drawing.Point(694, 34);
            this.t_b2.Name = "t_b2";
            this.t_b2.Size = new System.Drawing.Size(90, 21);
            this.t_b2.TabIndex = 23;
            this.t_b2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(790, 37);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(36, 18);
            this.label153.TabIndex = 24;
            this.label153.Text = "입금";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_b3
            // 
            this.t_b3.Location = new System.Drawing.Point(826, 34);
            this.t_b3.Name = "t_b3";
            this.t_b3.Size = new System.Drawing.Size(90, 21);
            this.t_b3.TabIndex = 25;
            this.t_b3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(922, 37);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(36, 18);
            this.label154.TabIndex = 26;
            this.label154.Text = "출금";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_b4
            // 
            this.t_b4.Location = new System.Drawing.Point(958, 34);
            this.t_b4.Name = "t_b4";
            this.t_b4.Size = new System.Drawing.Size(90, 21);
            this.t_b4.TabIndex = 27;
            this.t_b4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(6, 65);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(49, 18);
            this.label155.TabIndex = 28;
            this.label155.Text = "탁송료";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_b5
            // 
            this.t_b5.Location = new System.Drawing.Point(55, 62);
            this.t_b5.Name = "t_b5";
            this.t_b5.Size = new System.Drawing.Size(90, 21);
            this.t_b5.TabIndex = 29;
            this.t_b5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView19
            // 
            this.dataGridView19.AllowUserToAddRows = false;
            this.dataGridView19.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView19.Location = new System.Drawing.Point(6, 94);
            this.dataGridView19.Name = "dataGridView19";
            this.dataGridView19.Size = new System.Drawing.Size(300, 426);
            this.dataGridView19.TabIndex = 30;
            this.dataGridView19.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView19_CellClick);
            // 
            // dataGridView22
            // 
            this.dataGridView22.AllowUserToAddRows = false;
            this.dataGridView22.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView22.Location = new System.Drawing.Point(312, 94);
            this.dataGridView22.Name = "dataGridView22";
            this.dataGridView22.Size = new System.Drawing.Size(858, 426);
            this.dataGridView22.TabIndex = 31;
            // 
            // imgCalendar12
            // 
            this.imgCalendar12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCalendar12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar12.Location = new System.Drawing.Point(6, 6);
            this.imgCalendar12.Name = "imgCalendar12";
            this.imgCalendar12.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar12.TabStop = false;
            this.imgCalendar12.Click += new System.EventHandler(this.imgCalendar12_Click);
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(33, 9);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(23, 18);
            this.label156.TabIndex = 1;
            this.label156.Text = "월";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_month12
            // 
            this.s_month12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month12.FormattingEnabled = true;
            this.s_month12.Items.AddRange(new object[] {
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
            this.s_month12.Location = new System.Drawing.Point(56, 6);
            this.s_month12.Name = "s_month12";
            this.s_month12.Size = new System.Drawing.Size(110, 21);
            this.s_month12.TabIndex = 2;
            this.s_month12.SelectedIndexChanged += new System.EventHandler(this.s_month12_SelectedIndexChanged);
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(172, 9);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(36, 18);
            this.label157.TabIndex = 3;
            this.label157.Text = "일자";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txthdte1
            // 
            this.txthdte1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txthdte1.Location = new System.Drawing.Point(208, 6);
            this.txthdte1.Name = "txthdte1";
            this.txthdte1.Size = new System.Drawing.Size(110, 21);
            this.txthdte1.TabIndex = 4;
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(324, 9);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(23, 18);
            this.label158.TabIndex = 5;
            this.label158.Text = "~";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txthdte2
            // 
            this.txthdte2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txthdte2.Location = new System.Drawing.Point(347, 6);
            this.txthdte2.Name = "txthdte2";
            this.txthdte2.Size = new System.Drawing.Size(110, 21);
            this.txthdte2.TabIndex = 6;
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(463, 9);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(49, 18);
            this.label159.TabIndex = 7;
            this.label159.Text = "접수사";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s_company12
            // 
            this.s_company12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company12.FormattingEnabled = true;
            this.s_company12.Location = new System.Drawing.Point(512, 6);
            this.s_company12.Name = "s_company12";
            this.s_company12.Size = new System.Drawing.Size(110, 21);
            this.s_company12.TabIndex = 8;
            this.s_company12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company12_KeyPress);
            this.s_company12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company12_MouseDown);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(628, 6);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(70, 23);
            this.button39.TabIndex = 9;
            this.button39.Text = "입력";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(704, 9);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(75, 18);
            this.label160.TabIndex = 10;
            this.label160.Text = "적립금합계";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(779, 6);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(90, 21);
            this.textBox23.TabIndex = 11;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(875, 6);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(70, 23);
            this.button42.TabIndex = 12;
            this.button42.Text = "조회";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(951, 6);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(70, 23);
            this.button41.TabIndex = 13;
            this.button41.Text = "엑셀";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(1027, 9);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(36, 18);
            this.label161.TabIndex = 14;
            this.label161.Text = "요금";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_c1
            // 
            this.t_c1.Location = new System.Drawing.Point(1063, 6);
            this.t_c1.Name = "t_c1";
            this.t_c1.Size = new System.Drawing.Size(90, 21);
            this.t_c1.TabIndex = 15;
            this.t_c1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(6, 37);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(49, 18);
            this.label162.TabIndex = 16;
            this.label162.Text = "수수료";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_c2
            // 
            this.t_c2.Location = new System.Drawing.Point(55, 34);
            this.t_c2.Name = "t_c2";
            this.t_c2.Size = new System.Drawing.Size(90, 21);
            this.t_c2.TabIndex = 17;
            this.t_c2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(151, 37);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(36, 18);
            this.label163.TabIndex = 18;
            this.label163.Text = "입금";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_c3
            // 
            this.t_c3.Location = new System.Drawing.Point(187, 34);
            this.t_c3.Name = "t_c3";
            this.t_c3.Size = new System.Drawing.Size(90, 21);
            this.t_c3.TabIndex = 19;
            this.t_c3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(283, 37);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(36, 18);
            this.label164.TabIndex = 20;
            this.label164.Text = "출금";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_c4
            // 
            this.t_c4.Location = new System.Drawing.Point(319, 34);
            this.t_c4.Name = "t_c4";
            this.t_c4.Size = new System.Drawing.Size(90, 21);
            this.t_c4.TabIndex = 21;
            this.t_c4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(415, 37);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(49, 18);
            this.label165.TabIndex = 22;
            this.label165.Text = "탁송료";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_c5
            // 
            this.t_c5.Location = new System.Drawing.Point(464, 34);
            this.t_c5.Name = "t_c5";
            this.t_c5.Size = new System.Drawing.Size(90, 21);
            this.t_c5.TabIndex = 23;
            this.t_c5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView20
            // 
            this.dataGridView20.AllowUserToAddRows = false;
            this.dataGridView20.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView20.Location = new System.Drawing.Point(6, 66);
            this.dataGridView20.Name = "dataGridView20";
            this.dataGridView20.Size = new System.Drawing.Size(300, 454);
            this.dataGridView20.TabIndex = 24;
            this.dataGridView20.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView20_CellClick);
            // 
            // dataGridView23
            // 
            this.dataGridView23.AllowUserToAddRows = false;
            this.dataGridView23.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView23.Location = new System.Drawing.Point(312, 66);
            this.dataGridView23.Name = "dataGridView23";
            this.dataGridView23.Size = new System.Drawing.Size(858, 454);
            this.dataGridView23.TabIndex = 25;
            // 
            // f_custseq
            // 
            this.f_custseq.HeaderText = "고객번호";
            this.f_custseq.Name = "f_custseq";
            // 
            // f_cust_compnm
            // 
            this.f_cust_compnm.HeaderText = "고객명";
            this.f_cust_compnm.Name = "f_cust_compnm";
            // 
            // f_cust_prs
            // 
            this.f_cust_prs.HeaderText = "담당자";
            this.f_cust_prs.Name = "f_cust_prs";
            // 
            // cnt
            // 
            this.cnt.HeaderText = "건수";
            this.cnt.Name = "cnt";
            // 
            // s_seq
            // 
            this.s_seq.HeaderText = "오더번호";
            this.s_seq.Name = "s_seq";
            // 
            // s_STATUS
            // 
            this.s_STATUS.HeaderText = "상태코드";
            this.s_STATUS.Name = "s_STATUS";
            // 
            // s_BRAN_CD
            // 
            this.s_BRAN_CD.HeaderText = "접수사코드";
            this.s_BRAN_CD.Name = "s_BRAN_CD";
            // 
            // s_ORDER_DTE
            // 
            this.s_ORDER_DTE.HeaderText = "접수일자";
            this.s_ORDER_DTE.Name = "s_ORDER_DTE";
            // 
            // s_ORDER_TIME
            // 
            this.s_ORDER_TIME.HeaderText = "시간";
            this.s_ORDER_TIME.Name = "s_ORDER_TIME";
            // 
            // s_STATUSNM
            // 
            this.s_STATUSNM.HeaderText = "배송상태";
            this.s_STATUSNM.Name = "s_STATUSNM";
            // 
            // s_ETC2NM
            // 
            this.s_ETC2NM.HeaderText = "운행방법";
            this.s_ETC2NM.Name = "s_ETC2NM";
            // 
            // s_ETC4NM
            // 
            this.s_ETC4NM.HeaderText = "결제";
            this.s_ETC4NM.Name = "s_ETC4NM";
            // 
            // s_DAY_SEQ
            // 
            this.s_DAY_SEQ.HeaderText = "번호";
            this.s_DAY_SEQ.Name = "s_DAY_SEQ";
            // 
            // s_CUSTOMER_SEQ
            // 
            this.s_CUSTOMER_SEQ.HeaderText = "고객번호";
            this.s_CUSTOMER_SEQ.Name = "s_CUSTOMER_SEQ";
            // 
            // s_CUST_COMPNM
            // 
            this.s_CUST_COMPNM.HeaderText = "회사명";
            this.s_CUST_COMPNM.Name = "s_CUST_COMPNM";
            // 
            // s_CUST_DEPT
            // 
            this.s_CUST_DEPT.HeaderText = "부서";
            this.s_CUST_DEPT.Name = "s_CUST_DEPT";
            // 
            // s_CUST_PRS
            // 
            this.s_CUST_PRS.HeaderText = "담당자";
            this.s_CUST_PRS.Name = "s_CUST_PRS";
            // 
            // s_CUST_HPNO
            // 
            this.s_CUST_HPNO.HeaderText = "핸드폰";
            this.s_CUST_HPNO.Name = "s_CUST_HPNO";
            // 
            // s_CUST_ADDRDONGNM1
            // 
            this.s_CUST_ADDRDONGNM1.HeaderText = "픽업지";
            this.s_CUST_ADDRDONGNM1.Name = "s_CUST_ADDRDONGNM1";
            // 
            // s_CUST_ADDRDONGNM2
            // 
            this.s_CUST_ADDRDONGNM2.HeaderText = "도착지";
            this.s_CUST_ADDRDONGNM2.Name = "s_CUST_ADDRDONGNM2";
            // 
            // s_ORDER_TOTFEE
            // 
            this.s_ORDER_TOTFEE.HeaderText = "합계요금";
            this.s_ORDER_TOTFEE.Name = "s_ORDER_TOTFEE";
            // 
            // s_KISA_NM1
            // 
            this.s_KISA_NM1.HeaderText = "기사명";
            this.s_KISA_NM1.Name = "s_KISA_NM1";
            // 
            // s_ORDER_BIGO
            // 
            this.s_ORDER_BIGO.HeaderText = "적요";
            this.s_ORDER_BIGO.Name = "s_ORDER_BIGO";
            // 
            // s_RECV_SEQNM
            // 
            this.s_RECV_SEQNM.HeaderText = "접수자";
            this.s_RECV_SEQNM.Name = "s_RECV_SEQNM";
            // 
            // s_CUST_TELNO
            // 
            this.s_CUST_TELNO.HeaderText = "전화번호";
            this.s_CUST_TELNO.Name = "s_CUST_TELNO";
            // 
            // s_CUST_ADDRDONG
            // 
            this.s_CUST_ADDRDONG.HeaderText = "동코드";
            this.s_CUST_ADDRDONG.Name = "s_CUST_ADDRDONG";
            // 
            // s_CUST_POSTNO
            // 
            this.s_CUST_POSTNO.HeaderText = "우편번호";
            this.s_CUST_POSTNO.Name = "s_CUST_POSTNO";
            // 
            // s_CUST_ADDR
            // 
            this.s_CUST_ADDR.HeaderText = "주소";
            this.s_CUST_ADDR.Name = "s_CUST_ADDR";
            // 
            // s_CUST_YAKDO
            // 
            this.s_CUST_YAKDO.HeaderText = "약도";
            this.s_CUST_YAKDO.Name = "s_CUST_YAKDO";
            // 
            // s_CUST_COMPNM1
            // 
            this.s_CUST_COMPNM1.HeaderText = "도착회사명";
            this.s_CUST_COMPNM1.Name = "s_CUST_COMPNM1";
            // 
            // s_CUST_PRS1
            // 
            this.s_CUST_PRS1.HeaderText = "도착담당자";
            this.s_CUST_PRS1.Name = "s_CUST_PRS1";
            // 
            // s_CUST_HPNO1
            // 
            this.s_CUST_HPNO1.HeaderText = "도착핸드폰";
            this.s_CUST_HPNO1.Name = "s_CUST_HPNO1";
            // 
            // s_CUST_DEPT1
            // 
            this.s_CUST_DEPT1.HeaderText = "도착부서";
            this.s_CUST_DEPT1.Name = "s_CUST_DEPT1";
            // 
            // s_CUST_TELNO1
            // 
            this.s_CUST_TELNO1.HeaderText = "도착전화";
            this.s_CUST_TELNO1.Name = "s_CUST_TELNO1";
            // 
            // s_CUST_ADDRDONG1
            // 
            this.s_CUST_ADDRDONG1.HeaderText = "도착동코드";
            this.s_CUST_ADDRDONG1.Name = "s_CUST_ADDRDONG1";
            // 
            // s_CUST_POSTNO1
            // 
            this.s_CUST_POSTNO1.HeaderText = "도착우편번호";
            this.s_CUST_POSTNO1.Name = "s_CUST_POSTNO1";
            // 
            // s_CUST_ADDR1
            // 
            this.s_CUST_ADDR1.HeaderText = "도착주소";
            this.s_CUST_ADDR1.Name = "s_CUST_ADDR1";
            // 
            // s_CUST_YAKDO1
            // 
            this.s_CUST_YAKDO1.HeaderText = "도착약도";
            this.s_CUST_YAKDO1.Name = "s_CUST_YAKDO1";
            // 
            // s_ORDER_TONGB
            // 
            this.s_ORDER_TONGB.HeaderText = "톤구분";
            this.s_ORDER_TONGB.Name = "s_ORDER_TONGB";
            // 
            // s_ORDER_DELV
            // 
            this.s_ORDER_DELV.HeaderText = "배송구분";
            this.s_ORDER_DELV.Name = "s_ORDER_DELV";
            // 
            // s_ORDER_FEETYPE
            // 
            this.s_ORDER_FEETYPE.HeaderText = "요금구분";
            this.s_ORDER_FEETYPE.Name = "s_ORDER_FEETYPE";
            // 
            // s_ORDER_FEE
            // 
            this.s_ORDER_FEE.HeaderText = "기본요금";
            this.s_ORDER_FEE.Name = "s_ORDER_FEE";
            // 
            // s_ORDER_ADDFEE
            // 
            this.s_ORDER_ADDFEE.HeaderText = "추가요금";
            this.s_ORDER_ADDFEE.Name = "s_ORDER_ADDFEE";
            // 
            // s_ORDER_TFEE
            // 
            this.s_ORDER_TFEE.HeaderText = "탁송료";
            this.s_ORDER_TFEE.Name = "s_ORDER_TFEE";
            // 
            // s_ORDER_RATE
            // 
            this.s_ORDER_RATE.HeaderText = "수수료";
            this.s_ORDER_RATE.Name = "s_ORDER_RATE";
            // 
            // s_ORDER_DISFEE
            // 
            this.s_ORDER_DISFEE.HeaderText = "할인요금";
            this.s_ORDER_DISFEE.Name = "s_ORDER_DISFEE";
            // 
            // s_ORDER_CARDFEE
            // 
            this.s_ORDER_CARDFEE.HeaderText = "카드요금";
            this.s_ORDER_CARDFEE.Name = "s_ORDER_CARDFEE";
            // 
            // s_KISA_SEQ
            // 
            this.s_KISA_SEQ.HeaderText = "기사번호";
            this.s_KISA_SEQ.Name = "s_KISA_SEQ";
            // 
            // s_KISA_GROUPCD
            // 
            this.s_KISA_GROUPCD.HeaderText = "기사그룹";
            this.s_KISA_GROUPCD.Name = "s_KISA_GROUPCD";
            // 
            // s_ORDER_BARCODE
            // 
            this.s_ORDER_BARCODE.HeaderText = "바코드";
            this.s_ORDER_BARCODE.Name = "s_ORDER_BARCODE";
            // 
            // s_REGDTE
            // 
            this.s_REGDTE.HeaderText = "등록일";
            this.s_REGDTE.Name = "s_REGDTE";
            // 
            // s_KISA_CARGB
            // 
            this.s_KISA_CARGB.HeaderText = "차종코드";
            this.s_KISA_CARGB.Name = "s_KISA_CARGB";
            // 
            // s_PAY_GBN
            // 
            this.s_PAY_GBN.HeaderText = "결제구분";
            this.s_PAY_GBN.Name = "s_PAY_GBN";
            // 
            // s_BRAN_CDNM
            // 
            this.s_BRAN_CDNM.HeaderText = "접수사";
            this.s_BRAN_CDNM.Name = "s_BRAN_CDNM";
            // 
            // s_ETC1NM
            // 
            this.s_ETC1NM.HeaderText = "운행구분";
            this.s_ETC1NM.Name = "s_ETC1NM";
            // 
            // s_ETC3NM
            // 
            this.s_ETC3NM.HeaderText = "물품종류";
            this.s_ETC3NM.Name = "s_ETC3NM";
            // 
            // s_ORDER_GBN
            // 
            this.s_ORDER_GBN.HeaderText = "주문방법";
            this.s_ORDER_GBN.Name = "s_ORDER_GBN";
            // 
            // F_CAC_DTE
            // 
            this.F_CAC_DTE.HeaderText = "정산일자";
            this.F_CAC_DTE.Name = "F_CAC_DTE";
            // 
            // F_QSEQ
            // 
            this.F_QSEQ.HeaderText = "오더번호";
            this.F_QSEQ.Name = "F_QSEQ";
            // 
            // F_QETC2
            // 
            this.F_QETC2.HeaderText = "차종";
            this.F_QETC2.Name = "F_QETC2";
            // 
            // F_FEE_QAMT
            // 
            this.F_FEE_QAMT.HeaderText = "수수료";
            this.F_FEE_QAMT.Name = "F_FEE_QAMT";
            // 
            // F_COMP1
            // 
            this.F_COMP1.HeaderText = "회원사1";
            this.F_COMP1.Name = "F_COMP1";
            // 
            // F_COMP1_AMT
            // 
            this.F_COMP1_AMT.HeaderText = "금액1";
            this.F_COMP1_AMT.Name = "F_COMP1_AMT";
            // 
            // F_COMP2
            // 
            this.F_COMP2.HeaderText = "회원사2";
            this.F_COMP2.Name = "F_COMP2";
            // 
            // F_COMP2_AMT
            // 
            this.F_COMP2_AMT.HeaderText = "금액2";
            this.F_COMP2_AMT.Name = "F_COMP2_AMT";
            // 
            // F_COMP3
            // 
            this.F_COMP3.HeaderText = "회원사3";
            this.F_COMP3.Name = "F_COMP3";
            // 
            // F_COMP3_AMT
            // 
            this.F_COMP3_AMT.HeaderText = "금액3";
            this.F_COMP3_AMT.Name = "F_COMP3_AMT";
            // 
            // F_COMP4
            // 
            this.F_COMP4.HeaderText = "회원사4";
            this.F_COMP4.Name = "F_COMP4";
            // 
            // F_COMP4_AMT
            // 
            this.F_COMP4_AMT.HeaderText = "금액4";
            this.F_COMP4_AMT.Name = "F_COMP4_AMT";
            // 
            // s_ORDER_DTE1
            // 
            this.s_ORDER_DTE1.HeaderText = "접수일자";
            this.s_ORDER_DTE1.Name = "s_ORDER_DTE1";
            // 
            // s_ORDER_TIME1
            // 
            this.s_ORDER_TIME1.HeaderText = "시간";
            this.s_ORDER_TIME1.Name = "s_ORDER_TIME1";
            // 
            // s_DAY_SEQ1
            // 
            this.s_DAY_SEQ1.HeaderText = "번호";
            this.s_DAY_SEQ1.Name = "s_DAY_SEQ1";
            // 
            // s_ETC2NM1
            // 
            this.s_ETC2NM1.HeaderText = "운행방법";
            this.s_ETC2NM1.Name = "s_ETC2NM1";
            // 
            // s_ETC1NM1
            // 
            this.s_ETC1NM1.HeaderText = "운행구분";
            this.s_ETC1NM1.Name = "s_ETC1NM1";
            // 
            // s_ETC4NM1
            // 
            this.s_ETC4NM1.HeaderText = "결제";
            this.s_ETC4NM1.Name = "s_ETC4NM1";
            // 
            // s_BRAN_CD1
            // 
            this.s_BRAN_CD1.HeaderText = "접수사코드";
            this.s_BRAN_CD1.Name = "s_BRAN_CD1";
            // 
            // s_CUST_COMPNM3
            // 
            this.s_CUST_COMPNM3.HeaderText = "회사명";
            this.s_CUST_COMPNM3.Name = "s_CUST_COMPNM3";
            // 
            // s_CUST_PRS3
            // 
            this.s_CUST_PRS3.HeaderText = "담당자";
            this.s_CUST_PRS3.Name = "s_CUST_PRS3";
            // 
            // s_CUST_HPNO3
            // 
            this.s_CUST_HPNO3.HeaderText = "핸드폰";
            this.s_CUST_HPNO3.Name = "s_CUST_HPNO3";
            // 
            // s_CUST_ADDRDONGNMP
            // 
            this.s_CUST_ADDRDONGNMP.HeaderText = "픽업지";
            this.s_CUST_ADDRDONGNMP.Name = "s_CUST_ADDRDONGNMP";
            // 
            // s_CUST_ADDRDONGNMA
            // 
            this.s_CUST_ADDRDONGNMA.HeaderText = "도착지";
            this.s_CUST_ADDRDONGNMA.Name = "s_CUST_ADDRDONGNMA";
            // 
            // s_ORDER_TOTFEE3
            // 
            this.s_ORDER_TOTFEE3.HeaderText = "합계요금";
            this.s_ORDER_TOTFEE3.Name = "s_ORDER_TOTFEE3";
            // 
            // s_ORDER_RATE3
            // 
            this.s_ORDER_RATE3.HeaderText = "수수료";
            this.s_ORDER_RATE3.Name = "s_ORDER_RATE3";
            // 
            // s_BRAN_CDNM3
            // 
            this.s_BRAN_CDNM3.HeaderText = "정산회원사";
            this.s_BRAN_CDNM3.Name = "s_BRAN_CDNM3";
            // 
            // s_CUST_ADDR3
            // 
            this.s_CUST_ADDR3.HeaderText = "주소";
            this.s_CUST_ADDR3.Name = "s_CUST_ADDR3";
            // 
            // f_custseq1
            // 
            this.f_custseq1.HeaderText = "고객번호";
            this.f_custseq1.Name = "f_custseq1";
            // 
            // f_cust_prsnm1
            // 
            this.f_cust_prsnm1.HeaderText = "담당자";
            this.f_cust_prsnm1.Name = "f_cust_prsnm1";
            // 
            // f_cust2_compnm
            // 
            this.f_cust2_compnm.HeaderText = "회사명";
            this.f_cust2_compnm.Name = "f_cust2_compnm";
            // 
            // cnt1
            // 
            this.cnt1.HeaderText = "건수";
            this.cnt1.Name = "cnt1";
            // 
            // F_CUST_DEPT1
            // 
            this.F_CUST_DEPT1.HeaderText = "부서";
            this.F_CUST_DEPT1.Name = "F_CUST_DEPT1";
            // 
            // f_pay1
            // 
            this.f_pay1.HeaderText = "결제";
            this.f_pay1.Name = "f_pay1";
            // 
            // f_hpphone
            // 
            this.f_hpphone.HeaderText = "핸드폰";
            this.f_hpphone.Name = "f_hpphone";
            // 
            // f_s_amt1
            // 
            this.f_s_amt1.HeaderText = "금액";
            this.f_s_amt1.Name = "f_s_amt1";
            // 
            // f_custseq2
            // 
            this.f_custseq2.HeaderText = "고객번호";
            this.f_custseq2.Name = "f_custseq2";
            // 
            // f_cust_prsnm2
            // 
            this.f_cust_prsnm2.HeaderText = "담당자";
            this.f_cust_prsnm2.Name = "f_cust_prsnm2";
            // 
            // f_cust1_compnm2
            // 
            this.f_cust1_compnm2.HeaderText = "회사명";
            this.f_cust1_compnm2.Name = "f_cust1_compnm2";
            // 
            // cnt2
            // 
            this.cnt2.HeaderText = "건수";
            this.cnt2.Name = "cnt2";
            // 
            // F_CUST_DEPT2
            // 
            this.F_CUST_DEPT2.HeaderText = "부서";
            this.F_CUST_DEPT2.Name = "F_CUST_DEPT2";
            // 
            // f_pay2
            // 
            this.f_pay2.HeaderText = "결제";
            this.f_pay2.Name = "f_pay2";
            // 
            // f_hpphone2
            // 
            this.f_hpphone2.HeaderText = "핸드폰";
            this.f_hpphone2.Name = "f_hpphone2";
            // 
            // f_s_amt2
            // 
            this.f_s_amt2.HeaderText = "금액";
            this.f_s_amt2.Name = "f_s_amt2";
            // 
            // d_cust_cd
            // 
            this.d_cust_cd.HeaderText = "고객코드";
            this.d_cust_cd.Name = "d_cust_cd";
            // 
            // d_cust_compnm
            // 
            this.d_cust_compnm.HeaderText = "회사명";
            this.d_cust_compnm.Name = "d_cust_compnm";
            // 
            // d_cust_dept
            // 
            this.d_cust_dept.HeaderText = "부서";
            this.d_cust_dept.Name = "d_cust_dept";
            // 
            // d_cust_prs
            // 
            this.d_cust_prs.HeaderText = "담당자";
            this.d_cust_prs.Name = "d_cust_prs";
            // 
            // d_amt1
            // 
            this.d_amt1.HeaderText = "현금";
            this.d_amt1.Name = "d_amt1";
            // 
            // d_cnt1
            // 
            this.d_cnt1.HeaderText = "건";
            this.d_cnt1.Name = "d_cnt1";
            // 
            // d_amt2
            // 
            this.d_amt2.HeaderText = "신용";
            this.d_amt2.Name = "d_amt2";
            // 
            // d_cnt2
            // 
            this.d_cnt2.HeaderText = "건";
            this.d_cnt2.Name = "d_cnt2";
            // 
            // d_amt3
            // 
            this.d_amt3.HeaderText = "카드";
            this.d_amt3.Name = "d_amt3";
            // 
            // d_cnt3
            // 
            this.d_cnt3.HeaderText = "건";
            this.d_cnt3.Name = "d_cnt3";
            // 
            // d_amt4
            // 
            this.d_amt4.HeaderText = "소계";
            this.d_amt4.Name = "d_amt4";
            // 
            // d_cnt4
            // 
            this.d_cnt4.HeaderText = "건";
            this.d_cnt4.Name = "d_cnt4";
            // 
            // dc_amt
            // 
            this.dc_amt.HeaderText = "할인";
            this.dc_amt.Name = "dc_amt";
            // 
            // dc_totamt
            // 
            this.dc_totamt.HeaderText = "합계";
            this.dc_totamt.Name = "dc_totamt";
            // 
            // dc_vat
            // 
            this.dc_vat.HeaderText = "부가세";
            this.dc_vat.Name = "dc_vat";
            // 
            // req_amt
            // 
            this.req_amt.HeaderText = "청구금액";
            this.req_amt.Name = "req_amt";
            // 
            // dc_camt
            // 
            this.dc_camt.HeaderText = "현금청구";
            this.dc_camt.Name = "dc_camt";
            // 
            // d_cust_seq
            // 
            this.d_cust_seq.HeaderText = "고객번호";
            this.d_cust_seq.Name = "d_cust_seq";
            // 
            // d_ORDER_DTE
            // 
            this.d_ORDER_DTE.HeaderText = "접수일자";
            this.d_ORDER_DTE.Name = "d_ORDER_DTE";
            // 
            // d_ORDER_TIME
            // 
            this.d_ORDER_TIME.HeaderText = "시간";
            this.d_ORDER_TIME.Name = "d_ORDER_TIME";
            // 
            // d_cust_cd1
            // 
            this.d_cust_cd1.HeaderText = "고객코드";
            this.d_cust_cd1.Name = "d_cust_cd1";
            // 
            // d_CUST_COMPNM1
            // 
            this.d_CUST_COMPNM1.HeaderText = "회사명";
            this.d_CUST_COMPNM1.Name = "d_CUST_COMPNM1";
            // 
            // d_DAY_SEQ
            // 
            this.d_DAY_SEQ.HeaderText = "번호";
            this.d_DAY_SEQ.Name = "d_DAY_SEQ";
            // 
            // d_CUST_DEPT1
            // 
            this.d_CUST_DEPT1.HeaderText = "부서";
            this.d_CUST_DEPT1.Name = "d_CUST_DEPT1";
            // 
            // d_CUST_PRS1
            // 
            this.d_CUST_PRS1.HeaderText = "담당자";
            this.d_CUST_PRS1.Name = "d_CUST_PRS1";
            // 
            // d_CUST_HPNO1
            // 
            this.d_CUST_HPNO1.HeaderText = "핸드폰";
            this.d_CUST_HPNO1.Name = "d_CUST_HPNO1";
            // 
            // d_CUST_TELNO1
            // 
            this.d_CUST_TELNO1.HeaderText = "전화";
            this.d_CUST_TELNO1.Name = "d_CUST_TELNO1";
            // 
            // d_ETC4NM
            // 
            this.d_ETC4NM.HeaderText = "결제";
            this.d_ETC4NM.Name = "d_ETC4NM";
            // 
            // d_ETC2NM
            // 
            this.d_ETC2NM.HeaderText = "운행방법";
            this.d_ETC2NM.Name = "d_ETC2NM";
            // 
            // d_CUST_ADDRDONGNM1
            // 
            this.d_CUST_ADDRDONGNM1.HeaderText = "픽업지";
            this.d_CUST_ADDRDONGNM1.Name = "d_CUST_ADDRDONGNM1";
            // 
            // d_CUST_ADDRDONGNM2
            // 
            this.d_CUST_ADDRDONGNM2.HeaderText = "도착지";
            this.d_CUST_ADDRDONGNM2.Name = "d_CUST_ADDRDONGNM2";
            // 
            // d_ORDER_TOTFEE
            // 
            this.d_ORDER_TOTFEE.HeaderText = "합계요금";
            this.d_ORDER_TOTFEE.Name = "d_ORDER_TOTFEE";
            // 
            // d_ORDER_TFEE
            // 
            this.d_ORDER_TFEE.HeaderText = "탁송료";
            this.d_ORDER_TFEE.Name = "d_ORDER_TFEE";
            // 
            // d_ORDER_ADDFEE
            // 
            this.d_ORDER_ADDFEE.HeaderText = "추가요금";
            this.d_ORDER_ADDFEE.Name = "d_ORDER_ADDFEE";
            // 
            // d_kisanm
            // 
            this.d_kisanm.HeaderText = "기사";
            this.d_kisanm.Name = "d_kisanm";
            // 
            // d_order_bigo
            // 
            this.d_order_bigo.HeaderText = "적요";
            this.d_order_bigo.Name = "d_order_bigo";
            // 
            // bigo1c
            // 
            this.bigo1c.DataPropertyName = "bigo1c";
            this.bigo1c.HeaderText = "입출금내역";
            this.bigo1c.Name = "bigo1c";
            // 
            // FrmCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.TabPAGES);
            this.Name = "FrmCalc";
            this.Text = "정산관리";
            this.Load += new System.EventHandler(this.FrmCalc_Load);
            this.Shown += new System.EventHandler(this.FrmCalc_Shown);
            this.TabPAGES.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.panel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView23)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl TabPAGES;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.PictureBox imgCalendar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker T_REGDTE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.Button cmdInq;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txttotamt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtfee;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.PictureBox imgCalendar1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox s_month1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker T_REGDTEK;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker T_REGDTEK1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox S_KISA_CARGUBUN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox S_CUST_GB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox s_kisa_nm;
        private System.Windows.Forms.Button cmdInq1;
        private System.Windows.Forms.Button cmdkisacac;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtamto;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtamt3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtamt4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtamt5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtamt6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.PictureBox imgCalendar2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox s_month2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox s_gbn1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox s_etc4_c;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox S_SIDO;
        private System.Windows.Forms.Button cmdInq2;
        private System.Windows.Forms.Button cmdbrancac;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker T_CACDTE;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textamt1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textamt2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textamt3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textamt4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textamt5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textamt6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox s_month3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox S_ORDERGB1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox s_etc4_b;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.DateTimePicker T_REGDTEQH;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.DateTimePicker T_REGDTEQH1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox s_month4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox S_ORDERGB2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox s_etc4_s;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.DateTimePicker T_REGDTEQ;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DateTimePicker T_REGDTEQ1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox s_month5;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.DateTimePicker T_REGDTED;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.DateTimePicker T_REGDTED1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox s_etc4;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtdcnt1;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtdsamt1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtdcnt2;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtdsamt2;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox tamt1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox tcnt1;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox tamt2;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tcnt2;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tamt3;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox tcnt3;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox tamt4;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox tcnt4;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox tamt5;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox tamt6;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox tamt7;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tamt8;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tamt9;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox tbamt1;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox tbamt2;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox tbamt3;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.DataGridView dataGridView10;
        private System.Windows.Forms.DataGridView dataGridView11;
        private System.Windows.Forms.PictureBox imgCalendar6;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.ComboBox s_month6;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox s_company6;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.DataGridView dataGridView12;
        private System.Windows.Forms.PictureBox imgCalendar7;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox s_month7;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.DateTimePicker T_REGDTEKS;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.DateTimePicker T_REGDTEKS1;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.ComboBox s_month1c;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.DateTimePicker T_REGDTEKc;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.DateTimePicker T_REGDTEK1c;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox txtamt2c;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox txtamt3c;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txtamt4c;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtamt5c;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridView dataGridView14;
        private System.Windows.Forms.PictureBox imgCalendar8;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.ComboBox s_month8;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.DateTimePicker T_DAYDTE;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.DateTimePicker T_DAYDTE1;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ComboBox s_company8;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox t4;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox t5;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox t6;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox t7;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox t8;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox t9;
        private System.Windows.Forms.DataGridView dataGridView16;
        private System.Windows.Forms.PictureBox imgCalendar9;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ComboBox s_month9;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.DateTimePicker T_DAYODTE;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.DateTimePicker T_DAYODTE1;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox s_company9;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox a1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox a2;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox a3;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox a4;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox a5;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox a6;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox a7;
        private System.Windows.Forms.DataGridView dataGridView17;
        private System.Windows.Forms.PictureBox imgCalendar10;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.ComboBox s_month10;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.ComboBox s_company10;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox txtamtkc1;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox t_a1;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox t_a2;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox t_a3;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.TextBox t_a4;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox t_a5;
        private System.Windows.Forms.DataGridView dataGridView18;
        private System.Windows.Forms.DataGridView dataGridView21;
        private System.Windows.Forms.PictureBox imgCalendar11;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.ComboBox s_month11;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.DateTimePicker txtkdte1;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.DateTimePicker txtkdte2;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.ComboBox s_company11;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.ComboBox S_KISA_CARGUBUN1;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.ComboBox S_CUST_GB1;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox s_kisa_nm11;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.PictureBox imgCalendar12;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.ComboBox s_month12;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.DateTimePicker txthdte1;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.DateTimePicker txthdte2;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.ComboBox s_company12;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox t_c1;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox t_c2;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.TextBox t_c3;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.TextBox t_c4;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.TextBox s_comp_nm6;
        private System.Windows.Forms.TextBox t_c5;
        private System.Windows.Forms.DataGridView dataGridView23;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_STATUSNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC2NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC4NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_DAY_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUSTOMER_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_RECV_SEQNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_POSTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_YAKDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TONGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DELV;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_FEETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_ADDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DISFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_CARDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_GROUPCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_CARGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_PAY_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC1NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC3NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prsnm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust2_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_pay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpphone;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_s_amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prsnm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust1_compnm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_pay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpphone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_s_amt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_prs;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cnt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_amt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cnt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_amt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cnt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_amt4;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cnt4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dc_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dc_totamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dc_vat;
        private System.Windows.Forms.DataGridViewTextBoxColumn req_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dc_camt;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ORDER_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_cust_cd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_DAY_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_HPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ETC4NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ETC2NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ORDER_TFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_ORDER_ADDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_kisanm;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_order_bigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigo1c;
    }
}
