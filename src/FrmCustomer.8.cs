/*
 * Fills a customer search grid and handles several events of the customer form. dataview5 builds
 * one SQL select from the search boxes and the logged-in branch settings in frmlogin.global, runs
 * it through DBCONN and appends each result row to dataGridView5. The month picker path runs
 * s_month change, then chg_dte, which rewrites the two date boxes to the first and last day of the
 * chosen month. The address tree loads its children when a root is selected, and hands a chosen
 * child's code to dataview3 through the shared field s_bupjungdongcd. The remaining handlers open
 * a popup at a computed offset, rerun the main search, and run an export with a loading window on
 * screen.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data;
using System.Net.Mail;
using System.Drawing;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Net.Mime;

namespace ObnoRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form
    {
        #region 사용자 함수
        /// <summary>
        /// Runs the customer search behind dataGridView5 and appends one grid row per match, newest
        /// first. Filters come from s_comp_nm4, s_dept_nm4, s_user_nm4, s_hp4 and s_company4, plus
        /// the branch scope of the logged-in user in frmlogin.global. The grid is not cleared here,
        /// so rows are added after whatever it already holds.
        /// </summary>
        private void dataview5()
        {

            // The connection is opened before the query text is built and closed only at the end,
            // after the grid is filled; an exception thrown in between skips the Close call.
            DBCONN DB = new DBCONN();
            DB.Open();


            string v_HPNO;
            // Dashes are removed and spaces trimmed so the typed number can be compared with
            // stored digits, e.g. "02-123-4567" becomes "021234567"; an all-blank box ends up as
            // "" and adds no phone filter.
            v_HPNO = s_hp4.Text.Replace("-", "");
            v_HPNO = v_HPNO.Trim();

            string SQL;

            // The select list is assembled column by column; every alias produced here must match
            // a name read in the loop below, or the DataRow indexer throws for the missing column.
            SQL = " Select   ";
            SQL = SQL + "  F_SEQ  ";
            SQL = SQL + " , [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            SQL = SQL + " , F_BRAN_CD ";
            SQL = SQL + " , F_CUST_CD ";
            SQL = SQL + " , F_CUST_GB ";
            // Code columns come back twice, as the raw value and as a display text from FN_CODENM
            // with its group code as the first argument; the grid keeps both.
            SQL = SQL + " , [dbo].[FN_CODENM]('007',F_CUST_GB) AS F_CUST_GBNM  ";
            SQL = SQL + " , F_CUST_COMPNM ";
            SQL = SQL + " , F_CUST_PRS ";
            SQL = SQL + " , F_CUST_ID ";
            SQL = SQL + " , F_CUST_PWD ";
            SQL = SQL + " , F_CUST_CLASS ";
            SQL = SQL + " , [dbo].[FN_CODENM]('011',F_CUST_CLASS) AS F_CUST_CLASSNM  ";
            SQL = SQL + " , F_CUST_DEPT ";
            SQL = SQL + " , F_CUST_TELNO ";
            SQL = SQL + " , F_CUST_TELNO_S ";
            // The phone column is passed through FN_HANDPH for display, while the phone filter
            // further down compares against the raw F_CUST_HPNO column.
            SQL = SQL + " , [dbo].[FN_HANDPH](F_CUST_HPNO) AS F_CUST_HPNO ";
            SQL = SQL + " , F_CUST_FAXNO ";
            SQL = SQL + " , F_CUST_ADDRDONG ";
            SQL = SQL + " , F_CUST_ADDRDONGNM ";

            // Inserts a dash after the third character, e.g. "12345" gives "123-45" and "123456"
            // gives "123-456"; an empty postcode stays empty instead of becoming a lone dash.
            SQL = SQL + " , CASE WHEN F_CUST_POSTNO = '' THEN '' ELSE  SUBSTRING(F_CUST_POSTNO,1,3) + '-' + SUBSTRING(F_CUST_POSTNO,4,6) END AS F_CUST_POSTNO";


            SQL = SQL + " , F_CUST_ADDR ";
            SQL = SQL + " , F_CUST_YAKDO ";
            SQL = SQL + " , F_CUST_BIGO ";
            SQL = SQL + " , F_CUST_SUGUM ";
            SQL = SQL + " , F_CUST_MAGAMS ";
            SQL = SQL + " , F_CUST_MAGAME ";
            SQL = SQL + " , F_PAY_GBN ";
            SQL = SQL + " , [dbo].[FN_CODENM]('008',F_PAY_GBN) AS F_PAY_GBNNM ";

            // Any value other than 'Y', NULL included, shows as 'NO'.
            SQL = SQL + " , CASE WHEN F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";

            // Inside one select list the alias from the line above is not visible, so FN_CODENM
            // here receives the stored F_TAX_YN value, not the 'YES'/'NO' text.
            SQL = SQL + " , [dbo].[FN_CODENM]('012',F_TAX_YN) AS F_TAX_YNNM ";
            SQL = SQL + " , F_ORDER_GBN ";
            SQL = SQL + " , [dbo].[FN_CODENM]('009',F_ORDER_GBN) AS F_ORDER_GBNNM ";
            SQL = SQL + " , F_CUST_EMAIL ";
            SQL = SQL + " , F_CUST_HP ";
            SQL = SQL + " , F_CUST_COUPON ";
            SQL = SQL + " , F_CUST_COUPON_STD ";
            SQL = SQL + " , F_CUST_DC ";
            SQL = SQL + " , F_CUST_DC_STD ";
            SQL = SQL + " , [dbo].[FN_CODENM]('010',F_CUST_DC_STD) AS  F_CUST_DC_STDNM ";
            SQL = SQL + " , F_CUST_FEE ";
            SQL = SQL + " , F_CUST_MEMO ";
            SQL = SQL + " , F_CUST_B_GBN ";
            SQL = SQL + " , F_CUST_E_GBN ";
            SQL = SQL + " , F_DELYN ";
            SQL = SQL + " , [dbo].[FN_CODENM]('012',F_DELYN) AS  F_DELYNNM ";
            SQL = SQL + " , F_REGDTE ";
            SQL = SQL + " , F_CUST_BANKCD ";
            SQL = SQL + " , [dbo].[FN_BANKNM](F_CUST_BANKCD) AS  F_CUST_BANKCDNM ";
            SQL = SQL + " , F_CUST_DEPNO ";
            SQL = SQL + " , F_CUST_DEPNO_NAME ";
            SQL = SQL + " , F_CUST_FEETYPE ";
            SQL = SQL + " , [dbo].[FN_CODENM]('032',F_CUST_FEETYPE) AS  F_CUST_FEETYPENM ";
            SQL = SQL + " , F_CUST_KOIL ";
            SQL = SQL + " , F_TAX_NM ";
            SQL = SQL + " , F_TAX_DEPNM ";
            SQL = SQL + " , F_CUST_SAUPNO ";
            SQL = SQL + " , F_CUST_COMPNO ";
            SQL = SQL + " , F_CUST_UPT ";
            SQL = SQL + " , F_CUST_MOK ";
            SQL = SQL + " , F_CUST_BUNGI ";
            SQL = SQL + " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
            SQL = SQL + " , F_CUST_DEPNO1 ";
            SQL = SQL + " , F_CUST_DEPNO_NAME1 ";
            SQL = SQL + " , [dbo].[FN_BANKNM](F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";

            // The stored amount is read only when the global flag is "Y"; otherwise a constant 0
            // is selected, so the F_CUST_AMT column exists in both cases and the loop's
            // Convert.ToInt32 always finds it. isnull turns a missing amount into 0.
            if (frmlogin.global.v_F_STOREAMT_YN == "Y")
            {
                SQL = SQL + " , isnull(F_CUST_AMT,0) as F_CUST_AMT";
            }
            else
            {
                SQL = SQL + " , 0 as F_CUST_AMT";
            }

            SQL = SQL + " , [dbo].[FN_CUSTOMERDEPT_CNT](F_SEQ) F_DEPTCNT";
            SQL = SQL + " , F_CUST_ADDRDONGNM1 ";
            SQL = SQL + " , F_CUST_ADDR_DETAIL ";
            SQL = SQL + " , F_CUST_OUTREQ ";

            // with(nolock) reads without waiting on locks held by other writers, so the result can
            // include rows from transactions that are not yet committed.
            SQL = SQL + " from N_CUSTOMER  with(nolock) ";

            // Each text box becomes a contains match with single quotes doubled, e.g. O'Neil is
            // sent as 'O''Neil'. An empty box yields '%%', which matches any non-null value, while
            // rows where that column is NULL still drop out.
            SQL = SQL + " where F_CUST_COMPNM like '%'+'" + s_comp_nm4.Text.Replace("'", "''") + "' + '%'";
            SQL = SQL + " and F_CUST_DEPT like '%'+'" + s_dept_nm4.Text.Replace("'", "''") + "' + '%'";
            SQL = SQL + " and F_CUST_PRS like '%'+'" + s_user_nm4.Text.Replace("'", "''") + "' + '%'";
            // Only customer kinds '2' and '3' are listed by this search.
            SQL = SQL + " and F_CUST_GB in ('2','3') ";

            // Branch scope depends on the call mode in frmlogin.global. In mode "1" with no
            // company chosen, the result covers the user's own branch plus every f_bran_bdcd
            // linked to it in N_COMPANY_CALL; with a company chosen, only that branch.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // SelectedValue has to be non-null here, since ToString is called on it directly;
                // an empty string means no company is chosen.
                if (s_company4.SelectedValue.ToString() == "")
                {
                    SQL = SQL + " and F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "')";
                }
                else
                {
                    SQL = SQL + " and F_BRAN_CD = '" + s_company4.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }
            // In mode "2" a chosen company wins; otherwise v_bran_gb picks the scope: "03" adds
            // branches from N_COMPANY_DP, "02" adds F_BRAN_DPCD values from N_COMPANY_GP, "04" and
            // "05" restrict to the own branch, and any other value adds no branch condition in
            // this block.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company4.SelectedValue.ToString() != "")
                {
                    SQL = SQL + " and F_BRAN_CD = '" + s_company4.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL = SQL + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL = SQL + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL = SQL + " and F_BRAN_CD = '" + frmlogin.global.o_bran_cd.ToString().Replace("'", "''") + "'";
                    }

                }
            }

            // Exact match against the raw stored number, not against the FN_HANDPH display form
            // selected above.
            if (v_HPNO != "")
            {

                SQL = SQL + " and F_CUST_HPNO = '" + v_HPNO.Replace("'", "''") + "'";
            }
            // Applied regardless of call mode. In modes "1" and "2" a chosen company has already
            // added the same equality, so the result set is the same; in any other mode this is
            // the only branch condition.
            if (s_company4.SelectedValue.ToString() != "")
            {

                SQL = SQL + " and F_BRAN_CD = '" + s_company4.SelectedValue.ToString().Replace("'", "''") + "' ";
            }

            // Highest F_SEQ first, and rows are appended to the grid in that order.
            SQL = SQL + " order by F_SEQ desc";

            DataSet ds = DB.GetDataSet(SQL);

            // Each row is written cell by cell by column name, so renaming a grid column or a SQL
            // alias means changing both sides. No value is null-checked; DBNull.ToString gives "".
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    int rowindex;

                    // Rows.Add returns the index of the new row, which addresses all of the cells
                    // that follow.
                    rowindex = dataGridView5.Rows.Add();

                    dataGridView5.Rows[rowindex].Cells["b_SEQ1"].Value = ds.Tables[0].Rows[i]["F_SEQ"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_BRAN_NM1"].Value = ds.Tables[0].Rows[i]["F_BRAN_NM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_BRAN_CD1"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_CD1"].Value = ds.Tables[0].Rows[i]["F_CUST_CD"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_GB1"].Value = ds.Tables[0].Rows[i]["F_CUST_GB"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_GBNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_GBNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_COMPNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_PRS1"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ID1"].Value = ds.Tables[0].Rows[i]["F_CUST_ID"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_PWD1"].Value = ds.Tables[0].Rows[i]["F_CUST_PWD"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_CLASS1"].Value = ds.Tables[0].Rows[i]["F_CUST_CLASS"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_CLASSNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_CLASSNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DEPT1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_TELNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_TELNO_S1"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO_S"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_HPNO11"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_FAXNO11"].Value = ds.Tables[0].Rows[i]["F_CUST_FAXNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ADDRDONG1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ADDRDONGNM11"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_POSTNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ADDR1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_YAKDO1"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_BIGO1"].Value = ds.Tables[0].Rows[i]["F_CUST_BIGO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_SUGUM1"].Value = ds.Tables[0].Rows[i]["F_CUST_SUGUM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_MAGAMS1"].Value = ds.Tables[0].Rows[i]["F_CUST_MAGAMS"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_MAGAME1"].Value = ds.Tables[0].Rows[i]["F_CUST_MAGAME"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_PAY_GBN1"].Value = ds.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_PAY_GBNNM1"].Value = ds.Tables[0].Rows[i]["F_PAY_GBNNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_TAX_YN1"].Value = ds.Tables[0].Rows[i]["F_TAX_YN"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_TAX_YNNM1"].Value = ds.Tables[0].Rows[i]["F_TAX_YNNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_ORDER_GBN1"].Value = ds.Tables[0].Rows[i]["F_ORDER_GBN"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_ORDER_GBNNM1"].Value = ds.Tables[0].Rows[i]["F_ORDER_GBNNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_EMAIL1"].Value = ds.Tables[0].Rows[i]["F_CUST_EMAIL"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_HP1"].Value = ds.Tables[0].Rows[i]["F_CUST_HP"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_COUPON1"].Value = ds.Tables[0].Rows[i]["F_CUST_COUPON"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_COUPON_STD1"].Value = ds.Tables[0].Rows[i]["F_CUST_COUPON_STD"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DC1"].Value = ds.Tables[0].Rows[i]["F_CUST_DC"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DC_STD1"].Value = ds.Tables[0].Rows[i]["F_CUST_DC_STD"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DC_STDNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_DC_STDNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_FEE1"].Value = ds.Tables[0].Rows[i]["F_CUST_FEE"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_MEMO1"].Value = ds.Tables[0].Rows[i]["F_CUST_MEMO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_B_GBN1"].Value = ds.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_E_GBN1"].Value = ds.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();

                    dataGridView5.Rows[rowindex].Cells["b_DELYN1"].Value = ds.Tables[0].Rows[i]["F_DELYN"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_DELYNNM1"].Value = ds.Tables[0].Rows[i]["F_DELYNNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_REGDTE1"].Value = ds.Tables[0].Rows[i]["F_REGDTE"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_BANKCDNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_BANKCDNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_TAX_NM1"].Value = ds.Tables[0].Rows[i]["F_TAX_NM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_TAX_DEPNM1"].Value = ds.Tables[0].Rows[i]["F_TAX_DEPNM"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_SAUPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_SAUPNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_COMPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNO"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_UPT1"].Value = ds.Tables[0].Rows[i]["F_CUST_UPT"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_MOK1"].Value = ds.Tables[0].Rows[i]["F_CUST_MOK"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_BUNGI1"].Value = ds.Tables[0].Rows[i]["F_CUST_BUNGI"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_AUTH1"].Value = ds.Tables[0].Rows[i]["F_CUST_AUTH"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DEPNO11"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_DEPNO_NAME11"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO_NAME1"].ToString();
                    // The amount text is parsed as a whole number and formatted with thousands
                    // separators, e.g. 1234567 shows as "1,234,567". Because the pattern has only
                    // # placeholders, 0 shows as an empty cell, which is also what the constant 0
                    // from the flag branch produces. Text that does not parse as an Int32 throws
                    // here.
                    dataGridView5.Rows[rowindex].Cells["b_CUST_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_AMT"].ToString()));
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ADDRDONGNM111"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_ADDR_DETAIL1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
                    dataGridView5.Rows[rowindex].Cells["b_CUST_OUTREQ1"].Value = ds.Tables[0].Rows[i]["F_CUST_OUTREQ"].ToString();


                }

            }
            // Reached only when the query and the loop complete without throwing.
            DB.Close();


        }
        #endregion

        #region 이벤트 
        /// <summary>
        /// Pops up the calendar image's context menu 10 px right and 20 px down from its top-left
        /// corner; a ContextMenu has to be assigned to imgCalendar for this call to work.
        /// </summary>
        private void imgCalendar_Click(object sender, EventArgs e)
        {
            imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
        }

        /// <summary>
        /// An empty start date is skipped because chg_dte parses its first four characters as the
        /// year.
        /// </summary>
        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (T_REGDTE2.Text == "")
                return;

            chg_dte("1");

        }

        /// <summary>
        /// Sets T_REGDTE2 and T_REGDTE1 to the first and last day of the month named in s_month,
        /// within the year currently in T_REGDTE2. Only gbn "1" reads the month; any other value
        /// leaves g_select empty, no case matches and nothing is changed.
        /// </summary>
        private void chg_dte(string gbn)
        {

            // The year is parsed from the text, while the branch bodies take it again from
            // Value.ToString("yyyyMMdd"), so both have to agree; the text must start with four
            // digits or Convert.ToInt32 throws.
            int n_day = Convert.ToInt32(T_REGDTE2.Text.Substring(0, 4));
            string s_date = "";
            string e_date = "";
            string l_day = "";
            string g_select = "";

            if (gbn == "1")
                g_select = s_month.Text;

            // The cases differ only in month number and list position: each moves s_month to index
            // month minus one, asks Common.GetLastDayOfMonth for the last day of that month in the
            // parsed year, and writes "yyyy-MM-01" as start and "yyyy-MM-" plus that day as end. A
            // month text outside the twelve cases changes nothing.
            switch (g_select)
            {
                case "1월":
                    s_month.SelectedIndex = 0;
                    l_day = Common.GetLastDayOfMonth(n_day, 1).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + l_day;
                    // The start box is overwritten before the end box; the year written into it is
                    // the one read from it a moment earlier, so the year is kept and only month
                    // and day move.
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "2월":
                    s_month.SelectedIndex = 1;
                    l_day = Common.GetLastDayOfMonth(n_day, 2).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "3월":
                    s_month.SelectedIndex = 2;
                    l_day = Common.GetLastDayOfMonth(n_day, 3).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "4월":
                    s_month.SelectedIndex = 3;
                    l_day = Common.GetLastDayOfMonth(n_day, 4).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "5월":
                    s_month.SelectedIndex = 4;
                    l_day = Common.GetLastDayOfMonth(n_day, 5).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "6월":
                    s_month.SelectedIndex = 5;
                    l_day = Common.GetLastDayOfMonth(n_day, 6).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "7월":
                    s_month.SelectedIndex = 6;
                    l_day = Common.GetLastDayOfMonth(n_day, 7).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "8월":
                    s_month.SelectedIndex = 7;
                    l_day = Common.GetLastDayOfMonth(n_day, 8).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "9월":
                    s_month.SelectedIndex = 8;
                    l_day = Common.GetLastDayOfMonth(n_day, 9).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "10월":
                    s_month.SelectedIndex = 9;
                    l_day = Common.GetLastDayOfMonth(n_day, 10).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "11월":
                    s_month.SelectedIndex = 10;
                    l_day = Common.GetLastDayOfMonth(n_day, 11).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;
                case "12월":
                    s_month.SelectedIndex = 11;
                    l_day = Common.GetLastDayOfMonth(n_day, 12).ToString();
                    s_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
                    e_date = T_REGDTE2.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + l_day;
                    T_REGDTE2.Text = s_date;
                    T_REGDTE1.Text = e_date;
                    break;

            }



        }

        /// <summary>
        /// Root nodes stand for a top-level address code: selecting one queries its distinct
        /// f_bupjungdongcd and f_bupjungupdong pairs from n_newaddr and adds them as child nodes.
        /// Selecting a child instead stores its code and reloads dataGridView3 for it.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string s_bran = treeView1.SelectedNode.Name;
            int index = treeView1.SelectedNode.Index;
            if (treeView1.SelectedNode.Parent == null)
            {
                // The grid is emptied on both paths, so a root selection leaves it blank until a
                // child is chosen.
                dataGridView3.Rows.Clear();
                string node_text = treeView1.SelectedNode.Text;
                DBCONN DB = new DBCONN();
                DB.Open();
                string SQL;

                SQL = " Select  ";
                SQL = SQL + "  distinct a.f_bupjungdongcd,a.f_bupjungupdong\t";
                SQL = SQL + " from n_newaddr a with(nolock) where a.f_addr_code_1 = '" + s_bran.Replace("'", "''") + "'";
                // Rows come back in descending name order and are appended in that order, so new
                // children appear sorted descending after any existing ones.
                SQL = SQL + " order by a.f_bupjungupdong desc";

                DataSet ds = DB.GetDataSet(SQL);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    TreeNode node = treeView1.SelectedNode;
                    string v_chk = "";

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {


                        TreeNode child = new TreeNode();
                        child.Text = ds.Tables[0].Rows[i]["f_bupjungupdong"].ToString();
                        child.Name = ds.Tables[0].Rows[i]["f_bupjungdongcd"].ToString();
                        child.Tag = ds.Tables[0].Rows[i]["f_bupjungdongcd"].ToString();
                        // v_chk marks the row as new; it is cleared when an existing child already
                        // has the same Name, so reselecting a root does not add duplicates. A
                        // second click on the same root finds every code present and adds nothing.
                        v_chk = "1";

                        foreach (TreeNode aa in node.Nodes)
                        {
                            if (aa.Name.ToString() == ds.Tables[0].Rows[i]["f_bupjungdongcd"].ToString())
                            {

                                v_chk = "";
                            }
                        }
                        if (v_chk == "1")
                            treeView1.Nodes[index].Nodes.Add(child);




                    }
                }

                DB.Close();
            }
            else
            {

                // The code goes into the form field s_bupjungdongcd, where other members of the
                // form can read it, before dataview3 loads the grid with it.
                s_bupjungdongcd = treeView1.SelectedNode.Name;
                dataGridView3.Rows.Clear();
                dataview3(s_bupjungdongcd);

            }
        }
        /// <summary>
        /// Opens the FrmAllow popup for the customer currently loaded in the detail boxes; without
        /// a customer code it shows a message and stops.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {

            if(T_CUST_CD.Text == "")
            {
                MessageBox.Show("고객을 조회 후 선택하세요");
                return;
            }

            FrmAllow select = new FrmAllow();
            select.p_CUST_CD = T_CUST_CD.Text;
            select.p_CUST_COMPNM = T_CUST_COMPNM.Text;
            select.p_CUST_DEPNO1 = T_CUST_DEPNO1.Text;
           
            // Called before Show so the position counter reflects only the popups of this type
            // already open; the return value is ignored.
            FormIsExist_Order(select.GetType());
            // Show(this) makes this form the popup's owner and returns at once, so several popups
            // can be open side by side.
            select.Show(this);

        }

        /// <summary>
        /// Resets Common.order_global.P_ORDERPOP_POS to 10 and adds 20 for each open form of type
        /// tp, e.g. two open popups give 50. It returns false in every case, whatever it finds.
        /// </summary>
        public bool FormIsExist_Order(Type tp)
        {
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == tp)
                {
                    Common.order_global.P_ORDERPOP_POS += 20;
                }
            }
            return false;
        }
        private void FrmCustomer_Resize(object sender, EventArgs e)
        {
        }

        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button is disabled for the duration of the search so repeated clicks cannot start it
        /// again; if dataview1 or dataview1_tot throws, it stays disabled.
        /// </summary>
        private void cmdInq_Click(object sender, EventArgs e)
        {
            cmdInq.Enabled = false;
            // The grid is cleared first so the new results replace the previous ones.
            dataGridView1.Rows.Clear();
            dataview1();
            s_comp_nm.Focus();
            // Totals are computed after the grid query, once focus is back in the company name
            // box.
            dataview1_tot();
            cmdInq.Enabled = true;
        }

        /// <summary>
        /// Runs ExportExcel(true) first, then shows a loading window while dataview1_exl runs.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {


            ExportExcel(true);


            LoadingForm l2 = new LoadingForm();
            l2.Show();
            // Refresh paints the loading window immediately, since dataview1_exl runs on the UI
            // thread and the form gets no chance to paint until it returns.
            l2.Refresh();
            dataview1_exl();

            if (l2 != null)
            {
                // Close and Dispose remove the window once the export query finishes; an exception
                // in dataview1_exl skips this and leaves the window on screen.
                l2.Close();
                l2.Dispose();
                l2 = null;
            }
        }
    }

}
