/*
 * Loads the active branches when the form opens and binds them to the grid; both pick gestures go
 * through choose, which copies the row's code and name into the public fields and ends the dialog
 * with OK.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    // Branch picker for a call pass: the active branches; a double-click (or Enter) on a row
    // hands the branch back in p_bran_cd / p_bran_nm and closes.
    public class FrmPass : Form
    {
        public string p_bran_cd = "", p_bran_nm = "";

        public DataGridView dataGridView1;

        public FrmPass()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 300);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // FrmPass
            // 
            this.ClientSize = new System.Drawing.Size(380, 320);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FrmPass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "콜패스 지사선택";
            this.Load += new System.EventHandler(this.FrmPass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmPass_Load(object sender, EventArgs e)
        {
            DBCONN db = new DBCONN();
            // The grid's columns are generated from this select list, so the cell names that
            // choose reads must stay F_BRAN_CD and F_BRAN_COMPNM.
            dataGridView1.DataSource = db.GetDataSet("select F_BRAN_CD, F_BRAN_COMPNM from N_COMPANY where F_BRAN_DELYN = '1' order by F_BRAN_CD").Tables[0];
            db.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header reports row index -1, which is skipped.
            if (e.RowIndex >= 0)
            {
                choose(dataGridView1.Rows[e.RowIndex]);
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // CurrentRow is null when the list is empty, so Enter then does nothing.
            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                choose(dataGridView1.CurrentRow);
            }
        }

        private void choose(DataGridViewRow row)
        {
            p_bran_cd = row.Cells["F_BRAN_CD"].Value.ToString();
            p_bran_nm = row.Cells["F_BRAN_COMPNM"].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
