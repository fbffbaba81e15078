/*
 * Load runs one query with p_COMP_CD and p_Text and binds its table straight to the grid, so each
 * grid row wraps a DataRowView of that result. The caller sets those two fields before showing the
 * form and reads p_YN after it closes. p_YN is "N" with the other p_ fields filled, "Y" for a new
 * customer, or still empty if the window is closed any other way.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    // Customer picker of the order popup: the branch's customers whose name holds p_Text; 선택 (or a
    // double-click) hands the row back in the p_ fields, 신규 answers p_YN "Y" for a new customer.
    public class FrmCustPop : Form
    {
        public string p_Text = "", p_COMP_CD = "", p_YN = "";
        public string p_REQ_TIME = "", p_ADJUST_AMT = "", p_CUST_BIGO = "", p_CUST_COMPNM = "", p_CUST_PRS = "", p_CUST_DEPT = "", p_CUST_HPNO = "", p_CUST_TELNO = "";
        public string p_CUST_ADDRDONG = "", p_CUST_ADDRDONGNM = "", p_CUST_ADDRDONGNM1 = "", p_CUST_ADDR = "", p_CUST_ADDR_DETAIL = "", p_CUST_POSTNO = "", p_SEQ = "", p_CUST_BUNGI = "";
        public string p_lat = "", p_lng = "", p_CUST_COUPON = "", p_CUST_COUPON_STD = "", p_CUST_B_GBN = "", p_CUST_E_GBN = "", p_bran_nm = "", p_CUST_AMT = "", p_PAY_GBN = "";

        private DataGridView dataGridView1;
        private Button cmdSelect;
        private Button cmdNew;

        public FrmCustPop()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cmdSelect = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(560, 300);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Location = new System.Drawing.Point(416, 320);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdSelect.TabIndex = 1;
            this.cmdSelect.Text = "선택";
            this.cmdSelect.UseVisualStyleBackColor = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(497, 320);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(75, 23);
            this.cmdNew.TabIndex = 2;
            this.cmdNew.Text = "신규";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // FrmCustPop
            // 
            this.ClientSize = new System.Drawing.Size(584, 355);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cmdSelect);
            this.Controls.Add(this.cmdNew);
            this.Name = "FrmCustPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "고객찾기";
            this.Load += new System.EventHandler(this.FrmCustPop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmCustPop_Load(object sender, EventArgs e)
        {
            DBCONN DB = new DBCONN();
            string sql = "select a.*, b.F_BRAN_COMPNM from N_CUSTOMER a join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD";
            // Only rows whose F_DELYN is '1' or null are listed; an empty p_Text matches every
            // name.
            sql += " where a.F_BRAN_CD = @p0 and a.F_CUST_COMPNM like '%' + @p1 + '%' and isnull(a.F_DELYN,'1') = '1' order by a.F_CUST_COMPNM";
            dataGridView1.DataSource = DB.GetDataSet(sql, p_COMP_CD, p_Text).Tables[0];
            DB.Close();
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            // With no current row the form stays open and no field is set.
            if (dataGridView1.CurrentRow == null) { return; }
            DataRow r = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            // Reads a column as text; a database null becomes an empty string.
            Func<string, string> col = name => r[name].ToString();
            p_YN = "N";
            p_REQ_TIME = col("F_REQ_TIME"); p_ADJUST_AMT = col("F_ADJUST_AMT"); p_CUST_BIGO = col("F_CUST_BIGO"); p_CUST_COMPNM = col("F_CUST_COMPNM");
            p_CUST_PRS = col("F_CUST_PRS"); p_CUST_DEPT = col("F_CUST_DEPT"); p_CUST_HPNO = col("F_CUST_HPNO"); p_CUST_TELNO = col("F_CUST_TELNO");
            p_CUST_ADDRDONG = col("F_CUST_ADDRDONG"); p_CUST_ADDRDONGNM = col("F_CUST_ADDRDONGNM"); p_CUST_ADDRDONGNM1 = col("F_CUST_ADDRDONGNM1");
            p_CUST_ADDR = col("F_CUST_ADDR"); p_CUST_ADDR_DETAIL = col("F_CUST_ADDR_DETAIL"); p_CUST_POSTNO = col("F_CUST_POSTNO"); p_SEQ = col("F_SEQ");
            p_CUST_BUNGI = col("F_CUST_BUNGI"); p_lat = col("F_LAT"); p_lng = col("F_LNG"); p_CUST_COUPON = col("F_CUST_COUPON"); p_CUST_COUPON_STD = col("F_CUST_COUPON_STD");
            p_CUST_B_GBN = col("F_CUST_B_GBN"); p_CUST_E_GBN = col("F_CUST_E_GBN"); p_bran_nm = col("F_BRAN_COMPNM"); p_CUST_AMT = col("F_CUST_AMT"); p_PAY_GBN = col("F_PAY_GBN");
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same path as 선택 for the current row.
            cmdSelect_Click(sender, e);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            p_YN = "Y";
            Close();
        }
    }
}
