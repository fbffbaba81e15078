/*
 * Manages SMS credit purchases for one selected company: it fills the company list, runs a
 * date-range search of past purchases into the grid, and opens a purchase panel that prices a
 * purchase and records it. On load, dataview binds s_company to companies picked by the login
 * globals in frmlogin.global. When the form is shown, it picks the current month, resets the date
 * range to today and selects the first purchase amount, which fills in the total. The month list
 * and the calendar menu only set the two date pickers, and button1_Click reads them. btnSave_Click
 * re-reads the balance through jango_inq, writes the purchase and updates the balances, then
 * refreshes the shared globals and the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCompSms : Form
    {
        int count = 0;
        /// <summary>
        /// Every menu item shares imgClickEventHandler, which switches on the item's Text, so each
        /// label here must match a case string there exactly or picking it does nothing.
        /// </summary>
        public FrmCompSms()
        {
            InitializeComponent();

            imgCalendar.ContextMenu = new ContextMenu(new MenuItem[] {
                  new MenuItem("오늘",new EventHandler(imgClickEventHandler)),
                    new MenuItem("어제",new EventHandler(imgClickEventHandler)),
                    new MenuItem("최근3일",new EventHandler(imgClickEventHandler)),
                    new MenuItem("최근1주일",new EventHandler(imgClickEventHandler)),
                    new MenuItem("최근3개월",new EventHandler(imgClickEventHandler)),
                    new MenuItem("지난달",new EventHandler(imgClickEventHandler)),
                    new MenuItem("이번달",new EventHandler(imgClickEventHandler)) 
                });
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. Every query in this form that builds a quoted literal from a
        /// string passes it through here first.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FrmCompSms_Load(object sender, EventArgs e)
        {
            dataview();
        }

        private void dataview()
        {
            // The query text depends on two login globals: v_BRAN_CALLGB picks a branch, and under
            // "2" v_bran_gb picks the company scope. If neither branch matches, the query stays a
            // single space.
            DBCONN conn = new DBCONN();
            conn.Open();
            string strSelect = " ";
            string branCd = SqlText(frmlogin.global.o_bran_cd);
            // For "1", returns the logged-in company together with the companies linked to it
            // through N_COMPANY_CALL. Because of union all, a code can come back twice.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                strSelect += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                strSelect += " from N_COMPANY with(nolock) ";   // 로그인한 지국
                strSelect += " where F_BRAN_CD = '" + branCd + "' and F_BRAN_DELYN = '1'";
                strSelect += " union all";
                strSelect += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                strSelect += " from N_COMPANY_CALL a with(nolock) ";
                strSelect += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd and b.F_BRAN_DELYN = '1' ";   //  로그인한 지국의 거래지국
                strSelect += " where a.F_BRAN_DPCD = '" + branCd + "' ";
                // "order by 3" sorts on the third selected column, F_REGDTE, so the list follows
                // registration order.
                strSelect += " order by 3 asc";
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // "01" lists every company whose F_BRAN_DELYN is '1'. The other codes narrow the
                // list to the login code and the codes linked to it through N_COMPANY_DP or
                // N_COMPANY_GP.
                if (frmlogin.global.v_bran_gb == "01")
                {
                    strSelect += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSelect += " from N_COMPANY with(nolock)  where  F_BRAN_DELYN = '1'";
                    strSelect += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "03")
                {
                    strSelect += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSelect += " from N_COMPANY with(nolock) ";   // 로그인한 지국
                    strSelect += " where  F_BRAN_DELYN = '1' and (F_BRAN_CD = '" + branCd + "' or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + branCd + "'))";
                    strSelect += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "02")
                {
                    strSelect += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSelect += " from N_COMPANY with(nolock) ";   // 로그인한 지국
                    strSelect += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + branCd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + branCd + "')";
                    strSelect += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    strSelect += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSelect += " from N_COMPANY with(nolock) ";   // 로그인한 지국
                    strSelect += " where F_BRAN_CD = '" + branCd + "'  and F_BRAN_DELYN = '1'";
                    strSelect += " order by 3 asc";
                }
            }

                DataSet ds = conn.GetDataSet(strSelect);
                // Maps code to name. Dictionary.Add throws ArgumentException if the query returns
                // the same F_BRAN_CD twice.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // With no rows, s_company gets no data source. Later reads of
                // s_company.SelectedValue.ToString() then need a selection that does not exist.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dictionary.Add(ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString(), ds.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString());
                    }
                    // The dictionary's entries are KeyValuePair items, so Value is the text shown
                    // and Key becomes SelectedValue. The other methods read SelectedValue to get
                    // the company code.
                    s_company.DataSource = new BindingSource(dictionary, null);
                    s_company.DisplayMember = "Value";
                    s_company.ValueMember = "Key";
                }
            conn.Close();
        }


        private void FrmCompSms_Shown(object sender, EventArgs e)
        {
            // Values "01" to "12" pick indexes 0 to 11. Any other value leaves no month selected.
            // Setting the index raises s_month_SelectedIndexChanged, which sets the pickers to
            // that whole month.
            switch (frmlogin.global.v_mm)
            {
                case "01":
                    s_month.SelectedIndex = 0;
                    break;
                case "02":
                    s_month.SelectedIndex = 1;
                    break;
                case "03":
                    s_month.SelectedIndex = 2;
                    break;
                case "04":
                    s_month.SelectedIndex = 3;
                    break;
                case "05":
                    s_month.SelectedIndex = 4;
                    break;
                case "06":
                    s_month.SelectedIndex = 5;
                    break;
                case "07":
                    s_month.SelectedIndex = 6;
                    break;
                case "08":
                    s_month.SelectedIndex = 7;
                    break;
                case "09":
                    s_month.SelectedIndex = 8;
                    break;
                case "10":
                    s_month.SelectedIndex = 9;
                    break;
                case "11":
                    s_month.SelectedIndex = 10;
                    break;
                case "12":
                    s_month.SelectedIndex = 11;
                    break;
            }

            // Runs after the month selection, so the pickers end up on today to today and the
            // month range set just before is overwritten.
            DateTime dt = System.DateTime.Now;
            T_REGDTE.Text = dt.ToShortDateString();
            T_REGDTE1.Text = dt.ToShortDateString();


            // Selecting index 0 raises T_BUYCNT_SelectedValueChanged, so T_TOTAL is filled before
            // the panel is first opened. With the default unit text "13", 1,000 × 13 gives
            // "13,000".
            T_BUYCNT.SelectedIndex = 0;
            count = 1;
        }

        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first four characters of the picker text as the year, so this needs a
            // short date format that starts with the year. The dates built below take the year
            // from T_REGDTE.Value instead.
            int year = Convert.ToInt32(T_REGDTE.Text.Substring(0, 4));

            string startDate = "";
            string endDate = "";
            string last = "";

            // Each case builds the dates as "yyyy-MM-01" and "yyyy-MM-" plus the result of
            // Common.GetLastDayOfMonth for that year and month, then writes them into the two
            // pickers. Only T_REGDTE changes here, so the chosen month is always applied to the
            // start date's year.
            switch (s_month.Text)
            {
                case "1월":
                    s_month.SelectedIndex = 0;
                    last = Common.GetLastDayOfMonth(year, 1).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "2월":
                    s_month.SelectedIndex = 1;
                    last = Common.GetLastDayOfMonth(year, 2).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "3월":
                    s_month.SelectedIndex = 2;
                    last = Common.GetLastDayOfMonth(year, 3).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "4월":
                    s_month.SelectedIndex = 3;
                    last = Common.GetLastDayOfMonth(year, 4).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "5월":
                    s_month.SelectedIndex = 4;
                    last = Common.GetLastDayOfMonth(year, 5).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "6월":
                    s_month.SelectedIndex = 5;
                    last = Common.GetLastDayOfMonth(year, 6).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "7월":
                    s_month.SelectedIndex = 6;
                    last = Common.GetLastDayOfMonth(year, 7).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "8월":
                    s_month.SelectedIndex = 7;
                    last = Common.GetLastDayOfMonth(year, 8).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "9월":
                    s_month.SelectedIndex = 8;
                    last = Common.GetLastDayOfMonth(year, 9).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "10월":
                    s_month.SelectedIndex = 9;
                    last = Common.GetLastDayOfMonth(year, 10).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "11월":
                    s_month.SelectedIndex = 10;
                    last = Common.GetLastDayOfMonth(year, 11).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
                case "12월":
                    s_month.SelectedIndex = 11;
                    last = Common.GetLastDayOfMonth(year, 12).ToString();
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
                    endDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + last;
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;
                    break;
            }
        }

        private void imgCalendar_Click(object sender, EventArgs e)
        {
            // Opens the shared context menu 10 pixels right of and 20 pixels below the top-left
            // corner of the picture box.
            imgCalendar.ContextMenu.Show(imgCalendar, new System.Drawing.Point(10, 20));
        }

        private void imgClickEventHandler(object sender, System.EventArgs e)
        {
            // All ranges are computed from the current time. Apart from "오늘" and the two
            // whole-month choices, each range ends yesterday.
            DateTime ndt = System.DateTime.Now;
            DateTime yesdt = ndt.AddDays(-1);

            switch ((sender as MenuItem).Text)
            {
                case "오늘":
                    T_REGDTE.Text = ndt.ToShortDateString();
                    T_REGDTE1.Text = ndt.ToShortDateString();
                    break;
                case "어제":
                    T_REGDTE.Text = yesdt.ToShortDateString();
                    T_REGDTE1.Text = yesdt.ToShortDateString();
                    break;
                case "최근3일":
                    // Starts four days before today and ends yesterday.
                    DateTime threeday = ndt.AddDays(-4);
                    T_REGDTE.Text = threeday.ToShortDateString();
                    T_REGDTE1.Text = yesdt.ToShortDateString();
                    break;
                case "최근1주일":
                    DateTime week = ndt.AddDays(-7);
                    T_REGDTE.Text = week.ToShortDateString();
                    T_REGDTE1.Text = yesdt.ToShortDateString();
                    break;

                case "최근3개월":
                    // AddMonths keeps the day number where possible, so the start lands on the
                    // same day three months back, or on the last day of that month if it is
                    // shorter.
                    DateTime three = ndt.AddMonths(-3);
                    T_REGDTE.Text = three.ToShortDateString();
                    T_REGDTE1.Text = yesdt.ToShortDateString();
                    break;

                case "지난달":
                    // AddDays(1 - Day) moves to the 1st of the month, so a date on the 17th steps
                    // back 16 days. Adding one month and then subtracting one day gives the last
                    // day of that month.
                    DateTime stMon = ndt.AddMonths(-1);
                    var firstDay = stMon.AddDays(1 - stMon.Day);
                    T_REGDTE.Text = firstDay.ToShortDateString();
                    var endDay = firstDay.AddMonths(1);
                    var lastDay = endDay.AddDays(-1);
                    T_REGDTE1.Text = lastDay.ToShortDateString();
                    break;

                case "이번달":
                    var Fday = ndt.AddDays(1 - ndt.Day);
                    T_REGDTE.Text = Fday.ToShortDateString();
                    var Eday = Fday.AddMonths(1);
                    var Lday = Eday.AddDays(-1);
                    T_REGDTE1.Text = Lday.ToShortDateString();
                    break;
            }   
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The panel is shown before jango_inq runs, so it shows the selected company's
            // balances as read now.
            panel3.Visible = true;
            jango_inq();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Reads the money balance and the SMS balance for s_company's selected code into the
        /// read-only panel fields. btnSave_Click calls it again so its checks use fresh values.
        /// </summary>
        private void jango_inq()
        { 
            DBCONN conn = new DBCONN();
            conn.Open();
            string strSelect = "";
            strSelect = "  select isnull(f_bran_amt,0) as f_bran_amt,isnull(F_SMS_JAN,'0') as F_SMS_JAN from n_company with(nolock) where f_bran_cd = '" + SqlText(s_company.SelectedValue.ToString()) + "'";

                DataSet ds = conn.GetDataSet(strSelect);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The "#,###" format has no zero digit, so 0 becomes an empty string and
                        // 1234567 becomes "1,234,567". This is why btnSave_Click tests T_JANGO for
                        // both "" and "0".
                        T_JANGO.Text = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["f_bran_amt"].ToString()));
                        // F_SMS_JAN is read through isnull as text. An empty value shows "0";
                        // otherwise it is parsed as an Int32 and formatted the same way as the
                        // balance.
                        if (ds.Tables[0].Rows[i]["F_SMS_JAN"].ToString() == "")
                        {
                            T_SMSJANGO.Text = "0";
                        }
                        else
                        {
                            T_SMSJANGO.Text = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_SMS_JAN"].ToString()));
                        }
                    }
                }
            conn.Close();
        }
        /// <summary>
        /// Removes the thousands separators and multiplies the purchase count by the unit price.
        /// For example, "5,000" times "13" gives 65000, shown as "65,000". The "#,###" format shows
        /// a zero product as empty.
        /// </summary>
        private void T_BUYCNT_SelectedValueChanged(object sender, EventArgs e)
        {
            double a = Convert.ToDouble(T_BUYCNT.Text.Replace(",", ""));
            double b = Convert.ToDouble(T_BUYDANGA.Text.Replace(",", ""));
            T_TOTAL.Text = string.Format("{0:#,###}", (a * b));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reloads both balances from the database so the checks below compare against current
            // values, not the ones shown when the panel opened.
            jango_inq();
            if (T_JANGO.Text == "" || T_JANGO.Text == "0")
            {
                MessageBox.Show("회사현잔고가 부족합니다");
                return;
            }
            // Compares the balance with the total, both without separators. A balance of 50,000
            // against a total of 65,000 stops the purchase with the same shortage message.
            double con = Convert.ToDouble(T_JANGO.Text.Replace(",", ""));
            double tot = Convert.ToDouble(T_TOTAL.Text.Replace(",", ""));
            if (con < tot)
            {
                MessageBox.Show("회사현잔고가 부족합니다");
                return;
            }

            // jango_inq shows a zero SMS balance as "", so it is written back as "0" before being
            // stored.
            if (T_SMSJANGO.Text == "")
            {
                T_SMSJANGO.Text = "0";
            }
            string branCd = SqlText(s_company.SelectedValue.ToString());
            DBCONN conn = new DBCONN();
            conn.Open();
            // One batch inserts the purchase row, with the balances as they were before the
            // purchase, and then updates N_COMPANY. The update subtracts the total from F_BRAN_AMT
            // and adds the purchased count to F_SMS_JAN, both treating null as 0. Both statements
            // run in a single ExecuteSQL call.
            string strSql = " insert into N_COMPANY_SMSM (F_BRAN_CD,F_JANGO,F_SMSJANGO,F_BUYCNT,F_BUYDANGA,F_TOTAL) values";
            strSql += " ('" + branCd + "','" + SqlText(T_JANGO.Text.Replace(",", "")) + "','" + SqlText(T_SMSJANGO.Text.Replace(",", "")) + "'";
            strSql += " ,'"+ SqlText(T_BUYCNT.Text.Replace(",", "")) + "','" + SqlText(T_BUYDANGA.Text.Replace(",", "")) + "','" + SqlText(T_TOTAL.Text.Replace(",", "")) + "')";
            strSql += " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - " + tot +",F_SMS_JAN = isnull(F_SMS_JAN,0) + " + T_BUYCNT.Text.Replace(",", "");
            strSql += " where F_BRAN_CD = '" + branCd + "'";
             conn.ExecuteSQL(strSql);

                // After the write, pr_bran_amt is run for the company, and the first row it
                // returns refreshes the shared balance and SMS values in frmlogin.global. If it
                // returns no rows, those values are left unchanged.
                strSql = "  exec [dbo].[pr_bran_amt] '" + branCd + "'";
                DataSet ds1 = conn.GetDataSet(strSql);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    frmlogin.global.v_BRAN_AMT = ds1.Tables[0].Rows[0]["f_bran_amt"].ToString();
                    frmlogin.global.v_BRAN_AMT1 = ds1.Tables[0].Rows[0]["f_bran_amt1"].ToString();
                    frmlogin.global.v_SMS_JAN = ds1.Tables[0].Rows[0]["F_SMS_JAN"].ToString();
                }
            conn.Close();

            MessageBox.Show("결제되었습니다");
            panel3.Visible = false;
            // Re-runs the search with null arguments, which the handler never reads, so the grid
            // shows the new purchase if today falls within the selected range.
            button1_Click(null, null);


        }

        private void button1_Click(object sender, EventArgs e)
        {
            DBCONN conn = new DBCONN();
            conn.Open();
            string strSql = " select ";
            strSql += " F_REGDTE ";
            strSql += " ,F_BUYCNT ";
            strSql += " ,F_TOTAL ";
            // The column aliases match the grid columns' DataPropertyName values, so binding fills
            // F_BIGO and F_JANGO1. F_JANGO1 is the stored pre-purchase balance minus the total.
            strSql += " ,convert(varchar,F_BUYCNT) + '수량:' + convert(varchar,F_BUYDANGA) + '단가' as  F_BIGO ";
            strSql += " ,F_JANGO ";
            strSql += " ,F_JANGO-F_TOTAL as F_JANGO1 ";
            strSql += " from N_COMPANY_SMSM with(nolock) ";
            // Style 112 turns F_REGDTE into yyyymmdd text, which is compared with the pickers'
            // values in the same format. The between is inclusive at both ends and ignores the
            // time of day.
            strSql += " where convert(varchar,F_REGDTE,112) between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            strSql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "'";
            strSql += " order by F_REGDTE ";
                DataSet ds1 = conn.GetDataSet(strSql);
                dataGridView1.DataSource = ds1.Tables[0];
            conn.Close();
            dataGridView1.Focus();

        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Switches s_company between a fixed list and Simple style, where text can be typed.
            // s_company_KeyPress then uses the typed text to search.
            if (s_company.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company.DropDownStyle = ComboBoxStyle.Simple;
                s_company.Focus();
            }
            else
            {
                s_company.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }
        private void s_company_TextChanged(object sender, EventArgs e)
        {

        }

        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter (character 13), selects the first item whose text contains the typed
            // string. Each item is a KeyValuePair, whose ToString gives "[key, value]", so a match
            // on either the code or the name counts. Empty text matches the first item.
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    string s1 = s_company.Items[i].ToString();
                    string s = s_company.Text;
                    if (s1.IndexOf(s) != -1)
                    {
                        // Returns to list style before setting SelectedIndex, so the combo leaves
                        // typing mode showing the selected company.
                        s_company.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company.SelectedIndex = i;
                        break;
                    }

                }
            }
        }

        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click resets the selection to the first company. If the list is empty, index
            // 0 is out of range.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company.SelectedIndex = 0;
            }
        }
    }
}
