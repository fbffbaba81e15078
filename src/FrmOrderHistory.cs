/*
 * Lists the edit records of order p_seq from N_ORDER_MOD, oldest first, in a read-only grid whose
 * columns come from the four selected fields. The caller sets p_seq before the form loads, and it
 * also goes into the title.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    // Change history of the order p_seq: who opened it for editing (N_ORDER_MOD) and when.
    public class FrmOrderHistory : Form
    {
        public string p_seq = "";

        public DataGridView dataGridView1;

        public FrmOrderHistory()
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
            this.dataGridView1.Size = new System.Drawing.Size(460, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // FrmOrderHistory
            // 
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FrmOrderHistory";
            this.Text = "오더변경이력";
            this.Load += new System.EventHandler(this.FrmOrderHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmOrderHistory_Load(object sender, EventArgs e)
        {
            this.Text = "오더변경이력 " + p_seq;
            DBCONN db = new DBCONN();
            dataGridView1.DataSource = db.GetDataSet("select f_seq, f_recvseq, f_recvnm, F_REGDTE from N_ORDER_MOD where f_seq = @p0 order by F_REGDTE", p_seq).Tables[0];
            db.Close();
        }
    }
}
