/*
 * A Windows Forms screen for card payments and card cancellations on one order, keyed by p_seq. On
 * load it reads the order's branch code, customer number and company name, and later steps reuse
 * them. Paying or cancelling posts form data to a web endpoint in an embedded browser and sets a
 * pending flag. When that browser finishes loading, the matching handler refreshes the grid. If
 * the flag is set, it then waits five seconds, checks the newest result row and writes ledger
 * entries. p_seq must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Resources;

namespace ObnoRia
{
    /// <summary>
    /// ComVisible is required because the constructor assigns this form as ObjectForScripting;
    /// WebBrowser rejects objects that are not COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true),

        System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]

    public class FrmCardpay : Form
    {
        /// <summary>
        /// The order key. FrmCardpay_Load queries N_ORDER by it, and the pay and cancel posts send
        /// it as f_seq. Set it before Show so that Load sees it.
        /// </summary>
        public string p_seq { get; set; }

        /// <summary>
        /// Filled by FrmCardpay_Load. It stays "" when no order row matches, and the grid query and
        /// ledger statements then use that empty value.
        /// </summary>
        private string brancd = "";
        private string c_seq = "";
        private string c_cust_compnm = "";
        /// <summary>
        /// Set just before the payment post and cleared by the first qualifying DocumentCompleted,
        /// so pay_after runs once per request. Without it, any later page load would repeat the
        /// ledger writes.
        /// </summary>
        private bool payPending = false;
        private bool refundPending = false;

        public FrmCardpay()
        {
            InitializeComponent();

            // Lets script in the loaded pages call public members of this form through
            // window.external.
            webBrowser1.ObjectForScripting = this;
            webBrowser2.ObjectForScripting = this;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. For example, O'Neil
        /// becomes O''Neil; null becomes "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }

        private void button33_Click(object sender, EventArgs e)
        {
            panel4.Visible = true;
        }
          
        /// <summary>
        /// Thousands separators are stripped, so "11,000" becomes "11000". Only the exact values ""
        /// and "0" are rejected here. In the post body, only name and goods are percent-encoded;
        /// the other fields are sent as typed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string f_card = "", f_yymm = "", f_amt = "", f_nm = "" , f_goods="" , f_email ="" , f_hpno = "";
            
            f_card = t_card.Text;
            f_yymm = t_yy.Text;
            f_amt = t_amt.Text.Replace(",","");
            f_nm = t_nm.Text;
            f_goods = t_goods.Text;
            f_email = t_email.Text;
            f_hpno = t_tel.Text;
            
            if (f_amt == "" || f_amt == "0") { MessageBox.Show("금액을 입력하세요"); return; }
             
            // Must be set before Navigate, because DocumentCompleted can fire as soon as the
            // response arrives.
            payPending = true;
            webBrowser1.Navigate("https://payments.example/admin/agent/PAY", "",
                    System.Text.Encoding.UTF8.GetBytes("f_card=" + f_card +"&f_bran_cd="+ brancd +
                        "&f_customer_seq="+ c_seq +"&f_yy=" + f_yymm + "&f_amt=" + f_amt + "&f_nm=" + Uri.EscapeDataString(f_nm) + "&f_goods=" + Uri.EscapeDataString(f_goods) + "&f_email=" + f_email + "&f_tel=" + f_hpno + "&f_seq=" + p_seq), "Content-Type: application/x-www-form-urlencoded");


            
            webBrowser1.BringToFront();
            
        }

        private void FrmCardpay_Load(object sender, EventArgs e)
        {
            DBCONN conn = new DBCONN();

            conn.Open();
            string sql = "";

            sql = " select  a.f_bran_cd ,a.f_customer_seq,f_cust_compnm ";
            sql += " from N_ORDER a with(nolock)  ";
            sql += " where a.f_seq = '" + SqlText(p_seq) + "'";

            
            DataSet rs = conn.GetDataSet(sql);
            // Reads only the first row when several match.
            if (rs.Tables[0].Rows.Count > 0)
            {
                brancd = rs.Tables[0].Rows[0]["f_bran_cd"].ToString();
                c_seq = rs.Tables[0].Rows[0]["f_customer_seq"].ToString();
                c_cust_compnm = rs.Tables[0].Rows[0]["f_cust_compnm"].ToString();

            }
            conn.Close();
        }

        /// <summary>
        /// Rebuilds the grid from scratch with this customer's N_CARDPAY rows, newest first. Both
        /// DocumentCompleted handlers also call it with null arguments. Cells are looked up by
        /// column Name, so renaming a grid column in InitializeComponent breaks these assignments.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            DBCONN conn = new DBCONN();

            conn.Open();
            string sql = "";

            sql = " select  a.transactionDate ,a.authCd, a.trackId ,a.amount ,a.f_nm ,a.f_goods, a.f_email,a.f_seq, a.f_hpno,a.f_regdte,a.f_card,a.f_yymm,a.f_gbn ";
            sql += " from N_CARDPAY a with(nolock)  ";
            sql += " where a.f_customer_seq = '" + SqlText(c_seq) + "'";
            sql += " order by a.transactionDate desc ";

            DataSet ds = conn.GetDataSet(sql);
            int nRow = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nRow = dataGridView1.Rows.Add();

                    dataGridView1.Rows[nRow].Cells["f_gbn"].Value = ds.Tables[0].Rows[i]["f_gbn"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_regdte"].Value = ds.Tables[0].Rows[i]["f_regdte"].ToString();
                    dataGridView1.Rows[nRow].Cells["transactionDate"].Value = ds.Tables[0].Rows[i]["transactionDate"].ToString();
                    dataGridView1.Rows[nRow].Cells["authCd"].Value = ds.Tables[0].Rows[i]["authCd"].ToString();
                    dataGridView1.Rows[nRow].Cells["trackId"].Value = ds.Tables[0].Rows[i]["trackId"].ToString();
                    dataGridView1.Rows[nRow].Cells["amount"].Value = ds.Tables[0].Rows[i]["amount"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_yymm"].Value = ds.Tables[0].Rows[i]["f_yymm"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_card"].Value = ds.Tables[0].Rows[i]["f_card"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_nm"].Value = ds.Tables[0].Rows[i]["f_nm"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_goods"].Value = ds.Tables[0].Rows[i]["f_goods"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_email"].Value = ds.Tables[0].Rows[i]["f_email"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_seq"].Value = ds.Tables[0].Rows[i]["f_seq"].ToString();
                    dataGridView1.Rows[nRow].Cells["f_hpno"].Value = ds.Tables[0].Rows[i]["f_hpno"].ToString();

                }
            }
            conn.Close();
        }

        /// <summary>
        /// The grid refresh runs on every completion, including unrelated ones. The rest runs only
        /// when a payment is pending and the event's URL equals the browser's top-level URL, which
        /// skips frame completions.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            button3_Click(null, null);

            if (!payPending || e.Url != webBrowser1.Url) return;
            payPending = false;

            // Blocks the UI thread for five seconds, so the form does not respond during that
            // time. pay_after then reads whatever result row exists at that moment.
            System.Threading.Thread.Sleep(5000);

            pay_after();        
        }


        private void pay_after()
        {
            
            DBCONN conn = new DBCONN();
            conn.Open();
            
            string sql = "";
            string f_amt = "0";
            string f_amt1 = "0";
            string f_vat = "0";
            string f_vatamt = "0";
            string yn = "";

            sql = " select top 1 a.resultCd";
            sql += " from N_CARDPAY a with(nolock)  ";
            sql = sql + " where a.f_seq = '" + SqlText(p_seq) + "' and f_gbn = 'P' order by a.transactionDate desc";
           
            DataSet ds = conn.GetDataSet(sql);
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["resultCd"].ToString() == "0000")
            {
                yn = "Y";
            }
            if (yn == "Y")
            {
                
                    sql = " update N_CARDPAY set f_nm = '" + SqlText(t_nm.Text) + "',f_goods = '" + SqlText(t_goods.Text) + "',f_email = '" + SqlText(t_email.Text) + "',f_hpno = '" + SqlText(t_tel.Text) + "' where f_seq = '" + SqlText(p_seq) + "'  ";
                    conn.ExecuteSQL(sql);

                    f_amt = t_amt.Text.Replace(",", "");
                    // Worked example for 11000: 11000/1.1 = 10000, so f_amt1 = 1000 and amt1 =
                    // 10000. Then f_vat = round(10000*0.035) = 350 and f_vatamt = 9650. Math.Round
                    // uses banker's rounding, so .5 cases round to even.
                    f_amt1 = Convert.ToString(Convert.ToDouble(f_amt) - Math.Round((Convert.ToDouble(f_amt) / 1.1)));

                    string amt1 = Convert.ToString(Convert.ToDouble(f_amt) - Convert.ToDouble(f_amt1));

                    f_vat = Convert.ToString(Math.Round(Convert.ToDouble(amt1) * 0.035));

                    f_vatamt = Convert.ToString(Math.Round(Convert.ToDouble(amt1) - Convert.ToDouble(f_vat)));

                    //우리
                    sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
                    // The order's branch gets f_vatamt. The date is stored as yyyymmdd through
                    // CONVERT style 112, and the amount goes in as a quoted string that SQL Server
                    // converts.
                    sql = sql + " ('3','" + SqlText(brancd) + "','" + f_vatamt + "','카드결제 ' + '" + SqlText(c_cust_compnm) + "',convert(varchar,getdate(),112))";
                    sql = sql + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) + '" + f_vatamt + "'";
                    sql = sql + " where F_BRAN_CD = '" + SqlText(brancd) + "'";
                    conn.ExecuteSQL(sql);       

                    //수수료

                    sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
                    // The second entry goes to the fixed branch code 62728 and carries f_vat. Both
                    // halves together equal amt1.
                    sql = sql + " ('3','62728','" + f_vat + "','카드결제 수수료 ' + '" + SqlText(c_cust_compnm) + "',convert(varchar,getdate(),112))";
                    sql = sql + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) + '" + f_vat + "'";
                    sql = sql + " where F_BRAN_CD = '62728'";
                    conn.ExecuteSQL(sql);
              

            }
            conn.Close();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            panel5.Visible = true; 
        }

        private void button7_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
        }

        /// <summary>
        /// The button is disabled at once to block repeat posts. Every early return re-enables it.
        /// After a post, only webBrowser2_DocumentCompleted re-enables it, and only once its
        /// pending check passes. The cells read here hold strings written by button3_Click.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            button5.Enabled = false;

            if (dataGridView1.CurrentRow == null) { button5.Enabled = true; return; }

            string rootAuthCd = "", rootTrackId = "", rootTrxDay = "", f_amt ="";

            rootAuthCd = dataGridView1.CurrentRow.Cells["authCd"].Value.ToString();
            rootTrackId = dataGridView1.CurrentRow.Cells["trackId"].Value.ToString();
            rootTrxDay = dataGridView1.CurrentRow.Cells["f_regdte"].Value.ToString();
            
            tauthCd.Text = rootAuthCd;
            trootTrackId.Text = rootTrackId;
            // The amount comes from t_amt1, which a grid click fills with the row amount, but the
            // user may edit it.
            f_amt = t_amt1.Text.Replace(",", "");

            trootTrxDay.Text = rootTrxDay;
           
            if (f_amt == "" || f_amt == "0") { MessageBox.Show("금액을 입력하세요"); button5.Enabled = true; return; }

            refundPending = true;
            webBrowser2.Navigate("https://payments.example/admin/agent/REFUND", "",
                    System.Text.Encoding.UTF8.GetBytes("authCd=" + rootAuthCd + "&rootTrackId=" + rootTrackId 
                        +"&f_amt=" + f_amt + "&rootTrxDay=" + rootTrxDay + "&f_seq="+ p_seq), "Content-Type: application/x-www-form-urlencoded");

            webBrowser2.BringToFront();
        }

        /// <summary>
        /// Copies the selected row into both panels: card details into the payment fields, and auth
        /// code, track id, date and amount into the cancel fields. This is why selecting a row
        /// before pressing cancel sets what is cancelled.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows.Count < 1) return;

            string rootAuthCd = "", rootTrackId = "", rootTrxDay = "", f_amt = "";
            string  f_card = "", f_yymm = "",  f_nm = "", f_goods = "", f_email = "", f_hpno = "";
            
            rootAuthCd = dataGridView1.CurrentRow.Cells["authCd"].Value.ToString();
            rootTrackId = dataGridView1.CurrentRow.Cells["trackId"].Value.ToString();
            rootTrxDay = dataGridView1.CurrentRow.Cells["f_regdte"].Value.ToString();
            f_amt = dataGridView1.CurrentRow.Cells["amount"].Value.ToString();
           

            f_card = dataGridView1.CurrentRow.Cells["f_card"].Value.ToString();
            f_yymm = dataGridView1.CurrentRow.Cells["f_yymm"].Value.ToString();
            f_nm = dataGridView1.CurrentRow.Cells["f_nm"].Value.ToString();
            f_goods = dataGridView1.CurrentRow.Cells["f_goods"].Value.ToString();
            f_email = dataGridView1.CurrentRow.Cells["f_email"].Value.ToString();
            f_hpno = dataGridView1.CurrentRow.Cells["f_hpno"].Value.ToString();


            t_nm.Text = f_nm;
            t_card.Text = f_card;
            t_yy.Text = f_yymm;
            t_goods.Text = f_goods;
            t_email.Text = f_email;
            t_tel.Text = f_hpno;

            
            tauthCd.Text = rootAuthCd;
            trootTrackId.Text = rootTrackId;
            t_amt1.Text = f_amt.Replace(",", "");
            
            trootTrxDay.Text = rootTrxDay;
        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            button3_Click(null, null);

            if (!refundPending || e.Url != webBrowser2.Url) return;
            refundPending = false;

            System.Threading.Thread.Sleep(5000);

            DBCONN conn = new DBCONN();
            conn.Open();
            string  rfn = "" ;
            string f_amt = "0";
            string f_amt1 = "0";
            string f_vat = "0";
            string f_vatamt = "0";
            f_amt = t_amt1.Text.Replace(",", "");
            f_amt1 = Convert.ToString(Convert.ToDouble(f_amt) - Math.Round((Convert.ToDouble(f_amt) / 1.1)));

            string amt1 = Convert.ToString(Convert.ToDouble(f_amt) - Convert.ToDouble(f_amt1));

            f_vat = Convert.ToString(Math.Round(Convert.ToDouble(amt1) * 0.035));

            f_vatamt = Convert.ToString(Math.Round(Convert.ToDouble(amt1) - Convert.ToDouble(f_vat)));

            DataSet ds = conn.GetDataSet(" select top 1 a.resultCd from N_CARDPAY a with(nolock) where a.f_seq = @p0 and f_gbn = 'C' order by a.transactionDate desc", p_seq);
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["resultCd"].ToString() == "0000")
            {
                //우리
                rfn = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
                // Mirrors pay_after with opposite signs. For 11000 it inserts -9650 for the branch
                // and -350 for 62728, and subtracts the same amounts from F_BRAN_AMT.
                rfn = rfn + " ('3','" + SqlText(brancd) + "','" + Convert.ToDouble(f_vatamt) * (-1) + "','카드결제취소' + '" + SqlText(c_cust_compnm) + "',convert(varchar,getdate(),112))";
                rfn = rfn + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + f_vatamt + "'";
                rfn = rfn + " where F_BRAN_CD = '" + SqlText(brancd) + "'";
                conn.ExecuteSQL(rfn);

                //수수료
                rfn = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
                rfn = rfn + " ('3','62728','" + Convert.ToDouble(f_vat) * (-1) + "','카드결제 수수료취소 ' + '" + SqlText(c_cust_compnm) + "',convert(varchar,getdate(),112))";
                rfn = rfn + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + f_vat + "'";
                rfn = rfn + " where F_BRAN_CD = '62728'";
                conn.ExecuteSQL(rfn);
            }


            conn.Close();

            // Reached only after the pending check passes, whatever the result code.
            button5.Enabled = true;
        }

        private IContainer components = null;

        /// <summary>
        /// Releases the designer's component container, then lets the base form dispose its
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

        /// <summary>
        /// Builds the layout. panel4, the payment panel with webBrowser1, and panel5, the cancel
        /// panel with webBrowser2, start hidden and are toggled by the top-bar buttons. The grid is
        /// read-only with full-row selection, the authCd and amount columns display with N0
        /// formatting, and f_seq is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.button33 = new Button();
            this.panel2 = new Panel();
            this.t_nm = new TextBox();
            this.label10 = new Label();
            this.label5 = new Label();
            this.t_amt = new TextBox();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label3 = new Label();
            this.t_yy = new TextBox();
            this.label4 = new Label();
            this.btnClose = new Button();
            this.t_card = new TextBox();
            this.label59 = new Label();
            this.label67 = new Label();
            this.t_goods = new TextBox();
            this.t_email = new TextBox();
            this.label1 = new Label();
            this.T_CUSTOMER_B_GBN = new CheckBox();
            this.button1 = new Button();
            this.webBrowser1 = new WebBrowser();
            this.panel4 = new Panel();
            this.t_tel = new TextBox();
            this.label7 = new Label();
            this.button3 = new Button();
            this.panel5 = new Panel();
            this.webBrowser2 = new WebBrowser();
            this.panel6 = new Panel();
            this.button5 = new Button();
            this.checkBox1 = new CheckBox();
            this.trootTrxDay = new TextBox();
            this.label1111 = new Label();
            this.trootTrackId = new TextBox();
            this.tauthCd = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.t_amt1 = new TextBox();
            this.trxid = new Label();
            this.label14 = new Label();
            this.button7 = new Button();
            this.label18 = new Label();
            this.button8 = new Button();
            this.f_gbn = new DataGridViewTextBoxColumn();
            this.f_regdte = new DataGridViewTextBoxColumn();
            this.transactionDate = new DataGridViewTextBoxColumn();
            this.authCd = new DataGridViewTextBoxColumn();
            this.trackId = new DataGridViewTextBoxColumn();
            this.amount = new DataGridViewTextBoxColumn();
            this.f_nm = new DataGridViewTextBoxColumn();
            this.f_goods = new DataGridViewTextBoxColumn();
            this.f_email = new DataGridViewTextBoxColumn();
            this.f_hpno = new DataGridViewTextBoxColumn();
            this.f_card = new DataGridViewTextBoxColumn();
            this.f_yymm = new DataGridViewTextBoxColumn();
            this.f_seq = new DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(224, 224, 224);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button8);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button33);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1306, 49);
            this.panel3.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 224, 192);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1306, 370);
            this.panel1.TabIndex = 18;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, 129);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.f_gbn,
            this.f_regdte,
            this.transactionDate,
            this.authCd,
            this.trackId,
            this.amount,
            this.f_nm,
            this.f_goods,
            this.f_email,
            this.f_hpno,
            this.f_card,
            this.f_yymm,
            this.f_seq});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1304, 368);
            this.dataGridView1.TabIndex = 212;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // button33
            // 
            this.button33.BackColor = Color.LightPink;
            this.button33.Location = new Point(908, 11);
            this.button33.Name = "button33";
            this.button33.Size = new Size(77, 26);
            this.button33.TabIndex = 118;
            this.button33.Text = "카드결제";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new EventHandler(this.button33_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(255, 235, 255);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.t_tel);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.T_CUSTOMER_B_GBN);
            this.panel2.Controls.Add(this.t_email);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.t_goods);
            this.panel2.Controls.Add(this.t_nm);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.t_amt);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.t_yy);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.t_card);
            this.panel2.Controls.Add(this.label59);
            this.panel2.Controls.Add(this.label67);
            this.panel2.Location = new Point(25, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(278, 271);
            this.panel2.TabIndex = 213;
            // 
            // t_nm
            // 
            this.t_nm.ImeMode = ImeMode.Hangul;
            this.t_nm.Location = new Point(106, 110);
            this.t_nm.Name = "t_nm";
            this.t_nm.Size = new Size(150, 21);
            this.t_nm.TabIndex = 180;
            // 
            // label10
            // 
            this.label10.BackColor = Color.FromArgb(255, 255, 192);
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(4, 134);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 21);
            this.label10.TabIndex = 179;
            this.label10.Text = "상품명";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(258, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 12);
            this.label5.TabIndex = 178;
            this.label5.Text = "원";
            // 
            // t_amt
            // 
            this.t_amt.ImeMode = ImeMode.Hangul;
            this.t_amt.Location = new Point(106, 86);
            this.t_amt.Name = "t_amt";
            this.t_amt.Size = new Size(150, 21);
            this.t_amt.TabIndex = 177;
            this.t_amt.Text = "0";
            this.t_amt.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(255, 255, 192);
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(4, 110);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 21);
            this.label6.TabIndex = 176;
            this.label6.Text = "성명";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.FromArgb(255, 255, 192);
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(4, 86);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 21);
            this.label8.TabIndex = 173;
            this.label8.Text = "결제금액";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(199, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 172;
            this.label3.Text = "(YYMM)";
            // 
            // t_yy
            // 
            this.t_yy.ImeMode = ImeMode.Hangul;
            this.t_yy.Location = new Point(106, 53);
            this.t_yy.MaxLength = 4;
            this.t_yy.Name = "t_yy";
            this.t_yy.Size = new Size(87, 21);
            this.t_yy.TabIndex = 171;
            this.t_yy.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(192, 255, 192);
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(4, 53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 21);
            this.label4.TabIndex = 170;
            this.label4.Text = "유효기간";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(138, 237);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 23);
            this.btnClose.TabIndex = 167;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // t_card
            // 
            this.t_card.ImeMode = ImeMode.Hangul;
            this.t_card.Location = new Point(106, 29);
            this.t_card.MaxLength = 16;
            this.t_card.Name = "t_card";
            this.t_card.Size = new Size(150, 21);
            this.t_card.TabIndex = 160;
            this.t_card.TextAlign = HorizontalAlignment.Center;
            // 
            // label59
            // 
            this.label59.BackColor = Color.FromArgb(192, 255, 192);
            this.label59.BorderStyle = BorderStyle.FixedSingle;
            this.label59.ForeColor = Color.Black;
            this.label59.Location = new Point(4, 29);
            this.label59.Name = "label59";
            this.label59.Size = new Size(100, 21);
            this.label59.TabIndex = 159;
            this.label59.Text = "카드번호";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.BackColor = Color.FromArgb(255, 178, 245);
            this.label67.BorderStyle = BorderStyle.FixedSingle;
            this.label67.ForeColor = Color.Black;
            this.label67.Location = new Point(4, 5);
            this.label67.Name = "label67";
            this.label67.Size = new Size(266, 21);
            this.label67.TabIndex = 155;
            this.label67.Text = "카드결제";
            this.label67.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // t_goods
            // 
            this.t_goods.ImeMode = ImeMode.Hangul;
            this.t_goods.Location = new Point(106, 134);
            this.t_goods.Name = "t_goods";
            this.t_goods.Size = new Size(150, 21);
            this.t_goods.TabIndex = 182;
            // 
            // t_email
            // 
            this.t_email.ImeMode = ImeMode.Hangul;
            this.t_email.Location = new Point(106, 158);
            this.t_email.Name = "t_email";
            this.t_email.Size = new Size(150, 21);
            this.t_email.TabIndex = 184;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(255, 255, 192);
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(4, 158);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 21);
            this.label1.TabIndex = 183;
            this.label1.Text = "E-Mail";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // T_CUSTOMER_B_GBN
            // 
            this.T_CUSTOMER_B_GBN.AutoSize = true;
            this.T_CUSTOMER_B_GBN.Location = new Point(106, 213);
            this.T_CUSTOMER_B_GBN.Name = "T_CUSTOMER_B_GBN";
            this.T_CUSTOMER_B_GBN.Size = new Size(87, 16);
            this.T_CUSTOMER_B_GBN.TabIndex = 191;
            this.T_CUSTOMER_B_GBN.Text = "영수증SMS";
            this.T_CUSTOMER_B_GBN.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(76, 237);
            this.button1.Name = "button1";
            this.button1.Size = new Size(59, 23);
            this.button1.TabIndex = 192;
            this.button1.Text = "결제";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new Point(309, 11);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(229, 271);
            this.webBrowser1.TabIndex = 214;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.webBrowser1);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Location = new Point(29, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(555, 296);
            this.panel4.TabIndex = 119;
            this.panel4.Visible = false;
            // 
            // t_tel
            // 
            this.t_tel.ImeMode = ImeMode.Hangul;
            this.t_tel.Location = new Point(106, 182);
            this.t_tel.Name = "t_tel";
            this.t_tel.Size = new Size(150, 21);
            this.t_tel.TabIndex = 195;
            // 
            // label7
            // 
            this.label7.BackColor = Color.FromArgb(255, 255, 192);
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(4, 182);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 21);
            this.label7.TabIndex = 194;
            this.label7.Text = "전화번호";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.BackColor = Color.WhiteSmoke;
            this.button3.Location = new Point(1067, 11);
            this.button3.Name = "button3";
            this.button3.Size = new Size(77, 26);
            this.button3.TabIndex = 119;
            this.button3.Text = "조회";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.webBrowser2);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new Point(589, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(555, 296);
            this.panel5.TabIndex = 213;
            this.panel5.Visible = false;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new Point(309, 11);
            this.webBrowser2.MinimumSize = new Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new Size(229, 271);
            this.webBrowser2.TabIndex = 214;
            this.webBrowser2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(255, 235, 255);
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.button5);
            this.panel6.Controls.Add(this.checkBox1);
            this.panel6.Controls.Add(this.trootTrxDay);
            this.panel6.Controls.Add(this.label1111);
            this.panel6.Controls.Add(this.trootTrackId);
            this.panel6.Controls.Add(this.tauthCd);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.t_amt1);
            this.panel6.Controls.Add(this.trxid);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.button7);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Location = new Point(25, 11);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(278, 271);
            this.panel6.TabIndex = 213;
            // 
            // button5
            // 
            this.button5.Location = new Point(85, 187);
            this.button5.Name = "button5";
            this.button5.Size = new Size(59, 23);
            this.button5.TabIndex = 192;
            this.button5.Text = "취소";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(106, 166);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(87, 16);
            this.checkBox1.TabIndex = 191;
            this.checkBox1.Text = "영수증SMS";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // trootTrxDay
            // 
            this.trootTrxDay.ImeMode = ImeMode.Hangul;
            this.trootTrxDay.Location = new Point(106, 111);
            this.trootTrxDay.Name = "trootTrxDay";
            this.trootTrxDay.Size = new Size(150, 21);
            this.trootTrxDay.TabIndex = 184;
            // 
            // label1111
            // 
            this.label1111.BackColor = Color.FromArgb(255, 255, 192);
            this.label1111.BorderStyle = BorderStyle.FixedSingle;
            this.label1111.ForeColor = Color.Black;
            this.label1111.Location = new Point(4, 111);
            this.label1111.Name = "label1111";
            this.label1111.Size = new Size(100, 21);
            this.label1111.TabIndex = 183;
            this.label1111.Text = "결재일자";
            this.label1111.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // trootTrackId
            // 
            this.trootTrackId.ImeMode = ImeMode.Hangul;
            this.trootTrackId.Location = new Point(106, 87);
            this.trootTrackId.Name = "trootTrackId";
            this.trootTrackId.Size = new Size(150, 21);
            this.trootTrackId.TabIndex = 182;
            // 
            // tauthCd
            // 
            this.tauthCd.ImeMode = ImeMode.Hangul;
            this.tauthCd.Location = new Point(106, 63);
            this.tauthCd.Name = "tauthCd";
            this.tauthCd.Size = new Size(150, 21);
            this.tauthCd.TabIndex = 180;
            // 
            // label11
            // 
            this.label11.BackColor = Color.FromArgb(255, 255, 192);
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(4, 87);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 21);
            this.label11.TabIndex = 179;
            this.label11.Text = "rootTrackId";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(258, 42);
            this.label12.Name = "label12";
            this.label12.Size = new Size(17, 12);
            this.label12.TabIndex = 178;
            this.label12.Text = "원";
            // 
            // t_amt1
            // 
            this.t_amt1.ImeMode = ImeMode.Hangul;
            this.t_amt1.Location = new Point(106, 39);
            this.t_amt1.Name = "t_amt1";
            this.t_amt1.Size = new Size(150, 21);
            this.t_amt1.TabIndex = 177;
            this.t_amt1.Text = "0";
            this.t_amt1.TextAlign = HorizontalAlignment.Right;
            // 
            // trxid
            // 
            this.trxid.BackColor = Color.FromArgb(255, 255, 192);
            this.trxid.BorderStyle = BorderStyle.FixedSingle;
            this.trxid.ForeColor = Color.Black;
            this.trxid.Location = new Point(4, 63);
            this.trxid.Name = "trxid";
            this.trxid.Size = new Size(100, 21);
            this.trxid.TabIndex = 176;
            this.trxid.Text = "승인번호";
            this.trxid.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = Color.FromArgb(255, 255, 192);
            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(4, 39);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 21);
            this.label14.TabIndex = 173;
            this.label14.Text = "결제금액";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button7
            // 
            this.button7.Location = new Point(147, 187);
            this.button7.Name = "button7";
            this.button7.Size = new Size(60, 23);
            this.button7.TabIndex = 167;
            this.button7.Text = "닫기";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // label18
            // 
            this.label18.BackColor = Color.FromArgb(255, 178, 245);
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(4, 5);
            this.label18.Name = "label18";
            this.label18.Size = new Size(266, 21);
            this.label18.TabIndex = 155;
            this.label18.Text = "카드취소";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button8
            // 
            this.button8.BackColor = Color.LightPink;
            this.button8.Location = new Point(989, 11);
            this.button8.Name = "button8";
            this.button8.Size = new Size(77, 26);
            this.button8.TabIndex = 120;
            this.button8.Text = "카드취소";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // f_gbn
            // 
            this.f_gbn.DataPropertyName = "f_gbn";
            this.f_gbn.Frozen = true;
            this.f_gbn.HeaderText = "구분";
            this.f_gbn.Name = "f_gbn";
            this.f_gbn.ReadOnly = true;
            this.f_gbn.Width = 70;
            // 
            // f_regdte
            // 
            this.f_regdte.DataPropertyName = "f_regdte";
            this.f_regdte.Frozen = true;
            this.f_regdte.HeaderText = "거래일자";
            this.f_regdte.Name = "f_regdte";
            this.f_regdte.ReadOnly = true;
            this.f_regdte.Width = 120;
            // 
            // transactionDate
            // 
            this.transactionDate.DataPropertyName = "transactionDate";
            this.transactionDate.Frozen = true;
            this.transactionDate.HeaderText = "거래일시";
            this.transactionDate.Name = "transactionDate";
            this.transactionDate.ReadOnly = true;
            this.transactionDate.Width = 150;
            // 
            // authCd
            // 
            this.authCd.DataPropertyName = "authCd";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.authCd.DefaultCellStyle = dataGridViewCellStyle2;
            this.authCd.Frozen = true;
            this.authCd.HeaderText = "승인번호";
            this.authCd.Name = "authCd";
            this.authCd.ReadOnly = true;
            this.authCd.Width = 120;
            // 
            // trackId
            // 
            this.trackId.DataPropertyName = "trackId";
            this.trackId.Frozen = true;
            this.trackId.HeaderText = "추적번호";
            this.trackId.Name = "trackId";
            this.trackId.ReadOnly = true;
            this.trackId.Width = 120;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.amount.Frozen = true;
            this.amount.HeaderText = "금액";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // f_nm
            // 
            this.f_nm.DataPropertyName = "f_nm";
            this.f_nm.HeaderText = "성명";
            this.f_nm.Name = "f_nm";
            this.f_nm.ReadOnly = true;
            // 
            // f_goods
            // 
            this.f_goods.DataPropertyName = "f_goods";
            this.f_goods.HeaderText = "상품명";
            this.f_goods.Name = "f_goods";
            this.f_goods.ReadOnly = true;
            // 
            // f_email
            // 
            this.f_email.DataPropertyName = "f_email";
            this.f_email.HeaderText = "이메일";
            this.f_email.Name = "f_email";
            this.f_email.ReadOnly = true;
            // 
            // f_hpno
            // 
            this.f_hpno.DataPropertyName = "f_hpno";
            this.f_hpno.HeaderText = "전화번호";
            this.f_hpno.Name = "f_hpno";
            this.f_hpno.ReadOnly = true;
            // 
            // f_card
            // 
            this.f_card.DataPropertyName = "f_card";
            this.f_card.HeaderText = "카드번호";
            this.f_card.Name = "f_card";
            this.f_card.ReadOnly = true;
            // 
            // f_yymm
            // 
            this.f_yymm.DataPropertyName = "f_yymm";
            this.f_yymm.HeaderText = "유효기간";
            this.f_yymm.Name = "f_yymm";
            this.f_yymm.ReadOnly = true;
            // 
            // f_seq
            // 
            this.f_seq.DataPropertyName = "f_seq";
            this.f_seq.HeaderText = "f_seq";
            this.f_seq.Name = "f_seq";
            this.f_seq.ReadOnly = true;
            this.f_seq.Visible = false;
            // 
            // FrmCardpay
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1306, 419);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCardpay";
            this.Text = "카드결제내역";
            this.Load += new EventHandler(this.FrmCardpay_Load);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panel3;
        private Panel panel1;
        private DataGridView dataGridView1;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach it.
        /// </summary>
        public Button button33;
        private Panel panel2;
        private TextBox t_nm;
        private Label label10;
        private Label label5;
        private TextBox t_amt;
        private Label label6;
        private Label label8;
        private Label label3;
        private TextBox t_yy;
        private Label label4;
        private Button btnClose;
        private TextBox t_card;
        private Label label59;
        private Label label67;
        private TextBox t_goods;
        private TextBox t_email;
        private Label label1;
        private CheckBox T_CUSTOMER_B_GBN;
        private Button button1;
        /// <summary>
        /// Target of the payment post. Its DocumentCompleted drives pay_after.
        /// </summary>
        private WebBrowser webBrowser1;
        private Panel panel4;
        private TextBox t_tel;
        private Label label7;
        public Button button3;
        private Panel panel5;
        private WebBrowser webBrowser2;
        private Panel panel6;
        private Button button5;
        private CheckBox checkBox1;
        private TextBox trootTrxDay;
        private Label label1111;
        private TextBox trootTrackId;
        private TextBox tauthCd;
        private Label label11;
        private Label label12;
        /// <summary>
        /// Cancel amount. It is read when the cancel is posted and again when the cancel completes,
        /// so an edit in between changes the ledger amounts.
        /// </summary>
        private TextBox t_amt1;
        private Label trxid;
        private Label label14;
        private Button button7;
        private Label label18;
        public Button button8;
        /// <summary>
        /// Each column's Name matches the string key used in the cell lookups in button3_Click,
        /// button5_Click and dataGridView1_CellClick.
        /// </summary>
        private DataGridViewTextBoxColumn f_gbn;
        private DataGridViewTextBoxColumn f_regdte;
        private DataGridViewTextBoxColumn transactionDate;
        private DataGridViewTextBoxColumn authCd;
        private DataGridViewTextBoxColumn trackId;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn f_nm;
        private DataGridViewTextBoxColumn f_goods;
        private DataGridViewTextBoxColumn f_email;
        private DataGridViewTextBoxColumn f_hpno;
        private DataGridViewTextBoxColumn f_card;
        private DataGridViewTextBoxColumn f_yymm;
        private DataGridViewTextBoxColumn f_seq;
    }

 }
