/*
 * Drives a card-request tab and a customer order tab on the accounting form, plus two
 * grid-to-Excel exports. The request tab reloads through button4_Click, which timer1 and Enter in
 * textBox1 also trigger. The reload queries customers joined to their branch, tints and counts
 * open requests, rings when that count changes, and fills a summary caption from a stored
 * procedure. Clicking a request pauses the timer and copies the row into edit fields; button5
 * writes them back and restarts the timer. The second tab lists customers with matching orders
 * and, on click, loads that customer's amount lines and totals. s_cnt carries the open-request
 * count from one reload to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Management;


namespace ObnoRia
{
    public partial class FrmAcc : Form
    {


        #region "Excel 변환"
        /// <summary>
        /// Writes dataGridView2 columns 1 through 19 into a new Excel workbook saved under the name
        /// the user picks. captions decides whether header texts fill row 1. Data always starts at
        /// row 2, so row 1 stays empty when captions is false.
        /// </summary>
        private void ExportExcel1(bool captions)
        {


            // The dialog keeps these settings between calls. Cancelling it leaves the method
            // before Excel is started.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int x = 0;
                object missing = System.Type.Missing;

                // Excel 개체 생성 
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                Microsoft.Office.Interop.Excel.Sheets sheets;
                Microsoft.Office.Interop.Excel._Worksheet worksheet;
                // Both arrays are indexed by grid column, so the grid needs at least 20 columns
                // for the loops that follow.
                string[] Captions = new string[dataGridView2.ColumnCount];
                string[] Letters = new string[dataGridView2.ColumnCount];

                // for문으로 COLUMN 만큼, 별도의 배열에
                // Excel Captions과 Geometry letters 만들기 
                for (int jj = 1; jj < 20; jj++)
                {
                    Captions[jj] = dataGridView2.Columns[jj].HeaderText.ToString();
                    // The column index becomes a sheet letter by offset from 'A' (65). Grid column
                    // 1 maps to B and column 19 to T, so sheet column A stays empty. Single
                    // letters only hold while the index stays below 26.
                    x = jj + 65;
                    Letters[jj] = Convert.ToString((char)x);
                }

                try
                {

                    // Excel starts over COM here. From this point the work is inside try, so the
                    // finally block can shut Excel down even when a write fails.
                    excelApp = new Microsoft.Office.Interop.Excel.Application();


                    workbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = workbook.Worksheets;
                    worksheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);


                    // captions 매개변수가 참이면 DataGrid에 있는 ColumnName을
                    // Excel에 Writing 
                    if (captions)
                    {
                        for (int jj = 1; jj < 20; jj++)
                        {
                            // Each mapped column gets its header text in row 1 and a width of 15.
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(Letters[jj] + "1", Type.Missing);
                            range.set_Value(Type.Missing, Captions[jj]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }


                    // DataGrid 값을 엑셀로 내보내는 loop
                    for (int i = 0; i < dataGridView2.RowCount; i++)
                    {
                        for (int j = 1; j < 20; j++)
                        {
                            // Grid row i lands on sheet row i+2, below the caption row. The
                            // leading apostrophe makes Excel keep the value as text, so codes with
                            // leading zeros are not turned into numbers. A cell whose Value is
                            // null makes ToString throw, and the catch reports it.
                            worksheet.get_Range(Letters[j] + Convert.ToString(i + 2), Type.Missing).set_Value
                            (Type.Missing, "'" + dataGridView2.Rows[i].Cells[j].Value.ToString());
                        }
                    }

                    // The instance stays hidden, so the user never sees Excel during the export.
                    excelApp.Visible = false;
                    excelApp.UserControl = false;

                    //엑셀파일 저장
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing,
                        Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);

                    //엑셀 종료
                    workbook.Close(false, missing, missing);

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show("엑셀로 전환되었습니다.");
                }

                catch (Exception exc)
                {
                    // The part labelled Line shows exc.Source, which names the component that
                    // threw.
                    MessageBox.Show("Error: " + exc.Message + " Line: " + exc.Source, "Error");
                }
                finally
                {
                    // excelApp is non-null only once the constructor has succeeded. Alerts are
                    // switched off so Quit does not stop at a save prompt. Releasing the COM
                    // reference lets the Excel process exit.
                    if (excelApp != null)
                    {
                        excelApp.DisplayAlerts = false;
                        excelApp.Quit();
                        if (Marshal.IsComObject(excelApp))
                            Marshal.ReleaseComObject(excelApp);
                    }
                }
            }

        }



        /// <summary>
        /// Exports the third grid with header captions.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ExportExcel2(true);
        }



        /// <summary>
        /// Follows the same steps as ExportExcel1, but for dataGridView3 columns 0 through 10.
        /// Those map to sheet columns A through K, so no sheet column is left blank on the left.
        /// </summary>
        private void ExportExcel2(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int x = 0;
                object missing = System.Type.Missing;

                // Excel 개체 생성 
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                Microsoft.Office.Interop.Excel.Sheets sheets;
                Microsoft.Office.Interop.Excel._Worksheet worksheet;
                string[] Captions = new string[dataGridView3.ColumnCount];
                // These arrays need at least 11 grid columns.
                string[] Letters = new string[dataGridView3.ColumnCount];

                // for문으로 COLUMN 만큼, 별도의 배열에
                // Excel Captions과 Geometry letters 만들기 
                for (int jj = 0; jj < 11; jj++)
                {
                    Captions[jj] = dataGridView3.Columns[jj].HeaderText.ToString();
                    // Column 0 maps to 'A' and column 10 to 'K'.
                    x = jj + 65;
                    Letters[jj] = Convert.ToString((char)x);
                }

                try
                {

                    excelApp = new Microsoft.Office.Interop.Excel.Application();


                    workbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = workbook.Worksheets;
                    worksheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);


                    // captions 매개변수가 참이면 DataGrid에 있는 ColumnName을
                    // Excel에 Writing 
                    if (captions)
                    {
                        for (int jj = 0; jj < 11; jj++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(Letters[jj] + "1", Type.Missing);
                            range.set_Value(Type.Missing, Captions[jj]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }


                    // DataGrid 값을 엑셀로 내보내는 loop
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        for (int j = 0; j < 11; j++)
                        {
                            // Grid row i goes to sheet row i+2, again stored as text through the
                            // apostrophe.
                            worksheet.get_Range(Letters[j] + Convert.ToString(i + 2), Type.Missing).set_Value
                            (Type.Missing, "'" + dataGridView3.Rows[i].Cells[j].Value.ToString());
                        }
                    }

                    excelApp.Visible = false;
                    excelApp.UserControl = false;

                    //엑셀파일 저장
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing,
                        Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);

                    //엑셀 종료
                    workbook.Close(false, missing, missing);

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show("엑셀로 전환되었습니다.");
                }

                catch (Exception exc)
                {
                    MessageBox.Show("Error: " + exc.Message + " Line: " + exc.Source, "Error");
                }
                finally
                {
                    if (excelApp != null)
                    {
                        excelApp.DisplayAlerts = false;
                        excelApp.Quit();
                        if (Marshal.IsComObject(excelApp))
                            Marshal.ReleaseComObject(excelApp);
                    }
                }
            }

        }
        #endregion

        #region "2019-10-11 카드요청"
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }


        /// <summary>
        /// The button stays disabled while both reloads run.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            button4.Enabled = false;
            dataviewcard();
            dataviewtot();
            button4.Enabled = true;
        }



        /// <summary>
        /// Rebinds dataGridView6 to the request list filtered by date range, branch, name and
        /// status. It then tints open requests, compares their count with s_cnt to decide on the
        /// bell, and turns timer1 back on.
        /// </summary>
        private void dataviewcard()
        {
            try
            {

                // Open and Close are empty in DBCONN. GetDataSet opens and disposes its own
                // connection.
                DBCONN DB = new DBCONN();
                DB.Open();

                // F_REQYN '0' shows as 요청, and any other value, null included, shows as 완료. The
                // row tint, the open count and the edit form all compare against these display
                // texts.
                string SQL = " select a.f_seq,case when isnull(a.F_REQYN,'') = '0'  then '요청' else '완료' end AS F_CUST_GBNMc ";
                SQL += "  ,b.F_BRAN_COMPNM as F_BRAN_COMPNMc";
                SQL += "  ,[dbo].[FN_CONDTE](a.F_REQYNDTE) as F_REGDTEc";
                SQL += "  ,[dbo].[FN_CONDTE](a.F_REQYNDTEEND) as F_REQYNDTEEND";
                SQL += "  ,a.F_CUST_COMPNM as F_CUST_COMPNMc";
                SQL += "  ,a.F_TAX_DEPNM as F_TAX_DEPNMc";
                SQL += "  ,a.F_CUST_SAUPNO as F_CUST_SAUPNOc";
                SQL += "  ,a.F_BIRTH as F_BIRTHc";
                SQL += "  ,a.F_CUST_TELNO as F_CUST_TELNOc";
                SQL += "  ,a.F_CUST_HPNO as F_CUST_HPNOc";
                SQL += "  ,a.F_CUST_ADDR as F_CUST_ADDRc";
                SQL += "  ,a.F_CUST_ADDR_DETAIL as F_CUST_ADDR_DETAILc";
                SQL += "  ,isnull(a.F_TID,'') as F_TIDc ";
                SQL += "  ,a.F_CUST_UPT as F_CUST_UPTc";
                SQL += "  ,a.F_CUST_MOK as F_CUST_MOKc";
                // Only card codes 4 to 8 get a label. Any other code leaves F_BRAN_CARDGBc null,
                // which reads back as an empty string in the cell-click handler.
                SQL += "  ,case b.F_BRAN_CARDGB when '4' then '가온상사(스마트로)' ";
                SQL += "  \t\t\twhen '5' then '가온상사(이지체크)' ";
                SQL += "  \t\t\twhen '6' then '가온상사(나이스)' ";
                SQL += "  \t\t\twhen '7' then '다온텍(스마트로)' ";
                SQL += "  \t\t\twhen '8' then '다온텍(이지체크)' ";
                SQL += "  \t\t\tend as  F_BRAN_CARDGBc";
                SQL += "  ,a.F_CUST_MEMO as F_CUST_MEMO";
                SQL += "  ,a.F_LOGIN as F_LOGIN";
                SQL += "  ,a.F_PWD as F_PWD";
                SQL += "  ,[dbo].[FN_RECVNM](a.F_CARDRECV1) as F_CARDRECVNM";
                SQL += "  ,b.F_BRAN_TELNO as F_BRAN_TELNO";
                SQL += "  ,b.F_BRAN_HPNO as F_BRAN_HPNO";
                SQL += "  ,a.F_CUST_COMPNO";
                SQL += "  from n_customer a with(nolock) ";
                SQL += "  join n_company b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD ";
                // The logged-in branch code picks which card codes are listed. For 24704, 26091
                // and 93651 the extra conditions extend the ON clause and a WHERE follows; 48504
                // gets only a WHERE. Any other branch gets no WHERE, so the filters below also
                // extend the ON clause. For this inner join that selects the same rows a WHERE
                // would.
                if (frmlogin.global.o_bran_cd == "24704")
                {
                    SQL += "  and (b.F_BRAN_CARDGB = '4' or b.F_BRAN_CARDGB = '5' or b.F_BRAN_CARDGB = '6' or (b.F_IDLOGIN = 'Y' and b.F_BRAN_CARDGB != '7' and b.F_BRAN_CARDGB != '8' )) ";
                    SQL += "  where (b.F_BRAN_COMPGB = '4' or F_BRAN_COMPGB = '1')";
                }
                if (frmlogin.global.o_bran_cd == "26091")
                {
                    SQL += "  and (b.F_BRAN_CARDGB = '7' or b.F_BRAN_CARDGB = '8') ";
                    SQL += "  where (b.F_BRAN_COMPGB = '4' or F_BRAN_COMPGB = '1')";
                }
                if (frmlogin.global.o_bran_cd == "48504")
                {
                    SQL += "  where b.F_BRAN_CARDGB in ('11','13')  ";
                }
                if (frmlogin.global.o_bran_cd == "93651")
                {
                    SQL += "  and (b.F_BRAN_CARDGB = '9' or b.F_BRAN_CARDGB = '10') ";
                    SQL += "  where (b.F_BRAN_COMPGB = '4' or F_BRAN_COMPGB = '1')";
                }
                // Dates go in as yyyyMMdd text, so comparing the strings compares the dates in the
                // same order. dateTimePicker2 is the start and dateTimePicker1 the end; a start
                // after the end returns no rows.
                SQL += "    and a.F_REQYNDTE between '" + dateTimePicker2.Value.ToString("yyyyMMdd") + "' and '" + dateTimePicker1.Value.ToString("yyyyMMdd") + "' ";
                // An empty SelectedValue means all branches. A null SelectedValue throws here, and
                // the catch below absorbs it, so the grid keeps its previous contents.
                if (s_company3.SelectedValue.ToString() != "")
                {
                    SQL += " and a.F_BRAN_CD = '" + s_company3.SelectedValue.ToString() + "' ";
                }
                if (textBox1.Text != "")
                {
                    // Single quotes are doubled so the search text stays inside the LIKE literal.
                    SQL += " and a.F_CUST_COMPNM like '%" + textBox1.Text.Replace("'", "''") + "%' ";
                }
                // A status text other than the three choices adds no status filter.
                if (comboBox2.Text == "전체")
                {
                    SQL += " and (a.F_REQYN = '0' or  a.F_REQYN = '1')";
                }
                if (comboBox2.Text == "요청")
                {
                    SQL += " and a.F_REQYN = '0' ";
                }
                if (comboBox2.Text == "완료")
                {
                    SQL += " and a.F_REQYN = '1' ";
                }
                // In SQL Server an ascending sort puts null and empty F_TID values first, so
                // requests still waiting for a TID lead the list.
                SQL += " order by F_TID asc";
                DataSet data = DB.GetDataSet(SQL);
                int cnt = 0;

                // Binding replaces the whole grid, which discards the previous tint. That is why
                // the loop below reapplies it on every reload.
                dataGridView6.DataSource = data.Tables[0];

                for (int i = 0; i < dataGridView6.Rows.Count; i++)
                {
                    if (dataGridView6.Rows[i].Cells["F_CUST_GBNMc"].Value.ToString() == "요청")
                    {
                        cnt++;
                        for (int j = 0; j < dataGridView6.ColumnCount; j++)
                        {
                            // Every cell of an open request is tinted light pink.
                            dataGridView6[j, i].Style.BackColor = Color.FromArgb(255, 182, 193);
                        }
                    }
                }

                DB.Close();
                // The bell rings when there are open requests and their count differs from the
                // last reload. Example: 3 then 4 rings, 4 then 4 is silent, 4 then 3 also rings. A
                // count of 0 is silent but resets s_cnt, so a later 2 rings.
                if (cnt != 0 && cnt != s_cnt)
                {
                    orderbell();
                }
                s_cnt = cnt;
            }
            catch (NullReferenceException)
            {

            }
            // timer1 is switched on after any reload that reaches here, including one ended by a
            // NullReferenceException. A manual search while a request is being edited therefore
            // also resumes auto-refresh.
            timer1.Enabled = true;


        }

        /// <summary>
        /// Builds button6's caption from pr_card_reqinq: row 0's cnt gives the same-day count and
        /// row 1's cnt the total. Later rows are ignored. With no rows the caption keeps its old
        /// text, and with one row it shows only the first part.
        /// </summary>
        private void dataviewtot()
        {
            try
            {

                DBCONN DB = new DBCONN();
                DB.Open();
                string SQL;

                // Branch 24704 passes mode '1' to the procedure; every other branch passes '2'.
                if (frmlogin.global.o_bran_cd == "24704")
                {
                    SQL = " exec pr_card_reqinq '" + dateTimePicker2.Value.ToString("yyyyMMdd") + "','" + dateTimePicker1.Value.ToString("yyyyMMdd") + "','" + s_company3.SelectedValue.ToString() + "','1'";
                }
                else
                {
                    SQL = " exec pr_card_reqinq '" + dateTimePicker2.Value.ToString("yyyyMMdd") + "','" + dateTimePicker1.Value.ToString("yyyyMMdd") + "','" + s_company3.SelectedValue.ToString() + "','2'";
                }


                DataSet data = DB.GetDataSet(SQL);


                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        button6.Text = "당일요청건수: " + data.Tables[0].Rows[i]["cnt"].ToString();
                    }
                    if (i == 1)
                    {
                        button6.Text = button6.Text + "        총요청건수: " + data.Tables[0].Rows[i]["cnt"].ToString();
                    }
                }

                DB.Close();
            }
            catch (NullReferenceException)
            {

            }

        }


        private void orderbell()
        {
            player.Play();
        }

        /// <summary>
        /// Pauses timer1 so a reload cannot rebind the grid while a request is being edited, then
        /// copies the current row into the edit fields. Saving through button5, button2 or a manual
        /// search turns the timer back on.
        /// </summary>
        private void dataGridView6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView6.Rows.Count == 0)
            {
                return;
            }

            timer1.Enabled = false;

            // Cells are read by column name, so these names must match the aliases in the
            // dataviewcard query. DBNull cells yield empty strings.
            string F_CUST_COMPNO = dataGridView6.CurrentRow.Cells["F_CUST_COMPNO"].Value.ToString();
            string F_SEQ = dataGridView6.CurrentRow.Cells["F_SEQ"].Value.ToString();
            string F_CUST_GBNMc = dataGridView6.CurrentRow.Cells["F_CUST_GBNMc"].Value.ToString();
            string F_BRAN_COMPNMc = dataGridView6.CurrentRow.Cells["F_BRAN_COMPNMc"].Value.ToString();
            string F_REGDTEc = dataGridView6.CurrentRow.Cells["F_REGDTEc"].Value.ToString();
            string F_CUST_COMPNMc = dataGridView6.CurrentRow.Cells["F_CUST_COMPNMc"].Value.ToString();
            string F_TAX_DEPNMc = dataGridView6.CurrentRow.Cells["F_TAX_DEPNMc"].Value.ToString();

            string F_CUST_SAUPNOc = dataGridView6.CurrentRow.Cells["F_CUST_SAUPNOc"].Value.ToString();
            string F_BIRTHc = dataGridView6.CurrentRow.Cells["F_BIRTHc"].Value.ToString();
            string F_CUST_TELNOc = dataGridView6.CurrentRow.Cells["F_CUST_TELNOc"].Value.ToString();
            string F_CUST_HPNOc = dataGridView6.CurrentRow.Cells["F_CUST_HPNOc"].Value.ToString();

            string F_CUST_ADDRc = dataGridView6.CurrentRow.Cells["F_CUST_ADDRc"].Value.ToString();
            string F_CUST_ADDR_DETAILc = dataGridView6.CurrentRow.Cells["F_CUST_ADDR_DETAILc"].Value.ToString();

            string F_TIDc = dataGridView6.CurrentRow.Cells["F_TIDc"].Value.ToString();
            string F_CUST_UPTc = dataGridView6.CurrentRow.Cells["F_CUST_UPTc"].Value.ToString();
            string F_CUST_MOKc = dataGridView6.CurrentRow.Cells["F_CUST_MOKc"].Value.ToString();

            string F_BRAN_CARDGBc = dataGridView6.CurrentRow.Cells["F_BRAN_CARDGBc"].Value.ToString();
            string F_CUST_MEMO = dataGridView6.CurrentRow.Cells["F_CUST_MEMO"].Value.ToString();
            string F_LOGIN = dataGridView6.CurrentRow.Cells["F_LOGIN"].Value.ToString();
            string F_PWD = dataGridView6.CurrentRow.Cells["F_PWD"].Value.ToString();

            string F_BRAN_TELNO = dataGridView6.CurrentRow.Cells["F_BRAN_TELNO"].Value.ToString();
            string F_BRAN_HPNO = dataGridView6.CurrentRow.Cells["F_BRAN_HPNO"].Value.ToString();

            T_CUST_COMPNO.Text = F_CUST_COMPNO;
            T_BRAN_TELNO.Text = F_BRAN_TELNO;
            T_BRAN_HPNO.Text = F_BRAN_HPNO;
            T_TAX_NM.Text = F_CUST_COMPNMc;
            T_TAX_DEPNM.Text = F_TAX_DEPNMc;
            textBox6.Text = F_CUST_TELNOc;
            T_CUST_DAY.Text = F_BIRTHc;
            T_CUST_HPNO.Text = F_CUST_HPNOc;
            T_CUST_ADDR.Text = F_CUST_ADDRc;
            T_CUST_ADDR_DETAIL.Text = F_CUST_ADDR_DETAILc;
            // T_CUST_CD and comboBox4 both receive the status text 요청 or 완료. comboBox3 receives
            // the card company label.
            T_CUST_CD.Text = F_CUST_GBNMc;
            T_CUST_SAUPNO.Text = F_CUST_SAUPNOc;
            T_TID.Text = F_TIDc;
            T_CUST_UPT.Text = F_CUST_UPTc;
            T_CUST_MOK.Text = F_CUST_MOKc;
            T_LOGIN.Text = F_LOGIN;
            T_PWD.Text = F_PWD;
            T_CUST_MEMO.Text = F_CUST_MEMO;
            comboBox3.Text = F_BRAN_CARDGBc;
            comboBox4.Text = F_CUST_GBNMc;


        }

        /// <summary>
        /// Writes login, password and TID of the selected request back to n_customer, keyed by
        /// F_SEQ. It then updates the same grid row in place instead of reloading.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (dataGridView6.Rows.Count == 0)
            {
                return;
            }


            DBCONN DB = new DBCONN();
            DB.Open();

            string SQL = "";

            string F_SEQ = dataGridView6.CurrentRow.Cells["F_SEQ"].Value.ToString();




            SQL = " update n_customer set F_LOGIN = '" + T_LOGIN.Text.Replace("'", "''") + "', F_PWD ='" + T_PWD.Text.Replace("'", "''") + "', F_TID ='" + T_TID.Text.Replace("'", "''") + "' ";
            // An empty TID keeps the request open: F_REQYN becomes '0', and the end date and
            // F_CARDRECV are cleared. Any TID closes it with F_REQYN '1' and today's date as
            // yyyymmdd (convert style 112). F_CARDRECV1 takes v_recv_seq in both cases.
            if (T_TID.Text == "")
            {
                SQL += ",F_REQYN = '0'";
                SQL += ",F_REQYNDTEEND = ''";
                SQL = SQL + ",F_CARDRECV = '" + T_TID.Text + "'";
                SQL = SQL + ",F_CARDRECV1 = '" + frmlogin.global.v_recv_seq + "'";
            }
            else
            {
                SQL += ",F_REQYN = '1'";
                SQL += ",F_REQYNDTEEND = convert(varchar,getdate(),112)";
                SQL = SQL + ",F_CARDRECV1 = '" + frmlogin.global.v_recv_seq + "'";
            }
            SQL = SQL + " where  f_seq = '" + F_SEQ + "' ";
            DB.ExecuteSQL(SQL);

            DB.Close();
            // The grid row follows the same empty-TID rule. It keeps its old tint until the next
            // reload repaints it.
            if (T_TID.Text == "")
            {
                dataGridView6.CurrentRow.Cells["F_CUST_GBNMc"].Value = "요청";
            }
            else
            {
                dataGridView6.CurrentRow.Cells["F_CUST_GBNMc"].Value = "완료";
            }
            dataGridView6.CurrentRow.Cells["F_LOGIN"].Value = T_LOGIN.Text;
            dataGridView6.CurrentRow.Cells["F_PWD"].Value = T_PWD.Text;
            dataGridView6.CurrentRow.Cells["F_TIDc"].Value = T_TID.Text;
            // The next tick reloads the list and applies the saved state.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Each tick runs the same reload as the search button, and that reload switches timer1 on
        /// again at its end.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            button4_Click(null, null);

        }

        /// <summary>
        /// Sets the refresh period from the chosen text, for example 20초 gives 20000 ms. Any other
        /// text keeps the current interval.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.Text == "10초")
            {
                timer1.Interval = 10000;
            }
            if (comboBox1.Text == "20초")
            {
                timer1.Interval = 20000;
            }
            if (comboBox1.Text == "30초")
            {
                timer1.Interval = 30000;
            }
        }

        /// <summary>
        /// Enter (char 13) in the name box runs the search.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                button4_Click(null, null);
            }
        }

        /// <summary>
        /// Resumes auto-refresh without reloading first.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Switches s_company3 between a fixed list and an editable box so a branch can be found by
        /// typing. s_company3_KeyPress switches it back once Enter finds a match.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {


            if (s_company3.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company3.DropDownStyle = ComboBoxStyle.Simple;
                s_company3.Focus();
            }
            else
            {
                s_company3.DropDownStyle = ComboBoxStyle.DropDownList;
            }

        }

        private void s_company3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // On Enter the first item whose text contains the typed text gets selected. The
                // match is case-sensitive. An empty entry matches item 0, and no match leaves the
                // box editable.
                for (int i = 0; i < s_company3.Items.Count; i++)
                {
                    string cbxvalue = s_company3.Items[i].ToString(); //해당라인의 텍스트
                    string edittext = s_company3.Text; //입력값

                    //해당 라인에 포함되어있는 문자열이라면 즉, 
                    //콤보박스값이 edit에 입력된 문자열과 같은것의 라인을 찾았다면
                    if (cbxvalue.IndexOf(edittext) != -1)
                    {
                        // The list style is restored before selecting, so the box shows the chosen
                        // item rather than the typed fragment.
                        s_company3.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company3.SelectedIndex = i;   //선택된 아이템 인덱스 i로
                        return; //끝
                    }
                }
            }
        }



        /// <summary>
        /// A right click jumps back to the first item.
        /// </summary>
        private void s_company3_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company3.SelectedIndex = 0;
            }
        }

        private void s_company3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the image's context menu 10 px right of and 20 px below its top-left corner.
        /// </summary>
        private void imgCalendar3_Click(object sender, EventArgs e)
        {
            imgCalendar3.ContextMenu.Show(imgCalendar3, new Point(10, 20));
        }

        /// <summary>
        /// Forwards to chg_dte with "4".
        /// </summary>
        private void s_month4_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("4");
        }


        #endregion

        #region "2019-12-26 수수료계산서출력"

        private void button12_Click(object sender, EventArgs e)
        {
            dataview8();

        }


        /// <summary>
        /// Lists in dataGridView8 every customer with at least one order of status '16' in the
        /// T_REGDTEW to T_REGDTEW1 range, with that customer's order count. Rows are added by hand
        /// after Rows.Clear, so this grid is unbound, unlike dataGridView6.
        /// </summary>
        private void dataview8()
        {
            dataGridView8.Rows.Clear();
            DBCONN DB = new DBCONN();
            DB.Open();

            string SQL = "";
            SQL = " Select ";
            SQL += "  a.f_seq as f_custseq1,a.f_cust_prs as f_cust_prsnm1,a.f_cust_compnm as f_cust1_compnm1,COUNT(*) as cnt1   ";
            SQL += " from N_CUSTOMER a with(nolock) ";
            SQL += "    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
          
            SQL = SQL + " where B.F_ORDER_DTE between '" + T_REGDTEW.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEW1.Value.ToString("yyyyMMdd") + "'";
            SQL += "    and b.f_status = '16' ";

            // In call mode "1", no chosen company means the own branch plus the branches
            // N_COMPANY_CALL lists under it; a chosen company narrows to that one.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company4.SelectedValue.ToString() == "")
                {
                    SQL = SQL + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' or ";
                    SQL = SQL + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "'))";
                }
                else
                {
                    SQL = SQL + " and a.F_BRAN_CD = '" + s_company4.SelectedValue.ToString() + "'";

                }
            }
            // In mode "2", a chosen company wins. Otherwise v_bran_gb sets the reach: "03" adds
            // the branches under this one in N_COMPANY_DP, "02" goes one level further through
            // N_COMPANY_GP, and "04" or "05" keep only the own branch.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company4.SelectedValue.ToString() != "")
                {
                    SQL = SQL + "    and a.f_bran_cd = '" + s_company4.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    // Any other v_bran_gb, or any other call mode, adds no branch condition, so
                    // every branch is counted.
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL = SQL + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' or a.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL = SQL + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL = SQL + " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }

                }
            }

            // The '%' wildcards and the escaped text are joined inside SQL.
            if (textBox2.Text != "")
            {
                SQL = SQL + " and a.F_CUST_COMPNM like '%'+'" + textBox2.Text.Replace("'", "''") + "' + '%'";
            }

            // checkBox1 alone keeps F_TAX_GBN '2', checkBox11 alone keeps '1', and both keep
            // either. With neither ticked no tax condition applies, so customers with other or
            // null values also appear.
            if (checkBox1.Checked && !checkBox11.Checked)
            {
                SQL += " and a.F_TAX_GBN = '2'";
            }
            if (checkBox11.Checked && !checkBox1.Checked)
            {
                SQL += " and a.F_TAX_GBN = '1'";
            }
            if (checkBox11.Checked && checkBox1.Checked)
            {
                SQL += " and a.F_TAX_GBN in ('1','2')";
            }

            SQL += " group by a.f_seq,a.f_cust_prs,a.f_cust_compnm ";
            SQL += " order by a.F_SEQ desc";

            DataSet data = DB.GetDataSet(SQL);



           
            int cnt2 = 0;
            double cnt3 = 0;

            if (data.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index, which is used to fill its cells by
                    // column name.
                    cnt2 = dataGridView8.Rows.Add();
                    dataGridView8.Rows[cnt2].Cells["f_custseq1"].Value = data.Tables[0].Rows[i]["f_custseq1"].ToString();
                    dataGridView8.Rows[cnt2].Cells["f_cust_prsnm1"].Value = data.Tables[0].Rows[i]["f_cust_prsnm1"].ToString();
                    dataGridView8.Rows[cnt2].Cells["f_cust1_compnm1"].Value = data.Tables[0].Rows[i]["f_cust1_compnm1"].ToString();
                    dataGridView8.Rows[cnt2].Cells["cnt1"].Value = data.Tables[0].Rows[i]["cnt1"].ToString();
                    cnt3 = cnt3 +  Convert.ToInt32(data.Tables[0].Rows[i]["cnt1"].ToString());
                }

                dataGridView8.Focus();
            }

            DB.Close();
        }

        private void dataGridView8_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dataview88();
        }

        /// <summary>
        /// Shows the selected customer's lines from pr_kisawontaxinq for the same date range and
        /// name text. Lines are numbered from 1, and columns e and k are totalled into textBox5 and
        /// textBox4.
        /// </summary>
        private void dataview88()
        {
            if (dataGridView8.Rows.Count == 0)
            {
                return;
            }

            dataGridView7.Rows.Clear();

            // Totals start at 0, so a customer with no lines still shows zeros.
            textBox5.Text = "0";
            textBox4.Text = "0";


            // TRANS_GB holds the f_custseq1 value of the current list row.
            string TRANS_GB = dataGridView8.CurrentRow.Cells["f_custseq1"].Value.ToString();



            DBCONN DB = new DBCONN();
            DB.Open();

            string SQL = "";

           


            // The name text is passed again, with quotes doubled, as the procedure's fourth
            // argument.
            SQL = "  exec [dbo].[pr_kisawontaxinq] '" + TRANS_GB + "','" + T_REGDTEW.Value.ToString("yyyyMMdd") + "','" + T_REGDTEW1.Value.ToString("yyyyMMdd") + "','" + textBox2.Text.Replace("'", "''") + "'";


            DataSet data = DB.GetDataSet(SQL);

            int cnt2 = 0;
            double cnt3 = 0;
            double cnt4 = 0;

         
            if (data.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    cnt2 = dataGridView7.Rows.Add();
                    dataGridView7.Rows[cnt2].Cells["a"].Value = i+1;
                    dataGridView7.Rows[cnt2].Cells["b"].Value = data.Tables[0].Rows[i]["b"].ToString();
                    dataGridView7.Rows[cnt2].Cells["c"].Value = data.Tables[0].Rows[i]["c"].ToString();
                    dataGridView7.Rows[cnt2].Cells["d"].Value = data.Tables[0].Rows[i]["d"].ToString();
                    dataGridView7.Rows[cnt2].Cells["e"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["e"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["f"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["f"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["g"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["g"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["h"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["h"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["i"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["i"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["j"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["j"].ToString()));
                    dataGridView7.Rows[cnt2].Cells["k"].Value = string.Format("{0:#,###}", Convert.ToDouble(data.Tables[0].Rows[i]["k"].ToString()));
                    // The totals parse e and k as integers from the raw column text, not from the
                    // formatted cells.
                    cnt3 = cnt3 + Convert.ToInt32(data.Tables[0].Rows[i]["e"].ToString());
                    cnt4 = cnt4 + Convert.ToInt32(data.Tables[0].Rows[i]["k"].ToString());
                }
                // A zero total formats as an empty string, so the box shows nothing instead of the
                // 0 set earlier.
                textBox5.Text = string.Format("{0:#,###}", cnt3);
                textBox4.Text = string.Format("{0:#,###}", cnt4);
                dataGridView7.Focus();
            }
          
            DB.Close();
        }

        /// <summary>
        /// Exports with captions through ExportExcel22.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            ExportExcel22(true);
        }
        #endregion




    }
}
