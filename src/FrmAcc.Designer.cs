using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace ObnoRia
{
    public partial class FrmAcc : Form
    {
        private void ExportExcel22(bool captions)
        {
            saveFileDialog1.FileName = "TempName"; saveFileDialog1.DefaultExt = "xls"; saveFileDialog1.Filter = "Excel files (*.xls)|*.xls"; saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int a = 0;
                object misValue = System.Reflection.Missing.Value;

                string[] headers = new string[dataGridView7.ColumnCount];
                string[] columnsNumbersReferences = new string[dataGridView7.ColumnCount];

                for (int aa = 1; aa < 11; aa++)
                {
                    headers[aa] = dataGridView7.Rows[0].Cells[aa].OwningColumn.HeaderText.ToString();
                    a = aa + 65;
                    columnsNumbersReferences[aa] = Convert.ToString((char)a);
                }
                try
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook wBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);

                    Microsoft.Office.Interop.Excel.Sheets workSheets = wBook.Worksheets;
                    Microsoft.Office.Interop.Excel._Worksheet workSheet = (Microsoft.Office.Interop.Excel._Worksheet)workSheets[1];

                    if (captions)
                    {
                        for (int aa = 1; aa < 11; aa++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = workSheet.get_Range(columnsNumbersReferences[aa] + "1", System.Reflection.Missing.Value);
                            range.set_Value(System.Reflection.Missing.Value, headers[aa]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int aa = 0; aa < dataGridView7.RowCount; aa++)
                    {
                        for (int bb = 1; bb < 11; bb++)
                        {
                            workSheet.get_Range(columnsNumbersReferences[bb] + Convert.ToString(aa + 2), System.Reflection.Missing.Value).set_Value(System.Reflection.Missing.Value, "'" + dataGridView7.Rows[aa].Cells[bb].Value.ToString());
                        }
                    }

                    excelApp.Visible = false;
                    excelApp.UserControl = false;
                    wBook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue,
                        misValue, misValue, misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                        misValue, misValue, misValue, misValue, misValue);

                    wBook.Close(false, misValue, misValue);

                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }
        }

        private void imgCalendar4_Click(object sender, EventArgs e)
        {  imgCalendar4.ContextMenu.Show(imgCalendar4, new Point(10, 20));  }

        private void s_month5_SelectedIndexChanged(object sender, EventArgs e)
        { chg_dte("5"); } 
 
        private void button14_Click(object sender, EventArgs e)
        {  dataview888(); }

        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void dataview888()
        {
            dataGridView9.Rows.Clear();

            DBCONN dbcon = new DBCONN();
            dbcon.Open();

            string strSql = "";

            strSql += " Select ";
            strSql += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as a   ";
            strSql += "  ,COUNT(*) as b   ";
            strSql += "  ,sum(case when a.f_status = '16' then 1 else 0 end) as c   ";
            strSql += "  ,sum(case when a.f_status = '18' then 1 else 0 end) as d   ";
            strSql += "  ,sum(a.f_order_totfee) as e   ";
            strSql += "  ,sum(case when a.f_status = '16' and a.F_ETC4 = '1' then isnull(a.F_ORDER_TOTFEE,0) else 0 end) as f   ";
            strSql += "  ,sum(case when a.f_status = '16' and a.F_ETC4 = '2' then isnull(a.F_ORDER_TOTFEE,0) else 0 end) as g   ";
            strSql += "  ,sum(case when a.f_status = '16' and a.F_ETC4 = '7' then isnull(a.F_ORDER_TOTFEE,0) else 0 end) as h   ";
            strSql += "  ,sum(case when a.f_status = '16' and a.F_ETC4 = '3' then isnull(a.F_ORDER_TOTFEE,0) else 0 end) as i   ";
            strSql += " from N_ORDER a with(nolock) ";

            strSql = strSql + " where a.F_ORDER_DTE between '" + T_REGDTEWD.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEWD1.Value.ToString("yyyyMMdd") + "'";

            if(frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if(s_company5.SelectedValue.ToString() == "")
                {
                    strSql = strSql + " and (a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or ";
                    strSql = strSql + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                }
                else
                {
                    strSql = strSql + " and a.F_BRAN_CD = '" + SqlText(s_company5.SelectedValue) + "'";
                }
            }

            if(frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if(s_company5.SelectedValue.ToString() != "")
                {
                    strSql = strSql + "    and a.f_bran_cd = '" + SqlText(s_company5.SelectedValue) + "'  ";
                }
                else
                {
                    if(frmlogin.global.v_bran_gb == "03")
                    {
                        strSql = strSql + " and (a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or a.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                    }

                    ///총판
                    if(frmlogin.global.v_bran_gb == "02")
                    {
                        strSql = strSql + " and (a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                    }

                    if(frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSql = strSql + " and a.F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }

            strSql += " group by a.F_ORDER_DTE ";
            strSql += " order by a.F_ORDER_DTE asc";

            DataSet ds = dbcon.GetDataSet(strSql);

            int rowindex = 0;

            double total1 = 0;
            double total2 = 0;
            double total3 = 0;
            double total4 = 0;
            double total5 = 0;
            double total6 = 0;
            double total7 = 0;
            double total8 = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    rowindex = dataGridView9.Rows.Add();

                    dataGridView9.Rows[rowindex].Cells["a1"].Value = ds.Tables[0].Rows[i]["a"].ToString();
                    dataGridView9.Rows[rowindex].Cells["b1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["b"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["c1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["c"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["d1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["d"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["e1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["e"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["f1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["f"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["g1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["g"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["h1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["h"].ToString()));
                    dataGridView9.Rows[rowindex].Cells["i1"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["i"].ToString()));

                    total1 = total1 + Convert.ToInt32(ds.Tables[0].Rows[i]["b"].ToString());
                    total2 = total2 + Convert.ToInt32(ds.Tables[0].Rows[i]["c"].ToString());
                    total3 = total3 + Convert.ToInt32(ds.Tables[0].Rows[i]["d"].ToString());
                    total4 = total4 + Convert.ToInt32(ds.Tables[0].Rows[i]["e"].ToString());
                    total5 = total5 + Convert.ToInt32(ds.Tables[0].Rows[i]["f"].ToString());
                    total6 = total6 + Convert.ToInt32(ds.Tables[0].Rows[i]["g"].ToString());
                    total7 = total7 + Convert.ToInt32(ds.Tables[0].Rows[i]["h"].ToString());
                    total8 = total8 + Convert.ToInt32(ds.Tables[0].Rows[i]["i"].ToString());
                }

                t1.Text = string.Format("{0:#,###}", total1);
                t2.Text = string.Format("{0:#,###}", total2);
                t3.Text = string.Format("{0:#,###}", total3);
                t4.Text = string.Format("{0:#,###}", total4);
                t5.Text = string.Format("{0:#,###}", total5);
                t6.Text = string.Format("{0:#,###}", total6);
                t7.Text = string.Format("{0:#,###}", total7);
                t8.Text = string.Format("{0:#,###}", total8);

                dataGridView9.Focus();
            }

            dbcon.Close();
        }

        private void button13_Click(object sender, EventArgs e)
        {  ExportExcel222(true);  }

        private void ExportExcel222(bool captions)
        {
            saveFileDialog1.FileName = "TempName"; saveFileDialog1.DefaultExt = "xls"; saveFileDialog1.Filter = "Excel files (*.xls)|*.xls"; saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int a = 0;
                object misValue = System.Reflection.Missing.Value;

                string[] headers = new string[dataGridView9.ColumnCount];

                string[] columnsNumbersReferences = new string[dataGridView9.ColumnCount];

                for (int aa = 1; aa < 9; aa++)
                {
                    headers[aa] = dataGridView9.Rows[0].Cells[aa].OwningColumn.HeaderText.ToString();
                    a = aa + 65;
                    columnsNumbersReferences[aa] = Convert.ToString((char)a);
                }

                try
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook wBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);

                    Microsoft.Office.Interop.Excel.Sheets workSheets = wBook.Worksheets;
                    Microsoft.Office.Interop.Excel._Worksheet workSheet = (Microsoft.Office.Interop.Excel._Worksheet)workSheets[1];

                    if (captions)
                    {
                        for (int aa = 1; aa < 9; aa++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = workSheet.get_Range(columnsNumbersReferences[aa] + "1", System.Reflection.Missing.Value);
                            range.set_Value(System.Reflection.Missing.Value, headers[aa]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int aa = 0; aa < dataGridView9.RowCount; aa++)
                    {
                        for (int bb = 1; bb < 9; bb++)
                        {
                            workSheet.get_Range(columnsNumbersReferences[bb] + Convert.ToString(aa + 2), System.Reflection.Missing.Value).set_Value(System.Reflection.Missing.Value, "'" + dataGridView9.Rows[aa].Cells[bb].Value.ToString());
                        }
                    }

                    excelApp.Visible = false;
                    excelApp.UserControl = false;
                    wBook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue,
                        misValue, misValue, misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                        misValue, misValue, misValue, misValue, misValue);

                    wBook.Close(false, misValue, misValue);

                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
