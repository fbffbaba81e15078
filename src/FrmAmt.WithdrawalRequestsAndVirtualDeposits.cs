/*
 * Loads payout request rows from n_mileout, N_KISAAMT_OUT and N_COMPANYAMT_OUT into dataGridView6,
 * lets the user tick or untick them, and writes each row's tick back as f_yn 'Y' or 'N'. A click
 * on the first column header ticks or unticks every row through cmdall_Click and cmddel_Click, and
 * the chk_select field records which way the last toggle went. cmdSave4_Click turns every grid row
 * into one UPDATE, sends them as a single batch, then reloads the grid through cmdInq4_Click. A
 * second part, started by button5, lists N_ALLOWANCE entries whose f_bigo contains '가상계좌 은행입금' in
 * dataGridView7. It picks the tables from cbgbn and limits them to the branch codes that the login
 * values in frmlogin.global and the s_company4 pick allow. SqlQuote doubles single quotes in
 * values placed inside SQL string literals.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.Win32;
using AsyncSocket;

using ObnoRia;



namespace ObnoRia
{
    public partial class FrmAmt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ticks or unticks every row on each click of the first header. chk_select holds "N" when
        /// the next click should tick everything. Any other value counts as already ticked, so that
        /// click clears all rows and sets it back to "N". Example: starting at "N", the first click
        /// ticks all rows and stores "Y", and the second click unticks all rows and stores "N".
        /// </summary>
        private void dataGridView6_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on any other header, or on the tick header of an empty grid, leave both the
            // grid and chk_select unchanged.
            if ((this.dataGridView6.Rows.Count > 0) && (e.ColumnIndex == 0))
            {
                if (chk_select == "N")
                {
                    // Null sender and event args are passed because the called handler reads
                    // neither of them.
                    this.cmdall_Click(null, null);
                    this.chk_select = "Y";
                }
                else
                {
                    this.cmddel_Click(null, null);
                    this.chk_select = "N";
                }
            }
        }
        /// <summary>
        /// Writes the integer 1 into column 0 of every row. This is the same value the loader puts
        /// in f_chk for rows already marked 'Y', so cmdSave4_Click's text check sees "1" either
        /// way.
        /// </summary>
        private void cmdall_Click(object sender, System.EventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGridView6.Rows)
            {
                row.Cells[0].Value = 1;
            }
            // Ends any pending cell edit so the grid leaves edit mode on the current cell after
            // the bulk change.
            this.dataGridView6.EndEdit();
        }

        /// <summary>
        /// Counterpart of cmdall_Click: writes 0 into column 0 of every row, which cmdSave4_Click
        /// later stores as f_yn 'N'.
        /// </summary>
        private void cmddel_Click(object sender, System.EventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGridView6.Rows)
            {
                row.Cells[0].Value = 0;
            }
            this.dataGridView6.EndEdit();
        }

        /// <summary>
        /// Saves the tick state of every row, not only the rows the user changed. Ticked rows get
        /// f_yn 'Y' and unticked rows get 'N', so a save also clears a 'Y' the user has unticked.
        /// All statements go into one string that a single ExecuteSQL call runs.
        /// </summary>
        private void cmdSave4_Click(object sender, System.EventArgs e)
        {
            // An empty grid returns before any connection is opened or any statement is built.
            if (this.dataGridView6.Rows.Count < 1)
            {
                return;
            }
            // sQuery collects statements across all rows; the key variables below are overwritten
            // on each pass of the loop.
            string sQuery = "";
            string f_seq = "";
            string o_gbn = "";
            string f_reg_dte = "";

            // The connection opened here stays open through the loop and is closed only after the
            // batch has run.
            DBCONN db_conn = new DBCONN();

            db_conn.Open();
            foreach (DataGridViewRow dr in this.dataGridView6.Rows)
            {

                // Rows[dr.Index] is the same row as dr. Each cell read here must hold a non-null
                // Value, since ToString() is called on it directly. Column 0 is compared as text:
                // an integer 1 gives "1", and 0 or any other value falls to the 'N' branch.
                string chk = this.dataGridView6.Rows[dr.Index].Cells[0].Value.ToString();
                // For "회사" rows the o_seq cell holds f_bran_cd, because the loader selects
                // a.f_bran_cd as o_seq for that table. That is why the company branch below
                // matches f_bran_cd against this value.
                f_seq = SqlQuote(this.dataGridView6.Rows[dr.Index].Cells["o_seq"].Value.ToString());
                o_gbn = this.dataGridView6.Rows[dr.Index].Cells["o_gbn"].Value.ToString();
                // f_reg_dte holds the convert style 121 text (yyyy-mm-dd hh:mi:ss.mmm) produced by
                // the loader. Each WHERE clause therefore picks one request by its owner key plus
                // its exact registration time, down to milliseconds.
                f_reg_dte = SqlQuote(this.dataGridView6.Rows[dr.Index].Cells["f_reg_dte"].Value.ToString());

                // A row whose o_gbn text is none of "고객", "기사" or "회사" adds no statement in either
                // branch.
                if (chk == "1")
                {
                    // These three literals must stay identical to the o_gbn values the loader
                    // query emits. Otherwise rows match no branch and their tick is never saved.
                    if (o_gbn.Equals("고객"))
                    {
                        // Each piece starts with a space so the concatenated statements stay
                        // separated. Each matching row adds exactly one UPDATE to the batch.
                        sQuery = sQuery + " UPDATE n_mileout set f_yn = 'Y' ";
                        sQuery = sQuery + " where f_seq = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }

                    if (o_gbn.Equals("기사"))
                    {
                        sQuery = sQuery + " UPDATE N_KISAAMT_OUT set f_yn = 'Y' ";
                        sQuery = sQuery + " where f_seq = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }

                    if (o_gbn.Equals("회사"))
                    {
                        sQuery = sQuery + " UPDATE N_COMPANYAMT_OUT set f_yn = 'Y' ";
                        // Company requests are keyed by f_bran_cd, not f_seq, in line with how
                        // N_COMPANYAMT_OUT is joined in the loader.
                        sQuery = sQuery + " where f_bran_cd = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }
                }
                else
                {
                    // Unticked rows are written back as 'N', including rows that were already 'N'.
                    if (o_gbn.Equals("고객"))
                    {
                        sQuery = sQuery + " UPDATE n_mileout set f_yn = 'N' ";
                        sQuery = sQuery + " where f_seq = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }

                    if (o_gbn.Equals("기사"))
                    {
                        sQuery = sQuery + " UPDATE N_KISAAMT_OUT set f_yn = 'N' ";
                        sQuery = sQuery + " where f_seq = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }

                    if (o_gbn.Equals("회사"))
                    {
                        sQuery = sQuery + " UPDATE N_COMPANYAMT_OUT set f_yn = 'N' ";
                        sQuery = sQuery + " where f_bran_cd = '" + f_seq + "' and f_reg_dte = '" + f_reg_dte + "' ";
                    }
                }
            }

            
            // One round trip covers the whole grid; with three matching rows the string holds
            // three UPDATE statements. If no row matched any o_gbn value, sQuery is still the
            // empty string at this point.
            db_conn.ExecuteSQL(sQuery);

            db_conn.Close();

            // Reloads the grid so it shows the flags as the database now holds them.
            this.cmdInq4_Click(null, null);
        }

        /// <summary>
        /// 출금요청 내역: 고객(n_mileout), 기사(N_KISAAMT_OUT), 회사(N_COMPANYAMT_OUT)의 출금요청을
        /// t_outdte1..t_outdte2 기간, t_customer 이름으로 조회한다. 지급된 요청(f_yn 'Y')은 체크된다.
        /// </summary>
        private void dataGridView6_cmdInq1()
        {
            // The connection is opened before the query is built and is closed at the end, after
            // the rows are copied into the grid.
            DBCONN db_conn = new DBCONN();
            db_conn.Open();

            string sQuery = "";
            // f_chk turns f_yn into the 1 or 0 the tick column uses: 'Y' gives 1, while 'N' or
            // NULL gives 0. F_YN carries the same flag as text, with NULL changed to 'N'.
            sQuery = " select case when isnull(a.f_yn,'N') = 'Y' then 1 else 0 end as f_chk, isnull(a.f_yn,'N') as F_YN, '고객' as o_gbn ";
            sQuery = sQuery + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as o_bran_nm, b.F_CUST_COMPNM as o_cust_compnm, b.F_CUST_PRS as o_name ";
            sQuery = sQuery + "  ,[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112)) as o_out_dte, isnull(b.F_CUST_AMT,0) as o_cash, a.f_amt as o_outamt ";
            sQuery = sQuery + "  ,a.f_depnonm as o_depnonm, a.f_banknm as c_banknm, a.f_depno as c_depno, b.F_CUST_HPNO as o_hpno, b.F_CUST_TELNO as o_telno, b.F_CUST_ADDR as o_addr ";
            // o_seq and f_reg_dte form the key pair cmdSave4_Click uses in its WHERE clauses.
            // Style 121 keeps milliseconds so the text can be compared back against the stored
            // time.
            sQuery = sQuery + "  ,convert(varchar,a.f_seq) as o_seq, a.f_bigo as bigo1, convert(varchar,a.f_reg_dte,121) as f_reg_dte ";
            sQuery = sQuery + "  from n_mileout a with(nolock) join N_CUSTOMER b with(nolock) on a.f_seq = b.F_SEQ ";
            // Dates are compared as yyyyMMdd text (style 112), so BETWEEN includes the whole start
            // and end days. With an empty @p2 the name test becomes LIKE '%%', which matches every
            // non-NULL name, while NULL names never match. When @p3 is "00001" the branch test is
            // skipped; otherwise only that branch's rows return.
            sQuery = sQuery + "  where convert(varchar,a.f_reg_dte,112) between @p0 and @p1 and b.F_CUST_COMPNM like '%' + @p2 + '%' and (@p3 = '00001' or b.F_BRAN_CD = @p3) ";
            // UNION ALL needs all three selects to list the same number of columns in the same
            // order. The driver part fills the fields it lacks with ''.
            sQuery = sQuery + " union all ";
            sQuery = sQuery + " select case when isnull(a.f_yn,'N') = 'Y' then 1 else 0 end as f_chk, isnull(a.f_yn,'N') as F_YN, '기사' as o_gbn ";
            sQuery = sQuery + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as o_bran_nm, '' as o_cust_compnm, b.F_KISA_NM as o_name ";
            sQuery = sQuery + "  ,[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112)) as o_out_dte, isnull(b.F_KISA_AMT,0) as o_cash, a.f_amt as o_outamt ";
            sQuery = sQuery + "  ,a.f_depnonm as o_depnonm, a.f_banknm as c_banknm, a.f_depno as c_depno, b.F_KISA_HPNO as o_hpno, '' as o_telno, '' as o_addr ";
            sQuery = sQuery + "  ,convert(varchar,a.f_seq) as o_seq, a.f_bigo as bigo1, convert(varchar,a.f_reg_dte,121) as f_reg_dte ";
            sQuery = sQuery + "  from N_KISAAMT_OUT a with(nolock) join N_KISA b with(nolock) on a.f_seq = b.F_SEQ ";
            sQuery = sQuery + "  where convert(varchar,a.f_reg_dte,112) between @p0 and @p1 and b.F_KISA_NM like '%' + @p2 + '%' and (@p3 = '00001' or b.F_BRAN_CD = @p3) ";
            sQuery = sQuery + " union all ";
            sQuery = sQuery + " select case when isnull(a.f_yn,'N') = 'Y' then 1 else 0 end as f_chk, isnull(a.f_yn,'N') as F_YN, '회사' as o_gbn ";
            sQuery = sQuery + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as o_bran_nm, b.F_BRAN_COMPNM as o_cust_compnm, b.F_BRAN_DEPNM as o_name ";
            sQuery = sQuery + "  ,[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112)) as o_out_dte, isnull(b.F_BRAN_AMT,0) as o_cash, a.f_amt as o_outamt ";
            sQuery = sQuery + "  ,a.f_depnonm as o_depnonm, a.f_banknm as c_banknm, a.f_depno as c_depno, b.F_BRAN_HPNO as o_hpno, b.F_BRAN_TELNO as o_telno, b.F_BRAN_ADDR as o_addr ";
            // Company rows put f_bran_cd in o_seq because N_COMPANYAMT_OUT joins N_COMPANY on
            // f_bran_cd rather than on f_seq.
            sQuery = sQuery + "  ,a.f_bran_cd as o_seq, a.f_bigo as bigo1, convert(varchar,a.f_reg_dte,121) as f_reg_dte ";
            sQuery = sQuery + "  from N_COMPANYAMT_OUT a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.F_BRAN_CD ";
            sQuery = sQuery + "  where convert(varchar,a.f_reg_dte,112) between @p0 and @p1 and b.F_BRAN_COMPNM like '%' + @p2 + '%' and (@p3 = '00001' or b.F_BRAN_CD = @p3) ";
            // Column 18 is f_reg_dte, the style 121 text, whose character order follows time
            // order. Requests from all three sources are therefore listed newest first together.
            sQuery = sQuery + " order by 18 desc";

            // The four values after the query are given in the order @p0 to @p3 appear in it:
            // start date, end date, the name text and the login branch code.
            DataSet ds = db_conn.GetDataSet(sQuery, this.t_outdte1.Value.ToString("yyyyMMdd"), this.t_outdte2.Value.ToString("yyyyMMdd"), this.t_customer.Text, frmlogin.global.o_bran_cd);

            int iRow = 0;
            double total_cash = 0;
            double total_out = 0;
            // Totals start at "0" so an empty result still shows zero; they are overwritten only
            // when rows come back.
            totcash.Text = "0";
            totout.Text = "0";

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows are appended; this method does not clear dataGridView6 itself. iRow is
                    // the index Rows.Add returns for the new row.
                    iRow = dataGridView6.Rows.Add();
                    // These columns are copied as text. Each name must match both a query alias
                    // and a grid column name.
                    foreach (string col in new string[] { "F_YN", "o_gbn", "o_bran_nm", "o_cust_compnm", "o_out_dte", "o_name", "o_depnonm", "c_banknm", "c_depno", "o_hpno", "o_telno", "o_addr", "o_seq", "bigo1", "f_reg_dte" })
                    {
                        this.dataGridView6.Rows[iRow].Cells[col].Value = ds.Tables[0].Rows[i][col].ToString();
                    }
                    // f_chk is stored as an int, so cmdSave4_Click's ToString() check later yields
                    // "1" or "0".
                    this.dataGridView6.Rows[iRow].Cells["f_chk"].Value = Convert.ToInt32(ds.Tables[0].Rows[i]["f_chk"].ToString());
                    // Amounts are parsed with Convert.ToInt32, so the text must be a whole number
                    // that fits in Int32. The format "#,###" adds group separators: 1234567 shows
                    // as 1,234,567, while 0 shows as an empty string.
                    this.dataGridView6.Rows[iRow].Cells["o_cash"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["o_cash"].ToString()));
                    this.dataGridView6.Rows[iRow].Cells["o_outamt"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["o_outamt"].ToString()));
                    // Totals are summed as double from the raw text, not from the formatted cells.
                    // o_cash is the owner's balance and is repeated on each of that owner's
                    // requests. Two requests from one owner with a balance of 10,000 therefore add
                    // 20,000 to total_cash.
                    total_cash = total_cash + Convert.ToDouble(ds.Tables[0].Rows[i]["o_cash"].ToString());
                    total_out = total_out + Convert.ToDouble(ds.Tables[0].Rows[i]["o_outamt"].ToString());
                }
                // When rows exist but their sum is 0, "#,###" shows the total as an empty string
                // rather than "0".
                totcash.Text = string.Format("{0:#,###}", total_cash);
                totout.Text = string.Format("{0:#,###}", total_out);
                dataGridView6.Focus();
            }

            db_conn.Close();
        }

        private void imgCalendar4_Click(object sender, System.EventArgs e)
        {
            // Opens the image's context menu at offset (10, 20) from the image's top-left corner,
            // in the image's own coordinates.
            this.imgCalendar4.ContextMenu.Show(this.imgCalendar4, new Point(10, 20));
        }

        private void s_month4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Passes the argument "5" to chg_dte whenever the selection in s_month4 changes.
            this.chg_dte("5");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Reruns the allowance list with the current date pickers, cbgbn mode, name text and
            // company pick.
            dataview1_b();
        }

        /// <summary>
        /// Fills dataGridView7 with N_ALLOWANCE entries in the depdte1 to depdte2 range. textBox3
        /// shows the row count and textBox4 the amount total. cbgbn.Text picks the tables: "전체"
        /// unions the company, customer and driver parts, while "회원사", "상점", "고객" and "기사" each
        /// query one part. Any other cbgbn text leaves sQuery empty when it reaches GetDataSet.
        /// </summary>
        private void dataview1_b()
        {
            // The grid and both totals are reset first, so an empty result leaves a blank grid
            // with both totals at "0".
            dataGridView7.Rows.Clear();

            textBox3.Text = "0";
            textBox4.Text = "0";

            DBCONN db_conn = new DBCONN();

            db_conn.Open();
            string sQuery = "";

            if (cbgbn.Text == "전체")
            {
                // Company part: f_gbn '3' entries joined to N_COMPANY through f_seq = F_BRAN_CD.
                // The six column aliases are shared by every part so UNION ALL lines them up by
                // position.
                sQuery = " select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm, '회원사' as cnm,b.F_BRAN_COMPNM as bnm, b.F_BRAN_DEPNO as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                // The range is tested on a.f_regdte against yyyyMMdd literals taken from the two
                // date pickers, and only entries whose f_bigo contains the fixed text are kept.
                sQuery = sQuery + "  join N_COMPANY b with(nolock) on a.f_seq = b.F_BRAN_CD    where a.f_regdte  between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "' and a.f_gbn = '3' and a.f_bigo like '%가상계좌 은행입금%' ";

                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        // The typed text is matched as a substring of the company name. SqlQuote
                        // doubles any ' in it so the text stays inside the literal.
                        sQuery = sQuery + " and b.F_BRAN_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "회사")
                    {
                        sQuery = sQuery + " and b.F_BRAN_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                }

                // Scope rules, repeated for every part. When the login branch code is not "00001",
                // a user with v_BRAN_CALLGB "1" sees their own code plus the f_bran_bdcd codes
                // linked to them in N_COMPANY_CALL; otherwise v_bran_gb decides. A non-empty pick
                // in s_company4 always narrows the result to that single code.
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            // The IN list joins the user's own code with the linked codes through
                            // UNION ALL. The user's own rows therefore still appear when
                            // N_COMPANY_CALL has no link rows.
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        // v_bran_gb "03" widens the list through N_COMPANY_DP, "02" through
                        // N_COMPANY_GP, and "04" or "05" limit it to the user's own code. Any
                        // other v_bran_gb value adds no scope condition at all.
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                // For "02" the linked codes are the F_BRAN_DPCD values of
                                // N_COMPANY_GP rows whose F_BRAN_GPCD is the user's code. For
                                // example, two such rows give an IN list of three codes: the
                                // user's own code plus those two.
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    // With login code "00001" no scope condition is added unless a company is
                    // picked in s_company4. SelectedValue must not be null here, since ToString()
                    // is called on it.
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                // The customer part follows; in a UNION the ORDER BY added at the end applies to
                // the combined result, so no part carries its own.
                sQuery = sQuery + "  union all ";

                sQuery = sQuery + "  select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm,'상점/고객' as cnm,b.F_CUST_COMPNM as bnm, b.F_CUST_DEPNO1 as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                // Customer part: f_gbn '2' entries joined to N_CUSTOMER on f_seq, labelled
                // '상점/고객', with F_CUST_DEPNO1 as the deposit number.
                sQuery = sQuery + "  join N_CUSTOMER b with(nolock) on a.f_seq = b.f_seq   where a.f_regdte between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "' and a.f_gbn = '2' and a.f_bigo like '%가상계좌 은행입금%' ";

                // For customers the typed text is matched against F_CUST_COMPNM.
                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "상점")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "고객")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                }

                // Same scope rules as the company part, applied to the customer's F_BRAN_CD.
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                sQuery = sQuery + "   union all ";

                sQuery = sQuery + "  select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm,'기사' as cnm,b.F_KISA_NM as bnm, b.F_KISA_KDEPNO as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                // Driver part: f_gbn '1' entries joined to N_KISA on f_seq, with F_KISA_KDEPNO
                // filling the F_DEPNO column.
                sQuery = sQuery + "  join N_KISA b with(nolock) on a.f_seq = b.f_seq   where a.f_regdte between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "'  and a.f_gbn = '1' and a.f_bigo like '%가상계좌 은행입금%' ";

                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        // A driver matches when the name contains the text or when F_KISA_BUN
                        // equals it exactly. The OR is in brackets so it stays inside the AND
                        // chain; without them every row with a matching F_KISA_BUN would skip the
                        // date and f_gbn tests.
                        sQuery = sQuery + " and (b.F_KISA_NM like '%" + SqlQuote(this.txtcompnm.Text) + "%' or b.F_KISA_BUN = '" + SqlQuote(this.txtcompnm.Text) + "')";
                    }
                    if (cbgbn.Text == "기사")
                    {
                        sQuery = sQuery + " and (b.F_KISA_NM like '%" + SqlQuote(this.txtcompnm.Text) + "%' or b.F_KISA_BUN = '" + SqlQuote(this.txtcompnm.Text) + "')";
                    }
                }

                // Same scope rules again, applied to the driver's F_BRAN_CD.
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                // Column 6 is F_REGDTE1, which is a.f_reg_dte, so rows from all three parts are
                // sorted together, newest first.
                sQuery = sQuery + "   order by 6 desc ";
            }

            // The single-table modes build sQuery from scratch, using the same column list and the
            // same scope rules as the matching part of "전체".
            if (cbgbn.Text == "회원사")
            {
                sQuery = " select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm, '회원사' as cnm,b.F_BRAN_COMPNM as bnm, b.F_BRAN_DEPNO as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                // Company-only mode keeps f_gbn '3' entries, the same as the company part of "전체".
                sQuery = sQuery + "  join N_COMPANY b with(nolock) on a.f_seq = b.F_BRAN_CD    where a.f_regdte  between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "' and a.f_gbn = '3' and a.f_bigo like '%가상계좌 은행입금%' ";

                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        sQuery = sQuery + " and b.F_BRAN_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "회원사")
                    {
                        sQuery = sQuery + " and b.F_BRAN_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                }

                // Scope filter identical to the one in the company part of "전체".
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                sQuery = sQuery + "   order by 6 desc ";
            }

            if (cbgbn.Text == "상점")
            {
                // "상점" and "고객" both read N_CUSTOMER with f_gbn '2' and differ only in the
                // F_CUST_CLASS test.
                sQuery = "  select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm,'상점/고객' as cnm,b.F_CUST_COMPNM as bnm, b.F_CUST_DEPNO1 as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                sQuery = sQuery + "  join N_CUSTOMER b with(nolock) on a.f_seq = b.f_seq   where a.f_regdte between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "' and a.f_gbn = '2' and a.f_bigo like '%가상계좌 은행입금%' ";
                // "상점" keeps customers whose F_CUST_CLASS is '4'.
                sQuery = sQuery + "  and b.F_CUST_CLASS = '4'";

                if (this.txtcompnm.Text != "")
                {
                    sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                }

                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "상점")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "고객")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                }

                // Same scope rules, applied to the customer's F_BRAN_CD.
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                sQuery = sQuery + "   order by 6 desc ";
            }

            if (cbgbn.Text == "고객")
            {
                sQuery = "  select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm,'상점/고객' as cnm,b.F_CUST_COMPNM as bnm, b.F_CUST_DEPNO1 as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                sQuery = sQuery + "  join N_CUSTOMER b with(nolock) on a.f_seq = b.f_seq   where a.f_regdte between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "' and a.f_gbn = '2' and a.f_bigo like '%가상계좌 은행입금%' ";
                // "고객" keeps the other classes. Rows with a NULL F_CUST_CLASS fail != '4' and so
                // appear in neither mode, but "전체" includes them because it has no class test.
                sQuery = sQuery + "  and b.F_CUST_CLASS != '4'";

                if (this.txtcompnm.Text != "")
                {
                    sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                }

                if (this.txtcompnm.Text != "")
                {
                    if (cbgbn.Text == "전체")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "상점")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                    if (cbgbn.Text == "고객")
                    {
                        sQuery = sQuery + " and b.F_CUST_COMPNM like '%" + SqlQuote(this.txtcompnm.Text) + "%'";
                    }
                }

                // Same scope rules, applied to the customer's F_BRAN_CD.
                if (frmlogin.global.o_bran_cd != "00001")
                {
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (this.s_company4.SelectedValue.ToString() == "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                        }
                        else
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                    }
                }
                else
                {
                    if (this.s_company4.SelectedValue.ToString() != "")
                    {
                        sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                    }
                }

                sQuery = sQuery + "   order by 6 desc ";
            }



            if (cbgbn.Text == "기사")
            {
                    // Driver-only mode: the same query and scope rules as the driver part of "전체".
                    sQuery = "  select[dbo].[FN_BRANNM](b.F_BRAN_CD) as brannm,'기사' as cnm,b.F_KISA_NM as bnm, b.F_KISA_KDEPNO as F_DEPNO,a.F_AMT as F_AMT1,a.f_reg_dte as F_REGDTE1 ";
                    sQuery = sQuery + "  from N_ALLOWANCE a with(nolock) ";
                    sQuery = sQuery + "  join N_KISA b with(nolock) on a.f_seq = b.f_seq   where a.f_regdte between '" + this.depdte1.Value.ToString("yyyyMMdd") + "' and '" + this.depdte2.Value.ToString("yyyyMMdd") + "'  and a.f_gbn = '1' and a.f_bigo like '%가상계좌 은행입금%' ";

                    if (this.txtcompnm.Text != "")
                    {
                        if (cbgbn.Text == "전체")
                        {
                            sQuery = sQuery + " and (b.F_KISA_NM like '%" + SqlQuote(this.txtcompnm.Text) + "%' or b.F_KISA_BUN = '" + SqlQuote(this.txtcompnm.Text) + "')";
                        }
                        if (cbgbn.Text == "기사")
                        {
                            sQuery = sQuery + " and (b.F_KISA_NM like '%" + SqlQuote(this.txtcompnm.Text) + "%' or b.F_KISA_BUN = '" + SqlQuote(this.txtcompnm.Text) + "')";
                        }
                    }

                    // Same scope rules, applied to the driver's F_BRAN_CD.
                    if (frmlogin.global.o_bran_cd != "00001")
                    {
                        if (frmlogin.global.v_BRAN_CALLGB == "1")
                        {
                            if (this.s_company4.SelectedValue.ToString() == "")
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                            }
                            else
                            {
                                sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                            }
                        }
                        else
                        {
                            if (frmlogin.global.v_bran_gb == "03")
                            {
                                if (this.s_company4.SelectedValue.ToString() == "")
                                {
                                    sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                                }
                                else
                                {
                                    sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                                }
                            }
                            if (frmlogin.global.v_bran_gb == "02")
                            {
                                if (this.s_company4.SelectedValue.ToString() == "")
                                {
                                    sQuery = sQuery + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                                }
                                else
                                {
                                    sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                                }
                            }
                            if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                            {
                                if (this.s_company4.SelectedValue.ToString() == "")
                                {
                                    sQuery = sQuery + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                                }
                                else
                                {
                                    sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.s_company4.SelectedValue.ToString() != "")
                        {
                            sQuery = sQuery + " and b.F_BRAN_CD = '" + SqlQuote(this.s_company4.SelectedValue.ToString()) + "'";
                        }
                    }

                    sQuery = sQuery + "   order by 6 desc ";
            }

            
            // Every value is already written into the query text, so GetDataSet is called without
            // parameters, unlike the payout request query above.
            DataSet ds = db_conn.GetDataSet(sQuery);

            int iRow = 0;

            // total_cnt counts the result rows and total_amt sums F_AMT1; both are shown with the
            // same "#,###" format.
            double total_cnt = 0;
            double total_amt = 0;
            
            // The totals and grid focus change only when rows come back; otherwise the "0" values
            // set at the start remain.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    iRow = dataGridView7.Rows.Add();
                    this.dataGridView7.Rows[iRow].Cells["brannm"].Value = ds.Tables[0].Rows[i]["brannm"].ToString();
                    this.dataGridView7.Rows[iRow].Cells["cnm"].Value = ds.Tables[0].Rows[i]["cnm"].ToString();
                    this.dataGridView7.Rows[iRow].Cells["bnm"].Value = ds.Tables[0].Rows[i]["bnm"].ToString();
                    this.dataGridView7.Rows[iRow].Cells["F_DEPNO"].Value = ds.Tables[0].Rows[i]["F_DEPNO"].ToString();
                    // F_AMT1 must parse as an Int32. It is shown with group separators, and a zero
                    // amount shows as an empty string.
                    this.dataGridView7.Rows[iRow].Cells["F_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_AMT1"].ToString()));
                    // F_REGDTE1 is shown with the returned value's default ToString, not with a
                    // fixed date format.
                    this.dataGridView7.Rows[iRow].Cells["F_REGDTE1"].Value = ds.Tables[0].Rows[i]["F_REGDTE1"].ToString();

                    // Each amount is summed from its raw text as a double. Example: amounts 30000
                    // and 5000 give textBox3 "2" and textBox4 "35,000".
                    total_amt = total_amt + Convert.ToDouble(ds.Tables[0].Rows[i]["F_AMT1"].ToString());
                    total_cnt++;
                }

                textBox3.Text = string.Format("{0:#,###}", total_cnt);
                textBox4.Text = string.Format("{0:#,###}", total_amt);

                dataGridView7.Focus();
            }
            

            db_conn.Close();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a SQL '...' literal: it's becomes
        /// it''s. A null input returns null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
