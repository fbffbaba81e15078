/*
 * Fills a grid with rows from N_KISA and exports grid contents to Excel through Office interop.
 * button6_Click builds one SQL string from a name prefix, the login globals and several combo
 * boxes, runs it through DBCONN and copies each result row into dataGridView3. button5_Click and
 * button8_Click pass dataGridView3 or dataGridView1 to SendDataToExcel, which writes the visible
 * columns into a visible Excel window and then formats them with SetHeaderBold and AutoFitColumn.
 * ExportExcel4 takes a separate path: it asks for a file, writes grid columns 1 to 10 as text
 * cells into a hidden Excel instance and saves the result as xls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ObnoRia
{
	public partial class FrmKisa : Form
	{
        //엑셀
        #region - 엑셀 ---------------------------------------------------------------

        #region - ExportExcel -------------------------------------------------------
        private void button6_Click(object sender, EventArgs e)
        {

            // Clearing first means each search replaces the grid contents instead of appending to
            // them.
            dataGridView3.Rows.Clear();

            DBCONN dbconn = new DBCONN();
            // The connection stays open until the rows have been copied into the grid, and it is
            // closed at the end of the handler.
            dbconn.Open();

            string sql = " Select  ";
            sql += "  F_SEQ	as bd_SEQ1";
            sql += " ,F_BRAN_CD	as bd_BRAN_CD1";
            sql += " ,F_KISA_NM	as bd_KISA_NM1";
            sql += " ,F_KISA_ID	as bd_KISA_ID1";
            sql += " ,F_KISA_PWD	as bd_KISA_PWD1";
            sql += " ,F_KISA_BUN	as bd_KISA_BUN1";
            // The phone column goes through FN_HANDPH inside SQL, so the grid shows what that
            // function returns rather than the raw stored value.
            sql += " ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS bd_KISA_HPNO1	";
            sql += " ,F_KISA_TELNO	as bd_KISA_TELNO1";
            sql += " ,F_KISA_DRVGB	as bd_KISA_DRVGB1";
            // Each FN_CODENM call takes a code-group literal and the raw code column, so the grid
            // gets both the code and its looked-up name side by side.
            sql += " ,[dbo].[FN_CODENM]('015',F_KISA_DRVGB) AS bd_KISA_DRVGBNM1 ";
            sql += " ,F_KISA_JOBGB	as bd_KISA_JOBGB1";
            sql += " ,[dbo].[FN_CODENM]('016',F_KISA_JOBGB) AS bd_KISA_JOBGBNM1 ";
            sql += " ,F_KISA_CARGB	as bd_KISA_CARGB1";
            sql += " ,[dbo].[FN_CODENM]('014',F_KISA_CARGB) AS bd_KISA_CARGBNM1 ";
            sql += " ,F_KISA_JOBTYPE	as bd_KISA_JOBTYPE1";
            sql += " ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS bd_KISA_JOBTYPENM1 ";
            // An empty postal code stays empty; otherwise the first three characters, a hyphen and
            // SUBSTRING from position 4 are joined, so '123456' becomes '123-456'.
            sql += " ,CASE WHEN F_KISA_POSTNO = '' THEN '' ELSE  SUBSTRING(F_KISA_POSTNO,1,3) + '-' + SUBSTRING(F_KISA_POSTNO,4,6) END AS bd_KISA_POSTNO1";
            sql += " ,F_KISA_ADDR	as bd_KISA_ADDR1";
            sql += " ,F_KISA_BIGO	as bd_KISA_BIGO1";
            sql += " ,F_KISA_DEPNO	as bd_KISA_DEPNO1";
            sql += " ,F_KISA_DEPNONM	as bd_KISA_DEPNONM1";
            sql += " ,F_KISA_BANKCD	as bd_KISA_BANKCD1";
            sql += " ,F_KISA_AMT	as bd_KISA_MOMEY1";
            // The name filter is a prefix match with single quotes doubled, so O'Neil becomes
            // 'O''Neil' + '%'; an empty text box gives '%', which matches every non-null name.
            sql += " from N_KISA where F_KISA_NM like '" + B_KISA_NM1.Text.Replace("'", "''") + "' + '%'";

            // When v_BRAN_CALLGB is "1" and no company is selected, the rows are limited to the
            // user's own o_bran_cd plus every f_bran_bdcd that N_COMPANY_CALL links to it; a
            // selected company narrows this to that one code.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    sql = sql + " and F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";
                }
                else
                {
                    sql = sql + " and F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }

            // When v_BRAN_CALLGB is "2", a selected company wins; otherwise v_bran_gb picks the
            // scope: "03" uses N_COMPANY_DP, "02" uses N_COMPANY_GP, "04" or "05" uses only the
            // user's own code, and any other value adds no branch condition.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    sql = sql + " and F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                else
                {
                    //지사일때
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        sql = sql + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";
                    }
                    //그룹일때
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        sql = sql + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";
                    }

                    //최고+기사
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        sql = sql + " and F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'";
                    }
                }
            }

            // The status filter is added only when a status is chosen, so an empty selection
            // returns every status.
            if (S_CUST_GB1.SelectedValue.ToString() != "")
            {
                //재직여부
                sql = sql + " and F_KISA_status ='" + S_CUST_GB1.SelectedValue.ToString().Replace("'", "''") + "' ";
            }

            if (s_company2.SelectedValue.ToString() != "")
            {
                // This condition is ANDed with any branch condition added above, so a row has to
                // satisfy both.
                sql = sql + " and F_BRAN_CD = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "' ";
            }
            // The newest registrations come first.
            sql += " order by F_REGDTE desc";
            DataSet ds = dbconn.GetDataSet(sql);

            int a = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the index of the new row, and that index addresses its
                    // cells below.
                    a = dataGridView3.Rows.Add();
                    // ToString on each field turns DBNull into an empty string, so missing
                    // database values show as blank cells.
                    dataGridView3.Rows[a].Cells["bd_SEQ1"].Value = ds.Tables[0].Rows[i]["bd_SEQ1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_BRAN_CD1"].Value = ds.Tables[0].Rows[i]["bd_BRAN_CD1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_NM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_NM1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_ID1"].Value = ds.Tables[0].Rows[i]["bd_KISA_ID1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_PWD1"].Value = ds.Tables[0].Rows[i]["bd_KISA_PWD1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_BUN1"].Value = ds.Tables[0].Rows[i]["bd_KISA_BUN1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_HPNO1"].Value = ds.Tables[0].Rows[i]["bd_KISA_HPNO1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_TELNO1"].Value = ds.Tables[0].Rows[i]["bd_KISA_TELNO1"].ToString();
					dataGridView3.Rows[a].Cells["bd_KISA_DRVGB1"].Value = ds.Tables[0].Rows[i]["bd_KISA_DRVGB1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_DRVGBNM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_DRVGBNM1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_JOBGB1"].Value = ds.Tables[0].Rows[i]["bd_KISA_JOBGB1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_JOBGBNM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_JOBGBNM1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_CARGB1"].Value = ds.Tables[0].Rows[i]["bd_KISA_CARGB1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_CARGBNM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_CARGBNM1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_JOBTYPE1"].Value = ds.Tables[0].Rows[i]["bd_KISA_JOBTYPE1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_JOBTYPENM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_JOBTYPENM1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_POSTNO1"].Value = ds.Tables[0].Rows[i]["bd_KISA_POSTNO1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_ADDR1"].Value = ds.Tables[0].Rows[i]["bd_KISA_ADDR1"].ToString();
                    dataGridView3.Rows[a].Cells["bd_KISA_BIGO1"].Value = ds.Tables[0].Rows[i]["bd_KISA_BIGO1"].ToString();
					dataGridView3.Rows[a].Cells["bd_KISA_DEPNO1"].Value = ds.Tables[0].Rows[i]["bd_KISA_DEPNO1"].ToString();
					dataGridView3.Rows[a].Cells["bd_KISA_DEPNONM1"].Value = ds.Tables[0].Rows[i]["bd_KISA_DEPNONM1"].ToString();
					dataGridView3.Rows[a].Cells["bd_KISA_BANKCD1"].Value = ds.Tables[0].Rows[i]["bd_KISA_BANKCD1"].ToString();

                }

                // The grid gets focus only when the search returned at least one row.
                dataGridView3.Focus();
            }

            dbconn.Close();
           
        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Exports the grid that button6_Click fills.
            SendDataToExcel(this.dataGridView3, "출근관리");
        }

        private void ExportExcel4(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int Index = 0;
                object missing = System.Reflection.Missing.Value;

                string[] colArrHD = new string[dataGridView3.ColumnCount];
                string[] colArrAR = new string[dataGridView3.ColumnCount];
                // Column 0 is skipped. Grid columns 1 to 10 take their header text through row 0,
                // and each gets the letter for char code x+65, so x=1 gives "B" and x=10 gives
                // "K". This needs at least one grid row and eleven columns.
                for (int x = 1; x < 11; x++)
                {
                    colArrHD[x] = dataGridView3.Rows[0].Cells[x].OwningColumn.HeaderText.ToString();
                    Index = x + 65;
                    colArrAR[x] = (Convert.ToChar(Index)).ToString();
                }

                try
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                    Microsoft.Office.Interop.Excel.Sheets workSheetss = workbook.Worksheets;
                    Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workSheetss.get_Item(1);

                    // With captions, the headers go into row 1 and each of those sheet columns
                    // gets width 15.
                    if (captions)
                    {
                        for (int i = 1; i < 11; i++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange2 = workSheet.get_Range(colArrAR[i] + "1", System.Reflection.Missing.Value);
                            myRange2.set_Value(System.Reflection.Missing.Value, colArrHD[i]);
                            myRange2.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    string szAlphabet = "";
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            // Grid row i lands on sheet row i+2, below the header, so i=0 and j=1
                            // address "B2".
                            Microsoft.Office.Interop.Excel.Range myRange = workSheet.get_Range(colArrAR[j] + Convert.ToString(i + 2), System.Reflection.Missing.Value);
                            // Empty values are written as a single space, and every value gets a
                            // leading apostrophe so Excel stores it as text and keeps things like
                            // leading zeros.
                            if (string.IsNullOrEmpty(dataGridView3.Rows[i].Cells[j].Value.ToString()))
                            {
                                szAlphabet = " ";
                            }
                            else
                            {
                                szAlphabet = dataGridView3.Rows[i].Cells[j].Value.ToString();
                            }

                            myRange.set_Value(System.Reflection.Missing.Value, "'" + szAlphabet);
                        }
                    }

                    // Excel stays hidden on this path, and the workbook is only written to disk.
                    excelApp.Visible = false;
                    excelApp.UserControl = false;

                    // FileName now holds the path chosen in the dialog, and xlWorkbookNormal
                    // writes the workbook file format.
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing,
                        missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);

                    // Passing false closes the workbook without saving again, since SaveAs has
                    // already written it.
                    workbook.Close(false, missing, missing);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");

                }
                catch (Exception ex)
                {
                    // Any failure inside the interop block is shown with the exception message and
                    // its Source.
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }

        }
        #endregion
        #region - ExportExcel_QUERY -------------------------------------------------
        private void cmdInq_Click(object sender, EventArgs e)
        {
            // Reloads through dataview1 and then puts the cursor back in the name search box.
            dataview1();
            S_KISA_NM.Focus();
        }

        private void btnkisaarea_Click(object sender, EventArgs e)
        {
            FrmKisaArea frmkisa = new FrmKisaArea();
            // ShowDialog blocks this form until the area form is closed.
            frmkisa.ShowDialog();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Exports dataGridView1 under its own sheet name.
            SendDataToExcel(this.dataGridView1, "기사현황");
        }


        /// <summary>
        /// Exports the data in Microsoft Excel format from a DataGridView control
        /// </summary>
        /// <param name="dgv">The DataGridView control with data to be exported</param>
        /// <param name="sheetName">The Excel worksheet name where data will be exported</param>
        public void SendDataToExcel(DataGridView dgv, string sheetName)
        {
            //Instantiate the Excel App.
            Microsoft.Office.Interop.Excel._Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            //Add workbock
            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Add(Type.Missing);

            //Display the Excel sheet
            excelApp.Visible = true;

            //Add a worksheet in excel sheet.
            Microsoft.Office.Interop.Excel.Worksheet sheet = workbook.Sheets["Sheet1"];
            // The sheet that gets renamed and filled is whichever sheet is active in the new
            // workbook.
            sheet = workbook.ActiveSheet;

            //set worksheet name
            sheet.Name = sheetName;

            //initialize the excel sheet with DataGridview columns
            int colIndex = 0;
            // i is 1-based for Excel and reads Columns[i - 1], while colIndex counts only visible
            // columns, so hidden columns leave no gaps. With visible, hidden and visible columns,
            // the headers land in sheet columns 1 and 2.
            for (int i = 1; i < dgv.Columns.Count + 1; i++)
            {
                if (dgv.Columns[i - 1].Visible)
                {
                    colIndex++;
                    sheet.Cells[1, colIndex] = dgv.Columns[i - 1].HeaderText;
                }
            }

            //Add Datagridview rows in excel sheet.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // colIndex restarts for each row so that each row's visible cells line up under
                // the headers written above.
                colIndex = 0;
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    if (dgv.Columns[j].Visible)
                    {
                        colIndex++;
                        // Null cell values are written as empty strings; grid row i goes to sheet
                        // row i+2.
                        sheet.Cells[i + 2, colIndex] = dgv.Rows[i].Cells[j].Value?.ToString() ?? "";
                    }
                }
            }

            //Now take the used range with its first and last cells
            Microsoft.Office.Interop.Excel.Range range = sheet.UsedRange;
            // UsedRange covers the header row and the data rows, and the loops below use its
            // column count as the number of columns written.
            Microsoft.Office.Interop.Excel.Range firstCell = sheet.Cells[range.Row, range.Column];
            Microsoft.Office.Interop.Excel.Range lastCell = sheet.Cells[range.Row + range.Rows.Count, range.Column + range.Columns.Count];
            firstCell.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
            lastCell.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);


            // Bolds the whole first row, which holds the headers.
            SetHeaderBold(sheet, 1); // 1행(헤더) 볼드체 지정
            // The headers start at column 1, so columns 1 to the used column count are exactly the
            // exported ones.
            for (int i = 0; i < range.Columns.Count; i++)
            {
                AutoFitColumn(sheet, i + 1); // i+1 은 C# Indexer는 0부터 접근하지만 excel은 1부터 시작
            }


            // 헤더 배경색 지정
            for (int i = 0; i < range.Columns.Count; i++)
            {
                sheet.Cells[1, i + 1].Interior.ColorIndex = 15;
            }


            // Borders and centering cover the whole used range, header and data alike.
            range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders.ColorIndex = 1;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            //Clean the memory.
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
            if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelApp);
        }

        // 헤더 볼드 지정
        public void SetHeaderBold(Microsoft.Office.Interop.Excel.Worksheet worksheet, int row)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 1]).EntireRow.Font.Bold = true;
        }

        /// <summary>
        /// Sets the width of the entire column through its row-1 cell; col is 1-based, as in Excel.
        /// </summary>
        public void SetColumnWidth(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col, int width)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.ColumnWidth = width;
        }

        /// <summary>
        /// Fits the whole column to its contents through its row-1 cell, so data rows below the
        /// header count too; col is 1-based.
        /// </summary>
        public void AutoFitColumn(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.AutoFit();
        }
        #endregion
        #endregion
    }
}
