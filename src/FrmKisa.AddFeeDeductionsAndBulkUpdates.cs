/*
 * Loads driver extra-fee and daily-deduction records into dataGridView8 and totals them. Copies
 * grids to Excel workbooks through COM automation. Applies branch-wide status, certification and
 * virtual-account changes to N_KISA, and saves one driver's daily and extra amounts with their end
 * dates from panel14. Each action builds a SQL string from form controls and the login globals and
 * runs it on a fresh DBCONN that it opens and closes itself. Most update actions then call
 * cmdInq_Click to reload the driver list.
 */
using System;        //상속,콜렉션,문자열, 날짜 형식 변환,네트워크등 데이터를 처리하는데 사용
using System.Drawing; //창 속성, 이미지 ,문자열,색상
using System.Windows.Forms;//가장 기본되는 Form에 대한 네이밍스페이스 - form 관련 네이밍
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;


namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        /// <summary>
        /// 가맹점기사별로 조회//수금등록시
        /// </summary>
        private void dataview1_cmdInq2()
        {
            // Picks one of three queries by comboBox1's text ("추가비" extra fee, "일차감" daily
            // deduction, "전체" all), runs it, binds it to dataGridView8, marks negative extra fees
            // in red and fills the row count and the extra-fee total. The three queries differ
            // only in the F_BIGO prefix filter. If comboBox1 holds none of these texts, sql stays
            // "" and goes to GetDataSet unchanged.
            DBCONN conn = new DBCONN();
            conn.Open();
            string sql = "";
            // Extra-fee mode keeps only memo rows starting with '기사추가비'.
            if (comboBox1.Text == "추가비")
            {
                sql = " select a.f_reg_dte as f_reg_dte1v,a.F_BRAN_CD as F_BRAN_CD1v  ";
                // f_kisa_nm1v strips the memo's fixed prefix to leave the driver name. T-SQL
                // substring(x,0,6) returns the first 5 characters, which is exactly the
                // 5-character prefix. So '기사추가비 입금 ABC' matches the first branch and becomes
                // 'ABC'.
                sql = sql + " ,[dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v,  case when substring(a.f_bigo,0,6) = '기사추가비' then replace(a.f_bigo,'기사추가비 입금 ','') else replace(a.f_bigo,'기사일차금 입금','')  end as f_kisa_nm1v   ";
                sql = sql + " ,'' as recvnmv,a.f_bigo as f_bigo1v ";
                // F_ORDER_RATE goes to f_amt1v for extra-fee rows and to f_curamtv for
                // daily-deduction rows, with 0 in the other column. Each row therefore counts
                // toward only one of the two sums computed below. SEQv is the fixed text '시스템'
                // rather than a table value.
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사추가비' then a.F_ORDER_RATE else 0 end as f_amt1v ";
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사일차금' then a.F_ORDER_RATE else 0 end as f_curamtv,'시스템'  as SEQv  ";
                sql = sql + " from N_BRAN_AMTHIS a with(nolock)  ";
                // Both pickers are formatted yyyyMMdd, so BETWEEN compares the text dates and
                // includes both end days.
                sql = sql + " where a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                sql = sql + " and a.F_BIGO like '기사추가비%'  ";
                // For call-center logins (v_BRAN_CALLGB "1"), an empty branch selection widens to
                // the login branch plus every f_bran_bdcd that N_COMPANY_CALL links to it.
                // Otherwise a v_bran_gb of "02" widens to the login branch plus its N_COMPANY_GP
                // members. Any other case uses the selected branch.
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company5.SelectedValue.ToString() == "")
                    {
                        sql = sql + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else if (frmlogin.global.v_bran_gb == "02")
                    {
                        sql = sql + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else
                    {
                        // The OR clause on the next line already matches the selected branch
                        // alone, so together these two lines filter on s_company5's value only.
                        sql = sql + " and ((a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                        sql = sql + " or a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                    }

                }
                else
                {
                    // Non-call-center logins see only the branch chosen in s_company5.
                    sql = sql + " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "'";
                }
                // textBox9 and textBox8 each add a contains-filter on f_bigo and are ANDed, so a
                // row must contain both texts. Doubling single quotes keeps the typed text inside
                // the SQL literal.
                if (textBox9.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                // Oldest registration first, so the grid reads as a timeline.
                sql = sql + " order by a.f_reg_dte asc ";
            }
            // Daily-deduction mode is the same query with the '기사일차금' prefix.
            if (comboBox1.Text == "일차감")
            {
                sql = " select a.f_reg_dte as f_reg_dte1v,a.F_BRAN_CD as F_BRAN_CD1v  ";
                sql = sql + " ,[dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v,   case when substring(a.f_bigo,0,6) = '기사추가비' then replace(a.f_bigo,'기사추가비 입금 ','') else replace(a.f_bigo,'기사일차금 입금','')  end  as f_kisa_nm1v   ";
                sql = sql + " ,'' as recvnmv,a.f_bigo as f_bigo1v ";
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사추가비' then a.F_ORDER_RATE else 0 end as f_amt1v ";
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사일차금' then a.F_ORDER_RATE else 0 end as f_curamtv,'시스템'  as SEQv  ";
                sql = sql + " from N_BRAN_AMTHIS a with(nolock)  ";
                sql = sql + " where a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                sql = sql + " and a.F_BIGO like '기사일차금%' ";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company5.SelectedValue.ToString() == "")
                    {
                        sql = sql + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else if (frmlogin.global.v_bran_gb == "02")
                    {
                        sql = sql + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else
                    {
                        sql = sql + " and ((a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                        sql = sql + " or a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                    }

                }
                else
                {
                    sql = sql + " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "'";
                }
                if (textBox9.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                sql = sql + " order by a.f_reg_dte asc ";
            }
            // "All" mode accepts either prefix, so both amount columns can be non-zero across
            // rows.
            if (comboBox1.Text == "전체")
            {
                sql = " select a.f_reg_dte as f_reg_dte1v,a.F_BRAN_CD as F_BRAN_CD1v  ";
                sql = sql + " ,[dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v,   case when substring(a.f_bigo,0,6) = '기사추가비' then replace(a.f_bigo,'기사추가비 입금 ','') else replace(a.f_bigo,'기사일차금 입금','')  end  as f_kisa_nm1v   ";
                sql = sql + " ,'' as recvnmv,a.f_bigo as f_bigo1v ";
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사추가비' then a.F_ORDER_RATE else 0 end as f_amt1v ";
                sql = sql + " , case when substring(a.f_bigo,0,6) = '기사일차금' then a.F_ORDER_RATE else 0 end as f_curamtv,'시스템'  as SEQv  ";
                sql = sql + " from N_BRAN_AMTHIS a with(nolock)  ";
                sql = sql + " where a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                sql = sql + " and (a.F_BIGO like '기사추가비%' or a.F_BIGO like '기사일차금%') ";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company5.SelectedValue.ToString() == "")
                    {
                        sql = sql + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else if (frmlogin.global.v_bran_gb == "02")
                    {
                        sql = sql + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else
                    {
                        sql = sql + " and ((a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                        sql = sql + " or a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "')";
                    }

                }
                else
                {
                    sql = sql + " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString() + "'";
                }
                if (textBox9.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    sql = sql + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                sql = sql + " order by a.f_reg_dte asc ";
            }
            // The DataSet is disconnected, so the grid stays bound after conn.Close below.
            DataSet ds = conn.GetDataSet(sql);

            dataGridView8.DataSource = ds.Tables[0];
           for (int j = 0; j < dataGridView8.Rows.Count; j++)
            {

                if (Convert.ToDouble(dataGridView8.Rows[j].Cells["f_amt1v"].Value.ToString()) < 0)
                {
                    dataGridView8.Rows[j].Cells["f_amt1v"].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
           // The count comes from grid rows, not from the DataTable.
           txttotcnt1.Text = dataGridView8.RowCount.ToString();
            double result1 = 0;
            double result2 = 0;
            // Sums are read from the DataTable rather than grid cells. result1 totals the extra
            // fees and result2 the daily deductions.
            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
            {
                result1 = result1 + Convert.ToDouble(ds.Tables[0].Rows[row]["f_amt1v"].ToString());
                result2 = result2 + Convert.ToDouble(ds.Tables[0].Rows[row]["f_curamtv"].ToString());
            
            }
            // "#,###" adds thousands separators, e.g. 1234567 shows as "1,234,567". A total of
            // exactly 0 shows as an empty box, because this pattern has no required digit.
            txttotsamt1.Text = string.Format("{0:#,###}", result1);
            conn.Close();
        }
        /// <summary>
        /// Pressing Enter (char 13) in this memo filter box reruns the query.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dataview1_cmdInq2();
            }
        }

        /// <summary>
        /// Pressing Enter in the second memo filter box reruns the same query.
        /// </summary>
        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dataview1_cmdInq2();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sends dataGridView4 to SendDataToExcel with "기사적립금지급현황" as the title.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView4, "기사적립금지급현황");
        }
        /// <summary>
        /// Asks for a .xls path, then builds the workbook cell by cell in a hidden Excel instance.
        /// It writes dataGridView4 columns 1 to 7, adding a header row only when captions is true,
        /// and saves it. Excel is shut down in finally whether or not the export succeeded. Nothing
        /// happens if the dialog is cancelled.
        /// </summary>
        private void ExportExcel13(bool captions)
        {

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int colCnt = 0;
                object misValue = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application oExcel = null;
                Microsoft.Office.Interop.Excel._Workbook oBook;
                Microsoft.Office.Interop.Excel.Sheets oSheets;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;
                // Both arrays are sized by ColumnCount but used at indexes 1 to 7, so the grid
                // needs at least 8 columns. Index 0 is never filled.
                string[] Load_Data = new string[dataGridView4.ColumnCount];
                string[] strColEngName = new string[dataGridView4.ColumnCount];
                string vardata;
                // Headers are read through Rows[0], so an empty grid fails here, before Excel
                // starts. index+65 turns grid column 1 into letter 'B' and column 7 into 'H', so
                // sheet column A stays blank.
                for (int index = 1; index < 8; index++)
                {
                    Load_Data[index] = dataGridView4.Rows[0].Cells[index].OwningColumn.HeaderText.ToString();
                    colCnt = index + 65;
                    strColEngName[index] = System.Convert.ToString((char)colCnt);
                }
                try
                {
                    // Creates the COM object from its class ID and casts it to the Excel
                    // Application interface. It must stay assigned to oExcel so finally can quit
                    // it.
                    oExcel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));//Excel Object을 만듭니다 
                    oBook = oExcel.Workbooks.Add(Type.Missing);
                    oSheets = oBook.Worksheets;
                    // All output goes to the first sheet of the new workbook.
                    oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oSheets.get_Item(1);
                    if (captions == true)
                    {
                        for (int index = 1; index < 8; index++)
                        {
                            // Header cell for grid column index, e.g. index 3 gives "D1", with a
                            // fixed width of 15.
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[index] + "1", misValue);
                            oRng.set_Value(misValue, Load_Data[index]);
                            // 너비 
                            oRng.EntireColumn.ColumnWidth = 15;
                        }
                    }
                    vardata = "";
                    // Grid row i lands in sheet row i+2 because row 1 is kept for headers, even
                    // when captions is false. For example, grid row 0, column 3 becomes "D2".
                    for (int i = 0; i < dataGridView4.RowCount; i++)
                    {
                        for (int j = 1; j < 8; j++) // 엑셀 컬럼의 갯수대로... 불러옴
                        {
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[j] + Convert.ToString(i + 2), misValue);
                            // Empty cell text becomes a single space. A null cell Value throws at
                            // ToString, which ends the export through the catch block.
                            if (string.IsNullOrEmpty(dataGridView4.Rows[i].Cells[j].Value.ToString()))
                            {
                                vardata = " ";
                            }
                            else
                            {
                                vardata = dataGridView4.Rows[i].Cells[j].Value.ToString();
                            }
                            // The leading apostrophe makes Excel store the value as text. Codes
                            // like "00001" and formatted amounts therefore keep their grid text
                            // instead of being converted.
                            oRng.set_Value(misValue, "'" + vardata);


                        }
                    }
                    //마이크로소프트 엑셀들을 보이지 않게 조정 
                    oExcel.Visible = false;
                    // The instance is hidden and not left under user control, so Quit in finally
                    // can close it.
                    oExcel.UserControl = false;
                    // Saves to the chosen path in Excel's normal workbook format without changing
                    // access mode. Other options keep Excel defaults.
                    oBook.SaveAs(saveFileDialog1.FileName,
                        Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue,
                        misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                    // Closes without saving again, since SaveAs has already written the file.
                    oBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");

                }
                catch (System.Exception er)
                {
                    // The "Line" part shows the exception Source, not a line number.
                    System.Windows.Forms.MessageBox.Show("Error: " + er.Message + " Line: " + er.Source, "Error");
                }
                finally
                {
                    // Runs on success and on failure. DisplayAlerts is turned off so Quit cannot
                    // stop on a prompt, and ReleaseComObject drops this process's reference to the
                    // Excel instance.
                    if (oExcel != null)
                    {
                        oExcel.DisplayAlerts = false;
                        oExcel.Quit();
                        if (Marshal.IsComObject(oExcel))
                            Marshal.ReleaseComObject(oExcel);
                    }
                }
            }
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Sends dataGridView5 to SendDataToExcel with "기사차감현황" as the title.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {

            SendDataToExcel(dataGridView5, "기사차감현황");
        }
        /// <summary>
        /// Same flow as the dataGridView4 export, but for dataGridView5 and only grid columns 1 to
        /// 6.
        /// </summary>
        private void ExportExcel14(bool captions)
        {

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int colCnt = 0;
                object misValue = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application oExcel = null;
                Microsoft.Office.Interop.Excel._Workbook oBook;
                Microsoft.Office.Interop.Excel.Sheets oSheets;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;
                string[] Load_Data = new string[dataGridView5.ColumnCount];
                string[] strColEngName = new string[dataGridView5.ColumnCount];
                string vardata;
                // index 1 to 6 maps to sheet letters 'B' to 'G'. The grid needs at least 7 columns
                // and at least one row.
                for (int index = 1; index < 7; index++)
                {
                    Load_Data[index] = dataGridView5.Rows[0].Cells[index].OwningColumn.HeaderText.ToString();
                    colCnt = index + 65;
                    strColEngName[index] = System.Convert.ToString((char)colCnt);
                }
                try
                {
                    // Creates the Excel COM object from its class ID, as in the export above.
                    oExcel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));//Excel Object을 만듭니다 
                    oBook = oExcel.Workbooks.Add(Type.Missing);
                    oSheets = oBook.Worksheets;
                    oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oSheets.get_Item(1);
                    if (captions == true)
                    {
                        for (int index = 1; index < 7; index++)
                        {
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[index] + "1", misValue);
                            oRng.set_Value(misValue, Load_Data[index]);
                            // 너비 
                            oRng.EntireColumn.ColumnWidth = 15;
                        }
                    }
                    vardata = "";
                    // Data starts at sheet row 2, one sheet row per grid row.
                    for (int i = 0; i < dataGridView5.RowCount; i++)
                    {
                        for (int j = 1; j < 7; j++) // 엑셀 컬럼의 갯수대로... 불러옴
                        {
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[j] + Convert.ToString(i + 2), misValue);
                            // Empty text becomes a space, and a null Value throws into the catch
                            // block.
                            if (string.IsNullOrEmpty(dataGridView5.Rows[i].Cells[j].Value.ToString()))
                            {
                                vardata = " ";
                            }
                            else
                            {
                                vardata = dataGridView5.Rows[i].Cells[j].Value.ToString();
                            }
                            // The apostrophe prefix keeps each value as text.
                            oRng.set_Value(misValue, "'" + vardata);


                        }
                    }
                    //마이크로소프트 엑셀들을 보이지 않게 조정 
                    oExcel.Visible = false;
                    oExcel.UserControl = false;
                    // Saves in normal workbook format at the chosen path.
                    oBook.SaveAs(saveFileDialog1.FileName,
                        Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue,
                        misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                    oBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");

                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + er.Message + " Line: " + er.Source, "Error");
                }
                finally
                {
                    // Quits and releases Excel whether the export finished or failed.
                    if (oExcel != null)
                    {
                        oExcel.DisplayAlerts = false;
                        oExcel.Quit();
                        if (Marshal.IsComObject(oExcel))
                            Marshal.ReleaseComObject(oExcel);
                    }
                }
            }
        }

        /// <summary>
        /// Sends dataGridView8, the extra-fee and deduction grid, to SendDataToExcel with "기사추가비현황"
        /// as the title.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView8, "기사추가비현황");
        }
        /// <summary>
        /// Same flow for dataGridView8, exporting grid columns 1 to 6 into sheet columns B to G.
        /// </summary>
        private void ExportExcel15(bool captions)
        {

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int colCnt = 0;
                object misValue = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application oExcel = null;
                Microsoft.Office.Interop.Excel._Workbook oBook;
                Microsoft.Office.Interop.Excel.Sheets oSheets;
                Microsoft.Office.Interop.Excel._Worksheet oSheet;
                string[] Load_Data = new string[dataGridView8.ColumnCount];
                string[] strColEngName = new string[dataGridView8.ColumnCount];
                string vardata;
                // Header texts come from row 0's owning columns, so dataGridView8 must have at
                // least one row.
                for (int index = 1; index < 7; index++)
                {
                    Load_Data[index] = dataGridView8.Rows[0].Cells[index].OwningColumn.HeaderText.ToString();
                    colCnt = index + 65;
                    strColEngName[index] = System.Convert.ToString((char)colCnt);
                }
                try
                {
                    // Creates the Excel COM object from its class ID.
                    oExcel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));//Excel Object을 만듭니다 
                    oBook = oExcel.Workbooks.Add(Type.Missing);
                    oSheets = oBook.Worksheets;
                    oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oSheets.get_Item(1);
                    if (captions == true)
                    {
                        for (int index = 1; index < 7; index++)
                        {
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[index] + "1", misValue);
                            oRng.set_Value(misValue, Load_Data[index]);
                            // 너비 
                            oRng.EntireColumn.ColumnWidth = 15;
                        }
                    }
                    vardata = "";
                    // Grid row i goes to sheet row i+2 under the header row.
                    for (int i = 0; i < dataGridView8.RowCount; i++)
                    {
                        for (int j = 1; j < 7; j++) // 엑셀 컬럼의 갯수대로... 불러옴
                        {
                            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(strColEngName[j] + Convert.ToString(i + 2), misValue);
                            // A space replaces empty text, and a null Value ends the export
                            // through catch.
                            if (string.IsNullOrEmpty(dataGridView8.Rows[i].Cells[j].Value.ToString()))
                            {
                                vardata = " ";
                            }
                            else
                            {
                                vardata = dataGridView8.Rows[i].Cells[j].Value.ToString();
                            }
                            // Values are written as text through the apostrophe prefix.
                            oRng.set_Value(misValue, "'" + vardata);


                        }
                    }
                    //마이크로소프트 엑셀들을 보이지 않게 조정 
                    oExcel.Visible = false;
                    oExcel.UserControl = false;
                    // Saves in normal workbook format at the chosen path.
                    oBook.SaveAs(saveFileDialog1.FileName,
                        Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue,
                        misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                    oBook.Close(false, misValue, misValue);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");

                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + er.Message + " Line: " + er.Source, "Error");
                }
                finally
                {
                    // Excel is quit and released even after an error.
                    if (oExcel != null)
                    {
                        oExcel.DisplayAlerts = false;
                        oExcel.Quit();
                        if (Marshal.IsComObject(oExcel))
                            Marshal.ReleaseComObject(oExcel);
                    }
                }
            }
        }

        private void T_KISA_JFEEYN_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a login whose o_bran_cd is "00001" can run this, and other logins get no message.
        /// After confirmation, every N_KISA row of the branch selected in s_company gets the work
        /// status chosen in T_KISA_STATUS.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {

            if (frmlogin.global.o_bran_cd == "00001")
            {
                if (DialogResult.OK == MessageBox.Show("전체 기사에 근무상황 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    string sql = "";
                    DBCONN conn = new DBCONN();
                    conn.Open();
                    // The combo's SelectedValue, not its display text, is the code stored in
                    // F_KISA_STATUS.
                    string f_gbn = T_KISA_STATUS.SelectedValue.ToString();

                    sql = " update N_KISA set  ";
                    sql = sql + "    F_KISA_STATUS = '" + f_gbn + "'";
                    sql = sql + " where F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    if (sql != "")
                    {
                        conn.ExecuteSQL(sql);
                    }
                    conn.Close();
                    // Reloads the driver list so the grid shows the new status.
                    cmdInq_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Uses the same "00001" login gate and confirmation as the status update, but sets
        /// F_KISA_CERTI for every driver of the selected branch.
        /// </summary>
        private void label19_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.o_bran_cd == "00001")
            {
                if (DialogResult.OK == MessageBox.Show("전체 기사에 인증처리 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    string sql = "";
                    DBCONN conn = new DBCONN();
                    conn.Open();
                    string f_gbn = "";
                    // Only the exact text "인증" maps to 'Y'. Any other combo text, including empty,
                    // stores 'N'.
                    if (T_KISA_CERTI.Text == "인증")
                    {
                        f_gbn = "Y";
                    }
                    else
                    {
                        f_gbn = "N";
                    }

                    sql = " update N_KISA set  ";
                    sql = sql + "    F_KISA_CERTI = '" + f_gbn + "'";
                    sql = sql + " where F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    if (sql != "")
                    {
                        conn.ExecuteSQL(sql);
                    }
                    conn.Close();
                    // Reloads the driver list to show the new certification flag.
                    cmdInq_Click(null, null);
                }
            }

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Unlike the status and certification actions, this has no login-branch gate, only the
        /// confirmation. It frees the virtual accounts of every driver in the selected branch, then
        /// clears their account numbers in N_KISA.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("기사 가상계좌 전체 삭제하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string sql = "";
                DBCONN conn = new DBCONN();
                conn.Open();
               

                // The account table depends on frmOrder.v_bonsacd: "62728" uses N_DEPNOW1, "48504"
                // uses N_DEPNO, and any other value uses N_DEPNOW.
                if (frmOrder.v_bonsacd == "62728")
                {
                    // Blanking f_seq and f_gbn detaches each account row whose number is held by
                    // one of the branch's drivers.
                    sql = " update N_DEPNOW1 set f_seq  = '',f_gbn = '' ";
                    sql = sql + " where f_depno in (select F_KISA_KDEPNO from n_kisa with(nolock) where f_bran_cd = '" + s_company.SelectedValue.ToString() + "')";
                }
                else if (frmOrder.v_bonsacd == "48504")
                {
                    sql = " update N_DEPNO set f_seq  = '',f_gbn = '' ";
                    sql = sql + " where f_depno in (select F_KISA_KDEPNO from n_kisa with(nolock) where f_bran_cd = '" + s_company.SelectedValue.ToString() + "')";
                }
                else
                {
                    sql = " update N_DEPNOW set f_seq  = '',f_gbn = '' ";
                    sql = sql + " where f_depno in (select F_KISA_KDEPNO from n_kisa with(nolock) where f_bran_cd = '" + s_company.SelectedValue.ToString() + "')";
                }
                
                // Both UPDATEs are sent as one batch. The account update must run first because
                // its subquery reads F_KISA_KDEPNO, which this second statement blanks.
                sql = sql + " update N_KISA set F_KISA_KDEPNO  = ''";
                sql = sql + "     where f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ";
                conn.ExecuteSQL(sql);

                if (sql != "")
                {
                    conn.ExecuteSQL(sql);
                }
                conn.Close();
                cmdInq_Click(null, null);
            }
        }

        private void label38_Click(object sender, EventArgs e)
        {

        }

        private void T_KISA_STATUS_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when dataGridView1 has no rows. Otherwise it opens FrmKisaaddfeeamt modally
        /// for the current row's driver.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count < 1)
            {
                return;
            }

            FrmKisaaddfeeamt f3 = new FrmKisaaddfeeamt();
            // F_SEQ and F_KISA_NM come from the current row, and the branch code comes from
            // s_company. All three are set before ShowDialog so the dialog has them when it opens.
            string p_Seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            string p_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            string f_brancd = s_company.SelectedValue.ToString();
            f3.p_Seq = p_Seq;
            f3.p_KISA_NM = p_KISA_NM;
            f3.p_brancd = f_brancd;
            f3.ShowDialog();
        }

        /// <summary>
        /// Opens panel14, where the daily and extra amounts are edited.
        /// </summary>
        private void label41_Click(object sender, EventArgs e)
        {
            panel14.Visible = true;
        }

        /// <summary>
        /// Opens the same panel14 editor.
        /// </summary>
        private void label85_Click(object sender, EventArgs e)
        {
            panel14.Visible = true;
        }

        /// <summary>
        /// Closes panel14 without saving.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            panel14.Visible = false;
        }

        /// <summary>
        /// Saves panel14's daily and extra amounts and end dates for the driver in T_SEQ. It then
        /// reads them back to refresh the current dataGridView1 row without a full reload.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            // T_SEQ holds the selected driver's key, so nothing can be saved until a driver is
            // picked.
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("기사를 선택하세요");
                return;
            }

            string p_Seq = T_SEQ.Text.Replace("'", "''");
            string kamt = T_KISA_DAYAMT1.Text.Replace("'", "''");
            // Both end dates are stored as yyyyMMdd text. The amounts are stored as typed, with
            // quotes doubled.
            string kdte = T_KISA_DAYEND1.Value.ToString("yyyyMMdd");
            string jamt = T_KISA_ADDAMT1.Text.Replace("'", "''");
            string jdte = T_KISA_ADDEND1.Value.ToString("yyyyMMdd");

            DBCONN conn = new DBCONN();
            conn.Open();
            string sql = " update N_KISA set F_KISA_DAYAMT1 =  '" + kamt + "',F_KISA_DAYEND1 =  '" + kdte + "',F_KISA_ADDAMT1 =  '" + jamt + "',";
            sql = sql + " F_KISA_ADDEND1 =  '" + jdte + "'";
            sql = sql + " where F_SEQ = '" + p_Seq + "'";
            conn.ExecuteSQL(sql);

            // Reads the saved values back. isnull turns NULL amounts into '', and FN_CONDTE
            // supplies the date text shown in the grid.
            sql = " select isnull(F_KISA_DAYAMT1,'') as F_KISA_DAYAMT1,[dbo].[FN_CONDTE](F_KISA_DAYEND1) as F_KISA_DAYEND1,isnull(F_KISA_ADDAMT1,'') as F_KISA_ADDAMT1 ";
            sql = sql + " ,[dbo].[FN_CONDTE](F_KISA_ADDEND1) as F_KISA_ADDEND1 ";
            sql = sql + " from N_KISA with(nolock) where F_SEQ = '" + p_Seq + "' ";
            DataSet ds = conn.GetDataSet(sql);


            // The grid is updated only if the driver row still exists.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The current row's index is where the re-read values are written. The row must
                // still be current, because the earlier click chose T_SEQ.
                int ro = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                dataGridView1.Rows[ro].Cells["F_KISA_DAYAMT1"].Value = ds.Tables[0].Rows[0]["F_KISA_DAYAMT1"].ToString();
                dataGridView1.Rows[ro].Cells["F_KISA_DAYEND1"].Value = ds.Tables[0].Rows[0]["F_KISA_DAYEND1"].ToString();
                dataGridView1.Rows[ro].Cells["F_KISA_ADDAMT1"].Value = ds.Tables[0].Rows[0]["F_KISA_ADDAMT1"].ToString();
                dataGridView1.Rows[ro].Cells["F_KISA_ADDEND1"].Value = ds.Tables[0].Rows[0]["F_KISA_ADDEND1"].ToString();
            }
            conn.Close();
            MessageBox.Show("저장되었습니다");
            // Re-runs the row-click handler with null sender and event args, so the detail fields
            // reload from the refreshed row, then hides the editor.
            dataGridView1_CellClick(null, null);
            panel14.Visible = false;
        }
    }
}
