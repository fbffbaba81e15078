/*
 * Loads order-settlement entries for a chosen date range and branch, then either shows them in
 * dataGridView3 with column totals or writes them to an .xls file. dataview12 and dataview12_exl
 * select entries whose order was taken by the branch in s_company2. dataview13 and dataview13_exl
 * select entries for orders run by that branch's drivers but recorded under another branch. Each
 * method builds a SQL string from the form's filter controls, runs it through a new DBCONN with
 * GetDataSet, and closes the connection itself. The grid methods also fill textamt1 to textamt6
 * from the bound rows, and the export methods hand the table to ExcelExport after a save dialog.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Grid view of branch history entries whose order (n_order.F_BRAN_CD) belongs to the
        /// branch selected in s_company2. It filters by date range, payment code and an optional
        /// search text, binds the result to dataGridView3, and then sums five money columns into
        /// the total boxes.
        /// </summary>
        private void dataview12()
        {
            // The loading form is shown and refreshed before the query starts, so it paints while
            // the UI thread is blocked by GetDataSet.
            LoadingForm frmload = new LoadingForm();
            frmload.Show();
            frmload.Refresh();


            DBCONN conn = new DBCONN();
            conn.Open();

            // The outer aliases end in "1" because the totals loop reads grid cells by these
            // names, such as F_KISA_FEE1 and inamt1. Renaming an alias here means changing the
            // matching Cells[...] lookup below.
            string sql = " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            sql += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            sql += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            sql += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            sql += "  from ( ";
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
            // isnull turns a missing fee or rate into 0, so the totals loop gets a number for
            // these two columns even when the order has none.
            sql += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            sql += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // The signed history amount is split into two non-negative columns. A rate of 3000
            // gives inamt 3000 and outamt 0. A rate of -2000 gives inamt 0 and outamt 2000. A rate
            // of 0 gives 0 for both.
            sql += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            sql += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            sql += "  ,c.F_ORDER_TFEE  ";
            sql += "  ,0 as addamt  ";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            sql += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            sql += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            sql += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            // The note text gets the history row's order date, formatted by FN_CONDTE, appended in
            // parentheses. In SQL Server a NULL f_bigo makes the whole bigo value NULL under
            // default settings.
            sql += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            sql += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            sql += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            sql += "  ,d.f_seq as  kisaseq  ";
            // All joins are inner joins, so a history row without a matching company, order or
            // driver record does not appear.
            sql += "  from N_BRAN_AMTHIS a with(nolock)  ";
            sql += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            sql += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq ";
            // Style 112 renders f_reg_dte as yyyymmdd, the same form as the two pickers, so the
            // string BETWEEN ignores the time of day and includes both end days. Only rows whose
            // note contains one of the two settlement phrases are kept.
            sql += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            // Doubling single quotes keeps the selected value inside its SQL string literal. The
            // same Replace is used for every value pasted into this query.
            sql += " and c.F_BRAN_CD = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "' ";
            // An empty selected value in s_etc4_c means no payment-code filter. Any other value
            // restricts the order's F_ETC4.
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + s_etc4_c.SelectedValue.ToString().Replace("'", "''") + "'";
            }

            sql += "  ) a ";
            // The search text is applied outside the subquery, to its alias names. S_SIDO index 0
            // searches the customer company, 1 the driver name-number, and 2 the note. Any other
            // index, or empty text, adds no WHERE clause.
            if (s_comp_nm1.Text != "")
            {
                if (S_SIDO.SelectedIndex == 0)
                {
                    sql += " where a.f_cust_compnm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 1)
                {
                    sql += " where a.f_kisanm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 2)
                {
                    sql += " where a.bigo like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
            }

            // Rows are grouped by branch company name and then ordered by settlement registration
            // date.
            sql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            System.Data.DataSet ds = conn.GetDataSet(sql);

            // The table is bound before the totals are computed because the loop reads values back
            // from the grid rows, not from the DataTable.
            dataGridView3.DataSource = ds.Tables[0];

            double c1 = 0;
            double c2 = 0;
            double c3 = 0;
            double c4 = 0;
            double c5 = 0;
            double c6 = 0;

            // With no rows, the totals boxes are cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    c1 = c1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_KISA_FEE1"].Value.ToString());
                    c2 = c2 + Convert.ToDouble(dataGridView3.Rows[i].Cells["f_order_rate1"].Value.ToString());
                    c3 = c3 + Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                    c4 = c4 + Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                    c5 = c5 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_ORDER_TFEE1"].Value.ToString());
                }

                // c6 is never added to, so textamt6 always receives the formatted value of zero.
                c6 = 0;

                
                // With "#,###", 1234567 shows as "1,234,567" and fractions are rounded to whole
                // units. A total of exactly 0 formats as an empty string, the same as the no-rows
                // case.
                textamt1.Text = string.Format("{0:#,###}",c1);
                textamt2.Text = string.Format("{0:#,###}",c2);
                textamt3.Text = string.Format("{0:#,###}", c3);
                textamt4.Text = string.Format("{0:#,###}", c4);
                textamt5.Text = string.Format("{0:#,###}", c5);
                textamt6.Text = string.Format("{0:#,###}", c6);
            }
            else
            {
                textamt1.Text = "";
                textamt2.Text = "";
                textamt3.Text = "";
                textamt4.Text = "";
                textamt5.Text = "";
                textamt6.Text = "";
            }
            // Closing here is fine for the grid because the DataSet holds its own copy of the
            // rows.
            conn.Close();

            // The loading form is closed and disposed only after the grid and totals are filled,
            // so it stays up for the whole load.
            if (frmload != null)
            {
                frmload.Close();
                frmload.Dispose();
                frmload = null;
            }
        }


        /// <summary>
        /// Export counterpart of dataview12. It uses the same joins, date range, branch and payment
        /// filters, but a different text filter, and writes the rows to a user-chosen .xls file
        /// instead of the grid.
        /// </summary>
        private void dataview12_exl()
        {
            // Without a selected branch the method returns before opening a connection, so no
            // dialog appears.
            if (s_company2.SelectedValue == null)
                return;

            DBCONN conn = new DBCONN();
            conn.Open();

            // The outer select keeps only display columns, under Korean aliases that become the
            // column names of the table passed to ExcelExport. gbn, f_seq, f_day_seq and kisaseq
            // are left out.
            string sql = " select a.F_BRAN_COMPNM as 접수사,a.f_order_dte as 정산일자,a.f_dte as 접수일자,a.f_cust_compnm as 회사명";
            sql += "  ,a.f_cust_prs as 사용자,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지,a.F_KISA_FEE as 요금,a.f_order_rate as 수수료 ";
            sql += "  ,a.inamt as 입금,a.outamt as 출금,a.F_ORDER_TFEE as 탁송료,a.addamt as 적립금,a.F_ETC4 as 결제";
            sql += "  ,a.F_ETC2 as 차종,a.F_ETC1 as 운행구분,a.f_kisanm as 기사,a.bigo as 입출금내역,a.F_BRAN_CDNM as 접수점,a.K_BRAN_CDNM as 운행점,a.F_ORDER_GBN as 주문방법 ";
            sql += "  from ( ";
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
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq ";
            sql += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            sql += " and c.F_BRAN_CD = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "' ";
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + s_etc4_c.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            
            // Unlike the grid query, the search text here always matches the branch company name
            // inside the subquery, whatever S_SIDO shows. The same text can therefore give
            // different rows in the grid and in the file.
            if (s_comp_nm1.Text != "")
            {
                sql += " and b.F_BRAN_COMPNM like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            sql += "  ) a ";
            sql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            // The query runs before the save dialog, so a cancelled dialog still costs one
            // database round trip.
            System.Data.DataSet ds = conn.GetDataSet(sql);

            string fileNames = "";
            // Each call resets the dialog to a default file name, the xls extension and filter,
            // and the C: root as its starting folder.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileNames = saveFileDialog1.FileName;
            }
            else
            {
                // On cancel the connection is closed and nothing is written.
                conn.Close();
                return;
            }

            // The DataTable goes to ExcelExport with the path the user chose.
            ExcelExport(ds.Tables[0], fileNames, true);

            conn.Close();

        }

        /// <summary>
        /// Grid view of entries for orders whose driver belongs to the selected branch while the
        /// history row is recorded under a different branch. Apart from those two conditions, its
        /// filters, binding and totals match dataview12.
        /// </summary>
        private void dataview13()
        {
            LoadingForm frmload = new LoadingForm();
            frmload.Show();
            frmload.Refresh();


            DBCONN conn = new DBCONN();
            conn.Open();

            string sql = " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            sql += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            sql += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            sql += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            sql += "  from ( ";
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
            // The branch condition sits on the driver join, so only orders run by the selected
            // branch's drivers survive the inner join.
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq and d.f_bran_cd = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "'  ";
            sql += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            // The history row's own branch must differ from the selected one. Entries the selected
            // branch recorded for its own drivers are excluded, and so are entries dataview12
            // would list for that branch.
            sql += " and a.F_BRAN_CD != '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "' ";
             if (s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + s_etc4_c.SelectedValue.ToString().Replace("'", "''") + "'";
            }

            sql += "  ) a ";
            if (s_comp_nm1.Text != "")
            {
                if (S_SIDO.SelectedIndex == 0)
                {
                    sql += " where a.f_cust_compnm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 1)
                {
                    sql += " where a.f_kisanm like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
                if (S_SIDO.SelectedIndex == 2)
                {
                    sql += " where a.bigo like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
                }
            }

            sql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            System.Data.DataSet ds = conn.GetDataSet(sql);

            dataGridView3.DataSource = ds.Tables[0];

            double c1 = 0;
            double c2 = 0;
            double c3 = 0;
            double c4 = 0;
            double c5 = 0;
            double c6 = 0;

            // The totals follow the same rules as in dataview12: five summed columns, textamt6
            // always from zero, and empty boxes when no row comes back.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    c1 = c1 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_KISA_FEE1"].Value.ToString());
                    c2 = c2 + Convert.ToDouble(dataGridView3.Rows[i].Cells["f_order_rate1"].Value.ToString());
                    c3 = c3 + Convert.ToDouble(dataGridView3.Rows[i].Cells["inamt1"].Value.ToString());
                    c4 = c4 + Convert.ToDouble(dataGridView3.Rows[i].Cells["outamt1"].Value.ToString());
                    c5 = c5 + Convert.ToDouble(dataGridView3.Rows[i].Cells["F_ORDER_TFEE1"].Value.ToString());
                }

                c6 = 0;

                textamt1.Text = string.Format("{0:#,###}", c1);
                textamt2.Text = string.Format("{0:#,###}", c2);
                textamt3.Text = string.Format("{0:#,###}", c3);
                textamt4.Text = string.Format("{0:#,###}", c4);
                textamt5.Text = string.Format("{0:#,###}", c5);
                textamt6.Text = string.Format("{0:#,###}", c6);
            }
            else
            {
                textamt1.Text = "";
                textamt2.Text = "";
                textamt3.Text = "";
                textamt4.Text = "";
                textamt5.Text = "";
                textamt6.Text = "";
            }
            conn.Close();

            if (frmload != null)
            {
                frmload.Close();
                frmload.Dispose();
                frmload = null;
            }
        }


        /// <summary>
        /// Export counterpart of dataview13. It uses the same driver-branch join and the same
        /// exclusion of the selected branch, with the Korean column aliases and save-dialog flow of
        /// dataview12_exl.
        /// </summary>
        private void dataview13_exl()
        {
            if (s_company2.SelectedValue == null)
                return;

            DBCONN conn = new DBCONN();
            conn.Open();

            string sql = " select a.F_BRAN_COMPNM as 접수사,a.f_order_dte as 정산일자,a.f_dte as 접수일자,a.f_cust_compnm as 회사명";
            sql += "  ,a.f_cust_prs as 사용자,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지,a.F_KISA_FEE as 요금,a.f_order_rate as 수수료 ";
            sql += "  ,a.inamt as 입금,a.outamt as 출금,a.F_ORDER_TFEE as 탁송료,a.addamt as 적립금,a.F_ETC4 as 결제";
            sql += "  ,a.F_ETC2 as 차종,a.F_ETC1 as 운행구분,a.f_kisanm as 기사,a.bigo as 입출금내역,a.F_BRAN_CDNM as 접수점,a.K_BRAN_CDNM as 운행점,a.F_ORDER_GBN as 주문방법 ";
            sql += "  from ( ";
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
            // The driver-branch condition and the branch exclusion below must stay in step with
            // dataview13, or the file and the grid will list different entries.
            sql += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq and d.f_bran_cd = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "'  ";
            sql += "  where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and (a.f_bigo like '%오더정산 입금%' or a.f_bigo like '%오더정산 출금%')";
            sql += " and a.F_BRAN_CD != '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "' ";
            if (s_etc4_c.SelectedValue.ToString() != "")
            {
                sql += " and c.F_ETC4 = '" + s_etc4_c.SelectedValue.ToString().Replace("'", "''") + "'";
            }

            if (s_comp_nm1.Text != "")
            {
                // As in dataview12_exl, the text matches the branch company name rather than the
                // column picked in S_SIDO.
                sql += " and b.F_BRAN_COMPNM like '%" + s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            sql += "  ) a ";
            sql += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";

            System.Data.DataSet ds = conn.GetDataSet(sql);

            string fileNames = "";
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            // The file path is taken only when the user confirms. Otherwise the connection is
            // closed and the method ends.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileNames = saveFileDialog1.FileName;
            }
            else
            {
                conn.Close();
                return;
            }

            ExcelExport(ds.Tables[0], fileNames, true);

            conn.Close();

        }


    }
}
