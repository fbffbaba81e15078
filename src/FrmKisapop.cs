/*
 * Lets the user search active drivers and pick one for a dispatch. The caller sets p_Text (the
 * prompt) and p_KISA_Text (the starting search) before showing the form, and Load runs the first
 * search. Enter in the box searches again. A double-click or Enter on a grid row copies that row
 * into the p_KISA_* and p_f_one* fields, sets DialogResult to OK and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    // Driver picker for a direct dispatch: the active drivers by name, number or phone; a
    // double-click (or Enter) on a row hands the driver back in the p_KISA_* values and closes.
    public class FrmKisapop : Form
    {
        public string p_Text = "", p_KISA_Text = "", p_brannm = "", p_telno = "";
        /// <summary>
        /// These keep their defaults until choose runs; p_KISA_AMT alone starts at "0".
        /// </summary>
        public string p_KISA_SEQ = "", p_KISA_NM = "", p_KISA_BUN = "", p_KISA_AMT = "0", p_KISA_BRAN_CD = "";
        public string p_KISA_JFEE = "", p_KISA_JFEE1 = "", p_KISA_JFEEYN = "", p_f_one = "", p_f_one1 = "";

        private Label label1;
        private TextBox T_TEXT;
        public DataGridView dataGridView1;

        public FrmKisapop()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.T_TEXT = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(560, 18);
            this.label1.TabIndex = 0;
            // 
            // T_TEXT
            // 
            this.T_TEXT.Location = new System.Drawing.Point(10, 34);
            this.T_TEXT.Name = "T_TEXT";
            this.T_TEXT.Size = new System.Drawing.Size(200, 21);
            this.T_TEXT.TabIndex = 1;
            this.T_TEXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_TEXT_KeyPress);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(560, 300);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // FrmKisapop
            // 
            this.ClientSize = new System.Drawing.Size(580, 372);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T_TEXT);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FrmKisapop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사선택";
            this.Load += new System.EventHandler(this.FrmKisapop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmKisapop_Load(object sender, EventArgs e)
        {
            label1.Text = p_Text;
            T_TEXT.Text = p_KISA_Text;
            dataview();
        }

        private void dataview()
        {
            DBCONN db = new DBCONN();
            // Only drivers with F_KISA_DELYN = '1' are listed. The trimmed search text is matched
            // as a substring of the name, driver number or phone, so an empty box lists every such
            // driver with a non-null value in one of them. The left join keeps drivers with no
            // N_COMPANY row, and isnull turns missing amounts and flags into 0 or empty text.
            string sql = "select a.F_SEQ, a.F_KISA_BUN, a.F_KISA_NM, a.F_KISA_HPNO, b.F_BRAN_COMPNM, a.F_BRAN_CD,"
                + " isnull(a.F_KISA_AMT,0) as F_KISA_AMT, isnull(a.F_KISA_JFEE,0) as F_KISA_JFEE, isnull(a.F_KISA_JFEE1,0) as F_KISA_JFEE1,"
                + " isnull(a.F_KISA_JFEEYN,'') as F_KISA_JFEEYN, isnull(a.F_ONE,'') as F_ONE, isnull(a.F_ONE1,'') as F_ONE1"
                + " from N_KISA a left join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD"
                + " where a.F_KISA_DELYN = '1' and (a.F_KISA_NM like '%' + @p0 + '%' or a.F_KISA_BUN like '%' + @p0 + '%' or a.F_KISA_HPNO like '%' + @p0 + '%')"
                + " order by a.F_KISA_BUN";
            dataGridView1.DataSource = db.GetDataSet(sql, T_TEXT.Text.Trim()).Tables[0];
            db.Close();
        }

        private void T_TEXT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dataview();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so it is skipped.
            if (e.RowIndex >= 0)
            {
                choose(dataGridView1.Rows[e.RowIndex]);
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                choose(dataGridView1.CurrentRow);
            }
        }

        private void choose(DataGridViewRow row)
        {
            p_KISA_SEQ = row.Cells["F_SEQ"].Value.ToString();
            p_KISA_NM = row.Cells["F_KISA_NM"].Value.ToString();
            p_KISA_BUN = row.Cells["F_KISA_BUN"].Value.ToString();
            p_KISA_AMT = row.Cells["F_KISA_AMT"].Value.ToString();
            p_KISA_BRAN_CD = row.Cells["F_BRAN_CD"].Value.ToString();
            p_KISA_JFEE = row.Cells["F_KISA_JFEE"].Value.ToString();
            p_KISA_JFEE1 = row.Cells["F_KISA_JFEE1"].Value.ToString();
            p_KISA_JFEEYN = row.Cells["F_KISA_JFEEYN"].Value.ToString();
            p_f_one = row.Cells["F_ONE"].Value.ToString();
            p_f_one1 = row.Cells["F_ONE1"].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
