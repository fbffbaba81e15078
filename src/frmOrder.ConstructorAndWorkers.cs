/*
 * Builds the order screen when the form is created and fills the caller-ID grid from the database.
 * The constructor wires six BackgroundWorkers to numbered handler sets, puts context menus on a
 * calendar image and two grids, chooses the menu for dataGridView1 by the logged-in branch status,
 * hooks the socket client's events and clears the summary labels, then starts the first worker.
 * Only worker2 does real work here: its DoWork runs a stored procedure on a pool thread and leaves
 * the result in the dscid field. RunWorkerCompleted2 then reads dscid on the UI thread and appends
 * one dataGridView3 row per result row, so DoWork2 must finish before that handler touches dscid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using AsyncSocket;



namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        /// <summary>
        /// Class-level connection object; worker_DoWork2 declares a local of the same name and a
        /// different type, so inside that method this field is hidden and not used.
        /// </summary>
        DBCONN1 conninq = new DBCONN1();
        /// <summary>
        /// This instance and myFormOrderPop below are two separate FrmOrderPop objects, each
        /// created once when frmOrder is constructed.
        /// </summary>
        FrmOrderPop FrmOrderPop1 = new FrmOrderPop();

        /// <summary>
        /// Start values for the form state; the non-empty defaults ("N", "1", 3 and 2) are what
        /// each field holds until a handler assigns it.
        /// </summary>
        string chk_select = "N";
        string Inq_Seq = "1";
        int current_col = 3;
        int current_col1 = 2;
        string v_customer_seq = "";
        string v_kisa_seq = "";
        string v_inq_gbn = "";

        string auto_gbn = "";
        string k_gbn = "";
        string str_o_gbn = "";
        string str_seq = "";

        string g_color1 = "1", g_color2 = "1", g_color3 = "1", g_color4 = "1", g_color5 = "1", g_color6 = "1", g_color7 = "1", g_color8 = "1", g_color9 = "1", g_color10 = "1";


        string bellgbnseq = "", bellpreseq = "";
        string s_bun_brancd = "", s_bun1_brancd = "", s_bun2_brancd = "";
        string s_bun_brancdnm = "", s_bun1_brancdnm = "", s_bun2_brancdnm = "";

        string strheader = "", strheader0 = "", strheader1 = "", strheader2 = "", strheader3 = "", strheader4 = "";
        string strheader5 = "", strheader6 = "", strheader7 = "", strheader8 = "", strheader9 = "", strheader10 = "";
        string strheader11 = "", strheader12 = "", strheader13 = "", strheader14 = "", strheader15 = "", strheader16 = "";
        string strheader17 = "", strheader18 = "", strheader19 = "", strheader20 = "", strheader21 = "", strheader22 = "";
        string strheader23 = "", strheader24 = "", strheader25 = "", strheader26 = "", strheader27 = "", strheader28 = "";
        string strheader29 = "", strheader30 = "", strheader31 = "", strheader32 = "", strheader33 = "", strheader34 = "";
        string strheader35 = "", strheader36 = "", strheader37 = "", strheader38 = "", strheader39 = "", strheader40 = "";
        string strheader41 = "", strheader42 = "", strheader43 = "", strheader44 = "", strheader45 = "", strheader46 = "";
        string strheader47 = "", strheader48 = "", strheader49 = "", strheader50 = "", strheader51 = "";



        bool ispop = true;
        string k_gubun = "";
        string k_seq = "";
        
        string s_seq = "";
        string vf_title = "";
        string vf_bigo = "";
        string vf_custseq = "";
        string scnt1 = "", scnt2 = "", scnt3 = "", scnt4 = "", scnt5 = "", scnt6 = "", scnt7 = "", scnt8 = "", scnt9 = "", scnt10 = "", stotal = "";
        
        string V_STATUS = "", V_ETC4NM = "", V_ETC1NM = "", V_amt = "", V_gbn = "";

        string v_STATUSNM = "";
        string v_F_BRAN_CDNM = "";
        string v_K_BRAN_CDNM = "";
        string v_ORDER_GBN = "";
        /// <summary>
        /// These four start as "0" rather than as an empty string like the neighbouring fields, so
        /// a numeric parse of them succeeds before anything assigns them.
        /// </summary>
        string V_R_HAL_SNOW = "0";
        string V_R_HAL_NHT = "0";
        string V_R_HAL_H = "0";
        string V_R_HAL_C = "0";



        /// <summary>
        /// Child forms are created once, together with this form, and the same instances are held
        /// for the form's lifetime.
        /// </summary>
        FrmOrderPop myFormOrderPop = new FrmOrderPop();
        FrmCustInfo myFormCustInfo = new FrmCustInfo();
        FrmKisaInfo myFormKisaInfo = new FrmKisaInfo();
        FrmOrderHistory myFormOrderHistory = new FrmOrderHistory();

        /// <summary>
        /// The relative file name is resolved against the process's current directory when the
        /// sound is loaded or played; constructing the SoundPlayer does not read the file.
        /// </summary>
        private System.Media.SoundPlayer player = new System.Media.SoundPlayer("Bell2.wav");
        private WATUTF8 watUTF8 = new WATUTF8();

        string strldkpri = "";

        public frmOrder()
        {
            InitializeComponent();

            // 캡처된 컨트롤에 더블 버퍼링을 준다 
            this.DoubleBuffered = true;
            // Turns off the WinForms debug check that throws InvalidOperationException when a
            // control is touched from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Each of the six workers is set up the same way: progress reporting and cancellation
            // are enabled, and DoWork, ProgressChanged and RunWorkerCompleted go to the handlers
            // with the worker's number as suffix (no suffix for this first one). Handlers must be
            // attached before RunWorkerAsync, which is why all wiring happens here in the
            // constructor.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker.WorkerSupportsCancellation = true;   // 취소 지원
            worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);

            worker1 = new BackgroundWorker();
            worker1.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker1.WorkerSupportsCancellation = true;   // 취소 지원
            worker1.DoWork += new DoWorkEventHandler(this.worker_DoWork1);
            worker1.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged1);
            worker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted1);

            worker2 = new BackgroundWorker();
            worker2.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker2.WorkerSupportsCancellation = true;   // 취소 지원
            worker2.DoWork += new DoWorkEventHandler(this.worker_DoWork2);
            worker2.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged2);
            worker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted2);

            worker3 = new BackgroundWorker();
            worker3.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker3.WorkerSupportsCancellation = true;   // 취소 지원
            worker3.DoWork += new DoWorkEventHandler(this.worker_DoWork3);
            worker3.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged3);
            worker3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted3);

            worker4 = new BackgroundWorker();
            worker4.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker4.WorkerSupportsCancellation = true;   // 취소 지원
            worker4.DoWork += new DoWorkEventHandler(this.worker_DoWork4);
            worker4.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged4);
            worker4.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted4);

            worker5 = new BackgroundWorker();
            worker5.WorkerReportsProgress = true;    // 작업 진행률 보고 표시
            worker5.WorkerSupportsCancellation = true;   // 취소 지원
            worker5.DoWork += new DoWorkEventHandler(this.worker_DoWork5);
            worker5.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged5);
            worker5.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted5);
            // Keeps the form above other non-topmost windows.
            TopMost = true;

            // With no control box and a fixed single border, the user cannot close, minimize,
            // maximize or resize the form from its frame, and the size grip is hidden to match.
            this.ControlBox = false; //상단 ,닫기,최소, 최대화 버튼
            this.FormBorderStyle = FormBorderStyle.FixedSingle;  // 창크기 조정
            this.SizeGripStyle = SizeGripStyle.Hide;

            int height = Screen.PrimaryScreen.Bounds.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
            int sh = dataGridView1.Top;


            //달력
            imgCalendar.ContextMenu = new ContextMenu(new MenuItem[]
            {        
                new MenuItem("오늘",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("어제",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("내일",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("최근3일",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("최근1주일",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("최근3개월",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("지난달",  new System.EventHandler(this.imgClickEventHandler)),
                new MenuItem("이번달",  new System.EventHandler(this.imgClickEventHandler))
            });



            // The three status checks are separate ifs, not else-ifs, but they test distinct
            // values, so at most one menu is assigned. For any other status dataGridView1 keeps
            // whatever ContextMenu it already had. Every item, including each "-" caption (which
            // WinForms draws as a separator), is routed to GridClickEventHandler, which receives
            // the clicked MenuItem as sender. The status "1" menu is the only one with items such
            // as 직권배차, 오더변경이력, 기사sms/공지 and 오더복제.
            if (frmlogin.global.v_BRAN_status.Equals("1"))
            { 
                //본사 컨텍스
                dataGridView1.ContextMenu = new ContextMenu(new MenuItem[]
                  {        
                       new MenuItem("대기",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("접수",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("공유",  new System.EventHandler(this.GridClickEventHandler)),

                       new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("직권배차",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("-", new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("오더배차",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("오더픽업",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("-", new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("직권배송",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("배송확인",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("배송완료",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("-", new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("취소",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("콜패스",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("콜패스가져오기",  new System.EventHandler(this.GridClickEventHandler)),   
                       new MenuItem("콜패스돌려주기",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("-", new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("서명보기",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("기사관제",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("오더변경이력",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("기사sms/공지",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("오더복제",  new System.EventHandler(this.GridClickEventHandler))
                   });
            }
            // The status "2" menu adds the collection and delivery stage items (집하, 셔틀, 배송
            // stages).
            if (frmlogin.global.v_BRAN_status.Equals("2"))
            {
                dataGridView1.ContextMenu = new ContextMenu(new MenuItem[]
                  {        
                       new MenuItem("대기",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("접수",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("공유",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler)),
                       new MenuItem("오더배차",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("오더픽업",  new System.EventHandler(this.GridClickEventHandler))	
                       ,new MenuItem("집하확인",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("집하-지점도착",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
					   ,new MenuItem("집하-간선확인",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("직권배송",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("셔틀확인",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("광역셔틀",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송-지사도착",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송-간선확인",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송-지점도착",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송확인",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송픽업",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("배송완료",  new System.EventHandler(this.GridClickEventHandler))

                   ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("취소",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("콜패스",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("콜패스가져오기",  new System.EventHandler(this.GridClickEventHandler))	
                       ,new MenuItem("콜패스돌려주기",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("서명보기",  new System.EventHandler(this.GridClickEventHandler))
                       ,new MenuItem("기사관제",  new System.EventHandler(this.GridClickEventHandler))

                   });




            }

            // This list has exactly the same captions, in the same order, as the status "2" menu.
            if (frmlogin.global.v_BRAN_status.Equals("3"))
            {
                dataGridView1.ContextMenu = new ContextMenu(new MenuItem[]
                        {        
                            new MenuItem("대기",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("접수",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("공유",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler)),
                            new MenuItem("오더배차",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("오더픽업",  new System.EventHandler(this.GridClickEventHandler))	
                            ,new MenuItem("집하확인",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("집하-지점도착",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
					        ,new MenuItem("집하-간선확인",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("직권배송",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("셔틀확인",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("광역셔틀",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송-지사도착",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송-간선확인",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송-지점도착",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송확인",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송픽업",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("배송완료",  new System.EventHandler(this.GridClickEventHandler))

                            ,new MenuItem("-",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("취소",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("콜패스",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("콜패스가져오기",  new System.EventHandler(this.GridClickEventHandler))	
                            ,new MenuItem("콜패스돌려주기",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("서명보기",  new System.EventHandler(this.GridClickEventHandler))
                            ,new MenuItem("기사관제",  new System.EventHandler(this.GridClickEventHandler))

                        });
           }



            // The second grid's menu goes to a separate handler, GridClickEventHandler1, so its
            // three captions are told apart there and never reach the first grid's handler.
            dataGridView2.ContextMenu = new ContextMenu(new MenuItem[]
           
               {        
                
                new MenuItem("상점접수하기",  new System.EventHandler(this.GridClickEventHandler1)),
                new MenuItem("기사sms/공지",  new System.EventHandler(this.GridClickEventHandler1)),
                new MenuItem("고객/상점공지",  new System.EventHandler(this.GridClickEventHandler1))
            });

            // MouseUp handlers are attached in addition to the ContextMenu properties set above.
            dataGridView1.MouseUp += new MouseEventHandler(this.dataGridView1_MouseUp);
            dataGridView2.MouseUp += new MouseEventHandler(this.dataGridView2_MouseUp);
            
			// The client is only created and given its connect, close, send, receive and error
			// handlers here; the constructor opens no connection. Handlers are attached before any
			// connect so no event can fire unobserved.
			sock = new AsyncSocket.AsyncSocketClient(0);
			sock.OnConnet += new AsyncSocket.AsyncSocketConnectEventHandler(OnConnet);
			sock.OnClose += new AsyncSocket.AsyncSocketCloseEventHandler(OnClose);
			sock.OnSend += new AsyncSocket.AsyncSocketSendEventHandler(OnSend);
			sock.OnReceive += new AsyncSocket.AsyncSocketReceiveEventHandler(OnReceive);
			sock.OnError += new AsyncSocket.AsyncSocketErrorEventHandler(OnError);

            // The three count and three amount labels start blank rather than showing designer
            // text.
            t_cnt1.Text = "";
            t_cnt2.Text = "";
            t_cnt3.Text = "";
            t_amt1.Text = "";
            t_amt2.Text = "";
            t_amt3.Text = "";


            
            

            // Lets long column header captions wrap onto several lines instead of being clipped.
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // A worker created a moment ago is never busy, so this run always starts.
            // worker_DoWork has an empty body, so the run finishes at once and
            // worker_RunWorkerCompleted is raised on the UI thread with a null Error.
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }

        }


        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// RunWorkerCompleted is raised on the thread that started the worker. e.Error holds any
        /// exception thrown in DoWork, and this handler returns without reading e.Result, so that
        /// exception is not rethrown.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            else
            {
            }
        }
        private void worker_DoWork1(object sender, DoWorkEventArgs e)
        {

        }

        private void worker_ProgressChanged1(object sender, ProgressChangedEventArgs e)
        {
        }

        private void worker_RunWorkerCompleted1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            else
            {
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it only fetches data and stores it in dscid. It never
        /// touches a control; the grid is filled afterwards in worker_RunWorkerCompleted2. If Open
        /// or GetDataSet throws, Close is skipped and the exception arrives in that handler as
        /// e.Error.
        /// </summary>
        private void worker_DoWork2(object sender, DoWorkEventArgs e)
        {

            // This local connection belongs to the worker thread alone, so the query does not
            // share a connection object with code running on the UI thread.
            DBCONN conninq = new DBCONN();

            conninq.Open();
            string sSql = "";
            // Single quotes in the branch code are doubled so the value stays inside one T-SQL
            // string literal. For example, ab'c is sent as 'ab''c'. A null branch code is sent as
            // an empty literal instead of causing a NullReferenceException on Replace.
            sSql = "  exec [dbo].[pr_cid_select] '" + (frmlogin.global.o_bran_cd ?? "").Replace("'", "''") + "'";
            // dscid is the only hand-off between this thread and the completion handler; it is
            // overwritten on every run.
            dscid = conninq.GetDataSet(sSql);
            conninq.Close();


        }

        private void worker_ProgressChanged2(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// On error it returns at once and leaves dataGridView3 as it was. Otherwise it appends
        /// rows without clearing the grid first, so each completed run adds its result after any
        /// rows already shown.
        /// </summary>
        private void worker_RunWorkerCompleted2(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            else
            {
            
                // index is reset here and then set by each Rows.Add to the new row's position. If
                // the result has no rows, it stays 0 and nothing is added.
                index = 0;
                // The first table of the DataSet holds the procedure's rows; only that table is
                // read.
                if (dscid.Tables[0].Rows.Count > 0)
                {
                 
                    for (int i = 0; i < dscid.Tables[0].Rows.Count; i++)
                    {
                        // Rows.Add with no arguments appends an empty row built from the grid's
                        // columns and returns its index, which the assignments below use to
                        // address that row.
                        index = dataGridView3.Rows.Add();

                        // Grid column names do not match the result columns: for example, subun
                        // takes NUM, c_dte takes f_dte and o_gbn takes gbn, so renaming either
                        // side means changing this mapping. ToString on a DBNull field gives an
                        // empty string, so database NULLs show as blank cells rather than
                        // throwing.
                        dataGridView3.Rows[index].Cells["subun"].Value = dscid.Tables[0].Rows[i]["NUM"].ToString();
                        dataGridView3.Rows[index].Cells["gbnnm"].Value = dscid.Tables[0].Rows[i]["gbnnm"].ToString();
                        dataGridView3.Rows[index].Cells["c_dte"].Value = dscid.Tables[0].Rows[i]["f_dte"].ToString();
                        dataGridView3.Rows[index].Cells["C_HPNO"].Value = dscid.Tables[0].Rows[i]["f_hpno"].ToString();
                        dataGridView3.Rows[index].Cells["c_nbun"].Value = dscid.Tables[0].Rows[i]["f_nbun"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_compnm"].Value = dscid.Tables[0].Rows[i]["f_cust_compnm"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_prs"].Value = dscid.Tables[0].Rows[i]["f_cust_prs"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_dept"].Value = dscid.Tables[0].Rows[i]["f_cust_dept"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_addrdongnm"].Value = dscid.Tables[0].Rows[i]["f_cust_addrdongnm"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_email"].Value = dscid.Tables[0].Rows[i]["f_cust_email"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_telno"].Value =dscid.Tables[0].Rows[i]["f_cust_telno"].ToString();
                        dataGridView3.Rows[index].Cells["c_cust_telno_s"].Value = dscid.Tables[0].Rows[i]["f_cust_telno_s"].ToString();
                        dataGridView3.Rows[index].Cells["o_gbn"].Value = dscid.Tables[0].Rows[i]["gbn"].ToString();
                        dataGridView3.Rows[index].Cells["c_seq"].Value = dscid.Tables[0].Rows[i]["f_seq"].ToString();
                        dataGridView3.Rows[index].Cells["c_bran_cd"].Value = dscid.Tables[0].Rows[i]["f_bran_cd"].ToString();
                        dataGridView3.Rows[index].Cells["c_bran_nm"].Value = dscid.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString();
                        dataGridView3.Rows[index].Cells["seq"].Value = dscid.Tables[0].Rows[i]["seq"].ToString();
                        dataGridView3.Rows[index].Cells["f_recv_nm"].Value = dscid.Tables[0].Rows[i]["f_recv_nm"].ToString();

                        // Only rows whose gbnnm is exactly "기사" fill the two kisa cells. The name
                        // comes from f_cust_compnm, the same field shown in c_cust_compnm. For
                        // every other row these cells keep the null value of a newly added row.
                        if (dscid.Tables[0].Rows[i]["gbnnm"].ToString().Equals("기사"))
                        {
                            dataGridView3.Rows[index].Cells["c_kisa_nm"].Value = dscid.Tables[0].Rows[i]["f_cust_compnm"].ToString();
                            dataGridView3.Rows[index].Cells["c_kisa_bun"].Value = dscid.Tables[0].Rows[i]["f_bun"].ToString();
                        }

                        dataGridView3.Rows[index].Cells["c_bran_nm"].Value = dscid.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString();
                        // Both unique-ID values are copied as text into their own cells of the
                        // row.
                        dataGridView3.Rows[index].Cells["UNIQUEID"].Value = dscid.Tables[0].Rows[i]["UNIQUEID"].ToString();
                        dataGridView3.Rows[index].Cells["UNIQUEID1"].Value = dscid.Tables[0].Rows[i]["UNIQUEID1"].ToString();
                    }
                }
            
            }          
        }


        private void worker_DoWork3(object sender, DoWorkEventArgs e)
        {
        }

        private void worker_ProgressChanged3(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other completion handlers shown, this one does not check e.Error, so an
        /// exception from worker_DoWork3 is neither examined nor rethrown.
        /// </summary>
        private void worker_RunWorkerCompleted3(object sender, RunWorkerCompletedEventArgs e)
        {
        }

    }
}
