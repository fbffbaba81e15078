/*
 * Builds a per-branch money ledger for a date range and shows it in dataGridView3 with column
 * totals and a running balance. It runs one SQL statement that joins seven queries with UNION ALL.
 * The first query gives each branch's opening balance from n_comp_acc for the day before the start
 * date and marks it gbn 5. The other six give money movements, marked gbn 1 and split into inamt
 * and outamt columns. The same branch filters, taken from the s_company2 selection or the login
 * scope in frmlogin.global, and the same company-name filter apply to all seven queries. The loop
 * then walks the rows in the query's sort order, restarts the balance at each opening row and
 * writes each opening value after the first back to n_comp_acc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;
namespace ObnoRia
{
	public partial class FrmCalc : System.Windows.Forms.Form
	{
        /// <summary>
        /// T_REGDTEKB and T_REGDTEKB1 supply the start and end dates, sent into the SQL as yyyyMMdd
        /// strings, and the six totals go into textamt1 to textamt6.
        /// </summary>
        private void dataview11_1()
        {
           
            // Refresh paints the loading form right away, because the long query below runs on the
            // UI thread before the form would otherwise get a chance to draw.
            LoadingForm frm = new LoadingForm();
            frm.Show();
            frm.Refresh();
            // This connection runs the main query and stays open until the end of the method; the
            // balance updates further down each open their own connection.
            DBCONN db = new DBCONN();
            db.Open();
            // sql collects the whole statement; each fragment starts with a space so the
            // concatenated pieces stay separated.
            string sql = "";


            // The outer select gives every column a 1 or _1 suffix, and the grid loop reads cells
            // by these aliases (gbn1, inamt1, addamt1 and so on), so renaming a column here means
            // changing the loop as well. Every union part must return the same columns in the same
            // order, because UNION ALL matches them by position.
            sql += " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            sql += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            sql += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            sql += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            sql += "  from  ";
            // Opening-balance part, marked gbn 5 so the loop can tell it apart: one row per
            // n_comp_acc entry for the previous day, with f_bran_amt in addamt and '0' strings in
            // the amount columns, so it adds nothing to the totals.
            sql += "  (select 5 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,'' as f_day_seq ";
            // The opening row sorts by a time 30 hours past the FN_CONDTE value of the previous
            // day's date, while movements sort by their registration time, so this offset decides
            // where the opening row lands among its company's rows.
            sql += "  ,convert(datetime,dateadd(hour,30,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte  ";
            sql += "  ,''  as f_dte  ";
            // The previous day's date travels in the f_cust_compnm column; the loop reads it from
            // there as dd to choose which n_comp_acc row to update.
            sql += "  ,a.F_CAC_DTE as f_cust_compnm  ";
            sql += "  ,'' as f_cust_prs  ";
            sql += "  ,'' as f_cust_addr1  ";
            sql += "  ,'전일적립금' as f_cust_addr2  ";
            sql += "  ,'0' as F_KISA_FEE  ";
            sql += "  ,'0' as f_order_rate  ";
            sql += "  ,'0' as inamt  ";
            sql += "  ,'0' as  outamt  ";
            sql += "  ,'0' as F_ORDER_TFEE  ";
            sql += "  ,a.f_bran_amt as addamt  ";
            sql += "  ,'' as   F_ETC4  ";
            sql += "  ,'' as  F_ETC2  ";
            sql += "  ,'' as  F_ETC1  ";
            sql += "  ,'' as f_kisanm  ";
            sql += "  ,'' as bigo  ";
            sql += "  ,'' as  F_BRAN_CDNM  ";
            sql += "  ,'' as  K_BRAN_CDNM  ";
            sql += "  ,'' as  F_ORDER_GBN  ";
            sql += "  ,'' as  kisaseq  ";
            sql += "  from n_comp_acc a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // dateadd(dd,-1, ...) turns the yyyyMMdd start date into the day before it, so only
            // the balance carried into the range is read.
            sql += "  where  a.F_CAC_DTE = dateadd(dd,-1, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')";
            // An explicit branch choice replaces the login scope entirely; this line needs
            // s_company2 to have a SelectedValue, since ToString is called on it directly.
            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                // Without an explicit branch the login scope applies. v_bran_gb 02 admits the
                // login branch plus its N_COMPANY_GP members, and 03 admits it plus its
                // N_COMPANY_DP members. v_BRAN_CALLGB 1 admits it plus its N_COMPANY_CALL members.
                // These are separate ifs, so when more than one holds, the IN conditions are
                // ANDed, and when none holds no branch limit is added.
                if(frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '"+ frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '"+ frmlogin.global.o_bran_cd+"')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }
            if(this.s_comp_nm1.Text != "")
            {
                // Single quotes in the typed name are doubled so the text stays inside the LIKE
                // literal, and the % signs on both sides make it a contains match.
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }


            sql += "  union all ";
            // Order settlements from n_comp_cac in the date range. The inner joins to n_order and
            // n_kisa drop any entry without a matching order or n_kisa row.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,c.f_day_seq as f_day_seq ";
            sql += "  ,a.F_REGDTE  as f_order_dte  ";
            sql += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            sql += "  ,c.f_cust_compnm as f_cust_compnm  ";
            sql += "  ,c.f_cust_prs as f_cust_prs  ";
            sql += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            sql += "  ,c.f_cust_addrdongnm2 as f_cust_addr2  ";
            sql += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            sql += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // The signed f_order_amt is split into two non-negative columns: 3000 gives inamt 3000
            // and outamt 0, -2000 gives inamt 0 and outamt 2000, and 0 gives zero in both.
            sql += "  ,case when a.f_order_amt > 0 then a.f_order_amt else 0 end as inamt  ";
            sql += "  ,case when a.f_order_amt > 0 then 0 else a.f_order_amt*-1 end  as  outamt  ";
            sql += "  ,c.F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4  ";
            sql += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            sql += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            sql += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // The remark has the FN_CONDTE form of the entry's order date appended in parentheses.
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            sql += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN  ";
            sql += "  ,d.f_seq as  kisaseq  ";
            sql += "  from n_comp_cac a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            sql += "  join n_order c with(nolock) on a.f_seq = c.f_seq ";
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            sql += "  where  a.F_CAC_DTE between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            // The s_etc4_c filter is added only to the two parts that join n_order, and it
            // compares the order's F_ETC4 code.
            if (this.s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + this.s_etc4_c.SelectedValue.ToString() + "'";
            }
            if ( this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }            
            sql += "  union all ";
            // Order-linked history from N_BRAN_AMTHIS, matched to the order through o_seq. The
            // signed F_ORDER_RATE is split into inamt and outamt as above, and F_ETC4 comes from
            // the history row, not from the order.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,c.f_day_seq as f_day_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte  ";
            sql += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            sql += "  ,c.f_cust_compnm as f_cust_compnm  ";
            sql += "  ,c.f_cust_prs as f_cust_prs  ";
            sql += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            sql += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            sql += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            sql += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            sql += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            sql += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            sql += "  ,c.F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            sql += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            sql += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            sql += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            sql += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            sql += "  ,d.f_seq as  kisaseq  ";
            sql += "  from N_BRAN_AMTHIS a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            sql += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            sql += "  where   a.f_order_dte  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            // A row must pass two date tests: its order date must fall inside the range, and its
            // registration time must fall between 06:00 on the start date and 06:00 on the day
            // after the end date, because dateadd adds 6 and 30 hours to midnight of each yyyyMMdd
            // string.
            sql += "  and  a.f_reg_dte between dateadd(HH,6, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')  and dateadd(HH,30, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";

            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + this.s_etc4_c.SelectedValue.ToString() + "'";
            }

            if (this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            sql += "  union all ";
            // History rows with no order (o_seq '0') and f_etc4 other than 'x' count only as
            // outgoing: outamt is F_ORDER_RATE negated, so a stored -1500 shows as 1500 out, and
            // inamt is zero.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,'' as f_day_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte  ";
            sql += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            sql += "  ,'' as f_cust_compnm  ";
            sql += "  ,'' as f_cust_prs  ";
            sql += "  ,'' as f_cust_addr1  ";
            sql += "  ,''  as f_cust_addr2  ";
            sql += "  ,0 as F_KISA_FEE  ";
            sql += "  ,0 as f_order_rate  ";
            sql += "  ,0 as inamt  ";
            sql += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
            sql += "  ,0 as F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            sql += "  ,'' as  F_ETC2  ";
            sql += "  ,'' as  F_ETC1  ";
            sql += "  ,'' as f_kisanm  ";
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            sql += "  ,'' as  F_BRAN_CDNM  ";
            sql += "  ,'' as  K_BRAN_CDNM  ";
            sql += "  ,'' as  F_ORDER_GBN  ";
            sql += "  ,'' as  kisaseq  ";
            sql += "  from N_BRAN_AMTHIS a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            sql += "  where  a.f_order_dte  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 != 'x'";
            sql += "  and  a.f_reg_dte  between dateadd(HH,6, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')  and dateadd(HH,30, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";

            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            
            sql += "  union all ";
            // The same order-less history rows with f_etc4 'x' go the other way: F_ORDER_RATE goes
            // into inamt unchanged.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,'' as f_day_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte  ";
            sql += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            sql += "  ,'' as f_cust_compnm  ";
            sql += "  ,'' as f_cust_prs  ";
            sql += "  ,'' as f_cust_addr1  ";
            sql += "  ,''  as f_cust_addr2  ";
            sql += "  ,0 as F_KISA_FEE  ";
            sql += "  ,0 as f_order_rate  ";
            sql += "  ,a.F_ORDER_RATE as inamt  ";
            sql += "  ,0  as  outamt  ";
            sql += "  ,0 as F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            sql += "  ,'' as  F_ETC2  ";
            sql += "  ,'' as  F_ETC1  ";
            sql += "  ,'' as f_kisanm  ";
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            sql += "  ,'' as  F_BRAN_CDNM  ";
            sql += "  ,'' as  K_BRAN_CDNM  ";
            sql += "  ,'' as  F_ORDER_GBN  ";
            sql += "  ,'' as  kisaseq  ";
            sql += "  from N_BRAN_AMTHIS a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            sql += "  where  a.f_order_dte  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 = 'x'";
            sql += "  and  a.f_reg_dte  between dateadd(HH,6, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')  and dateadd(HH,30, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";

            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            sql += "  union all ";
            // Entries from N_ALLOWANCE, where f_seq holds the branch code. It is returned as
            // F_BRAN_CD and used in the join and in every branch filter of this part. f_amt is
            // sign-split like the order amounts, and the sign also picks which of the two remark
            // labels comes first.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.f_seq as F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,'' as f_day_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte  ";
            sql += "  ,''  as f_dte  ";
            sql += "  ,'' as f_cust_compnm  ";
            sql += "  ,'' as f_cust_prs  ";
            sql += "  ,'' as f_cust_addr1  ";
            sql += "  ,'' as f_cust_addr2  ";
            sql += "  ,'0' as F_KISA_FEE  ";
            sql += "  ,'0' as f_order_rate  ";
            sql += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            sql += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
            sql += "  ,'0' as F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,'' as   F_ETC4  ";
            sql += "  ,'' as  F_ETC2  ";
            sql += "  ,'' as  F_ETC1  ";
            sql += "  ,'' as f_kisanm  ";
            sql += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            sql += "  ,'' as  F_BRAN_CDNM  ";
            sql += "  ,'' as  K_BRAN_CDNM  ";
            sql += "  ,'' as  F_ORDER_GBN  ";
            sql += "  ,'' as  kisaseq  ";
            sql += "  from N_ALLOWANCE a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
            // f_regdte is compared as text with the range strings, while f_reg_dte gets the same
            // 06:00-to-06:00 window as the history rows.
            sql += "  where  a.f_regdte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            sql += "  and  a.f_reg_dte  between dateadd(HH,6, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')  and dateadd(HH,30, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";

            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.f_seq = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.f_seq in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.f_seq in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.f_seq in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            // Only f_gbn '3' entries are kept. This condition comes after the optional filters and
            // is still ANDed with them.
            sql += "  and  a.f_gbn = '3' ";

            sql += "  union all ";
            // Payouts from N_COMPANYAMT_OUT: f_amt goes into outamt unchanged, and the remark
            // appends the FN_CONDTE form of the registration date.
            sql += "  select 1 as gbn,'' as f_seq  ";
            sql += "  ,a.F_BRAN_CD ";
            sql += "  ,b.F_BRAN_COMPNM ";
            sql += "  ,'' as f_day_seq ";
            sql += "  ,a.F_REG_DTE  as f_order_dte  ";
            sql += "  ,''  as f_dte  ";
            sql += "  ,'' as f_cust_compnm  ";
            sql += "  ,'' as f_cust_prs  ";
            sql += "  ,'' as f_cust_addr1  ";
            sql += "  ,'' as f_cust_addr2  ";
            sql += "  ,'0' as F_KISA_FEE  ";
            sql += "  ,'0' as f_order_rate  ";
            sql += "  ,'0' as inamt  ";
            sql += "  ,a.f_amt as  outamt  ";
            sql += "  ,'0' as F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,'' as   F_ETC4  ";
            sql += "  ,'' as  F_ETC2  ";
            sql += "  ,'' as  F_ETC1  ";
            sql += "  ,'' as f_kisanm  ";
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](convert(varchar,a.F_REG_DTE,112))+')' as  bigo  ";
            sql += "  ,'' as  F_BRAN_CDNM  ";
            sql += "  ,'' as  K_BRAN_CDNM  ";
            sql += "  ,'' as  F_ORDER_GBN  ";
            sql += "  ,'' as  kisaseq  ";
            sql += "  from N_COMPANYAMT_OUT a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // Style 112 renders F_REG_DTE as a yyyyMMdd string, so it compares with the range
            // strings as text.
            sql += "  where  convert(varchar,a.F_REG_DTE,112) between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            sql += "  and  a.f_reg_dte between dateadd(HH,6, '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "')  and dateadd(HH,30, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')  ";

            if (this.s_company2.SelectedValue.ToString() != "")
            {
                sql += " and a.F_BRAN_CD = '" + this.s_company2.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    sql += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            sql += "  ) a ";
            // Sorting by company name, then f_order_dte, then gbn groups each company's rows and
            // puts them in time order for the running balance below. When times tie, gbn 1
            // movements come before the gbn 5 opening row.
            sql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            String query = "";
            // The result table is bound straight to the grid, so grid row i and table row i are
            // the same record only while the grid keeps the table's order; the gbn check below
            // depends on that.
            DataSet ds = db.GetDataSet(sql);
            this.dataGridView3.DataSource = ds.Tables[0];
            String dd = "";


            // charge to tfee collect the column totals for textamt1 to textamt5. sumsum is the
            // balance carried from row to row, and add keeps the last balance written to a
            // movement row.
            Double charge = 0;
            Double order_rate = 0;
            Double inamt = 0;
            Double outamt = 0;
            Double tfee = 0;
            Double add = 0;
            Double sumsum = 0;

            // With no rows the total boxes keep their previous text, because they are only written
            // inside this block.
            if (ds.Tables[0].Rows.Count > 0) 
            {

                for (int i = 0; i < this.dataGridView3.Rows.Count; i++)
                {
                    // Rows whose remark is longer than five characters and starts with the
                    // five-character literal below get red text in every column.
                    if(dataGridView3.Rows[i].Cells["bigo1"].Value.ToString().Length > 5)
                    {
                        if (dataGridView3.Rows[i].Cells["bigo1"].Value.ToString().Substring(0, 5) == "수정변경한")
                        {
                            for (int j = 0; j < dataGridView3.ColumnCount; j++)
                            {
                                dataGridView3[j, i].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                    // Rows whose F_ETC4 code name equals this literal get red text only in the
                    // grid column at index 15.
                    if (dataGridView3.Rows[i].Cells["F_ETC4_1"].Value.ToString() == "신용")
                    {
                        dataGridView3[15, i].Style.ForeColor = Color.Red;
                    }
                    // dd holds this row's f_cust_compnm1; on an opening row that is the
                    // previous-day date from n_comp_acc, which the update below uses.
                    dd = dataGridView3.Rows[i].Cells["f_cust_compnm1"].Value.ToString();
                    charge += Convert.ToDouble(dataGridView3.Rows[i].Cells["F_KISA_FEE1"].Value.ToString());
                    order_rate += Convert.ToDouble(dataGridView3.Rows[i].Cells["f_order_rate1"].Value.ToString());
                    inamt += Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                    outamt += Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                    tfee += Convert.ToDouble(dataGridView3.Rows[i].Cells["F_ORDER_TFEE1"].Value.ToString());
                    
                    // Opening rows (gbn 5) get a shaded background and restart the running balance
                    // at their addamt value; each following movement row then changes it.
                    if (ds.Tables[0].Rows[i]["gbn1"].ToString() == "5")
                    {
                         for (int j = 0; j < dataGridView3.ColumnCount; j++)
                        {
                            dataGridView3[j, i].Style.BackColor = Color.LemonChiffon;
                        }

                        // The first row only seeds the balance, while every later opening row also
                        // writes the balance back.
                        if (i == 0)
	                    {
	                        sumsum = Convert.ToDouble(dataGridView3.Rows[i].Cells["addamt1"].Value.ToString());
	                    }
                        else
                        {
                            // The value just read from addamt1 goes back into the cell and into
                            // f_bran_amt of the n_comp_acc row for the date in dd and this row's
                            // branch. Quotes in both keys are doubled, and a connection is opened
                            // and closed for this one update.
                            sumsum = Convert.ToDouble(dataGridView3.Rows[i].Cells["addamt1"].Value.ToString());
                            dataGridView3.Rows[i].Cells["addamt1"].Value = sumsum.ToString();

                            DBCONN db12 = new DBCONN();
                            db12.Open();

                            query = " update n_comp_acc set f_bran_amt = '" + sumsum + "' where f_cac_dte = '" + dd.Replace("'", "''") + "' and f_bran_cd = '" + dataGridView3.Rows[i].Cells["F_BRAN_CD1"].Value.ToString().Replace("'", "''") + "'"; 

                            db12.ExecuteSQL(query);

                            db12.Close();
                        }
	                }
                    else
                    {
                        // Each movement row takes away outflow and then adds inflow. From a
                        // balance of 10000, a row with outamt 2000 leaves 8000, and a next row
                        // with inamt 500 leaves 8500. A company with no opening row carries on
                        // from the balance the previous row left.
                        sumsum -= Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                        sumsum += Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                        
                        // The running balance replaces the row's addamt1 cell, which the query set
                        // to 0, so each movement row shows the balance after it. textamt6
                        // therefore shows the balance after the last movement row.
                        dataGridView3.Rows[i].Cells["addamt1"].Value = sumsum.ToString(); 
                        add =  Convert.ToDouble(dataGridView3.Rows[i].Cells["addamt1"].Value.ToString());
                    }
                    
                }
                // The #,### format groups thousands and rounds to a whole number, so 1234567 shows
                // as 1,234,567, and a total of zero shows as an empty box.
                this.textamt1.Text = String.Format("{0:#,###}", charge);
                this.textamt2.Text = String.Format("{0:#,###}", order_rate);
                this.textamt3.Text = String.Format("{0:#,###}", inamt);
                this.textamt4.Text = String.Format("{0:#,###}", outamt);
                this.textamt5.Text = String.Format("{0:#,###}", tfee);
                this.textamt6.Text = String.Format("{0:#,###}", add);
               
            }
            // Closes the main connection, then closes and disposes the loading form.
            db.Close();
            if (frm != null)
            {

                frm.Close();
                frm.Dispose();
                frm = null;
            }

        }
        
	}
}
