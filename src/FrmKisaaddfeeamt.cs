/*
 * Lists the drivers of a branch and of the branches tied to it through N_COMPANY_CALL. Drivers
 * already linked to record p_Seq in N_KISA_GIVEAMT appear as checked rows with their stored
 * amounts, and the rest appear unchecked with zero amounts. The caller must set the p_ properties
 * before the form loads, because Load builds the title and the query from them. The register
 * button rewrites the links from the grid after checking the fee total against p_ADJUST_AMT, the
 * delete button removes checked links, and both then reload the grid through dataview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
    }

    public class FrmKisaaddfeeamt : Form
    {
        /// <summary>
        /// Bound to the query's chk column, with TrueValue "1" and FalseValue "0". The save and
        /// delete handlers compare the cell text with "1", so these values and the query's 1/0 must
        /// stay in step.
        /// </summary>
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn f_seq;
        private DataGridViewTextBoxColumn F_BRAN_CD1;
        private DataGridViewTextBoxColumn a;
        private DataGridViewTextBoxColumn b;
        private DataGridViewTextBoxColumn c;
        private IContainer components = null;

        public string p_Seq { get; set; }
        public string p_brancd { get; set; }
        public string p_KISA_NM { get; set; }
        /// <summary>
        /// Limit for the fee total of checked rows when saving. An empty value is replaced with
        /// "0", and zero turns the limit check off.
        /// </summary>
        public string p_ADJUST_AMT { get; set; }

        public FrmKisaaddfeeamt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside the quoted SQL literals built below,
        /// so O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmKisaaddfeeamt_Load(object sender, EventArgs e)
        {
            this.Text = p_KISA_NM + " 조정요금배분창";
            dataview(); // 데이터 조회 함수 호출
        }

        /// <summary>
        /// Runs one query made of two UNION ALL halves and binds its first table to the grid,
        /// replacing whatever the grid showed.
        /// </summary>
        private void dataview()
        {
            DBCONN wDBCONN = new DBCONN();

            wDBCONN.Open(); // 데이터 베이스 접속

            String m_QueryText;
            String s_comp_name = Quote(s_comp_nm.Text.Trim());
            String s_brancd = Quote(p_brancd);
            String s_pseq = Quote(p_Seq);

            // First half: rows already stored in N_KISA_GIVEAMT under p_Seq, flagged chk 1 with
            // their saved f_addamt and f_fee.
            m_QueryText = " select 1 as chk ,a.s_seq as f_seq,b.F_BRAN_COMPNM as a,c.F_KISA_BUN as b,c.F_KISA_NM as c ";
            m_QueryText += "  ,a.f_addamt as d,a.f_fee as e ";
            m_QueryText += "  from N_KISA_GIVEAMT a with(nolock) ";
            m_QueryText += "    join N_KISA c with(nolock) on a.s_seq = c.f_seq ";
            m_QueryText += "    join n_company b with(nolock) on c.F_BRAN_CD = b.F_BRAN_CD ";
            // The driver number or name must start with the search text, and the branch must be
            // p_brancd itself or a branch listed for it in N_COMPANY_CALL.
            m_QueryText = m_QueryText + " where (c.F_KISA_BUN like '" + s_comp_name + "' + '%' or c.F_KISA_NM like '" + s_comp_name + "' + '%')";
            m_QueryText = m_QueryText + " and b.F_BRAN_CD in (select '" + s_brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + s_brancd + "')";
            m_QueryText = m_QueryText + " and a.f_seq = '" + s_pseq + "'";
            m_QueryText += " union all ";
            // Second half: other drivers of the same branches, flagged chk 0 with zero amounts. It
            // excludes p_Seq itself and every driver already linked to it, so no driver appears in
            // both halves.
            m_QueryText += " select 0 as chk ,a.f_seq as f_seq,b.F_BRAN_COMPNM as a,a.F_KISA_BUN as b,a.F_KISA_NM as c ";
            m_QueryText += "  ,0 as d,0 as e ";
            m_QueryText += "  from n_kisa a with(nolock) ";
            m_QueryText += "    join n_company b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD ";
            m_QueryText = m_QueryText + " where (a.F_KISA_BUN like '" + s_comp_name + "' + '%' or a.F_KISA_NM like '" + s_comp_name + "' + '%')";
            m_QueryText = m_QueryText + " and a.F_BRAN_CD in (select '" + s_brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + s_brancd + "')";
            m_QueryText = m_QueryText + " and a.f_seq != '" + s_pseq + "' and a.f_seq not in (select s_seq from N_KISA_GIVEAMT a with(nolock) where f_seq = '" + s_pseq + "' )";
            // Sorts checked rows first, then by driver number, the fourth column.
            m_QueryText += " order by 1 desc,4 asc ";

            DataSet m_DataSet;

            m_DataSet = wDBCONN.GetDataSet(m_QueryText); // 쿼리문 실행하여 데이터 테이블에 질의 결과 저장

            dataGridView1.DataSource = m_DataSet.Tables[0]; // 데이터 그리드 뷰에 조회 값 입력

            wDBCONN.Close();
            dataGridView1.Focus();
        }

        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataview();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }

            String m_s = "";
            String s_seq = "";
            String s_ADDAMT = "0";
            String s_FEE = "0";
            if (p_ADJUST_AMT == "")
            {
                p_ADJUST_AMT = "0";
            }

            // Commas are stripped before parsing, so "1,500" counts as 1500. Totals are compared
            // by absolute value: with an adjustment of 10000 and checked fees of 4000 and 7000,
            // the sum 11000 exceeds it and nothing is written. With -5000 and a fee of -3000, 3000
            // stays within 5000 and saving goes on.
            if (Convert.ToDouble(p_ADJUST_AMT) != 0) // 조정요금이 0원이 아니라면
            {
                double sum = 0;

                foreach (DataGridViewRow Row in dataGridView1.Rows)
                {
                    if (dataGridView1.Rows[Row.Index].Cells["chk"].Value.ToString() == "1")
                    {
                        s_FEE = dataGridView1.Rows[Row.Index].Cells["e"].Value.ToString();

                        sum += Convert.ToDouble(s_FEE.Replace(",", ""));
                    }
                }

                if (Math.Abs(sum) > Math.Abs(Convert.ToDouble(p_ADJUST_AMT))) // 누적합이 조정요금을 초과할경우
                {
                    MessageBox.Show("조정요금을 초과하였습니다.");
                    return;
                }
            }

            DBCONN wDBCONN;
            wDBCONN = new DBCONN();
            wDBCONN.Open();

            // A checked row deletes and then reinserts its (p_Seq, driver) pair in one batch, so
            // saving again replaces the amounts instead of adding a duplicate. An unchecked row
            // only deletes, which drops a link the user unticked. Amounts are read from the grid
            // cells, so edits to the fee column are what get stored.
            foreach (DataGridViewRow Row in dataGridView1.Rows)
            {
                String m_okchk = dataGridView1.Rows[Row.Index].Cells["chk"].Value.ToString();
                s_seq = dataGridView1.Rows[Row.Index].Cells["f_seq"].Value.ToString();
                s_ADDAMT = dataGridView1.Rows[Row.Index].Cells["d"].Value.ToString();
                s_FEE = dataGridView1.Rows[Row.Index].Cells["e"].Value.ToString();
                if (m_okchk == "1")
                {
                    m_s = "";

                    m_s = " delete [dbo].[N_KISA_GIVEAMT] where f_seq = '" + Quote(p_Seq) + "' and  s_seq = '" + Quote(s_seq) + "'";

                    m_s += " insert into [dbo].[N_KISA_GIVEAMT] (f_seq,s_seq,f_addamt,f_fee) values ";
                    m_s = m_s + " ('" + Quote(p_Seq) + "','" + Quote(s_seq) + "','" + Quote(s_ADDAMT.Replace(",", "")) + "','" + Quote(s_FEE.Replace(",", "")) + "')";
                    wDBCONN.ExecuteSQL(m_s);
                }
                else
                {
                    m_s = "";

                    m_s = " delete [dbo].[N_KISA_GIVEAMT] where f_seq = '" + Quote(p_Seq) + "' and  s_seq = '" + Quote(s_seq) + "'";

                    wDBCONN.ExecuteSQL(m_s);
                }
            }

            wDBCONN.Close();

            // Every row takes one of the two branches above and sets m_s, so the message shows
            // whenever at least one row was processed.
            if (m_s != "")
            {
                MessageBox.Show("저장되었습니다");
            }

            // Reloading moves newly linked rows to the top and shows unticked drivers again with
            // zero amounts.
            dataview();
        }

        /// <summary>
        /// Removes only the links of checked rows and leaves unchecked rows alone. The message
        /// appears only if at least one row was checked.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }

            String m_s = "";
            String s_seq = "";

            DBCONN wDBCONN;
            wDBCONN = new DBCONN();
            wDBCONN.Open();

            foreach (DataGridViewRow Row in dataGridView1.Rows)
            {
                if (dataGridView1.Rows[Row.Index].Cells["chk"].Value.ToString() == "1")
                {
                    s_seq = dataGridView1.Rows[Row.Index].Cells["f_seq"].Value.ToString();
                    String s_ADDAMT = dataGridView1.Rows[Row.Index].Cells["d"].Value.ToString();
                    String s_FEE = dataGridView1.Rows[Row.Index].Cells["e"].Value.ToString();

                    m_s = " delete [dbo].[N_KISA_GIVEAMT] where f_seq = '" + Quote(p_Seq) + "' and  s_seq = '" + Quote(s_seq) + "'";

                    wDBCONN.ExecuteSQL(m_s);
                }
            }

            wDBCONN.Close();

            if (m_s != "")
            {
                MessageBox.Show("삭제되었습니다");
            }

            dataview();
        }

        /// <summary>
        /// Releases components when present, then lets the base form dispose of itself and its
        /// controls.
        /// </summary>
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            this.panel1 = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.s_comp_nm = new TextBox();
            this.label133 = new Label();
            this.cmdInq = new Button();
            this.panel2 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.f_seq = new DataGridViewTextBoxColumn();
            this.F_BRAN_CD1 = new DataGridViewTextBoxColumn();
            this.a = new DataGridViewTextBoxColumn();
            this.b = new DataGridViewTextBoxColumn();
            this.c = new DataGridViewTextBoxColumn();
            this.d = new DataGridViewTextBoxColumn();
            this.e = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.s_comp_nm);
            this.panel1.Controls.Add(this.label133);
            this.panel1.Controls.Add(this.cmdInq);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(524, 33);
            this.panel1.TabIndex = 45;
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button2.Location = new Point(413, 5);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "삭제";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.Location = new Point(336, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "등록";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.ImeMode = ImeMode.Hangul;
            this.s_comp_nm.Location = new Point(62, 5);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.Size = new Size(183, 21);
            this.s_comp_nm.TabIndex = 25;
            // 
            // label133
            // 
            this.label133.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.label133.BorderStyle = BorderStyle.FixedSingle;
            this.label133.Location = new Point(4, 5);
            this.label133.Name = "label133";
            this.label133.Size = new Size(55, 21);
            this.label133.TabIndex = 26;
            this.label133.Text = "기사";
            this.label133.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmdInq
            // 
            this.cmdInq.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmdInq.Location = new Point(259, 5);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new Size(75, 23);
            this.cmdInq.TabIndex = 24;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = false;
            this.cmdInq.Click += new EventHandler(this.cmdInq_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(524, 507);
            this.panel2.TabIndex = 46;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
        this.chk,
        this.f_seq,
        this.F_BRAN_CD1,
        this.a,
        this.b,
        this.c,
        this.d,
        this.e});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(522, 505);
            this.dataGridView1.TabIndex = 35;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.FalseValue = "0";
            this.chk.HeaderText = "선택";
            this.chk.Name = "chk";
            this.chk.Resizable = DataGridViewTriState.True;
            this.chk.SortMode = DataGridViewColumnSortMode.Automatic;
            this.chk.TrueValue = "1";
            this.chk.Width = 38;
            // 
            // f_seq
            // 
            this.f_seq.DataPropertyName = "f_seq";
            this.f_seq.HeaderText = "f_seq";
            this.f_seq.Name = "f_seq";
            this.f_seq.Visible = false;
            // 
            // F_BRAN_CD1
            // 
            this.F_BRAN_CD1.DataPropertyName = "F_BRAN_CD1";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.F_BRAN_CD1.DefaultCellStyle = dataGridViewCellStyle2;
            this.F_BRAN_CD1.HeaderText = "코드";
            this.F_BRAN_CD1.Name = "F_BRAN_CD1";
            this.F_BRAN_CD1.Visible = false;
            this.F_BRAN_CD1.Width = 80;
            // 
            // a
            // 
            this.a.DataPropertyName = "a";
            this.a.HeaderText = "회원사명";
            this.a.Name = "a";
            // 
            // b
            // 
            this.b.DataPropertyName = "b";
            dataGridViewCellStyle3.BackColor = Color.White;
            this.b.DefaultCellStyle = dataGridViewCellStyle3;
            this.b.HeaderText = "사번";
            this.b.Name = "b";
            // 
            // c
            // 
            this.c.DataPropertyName = "c";
            this.c.HeaderText = "기사명";
            this.c.Name = "c";
            // 
            // d
            // 
            this.d.DataPropertyName = "d";
            this.d.HeaderText = "조정요금";
            this.d.Name = "d";
            this.d.Visible = false;
            // 
            // e
            // 
            this.e.DataPropertyName = "e";
            this.e.HeaderText = "배달수수료";
            this.e.Name = "e";
            // 
            // FrmKisaaddfeeamt
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 540);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "FrmKisaaddfeeamt";
            this.Text = "조정요금배분창";
            this.Load += new EventHandler(this.FrmKisaaddfeeamt_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private TextBox s_comp_nm;
        private Label label133;
        private Button cmdInq;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button button2;
        private Button button1;
        private DataGridViewTextBoxColumn d;
        private DataGridViewTextBoxColumn e;
    }
}
