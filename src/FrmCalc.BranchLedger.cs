/*
 * Builds one SQL statement that merges seven record sources into a per-branch ledger for the dates
 * picked in T_REGDTEKB and T_REGDTEKB1, binds the result to dataGridView3, and then walks the grid
 * row by row. Each union branch applies the same kind of branch restriction: the branch picked in
 * s_company2, or, when none is picked, a set of codes built from the login globals. Rows tagged
 * gbn 5 carry a starting amount from n_comp_acc and reset the running balance. Every other row
 * adds its inamt and subtracts its outamt. The loop also colors rows and fills the
 * textamt1–textamt6 totals, and the connection is closed once that is done.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Runs the ledger query and fills dataGridView3 with its rows. It then tints rows by their
        /// note and payment label, writes a running balance into each addamt1 cell, and shows
        /// column totals. Control returns only after the query and the grid pass finish, because
        /// everything runs on the calling thread.
        /// </summary>
        private void dataview11()
        {
            // The loading form is shown and repainted before the blocking query starts. Without
            // Refresh it would not paint until the method returns, since this thread is busy until
            // then.
            LoadingForm fs = new LoadingForm();
            fs.Show();
            fs.Refresh();
            var CONN = new DBCONN();
            CONN.Open();
            string query = "";

            // The outer select renames each column with a trailing 1 or _1. The grid loop below
            // reads cells and DataRow fields by exactly these names, so renaming an alias here
            // breaks the Cells["..."] lookups.
            query = " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            query += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            query += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            query += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            query += "  from  ";
            // Branch tagged gbn 5 gives one carry-in row per n_comp_acc record. Its amount goes
            // into addamt, its movement columns are zero, and a fixed label goes into
            // f_cust_addr2. The grid loop treats gbn 5 as the point where the running balance
            // restarts.
            query += "  (select 5 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,'' as f_day_seq ";
            // The carry row's sort date is FN_CONDTE(F_CAC_DTE) shifted 30 hours forward. The
            // final ORDER BY sorts by this column within each branch name, so the shift decides
            // where the carry row falls among the movement rows, and therefore where the balance
            // resets.
            query += "  ,convert(datetime,dateadd(hour,30,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte  ";
            query += "  ,''  as f_dte  ";
            query += "  ,'' as f_cust_compnm  ";
            query += "  ,'' as f_cust_prs  ";
            query += "  ,'' as f_cust_addr1  ";
            query += "  ,'전일적립금' as f_cust_addr2  ";
            query += "  ,'0' as F_KISA_FEE  ";
            query += "  ,'0' as f_order_rate  ";
            query += "  ,'0' as inamt  ";
            query += "  ,'0' as  outamt  ";
            query += "  ,'0' as F_ORDER_TFEE  ";
            query += "  ,a.f_bran_amt as addamt  ";
            query += "  ,'' as   F_ETC4  ";
            query += "  ,'' as  F_ETC2  ";
            query += "  ,'' as  F_ETC1  ";
            query += "  ,'' as f_kisanm  ";
            query += "  ,'' as bigo  ";
            query += "  ,'' as  F_BRAN_CDNM  ";
            query += "  ,'' as  K_BRAN_CDNM  ";
            query += "  ,'' as  F_ORDER_GBN  ";
            query += "  ,'' as  kisaseq  ";
            query += "  from n_comp_acc a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // This branch looks one day further back than the others. If both pickers show day D,
            // F_CAC_DTE may run from D-1 to D, while the movement branches read only D.
            query += "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(dd,0, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')";
            // A picked branch in s_company2 overrides the login-based scope. When nothing is
            // picked, each of the three checks below that matches adds its own IN clause, and the
            // clauses are joined with AND. If none matches, no branch restriction is added.
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    // Inside this subquery, alias a refers to N_COMPANY_GP, not the outer
                    // n_comp_acc. The IN list is the login branch code itself plus every
                    // F_BRAN_DPCD grouped under it.
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }

            // The movement branches are all tagged gbn 1. Because the sort key ends with gbn
            // ascending, a movement row sorts before a carry row that has the same branch name and
            // date.
            query += "  union all ";
            query += "  select 1 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,c.f_day_seq as f_day_seq ";
            query += "  ,a.F_REGDTE  as f_order_dte  ";
            query += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            query += "  ,c.f_cust_compnm as f_cust_compnm  ";
            query += "  ,c.f_cust_prs as f_cust_prs  ";
            query += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            query += "  ,c.f_cust_addrdongnm2 as f_cust_addr2  ";
            query += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            query += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // A positive f_order_amt goes to inamt. A zero or negative one goes to outamt as its
            // absolute value, so each row fills at most one side. For example, -3000 gives inamt 0
            // and outamt 3000.
            query += "  ,case when a.f_order_amt > 0 then a.f_order_amt else 0 end as inamt  ";
            query += "  ,case when a.f_order_amt > 0 then 0 else a.f_order_amt*-1 end  as  outamt  ";
            query += "  ,c.F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            query += "  ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4  ";
            query += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            query += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            query += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // The note joins f_bigo with FN_CONDTE of the record's order date in parentheses. The
            // grid loop checks the start of this text to decide whether to tint the whole row.
            query += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            query += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            query += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            query += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN  ";
            query += "  ,d.f_seq as  kisaseq  ";
            // This branch takes n_comp_cac records linked to their order and to the order's n_kisa
            // row through inner joins. Records without a matching order or n_kisa row are dropped.
            query += "  from n_comp_cac a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            query += "  join n_order c with(nolock) on a.f_seq = c.f_seq ";
            query += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            // The pickers are formatted as yyyyMMdd text and compared with F_CAC_DTE, with both
            // ends included.
            query += "  where  a.F_CAC_DTE between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }
            // The s_etc4_c filter is added only to the two branches that join n_order as c. The
            // carry, adjustment, allowance and payout branches ignore it.
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                query += " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue) + "'";
            }
            query += "  union all ";
            query += "  select 1 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,c.f_day_seq as f_day_seq ";
            query += "  ,a.f_reg_dte  as f_order_dte  ";
            query += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            query += "  ,c.f_cust_compnm as f_cust_compnm  ";
            query += "  ,c.f_cust_prs as f_cust_prs  ";
            query += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            query += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            query += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            query += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // Same sign split as the n_comp_cac branch, this time on N_BRAN_AMTHIS.F_ORDER_RATE.
            // For example, 5000 gives inamt 5000 and outamt 0.
            query += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            query += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            query += "  ,c.F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            // The payment label here comes from the history row's own F_ETC4, while the s_etc4_c
            // filter below tests the order's c.F_ETC4.
            query += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            query += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            query += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            query += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            query += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            query += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            query += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            query += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            query += "  ,d.f_seq as  kisaseq  ";
            query += "  from N_BRAN_AMTHIS a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            query += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            query += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            // History rows must pass two windows at once: f_order_dte within the picked days, and
            // f_reg_dte within the shifted window on the next line.
            query += "  where   a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            // The pickers' yyyyMMdd text is read as midnight, so with both pickers on day D the
            // f_reg_dte window runs from D 06:00 to D+1 06:00.
            query += "  and  a.f_reg_dte between dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(HH,30, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                query += " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue) + "'";
            }
            query += "  union all ";
            // This branch takes history rows with o_seq '0' and f_etc4 other than 'x'. All of
            // F_ORDER_RATE goes to outamt with its sign flipped and nothing to inamt, so -2000
            // shows as outamt 2000.
            query += "  select 1 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,'' as f_day_seq ";
            query += "  ,a.f_reg_dte  as f_order_dte  ";
            query += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            query += "  ,'' as f_cust_compnm  ";
            query += "  ,'' as f_cust_prs  ";
            query += "  ,'' as f_cust_addr1  ";
            query += "  ,''  as f_cust_addr2  ";
            query += "  ,0 as F_KISA_FEE  ";
            query += "  ,0 as f_order_rate  ";
            query += "  ,0 as inamt  ";
            query += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
            query += "  ,0 as F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            query += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            query += "  ,'' as  F_ETC2  ";
            query += "  ,'' as  F_ETC1  ";
            query += "  ,'' as f_kisanm  ";
            query += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            query += "  ,'' as  F_BRAN_CDNM  ";
            query += "  ,'' as  K_BRAN_CDNM  ";
            query += "  ,'' as  F_ORDER_GBN  ";
            query += "  ,'' as  kisaseq  ";
            query += "  from N_BRAN_AMTHIS a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // The f_etc4 test here and the one in the next branch split the o_seq '0' rows into
            // two exclusive sets, one shown as outflow and one as inflow.
            query += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 != 'x'";
            query += "  and  a.f_reg_dte between dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(HH,30, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }

            query += "  union all ";
            // This branch takes the o_seq '0' rows with f_etc4 = 'x'. F_ORDER_RATE is placed
            // unchanged in inamt with outamt 0.
            query += "  select 1 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,'' as f_day_seq ";
            query += "  ,a.f_reg_dte  as f_order_dte  ";
            query += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            query += "  ,'' as f_cust_compnm  ";
            query += "  ,'' as f_cust_prs  ";
            query += "  ,'' as f_cust_addr1  ";
            query += "  ,''  as f_cust_addr2  ";
            query += "  ,0 as F_KISA_FEE  ";
            query += "  ,0 as f_order_rate  ";
            query += "  ,a.F_ORDER_RATE as inamt  ";
            query += "  ,0  as  outamt  ";
            query += "  ,0 as F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            query += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            query += "  ,'' as  F_ETC2  ";
            query += "  ,'' as  F_ETC1  ";
            query += "  ,'' as f_kisanm  ";
            query += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            query += "  ,'' as  F_BRAN_CDNM  ";
            query += "  ,'' as  K_BRAN_CDNM  ";
            query += "  ,'' as  F_ORDER_GBN  ";
            query += "  ,'' as  kisaseq  ";
            query += "  from N_BRAN_AMTHIS a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            query += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 = 'x'";
            query += "  and  a.f_reg_dte between dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(HH,30, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }


            query += "  union all ";
            query += "  select 1 as gbn,'' as f_seq  ";
            // In N_ALLOWANCE, f_seq holds the branch code. It is joined to n_company.f_bran_cd and
            // used in place of F_BRAN_CD, including in the branch filters below.
            query += "  ,a.f_seq as F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,'' as f_day_seq ";
            query += "  ,a.f_reg_dte  as f_order_dte  ";
            query += "  ,''  as f_dte  ";
            query += "  ,'' as f_cust_compnm  ";
            query += "  ,'' as f_cust_prs  ";
            query += "  ,'' as f_cust_addr1  ";
            query += "  ,'' as f_cust_addr2  ";
            query += "  ,'0' as F_KISA_FEE  ";
            query += "  ,'0' as f_order_rate  ";
            // A positive f_amt is an inflow and anything else an outflow, using the same sign
            // split as the other movement branches.
            query += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            query += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
            query += "  ,'0' as F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            query += "  ,'' as   F_ETC4  ";
            query += "  ,'' as  F_ETC2  ";
            query += "  ,'' as  F_ETC1  ";
            query += "  ,'' as f_kisanm  ";
            // The note starts with one of two fixed labels chosen by the sign of f_amt, then the
            // f_regdte date and the row's own f_bigo.
            query += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            query += "  ,'' as  F_BRAN_CDNM  ";
            query += "  ,'' as  K_BRAN_CDNM  ";
            query += "  ,'' as  F_ORDER_GBN  ";
            query += "  ,'' as  kisaseq  ";
            query += "  from N_ALLOWANCE a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
            // Allowance rows need f_regdte within the picked days and f_reg_dte within the
            // 06:00-to-06:00 window on the next line.
            query += "  where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            query += "  and  a.f_reg_dte between dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(HH,30, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.f_seq = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }
            // Only allowance rows with f_gbn '3' are kept. The condition is added after the branch
            // filter and is joined to it with AND.
            query += "  and  a.f_gbn = '3' ";


            query += "  union all ";
            query += "  select 1 as gbn,'' as f_seq  ";
            query += "  ,a.F_BRAN_CD ";
            query += "  ,b.F_BRAN_COMPNM ";
            query += "  ,'' as f_day_seq ";
            query += "  ,a.F_REG_DTE  as f_order_dte  ";
            query += "  ,''  as f_dte  ";
            query += "  ,'' as f_cust_compnm  ";
            query += "  ,'' as f_cust_prs  ";
            query += "  ,'' as f_cust_addr1  ";
            query += "  ,'' as f_cust_addr2  ";
            query += "  ,'0' as F_KISA_FEE  ";
            query += "  ,'0' as f_order_rate  ";
            query += "  ,'0' as inamt  ";
            // Payout rows are always outflows: f_amt is placed in outamt as stored, with no sign
            // test.
            query += "  ,a.f_amt as  outamt  ";
            query += "  ,'0' as F_ORDER_TFEE  ";
            query += "  ,0 as addamt  ";
            query += "  ,'' as   F_ETC4  ";
            query += "  ,'' as  F_ETC2  ";
            query += "  ,'' as  F_ETC1  ";
            query += "  ,'' as f_kisanm  ";
            query += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](convert(varchar,a.F_REG_DTE,112))+')' as  bigo  ";
            query += "  ,'' as  F_BRAN_CDNM  ";
            query += "  ,'' as  K_BRAN_CDNM  ";
            query += "  ,'' as  F_ORDER_GBN  ";
            query += "  ,'' as  kisaseq  ";
            query += "  from N_COMPANYAMT_OUT a with(nolock)  ";
            query += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // Style 112 turns F_REG_DTE into yyyymmdd text, so the day test is a string comparison
            // with the picker text.
            query += "  where  convert(varchar,a.F_REG_DTE,112) between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            // Unlike the other branches, this window has only a lower bound of 06:00 on the start
            // day. The upper end is limited only by the day test above.
            query += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
            if (s_company2.SelectedValue.ToString() != "")
            {
                query += " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue) + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    query += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }

            // The search below applies to the merged result, so it also filters carry rows. Their
            // blank customer and rider columns fail any non-empty LIKE.
            query += "  ) a ";
            // S_SIDO picks which merged column the text in s_comp_nm1 is matched against: index 0
            // the customer name, 1 the rider name, 2 the note. Any other index adds no WHERE
            // clause, and an empty box skips the search. Single quotes are doubled before the text
            // is embedded.
            if (s_comp_nm1.Text != "")
            {
                if (S_SIDO.SelectedIndex == 0)
                {
                    query += " where a.f_cust_compnm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 1)
                {
                    query += " where a.f_kisanm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 2)
                {
                    query += " where a.bigo like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
            }


            // Sorting by branch name, then date, then gbn keeps each branch's rows together in
            // time order. The running balance below depends on this order.
            query += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            DataSet DS = CONN.GetDataSet(query);
            // The grid shows the table's rows in the same order, and the loop relies on that. It
            // reads gbn1 from DS.Tables[0].Rows[i] but every other value from
            // dataGridView3.Rows[i].
            dataGridView3.DataSource = DS.Tables[0];

            // T_FEE, T_FEE1, T_FEE2, T_FEE3 and T_JJFEE are column sums. siamt is the running
            // balance and T_T_FEE1 keeps the balance of the last gbn 1 row.
            double T_FEE = 0;
            double T_JJFEE = 0;

            double T_FEE1 = 0;
            double T_FEE2 = 0;
            double T_FEE3 = 0;
            double T_T_FEE1 = 0;
            double siamt = 0;
            if (DS.Tables[0].Rows.Count > 0)
            {
                // The loop goes through the grid rows in display order. Each pass colors the row,
                // adds to the totals and updates the balance, so later rows build on earlier ones.
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {

                    // The length test keeps Substring(0, 5) in range. A note of exactly five
                    // characters is never tinted, even if it equals the prefix.
                    if (dataGridView3.Rows[i].Cells["bigo1"].Value.ToString().Length > 5)
                    {
                        if (dataGridView3.Rows[i].Cells["bigo1"].Value.ToString().Substring(0, 5) == "수정변경한")
                        {
                            for (int s = 0; s < dataGridView3.ColumnCount; s++)
                            {
                                dataGridView3[s, i].Style.ForeColor = Color.Red;
                            }
                        }

                    }

                    // Only the payment-label cell is tinted here, and only when it equals one of
                    // three fixed labels.
                    if (dataGridView3.Rows[i].Cells["F_ETC4_1"].Value.ToString() == "신용" || dataGridView3.Rows[i].Cells["F_ETC4_1"].Value.ToString() == "카드" || dataGridView3.Rows[i].Cells["F_ETC4_1"].Value.ToString() == "송금")
                    {
                        dataGridView3.Rows[i].Cells["F_ETC4_1"].Style.ForeColor = Color.Red;
                    }

                    T_FEE += Convert.ToDouble(dataGridView3.Rows[i].Cells["F_KISA_FEE1"].Value.ToString());
                    T_FEE1 += Convert.ToDouble(dataGridView3.Rows[i].Cells["f_order_rate1"].Value.ToString());
                    T_FEE2 += Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                    T_FEE3 += Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                    T_JJFEE += Convert.ToDouble(dataGridView3.Rows[i].Cells["F_ORDER_TFEE1"].Value.ToString());

                    // A gbn 5 row gets a yellow background and sets siamt to its addamt,
                    // discarding the balance carried from the rows above.
                    if (DS.Tables[0].Rows[i]["gbn1"].ToString() == "5")
                    {
                        for (int s = 0; s < dataGridView3.ColumnCount; s++)
                        {
                            dataGridView3[s, i].Style.BackColor = Color.LemonChiffon;

                        }
                        siamt = Convert.ToDouble(dataGridView3.Rows[i].Cells["addamt1"].Value.ToString());

                    }
                    else
                    {
                        // Outflow is subtracted and inflow added. For example, a carry of 100000
                        // followed by inamt 20000 gives 120000, and a following outamt 5000 gives
                        // 115000.
                        siamt -= Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString()); // 로우값 셀보기 출금이 제거되고
                        siamt += Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString()); //입금추가된 가계산
                        // The balance is written back into the row's addamt1 cell, replacing the 0
                        // that the query returned for movement rows.
                        dataGridView3.Rows[i].Cells["addamt1"].Value = siamt.ToString();
                        T_T_FEE1 = Convert.ToDouble(dataGridView3.Rows[i].Cells["addamt1"].Value.ToString());
                    }

                }

                // A trailing carry row has no movements after it, so it is removed from the grid
                // once the totals are done. It leaves the sums unchanged because its movement
                // columns are zero.
                if (DS.Tables[0].Rows[dataGridView3.Rows.Count - 1]["gbn1"].ToString() == "5")
                {
                    dataGridView3.Rows.RemoveAt(dataGridView3.Rows.Count - 1);
                }
                // The "#,###" format adds thousands separators, for example 1234567 becomes
                // "1,234,567". A total of exactly 0 shows as an empty box.
                textamt1.Text = string.Format("{0:#,###}", T_FEE);
                textamt2.Text = string.Format("{0:#,###}", T_FEE1);
                textamt3.Text = string.Format("{0:#,###}", T_FEE2);
                textamt4.Text = string.Format("{0:#,###}", T_FEE3);
                textamt5.Text = string.Format("{0:#,###}", T_JJFEE);
                textamt6.Text = string.Format("{0:#,###}", T_T_FEE1);
            }
            else
            {
                // With no rows, all six total boxes are emptied so that figures from an earlier
                // run are not left on screen.
                textamt1.Text = "";
                textamt2.Text = "";
                textamt3.Text = "";
                textamt4.Text = "";
                textamt5.Text = "";
                textamt6.Text = "";
            }
            // The connection is closed only after the grid loop, so it stays open during the
            // formatting pass.
            CONN.Close();
            // The loading form is closed and disposed last, so it stays visible until the totals
            // have been filled.
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
                fs = null;
            }
        }
    }
}
