/*
 * Builds two ledgers from SQL Server through DBCONN and offers Excel export of the form's grids.
 * dataview5 unions five kinds of driver entries, each tagged with a gbn number, binds them to
 * dataGridView2, then walks the rows to keep a running balance and fill six total boxes.
 * dataGridView3_cmdInq1 lists branch settlement entries, narrowed by the logged-in user's settings
 * in frmlogin.global, adds them to dataGridView3 row by row and sums two totals. The Excel buttons
 * pass a grid and a title to SendDataToExcel, and the three ExportExcel variants write grid
 * columns to a sheet by letter through Office interop. User and grid values reach the SQL text
 * through EscapeSql or an inline quote-doubling Replace.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmAmt : Form
    {
        /// <summary>
        /// Loads the ledger for the driver in the current row of dataGridView5, between T_REGDTEK
        /// and T_REGDTEK1, into dataGridView2 and txtamt1..txtamt6. It does nothing when s_company
        /// has no selection. It needs dataGridView5 to have a current row with a non-null
        /// s1_kisa_seq cell, or the next lines throw.
        /// </summary>
        private void dataview5()
        {
            if (s_company.SelectedValue == null)
            {
                return;
            }
            DBCONN nn = new DBCONN();
            nn.Open();
            string strSql;
            // The one escaped driver key is placed in all five union parts. Each part filters a
            // different column by it.
            string seq = EscapeSql(dataGridView5.CurrentRow.Cells["s1_kisa_seq"].Value.ToString());

            // Part 5 is the carried balance. All five selects must give the same 20 columns in the
            // same order for UNION ALL. The numeric placeholders are written as '0' strings so the
            // row loop can parse every column the same way.
            strSql = " select 5 as gbn,'' as f_seq ";
            strSql = strSql + "  ,[dbo].[FN_CONDTE](a.F_CAC_DTE)  as f_order_dte ";
            strSql = strSql + "  ,'' as f_cust_compnm ";
            strSql = strSql + "  ,'' as f_cust_prs ";
            strSql = strSql + "  ,'' as f_cust_addr1 ";
            strSql = strSql + "  ,'전일적립금' as f_cust_addr2 ";
            strSql = strSql + "  ,'0' as F_KISA_FEE ";
            strSql = strSql + "  ,'0' as f_order_rate ";
            strSql = strSql + "  ,'0' as inamt ";
            strSql = strSql + "  ,'0' as  outamt ";
            strSql = strSql + "  ,'0' as F_ORDER_TFEE ";
            strSql = strSql + "  ,f_kisa_amt as addamt ";
            strSql = strSql + "  ,'' as   F_ETC4 ";
            strSql = strSql + "  ,'' as  F_ETC2 ";
            strSql = strSql + "  ,'' as  F_ETC1 ";
            strSql = strSql + "  ,'' as bigo ";
            strSql = strSql + "  ,'' as  F_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  K_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  F_ORDER_GBN ";
            strSql = strSql + "  from n_kisa_acc a with(nolock) ";
            // Both bounds are moved back one day, so the balance rows come from the day before
            // each selected bound.
            strSql = strSql + "  where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "')";
            strSql = strSql + "    and a.F_KISA_SEQ = '" + seq + "'";

            strSql = strSql + " union all ";
            // Part 4 is withdrawal requests from N_KISAAMT_OUT, shown as outamt. Style 112 turns
            // f_reg_dte into yyyymmdd text, so it compares with the yyyyMMdd strings built from
            // the date pickers.
            strSql = strSql + " select 4 as gbn,'' as f_seq ";
            strSql = strSql + "  ,[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112))  as f_order_dte ";
            strSql = strSql + "  ,'' as f_cust_compnm ";
            strSql = strSql + "  ,'' as f_cust_prs ";
            strSql = strSql + "  ,'' as f_cust_addr1 ";
            strSql = strSql + "  ,'' as f_cust_addr2 ";
            strSql = strSql + "  ,'0' as F_KISA_FEE ";
            strSql = strSql + "  ,'0' as f_order_rate ";
            strSql = strSql + "  ,'0' as inamt ";
            strSql = strSql + "  ,a.f_amt as  outamt ";
            strSql = strSql + "  ,'0' as F_ORDER_TFEE ";
            strSql = strSql + "  ,0 as addamt ";
            strSql = strSql + "  ,'' as   F_ETC4 ";
            strSql = strSql + "  ,'' as  F_ETC2 ";
            strSql = strSql + "  ,'' as  F_ETC1 ";
            strSql = strSql + "  ,'출금요청'+'('+[dbo].[FN_CONDTE](convert(varchar,a.f_reg_dte,112))+')' as  bigo ";
            strSql = strSql + "  ,'' as  F_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  K_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  F_ORDER_GBN ";
            strSql = strSql + "  from N_KISAAMT_OUT a with(nolock) ";
            strSql = strSql + "  where  convert(varchar,a.f_reg_dte,112) between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";
            strSql = strSql + "    and a.F_SEQ = '" + seq + "' ";

            strSql = strSql + " union all ";
            // Part 3 is fee history rows with f_etc4 = '9'. f_kisa_fee is shown as outamt, and the
            // remark is f_bigo followed by the formatted date in parentheses.
            strSql = strSql + " select 3 as gbn,'' as f_seq ";
            strSql = strSql + "  ,[dbo].[FN_CONDTE](a.f_order_dte)  as f_order_dte ";
            strSql = strSql + "  ,'' as f_cust_compnm ";
            strSql = strSql + "  ,'' as f_cust_prs ";
            strSql = strSql + "  ,'' as f_cust_addr1 ";
            strSql = strSql + "  ,'' as f_cust_addr2 ";
            strSql = strSql + "  ,'0' as F_KISA_FEE ";
            strSql = strSql + "  ,'0' as f_order_rate ";
            strSql = strSql + "  ,'0' as inamt ";
            strSql = strSql + "  ,a.f_kisa_fee as  outamt ";
            strSql = strSql + "  ,'0' as F_ORDER_TFEE ";
            strSql = strSql + "  ,0 as addamt ";
            strSql = strSql + "  ,'' as   F_ETC4 ";
            strSql = strSql + "  ,'' as  F_ETC2 ";
            strSql = strSql + "  ,'' as  F_ETC1 ";
            strSql = strSql + "  ,a.f_bigo+'('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo ";
            strSql = strSql + "  ,'' as  F_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  K_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  F_ORDER_GBN ";
            strSql = strSql + "  from N_KISA_AMTHIS a with(nolock) ";
            strSql = strSql + "  where  a.f_order_dte between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";
            strSql = strSql + "    and a.F_SEQ = '" + seq + "'  and a.f_etc4='9'";

            strSql = strSql + " union all ";
            // Part 2 is allowance rows with f_gbn '1' and no linked order. The sign of f_amt
            // chooses the column. For example, 5000 gives inamt 5000 and outamt 0, and -3000 gives
            // inamt 0 and outamt 3000. So both columns always hold non-negative amounts.
            strSql = strSql + " select 2 as gbn,'' as f_seq ";
            strSql = strSql + "  ,[dbo].[FN_CONDTE](a.f_regdte)  as f_order_dte ";
            strSql = strSql + "  ,'' as f_cust_compnm ";
            strSql = strSql + "  ,'' as f_cust_prs ";
            strSql = strSql + "  ,'' as f_cust_addr1 ";
            strSql = strSql + "  ,'' as f_cust_addr2 ";
            strSql = strSql + "  ,'0' as F_KISA_FEE ";
            strSql = strSql + "  ,'0' as f_order_rate ";
            strSql = strSql + "  ,case when f_amt >0 then a.f_amt else 0 end as inamt ";
            strSql = strSql + "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt ";
            strSql = strSql + "  ,'0' as F_ORDER_TFEE ";
            strSql = strSql + "  ,0 as addamt ";
            strSql = strSql + "  ,'' as   F_ETC4 ";
            strSql = strSql + "  ,'' as  F_ETC2 ";
            strSql = strSql + "  ,'' as  F_ETC1 ";
            strSql = strSql + "  ,case when f_amt >0 then '적립금 입금'+'('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+'('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo ";
            strSql = strSql + "  ,'' as  F_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  K_BRAN_CDNM ";
            strSql = strSql + "  ,'' as  F_ORDER_GBN ";
            strSql = strSql + "  from N_ALLOWANCE a with(nolock) ";
            strSql = strSql + "  where  f_gbn = '1' and a.f_regdte between  '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";
            strSql = strSql + "    and a.F_SEQ = '" + seq + "'  and isnull(a.f_order_seq,'') = '' ";

            strSql = strSql + " union all ";
            // Part 1 is orders with status '16', matched to the driver through n_kisa. When f_etc4
            // is '5', or is '1' without f_credit 'Y', inamt is 0 and outamt is f_order_rate +
            // f_cust_mileage - F_ORDER_ADDFEE. Otherwise inamt is f_kisa_fee - f_order_rate. For
            // example, a fee of 5000 and a rate of 1000 give inamt 4000. The remark text follows
            // the same condition.
            strSql = strSql + " select 1 as gbn,a.f_seq ";
            strSql = strSql + "  ,[dbo].[FN_CONDTE](a.f_order_dte) as f_order_dte ";
            strSql = strSql + "  ,a.f_cust_compnm ";
            strSql = strSql + "  ,a.f_cust_prs ";
            strSql = strSql + "  ,a.f_cust_addrdongnm1 ";
            strSql = strSql + "  ,a.f_cust_addrdongnm2 ";
            strSql = strSql + "  ,a.F_KISA_FEE ";
            strSql = strSql + "  ,a.f_order_rate ";
            strSql = strSql + "  ,case when a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y')  then 0 else a.f_kisa_fee - a.f_order_rate end as inamt ";
            strSql = strSql + "  ,case when a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y')  then a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE else 0 end as outamt ";
            strSql = strSql + "  ,a.F_ORDER_TFEE ";
            strSql = strSql + "  ,0 as addamt ";
            strSql = strSql + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4 ";
            strSql = strSql + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2 ";
            strSql = strSql + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1 ";
            strSql = strSql + "  ,case when a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y')  then '오더수수료 출금' else '오더수수료 입금' end as  bigo ";
            strSql = strSql + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM ";
            strSql = strSql + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM ";
            strSql = strSql + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN ";
            strSql = strSql + "  from n_order a with(nolock) ";
            strSql = strSql + "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            strSql = strSql + "  where a.f_status = '16' ";
            strSql = strSql + "    and a.F_ORDER_DTE between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";
            strSql = strSql + " and b.F_SEQ = '" + seq + "'";
            // The sort is by the third select column (the formatted date), then by gbn ascending.
            // Within one date the order rows (1) come first and the balance row (5) comes last,
            // and the running-balance loop below depends on that order.
            strSql = strSql + " order by 3,1 asc";

            DataSet ds2 = nn.GetDataSet(strSql);
            // The DataTable is bound as is and the grid is not re-sorted. The loop reads gbn from
            // the table and amounts from the grid at the same index i, so both must keep the same
            // row order.
            dataGridView2.DataSource = ds2.Tables[0];
            // fee, oamt, y_amt, m_amt and tot are plain column sums over every row, balance rows
            // included, which add 0. r_amt is the running balance, and last_amt keeps the newest
            // computed balance for txtamt6.
            double fee = 0;
            double oamt = 0;
            double y_amt = 0;
            double m_amt = 0;
            double tot = 0;
            double last_amt = 0;
            double r_amt = 0;

            if (ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    fee = fee + Convert.ToDouble(dataGridView2.Rows[i].Cells["F_KISA_FEE"].Value.ToString());
                    oamt = oamt + Convert.ToDouble(dataGridView2.Rows[i].Cells["f_order_rate"].Value.ToString());
                    y_amt = y_amt + Convert.ToDouble(dataGridView2.Rows[i].Cells["inamt"].Value.ToString());
                    m_amt = m_amt + Convert.ToDouble(dataGridView2.Rows[i].Cells["outamt"].Value.ToString());
                    tot = tot + Convert.ToDouble(dataGridView2.Rows[i].Cells["F_ORDER_TFEE"].Value.ToString());

                    // A balance row is tinted and resets the running total to its stored addamt.
                    // Every other row subtracts outamt, adds inamt and writes the result back into
                    // its own addamt cell. For example, balance 10000, then inamt 4000, gives
                    // 14000, then outamt 3000 gives 11000.
                    if (ds2.Tables[0].Rows[i]["gbn"].ToString() == "5")
                    {
                        for (int j = 0; j < dataGridView2.ColumnCount; j++)
                        {
                            dataGridView2[j, i].Style.BackColor = Color.LemonChiffon;
                        }
                        // Because of this reset, each balance row in a multi-day range starts the
                        // running total again from the stored figure, not from the computed one.
                        r_amt = Convert.ToDouble(dataGridView2.Rows[i].Cells["addamt"].Value.ToString());
                    }
                    else
                    {
                        r_amt = r_amt - Convert.ToDouble(dataGridView2.Rows[i].Cells["outamt"].Value.ToString());
                        r_amt = r_amt + Convert.ToDouble(dataGridView2.Rows[i].Cells["inamt"].Value.ToString());

                        dataGridView2.Rows[i].Cells["addamt"].Value = r_amt.ToString();
                        // Only non-balance rows update last_amt. If the final row is a balance
                        // row, txtamt6 shows the balance computed just before it. With no rows it
                        // stays 0.
                        last_amt = Convert.ToDouble(dataGridView2.Rows[i].Cells["addamt"].Value.ToString());
                    }
                }
            }

            // The custom format "#,###" turns 0 into an empty string, so an empty ledger leaves
            // blank boxes. 1234567 is shown as "1,234,567".
            txtamt1.Text = string.Format("{0:#,###}", fee);
            txtamt2.Text = string.Format("{0:#,###}", oamt);
            txtamt3.Text = string.Format("{0:#,###}", y_amt);
            txtamt4.Text = string.Format("{0:#,###}", m_amt);
            txtamt5.Text = string.Format("{0:#,###}", tot);
            txtamt6.Text = string.Format("{0:#,###}", last_amt);
            nn.Close();

        }

        /// <summary>
        /// Clears the branch settlement grid and its totals and reloads it.
        /// </summary>
        private void cmdInq2_Click(object sender, EventArgs e) //자세히 조회
        {
            // dataGridView3_cmdInq1 appends rows with Rows.Add and does not bind a source, so
            // without this clear a second search would stack on the first.
            dataGridView3.Rows.Clear();
            // The query method writes the totals only when rows come back, so these "0" values are
            // what an empty result shows.
            txttotamt2.Text = "0";
            txtfee2.Text = "0";
            dataGridView3_cmdInq1();


        }

        /// <summary>
        /// Lists N_COMP_CAC settlement entries whose f_cac_dte falls between T_REGDTEKB and
        /// T_REGDTEKB1, joined to the branch (N_COMPANY) and the order (N_ORDER). Both joins are
        /// inner, so entries without a matching branch or order are left out.
        /// </summary>
        private void dataGridView3_cmdInq1()
        {
            DBCONN nn = new DBCONN();
            nn.Open();
            string strSql = "";

            strSql = " select [dbo].[FN_CONDTE](a.F_CAC_DTE) as s2_CAC_DTE,a.F_BRAN_CD as s2_BRAN_CD,a.F_AMT as s2_AMT,a.F_ORDER_DTE as s2_ORDER_DTE ";
            strSql += "  ,a.F_ORDER_AMT as s2_ORDER_AMT,b.F_BRAN_COMPNM as s2_BRAN_COMPNM,b.F_BRAN_DEPNM as s2_BRAN_DEPNM ";
            strSql += "  ,[dbo].[FN_HANDPH](b.F_BRAN_HPNO) as s2_BRAN_HPNO,b.F_BRAN_TELNO as s2_BRAN_TELNO ";
            strSql += "  ,b.F_BRAN_ADDRDONGNM as s2_BRAN_ADDRDONGNM,b.F_BRAN_ADDR+b.F_BRAN_ADDR_DETAIL as s2_BRAN_ADDR ";
            strSql += "  ,c.F_ORDER_TOTFEE as s2_ORDER_TOTFEE,c.F_ORDER_RATE as s2_ORDER_RATE ";

            strSql += "  from N_COMP_CAC a with(nolock) ";
            strSql += "  join N_COMPANY b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD ";
            strSql += "  join N_ORDER c with(nolock) on a.f_seq = c.f_seq ";
            strSql = strSql + "    where a.f_cac_dte between '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";

            // With call group "1", no branch chosen means the user's own branch plus the branches
            // listed under it in N_COMPANY_CALL. Otherwise only the chosen branch is shown.
            // s_company2.SelectedValue must not be null here.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company2.SelectedValue.ToString() == "")
                {
                    strSql = strSql + " and (b.F_BRAN_CD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "' or ";
                    strSql = strSql + "    b.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "'))";
                }
                else
                {
                    strSql = strSql + " and b.F_BRAN_CD = '" + EscapeSql(s_company2.SelectedValue.ToString()) + "'";
                }
            }
            // With call group "2", a chosen branch wins. With none chosen, the scope depends on
            // v_bran_gb: "03" adds the N_COMPANY_DP children, "02" adds the children of every DP
            // under its GP code, and "04" or "05" limits the list to the user's own branch. Any
            // other v_bran_gb, or any other call group, adds no branch filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company2.SelectedValue.ToString() != "")
                {
                    strSql = strSql + "    and b.f_bran_cd = '" + EscapeSql(s_company2.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSql = strSql + " and (b.F_BRAN_CD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "' or b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "'))";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        strSql = strSql + " and (b.F_BRAN_CD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "' or b.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "'))";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSql = strSql + " and b.F_BRAN_CD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }

            if (s_comp_nm1.Text != "")
            {
                // Doubles single quotes inline, as EscapeSql does, and matches the typed text
                // anywhere in the company name.
                strSql = strSql + " and b.F_BRAN_COMPNM like '%'+'" + s_comp_nm1.Text.Replace("'", "''") + "' + '%'";
            }
            strSql = strSql + " order by b.F_BRAN_COMPNM";
            DataSet ds2 = nn.GetDataSet(strSql);
            int idx = 0;
            double fee = 0;
            double amt = 0;

            if (ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index. Cells are set by column name, so
                    // dataGridView3 must define every s2_ column used below.
                    idx = dataGridView3.Rows.Add();

                    dataGridView3.Rows[idx].Cells["s2_CAC_DTE"].Value = ds2.Tables[0].Rows[i]["s2_CAC_DTE"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_CD"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_CD"].ToString();
                    // Amounts go through Convert.ToInt32 on their text, so each must be a whole
                    // number within Int32 range. A DBNull value becomes "" and throws
                    // FormatException.
                    dataGridView3.Rows[idx].Cells["s2_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds2.Tables[0].Rows[i]["s2_AMT"].ToString()));
                    dataGridView3.Rows[idx].Cells["s2_ORDER_AMT"].Value = ds2.Tables[0].Rows[i]["s2_ORDER_AMT"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_ORDER_DTE"].Value = ds2.Tables[0].Rows[i]["s2_ORDER_DTE"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_COMPNM"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_COMPNM"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_DEPNM"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_DEPNM"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_HPNO"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_HPNO"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_TELNO"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_TELNO"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_ADDRDONGNM"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_ADDRDONGNM"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_BRAN_ADDR"].Value = ds2.Tables[0].Rows[i]["s2_BRAN_ADDR"].ToString();
                    dataGridView3.Rows[idx].Cells["s2_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds2.Tables[0].Rows[i]["s2_ORDER_TOTFEE"].ToString()));
                    dataGridView3.Rows[idx].Cells["s2_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds2.Tables[0].Rows[i]["s2_ORDER_RATE"].ToString()));

                    fee = fee + Convert.ToInt32(ds2.Tables[0].Rows[i]["s2_ORDER_TOTFEE"].ToString());
                    amt = amt + Convert.ToInt32(ds2.Tables[0].Rows[i]["s2_AMT"].ToString());

                }
                // txtfee2 gets the sum of s2_AMT and txttotamt2 gets the sum of s2_ORDER_TOTFEE.
                // For example, AMT values 1000 and 2000 with TOTFEE 5000 and 7000 show "3,000" and
                // "12,000".
                txtfee2.Text = string.Format("{0:#,###}", amt);
                txttotamt2.Text = string.Format("{0:#,###}", fee);
                dataGridView3.Focus();
            }
            nn.Close();

        }

        /// <summary>
        /// Null becomes an empty string. Any other value is turned into text with every single
        /// quote doubled, so "a'b" becomes "a''b" and stays inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Sends dataGridView4 to SendDataToExcel, using the Korean text as the title.
            SendDataToExcel(dataGridView4, "고객적립금내역");
        }

        /// <summary>
        /// Writes dataGridView4 grid columns 1 to 19 into sheet columns B to T. The header goes in
        /// row 1 and grid row i goes in sheet row i+2. The grid needs at least 20 columns and at
        /// least one row, because captions are read from Rows[0].
        /// </summary>
        private void ExportExcel(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int intstr = 0;
                object misValue = System.Type.Missing;
                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Sheets xlWorkSheets;
                Excel.Worksheet xlWorkSheet;

                // The arrays are sized by ColumnCount but filled up to index 19. Index 0 is left
                // unused, so grid column 0 is never exported.
                string[] columnName = new string[dataGridView4.ColumnCount];
                string[] columnChar = new string[dataGridView4.ColumnCount];
                for (int i = 1; i < 20; i++)
                {
                    columnName[i] = dataGridView4.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
                    // 65 is the code of 'A', so grid column i maps to letter 'A'+i. For example, 1
                    // gives 66 ("B") and 19 gives 84 ("T"). This single-letter scheme cannot go
                    // past column Z.
                    intstr = i + 65;
                    columnChar[i] = Convert.ToString((char)intstr);
                }

                try
                {
                    xlApp = new Excel.Application();
                    xlWorkBook = xlApp.Workbooks.Add(System.Reflection.Missing.Value);
                    xlWorkSheets = xlWorkBook.Worksheets;
                    xlWorkSheet = (Excel.Worksheet)xlWorkSheets.get_Item(1);

                    if (captions)
                    {
                        for (int j = 1; j < 20; j++)
                        {
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).Value2 = columnName[j];
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int i = 0; i < dataGridView4.RowCount; i++)
                    {
                        for (int j = 1; j < 20; j++)
                        {
                            // The leading apostrophe makes Excel keep each value as text. A cell
                            // with a null Value throws here, and the catch below reports it.
                            xlWorkSheet.get_Range(columnChar[j] + Convert.ToString(i + 2), misValue).Value2 = "'" + dataGridView4.Rows[i].Cells[j].Value.ToString();
                        }
                    }

                    xlApp.Visible = false;
                    xlApp.UserControl = false;
                    // Saves in the xlWorkbookNormal format to the path chosen in the dialog.
                    xlWorkBook.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);

                    // Passing false closes the workbook without asking to save again after SaveAs.
                    xlWorkBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    // ex.Source is the name of the application or object that raised the error.
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the driver ledger grid, dataGridView2, to SendDataToExcel with its Korean
            // title.
            SendDataToExcel(dataGridView2, "기사적립금내역");
        }

        /// <summary>
        /// This is the same export as ExportExcel but reads from dataGridView2, the driver ledger
        /// grid. It covers columns 1..19 and needs at least 20 columns.
        /// </summary>
        private void ExportExcel1(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int intstr = 0;
                object misValue = System.Type.Missing;
                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Sheets xlWorkSheets;
                Excel.Worksheet xlWorkSheet;

                string[] columnName = new string[dataGridView2.ColumnCount];
                string[] columnChar = new string[dataGridView2.ColumnCount];
                for (int i = 1; i < 20; i++)
                {
                    // Headers come from Columns rather than Rows[0], so building the captions does
                    // not depend on any data row.
                    columnName[i] = dataGridView2.Columns[i].HeaderText.ToString();
                    intstr = i + 65;
                    columnChar[i] = Convert.ToString((char)intstr);
                }

                try
                {
                    xlApp = new Excel.Application();
                    xlWorkBook = xlApp.Workbooks.Add(System.Reflection.Missing.Value);
                    xlWorkSheets = xlWorkBook.Worksheets;
                    xlWorkSheet = (Excel.Worksheet)xlWorkSheets.get_Item(1);

                    if (captions)
                    {
                        for (int j = 1; j < 20; j++)
                        {
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).Value2 = columnName[j];
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int i = 0; i < dataGridView2.RowCount; i++)
                    {
                        for (int j = 1; j < 20; j++)
                        {
                            xlWorkSheet.get_Range(columnChar[j] + Convert.ToString(i + 2), misValue).Value2 = "'" + dataGridView2.Rows[i].Cells[j].Value.ToString();
                        }
                    }

                    xlApp.Visible = false;
                    xlApp.UserControl = false;
                    xlWorkBook.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);

                    xlWorkBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Sends the branch settlement grid, dataGridView3, to SendDataToExcel with its Korean
            // title.
            SendDataToExcel(dataGridView3,"지점적립금내역");
        }

        /// <summary>
        /// Writes dataGridView3 grid columns 1 to 10 into sheet columns B to K, with the same
        /// header and row layout as ExportExcel. It needs at least 11 grid columns and a first row
        /// for the captions.
        /// </summary>
        private void ExportExcel2(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int intstr = 0;
                object misValue = System.Type.Missing;
                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Sheets xlWorkSheets;
                Excel.Worksheet xlWorkSheet;

                string[] columnName = new string[dataGridView3.ColumnCount];
                string[] columnChar = new string[dataGridView3.ColumnCount];
                for (int i = 1; i < 11; i++)
                {
                    columnName[i] = dataGridView3.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();

                    intstr = i + 65;
                    columnChar[i] = Convert.ToString((char)intstr);
                }

                try
                {
                    xlApp = new Excel.Application();
                    xlWorkBook = xlApp.Workbooks.Add(System.Reflection.Missing.Value);
                    xlWorkSheets = xlWorkBook.Worksheets;
                    // Indexing Worksheets with [1] gets the same first sheet that get_Item(1)
                    // returns in the other variants.
                    xlWorkSheet = (Excel.Worksheet)xlWorkSheets[1];

                    if (captions)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).Value2 = columnName[j];
                            xlWorkSheet.get_Range(columnChar[j] + "1", misValue).EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            // These cells already hold "#,###" text from dataGridView3_cmdInq1, so
                            // amounts are exported with thousands separators, and zero amounts
                            // export as empty strings.
                            xlWorkSheet.get_Range(columnChar[j] + Convert.ToString(i + 2), misValue).Value2 = "'" + dataGridView3.Rows[i].Cells[j].Value.ToString();
                        }
                    }

                    xlApp.Visible = false;
                    xlApp.UserControl = false;
                    xlWorkBook.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);

                    xlWorkBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }


        }

        private void imgCalendar3_Click(object sender, EventArgs e)
        {
            // Opens the image's context menu at offset (10, 20) from the image's top-left corner.
            // ContextMenu must be assigned.
            imgCalendar3.ContextMenu.Show(imgCalendar3, new Point(10, 20));
        }

        private void s_month3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calls chg_dte with "4" on every selection change of s_month3, whether it comes from
            // the user or from code.
            chg_dte("4");
        }

        private void cmdInq4_Click(object sender, EventArgs e) //자세히 조회
        {
            // Empties dataGridView6 before dataGridView6_cmdInq1 runs the new search.
            dataGridView6.Rows.Clear();
            dataGridView6_cmdInq1();
        }

    }
}
