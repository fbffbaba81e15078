/*
 * Main MDI window shown after login. SUBPRJ_Load reads the session values in frmlogin.global to
 * fill the status bar and to hide or disable menu items, then opens the kept order-entry form.
 * Menu handlers take one of three routes: one MDI child per form type through FormIsExist, owned
 * popups staggered by FormIsExist_Order, or external map programs. timer1 drives the clock, a
 * five-second poll of pr_kong_chat that fills the chat panel panel1, and a once-a-minute check of
 * N_LOGIN that closes the window when the same user is active on another machine. Closing the
 * window marks this machine's login row as ended and, through FormClosing, exits the application;
 * the nested Data class and the socket callbacks frame and receive messages over clientSocket.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Management;


namespace ObnoRia
{
    public partial class SUBPRJ : Form
    {


        public Socket clientSocket; //The main client socket
        public EndPoint epServer;   //The EndPoint of the server to which the user is connected
        /// <summary>
        /// Row count from the previous pr_kong_chat poll. timer1_Tick compares the next count with
        /// it to decide whether to pop up the chat panel, and its starting value of 0 keeps the
        /// first poll from doing so.
        /// </summary>
        int totcnt = 0;

        /// <summary>
        /// Numbers the titles of windows made by ShowNewForm. The post-increment there makes the
        /// first one "Window 0" and the next "Window 1".
        /// </summary>
        int childFormNumber = 0;

        /// <summary>
        /// One instance is kept until it is disposed, so the order intake screen keeps its
        /// state when it is hidden and shown again. The 접수 menu shows this same object rather than
        /// creating a new one.
        /// </summary>
        private frmOrder frmOrder1 = new frmOrder();



        #region class Data

        /// <summary>
        /// Message frame for the socket. It starts with a 12-byte header of three Int32 values
        /// (command, name byte length, message byte length) in BitConverter's machine byte order,
        /// followed by the UTF-8 name bytes and then the UTF-8 message bytes with no separator.
        /// ToByte writes this layout and the byte[] constructor reads it back, so the two must
        /// change together.
        /// </summary>
        class Data
        {
            //Default constructor
            public Data()
            {
                // An empty Data carries Command.Null and no text, so ToByte turns it into a
                // 12-byte frame whose two length fields are both 0.
                this.cmdCommand = Command.Null;
                this.strMessage = null;
                this.strName = null;
            }
            //Converts the bytes into an object of type Data
            public Data(byte[] data)
            {
                //The first four bytes are for the Command
                this.cmdCommand = (Command)BitConverter.ToInt32(data, 0);

                //The next four store the length of the name
                int nameLen = BitConverter.ToInt32(data, 4);

                //The next four store the length of the message
                int msgLen = BitConverter.ToInt32(data, 8);

                //This check makes sure that strName has been passed in the array of bytes
                if (nameLen > 0)
                    this.strName = Encoding.UTF8.GetString(data, 12, nameLen);
                else
                    this.strName = null;

                //This checks for a null message field
                if (msgLen > 0)
                    this.strMessage = Encoding.UTF8.GetString(data, 12 + nameLen, msgLen);
                else
                    this.strMessage = null;
            }

            //Converts the Data structure into an array of bytes
            public byte[] ToByte()
            {
                // Worked example: name "기사" is 6 UTF-8 bytes and message "hi" is 2, so the frame
                // is 12 + 6 + 2 = 20 bytes with 6 and 2 in the length fields. The reading
                // constructor then takes the name from offsets 12 to 17 and the message from
                // offset 18. The lengths are UTF-8 byte counts, not character counts, which is why
                // GetByteCount is used.
                List<byte> result = new List<byte>();

                //First four are for the Command
                result.AddRange(BitConverter.GetBytes((int)cmdCommand));

                //Add the length of the name
                if (strName != null)
                    result.AddRange(BitConverter.GetBytes(Encoding.UTF8.GetByteCount(strName)));
                else
                    result.AddRange(BitConverter.GetBytes(0));

                //Length of the message
                if (strMessage != null)
                    result.AddRange(BitConverter.GetBytes(Encoding.UTF8.GetByteCount(strMessage)));
                else
                    result.AddRange(BitConverter.GetBytes(0));

                //Add the name
                if (strName != null)
                    result.AddRange(Encoding.UTF8.GetBytes(strName));

                //And, lastly we add the message text to our array of bytes
                if (strMessage != null)
                    result.AddRange(Encoding.UTF8.GetBytes(strMessage));

                return result.ToArray();
            }

            public string strName;    //Name by which the client logs into the room
            public string strMessage; //Message text
            public Command cmdCommand;         //Command type (login, logout, send message, etc)
        }

        #endregion

        public SUBPRJ()
        {
            // InitializeComponent must run first, because it creates every control and menu item
            // that the event handlers and SUBPRJ_Load touch.
            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;
        }

        public void myForm_FormClosed(object sender,
            System.Windows.Forms.FormClosedEventArgs e)
        {

        }

       

        /// <summary>
        /// Opens a plain, empty Form as an MDI child of this window, titled from childFormNumber.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Create a new instance of the child form.
            Form childForm = new Form();
            // Make it a child of this MDI form before showing it.
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            // Display the new form.
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // SpecialFolder.Personal is the user's Documents folder, so both file dialogs start
            // there.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four LayoutMdi handlers arrange only MDI child windows. Popups opened with
            // Show(this) are owned forms, not children, and are not moved.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses Close, not Dispose, so each child's FormClosing handlers still run and can
            // cancel.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new frmPassword on every click as a free-standing form that is neither an
            // MDI child nor owned, so several can be open at once.
            frmPassword frmpassword = new frmPassword();
            frmpassword.Show();
        }

        private void hiddenfileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmNote form1 = new frmNote();
            form1.Show();
        }

        private void testToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {


            // Only users whose v_RECV_JOBTYPE is "1" may toggle the side menu; SUBPRJ_Load also
            // disables this item for everyone else.
            if (frmlogin.global.v_RECV_JOBTYPE != "1")
            {
                return;
            }

            if (this.menuStrip1.Visible == true)
            {
                this.menuStrip1.Visible = false;
                this.toolStripMenuItem1.Visible = true;
            }
            else
            {
                this.menuStrip1.Visible = true;
                this.toolStripMenuItem1.Visible = false;
                // Hide keeps frmOrder1 alive with its state, so the 접수 menu can show the same
                // instance again. Closing an MDI child would dispose it and force a new one.
                frmOrder1.Hide();

            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //톨스트립
        }

        private void 게시판ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 회원사등록관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty v_bran_cd means no branch is set, as after 로그아웃ToolStripMenuItem_Click
            // clears it, so the click does nothing.
            if (frmlogin.global.v_bran_cd == "") { return; }

            // Pattern for the single-instance screens below. A new form is built and FormIsExist
            // looks for an open MDI child of the same type. If one is found, FormIsExist brings
            // that one forward and the handler returns without showing the new instance; otherwise
            // the new form becomes a maximized MDI child.
            FrmCompany _frmCompany = new FrmCompany();
            if (FormIsExist(_frmCompany.GetType()))
            {
                _frmCompany.Activate();
                return;
            }
            if (_frmCompany.MdiParent == null) {
                _frmCompany.MdiParent = this;
                _frmCompany.WindowState = FormWindowState.Maximized;
                _frmCompany.Show();
            }
            _frmCompany.Activate();
        }

        private void 기준정보관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 접수ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }
            // Order entry and the side menu share the screen, so the side menu is hidden and the
            // 파일 item in the top strip is shown to bring it back.
            menuStrip1.Visible = false;
            toolStripMenuItem1.Visible = true;

            // Logout disposes every MDI child, including frmOrder1. The field is replaced here so
            // a disposed form is not shown.
            if (frmOrder1.IsDisposed) { frmOrder1 = new frmOrder(); }

            // Show and Maximized are repeated on this path because the toggle handlers hide
            // frmOrder1 rather than close it.
            if (FormIsExist(frmOrder1.GetType()))
            {
                frmOrder1.WindowState = FormWindowState.Maximized;
                frmOrder1.Show();
                frmOrder1.Activate();
                return;
            }
            if (frmOrder1.MdiParent == null) {
                frmOrder1.MdiParent = this;
                frmOrder1.WindowState = FormWindowState.Maximized;
                frmOrder1.Show();
            }
            frmOrder1.Activate();
        }

        private void 회원사정보ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }
           
            frmcomp _frmcomp = new frmcomp();
            if (FormIsExist(_frmcomp.GetType()))
            {
                _frmcomp.Activate();
                return;
            }
            if (_frmcomp.MdiParent == null) {

                _frmcomp.MdiParent = this;
                _frmcomp.WindowState = FormWindowState.Maximized;
                _frmcomp.Show();
            }
            _frmcomp.Activate();
        }

        private void 접수자등록관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            FrmCompanyR _FrmCompanyR = new FrmCompanyR();
            if (FormIsExist(_FrmCompanyR.GetType()))
            {
                _FrmCompanyR.Activate();
                return;
            }
            if (_FrmCompanyR.MdiParent == null) {

                _FrmCompanyR.MdiParent=this;
                _FrmCompanyR.WindowState = FormWindowState.Maximized;
                _FrmCompanyR.Show();
            }
            _FrmCompanyR.Activate();
        }

        private void 환경설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            // SUBPRJ_Load hides this item unless v_bran_cd is "00001".
            FrmConfig _FrmConfig = new FrmConfig();
            if (FormIsExist(_FrmConfig.GetType()))
            {
                _FrmConfig.Activate();
                return;
            }
            if (_FrmConfig.MdiParent == null) {
                _FrmConfig.MdiParent = this;
                _FrmConfig.WindowState = FormWindowState.Maximized;
                _FrmConfig.Show();
            }
            _FrmConfig.Activate();
        }

        private void 고객관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (frmlogin.global.v_bran_cd == "") { return; }

             FrmCustomer _FrmCustomer = new FrmCustomer();
            if (FormIsExist(_FrmCustomer.GetType()))
            {
                _FrmCustomer.Activate();
                return;
            }
            if (_FrmCustomer.MdiParent == null) {
                _FrmCustomer.MdiParent = this;
                _FrmCustomer.WindowState = FormWindowState.Maximized;
                _FrmCustomer.Show();
            }
            _FrmCustomer.Activate();

        }

        private void 기사관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            FrmKisa _FrmKisa = new FrmKisa();
            if (FormIsExist(_FrmKisa.GetType()))
            {
                _FrmKisa.Activate();
                return;
            }
            if (_FrmKisa.MdiParent == null) {
                _FrmKisa.MdiParent = this;
                _FrmKisa.WindowState = FormWindowState.Maximized;
                _FrmKisa.Show();
            }
            _FrmKisa.Activate();
        }

        private void 로그아웃ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("로그아웃하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {


                // Both items are hidden, and v_bran_cd is cleared below, so the guarded menus do
                // nothing until v_bran_cd is set again.
                this.로그아웃ToolStripMenuItem.Visible = false;
                this.로그인ToolStripMenuItem.Visible = false;

                // Dispose, unlike Close, raises no FormClosing on the children, so none of them
                // can cancel the logout. This also disposes frmOrder1.
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Dispose();
                }

                
                frmlogin.global.v_bran_cd = "";
                frmlogin.global.v_bran_nm = "";

                // The login form opens as a normal-sized MDI child of this window rather than as a
                // separate dialog, and myForm_FormClosed is attached after Show.
                frmlogin frmLogin = new frmlogin();
                frmLogin.MdiParent = this;
                frmLogin.WindowState = FormWindowState.Normal;
                frmLogin.Show();
                frmLogin.FormClosed += new FormClosedEventHandler(myForm_FormClosed);
            }
        }

        //중복창 방지 
        private bool FormIsExist(Type tp)
        {
            // Checks only MdiChildren and compares exact types, so forms shown with Show(this) and
            // subclasses of tp are not found. The first match is activated as a side effect, which
            // is why callers can return right after a true result.
            foreach (Form frm in MdiChildren)
                if (frm.GetType() == tp)
                {
                    frm.Activate();
                    return true;
                }
            return false;
        }

        private void 종료ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 로그인ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike logout, this shows the logout item again and does not clear the branch fields
            // or close child windows.
            this.로그아웃ToolStripMenuItem.Visible = true;
            this.로그인ToolStripMenuItem.Visible = false;
           
            frmlogin frmLogin = new frmlogin();
            frmLogin.MdiParent = this;
            frmLogin.WindowState = FormWindowState.Normal;
            frmLogin.Show();
            frmLogin.FormClosed += new FormClosedEventHandler(myForm_FormClosed);
        }

        private void 게시판ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("준비중입니다");
        }

        private void 접수자권한관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("준비중입니다");
        }

        private void 문자관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Pattern for popup windows. A new form is made on every click, and FormIsExist_Order
            // sets the stagger offset from how many forms of that type are open. Show(this) then
            // makes it an owned, non-MDI window, so several can be open at once.
            FrmMsg _FrmMsg = new FrmMsg();
            FormIsExist_Order(_FrmMsg.GetType());

            _FrmMsg.Show(this);
        }
        //신규주문 출력위치정보 담을 메모리 위치
        public bool FormIsExist_Order(Type tp)
        {
            //중복된 주문 많을수 있으니 주위해라.............
            Common.order_global.P_ORDERPOP_POS = 10;
            // The offset restarts at 10 on each call and grows by 20 for each open form of the
            // given type in Application.OpenForms, which also sees owned popups. With two already
            // open the result is 10 + 20 + 20 = 50. The method returns false in every case, so
            // callers use it only for this side effect.
            foreach (Form frm in Application.OpenForms)
                if (frm.GetType() == tp)
                {
                    Common.order_global.P_ORDERPOP_POS = Common.order_global.P_ORDERPOP_POS + 20;
                }
            return false;
        }

        private void 홈페이지ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCall _FrmCall = new FrmCall();
            FormIsExist_Order(_FrmCall.GetType());

            _FrmCall.Show(this);

        }



        private void 고객센터ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hidden in SUBPRJ_Load unless v_bran_cd is "00001".
            FrmFare _FrmFare = new FrmFare();
            FormIsExist_Order(_FrmFare.GetType());

            _FrmFare.Show(this);
        }

        private void 정산관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (frmlogin.global.v_bran_cd == "") { return; }

            FrmCalc _FrmCalc= new FrmCalc();
            if (FormIsExist(_FrmCalc.GetType()))
            {
                _FrmCalc.Activate();
                return;
            }
            if (_FrmCalc.MdiParent == null)
            {
                _FrmCalc.MdiParent = this;
                _FrmCalc.WindowState = FormWindowState.Maximized;
                _FrmCalc.Show();
            }
            _FrmCalc.Activate();
        }

        private void 경리관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            FrmAcc _FrmAcc= new FrmAcc();
            if (FormIsExist(_FrmAcc.GetType()))
            {
                _FrmAcc.Activate();
                return;
            }
            if (_FrmAcc.MdiParent == null)
            {
                _FrmAcc.MdiParent = this;
                _FrmAcc.WindowState = FormWindowState.Maximized;
                _FrmAcc.Show();
            }
            _FrmAcc.Activate();
        }

        private void 회계관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            FrmAmt _FrmAmt= new FrmAmt();
            if (FormIsExist(_FrmAmt.GetType()))
            {
                _FrmAmt.Activate();
                return;
            }
            if (_FrmAmt.MdiParent == null)
            {
                _FrmAmt.MdiParent = this;
                _FrmAmt.WindowState = FormWindowState.Maximized;
                _FrmAmt.Show();
            }
            _FrmAmt.Activate();
        }

        private void 보기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the kept frmOrder1 instance, making its panel4 visible without showing or
            // activating the form itself.
            frmOrder1.panel4.Visible = true;
        }

        private void 관제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Starts GMAP.exe from the application's base directory with the arguments "1 2"
            // through the shell. Each click starts another process, and nothing here tracks or
            // waits for it.
            Process gmap1 = new Process();
            gmap1.StartInfo.UseShellExecute = true;
            gmap1.StartInfo.FileName = System.AppDomain.CurrentDomain.BaseDirectory + "GMAP.exe";
            gmap1.StartInfo.Arguments = "1 2";
            gmap1.StartInfo.CreateNoWindow = true;
            gmap1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

            gmap1.Start();
        }

        private void 파일ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_RECV_JOBTYPE != "1")
            {
                return;
            }


            if (this.menuStrip1.Visible == true)
            {
                this.menuStrip1.Visible = false;
                this.toolStripMenuItem1.Visible = true;

                // _frmOrder is built only to supply the type for FormIsExist, which activates the
                // existing order child. The Close call then acts on this new, never-shown
                // instance.
                frmOrder _frmOrder = new frmOrder();
                if (FormIsExist(_frmOrder.GetType()))
                {
                    _frmOrder.Close();
                    return;
                }
             
              
              
            }
            else
            {
                // Reverse of the branch above: the side menu returns and the top 파일 item is
                // hidden.
                this.menuStrip1.Visible = true;
                this.toolStripMenuItem1.Visible = false;

                frmOrder _frmOrder = new frmOrder();
                if (FormIsExist(_frmOrder.GetType()))
                {
                    _frmOrder.Close();
                }

              
            }
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void SUBPRJ_Load(object sender, EventArgs e)
        {
            // The driver-search grid starts hidden; button14_Click shows it.
            dataGridView1.Visible = false;

            //Bounds 윈도우의 크기를 가져온다
            //PrimaryScreen 주스크린의 윈도우크기를 가져온다.
            //Height높이를 가져온다
            int maximizeHeightPos = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;



            // Places the chat panel near the bottom of the primary screen. With the designed panel
            // height of 345 on a 1080-pixel-high screen, Top is 1080 - 345 - 130 = 605.
            panel1.Top = maximizeHeightPos-panel1.Height - 130;


            //문서 아이콘 숨김
            menuStrip1.Visible = false;
            menuStrip.Height = 1000 ;

            //화면에 로그아웃 로그인 처리
            this.로그아웃ToolStripMenuItem.Visible = false;
            // Login and logout items start hidden; the logout and login handlers change them
            // later.
            this.로그인ToolStripMenuItem.Visible = false;

            //로그인 후 자동으로 등록
            접수ToolStripMenuItem_Click(null, null);

            //로그인한 화면 

            toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
            toolStripStatusLabel3.Text = frmlogin.global.v_RECV_JOBTYPENM + ":" + frmlogin.global.v_recv_nm + ": ID:" + frmlogin.global.v_recv_id;

            // The "{0:#,###}" format adds group separators, so 1234567 becomes "1,234,567", but it
            // prints nothing for 0, so a zero balance shows as "회사적립금:  원". Convert.ToInt32 throws
            // if either global is non-numeric text.
            toolStripStatusLabel4.Text = "회사적립금: " + string.Format("{0:#,###}", Convert.ToInt32(frmlogin.global.v_BRAN_AMT)) + " 원  SMS: " + string.Format("{0:#,###}", Convert.ToInt32(frmlogin.global.v_SMS_JAN)) + " 건";
           

            // Branches other than "00001" lose the 본사환경설정, 요금설정, 주소추가 and 리베이트관리 items.
            if (frmlogin.global.v_bran_cd != "00001")
            {
                환경설정ToolStripMenuItem.Visible = false;
                고객센터ToolStripMenuItem.Visible = false;


                주소추가ToolStripMenuItem.Visible = false;
                리베이트관리ToolStripMenuItem.Visible = false;
              
            }

            // The 회원사등록관리 item is shown when v_bran_gb is "01", "02" or "03", or when
            // v_BRAN_CALLGB is "1"; otherwise it is hidden.
            if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03"||frmlogin.global.v_BRAN_CALLGB == "1")
            {
                회원사등록관리ToolStripMenuItem.Visible = true;
            }
            else
            {
                회원사등록관리ToolStripMenuItem.Visible = false;
            }


            // For job types other than "1" and "2", only the top-strip items not listed here, such
            // as 접수 and 관제, stay enabled.
            if (frmlogin.global.v_RECV_JOBTYPE != "1" && frmlogin.global.v_RECV_JOBTYPE != "2")
            {
                toolStripMenuItem1.Enabled = false;
                고객관리ToolStripMenuItem.Enabled = false;
                기사관리ToolStripMenuItem.Enabled = false;
                정산관리ToolStripMenuItem.Enabled = false;
                회계관리ToolStripMenuItem.Enabled = false;
                경리관리ToolStripMenuItem.Enabled = false;
                로그아웃ToolStripMenuItem.Enabled = false;
                로그인ToolStripMenuItem.Enabled = false;
                sMS관리ToolStripMenuItem.Enabled = false;
                퀵낭채팅ToolStripMenuItem.Enabled = false;
            }

            // Only job type "1" can reach the side menu: both items that toggle it are disabled
            // otherwise, and the menu was hidden above.
            if (frmlogin.global.v_RECV_JOBTYPE != "1")
            {
                toolStripMenuItem1.Enabled = false;
                파일ToolStripMenuItem.Enabled = false;
            }


         

            CheckForIllegalCrossThreadCalls = false;

            // v_strName is the name shown in the caption of the socket error boxes in OnSend1 and
            // OnReceive.
            frmlogin.global.v_strName = frmlogin.global.v_recv_nm;

        }

        void OnSend(IAsyncResult ar)
        {
            try
            {
                // EndSend completes the asynchronous send. Any failure, including a closed socket,
                // is ignored here, and the lines after it are skipped.
                clientSocket.EndSend(ar);
                frmlogin.global.v_strName = frmlogin.global.v_recv_nm;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
            }
        }

        void OnSend1(IAsyncResult ar)
        {
            try
            {
                // A disposed socket is ignored silently; any other send failure is reported in a
                // message box.
                clientSocket.EndSend(ar);
            }
            catch (ObjectDisposedException)
            { }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SGSclient: " + frmlogin.global.v_strName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared receive buffer. OnReceive parses it with Data(byte[]) and hands it back to
        /// BeginReceiveFrom, so a frame larger than 1024 bytes does not fit in one receive.
        /// </summary>
        byte[] byteData = new byte[1024];

        void OnReceive(IAsyncResult ar)
        {
            try
            {
                clientSocket.EndReceive(ar);

                Data msgReceived = new Data(byteData);
                switch (msgReceived.cmdCommand)
                {
                    case Command.Login:

                        break;

                    case Command.Logout:

                        break;

                    case Command.Message:

                        break;
                    case Command.List:

                        break;
                }

                // A new zeroed buffer is allocated after a frame that carried message text, except
                // List frames, so the next receive starts in a clean buffer.
                if (msgReceived.strMessage != null && msgReceived.cmdCommand != Command.List)
                    byteData = new byte[1024];
                // The next receive is started only on this success path. After an exception the
                // callback chain ends and nothing more is received.
                clientSocket.BeginReceiveFrom(byteData, 0, byteData.Length, SocketFlags.None, ref epServer,
                            new AsyncCallback(OnReceive), null);

            }
            catch (ObjectDisposedException)
            { }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SGSclient: " + frmlogin.global.v_strName, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        private void status1_Click(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Any exception, whether from the database or from a null cell value, is swallowed so
            // the clock and later ticks continue.
            try
            {
                // timer1 ticks every 1000 ms (set in the designer), so each block below runs on
                // the ticks whose second matches.
                DateTime dt1 = DateTime.Now;


                //현재 시간 초 체크
                if (dt1.Second.ToString() == "50" && frmlogin.global.v_LOGIN_YN == "N")
                {
                    // Once a minute, at second 50, and only when v_LOGIN_YN is "N", this looks in
                    // N_LOGIN for an active (F_YN = 'Y') row from today for this branch and user
                    // whose MAC differs from this machine's. Finding one means the same user is
                    // logged in elsewhere, and this window closes.
                    String strSQL;
                    DBCONN dbcon = new DBCONN();
                    dbcon.Open();
                    strSQL = "Select ";
                    strSQL = strSQL + " a.F_RECV_SEQ,a.f_bran_cd ";
                    strSQL = strSQL + " from N_LOGIN A with(nolock) ";

                    // f_regdte is compared with convert(varchar, getdate(), 112), the server date
                    // as eight digits yyyymmdd, so only rows registered today match. Values go
                    // through SqlText so a quote inside them cannot end the literal.
                    strSQL = strSQL + " where a.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and f_regdte = convert(varchar,getdate(),112)";
                    strSQL = strSQL + " and a.F_RECV_SEQ = '" + SqlText(frmlogin.global.v_recv_seq) + "' and F_MAC != '" + SqlText(GetMACAddress().ToString()) + "' and F_YN = 'Y' ";
                    DataSet ds = dbcon.GetDataSet(strSQL);

                    if (ds.Tables[0].Rows.Count>0)
                    {
                        dbcon.Close();
                        // Closing here runs SUBPRJ_FormClosed, which marks only this machine's
                        // N_LOGIN row as ended; the other machine's row stays active.
                        this.Close();
                    }
                    else
                    {
                        dbcon.Close();
                    }

                }


                DateTime dt = dt1;
                this.toolStripStatusLabel1.Text = dt.ToShortDateString() + " " + Common.WeekDay(dt).ToString() + " " + dt.ToLongTimeString();
                //초가 0 또는 5
                if (dt.ToLongTimeString().Substring(dt.ToLongTimeString().Length - 1, 1) == "0" || dt.ToLongTimeString().Substring(dt.ToLongTimeString().Length - 1, 1) == "5")
                {
                    // Runs when the last character of the long time string is 0 or 5. That is
                    // every five seconds when the culture's long time pattern ends in the seconds,
                    // so …:15 matches and …:17 does not.
                    DBCONN dbcon = new DBCONN();
                    dbcon.Open();
                    string strSQL;

                    // The first result set of pr_kong_chat is bound to dataGridView2, so its
                    // column names must match that grid's DataPropertyName values: F_SEQ1, f_time,
                    // F_KISANM, f_talk, f_inputdte and f_hpno1.
                    strSQL = " exec pr_kong_chat '" + SqlText(frmlogin.global.o_bran_cd) + "','" + SqlText(frmlogin.global.v_recv_seq) + "' ";

                    DataSet ds = dbcon.GetDataSet(strSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        // Pops up the chat panel only when the count rose and the previous poll
                        // had rows: 3 then 4 shows it, 0 then 4 does not, and 4 then 3 does not.
                        // An empty result leaves totcnt and the grid unchanged.
                        if (totcnt < ds.Tables[0].Rows.Count && totcnt != 0) { panel1.Visible = true; }
       
  
                        totcnt = ds.Tables[0].Rows.Count;
                   
                   
                        dataGridView2.DataSource = ds.Tables[0];
                        dbcon.Close();
                        for (int rowCount = 0; rowCount < dataGridView2.Rows.Count; rowCount++)
                        {

                            // Rows whose F_SEQ1 is empty or "0" are painted red in every column.
                            // dataGridView2_CellClick treats the same values as not moving focus
                            // to the message box.
                            if (dataGridView2.Rows[rowCount].Cells["F_SEQ1"].Value.ToString() == "" || dataGridView2.Rows[rowCount].Cells["F_SEQ1"].Value.ToString() == "0")
                            {
                                for (int colCount = 0; colCount < dataGridView2.ColumnCount; colCount++)
                                {
                                    dataGridView2[colCount, rowCount].Style.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    else
                    {
                        dbcon.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void SUBPRJ_FormClosing(object sender, FormClosingEventArgs e)
        {
            //SUBPRJ의 FormClosing 이벤트에 의해 어플리케이션이 종료되도록 설정
            // (once this window has closed: under Mono an Application.Exit inside FormClosing re-enters here and skips FormClosed)
            if (e.CloseReason != CloseReason.ApplicationExitCall) FormClosed += (s, a) => Application.Exit();
        }

        private void 주소추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAddAddr _FrmAddAddr = new FrmAddAddr();
            FormIsExist_Order(_FrmAddAddr.GetType());

            _FrmAddAddr.Show(this);

        }

        private void 리베이트관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            // Hidden in SUBPRJ_Load unless v_bran_cd is "00001".
            FrmRebate _FrmRebate= new FrmRebate();
            if (FormIsExist(_FrmRebate.GetType()))
            {
                _FrmRebate.Activate();
                return;
            }
            if (_FrmRebate.MdiParent == null)
            {
                _FrmRebate.MdiParent = this;
                _FrmRebate.WindowState = FormWindowState.Maximized;
                _FrmRebate.Show();
            }
            _FrmRebate.Activate();
        }

        private void toolStripStatusLabel4_Click(object sender, EventArgs e)
        {

        }

        private void sMS관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "") { return; }

            // This screen is found by a form whose Name is "FrmCompSms" among
            // Application.OpenForms, not through FormIsExist, so it also matches a non-MDI window.
            // If none is open, a new one is shown as a free-standing form.
            foreach (Form frm in Application.OpenForms)
                if (frm.Name == "FrmCompSms")
                {
                    frm.Activate();
                    return;
                }
            FrmCompSms _FrmCompSms = new FrmCompSms();

            _FrmCompSms.Show();
        }


        //MAC 주소
        private string GetMACAddress()
        {
            try
            {
                // The duplicate-login query in timer1_Tick and the logout update in
                // SUBPRJ_FormClosed both compare this string with N_LOGIN.F_MAC, so a change in
                // its format would stop both from matching.
                return GetWmiMACAddress();
            }
            catch (Exception)
            {
                // WMI is Windows-only; elsewhere the address is read the way the login wrote F_MAC.
                return frmlogin.MacAddress();
            }
        }

        private string GetWmiMACAddress()
        {
            // Takes the MacAddress of the first adapter, in WMI enumeration order, whose IPEnabled
            // is true, and strips the colons, so a six-pair address becomes 12 hex characters. It
            // returns an empty string when no adapter is IP-enabled.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            var macAddress = string.Empty;

            foreach (ManagementObject mo in moc)
            {
                if (macAddress == string.Empty) // only return MAC Address from first card  
                {
                    if ((bool)mo["IPEnabled"] == true) macAddress = mo["MacAddress"].ToString();
                }
                // Every ManagementObject is disposed, including those skipped once an address was
                // found.
                mo.Dispose();
            }
            string MacAdd = macAddress.Replace(":", "");

            return MacAdd;
        }

        //SQL 문자열 값의 따옴표 처리
        private static string SqlText(object value)
        {
            // Doubles each single quote for use inside a T-SQL string literal, so it's becomes
            // it''s. A null value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void SUBPRJ_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //로그아웃 하면 로그인 로그 기록
                DBCONN dbcon = new DBCONN();
                dbcon.Open();

                string strSQL;

                // Marks this user's active N_LOGIN rows for this machine's MAC as ended, with the
                // server's current time; rows from other machines are left as they are. Errors are
                // swallowed so closing never stops on a database failure.
                strSQL = " update N_LOGIN set F_OUTDTE = getdate(),  F_YN = 'N' where F_RECV_SEQ = '" + SqlText(frmlogin.global.v_recv_seq) + "' and F_MAC = '" + SqlText(GetMACAddress().ToString()) + "' and F_YN = 'Y' ";
                dbcon.ExecuteSQL(strSQL);
                dbcon.Close();
            }
            catch (Exception)
            {
            }
        }

        private void 퀵낭채팅ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BringToFront puts panel1 on top of the window's other controls before it is made
            // visible.
            panel1.BringToFront();
            panel1.Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
           
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtMessage_KeyDown(object sender, KeyEventArgs e)
        {
            //처리 안됨....
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSend_Click(sender, null);
            }
        }

        private void 배달대행주소ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAddAddrdelv _FrmAddAddrdelv = new FrmAddAddrdelv();
            FormIsExist_Order(_FrmAddAddrdelv.GetType());

            _FrmAddAddrdelv.Show(this);

        }

        private void 엑셀접수자이언트ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item starts hidden in the designer.
            FrmAddExcel _FrmAddExcel = new FrmAddExcel();
            FormIsExist_Order(_FrmAddExcel.GetType());

            _FrmAddExcel.Show(this);
        }

        private void 동별요금설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (frmlogin.global.v_bran_cd == "") { return; }


            // Guarded by v_bran_cd like the MDI screens, but FrmAddrdevl1 opens as a new
            // free-standing form on each click, with no duplicate check.
            FrmAddrdevl1 _FrmAddrdevl1 = new FrmAddrdevl1();
            _FrmAddrdevl1.Show();
          
        }

        private void 합계0건ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 상점관제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Same launch as the 관제 item, but for GMAP1.exe.
            Process gmap1 = new Process();
            gmap1.StartInfo.UseShellExecute = true;
            gmap1.StartInfo.FileName = System.AppDomain.CurrentDomain.BaseDirectory + "GMAP1.exe";
            gmap1.StartInfo.Arguments = "1 2";
            gmap1.StartInfo.CreateNoWindow = true;
            gmap1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

            gmap1.Start();
        }

        private void button23_Click(object sender, EventArgs e)
        {
            // Only hides the panel. The chat grid and the timer's polling keep running, and the
            // next rise in the row count shows the panel again.
            panel1.Visible = false;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            kong_save();
        }

        private void kong_save()
        {
           

            // An empty message is refused before any connection is opened.
            if (T_msg.Text == "")
            {
                MessageBox.Show("내용을 입력하세요");
                T_msg.Focus();
                return ;
            }
            DBCONN dbcon = new DBCONN();
            dbcon.Open();

           
            string strSQL;

            // With chk8 checked, the notice goes out through pr_kong_send with both last arguments
            // empty. Otherwise the last argument is textBox3's text, which the grid handlers fill
            // from the f_hpno or f_hpno1 column of the picked row.
            if (chk8.Checked == true)
            {
                strSQL = " exec [dbo].[pr_kong_send]  '" + SqlText(frmlogin.global.o_bran_cd) + "', '" + SqlText(frmlogin.global.v_BRAN_CALLGB) + "','회사공지','" + SqlText(T_msg.Text) + "','K','','' ";
                dbcon.ExecuteSQL(strSQL);
                dbcon.Close();
            }
            else
            {
                string v_kisanm;

                if (textBox3.Text != "")
                {
                    v_kisanm = textBox3.Text;

                    strSQL = " exec [dbo].[pr_kong_send]  '" + SqlText(frmlogin.global.o_bran_cd) + "', '" + SqlText(frmlogin.global.v_BRAN_CALLGB) + "','회사공지','" + SqlText(T_msg.Text) + "','K','','" + SqlText(v_kisanm) + "' ";
                    dbcon.ExecuteSQL(strSQL);
                }
                else
                {
                    // With no driver picked, nothing is sent, but the connection opened above is
                    // still closed below.
                    MessageBox.Show("기사를 선택하세요");
                }
                dbcon.Close();
            }
        }


        //기사 검색
        private void button14_Click(object sender, EventArgs e)
        {
            // An empty search box is refused before the grid is shown.
            if (s_compnm.Text == "")
            {
                MessageBox.Show("기사명/번호를 입력하세요");
                return;
            }

            // The grid is shown before the query, so when no rows match it keeps the previous
            // search results as its DataSource.
            dataGridView1.Visible = true;
            dataGridView1.BringToFront();


            String strSQL;
            DBCONN dbcon = new DBCONN();
            dbcon.Open();

            // The result of pr_kong_kisainq is bound to dataGridView1, whose columns read F_SEQ,
            // f_kisanm1 and f_hpno.
            strSQL = " exec pr_kong_kisainq '" + SqlText(frmlogin.global.o_bran_cd) + "','" + SqlText(s_compnm.Text) + "' ";


            DataSet ds = dbcon.GetDataSet(strSQL);

            if (ds.Tables[0].Rows.Count > 0)
            {
                dataGridView1.DataSource = ds.Tables[0];
                dbcon.Close();
            }
            else
            {
                dbcon.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            dataGridView1.Visible = false;
        }

        private void s_compnm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as button14. Null arguments are fine
            // because button14_Click does not use them.
            if (e.KeyChar == '\r')
            {
                button14_Click(null, null);
            }
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView2.Rows.Count < 1)
            {
                return;
            }

            // Copies the clicked row's F_SEQ1, F_KISANM and f_hpno1 into textBox2, textBox1 and
            // textBox3. textBox3 is what kong_save sends to when chk8 is unchecked.
            textBox2.Text = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
            textBox1.Text = dataGridView2.CurrentRow.Cells["F_KISANM"].Value.ToString();
            textBox3.Text = dataGridView2.CurrentRow.Cells["f_hpno1"].Value.ToString();
            // Focus moves to the message box only for rows with a real F_SEQ1. Rows that are empty
            // or "0", the ones painted red by timer1_Tick, only fill the boxes.
            if (textBox2.Text != "" && textBox2.Text != "0")
            {
                T_msg.Focus();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows.Count < 1)
            {
                return;
            }

            // Same copy as dataGridView2_CellClick, but from the search grid's F_SEQ, f_kisanm1
            // and f_hpno; the grid then hides and the message box takes focus.
            textBox2.Text = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            textBox1.Text = dataGridView1.CurrentRow.Cells["f_kisanm1"].Value.ToString();
            textBox3.Text = dataGridView1.CurrentRow.Cells["f_hpno"].Value.ToString();
            dataGridView1.Visible = false;
            T_msg.Focus();
        }

        private void 배차판ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            // Same launch pattern as the 관제 item, for DELVMAP.exe.
            Process camago = new Process();
            camago.StartInfo.UseShellExecute = true;
            camago.StartInfo.FileName = System.AppDomain.CurrentDomain.BaseDirectory + "DELVMAP.exe";
            camago.StartInfo.Arguments = "1 2";
            camago.StartInfo.CreateNoWindow = true;
            camago.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

            camago.Start();
        }

        private void 거리별요금설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without a v_bran_cd check, unlike the MDI screens.
            FrmDistancefare _FrmDistancefare = new FrmDistancefare();
            FormIsExist_Order(_FrmDistancefare.GetType());

            _FrmDistancefare.Show(this);

        }
    }
}
