using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    // Memo history of one reserve move (N_ALLOWANCE SEQ = p_SEQ), newest first.
    public class Formkisaamthis : Form
    {
        public string p_SEQ = "";

        private DataGridView dataGridView1;

        public Formkisaamthis()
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
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.TabIndex = 0;
            // 
            // Formkisaamthis
            // 
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Formkisaamthis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "적립금 적요 수정내역";
            this.Load += new System.EventHandler(this.Formkisaamthis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void Formkisaamthis_Load(object sender, EventArgs e)
        {
            DBCONN db = new DBCONN();
            // p_SEQ must be set before the form loads. Ordering by F_HSEQ desc puts the latest
            // memo edit first.
            DataSet ds = db.GetDataSet(" select F_REGDTE as 수정일시, F_RECVNM as 접수자, F_BIGO as 적요 from N_ALLOWANCE_HIS where SEQ = @p0 order by F_HSEQ desc", p_SEQ ?? "");
            db.Close();
            // The grid binds to the table already filled into the DataSet, so it still works after
            // the connection is closed.
            dataGridView1.DataSource = ds.Tables[0];
        }
    }
}
