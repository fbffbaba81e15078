/*
 * An address lookup dialog: the user types a dong or road name, dataview builds one SQL query
 * whose source tables depend on the input's last character, on frmlogin.global settings and on
 * p_custseq, and binds the result to the grid. Picking a row by double-click, Enter in the grid or
 * the 확인 button copies its visible and hidden cell values into the public p_ properties and closes
 * the form, so a caller reads them after the dialog returns. A caller can set p_Text before
 * showing the form to pre-fill the search and run it on Shown. Clicking a row or pressing keys in
 * the grid copies the row's BUNGI and BLD into the detail panel for editing before 확인.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmPost : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shift and Control are masked off before the comparison, so Esc, Shift+Esc and Ctrl+Esc
        /// all close the form, while an Alt combination yields a different string and does not; the
        /// key is still passed on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & ~(Keys.Shift | Keys.Control)).ToString() == "Escape")
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public FrmPost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubling single quotes lets a value sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void dataview()
        {
            // The trimmed check also guarantees at least one character, so the Substring below
            // never gets a negative start.
            if (t_dong.Text.Trim() == "")
            {
                MessageBox.Show("동이름을 입력하세요");
                t_dong.Focus();
                return;
            }

            DBCONN dbconn = new DBCONN();

            dbconn.Open();

            System.Data.DataSet ds;
            string sql;

            // Only the last character picks the branch: input ending in 로 or 길 is searched as a
            // road name in n_newaddr, anything else as a lot-number address in n_addr_code_2.
            string pcheck = t_dong.Text.Trim();
            pcheck = pcheck.Substring(pcheck.Length - 1, 1);
            if (pcheck != "로"  && pcheck != "길")
            {
                // With v_ADDR_GBN "1" a single query runs; the lot-number branch adds no t_bungi
                // filter, so that box has no effect here.
                if (frmlogin.global.v_ADDR_GBN == "1")
                {
                    sql = "Select a.f_buildingbun as f_addr_code ";
                    sql += " ,a.f_dong_name ";
                    sql += " ,a.f_addr_name_2 ";
                    sql += " ,a.f_zip_code ";
                    sql += " ,'' as GunMulMNo ";
                    sql += " ,a.f_dong_name as f_dongnm ";
                    sql += " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ,0 as f_amt, b.f_seq";
                    sql += " ,'' as BUNGI";
                    sql += " ,'' as BLD";
                    sql += " from dbo.n_addr_code_2 a with(nolock) ";
                    sql += " join n_area_code b with(nolock) on b.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and a.f_area_cd = b.f_area_cd ";
                    // The first pattern matches the dong name anywhere; the second strips spaces
                    // from both the stored address and the input, so input with stray spaces still
                    // matches the unspaced stored address.
                    sql += " where (a.f_dong_name like '%" + SqlText(t_dong.Text.Trim()) + "' + '%' or replace(a.f_addr_name_2,' ','') like '%" + SqlText(t_dong.Text.Trim().Replace(" ","")) + "' + '%')";
                    sql += " order by b.f_seq asc,a.f_test ";
                }
                else
                {
                    // With a customer sequence the query is three parts joined by union all:
                    // addresses outside the current area keep their area f_seq, the customer's
                    // saved detail rows get 999999997, and addresses inside the current area get
                    // 999999998.
                    if(p_custseq != "" && p_custseq != null)
                    {

                        sql = " Select a.f_buildingbun as f_addr_code ";
                        sql += " ,a.f_dong_name ";
                        sql += " ,a.f_addr_name_2 ";
                        sql += " ,a.f_zip_code ";
                        sql += " ,'' as GunMulMNo ";
                        sql += " ,a.f_dong_name as f_dongnm ";
                        sql += " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ,0 as f_amt,b.f_seq ";
                        sql += " ,'' as BUNGI";
                        sql += " ,'' as BLD";
                        sql += " from dbo.n_addr_code_2 a with(nolock) ";
                        sql += " join n_area_code b with(nolock) on b.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and a.f_area_cd = b.f_area_cd ";
                        sql += " where (a.f_dong_name like '%" + SqlText(t_dong.Text.Trim())  + "' + '%' or replace(a.f_addr_name_2,' ','') like '%" + SqlText(t_dong.Text.Trim().Replace(" ","")) + "' + '%')";
                        sql += " and a.f_area_cd != '" + SqlText(frmlogin.global.v_f_area_cd) + "'";
                        sql += " union all ";
                        sql += " select a.f_buildingbun as f_addr_code ";
                        sql += " ,replace(a.f_dong_name,' ','') as f_dong_name ";
                        // The customer row's address is rebuilt from the area name, dong, lot
                        // number and f_addr with inner spaces removed, and BUNGI and BLD carry the
                        // lot number and f_addr separately so a row click can fill the panel.
                        sql += " ,replace(b.f_addr_name,' ','') + ' '+ replace(a.f_dong_name,' ','') +' '+ replace(a.f_bungi,' ','') +  ' '+ a.f_addr as f_addr_name_2 ";
                        sql += " ,'' f_zip_code ";
                        sql += " ,'' as GunMulMNo ";
                        sql += " ,replace(a.f_dong_name,' ','') as f_dongnm ";
                        sql += " ,a.f_lat,a.f_lng ";
                        sql += " ,isnull(f_amt,0) as f_amt ,999999997 as f_seq ";
                        sql += " ,replace(a.f_bungi,' ','') as BUNGI";
                        sql += " ,replace(a.f_addr,' ','') as BLD";
                        sql += " from [dbo].[N_DELV_DONGDETAILCUST] a with(nolock)";
                        sql += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
                        // This part filters on v_bran_cd while the other parts join on o_bran_cd;
                        // rows with an empty f_addr are left out, and both patterns are plain
                        // contains matches.
                        sql += " where a.f_bran_cd = '" + SqlText(frmlogin.global.v_bran_cd) + "'  and f_custseq = '" + SqlText(p_custseq) + "' and isnull(a.f_addr,'') != '' and (a.f_dong_name like '%" + SqlText(t_dong.Text.Trim()) + "%' or b.f_addr_name like '%" + SqlText(t_dong.Text.Trim()) + "%')";
                        sql += " union all ";

                        sql += " Select a.f_buildingbun as f_addr_code ";
                        sql += " ,a.f_dong_name ";
                        sql += " ,a.f_addr_name_2 ";
                        sql += " ,a.f_zip_code ";
                        sql += " ,'' as GunMulMNo ";
                        sql += " ,a.f_dong_name as f_dongnm ";
                        sql += " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ,0 as f_amt,999999998 as f_seq";
                        sql += " ,'' as BUNGI";
                        sql += " ,'' as BLD";
                        sql += " from dbo.n_addr_code_2 a with(nolock) ";
                        sql += " join n_area_code b with(nolock) on b.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and a.f_area_cd = b.f_area_cd ";
                        sql += " where (a.f_dong_name like '%" + SqlText(t_dong.Text.Trim()) + "' + '%' or replace(a.f_addr_name_2,' ','') like '%" + SqlText(t_dong.Text.Trim().Replace(" ","")) + "' + '%')";
                        sql += " and a.f_area_cd = '" + SqlText(frmlogin.global.v_f_area_cd) + "'";
                        // Column 10 is f_seq, so sorting it descending puts current-area rows
                        // (999999998) first and the customer's rows (999999997) second, ahead of
                        // any area whose f_seq is lower; ties sort by column 3, the address text.
                        sql += " order by 10 desc,3 ";
                    }
                    else
                    {
                        sql = " Select a.f_buildingbun as f_addr_code ";
                        sql += " ,a.f_dong_name ";
                        sql += " ,a.f_addr_name_2 ";
                        sql += " ,a.f_zip_code ";
                        sql += " ,'' as GunMulMNo ";
                        sql += " ,a.f_dong_name as f_dongnm ";
                        sql += " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ,0 as f_amt ,b.f_seq";
                        sql += " ,'' as BUNGI";
                        sql += " ,'' as BLD";
                        sql += " from dbo.n_addr_code_2 a with(nolock) ";
                        sql += " join n_area_code b with(nolock) on b.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and a.f_area_cd = b.f_area_cd ";
                        sql += " where (a.f_dong_name like '%" + SqlText(t_dong.Text.Trim()) + "' + '%' or replace(a.f_addr_name_2,' ','') like '%" + SqlText(t_dong.Text.Trim().Replace(" ","")) + "' + '%')";
                        sql += " order by b.f_seq asc,a.f_test ";
                    }
                }

            }
            else
            {
                // The road-name branch assembles the address as sido, sigungu, road name, main-sub
                // building number and building name, and splits the post number into two groups of
                // three, so 123456 shows as 123-456.
                sql = " Select a.f_buildingbun as f_addr_code ";
                sql += " ,rtrim(a.f_roadnm) as f_dong_name ";
                sql += " ,rtrim(a.f_Sido)+' '+rtrim(a.f_SiGunGu)+' '+rtrim(a.f_roadnm)+' '+rtrim(a.f_buildingb)+'-'+rtrim(a.f_buildingb1)+' ' +rtrim(a.f_buildingnm) as  f_addr_name_2 ";
                sql += " ,substring(a.f_postno,1,3)+'-'+substring(a.f_postno,4,3) as f_zip_code ";
                sql += " ,a.f_buildingb as GunMulMNo ";
                sql += " ,a.f_bupjungupdong as f_dongnm ";
                sql += " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ,0 as f_amt, b.f_seq";
                sql += " ,'' as BUNGI";
                sql += " ,'' as BLD";
                sql += " from dbo.n_newaddr a with(nolock) ";
                sql += " join n_area_code b with(nolock) on b.f_bran_cd = '" + SqlText(frmlogin.global.o_bran_cd) + "' and a.f_area_cd = b.f_area_cd ";
                // Unlike the lot-number branches these are prefix matches, with no leading
                // wildcard.
                sql += " where (a.f_bupjungupdong like '" + SqlText(t_dong.Text.Trim()) + "' + '%' or a.f_roadnm like '" + SqlText(t_dong.Text.Trim()) + "' + '%')";
                // The emptiness check uses the untrimmed text, so a box holding only spaces adds a
                // condition with an empty prefix that matches every building number.
                if (t_bungi.Text != "")
                {
                    sql += " and a.f_buildingb like '" + SqlText(t_bungi.Text.Trim()) + "' + '%'";
                }
                sql += " order by b.f_seq asc,a.f_Sido ";
            }

            ds = dbconn.GetDataSet(sql);

            // Only the first table is shown; because AutoGenerateColumns is off, a result column
            // appears only if a designer column has a matching DataPropertyName, so the SQL
            // aliases must stay in step with those column names.
            dataGridView1.DataSource = ds.Tables[0];

            dbconn.Close();

            // Focus moves to the grid so the user can pick a result with the arrow keys and Enter.
            dataGridView1.Focus();


        }

        private void FrmPost_Load(object sender, EventArgs e)
        {

            dataGridView1.AllowUserToOrderColumns = true;
            // Turning off AutoGenerateColumns keeps the bound table from adding its own columns
            // next to the designer-defined ones.
            dataGridView1.AutoGenerateColumns = false;
            
        }

        private void cmdInq_Click(object sender, EventArgs e)
        {
            // This check uses the untrimmed text; dataview repeats it on the trimmed text, so
            // input of only spaces still gets a message.
            if (t_dong.Text == "")
            {
                MessageBox.Show("동 이름을 입력하세요");
                return;
            }
            else
            {
                dataview();
            }
        }

        private void t_dong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                if (t_dong.Text != "")
                {
                    dataview();
                }
                else
                {
                    MessageBox.Show("동이름을 입력하세요");
                    t_dong.Focus();
                }
            }
        }

        /// <summary>
        /// The p_ properties are the dialog's interface: p_Text and p_custseq are read as inputs,
        /// the rest are written on selection; closing with Escape writes none of them.
        /// </summary>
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

        /// <summary>
        /// Double-click returns the nine row values as chosen, without the panel edits, so p_BUNGI,
        /// p_CUST_DONGHO and p_CUST_BLD are left untouched.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }

            string post = dataGridView1.CurrentRow.Cells["f_zip_code"].Value.ToString();
            string addr = dataGridView1.CurrentRow.Cells["f_addr_name_2"].Value.ToString();
            string dong = dataGridView1.CurrentRow.Cells["f_addr_code"].Value.ToString();
            string dongnm = dataGridView1.CurrentRow.Cells["f_dong_name"].Value.ToString();
            string GunMulMNo = dataGridView1.CurrentRow.Cells["GunMulMNo"].Value.ToString();
            string dongnm1 = dataGridView1.CurrentRow.Cells["f_dongnm"].Value.ToString();
            string lat = dataGridView1.CurrentRow.Cells["f_lat"].Value.ToString();
            string lng = dataGridView1.CurrentRow.Cells["f_lng"].Value.ToString();
            string amt = dataGridView1.CurrentRow.Cells["f_amt"].Value.ToString();

            p_Post = post;
            p_Addr = addr;
            p_Dong = dong;
            p_Dongnm = dongnm;
            p_dongnm1 = dongnm1;
            p_GunMulMNo = GunMulMNo;
            p_lat = lat;
            p_lng = lng;
            p_amt = amt;


            this.Close();
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press on a non-empty grid refreshes the panel from the current row and
            // clears the dong/ho box; only Enter goes on to select the row and close like a
            // double-click.
            if(dataGridView1.RowCount > 0)
            {
                this.T_BUNGI1.Text = dataGridView1.CurrentRow.Cells["BUNGI"].Value.ToString();
                this.T_CUST_DONGHO.Text = "";
                this.T_CUST_BLD.Text = dataGridView1.CurrentRow.Cells["BLD"].Value.ToString();
                if (e.KeyChar == '\r')
                {
                    string post = dataGridView1.CurrentRow.Cells["f_zip_code"].Value.ToString();
                    string addr = dataGridView1.CurrentRow.Cells["f_addr_name_2"].Value.ToString();
                    string dong = dataGridView1.CurrentRow.Cells["f_addr_code"].Value.ToString();
                    string dongnm = dataGridView1.CurrentRow.Cells["f_dong_name"].Value.ToString();
                    string GunMulMNo = dataGridView1.CurrentRow.Cells["GunMulMNo"].Value.ToString();
                    string dongnm1 = dataGridView1.CurrentRow.Cells["f_dongnm"].Value.ToString();
                    string lat = dataGridView1.CurrentRow.Cells["f_lat"].Value.ToString();
                    string lng = dataGridView1.CurrentRow.Cells["f_lng"].Value.ToString();
                    string amt = dataGridView1.CurrentRow.Cells["f_amt"].Value.ToString();

                    p_Post = post;
                    p_Addr = addr;
                    p_Dong = dong;
                    p_Dongnm = dongnm;
                    p_dongnm1 = dongnm1;
                    p_GunMulMNo = GunMulMNo;
                    p_lat = lat;
                    p_lng = lng;
                    p_amt = amt;

                    this.Close();
                }
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Enter equals Keys.Return, and comparing KeyData means only a bare Enter
            // matches; marking it handled keeps the grid from acting on it as its own navigation
            // key, so the row KeyPress reads is still the one the user chose.
            if(e.KeyData == Keys.Enter)
            {
                e.Handled = true;

            }
        }

        /// <summary>
        /// Enter here runs the same search as the name box; dataview still requires the name box to
        /// be filled, and the lot number only narrows the road-name branch.
        /// </summary>
        private void t_bungi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                if (t_bungi.Text != "")
                {
                    dataview();
                    dataGridView1.Focus();
                }
                else
                {
                    MessageBox.Show("번지를 입력하세요");
                    t_bungi.Focus();
                }
            }
        }

        private void FrmPost_Shown(object sender, EventArgs e)
        {
            // When the caller supplied starting text, the search runs as soon as the form is
            // visible and the grid gets focus for an immediate choice.
            if(p_Text != "" && p_Text != null)
            {
                t_dong.Text = p_Text;
                dataview();
                dataGridView1.Focus();
            }
        }

        private void t_dong_TextChanged(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The 확인 button returns the row together with the panel's lot number, building and dong/ho
        /// fields, and requires a lot number first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if(this.T_BUNGI1.Text == "")
            {
                MessageBox.Show("번지를 입력하세요");
                t_bungi.Focus();
                return;
            }

            if (dataGridView1.CurrentRow == null)
            {
                return;
            }

            string post = dataGridView1.CurrentRow.Cells["f_zip_code"].Value.ToString();
            string addr = dataGridView1.CurrentRow.Cells["f_addr_name_2"].Value.ToString();
            string dong = dataGridView1.CurrentRow.Cells["f_addr_code"].Value.ToString();
            string dongnm = dataGridView1.CurrentRow.Cells["f_dong_name"].Value.ToString();
            string GunMulMNo = dataGridView1.CurrentRow.Cells["GunMulMNo"].Value.ToString();
            string dongnm1 = dataGridView1.CurrentRow.Cells["f_dongnm"].Value.ToString();
            string lat = dataGridView1.CurrentRow.Cells["f_lat"].Value.ToString();
            string lng = dataGridView1.CurrentRow.Cells["f_lng"].Value.ToString();
            string amt = dataGridView1.CurrentRow.Cells["f_amt"].Value.ToString();
            string seq = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();

            p_Post = post;
            // Rows tagged 999999997 come from the customer's saved details and already contain the
            // lot number and building, so only other rows get the panel fields appended; for
            // example address A with lot 12-3, building B and dong/ho 101 becomes "A 12-3 B 101",
            // and an empty field leaves a double space.
            if(seq != "999999997")
            {
                p_Addr = addr + " " + this.T_BUNGI1.Text + " " + this.T_CUST_BLD.Text + " " + this.T_CUST_DONGHO.Text;
            }
            else
            {
                p_Addr = addr;
            }
            p_Dong = dong;
            p_Dongnm = dongnm;
            p_dongnm1 = dongnm1;
            p_GunMulMNo = GunMulMNo;
            p_lat = lat;
            p_lng = lng;
            p_amt = amt;
            p_BUNGI = this.T_BUNGI1.Text;
            p_CUST_DONGHO = this.T_CUST_DONGHO.Text;
            p_CUST_BLD = this.T_CUST_BLD.Text;


            this.Close();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }

            // For rows outside the customer part BUNGI and BLD are empty strings, so a click
            // clears the panel for typing, while a customer row pre-fills it.
            this.T_BUNGI1.Text = dataGridView1.CurrentRow.Cells["BUNGI"].Value.ToString();
            this.T_CUST_DONGHO.Text = "";
            this.T_CUST_BLD.Text = dataGridView1.CurrentRow.Cells["BLD"].Value.ToString();
        }
    }
}
