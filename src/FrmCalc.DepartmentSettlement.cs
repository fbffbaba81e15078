/*
 * Builds and runs SQL reports over completed orders in the date range T_REGDTED to T_REGDTED1 and
 * fills three grids of the settlement screen with the results. Dept_leftdataview1 lists customers
 * in dataGridView8, each with the order count and fee total of its own orders plus those of the
 * members linked to it in N_CUSTOMER_DEPT. Clicking a row in dataGridView8 runs
 * dataGridView8_CellClick, which fills dataGridView10 with a per-customer breakdown by f_etc4 and
 * then calls Dept_leftdataview2 to list the selected customer and its members in dataGridView9.
 * Each method opens its own DBCONN, reads the first table of the returned DataSet and closes the
 * connection. The last two methods read the selected customer key from dataGridView8.CurrentRow,
 * so the left list has to be filled and a row selected first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Fills dataGridView8 with one row per customer and the totals txtdcnt1/txtdsamt1. The SQL
        /// is a union of two grouped queries wrapped in an outer group by. The first half counts a
        /// customer's own orders, the second counts the orders of members whose F_ADMIN_SEQ is that
        /// customer, and the outer grouping adds the two together. Both halves carry the same date,
        /// status, authority, branch, company-name and payment filters, so a change to one half
        /// must be mirrored in the other to keep them alike.
        /// </summary>
        private void Dept_leftdataview1()
        {
            // Grid and totals are reset before the query, so an empty result leaves zeros instead
            // of the previous search.
            dataGridView8.Rows.Clear();
            txtdcnt1.Text = "0";
            txtdsamt1.Text = "0";

            DBCONN DBCONN = new DBCONN();
            DBCONN.Open();

            string strSQL = "";

            // In the outer select, rows for the same customer from both halves share all six
            // grouped columns, so they collapse into one row whose cnt1 and f_s_amt1 are sums.
            // Example: 3 own orders worth 30,000 plus 2 member orders worth 20,000 give cnt1 5 and
            // f_s_amt1 50,000.
            strSQL = " Select a.f_custseq1,a.f_cust_prsnm1,a.f_cust2_compnm ,a.F_CUST_DEPT1 ,a.f_hpphone,a.f_pay1,sum(a.cnt1) as cnt1,sum(a.f_s_amt1) as f_s_amt1";
            strSQL += " from ( Select ";
            strSQL += "  a.f_seq as f_custseq1,a.f_cust_prs as f_cust_prsnm1,a.f_cust_compnm as f_cust2_compnm   ";
            strSQL += "  ,a.F_CUST_DEPT as F_CUST_DEPT1 ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as f_hpphone ";
            // max lets the ungrouped F_PAY_GBN, passed through FN_CODENM, appear in the grouped
            // select.
            strSQL += "  ,max([dbo].[FN_CODENM]('008',a.F_PAY_GBN)) as f_pay1 ";
            strSQL += "  ,COUNT(*) as cnt1,sum(b.F_ORDER_TOTFEE) as f_s_amt1 ";
            strSQL += " from N_CUSTOMER a with(nolock) ";
            strSQL += "    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
            // Both pickers are formatted as yyyyMMdd text and compared with between, so orders on
            // the start and end days are both included.
            strSQL += " where B.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";
            // Only orders with status '16' from customers with F_CUST_AUTH '01' are counted. In
            // this half the authority check applies to the ordering customer itself.
            strSQL += "    and b.f_status = '16' ";
            strSQL += "    and a.F_CUST_AUTH = '01'";

            // Branch scope for v_BRAN_CALLGB "1": with no company chosen in s_company, it covers
            // the logged-in branch o_bran_cd plus every F_BRAN_BDCD that N_COMPANY_CALL lists
            // under it. With a company chosen, only that branch is included.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    strSQL += " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    strSQL += " and b.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                }
            }

            // Branch scope for v_BRAN_CALLGB "2": a chosen company wins, otherwise v_bran_gb picks
            // the set. If v_BRAN_CALLGB is neither "1" nor "2", or v_bran_gb is none of "02" to
            // "05", no branch condition is added at all.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    strSQL += "    and b.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    // For "03" the set is o_bran_cd plus the F_BRAN_BDCD rows that N_COMPANY_DP
                    // keeps under F_BRAN_DPCD = o_bran_cd.
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSQL += " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        // For "02" this half takes o_bran_cd plus the F_BRAN_DPCD codes that
                        // N_COMPANY_GP lists under F_BRAN_GPCD = o_bran_cd.
                        strSQL += " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    // For "04" and "05" only the logged-in branch itself is included.
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSQL += " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }


            if (s_comp_nm.Text != "")
            {
                // Quotes in the typed name are doubled so they stay inside the literal; for
                // example A'B becomes A''B. The '%' on both sides turns the condition into a
                // substring match on the company name.
                strSQL += " and a.F_CUST_COMPNM like '%'+'" + s_comp_nm.Text.Replace("'", "''") + "' + '%'";
            }

            // The payment filter is skipped only when the combo text is "전체". Any other entry adds
            // its SelectedValue as an exact F_PAY_GBN match.
            if (s_etc4.Text != "전체")
            {
                strSQL += " and a.F_PAY_GBN = '" + s_etc4.SelectedValue.ToString() + "'";
            }
            // Grouping by f_seq and the other listed customer columns yields one row per customer
            // for this half.
            strSQL += " group by a.f_seq,a.f_cust_prs,a.f_cust_compnm,a.F_CUST_DEPT,a.F_CUST_HPNO ";
            strSQL += " union all ";
            strSQL += " Select ";
            strSQL += "  a.f_seq as f_custseq1,a.f_cust_prs as f_cust_prsnm1,a.f_cust_compnm as f_cust2_compnm   ";
            strSQL += "  ,a.F_CUST_DEPT as F_CUST_DEPT1 ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as f_hpphone ";
            strSQL += "  ,max([dbo].[FN_CODENM]('008',a.F_PAY_GBN)) as f_pay1 ";
            strSQL += "  ,COUNT(*) as cnt1,sum(b.F_ORDER_TOTFEE) as f_s_amt1 ";
            strSQL += " from N_CUSTOMER a with(nolock) ";
            // In the second half, a is the admin customer and b holds the orders of its members,
            // reached through N_CUSTOMER_DEPT from F_ADMIN_SEQ to F_SAWON_SEQ. The authority,
            // company-name and payment filters below therefore test the admin, not the member who
            // placed the order.
            strSQL += "    join N_CUSTOMER_DEPT c with(nolock) on a.F_SEQ = c.F_ADMIN_SEQ ";
            strSQL += "    join N_ORDER b with(nolock) on b.F_CUSTOMER_SEQ = c.F_SAWON_SEQ ";
            strSQL += " where B.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";
            strSQL += "    and b.f_status = '16' ";
            strSQL += "    and a.F_CUST_AUTH = '01'";

            // The branch conditions are repeated for this half and test b.F_BRAN_CD, the branch on
            // the member's order.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    strSQL += " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    strSQL += " and b.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                }
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    strSQL += "    and b.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSQL += " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        // For "02" this half maps the group code through N_COMPANY_GP joined to
                        // N_COMPANY_DP, so it matches the F_BRAN_BDCD codes under each F_BRAN_DPCD
                        // of the group.
                        strSQL += " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSQL += " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            if (s_comp_nm.Text != "")
            {
                strSQL += " and a.F_CUST_COMPNM like '%'+'" + s_comp_nm.Text.Replace("'", "''") + "' + '%'";
            }

            if (s_etc4.Text != "전체")
            {
                strSQL += " and a.F_PAY_GBN = '" + s_etc4.SelectedValue.ToString() + "'";
            }
            strSQL += " group by a.f_seq,a.f_cust_prs,a.f_cust_compnm,a.F_CUST_DEPT,a.F_CUST_HPNO ";
            // This closes the union. The outer group by merges the two halves per customer, and
            // order by 1 desc sorts descending on the first column, f_custseq1.
            strSQL += " ) a ";
            strSQL += " group by a.f_custseq1,a.f_cust_prsnm1,a.f_cust2_compnm ,a.F_CUST_DEPT1 ,a.f_hpphone,a.f_pay1 ";
            strSQL += " order by 1 desc";

            // Only Tables[0] of the result is read.
            DataSet ds = DBCONN.GetDataSet(strSQL);
            int rowIdx = 0;
            double _totcnt = 0;
            double _totsamt = 0;

            // Rows and totals are written only when something came back; otherwise the zeros set
            // at the start stay.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                {
                    rowIdx = dataGridView8.Rows.Add();

                    dataGridView8.Rows[rowIdx].Cells["f_custseq1"].Value = ds.Tables[0].Rows[ii]["f_custseq1"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["f_cust_prsnm1"].Value = ds.Tables[0].Rows[ii]["f_cust_prsnm1"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["f_cust2_compnm"].Value = ds.Tables[0].Rows[ii]["f_cust2_compnm"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["cnt1"].Value = ds.Tables[0].Rows[ii]["cnt1"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["F_CUST_DEPT1"].Value = ds.Tables[0].Rows[ii]["F_CUST_DEPT1"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["f_pay1"].Value = ds.Tables[0].Rows[ii]["f_pay1"].ToString();
                    dataGridView8.Rows[rowIdx].Cells["f_hpphone"].Value = ds.Tables[0].Rows[ii]["f_hpphone"].ToString();

                    // Amounts get thousands separators, so 1234567 becomes "1,234,567". The custom
                    // "#,###" format prints nothing for 0, so a zero amount shows as an empty
                    // cell.
                    dataGridView8.Rows[rowIdx].Cells["f_s_amt1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["f_s_amt1"].ToString()));

                    // The running totals are doubles, fed from Convert.ToInt32 of each row's text
                    // and summed over all customer rows.
                    _totsamt += Convert.ToInt32(ds.Tables[0].Rows[ii]["f_s_amt1"].ToString());
                    _totcnt += Convert.ToInt32(ds.Tables[0].Rows[ii]["cnt1"].ToString());
                }

                // Totals use the same format, so a sum of exactly 0 also shows as empty text.
                txtdcnt1.Text = string.Format("{0:#,###}", _totcnt);
                txtdsamt1.Text = string.Format("{0:#,###}", _totsamt);
                // Focus moves to the list only when rows were loaded.
                dataGridView8.Focus();
            }
            DBCONN.Close();
        }

        /// <summary>
        /// Fills dataGridView9 for the customer selected in dataGridView8. It adds one row for that
        /// customer's own orders and one per member whose N_CUSTOMER_DEPT entry names it as
        /// F_ADMIN_SEQ. Unlike Dept_leftdataview1, it applies only the date range and status, with
        /// no branch, authority, company-name or payment filter. It reads dataGridView8.CurrentRow
        /// directly, so it expects a row to be selected; dataGridView8_CellClick returns before
        /// reaching it when none is.
        /// </summary>
        private void Dept_leftdataview2()
        {
            dataGridView9.Rows.Clear();
            txtdcnt2.Text = "0";
            txtdsamt2.Text = "0";

            DBCONN DBCONN = new DBCONN();
            DBCONN.Open();

            string strSQL = "";
            // The key comes from the f_custseq1 cell of the current row. Doubling quotes keeps it
            // inside the SQL literals below.
            string _custseq = dataGridView8.CurrentRow.Cells["f_custseq1"].Value.ToString().Replace("'", "''");

            strSQL += " Select ";
            strSQL += "  a.f_custseq2,a.f_cust_prsnm2,a.f_cust1_compnm2   ";
            strSQL += "  ,a.F_CUST_DEPT2 ,a.f_hpphone2 ";
            strSQL += "  ,a.f_pay2,a.cnt2,a.f_s_amt2 ";
            strSQL += "  from ( ";
            strSQL += " Select ";
            strSQL += "  a.f_seq as f_custseq2,a.f_cust_prs as f_cust_prsnm2,a.f_cust_compnm as f_cust1_compnm2   ";
            strSQL += "  ,a.F_CUST_DEPT as F_CUST_DEPT2 ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as f_hpphone2 ";
            strSQL += "  ,max([dbo].[FN_CODENM]('008',a.F_PAY_GBN)) as f_pay2,COUNT(*) as cnt2,sum(b.F_ORDER_TOTFEE) as f_s_amt2 ";
            strSQL += " from N_CUSTOMER a with(nolock) ";
            strSQL += "    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ   ";
            strSQL += " where B.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";
            // First half: orders placed by the selected customer itself.
            strSQL += "    and b.f_status = '16' and a.F_SEQ = '" + _custseq + "'";
            strSQL += " group by a.f_seq,a.f_cust_prs,a.f_cust_compnm,a.F_CUST_DEPT,a.F_CUST_HPNO ";
            strSQL += " union all ";
            strSQL += " Select ";
            strSQL += "  a.f_seq as f_custseq2,a.f_cust_prs as f_cust_prsnm2,a.f_cust_compnm as f_cust1_compnm2   ";
            strSQL += "  ,a.F_CUST_DEPT as F_CUST_DEPT2 ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as f_hpphone2 ";
            strSQL += "  ,max([dbo].[FN_CODENM]('008',a.F_PAY_GBN)) as f_pay2,COUNT(*) as cnt2,sum(b.F_ORDER_TOTFEE) as f_s_amt2 ";
            strSQL += " from N_CUSTOMER a with(nolock) ";
            strSQL += "    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
            // Second half: the join condition on c limits a to members whose admin is the selected
            // customer, giving one grouped row per member. The outer select has no group by, so
            // unlike the left list the customer's own row and each member's row stay separate.
            strSQL += "    join N_CUSTOMER_DEPT c with(nolock) on c.F_SAWON_SEQ = a.F_SEQ and c.F_ADMIN_SEQ = '" + _custseq + "' ";
            strSQL += " where B.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";
            strSQL += "    and b.f_status = '16' ";
            strSQL += " group by a.f_seq,a.f_cust_prs,a.f_cust_compnm,a.F_CUST_DEPT,a.F_CUST_HPNO ";
            strSQL += "  ) a ";
            // Rows are sorted descending by customer key.
            strSQL += " order by a.f_custseq2 desc";

            DataSet ds = DBCONN.GetDataSet(strSQL);
            int rowIdx = 0;
            double _totcnt = 0;
            double _totsamt = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                {
                    rowIdx = dataGridView9.Rows.Add();

                    dataGridView9.Rows[rowIdx].Cells["f_custseq2"].Value = ds.Tables[0].Rows[ii]["f_custseq2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["f_cust_prsnm2"].Value = ds.Tables[0].Rows[ii]["f_cust_prsnm2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["f_cust1_compnm2"].Value = ds.Tables[0].Rows[ii]["f_cust1_compnm2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["cnt2"].Value = ds.Tables[0].Rows[ii]["cnt2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["F_CUST_DEPT2"].Value = ds.Tables[0].Rows[ii]["F_CUST_DEPT2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["f_pay2"].Value = ds.Tables[0].Rows[ii]["f_pay2"].ToString();
                    dataGridView9.Rows[rowIdx].Cells["f_hpphone2"].Value = ds.Tables[0].Rows[ii]["f_hpphone2"].ToString();

                    // Formatting matches the left list: 1234567 shows as "1,234,567" and 0 as an
                    // empty cell.
                    dataGridView9.Rows[rowIdx].Cells["f_s_amt2"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["f_s_amt2"].ToString()));

                    _totsamt += Convert.ToInt32(ds.Tables[0].Rows[ii]["f_s_amt2"].ToString());
                    _totcnt += Convert.ToInt32(ds.Tables[0].Rows[ii]["cnt2"].ToString());
                }

                // Totals are written and focus is moved only when at least one row was loaded.
                txtdcnt2.Text = string.Format("{0:#,###}", _totcnt);
                txtdsamt2.Text = string.Format("{0:#,###}", _totsamt);
                dataGridView9.Focus();
            }
            DBCONN.Close();
        }

        /// <summary>
        /// Runs when a cell in dataGridView8 is clicked. It resets the detail grids and the
        /// thirteen total boxes, then, if a row is selected, loads dataGridView10 with counts and
        /// fees split by f_etc4 for the selected customer and each of its members. Finally it
        /// refreshes dataGridView9 through Dept_leftdataview2. Branch scoping here follows
        /// s_company5, not the s_company filter used for the left list.
        /// </summary>
        private void dataGridView8_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both detail grids and all totals are reset before the null check, so clicking with
            // no current row leaves them cleared.
            dataGridView11.Rows.Clear();
            dataGridView10.Rows.Clear();

            tamt1.Text = "0";
            tamt2.Text = "0";
            tamt3.Text = "0";
            tamt4.Text = "0";
            tamt5.Text = "0";
            tamt6.Text = "0";
            tamt7.Text = "0";
            tamt8.Text = "0";
            tamt9.Text = "0";

            tcnt1.Text = "0";
            tcnt2.Text = "0";
            tcnt3.Text = "0";
            tcnt4.Text = "0";

            // With no current row the method stops here, before opening a connection or calling
            // Dept_leftdataview2.
            if (dataGridView8.CurrentRow == null)
            {
                return;
            }


            DBCONN DBCONN = new DBCONN();
            DBCONN.Open();

            string strSQL = "";
            string _custseq = dataGridView8.CurrentRow.Cells["f_custseq1"].Value.ToString().Replace("'", "''");

            // The outer select only fixes the column order read below; the work is done in the two
            // grouped halves.
            strSQL = " select a.d_cust_cd ";
            strSQL += "  ,a.d_cust_compnm ";
            strSQL += "  ,a.d_cust_dept ";
            strSQL += "  ,a.d_cust_prs ";
            strSQL += "  ,a.d_amt1 ";
            strSQL += "  ,a.d_cnt1 ";
            strSQL += "  ,a.d_amt2 ";
            strSQL += "  ,a.d_cnt2 ";
            strSQL += "  ,a.d_amt3 ";
            strSQL += "  ,a.d_cnt3 ";
            strSQL += "  ,a.d_amt4 ";
            strSQL += "  ,a.d_cnt4 ";
            strSQL += "  ,a.dc_amt ";
            strSQL += "  ,a.dc_totamt ";
            strSQL += "  ,a.dc_vat ";
            strSQL += "  ,a.req_amt ";
            strSQL += "  ,a.dc_camt ";
            strSQL += "  ,a.d_cust_seq ";
            strSQL += "  from ( ";
            strSQL += " select b.f_cust_cd as d_cust_cd ";
            strSQL += "  ,b.f_cust_compnm as d_cust_compnm ";
            strSQL += "  ,b.f_cust_dept as d_cust_dept ";
            strSQL += "  ,b.f_cust_prs as d_cust_prs ";
            strSQL += "  ,b.f_seq as d_cust_seq  ";
            // Each f_etc4 value '1', '2' and '3' gets its own fee sum and order count through case
            // expressions, and d_amt4/d_cnt4 cover the three together. An order with any other
            // f_etc4 is counted in none of them. Example: orders of 1,000 ('1'), 2,000 ('2') and
            // 500 (other) give d_amt1 1,000, d_amt2 2,000, d_amt4 3,000 and d_cnt4 2.
            strSQL += "  ,sum(case when a.f_etc4 = '1' then a.F_ORDER_TOTFEE else 0 end) as d_amt1 ";
            strSQL += "  ,sum(case when a.f_etc4 = '1' then 1 else 0 end) as d_cnt1 ";
            strSQL += "  ,sum(case when a.f_etc4 = '2' then a.F_ORDER_TOTFEE else 0 end) as d_amt2 ";
            strSQL += "  ,sum(case when a.f_etc4 = '2' then 1 else 0 end) as d_cnt2 ";
            strSQL += "  ,sum(case when a.f_etc4 = '3' then a.F_ORDER_TOTFEE else 0 end) as d_amt3 ";
            strSQL += "  ,sum(case when a.f_etc4 = '3' then 1 else 0 end) as d_cnt3 ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then a.F_ORDER_TOTFEE else 0 end) as d_amt4 ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then 1 else 0 end) as d_cnt4 ";
            // dc_amt, dc_vat and req_amt are the constant 0 in this query, and dc_totamt repeats
            // the d_amt4 sum.
            strSQL += "  ,0 as dc_amt ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then a.F_ORDER_TOTFEE else 0 end)  as dc_totamt ";
            strSQL += "  ,0 as dc_vat ";
            strSQL += "  ,0 as req_amt ";
            // dc_camt negates the sum of F_ORDER_ADDFEE over all matched orders, whatever their
            // f_etc4. Add fees of 500 and 1,000 give -1,500.
            strSQL += "  ,sum(a.F_ORDER_ADDFEE*-1) as dc_camt ";
            strSQL += "  from n_order a with(nolock) ";
            strSQL += "    join n_customer b with(nolock) on a.f_customer_seq  = b.f_seq ";
            // First half: orders placed by the selected customer, within the same date range as
            // the left list.
            strSQL += "  where a.f_status = '16' and a.f_customer_seq = '" + _custseq + "' ";
            strSQL += "    and a.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";

            // Branch scoping follows the same rules as the left list but reads s_company5 and
            // tests a.F_BRAN_CD on the order.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company5.SelectedValue.ToString() == "")
                {
                    strSQL += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    strSQL += " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "'";
                }
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company5.SelectedValue.ToString() != "")
                {
                    strSQL += "    and a.f_bran_cd = '" + s_company5.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSQL += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        strSQL += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSQL += " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            strSQL += "  group by b.f_cust_cd,b.f_cust_compnm,b.f_cust_dept,b.f_cust_prs,b.f_seq ";
            strSQL += " union all ";
            strSQL += " select b.f_cust_cd as d_cust_cd ";
            strSQL += "  ,b.f_cust_compnm as d_cust_compnm ";
            strSQL += "  ,b.f_cust_dept as d_cust_dept ";
            strSQL += "  ,b.f_cust_prs as d_cust_prs ";
            strSQL += "  ,b.f_seq as d_cust_seq  ";
            strSQL += "  ,sum(case when a.f_etc4 = '1' then a.F_ORDER_TOTFEE else 0 end) as d_amt1 ";
            strSQL += "  ,sum(case when a.f_etc4 = '1' then 1 else 0 end) as d_cnt1 ";
            strSQL += "  ,sum(case when a.f_etc4 = '2' then a.F_ORDER_TOTFEE else 0 end) as d_amt2 ";
            strSQL += "  ,sum(case when a.f_etc4 = '2' then 1 else 0 end) as d_cnt2 ";
            strSQL += "  ,sum(case when a.f_etc4 = '3' then a.F_ORDER_TOTFEE else 0 end) as d_amt3 ";
            strSQL += "  ,sum(case when a.f_etc4 = '3' then 1 else 0 end) as d_cnt3 ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then a.F_ORDER_TOTFEE else 0 end) as d_amt4 ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then 1 else 0 end) as d_cnt4 ";
            strSQL += "  ,0 as dc_amt ";
            strSQL += "  ,sum(case when a.f_etc4 in ('1','2','3') then a.F_ORDER_TOTFEE else 0 end)  as dc_totamt ";
            strSQL += "  ,0 as dc_vat ";
            strSQL += "  ,0 as req_amt ";
            strSQL += "  ,sum(a.F_ORDER_ADDFEE*-1) as dc_camt ";
            strSQL += "  from n_order a with(nolock) ";
            // Second half: orders placed by members whose N_CUSTOMER_DEPT admin is the selected
            // customer, grouped per member. b is joined on the member key, so each row carries the
            // member's own details.
            strSQL += "    join N_CUSTOMER_DEPT c with(nolock) on a.F_CUSTOMER_SEQ = c.F_SAWON_SEQ ";
            strSQL += "    join n_customer b with(nolock) on b.F_SEQ = c.F_SAWON_SEQ ";
            strSQL += "  where a.f_status = '16' and a.f_customer_seq in (select F_SAWON_SEQ from N_CUSTOMER_DEPT with(nolock) where F_ADMIN_SEQ=  '" + _custseq + "') ";
            strSQL += "    and a.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";

            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company5.SelectedValue.ToString() == "")
                {
                    strSQL += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    strSQL += " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "'";
                }
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company5.SelectedValue.ToString() != "")
                {
                    strSQL += "    and a.f_bran_cd = '" + s_company5.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSQL += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        strSQL += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSQL += " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            strSQL += "  group by b.f_cust_cd,b.f_cust_compnm,b.f_cust_dept,b.f_cust_prs,b.f_seq  ";
            strSQL += "  ) a ";
            // The result is sorted by company name.
            strSQL += " order by a.d_cust_compnm";

            DataSet ds = DBCONN.GetDataSet(strSQL);
            int rowIdx = 0;
            double _totamt1 = 0;
            double _totamt2 = 0;
            double _totamt3 = 0;
            double _totamt4 = 0;
            double _totamt5 = 0;
            double _totamt6 = 0;
            double _totamt7 = 0;
            double _totamt8 = 0;
            double _totamt9 = 0;

            double _totcnt1 = 0;
            double _totcnt2 = 0;
            double _totcnt3 = 0;
            double _totcnt4 = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                {
                    rowIdx = dataGridView10.Rows.Add();

                    dataGridView10.Rows[rowIdx].Cells["d_cust_cd"].Value = ds.Tables[0].Rows[ii]["d_cust_cd"].ToString();
                    dataGridView10.Rows[rowIdx].Cells["d_cust_compnm"].Value = ds.Tables[0].Rows[ii]["d_cust_compnm"].ToString();
                    dataGridView10.Rows[rowIdx].Cells["d_cust_dept"].Value = ds.Tables[0].Rows[ii]["d_cust_dept"].ToString();
                    dataGridView10.Rows[rowIdx].Cells["d_cust_prs"].Value = ds.Tables[0].Rows[ii]["d_cust_prs"].ToString();
                    // Every numeric column goes through Convert.ToInt32 and "#,###", so zeros show
                    // as empty cells. This includes the constant dc_amt, dc_vat and req_amt.
                    dataGridView10.Rows[rowIdx].Cells["d_amt1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt1"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_cnt1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt1"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_amt2"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt2"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_cnt2"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt2"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_amt3"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt3"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_cnt3"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt3"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_amt4"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt4"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["d_cnt4"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt4"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["dc_amt"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_amt"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["dc_totamt"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_totamt"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["dc_vat"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_vat"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["req_amt"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["req_amt"].ToString()));
                    dataGridView10.Rows[rowIdx].Cells["dc_camt"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_camt"].ToString()));
                    // d_cust_seq is copied unformatted because it is a key, not an amount.
                    dataGridView10.Rows[rowIdx].Cells["d_cust_seq"].Value = ds.Tables[0].Rows[ii]["d_cust_seq"].ToString();


                    // Nine amount totals and four count totals are summed across all rows. tamt5
                    // to tamt9 follow dc_amt, dc_totamt, dc_vat, req_amt and dc_camt, in that
                    // order.
                    _totamt1 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt1"].ToString());
                    _totamt2 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt2"].ToString());
                    _totamt3 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt3"].ToString());
                    _totamt4 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_amt4"].ToString());
                    _totamt5 += Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_amt"].ToString());
                    _totamt6 += Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_totamt"].ToString());
                    _totamt7 += Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_vat"].ToString());
                    _totamt8 += Convert.ToInt32(ds.Tables[0].Rows[ii]["req_amt"].ToString());
                    _totamt9 += Convert.ToInt32(ds.Tables[0].Rows[ii]["dc_camt"].ToString());
                    _totcnt1 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt1"].ToString());
                    _totcnt2 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt2"].ToString());
                    _totcnt3 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt3"].ToString());
                    _totcnt4 += Convert.ToInt32(ds.Tables[0].Rows[ii]["d_cnt4"].ToString());
                }

                tamt1.Text = string.Format("{0:#,###}", _totamt1);
                tamt2.Text = string.Format("{0:#,###}", _totamt2);
                tamt3.Text = string.Format("{0:#,###}", _totamt3);
                tamt4.Text = string.Format("{0:#,###}", _totamt4);
                tamt5.Text = string.Format("{0:#,###}", _totamt5);
                tamt6.Text = string.Format("{0:#,###}", _totamt6);
                tamt7.Text = string.Format("{0:#,###}", _totamt7);
                tamt8.Text = string.Format("{0:#,###}", _totamt8);
                tamt9.Text = string.Format("{0:#,###}", _totamt9);

                tcnt1.Text = string.Format("{0:#,###}", _totcnt1);
                tcnt2.Text = string.Format("{0:#,###}", _totcnt2);
                tcnt3.Text = string.Format("{0:#,###}", _totcnt3);
                tcnt4.Text = string.Format("{0:#,###}", _totcnt4);
                dataGridView10.Focus();
            }
            // The connection is closed before Dept_leftdataview2 runs, since that method opens its
            // own.
            DBCONN.Close();
            // dataGridView9 is refreshed for the same selected row, so after each click the member
            // list follows the clicked customer.
            Dept_leftdataview2();
        }
    }
}
