/*
 * Exports a DataGridView's visible columns to a new, visible Excel workbook through COM interop.
 * Headers go to row 1 and values as text from row 2. The filled range is then styled, with the
 * helper methods reaching a whole row or column through one of its cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {

        public void SendDataToExcel(DataGridView dgv, string sheetName)
        {
            Excel.Application oExcel = new Excel.Application();
            Excel.Workbook oBook = oExcel.Workbooks.Add();
            oExcel.Visible = true;

            Excel.Worksheet oSheet = oBook.Sheets["Sheet1"];
            oSheet = oBook.ActiveSheet;
            oSheet.Name = sheetName;


            // Visible columns are packed left to right; with columns A, B (hidden) and C, A lands
            // in Excel column 1 and C in column 2.
            int colCnt = 0;
            // 텍스트를 입력합니다.
            for (int i = 1; i < dgv.Columns.Count + 1; i++)
            {
                if (dgv.Columns[i - 1].Visible == true)
                {
                    colCnt++;
                    oSheet.Cells[1, colCnt] = dgv.Columns[i - 1].HeaderText;
                }
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                colCnt = 0;
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    if (dgv.Columns[j].Visible == true)
                    {
                        colCnt++;
                        // Appending "" turns a null cell value into an empty string, and data rows
                        // start at row 2 below the header.
                        oSheet.Cells[i + 2, colCnt] = dgv.Rows[i].Cells[j].Value + "";
                    }
                }
            }

            Excel.Range oRange = oSheet.UsedRange;

            SetHeaderBold(oSheet, 1);

            // UsedRange spans the header and data, so its column count matches the number of
            // visible columns written.
            for (int i = 0; i < oRange.Columns.Count; i++)
            {
                AutoFitColumn(oSheet, i + 1);
            }

            for (int i = 0; i < oRange.Columns.Count; i++)
            {
                oSheet.Cells[1, i + 1].Interior.ColorIndex = 15;
            }


            oRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders.ColorIndex = 1; // 검은색
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            if (Marshal.IsComObject(oExcel))
            {
                Marshal.ReleaseComObject(oExcel);
                Marshal.FinalReleaseComObject(oExcel);
            }
        }

        public void SetHeaderBold(Excel.Worksheet worksheet, int row)
        {
            // The row's first cell serves only to reach the entire row.
            Excel.Range header = worksheet.Cells[row, 1] as Excel.Range; // 첫 번째 셀을 Excel.Range 형식으로 캐스팅
            header.EntireRow.Font.Bold = true; // 첫 번째 행의 글꼴을 굵게 설정
        }

        public void SetColumnWidth(Excel.Worksheet worksheet, int col, int width)
        {
            // Row 1's cell serves only to reach the entire column.
            Excel.Range column = worksheet.Cells[1, col] as Excel.Range;
            column.EntireColumn.ColumnWidth = width;
        }

        public void AutoFitColumn(Excel.Worksheet worksheet, int col)
        {
            Excel.Range column = worksheet.Cells[1, col] as Excel.Range;
            column.EntireColumn.AutoFit();
        }
    }
}
