/*
 * Builds one SQL Server query from six UNION ALL branches over N_BRAN_AMTHIS and N_ALLOWANCE for
 * the branch picked in s_company2, runs it through DBCONN, and binds the result to dataGridView3.
 * Every branch returns the same 28 columns in the same order. The outer select renames them with a
 * trailing "1", and the totals loop reads the grid cells by those names. A date range from
 * T_REGDTEKB and T_REGDTEKB1, an optional s_etc4_c code and an s_comp_nm1 search text scoped by
 * S_SIDO narrow the rows. The five money columns are then summed into textamt1–textamt5, and
 * textamt6 gets a fixed zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {


        void dataview14()
        {
            // The loading form is shown and repainted before the query because the query runs on
            // the UI thread; without Refresh it could stay unpainted until the method returns.
            LoadingForm loading = new LoadingForm();
            loading.Show();
            loading.Refresh();
            // The connection is opened here and closed only after the grid is bound and the totals
            // are written.
            DBCONN dc = new DBCONN();
            dc.Open();
            
            
            string commandString = "";
            // Each user value is quoted-escaped once by doubling single quotes, so O'Neil becomes
            // O''Neil and stays inside the quoted SQL literal it is pasted into. The escaped
            // copies are reused in every branch below.
            string companyCd = s_company2.SelectedValue.ToString().Replace("'", "''");
            string etc4 = s_etc4_c.SelectedValue.ToString().Replace("'", "''");
            string searchText = s_comp_nm1.Text.Replace("'", "''");
            // The outer select gives each column a "1" suffix (F_KISA_FEE1, inamt1 and so on). The
            // totals loop looks up cells by these exact names, so renaming an alias here means
            // changing the loop as well.
            commandString = " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            commandString += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            commandString += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            commandString += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            commandString += "  from  ";
            commandString += "  ( ";
            // First branch: settlement rows whose order belongs to the selected branch. gbn is the
            // constant 1 and f_seq is empty in all six branches, so the final sort by gbn never
            // separates rows.
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,c.f_day_seq as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            // FN_CONDTE, FN_CODENM and FN_BRANNM are database scalar functions evaluated per row.
            // The code arguments passed to FN_CODENM differ per column and must be kept as they
            // are.
            commandString += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            commandString += "  ,c.f_cust_compnm as f_cust_compnm  ";
            commandString += "  ,c.f_cust_prs as f_cust_prs  ";
            commandString += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            commandString += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            commandString += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            commandString += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // A positive F_ORDER_RATE is reported as inamt and a non-positive one is negated into
            // outamt; for example -5000 gives inamt 0 and outamt 5000. Because this branch also
            // requires F_ORDER_RATE > 0, its outamt is always 0.
            commandString += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            commandString += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            commandString += "  ,c.F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            commandString += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            commandString += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            commandString += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // bigo appends the formatted f_order_dte in parentheses to the history note. If either
            // part is NULL, the concatenation gives NULL under default SQL Server settings.
            commandString += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            commandString += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            commandString += "  ,d.f_seq as  kisaseq  ";
            commandString += "  from N_BRAN_AMTHIS a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            commandString += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            commandString += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq ";
            // convert style 112 turns f_reg_dte into yyyymmdd text, so it compares character by
            // character with the yyyyMMdd strings from the pickers. BETWEEN includes both the
            // start and the end day, and the like pattern keeps rows whose f_bigo contains either
            // of the two fixed phrases.
            commandString += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            // Here the selected branch is matched on the order's branch (c.F_BRAN_CD), not on the
            // history row's branch.
            commandString += " and c.F_BRAN_CD = '" + companyCd + "' and  a.F_ORDER_RATE > 0 ";
            // An empty SelectedValue means no etc4 filter. Otherwise the escaped value is compared
            // with the order's F_ETC4.
            if (s_etc4_c.SelectedValue.ToString() != "") {
                commandString += " and c.F_ETC4 = '" + etc4 + "'";
            }
            // Second branch: settlement history booked under other branches (a.F_BRAN_CD !=
            // selected) whose order's rider record (d) belongs to the selected branch. The extra
            // condition sits in the join to n_kisa rather than in the where clause.
            commandString += " union all ";
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,c.f_day_seq as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            commandString += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            commandString += "  ,c.f_cust_compnm as f_cust_compnm  ";
            commandString += "  ,c.f_cust_prs as f_cust_prs  ";
            commandString += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            commandString += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            commandString += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            commandString += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            commandString += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            commandString += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            commandString += "  ,c.F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            commandString += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            commandString += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            commandString += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            commandString += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            commandString += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            commandString += "  ,d.f_seq as  kisaseq  ";
            commandString += "  from N_BRAN_AMTHIS a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            commandString += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            commandString += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq and d.f_bran_cd = '" + companyCd + "'  ";
            commandString += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            commandString += " and a.F_BRAN_CD != '" + companyCd + "' and  a.F_ORDER_RATE > 0 ";
            if (s_etc4_c.SelectedValue.ToString() != "") {
                commandString += " and c.F_ETC4 = '" + etc4 + "'";
            }
            // The company-name filter is applied inside branches two to six only when S_SIDO is at
            // index 0. The outer where clause repeats the same condition over all rows anyway,
            // including the first branch.
            if (s_comp_nm1.Text != "" && S_SIDO.SelectedIndex == 0)
            {
                commandString += " and b.F_BRAN_COMPNM like '%" + searchText + "%'";
            }
            // Third branch: N_ALLOWANCE rows for the selected branch, joined to n_company by
            // f_seq. The branch code column is filled from a.f_seq, and the order-related columns
            // are empty strings or '0' text.
            commandString += " union all ";
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.f_seq as F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,'' as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            commandString += "  ,''  as f_dte  ";
            commandString += "  ,'' as f_cust_compnm  ";
            commandString += "  ,'' as f_cust_prs  ";
            commandString += "  ,'' as f_cust_addr1  ";
            commandString += "  ,'' as f_cust_addr2  ";
            commandString += "  ,'0' as F_KISA_FEE  ";
            commandString += "  ,'0' as f_order_rate  ";
            // Only positive f_amt rows pass the where clause below, so this branch always yields
            // inamt = f_amt and outamt = 0.
            commandString += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            commandString += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
            commandString += "  ,'0' as F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,'' as   F_ETC4  ";
            commandString += "  ,'' as  F_ETC2  ";
            commandString += "  ,'' as  F_ETC1  ";
            commandString += "  ,'' as f_kisanm  ";
            // Because f_amt > 0 is required, only the first label is produced. It is followed by
            // the formatted f_regdte in parentheses and then the row's f_bigo.
            commandString += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            commandString += "  ,'' as  F_BRAN_CDNM  ";
            commandString += "  ,'' as  K_BRAN_CDNM  ";
            commandString += "  ,'' as  F_ORDER_GBN  ";
            commandString += "  ,'' as  kisaseq  ";
            commandString += "  from N_ALLOWANCE a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
            // Unlike the N_BRAN_AMTHIS branches, f_regdte is compared directly with the yyyyMMdd
            // strings without a convert. This branch also takes no s_etc4_c filter.
            commandString += "  where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and  f_amt >0 ";
            commandString += " and a.f_seq = '" + companyCd + "'";
            if (s_comp_nm1.Text != "" && S_SIDO.SelectedIndex == 0)
            {
                commandString += " and b.F_BRAN_COMPNM like '%" + searchText + "%'";
            }
            // Only allowance rows with f_gbn '3' are included.
            commandString += "  and  a.f_gbn = '3' ";
            // Fourth branch: history rows linked to an order whose note contains the fixed
            // share-fee phrase, matched on the history row's own branch. The sign split into
            // inamt/outamt is the same as in the first branch, but no F_ORDER_RATE > 0 condition
            // is applied here.
            commandString += "  union all ";
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,c.f_day_seq as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            commandString += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            commandString += "  ,c.f_cust_compnm as f_cust_compnm  ";
            commandString += "  ,c.f_cust_prs as f_cust_prs  ";
            commandString += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            commandString += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            commandString += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            commandString += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            commandString += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            commandString += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            commandString += "  ,c.F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            commandString += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            commandString += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            commandString += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            commandString += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            commandString += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            commandString += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            commandString += "  ,d.f_seq as  kisaseq  ";
            commandString += "  from N_BRAN_AMTHIS a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            commandString += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            commandString += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            commandString += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            commandString += "  and a.f_bigo like '%지분수수료입금%'";
            commandString += " and a.F_BRAN_CD = '" + companyCd + "'";
            if (s_etc4_c.SelectedValue.ToString() != "") {
                commandString += " and c.F_ETC4 = '" + etc4 + "'";
            }
            if (s_comp_nm1.Text != "" && S_SIDO.SelectedIndex == 0)
            {
                commandString += " and b.F_BRAN_COMPNM like '%" + searchText + "%'";
            }
            // Fifth branch: share-fee rows not tied to an order (o_seq '0') with f_etc4 other than
            // 'x'. They are filtered on f_order_dte directly rather than on f_reg_dte.
            commandString += "  union all ";
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,'' as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            commandString += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            commandString += "  ,'' as f_cust_compnm  ";
            commandString += "  ,'' as f_cust_prs  ";
            commandString += "  ,'' as f_cust_addr1  ";
            commandString += "  ,''  as f_cust_addr2  ";
            commandString += "  ,0 as F_KISA_FEE  ";
            commandString += "  ,0 as f_order_rate  ";
            commandString += "  ,0 as inamt  ";
            // The whole F_ORDER_RATE is negated into outamt whatever its sign, so 3000 becomes
            // outamt -3000 and -3000 becomes 3000.
            commandString += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
            commandString += "  ,0 as F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            commandString += "  ,'' as  F_ETC2  ";
            commandString += "  ,'' as  F_ETC1  ";
            commandString += "  ,'' as f_kisanm  ";
            commandString += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            commandString += "  ,'' as  F_BRAN_CDNM  ";
            commandString += "  ,'' as  K_BRAN_CDNM  ";
            commandString += "  ,'' as  F_ORDER_GBN  ";
            commandString += "  ,'' as  kisaseq  ";
            commandString += "  from N_BRAN_AMTHIS a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // The o_seq = '0' and f_etc4 test divides these rows from the sixth branch, which
            // takes f_etc4 = 'x'. A row with a NULL f_etc4 matches neither branch.
            commandString += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 != 'x'";
            commandString += "  and a.f_bigo like '%지분수수료입금%'";
            commandString += " and a.F_BRAN_CD = '" + companyCd + "'";
            if (s_comp_nm1.Text != "" && S_SIDO.SelectedIndex == 0)
            {
                commandString += " and b.F_BRAN_COMPNM like '%" + searchText + "%'";
            }
            // Sixth branch: the same order-less share-fee rows as the fifth, but with f_etc4 =
            // 'x'. F_ORDER_RATE goes unchanged into inamt, and outamt is 0.
            commandString += "  union all ";
            commandString += "  select 1 as gbn,'' as f_seq  ";
            commandString += "  ,a.F_BRAN_CD ";
            commandString += "  ,b.F_BRAN_COMPNM ";
            commandString += "  ,'' as f_day_seq ";
            commandString += "  ,a.f_reg_dte  as f_order_dte  ";
            commandString += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            commandString += "  ,'' as f_cust_compnm  ";
            commandString += "  ,'' as f_cust_prs  ";
            commandString += "  ,'' as f_cust_addr1  ";
            commandString += "  ,''  as f_cust_addr2  ";
            commandString += "  ,0 as F_KISA_FEE  ";
            commandString += "  ,0 as f_order_rate  ";
            commandString += "  ,a.F_ORDER_RATE as inamt  ";
            commandString += "  ,0  as  outamt  ";
            commandString += "  ,0 as F_ORDER_TFEE  ";
            commandString += "  ,0 as addamt  ";
            commandString += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            commandString += "  ,'' as  F_ETC2  ";
            commandString += "  ,'' as  F_ETC1  ";
            commandString += "  ,'' as f_kisanm  ";
            commandString += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            commandString += "  ,'' as  F_BRAN_CDNM  ";
            commandString += "  ,'' as  K_BRAN_CDNM  ";
            commandString += "  ,'' as  F_ORDER_GBN  ";
            commandString += "  ,'' as  kisaseq  ";
            commandString += "  from N_BRAN_AMTHIS a with(nolock)  ";
            commandString += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            commandString += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 = 'x'";
            commandString += "  and a.f_bigo like '%지분수수료입금%'";
            commandString += " and a.F_BRAN_CD = '" + companyCd + "'";
            if (s_comp_nm1.Text != "" && S_SIDO.SelectedIndex == 0)
            {
                commandString += " and b.F_BRAN_COMPNM like '%" + searchText + "%'";
            }
            // The closing parenthesis turns the six branches into derived table a. The filters
            // below therefore see the suffix-free inner column names.
            commandString += "  ) a ";
            // Only one where clause is appended, since S_SIDO has a single selected index. Index 0
            // searches company name, 1 searches the rider column f_kisanm, and 2 searches bigo.
            // Any other index adds no filter.
            if (s_comp_nm1.Text != "")
            {
                
                if (S_SIDO.SelectedIndex == 0) {
                    commandString += " where a.F_BRAN_COMPNM like '%" + searchText + "%'";
                }
                if (S_SIDO.SelectedIndex == 1) {
                    commandString += " where a.f_kisanm like '%" + searchText + "%'";
                }
                if (S_SIDO.SelectedIndex == 2) {
                    commandString += " where a.bigo like '%" + searchText + "%'";
                }
            }            
            // Rows are grouped by company name and then ordered by f_order_dte, which holds
            // a.f_reg_dte in every branch.
            commandString += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";
            // The query text is sent as built, with no parameters, and the first table of the
            // returned DataSet is bound directly as the grid's data source.
            DataSet ds = dc.GetDataSet(commandString);
            this.dataGridView3.DataSource = ds.Tables[0];
            double F_KISA_FEE1 = 0;
            double f_order_rate1 = 0;
            double inamt1 = 0;
            double outamt1 = 0;
            double F_ORDER_TFEE1 = 0;
            double addamt1 = 0;
            // Totals are computed only when the query returned rows. Otherwise every total box is
            // cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    F_KISA_FEE1 = F_KISA_FEE1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_KISA_FEE1"].Value.ToString());
                    f_order_rate1 = f_order_rate1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["f_order_rate1"].Value.ToString());
                    inamt1 = inamt1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                    outamt1 = outamt1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                    F_ORDER_TFEE1 = F_ORDER_TFEE1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_ORDER_TFEE1"].Value.ToString());
                }
                // addamt is the constant 0 in every branch, so its total is fixed at 0 rather than
                // summed.
                addamt1 = 0;
                // The "#,###" format groups thousands and has no required digit. So 12500 shows as
                // "12,500", while a total of exactly 0, as textamt6 always is, shows as an empty
                // string.
                this.textamt1.Text = string.Format("{0:#,###}", F_KISA_FEE1);
                this.textamt2.Text = string.Format("{0:#,###}", f_order_rate1);
                this.textamt3.Text = string.Format("{0:#,###}", inamt1);
                this.textamt4.Text = string.Format("{0:#,###}", outamt1);
                this.textamt5.Text = string.Format("{0:#,###}", F_ORDER_TFEE1);
                this.textamt6.Text = string.Format("{0:#,###}", addamt1);
            }
            else
            {
                // With no rows, the boxes are blanked rather than set to 0, which matches how the
                // format above shows zero totals.
                this.textamt1.Text = "";
                this.textamt2.Text = "";
                this.textamt3.Text = "";
                this.textamt4.Text = "";
                this.textamt5.Text = "";
                this.textamt6.Text = "";
            }
            // The connection is closed only after binding and totalling, because the grid reads
            // and the DataSet come from this call.
            dc.Close();
            // The loading form is closed, disposed and its reference cleared last, so it stays
            // visible for the whole query and the totals step.
            if (loading != null)
            {
                loading.Close();
                loading.Dispose();
                loading = null;
            }
        }
    }
}
