namespace ObnoRia
{
    partial class FrmCompSms : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox imgCalendar;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker T_REGDTE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BUYCNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_JANGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_JANGO1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox T_BUYCNT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox T_TOTAL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T_BUYDANGA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_SMSJANGO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox T_JANGO;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompSms));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.imgCalendar = new System.Windows.Forms.PictureBox();
            this.s_month = new System.Windows.Forms.ComboBox();
            this.T_REGDTE1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.T_REGDTE = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.T_BUYCNT = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T_TOTAL = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.T_BUYDANGA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.T_SMSJANGO = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.T_JANGO = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button10 = new System.Windows.Forms.Button();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.F_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BUYCNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_JANGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_JANGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.s_company);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.imgCalendar);
            this.panel1.Controls.Add(this.s_month);
            this.panel1.Controls.Add(this.T_REGDTE1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.T_REGDTE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(913, 39);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(215, 210, 255);
            this.button1.Location = new System.Drawing.Point(826, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 23);
            this.button1.TabIndex = 83;
            this.button1.Text = "조회";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(215, 210, 255);
            this.button4.Location = new System.Drawing.Point(742, 7);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(81, 23);
            this.button4.TabIndex = 82;
            this.button4.Text = "구매";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // imgCalendar
            // 
            this.imgCalendar.Image = ((System.Drawing.Image)(resources.GetObject("imgCalendar.Image")));
            this.imgCalendar.Location = new System.Drawing.Point(658, 7);
            this.imgCalendar.Name = "imgCalendar";
            this.imgCalendar.Size = new System.Drawing.Size(21, 19);
            this.imgCalendar.TabIndex = 74;
            this.imgCalendar.TabStop = false;
            this.imgCalendar.Click += new System.EventHandler(this.imgCalendar_Click);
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
            this.s_month.Location = new System.Drawing.Point(681, 7);
            this.s_month.Name = "s_month";
            this.s_month.Size = new System.Drawing.Size(52, 20);
            this.s_month.TabIndex = 73;
            this.s_month.SelectedIndexChanged += new System.EventHandler(this.s_month_SelectedIndexChanged);
            // 
            // T_REGDTE1
            // 
            this.T_REGDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE1.Location = new System.Drawing.Point(486, 7);
            this.T_REGDTE1.Name = "T_REGDTE1";
            this.T_REGDTE1.Size = new System.Drawing.Size(169, 21);
            this.T_REGDTE1.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 71;
            this.label2.Text = "~";
            // 
            // T_REGDTE
            // 
            this.T_REGDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE.Location = new System.Drawing.Point(297, 7);
            this.T_REGDTE.Name = "T_REGDTE";
            this.T_REGDTE.Size = new System.Drawing.Size(169, 21);
            this.T_REGDTE.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(266, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "기간";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(913, 571);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.T_BUYCNT);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.T_TOTAL);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.T_BUYDANGA);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.T_SMSJANGO);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.T_JANGO);
            this.panel3.Controls.Add(this.label59);
            this.panel3.Controls.Add(this.label67);
            this.panel3.Location = new System.Drawing.Point(212, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(259, 214);
            this.panel3.TabIndex = 212;
            this.panel3.Visible = false;
            // 
            // T_BUYCNT
            // 
            this.T_BUYCNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T_BUYCNT.FormattingEnabled = true;
            this.T_BUYCNT.Items.AddRange(new object[] {
            "1,000",
            "2,000",
            "3,000",
            "4,000",
            "5,000",
            "6,000",
            "7,000",
            "8,000",
            "9,000",
            "10,000",
            "20,000",
            "30,000",
            "40,000",
            "50,000"});
            this.T_BUYCNT.Location = new System.Drawing.Point(105, 97);
            this.T_BUYCNT.Name = "T_BUYCNT";
            this.T_BUYCNT.Size = new System.Drawing.Size(128, 20);
            this.T_BUYCNT.TabIndex = 182;
            this.T_BUYCNT.SelectedValueChanged += new System.EventHandler(this.T_BUYCNT_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(236, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 181;
            this.label9.Text = "원";
            // 
            // T_TOTAL
            // 
            this.T_TOTAL.Enabled = false;
            this.T_TOTAL.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_TOTAL.Location = new System.Drawing.Point(106, 145);
            this.T_TOTAL.Name = "T_TOTAL";
            this.T_TOTAL.Size = new System.Drawing.Size(128, 21);
            this.T_TOTAL.TabIndex = 180;
            this.T_TOTAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 21);
            this.label10.TabIndex = 179;
            this.label10.Text = "합계";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 178;
            this.label5.Text = "원";
            // 
            // T_BUYDANGA
            // 
            this.T_BUYDANGA.Enabled = false;
            this.T_BUYDANGA.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_BUYDANGA.Location = new System.Drawing.Point(106, 121);
            this.T_BUYDANGA.Name = "T_BUYDANGA";
            this.T_BUYDANGA.Size = new System.Drawing.Size(128, 21);
            this.T_BUYDANGA.TabIndex = 177;
            this.T_BUYDANGA.Text = "13";
            this.T_BUYDANGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(4, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.TabIndex = 176;
            this.label6.Text = "구매단가";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(236, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 175;
            this.label7.Text = "건";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 21);
            this.label8.TabIndex = 173;
            this.label8.Text = "구매량";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "건";
            // 
            // T_SMSJANGO
            // 
            this.T_SMSJANGO.Enabled = false;
            this.T_SMSJANGO.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_SMSJANGO.Location = new System.Drawing.Point(106, 53);
            this.T_SMSJANGO.Name = "T_SMSJANGO";
            this.T_SMSJANGO.Size = new System.Drawing.Size(128, 21);
            this.T_SMSJANGO.TabIndex = 171;
            this.T_SMSJANGO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 21);
            this.label4.TabIndex = 170;
            this.label4.Text = "SMS잔량";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(236, 32);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 169;
            this.label40.Text = "원";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(48, 181);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 168;
            this.btnSave.Text = "결제";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(139, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 167;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // T_JANGO
            // 
            this.T_JANGO.Enabled = false;
            this.T_JANGO.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_JANGO.Location = new System.Drawing.Point(106, 29);
            this.T_JANGO.Name = "T_JANGO";
            this.T_JANGO.Size = new System.Drawing.Size(128, 21);
            this.T_JANGO.TabIndex = 160;
            this.T_JANGO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(4, 29);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(100, 21);
            this.label59.TabIndex = 159;
            this.label59.Text = "회사현잔고";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.FromArgb(255, 178, 245);
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(4, 5);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(247, 21);
            this.label67.TabIndex = 155;
            this.label67.Text = "SMS구매";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.F_REGDTE,
            this.F_BUYCNT,
            this.F_TOTAL,
            this.F_BIGO,
            this.F_JANGO,
            this.F_JANGO1});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(913, 571);
            this.dataGridView1.TabIndex = 211;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button10.Location = new System.Drawing.Point(7, 6);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(74, 23);
            this.button10.TabIndex = 107;
            this.button10.Text = "접수사";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // s_company
            // 
            this.s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company.FormattingEnabled = true;
            this.s_company.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.s_company.Location = new System.Drawing.Point(82, 8);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(179, 20);
            this.s_company.TabIndex = 106;
            this.s_company.TextChanged += new System.EventHandler(this.s_company_TextChanged);
            this.s_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company_KeyPress);
            this.s_company.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company_MouseDown);
            // 
            // F_REGDTE
            // 
            this.F_REGDTE.DataPropertyName = "F_REGDTE";
            this.F_REGDTE.Frozen = true;
            this.F_REGDTE.HeaderText = "구매일자";
            this.F_REGDTE.Name = "F_REGDTE";
            this.F_REGDTE.ReadOnly = true;
            this.F_REGDTE.Width = 130;
            // 
            // F_BUYCNT
            // 
            this.F_BUYCNT.DataPropertyName = "F_BUYCNT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.F_BUYCNT.DefaultCellStyle = dataGridViewCellStyle2;
            this.F_BUYCNT.Frozen = true;
            this.F_BUYCNT.HeaderText = "구매건수";
            this.F_BUYCNT.Name = "F_BUYCNT";
            this.F_BUYCNT.ReadOnly = true;
            this.F_BUYCNT.Width = 80;
            // 
            // F_TOTAL
            // 
            this.F_TOTAL.DataPropertyName = "F_TOTAL";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.F_TOTAL.DefaultCellStyle = dataGridViewCellStyle3;
            this.F_TOTAL.Frozen = true;
            this.F_TOTAL.HeaderText = "구매금액";
            this.F_TOTAL.Name = "F_TOTAL";
            this.F_TOTAL.ReadOnly = true;
            // 
            // F_BIGO
            // 
            this.F_BIGO.DataPropertyName = "F_BIGO";
            this.F_BIGO.Frozen = true;
            this.F_BIGO.HeaderText = "구매내용";
            this.F_BIGO.Name = "F_BIGO";
            this.F_BIGO.ReadOnly = true;
            this.F_BIGO.Width = 280;
            // 
            // F_JANGO
            // 
            this.F_JANGO.DataPropertyName = "F_JANGO";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.F_JANGO.DefaultCellStyle = dataGridViewCellStyle4;
            this.F_JANGO.Frozen = true;
            this.F_JANGO.HeaderText = "정상전잔고";
            this.F_JANGO.Name = "F_JANGO";
            this.F_JANGO.ReadOnly = true;
            this.F_JANGO.Width = 120;
            // 
            // F_JANGO1
            // 
            this.F_JANGO1.DataPropertyName = "F_JANGO1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.F_JANGO1.DefaultCellStyle = dataGridViewCellStyle5;
            this.F_JANGO1.Frozen = true;
            this.F_JANGO1.HeaderText = "정산후잔고";
            this.F_JANGO1.MinimumWidth = 70;
            this.F_JANGO1.Name = "F_JANGO1";
            this.F_JANGO1.ReadOnly = true;
            this.F_JANGO1.Width = 120;
            // 
            // FrmCompSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 610);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCompSms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS관리";
            this.Load += new System.EventHandler(this.FrmCompSms_Load);
            this.Shown += new System.EventHandler(this.FrmCompSms_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
