/*
 * Sets up the amount form when it first appears. The eight month pickers move to the login month,
 * sixteen date boxes get today's date, and each of eight calendar icons gets a menu of date-range
 * presets. dataview then fills the company and code combo boxes from one batched query, and it
 * reads the three result tables by position, so the order of its SELECT statements decides which
 * table feeds which combo. Picking any preset from any icon's menu runs imgClickEventHandler,
 * which rewrites all sixteen date boxes at once. FormIsExist_Order stands apart: it counts open
 * forms of a type to set a shared popup offset.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmAmt : Form
    {
        /// <summary>
        /// Handles the form's Shown event, so it runs after the form is first displayed rather than
        /// during construction. The month pickers, date boxes and menus are set before dataview
        /// runs, so if the database call throws, those controls are already filled.
        /// </summary>
        private void FrmAmt_Shown(object sender, EventArgs e)
        {
            // Picks the same index for all eight month combos from the login month string, taken
            // from frmlogin.global.v_mm. Any value outside "01" to "12", such as "9" without a
            // leading zero, matches no case and leaves the combos as they are.
            switch (frmlogin.global.v_mm)
            {
                // Each case uses the month number minus one, so "01" gives index 0 and "09" gives
                // index 8. The combos must list months from the first month onward and hold at
                // least twelve items, or setting index 11 throws.
                case "01":
                    s_month.SelectedIndex = 0;
                    s_month1.SelectedIndex = 0;
                    s_month2.SelectedIndex = 0;
                    s_month3.SelectedIndex = 0;
                    s_month4.SelectedIndex = 0;
                    s_month5.SelectedIndex = 0;
                    s_month6.SelectedIndex = 0;
                    s_month7.SelectedIndex = 0;
                    break;
                case "02":
                    s_month.SelectedIndex = 1;
                    s_month1.SelectedIndex = 1;
                    s_month2.SelectedIndex = 1;
                    s_month3.SelectedIndex = 1;
                    s_month4.SelectedIndex = 1;
                    s_month5.SelectedIndex = 1;
                    s_month6.SelectedIndex = 1;
                    s_month7.SelectedIndex = 1;
                    break;
                case "03":
                    s_month.SelectedIndex = 2;
                    s_month1.SelectedIndex = 2;
                    s_month2.SelectedIndex = 2;
                    s_month3.SelectedIndex = 2;
                    s_month4.SelectedIndex = 2;
                    s_month5.SelectedIndex = 2;
                    s_month6.SelectedIndex = 2;
                    s_month7.SelectedIndex = 2;
                    break;
                case "04":
                    s_month.SelectedIndex = 3;
                    s_month1.SelectedIndex = 3;
                    s_month2.SelectedIndex = 3;
                    s_month3.SelectedIndex = 3;
                    s_month4.SelectedIndex = 3;
                    s_month5.SelectedIndex = 3;
                    s_month6.SelectedIndex = 3;
                    s_month7.SelectedIndex = 3;
                    break;
                case "05":
                    s_month.SelectedIndex = 4;
                    s_month1.SelectedIndex = 4;
                    s_month2.SelectedIndex = 4;
                    s_month3.SelectedIndex = 4;
                    s_month4.SelectedIndex = 4;
                    s_month5.SelectedIndex = 4;
                    s_month6.SelectedIndex = 4;
                    s_month7.SelectedIndex = 4;
                    break;
                case "06":
                    s_month.SelectedIndex = 5;
                    s_month1.SelectedIndex = 5;
                    s_month2.SelectedIndex = 5;
                    s_month3.SelectedIndex = 5;
                    s_month4.SelectedIndex = 5;
                    s_month5.SelectedIndex = 5;
                    s_month6.SelectedIndex = 5;
                    s_month7.SelectedIndex = 5;
                    break;
                case "07":
                    s_month.SelectedIndex = 6;
                    s_month1.SelectedIndex = 6;
                    s_month2.SelectedIndex = 6;
                    s_month3.SelectedIndex = 6;
                    s_month4.SelectedIndex = 6;
                    s_month5.SelectedIndex = 6;
                    s_month6.SelectedIndex = 6;
                    s_month7.SelectedIndex = 6;
                    break;
                case "08":
                    s_month.SelectedIndex = 7;
                    s_month1.SelectedIndex = 7;
                    s_month2.SelectedIndex = 7;
                    s_month3.SelectedIndex = 7;
                    s_month4.SelectedIndex = 7;
                    s_month5.SelectedIndex = 7;
                    s_month6.SelectedIndex = 7;
                    s_month7.SelectedIndex = 7;
                    break;
                case "09":
                    s_month.SelectedIndex = 8;
                    s_month1.SelectedIndex = 8;
                    s_month2.SelectedIndex = 8;
                    s_month3.SelectedIndex = 8;
                    s_month4.SelectedIndex = 8;
                    s_month5.SelectedIndex = 8;
                    s_month6.SelectedIndex = 8;
                    s_month7.SelectedIndex = 8;
                    break;
                case "10":
                    s_month.SelectedIndex = 9;
                    s_month1.SelectedIndex = 9;
                    s_month2.SelectedIndex = 9;
                    s_month3.SelectedIndex = 9;
                    s_month4.SelectedIndex = 9;
                    s_month5.SelectedIndex = 9;
                    s_month6.SelectedIndex = 9;
                    s_month7.SelectedIndex = 9;
                    break;
                case "11":
                    s_month.SelectedIndex = 10;
                    s_month1.SelectedIndex = 10;
                    s_month2.SelectedIndex = 10;
                    s_month3.SelectedIndex = 10;
                    s_month4.SelectedIndex = 10;
                    s_month5.SelectedIndex = 10;
                    s_month6.SelectedIndex = 10;
                    s_month7.SelectedIndex = 10;
                    break;
                case "12":
                    s_month.SelectedIndex = 11;
                    s_month1.SelectedIndex = 11;
                    s_month2.SelectedIndex = 11;
                    s_month3.SelectedIndex = 11;
                    s_month4.SelectedIndex = 11;
                    s_month5.SelectedIndex = 11;
                    s_month6.SelectedIndex = 11;
                    s_month7.SelectedIndex = 11;
                    break;
            }
            // Now is read once, so every box shows the same day even across midnight.
            // ToShortDateString drops the time and uses the current culture's short date pattern,
            // so anything parsing these boxes later depends on that same culture.
            var ToDay = DateTime.Now;
            T_REGDTE.Text = ToDay.ToShortDateString();
            T_REGDTE1.Text = ToDay.ToShortDateString();
            T_REGDTEK.Text = ToDay.ToShortDateString();
            T_REGDTEK1.Text = ToDay.ToShortDateString();
            T_REGDTEKB.Text = ToDay.ToShortDateString();
            T_REGDTEKB1.Text = ToDay.ToShortDateString();
            t_outdte1.Text = ToDay.ToShortDateString();
            t_outdte2.Text = ToDay.ToShortDateString();
            depdte1.Text = ToDay.ToShortDateString();
            depdte2.Text = ToDay.ToShortDateString();
            compdte1.Text = ToDay.ToShortDateString();
            compdte2.Text = ToDay.ToShortDateString();
            custdte1.Text = ToDay.ToShortDateString();
            custdte2.Text = ToDay.ToShortDateString();
            custdte11.Text = ToDay.ToShortDateString();
            custdte22.Text = ToDay.ToShortDateString();
            // Eight separate menu objects are built, one for each calendar icon, each with the
            // same seven items.
            var contextMenu1 = new ContextMenu();
            var contextMenu2 = new ContextMenu();
            var contextMenu3 = new ContextMenu();
            var contextMenu4 = new ContextMenu();
            var contextMenu5 = new ContextMenu();
            var contextMenu6 = new ContextMenu();
            var contextMenu7 = new ContextMenu();
            var contextMenu8 = new ContextMenu();

            // The item text is the key that imgClickEventHandler switches on. If a label changes
            // here without a matching case there, clicking it changes nothing, because that switch
            // has no default branch.
            contextMenu1.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu1.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu1.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu1.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu1.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu1.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu1.MenuItems.Add("이번달", imgClickEventHandler);
            // Assigning ContextMenu makes a right click on the icon open this menu. The icon Click
            // handlers further down also open it on a left click.
            imgCalendar.ContextMenu = contextMenu1;

            contextMenu2.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu2.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu2.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu2.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu2.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu2.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu2.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar1.ContextMenu = contextMenu2;

            contextMenu3.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu3.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu3.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu3.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu3.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu3.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu3.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar2.ContextMenu = contextMenu3;

            contextMenu4.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu4.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu4.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu4.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu4.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu4.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu4.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar3.ContextMenu = contextMenu4;

            contextMenu5.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu5.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu5.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu5.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu5.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu5.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu5.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar4.ContextMenu = contextMenu5;

            contextMenu6.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu6.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu6.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu6.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu6.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu6.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu6.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar5.ContextMenu = contextMenu6;

            contextMenu7.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu7.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu7.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu7.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu7.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu7.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu7.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar6.ContextMenu = contextMenu7;
            
            contextMenu8.MenuItems.Add("오늘", imgClickEventHandler);
            contextMenu8.MenuItems.Add("어제", imgClickEventHandler);
            contextMenu8.MenuItems.Add("최근3일", imgClickEventHandler);
            contextMenu8.MenuItems.Add("최근1주일", imgClickEventHandler);
            contextMenu8.MenuItems.Add("최근3개월", imgClickEventHandler);
            contextMenu8.MenuItems.Add("지난달", imgClickEventHandler);
            contextMenu8.MenuItems.Add("이번달", imgClickEventHandler);
            imgCalendar7.ContextMenu = contextMenu8;
            
            // Runs last, after the date controls are ready, and loads the company and code lists
            // from the database.
            dataview();
        }

        /// <summary>
        /// Doubles each apostrophe so a value can sit inside a single-quoted SQL literal; for
        /// example, a value of O'Neil becomes O''Neil. A null input returns null, and C#
        /// concatenation turns that null into nothing, which leaves an empty literal in the query.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SQL batch of up to three SELECT statements and runs it with a single
        /// GetDataSet call. Table 0 holds the companies the login is allowed to see, and the last
        /// two tables hold code groups '016' and '026'. Each list becomes a key-to-name dictionary
        /// that is bound to its combo boxes.
        /// </summary>
        private void dataview()
        {
            // The connection is opened here and is closed only by the Close call at the very end
            // of the method.
            var db = new DBCONN();
            db.Open();
            string sql = "";
           
            // For v_BRAN_CALLGB "1", the company list is a three-part UNION: a synthetic "전체" row,
            // the login branch itself, and the branches linked to it through N_COMPANY_CALL.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // The synthetic row gets an empty code and F_REGDTE '19000101', so ORDER BY 3
                // sorts it ahead of any later registration value and it lands at index 0.
                sql += @" Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                sql += @" union all";
                sql += @" Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                sql += @" from N_COMPANY with(nolock) ";
                sql += @" where F_BRAN_CD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "'";

                // Adds each N_COMPANY_CALL row whose F_BRAN_DPCD is the login branch. Its code
                // comes from F_BRAN_BDCD and its name and registration value come from the joined
                // N_COMPANY row.
                sql += @" union all";
                sql += @" Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                sql += @" from N_COMPANY_CALL a with(nolock) ";
                sql += @" join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
                sql += @" where a.F_BRAN_DPCD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "' ";
                // An ORDER BY after the last UNION sorts the whole combined result, here by its
                // third column, F_REGDTE.
                sql += @" order by 3 asc";

            }
            
            // For v_BRAN_CALLGB "2", the rights level v_bran_gb chooses one of four company
            // queries. At most one of these ifs can match, since they test a single value. If
            // neither CALLGB value matches, or the level is none of those listed, no company query
            // is added, and the code group SELECTs move up to tables 0 and 1.
            if(frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if(frmlogin.global.v_bran_gb == "01")
                {
                    // Level "01" lists every company with no filter.
                    sql += @" Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += @" from N_COMPANY with(nolock)  ";
                    sql += @" order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += @" Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += @" from N_COMPANY with(nolock) ";
                    // Level "03" lists the login branch plus every branch that N_COMPANY_DP links
                    // under it, where F_BRAN_DPCD equals the login code.
                    sql += @" where F_BRAN_CD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "' or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "')";
                    sql += @" order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += @" Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += @" from N_COMPANY with(nolock) ";
                    // Level "02" lists the login branch plus the F_BRAN_DPCD of each N_COMPANY_GP
                    // row whose F_BRAN_GPCD is the login code. The inner SELECT of the quoted
                    // login code adds the branch itself to the IN list.
                    sql += @" where f_bran_cd in (select '" + QuoteSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "')";
                    sql += @" order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    // Levels "04" and "05" see only their own branch.
                    sql += @" Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += @" from N_COMPANY with(nolock) ";
                    sql += @" where F_BRAN_CD = '" + QuoteSql(frmlogin.global.o_bran_cd) + "'";
                    sql += @" order by 3 asc";
                }
            }
                       
            // The code group queries are appended with no separator. SQL Server runs each SELECT
            // in the batch as its own result set, so '016' lands in the table just after the
            // company list and '026' in the one after that.
            sql += @" Select f_code	,f_codenm";
            sql += @" from N_CODE with(nolock) where f_gb = '016' order by f_code asc";
            sql += @" Select f_code	,f_codenm";
            sql += @" from N_CODE with(nolock) where f_gb = '026' order by f_code asc";
            
            // Tables[0], [1] and [2] are read below purely by position, which assumes the company
            // query came first in the batch.
            var dr = db.GetDataSet(sql);

            // One dictionary is reused for all three lists and cleared before each one is filled.
            var diccon = new Dictionary<string, string>();
            diccon.Clear();
            // With no company rows, the six company combos get no data source at all and keep
            // whatever they held before.
            if (dr.Tables[0].Rows.Count > 0)
            {
                // These rights levels, and the branch 00001, get an empty-key "전체" entry in front
                // of the rows from the query, unless v_BRAN_CALLGB "1" already brought it. Dictionary.Add
                // throws ArgumentException on a repeated key, so the same code, including the empty
                // one, must not appear twice in what is added here.
                if (frmlogin.global.v_BRAN_CALLGB != "1" && (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03" || frmlogin.global.o_bran_cd == "00001"))
                {

                    diccon.Add("", "전체");
                }

                for (int i = 0; i < dr.Tables[0].Rows.Count; i++)
                {
                    diccon.Add(dr.Tables[0].Rows[i]["F_BRAN_CD"].ToString(), dr.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString());
                }
                // Each combo gets its own BindingSource. Combos that shared one BindingSource
                // would share its current position, so picking a company in one would move the
                // others too. DisplayMember shows the name, and SelectedValue returns the code.
                s_company.DataSource = new BindingSource(diccon, null);
                s_company.DisplayMember = "Value";
                s_company.ValueMember = "Key";

                s_company1.DataSource = new BindingSource(diccon, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

                s_company2.DataSource = new BindingSource(diccon, null);
                s_company2.DisplayMember = "Value";
                s_company2.ValueMember = "Key";

                s_company4.DataSource = new BindingSource(diccon, null);
                s_company4.DisplayMember = "Value";
                s_company4.ValueMember = "Key";

                s_company5.DataSource = new BindingSource(diccon, null);
                s_company5.DisplayMember = "Value";
                s_company5.ValueMember = "Key";

                s_company6.DataSource = new BindingSource(diccon, null);
                s_company6.DisplayMember = "Value";
                s_company6.ValueMember = "Key";

                // For levels "01" to "03", index 1 skips the "전체" entry at index 0. For example,
                // at level "02" the list is "전체" followed by companies in F_REGDTE order, so index
                // 1 selects the earliest-registered company. This needs at least two items in the
                // list, or setting the index throws.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                   
                    s_company.SelectedIndex = 1;
                    s_company1.SelectedIndex = 1;
                    s_company2.SelectedIndex = 1;
                    s_company4.SelectedIndex = 1;
                    s_company5.SelectedIndex = 1;
                    s_company6.SelectedIndex = 1;
                }
            }
            
            diccon.Clear();
            // The first code list ('016') gets a leading "전체" entry with key "" and then the codes
            // in f_code order, and it is bound to S_KISA_JOBGB.
            if (dr.Tables[1].Rows.Count > 0)
            {
                diccon.Add("", "전체");
                for (int i = 0; i < dr.Tables[1].Rows.Count; i++)
                {
                    diccon.Add(dr.Tables[1].Rows[i]["f_code"].ToString(), dr.Tables[1].Rows[i]["f_codenm"].ToString());
                }
                S_KISA_JOBGB.DataSource = new BindingSource(diccon, null);
                S_KISA_JOBGB.DisplayMember = "Value";
                S_KISA_JOBGB.ValueMember = "Key";
            }

            diccon.Clear();
            // The second code list ('026') is built the same way and bound to S_ORDERGB.
            if (dr.Tables[2].Rows.Count > 0)
            {
                diccon.Add("", "전체");
                for (int i = 0; i < dr.Tables[2].Rows.Count; i++)
                {
                    diccon.Add(dr.Tables[2].Rows[i]["f_code"].ToString(), dr.Tables[2].Rows[i]["f_codenm"].ToString());
                }

                S_ORDERGB.DataSource = new BindingSource(diccon, null);
                S_ORDERGB.DisplayMember = "Value";
                S_ORDERGB.ValueMember = "Key";
            }
            db.Close();
        }

        /// <summary>
        /// Sets Common.order_global.P_ORDERPOP_POS from the number of open forms whose type is
        /// exactly tp. It starts at 10 and adds 20 for each match, so two open forms of that type
        /// give 50.
        /// </summary>
        public bool FormIsExist_Order(System.Type tp)
        {
            // Resetting to 10 first means repeated calls do not keep adding to the previous
            // offset.
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (Form frm in Application.OpenForms)
            {
                // GetType() == tp matches only the exact type, so forms of a derived type are not
                // counted.
                if (frm.GetType() == tp)
                {
                    Common.order_global.P_ORDERPOP_POS = Common.order_global.P_ORDERPOP_POS + 20;
                }
            }
            // Returns false whatever it finds, so callers get the result only through
            // P_ORDERPOP_POS.
            return false;
        }

        /// <summary>
        /// Handles every item of all eight calendar menus. It turns the clicked preset into a start
        /// and end date and writes them into all sixteen boxes, whichever icon the menu came from.
        /// The boxes come in start/end pairs, such as T_REGDTE and T_REGDTE1 or custdte11 and
        /// custdte22.
        /// </summary>
        private void imgClickEventHandler(object sender, EventArgs e)
        {
            //오늘 날짜 정하기                  
            var ToDay = DateTime.Now;
            // For every range preset below, the end of the range is yesterday, not today.
            var YesterDay = ToDay.AddDays(-1);

            // Picks the preset by the menu item's text, so the strings must match the labels added
            // in FrmAmt_Shown exactly. The sender must be a MenuItem; any other sender makes the
            // as-cast null and throws.
            switch ((sender as System.Windows.Forms.MenuItem).Text)
            {
                // Both the start and end of each pair get today's date.
                case "오늘":
                    T_REGDTE.Text = ToDay.ToShortDateString();
                    T_REGDTE1.Text = ToDay.ToShortDateString();
                    T_REGDTEK.Text = ToDay.ToShortDateString();
                    T_REGDTEK1.Text = ToDay.ToShortDateString();
                    T_REGDTEKB.Text = ToDay.ToShortDateString();
                    T_REGDTEKB1.Text = ToDay.ToShortDateString();
                    t_outdte1.Text = ToDay.ToShortDateString();
                    t_outdte2.Text = ToDay.ToShortDateString();
                    depdte1.Text = ToDay.ToShortDateString();
                    depdte2.Text = ToDay.ToShortDateString();
                    compdte1.Text = ToDay.ToShortDateString();
                    compdte2.Text = ToDay.ToShortDateString();
                    custdte1.Text = ToDay.ToShortDateString();
                    custdte2.Text = ToDay.ToShortDateString();
                    custdte11.Text = ToDay.ToShortDateString();
                    custdte22.Text = ToDay.ToShortDateString();
                    break;

                // Both the start and end of each pair get yesterday's date.
                case "어제":
                    T_REGDTE.Text = YesterDay.ToShortDateString();
                    T_REGDTE1.Text = YesterDay.ToShortDateString();
                    T_REGDTEK.Text = YesterDay.ToShortDateString();
                    T_REGDTEK1.Text = YesterDay.ToShortDateString();
                    T_REGDTEKB.Text = YesterDay.ToShortDateString();
                    T_REGDTEKB1.Text = YesterDay.ToShortDateString();
                    t_outdte1.Text = YesterDay.ToShortDateString();
                    t_outdte2.Text = YesterDay.ToShortDateString();
                    depdte1.Text = YesterDay.ToShortDateString();
                    depdte2.Text = YesterDay.ToShortDateString();
                    compdte1.Text = YesterDay.ToShortDateString();
                    compdte2.Text = YesterDay.ToShortDateString();
                    custdte1.Text = YesterDay.ToShortDateString();
                    custdte2.Text = YesterDay.ToShortDateString();
                    custdte11.Text = YesterDay.ToShortDateString();
                    custdte22.Text = YesterDay.ToShortDateString();
                    break;

                case "최근3일":
                    // The range starts four days before today and ends yesterday. For example, on
                    // the 10th the boxes show the 6th to the 9th.
                    var Day3 = ToDay.AddDays(-4);
                    T_REGDTE.Text = Day3.ToShortDateString();
                    T_REGDTE1.Text = YesterDay.ToShortDateString();
                    T_REGDTEK.Text = Day3.ToShortDateString();
                    T_REGDTEK1.Text = YesterDay.ToShortDateString();
                    T_REGDTEKB.Text = Day3.ToShortDateString();
                    T_REGDTEKB1.Text = YesterDay.ToShortDateString();
                    t_outdte1.Text = Day3.ToShortDateString();
                    t_outdte2.Text = YesterDay.ToShortDateString();
                    depdte1.Text = Day3.ToShortDateString();
                    depdte2.Text = YesterDay.ToShortDateString();
                    compdte1.Text = Day3.ToShortDateString();
                    compdte2.Text = YesterDay.ToShortDateString();
                    custdte1.Text = Day3.ToShortDateString();
                    custdte2.Text = YesterDay.ToShortDateString();
                    custdte11.Text = Day3.ToShortDateString();
                    custdte22.Text = YesterDay.ToShortDateString();
                    break;

                case "최근1주일":
                    // The range starts seven days back and ends yesterday. For example, on the
                    // 10th the boxes show the 3rd to the 9th.
                    var LastWeek = ToDay.AddDays(-7);
                    T_REGDTE.Text = LastWeek.ToShortDateString();
                    T_REGDTE1.Text = YesterDay.ToShortDateString();
                    T_REGDTEK.Text = LastWeek.ToShortDateString();
                    T_REGDTEK1.Text = YesterDay.ToShortDateString();
                    T_REGDTEKB.Text = LastWeek.ToShortDateString();
                    T_REGDTEKB1.Text = YesterDay.ToShortDateString();
                    t_outdte1.Text = LastWeek.ToShortDateString();
                    t_outdte2.Text = YesterDay.ToShortDateString();
                    depdte1.Text = LastWeek.ToShortDateString();
                    depdte2.Text = YesterDay.ToShortDateString();
                    compdte1.Text = LastWeek.ToShortDateString();
                    compdte2.Text = YesterDay.ToShortDateString();
                    custdte1.Text = LastWeek.ToShortDateString();
                    custdte2.Text = YesterDay.ToShortDateString();
                    custdte11.Text = LastWeek.ToShortDateString();
                    custdte22.Text = YesterDay.ToShortDateString();
                    break;

                case "최근3개월":
                    // AddMonths clamps to the end of a shorter month. For example, on the 31st,
                    // going back three months into a 30-day month gives that month's 30th.
                    var Month3 = ToDay.AddMonths(-3);
                    T_REGDTE.Text = Month3.ToShortDateString();
                    T_REGDTE1.Text = YesterDay.ToShortDateString();
                    T_REGDTEK.Text = Month3.ToShortDateString();
                    T_REGDTEK1.Text = YesterDay.ToShortDateString();
                    T_REGDTEKB.Text = Month3.ToShortDateString();
                    T_REGDTEKB1.Text = YesterDay.ToShortDateString();
                    t_outdte1.Text = Month3.ToShortDateString();
                    t_outdte2.Text = YesterDay.ToShortDateString();
                    depdte1.Text = Month3.ToShortDateString();
                    depdte2.Text = YesterDay.ToShortDateString();
                    compdte1.Text = Month3.ToShortDateString();
                    compdte2.Text = YesterDay.ToShortDateString();
                    custdte1.Text = Month3.ToShortDateString();
                    custdte2.Text = YesterDay.ToShortDateString();
                    custdte11.Text = Month3.ToShortDateString();
                    custdte22.Text = YesterDay.ToShortDateString();
                    break;

                case "지난달":
                    // AddMonths(-1) may clamp the day, but only the month matters afterwards. For
                    // example, on the 31st it lands on the previous month's 30th, and AddDays(1 -
                    // 30) steps back 29 days to that month's 1st.
                    var LastMonth = ToDay.AddMonths(-1);
                    //지난달의 첫 일자 
                    var firstDate = LastMonth.AddDays(1 - LastMonth.Day);

                    //지난달의 마지막 일자         
                    var add1month = firstDate.AddMonths(1);
                    // One month after that 1st is this month's 1st, and one day before it is the
                    // previous month's last day, whether that month has 28, 29, 30 or 31 days.
                    var lastDate = add1month.AddDays(-1);
                            
                    T_REGDTE.Text = firstDate.ToShortDateString();
                    T_REGDTEK.Text = firstDate.ToShortDateString();
                    T_REGDTEKB.Text = firstDate.ToShortDateString();
                    T_REGDTE1.Text = lastDate.ToShortDateString();
                    T_REGDTEK1.Text = lastDate.ToShortDateString();
                    T_REGDTEKB1.Text = lastDate.ToShortDateString();
                    t_outdte1.Text = firstDate.ToShortDateString();
                    t_outdte2.Text = lastDate.ToShortDateString();
                    depdte1.Text = firstDate.ToShortDateString();
                    depdte2.Text = lastDate.ToShortDateString();
                    compdte1.Text = firstDate.ToShortDateString();
                    compdte2.Text = lastDate.ToShortDateString();
                    custdte1.Text = firstDate.ToShortDateString();
                    custdte2.Text = lastDate.ToShortDateString();
                    custdte11.Text = firstDate.ToShortDateString();
                    custdte22.Text = lastDate.ToShortDateString();
                    break;

                case "이번달":
                    //이번달의 첫 일자
                    var ThisMonth = ToDay.AddDays(1 - ToDay.Day);
                    T_REGDTE.Text = ThisMonth.ToShortDateString();
                    T_REGDTEK.Text = ThisMonth.ToShortDateString();
                    T_REGDTEKB.Text = ThisMonth.ToShortDateString();

                    //이번달 마지막 일자                    
                    var add2month = ThisMonth.AddMonths(1);
                    // On the 15th, ThisMonth is today minus 14 days, which is the 1st. Adding a
                    // month gives the next month's 1st, and subtracting a day gives this month's
                    // last day.
                    var EndDay = add2month.AddDays(-1);

                    T_REGDTE1.Text = EndDay.ToShortDateString();
                    T_REGDTEK1.Text = EndDay.ToShortDateString();
                    T_REGDTEKB1.Text = EndDay.ToShortDateString();
                    t_outdte1.Text = ThisMonth.ToShortDateString();
                    t_outdte2.Text = EndDay.ToShortDateString();
                    depdte1.Text = ThisMonth.ToShortDateString();
                    depdte2.Text = EndDay.ToShortDateString();
                    compdte1.Text = ThisMonth.ToShortDateString();
                    compdte2.Text = EndDay.ToShortDateString();
                    custdte1.Text = ThisMonth.ToShortDateString();
                    custdte2.Text = EndDay.ToShortDateString();
                    custdte11.Text = ThisMonth.ToShortDateString();
                    custdte22.Text = EndDay.ToShortDateString();
                    break;
            }
        }

        private void imgCalendar_Click(object sender, EventArgs e)
        {
            // Opens the icon's menu at point (10, 20) in the icon's own coordinates, so a left
            // click shows the same presets as a right click.
            imgCalendar.ContextMenu.Show(imgCalendar, new System.Drawing.Point(10, 20));
        }

        private void imgCalendar1_Click(object sender, EventArgs e)
        {
            imgCalendar1.ContextMenu.Show(imgCalendar1, new System.Drawing.Point(10, 20));
        }

        private void imgCalendar2_Click(object sender, EventArgs e)
        {
            imgCalendar2.ContextMenu.Show(imgCalendar2, new System.Drawing.Point(10, 20));
        }


    }

    
}
