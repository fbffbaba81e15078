namespace ObnoRia
{
    partial class SUBPRJ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.접수ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.고객관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.기사관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.정산관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.회계관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.경리관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.보기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.관제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.로그아웃ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.로그인ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMS관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.퀵낭채팅ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.동별요금설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.합계0건ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상점기사관제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.배차판ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.거리별요금설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.파일ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.게시판ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.회원사등록관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.회원사정보ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.접수자등록관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.접수자권한관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.환경설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.문자관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.홈페이지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.고객센터ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.주소추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.종료ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.리베이트관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.배달대행주소ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.엑셀접수자이언트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.F_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_kisanm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.F_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISANM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_talk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_inputdte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_hpno1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button2 = new System.Windows.Forms.Button();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.T_msg = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.s_compnm = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.접수ToolStripMenuItem,
            this.고객관리ToolStripMenuItem,
            this.기사관리ToolStripMenuItem,
            this.정산관리ToolStripMenuItem,
            this.회계관리ToolStripMenuItem,
            this.경리관리ToolStripMenuItem,
            this.보기ToolStripMenuItem,
            this.관제ToolStripMenuItem,
            this.로그아웃ToolStripMenuItem,
            this.로그인ToolStripMenuItem,
            this.sMS관리ToolStripMenuItem,
            this.퀵낭채팅ToolStripMenuItem,
            this.동별요금설정ToolStripMenuItem,
            this.합계0건ToolStripMenuItem,
            this.상점기사관제ToolStripMenuItem,
            this.배차판ToolStripMenuItem,
            this.거리별요금설정ToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(109, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.MaximumSize = new System.Drawing.Size(0, 24);
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1377, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(43, 20);
            this.toolStripMenuItem1.Text = "파일";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 접수ToolStripMenuItem
            // 
            this.접수ToolStripMenuItem.Name = "접수ToolStripMenuItem";
            this.접수ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.접수ToolStripMenuItem.Text = "접수";
            this.접수ToolStripMenuItem.Click += new System.EventHandler(this.접수ToolStripMenuItem_Click);
            // 
            // 고객관리ToolStripMenuItem
            // 
            this.고객관리ToolStripMenuItem.Name = "고객관리ToolStripMenuItem";
            this.고객관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.고객관리ToolStripMenuItem.Text = "고객/상점관리";
            this.고객관리ToolStripMenuItem.Click += new System.EventHandler(this.고객관리ToolStripMenuItem_Click);
            // 
            // 기사관리ToolStripMenuItem
            // 
            this.기사관리ToolStripMenuItem.Name = "기사관리ToolStripMenuItem";
            this.기사관리ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.기사관리ToolStripMenuItem.Text = "기사관리";
            this.기사관리ToolStripMenuItem.Click += new System.EventHandler(this.기사관리ToolStripMenuItem_Click);
            // 
            // 정산관리ToolStripMenuItem
            // 
            this.정산관리ToolStripMenuItem.Name = "정산관리ToolStripMenuItem";
            this.정산관리ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.정산관리ToolStripMenuItem.Text = "정산관리";
            this.정산관리ToolStripMenuItem.Click += new System.EventHandler(this.정산관리ToolStripMenuItem_Click);
            // 
            // 회계관리ToolStripMenuItem
            // 
            this.회계관리ToolStripMenuItem.Name = "회계관리ToolStripMenuItem";
            this.회계관리ToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.회계관리ToolStripMenuItem.Text = "적립금관리";
            this.회계관리ToolStripMenuItem.Click += new System.EventHandler(this.회계관리ToolStripMenuItem_Click);
            // 
            // 경리관리ToolStripMenuItem
            // 
            this.경리관리ToolStripMenuItem.Name = "경리관리ToolStripMenuItem";
            this.경리관리ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.경리관리ToolStripMenuItem.Text = "경리관리";
            this.경리관리ToolStripMenuItem.Click += new System.EventHandler(this.경리관리ToolStripMenuItem_Click);
            // 
            // 보기ToolStripMenuItem
            // 
            this.보기ToolStripMenuItem.Name = "보기ToolStripMenuItem";
            this.보기ToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.보기ToolStripMenuItem.Text = "텔서버";
            this.보기ToolStripMenuItem.Click += new System.EventHandler(this.보기ToolStripMenuItem_Click);
            // 
            // 관제ToolStripMenuItem
            // 
            this.관제ToolStripMenuItem.Name = "관제ToolStripMenuItem";
            this.관제ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.관제ToolStripMenuItem.Text = "기사관제";
            this.관제ToolStripMenuItem.Click += new System.EventHandler(this.관제ToolStripMenuItem_Click);
            // 
            // 로그아웃ToolStripMenuItem
            // 
            this.로그아웃ToolStripMenuItem.Name = "로그아웃ToolStripMenuItem";
            this.로그아웃ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.로그아웃ToolStripMenuItem.Text = "로그아웃";
            this.로그아웃ToolStripMenuItem.Click += new System.EventHandler(this.로그아웃ToolStripMenuItem_Click);
            // 
            // 로그인ToolStripMenuItem
            // 
            this.로그인ToolStripMenuItem.Name = "로그인ToolStripMenuItem";
            this.로그인ToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.로그인ToolStripMenuItem.Text = "로그인";
            this.로그인ToolStripMenuItem.Click += new System.EventHandler(this.로그인ToolStripMenuItem_Click);
            // 
            // sMS관리ToolStripMenuItem
            // 
            this.sMS관리ToolStripMenuItem.Name = "sMS관리ToolStripMenuItem";
            this.sMS관리ToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.sMS관리ToolStripMenuItem.Text = "SMS관리";
            this.sMS관리ToolStripMenuItem.Click += new System.EventHandler(this.sMS관리ToolStripMenuItem_Click);
            // 
            // 퀵낭채팅ToolStripMenuItem
            // 
            this.퀵낭채팅ToolStripMenuItem.Name = "퀵낭채팅ToolStripMenuItem";
            this.퀵낭채팅ToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.퀵낭채팅ToolStripMenuItem.Text = "기사대화창";
            this.퀵낭채팅ToolStripMenuItem.Click += new System.EventHandler(this.퀵낭채팅ToolStripMenuItem_Click);
            // 
            // 동별요금설정ToolStripMenuItem
            // 
            this.동별요금설정ToolStripMenuItem.Name = "동별요금설정ToolStripMenuItem";
            this.동별요금설정ToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.동별요금설정ToolStripMenuItem.Text = "동별요금설정";
            this.동별요금설정ToolStripMenuItem.Click += new System.EventHandler(this.동별요금설정ToolStripMenuItem_Click);
            // 
            // 합계0건ToolStripMenuItem
            // 
            this.합계0건ToolStripMenuItem.Name = "합계0건ToolStripMenuItem";
            this.합계0건ToolStripMenuItem.Size = new System.Drawing.Size(136, 20);
            this.합계0건ToolStripMenuItem.Text = "합계0건0원수수료0원";
            this.합계0건ToolStripMenuItem.Click += new System.EventHandler(this.합계0건ToolStripMenuItem_Click);
            // 
            // 상점기사관제ToolStripMenuItem
            // 
            this.상점기사관제ToolStripMenuItem.Name = "상점기사관제ToolStripMenuItem";
            this.상점기사관제ToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.상점기사관제ToolStripMenuItem.Text = "상점기사관제";
            this.상점기사관제ToolStripMenuItem.Click += new System.EventHandler(this.상점관제ToolStripMenuItem_Click);
            // 
            // 배차판ToolStripMenuItem
            // 
            this.배차판ToolStripMenuItem.Name = "배차판ToolStripMenuItem";
            this.배차판ToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.배차판ToolStripMenuItem.Text = "배차판";
            this.배차판ToolStripMenuItem.Click += new System.EventHandler(this.배차판ToolStripMenuItem_Click);
            // 
            // 거리별요금설정ToolStripMenuItem
            // 
            this.거리별요금설정ToolStripMenuItem.Name = "거리별요금설정ToolStripMenuItem";
            this.거리별요금설정ToolStripMenuItem.Size = new System.Drawing.Size(156, 20);
            this.거리별요금설정ToolStripMenuItem.Text = "거리별요금/마일리지설정";
            this.거리별요금설정ToolStripMenuItem.Click += new System.EventHandler(this.거리별요금설정ToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일ToolStripMenuItem,
            this.게시판ToolStripMenuItem,
            this.회원사등록관리ToolStripMenuItem,
            this.회원사정보ToolStripMenuItem,
            this.접수자등록관리ToolStripMenuItem,
            this.접수자권한관리ToolStripMenuItem,
            this.환경설정ToolStripMenuItem,
            this.문자관리ToolStripMenuItem,
            this.홈페이지ToolStripMenuItem,
            this.고객센터ToolStripMenuItem,
            this.주소추가ToolStripMenuItem,
            this.종료ToolStripMenuItem,
            this.리베이트관리ToolStripMenuItem,
            this.배달대행주소ToolStripMenuItem,
            this.엑셀접수자이언트ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(109, 730);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 파일ToolStripMenuItem
            // 
            this.파일ToolStripMenuItem.Name = "파일ToolStripMenuItem";
            this.파일ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.파일ToolStripMenuItem.Text = "파일";
            this.파일ToolStripMenuItem.Click += new System.EventHandler(this.파일ToolStripMenuItem_Click);
            // 
            // 게시판ToolStripMenuItem
            // 
            this.게시판ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.게시판ToolStripMenuItem.Name = "게시판ToolStripMenuItem";
            this.게시판ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.게시판ToolStripMenuItem.Text = "게시판";
            this.게시판ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.게시판ToolStripMenuItem.Click += new System.EventHandler(this.게시판ToolStripMenuItem_Click_1);
            // 
            // 회원사등록관리ToolStripMenuItem
            // 
            this.회원사등록관리ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.회원사등록관리ToolStripMenuItem.Name = "회원사등록관리ToolStripMenuItem";
            this.회원사등록관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.회원사등록관리ToolStripMenuItem.Text = "회원사등록관리";
            this.회원사등록관리ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.회원사등록관리ToolStripMenuItem.Click += new System.EventHandler(this.회원사등록관리ToolStripMenuItem_Click);
            // 
            // 회원사정보ToolStripMenuItem
            // 
            this.회원사정보ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.회원사정보ToolStripMenuItem.Name = "회원사정보ToolStripMenuItem";
            this.회원사정보ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.회원사정보ToolStripMenuItem.Text = "회원사정보";
            this.회원사정보ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.회원사정보ToolStripMenuItem.Click += new System.EventHandler(this.회원사정보ToolStripMenuItem_Click);
            // 
            // 접수자등록관리ToolStripMenuItem
            // 
            this.접수자등록관리ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.접수자등록관리ToolStripMenuItem.Name = "접수자등록관리ToolStripMenuItem";
            this.접수자등록관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.접수자등록관리ToolStripMenuItem.Text = "접수자등록관리";
            this.접수자등록관리ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.접수자등록관리ToolStripMenuItem.Click += new System.EventHandler(this.접수자등록관리ToolStripMenuItem_Click);
            // 
            // 접수자권한관리ToolStripMenuItem
            // 
            this.접수자권한관리ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.접수자권한관리ToolStripMenuItem.Name = "접수자권한관리ToolStripMenuItem";
            this.접수자권한관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.접수자권한관리ToolStripMenuItem.Text = "접수자권한관리";
            this.접수자권한관리ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.접수자권한관리ToolStripMenuItem.Click += new System.EventHandler(this.접수자권한관리ToolStripMenuItem_Click);
            // 
            // 환경설정ToolStripMenuItem
            // 
            this.환경설정ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.환경설정ToolStripMenuItem.Name = "환경설정ToolStripMenuItem";
            this.환경설정ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.환경설정ToolStripMenuItem.Text = "본사환경설정";
            this.환경설정ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.환경설정ToolStripMenuItem.Click += new System.EventHandler(this.환경설정ToolStripMenuItem_Click);
            // 
            // 문자관리ToolStripMenuItem
            // 
            this.문자관리ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.문자관리ToolStripMenuItem.Name = "문자관리ToolStripMenuItem";
            this.문자관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.문자관리ToolStripMenuItem.Text = "회원사환경설정";
            this.문자관리ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.문자관리ToolStripMenuItem.Click += new System.EventHandler(this.문자관리ToolStripMenuItem_Click);
            // 
            // 홈페이지ToolStripMenuItem
            // 
            this.홈페이지ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.홈페이지ToolStripMenuItem.Name = "홈페이지ToolStripMenuItem";
            this.홈페이지ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.홈페이지ToolStripMenuItem.Text = "CID";
            this.홈페이지ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.홈페이지ToolStripMenuItem.Click += new System.EventHandler(this.홈페이지ToolStripMenuItem_Click);
            // 
            // 고객센터ToolStripMenuItem
            // 
            this.고객센터ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.고객센터ToolStripMenuItem.Name = "고객센터ToolStripMenuItem";
            this.고객센터ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.고객센터ToolStripMenuItem.Text = "요금설정";
            this.고객센터ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.고객센터ToolStripMenuItem.Click += new System.EventHandler(this.고객센터ToolStripMenuItem_Click);
            // 
            // 주소추가ToolStripMenuItem
            // 
            this.주소추가ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.주소추가ToolStripMenuItem.Name = "주소추가ToolStripMenuItem";
            this.주소추가ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.주소추가ToolStripMenuItem.Text = "주소추가";
            this.주소추가ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.주소추가ToolStripMenuItem.Click += new System.EventHandler(this.주소추가ToolStripMenuItem_Click);
            // 
            // 종료ToolStripMenuItem
            // 
            this.종료ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.종료ToolStripMenuItem.Name = "종료ToolStripMenuItem";
            this.종료ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.종료ToolStripMenuItem.Text = "종료";
            this.종료ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.종료ToolStripMenuItem.Click += new System.EventHandler(this.종료ToolStripMenuItem_Click);
            // 
            // 리베이트관리ToolStripMenuItem
            // 
            this.리베이트관리ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.리베이트관리ToolStripMenuItem.Name = "리베이트관리ToolStripMenuItem";
            this.리베이트관리ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.리베이트관리ToolStripMenuItem.Text = "리베이트관리";
            this.리베이트관리ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.리베이트관리ToolStripMenuItem.Click += new System.EventHandler(this.리베이트관리ToolStripMenuItem_Click);
            // 
            // 배달대행주소ToolStripMenuItem
            // 
            this.배달대행주소ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.배달대행주소ToolStripMenuItem.Name = "배달대행주소ToolStripMenuItem";
            this.배달대행주소ToolStripMenuItem.Size = new System.Drawing.Size(96, 19);
            this.배달대행주소ToolStripMenuItem.Text = "배달대행주소";
            this.배달대행주소ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.배달대행주소ToolStripMenuItem.Click += new System.EventHandler(this.배달대행주소ToolStripMenuItem_Click);
            // 
            // 엑셀접수자이언트ToolStripMenuItem
            // 
            this.엑셀접수자이언트ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.엑셀접수자이언트ToolStripMenuItem.Name = "엑셀접수자이언트ToolStripMenuItem";
            this.엑셀접수자이언트ToolStripMenuItem.Size = new System.Drawing.Size(116, 19);
            this.엑셀접수자이언트ToolStripMenuItem.Text = "엑셀접수(자이언트)";
            this.엑셀접수자이언트ToolStripMenuItem.Visible = false;
            this.엑셀접수자이언트ToolStripMenuItem.Click += new System.EventHandler(this.엑셀접수자이언트ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(109, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1377, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(340, 17);
            this.toolStripStatusLabel4.Spring = true;
            this.toolStripStatusLabel4.Text = "회사적립금: 0원   SMS: 0건";
            this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(340, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "회사정보";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(340, 17);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.Text = "사용자정보";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(340, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "날짜";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.chk8);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.T_msg);
            this.panel1.Controls.Add(this.button14);
            this.panel1.Controls.Add(this.s_compnm);
            this.panel1.Controls.Add(this.button23);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Location = new System.Drawing.Point(1, 362);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 345);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textBox3.Location = new System.Drawing.Point(231, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(89, 21);
            this.textBox3.TabIndex = 222;
            // 
            // textBox2
            // 
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textBox2.Location = new System.Drawing.Point(103, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(37, 21);
            this.textBox2.TabIndex = 221;
            this.textBox2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textBox1.Location = new System.Drawing.Point(101, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 21);
            this.textBox1.TabIndex = 220;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ,
            this.f_kisanm1,
            this.f_hpno});
            this.dataGridView1.Location = new System.Drawing.Point(20, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(289, 200);
            this.dataGridView1.TabIndex = 217;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // F_SEQ
            // 
            this.F_SEQ.DataPropertyName = "F_SEQ";
            this.F_SEQ.HeaderText = "seq";
            this.F_SEQ.Name = "F_SEQ";
            this.F_SEQ.ReadOnly = true;
            this.F_SEQ.Visible = false;
            this.F_SEQ.Width = 150;
            // 
            // f_kisanm1
            // 
            this.f_kisanm1.DataPropertyName = "f_kisanm1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.f_kisanm1.DefaultCellStyle = dataGridViewCellStyle2;
            this.f_kisanm1.HeaderText = "기사명";
            this.f_kisanm1.Name = "f_kisanm1";
            this.f_kisanm1.ReadOnly = true;
            // 
            // f_hpno
            // 
            this.f_hpno.DataPropertyName = "f_hpno";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.f_hpno.DefaultCellStyle = dataGridViewCellStyle3;
            this.f_hpno.HeaderText = "핸드폰";
            this.f_hpno.Name = "f_hpno";
            this.f_hpno.ReadOnly = true;
            this.f_hpno.Width = 150;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ1,
            this.f_time,
            this.F_KISANM,
            this.f_talk,
            this.f_inputdte,
            this.f_hpno1});
            this.dataGridView2.Location = new System.Drawing.Point(3, 34);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(398, 237);
            this.dataGridView2.TabIndex = 219;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // 
            // F_SEQ1
            // 
            this.F_SEQ1.DataPropertyName = "F_SEQ1";
            this.F_SEQ1.HeaderText = "seq";
            this.F_SEQ1.Name = "F_SEQ1";
            this.F_SEQ1.ReadOnly = true;
            this.F_SEQ1.Visible = false;
            this.F_SEQ1.Width = 150;
            // 
            // f_time
            // 
            this.f_time.DataPropertyName = "f_time";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.f_time.DefaultCellStyle = dataGridViewCellStyle5;
            this.f_time.HeaderText = "f_time";
            this.f_time.Name = "f_time";
            this.f_time.ReadOnly = true;
            this.f_time.Width = 70;
            // 
            // F_KISANM
            // 
            this.F_KISANM.DataPropertyName = "F_KISANM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.F_KISANM.DefaultCellStyle = dataGridViewCellStyle6;
            this.F_KISANM.HeaderText = "F_KISANM";
            this.F_KISANM.Name = "F_KISANM";
            this.F_KISANM.ReadOnly = true;
            this.F_KISANM.Width = 90;
            // 
            // f_talk
            // 
            this.f_talk.DataPropertyName = "f_talk";
            this.f_talk.HeaderText = "f_talk";
            this.f_talk.Name = "f_talk";
            this.f_talk.ReadOnly = true;
            this.f_talk.Width = 250;
            // 
            // f_inputdte
            // 
            this.f_inputdte.DataPropertyName = "f_inputdte";
            this.f_inputdte.HeaderText = "f_inputdte";
            this.f_inputdte.Name = "f_inputdte";
            this.f_inputdte.ReadOnly = true;
            this.f_inputdte.Visible = false;
            // 
            // f_hpno1
            // 
            this.f_hpno1.DataPropertyName = "f_hpno1";
            this.f_hpno1.HeaderText = "f_hpno1";
            this.f_hpno1.Name = "f_hpno1";
            this.f_hpno1.ReadOnly = true;
            this.f_hpno1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.button2.Location = new System.Drawing.Point(249, 279);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(51, 23);
            this.button2.TabIndex = 218;
            this.button2.Text = "닫기";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.Location = new System.Drawing.Point(305, 283);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(96, 16);
            this.chk8.TabIndex = 216;
            this.chk8.Text = "전체기사적용";
            this.chk8.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.button1.Location = new System.Drawing.Point(356, 305);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 34);
            this.button1.TabIndex = 199;
            this.button1.Text = "전송";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // T_msg
            // 
            this.T_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T_msg.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_msg.Location = new System.Drawing.Point(3, 305);
            this.T_msg.Multiline = true;
            this.T_msg.Name = "T_msg";
            this.T_msg.Size = new System.Drawing.Size(350, 34);
            this.T_msg.TabIndex = 198;
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.button14.Location = new System.Drawing.Point(186, 279);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(62, 23);
            this.button14.TabIndex = 197;
            this.button14.Text = "기사검색";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // s_compnm
            // 
            this.s_compnm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.s_compnm.Location = new System.Drawing.Point(6, 279);
            this.s_compnm.Name = "s_compnm";
            this.s_compnm.Size = new System.Drawing.Size(174, 21);
            this.s_compnm.TabIndex = 196;
            this.s_compnm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_compnm_KeyPress);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button23.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button23.ForeColor = System.Drawing.Color.Red;
            this.button23.Location = new System.Drawing.Point(328, 3);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(72, 25);
            this.button23.TabIndex = 91;
            this.button23.Text = "닫기";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button9.Location = new System.Drawing.Point(3, 3);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(96, 25);
            this.button9.TabIndex = 90;
            this.button9.Text = "기사대화창";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // SUBPRJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1486, 730);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "SUBPRJ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SUBPRJ_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SUBPRJ_FormClosed);
            this.Load += new System.EventHandler(this.SUBPRJ_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 파일ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 게시판ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 회원사등록관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 회원사정보ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 접수자등록관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 접수자권한관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 환경설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 문자관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 홈페이지ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 고객센터ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 종료ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 접수ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 고객관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 기사관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 정산관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 경리관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 회계관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 보기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 관제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 로그아웃ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 로그인ToolStripMenuItem;
        public System.Windows.Forms.MenuStrip menuStrip;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem 주소추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 리베이트관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMS관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 퀵낭채팅ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 배달대행주소ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 엑셀접수자이언트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 합계0건ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 동별요금설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상점기사관제ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.TextBox s_compnm;
        private System.Windows.Forms.TextBox T_msg;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chk8;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_kisanm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISANM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_talk;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_inputdte;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_hpno1;
        private System.Windows.Forms.ToolStripMenuItem 배차판ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 거리별요금설정ToolStripMenuItem;
    }
}
