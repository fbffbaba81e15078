/*
 * Loads store reserve and daily amount figures from SQL Server through DBCONN, binds each result
 * to a grid and totals amount columns into text boxes. amtinq1 builds one UNION ALL statement for
 * the customer selected in dataGridView15. It tags each row with a gbn code from 0 to 5, sorts by
 * time, then walks the grid keeping a running balance and turns the final row into a totals row.
 * dayininq and dayoutinq run the daily in/out procedures for the company chosen in s_company8 or
 * s_company9 and sum their columns. dataGridView18_cmdInq lists class '4' customers, limited by
 * the branch scope in frmlogin.global. The other handlers switch combo box modes, search combo
 * items on Enter, open calendar menus and pass month changes to chg_dte.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Needs a current row in dataGridView15 with an s1 cell, because that cell supplies the
        /// customer key for every branch of the query.
        /// </summary>
        private void amtinq1()
        {
            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sql;

            string str05 = SqlQuote(dataGridView15.CurrentRow.Cells["s1"].Value.ToString());
            // The aliases ending in 1c, c1 or c must match the column names of dataGridView14,
            // because the loop below reads cells by these names. UNION ALL lines up columns by
            // position and takes its names from this first branch, so every branch must keep the
            // same column order.
            sql = " select a.gbn as gbn1c,a.F_BRAN_CD as F_BRAN_CD1c,a.F_BRAN_COMPNM as f_bran_nm1c,a.f_dte as f_dte1c ,a.f_order_dte as f_order_dte1c,a.f_day_seq as f_day_seqc1 ,a.f_cust_compnm as f_cust_compnm1c ";
            sql += " ,a.f_cust_prs as f_cust_prs1c,a.f_cust_addr1 as f_cust_addrdongnm1c,a.f_cust_addr2 as f_cust_addrdongnm2c,a.F_KISA_FEE as F_KISA_FEE1c,a.f_order_rate as f_order_rate1c    ";
            sql += " ,a.inamt as inamt1c,a.outamt as outamt1c,a.aa11,a.F_ORDER_TFEE as F_ORDER_TFEE1c,a.addamt as addamt1c,a.F_ETC4 as F_ETC4_1c  ,a.F_ETC2 as F_ETC2_1c,a.F_ETC1 as F_ETC1_1c ";
            sql += " ,a.f_kisanm as f_kisanmc,a.bigo as bigo1c,a.F_BRAN_CDNM as F_BRAN_CDNM1c,a.K_BRAN_CDNM as K_BRAN_CDNM1c,a.F_ORDER_GBN as F_ORDER_GBN1c,a.kisaseq as kisaseqc ";
            sql += " from     ";
            // gbn 5 is the carried-forward row: addamt holds the stored F_BRAN_AMT balance and
            // every other amount is '0'. Adding 29 hours to a day's date gives 05:00 of the next
            // day, the same hour the other branches use as their lower cutoff.
            sql += " (select 5 as gbn,    b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,convert(datetime,dateadd(hour,29,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte,''  as f_dte  ,'0' as f_day_seq       ";
            sql += "   ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'전일적립금' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate     ";
            sql += " ,'0' as inamt    ,'0' as  outamt  ,'0' as aa11  ,'0' as F_ORDER_TFEE    ,a.F_BRAN_AMT as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sql += " ,'' as bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sql += " from n_customer_acc a with(nolock)     ";
            sql += " join n_customer b with(nolock)  on a.f_seq = b.f_seq     ";
            // Reads the balance rows dated one day before each date in the range, so for a range
            // D1..D2 it takes D1-1 through D2-1.
            sql += " where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEK1c.Value.ToString("yyyyMMdd") + "')   ";
            sql += " and a.f_seq = '" + str05 + "'";
            sql += " union all    ";
            // gbn 4 holds completed orders (f_status '16') flagged 'Y' in n_order1. The fee goes
            // into outamt only when R_SALE_METHOD is '1' and is 0 otherwise. aa11 comes from
            // FN_f_vatamt, with null read as 0.
            sql += " select 4 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte ,c.f_day_seq     ";
            sql += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            sql += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,0  as inamt    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end as  outamt     ";
            sql += " ,isnull([dbo].[FN_f_vatamt](c.f_seq),0)  as  aa11 ,c.F_ORDER_TFEE    ,0 as addamt      ";
            sql += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sql += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sql += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            sql += " from n_order1 a with(nolock)     ";
            // The customer filter sits in the join condition here. The gbn 3 branch also requires
            // the two order dates to be equal.
            sql += " join n_order c with(nolock)  on c.f_seq = a.f_seq and c.f_customer_seq = '" + str05 + "' ";
            sql += " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq     ";
            sql += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            // Rows must fall in the date range and be registered strictly after 05:00 of the start
            // date, which matches the time given to the gbn 5 row.
            sql += " where  a.f_order_dte between  '" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1c.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'Y'   and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "') ";
            sql += " union all    ";
            // gbn 3 mirrors gbn 4 for rows flagged 'C', but puts the fee into inamt, so the
            // running balance below gains that amount back.
            sql += " select 3 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte ,c.f_day_seq     ";
            sql += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            sql += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end  as inamt    ,0 as  outamt   ";
            sql += " , isnull([dbo].[FN_f_vatamt](c.f_seq),0)  as  aa11     ";
            sql += "  ,c.F_ORDER_TFEE    ,0 as addamt     ";
            sql += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sql += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비 취소'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sql += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            sql += " from n_order1 a with(nolock)     ";
            sql += " join n_order c with(nolock)  on c.f_seq = a.f_seq and c.f_customer_seq = '" + str05 + "' and a.f_order_dte = c.f_order_dte ";
            sql += " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq      ";
            sql += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            sql += " where  a.f_order_dte between  '" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1c.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'C'  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "') ";
            sql += " union all    ";
            // gbn 2 turns allowance movements into in/out columns by sign. An f_amt of 5000 gives
            // inamt 5000 and outamt 0, and -3000 gives inamt 0 and outamt 3000.
            sql += " select 2 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,''  as f_dte    ,'' as f_cust_compnm  ,'0' as f_day_seq    ";
            sql += " ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate  ";
            sql += " ,case when a.f_amt > 0 then a.f_amt else 0 end    as inamt  ";
            sql += " ,case when a.f_amt > 0 then 0 else a.f_amt*-1 end as outamt ";
            sql += " ,'0' as   aa11     ";
            sql += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            // The bigo text is chosen by the same sign test: a fixed label, then the formatted
            // registration date, then F_BIGO.
            sql += " ,case when a.f_amt > 0 then '적립금입금 ('+[dbo].[FN_CONDTE](a.f_regdte)+') ' + a.F_BIGO else '적립금출금 ('+[dbo].[FN_CONDTE](a.f_regdte)+') ' + a.F_BIGO end as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sql += " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq ";
            sql += " left join n_order c with(nolock)   on a.f_seq = c.f_seq  ";
            // Only allowance rows with f_delvgbn 'Y' and F_GBN '2' inside the range and after the
            // 05:00 cutoff are taken.
            sql += " where a.f_delvgbn = 'Y' and a.f_regdte between  '" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1c.Value.ToString("yyyyMMdd") + "' ";
            sql += " and a.f_seq = '" + str05 + "' and a.F_GBN='2'  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "')  ";
            // In SQL Server, SUBSTRING from position 0 with length 6 returns the first five
            // characters, so rows whose F_BIGO starts with this five-character label are left out.
            sql += " and  substring(a.F_BIGO,0,6) != '부가세과금' ";
            sql += " union all    ";
            // gbn 1 takes branch amount history rows with f_etc4 'x'. F_ORDER_RATE goes into both
            // f_order_rate and outamt, so it lowers the running balance.
            sql += " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](a.f_order_dte)   as f_dte ,'0' as f_day_seq     ";
            sql += " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            sql += " ,a.F_ORDER_RATE as f_order_rate    ";
            sql += " ,0 as inamt     ";
            sql += " , a.F_ORDER_RATE  as outamt  ,'0' as aa11   ";
            sql += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sql += " ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sql += " from N_BRAN_AMTHIS a with(nolock)    join n_customer b with(nolock)  on a.o_seq = b.f_seq     ";
            sql += " where  a.f_order_dte  between  '" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEK1c.Value.ToString("yyyyMMdd") + "' and a.f_etc4 = 'x' and b.f_seq = '" + str05 + "' and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKc.Value.ToString("yyyyMMdd") + "') ";
            sql += " union all    ";
            // gbn 0 is one fixed row with no FROM, dated far in the future so it always sorts
            // last. The C# code below overwrites it to make the totals row, and it also means the
            // result is never empty.
            sql += " select 0 as gbn    ,'' as F_BRAN_CD   ,'' as F_BRAN_COMPNM   ,'2100-01-01'   as f_order_dte    ,dateadd(hour,29,[dbo].[FN_CONDTE]('21000101')) as f_dte ,'0' as f_day_seq     ";
            sql += " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            sql += " ,'0' as f_order_rate    ";
            sql += " ,0 as inamt     ";
            sql += " , 0  as outamt  ,'0' as aa11   ";
            sql += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sql += " ,'' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq    ) a  ";
            // Rows sort by time, and rows with the same time put the higher gbn first, so a gbn 5
            // opening row comes before movements with the same timestamp.
            sql += " order by a.f_order_dte asc,a.gbn desc  ";

            DataSet ds = dbconn.GetDataSet(sql);

            // The loop reads amounts from grid cells but gbn from ds.Tables[0] at the same index,
            // so the grid's row order must match the table's.
            dataGridView14.DataSource = ds.Tables[0];

            // sum11, sum21, sum31 and sum61 total the fee, in, out and aa11 columns. sum51 is a
            // running balance rather than a total.
            double sum11 = 0;
            double sum21 = 0;
            double sum31 = 0;
            double sum41 = 0;
            double sum51 = 0;
            double sum61 = 0;

            // Because the gbn 0 row always comes back, this is true whenever the query succeeds.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView14.Rows.Count; i++)
                { 
                    // Each cell must parse as a number. The query supplies '0' or 0 in columns
                    // that do not apply to a row's gbn.
                    sum11 += Convert.ToDouble(dataGridView14.Rows[i].Cells["F_KISA_FEE1c"].Value.ToString());
                    sum21 += Convert.ToDouble(dataGridView14.Rows[i].Cells["inamt1c"].Value.ToString());
                    sum31 += Convert.ToDouble(dataGridView14.Rows[i].Cells["outamt1c"].Value.ToString());
                    sum41 += Convert.ToDouble(dataGridView14.Rows[i].Cells["addamt1c"].Value.ToString());
                    sum61 += Convert.ToDouble(dataGridView14.Rows[i].Cells["aa11"].Value.ToString());

                    // A gbn 5 row is highlighted and resets the balance to its stored figure, so
                    // over several days each day's opening row restarts the balance. Example:
                    // opening 10000, then a gbn 4 row with outamt 3000 and aa11 300 gives 6700,
                    // then a gbn 3 row with inamt 3000 gives 9700.
                    if (ds.Tables[0].Rows[i]["gbn1c"].ToString() == "5")
                    {
                        for (int ii = 0; ii < dataGridView14.ColumnCount; ii++)
                        {
                            dataGridView14[ii, i].Style.BackColor = Color.LemonChiffon;
                        }                 
                        sum51 = Convert.ToDouble(dataGridView14.Rows[i].Cells["addamt1c"].Value.ToString());
                    }
                    else
                    {
                        // Movement rows take away outamt and aa11 and add inamt.
                        sum51 -= Convert.ToDouble(dataGridView14.Rows[i].Cells["outamt1c"].Value.ToString());
                        sum51 += Convert.ToDouble(dataGridView14.Rows[i].Cells["inamt1c"].Value.ToString());
                        sum51 -= Convert.ToDouble(dataGridView14.Rows[i].Cells["aa11"].Value.ToString());
                        // Writes the balance so far into the row's addamt cell in place of the 0
                        // the query returned.
                        dataGridView14.Rows[i].Cells["addamt1c"].Value = sum51.ToString();
                    }

                }
                // The last row is the gbn 0 row. Its amounts are all zero, so counting it in the
                // loop left the sums unchanged, and here it becomes the grey totals row.
                int n = dataGridView14.RowCount - 1;
                dataGridView14.Rows[n].Cells["f_dte1c"].Value = DBNull.Value;
                dataGridView14.Rows[n].Cells["f_order_dte1c"].Value = DBNull.Value;
                dataGridView14.Rows[n].Cells["bigo1c"].Value = "";

                dataGridView14.Rows[n].Cells["aa11"].Value = sum61;

                dataGridView14.Rows[n].Cells["inamt1c"].Value = sum21;
                dataGridView14.Rows[n].Cells["outamt1c"].Value = sum31;
                // The balance cell of the totals row shows the final running balance, not a sum of
                // the addamt column.
                dataGridView14.Rows[n].Cells["addamt1c"].Value = sum51;
                dataGridView14.Rows[n].Cells["F_KISA_FEE1c"].Value = sum11;
                for (int i = 0; i < dataGridView14.ColumnCount; i++)
                {
                    dataGridView14[i, n].Style.BackColor = Color.FromArgb(213, 213, 213);
                }
                // With the "#,###" format, 1234567 shows as "1,234,567" and a zero total shows as
                // an empty string.
                txtamt2c.Text = String.Format("{0:#,###}", sum11);
                txtamt3c.Text = String.Format("{0:#,###}", sum21);
                txtamt4c.Text = String.Format("{0:#,###}", sum31);
                // txtamt5c shows the closing balance, while the other three boxes show column
                // totals.
                txtamt5c.Text = String.Format("{0:#,###}", sum51);
            }
      
            dbconn.Close();     
        }
        /// <summary>
        /// Pressing Enter runs button25_Click with null sender and null event arguments, so that
        /// handler must not use them.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
               button25_Click(null, null);
            }
        }
        private void button24_Click(object sender, EventArgs e)
        {
            cac2_exl();
        }
        private void cac2_exl()
        {
            // Exports dataGridView14 as it is shown, totals row and running balances included,
            // under the given title.
            SendDataToExcel(dataGridView14, "상점적립금입출내역");
        }

        private void imgCalendar8_Click(object sender, EventArgs e)
        {
            // Opens the ContextMenu assigned to the image at offset (10,20) from its corner.
            imgCalendar8.ContextMenu.Show(imgCalendar8, new Point(10, 20));
        }
        private void imgCalendar9_Click(object sender, EventArgs e)
        {
            imgCalendar9.ContextMenu.Show(imgCalendar9, new Point(10, 20));
        }
        private void s_month8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each month combo passes its own key to chg_dte: s_month8 passes "10", s_month9 "11",
            // s_month10 "12", s_month11 "13" and s_month12 "14".
            chg_dte("10");
        }
        private void s_month9_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("11");
        }
        private void button23_Click(object sender, EventArgs e)
        {
            // Switches between DropDownList, where the user can only select, and Simple, where the
            // user can type. In Simple mode it focuses the box so search text can be typed
            // straight away, and the KeyPress handler switches back.
            if (s_company8.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company8.Focus();
            }
            else
            {
                s_company8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            }
        }
        private void button29_Click(object sender, EventArgs e)
        {
            if (s_company9.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company9.Focus();
            }
            else
            {
                s_company9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            }                
        }
        private void s_company8_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, selects the first item whose text contains the typed text, using a
            // case-sensitive IndexOf, and goes back to list mode. If nothing matches, the box
            // stays editable. Empty text matches the first item, since IndexOf("") returns 0.
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i < s_company8.Items.Count; i++)
                {
                    string item = s_company8.Items[i].ToString();
                    string val = s_company8.Text;
                    if (item.IndexOf(val) != -1)
                    {
                        s_company8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company8.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        private void s_company8_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click selects the first item in the list.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company8.SelectedIndex = 0;
            }
        }
        private void s_company9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter search as for s_company8, applied to s_company9.
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i < s_company9.Items.Count; i++)
                {
                    string item = s_company9.Items[i].ToString();
                    string val = s_company9.Text;
                    if (item.IndexOf(val) != -1)
                    {
                        s_company9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company9.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        private void s_company9_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company9.SelectedIndex = 0;
            }
        }
               
        private void button28_Click(object sender, EventArgs e)
        {
            dayininq();
        }
        /// <summary>
        /// Stops with a message when no company is selected. Otherwise it passes the company code
        /// and the two dates, as yyyyMMdd, to pr_daily_inamt.
        /// </summary>
        private void dayininq()
        {
             if (s_company8.SelectedValue.ToString() == "")
             {
                 MessageBox.Show("접수사를 선택하세요");
                 return;
             }

            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sql;

            sql = " exec [dbo].[pr_daily_inamt] '" + SqlQuote(s_company8.SelectedValue.ToString()) + "' ,'" + T_DAYDTE.Value.ToString("yyyyMMdd") + "' ,'" + T_DAYDTE1.Value.ToString("yyyyMMdd") + "'  ";
    
            DataSet ds = dbconn.GetDataSet(sql);

            // The procedure's first result set must hold columns named f_amt and f_amt1 to f_amt7,
            // because the sums read these grid cells by name.
            dataGridView16.DataSource = ds.Tables[0];
            
            double cnt = 0;
            double cnt1 =0;
            double cnt2 =0;
            double cnt3 =0;
            double cnt4 =0;
            double cnt5 =0;
            double cnt6 =0;
            double cnt7 =0;

            // When no rows come back, t1 to t9 are not changed and keep what they showed before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                //금액합계 
                for (int i = 0; i < dataGridView16.Rows.Count; i++)
                {
                    cnt += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt"].Value.ToString());
                    cnt1 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt1"].Value.ToString());
                    cnt2 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt2"].Value.ToString());
                    cnt3 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt3"].Value.ToString());
                    cnt4 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt4"].Value.ToString());
                    cnt5 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt5"].Value.ToString());
                    cnt6 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt6"].Value.ToString());
                    cnt7 += Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt7"].Value.ToString());

                }
                t1.Text = string.Format("{0:#,###}", cnt);
                t2.Text = string.Format("{0:#,###}", cnt1);
                t3.Text = string.Format("{0:#,###}", cnt2);
                t4.Text = string.Format("{0:#,###}", cnt3);
                t5.Text = string.Format("{0:#,###}", cnt4);
                t6.Text = string.Format("{0:#,###}", cnt5);
                t7.Text = string.Format("{0:#,###}", cnt6);
                t8.Text = string.Format("{0:#,###}", cnt7);
                // t9 is the sum of all eight column totals. Because of the "#,###" format it is
                // blank when that sum is zero.
                t9.Text = string.Format("{0:#,###}", cnt + cnt1 + cnt2 + cnt3 + cnt4 + cnt5 + cnt6 + cnt7);

            }

           

            dbconn.Close();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            dayoutinq();
        }
        private void dayoutinq()
        {
            // Same flow as dayininq, but for outgoing amounts: pr_daily_outamt with six columns,
            // s_amt to s_amt5.
            if (s_company9.SelectedValue.ToString() == "")
            {
                MessageBox.Show("접수사를 선택하세요");
                return;
            }

            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sql;

            sql = " exec [dbo].[pr_daily_outamt] '" + SqlQuote(s_company9.SelectedValue.ToString()) + "' ,'" + T_DAYODTE.Value.ToString("yyyyMMdd") + "' ,'" + T_DAYODTE1.Value.ToString("yyyyMMdd") + "'  ";
    
            DataSet ds = dbconn.GetDataSet(sql);

            dataGridView17.DataSource = ds.Tables[0];
            
            double cnt = 0;
            double cnt1 = 0;
            double cnt2 = 0;
            double cnt3 = 0;
            double cnt4 = 0;
            double cnt5 = 0;
            

            if (ds.Tables[0].Rows.Count > 0)
            {
                //금액합계 
                for (int i = 0; i < dataGridView17.Rows.Count; i++)
                {
                    cnt += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt"].Value.ToString());
                    cnt1 += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt1"].Value.ToString());
                    cnt2 += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt2"].Value.ToString());
                    cnt3 += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt3"].Value.ToString());
                    cnt4 += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt4"].Value.ToString());
                    cnt5 += Convert.ToDouble(dataGridView17.Rows[i].Cells["s_amt5"].Value.ToString());

                }
                a1.Text = string.Format("{0:#,###}", cnt);
                a2.Text = string.Format("{0:#,###}", cnt1);
                a3.Text = string.Format("{0:#,###}", cnt2);
                a4.Text = string.Format("{0:#,###}", cnt3);
                a5.Text = string.Format("{0:#,###}", cnt4);
                a6.Text = string.Format("{0:#,###}", cnt5);
                // a7 adds the six column totals shown in a1 to a6.
                a7.Text = string.Format("{0:#,###}", cnt + cnt1 + cnt2 + cnt3 + cnt4 + cnt5);

            }

            dbconn.Close();
        }

        private void textBox17_TextChanged(object sender, EventArgs e)
        {

        }

        private void imgCalendar10_Click(object sender, EventArgs e)
        {
            imgCalendar10.ContextMenu.Show(imgCalendar10, new Point(10, 20));
        }

        private void imgCalendar11_Click(object sender, EventArgs e)
        {
            imgCalendar11.ContextMenu.Show(imgCalendar11, new Point(10, 20));
        }

        private void imgCalendar12_Click(object sender, EventArgs e)
        {
            imgCalendar12.ContextMenu.Show(imgCalendar12, new Point(10, 20));
        }

        private void s_month11_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("13");
        }

        private void s_month10_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("12");
        }

        private void s_month12_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("14");
        }

        private void button34_Click(object sender, EventArgs e)
        {
            dataGridView18_cmdInq();
        }
        private void dataGridView18_cmdInq()
        {
            // Reset first, so the box shows 0 rather than a stale figure when no customers match.
            txtamtkc1.Text = "0";

            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sql = "";

            sql = " select a.F_BRAN_CD as F_BRAN_CDc1,a.F_SEQ as s11, a.F_CUST_COMPNM as s21 ";
            sql += " ,a.F_CUST_ADDRDONGNM as s31, isnull(a.F_CUST_AMT1,0) as s41,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s51 ";
            sql += " from n_customer a with(nolock) ";
            // Matches class '4' customers whose name contains textBox3's text, with quotes
            // doubled. Empty text matches every name, and % or _ typed by the user act as LIKE
            // wildcards.
            sql += "  where a.F_CUST_CLASS = '4' and a.F_CUST_COMPNM like '%'+ '" + textBox3.Text.Replace("'", "''") + "' + '%' ";
            // With call mode "1" and no company selected, the scope is the user's own branch plus
            // the branches linked to it in N_COMPANY_CALL. If a company is selected, only that
            // branch is used.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company10.SelectedValue.ToString() == "")
                {
                    sql += " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    sql += " and a.F_BRAN_CD = '" + SqlQuote(s_company10.SelectedValue.ToString()) + "'";
                }
            }
            // With call mode "2", a selected company wins. Otherwise v_bran_gb sets the scope:
            // "03" adds N_COMPANY_DP branches, "02" adds N_COMPANY_GP branches, and "04" or "05"
            // keeps the own branch only. Any other value adds no branch filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company10.SelectedValue.ToString() != "")
                {
                    sql += "    and a.f_bran_cd = '" + SqlQuote(s_company10.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        sql += " and a.f_bran_cd in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        sql += " and a.F_BRAN_CD in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        sql += " and a.F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }


            sql += " order by a.F_CUST_COMPNO asc";

            DataSet ds = dbconn.GetDataSet(sql);

            dataGridView18.DataSource = ds.Tables[0];
            double sumcnt = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each s41 value, with null read as 0 by the query, must be an integer string,
                    // because Convert.ToInt32 will not parse a value such as "1.5".
                    sumcnt += Convert.ToInt32(ds.Tables[0].Rows[i]["s41"].ToString());
                }

                txtamtkc1.Text = String.Format("{0:#,###}", sumcnt);

                // Moves keyboard focus to the grid only when there are rows to browse.
                dataGridView18.Focus();
            }
            dbconn.Close();
        }

        private void dataGridView18_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores clicks when the grid is empty; otherwise every cell click, including one on
            // a header, loads details through amtinq18.
            if (dataGridView18.Rows.Count == 0)
            {
                return;
            }

            amtinq18();
        }


      
    }
}
