/*
 * Builds one driver's deposit and withdrawal ledger for a date range, runs a branch settlement
 * procedure, and routes the search button to one of several grid loaders. dataview5 reads the
 * driver key from the current row of dataGridView5 and sends one batch: a UNION ALL query followed
 * by a stored procedure call. It binds the first result to dataGridView2 and the second to three
 * count boxes. It then walks the grid to colour rows, carry a running balance and overwrite the
 * last row with totals. cmdbrancac_Click and cmdInq2_Click are separate handlers that share only
 * the form's controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Needs a selected company and a current row in dataGridView5; with no current row,
        /// reading its cell throws. The two date pickers T_REGDTEK and T_REGDTEK1 bound every
        /// block, formatted as yyyyMMdd.
        /// </summary>
        void dataview5()
        {
            // A null company value returns before any connection is opened.
            if (s_company.SelectedValue == null)
                return;

            DBCONN conn = new DBCONN(); conn.Open();
            string sql;
            // Single quotes are doubled so the key stays inside the quoted literals it is spliced
            // into, in every block and in the procedure call.
            string s1_kisa_seq = dataGridView5.CurrentRow.Cells["s1_kisa_seq"].Value.ToString().Replace("'", "''");

            #region 입출금 tap

            // Every UNION ALL block returns the same 25 columns in the same order. gbn marks the
            // row kind, and empty strings or zeros fill columns a block has no data for. The first
            // block's aliases name the result columns.
            sql = " select 6 as gbn,'' as f_seq ";
            // Block gbn 6 carries in the stored balance f_kisa_amt as addamt. Its date is
            // F_CAC_DTE shifted forward by 29 hours.
            sql += "  ,dateadd(hour,29,[dbo].[FN_CONDTE](a.F_CAC_DTE))   as f_order_dte ";
            sql += "  ,'' as f_dte ";
            sql += "  ,'' as f_day_seq  ";
            sql += "  ,'' as f_cust_compnm ";
            sql += "  ,'' as f_cust_prs ";
            sql += "  ,'' as f_cust_addr1 ";
            sql += "  ,'' as f_cust_addr2 ";
            sql += "  ,'전일적립금' as f_cust_addr22 ";
            sql += "  ,'0' as F_KISA_FEE ";
            sql += "  ,'0' as f_order_rate ";
            sql += "  ,'0' as inamt ";
            sql += "  ,'0' as  outamt ";
            sql += "  ,'0' as F_ORDER_TFEE ";
            sql += "  ,f_kisa_amt as addamt ";
            sql += "  ,0 as  aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,'' as   F_ETC4 ";
            sql += "  ,'' as  F_ETC2 ";
            sql += "  ,'' as  F_ETC1 ";
            sql += "  ,'' as bigo ";
            sql += "  ,'' as  F_BRAN_CDNM ";
            sql += "  ,'' as  K_BRAN_CDNM ";
            sql += "  ,'' as  F_ORDER_GBN ";
            sql += "  from n_kisa_acc a with(nolock) ";
            // Both ends move back one day, so a range of days D1 to D2 reads settlement rows dated
            // D1-1 through D2-1.
            sql += "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "')";

            sql += "    and a.F_KISA_SEQ = '" + s1_kisa_seq + "'";

            sql += " union all ";
            // Block gbn 5 lists N_KISAAMT_OUT rows as outamt. aa2 copies the amount only when it
            // is exactly 500 or 300, and is 0 otherwise.
            sql += " select 5 as gbn,'' as f_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte ";
            sql += "  ,'' as f_dte ";
            sql += "  ,'' as f_day_seq  ";
            sql += "  ,'' as f_cust_compnm ";
            sql += "  ,'' as f_cust_prs ";
            sql += "  ,'' as f_cust_addr1 ";
            sql += "  ,'' as f_cust_addr2 ";
            sql += "  ,'' as f_cust_addr22 ";
            sql += "  ,'0' as F_KISA_FEE ";
            sql += "  ,'0' as f_order_rate ";
            sql += "  ,'0' as inamt ";
            sql += "  ,a.f_amt as  outamt ";
            sql += "  ,'0' as F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,0 as  aa1 ";
            sql += "  ,case when a.f_amt  =  500 or a.f_amt  = 300 then a.f_amt else 0 end  as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,'' as   F_ETC4 ";
            sql += "  ,'' as  F_ETC2 ";
            sql += "  ,'' as  F_ETC1 ";
            sql += "  ,'출금요청 '+isnull(a.bigo,'')+' ('+[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112))+')' as  bigo ";
            sql += "  ,'' as  F_BRAN_CDNM ";
            sql += "  ,'' as  K_BRAN_CDNM ";
            sql += "  ,'' as  F_ORDER_GBN ";
            sql += "  from N_KISAAMT_OUT a with(nolock) ";
            // f_reg_dte is converted with style 112 to yyyyMMdd text, so the end day counts whole,
            // whatever its time part.
            sql += "  where  convert(varchar,a.f_reg_dte,112) between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += "    and a.F_SEQ = '" + s1_kisa_seq + "' ";


            sql += " union all ";
            // Block gbn 4 reads N_KISA_AMTHIS rows with f_etc4 '9'. The left join keeps a row with
            // no matching order, leaving f_dte and f_day_seq null.
            sql += " select 4 as gbn,'' as f_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte ";
            sql += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte ";
            sql += "  ,c.f_day_seq as f_day_seq  ";
            sql += "  ,'' as f_cust_compnm ";
            sql += "  ,'' as f_cust_prs ";
            sql += "  ,'' as f_cust_addr1 ";
            sql += "  ,'' as f_cust_addr2 ";
            sql += "  ,'' as f_cust_addr22 ";
            sql += "  ,'0' as F_KISA_FEE ";
            sql += "  ,'0' as f_order_rate ";
            sql += "  ,'0' as inamt ";
            // When the last six characters of f_bigo equal the label in this CASE, f_kisa_fee goes
            // to aa3, which the balance adds. Otherwise it goes to outamt, which the balance
            // subtracts.
            sql += "  ,case when Right(a.f_bigo,6) = '조정요금입금' then 0  else a.f_kisa_fee end   as  outamt ";
            sql += "  ,'0' as F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,0 as  aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,case when Right(a.f_bigo,6) = '조정요금입금' then a.f_kisa_fee else 0 end  as  aa3 ";
            sql += "  ,'' as   F_ETC4 ";
            sql += "  ,'' as  F_ETC2 ";
            sql += "  ,'' as  F_ETC1 ";
            sql += "  ,a.f_bigo+'('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo ";
            sql += "  ,'' as  F_BRAN_CDNM ";
            sql += "  ,'' as  K_BRAN_CDNM ";
            sql += "  ,'' as  F_ORDER_GBN ";
            sql += "  from N_KISA_AMTHIS a with(nolock) ";
            sql += "  left join n_order c with(nolock) on a.o_seq = c.f_seq  ";
            sql += "  where  a.f_order_dte between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += "    and a.F_SEQ = '" + s1_kisa_seq + "'  and a.f_etc4='9'";



            sql += " union all ";
            // Block gbn 3 takes N_ALLOWANCE rows with f_gbn '1' and no order seq. A positive f_amt
            // becomes inamt; a negative one is flipped into outamt, so -2000 gives outamt 2000,
            // and 0 gives outamt 0.
            sql += " select 3 as gbn,'' as f_seq ";
            sql += "  ,a.f_reg_dte  as f_order_dte ";
            sql += "  ,'' as f_dte ";
            sql += "  ,'' as f_day_seq  ";
            sql += "  ,'' as f_cust_compnm ";
            sql += "  ,'' as f_cust_prs ";
            sql += "  ,'' as f_cust_addr1 ";
            sql += "  ,'' as f_cust_addr2 ";
            sql += "  ,'' as f_cust_addr22 ";
            sql += "  ,'0' as F_KISA_FEE ";
            sql += "  ,'0' as f_order_rate ";
            sql += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt ";
            sql += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt ";
            sql += "  ,'0' as F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,0 as  aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,'' as   F_ETC4 ";
            sql += "  ,'' as  F_ETC2 ";
            sql += "  ,'' as  F_ETC1 ";
            sql += "  ,case when f_amt >0 then '기사적립금 입금'+'('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '기사적립금 츨금'+'('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo ";
            sql += "  ,'' as  F_BRAN_CDNM ";
            sql += "  ,'' as  K_BRAN_CDNM ";
            sql += "  ,'' as  F_ORDER_GBN ";
            sql += "  from N_ALLOWANCE a with(nolock) ";
            sql += "  where  a.f_gbn = '1' and a.f_regdte between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += "    and a.F_SEQ = '" + s1_kisa_seq + "'  and isnull(a.f_order_seq,'') = '' ";




            sql += " union all ";
            // Block gbn 2 matches gbn 1 below for n_order1 rows with f_gbn 'C', but every amount
            // is multiplied by -1 so it offsets gbn 1 figures. Only orders whose n_order status is
            // '16' are joined in.
            sql += " select 2 as gbn,a.f_seq ";
            sql += "  ,a.f_reg_dte as f_order_dte ";
            sql += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte ";
            sql += "  ,c.f_day_seq as f_day_seq  ";
            sql += "  ,a.f_cust_compnm ";
            sql += "  ,a.f_cust_prs ";

            sql += "  ,a.f_cust_addrdongnm1 ";
            sql += "  ,a.f_cust_addrdongnm2 ";
            sql += "  ,c.f_cust_addr2 as  f_cust_addr22 ";
            sql += "  ,a.F_KISA_FEE ";
            sql += "  ,a.f_order_rate ";
            // The same test as in the gbn 1 block decides between inamt and outamt here, with
            // signs reversed.
            sql += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else (a.f_kisa_fee - a.f_order_rate) * -1 end as inamt ";
            sql += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then (a.f_order_rate+a.f_cust_mileage) * -1 else 0 end as outamt ";
            sql += "  ,c.F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            // aa1 is f_kisa_taxyn1 rounded to whole units, or 0 when null.
            sql += "  ,round(isnull(c.f_kisa_taxyn1,0),0) as aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4 ";
            sql += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2 ";
            sql += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1 ";
            sql += "  ,a.f_bigo+case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') ) then '오더수수료 출금 취소' else '오더수수료 입금 취소' end as  bigo ";
            sql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN ";
            sql += "  from n_order1 a with(nolock) ";
            sql += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            sql += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            // Rows with f_etc2 '19' are left to the two later blocks, which use an R_SALE_METHOD
            // test. A null f_etc2 fails both the '!=' and '=' tests, so such a row appears in none
            // of the four order blocks.
            sql += "  where  a.f_gbn= 'C' and a.f_etc2 != '19' and a.f_order_dte between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += " and b.F_SEQ = '" + s1_kisa_seq + "'";

            sql += " union all ";
            sql += " select 1 as gbn,a.f_seq ";
            sql += "  ,a.f_reg_dte as f_order_dte ";
            sql += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte ";
            sql += "  ,c.f_day_seq as f_day_seq  ";
            sql += "  ,a.f_cust_compnm ";
            sql += "  ,a.f_cust_prs ";

            sql += "  ,a.f_cust_addrdongnm1 ";
            sql += "  ,a.f_cust_addrdongnm2 ";
            sql += "  ,c.f_cust_addr2 as  f_cust_addr22 ";

            sql += "  ,a.F_KISA_FEE ";
            sql += "  ,a.f_order_rate ";
            // f_etc4 '5', or '1' with f_credit not 'Y', sends f_order_rate plus f_cust_mileage to
            // outamt; any other row sends f_kisa_fee minus f_order_rate to inamt. For fee 20000
            // and rate 4000 that is inamt 16000; under f_etc4 '5' with mileage 500 it is outamt
            // 4500. A null f_credit makes '<>' unknown, so that '1' row goes to inamt.
            sql += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else a.f_kisa_fee - a.f_order_rate end as inamt ";
            sql += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then a.f_order_rate+a.f_cust_mileage else 0 end as outamt ";
            sql += "  ,c.F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,round(isnull(c.f_kisa_taxyn1,0),0) as aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4 ";
            sql += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2 ";
            sql += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1 ";
            sql += "  ,a.f_bigo+case when  (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then '오더수수료 출금' else '오더수수료 입금' end as  bigo ";
            sql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN ";
            sql += "  from n_order1 a with(nolock) ";
            sql += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            sql += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            sql += "  where  a.f_gbn= 'Y' and a.f_etc2 != '19' and a.f_order_dte between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += " and b.F_SEQ = '" + s1_kisa_seq + "'";

            sql += " union all ";
            // Block for f_gbn 'C' with f_etc2 '19', reusing gbn 2 so its amounts are negated like
            // the other offset rows.
            sql += " select 2 as gbn,a.f_seq ";
            sql += "  ,a.f_reg_dte as f_order_dte ";
            sql += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte ";
            sql += "  ,c.f_day_seq as f_day_seq  ";
            sql += "  ,a.f_cust_compnm ";
            sql += "  ,a.f_cust_prs ";

            sql += "  ,a.f_cust_addrdongnm1 ";
            sql += "  ,a.f_cust_addrdongnm2 ";
            sql += "  ,c.f_cust_addr2 as  f_cust_addr22 ";
            sql += "  ,a.F_KISA_FEE ";
            sql += "  ,a.f_order_rate ";
            // R_SALE_METHOD '2' with f_etc4 2, 4 or 6, or R_SALE_METHOD '1' with any f_etc4 but
            // '5', selects inamt; every other row, including a null R_SALE_METHOD, selects outamt.
            sql += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then (a.f_kisa_fee - a.f_order_rate) * -1 else 0 end as inamt ";
            sql += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else (a.f_order_rate+a.f_cust_mileage) * -1 end as outamt ";
            sql += "  ,c.F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            // In this block aa1 is negated along with the amounts.
            sql += "  ,round(isnull(c.f_kisa_taxyn1,0),0)*-1 as aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4 ";
            sql += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2 ";
            sql += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1 ";
            sql += "  ,a.f_bigo+case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금 취소' else '오더수수료 출금 취소' end as  bigo ";
            sql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN ";
            sql += "  from n_order1 a with(nolock) ";
            sql += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            sql += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            sql += "  where  a.f_gbn= 'C' and a.f_etc2 = '19' and a.f_order_dte between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += " and b.F_SEQ = '" + s1_kisa_seq + "'";


            sql += " union all ";
            // Block gbn 1 for f_gbn 'Y' with f_etc2 '19' posts positive amounts under the same
            // R_SALE_METHOD test.
            sql += " select 1 as gbn,a.f_seq ";
            sql += "  ,a.f_reg_dte as f_order_dte ";
            sql += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte ";
            sql += "  ,c.f_day_seq as f_day_seq  ";
            sql += "  ,a.f_cust_compnm ";
            sql += "  ,a.f_cust_prs ";

            sql += "  ,a.f_cust_addrdongnm1 ";
            sql += "  ,a.f_cust_addrdongnm2 ";
            sql += "  ,c.f_cust_addr2 as f_cust_addr22 ";

            sql += "  ,a.F_KISA_FEE ";
            sql += "  ,a.f_order_rate ";
            sql += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then a.f_kisa_fee - a.f_order_rate else 0 end as inamt ";
            sql += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else a.f_order_rate+a.f_cust_mileage end as outamt ";
            sql += "  ,c.F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,round(isnull(c.f_kisa_taxyn1,0),0) as aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4 ";
            sql += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2 ";
            sql += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1 ";
            sql += "  ,a.f_bigo+case when  (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' or a.f_etc4 = '7')) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금' else '오더수수료 출금' end as  bigo ";
            sql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM ";
            sql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN ";
            sql += "  from n_order1 a with(nolock) ";
            sql += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            sql += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            sql += "  where  a.f_gbn= 'Y' and a.f_etc2 = '19' and a.f_order_dte between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            sql += " and b.F_SEQ = '" + s1_kisa_seq + "'";


            sql += " union all ";
            // Block gbn 0 has no FROM, so it yields exactly one row of zeros and blanks. Its date
            // is built from '99000101', far past any chosen range, and that row is the one later
            // turned into totals.
            sql += " select 0 as gbn,'' as f_seq ";
            sql += "  ,dateadd(hour,29,[dbo].[FN_CONDTE]('99000101'))  as f_order_dte ";
            sql += "  ,'' as f_dte ";
            sql += "  ,'' as f_day_seq  ";
            sql += "  ,'' as f_cust_compnm ";
            sql += "  ,'' as f_cust_prs ";
            sql += "  ,'' as f_cust_addr1 ";
            sql += "  ,'' as f_cust_addr2 ";
            sql += "  ,'' as f_cust_addr22 ";
            sql += "  ,'0' as F_KISA_FEE ";
            sql += "  ,'0' as f_order_rate ";
            sql += "  ,'0' as inamt ";
            sql += "  ,'0' as  outamt ";
            sql += "  ,'0' as F_ORDER_TFEE ";
            sql += "  ,0 as addamt ";
            sql += "  ,0 as  aa1 ";
            sql += "  ,0 as aa2 ";
            sql += "  ,0 as aa3 ";
            sql += "  ,'' as   F_ETC4 ";
            sql += "  ,'' as  F_ETC2 ";
            sql += "  ,'' as  F_ETC1 ";
            sql += "  ,'' as  bigo ";
            sql += "  ,'' as  F_BRAN_CDNM ";
            sql += "  ,'' as  K_BRAN_CDNM ";
            sql += "  ,'' as  F_ORDER_GBN ";

            // Sorted by column 3, f_order_dte, then by gbn descending, so on an equal timestamp a
            // higher gbn comes first, for example gbn 6 before gbn 1.
            sql += " order by 3 asc,1 desc";


            // The procedure runs in the same batch after the SELECT, and its result is read below
            // as Tables[1] for cnt, cnt1 and cnt2.
            sql += " exec [dbo].[pr_kisa_inoutamt] '" + s1_kisa_seq + "','" + T_REGDTEK.Value.ToString("yyyyMMdd") + "','" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "' "; 

            DataSet ds = conn.GetDataSet(sql);
            dataGridView2.DataSource = ds.Tables[0];

            double amt3, amt4, amt5, amt6, amt7, amt8, amt9;
            double aa1, aa2,aa3;
            amt3 = amt4 = amt5 = amt6 = amt7 = amt8 = amt9 = 0;
            aa1 = aa2 = aa3 = 0;
            // Resetting the count boxes first means a procedure that returns no row shows 0 rather
            // than the previous driver's counts.
            textBox6.Text = "0";
            textBox8.Text = "0";
            textBox7.Text = "0";
            if (ds.Tables[1].Rows.Count > 0)
            {
                textBox6.Text = string.Format("{0:#,###}", ds.Tables[1].Rows[0]["cnt"].ToString());
                textBox8.Text = string.Format("{0:#,###}", ds.Tables[1].Rows[0]["cnt1"].ToString());
                textBox7.Text = string.Format("{0:#,###}", ds.Tables[1].Rows[0]["cnt2"].ToString());
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int k = 0; k < dataGridView2.Rows.Count; k++)
                {
                    aa1 = aa1 + Convert.ToDouble(dataGridView2.Rows[k].Cells["aa1"].Value.ToString());
                    aa2 = aa2 + Convert.ToDouble(dataGridView2.Rows[k].Cells["aa2"].Value.ToString());
                    aa3 = aa3 + Convert.ToDouble(dataGridView2.Rows[k].Cells["aa3"].Value.ToString());


                    // amt4 to amt8 total five columns over every row; the gbn 0 row adds only
                    // zeros.
                    amt4 = amt4 + Convert.ToDouble(dataGridView2.Rows[k].Cells["F_KISA_FEE"].Value.ToString());
                    amt5 = amt5 + Convert.ToDouble(dataGridView2.Rows[k].Cells["f_order_rate"].Value.ToString());
                    amt6 = amt6 + Convert.ToDouble(dataGridView2.Rows[k].Cells["inamt"].Value.ToString());
                    amt7 = amt7 + Convert.ToDouble(dataGridView2.Rows[k].Cells["outamt"].Value.ToString());
                    amt8 = amt8 + Convert.ToDouble(dataGridView2.Rows[k].Cells["F_ORDER_TFEE"].Value.ToString());
                    // A gbn 6 row replaces the running balance amt3 with its carried-in addamt
                    // instead of adding to it, so later rows build from that figure. Rows before
                    // any gbn 6 row build from 0.
                    if (ds.Tables[0].Rows[k]["gbn"].ToString() == "6")
                    {
                        for (int col = 0; col < dataGridView2.ColumnCount; col++)
                        {
                            dataGridView2[col, k].Style.BackColor = Color.LemonChiffon;
                        }
                        amt3 = Convert.ToDouble(dataGridView2.Rows[k].Cells["addamt"].Value.ToString());
                    }
                    else if (ds.Tables[0].Rows[k]["gbn"].ToString() == "2") 
                    {
                       
                        for (int col = 0; col < dataGridView2.ColumnCount; col++)
                        {
                            dataGridView2[col, k].Style.ForeColor = Color.Red;
                        }
                        // Balance step: outamt and aa1 are subtracted, inamt and aa3 added, and
                        // the result is written back into addamt. From 10000, a row with inamt
                        // 3000, outamt 0, aa1 200 and aa3 0 gives 12800.
                        amt3 = amt3 - Convert.ToDouble(dataGridView2.Rows[k].Cells["outamt"].Value.ToString());
                        amt3 = amt3 - Convert.ToDouble(dataGridView2.Rows[k].Cells["aa1"].Value.ToString());
                        amt3 = amt3 + Convert.ToDouble(dataGridView2.Rows[k].Cells["inamt"].Value.ToString());
                        amt3 = amt3 + Convert.ToDouble(dataGridView2.Rows[k].Cells["aa3"].Value.ToString());
                        dataGridView2.Rows[k].Cells["addamt"].Value = amt3.ToString();

                    }
                    else 
                    {
                        // Same arithmetic as the gbn 2 branch, without the red text.
                        amt3 = amt3 - Convert.ToDouble(dataGridView2.Rows[k].Cells["outamt"].Value.ToString());
                        amt3 = amt3 - Convert.ToDouble(dataGridView2.Rows[k].Cells["aa1"].Value.ToString());
                        amt3 = amt3 + Convert.ToDouble(dataGridView2.Rows[k].Cells["inamt"].Value.ToString());
                        amt3 = amt3 + Convert.ToDouble(dataGridView2.Rows[k].Cells["aa3"].Value.ToString());                    
                        dataGridView2.Rows[k].Cells["addamt"].Value = amt3.ToString();
                    }

                    // amt9 ends holding the balance of the last row visited, shown in txtamt6 as
                    // the closing balance.
                    amt9 = Convert.ToDouble(dataGridView2.Rows[k].Cells["addamt"].Value.ToString());
                }

                // The '#,###' format adds thousands separators, so 12800 shows as 12,800.
                txtamt1.Text = string.Format("{0:#,###}", amt4);
                txtamt2.Text = string.Format("{0:#,###}", amt5);
                txtamt3.Text = string.Format("{0:#,###}", amt6);
                txtamt4.Text = string.Format("{0:#,###}", amt7);
                txtamt5.Text = string.Format("{0:#,###}", amt8);
                txtamt6.Text = string.Format("{0:#,###}", amt9);

                // rn is the last grid row; its date is cleared and its cells are overwritten with
                // the counts and totals.
                int rn = dataGridView2.RowCount - 1;
                dataGridView2.Rows[rn].Cells["f_order_dte"].Value = DBNull.Value;
                // Cells 7, 8 and 10 to 14 are addressed by position. If grid columns follow the
                // query order, these are f_cust_addr1, f_cust_addr2 and F_KISA_FEE through
                // F_ORDER_TFEE, so reordering the columns needs new indexes.
                dataGridView2.Rows[rn].Cells[7].Value = "완료건수";
                dataGridView2.Rows[rn].Cells[8].Value = textBox6.Text;
                // '#,###' renders zero as an empty string, so empty boxes are set back to 0 before
                // being copied into the totals row.
                if (txtamt1.Text == "") txtamt1.Text = "0";
                if (txtamt2.Text == "") txtamt2.Text = "0";
                if (txtamt3.Text == "") txtamt3.Text = "0";
                if (txtamt4.Text == "") txtamt4.Text = "0";
                if (txtamt5.Text == "") txtamt5.Text = "0";
                // Commas are stripped so the totals row holds plain numbers like the rows above
                // it.
                dataGridView2.Rows[rn].Cells[10].Value = txtamt1.Text.Replace(",", "");
                dataGridView2.Rows[rn].Cells[11].Value = txtamt2.Text.Replace(",", "");
                dataGridView2.Rows[rn].Cells[12].Value = txtamt3.Text.Replace(",", "");
                dataGridView2.Rows[rn].Cells[13].Value = txtamt4.Text.Replace(",", "");
                dataGridView2.Rows[rn].Cells[14].Value = txtamt5.Text.Replace(",", "");
                // aa2 is only totalled here; it plays no part in the running balance.
                dataGridView2.Rows[rn].Cells["aa1"].Value = aa1;
                dataGridView2.Rows[rn].Cells["aa2"].Value = aa2;
                dataGridView2.Rows[rn].Cells["aa3"].Value = aa3;
                for (int col = 0; col < dataGridView2.ColumnCount; col++)
                {
                    // Grey shading sets the totals row apart from the data rows.
                    dataGridView2[col, rn].Style.BackColor = Color.FromArgb(213, 213, 213); ;
                }
            }
            #endregion

            conn.Close();
        }

        /// <summary>
        /// Runs pr_qn_jungsan for the T_CACDTE date as yyyyMMdd and shows the completion message
        /// once ExecuteSQL returns. Nothing is read back and no grid is refreshed.
        /// </summary>
        private void cmdbrancac_Click(object sender, EventArgs e)
        {
            DBCONN conn = new DBCONN(); conn.Open();

       
            string sql;

            sql = " exec [dbo].[pr_qn_jungsan]  '" + T_CACDTE.Value.ToString("yyyyMMdd") + "' ";
            conn.ExecuteSQL(sql);
            MessageBox.Show("지점정산 완료");

            conn.Close();

        }

        /// <summary>
        /// Picks one loader by s_gbn1's index, 0 to 7, and any other index does nothing. Only index
        /// 0 runs without a chosen company; indexes 1 to 7 stop with a message when the company
        /// value is an empty string.
        /// </summary>
        private void cmdInq2_Click(object sender, EventArgs e)
        {
            // A null company value stops every search kind before the index is checked.
            if (s_company2.SelectedValue == null)
                return;

            if (s_gbn1.SelectedIndex == 0) //배차 
                dataview11();
            if (s_gbn1.SelectedIndex == 1) //예약배차 
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview12();
            }

            if (s_gbn1.SelectedIndex == 2) //특수배차 
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview13();
            }
            if (s_gbn1.SelectedIndex == 3) //완료
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview14();
            }
            if (s_gbn1.SelectedIndex == 4) //취소
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview15();
            }
            if (s_gbn1.SelectedIndex == 5) //차량수정
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview16();
            }
            if (s_gbn1.SelectedIndex == 6) //위수탁
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview17();
            }
            if (s_gbn1.SelectedIndex == 7)
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("접수사를 선택하세요");
                    return;
                }
                dataview18();
            }




        }


    }
}
