/*
 * Builds one T-SQL statement that merges seven ledger sources into a single per-company settlement
 * list, runs it, and writes the result as an Excel file that the user picks through the save
 * dialog. The statement is an outer select with Korean column aliases over a union all of branches
 * that all return the same column list. Each branch gets the same date range from the two date
 * pickers and the same branch and company-name filters, built from the form controls and the login
 * globals. ExcelExport then turns the first result table into a worksheet: one header row from the
 * column captions, then one row per data row, with a retry prompt if writing fails.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Data;
namespace ObnoRia
{
	public partial class FrmCalc : System.Windows.Forms.Form
	{
		/// <summary>
		/// Doubles every single quote so the value can sit inside a T-SQL single-quoted literal,
		/// e.g. O'Brien becomes O''Brien; a null object becomes an empty string through
		/// Convert.ToString.
		/// </summary>
		private static string SqlQuote(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Builds the query from the date pickers T_REGDTEKB and T_REGDTEKB1 (both formatted as
		/// yyyyMMdd), the company combo s_company2, the payment combo s_etc4_c and the name box
		/// s_comp_nm1, then hands the rows to ExcelExport.
		/// </summary>
		private void button3_exl()
		{
			// Later steps call SelectedValue.ToString() on this combo, so a null selection ends
			// the export before a connection is opened.
			if (s_company2.SelectedValue == null) { return; }
			DBCONN DbConn = new DBCONN();
			string sSql = "";
			string sFileName = "";

			DbConn.Open();

			// The outer select only renames the inner columns to the Korean headers that
			// ExcelExport writes as the first row; gbn, f_seq, F_BRAN_CD and kisaseq are used
			// inside the query but are not exported.
			sSql = " select a.F_BRAN_COMPNM as 접수사,a.f_order_dte as 정산일자,a.f_dte as 접수일자,a.f_cust_compnm as 회사명";
			sSql += "  ,a.f_cust_prs as 사용자,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지,a.F_KISA_FEE as 요금,a.f_order_rate as 수수료 ";
			sSql += "  ,a.inamt as 입금,a.outamt as 출금,a.F_ORDER_TFEE as 탁송료,a.addamt as 적립금,a.F_ETC4 as 결제";
            sSql += "  ,a.F_ETC2 as 차종,a.F_ETC1 as 운행구분,a.f_kisanm as 기사,a.bigo as 입출금내역,a.F_BRAN_CDNM as 접수점,a.K_BRAN_CDNM as 운행점,a.F_ORDER_GBN as 주문방법 ";
			sSql += "  from  ";
			// First branch, marked gbn 5: one opening-balance row per n_comp_acc record; it sets
			// only the balance column addamt and fills every other amount with zero.
			sSql += "  (select 5 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			// Shifts the value FN_CONDTE returns by 30 hours, so a midnight value for day D lands
			// at 06:00 on D+1, which places this row among that day's entries when the outer query
			// sorts by f_order_dte.
			sSql += "  ,convert(datetime,dateadd(hour,30,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte  ";
			sSql += "  ,''  as f_dte  ";
			sSql += "  ,'' as f_cust_compnm  ";
			sSql += "  ,'' as f_cust_prs  ";
			sSql += "  ,'' as f_cust_addr1  ";
			sSql += "  ,'전일적립금' as f_cust_addr2  ";
			sSql += "  ,'0' as F_KISA_FEE  ";
			sSql += "  ,'0' as f_order_rate  ";
			sSql += "  ,'0' as inamt  ";
			sSql += "  ,'0' as  outamt  ";
			sSql += "  ,'0' as F_ORDER_TFEE  ";
			sSql += "  ,a.f_bran_amt as addamt  ";
			sSql += "  ,'' as   F_ETC4  ";
			sSql += "  ,'' as  F_ETC2  ";
			sSql += "  ,'' as  F_ETC1  ";
			sSql += "  ,'' as f_kisanm  ";
			sSql += "  ,'' as bigo  ";
			sSql += "  ,'' as  F_BRAN_CDNM  ";
			sSql += "  ,'' as  K_BRAN_CDNM  ";
			sSql += "  ,'' as  F_ORDER_GBN  ";
			sSql += "  ,'' as  kisaseq  ";
			sSql += "  from n_comp_acc a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			// The lower bound is moved one day earlier than the other branches use, so the balance
			// record for the day before the start date is included.
			sSql += "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-0, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')";
            // A selected company narrows to that one code; otherwise the login globals decide the
            // scope, and when none of the three flags match, no branch restriction is added at
            // all.
            if (s_company2.SelectedValue.ToString() != "")
            {
                sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
            }
            else
			{
				// Group login: own code plus every code that N_COMPANY_GP lists under this group
				// code.
				if (frmlogin.global.v_bran_gb == "02")
				{
                    sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				// Code "03" limits to own code plus codes listed in N_COMPANY_DP; this is
				// independent of the call-center check below, so both IN clauses can apply
				// together.
				if (frmlogin.global.v_bran_gb == "03")
				{
                    sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
                    sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			// Contains-match on the company name; SqlQuote only doubles quotes, so a % or _ typed
			// by the user still acts as a wildcard.
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}
			// Second branch, gbn 1: n_comp_cac records joined to their order and driver, so only
			// records whose f_seq matches an order that has a driver appear.
			sSql += "  union all ";
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.F_REGDTE  as f_order_dte  ";
			sSql += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
			sSql += "  ,c.f_cust_compnm as f_cust_compnm  ";
			sSql += "  ,c.f_cust_prs as f_cust_prs  ";
			sSql += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
			sSql += "  ,c.f_cust_addrdongnm2 as f_cust_addr2  ";
			sSql += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
			sSql += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
			// Splits the signed amount into two non-negative columns: 5000 gives inamt 5000 and
			// outamt 0, -3000 gives inamt 0 and outamt 3000, and 0 gives zero in both.
			sSql += "  ,case when a.f_order_amt > 0 then a.f_order_amt else 0 end as inamt  ";
			sSql += "  ,case when a.f_order_amt > 0 then 0 else a.f_order_amt*-1 end  as  outamt  ";
			sSql += "  ,c.F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			sSql += "  ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4  ";
			sSql += "  ,isnull([dbo].[FN_CODENM]('024',c.F_ETC2),'') as  F_ETC2  ";
			sSql += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
			// Driver name and number joined by a hyphen; T-SQL string concatenation yields null if
			// either part is null.
			sSql += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
			// The memo column carries the remark followed by the order date in parentheses.
			sSql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
			sSql += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
			sSql += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
			sSql += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN  ";
			sSql += "  ,d.f_seq as  kisaseq  ";
			sSql += "  from n_comp_cac a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			sSql += "  join n_order c with(nolock) on a.f_seq = c.f_seq ";
			sSql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
			sSql += "  where  a.F_CAC_DTE between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			// The payment filter is applied only in the two branches joined to n_order, since it
			// tests c.F_ETC4.
			if (s_etc4_c.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and c.F_ETC4 = '" + SqlQuote(s_etc4_c.SelectedValue) + "'";
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}
			// Third branch, gbn 1: order-linked N_BRAN_AMTHIS entries, keyed by o_seq to the
			// order.
			sSql += "  union all ";
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.f_reg_dte  as f_order_dte  ";
			sSql += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
			sSql += "  ,c.f_cust_compnm as f_cust_compnm  ";
			sSql += "  ,c.f_cust_prs as f_cust_prs  ";
			sSql += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
			sSql += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
			sSql += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
			sSql += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
			// Same sign split as above, but taken from the history row's F_ORDER_RATE.
			sSql += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
			sSql += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
			sSql += "  ,c.F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			// The payment label here comes from the history row's F_ETC4, while the filter below
			// tests the order's F_ETC4.
			sSql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
			sSql += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
			sSql += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
			sSql += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
			sSql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
			sSql += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
			sSql += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
			sSql += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
			sSql += "  ,d.f_seq as  kisaseq  ";
			sSql += "  from N_BRAN_AMTHIS a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			sSql += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
			sSql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
			sSql += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
			// Besides the order-date range, only entries registered after 06:00 on the start date
			// are taken, matching the 06:00 day boundary used by the opening-balance row.
			sSql += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			if (s_etc4_c.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and c.F_ETC4 = '" + SqlQuote(s_etc4_c.SelectedValue) + "'";
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}

			// Fourth branch: N_BRAN_AMTHIS entries with no order (o_seq '0') and F_ETC4 other than
			// 'x', all reported as withdrawals.
			sSql += "  union all ";
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.f_reg_dte  as f_order_dte  ";
			sSql += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
			sSql += "  ,'' as f_cust_compnm  ";
			sSql += "  ,'' as f_cust_prs  ";
			sSql += "  ,'' as f_cust_addr1  ";
			sSql += "  ,''  as f_cust_addr2  ";
			sSql += "  ,0 as F_KISA_FEE  ";
			sSql += "  ,0 as f_order_rate  ";
			sSql += "  ,0 as inamt  ";
			// No sign test here: the amount is simply negated, so -500 becomes outamt 500 and a
			// positive value would appear as a negative withdrawal.
			sSql += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
			sSql += "  ,0 as F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			sSql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
			sSql += "  ,'' as  F_ETC2  ";
			sSql += "  ,'' as  F_ETC1  ";
			sSql += "  ,'' as f_kisanm  ";
			sSql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
			sSql += "  ,'' as  F_BRAN_CDNM  ";
			sSql += "  ,'' as  K_BRAN_CDNM  ";
			sSql += "  ,'' as  F_ORDER_GBN  ";
			sSql += "  ,'' as  kisaseq  ";
			sSql += "  from N_BRAN_AMTHIS a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			sSql += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 != 'x'";
			sSql += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}

			// Fifth branch: the same order-less history entries, but only those with F_ETC4 'x',
			// reported unchanged as deposits.
			sSql += "  union all ";
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.f_reg_dte  as f_order_dte  ";
			sSql += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
			sSql += "  ,'' as f_cust_compnm  ";
			sSql += "  ,'' as f_cust_prs  ";
			sSql += "  ,'' as f_cust_addr1  ";
			sSql += "  ,''  as f_cust_addr2  ";
			sSql += "  ,0 as F_KISA_FEE  ";
			sSql += "  ,0 as f_order_rate  ";
			sSql += "  ,a.F_ORDER_RATE as inamt  ";
			sSql += "  ,0  as  outamt  ";
			sSql += "  ,0 as F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			sSql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
			sSql += "  ,'' as  F_ETC2  ";
			sSql += "  ,'' as  F_ETC1  ";
			sSql += "  ,'' as f_kisanm  ";
			sSql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
			sSql += "  ,'' as  F_BRAN_CDNM  ";
			sSql += "  ,'' as  K_BRAN_CDNM  ";
			sSql += "  ,'' as  F_ORDER_GBN  ";
			sSql += "  ,'' as  kisaseq  ";
			sSql += "  from N_BRAN_AMTHIS a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			sSql += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 = 'x'";
			sSql += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}

			//--주문번호 없는 적립금 지급.
			sSql += "  union all ";
			// Sixth branch: N_ALLOWANCE rows, where f_seq holds the branch code; it is exposed as
			// F_BRAN_CD and is the column the filters below test.
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.f_seq as F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.f_reg_dte  as f_order_dte  ";
			sSql += "  ,''  as f_dte  ";
			sSql += "  ,'' as f_cust_compnm  ";
			sSql += "  ,'' as f_cust_prs  ";
			sSql += "  ,'' as f_cust_addr1  ";
			sSql += "  ,'' as f_cust_addr2  ";
			sSql += "  ,'0' as F_KISA_FEE  ";
			sSql += "  ,'0' as f_order_rate  ";
			// Positive f_amt is a deposit and negative is a withdrawal, with the same split as the
			// order branches.
			sSql += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
			sSql += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
			sSql += "  ,'0' as F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			sSql += "  ,'' as   F_ETC4  ";
			sSql += "  ,'' as  F_ETC2  ";
			sSql += "  ,'' as  F_ETC1  ";
			sSql += "  ,'' as f_kisanm  ";
			// The sign of f_amt also picks which of the two Korean labels leads the memo, followed
			// by the date and the row's own remark.
			sSql += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
			sSql += "  ,'' as  F_BRAN_CDNM  ";
			sSql += "  ,'' as  K_BRAN_CDNM  ";
			sSql += "  ,'' as  F_ORDER_GBN  ";
			sSql += "  ,'' as  kisaseq  ";
			sSql += "  from N_ALLOWANCE a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
			// Filters on both f_regdte against the date strings and f_reg_dte against the 06:00
			// start boundary.
			sSql += "  where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
			sSql += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.f_seq = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.f_seq in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.f_seq in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.f_seq in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}
			// Appended after the optional filters; since every condition is joined by AND, this
			// order does not change which rows match.
			sSql += "  and  a.f_gbn = '3' ";

			// Last branch: N_COMPANYAMT_OUT rows, with f_amt reported as outamt without any sign
			// test.
			sSql += "  union all ";
			sSql += "  select 1 as gbn,'' as f_seq  ";
			sSql += "  ,a.F_BRAN_CD ";
			sSql += "  ,b.F_BRAN_COMPNM ";
			sSql += "  ,a.F_REG_DTE  as f_order_dte  ";
			sSql += "  ,''  as f_dte  ";
			sSql += "  ,'' as f_cust_compnm  ";
			sSql += "  ,'' as f_cust_prs  ";
			sSql += "  ,'' as f_cust_addr1  ";
			sSql += "  ,'' as f_cust_addr2  ";
			sSql += "  ,'0' as F_KISA_FEE  ";
			sSql += "  ,'0' as f_order_rate  ";
			sSql += "  ,'0' as inamt  ";
			sSql += "  ,a.f_amt as  outamt  ";
			sSql += "  ,'0' as F_ORDER_TFEE  ";
			sSql += "  ,0 as addamt  ";
			sSql += "  ,'' as   F_ETC4  ";
			sSql += "  ,'' as  F_ETC2  ";
			sSql += "  ,'' as  F_ETC1  ";
			sSql += "  ,'' as f_kisanm  ";
			sSql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](convert(varchar,a.F_REG_DTE,112))+')' as  bigo  ";
			sSql += "  ,'' as  F_BRAN_CDNM  ";
			sSql += "  ,'' as  K_BRAN_CDNM  ";
			sSql += "  ,'' as  F_ORDER_GBN  ";
			sSql += "  ,'' as  kisaseq  ";
			sSql += "  from N_COMPANYAMT_OUT a with(nolock)  ";
			sSql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			// Style 112 turns the datetime into yyyymmdd text, so the range compares as strings
			// against the yyyyMMdd bounds from the date pickers.
			sSql += "  where  convert(varchar,a.F_REG_DTE,112) between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
			sSql += "  and  a.f_reg_dte > dateadd(HH,6, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
			if (s_company2.SelectedValue.ToString() != "")
			{
				sSql = sSql + " and a.F_BRAN_CD = '" + SqlQuote(s_company2.SelectedValue) + "'";
			}
			else
			{
				if (frmlogin.global.v_bran_gb == "02")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					sSql = sSql + " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
				}
			}
			if (s_comp_nm1.Text != "")
			{
				sSql = sSql + " and b.F_BRAN_COMPNM like '%" + SqlQuote(s_comp_nm1.Text) + "%'";
			}
			// Closes the derived table; every branch must keep the same column count and order for
			// the union all to be valid.
			sSql += "  ) a ";
			// Sorts by company, then time, then gbn, so on an equal timestamp the gbn 1 entries
			// come before the gbn 5 opening-balance row.
			sSql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";


			// The query runs before the save dialog appears, so the user picks a file name only
			// after the rows are fetched.
			DataSet lds_All = DbConn.GetDataSet(sSql);

			sFileName = "";

			// Suggests the base file name and an .xls filter, starting in the root of drive C.
			saveFileDialog1.FileName = "고객정산";
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog1.InitialDirectory = "c:\\";

			// Cancelling the dialog returns here without writing any file.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				sFileName = saveFileDialog1.FileName;
			}
			else
			{
                return;
			}

			// Only the first table of the result is exported; passing true shows a notice and then
			// opens the saved file.
			FrmCalc.ExcelExport(lds_All.Tables[0], sFileName, true);
			DbConn.Close();
		}

		/// <summary>
		/// Writes a DataTable as a single worksheet named Sheet1 through ExcelWriter, and keeps
		/// retrying until the write succeeds or the user cancels.
		/// </summary>
		public static void ExcelExport(System.Data.DataTable data, string fileName, bool openAfter)
		{
			// Starting at Retry makes the loop body run at least once; success sets Cancel and an
			// error prompt sets the user's choice.
			DialogResult result = System.Windows.Forms.DialogResult.Retry;

			while (result == System.Windows.Forms.DialogResult.Retry)
			{
				try
				{
					// Each attempt creates a new writer on the same path, so a Retry writes the
					// whole file again from the start.
					using (var excelWriter = new ExcelWriter(fileName))
					{

						excelWriter.WriteStartDocument();
						excelWriter.WriteStartWorksheet("Sheet1");

						excelWriter.WriteStartRow();
						// Header row: one unstyled cell per column caption, which for these tables
						// defaults to the column name, i.e. the SQL aliases.
						foreach (DataColumn col in data.Columns)
						{
							excelWriter.WriteExcelUnstyledCell(col.Caption);
						}
						excelWriter.WriteEndRow();

						// Every row of the table is written in table order, with the cells in
						// column order.
						foreach (DataRow row in data.Rows)
						{
							excelWriter.WriteStartRow();

							foreach (var value in row.ItemArray)
							{
								// DBNull and empty strings both have an empty ToString(), so
								// either one becomes an empty cell.
								if (value.ToString().Length > 0)
								{
									// Guid values are turned into their string form before
									// writing; every other value is passed as-is to ExcelWriter.
									if (value.GetType().Equals(typeof(System.Guid)))
									{
										string sValue = Convert.ToString(value);
										excelWriter.WriteExcelAutoStyledCell(sValue);
									}
									else
									{
										excelWriter.WriteExcelAutoStyledCell(value);
									}
								}
								else
								{
									excelWriter.WriteExcelAutoStyledCell(string.Empty);
								}
							}

							excelWriter.WriteEndRow();
						}

						excelWriter.WriteEndWorksheet();
						excelWriter.WriteEndDocument();
						excelWriter.Close();

						// The confirmation message appears before the file is opened, so opening
						// waits until the user dismisses it.
						if (openAfter)
						{
							System.Windows.Forms.MessageBox.Show(fileName + " 파일이 생성되었습니다");

							// Hands the saved path to Process.Start; an exception here also
							// reaches the catch below, and choosing Retry there rewrites the file
							// before trying to open it again.
							Process p = new Process();
							p.StartInfo.FileName = fileName;
							p.Start();
						}
						// Marks success so the while loop ends.
						result = System.Windows.Forms.DialogResult.Cancel;
					}
				}
				catch (Exception ex)
				{
					// Any failure, such as the file being locked, shows the message with Retry and
					// Cancel, and that answer decides whether the loop runs again.
					result = System.Windows.Forms.MessageBox.Show(ex.Message, "Excel Export", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
			}
		}
	}
}
