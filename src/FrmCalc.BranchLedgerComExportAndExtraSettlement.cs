/*
 * Builds one UNION ALL query over six kinds of branch ledger entries for the picked date range and
 * branch scope, then writes the result into a new Excel sheet through COM interop and saves it as
 * an .xls file. The save path comes from a dialog first, the query runs next, and the Excel
 * objects are created, filled, saved, closed and released in that order. Every user or login value
 * spliced into the SQL passes through SqlText. Two button handlers are also here: one runs a
 * stored procedure and the other resets a grid and its totals.
 */
using System;
using System.Data;
using System.Management;
using System.ServiceModel;
using System.Windows.Forms;
//--Excel적용------
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {


        /// <summary>
        /// Export flow: ask for the file path, build and run the query into a DataSet, copy the
        /// rows to a new worksheet, save it, release the COM objects, then close the database
        /// connection.
        /// </summary>
        private void ExportExcel2(Boolean captions)
        {
            String Excel_Path = "";
            // Presets the dialog with a default name, a single .xls filter and the C drive root.
            // The chosen FileName is used as the SaveAs path unchanged.
            saveFileDialog1.FileName = "TempName"; saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls"; saveFileDialog1.InitialDirectory = @"c:\";

            // A cancelled dialog returns before any database or Excel work starts.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Excel_Path = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }

            
            // This is checked only after the path is chosen. A null selection ends the export with
            // no query. An empty-string value means "all branches" inside the login's scope, as
            // the branch filters below show.
            if (s_company2.SelectedValue == null) { return; }

            // The connection stays open through all of the Excel work and is closed only after the
            // COM objects are released.
            DBCONN DB = new DBCONN();
            DB.Open();

            //입출금
            string cmd = " select ";
            // The outer select fixes the DataSet column order by index: 0 gbn, 1 f_seq, 2
            // F_BRAN_CD, 3 company name, 4 f_order_dte, 5 f_dte, up to 24 kisaseq. The
            // sheet-writing loop depends on these positions. Every inner select must return the
            // same 25 columns in the same order for UNION ALL to work.
            cmd += "  a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            cmd += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            cmd += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            cmd += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            cmd += "  from  ";

            //전일적립금
            cmd += "  (select 5 as gbn,'' as f_seq  ";
            cmd += "  ,a.F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            // Prior-day balance rows: the FN_CONDTE value of F_CAC_DTE is converted to datetime
            // and moved forward 24 hours. A balance accrued on day D-1 therefore sorts onto day D,
            // next to that day's movements.
            cmd += "  ,convert(datetime,dateadd(hour,24,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte  ";
            cmd += "  ,''  as f_dte  ";
            cmd += "  ,'' as f_cust_compnm  ";
            cmd += "  ,'' as f_cust_prs  ";
            cmd += "  ,'' as f_cust_addr1  ";
            // The label goes into the second address column, which lands in sheet column 6.
            // Balance rows show it under the destination header.
            cmd += "  ,'전일적립금' as f_cust_addr2  ";
            cmd += "  ,'0' as F_KISA_FEE  ";
            cmd += "  ,'0' as f_order_rate  ";
            cmd += "  ,'0' as inamt  ";
            cmd += "  ,'0' as  outamt  ";
            cmd += "  ,'0' as F_ORDER_TFEE  ";
            // addamt is the only nonzero amount in this section. Index 15 maps to sheet column 12,
            // so the balance appears only in that column.
            cmd += "  ,a.f_bran_amt as addamt  ";
            cmd += "  ,'' as   F_ETC4  ";
            cmd += "  ,'' as  F_ETC2  ";
            cmd += "  ,'' as  F_ETC1  ";
            cmd += "  ,'' as f_kisanm  ";
            cmd += "  ,'' as bigo  ";
            cmd += "  ,'' as  F_BRAN_CDNM  ";
            cmd += "  ,'' as  K_BRAN_CDNM  ";
            cmd += "  ,'' as  F_ORDER_GBN  ";
            cmd += "  ,'' as  kisaseq  ";
            cmd += "  from n_comp_acc a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // Both ends of the range move back one day. For a range of days S..E, the balances
            // taken are those of S-1..E-1, and the 24-hour shift above dates them back onto S..E.
            cmd += "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')";

            // A branch picked in the combo restricts the section to that branch code. Otherwise
            // the login role decides the scope. The same pattern repeats in every section below.
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            }
            else {

                // These three role checks are separate ifs, each appended with AND. A login
                // matching two of them gets both IN lists intersected. A login matching none gets
                // no branch restriction at all. Each list holds the login's own code plus the
                // codes found for it in N_COMPANY_GP, N_COMPANY_DP or N_COMPANY_CALL.
                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }

            }

            
            // A substring match on company name. SqlText doubles only single quotes, so % or _
            // typed in the box still act as LIKE wildcards.
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }


            // UNION ALL keeps identical rows from different sections instead of merging them.
            cmd += "  union all ";
            //접수정산++++++++++++++++++++++++++++++++++++++++++++++
            cmd += "  select 1 as gbn,'' as f_seq  ";
            cmd += "  ,a.F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            // Receipt settlement rows from n_comp_cac. They are dated by F_REGDTE but filtered by
            // F_CAC_DTE. The inner joins to n_order and n_kisa drop settlement rows that have no
            // matching order or driver.
            cmd += "  ,a.F_REGDTE  as f_order_dte  ";
            cmd += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            cmd += "  ,c.f_cust_compnm as f_cust_compnm  ";
            cmd += "  ,c.f_cust_prs as f_cust_prs  ";
            cmd += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            cmd += "  ,c.f_cust_addrdongnm2 as f_cust_addr2  ";
            cmd += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            cmd += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // The signed amount is split into two non-negative columns. For example, 12000 gives
            // inamt 12000 and outamt 0, while -3000 gives inamt 0 and outamt 3000. Zero falls to
            // the else branch as outamt 0.
            cmd += "  ,case when a.f_order_amt > 0 then a.f_order_amt else 0 end as inamt  ";
            cmd += "  ,case when a.f_order_amt > 0 then 0 else a.f_order_amt*-1 end  as  outamt  ";
            cmd += "  ,c.F_ORDER_TFEE  ";
            cmd += "  ,0 as addamt  ";
            cmd += "  ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4  ";
            cmd += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            cmd += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            cmd += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // The remark is extended with the formatted order date in parentheses, so sheet column
            // 17 shows both.
            cmd += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            cmd += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            cmd += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            cmd += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN  ";
            cmd += "  ,d.f_seq as  kisaseq  ";
            cmd += "  from n_comp_cac a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            cmd += "  join n_order c with(nolock) on a.f_seq = c.f_seq ";
            cmd += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            // Here the range is not shifted. F_CAC_DTE is compared directly against the yyyyMMdd
            // strings from the two date pickers.
            cmd += "  where  a.F_CAC_DTE between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            }
            else
            {

                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }

            }
            // The combo filter on c.F_ETC4 is applied only in this section and the next one. The
            // balance, adjusted surcharge, allowance and withdrawal rows ignore it.
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue.ToString()) + "'";
            }
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }

            cmd += "  union all ";
           //할증++++++++++++++++++++++++++++++++++++++++++++++
            cmd += "  select 1 as gbn,'' as f_seq  ";
            cmd += "  ,a.F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            // Surcharge rows from N_BRAN_AMTHIS, linked to their order through o_seq. They are
            // dated and filtered by f_reg_dte.
            cmd += "  ,a.f_reg_dte  as f_order_dte  ";
            cmd += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            cmd += "  ,c.f_cust_compnm as f_cust_compnm  ";
            cmd += "  ,c.f_cust_prs as f_cust_prs  ";
            cmd += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            cmd += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            cmd += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            cmd += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // Same sign split as the settlement section, applied to F_ORDER_RATE. For example, 500
            // goes to inamt and -500 becomes outamt 500.
            cmd += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            cmd += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";

            cmd += "  ,c.F_ORDER_TFEE  ";
            cmd += "  ,0 as addamt  ";
            // The displayed code name comes from a.F_ETC4, while the combo filter below tests
            // c.F_ETC4 on the joined order.
            cmd += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            cmd += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            cmd += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            cmd += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            cmd += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            cmd += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            cmd += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            cmd += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            cmd += "  ,d.f_seq as  kisaseq  ";
            cmd += "  from N_BRAN_AMTHIS a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            cmd += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            cmd += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            // Style 112 turns f_reg_dte into yyyyMMdd and drops the time. The string comparison
            // therefore includes the whole end day.
            cmd += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            }
            else
            {

                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }

            }
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and c.F_ETC4 = '" + SqlText(s_etc4_c.SelectedValue.ToString()) + "'";
            }
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }

            cmd += "  union all ";
            //수정할증++++++++++++++++++++++++++++++++++++++++++++++
            cmd += "  select 1 as gbn,'' as f_seq  ";
            cmd += "  ,a.F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            cmd += "  ,a.f_reg_dte  as f_order_dte  ";
            cmd += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            cmd += "  ,'' as f_cust_compnm  ";
            cmd += "  ,'' as f_cust_prs  ";
            cmd += "  ,'' as f_cust_addr1  ";
            cmd += "  ,''  as f_cust_addr2  ";
            cmd += "  ,0 as F_KISA_FEE  ";
            cmd += "  ,0 as f_order_rate  ";
            cmd += "  ,0 as inamt  ";
            // outamt is the negated rate whatever its sign. A rate of -700 shows as outamt 700,
            // and a rate of 700 shows as outamt -700. inamt stays 0.
            cmd += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
            cmd += "  ,0 as F_ORDER_TFEE  ";
            cmd += "  ,0 as addamt  ";
            cmd += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            cmd += "  ,'' as  F_ETC2  ";
            cmd += "  ,'' as  F_ETC1  ";
            cmd += "  ,'' as f_kisanm  ";
            cmd += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            cmd += "  ,'' as  F_BRAN_CDNM  ";
            cmd += "  ,'' as  K_BRAN_CDNM  ";
            cmd += "  ,'' as  F_ORDER_GBN  ";
            cmd += "  ,'' as  kisaseq  ";
            cmd += "  from N_BRAN_AMTHIS a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // Unlike the surcharge section, this one filters on f_order_dte, and only rows with
            // o_seq '0' pass.
            cmd += "  where  a.f_order_dte  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0'";
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            }
            else
            {

                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }

            }
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }

            cmd += "  union all ";
            //적립금+++++++++++++++++++++++++++++++++++++++++++++++++
            cmd += "  select 1 as gbn,'' as f_seq  ";
            // Allowance rows store the branch code in f_seq. Both the join to n_company and the
            // branch filters use that column instead of F_BRAN_CD.
            cmd += "  ,a.f_seq as F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            cmd += "  ,a.f_reg_dte  as f_order_dte  ";
            cmd += "  ,''  as f_dte  ";
            cmd += "  ,'' as f_cust_compnm  ";
            cmd += "  ,'' as f_cust_prs  ";
            cmd += "  ,'' as f_cust_addr1  ";
            cmd += "  ,'' as f_cust_addr2  ";
            cmd += "  ,'0' as F_KISA_FEE  ";
            cmd += "  ,'0' as f_order_rate  ";
            // The same f_amt > 0 test picks both the column for the amount and which of the two
            // remark texts prefixes the date and f_bigo.
            cmd += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            cmd += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
            cmd += "  ,'0' as F_ORDER_TFEE  ";
            cmd += "  ,0 as addamt  ";
            cmd += "  ,'' as   F_ETC4  ";
            cmd += "  ,'' as  F_ETC2  ";
            cmd += "  ,'' as  F_ETC1  ";
            cmd += "  ,'' as f_kisanm  ";
            cmd += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            cmd += "  ,'' as  F_BRAN_CDNM  ";
            cmd += "  ,'' as  K_BRAN_CDNM  ";
            cmd += "  ,'' as  F_ORDER_GBN  ";
            cmd += "  ,'' as  kisaseq  ";
            cmd += "  from N_ALLOWANCE a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
            cmd += "  where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.f_seq = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            } else {

                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.f_seq in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }
            // The allowance type filter is appended after the other conditions. Because all of
            // them are ANDed, its position does not change the result.
            cmd += "  and  a.f_gbn = '3' ";

            //출금
            cmd += "  union all ";
            // Withdrawal rows from N_COMPANYAMT_OUT. The whole f_amt goes to outamt and inamt is
            // always '0'.
            cmd += "  select 1 as gbn,'' as f_seq  ";
            cmd += "  ,a.F_BRAN_CD ";
            cmd += "  ,b.F_BRAN_COMPNM ";
            cmd += "  ,a.F_REG_DTE  as f_order_dte  ";
            cmd += "  ,''  as f_dte  ";
            cmd += "  ,'' as f_cust_compnm  ";
            cmd += "  ,'' as f_cust_prs  ";
            cmd += "  ,'' as f_cust_addr1  ";
            cmd += "  ,'' as f_cust_addr2  ";
            cmd += "  ,'0' as F_KISA_FEE  ";
            cmd += "  ,'0' as f_order_rate  ";
            cmd += "  ,'0' as inamt  ";
            cmd += "  ,a.f_amt as  outamt  ";
            cmd += "  ,'0' as F_ORDER_TFEE  ";
            cmd += "  ,0 as addamt  ";
            cmd += "  ,'' as   F_ETC4  ";
            cmd += "  ,'' as  F_ETC2  ";
            cmd += "  ,'' as  F_ETC1  ";
            cmd += "  ,'' as f_kisanm  ";
            cmd += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](convert(varchar,a.F_REG_DTE,112))+')' as  bigo  ";
            cmd += "  ,'' as  F_BRAN_CDNM  ";
            cmd += "  ,'' as  K_BRAN_CDNM  ";
            cmd += "  ,'' as  F_ORDER_GBN  ";
            cmd += "  ,'' as  kisaseq  ";
            cmd += "  from N_COMPANYAMT_OUT a with(nolock)  ";
            cmd += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            // Same style-112 day comparison as the surcharge section, so time-of-day values on the
            // end date are included.
            cmd += "  where  convert(varchar,a.F_REG_DTE,112) between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            if (s_company2.SelectedValue.ToString() != "")
            {
                cmd = cmd + " and a.F_BRAN_CD = '" + SqlText(s_company2.SelectedValue.ToString()) + "'";
            }
            else
            {

                if (frmlogin.global.v_bran_gb == "02")
                {//본사
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {//지사        
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {//콜센터
                    cmd += " and a.F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
            }
            if (s_comp_nm1.Text != "")
            {
                cmd = cmd + " and b.F_BRAN_COMPNM like '%" + SqlText(s_comp_nm1.Text) + "%'";
            }

            // Closes the derived table that the outer select reads as alias a.
            cmd += "  ) a ";
            // Rows are sorted by company, then date, then gbn. When a movement has the same
            // f_order_dte as a balance row, gbn 1 sorts before gbn 5, so the movement is listed
            // first.
            cmd += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            // The whole result is loaded into memory before Excel is started.
            DataSet dataset2 = DB.GetDataSet(cmd);

            int k, j;
            string str = null;

            Microsoft.Office.Interop.Excel.Application excelApp;
            Microsoft.Office.Interop.Excel.Workbook excelWorkBook;
            Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet;

            Object missingValue = System.Reflection.Missing.Value;

            // Starts a separate Excel process through COM, so Excel must be installed on the
            // machine running the form.
            excelApp = new Microsoft.Office.Interop.Excel.Application();
            excelWorkBook = excelApp.Workbooks.Add(missingValue);
            // Worksheets are 1-based, so item 1 is the first sheet of the new workbook.
            excelWorkSheet = (Worksheet)excelWorkBook.Worksheets.get_Item(1);

            // The headers are written inside the row loop and rewritten on every pass. When the
            // query returns no rows, the loop never runs and the saved sheet has no header row.
            for (k = 0; k <= dataset2.Tables[0].Rows.Count - 1; k++)
            {
                excelWorkSheet.Cells[1, 1] = "접수사";
                excelWorkSheet.Cells[1, 2] = "접수일자";
                excelWorkSheet.Cells[1, 3] = "회사명";
                excelWorkSheet.Cells[1, 4] = "사용자";
                excelWorkSheet.Cells[1, 5] = "출발지";
                excelWorkSheet.Cells[1, 6] = "도착지";
                excelWorkSheet.Cells[1, 7] = "요금";
                excelWorkSheet.Cells[1, 8] = "수수료";
                excelWorkSheet.Cells[1, 9] = "입금";
                excelWorkSheet.Cells[1, 10] = "출금";
                excelWorkSheet.Cells[1, 11] = "탁송료";
                excelWorkSheet.Cells[1, 12] = "적립금";
                excelWorkSheet.Cells[1, 13] = "결제";
                excelWorkSheet.Cells[1, 14] = "차종";
                excelWorkSheet.Cells[1, 15] = "운행구분";
                excelWorkSheet.Cells[1, 16] = "기사";
                excelWorkSheet.Cells[1, 17] = "입출금내역";
                excelWorkSheet.Cells[1, 18] = "접수점";
                excelWorkSheet.Cells[1, 19] = "운행점";
                excelWorkSheet.Cells[1, 20] = "주문방법";
                // Columns 3 through Count-2 are written, which skips gbn, f_seq and F_BRAN_CD and
                // also drops the last column, kisaseq. Column 4, f_order_dte, is skipped as well, so the
                // sheet starts at 1 with F_BRAN_COMPNM and the 25 selected columns fill sheet
                // columns 1..20, which matches the twenty headers above.
                for (j = 3; j <= dataset2.Tables[0].Columns.Count - 2; j++)
                {
                    if (j == 4) continue;
                    str = dataset2.Tables[0].Rows[k].ItemArray[j].ToString();
                    // Data starts at sheet row 2, below the headers. j=3 maps to column 1, j=5 to
                    // column 2 and j=23 to column 20. The leading apostrophe makes Excel store
                    // each value as text, so amounts are not numeric cells.
                    excelWorkSheet.Cells[k + 2, j < 4 ? j - 2 : j - 3] = "'" + str;
                }
            }

            // Saves in the legacy workbook format that matches the .xls extension, in exclusive
            // access mode, at the path from the dialog.
            excelWorkBook.SaveAs(Excel_Path, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missingValue,
                missingValue, missingValue, missingValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missingValue, missingValue, missingValue, missingValue, missingValue);

            // Passing true saves changes again on close, to the path set by SaveAs.
            excelWorkBook.Close(true, missingValue, missingValue);
            // Excel is told to quit before the references are released. They are released from
            // innermost to outermost: sheet, workbook, application.
            excelApp.Quit();

            releaseObject(excelWorkSheet);
            releaseObject(excelWorkBook);
            releaseObject(excelApp);
            // The database connection closes only after all COM cleanup has run.
            DB.Close();

            // The confirmation message includes the full saved path.
            MessageBox.Show(Excel_Path + " 엑셀로 전환되었습니다.");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal. For example,
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Releases one COM reference. A release failure is shown in a message box instead of
        /// stopping the export.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Runs whether or not the release succeeded, so one export forces three garbage
                // collections.
                GC.Collect();
            }
        }

        private void s_comp_nm1_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Runs the pr_extra_cac stored procedure with no arguments on a new connection.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DBCONN consoleDB = new DBCONN();
            consoleDB.Open();

            string sp_cmd = " exec [dbo].[pr_extra_cac]  ";
            consoleDB.ExecuteSQL(sp_cmd);

            // The completion message appears before the connection is closed, so the connection
            // stays open until the box is dismissed.
            MessageBox.Show("퀵정산 완료");

            consoleDB.Close();
        }

        /// <summary>
        /// Clears the grid rows and resets the three total boxes to "0" before dataGridView6_cmdInq
        /// is called.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            dataGridView6.Rows.Clear();
            txtamtk.Text = "0";
            txtamt1.Text = "0";
            txtamt2.Text = "0";

            dataGridView6_cmdInq();
        }
    }
}
