/*
 * Edits per-record limit settings in N_KISA, runs a monthly inquiry into dataGridView7 and exports
 * grids to Excel. The two save handlers follow the same order: check T_SEQ, update the row, read
 * it back, copy the values into the current row of dataGridView1, then close the connection,
 * re-run the grid click handler and hide panel15. panel15 is shown by label107 and button39 and
 * hidden by button38, button41 and both save handlers. The combo box s_company6 can switch between
 * pick-only and typed-search modes, and its selected value feeds the stored-procedure inquiry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AsyncSocket;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        #region button39_Click
        /// <summary>
        /// Saves the nine cancel fields typed for the record in T_SEQ, then reads them back from
        /// the database so the grid shows the stored values rather than the typed ones.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            // An empty T_SEQ means no record is loaded, so the handler returns before a connection
            // is opened or anything is written.
            if (T_SEQ.Text == "") { MessageBox.Show("기사를 선택하세요"); return; }

            // Each value doubles its single quotes because it is placed inside a quoted SQL
            // literal; O'K becomes O''K.
            string f_Seq = T_SEQ.Text.Replace("'", "''");

            // The six TIMEF/TIMEE texts, three pairs with suffixes none, 1 and 2, are stored
            // exactly as typed; no format check is made here.
            string f_CANCEL_TIMEF = T_CANCEL_TIMEF.Text.Replace("'", "''");
            string f_CANCEL_TIMEE = T_CANCEL_TIMEE.Text.Replace("'", "''");
            string f_CANCEL_TIMEF1 = T_CANCEL_TIMEF1.Text.Replace("'", "''");
            string f_CANCEL_TIMEE1 = T_CANCEL_TIMEE1.Text.Replace("'", "''");
            string f_CANCEL_TIMEF2 = T_CANCEL_TIMEF2.Text.Replace("'", "''");
            string f_CANCEL_TIMEE2 = T_CANCEL_TIMEE2.Text.Replace("'", "''");

            // The counts are also written as quoted text, so their column type decides how a
            // non-numeric entry is handled.
            string f_CANCEL_CNT = T_CANCEL_CNT.Text.Replace("'", "''");
            string f_CANCEL_CNT1 = T_CANCEL_CNT1.Text.Replace("'", "''");
            string f_CANCEL_CNT2 = T_CANCEL_CNT2.Text.Replace("'", "''");


            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            // All nine columns change in one statement, and the where clause limits it to rows
            // whose F_SEQ equals T_SEQ.
            string strSql = " update N_KISA set F_CANCEL_TIMEF =  '" + f_CANCEL_TIMEF + "',F_CANCEL_TIMEE =  '" + f_CANCEL_TIMEE + "',F_CANCEL_TIMEF1 =  '" + f_CANCEL_TIMEF1 + "',";
            strSql += " F_CANCEL_TIMEE1 =  '" + f_CANCEL_TIMEE1 + "',F_CANCEL_TIMEF2 =  '" + f_CANCEL_TIMEF2 + "',F_CANCEL_TIMEE2 =  '" + f_CANCEL_TIMEE2 + "',";
            strSql += " F_CANCEL_CNT =  '" + f_CANCEL_CNT + "',F_CANCEL_CNT1 =  '" + f_CANCEL_CNT1 + "',F_CANCEL_CNT2 =  '" + f_CANCEL_CNT2 + "'";
            strSql += " where F_SEQ = '" + f_Seq + "'";
            dbconn.ExecuteSQL(strSql);

            // isnull maps NULL columns to empty strings, so each grid cell receives either the
            // stored text or an empty string.
            strSql = " select isnull(F_CANCEL_TIMEF,'') as F_CANCEL_TIMEF,isnull(F_CANCEL_TIMEE,'') as F_CANCEL_TIMEE,isnull(F_CANCEL_TIMEF1,'') as F_CANCEL_TIMEF1 ";
            strSql += " ,isnull(F_CANCEL_TIMEE1,'') as F_CANCEL_TIMEE1,isnull(F_CANCEL_TIMEF2,'') as F_CANCEL_TIMEF2,isnull(F_CANCEL_TIMEE2,'') as F_CANCEL_TIMEE2 ";
            strSql += " ,isnull(F_CANCEL_CNT,'') as F_CANCEL_CNT,isnull(F_CANCEL_CNT1,'') as F_CANCEL_CNT1,isnull(F_CANCEL_CNT2,'') as F_CANCEL_CNT2 ";
            strSql += " from N_KISA with(nolock) where F_SEQ = '" + f_Seq + "' ";
            DataSet dataset2 = dbconn.GetDataSet(strSql);
            // If no row matches F_SEQ, the grid is left unchanged, but the save message is still
            // shown.
            if (dataset2.Tables[0].Rows.Count > 0)
            {
                int i;
                // The values go into dataGridView1.CurrentRow, so that row must be the one T_SEQ
                // was loaded from, and CurrentRow must not be null.
                i = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEF"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEF"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEE"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEE"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEF1"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEF1"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEE1"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEE1"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEF2"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEF2"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_TIMEE2"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_TIMEE2"].ToString();

                dataGridView1.Rows[i].Cells["F_CANCEL_CNT"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_CNT"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_CNT1"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_CNT1"].ToString();
                dataGridView1.Rows[i].Cells["F_CANCEL_CNT2"].Value = dataset2.Tables[0].Rows[0]["F_CANCEL_CNT2"].ToString();
            }

            dbconn.Close();
            MessageBox.Show("저장되었습니다");
            // The cell-click handler is called with null sender and arguments after the connection
            // is closed, so it must not rely on either.
            dataGridView1_CellClick(null, null);
            panel15.Visible = false;
        }

        private void button38_Click(object sender, EventArgs e)
        {
            panel15.Visible = false;
        }
        private void label107_Click(object sender, EventArgs e)
        {
            panel15.Visible = true;
        }

        /// <summary>
        /// After the user confirms with OK, sets F_KISA_OUTREQ to the T_KISA_OUTREQ value on every
        /// N_KISA row of the branch selected in s_company, then re-runs the main inquiry. Cancel
        /// changes nothing.
        /// </summary>
        private void label42_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 기사에 출금요청 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string strSql = "";
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                // Both T_KISA_OUTREQ and s_company need a selected value, because ToString is
                // called on SelectedValue.
                string kisacode = T_KISA_OUTREQ.SelectedValue.ToString().Replace("'", "''");
                strSql = " update N_KISA set  ";
                strSql = strSql + "    F_KISA_OUTREQ = '" + kisacode + "'";
                strSql = strSql + " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";

                if (strSql != "")
                    dbconn.ExecuteSQL(strSql);
                dbconn.Close();
                cmdInq_Click(null, null);
            }
        }

        private void button39_Click(object sender, EventArgs e)
        {
            panel15.Visible = true;
        }

        private void button41_Click(object sender, EventArgs e)
        {
            panel15.Visible = false;
        }


        /// <summary>
        /// Same save, read-back and refresh sequence as button37_Click, but for the four ORDERLIMT
        /// time fields, which form two TIMEF/TIMEE pairs.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            if (T_SEQ.Text == "") { MessageBox.Show("기사를 선택하세요"); return; }

            string f_Seq = T_SEQ.Text.Replace("'", "''");

            string f_ORDERLIMT_TIMEF = T_ORDERLIMT_TIMEF.Text.Replace("'", "''");
            string f_ORDERLIMT_TIMEE = T_ORDERLIMT_TIMEE.Text.Replace("'", "''");
            string f_ORDERLIMT_TIMEF1 = T_ORDERLIMT_TIMEF1.Text.Replace("'", "''");
            string f_ORDERLIMT_TIMEE1 = T_ORDERLIMT_TIMEE1.Text.Replace("'", "''");


            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string strSql = " update N_KISA set F_ORDERLIMT_TIMEF =  '" + f_ORDERLIMT_TIMEF + "',F_ORDERLIMT_TIMEE =  '" + f_ORDERLIMT_TIMEE + "',F_ORDERLIMT_TIMEF1 =  '" + f_ORDERLIMT_TIMEF1 + "',F_ORDERLIMT_TIMEE1 =  '" + f_ORDERLIMT_TIMEE1 + "'";
            strSql += " where F_SEQ = '" + f_Seq + "'";
            dbconn.ExecuteSQL(strSql);

            strSql = " select isnull(F_ORDERLIMT_TIMEF,'') as F_ORDERLIMT_TIMEF,isnull(F_ORDERLIMT_TIMEE,'') as F_ORDERLIMT_TIMEE,isnull(F_ORDERLIMT_TIMEF1,'') as F_ORDERLIMT_TIMEF1,isnull(F_ORDERLIMT_TIMEE1,'') as F_ORDERLIMT_TIMEE1 ";
           strSql += " from N_KISA with(nolock) where F_SEQ = '" + f_Seq + "' ";
           DataSet dataset2 = dbconn.GetDataSet(strSql);
            if (dataset2.Tables[0].Rows.Count > 0)
           {
                int i;
                i = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                dataGridView1.Rows[i].Cells["F_ORDERLIMT_TIMEF"].Value = dataset2.Tables[0].Rows[0]["F_ORDERLIMT_TIMEF"].ToString();
                dataGridView1.Rows[i].Cells["F_ORDERLIMT_TIMEE"].Value = dataset2.Tables[0].Rows[0]["F_ORDERLIMT_TIMEE"].ToString();
                dataGridView1.Rows[i].Cells["F_ORDERLIMT_TIMEF1"].Value = dataset2.Tables[0].Rows[0]["F_ORDERLIMT_TIMEF1"].ToString();
                dataGridView1.Rows[i].Cells["F_ORDERLIMT_TIMEE1"].Value = dataset2.Tables[0].Rows[0]["F_ORDERLIMT_TIMEE1"].ToString();
               }

            dbconn.Close();
            MessageBox.Show("저장되었습니다");
            dataGridView1_CellClick(null, null);
            panel15.Visible = false;
        }

        /// <summary>
        /// Toggles s_company6 between DropDownList, where an item can only be picked, and Simple,
        /// where text can be typed. Focus moves to the box when it switches to Simple, so typing
        /// can start at once.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            if (s_company6.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company6.DropDownStyle = ComboBoxStyle.Simple;
                s_company6.Focus();
            }
            else
                s_company6.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// On Enter (char 13), selects the first item whose text contains the typed text and
        /// returns the box to DropDownList. If nothing matches, the box stays in Simple mode.
        /// </summary>
        private void s_company6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company6.Items.Count; ++i)
                {
                    string OptionText = s_company6.Items[i].ToString();
                    string TypedText = s_company6.Text;
                    // The match is a substring test, so typing "an" selects the first item that
                    // contains "an" anywhere. Empty text matches the first item, because IndexOf
                    // returns 0 for an empty string.
                    if (OptionText.IndexOf(TypedText) != -1)
                    {
                        s_company6.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company6.SelectedIndex = i;
                        break;
                    }
                }
            }
        }




        private void s_company6_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click resets the selection to the first item.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company6.SelectedIndex = 0;
            }
        }

        private void button45_Click(object sender, EventArgs e)
        {
            dataview45_cmdInq1();
        }



        /// <summary>
        /// Runs pr_kisa_inoutcacinq with the member company from s_company6, the month string and
        /// the textBox10 filter. It binds the first result table to dataGridView7 and totals its
        /// totcnt and totamt columns.
        /// </summary>
        private void dataview45_cmdInq1()
        {
            // Stops with a message when the selected company value is an empty string, so the
            // procedure is never called without a company.
            if (s_company6.SelectedValue.ToString() == "")
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }

            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strSql = "";
            // The year and month texts are joined with no separator, so the procedure receives
            // them as one string.
            string pServiceMonth = comboBox2.Text + s_month2.Text;
            strSql = " exec [dbo].[pr_kisa_inoutcacinq] '" + s_company6.SelectedValue.ToString().Replace("'", "''") + "','" + pServiceMonth.Replace("'", "''") + "' ,'" + textBox10.Text.Replace("'", "''") + "'";
            DataSet dataset = dbconn.GetDataSet(strSql);
            dataGridView7.DataSource = dataset.Tables[0];
            double dblTotAmt1 = 0d;
            double dblTotAmt2 = 0d;
            for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
            {
                dblTotAmt1 = dblTotAmt1 + Convert.ToDouble(dataset.Tables[0].Rows[i]["totcnt"].ToString());
                dblTotAmt2 = dblTotAmt2 + Convert.ToDouble(dataset.Tables[0].Rows[i]["totamt"].ToString());
            }
            // The "#,###" format groups thousands, so 1234567 shows as "1,234,567". A total of
            // zero shows as an empty box, because this format prints no digit for zero.
            txttotcnt1.Text = string.Format("{0:#,###}", dblTotAmt1);
            txttotsamt1.Text = string.Format("{0:#,###}", dblTotAmt2);
            
            dbconn.Close();

        }

        private void dataGridView7_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the filter box runs the same inquiry as button45.
        /// </summary>
        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dataview45_cmdInq1();
            }
        }

        /// <summary>
        /// Exports dataGridView7 through the shared SendDataToExcel routine, using the given text
        /// as the title.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            SendDataToExcel(this.dataGridView7, "기사출근현황");
        }

        /// <summary>
        /// Writes grid columns 1 to 10 of dataGridView7 to a new Excel workbook at the chosen path.
        /// Headers go in row 1 when captions is true, and grid row r goes in sheet row r+2. Grid
        /// column 0 is not written.
        /// </summary>
        private void ExportExcel44(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int index = 0;
                object missing = Type.Missing;
                // j is the exclusive upper bound, so the grid needs at least 11 columns.
                int j = 11;
                int i = 0;
                string[] headers = new string[dataGridView7.ColumnCount];
                string[] letters = new string[dataGridView7.ColumnCount];


                // Header text is taken through Rows[0], so the grid needs at least one row.
                for (i = 1; i < j; i++)
                {
                    headers[i] = dataGridView7.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
                    // Column letters start at B: i=1 gives code 66, which is 'B', and i=10 gives
                    // 75, which is 'K'.
                    index = 65 + i;
                    letters[i] = Convert.ToString((char)index);

                }

                try
                {
                    Excel.Application exApp;
                    exApp = new Excel.Application();

                    Excel._Workbook wb;
                    Excel.Sheets sheets;
                    Excel._Worksheet sheet;

                    wb = exApp.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = wb.Worksheets;
                    sheet = (Excel._Worksheet)sheets.get_Item(1);
                    if (captions)
                    {
                        for (i = 1; i < j; i++)
                        {
                            Excel.Range range = sheet.Range[letters[i] + "1"];
                            range.Value2 = headers[i];
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    string buffer = "";
                    for (int r = 0; r < dataGridView7.RowCount; r++)
                    {
                        for (i = 1; i < j; i++)
                        {
                            Excel.Range range = sheet.Range[letters[i] + Convert.ToString(r + 2)];
                            // A cell whose value is null throws here, and the error ends in the
                            // catch message below.
                            if (String.IsNullOrEmpty(dataGridView7.Rows[r].Cells[i].Value.ToString()))
                            {
                                // Empty cells are written as a single space.
                                buffer = " ";
                            }
                            else
                            {
                                buffer = dataGridView7.Rows[r].Cells[i].Value.ToString();
                            }
                            // The leading apostrophe makes Excel store the value as text, so
                            // values such as codes with leading zeros keep their form.
                            range.Value2 = "'" + buffer;

                        }
                    }

                    exApp.Visible = false;
                    exApp.UserControl = false;
                    // Saves in the older binary xls format to match the dialog's .xls filter. The
                    // workbook is then closed without a second save.
                    wb.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    wb.Close(false, missing, missing);

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }
        }
        #endregion

        private void label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports dataGridView2 through the same SendDataToExcel routine, with its own title.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            SendDataToExcel(this.dataGridView2, "불량기사현황");
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }
    }
}
