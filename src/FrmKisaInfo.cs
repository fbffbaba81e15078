/*
 * Looks up one driver by key and shows the record as label and value rows in a read-only grid. The
 * lookup runs once on Load, so the caller must set Order_kisaseq before showing the form.
 * Afterwards p_KISA_NM holds the name and the title carries it; if nothing matched, both keep
 * their earlier values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    // Driver detail window: shows the driver Order_kisaseq (F_SEQ) names; opened from the driver
    // screen and the order screen. p_KISA_NM gives back the driver's name.
    public class FrmKisaInfo : Form
    {
        public string Order_kisa = "";
        public string Order_kisaseq = "";
        public string p_KISA_NM = "";
        public string p_KISA_map = "";

        private DataGridView dataGridView1;

        public FrmKisaInfo()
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
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.TabIndex = 0;
            // 
            // FrmKisaInfo
            // 
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FrmKisaInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기사정보";
            this.Load += new System.EventHandler(this.FrmKisaInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmKisaInfo_Load(object sender, EventArgs e)
        {
            DBCONN db = new DBCONN();
            // Each of the nine union branches reads the same N_KISA row and yields one label/value
            // pair. F_SEQ is converted to text so it can be compared with the string key, and a
            // null key is sent as empty text.
            DataSet ds = db.GetDataSet(" select '기사명' as 항목, F_KISA_NM as 내용 from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '기사번호', F_KISA_BUN from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '회원사', dbo.FN_BRANNM(F_BRAN_CD) from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '핸드폰', dbo.FN_HANDPH(F_KISA_HPNO) from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '차종', dbo.FN_CODENM('024', F_KISA_CARGB) from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '근무상황', dbo.FN_CODENM('004', F_KISA_STATUS) from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '적립금', convert(varchar, isnull(F_KISA_AMT, 0)) from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '가상계좌', F_KISA_KDEPNO from N_KISA where convert(varchar, F_SEQ) = @p0"
                + " union all select '주소', F_KISA_ADDR from N_KISA where convert(varchar, F_SEQ) = @p0", Order_kisaseq ?? "");
            db.Close();
            dataGridView1.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The name is the query's first branch; column 1 of row 0 is its value.
                p_KISA_NM = ds.Tables[0].Rows[0][1].ToString();
                this.Text = "기사정보 - " + p_KISA_NM;
            }
        }
    }
}
