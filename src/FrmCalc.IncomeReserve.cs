/*
 * Builds a per-branch ledger in dataGridView12 for a picked date range, and handles a few other
 * grid and date controls on the form. button20_Click assembles one SQL text from six UNION ALL
 * parts that share one column list: a gbn 5 opening-balance row taken from n_comp_acc, plus gbn 1
 * rows from order-linked amounts, branch history, allowance entries and payout notes. Each part
 * gets the same date range, login-based branch scope and branch-name filter, and the order-linked
 * parts also get a code filter. After binding the result, the handler walks the rows in sort
 * order. It sums the fee, rate and amount columns into textamt1 to textamt6, and writes into each
 * row a running balance that restarts at every gbn 5 row. The two CellClick handlers pass the
 * current row's customer sequence to Dept_bottomdataview1, and the calendar and month handlers
 * open a context menu or call chg_dte.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Reads the range pickers T_REGDTEKS and T_REGDTEKS1, the branch combo s_company6, the
        /// name box s_comp_nm6 and the code combo s_etc4_c, then runs one query and computes the
        /// totals. The frmlogin.global login fields (v_BRAN_CALLGB, v_bran_gb, o_bran_cd) must
        /// already be set, because every branch filter is built from them.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
			// Leaves before any query when the branch combo has no bound value, since the code
			// below calls SelectedValue.ToString() many times and would throw on null. An empty
			// string, not null, is what means "no branch picked".
			if (s_company6.SelectedValue == null)
                return;

            DBCONN DB = new DBCONN();
            DB.Open();
            string SQL = "";
			// The outer select renames every column with an 11, 1 or _11 suffix, and the grid loop
			// below looks cells up by these names (bigo11, inamt11, addamt11, gbn11 and others),
			// so a rename here has to be made there too.
			SQL = " select a.gbn as gbn11,a.f_seq as f_seq11,a.F_BRAN_CD as F_BRAN_CD11,a.F_BRAN_COMPNM as f_bran_nm11,a.f_order_dte as f_order_dte11,a.f_cust_compnm as f_cust_compnm11";
            SQL += "  ,a.f_cust_prs as f_cust_prs11,a.f_cust_addr1 as f_cust_addrdongnm11,a.f_cust_addr2 as f_cust_addrdongnm21,a.F_KISA_FEE as F_KISA_FEE11,a.f_order_rate as f_order_rate11 ";
            SQL += "  ,a.inamt as inamt11,a.outamt as outamt11,a.F_ORDER_TFEE as F_ORDER_TFEE11,a.addamt as addamt11,a.F_ETC4 as F_ETC4_11";
            SQL += "  ,a.F_ETC2 as F_ETC2_11,a.F_ETC1 as F_ETC1_11,a.f_kisanm as f_kisanm1,a.bigo as bigo11,a.F_BRAN_CDNM as F_BRAN_CDNM11,a.K_BRAN_CDNM as K_BRAN_CDNM11,a.F_ORDER_GBN as F_ORDER_GBN11,a.kisaseq as kisaseq1";
			SQL += "  from  ";
            // First part, gbn 5: one opening-balance row per n_comp_acc record, carrying
            // f_bran_amt as addamt, while every other amount is the text '0' so it adds nothing to
            // the sums.
            SQL += "  (select 5 as gbn,'' as f_seq  ";
            SQL += "  ,a.F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            // The stored F_CAC_DTE is moved 24 hours ahead, so a balance stored for one day is
            // shown on the following day; this is why the where clause below reads one day earlier
            // than the picked range.
            SQL += "  ,convert(datetime,dateadd(hour,24,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte  ";
            SQL += "  ,'' as f_cust_compnm  ";
            SQL += "  ,'' as f_cust_prs  ";
            SQL += "  ,'' as f_cust_addr1  ";
            // A fixed text in the second address column marks this as a balance row in the grid;
            // the order parts put the customer's address text here instead.
            SQL += "  ,'전일적립금' as f_cust_addr2  ";
            SQL += "  ,'0' as F_KISA_FEE  ";
            SQL += "  ,'0' as f_order_rate  ";
            SQL += "  ,'0' as inamt  ";
            SQL += "  ,'0' as  outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,a.f_bran_amt as addamt  ";
            SQL += "  ,'' as   F_ETC4  ";
            SQL += "  ,'' as  F_ETC2  ";
            SQL += "  ,'' as  F_ETC1  ";
            SQL += "  ,'' as f_kisanm  ";
            SQL += "  ,'' as bigo  ";
            SQL += "  ,'' as  F_BRAN_CDNM  ";
            SQL += "  ,'' as  K_BRAN_CDNM  ";
            SQL += "  ,'' as  F_ORDER_GBN  ";
            SQL += "  ,'' as  kisaseq  ";
            SQL += "  from n_comp_acc a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			// Worked case: picking a range from day D to day D+2 reads balances stored on D-1
			// through D+1, which are then displayed on D through D+2 and so fall inside the range.
			SQL += "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "')";
            // This block sets the branch scope for value "1". With no branch picked in s_company6,
            // it lists the login branch plus those tied to it in N_COMPANY_CALL; a picked branch
            // narrows the list to that branch. Any value other than "1" or "2" adds no branch
            // filter. The same scope block repeats in every part below, and all copies must stay
            // in step.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if(frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_bran_cd = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                   // With no branch picked, v_bran_gb chooses the list: 03 adds the login branch
                   // and the codes listed under it in N_COMPANY_DP, 02 goes through N_COMPANY_GP,
                   // 04 and 05 keep only the login branch, and any other value adds no branch
                   // filter at all.
                   if(frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        // In this first part the 02 case lists N_COMPANY_GP's F_BRAN_DPCD values
                        // directly, while the later parts join on to N_COMPANY_DP and list its
                        // F_BRAN_BDCD codes.
                        SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
            // Quotes in the typed name are doubled before the text goes inside the LIKE pattern,
            // and the surrounding % signs let the text match anywhere in the company name.
            if(s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // Second part: n_comp_cac amounts joined through n_order to n_kisa; these are inner
            // joins, so an entry whose order or n_kisa record is absent is not listed. Only a
            // positive f_order_amt becomes inamt; zero or negative gives 0.
            SQL += "  union all ";
            SQL += "  select 1 as gbn,'' as f_seq  ";
            SQL += "  ,a.F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            SQL += "  ,a.F_REGDTE  as f_order_dte  ";
            SQL += "  ,c.f_cust_compnm as f_cust_compnm  ";
            SQL += "  ,c.f_cust_prs as f_cust_prs  ";
            SQL += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            SQL += "  ,c.f_cust_addrdongnm2 as f_cust_addr2  ";
            SQL += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            SQL += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            SQL += "  ,case when a.f_order_amt > 0 then a.f_order_amt else 0 end as inamt  ";
            SQL += "  ,0  as  outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,0 as addamt  ";
            SQL += "  ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4  ";
            SQL += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            SQL += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            SQL += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // The note is f_bigo followed by the order date, converted by FN_CONDTE, in
            // parentheses.
            SQL += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            SQL += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            SQL += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            SQL += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN  ";
            SQL += "  ,d.f_seq as  kisaseq  ";
            SQL += "  from n_comp_cac a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            SQL += "  join n_order c with(nolock) on a.f_seq = c.f_seq ";
            SQL += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
			// Unlike the balance part, this part compares the stored F_CAC_DTE with the picked
			// range as it is, with no one-day shift.
			SQL += "  where  a.F_CAC_DTE between  '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "'";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_bran_cd = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
			// The s_etc4_c code filter is added only to the two order-linked parts, this one and
			// the N_BRAN_AMTHIS order part, so balance, note, allowance and payout rows stay
			// whichever code is chosen.
			if (s_etc4_c.SelectedValue.ToString() != "")
                {
                    SQL += " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue.ToString()) + "'";
                }
			if (s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // Third part: N_BRAN_AMTHIS rows joined to their order through o_seq; a positive
            // F_ORDER_RATE becomes inamt and anything else becomes 0.
            SQL += "  union all ";
            SQL += "  select 1 as gbn,'' as f_seq  ";
            SQL += "  ,a.F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            SQL += "  ,a.f_reg_dte  as f_order_dte  ";
            SQL += "  ,c.f_cust_compnm as f_cust_compnm  ";
            SQL += "  ,c.f_cust_prs as f_cust_prs  ";
            SQL += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            SQL += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            SQL += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            SQL += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            SQL += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            SQL += "  ,0  as  outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,0 as addamt  ";
            // The displayed code name comes from the history row's own F_ETC4, while the s_etc4_c
            // filter further down tests the order's c.F_ETC4.
            SQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            SQL += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            SQL += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            SQL += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            SQL += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            SQL += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            SQL += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            SQL += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            SQL += "  ,d.f_seq as  kisaseq  ";
            SQL += "  from N_BRAN_AMTHIS a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            SQL += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            SQL += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
			// Style 112 turns f_reg_dte into yyyyMMdd text, so every time of day on the end date
			// still falls inside the picked range.
			SQL += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "'";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_bran_cd = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                SQL += " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue.ToString()) + "'";
            }
            if (s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // Fourth part: N_BRAN_AMTHIS rows with o_seq '0' have no order join and all-zero
            // amounts, so they only add a dated note and never move the sums or the running
            // balance.
            SQL += "  union all ";
            SQL += "  select 1 as gbn,'' as f_seq  ";
            SQL += "  ,a.F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            SQL += "  ,a.f_reg_dte  as f_order_dte  ";
            SQL += "  ,'' as f_cust_compnm  ";
            SQL += "  ,'' as f_cust_prs  ";
            SQL += "  ,'' as f_cust_addr1  ";
            SQL += "  ,''  as f_cust_addr2  ";
            SQL += "  ,0 as F_KISA_FEE  ";
            SQL += "  ,0 as f_order_rate  ";
            SQL += "  ,0 as inamt  ";
            SQL += "  ,0  as  outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,0 as addamt  ";
            SQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            SQL += "  ,'' as  F_ETC2  ";
            SQL += "  ,'' as  F_ETC1  ";
            SQL += "  ,'' as f_kisanm  ";
            SQL += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            SQL += "  ,'' as  F_BRAN_CDNM  ";
            SQL += "  ,'' as  K_BRAN_CDNM  ";
            SQL += "  ,'' as  F_ORDER_GBN  ";
            SQL += "  ,'' as  kisaseq  ";
            SQL += "  from N_BRAN_AMTHIS a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
			SQL += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0'";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_bran_cd = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
            if(s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // Fifth part: N_ALLOWANCE entries, limited to f_gbn '3' further down. Here f_seq holds
            // the branch code: it is joined to n_company.f_bran_cd, returned as F_BRAN_CD and used
            // in every scope test of this part.
            SQL += "  union all ";
            SQL += "  select 1 as gbn,'' as f_seq  ";
            SQL += "  ,a.f_seq as F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            SQL += "  ,a.f_reg_dte  as f_order_dte  ";
            SQL += "  ,'' as f_cust_compnm  ";
            SQL += "  ,'' as f_cust_prs  ";
            SQL += "  ,'' as f_cust_addr1  ";
            SQL += "  ,'' as f_cust_addr2  ";
            SQL += "  ,'0' as F_KISA_FEE  ";
            SQL += "  ,'0' as f_order_rate  ";
            // Only a positive f_amt is counted as inamt. A zero or negative amount gives inamt 0
            // and outamt 0, so it appears only through the note and leaves the running balance
            // unchanged.
            SQL += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            SQL += "  ,0 as outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,0 as addamt  ";
            SQL += "  ,'' as   F_ETC4  ";
            SQL += "  ,'' as  F_ETC2  ";
            SQL += "  ,'' as  F_ETC1  ";
            SQL += "  ,'' as f_kisanm  ";
            // The note picks one of two fixed labels by the sign of f_amt, then adds the entry
            // date in parentheses and f_bigo.
            SQL += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            SQL += "  ,'' as  F_BRAN_CDNM  ";
            SQL += "  ,'' as  K_BRAN_CDNM  ";
            SQL += "  ,'' as  F_ORDER_GBN  ";
            SQL += "  ,'' as  kisaseq  ";
            SQL += "  from N_ALLOWANCE a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
			SQL += "  where  a.f_regdte between  '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "'";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.f_seq = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_seq = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.f_seq = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
			if(s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // All conditions in this part are joined by AND, so this test may follow the name
            // filter, but it has to come before the next union all starts a new part.
            SQL += "  and  a.f_gbn = '3' ";
            SQL += "  union all ";
            // Sixth part: N_COMPANYAMT_OUT rows with every amount '0', so each shows only its note
            // and date and does not change the totals or the balance.
            SQL += "  select 1 as gbn,'' as f_seq  ";
            SQL += "  ,a.F_BRAN_CD ";
            SQL += "  ,b.F_BRAN_COMPNM ";
            SQL += "  ,a.F_REG_DTE  as f_order_dte  ";
            SQL += "  ,'' as f_cust_compnm  ";
            SQL += "  ,'' as f_cust_prs  ";
            SQL += "  ,'' as f_cust_addr1  ";
            SQL += "  ,'' as f_cust_addr2  ";
            SQL += "  ,'0' as F_KISA_FEE  ";
            SQL += "  ,'0' as f_order_rate  ";
            SQL += "  ,'0' as inamt  ";
            SQL += "  ,'0' as  outamt  ";
            SQL += "  ,'0' as F_ORDER_TFEE  ";
            SQL += "  ,0 as addamt  ";
            SQL += "  ,'' as   F_ETC4  ";
            SQL += "  ,'' as  F_ETC2  ";
            SQL += "  ,'' as  F_ETC1  ";
            SQL += "  ,'' as f_kisanm  ";
            SQL += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](convert(varchar,a.F_REG_DTE,112))+')' as  bigo  ";
            SQL += "  ,'' as  F_BRAN_CDNM  ";
            SQL += "  ,'' as  K_BRAN_CDNM  ";
            SQL += "  ,'' as  F_ORDER_GBN  ";
            SQL += "  ,'' as  kisaseq  ";
            SQL += "  from N_COMPANYAMT_OUT a with(nolock)  ";
            SQL += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            SQL += "  where  convert(varchar,a.F_REG_DTE,112) between  '" + T_REGDTEKS.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKS1.Value.ToString("yyyyMMdd") + "'";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company6.SelectedValue.ToString() == "")
                {
                    SQL += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    SQL += " and a.F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company6.SelectedValue.ToString() != "")
                {
                    SQL += "    and a.f_bran_cd = '" + SqlText(s_company6.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL += " and a.f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL += " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
            if(s_comp_nm6.Text != "")
            {
				SQL += " and b.F_BRAN_COMPNM like '%" + s_comp_nm6.Text.Replace("'", "''") + "%'";
			}
            // The outer filter keeps rows with outamt below 1. Every part above sets outamt to 0,
            // so no row is removed here, and the outamt sum and subtraction below stay at 0.
            SQL += "  ) a where a.outamt < 1 ";
            // Rows sort by company name, then display date, then gbn, so each company's rows run
            // in time order and gbn 1 precedes gbn 5 only on an exact date tie. The running
            // balance below depends on this order.
            SQL += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";
			DataSet ds = DB.GetDataSet(SQL);
            // The grid is bound to the table here, and the loop below reads gbn11 from the table
            // and every other value from the grid by the same index i, which assumes grid row i is
            // still table row i.
            dataGridView12.DataSource = ds.Tables[0];
			// totkisa, totrate, totin, totout and totrat1 are plain column sums. totaddamt is the
			// running balance being carried, and totadd keeps the balance last written to a
			// non-balance row.
			double totkisa = 0;
            double totrate = 0;
            double totin = 0;
            double totout = 0;
            double totrat1 = 0;
            double totadd = 0;
            double totaddamt = 0;
            // With no rows returned, the six total boxes are not touched and keep whatever they
            // showed before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView12.Rows.Count; i++)//데이타 있는부분 색칠
                {
                    // The length test keeps Substring(0, 5) from throwing on a short note; because
                    // it uses > 5, a note of exactly five characters is skipped as well.
                    if (dataGridView12.Rows[i].Cells["bigo11"].Value.ToString().Length > 5)
                    {
                        if (dataGridView12.Rows[i].Cells["bigo11"].Value.ToString().Substring(0, 5) == "수정변경한")
                        {
                            // Index 19 is bigo11's position in the select list, and index 15 below
                            // is F_ETC4_11's, so these fixed indexes color the intended cells only
                            // while the grid's columns keep that order.
                            dataGridView12[19, i].Style.ForeColor = Color.Red;
                        }
                    }
                    if (dataGridView12.Rows[i].Cells["F_ETC4_11"].Value.ToString() == "신용")
                    {
                        dataGridView12[15, i].Style.ForeColor = Color.Red;
                    }
                    totkisa = totkisa + Convert.ToDouble(dataGridView12.Rows[i].Cells["F_KISA_FEE11"].Value.ToString());
                    totrate = totrate + Convert.ToDouble(dataGridView12.Rows[i].Cells["f_order_rate11"].Value.ToString());
                    totin = totin + Convert.ToDouble(dataGridView12.Rows[i].Cells["inamt11"].Value.ToString());
                    totout = totout + Convert.ToDouble(dataGridView12.Rows[i].Cells["outamt11"].Value.ToString());
                    totrat1 = totrat1 + Convert.ToDouble(dataGridView12.Rows[i].Cells["F_ORDER_TFEE11"].Value.ToString());
                   
                    if (ds.Tables[0].Rows[i]["gbn11"].ToString() == "5")
                    {
                        for (int j = 0; j < dataGridView12.ColumnCount; j++)
                        {
                            dataGridView12[j, i].Style.BackColor = Color.LemonChiffon;
                        }
                        // A balance row sets the running balance to its own addamt instead of
                        // adding to it, so each company and each day restarts from its stored
                        // balance. For example, a balance of 10000 followed by rows with inamt
                        // 3000 and 2000 gives addamt cells of 13000 and 15000.
                        totaddamt = Convert.ToDouble(dataGridView12.Rows[i].Cells["addamt11"].Value.ToString());
                    }
                    else
                    {
                        // Every other row adds inamt, subtracts outamt and writes the result into
                        // its own addamt11 cell. A company with no balance row in the range
                        // carries on from the previous company's figure.
                        totaddamt = totaddamt-Convert.ToDouble(dataGridView12.Rows[i].Cells["outamt11"].Value.ToString());
                        totaddamt = totaddamt+Convert.ToDouble(dataGridView12.Rows[i].Cells["inamt11"].Value.ToString());
                        dataGridView12.Rows[i].Cells["addamt11"].Value = totaddamt.ToString();
                        // totadd is not a sum: after the loop it holds the balance on the last
                        // non-balance row in sort order, which is the last company's ending
                        // figure.
                        totadd = Convert.ToDouble(dataGridView12.Rows[i].Cells["addamt11"].Value.ToString());
                    }

                }
				// The format "{0:#,###}" adds thousands separators, so 1234567 shows as 1,234,567,
				// and a total of 0 shows as an empty box.
				textamt1.Text =  string.Format("{0:#,###}", totkisa);
                textamt2.Text = string.Format("{0:#,###}", totrate);
                textamt3.Text = string.Format("{0:#,###}", totin);
                textamt4.Text = string.Format("{0:#,###}", totout);
                textamt5.Text = string.Format("{0:#,###}", totrat1);
                textamt6.Text = string.Format("{0:#,###}", totadd);
            }
            // The connection is closed only after the grid is filled and the totals are written.
            DB.Close();
			
        }

        private void dataGridView8_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// CellClick also fires for header cells, but the handler reads CurrentRow rather than
        /// e.RowIndex, so a header click reloads the customer of the row that is already current.
        /// </summary>
        private void dataGridView9_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView9.CurrentRow == null)
            {
                return;
            }
            // The f_custseq2 cell of the current row goes to Dept_bottomdataview1; the
            // dataGridView10 handler below sends d_cust_seq to the same method.
            string CUST_SEQ = dataGridView9.CurrentRow.Cells["f_custseq2"].Value.ToString();
            Dept_bottomdataview1(CUST_SEQ);
        }

        private void dataGridView10_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView10.CurrentRow == null)
            {
                return;
            }
            // The d_cust_seq cell of the current row goes to Dept_bottomdataview1, the same method
            // the dataGridView9 handler uses with f_custseq2.
            string CUST_SEQ = dataGridView10.CurrentRow.Cells["d_cust_seq"].Value.ToString();
            Dept_bottomdataview1(CUST_SEQ);
        }

        private void dataGridView9_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void imgCalendar7_Click(object sender, EventArgs e)
        {
            // Shows the image's context menu 10 pixels right of and 20 pixels below the image's
            // top-left corner; imgCalendar7.ContextMenu must be assigned, or this throws a
            // NullReferenceException.
            imgCalendar7.ContextMenu.Show(imgCalendar7, new Point(10, 20));
        }

        private void s_month7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes "8" to chg_dte on every change of the month selection.
            chg_dte("8");
        }
	}
}
