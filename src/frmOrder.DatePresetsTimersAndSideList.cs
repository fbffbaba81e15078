/*
 * Code for part of the order form that fills the date-range fields from menu presets, runs the
 * periodic refresh timer and loads the side grid dataGridView2. A menu click writes a start date
 * into T_REGDTE and an end date into T_REGDTE1. dataview2 reads that range, together with the
 * login state in frmlogin.global and the filter boxes, to build one SQL query. It fills
 * dataGridView2 from the result and then hands off to either dataview_kisastatus or
 * dataGridView2_Click. timer_Tick and the refresh-interval combo s_sgbn decide how often
 * cmdInq_time runs and whether timer1 stays on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Security;
using System.Net.Sockets;
using System.Linq;

using System.Xml.XPath;
using System.Xml.Serialization;
using System.Management;
using System.ServiceModel;

namespace ObnoRia
{
    public partial class frmOrder : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared click handler for the date-preset menu items. It picks a range by the clicked
        /// item's exact Text, so sender must be a MenuItem and its label must match a case. Any
        /// other label leaves both date fields unchanged.
        /// </summary>
        void imgClickEventHandler(object sender, EventArgs e)
        {
            // The single, yesterday and tomorrow presets set the start and end to the same day.
            // The "recent" presets all end at yesterday rather than today.
            System.DateTime today = System.DateTime.Now;
            System.DateTime befor_today = today.AddDays(-1);
            System.DateTime next_today = today.AddDays(1);

            string s = (sender as System.Windows.Forms.MenuItem).Text;
            switch (s)
            {
                case "오늘":
                    this.T_REGDTE.Text = today.ToShortDateString();
                    this.T_REGDTE1.Text = today.ToShortDateString();
                    break;
                case "어제":
                    this.T_REGDTE.Text = befor_today.ToShortDateString();
                    this.T_REGDTE1.Text = befor_today.ToShortDateString();
                    break;
                case "내일":
                    this.T_REGDTE.Text = next_today.ToShortDateString();
                    this.T_REGDTE1.Text = next_today.ToShortDateString();
                    break;
                case "최근3일":
                    // The "recent 3 days" range starts four days back and ends yesterday. On day
                    // 10 of a month, that gives day 6 through day 9.
                    System.DateTime to3 = today.AddDays(-4);

                    this.T_REGDTE.Text = to3.ToShortDateString();
                    this.T_REGDTE1.Text = befor_today.ToShortDateString();                    
                    break;
                case "최근1주일":
                    System.DateTime to7 = today.AddDays(-7);

                    this.T_REGDTE.Text = to7.ToShortDateString();
                    this.T_REGDTE1.Text = befor_today.ToShortDateString();                    
                    break;
                case "최근3개월":
                    System.DateTime to3m = today.AddMonths(-3);

                    this.T_REGDTE.Text = to3m.ToShortDateString();
                    this.T_REGDTE1.Text = befor_today.ToShortDateString();                    
                    break;
                case "지난달":
                    // AddMonths clamps to the end of a shorter month. From day 31, going back into
                    // a 30-day month lands on day 30, and the next line still reduces that to day
                    // 1.
                    System.DateTime to1m = today.AddMonths(-1);
                    // Subtracting (Day - 1) days moves to the first of the month. From day 30,
                    // AddDays(1 - 30) = AddDays(-29) gives day 1.
                    System.DateTime to1m1day = to1m.AddDays(1 - to1m.Day);
                    
                    // Stepping to the first of the following month and then back one day yields
                    // the last day of the previous month, whether it has 28, 29, 30 or 31 days.
                    System.DateTime to1m1day1 = to1m1day.AddMonths(1);
                    System.DateTime to1m1day2 = to1m1day1.AddDays(-1);
       
                    this.T_REGDTE.Text = to1m1day.ToShortDateString();
                    this.T_REGDTE1.Text = to1m1day2.ToShortDateString();                    
                    break;
                case "이번달":
                    // Same first-day trick for the current month. On day 15, AddDays(-14) gives
                    // day 1, and adding a month then subtracting a day gives this month's last
                    // day.
                    System.DateTime day1 = today.AddDays(1 - today.Day);
                    
                    System.DateTime month1 = day1.AddMonths(1);
                    
                    System.DateTime month2 = month1.AddDays(-1);
                    this.T_REGDTE.Text = day1.ToShortDateString();
                    this.T_REGDTE1.Text = month2.ToShortDateString();                    
                    break;
            }
        }

        /// <summary>
        /// Refreshes the polling setup when the interval combo changes. The check skips the call
        /// while the combo's text is the bound row type name instead of an item label, which
        /// happens while the box is being data-bound.
        /// </summary>
        private void s_sgbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s_sgbn.Text != "System.Data.DataRowView")
            {
                timer_Tick(null, null);
            }
        }


        /// <summary>
        /// Applies the chosen refresh interval. Branch types "02" and "03" are forced to the first
        /// combo entry and cannot change it. Every call also resets button13's caption.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
            {
                s_sgbn.SelectedIndex = 0;
                s_sgbn.Enabled = false;
            }
            button13.Text = "텔서버OFF";
            // The timer is switched on before the switch. A combo text that matches no case
            // therefore leaves timer1 running at its previous interval.
            timer1.Enabled = true;


            switch (s_sgbn.Text)
            {
                // Manual mode only stops the timer and does not query. Each timed mode runs
                // cmdInq_time once immediately, then sets the interval in milliseconds (5 seconds
                // = 5000).
                case "수동":
                    timer1.Enabled = false;
                    break;
                case "5초":
                    cmdInq_time();

                    timer1.Enabled = true;
                    timer1.Interval = 5000;
                    break;
                case "10초":
                    cmdInq_time();

                    timer1.Enabled = true;
                    timer1.Interval = 10000;
                    break;
                case "30초":
                    cmdInq_time();

                    timer1.Enabled = true;
                    timer1.Interval = 30000;
                    break;
                case "60초":
                    cmdInq_time();

                    timer1.Enabled = true;
                    timer1.Interval = 60000;
                    break;
            }
        }
        //조회
        private void s_comp_nm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. Pressing it in this box runs the main inquiry with
            // null sender and arguments.
            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        //조회
        private void s_comp_nm1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter-to-search behaviour as the first company-name box.
            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        //조회
        private void s_comp_nm2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter-to-search behaviour for the third company-name box.
            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Double-clicking a search box empties it, so the next search no longer filters on that
        /// text.
        /// </summary>
        private void s_comp_nm_DoubleClick(object sender, EventArgs e)
        {
            s_comp_nm.Text = "";
        }

        private void s_comp_nm1_DoubleClick(object sender, EventArgs e)
        {
            s_comp_nm1.Text = "";
        }

        private void s_comp_nm2_DoubleClick(object sender, EventArgs e)
        {
            s_comp_nm2.Text = "";   
        }

        //어디까지 보이는지 
        int GetDisplayedRowsCount()
        {
            // Estimates how many rows fit by dividing the grid's height by the height of the first
            // visible row, using integer division. A 400-pixel grid with 22-pixel rows gives 18.
            int count = 0;
            if (this.dataGridView1.Rows.Count > 0)
            {
                count = this.dataGridView1.Rows[this.dataGridView1.FirstDisplayedScrollingRowIndex].Height;
                count = this.dataGridView1.Height / count;
            }
            else
            {
                // An empty grid reports zero without touching FirstDisplayedScrollingRowIndex.
                count = 0;
            }
            return count;
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the side grid. The query shape depends on v_inq_gbn: "1" gives customer order
        /// counts, "2" gives the kisa list by branch type, and "3" gives customer counts split by
        /// order status.
        /// </summary>
        private void dataview2()
        {
            // Existing rows are removed first, so the grid only ever shows the latest result.
            dataGridView2.Rows.Clear();

            // The connection stays open while the SQL is built and the data set is read. It is
            // closed after the grid has been filled.
            DBCONN DB = new DBCONN();
            DB.Open();

            //화면에 보이는 row위치 기억
            int vindex = dataGridView2.FirstDisplayedScrollingColumnIndex;
            // The column and row indices are read after the rows were cleared. A negative row
            // index is raised to 0 so it can be used as a cell coordinate later.
            int vindex2 = dataGridView2.FirstDisplayedScrollingRowIndex;
            if (vindex2 < 0) vindex2 = 0;
            //화면에 보이는 row위치 기억

            string SQL = "";
            if (v_inq_gbn == "1")
            {
                SQL = " Select ";
                SQL += "  a.F_SEQ  as F_SEQ1   ";
                SQL += "  ,a.F_CUST_COMPNM  as F_CUSTCOMPNM  ";
                SQL += "  ,COUNT(b.F_SEQ) AS F_CNT  ";
                SQL += "  ,0 AS F_CNT1  ";
                SQL += "  ,0 AS F_CNT2  ";
                SQL += "  ,'' as F_KISA_JOBGBNM1 ";
                SQL += "  ,'' AS F_KISA_HPNO\t";
                SQL += "  ,isnull(max(a.F_CUST_AMT),0) AS F_AMT1\t";
                SQL += " from N_CUSTOMER a with(nolock) ";
                // This is an inner join, so only customers with at least one order in the date
                // range appear. F_CNT1 and F_CNT2 are constant zeros in this mode.
                SQL += "    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
                // Both picker values are formatted as yyyyMMdd. BETWEEN includes both the start
                // and end days.
                SQL += " where B.F_ORDER_DTE between '" + this.T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + this.T_REGDTE1.Value.ToString("yyyyMMdd") + "'";

                // For call grouping "1" with no company chosen (an empty selected value), the
                // filter takes the user's own branch plus every branch that N_COMPANY_CALL links
                // to it. Choosing a company narrows the filter to that one branch.
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        SQL += " and a.F_BRAN_CD in (select '"+ SqlLiteral(frmlogin.global.o_bran_cd) +"' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'";
                    }

                }
                // For call grouping "2", the filter is a single branch: the chosen company, or the
                // user's own branch when none is chosen.
                if (frmlogin.global.v_BRAN_CALLGB == "2")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        SQL += "    and a.f_bran_cd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'  ";
                    }
                    else
                    {
                        SQL += "    and a.f_bran_cd = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'  ";
                    }
                }

                if (s_compnm.Text != "")
                {
                    // Apostrophes in the typed name are doubled so the text stays inside the SQL
                    // string literal. The name is matched as a substring.
                    SQL += " and a.F_CUST_COMPNM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%'";
                }

                SQL += " group by a.F_SEQ      ,a.F_CUST_COMPNM ";
                // Customers are listed by order count, highest first.
                SQL += " order by COUNT(b.F_SEQ) desc";
            }
            if (v_inq_gbn == "2")
            {
                // The "01" branch type starts with "where 1 = 1" so that each optional filter can
                // be appended with AND. It does not restrict the list by branch.
                if (frmlogin.global.v_bran_gb == "01")
                {
                    SQL = " Select ";
                    SQL += "  a.F_SEQ  as F_SEQ1   ";
                    // Spaces are stripped from the number and the name before they are joined with
                    // a hyphen into the display label.
                    SQL += "  ,replace(a.f_kisa_bun,' ','')+'-'+replace(a.F_KISA_NM,' ','')  as F_CUSTCOMPNM  ";
                    SQL += "  ,a.F_KISA_CNT AS F_CNT  ";
                    SQL += "  ,a.F_KISA_CNT1 AS F_CNT1  ";
                    SQL += "  ,0 AS F_CNT2  ";
                    SQL += "  ,isnull([dbo].[FN_CODENM]('024',a.F_KISA_CARGB),'')  as F_KISA_JOBGBNM1 ";
                    SQL += "  ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS F_KISA_HPNO\t";
                    SQL += "  ,a.F_ORDER_TOTFEE  AS F_AMT1\t";
                    SQL += " from n_kisa a with(nolock) ";
                    SQL += " where 1 = 1";
                    if (s_compnm.Text != "")
                    {
                        // The search text matches either part of the name or the exact kisa
                        // number.
                        SQL += " AND (a.F_KISA_NM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%' or a.f_kisa_bun = '" + s_compnm.Text.Replace("'", "''") + "')";
                    }
                    if (this.S_KISA_CARGB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_CARGB = '" + SqlLiteral(this.S_KISA_CARGB.SelectedValue.ToString()) + "'";
                    }
                    if (this.S_CUST_GB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_STATUS = '" + SqlLiteral(this.S_CUST_GB.SelectedValue.ToString()) + "'";
                    }
                    // Whatever status is chosen, only statuses 1 through 5 are listed.
                    SQL += " AND a.F_KISA_STATUS in ('1','2','3','4','5') ";
                    // The number is cast to int, so the ordering is numeric: 9 comes before 10.
                    SQL += " order by convert(int,a.F_KISA_BUN) asc";
                }
                // Branch type "03" builds its label without stripping spaces. Its WHERE clause
                // comes from the call-grouping checks below.
                if (frmlogin.global.v_bran_gb == "03")
                {
                    SQL = " Select ";
                    SQL += "  a.F_SEQ  as F_SEQ1   ";
                    SQL += "  ,a.f_kisa_bun+'-'+a.F_KISA_NM  as F_CUSTCOMPNM  ";
                    SQL += "  ,a.F_KISA_CNT AS F_CNT  ";
                    SQL += "  ,a.F_KISA_CNT1 AS F_CNT1  ";
                    SQL += "  ,0 AS F_CNT2  ";
                    SQL += "  ,isnull([dbo].[FN_CODENM]('024',a.F_KISA_CARGB),'') as F_KISA_JOBGBNM1 ";
                    SQL += "  ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS F_KISA_HPNO\t";
                    SQL += "  ,a.F_ORDER_TOTFEE  AS F_AMT1\t";
                    SQL += " from n_kisa a with(nolock) ";
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (s_company.SelectedValue.ToString() == "")
                        {
                            SQL += " where a.F_BRAN_CD in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            SQL += " where a.F_BRAN_CD = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'";
                        }
                    }
                    if (frmlogin.global.v_BRAN_CALLGB == "2")
                    {
                        // Under call grouping "2", this branch type adds branches linked through
                        // N_COMPANY_DP to the user's own branch.
                        SQL += "  where a.f_bran_cd in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (s_compnm.Text != "")
                    {
                        SQL += " and (a.F_KISA_NM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%'  or a.f_kisa_bun = '" + s_compnm.Text.Replace("'", "''") + "')";
                    }
                    if (this.S_KISA_CARGB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_CARGB = '" + SqlLiteral(this.S_KISA_CARGB.SelectedValue.ToString()) + "'";
                    }
                    if (this.S_CUST_GB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_STATUS = '" + SqlLiteral(this.S_CUST_GB.SelectedValue.ToString()) + "'";
                    }
                    SQL += " AND a.F_KISA_STATUS in ('1','2','3','4','5') ";
                    SQL += " order by convert(int,a.F_KISA_BUN) asc";
                }
                if (frmlogin.global.v_bran_gb == "02")
                {
                    SQL = " Select ";
                    SQL += "  a.F_SEQ  as F_SEQ1   ";
                    SQL += "  ,replace(a.f_kisa_bun,' ','')+'-'+replace(a.F_KISA_NM,' ','')   as F_CUSTCOMPNM  ";
                    SQL += "  ,a.F_KISA_CNT AS F_CNT  ";
                    SQL += "  ,a.F_KISA_CNT1 AS F_CNT1  ";
                    SQL += "  ,0 AS F_CNT2  ";
                    // Unlike types "01" and "03", the code-name lookup here is not wrapped in
                    // isnull.
                    SQL += "  ,[dbo].[FN_CODENM]('024',a.F_KISA_CARGB) as F_KISA_JOBGBNM1 ";
                    SQL += "  ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS F_KISA_HPNO\t";
                    SQL += "  ,a.F_ORDER_TOTFEE  AS F_AMT1\t";
                    SQL += " from n_kisa a with(nolock) ";
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (s_company.SelectedValue.ToString() == "")
                        {
                            SQL += " where a.F_BRAN_CD in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            SQL += " where a.F_BRAN_CD = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'";
                        }
                    }
                    if (frmlogin.global.v_BRAN_CALLGB == "2")
                    {
                        // Branch type "02" under call grouping "2" adds the branches that
                        // N_COMPANY_GP lists under the user's branch as group.
                        SQL += " where a.f_bran_cd in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (s_compnm.Text != "")
                    {
                        SQL += " and (a.F_KISA_NM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%'  or a.f_kisa_bun = '" + s_compnm.Text.Replace("'", "''") + "')";
                    }
                    if (this.S_KISA_CARGB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_CARGB = '" + SqlLiteral(this.S_KISA_CARGB.SelectedValue.ToString()) + "'";
                    }
                    if (this.S_CUST_GB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_STATUS = '" + SqlLiteral(this.S_CUST_GB.SelectedValue.ToString()) + "'";
                    }
                    SQL += " AND a.F_KISA_STATUS in ('1','2','3','4','5') ";
                    SQL += " order by convert(int,a.F_KISA_BUN) asc";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    SQL = " Select ";
                    SQL += "  a.F_SEQ  as F_SEQ1   ";
                    SQL += "  ,replace(a.f_kisa_bun,' ','')+'-'+replace(a.F_KISA_NM,' ','')   as F_CUSTCOMPNM  ";
                    SQL += "  ,a.F_KISA_CNT AS F_CNT  ";
                    SQL += "  ,a.F_KISA_CNT1 AS F_CNT1  ";
                    SQL += "  ,0 AS F_CNT2  ";
                    SQL += "  ,[dbo].[FN_CODENM]('024',a.F_KISA_CARGB) as F_KISA_JOBGBNM1 ";
                    SQL += "  ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS F_KISA_HPNO\t";
                    SQL += "  ,a.F_ORDER_TOTFEE  AS F_AMT1\t";
                    SQL += " from n_kisa a with(nolock) ";
                    if (frmlogin.global.v_BRAN_CALLGB == "1")
                    {
                        if (s_company.SelectedValue.ToString() == "")
                        {
                            SQL += " where a.F_BRAN_CD in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            SQL += " where a.F_BRAN_CD = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'";
                        }
                    }
                    if (frmlogin.global.v_BRAN_CALLGB == "2")
                    {
                        // Types "04" and "05" under call grouping "2" see only their own branch.
                        SQL+= "  where a.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' ";
                    }
                    if (s_compnm.Text != "")
                    {
                        SQL += " and (a.F_KISA_NM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%'  or a.f_kisa_bun = '" + s_compnm.Text.Replace("'", "''") + "')";
                    }
                    if (this.S_KISA_CARGB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_CARGB = '" + SqlLiteral(this.S_KISA_CARGB.SelectedValue.ToString()) + "'";
                    }
                    if (this.S_CUST_GB.SelectedValue.ToString() != "")
                    {
                        SQL += " AND a.F_KISA_STATUS = '" + SqlLiteral(this.S_CUST_GB.SelectedValue.ToString()) + "'";
                    }
                    SQL += " AND a.F_KISA_STATUS in ('1','2','3','4','5') ";
                    SQL += " order by convert(int,a.F_KISA_BUN) asc";
                }
            }
            if (v_inq_gbn == "3")
            {
                SQL = " Select ";
                SQL += "  a.F_SEQ  as F_SEQ1   ";
                SQL += "  ,a.F_CUST_COMPNM  as F_CUSTCOMPNM  ";
                SQL += "  ,COUNT(b.F_SEQ) AS F_CNT  ";
                // Counts the orders with status 16 within the range. F_CNT2 below counts those
                // with status 18.
                SQL += "  ,sum(case when b.f_status = '16' then 1 else 0 end) AS  F_CNT1  ";
                SQL += "  ,'' as F_KISA_JOBGBNM1 ";
                SQL += "  ,'' AS F_KISA_HPNO\t";
                SQL += "  ,max(isnull(a.F_CUST_AMT1,0)) AS F_AMT1\t";
                SQL += "  ,sum(case when b.f_status = '18' then 1 else 0 end) AS F_CNT2  ";
                SQL += " from N_CUSTOMER a with(nolock) ";
                // The date condition sits in the join rather than in WHERE. Customers of class 4
                // with no orders in the range still appear, with a count of 0.
                SQL += "    left join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
                SQL += "    and B.F_ORDER_DTE between '" + this.T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + this.T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                SQL += " where a.f_cust_class = '4' and a.F_CUST_GB != '7' ";

                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        SQL += " and a.F_BRAN_CD in (select '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'";
                    }

                }
                if (frmlogin.global.v_BRAN_CALLGB == "2")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        SQL += "    and a.f_bran_cd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'  ";
                    }
                    else
                    {
                        SQL += "    and a.f_bran_cd = '" + SqlLiteral(s_company.SelectedValue.ToString()) + "'  ";
                    }
                }

                if (s_compnm.Text != "")
                {
                    SQL += " and a.F_CUST_COMPNM like '%'+'" + s_compnm.Text.Replace("'", "''") + "' + '%'";
                }
                SQL += " group by a.F_SEQ      ,a.F_CUST_COMPNM ";
                SQL += " order by COUNT(b.F_SEQ) desc";
            }
            // The whole result is read into a DataSet, and only its first table is used.
            System.Data.DataSet ds = DB.GetDataSet(SQL);

            // The index field ends up holding the last added row's position, or 0 when nothing was
            // returned.
            index = 0;


            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    index = dataGridView2.Rows.Add();
                    //화주개발 매출
                    if (v_inq_gbn == "3")
                    {
                        dataGridView2.Rows[index].Cells["F_SEQ1"].Value = ds.Tables[0].Rows[i]["F_SEQ1"].ToString();
                        dataGridView2.Rows[index].Cells["F_CUSTCOMPNM"].Value = ds.Tables[0].Rows[i]["F_CUSTCOMPNM"].ToString();
                        // In this mode the grid's F_CNT column shows the status-16 count and
                        // F_CNT1 shows the total order count. The F_AMT1 column shows the
                        // status-18 count rather than the amount.
                        dataGridView2.Rows[index].Cells["F_CNT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CNT1"].ToString()));
                        dataGridView2.Rows[index].Cells["F_CNT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CNT"].ToString()));
                        dataGridView2.Rows[index].Cells["F_KISA_JOBGBNM1"].Value = ds.Tables[0].Rows[i]["F_KISA_JOBGBNM1"].ToString();
                        dataGridView2.Rows[index].Cells["F_HP"].Value = ds.Tables[0].Rows[i]["F_KISA_HPNO"].ToString();
                        dataGridView2.Rows[index].Cells["F_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CNT2"].ToString()));
                    }
                    else
                    {
                        dataGridView2.Rows[index].Cells["F_SEQ1"].Value = ds.Tables[0].Rows[i]["F_SEQ1"].ToString();
                        dataGridView2.Rows[index].Cells["F_CUSTCOMPNM"].Value = ds.Tables[0].Rows[i]["F_CUSTCOMPNM"].ToString();
                        // The "#,###" format adds group separators, turning 1234567 into
                        // 1,234,567. A value of 0 formats as an empty cell.
                        dataGridView2.Rows[index].Cells["F_CNT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CNT"].ToString()));
                        dataGridView2.Rows[index].Cells["F_CNT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CNT1"].ToString()));
                        dataGridView2.Rows[index].Cells["F_KISA_JOBGBNM1"].Value = ds.Tables[0].Rows[i]["F_KISA_JOBGBNM1"].ToString();
                        dataGridView2.Rows[index].Cells["F_HP"].Value = ds.Tables[0].Rows[i]["F_KISA_HPNO"].ToString();
                        dataGridView2.Rows[index].Cells["F_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_AMT1"].ToString()));
                    }
                }

                // Every column except the first becomes read-only.
                for (int icol = 1; icol <= dataGridView2.ColumnCount - 1; icol++)
                {
                    dataGridView2.Columns[icol].ReadOnly = true;
                }

                // The grid is scrolled to, and selects, the cell at the remembered column and row.
                // This only happens when rows were returned.
                dataGridView2.FirstDisplayedCell = dataGridView2[vindex, vindex2];
                dataGridView2[vindex, vindex2].Selected = true;
            }

            DB.Close();

            // The kisa list continues with dataview_kisastatus, while the customer modes run the
            // side grid's click handler with null arguments.
            if (v_inq_gbn == "2")
            {
                dataview_kisastatus();
            }
            else
            {
                dataGridView2_Click(null, null);
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!worker4.IsBusy)
            {
                if (!worker5.IsBusy)
                {
                }
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is marked as handled so the grid does not apply its default handling for that
            // key.
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void s_compnm_DoubleClick(object sender, EventArgs e)
        {
            s_compnm.Text = "";
        }

        /// <summary>
        /// Each tick checks whether the 24-hour clock reads hour 00. If so, it sets the range end
        /// to today, so after midnight the end date follows the new day.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                System.DateTime dt = System.DateTime.Now;

                if (dt.ToString("HH") == "00")
                {
                    T_REGDTE1.Text = dt.ToShortDateString();
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Looks for an open MDI child of exactly the given type. The first match is brought to the
        /// front and the method returns true; with no match it returns false, so callers can avoid
        /// opening a second copy.
        /// </summary>
        private bool FormIsExist(Type tp)
        {


            foreach (Form chform in this.MdiChildren)
            {
                if (chform.GetType() == tp)
                {
                    chform.Activate();
                    return true;
                }
            }

            return false;

        }
    }

}
