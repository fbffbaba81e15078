namespace ObnoRia
{
    partial class FrmPost
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox t_dong;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cmdInq;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox t_bungi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_zip_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dong_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_addr_name_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_addr_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn GunMulMNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dongnm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T_CUST_BLD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox T_CUST_DONGHO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_BUNGI1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_lat;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_lng;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn BUNGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLD;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.t_dong = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdInq = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.t_bungi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.T_CUST_BLD = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T_CUST_DONGHO = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T_BUNGI1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.f_zip_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dong_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_addr_name_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_addr_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GunMulMNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dongnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_lat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_lng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BUNGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_dong
            // 
            this.t_dong.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.t_dong.Location = new System.Drawing.Point(75, 7);
            this.t_dong.Name = "t_dong";
            this.t_dong.Size = new System.Drawing.Size(190, 21);
            this.t_dong.TabIndex = 25;
            this.t_dong.TextChanged += new System.EventHandler(this.t_dong_TextChanged);
            this.t_dong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.t_dong_KeyDown);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(-2, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 21);
            this.label17.TabIndex = 27;
            this.label17.Text = "동명/도로명";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // cmdInq
            // 
            this.cmdInq.Location = new System.Drawing.Point(451, 6);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new System.Drawing.Size(75, 23);
            this.cmdInq.TabIndex = 26;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = true;
            this.cmdInq.Click += new System.EventHandler(this.cmdInq_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_zip_code,
            this.f_dong_name,
            this.f_addr_name_2,
            this.f_addr_code,
            this.GunMulMNo,
            this.f_dongnm,
            this.f_lat,
            this.f_lng,
            this.f_amt,
            this.f_seq,
            this.BUNGI,
            this.BLD});
            this.dataGridView1.Location = new System.Drawing.Point(2, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(529, 339);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // t_bungi
            // 
            this.t_bungi.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.t_bungi.Location = new System.Drawing.Point(330, 6);
            this.t_bungi.Name = "t_bungi";
            this.t_bungi.Size = new System.Drawing.Size(110, 21);
            this.t_bungi.TabIndex = 29;
            this.t_bungi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.t_bungi_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(265, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 21);
            this.label1.TabIndex = 30;
            this.label1.Text = "번지찾기";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.T_CUST_BLD);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.T_CUST_DONGHO);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.T_BUNGI1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(1, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(532, 33);
            this.panel1.TabIndex = 31;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.Location = new System.Drawing.Point(450, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 34;
            this.button1.Text = "확인";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // T_CUST_BLD
            // 
            this.T_CUST_BLD.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_CUST_BLD.Location = new System.Drawing.Point(318, 6);
            this.T_CUST_BLD.Name = "T_CUST_BLD";
            this.T_CUST_BLD.Size = new System.Drawing.Size(121, 21);
            this.T_CUST_BLD.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(267, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 21);
            this.label4.TabIndex = 33;
            this.label4.Text = "건물명";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_CUST_DONGHO
            // 
            this.T_CUST_DONGHO.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_CUST_DONGHO.Location = new System.Drawing.Point(176, 6);
            this.T_CUST_DONGHO.Name = "T_CUST_DONGHO";
            this.T_CUST_DONGHO.Size = new System.Drawing.Size(83, 21);
            this.T_CUST_DONGHO.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(134, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 21);
            this.label3.TabIndex = 31;
            this.label3.Text = "동/호";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T_BUNGI1
            // 
            this.T_BUNGI1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.T_BUNGI1.Location = new System.Drawing.Point(45, 6);
            this.T_BUNGI1.Name = "T_BUNGI1";
            this.T_BUNGI1.Size = new System.Drawing.Size(83, 21);
            this.T_BUNGI1.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 21);
            this.label2.TabIndex = 29;
            this.label2.Text = "번지";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // f_zip_code
            // 
            this.f_zip_code.DataPropertyName = "f_zip_code";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.f_zip_code.DefaultCellStyle = dataGridViewCellStyle2;
            this.f_zip_code.HeaderText = "우편번호";
            this.f_zip_code.Name = "f_zip_code";
            this.f_zip_code.ReadOnly = true;
            this.f_zip_code.Visible = false;
            this.f_zip_code.Width = 80;
            // 
            // f_dong_name
            // 
            this.f_dong_name.DataPropertyName = "f_dong_name";
            this.f_dong_name.HeaderText = "동/도로명";
            this.f_dong_name.Name = "f_dong_name";
            this.f_dong_name.ReadOnly = true;
            // 
            // f_addr_name_2
            // 
            this.f_addr_name_2.DataPropertyName = "f_addr_name_2";
            this.f_addr_name_2.HeaderText = "주소";
            this.f_addr_name_2.Name = "f_addr_name_2";
            this.f_addr_name_2.ReadOnly = true;
            this.f_addr_name_2.Width = 410;
            // 
            // f_addr_code
            // 
            this.f_addr_code.DataPropertyName = "f_addr_code";
            this.f_addr_code.HeaderText = "주소코드";
            this.f_addr_code.Name = "f_addr_code";
            this.f_addr_code.ReadOnly = true;
            this.f_addr_code.Visible = false;
            // 
            // GunMulMNo
            // 
            this.GunMulMNo.DataPropertyName = "GunMulMNo";
            this.GunMulMNo.HeaderText = "GunMulMNo";
            this.GunMulMNo.Name = "GunMulMNo";
            this.GunMulMNo.ReadOnly = true;
            this.GunMulMNo.Visible = false;
            // 
            // f_dongnm
            // 
            this.f_dongnm.DataPropertyName = "f_dongnm";
            this.f_dongnm.HeaderText = "f_dongnm";
            this.f_dongnm.Name = "f_dongnm";
            this.f_dongnm.ReadOnly = true;
            this.f_dongnm.Visible = false;
            // 
            // f_lat
            // 
            this.f_lat.DataPropertyName = "f_lat";
            this.f_lat.HeaderText = "f_lat";
            this.f_lat.Name = "f_lat";
            this.f_lat.ReadOnly = true;
            this.f_lat.Visible = false;
            // 
            // f_lng
            // 
            this.f_lng.DataPropertyName = "f_lng";
            this.f_lng.HeaderText = "f_lng";
            this.f_lng.Name = "f_lng";
            this.f_lng.ReadOnly = true;
            this.f_lng.Visible = false;
            // 
            // f_amt
            // 
            this.f_amt.DataPropertyName = "f_amt";
            this.f_amt.HeaderText = "f_amt";
            this.f_amt.Name = "f_amt";
            this.f_amt.ReadOnly = true;
            this.f_amt.Visible = false;
            // 
            // f_seq
            // 
            this.f_seq.DataPropertyName = "f_seq";
            this.f_seq.HeaderText = "f_seq";
            this.f_seq.Name = "f_seq";
            this.f_seq.ReadOnly = true;
            this.f_seq.Visible = false;
            // 
            // BUNGI
            // 
            this.BUNGI.DataPropertyName = "BUNGI";
            this.BUNGI.HeaderText = "BUNGI";
            this.BUNGI.Name = "BUNGI";
            this.BUNGI.ReadOnly = true;
            this.BUNGI.Visible = false;
            // 
            // BLD
            // 
            this.BLD.DataPropertyName = "BLD";
            this.BLD.HeaderText = "BLD";
            this.BLD.Name = "BLD";
            this.BLD.ReadOnly = true;
            this.BLD.Visible = false;
            // 
            // FrmPost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(534, 413);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.t_bungi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.t_dong);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmdInq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "주소검색";
            this.Load += new System.EventHandler(this.FrmPost_Load);
            this.Shown += new System.EventHandler(this.FrmPost_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
