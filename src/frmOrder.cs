/*
 * Holds the instance state of the frmOrder form: an asynchronous socket client, six
 * BackgroundWorker fields, integer row and position markers, two DataSets, several groups of
 * double fields, a stop flag, and the controls, timers, serial ports and grid column objects the
 * form works with. Because the class is partial, every field here is shared by all parts of the
 * class, so state written by one method is what later methods read. At construction, only the two
 * DataSets and the numeric and bool fields get values; every other reference field stays null
 * until something assigns it. Fields marked public can be read and changed by any code holding a
 * frmOrder reference, not only by the form itself.
 */
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.ServiceModel;
using System.Xml.XPath;
using System.Text.RegularExpressions;	   // 정규표현식
using System.Media;


namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        /// <summary>
        /// There is no initializer, so the field is null when the form is built; dereferencing it
        /// before it is assigned throws NullReferenceException.
        /// </summary>
        private AsyncSocket.AsyncSocketClient sock; // 비동기소켓을 이용하여 서버에게 메시지를 받는 객체 

        /// <summary>
        /// Six separate workers allow up to six background jobs to run at once, because a single
        /// BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while
        /// IsBusy is still true. DoWork runs on a thread-pool thread, while ProgressChanged and
        /// RunWorkerCompleted return to the starting thread when that thread has a UI
        /// synchronization context.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker;
        private System.ComponentModel.BackgroundWorker worker1;
        private System.ComponentModel.BackgroundWorker worker2;
        private System.ComponentModel.BackgroundWorker worker3;
        private System.ComponentModel.BackgroundWorker worker4;
        private System.ComponentModel.BackgroundWorker worker5;
        /// <summary>
        /// Plain int fields start at 0 and keep their value for the life of the form instance, so a
        /// number stored by one method stays readable by another until it is overwritten.
        /// </summary>
        int current_row = 0;
        int current_row1 = 0;
        /// <summary>
        /// The four position fields also start at 0 and are never reset automatically, so whatever
        /// was last stored is still there the next time they are read.
        /// </summary>
        int v_position = 0;
        int h_position = 0;
        int v_position1 = 0;
        int h_position1 = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so both DataSets exist and are empty
        /// as soon as a frmOrder is created. Each form instance owns its own pair rather than
        /// sharing one.
        /// </summary>
        DataSet dscid = new DataSet();
        DataSet dsmaingrid = new DataSet();

        /// <summary>
        /// These double fields start at 0. A double holds every whole number exactly up to
        /// 9,007,199,254,740,992 (2^53), so adding whole values such as 12,000 + 3,500 gives
        /// exactly 15,500. Fractional values such as 0.1 are not exact, and sums of them can drift
        /// slightly.
        /// </summary>
        private double v_cnt1 = 0;
        private double v_cnt2 = 0;
        private double v_cnt3 = 0;
        private double v_amt1 = 0;
        private double v_amt2 = 0;
        private double v_amt3 = 0;

        /// <summary>
        /// This second zero-initialized group carries its last value forward, so a method that adds
        /// into these fields a second time on the same form adds onto the earlier result unless it
        /// first sets them back to 0.
        /// </summary>
        private double v_cntc = 0;
        private double v_cnts = 0;
        private double v_amtc = 0;
        private double v_amts = 0;


        /// <summary>
        /// This block repeats the ten names of the two groups above with a g suffix, giving a
        /// second, independent set of fields that also start at 0.
        /// </summary>
        private double v_cnt1g = 0;
        private double v_cnt2g = 0;
        private double v_cnt3g = 0;
        private double v_amt1g = 0;
        private double v_amt2g = 0;
        private double v_amt3g = 0;

        private double v_cntcg = 0;
        private double v_cntsg = 0;
        private double v_amtcg = 0;
        private double v_amtsg = 0;


        /// <summary>
        /// This standalone double has no g counterpart and starts at 0.
        /// </summary>
        private double v_amtk = 0;

        /// <summary>
        /// These are four more double fields, all zero at construction and kept for the lifetime of
        /// the form.
        /// </summary>
        private double v_amtfee = 0;
        private double v_amtadd = 0;
        private double v_amtw = 0;
        private double v_amtsw = 0;

        /// <summary>
        /// This int starts at 0 and is shared by every method of the class, so a value set in one
        /// place is the one later code sees.
        /// </summary>
        int index = 0;

        /// <summary>
        /// The flag starts false. Reads and writes of a bool field are atomic in .NET, so a reader
        /// never sees a partly written value.
        /// </summary>
        private bool isStop = false;      // Stop 버튼 or Pause 버튼 with 변수

        /// <summary>
        /// The field starts null. When it holds a Container, disposing that container disposes each
        /// component added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// cmdInq is public, unlike most controls here, so code outside the form can call its
        /// PerformClick or change its state.
        /// </summary>
        public Button cmdInq;
        private Button cmdSave;
        /// <summary>
        /// DateTimePicker.Value is a DateTime. Assigning a value outside MinDate..MaxDate throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTimePicker T_REGDTE;
        private Label label2;
        private ComboBox s_month;
        private Label label3;
        private ComboBox S_KISA_DRVGB;
        private Label label4;
        private ComboBox S_STATUS;
        private Label label5;
        private ComboBox S_ORDERGB;
        private Button cmdtot;
        private Button cmd1;
        private Button cmd2;
        private Button cmd3;
        private Button cmd4;
        private Button cmd6;
        private Button cmd8;
        private Button cmd9;
        private Label label7;
        private ComboBox s_gbn;
        private TextBox s_comp_nm;
        private Button cmdall;
        private Button cmddel;
        private PictureBox imgCalendar;
        private GroupBox groupBox1;
        private TextBox s_comp_nm1;
        private ComboBox s_gbn1;
        private TextBox s_comp_nm2;
        private ComboBox s_gbn2;
        private ComboBox s_sgbn;
        private Label label8;
        private ComboBox S_ORDER_GBN;
        private Label label9;
        /// <summary>
        /// The full System.Windows.Forms prefix is needed because System.Threading is also imported
        /// and both namespaces define a Timer type; without it the name is ambiguous and does not
        /// compile. This Timer raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Button cmd7;
        private Button cmd5;
        private Panel panel1;
        /// <summary>
        /// This grid is public, so other classes holding the form can read its rows and selection.
        /// </summary>
        public DataGridView dataGridView1;
        private Panel panel2;
        private Panel panel3;
        private Button btnexit;
        private PictureBox pictureBox7;
        private TextBox s_compnm;
        private Label label10;
        public DataGridView dataGridView2;
        private PictureBox pictureBox6;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Button cmdComp;
        private Button cmdKisa;
        private Button button4;
        private Button cmdOrderhistory;
        /// <summary>
        /// s_company is public, so outside code can read or set its selected item.
        /// </summary>
        public ComboBox s_company;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file, and FileName then
        /// holds the chosen path. When the user cancels, it returns DialogResult.Cancel.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private Button button1;
        private Button button3;
        private TextBox f_pwd;
        private Label label11;
        private TextBox f_id;
        private Label label12;
        private Button button5;
        private TextBox f_nbun;
        private Label label13;
        private TextBox txtMessage;
        private TextBox f_telserverport;
        private Label label14;
        private TextBox f_telserveip;
        private Label label15;
        /// <summary>
        /// button2, panel4 and button6 are public, so code outside the form can change their
        /// visibility, text or enabled state.
        /// </summary>
        public Button button2;
        public Panel panel4;
        public Button button6;
        private TextBox f_nbun2;
        private Label label17;
        private TextBox f_nbun1;
        private Label label16;
        private Panel panel5;
        private Panel panel6;
        /// <summary>
        /// dataGridView3 is public like dataGridView1 and dataGridView2, while dataGridView4
        /// further down stays private to the form.
        /// </summary>
        public DataGridView dataGridView3;
        private Button button7;
        private Button button8;
        private CheckBox checkBox1;
        private Button button9;
        private Label label21;
        private TextBox t_amt2;
        private Label label22;
        private TextBox t_cnt2;
        private Label label23;
        private Label label20;
        private TextBox t_amt1;
        private Label label19;
        private TextBox t_cnt1;
        private Label label18;
        private Label label24;
        private TextBox t_amt3;
        private Label label25;
        private TextBox t_cnt3;
        private Label label26;
        /// <summary>
        /// One ToolTip instance serves many controls; each control shows the text given to it
        /// through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private Button button10;
        private ComboBox s_etc4;
        private Label label6;
        private Button button11;
        private ComboBox S_CUST_GB;
        private Label label53;
        private ComboBox S_KISA_CARGB;
        private Label label47;
        private Button button12;
        private Button button13;
        private ComboBox S_ORDER_CNT;
        private Button button14;
        private Button button15;
        private Button button17;
        private Button button16;
        /// <summary>
        /// These twenty-three text columns run from subun to UNIQUEID1. Each field is the column
        /// object itself; the Name and DataPropertyName set on the column decide which data it
        /// shows, not the field name here.
        /// </summary>
        private DataGridViewTextBoxColumn subun;
        private DataGridViewTextBoxColumn gbnnm;
        private DataGridViewTextBoxColumn c_dte;
        private DataGridViewTextBoxColumn c_nbun;
        private DataGridViewTextBoxColumn c_cust_telno_s;
        private DataGridViewTextBoxColumn C_HPNO;
        private DataGridViewTextBoxColumn c_cust_telno;
        private DataGridViewTextBoxColumn c_cust_compnm;
        private DataGridViewTextBoxColumn c_cust_prs;
        private DataGridViewTextBoxColumn c_cust_dept;
        private DataGridViewTextBoxColumn c_cust_addrdongnm;
        private DataGridViewTextBoxColumn c_kisa_bun;
        private DataGridViewTextBoxColumn c_kisa_nm;
        private DataGridViewTextBoxColumn f_recv_nm;
        private DataGridViewTextBoxColumn c_bran_nm;
        private DataGridViewTextBoxColumn c_bran_cd;
        private DataGridViewTextBoxColumn c_cust_email;
        private DataGridViewTextBoxColumn o_gbn;
        private DataGridViewTextBoxColumn c_seq;
        private DataGridViewTextBoxColumn c_cnt;
        private DataGridViewTextBoxColumn seq;
        private DataGridViewTextBoxColumn UNIQUEID;
        private DataGridViewTextBoxColumn UNIQUEID1;
        private Button button18;
        private Label label27;
        private Label label28;
        private Label label29;
        /// <summary>
        /// T_REGDTE1 is public, so another class can read its Value as a DateTime.
        /// </summary>
        public DateTimePicker T_REGDTE1;
        public Panel panel7;
        private Label label33;
        private Button button19;
        private Button button20;
        /// <summary>
        /// This combo box is public. SelectedIndex is -1 when nothing is selected, and SelectedItem
        /// is then null.
        /// </summary>
        public ComboBox cmdstorekongi;
        private Button button21;
        private Button button22;
        private Label label30;
        private TextBox T_ORDERWAIT;
        private Button button23;
        private Button button24;
        private TextBox f_2nbun2;
        private Label label31;
        private TextBox f_2nbun1;
        private Label label32;
        private TextBox f_telserverport1;
        private Label label34;
        private TextBox f_telserveip1;
        private Label label35;
        private TextBox f_2nbun;
        private Label label36;
        private TextBox f_pwd1;
        private Label label37;
        private TextBox f_id1;
        private Label label38;
        private Label label40;
        private Label label39;
        private Button button25;
        private Button button26;
        /// <summary>
        /// ProgressBar.Value must lie between Minimum and Maximum, which are 0 and 100 by default.
        /// Setting 101 with the defaults throws ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar progressBar1;
        private Button button39;
        private Button button38;
        private Button button37;
        private CheckBox C_HAL_H;
        private CheckBox C_HAL_SNOW;
        private Panel panel25;
        /// <summary>
        /// Radio buttons in the same parent container form one exclusive group, so checking one
        /// clears the others in that container. Separate panels let several independent choices be
        /// held at once.
        /// </summary>
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private TextBox TR_HAL_U;
        private Panel panel27;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private TextBox TR_HAL_R;
        private TextBox TR_HAL_W;
        private Panel panel26;
        private RadioButton radioButton9;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private TextBox TR_HAL_KONG;
        private Panel panel24;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TextBox TR_HAL_K;
        private Panel panel23;
        private RadioButton R_DELV2;
        private RadioButton R_DELV1;
        private Label label110;
        private Label label111;
        private Label label105;
        private Label label103;
        private TextBox TR_HAL_RAIN;
        private Label label102;
        private ComboBox TR_AMT_HAL;
        private Label label101;
        private Button button27;
        /// <summary>
        /// s_company1 is public, like s_company, so outside code can read or change its selection.
        /// </summary>
        public ComboBox s_company1;
        private DataGridView dataGridView4;
        private Button button28;
        private CheckBox C_HAL_NHT;
        private Button button29;
        private CheckBox C_HAL_C;
        private Label label41;
        private TextBox textBox1;
        private Button button30;
        private Button button31;
        private Button button32;
        /// <summary>
        /// button33 is public, so it can be clicked or changed from outside the form.
        /// </summary>
        public Button button33;
        private Panel panel8;
        private Button button34;
        private ComboBox T_INTERNETSTOP_TIME1;
        private Label label212;
        private Button button35;
        /// <summary>
        /// This field is fully qualified for the same Timer ambiguity. A Windows Forms Timer fires
        /// only while Enabled is true, and its Interval is in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private Button button36;
        private TextBox textBox2;
        private Label label42;
        private ComboBox comboBox1;
        private Button button40;
        private ComboBox c_bit;
        private ComboBox c_port;
        private Label label43;
        private Label label44;
        /// <summary>
        /// SerialPort comes from System.IO.Ports, which is not in the using list, hence the full
        /// name. DataReceived is raised on a secondary thread, so a handler that updates controls
        /// must marshal back with Invoke or BeginInvoke. Open throws if the port does not exist or
        /// is already in use.
        /// </summary>
        private System.IO.Ports.SerialPort sp1;
        private System.IO.Ports.SerialPort sp2;
        /// <summary>
        /// This third Windows Forms Timer is independent of timer1 and timer2, with its own
        /// Interval and Enabled state.
        /// </summary>
        private System.Windows.Forms.Timer timer3;
        private Button button41;
        private CheckBox C_HAL_ICE;
        /// <summary>
        /// These grid columns run from s_chk1 through F_HP. A check-box cell's new value reaches
        /// the cell only when the edit is committed, so reading it right after a click can still
        /// return the old value.
        /// </summary>
        private DataGridViewCheckBoxColumn s_chk1;
        private DataGridViewTextBoxColumn F_BRAN_CD1;
        private DataGridViewTextBoxColumn F_BRAN_COMPNM1;
        private DataGridViewCheckBoxColumn R_HAL_SNOW;
        private DataGridViewCheckBoxColumn R_HAL_NHT;
        private DataGridViewCheckBoxColumn R_HAL_H;
        private DataGridViewCheckBoxColumn R_HAL_ICE;
        /// <summary>
        /// Each cell of a DataGridViewComboBoxColumn must hold a value found in its Items or
        /// DataSource. Any other value raises the grid's DataError event when the cell is
        /// formatted.
        /// </summary>
        private DataGridViewComboBoxColumn skongi;
        private DataGridViewTextBoxColumn F_SEQ1;
        private DataGridViewTextBoxColumn F_CUSTCOMPNM;
        private DataGridViewTextBoxColumn F_CNT1;
        private DataGridViewTextBoxColumn F_CNT;
        private DataGridViewTextBoxColumn F_AMT1;
        private DataGridViewTextBoxColumn F_KISA_JOBGBNM1;
        private DataGridViewTextBoxColumn F_HP;
        private CheckBox checkBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private CheckBox checkBox8;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Button button42;
        /// <summary>
        /// f_chk starts a run of 149 columns ending at F_BLD: one check-box column followed by 148
        /// text columns.
        /// </summary>
        private DataGridViewCheckBoxColumn f_chk;
        private DataGridViewTextBoxColumn F_ORDER_DTE;
        private DataGridViewTextBoxColumn F_ORDER_TIME;
        private DataGridViewTextBoxColumn F_SELECT_TIME;
        private DataGridViewTextBoxColumn F_PICK_TIME;
        private DataGridViewTextBoxColumn F_END_TIME;
        private DataGridViewTextBoxColumn F_DAY_SEQ;
        private DataGridViewTextBoxColumn F_STATUSNM;
        private DataGridViewTextBoxColumn F_ETC2NM;
        private DataGridViewTextBoxColumn F_ETC1NM;
        private DataGridViewTextBoxColumn F_ETC3NM;
        private DataGridViewTextBoxColumn F_ETC4NM;
        private DataGridViewTextBoxColumn F_CUST_COMPNM;
        private DataGridViewTextBoxColumn F_CUST_DEPT;
        private DataGridViewTextBoxColumn F_CUST_PRS;
        private DataGridViewTextBoxColumn F_CUST_HPNO;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM1;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM2;
        private DataGridViewTextBoxColumn F_ORDER_TOTFEE;
        private DataGridViewTextBoxColumn F_KISA_FEE;
        private DataGridViewTextBoxColumn F_ORDER_RATE;
        private DataGridViewTextBoxColumn F_KISA_NM;
        private DataGridViewTextBoxColumn F_ORDER_BIGO;
        private DataGridViewTextBoxColumn F_RECV_SEQNM;
        private DataGridViewTextBoxColumn F_ORDER_GBN;
        private DataGridViewTextBoxColumn F_BRAN_CDNM;
        private DataGridViewTextBoxColumn K_BRAN_CDNM;
        private DataGridViewTextBoxColumn F_CUST_TELNO;
        private DataGridViewTextBoxColumn F_CUST_ADDR;
        private DataGridViewTextBoxColumn F_CUST_YAKDO;
        private DataGridViewTextBoxColumn F_ORDER_ADDFEE;
        private DataGridViewTextBoxColumn F_ORDER_TFEE;
        private DataGridViewTextBoxColumn F_ORDER_DISFEE;
        private DataGridViewTextBoxColumn F_ORDER_CARDFEE;
        private DataGridViewTextBoxColumn F_ORDER_HALFEE;
        private DataGridViewTextBoxColumn F_ORDER_BARCODE;
        private DataGridViewTextBoxColumn F_REGDTE;
        private DataGridViewTextBoxColumn f_durtime;
        private DataGridViewTextBoxColumn F_CUST_COMPNM2;
        private DataGridViewTextBoxColumn f_seq;
        private DataGridViewTextBoxColumn F_CUST_COMPNM1;
        private DataGridViewTextBoxColumn F_CUST_PRS1;
        private DataGridViewTextBoxColumn F_CUST_HPNO1;
        private DataGridViewTextBoxColumn F_CUST_DEPT1;
        private DataGridViewTextBoxColumn F_CUST_TELNO1;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONG1;
        private DataGridViewTextBoxColumn F_CUST_POSTNO1;
        private DataGridViewTextBoxColumn F_CUST_ADDR1;
        private DataGridViewTextBoxColumn F_CUST_YAKDO1;
        private DataGridViewTextBoxColumn F_ORDER_TONGB;
        private DataGridViewTextBoxColumn F_ORDER_DELV;
        private DataGridViewTextBoxColumn F_ORDER_FEETYPE;
        private DataGridViewTextBoxColumn F_ORDER_FEE;
        private DataGridViewTextBoxColumn F_KISA_SEQ;
        private DataGridViewTextBoxColumn F_KISA_GROUPCD;
        private DataGridViewTextBoxColumn F_KISA_PSEQ;
        private DataGridViewTextBoxColumn F_KISA_CARGB;
        private DataGridViewTextBoxColumn F_PAY_GBN;
        private DataGridViewTextBoxColumn F_STATUS;
        private DataGridViewTextBoxColumn F_BRAN_CD;
        private DataGridViewTextBoxColumn F_CUSTOMER_SEQ;
        private DataGridViewTextBoxColumn F_KISA_PNM;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONG;
        private DataGridViewTextBoxColumn F_CUST_POSTNO;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM;
        private DataGridViewTextBoxColumn F_CUSTOMER_SEQ1;
        private DataGridViewTextBoxColumn F_CUSTOMER_SEQ2;
        private DataGridViewTextBoxColumn F_CUST_PRS2;
        private DataGridViewTextBoxColumn F_CUST_HPNO2;
        private DataGridViewTextBoxColumn F_CUST_DEPT2;
        private DataGridViewTextBoxColumn F_CUST_TELNO2;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONG2;
        private DataGridViewTextBoxColumn F_CUST_POSTNO2;
        private DataGridViewTextBoxColumn F_CUST_ADDR2;
        private DataGridViewTextBoxColumn F_CUST_YAKDO2;
        private DataGridViewTextBoxColumn F_ORDER_RSVCHK;
        private DataGridViewTextBoxColumn F_ORDER_RSVDTE;
        private DataGridViewTextBoxColumn F_ORDER_RSVTIME;
        private DataGridViewTextBoxColumn F_ORDER_RSVMINUTE;
        private DataGridViewTextBoxColumn F_ORDER_DELVNM;
        private DataGridViewTextBoxColumn F_ORDER_TONGBNM;
        private DataGridViewTextBoxColumn F_ORDER_FEETYPENM;
        private DataGridViewTextBoxColumn F_ETC1;
        private DataGridViewTextBoxColumn F_ETC2;
        private DataGridViewTextBoxColumn F_ETC3;
        private DataGridViewTextBoxColumn F_ETC4;
        private DataGridViewTextBoxColumn F_RECV_SEQ;
        private DataGridViewTextBoxColumn F_KISA_GROUPCDNM;
        private DataGridViewTextBoxColumn F_KISA_JOBGBNM;
        private DataGridViewTextBoxColumn F_ORDER_BUNGI;
        private DataGridViewTextBoxColumn F_ORDER_BUNGI1;
        private DataGridViewTextBoxColumn F_ORDER_BUNGI2;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O1;
        private DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O2;
        /// <summary>
        /// A text column only formats the cell value for display. A number stored in the cell stays
        /// a number, so code reading Value gets the stored type, not a string.
        /// </summary>
        private DataGridViewTextBoxColumn CUSTOMER_AMT;
        private DataGridViewTextBoxColumn F_CUST_ADDR_DETAIL;
        private DataGridViewTextBoxColumn F_CUST_ADDR1_DETAIL;
        private DataGridViewTextBoxColumn F_CUST_ADDR2_DETAIL;
        private DataGridViewTextBoxColumn F_CUST_MILEAGE;
        private DataGridViewTextBoxColumn gbn;
        private DataGridViewTextBoxColumn F_SIGN;
        private DataGridViewTextBoxColumn O_BRAN_CD;
        private DataGridViewTextBoxColumn F_CUST_FARE;
        private DataGridViewTextBoxColumn F_BRAN_KNM;
        private DataGridViewTextBoxColumn F_KISA_CARGBNM;
        private DataGridViewTextBoxColumn f_bran_telno;
        private DataGridViewTextBoxColumn f_bran_ktelno;
        private DataGridViewTextBoxColumn f_kisa_hpno;
        private DataGridViewTextBoxColumn f_SUBWAY_FEE;
        private DataGridViewTextBoxColumn f_AUTO_FEE;
        private DataGridViewTextBoxColumn f_DAMAS_FEE;
        private DataGridViewTextBoxColumn f_VAN_FEE;
        private DataGridViewTextBoxColumn f_STON_FEE;
        private DataGridViewTextBoxColumn f_LTON_FEE;
        private DataGridViewTextBoxColumn f_QUICK_FEE;
        private DataGridViewTextBoxColumn F_FOOD_FEE;
        private DataGridViewTextBoxColumn F_DEPART_FEE;
        private DataGridViewTextBoxColumn F_DAERI_FEE;
        private DataGridViewTextBoxColumn F_CYCLE_FEE;
        private DataGridViewTextBoxColumn F_PROV_FEE;
        private DataGridViewTextBoxColumn F_DOCU_FEE;
        private DataGridViewTextBoxColumn F_DAYDELV_FEE;
        private DataGridViewTextBoxColumn F_HANG_FEE;
        private DataGridViewTextBoxColumn F_FOREGIN_FEE;
        private DataGridViewTextBoxColumn F_MOVE_FEE;
        private DataGridViewTextBoxColumn F_FLOWER_FEE;
        private DataGridViewTextBoxColumn F_CREDIT;
        private DataGridViewTextBoxColumn F_CUST_B_GBN;
        private DataGridViewTextBoxColumn F_CUST_E_GBN;
        private DataGridViewTextBoxColumn O_BRAN_NM;
        private DataGridViewTextBoxColumn F_DISTANCE;
        private DataGridViewTextBoxColumn F_DISTANCEK;
        private DataGridViewTextBoxColumn F_FOOD_AMT;
        private DataGridViewTextBoxColumn F_REQ_TIME;
        private DataGridViewTextBoxColumn F_REQ_TIMENM;
        private DataGridViewTextBoxColumn F_DELV_GBN;
        private DataGridViewTextBoxColumn F_DELV_GBNNM;
        private DataGridViewTextBoxColumn F_FOOD_NM;
        private DataGridViewTextBoxColumn F_FOOD_PRICE;
        private DataGridViewTextBoxColumn F_ADDR_AMT;
        private DataGridViewTextBoxColumn F_CARD_AMT;
        /// <summary>
        /// Display order comes from each column's DisplayIndex and the order it was added to the
        /// grid's Columns, not from the order of these declarations.
        /// </summary>
        private DataGridViewTextBoxColumn F_LAT;
        private DataGridViewTextBoxColumn F_LNG;
        private DataGridViewTextBoxColumn G_LAT;
        private DataGridViewTextBoxColumn G_LNG;
        private DataGridViewTextBoxColumn F_BUNGI;
        private DataGridViewTextBoxColumn F_DONGHO;
        private DataGridViewTextBoxColumn F_BLD;

    }

}
