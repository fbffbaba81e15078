/*
 * A Windows Forms address search dialog. The caller sets p_Text before showing it, and Load copies
 * that into t_dong. Each search posts t_dong's text to a map page in the embedded browser. On
 * load, the database's matching address names also fill the grid. Script on that page calls
 * Setlat2019 to fill the coordinate and address boxes. Either register button copies those boxes
 * into the public p_ properties and closes, so the caller reads them after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
namespace ObnoRia
{
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class FrmPostn : Form
	{
		private IContainer components;

		private Panel panel1;

		private Button button1;

		private TextBox t_dong;

		private Label label2;

		private WebBrowser webBrowser1;

		private Panel panel2;

		private TextBox t_dong1;

		private Label label1;

		private TextBox t_addr;

		private Label label3;

		private Button button7;

		private TextBox t_lng;

		private TextBox t_lat;

		private Label label4;

		private DataGridView dataGridView1;

		private DataGridViewTextBoxColumn f_addr;

		private Button button2;

		private TextBox t_addr1;

		private Label label5;

		public string p_Post { get; set; }

		public string p_Addr { get; set; }

		public string p_Dong { get; set; }

		public string p_Dongnm { get; set; }

		public string p_GunMulMNo { get; set; }

		public string p_dongnm1 { get; set; }

		public string p_Text { get; set; }

		public string p_lat { get; set; }

		public string p_lng { get; set; }

		public string p_custseq { get; set; }

		public string p_amt { get; set; }

		public string p_BUNGI { get; set; }

		public string p_CUST_DONGHO { get; set; }

		public string p_CUST_BLD { get; set; }

		public FrmPostn()
		{
			InitializeComponent();
			// Page script can call public methods such as Setlat2019 only because the form is the
			// scripting object, which also needs the class to be ComVisible.
			webBrowser1.ObjectForScripting = this;
		}

		private void FrmPostn_Load(object sender, EventArgs e)
		{
			t_dong.Text = p_Text;
			map_show();
			dataview1();
		}

		private void dataview1()
		{
			DBCONN dBCONN = new DBCONN();
			dBCONN.Open();

			string strsql = "";
			strsql = " select a.f_addr_name_2 as f_addr  ";
			strsql += " from [dbo].[n_addr_code_2] a with(nolock) ";
			// Quotes are doubled so a name containing an apostrophe stays inside the literal. A
			// null p_Text becomes empty, giving LIKE '%%', which matches every row.
			strsql = strsql + " where a.f_dong_name like '%" + (p_Text ?? "").Replace("'", "''") + "%'  ";
			DataSet dataqury = dBCONN.GetDataSet(strsql);

			// The grid's f_addr column binds to the f_addr alias through its DataPropertyName.
			dataGridView1.DataSource = dataqury.Tables[0];
			dBCONN.Close();
		}
		private void map_show()
		{
			string text = "37.555244";
			string text2 = "126.970882";
			string text3 = "3";
			// The body is form-urlencoded, but t_dong.Text is inserted unencoded, while the
			// position and start coordinates are fixed.
			webBrowser1.Navigate("http://meltavex.net/gmap/gmapdelv_lat2021n.php", "", Encoding.UTF8.GetBytes("address=" + t_dong.Text + "&F_CUST_ADDR2NM=" + t_dong.Text + "&position=" +
				text3 + "&s_lat=" + text + "&s_lng=" + text2), "Content-Type: application/x-www-form-urlencoded");
		}
		/// <summary>
		/// Argument order from the page is latitude, longitude, address, road address, then dong
		/// name.
		/// </summary>
		public void Setlat2019(object msg, object msg1, object msg2, object msg3, object msg4, object msg5)
		{
			t_lat.Text = msg.ToString();//위도
			t_lng.Text = msg1.ToString();//경도
			t_dong1.Text = msg4.ToString();//동명
			t_addr.Text = msg2.ToString();//주소
			t_addr1.Text = msg3.ToString();//도로명주소

			dataGridView1.Focus();
		}
		private void button1_Click(object sender, EventArgs e)
		{
			map_show();
		}
		/// <summary>
		/// Same as button2_Click except that the address comes from t_addr instead of t_addr1.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			p_Post = "";
			p_Addr = t_addr.Text;
			p_Dong = t_addr.Text;
			p_Dongnm = t_dong1.Text;
			p_dongnm1 = t_dong1.Text;
			p_GunMulMNo = "";
			p_lat = t_lat.Text;
			p_lng = t_lng.Text;
			p_amt = "0";
			Close();
		}

		private void t_dong_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)13 && t_dong.Text != "")
			{
				map_show();
			}
		
		}

		private void button2_Click(object sender, EventArgs e) {
			p_Post = "";
			p_Addr = t_addr1.Text;
			p_Dong = t_addr1.Text;
			p_Dongnm = t_dong1.Text;
			p_dongnm1 = t_dong1.Text;
			p_GunMulMNo = "";
			p_lat = t_lat.Text;
			p_lng = t_lng.Text;
			p_amt = "0";
			Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Masking off Control and Shift lets Ctrl+Enter and Shift+Enter count as Return.
			// Inside t_dong, Enter is left to its KeyPress search.
			if ((keyData & ~(Keys.Control | Keys.Shift)).ToString() == "Return" && !t_dong.Focused)
			{
				// With grid rows present, the t_addr1 register path is taken; otherwise the t_addr
				// one is.
				if (dataGridView1.Rows.Count > 0)
				{
					button2_Click(null, null);
				}
				else {
					button7_Click(null, null);
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (dataGridView1.RowCount > 0)
			{
				// The row is read from CurrentRow, not from the event arguments, so KeyUp can call
				// this with nulls.
				string v = dataGridView1.CurrentRow.Cells["f_addr"].Value.ToString();
				t_dong.Text = v;
				map_show();
			}
		}

		private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e) {
		}

		private void dataGridView1_KeyUp(object sender, KeyEventArgs e) {
			// 40 and 38 are Down and Up. KeyUp fires after the selection has moved, so the newly
			// current row is searched.
			if (e.KeyValue.ToString() == "40" || e.KeyValue.ToString() == "38")
			{
				dataGridView1_CellClick(null, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			panel1 = new Panel();
			button1 = new Button();
			t_dong = new TextBox();
			label2 = new Label();
			webBrowser1 = new WebBrowser();
			panel2 = new Panel();
			button2 = new Button();
			t_addr1 = new TextBox();
			label5 = new Label();
			dataGridView1 = new DataGridView();
			f_addr = new DataGridViewTextBoxColumn();
			t_lng = new TextBox();
			t_lat = new TextBox();
			label4 = new Label();
			button7 = new Button();
			t_addr = new TextBox();
			label3 = new Label();
			t_dong1 = new TextBox();
			label1 = new Label();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)dataGridView1).BeginInit();
			SuspendLayout();
			panel1.BackColor = Color.FromArgb(255, 224, 192);
			panel1.Controls.Add(button1);
			panel1.Controls.Add(t_dong);
			panel1.Controls.Add(label2);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(726, 48);
			panel1.TabIndex = 32;
			button1.BackColor = Color.FromArgb(255, 255, 192);
			button1.Location = new Point(325, 12);
			button1.Name = "button1";
			button1.Size = new Size(75, 23);
			button1.TabIndex = 34;
			button1.Text = "검색";
			button1.UseVisualStyleBackColor = false;
			button1.Click += new EventHandler(button1_Click);
			t_dong.ImeMode = ImeMode.Hangul;
			t_dong.Location = new Point(54, 13);
			t_dong.Name = "t_dong";
			t_dong.Size = new Size(254, 21);
			t_dong.TabIndex = 28;
			t_dong.KeyPress += new KeyPressEventHandler(t_dong_KeyPress);
			label2.BackColor = Color.Transparent;
			label2.Location = new Point(14, 13);
			label2.Name = "label2";
			label2.Size = new Size(34, 21);
			label2.TabIndex = 29;
			label2.Text = "주소";
			label2.TextAlign = ContentAlignment.MiddleCenter;
			webBrowser1.Dock = DockStyle.Fill;
			webBrowser1.Location = new Point(0, 48);
			webBrowser1.MinimumSize = new Size(20, 20);
			webBrowser1.Name = "webBrowser1";
			webBrowser1.Size = new Size(726, 592);
			webBrowser1.TabIndex = 172;
			panel2.BackColor = Color.FromArgb(224, 224, 224);
			panel2.Controls.Add(button2);
			panel2.Controls.Add(t_addr1);
			panel2.Controls.Add(label5);
			panel2.Controls.Add(dataGridView1);
			panel2.Controls.Add(t_lng);
			panel2.Controls.Add(t_lat);
			panel2.Controls.Add(label4);
			panel2.Controls.Add(button7);
			panel2.Controls.Add(t_addr);
			panel2.Controls.Add(label3);
			panel2.Controls.Add(t_dong1);
			panel2.Controls.Add(label1);
			panel2.Dock = DockStyle.Bottom;
			panel2.Location = new Point(0, 491);
			panel2.Name = "panel2";
			panel2.Size = new Size(726, 149);
			panel2.TabIndex = 173;
			button2.BackColor = Color.FromArgb(255, 242, 230);
			button2.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			button2.Location = new Point(642, 35);
			button2.Name = "button2";
			button2.Size = new Size(75, 28);
			button2.TabIndex = 173;
			button2.Text = "등록";
			button2.UseVisualStyleBackColor = false;
			button2.Click += new EventHandler(button2_Click);
			t_addr1.ImeMode = ImeMode.Hangul;
			t_addr1.Location = new Point(307, 38);
			t_addr1.Name = "t_addr1";
			t_addr1.Size = new Size(333, 21);
			t_addr1.TabIndex = 171;
			label5.BackColor = Color.Transparent;
			label5.Location = new Point(267, 38);
			label5.Name = "label5";
			label5.Size = new Size(34, 21);
			label5.TabIndex = 172;
			label5.Text = "주소";
			label5.TextAlign = ContentAlignment.MiddleCenter;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			dataGridView1.BackgroundColor = Color.White;
			dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { f_addr });
			dataGridView1.Location = new Point(7, 3);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.RowTemplate.Height = 23;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView1.Size = new Size(254, 143);
			dataGridView1.TabIndex = 170;
			dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
			dataGridView1.KeyPress += new KeyPressEventHandler(dataGridView1_KeyPress);
			dataGridView1.KeyUp += new KeyEventHandler(dataGridView1_KeyUp);
			f_addr.DataPropertyName = "f_addr";
			dataGridViewCellStyle2.BackColor = Color.White;
			f_addr.DefaultCellStyle = dataGridViewCellStyle2;
			f_addr.Frozen = true;
			f_addr.HeaderText = "주소";
			f_addr.Name = "f_addr";
			f_addr.ReadOnly = true;
			f_addr.Width = 250;
			t_lng.ImeMode = ImeMode.Hangul;
			t_lng.Location = new Point(609, 6);
			t_lng.Name = "t_lng";
			t_lng.Size = new Size(108, 21);
			t_lng.TabIndex = 121;
			t_lat.ImeMode = ImeMode.Hangul;
			t_lat.Location = new Point(497, 6);
			t_lat.Name = "t_lat";
			t_lat.Size = new Size(108, 21);
			t_lat.TabIndex = 119;
			label4.BackColor = Color.Transparent;
			label4.Location = new Point(457, 6);
			label4.Name = "label4";
			label4.Size = new Size(34, 21);
			label4.TabIndex = 120;
			label4.Text = "좌표";
			label4.TextAlign = ContentAlignment.MiddleCenter;
			button7.BackColor = Color.FromArgb(255, 242, 230);
			button7.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			button7.Location = new Point(642, 64);
			button7.Name = "button7";
			button7.Size = new Size(75, 28);
			button7.TabIndex = 118;
			button7.Text = "등록";
			button7.UseVisualStyleBackColor = false;
			button7.Click += new EventHandler(button7_Click);
			t_addr.ImeMode = ImeMode.Hangul;
			t_addr.Location = new Point(307, 67);
			t_addr.Name = "t_addr";
			t_addr.Size = new Size(333, 21);
			t_addr.TabIndex = 30;
			label3.BackColor = Color.Transparent;
			label3.Location = new Point(267, 67);
			label3.Name = "label3";
			label3.Size = new Size(34, 21);
			label3.TabIndex = 31;
			label3.Text = "주소";
			label3.TextAlign = ContentAlignment.MiddleCenter;
			t_dong1.ImeMode = ImeMode.Hangul;
			t_dong1.Location = new Point(307, 6);
			t_dong1.Name = "t_dong1";
			t_dong1.Size = new Size(142, 21);
			t_dong1.TabIndex = 28;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(267, 6);
			label1.Name = "label1";
			label1.Size = new Size(34, 21);
			label1.TabIndex = 29;
			label1.Text = "동명";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			AutoScaleDimensions = new SizeF(7f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(726, 640);
			Controls.Add(panel2);
			Controls.Add(webBrowser1);
			Controls.Add(panel1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "FrmPostn";
			Text = "주소검색";
			Load += new EventHandler(FrmPostn_Load);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((ISupportInitialize)dataGridView1).EndInit();
			ResumeLayout(false);
		}
	}
}
