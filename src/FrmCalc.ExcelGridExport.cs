/*
 * Exports order data to Excel through Office interop in two ways. ExportExcel asks for a file name
 * and builds a SQL query for one customer's orders in the chosen date range. The query narrows
 * branch codes by the login's call and branch type, is loaded through DBCONN, and is written as a
 * header row plus one text row per record into a new workbook that is saved and closed.
 * button1_Click shows a loading form while SendDataToExcel copies the visible columns of
 * dataGridView2 into a visible, unsaved workbook, which SetHeaderBold and AutoFitColumn then
 * format by 1-based row or column index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Doubles each single quote so a value such as ab'c becomes ab''c and stays one string
        /// literal between the quotes it is concatenated into; null comes back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Requires a current row in dataGridView1 whose f_custseq cell holds a value, because that
        /// key limits the query to a single customer.
        /// </summary>
        private void ExportExcel(bool captions)
        {
            string filename = "";

            // The dialog offers only .xls, which matches the xlWorkbookNormal format passed to
            // SaveAs below.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";

            // Cancelling returns before any connection is opened or Excel instance is started.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }

            // This check comes after the dialog, so the dialog still appears when no company is
            // selected; the branch filter below calls ToString on this value.
            if (s_company.SelectedValue == null)
            {
                return;
            }

            // The connection is opened here and closed only after the Excel work finishes.
            DBCONN p_sSQL = new DBCONN();
            p_sSQL.Open();

            string sSQL;
            string scustseq = dataGridView1.CurrentRow.Cells["f_custseq"].Value.ToString();

            // Column order in this SELECT must match the 29 captions written to row 1, because the
            // values are copied by position.
            sSQL = " Select  ";
            sSQL += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as s_ORDER_DTE   ";
            sSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS s_ORDER_TIME    ";
            sSQL += "  ,a.F_DAY_SEQ   as s_DAY_SEQ  ";
            sSQL += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS) as s_STATUSNM    ";
            sSQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as s_ETC1NM";
            sSQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as s_ETC2NM";
            sSQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as s_ETC3NM";
            sSQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as s_ETC4NM";
            sSQL += "  ,a.F_CUST_COMPNM as s_CUST_COMPNM";
            sSQL += "  ,a.F_CUST_DEPT as s_CUST_DEPT";
            sSQL += "  ,a.F_CUST_PRS as s_CUST_PRS";
            sSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s_CUST_HPNO";
            sSQL += "  ,a.F_CUST_ADDRDONGNM1 as s_CUST_ADDRDONGNM1";
            sSQL += "  ,a.F_CUST_ADDRDONGNM2 as s_CUST_ADDRDONGNM2";
            sSQL += "  ,a.F_ORDER_TOTFEE as s_ORDER_TOTFEE";
            sSQL += "  ,a.F_ORDER_RATE as s_ORDER_RATE";
            sSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS s_KISA_NM";
            sSQL += "  ,a.F_ORDER_BIGO as s_ORDER_BIGO";
            sSQL += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ) AS s_RECV_SEQNM";
            sSQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as s_ORDER_GBN";
            sSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS s_BRAN_CDNM";
            sSQL += "  ,a.F_CUST_TELNO as s_CUST_TELNO";
            sSQL += "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            sSQL += "  ,a.F_CUST_YAKDO as s_CUST_YAKDO";
            sSQL += "  ,a.F_ORDER_ADDFEE as s_ORDER_ADDFEE";
            sSQL += "  ,a.F_ORDER_TFEE as s_ORDER_TFEE";
            sSQL += "  ,a.F_ORDER_DISFEE as s_ORDER_DISFEE";
            sSQL += "  ,a.F_ORDER_CARDFEE as s_ORDER_CARDFEE";
            sSQL += "  ,a.F_REGDTE as s_REGDTE";
            sSQL += " from N_ORDER a with(nolock) ";
            sSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Both bounds are formatted as eight-digit yyyyMMdd text, so BETWEEN compares
            // F_ORDER_DTE as strings and includes both end days.
            sSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            sSQL += "    and a.f_status = '16' ";

            // With v_BRAN_CALLGB "1", an empty company selection widens the filter to the login's
            // own branch code plus every F_BRAN_BDCD linked to it in N_COMPANY_CALL; otherwise
            // only the selected code is used.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                //회사에서 조회하는 경우
                if (s_company.SelectedValue.ToString() == "")
                {

                    sSQL += " and A.F_BRAN_CD in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    sSQL += " and A.F_BRAN_CD = '" + EscapeSql(s_company.SelectedValue.ToString()) + "'";
                }
            }
            //지점에서 조회하는 경우
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // A selected company takes priority; without one, v_bran_gb picks the branch set,
                // and a value not listed below adds no branch condition at all.
                if (s_company.SelectedValue.ToString() != "")
                {
                    sSQL += "    and A.f_bran_cd = '" + EscapeSql(s_company.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        // UNION ALL puts the login's own code in the list alongside the codes
                        // linked to it in N_COMPANY_DP.
                        sSQL += " and A.f_bran_cd in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";

                    }
                    else if (frmlogin.global.v_bran_gb == "02")
                    {
                        // Here the login code is matched as a group code in N_COMPANY_GP, and the
                        // codes come from every N_COMPANY_DP row joined on F_BRAN_DPCD.
                        sSQL += " and A.f_bran_cd in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";

                    }
                    else if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        sSQL += " and A.F_BRAN_CD = '" + EscapeSql(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }

            sSQL += " and a.F_CUSTOMER_SEQ = '" + EscapeSql(scustseq) + "'";
            // Newest order dates come first in the sheet.
            sSQL += " order by a.F_ORDER_DTE desc";

            DataSet dt = p_sSQL.GetDataSet(sSQL);

            int i;
            int j;
            string rdata;

            Excel.Application p_oExcel;
            Excel.Workbook p_oBook;
            Excel.Worksheet p_oSheet1;

            // A new Excel instance is started for this export and is not shown to the user.
            p_oExcel = new Excel.Application();
            p_oBook = p_oExcel.Workbooks.Add(Missing.Value);
            p_oSheet1 = (Excel.Worksheet)p_oBook.Worksheets.get_Item(1);

            // Captions are written inside the row loop, so an empty result leaves the sheet with
            // no header row.
            for (i = 0; i <= dt.Tables[0].Rows.Count - 1; i++)
            {
                p_oSheet1.Cells[1, 1] = "접수일자";
                p_oSheet1.Cells[1, 2] = "시간";
                p_oSheet1.Cells[1, 3] = "번호";
                p_oSheet1.Cells[1, 4] = "진행상태";
                p_oSheet1.Cells[1, 5] = "운행방법";
                p_oSheet1.Cells[1, 6] = "운행구분";
                p_oSheet1.Cells[1, 7] = "물품종류";
                p_oSheet1.Cells[1, 8] = "결제";
                p_oSheet1.Cells[1, 9] = "회사명";
                p_oSheet1.Cells[1, 10] = "부서";
                p_oSheet1.Cells[1, 11] = "담당자";
                p_oSheet1.Cells[1, 12] = "핸드폰";
                p_oSheet1.Cells[1, 13] = "픽업지";
                p_oSheet1.Cells[1, 14] = "도착지";
                p_oSheet1.Cells[1, 15] = "합계요금";
                p_oSheet1.Cells[1, 16] = "수수료";
                p_oSheet1.Cells[1, 17] = "기사번호";
                p_oSheet1.Cells[1, 18] = "적요";
                p_oSheet1.Cells[1, 19] = "접수자";
                p_oSheet1.Cells[1, 20] = "주문방법";
                p_oSheet1.Cells[1, 21] = "지점명";
                p_oSheet1.Cells[1, 22] = "전화번호";
                p_oSheet1.Cells[1, 23] = "주소";
                p_oSheet1.Cells[1, 24] = "약도";
                p_oSheet1.Cells[1, 25] = "추가요금";
                p_oSheet1.Cells[1, 26] = "탁송료";
                p_oSheet1.Cells[1, 27] = "할인요금";
                p_oSheet1.Cells[1, 28] = "카드요금";
                p_oSheet1.Cells[1, 29] = "등록일";

                for (j = 0; j <= dt.Tables[0].Columns.Count - 1; j++)
                {
                    // Record i goes to sheet row i + 2 because row 1 holds the captions; the first
                    // record fills row 2 starting at column 1.
                    rdata = dt.Tables[0].Rows[i].ItemArray[j].ToString();
                    // The leading apostrophe makes Excel store every value as text, so codes and
                    // phone numbers keep leading zeros instead of being converted to numbers.
                    p_oSheet1.Cells[i + 2, j + 1] = "'" + rdata;
                }
            }

            // Saves in the .xls format with exclusive access mode.
            p_oBook.SaveAs(filename, Excel.XlFileFormat.xlWorkbookNormal, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            // Close with true saves any remaining changes; Quit then ends the instance started
            // above.
            p_oBook.Close(true, Missing.Value, Missing.Value);
            p_oExcel.Quit();

            // Sheet, book and application are passed to releaseObject in that order, inner objects
            // before the application.
            releaseObject(p_oSheet1);
            releaseObject(p_oBook);
            releaseObject(p_oExcel);

            p_sSQL.Close();

            MessageBox.Show(filename + " 엑셀로 전환되었습니다.");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Refresh paints the loading form before the export runs on the same thread; otherwise
            // it could stay blank until the export ends.
            LoadingForm loadingForm = new LoadingForm();
            loadingForm.Show();
            loadingForm.Refresh();

            button1_exl();

            if (loadingForm != null)
            {
                // Runs once SendDataToExcel returns, removing the loading form.
                loadingForm.Close();
                loadingForm.Dispose();
                loadingForm = null;
            }
        }

        private void button1_exl()
        {
            SendDataToExcel(this.dataGridView2, "기사입출금내역");
        }

        public void SendDataToExcel(DataGridView dgv, string sheetName)
        {
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
            // The workbook is made visible and never saved or quit here, so the user is left with
            // an open, unsaved workbook.
            excel.Visible = true;

            Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Sheets["Sheet1"];
            // The active sheet of the new workbook is the one that gets written and renamed.
            worksheet = workbook.ActiveSheet;
            worksheet.Name = sheetName;

            // iCol counts only visible columns, so the sheet columns stay packed with no gaps.
            int iCol = 0;

            for (int i = 1; i < dgv.Columns.Count + 1; i++)
            {
                // For grid columns A (visible), B (hidden) and C (visible), the headers land in
                // sheet columns 1 and 2.
                if (dgv.Columns[i - 1].Visible)
                {
                    iCol = iCol + 1;
                    worksheet.Cells[1, iCol] = dgv.Columns[i - 1].HeaderText;
                }
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                iCol = 0;

                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    if (dgv.Columns[j].Visible)
                    {
                        iCol = iCol + 1;

                        // A null cell is written as an empty string; values carry no apostrophe,
                        // so Excel may convert numeric-looking text.
                        worksheet.Cells[i + 2, iCol] = dgv.Rows[i].Cells[j].Value != null ? dgv.Rows[i].Cells[j].Value.ToString() ?? "" : "";
                    }
                }
            }

            // After the writes, the used range spans the header plus the data rows, and its column
            // count equals the number of visible grid columns.
            Microsoft.Office.Interop.Excel.Range usedRange = (Microsoft.Office.Interop.Excel.Range)worksheet.UsedRange;
            Microsoft.Office.Interop.Excel.Range cell1 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[usedRange.Row, usedRange.Column];
            Microsoft.Office.Interop.Excel.Range cell2 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[usedRange.Row + usedRange.Rows.Count, usedRange.Column + usedRange.Columns.Count];

            // Optional - Format all sheet's cells
            SetHeaderBold(worksheet, 1);
            // Columns are auto-fitted after all data is written, so each width reflects both the
            // header and the values.
            for (int i = 0; i < usedRange.Columns.Count; i++) { AutoFitColumn(worksheet, i + 1); }
            for (int i = 0; i < usedRange.Columns.Count; i++)
            {
                // Header cells get fill from palette index 15.
                worksheet.Cells[1, i + 1].Interior.ColorIndex = 15;
            }

            // Optional - Add borders to the DataTable and center all cell data
            usedRange.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Borders use palette index 1, and centering applies to the whole used range, header
            // included.
            usedRange.Borders.ColorIndex = 1;
            usedRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // This releases only the runtime's reference to the application; Excel keeps running
            // because it is visible and Quit is not called.
            if (Marshal.IsComObject(excel))
            {
                Marshal.ReleaseComObject(excel);
                Marshal.FinalReleaseComObject(excel);
            }
        }
        public void SetHeaderBold(Microsoft.Office.Interop.Excel.Worksheet worksheet, int row)
        {
            // The entire row containing the cell in column 1 is bolded.
            Microsoft.Office.Interop.Excel.Range range = worksheet.Cells[row, 1];
            range.EntireRow.Font.Bold = true;
        }
        public void SetColumnWidth(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col, int width)
        {
            // Sets the width of the whole column through its row-1 cell, measured in Excel
            // character units.
            Microsoft.Office.Interop.Excel.Range range = worksheet.Cells[1, col];
            range.EntireColumn.ColumnWidth = width;
        }
        public void AutoFitColumn(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col)
        {
            // Fits the whole column to its widest content, header included.
            Microsoft.Office.Interop.Excel.Range range = worksheet.Cells[1, col];
            range.EntireColumn.AutoFit();
        }
    }
}
