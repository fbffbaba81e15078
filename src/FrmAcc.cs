/*
 * Declares a Windows Forms window whose constructor first builds its controls and then stretches
 * several data grids to fit the primary screen. Besides a sound player and an integer counter, the
 * class holds field declarations for six TabPage controls together with many grids, grid columns,
 * filter controls, summary text boxes and buttons. The constructor must run InitializeComponent
 * before its sizing steps, because the grids it resizes are created there. All sizes come from the
 * primary screen's full bounds minus fixed pixel offsets, so they depend on the monitor rather
 * than on the form's own size.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace ObnoRia
{
    public partial class FrmAcc : Form
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the player exists before
        /// InitializeComponent is called. A relative path such as this one is resolved against the
        /// process's current working directory, which need not be the executable's folder. Creating
        /// a SoundPlayer with a path does not read the file; the file is opened on Load or on the
        /// first Play, and a missing file raises FileNotFoundException at that point, not here.
        /// </summary>
        System.Media.SoundPlayer player = new System.Media.SoundPlayer("Bell2.wav");

        /// <summary>
        /// As an int field it starts at 0 without any explicit initializer, and nothing in the
        /// constructor changes it.
        /// </summary>
        private int s_cnt;

        /// <summary>
        /// Builds the form and then sizes four of its grids from the primary screen. Only
        /// dataGridView4, dataGridView1, dataGridView2 and dataGridView5 are touched; every other
        /// control keeps the size it was given inside InitializeComponent.
        /// </summary>
        public FrmAcc()
        {
            // InitializeComponent creates the grid controls, so it has to come first. If the
            // sizing lines ran before it, the dataGridView fields would still be null and each
            // assignment would throw NullReferenceException.
            InitializeComponent();

            // Screen.Bounds covers the whole screen, including any area taken by the taskbar,
            // unlike WorkingArea. Only the primary screen is measured, so a form shown on a second
            // monitor with a different resolution is still sized from the primary one. On a 1920
            // by 1080 display this gives 1080.
            int m = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            // Gives the primary screen's full width in pixels, 1920 on a 1920 by 1080 display,
            // used below for the widths of dataGridView4 and dataGridView2.
            int s = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

            int aa = this.dataGridView4.Top;

            
            // The height is the screen height minus 210 pixels. On a 1080 pixel high screen: 1080
            // - 210 = 870. These assignments replace any height set earlier inside
            // InitializeComponent.
            this.dataGridView4.Height = m - 210;
            // Uses the same offset as dataGridView4, so both grids end up exactly the same height
            // (870 on a 1080 pixel screen). The width of dataGridView1 is not changed here and
            // keeps its value from InitializeComponent.
            this.dataGridView1.Height = m - 210;
            // Width is the screen width minus 287 pixels: on a 1920 pixel wide screen, 1920 - 287
            // = 1633.
            this.dataGridView4.Width = s - 287;
            // This pair uses an offset of 203 instead of 210, so on the same screen these grids
            // are 7 pixels taller than the first pair: 1080 - 203 = 877.
            this.dataGridView2.Height = m - 203;
            // Matches the height of dataGridView2; like dataGridView1, its width is left as
            // InitializeComponent set it.
            this.dataGridView5.Height = m - 203;
            // Uses the same 287 pixel offset as dataGridView4, so on one screen both wide grids
            // get the same width (1633 at 1920 pixels).
            this.dataGridView2.Width = s - 287;
        }

        /// <summary>
        /// Container for non-visual components that are not child controls. Members of an
        /// IContainer are disposed together when the container itself is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The order in which tabs are displayed follows the order of the TabControl's TabPages
        /// collection, not the order of these field declarations; tabPage3, for example, is
        /// declared before tabPage2.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtfee;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txttotamt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txttotcnt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Declared public, so code outside this class can reach the grid directly. Its height and
        /// width are overwritten in the constructor.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView4;
        /// <summary>
        /// Private, unlike dataGridView4; only its height is changed in the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Keeping each column as a typed field lets code refer to a column by reference instead of
        /// by a name string or index, so reordering the columns in the grid does not break such
        /// references.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prsnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust1_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// One of several separate PictureBox fields whose names begin with imgCalendar; each one
        /// is its own control.
        /// </summary>
        private System.Windows.Forms.PictureBox imgCalendar;
        /// <summary>
        /// The columns prefixed s_ run from s_seq to s_PAY_GBN. The columns prefixed v_ further
        /// down carry the same suffixes in the same order, so a column added to or removed from one
        /// set has no effect on the other.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TIME;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_DAY_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_STATUSNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC2NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC1NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC4NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUSTOMER_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC3NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_RECV_SEQNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CDNM;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DISFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_CARDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_GROUPCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_KISA_CARGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_PAY_GBN;
        /// <summary>
        /// A DateTimePicker's Value holds a time of day as well as a date. Any comparison that is
        /// meant to cover whole days has to use Value.Date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker T_REGDTE;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public, like the other s_company combo boxes, so other classes can read or fill it
        /// directly.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cmdInq;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txtfee1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txttotamt1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtamt1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Public, and both its height and width are reset in the constructor from the primary
        /// screen's bounds.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView2;
        /// <summary>
        /// Private; only its height is set in the constructor, to the same value as dataGridView2.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView5;
        /// <summary>
        /// In a DataGridViewCheckBoxColumn, a cell's Value is null until it is given one. A click
        /// changes the cell's edit state first and reaches Value only when the edit is committed,
        /// for example through CommitEdit or by leaving the cell. Reading the cell inside a click
        /// handler can therefore still return the state from before the click.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn s_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn220;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_bun;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_KISA_JOBGBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_KISA_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_cac_dte;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_order_amt1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox S_KISA_JOBGB;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox imgCalendar1;
        private System.Windows.Forms.ComboBox s_month1;
        private System.Windows.Forms.DateTimePicker T_REGDTEK1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker T_REGDTEK;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox s_company1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox s_kisa_nm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdInq1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so a Tick handler can update
        /// controls without marshalling. It does not fire until Enabled is true or Start is called,
        /// and its Interval is given in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox txtfee2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txttotamt2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Not touched by the constructor, so its size comes only from InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_CAC_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_DEPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_ADDRDONGNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_DTE;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox S_ORDERGB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox imgCalendar2;
        private System.Windows.Forms.ComboBox s_month2;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox s_company2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox s_comp_nm1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdInq2;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to some control's ContextMenuStrip
        /// property or shown explicitly with Show.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file name. Code that
        /// reads FileName should check that result first.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// This check box column comes directly before the v_ columns, mirroring the way s_chk sits
        /// among the s1_ columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        /// <summary>
        /// First of the v_ columns, which repeat the s_ column suffixes one for one, from seq
        /// through PAY_GBN.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn v_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_DAY_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_STATUSNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ETC2NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ETC1NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ETC4NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUSTOMER_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_PRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ETC3NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_KISA_NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_RECV_SEQNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDRDONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_POSTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_YAKDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_HPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_TONGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_DELV;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_FEETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_ADDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_TFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_DISFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_CARDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_KISA_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_KISA_GROUPCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_ORDER_BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_KISA_CARGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn v_PAY_GBN;
        /// <summary>
        /// Each TabPage is an independent container; controls inside one page are laid out
        /// separately from those in the other pages.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.ComboBox s_company3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// The T_ text boxes on this part of the form each hold a single field value as free text;
        /// a TextBox never checks the format of what is typed into it.
        /// </summary>
        private System.Windows.Forms.TextBox T_CUST_ADDR_DETAIL;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox T_CUST_ADDR;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox T_CUST_DAY;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox T_TAX_DEPNM;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox T_TAX_NM;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox T_CUST_HPNO;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.TextBox T_CUST_MOK;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox T_TID;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox T_CUST_MEMO;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox T_CUST_UPT;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox T_CUST_SAUPNO;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox T_CUST_CD;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// A plain TextBox shows the characters typed into it unless PasswordChar or
        /// UseSystemPasswordChar is set on it.
        /// </summary>
        private System.Windows.Forms.TextBox T_PWD;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox T_LOGIN;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// The columns declared just after this field carry the F_ prefix and have suffixes close
        /// to those of the T_ text box names above them, for example F_CUST_ADDRc and T_CUST_ADDR.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_GBNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_COMPNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTEc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REQYNDTEEND;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TAX_DEPNMc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_SAUPNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BIRTHc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNOc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAILc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TIDc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_UPTc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MOKc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CARDGBc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CARDRECVNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LOGIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PWD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNO;
        /// <summary>
        /// These two text boxes and the F_BRAN_TELNO and F_BRAN_HPNO columns use matching suffixes.
        /// </summary>
        private System.Windows.Forms.TextBox T_BRAN_HPNO;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox T_BRAN_TELNO;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox T_CUST_COMPNO;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ComboBox s_month4;
        private System.Windows.Forms.DateTimePicker T_REGDTEW1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker T_REGDTEW;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Public, like every other s_company combo box in the class.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company4;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Panel panel19;
        /// <summary>
        /// Public, like dataGridView4 and dataGridView2; the constructor does not resize it.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Not resized in the constructor; its size comes only from InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.PictureBox imgCalendar3;
        /// <summary>
        /// These four columns repeat the names of f_custseq, f_cust_prsnm, f_cust1_compnm and cnt,
        /// each with a 1 appended, so they are a separate set of column objects with the same
        /// layout.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prsnm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust1_compnm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt1;
        /// <summary>
        /// A CheckBox reports its state through Checked, a bool, and through CheckState; CheckState
        /// can also be Indeterminate when ThreeState is enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.DataGridViewTextBoxColumn a;
        private System.Windows.Forms.DataGridViewTextBoxColumn b;
        private System.Windows.Forms.DataGridViewTextBoxColumn bb;
        private System.Windows.Forms.DataGridViewTextBoxColumn c;
        private System.Windows.Forms.DataGridViewTextBoxColumn d;
        private System.Windows.Forms.DataGridViewTextBoxColumn e;
        private System.Windows.Forms.DataGridViewTextBoxColumn f;
        private System.Windows.Forms.DataGridViewTextBoxColumn g;
        private System.Windows.Forms.DataGridViewTextBoxColumn h;
        private System.Windows.Forms.DataGridViewTextBoxColumn i;
        private System.Windows.Forms.DataGridViewTextBoxColumn j;
        private System.Windows.Forms.DataGridViewTextBoxColumn k;
        /// <summary>
        /// The sixth TabPage field declared in the class.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox t8;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox t7;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox t6;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox t5;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox t4;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// Like dataGridView8, it is not resized in the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.Panel panel22;
        /// <summary>
        /// Each of imgCalendar through imgCalendar4 is a separate PictureBox instance.
        /// </summary>
        private System.Windows.Forms.PictureBox imgCalendar4;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.ComboBox s_month5;
        private System.Windows.Forms.DateTimePicker T_REGDTEWD1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.DateTimePicker T_REGDTEWD;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// Public, so it can be read or filled directly from outside the class.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company5;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.DataGridViewTextBoxColumn a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d1;
        private System.Windows.Forms.DataGridViewTextBoxColumn e1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g1;
        private System.Windows.Forms.DataGridViewTextBoxColumn h1;
        private System.Windows.Forms.DataGridViewTextBoxColumn i1;
    }
}
