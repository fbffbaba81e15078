using System;
using System.Windows.Forms;

namespace ObnoRia
{
    // Reserve history of one customer: its N_ALLOWANCE rows (F_GBN '2'), newest first.
    public class FrmAllow : Form
    {
        public string p_CUST_CD = "";
        public string p_CUST_COMPNM = "";
        public string p_CUST_DEPNO1 = "";
        public DataGridView dataGridView1;

        public FrmAllow()
        {
            Text = "적립금내역";
            ClientSize = new System.Drawing.Size(600, 400);
            dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
            Controls.Add(dataGridView1);
            Load += new EventHandler(FrmAllow_Load);
        }

        /// <summary>
        /// p_CUST_CD, p_CUST_COMPNM and p_CUST_DEPNO1 are read here on Load, so they must be set
        /// before the form is shown.
        /// </summary>
        private void FrmAllow_Load(object sender, EventArgs e)
        {
            Text = p_CUST_COMPNM + " 적립금내역 " + p_CUST_DEPNO1;
            DBCONN db = new DBCONN();
            // b.F_SEQ is converted to varchar so the join compares text with text. p_CUST_CD is
            // bound as @p0.
            dataGridView1.DataSource = db.GetDataSet("select a.F_REGDTE as 일자, a.F_AMT as 금액, a.F_BIGO as 적요 from N_ALLOWANCE a join N_CUSTOMER b on a.F_SEQ = convert(varchar, b.F_SEQ)"
                + " where a.F_GBN = '2' and b.F_CUST_CD = @p0 order by a.F_REGDTE desc", p_CUST_CD).Tables[0];
            db.Close();
        }
    }
}
