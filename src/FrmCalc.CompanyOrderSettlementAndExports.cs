/*
 * Builds the member-company order settlement view: for the store picked in dataGridView20 and the
 * date range in txthdte1 and txthdte2, it runs one four-part UNION ALL query and binds the result
 * to dataGridView23. It then totals five amount columns from the grid into the t_c1 to t_c5 boxes.
 * Booking rows and cancellation rows share one column layout, with cancellations carrying negated
 * amounts, so column sums net them out. Several buttons pass a grid and a title to
 * SendDataToExcel, and ExportExcel37 writes dataGridView22 cell by cell through Excel interop.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Excel=Microsoft.Office.Interop.Excel; 

namespace ObnoRia
{
    public partial class FrmCalc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads settlement rows for one store into dataGridView23 and refreshes the totals.
        /// dataGridView20 must have a current row, because its store code is read without a null
        /// check. The connection is opened first and closed only after the totals are written.
        /// </summary>
        void amtinq20()
        {
            DBCONN m_DB = new DBCONN();
            m_DB.Open();
            String strQuery;

            String brancd;


            // The store code becomes the c.F_BRAN_CD filter in all four query parts.
            brancd = dataGridView20.CurrentRow.Cells["F_BRAN_CDcc"].Value.ToString();//상점코드
            // Doubling single quotes lets the code sit inside the quoted SQL literals built below
            // without ending them early.
            brancd = brancd.Replace("'", "''");


            // First part: rows with f_gbn 'C' and f_etc2 other than '19', tagged gbnc 2, whose
            // amounts are the negatives of the matching f_gbn 'Y' part.
            strQuery = " select 2 as gbnc,a.f_seq as f_seqc";
            strQuery += "  ,a.f_reg_dte as f_order_dtec ";
            strQuery += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dtec ";
            strQuery += "  ,c.f_day_seq as f_day_seqc  ";
            strQuery += "  ,a.f_cust_compnm as f_cust_compnmc";
            strQuery += "  ,a.f_cust_prs as f_cust_prsc";
            strQuery += "  ,a.f_cust_addrdongnm1 as f_cust_addr1c";
            strQuery += "  ,a.f_cust_addrdongnm2 as f_cust_addr2c";
            strQuery += "  ,a.F_KISA_FEE as F_KISA_FEEc";
            strQuery += "  ,a.f_order_rate as f_order_ratec";
            // If f_etc4 is '5', or '1' without credit 'Y', the row is an outflow and inamtc is 0.
            // Otherwise inamtc is the negated margin: kisa fee 5000 and order rate 3000 give
            // -2000.
            strQuery += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else (a.f_kisa_fee - a.f_order_rate) * -1 end as inamtc ";
            // Outflow amount is order rate plus customer mileage minus added fee, negated here:
            // 3000 + 0 - 500 gives -2500.
            strQuery += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 else 0 end as outamtc ";
            strQuery += "  ,c.F_ORDER_TFEE as F_ORDER_TFEEc";
            strQuery += "  ,0 as addamtc ";
            strQuery += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4c ";
            strQuery += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2c ";
            strQuery += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1c ";

            // Appends a fixed label to f_bigo: the cancel variant of withdrawal or deposit, picked
            // by the same test as the amounts.
            strQuery += "  ,a.f_bigo+case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') ) then '오더수수료 출금 취소' else '오더수수료 입금 취소' end as  bigoc ";


            strQuery += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMc ";
            strQuery += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMc ";
            strQuery += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNc ";

            strQuery += "  from n_order1 a with(nolock) ";
            strQuery += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            // Inner joins keep only orders that have a matching n_kisa row and an n_order row with
            // F_STATUS '16'.
            strQuery += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            // Both dates are formatted yyyyMMdd, so the range is compared as strings and BETWEEN
            // includes both end days.
            strQuery += "  where  a.f_gbn= 'C' and a.f_etc2 != '19' and a.f_order_dte between '" + txthdte1.Value.ToString("yyyyMMdd") + "' and '" + txthdte2.Value.ToString("yyyyMMdd") + "'";
            strQuery += " and c.F_BRAN_CD = '" + brancd + "'";
            strQuery += " union all ";

            // Second part: f_gbn 'Y' rows with f_etc2 other than '19', tagged gbnc 1, with
            // positive amounts.
            strQuery += " select 1 as gbnc,a.f_seq as f_seqc ";
            strQuery += "  ,a.f_reg_dte as f_order_dtec ";
            strQuery += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dtec ";
            strQuery += "  ,c.f_day_seq as f_day_seqc  ";
            strQuery += "  ,a.f_cust_compnm as f_cust_compnmc";
            strQuery += "  ,a.f_cust_prs as f_cust_prsc";
            strQuery += "  ,a.f_cust_addrdongnm1 as f_cust_addr1c";
            strQuery += "  ,a.f_cust_addrdongnm2 as f_cust_addr2c ";
            strQuery += "  ,a.F_KISA_FEE as F_KISA_FEEc";
            strQuery += "  ,a.f_order_rate as f_order_ratec";
            // Same split as the first part without negation: kisa fee 5000 and order rate 3000
            // give inamtc 2000 unless the row is an outflow.
            strQuery += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else a.f_kisa_fee - a.f_order_rate end as inamtc ";
            strQuery += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE else 0 end as outamtc ";
            strQuery += "  ,c.F_ORDER_TFEE as F_ORDER_TFEEc";
            strQuery += "  ,0 as addamtc ";
            strQuery += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4c ";
            strQuery += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2c ";
            strQuery += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1c ";

            strQuery += "  ,a.f_bigo+case when  (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then '오더수수료 출금' else '오더수수료 입금' end as  bigoc ";


            strQuery += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMc ";
            strQuery += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMc ";

            strQuery += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNc ";

            strQuery += "  from n_order1 a with(nolock) ";
            strQuery += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            strQuery += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            strQuery += "  where  a.f_gbn= 'Y' and a.f_etc2 != '19' and a.f_order_dte between '" + txthdte1.Value.ToString("yyyyMMdd") + "' and '" + txthdte2.Value.ToString("yyyyMMdd") + "'";
            strQuery += " and c.F_BRAN_CD = '" + brancd + "'";
            strQuery += " union all ";

            strQuery += " select 2 as gbnc,a.f_seq as f_seqc ";
            strQuery += "  ,a.f_reg_dte as f_order_dtec ";
            strQuery += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dtec ";
            strQuery += "  ,c.f_day_seq as f_day_seqc  ";
            strQuery += "  ,a.f_cust_compnm as f_cust_compnmc";
            strQuery += "  ,a.f_cust_prs as f_cust_prsc";
            strQuery += "  ,a.f_cust_addrdongnm1 as f_cust_addr1c";
            strQuery += "  ,a.f_cust_addrdongnm2 as f_cust_addr2c";
            strQuery += "  ,a.F_KISA_FEE as F_KISA_FEEc";
            strQuery += "  ,a.f_order_rate as f_order_ratec";

            // For f_etc2 '19' rows the split uses R_SALE_METHOD. Method '2' with f_etc4 '2', '4'
            // or '6', or method '1' with f_etc4 other than '5', counts as income; every other row
            // counts as outflow.
            strQuery += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then (a.f_kisa_fee - a.f_order_rate) * -1 else 0 end as inamtc ";
            strQuery += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 end as outamtc ";

            strQuery += "  ,c.F_ORDER_TFEE as F_ORDER_TFEEc";
            strQuery += "  ,0 as addamtc ";
            strQuery += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4c ";
            strQuery += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2c ";
            strQuery += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1c ";

            strQuery += "  ,a.f_bigo+case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금 취소' else '오더수수료 출금 취소' end as  bigoc ";


            strQuery += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMc ";
            strQuery += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMc ";

            strQuery += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNc ";

            strQuery += "  from n_order1 a with(nolock) ";
            strQuery += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            strQuery += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            // Third part covers f_gbn 'C' rows whose f_etc2 is '19', negated like the first part.
            strQuery += "  where  a.f_gbn= 'C' and a.f_etc2 = '19' and a.f_order_dte between '" + txthdte1.Value.ToString("yyyyMMdd") + "' and '" + txthdte2.Value.ToString("yyyyMMdd") + "'";
            strQuery += " and c.F_BRAN_CD = '" + brancd + "'";
            strQuery += " union all ";

            // Fourth part: f_gbn 'Y' rows with f_etc2 '19', tagged gbnc 1, positive amounts.
            strQuery += " select 1 as gbnc,a.f_seq as f_seqc ";
            strQuery += "  ,a.f_reg_dte as f_order_dtec ";
            strQuery += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dtec ";
            strQuery += "  ,c.f_day_seq as f_day_seqc  ";
            strQuery += "  ,a.f_cust_compnm as f_cust_compnmc";
            strQuery += "  ,a.f_cust_prs as f_cust_prsc";
            strQuery += "  ,a.f_cust_addrdongnm1 as f_cust_addr1c";
            strQuery += "  ,a.f_cust_addrdongnm2 as f_cust_addr2c";
            strQuery += "  ,a.F_KISA_FEE as F_KISA_FEEc";
            strQuery += "  ,a.f_order_rate as f_order_ratec";
            strQuery += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then a.f_kisa_fee - a.f_order_rate else 0 end as inamtc ";
            strQuery += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE end as outamtc ";
            strQuery += "  ,c.F_ORDER_TFEE as F_ORDER_TFEEc";
            strQuery += "  ,0 as addamtc ";
            strQuery += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4c ";
            strQuery += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2c ";
            strQuery += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1c ";

            strQuery += "  ,a.f_bigo+case when  (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' or a.f_etc4 = '7')) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금' else '오더수수료 출금' end as  bigoc ";


            strQuery += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMc ";
            strQuery += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMc ";

            strQuery += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNc ";

            strQuery += "  from n_order1 a with(nolock) ";
            strQuery += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            strQuery += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            strQuery += "  where  a.f_gbn= 'Y' and a.f_etc2 = '19' and a.f_order_dte between '" + txthdte1.Value.ToString("yyyyMMdd") + "' and '" + txthdte2.Value.ToString("yyyyMMdd") + "'";
            strQuery += " and c.F_BRAN_CD = '" + brancd + "'";
            // Sorts by the third column (f_order_dtec, from f_reg_dte), then by gbnc descending,
            // so a gbnc 2 row comes before a gbnc 1 row with the same timestamp.
            strQuery += " order by 3 asc,1 desc";

          
            DataSet ds1 = m_DB.GetDataSet(strQuery); ;

            // The grid shows the first table, and the sums below read that grid.
            dataGridView23.DataSource = ds1.Tables[0];



            double sum1 = 0;
            double sum2 = 0;
            double sum3 = 0;
            double sum4 = 0;
            double sum5 = 0;
            // With no rows, the total boxes are emptied.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Totals are taken from the grid rows, so they match what the grid displays after
                // binding.
                for (int i = 0; i < dataGridView23.Rows.Count; i++)
                {
                    sum1 += Convert.ToDouble(dataGridView23.Rows[i].Cells["F_KISA_FEEc"].Value.ToString());
                    sum2 += Convert.ToDouble(dataGridView23.Rows[i].Cells["f_order_ratec"].Value.ToString());
                    sum3 += Convert.ToDouble(dataGridView23.Rows[i].Cells["inamtc"].Value.ToString());
                    sum4 += Convert.ToDouble(dataGridView23.Rows[i].Cells["outamtc"].Value.ToString());
                    sum5 += Convert.ToDouble(dataGridView23.Rows[i].Cells["F_ORDER_TFEEc"].Value.ToString());
                }
                // "#,###" adds group separators: 1234567 shows as "1,234,567" and -2500 as
                // "-2,500", while a total of exactly 0 shows as an empty box.
                t_c1.Text = string.Format("{0:#,###}", sum1);
                t_c2.Text = string.Format("{0:#,###}", sum2);
                t_c3.Text = string.Format("{0:#,###}", sum3);
                t_c4.Text = string.Format("{0:#,###}", sum4);
                t_c5.Text = string.Format("{0:#,###}", sum5);
            }
            else
            {
                t_c1.Text = string.Format("{0:#,###}", sum1);
                t_c2.Text = string.Format("{0:#,###}", sum2);
                t_c3.Text = string.Format("{0:#,###}", sum3);
                t_c4.Text = string.Format("{0:#,###}", sum4);
                t_c5.Text = string.Format("{0:#,###}", sum5);
            }

            // Closed only on this path, after binding and totals are done.
            m_DB.Close();

        }


        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView15_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void s_comp_nm1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 검색폼에서  엔터키 단일건 조회 
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Pressing Enter in the search box runs the same query as the search button,
                // passing null for both sender and event args.
                this.cmdInq2_Click(null, null);
            }
        }
        

        private void button37_Click(object sender, EventArgs e)
        {
            // Sends dataGridView22 to SendDataToExcel with its Korean title; the other export
            // buttons differ only in grid and title.
            SendDataToExcel(dataGridView22, "기사오더정산");
        }
        /// <summary>
        /// Exports grid columns 1 to 14 of dataGridView22 to an Excel workbook the user names.
        /// captions controls whether a header row is written. Column 0 of the grid is never
        /// exported.
        /// </summary>
        void ExportExcel37(bool captions)
        {
            // The dialog starts at c:\ with file name TempName and an .xls filter. Nothing is
            // written unless the user confirms with OK.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int iLoop = 0;
                object misValue = System.Type.Missing;


                // Arrays are sized to the grid's column count but filled only at indexes 1 to 14,
                // so the grid needs at least 15 columns or indexing throws.
                string[] overlayColumn = new string[dataGridView22.ColumnCount];
                string[] ColumnIndex = new string[dataGridView22.ColumnCount];


                // Header text is read from the columns, so an empty grid still gets its header
                // row.
                for (int i = 1; i < 15; i++)
                {
                    overlayColumn[i] = dataGridView22.Columns[i].HeaderText;
                    // Grid column i maps to the letter with code i + 65: column 1 becomes 'B' (66)
                    // and column 14 becomes 'O' (79), leaving sheet column A empty.
                    iLoop = i + 65; //엑셀의 65부터 시작
                    ColumnIndex[i] = System.Convert.ToString((char)iLoop);


                }
                try
                {
                    // Starts a new Excel instance and adds a workbook whose first worksheet
                    // receives the export.
                    Excel.Application oXL = new Excel.Application();
                    _Workbook oWB = oXL.Workbooks.Add(Missing.Value);
                    Sheets worksheets = oWB.Worksheets;

                    _Worksheet oSheet = (_Worksheet)worksheets[1];

                    if (captions == true)
                    {
                        for (int i = 1; i < 15; i++)
                        {
                            // Header text goes in row 1 of each mapped column, and each column is
                            // widened to 15.
                            Range cRange = oSheet.get_Range(ColumnIndex[i] + "1", Missing.Value);
                            cRange.set_Value(Missing.Value, overlayColumn[i]);
                            cRange.EntireColumn.ColumnWidth = 15;
                        }
                    }





                    for (int i = 0; i < dataGridView22.RowCount; i++)
                    {
                        for (int j = 1; j < 15; j++)
                        {
                            // Grid row i lands on sheet row i + 2, below the header row; grid row
                            // 0 goes to row 2.
                            Range cRange = oSheet.get_Range(ColumnIndex[j] + System.Convert.ToString(i + 2), Missing.Value);
                            // The leading apostrophe makes Excel store each value as text, keeping
                            // leading zeros and code-like strings as shown. A null cell value
                            // throws here and ends in the catch below.
                            cRange.set_Value(Missing.Value, "'" + dataGridView22.Rows[i].Cells[j].Value.ToString());
                        }
                    }
                    oXL.Visible = false;
                    oXL.UserControl = false;
                    // Saves in the xlWorkbookNormal format under the path chosen in the dialog.
                    oWB.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal,
                    misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange,
                    misValue, misValue, misValue, misValue, misValue);

                    // Closes the workbook without saving again, since SaveAs already wrote the
                    // file.
                    oWB.Close(false, misValue, misValue);  //엑셀시트를 닫는다


                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (System.Exception ee)
                {
                    // Any interop or data error is shown with its message and source instead of
                    // being thrown further, so a failed export leaves the form open.
                    MessageBox.Show("Error: " + ee.Message + " Line: " + ee.Source, "Error");
                }
            }
        }

        private void button33_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView21, "상점오더정산");
        }



        private void button27_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView16, "일자별입금현황");
        }

        private void button31_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView17, "일자별출금현황");
        }
        private void button19_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView12, "수입적립내역");
        }

        private void button41_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView23, "회원사오더정산");
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal and when the container
            // was created; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
