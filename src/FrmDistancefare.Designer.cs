namespace ObnoRia
{
    partial class FrmDistancefare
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel22 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.T_YN = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.T_SNOWCHK = new System.Windows.Forms.CheckBox();
            this.T_DAYOFFCHK = new System.Windows.Forms.CheckBox();
            this.T_NIGHTCHK = new System.Windows.Forms.CheckBox();
            this.T_EARLYCHK = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.T_SNOW = new System.Windows.Forms.TextBox();
            this.hhh = new System.Windows.Forms.Label();
            this.T_NIGHT = new System.Windows.Forms.TextBox();
            this.wq = new System.Windows.Forms.Label();
            this.T_DAYOFF = new System.Windows.Forms.TextBox();
            this.aa = new System.Windows.Forms.Label();
            this.T_EARLY = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.F_ETC1 = new System.Windows.Forms.ComboBox();
            this.button57 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.T_DELVAMT = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.T_E_KM = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.T_S_KM = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_S_KM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_E_KM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_delvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sunbun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_YN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtkm = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.txtakm = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtamt1 = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtamt = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtekm = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.txtskm = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.button59 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.T_CALL_MILEC = new System.Windows.Forms.CheckBox();
            this.T_DEPNO_MILEC = new System.Windows.Forms.CheckBox();
            this.T_REC_MILEC = new System.Windows.Forms.CheckBox();
            this.T_CUST_MILEC = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.T_CUST_CALLMILE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T_REC_MILE = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T_DEPNO_MILE = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T_CUST_MILE = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.T_REC_CALLMILE = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.T_E_AMT = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.T_S_AMT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.T_MILE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.F_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_S_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_E_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MILE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button11 = new System.Windows.Forms.Button();
            this.panel22.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            this.panel37.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel22.Controls.Add(this.button4);
            this.panel22.Controls.Add(this.T_YN);
            this.panel22.Controls.Add(this.panel1);
            this.panel22.Controls.Add(this.textBox2);
            this.panel22.Controls.Add(this.label3);
            this.panel22.Controls.Add(this.button16);
            this.panel22.Controls.Add(this.s_company);
            this.panel22.Controls.Add(this.button1);
            this.panel22.Controls.Add(this.F_ETC1);
            this.panel22.Controls.Add(this.button57);
            this.panel22.Controls.Add(this.button55);
            this.panel22.Controls.Add(this.button27);
            this.panel22.Controls.Add(this.button25);
            this.panel22.Controls.Add(this.T_DELVAMT);
            this.panel22.Controls.Add(this.label119);
            this.panel22.Controls.Add(this.T_E_KM);
            this.panel22.Controls.Add(this.label118);
            this.panel22.Controls.Add(this.T_S_KM);
            this.panel22.Controls.Add(this.label117);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(859, 95);
            this.panel22.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(394, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(99, 23);
            this.button4.TabIndex = 302;
            this.button4.Text = "거리별요금적용";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // T_YN
            // 
            this.T_YN.AutoSize = true;
            this.T_YN.Location = new System.Drawing.Point(376, 11);
            this.T_YN.Name = "T_YN";
            this.T_YN.Size = new System.Drawing.Size(15, 14);
            this.T_YN.TabIndex = 301;
            this.T_YN.UseVisualStyleBackColor = true;
            this.T_YN.CheckedChanged += new System.EventHandler(this.T_YN_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.T_SNOWCHK);
            this.panel1.Controls.Add(this.T_DAYOFFCHK);
            this.panel1.Controls.Add(this.T_NIGHTCHK);
            this.panel1.Controls.Add(this.T_EARLYCHK);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.T_SNOW);
            this.panel1.Controls.Add(this.hhh);
            this.panel1.Controls.Add(this.T_NIGHT);
            this.panel1.Controls.Add(this.wq);
            this.panel1.Controls.Add(this.T_DAYOFF);
            this.panel1.Controls.Add(this.aa);
            this.panel1.Controls.Add(this.T_EARLY);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(500, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 95);
            this.panel1.TabIndex = 219;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(167, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 26);
            this.button3.TabIndex = 304;
            this.button3.Text = "조회";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // T_SNOWCHK
            // 
            this.T_SNOWCHK.AutoSize = true;
            this.T_SNOWCHK.Location = new System.Drawing.Point(290, 64);
            this.T_SNOWCHK.Name = "T_SNOWCHK";
            this.T_SNOWCHK.Size = new System.Drawing.Size(15, 14);
            this.T_SNOWCHK.TabIndex = 303;
            this.T_SNOWCHK.UseVisualStyleBackColor = true;
            // 
            // T_DAYOFFCHK
            // 
            this.T_DAYOFFCHK.AutoSize = true;
            this.T_DAYOFFCHK.Location = new System.Drawing.Point(290, 40);
            this.T_DAYOFFCHK.Name = "T_DAYOFFCHK";
            this.T_DAYOFFCHK.Size = new System.Drawing.Size(15, 14);
            this.T_DAYOFFCHK.TabIndex = 302;
            this.T_DAYOFFCHK.UseVisualStyleBackColor = true;
            // 
            // T_NIGHTCHK
            // 
            this.T_NIGHTCHK.AutoSize = true;
            this.T_NIGHTCHK.Location = new System.Drawing.Point(134, 65);
            this.T_NIGHTCHK.Name = "T_NIGHTCHK";
            this.T_NIGHTCHK.Size = new System.Drawing.Size(15, 14);
            this.T_NIGHTCHK.TabIndex = 301;
            this.T_NIGHTCHK.UseVisualStyleBackColor = true;
            // 
            // T_EARLYCHK
            // 
            this.T_EARLYCHK.AutoSize = true;
            this.T_EARLYCHK.Location = new System.Drawing.Point(134, 42);
            this.T_EARLYCHK.Name = "T_EARLYCHK";
            this.T_EARLYCHK.Size = new System.Drawing.Size(15, 14);
            this.T_EARLYCHK.TabIndex = 300;
            this.T_EARLYCHK.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(92, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 228;
            this.button2.Text = "저장";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label22.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.Location = new System.Drawing.Point(6, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 21);
            this.label22.TabIndex = 227;
            this.label22.Text = "*할증설정";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_SNOW
            // 
            this.T_SNOW.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_SNOW.Location = new System.Drawing.Point(224, 61);
            this.T_SNOW.Name = "T_SNOW";
            this.T_SNOW.Size = new System.Drawing.Size(62, 21);
            this.T_SNOW.TabIndex = 225;
            this.T_SNOW.Text = "0";
            this.T_SNOW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hhh
            // 
            this.hhh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.hhh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hhh.ForeColor = System.Drawing.Color.Black;
            this.hhh.Location = new System.Drawing.Point(164, 61);
            this.hhh.Name = "hhh";
            this.hhh.Size = new System.Drawing.Size(58, 21);
            this.hhh.TabIndex = 226;
            this.hhh.Text = "눈비";
            this.hhh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_NIGHT
            // 
            this.T_NIGHT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_NIGHT.Location = new System.Drawing.Point(68, 61);
            this.T_NIGHT.Name = "T_NIGHT";
            this.T_NIGHT.Size = new System.Drawing.Size(62, 21);
            this.T_NIGHT.TabIndex = 223;
            this.T_NIGHT.Text = "0";
            this.T_NIGHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // wq
            // 
            this.wq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.wq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wq.ForeColor = System.Drawing.Color.Black;
            this.wq.Location = new System.Drawing.Point(8, 61);
            this.wq.Name = "wq";
            this.wq.Size = new System.Drawing.Size(58, 21);
            this.wq.TabIndex = 224;
            this.wq.Text = "야간";
            this.wq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DAYOFF
            // 
            this.T_DAYOFF.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_DAYOFF.Location = new System.Drawing.Point(224, 37);
            this.T_DAYOFF.Name = "T_DAYOFF";
            this.T_DAYOFF.Size = new System.Drawing.Size(62, 21);
            this.T_DAYOFF.TabIndex = 221;
            this.T_DAYOFF.Text = "0";
            this.T_DAYOFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aa
            // 
            this.aa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.aa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aa.ForeColor = System.Drawing.Color.Black;
            this.aa.Location = new System.Drawing.Point(164, 37);
            this.aa.Name = "aa";
            this.aa.Size = new System.Drawing.Size(58, 21);
            this.aa.TabIndex = 222;
            this.aa.Text = "휴일";
            this.aa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_EARLY
            // 
            this.T_EARLY.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_EARLY.Location = new System.Drawing.Point(68, 37);
            this.T_EARLY.Name = "T_EARLY";
            this.T_EARLY.Size = new System.Drawing.Size(62, 21);
            this.T_EARLY.TabIndex = 219;
            this.T_EARLY.Text = "0";
            this.T_EARLY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(8, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 21);
            this.label7.TabIndex = 220;
            this.label7.Text = "조조";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textBox2.Location = new System.Drawing.Point(194, 67);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(62, 21);
            this.textBox2.TabIndex = 209;
            this.textBox2.Text = "0";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(134, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 21);
            this.label3.TabIndex = 210;
            this.label3.Text = "마일리지";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.button16.Location = new System.Drawing.Point(8, 8);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(74, 23);
            this.button16.TabIndex = 208;
            this.button16.Text = "접수사";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button16_KeyPress);
            // 
            // s_company
            // 
            this.s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company.FormattingEnabled = true;
            this.s_company.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.s_company.Location = new System.Drawing.Point(83, 8);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(159, 20);
            this.s_company.TabIndex = 207;
            this.s_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company_KeyPress);
            this.s_company.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company_MouseDown);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button1.Location = new System.Drawing.Point(387, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 45);
            this.button1.TabIndex = 197;
            this.button1.Text = "조회";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // F_ETC1
            // 
            this.F_ETC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_ETC1.FormattingEnabled = true;
            this.F_ETC1.Location = new System.Drawing.Point(244, 8);
            this.F_ETC1.Name = "F_ETC1";
            this.F_ETC1.Size = new System.Drawing.Size(126, 20);
            this.F_ETC1.TabIndex = 196;
            this.F_ETC1.SelectedIndexChanged += new System.EventHandler(this.F_ETC1_SelectedIndexChanged);
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(301, 67);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(63, 23);
            this.button57.TabIndex = 185;
            this.button57.Text = "전체삭제";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(315, 42);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(49, 23);
            this.button55.TabIndex = 183;
            this.button55.Text = "수정";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(263, 67);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(39, 23);
            this.button27.TabIndex = 182;
            this.button27.Text = "삭제";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(263, 42);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(49, 23);
            this.button25.TabIndex = 181;
            this.button25.Text = "저장";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // T_DELVAMT
            // 
            this.T_DELVAMT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_DELVAMT.Location = new System.Drawing.Point(69, 67);
            this.T_DELVAMT.Name = "T_DELVAMT";
            this.T_DELVAMT.Size = new System.Drawing.Size(62, 21);
            this.T_DELVAMT.TabIndex = 179;
            this.T_DELVAMT.Text = "0";
            this.T_DELVAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label119
            // 
            this.label119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.ForeColor = System.Drawing.Color.Black;
            this.label119.Location = new System.Drawing.Point(9, 67);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(58, 21);
            this.label119.TabIndex = 180;
            this.label119.Text = "기본요금";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_E_KM
            // 
            this.T_E_KM.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_E_KM.Location = new System.Drawing.Point(194, 43);
            this.T_E_KM.Name = "T_E_KM";
            this.T_E_KM.Size = new System.Drawing.Size(62, 21);
            this.T_E_KM.TabIndex = 177;
            this.T_E_KM.Text = "0";
            this.T_E_KM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label118
            // 
            this.label118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.ForeColor = System.Drawing.Color.Black;
            this.label118.Location = new System.Drawing.Point(134, 43);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(58, 21);
            this.label118.TabIndex = 178;
            this.label118.Text = "종료km";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_S_KM
            // 
            this.T_S_KM.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_S_KM.Location = new System.Drawing.Point(69, 43);
            this.T_S_KM.Name = "T_S_KM";
            this.T_S_KM.Size = new System.Drawing.Size(62, 21);
            this.T_S_KM.TabIndex = 175;
            this.T_S_KM.Text = "0";
            this.T_S_KM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.ForeColor = System.Drawing.Color.Black;
            this.label117.Location = new System.Drawing.Point(9, 43);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(58, 21);
            this.label117.TabIndex = 176;
            this.label117.Text = "시작km";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView9
            // 
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.AllowUserToDeleteRows = false;
            this.dataGridView9.AllowUserToResizeRows = false;
            this.dataGridView9.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView9.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seq,
            this.F_S_KM,
            this.F_E_KM,
            this.f_delvamt,
            this.F_MILE,
            this.sunbun,
            this.F_YN});
            this.dataGridView9.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView9.Location = new System.Drawing.Point(0, 95);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.ReadOnly = true;
            this.dataGridView9.RowHeadersVisible = false;
            this.dataGridView9.RowTemplate.Height = 23;
            this.dataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView9.Size = new System.Drawing.Size(500, 404);
            this.dataGridView9.TabIndex = 16;
            this.dataGridView9.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView9_CellClick);
            // 
            // seq
            // 
            this.seq.DataPropertyName = "seq";
            this.seq.HeaderText = "코드";
            this.seq.Name = "seq";
            this.seq.ReadOnly = true;
            this.seq.Visible = false;
            this.seq.Width = 70;
            // 
            // F_S_KM
            // 
            this.F_S_KM.DataPropertyName = "F_S_KM";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.F_S_KM.DefaultCellStyle = dataGridViewCellStyle2;
            this.F_S_KM.HeaderText = "시작km";
            this.F_S_KM.Name = "F_S_KM";
            this.F_S_KM.ReadOnly = true;
            // 
            // F_E_KM
            // 
            this.F_E_KM.DataPropertyName = "F_E_KM";
            this.F_E_KM.HeaderText = "종료km";
            this.F_E_KM.Name = "F_E_KM";
            this.F_E_KM.ReadOnly = true;
            // 
            // f_delvamt
            // 
            this.f_delvamt.DataPropertyName = "f_delvamt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.f_delvamt.DefaultCellStyle = dataGridViewCellStyle3;
            this.f_delvamt.HeaderText = "금액";
            this.f_delvamt.Name = "f_delvamt";
            this.f_delvamt.ReadOnly = true;
            this.f_delvamt.Width = 120;
            // 
            // F_MILE
            // 
            this.F_MILE.DataPropertyName = "F_MILE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.F_MILE.DefaultCellStyle = dataGridViewCellStyle4;
            this.F_MILE.HeaderText = "마일리지";
            this.F_MILE.Name = "F_MILE";
            this.F_MILE.ReadOnly = true;
            // 
            // sunbun
            // 
            this.sunbun.DataPropertyName = "sunbun";
            this.sunbun.HeaderText = "sunbun";
            this.sunbun.Name = "sunbun";
            this.sunbun.ReadOnly = true;
            this.sunbun.Visible = false;
            // 
            // F_YN
            // 
            this.F_YN.DataPropertyName = "F_YN";
            this.F_YN.HeaderText = "F_YN";
            this.F_YN.Name = "F_YN";
            this.F_YN.ReadOnly = true;
            this.F_YN.Visible = false;
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.panel2);
            this.panel37.Controls.Add(this.label2);
            this.panel37.Controls.Add(this.textBox1);
            this.panel37.Controls.Add(this.label1);
            this.panel37.Controls.Add(this.txtkm);
            this.panel37.Controls.Add(this.label151);
            this.panel37.Controls.Add(this.txtakm);
            this.panel37.Controls.Add(this.label150);
            this.panel37.Controls.Add(this.txtamt1);
            this.panel37.Controls.Add(this.label149);
            this.panel37.Controls.Add(this.txtamt);
            this.panel37.Controls.Add(this.label148);
            this.panel37.Controls.Add(this.txtekm);
            this.panel37.Controls.Add(this.label145);
            this.panel37.Controls.Add(this.txtskm);
            this.panel37.Controls.Add(this.label147);
            this.panel37.Controls.Add(this.label146);
            this.panel37.Controls.Add(this.button59);
            this.panel37.Controls.Add(this.button60);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel37.Location = new System.Drawing.Point(0, 499);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(859, 135);
            this.panel37.TabIndex = 212;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 12);
            this.label2.TabIndex = 193;
            this.label2.Text = "퍼센트(예:10)";
            // 
            // textBox1
            // 
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textBox1.Location = new System.Drawing.Point(420, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(58, 21);
            this.textBox1.TabIndex = 191;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(360, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 192;
            this.label1.Text = "마일리지";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtkm
            // 
            this.txtkm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtkm.Location = new System.Drawing.Point(63, 31);
            this.txtkm.Name = "txtkm";
            this.txtkm.Size = new System.Drawing.Size(58, 21);
            this.txtkm.TabIndex = 189;
            this.txtkm.Text = "0";
            this.txtkm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label151
            // 
            this.label151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label151.ForeColor = System.Drawing.Color.Black;
            this.label151.Location = new System.Drawing.Point(3, 31);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(58, 21);
            this.label151.TabIndex = 190;
            this.label151.Text = "시작km";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtakm
            // 
            this.txtakm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtakm.Location = new System.Drawing.Point(303, 54);
            this.txtakm.Name = "txtakm";
            this.txtakm.Size = new System.Drawing.Size(56, 21);
            this.txtakm.TabIndex = 187;
            this.txtakm.Text = "0";
            this.txtakm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label150
            // 
            this.label150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label150.ForeColor = System.Drawing.Color.Black;
            this.label150.Location = new System.Drawing.Point(243, 54);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(58, 21);
            this.label150.TabIndex = 188;
            this.label150.Text = "증가km";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtamt1
            // 
            this.txtamt1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtamt1.Location = new System.Drawing.Point(183, 55);
            this.txtamt1.Name = "txtamt1";
            this.txtamt1.Size = new System.Drawing.Size(57, 21);
            this.txtamt1.TabIndex = 185;
            this.txtamt1.Text = "0";
            this.txtamt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label149
            // 
            this.label149.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label149.ForeColor = System.Drawing.Color.Black;
            this.label149.Location = new System.Drawing.Point(123, 55);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(58, 21);
            this.label149.TabIndex = 186;
            this.label149.Text = "증가요금";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtamt
            // 
            this.txtamt.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtamt.Location = new System.Drawing.Point(63, 55);
            this.txtamt.Name = "txtamt";
            this.txtamt.Size = new System.Drawing.Size(57, 21);
            this.txtamt.TabIndex = 183;
            this.txtamt.Text = "0";
            this.txtamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label148
            // 
            this.label148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(3, 55);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(58, 21);
            this.label148.TabIndex = 184;
            this.label148.Text = "기본요금";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtekm
            // 
            this.txtekm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtekm.Location = new System.Drawing.Point(303, 31);
            this.txtekm.Name = "txtekm";
            this.txtekm.Size = new System.Drawing.Size(56, 21);
            this.txtekm.TabIndex = 181;
            this.txtekm.Text = "0";
            this.txtekm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label145
            // 
            this.label145.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(243, 31);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(58, 21);
            this.label145.TabIndex = 182;
            this.label145.Text = "종료km";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtskm
            // 
            this.txtskm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtskm.Location = new System.Drawing.Point(183, 31);
            this.txtskm.Name = "txtskm";
            this.txtskm.Size = new System.Drawing.Size(57, 21);
            this.txtskm.TabIndex = 179;
            this.txtskm.Text = "0";
            this.txtskm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label147
            // 
            this.label147.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label147.ForeColor = System.Drawing.Color.Black;
            this.label147.Location = new System.Drawing.Point(123, 31);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(58, 21);
            this.label147.TabIndex = 180;
            this.label147.Text = "기준km";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label146.Location = new System.Drawing.Point(196, 8);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(105, 13);
            this.label146.TabIndex = 66;
            this.label146.Text = "거리별요금설정";
            // 
            // button59
            // 
            this.button59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button59.Location = new System.Drawing.Point(209, 84);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(75, 32);
            this.button59.TabIndex = 41;
            this.button59.Text = "닫기";
            this.button59.UseVisualStyleBackColor = false;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button60
            // 
            this.button60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button60.Location = new System.Drawing.Point(123, 85);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(75, 32);
            this.button60.TabIndex = 40;
            this.button60.Text = "세팅";
            this.button60.UseVisualStyleBackColor = false;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.T_REC_CALLMILE);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.T_CALL_MILEC);
            this.panel2.Controls.Add(this.T_DEPNO_MILEC);
            this.panel2.Controls.Add(this.T_REC_MILEC);
            this.panel2.Controls.Add(this.T_CUST_MILEC);
            this.panel2.Controls.Add(this.button6);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.T_CUST_CALLMILE);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.T_REC_MILE);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.T_DEPNO_MILE);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.T_CUST_MILE);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(499, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(358, 133);
            this.panel2.TabIndex = 220;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(167, 5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 26);
            this.button5.TabIndex = 304;
            this.button5.Text = "조회";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // T_CALL_MILEC
            // 
            this.T_CALL_MILEC.AutoSize = true;
            this.T_CALL_MILEC.Location = new System.Drawing.Point(234, 108);
            this.T_CALL_MILEC.Name = "T_CALL_MILEC";
            this.T_CALL_MILEC.Size = new System.Drawing.Size(15, 14);
            this.T_CALL_MILEC.TabIndex = 303;
            this.T_CALL_MILEC.UseVisualStyleBackColor = true;
            // 
            // T_DEPNO_MILEC
            // 
            this.T_DEPNO_MILEC.AutoSize = true;
            this.T_DEPNO_MILEC.Location = new System.Drawing.Point(237, 84);
            this.T_DEPNO_MILEC.Name = "T_DEPNO_MILEC";
            this.T_DEPNO_MILEC.Size = new System.Drawing.Size(15, 14);
            this.T_DEPNO_MILEC.TabIndex = 302;
            this.T_DEPNO_MILEC.UseVisualStyleBackColor = true;
            // 
            // T_REC_MILEC
            // 
            this.T_REC_MILEC.AutoSize = true;
            this.T_REC_MILEC.Location = new System.Drawing.Point(237, 61);
            this.T_REC_MILEC.Name = "T_REC_MILEC";
            this.T_REC_MILEC.Size = new System.Drawing.Size(15, 14);
            this.T_REC_MILEC.TabIndex = 301;
            this.T_REC_MILEC.UseVisualStyleBackColor = true;
            // 
            // T_CUST_MILEC
            // 
            this.T_CUST_MILEC.AutoSize = true;
            this.T_CUST_MILEC.Location = new System.Drawing.Point(237, 38);
            this.T_CUST_MILEC.Name = "T_CUST_MILEC";
            this.T_CUST_MILEC.Size = new System.Drawing.Size(15, 14);
            this.T_CUST_MILEC.TabIndex = 300;
            this.T_CUST_MILEC.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(92, 7);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(74, 23);
            this.button6.TabIndex = 228;
            this.button6.Text = "저장";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(6, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 21);
            this.label4.TabIndex = 227;
            this.label4.Text = "*마일리지";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_CUST_CALLMILE
            // 
            this.T_CUST_CALLMILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_CUST_CALLMILE.Location = new System.Drawing.Point(171, 105);
            this.T_CUST_CALLMILE.Name = "T_CUST_CALLMILE";
            this.T_CUST_CALLMILE.Size = new System.Drawing.Size(19, 21);
            this.T_CUST_CALLMILE.TabIndex = 225;
            this.T_CUST_CALLMILE.Text = "9";
            this.T_CUST_CALLMILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 21);
            this.label5.TabIndex = 226;
            this.label5.Text = "콜마일리지 회원과 추천인비율";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_REC_MILE
            // 
            this.T_REC_MILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_REC_MILE.Location = new System.Drawing.Point(171, 57);
            this.T_REC_MILE.Name = "T_REC_MILE";
            this.T_REC_MILE.Size = new System.Drawing.Size(62, 21);
            this.T_REC_MILE.TabIndex = 223;
            this.T_REC_MILE.Text = "0";
            this.T_REC_MILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(4, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 21);
            this.label6.TabIndex = 224;
            this.label6.Text = "회원가입시 추천인 마일리지";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_DEPNO_MILE
            // 
            this.T_DEPNO_MILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_DEPNO_MILE.Location = new System.Drawing.Point(171, 81);
            this.T_DEPNO_MILE.Name = "T_DEPNO_MILE";
            this.T_DEPNO_MILE.Size = new System.Drawing.Size(62, 21);
            this.T_DEPNO_MILE.TabIndex = 221;
            this.T_DEPNO_MILE.Text = "0";
            this.T_DEPNO_MILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(164, 21);
            this.label8.TabIndex = 222;
            this.label8.Text = "가상계좌 입금시 마일리지";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_CUST_MILE
            // 
            this.T_CUST_MILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_CUST_MILE.Location = new System.Drawing.Point(171, 33);
            this.T_CUST_MILE.Name = "T_CUST_MILE";
            this.T_CUST_MILE.Size = new System.Drawing.Size(62, 21);
            this.T_CUST_MILE.TabIndex = 219;
            this.T_CUST_MILE.Text = "0";
            this.T_CUST_MILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(4, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 21);
            this.label9.TabIndex = 220;
            this.label9.Text = "회원가입시 본인 마일리지";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(193, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 12);
            this.label10.TabIndex = 305;
            this.label10.Text = "~";
            // 
            // T_REC_CALLMILE
            // 
            this.T_REC_CALLMILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_REC_CALLMILE.Location = new System.Drawing.Point(208, 105);
            this.T_REC_CALLMILE.Name = "T_REC_CALLMILE";
            this.T_REC_CALLMILE.Size = new System.Drawing.Size(21, 21);
            this.T_REC_CALLMILE.TabIndex = 306;
            this.T_REC_CALLMILE.Text = "1";
            this.T_REC_CALLMILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(255, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 12);
            this.label11.TabIndex = 307;
            this.label11.Text = "예)회원9 추천인1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 95);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(859, 404);
            this.panel3.TabIndex = 213;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.button11);
            this.panel4.Controls.Add(this.dataGridView1);
            this.panel4.Controls.Add(this.button9);
            this.panel4.Controls.Add(this.button10);
            this.panel4.Controls.Add(this.T_MILE);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.button7);
            this.panel4.Controls.Add(this.button8);
            this.panel4.Controls.Add(this.T_E_AMT);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.T_S_AMT);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(500, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(359, 404);
            this.panel4.TabIndex = 220;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.label12.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(0, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(159, 21);
            this.label12.TabIndex = 227;
            this.label12.Text = "*금액구간별 마일리지 설정";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.MistyRose;
            this.button7.Location = new System.Drawing.Point(144, 63);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(49, 23);
            this.button7.TabIndex = 233;
            this.button7.Text = "수정";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.MistyRose;
            this.button8.Location = new System.Drawing.Point(92, 63);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(49, 23);
            this.button8.TabIndex = 232;
            this.button8.Text = "저장";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // T_E_AMT
            // 
            this.T_E_AMT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_E_AMT.Location = new System.Drawing.Point(180, 35);
            this.T_E_AMT.Name = "T_E_AMT";
            this.T_E_AMT.Size = new System.Drawing.Size(55, 21);
            this.T_E_AMT.TabIndex = 230;
            this.T_E_AMT.Text = "0";
            this.T_E_AMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(120, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 21);
            this.label13.TabIndex = 231;
            this.label13.Text = "종료요금";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_S_AMT
            // 
            this.T_S_AMT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_S_AMT.Location = new System.Drawing.Point(64, 35);
            this.T_S_AMT.Name = "T_S_AMT";
            this.T_S_AMT.Size = new System.Drawing.Size(55, 21);
            this.T_S_AMT.TabIndex = 228;
            this.T_S_AMT.Text = "0";
            this.T_S_AMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(4, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 21);
            this.label14.TabIndex = 229;
            this.label14.Text = "시작요금";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_MILE
            // 
            this.T_MILE.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_MILE.Location = new System.Drawing.Point(301, 35);
            this.T_MILE.Name = "T_MILE";
            this.T_MILE.Size = new System.Drawing.Size(53, 21);
            this.T_MILE.TabIndex = 234;
            this.T_MILE.Text = "0";
            this.T_MILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(241, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 21);
            this.label15.TabIndex = 235;
            this.label15.Text = "마일리지";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.MistyRose;
            this.button9.Location = new System.Drawing.Point(243, 63);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(68, 23);
            this.button9.TabIndex = 237;
            this.button9.Text = "전체삭제";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.MistyRose;
            this.button10.Location = new System.Drawing.Point(195, 63);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(46, 23);
            this.button10.TabIndex = 236;
            this.button10.Text = "삭제";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ,
            this.F_S_AMT,
            this.F_E_AMT,
            this.F_MILE1});
            this.dataGridView1.Location = new System.Drawing.Point(1, 92);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(354, 308);
            this.dataGridView1.TabIndex = 238;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // F_SEQ
            // 
            this.F_SEQ.DataPropertyName = "F_SEQ";
            this.F_SEQ.HeaderText = "코드";
            this.F_SEQ.Name = "F_SEQ";
            this.F_SEQ.ReadOnly = true;
            this.F_SEQ.Visible = false;
            this.F_SEQ.Width = 70;
            // 
            // F_S_AMT
            // 
            this.F_S_AMT.DataPropertyName = "F_S_AMT";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.F_S_AMT.DefaultCellStyle = dataGridViewCellStyle6;
            this.F_S_AMT.HeaderText = "시작요금";
            this.F_S_AMT.Name = "F_S_AMT";
            this.F_S_AMT.ReadOnly = true;
            // 
            // F_E_AMT
            // 
            this.F_E_AMT.DataPropertyName = "F_E_AMT";
            this.F_E_AMT.HeaderText = "종료요금";
            this.F_E_AMT.Name = "F_E_AMT";
            this.F_E_AMT.ReadOnly = true;
            // 
            // F_MILE1
            // 
            this.F_MILE1.DataPropertyName = "F_MILE1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.F_MILE1.DefaultCellStyle = dataGridViewCellStyle7;
            this.F_MILE1.HeaderText = "마일리지";
            this.F_MILE1.Name = "F_MILE1";
            this.F_MILE1.ReadOnly = true;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.MistyRose;
            this.button11.Location = new System.Drawing.Point(39, 63);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(49, 23);
            this.button11.TabIndex = 239;
            this.button11.Text = "조회";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // FrmDistancefare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 634);
            this.Controls.Add(this.dataGridView9);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel37);
            this.Controls.Add(this.panel22);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmDistancefare";
            this.Text = "거리별요금및할증/마일리지 설정";
            this.Load += new System.EventHandler(this.FrmDistancefare_Load);
            this.Shown += new System.EventHandler(this.FrmDistancefare_Shown);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.TextBox T_DELVAMT;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox T_E_KM;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox T_S_KM;
        private System.Windows.Forms.Label label117;
        public System.Windows.Forms.DataGridView dataGridView9;
        public System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox txtkm;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox txtakm;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox txtamt1;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtamt;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtekm;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox txtskm;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.ComboBox F_ETC1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T_SNOW;
        private System.Windows.Forms.Label hhh;
        private System.Windows.Forms.TextBox T_NIGHT;
        private System.Windows.Forms.Label wq;
        private System.Windows.Forms.TextBox T_DAYOFF;
        private System.Windows.Forms.Label aa;
        private System.Windows.Forms.TextBox T_EARLY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox T_SNOWCHK;
        private System.Windows.Forms.CheckBox T_DAYOFFCHK;
        private System.Windows.Forms.CheckBox T_NIGHTCHK;
        private System.Windows.Forms.CheckBox T_EARLYCHK;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox T_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_S_KM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_E_KM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_delvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn sunbun;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_YN;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox T_CALL_MILEC;
        private System.Windows.Forms.CheckBox T_DEPNO_MILEC;
        private System.Windows.Forms.CheckBox T_REC_MILEC;
        private System.Windows.Forms.CheckBox T_CUST_MILEC;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox T_CUST_CALLMILE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T_REC_MILE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox T_DEPNO_MILE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox T_CUST_MILE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox T_REC_CALLMILE;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox T_MILE;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox T_E_AMT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox T_S_AMT;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_S_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_E_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MILE1;
        private System.Windows.Forms.Button button11;
    }
}
