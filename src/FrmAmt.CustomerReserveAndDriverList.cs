/*
 * Lists records with a positive stored amount from two tables, N_CUSTOMER and n_kisa, each into
 * its own grid, and narrows both lists by the branch codes the logged-in session may see. Clicking
 * a customer row loads that customer's N_ORDER rows that carry mileage into a second grid. Only
 * orders between T_REGDTE and T_REGDTE1 are loaded, and chg_dte rewrites that range when a month
 * is picked. The search buttons clear grids and totals before the loaders run, so each loader only
 * adds rows and writes a total. Every loader builds one SQL string, runs it through a DBCONN it
 * opens, and closes that DBCONN at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmAmt : Form
    {

        /// <summary>
        /// Turns a month picked in one of eight combos into a first-to-last-day range for that
        /// month in the year currently shown in T_REGDTE, and copies that range into every date
        /// pair the form holds. gbn picks which combo is read: "1" is s_month and "8" is s_month7.
        /// It lets a maintainer set one month and have every tab query the same period.
        /// </summary>
        private void chg_dte(string gbn)
        {
            // The year comes from the picker's display text, so that text must begin with four
            // digits or Convert.ToInt32 throws before any field changes.
            int yy = Convert.ToInt32(T_REGDTE.Text.Substring(0, 4));
            string dte = "";    //일자many
            string dte1 = "";   //일자few
            string a1 = "";     //마지막일자
            string a2 = "";     //월일구분

            // Any gbn outside "1".."8" leaves a2 empty, and so does combo text that is not one of
            // the twelve case labels, so the switch matches nothing and no field changes.
            if (gbn == "1") a2 = s_month.Text;
            if (gbn == "2") a2 = s_month1.Text;
            if (gbn == "3") a2 = s_month2.Text;
            if (gbn == "4") a2 = s_month3.Text;
            if (gbn == "5") a2 = s_month4.Text;
            if (gbn == "6") a2 = s_month5.Text;
            if (gbn == "7") a2 = s_month6.Text;
            if (gbn == "8") a2 = s_month7.Text;

            // Each case n月 uses SelectedIndex n-1, so the combos must list 1월 to 12월 in order at
            // indexes 0 to 11.
            switch (a2)
            {
                case "1월":
                    // Syncing every month combo to the same index keeps the tabs showing one
                    // month. If a combo's SelectedIndexChanged is handled by chg_dte, setting a
                    // new index here calls this method again for that combo. The chain stops
                    // because assigning a SelectedIndex equal to the current one raises no event.
                    s_month.SelectedIndex = 0;
                    s_month1.SelectedIndex = 0;
                    s_month2.SelectedIndex = 0;
                    s_month3.SelectedIndex = 0;
                    s_month4.SelectedIndex = 0;
                    s_month5.SelectedIndex = 0;
                    s_month6.SelectedIndex = 0;
                    s_month7.SelectedIndex = 0;
                    // a1 is the day part of the end date. For example, if GetLastDayOfMonth(2024,
                    // 1) returns 31, dte1 becomes "2024-01-31".
                    a1 = Common.GetLastDayOfMonth(yy, 1).ToString();
                    // This year is read from the picker's Value, not from the Text parsed into yy.
                    // When the Text does not yet reflect the Value, the two can give different
                    // years. Keeping the "yyyyMMdd" format and taking only four characters gives a
                    // plain "2024" prefix.
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + a1;
                    // T_REGDTE is reassigned only after dte1 has been built from its old Value, so
                    // both ends of the range use the same year.
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    // The same start and end strings are also copied to the out, dep, comp and
                    // cust picker pairs, so a query run on any tab uses the picked month.
                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                // February takes its end day from the year, so yy must be right for leap years. If
                // GetLastDayOfMonth(2024, 2) yields 29, the range is "2024-02-01" to "2024-02-29".
                // If it yields 28 for 2023, the range ends "2023-02-28".
                case "2월":
                    s_month.SelectedIndex = 1;
                    s_month1.SelectedIndex = 1;
                    s_month2.SelectedIndex = 1;
                    s_month3.SelectedIndex = 1;
                    s_month4.SelectedIndex = 1;
                    s_month5.SelectedIndex = 1;
                    s_month6.SelectedIndex = 1;
                    s_month7.SelectedIndex = 1;
                    a1 = Common.GetLastDayOfMonth(yy, 2).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                // Cases 3월 through 12월 repeat the January steps, changing only the month number,
                // the combo index and the two-digit month inside the strings.
                case "3월":
                    s_month.SelectedIndex = 2;
                    s_month1.SelectedIndex = 2;
                    s_month2.SelectedIndex = 2;
                    s_month3.SelectedIndex = 2;
                    s_month4.SelectedIndex = 2;
                    s_month5.SelectedIndex = 2;
                    s_month6.SelectedIndex = 2;
                    s_month7.SelectedIndex = 2;
                    a1 = Common.GetLastDayOfMonth(yy, 3).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "4월":
                    s_month.SelectedIndex = 3;
                    s_month1.SelectedIndex = 3;
                    s_month2.SelectedIndex = 3;
                    s_month3.SelectedIndex = 3;
                    s_month4.SelectedIndex = 3;
                    s_month5.SelectedIndex = 3;
                    s_month6.SelectedIndex = 3;
                    s_month7.SelectedIndex = 3;
                    a1 = Common.GetLastDayOfMonth(yy, 4).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "5월":
                    s_month.SelectedIndex = 4;
                    s_month1.SelectedIndex = 4;
                    s_month2.SelectedIndex = 4;
                    s_month3.SelectedIndex = 4;
                    s_month4.SelectedIndex = 4;
                    s_month5.SelectedIndex = 4;
                    s_month6.SelectedIndex = 4;
                    s_month7.SelectedIndex = 4;
                    a1 = Common.GetLastDayOfMonth(yy, 5).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "6월":
                    s_month.SelectedIndex = 5;
                    s_month1.SelectedIndex = 5;
                    s_month2.SelectedIndex = 5;
                    s_month3.SelectedIndex = 5;
                    s_month4.SelectedIndex = 5;
                    s_month5.SelectedIndex = 5;
                    s_month6.SelectedIndex = 5;
                    s_month7.SelectedIndex = 5;
                    a1 = Common.GetLastDayOfMonth(yy, 6).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "7월":
                    s_month.SelectedIndex = 6;
                    s_month1.SelectedIndex = 6;
                    s_month2.SelectedIndex = 6;
                    s_month3.SelectedIndex = 6;
                    s_month4.SelectedIndex = 6;
                    s_month5.SelectedIndex = 6;
                    s_month6.SelectedIndex = 6;
                    s_month7.SelectedIndex = 6;
                    a1 = Common.GetLastDayOfMonth(yy, 7).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "8월":
                    s_month.SelectedIndex = 7;
                    s_month1.SelectedIndex = 7;
                    s_month2.SelectedIndex = 7;
                    s_month3.SelectedIndex = 7;
                    s_month4.SelectedIndex = 7;
                    s_month5.SelectedIndex = 7;
                    s_month6.SelectedIndex = 7;
                    s_month7.SelectedIndex = 7;
                    a1 = Common.GetLastDayOfMonth(yy, 8).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "9월":
                    s_month.SelectedIndex = 8;
                    s_month1.SelectedIndex = 8;
                    s_month2.SelectedIndex = 8;
                    s_month3.SelectedIndex = 8;
                    s_month4.SelectedIndex = 8;
                    s_month5.SelectedIndex = 8;
                    s_month6.SelectedIndex = 8;
                    s_month7.SelectedIndex = 8;
                    a1 = Common.GetLastDayOfMonth(yy, 9).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "10월":
                    s_month.SelectedIndex = 9;
                    s_month1.SelectedIndex = 9;
                    s_month2.SelectedIndex = 9;
                    s_month3.SelectedIndex = 9;
                    s_month4.SelectedIndex = 9;
                    s_month5.SelectedIndex = 9;
                    s_month6.SelectedIndex = 9;
                    s_month7.SelectedIndex = 9;
                    a1 = Common.GetLastDayOfMonth(yy, 10).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                case "11월":
                    s_month.SelectedIndex = 10;
                    s_month1.SelectedIndex = 10;
                    s_month2.SelectedIndex = 10;
                    s_month3.SelectedIndex = 10;
                    s_month4.SelectedIndex = 10;
                    s_month5.SelectedIndex = 10;
                    s_month6.SelectedIndex = 10;
                    s_month7.SelectedIndex = 10;
                    a1 = Common.GetLastDayOfMonth(yy, 11).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
                // December needs no year rollover because the range stays inside one month. For a
                // 2024 year it becomes "2024-12-01" to "2024-12-" plus the computed last day.
                case "12월":
                    s_month.SelectedIndex = 11;
                    s_month1.SelectedIndex = 11;
                    s_month2.SelectedIndex = 11;
                    s_month3.SelectedIndex = 11;
                    s_month4.SelectedIndex = 11;
                    s_month5.SelectedIndex = 11;
                    s_month6.SelectedIndex = 11;
                    s_month7.SelectedIndex = 11;
                    a1 = Common.GetLastDayOfMonth(yy, 12).ToString();
                    dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
                    dte1 = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + a1;
                    T_REGDTE.Text = dte;
                    T_REGDTE1.Text = dte1;

                    T_REGDTEK.Text = dte;
                    T_REGDTEK1.Text = dte1;
                    T_REGDTEKB.Text = dte;
                    T_REGDTEKB1.Text = dte1;

                    t_outdte1.Text = dte;
                    t_outdte2.Text = dte1;
                    depdte1.Text = dte;
                    depdte2.Text = dte1;
                    compdte1.Text = dte;
                    compdte2.Text = dte1;
                    custdte1.Text = dte;
                    custdte2.Text = dte1;
                    custdte11.Text = dte;
                    custdte22.Text = dte1;
                    break;
            }
        }
        /// <summary>
        /// Passes "1" so chg_dte reads s_month's own text.
        /// </summary>
        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("1");
        }

        /// <summary>
        /// Passes "2" so chg_dte reads s_month1's text, which is the combo that just changed.
        /// </summary>
        private void s_month1_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("2");
        }

        /// <summary>
        /// Passes "3" so chg_dte reads s_month2's text.
        /// </summary>
        private void s_month2_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("3");
        }

        /// <summary>
        /// Clears the customer list and its order detail, and resets both totals before reloading.
        /// dataview1 only appends rows and writes a total when rows exist, so without this reset an
        /// empty search would keep the previous figures.
        /// </summary>
        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView4.Rows.Clear();
            txttotcnt.Text = "0";
            txttotamt.Text = "0";
            // The detail grid is left empty until a customer row is clicked.
            dataview1();
        }

        /// <summary>
        /// Loads N_CUSTOMER rows whose company name contains the search text and whose f_cust_amt
        /// is above zero, newest f_seq first, into dataGridView1. The sum of f_cust_amt goes into
        /// txttotcnt. dataGridView1 itself is not cleared here, so it depends on the caller having
        /// cleared it.
        /// </summary>
        private void dataview1()
        {
            dataGridView2.Rows.Clear();

            DBCONN clsDb = new DBCONN();
            clsDb.Open();

            string sqlDoc;
            sqlDoc = " Select ";
            sqlDoc += "  a.f_seq as f_custseq,a.f_cust_prs as f_cust_prsnm,a.f_cust_compnm as f_cust1_compnm,isnull(a.f_cust_amt,0) as cnt   ";
            sqlDoc += " from N_CUSTOMER a with(nolock) ";
            // Doubling each single quote keeps a name such as O'Neil inside the SQL string
            // literal. An empty search box gives LIKE '%%', which matches every non-null company
            // name.
            sqlDoc += " where a.F_CUST_COMPNM like '%'+'" + s_comp_nm.Text.Replace("'", "''") + "' + '%' and isnull(a.f_cust_amt,0) > 0";

            // Under call mode "1" with no company picked, the filter allows the session's own
            // branch plus every branch listed under it in N_COMPANY_CALL. Picking a company limits
            // the list to that one code.
            if (frmlogin.@global.v_BRAN_CALLGB == "1") //개별
            {
                // s_company.SelectedValue must not be null here, because ToString on it would
                // throw. Only an empty-string value means "no company picked".
                if (s_company.SelectedValue.ToString() == "")
                {
                    sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or ";
                    sqlDoc = sqlDoc + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'))";
                }
                else
                {
                    sqlDoc = sqlDoc + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                }
            }
            // Under call mode "2", a picked company again wins. Otherwise the scope depends on
            // v_bran_gb. If v_bran_gb is none of 02, 03, 04 or 05, no branch condition is added at
            // all.
            if (frmlogin.@global.v_BRAN_CALLGB == "2") //지사
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    sqlDoc = sqlDoc + "    and a.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.@global.v_bran_gb == "03") //대리점
                    {
                        sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or a.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.@global.o_bran_cd + "'))";
                    }
                    if (frmlogin.@global.v_bran_gb == "02") //지사
                    {
                        // For v_bran_gb "02", the scope spans two levels. Every N_COMPANY_DP code
                        // under this session's group code in N_COMPANY_GP is collected, and then
                        // every F_BRAN_BDCD under those codes.
                        sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.@global.o_bran_cd + "'))";
                    }
                    if (frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05") //콜센터
                    {
                        sqlDoc = sqlDoc + " and a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "'";
                    }
                }
            }
            // The ORDER BY is appended after all filters, because each filter only adds AND
            // clauses to the WHERE.
            sqlDoc += " order by a.F_SEQ desc";
            DataSet dsDoc = clsDb.GetDataSet(sqlDoc);

            int vCnt = 0;
            double tot = 0;
            // With no rows, txttotcnt keeps whatever the caller set, which is "0" from
            // cmdInq_Click, and focus does not move to the grid.
            if (dsDoc.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsDoc.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index, and that index is used to address the
                    // cells filled below.
                    vCnt = dataGridView1.Rows.Add();
                    dataGridView1.Rows[vCnt].Cells["f_custseq"].Value = dsDoc.Tables[0].Rows[i]["f_custseq"].ToString();
                    dataGridView1.Rows[vCnt].Cells["f_cust_prsnm"].Value = dsDoc.Tables[0].Rows[i]["f_cust_prsnm"].ToString();
                    dataGridView1.Rows[vCnt].Cells["f_cust1_compnm"].Value = dsDoc.Tables[0].Rows[i]["f_cust1_compnm"].ToString();
                    // Amounts are shown with thousands separators, so 1234567 shows as
                    // "1,234,567". The "#,###" pattern would show zero as an empty string, but the
                    // query only returns amounts above zero. Convert.ToInt32 throws for text that
                    // is not a whole number or that exceeds 2,147,483,647.
                    dataGridView1.Rows[vCnt].Cells["cnt"].Value = string.Format("{0:#,###}", Convert.ToInt32(dsDoc.Tables[0].Rows[i]["cnt"].ToString()));
                    // The total is a double so the sum of many int amounts cannot overflow. Three
                    // rows of 1,000, 2,500 and 500 give 4000, displayed as "4,000".
                    tot += Convert.ToInt32(dsDoc.Tables[0].Rows[i]["cnt"].ToString());
                }
                txttotcnt.Text = string.Format("{0:#,###}", tot);
                dataGridView1.Focus();
            }
            clsDb.Close();
        }

        /// <summary>
        /// Clicking an empty grid does nothing, because dataview2 reads CurrentRow, which needs a
        /// row.
        /// </summary>
        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            dataview2();
        }

        /// <summary>
        /// Loads the clicked customer's N_ORDER rows that have a mileage above zero into
        /// dataGridView4, oldest f_seq first, and puts the mileage sum into txttotamt. The date
        /// range comes from T_REGDTE and T_REGDTE1, which chg_dte may have set.
        /// </summary>
        private void dataview2()
        {
            // When no company value exists, the method returns before clearing anything, so the
            // previous detail rows and total stay on screen.
            if (s_company.SelectedValue == null)
            {
                return;
            }

            DBCONN clsDb = new DBCONN();
            clsDb.Open();

            string sqlDoc;
            // k1 is the f_custseq of the selected customer row, as filled by dataview1, and it is
            // matched against f_customer_seq in N_ORDER.
            string k1 = dataGridView1.CurrentRow.Cells["f_custseq"].Value.ToString();
            dataGridView4.Rows.Clear();
            txttotamt.Text = "0";
            sqlDoc = " Select  ";
            sqlDoc += "  ''  as f_gbn  ";
            sqlDoc += "  ,a.f_seq  as f_seq  ";
            sqlDoc += "  ,a.f_customer_seq  as seq  ";
            sqlDoc += "  ,a.f_cust_mileage  as f_amt  ";
            sqlDoc += "  ,a.f_cust_addrdongnm1  as f_addrdongnm1  ";
            sqlDoc += "  ,a.f_cust_addrdongnm2  as f_addrdongnm2  ";
            sqlDoc += "  ,a.F_ORDER_BIGO  as f_bigo  ";
            sqlDoc += "  ,[dbo].[FN_CONDTE](a.f_order_dte)  as f_regdte  ";
            sqlDoc += " from N_ORDER a with(nolock) ";
            // Both ends of the range are formatted as yyyyMMdd, and BETWEEN includes both ends.
            // For example, 2024-03-01 to 2024-03-31 matches orders dated "20240301" through
            // "20240331". If the pickers are set in reverse order, no rows match.
            sqlDoc += " where a.f_order_dte between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            // Only orders with f_status '16' are included, and NULL mileage counts as zero, so
            // those rows are excluded.
            sqlDoc += " and a.f_status = '16'  and a.f_customer_seq = '" + k1 + "' and isnull(f_cust_mileage,0) > 0";


            sqlDoc += " order by a.f_seq asc";
            DataSet dsDoc = clsDb.GetDataSet(sqlDoc);

            int vCnt = 0;
            double tot = 0;
            if (dsDoc.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsDoc.Tables[0].Rows.Count; i++)
                {
                    vCnt = dataGridView4.Rows.Add();
                    dataGridView4.Rows[vCnt].Cells["f_seq"].Value = dsDoc.Tables[0].Rows[i]["f_seq"].ToString();
                    dataGridView4.Rows[vCnt].Cells["seq"].Value = dsDoc.Tables[0].Rows[i]["seq"].ToString();
                    // The f_gbn column selected above is never copied into the grid. Mileage is
                    // formatted the same way as the customer amount and has the same
                    // Convert.ToInt32 limits.
                    dataGridView4.Rows[vCnt].Cells["f_amt"].Value = string.Format("{0:#,###}", Convert.ToInt32(dsDoc.Tables[0].Rows[i]["f_amt"].ToString()));
                    dataGridView4.Rows[vCnt].Cells["f_addrdongnm1"].Value = dsDoc.Tables[0].Rows[i]["f_addrdongnm1"].ToString();
                    dataGridView4.Rows[vCnt].Cells["f_addrdongnm2"].Value = dsDoc.Tables[0].Rows[i]["f_addrdongnm2"].ToString();
                    dataGridView4.Rows[vCnt].Cells["f_bigo"].Value = dsDoc.Tables[0].Rows[i]["f_bigo"].ToString();
                    dataGridView4.Rows[vCnt].Cells["f_regdte"].Value = dsDoc.Tables[0].Rows[i]["f_regdte"].ToString();
                    tot += Convert.ToInt32(dsDoc.Tables[0].Rows[i]["f_amt"].ToString());
                }
                // If no orders match, txttotamt stays at the "0" set before the query.
                txttotamt.Text = string.Format("{0:#,###}", tot);
            }
            clsDb.Close();
        }

        /// <summary>
        /// Pressing the key whose KeyCode name is "Return" runs the same search as the button.
        /// Passing null for both arguments works because cmdInq_Click reads neither of them.
        /// </summary>
        private void s_comp_nm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return") cmdInq_Click(null, null);
        }

        /// <summary>
        /// Clears the n_kisa list and dataGridView2, and resets txtamt1 before reloading. The
        /// loader neither clears the grid nor resets the total when nothing is found.
        /// </summary>
        private void cmdInq1_Click(object sender, EventArgs e)
        {
            dataGridView5.Rows.Clear();
            dataGridView2.Rows.Clear();
            txtamt1.Text = "0";
            dataview1_cmdInq1();
        }

        /// <summary>
        /// Lists n_kisa rows with F_KISA_AMT above zero, ordered by F_KISA_NM, into dataGridView5,
        /// and puts the sum of their amounts into txtamt1. The branch scope follows the same rules
        /// as dataview1, but the picked company comes from s_company1.
        /// </summary>
        private void dataview1_cmdInq1()
        {
            DBCONN clsDb = new DBCONN();
            clsDb.Open();

            string sqlDoc = "";
            sqlDoc = " select a.f_seq as s1_kisa_seq,a.F_KISA_BUN as s1_kisa_bun,a.F_KISA_NM as s1_kisa_nm  ";
            // The job column and the phone column are both passed through database functions
            // (FN_CODENM with code group '016', and FN_HANDPH), so the grid shows the text those
            // functions return, not the raw stored values.
            sqlDoc += "      ,[dbo].[FN_CODENM]('016',a.F_KISA_JOBGB) AS s1_KISA_JOBGBNM  ";
            sqlDoc += "      ,isnull(a.F_KISA_AMT,0) as s1_amt,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS s1_KISA_HPNO   ";
            sqlDoc += "  from n_kisa a with(nolock)  where isnull(a.F_KISA_AMT,0) > 0";
            // s_company1.SelectedValue must be non-null here, for the same reason as in dataview1.
            if (frmlogin.@global.v_BRAN_CALLGB == "1") //개별
            {
                if (s_company1.SelectedValue.ToString() == "")
                {
                    sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or ";
                    sqlDoc = sqlDoc + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'))";
                }
                else
                {
                    sqlDoc = sqlDoc + " and a.F_BRAN_CD = '" + s_company1.SelectedValue.ToString() + "'";
                }
            }
            if (frmlogin.@global.v_BRAN_CALLGB == "2") //지사
            {
                if (s_company1.SelectedValue.ToString() != "")
                {
                    sqlDoc = sqlDoc + "    and a.f_bran_cd = '" + s_company1.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.@global.v_bran_gb == "03") //대리점
                    {
                        sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or a.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.@global.o_bran_cd + "'))";
                    }
                    if (frmlogin.@global.v_bran_gb == "02") //지사
                    {
                        sqlDoc = sqlDoc + " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.@global.o_bran_cd + "'))";
                    }
                    if (frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05") //콜센터
                    {
                        sqlDoc = sqlDoc + " and a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "'";
                    }
                }
            }
            // Unlike the customer list, this list is sorted by name, not by sequence.
            sqlDoc += " order by a.f_kisa_nm";
            DataSet dsDoc = clsDb.GetDataSet(sqlDoc);

            int vCnt = 0;
            double tot = 0;
            if (dsDoc.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsDoc.Tables[0].Rows.Count; i++)
                {
                    vCnt = dataGridView5.Rows.Add();
                    dataGridView5.Rows[vCnt].Cells["s1_kisa_seq"].Value = dsDoc.Tables[0].Rows[i]["s1_kisa_seq"].ToString();
                    // The amount is formatted with thousands separators, for example 50000 shows
                    // as "50,000". The raw value is also parsed with Convert.ToInt32 for the
                    // total.
                    dataGridView5.Rows[vCnt].Cells["s1_amt"].Value = string.Format("{0:#,###}", Convert.ToInt32(dsDoc.Tables[0].Rows[i]["s1_amt"].ToString()));
                    dataGridView5.Rows[vCnt].Cells["s1_kisa_nm"].Value = dsDoc.Tables[0].Rows[i]["s1_kisa_nm"].ToString();
                    dataGridView5.Rows[vCnt].Cells["s1_KISA_JOBGBNM"].Value = dsDoc.Tables[0].Rows[i]["s1_KISA_JOBGBNM"].ToString();
                    dataGridView5.Rows[vCnt].Cells["s1_KISA_HPNO"].Value = dsDoc.Tables[0].Rows[i]["s1_KISA_HPNO"].ToString();
                    dataGridView5.Rows[vCnt].Cells["s1_kisa_bun"].Value = dsDoc.Tables[0].Rows[i]["s1_kisa_bun"].ToString();
                    tot += Convert.ToInt32(dsDoc.Tables[0].Rows[i]["s1_amt"].ToString());
                }
                // The total is written only when at least one row was found, so an empty result
                // leaves the "0" set by cmdInq1_Click.
                txtamt1.Text = string.Format("{0:#,###}", tot);
                dataGridView5.Focus();
            }
            clsDb.Close();
        }

        /// <summary>
        /// An empty dataGridView5 stops the click before dataview5 runs, so dataview5 can rely on
        /// at least one row being present.
        /// </summary>
        private void dataGridView5_Click(object sender, EventArgs e)
        {
            if (dataGridView5.Rows.Count == 0)
            {
                return;
            }
            dataview5();
        }
    }
}
