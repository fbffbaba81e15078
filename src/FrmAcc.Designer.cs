using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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
                    headers[aa] = dataGridView7.Columns[aa].HeaderText.ToString();
                    a = aa + 65;
                    columnsNumbersReferences[aa] = Convert.ToString((char)a);
                }
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                try
                {
                    excelApp = new Microsoft.Office.Interop.Excel.Application();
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
            t1.Text = "0";
            t2.Text = "0";
            t3.Text = "0";
            t4.Text = "0";
            t5.Text = "0";
            t6.Text = "0";
            t7.Text = "0";
            t8.Text = "0";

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

                for (int aa = 0; aa < 9; aa++)
                {
                    headers[aa] = dataGridView9.Columns[aa].HeaderText.ToString();
                    a = aa + 65;
                    columnsNumbersReferences[aa] = Convert.ToString((char)a);
                }

                Microsoft.Office.Interop.Excel.Application excelApp = null;
                try
                {
                    excelApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook wBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);

                    Microsoft.Office.Interop.Excel.Sheets workSheets = wBook.Worksheets;
                    Microsoft.Office.Interop.Excel._Worksheet workSheet = (Microsoft.Office.Interop.Excel._Worksheet)workSheets[1];

                    if (captions)
                    {
                        for (int aa = 0; aa < 9; aa++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = workSheet.get_Range(columnsNumbersReferences[aa] + "1", System.Reflection.Missing.Value);
                            range.set_Value(System.Reflection.Missing.Value, headers[aa]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    for (int aa = 0; aa < dataGridView9.RowCount; aa++)
                    {
                        for (int bb = 0; bb < 9; bb++)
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txtfee = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txttotamt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txttotcnt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.imgCalendar = new System.Windows.Forms.PictureBox();
            this.s_month = new System.Windows.Forms.ComboBox();
            this.T_REGDTE1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.T_REGDTE = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.s_comp_nm = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdInq = new System.Windows.Forms.Button();
            this.txtfee1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txttotamt1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtamt1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.S_KISA_JOBGB = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.imgCalendar1 = new System.Windows.Forms.PictureBox();
            this.s_month1 = new System.Windows.Forms.ComboBox();
            this.T_REGDTEK1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.T_REGDTEK = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.s_company1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.s_kisa_nm = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdInq1 = new System.Windows.Forms.Button();
            this.txtfee2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txttotamt2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.S_ORDERGB = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.imgCalendar2 = new System.Windows.Forms.PictureBox();
            this.s_month2 = new System.Windows.Forms.ComboBox();
            this.T_REGDTEKB1 = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.T_REGDTEKB = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.s_company2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.s_comp_nm1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdInq2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.s_company3 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.T_CUST_ADDR_DETAIL = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.T_CUST_ADDR = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.T_CUST_DAY = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.T_TAX_DEPNM = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.T_TAX_NM = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.T_CUST_HPNO = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.T_CUST_MOK = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.T_TID = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.T_CUST_MEMO = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.T_CUST_UPT = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.T_CUST_SAUPNO = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.T_CUST_CD = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.T_PWD = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.T_LOGIN = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.T_BRAN_HPNO = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.T_BRAN_TELNO = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.T_CUST_COMPNO = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.s_month4 = new System.Windows.Forms.ComboBox();
            this.T_REGDTEW1 = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.T_REGDTEW = new System.Windows.Forms.DateTimePicker();
            this.label44 = new System.Windows.Forms.Label();
            this.s_company4 = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.imgCalendar3 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.t8 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.t7 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.t6 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.imgCalendar4 = new System.Windows.Forms.PictureBox();
            this.s_month5 = new System.Windows.Forms.ComboBox();
            this.T_REGDTEWD1 = new System.Windows.Forms.DateTimePicker();
            this.label50 = new System.Windows.Forms.Label();
            this.T_REGDTEWD = new System.Windows.Forms.DateTimePicker();
            this.label51 = new System.Windows.Forms.Label();
            this.s_company5 = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.f_custseq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_prsnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust1_compnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.s_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_DAY_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_STATUSNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC2NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC1NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC4NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUSTOMER_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ETC3NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_RECV_SEQNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_BRAN_CDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_POSTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_YAKDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TONGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DELV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_FEETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_TFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_DISFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_CARDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_GROUPCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ORDER_BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_KISA_CARGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_PAY_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn220 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_kisa_bun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_kisa_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_KISA_JOBGBNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_KISA_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_cac_dte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_kisa_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s1_order_amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.v_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_DAY_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_STATUSNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ETC2NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ETC1NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ETC4NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUSTOMER_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_PRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ETC3NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_KISA_NM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_RECV_SEQNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_BRAN_CDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDRDONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_POSTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_YAKDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_TONGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_DELV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_FEETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_TFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_DISFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_CARDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_KISA_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_KISA_GROUPCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_ORDER_BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_KISA_CARGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.v_PAY_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_CAC_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_DEPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_ORDER_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_ORDER_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_ADDRDONGNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s2_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_GBNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_COMPNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REGDTEc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REQYNDTEEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TAX_DEPNMc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_SAUPNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BIRTHc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNOc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAILc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TIDc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_UPTc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MOKc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CARDGBc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CARDRECVNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LOGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PWD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_custseq1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust_prsnm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_cust1_compnm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.k = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar4)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1200, 680);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtfee);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txttotamt);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txttotcnt);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.dataGridView4);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.imgCalendar);
            this.tabPage1.Controls.Add(this.s_month);
            this.tabPage1.Controls.Add(this.T_REGDTE1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.T_REGDTE);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.s_company);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.s_comp_nm);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.cmdInq);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1192, 654);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "고객별 완료오더";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtfee1);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.txttotamt1);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.txtamt1);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Controls.Add(this.dataGridView5);
            this.tabPage3.Controls.Add(this.S_KISA_JOBGB);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.imgCalendar1);
            this.tabPage3.Controls.Add(this.s_month1);
            this.tabPage3.Controls.Add(this.T_REGDTEK1);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.T_REGDTEK);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.s_company1);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.s_kisa_nm);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.cmdInq1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1192, 654);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "기사 정산";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtfee2);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txttotamt2);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.dataGridView3);
            this.tabPage2.Controls.Add(this.S_ORDERGB);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.imgCalendar2);
            this.tabPage2.Controls.Add(this.s_month2);
            this.tabPage2.Controls.Add(this.T_REGDTEKB1);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.T_REGDTEKB);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.s_company2);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.s_comp_nm1);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.cmdInq2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1192, 654);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "지점 정산";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.T_CUST_ADDR_DETAIL);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.T_CUST_ADDR);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.T_CUST_DAY);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.T_TAX_DEPNM);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.T_TAX_NM);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.T_CUST_HPNO);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.textBox6);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.comboBox3);
            this.tabPage4.Controls.Add(this.comboBox4);
            this.tabPage4.Controls.Add(this.T_CUST_MOK);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.T_TID);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.T_CUST_MEMO);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.T_CUST_UPT);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Controls.Add(this.T_CUST_SAUPNO);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.T_CUST_CD);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.T_PWD);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.T_LOGIN);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Controls.Add(this.T_BRAN_HPNO);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.T_BRAN_TELNO);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.T_CUST_COMPNO);
            this.tabPage4.Controls.Add(this.label62);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.dateTimePicker1);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.dateTimePicker2);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.s_company3);
            this.tabPage4.Controls.Add(this.button2);
            this.tabPage4.Controls.Add(this.textBox1);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.dataGridView6);
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.button10);
            this.tabPage4.Controls.Add(this.comboBox2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1192, 654);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "카드요청";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox4);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this.textBox5);
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.s_month4);
            this.tabPage5.Controls.Add(this.T_REGDTEW1);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.T_REGDTEW);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.s_company4);
            this.tabPage5.Controls.Add(this.button11);
            this.tabPage5.Controls.Add(this.textBox2);
            this.tabPage5.Controls.Add(this.label45);
            this.tabPage5.Controls.Add(this.button12);
            this.tabPage5.Controls.Add(this.dataGridView7);
            this.tabPage5.Controls.Add(this.dataGridView8);
            this.tabPage5.Controls.Add(this.imgCalendar3);
            this.tabPage5.Controls.Add(this.checkBox1);
            this.tabPage5.Controls.Add(this.checkBox11);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1192, 654);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "수수료계산서";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.t8);
            this.tabPage6.Controls.Add(this.label52);
            this.tabPage6.Controls.Add(this.t7);
            this.tabPage6.Controls.Add(this.label53);
            this.tabPage6.Controls.Add(this.t6);
            this.tabPage6.Controls.Add(this.label54);
            this.tabPage6.Controls.Add(this.t5);
            this.tabPage6.Controls.Add(this.label55);
            this.tabPage6.Controls.Add(this.t4);
            this.tabPage6.Controls.Add(this.label56);
            this.tabPage6.Controls.Add(this.t3);
            this.tabPage6.Controls.Add(this.label57);
            this.tabPage6.Controls.Add(this.t2);
            this.tabPage6.Controls.Add(this.label58);
            this.tabPage6.Controls.Add(this.t1);
            this.tabPage6.Controls.Add(this.label59);
            this.tabPage6.Controls.Add(this.dataGridView9);
            this.tabPage6.Controls.Add(this.imgCalendar4);
            this.tabPage6.Controls.Add(this.s_month5);
            this.tabPage6.Controls.Add(this.T_REGDTEWD1);
            this.tabPage6.Controls.Add(this.label50);
            this.tabPage6.Controls.Add(this.T_REGDTEWD);
            this.tabPage6.Controls.Add(this.label51);
            this.tabPage6.Controls.Add(this.s_company5);
            this.tabPage6.Controls.Add(this.button13);
            this.tabPage6.Controls.Add(this.button14);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1192, 654);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "일별집계";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // txtfee
            // 
            this.txtfee.Location = new System.Drawing.Point(326, 524);
            this.txtfee.Name = "txtfee";
            this.txtfee.Size = new System.Drawing.Size(100, 21);
            this.txtfee.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(282, 527);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 15);
            this.label14.TabIndex = 1;
            this.label14.Text = "수수료";
            // 
            // txttotamt
            // 
            this.txttotamt.Location = new System.Drawing.Point(176, 524);
            this.txttotamt.Name = "txttotamt";
            this.txttotamt.Size = new System.Drawing.Size(100, 21);
            this.txttotamt.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(144, 527);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "금액";
            // 
            // txttotcnt
            // 
            this.txttotcnt.Location = new System.Drawing.Point(38, 524);
            this.txttotcnt.Name = "txttotcnt";
            this.txttotcnt.Size = new System.Drawing.Size(100, 21);
            this.txttotcnt.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 527);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 15);
            this.label12.TabIndex = 3;
            this.label12.Text = "건수";
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_chk,
            this.s_seq,
            this.s_ORDER_DTE,
            this.s_ORDER_TIME,
            this.s_DAY_SEQ,
            this.s_STATUS,
            this.s_STATUSNM,
            this.s_ETC2NM,
            this.s_ETC1NM,
            this.s_ETC4NM,
            this.s_BRAN_CD,
            this.s_CUSTOMER_SEQ,
            this.s_CUST_COMPNM,
            this.s_CUST_DEPT,
            this.s_CUST_PRS,
            this.s_CUST_HPNO,
            this.s_CUST_ADDRDONGNM1,
            this.s_CUST_ADDRDONGNM2,
            this.s_ORDER_TOTFEE,
            this.s_ORDER_RATE,
            this.s_ETC3NM,
            this.s_KISA_NM1,
            this.s_ORDER_BIGO,
            this.s_RECV_SEQNM,
            this.s_ORDER_GBN,
            this.s_BRAN_CDNM,
            this.s_CUST_TELNO,
            this.s_CUST_ADDRDONG,
            this.s_CUST_POSTNO,
            this.s_CUST_ADDR,
            this.s_CUST_YAKDO,
            this.s_CUST_COMPNM1,
            this.s_CUST_PRS1,
            this.s_CUST_HPNO1,
            this.s_CUST_DEPT1,
            this.s_CUST_TELNO1,
            this.s_CUST_ADDRDONG1,
            this.s_CUST_POSTNO1,
            this.s_CUST_ADDR1,
            this.s_CUST_YAKDO1,
            this.s_ORDER_TONGB,
            this.s_ORDER_DELV,
            this.s_ORDER_FEETYPE,
            this.s_ORDER_FEE,
            this.s_ORDER_ADDFEE,
            this.s_ORDER_TFEE,
            this.s_ORDER_DISFEE,
            this.s_ORDER_CARDFEE,
            this.s_KISA_SEQ,
            this.s_KISA_GROUPCD,
            this.s_ORDER_BARCODE,
            this.s_REGDTE,
            this.s_KISA_CARGB,
            this.s_PAY_GBN});
            this.dataGridView4.Location = new System.Drawing.Point(287, 36);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(880, 480);
            this.dataGridView4.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_custseq,
            this.f_cust_prsnm,
            this.f_cust1_compnm,
            this.cnt});
            this.dataGridView1.Location = new System.Drawing.Point(0, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(280, 480);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
            // 
            // imgCalendar
            // 
            this.imgCalendar.BackColor = System.Drawing.Color.SteelBlue;
            this.imgCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar.Location = new System.Drawing.Point(704, 8);
            this.imgCalendar.Name = "imgCalendar";
            this.imgCalendar.Size = new System.Drawing.Size(20, 20);
            this.imgCalendar.TabIndex = 6;
            this.imgCalendar.TabStop = false;
            this.imgCalendar.Click += new System.EventHandler(this.imgCalendar_Click);
            // 
            // s_month
            // 
            this.s_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month.FormattingEnabled = true;
            this.s_month.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month.Location = new System.Drawing.Point(588, 8);
            this.s_month.Name = "s_month";
            this.s_month.Size = new System.Drawing.Size(110, 20);
            this.s_month.TabIndex = 7;
            this.s_month.SelectedIndexChanged += new System.EventHandler(this.s_month_SelectedIndexChanged);
            // 
            // T_REGDTE1
            // 
            this.T_REGDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE1.Location = new System.Drawing.Point(472, 8);
            this.T_REGDTE1.Name = "T_REGDTE1";
            this.T_REGDTE1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(452, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "~";
            // 
            // T_REGDTE
            // 
            this.T_REGDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE.Location = new System.Drawing.Point(336, 8);
            this.T_REGDTE.Name = "T_REGDTE";
            this.T_REGDTE.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTE.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "기간";
            // 
            // s_company
            // 
            this.s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company.FormattingEnabled = true;
            this.s_company.Location = new System.Drawing.Point(38, 8);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(110, 20);
            this.s_company.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 15);
            this.label26.TabIndex = 10;
            this.label26.Text = "회사";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(811, 8);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 11;
            this.button8.Text = "엑셀";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.Location = new System.Drawing.Point(198, 8);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.Size = new System.Drawing.Size(100, 21);
            this.s_comp_nm.TabIndex = 12;
            this.s_comp_nm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_comp_nm_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(154, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 15);
            this.label17.TabIndex = 12;
            this.label17.Text = "고객명";
            // 
            // cmdInq
            // 
            this.cmdInq.Location = new System.Drawing.Point(730, 8);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new System.Drawing.Size(75, 23);
            this.cmdInq.TabIndex = 13;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = true;
            this.cmdInq.Click += new System.EventHandler(this.cmdInq_Click);
            // 
            // txtfee1
            // 
            this.txtfee1.Location = new System.Drawing.Point(350, 524);
            this.txtfee1.Name = "txtfee1";
            this.txtfee1.Size = new System.Drawing.Size(100, 21);
            this.txtfee1.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(306, 527);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 15);
            this.label16.TabIndex = 14;
            this.label16.Text = "수수료";
            // 
            // txttotamt1
            // 
            this.txttotamt1.Location = new System.Drawing.Point(200, 524);
            this.txttotamt1.Name = "txttotamt1";
            this.txttotamt1.Size = new System.Drawing.Size(100, 21);
            this.txttotamt1.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(168, 527);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 15);
            this.label18.TabIndex = 15;
            this.label18.Text = "금액";
            // 
            // txtamt1
            // 
            this.txtamt1.Location = new System.Drawing.Point(62, 524);
            this.txtamt1.Name = "txtamt1";
            this.txtamt1.Size = new System.Drawing.Size(100, 21);
            this.txtamt1.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 527);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 15);
            this.label15.TabIndex = 16;
            this.label15.Text = "정산금액";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.v_seq,
            this.v_ORDER_DTE,
            this.v_ORDER_TIME,
            this.v_DAY_SEQ,
            this.v_STATUS,
            this.v_STATUSNM,
            this.v_ETC2NM,
            this.v_ETC1NM,
            this.v_ETC4NM,
            this.v_BRAN_CD,
            this.v_CUSTOMER_SEQ,
            this.v_CUST_COMPNM,
            this.v_CUST_DEPT,
            this.v_CUST_PRS,
            this.v_CUST_HPNO,
            this.v_CUST_ADDRDONGNM1,
            this.v_CUST_ADDRDONGNM2,
            this.v_ORDER_TOTFEE,
            this.v_ORDER_RATE,
            this.v_ETC3NM,
            this.v_KISA_NM1,
            this.v_ORDER_BIGO,
            this.v_RECV_SEQNM,
            this.v_ORDER_GBN,
            this.v_BRAN_CDNM,
            this.v_CUST_TELNO,
            this.v_CUST_ADDRDONG,
            this.v_CUST_POSTNO,
            this.v_CUST_ADDR,
            this.v_CUST_YAKDO,
            this.v_CUST_COMPNM1,
            this.v_CUST_PRS1,
            this.v_CUST_HPNO1,
            this.v_CUST_DEPT1,
            this.v_CUST_TELNO1,
            this.v_CUST_ADDRDONG1,
            this.v_CUST_POSTNO1,
            this.v_CUST_ADDR1,
            this.v_CUST_YAKDO1,
            this.v_ORDER_TONGB,
            this.v_ORDER_DELV,
            this.v_ORDER_FEETYPE,
            this.v_ORDER_FEE,
            this.v_ORDER_ADDFEE,
            this.v_ORDER_TFEE,
            this.v_ORDER_DISFEE,
            this.v_ORDER_CARDFEE,
            this.v_KISA_SEQ,
            this.v_KISA_GROUPCD,
            this.v_ORDER_BARCODE,
            this.v_REGDTE,
            this.v_KISA_CARGB,
            this.v_PAY_GBN});
            this.dataGridView2.Location = new System.Drawing.Point(287, 36);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(880, 480);
            this.dataGridView2.TabIndex = 17;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn220,
            this.s1_kisa_bun,
            this.s1_kisa_nm,
            this.s1_KISA_JOBGBNM,
            this.s1_amt,
            this.s1_KISA_HPNO,
            this.s1_cac_dte,
            this.s1_kisa_seq,
            this.s1_order_amt1});
            this.dataGridView5.Location = new System.Drawing.Point(0, 36);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.RowTemplate.Height = 23;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new System.Drawing.Size(280, 480);
            this.dataGridView5.TabIndex = 18;
            this.dataGridView5.Click += new System.EventHandler(this.dataGridView5_Click);
            // 
            // S_KISA_JOBGB
            // 
            this.S_KISA_JOBGB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_KISA_JOBGB.FormattingEnabled = true;
            this.S_KISA_JOBGB.Location = new System.Drawing.Point(210, 8);
            this.S_KISA_JOBGB.Name = "S_KISA_JOBGB";
            this.S_KISA_JOBGB.Size = new System.Drawing.Size(110, 20);
            this.S_KISA_JOBGB.TabIndex = 19;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(154, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 15);
            this.label48.TabIndex = 19;
            this.label48.Text = "기사구분";
            // 
            // imgCalendar1
            // 
            this.imgCalendar1.BackColor = System.Drawing.Color.SteelBlue;
            this.imgCalendar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar1.Location = new System.Drawing.Point(876, 8);
            this.imgCalendar1.Name = "imgCalendar1";
            this.imgCalendar1.Size = new System.Drawing.Size(20, 20);
            this.imgCalendar1.TabIndex = 20;
            this.imgCalendar1.TabStop = false;
            this.imgCalendar1.Click += new System.EventHandler(this.imgCalendar1_Click);
            // 
            // s_month1
            // 
            this.s_month1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month1.FormattingEnabled = true;
            this.s_month1.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month1.Location = new System.Drawing.Point(760, 8);
            this.s_month1.Name = "s_month1";
            this.s_month1.Size = new System.Drawing.Size(110, 20);
            this.s_month1.TabIndex = 21;
            this.s_month1.SelectedIndexChanged += new System.EventHandler(this.s_month1_SelectedIndexChanged);
            // 
            // T_REGDTEK1
            // 
            this.T_REGDTEK1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEK1.Location = new System.Drawing.Point(644, 8);
            this.T_REGDTEK1.Name = "T_REGDTEK1";
            this.T_REGDTEK1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEK1.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(624, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "~";
            // 
            // T_REGDTEK
            // 
            this.T_REGDTEK.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEK.Location = new System.Drawing.Point(508, 8);
            this.T_REGDTEK.Name = "T_REGDTEK";
            this.T_REGDTEK.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEK.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(476, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "기간";
            // 
            // s_company1
            // 
            this.s_company1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company1.FormattingEnabled = true;
            this.s_company1.Location = new System.Drawing.Point(38, 8);
            this.s_company1.Name = "s_company1";
            this.s_company1.Size = new System.Drawing.Size(110, 20);
            this.s_company1.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "회사";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(983, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = "엑셀";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // s_kisa_nm
            // 
            this.s_kisa_nm.Location = new System.Drawing.Point(370, 8);
            this.s_kisa_nm.Name = "s_kisa_nm";
            this.s_kisa_nm.Size = new System.Drawing.Size(100, 21);
            this.s_kisa_nm.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(326, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 15);
            this.label6.TabIndex = 26;
            this.label6.Text = "기사명";
            // 
            // cmdInq1
            // 
            this.cmdInq1.Location = new System.Drawing.Point(902, 8);
            this.cmdInq1.Name = "cmdInq1";
            this.cmdInq1.Size = new System.Drawing.Size(75, 23);
            this.cmdInq1.TabIndex = 27;
            this.cmdInq1.Text = "조회";
            this.cmdInq1.UseVisualStyleBackColor = true;
            this.cmdInq1.Click += new System.EventHandler(this.cmdInq1_Click);
            // 
            // txtfee2
            // 
            this.txtfee2.Location = new System.Drawing.Point(188, 524);
            this.txtfee2.Name = "txtfee2";
            this.txtfee2.Size = new System.Drawing.Size(100, 21);
            this.txtfee2.TabIndex = 28;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(144, 527);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 15);
            this.label21.TabIndex = 28;
            this.label21.Text = "수수료";
            // 
            // txttotamt2
            // 
            this.txttotamt2.Location = new System.Drawing.Point(38, 524);
            this.txttotamt2.Name = "txttotamt2";
            this.txttotamt2.Size = new System.Drawing.Size(100, 21);
            this.txttotamt2.TabIndex = 29;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 527);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 15);
            this.label19.TabIndex = 29;
            this.label19.Text = "금액";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s2_BRAN_COMPNM,
            this.s2_CAC_DTE,
            this.s2_BRAN_DEPNM,
            this.s2_BRAN_HPNO,
            this.s2_BRAN_TELNO,
            this.s2_AMT,
            this.s2_ORDER_AMT,
            this.s2_ORDER_TOTFEE,
            this.s2_ORDER_RATE,
            this.s2_BRAN_ADDRDONGNM,
            this.s2_BRAN_ADDR,
            this.s2_BRAN_CD,
            this.s2_ORDER_DTE});
            this.dataGridView3.Location = new System.Drawing.Point(0, 36);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(1160, 480);
            this.dataGridView3.TabIndex = 30;
            // 
            // S_ORDERGB
            // 
            this.S_ORDERGB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_ORDERGB.FormattingEnabled = true;
            this.S_ORDERGB.Location = new System.Drawing.Point(210, 8);
            this.S_ORDERGB.Name = "S_ORDERGB";
            this.S_ORDERGB.Size = new System.Drawing.Size(110, 20);
            this.S_ORDERGB.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 15);
            this.label11.TabIndex = 31;
            this.label11.Text = "오더구분";
            // 
            // imgCalendar2
            // 
            this.imgCalendar2.BackColor = System.Drawing.Color.SteelBlue;
            this.imgCalendar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar2.Location = new System.Drawing.Point(876, 8);
            this.imgCalendar2.Name = "imgCalendar2";
            this.imgCalendar2.Size = new System.Drawing.Size(20, 20);
            this.imgCalendar2.TabIndex = 32;
            this.imgCalendar2.TabStop = false;
            this.imgCalendar2.Click += new System.EventHandler(this.imgCalendar2_Click);
            // 
            // s_month2
            // 
            this.s_month2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month2.FormattingEnabled = true;
            this.s_month2.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month2.Location = new System.Drawing.Point(760, 8);
            this.s_month2.Name = "s_month2";
            this.s_month2.Size = new System.Drawing.Size(110, 20);
            this.s_month2.TabIndex = 33;
            this.s_month2.SelectedIndexChanged += new System.EventHandler(this.s_month2_SelectedIndexChanged);
            // 
            // T_REGDTEKB1
            // 
            this.T_REGDTEKB1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKB1.Location = new System.Drawing.Point(644, 8);
            this.T_REGDTEKB1.Name = "T_REGDTEKB1";
            this.T_REGDTEKB1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKB1.TabIndex = 34;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(624, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 15);
            this.label7.TabIndex = 34;
            this.label7.Text = "~";
            // 
            // T_REGDTEKB
            // 
            this.T_REGDTEKB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEKB.Location = new System.Drawing.Point(508, 8);
            this.T_REGDTEKB.Name = "T_REGDTEKB";
            this.T_REGDTEKB.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEKB.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(476, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 15);
            this.label8.TabIndex = 35;
            this.label8.Text = "기간";
            // 
            // s_company2
            // 
            this.s_company2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company2.FormattingEnabled = true;
            this.s_company2.Location = new System.Drawing.Point(38, 8);
            this.s_company2.Name = "s_company2";
            this.s_company2.Size = new System.Drawing.Size(110, 20);
            this.s_company2.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 15);
            this.label9.TabIndex = 36;
            this.label9.Text = "회사";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(983, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 37;
            this.button3.Text = "엑셀";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // s_comp_nm1
            // 
            this.s_comp_nm1.Location = new System.Drawing.Point(370, 8);
            this.s_comp_nm1.Name = "s_comp_nm1";
            this.s_comp_nm1.Size = new System.Drawing.Size(100, 21);
            this.s_comp_nm1.TabIndex = 38;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(326, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 15);
            this.label10.TabIndex = 38;
            this.label10.Text = "지점명";
            // 
            // cmdInq2
            // 
            this.cmdInq2.Location = new System.Drawing.Point(902, 8);
            this.cmdInq2.Name = "cmdInq2";
            this.cmdInq2.Size = new System.Drawing.Size(75, 23);
            this.cmdInq2.TabIndex = 39;
            this.cmdInq2.Text = "조회";
            this.cmdInq2.UseVisualStyleBackColor = true;
            this.cmdInq2.Click += new System.EventHandler(this.cmdInq2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10초",
            "20초",
            "30초"});
            this.comboBox1.Location = new System.Drawing.Point(753, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 20);
            this.comboBox1.TabIndex = 40;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(521, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 41;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(501, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 15);
            this.label20.TabIndex = 41;
            this.label20.Text = "~";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(385, 8);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(341, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 15);
            this.label22.TabIndex = 42;
            this.label22.Text = "요청일";
            // 
            // s_company3
            // 
            this.s_company3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company3.FormattingEnabled = true;
            this.s_company3.Location = new System.Drawing.Point(6, 8);
            this.s_company3.Name = "s_company3";
            this.s_company3.Size = new System.Drawing.Size(110, 20);
            this.s_company3.TabIndex = 43;
            this.s_company3.TextChanged += new System.EventHandler(this.s_company3_TextChanged);
            this.s_company3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_company3_KeyPress);
            this.s_company3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_company3_MouseDown);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(950, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 44;
            this.button2.Text = "자동조회";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(235, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 45;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(203, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 15);
            this.label24.TabIndex = 45;
            this.label24.Text = "상호";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(869, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 46;
            this.button4.Text = "조회";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // T_CUST_ADDR_DETAIL
            // 
            this.T_CUST_ADDR_DETAIL.Location = new System.Drawing.Point(512, 372);
            this.T_CUST_ADDR_DETAIL.Name = "T_CUST_ADDR_DETAIL";
            this.T_CUST_ADDR_DETAIL.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_ADDR_DETAIL.TabIndex = 47;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(456, 375);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 15);
            this.label30.TabIndex = 47;
            this.label30.Text = "상세주소";
            // 
            // T_CUST_ADDR
            // 
            this.T_CUST_ADDR.Location = new System.Drawing.Point(350, 372);
            this.T_CUST_ADDR.Name = "T_CUST_ADDR";
            this.T_CUST_ADDR.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_ADDR.TabIndex = 48;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(318, 375);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 15);
            this.label28.TabIndex = 48;
            this.label28.Text = "주소";
            // 
            // T_CUST_DAY
            // 
            this.T_CUST_DAY.Location = new System.Drawing.Point(686, 344);
            this.T_CUST_DAY.Name = "T_CUST_DAY";
            this.T_CUST_DAY.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_DAY.TabIndex = 49;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(630, 347);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 15);
            this.label29.TabIndex = 49;
            this.label29.Text = "생년월일";
            // 
            // T_TAX_DEPNM
            // 
            this.T_TAX_DEPNM.Location = new System.Drawing.Point(188, 344);
            this.T_TAX_DEPNM.Name = "T_TAX_DEPNM";
            this.T_TAX_DEPNM.Size = new System.Drawing.Size(100, 21);
            this.T_TAX_DEPNM.TabIndex = 50;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(144, 347);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 15);
            this.label27.TabIndex = 50;
            this.label27.Text = "대표자";
            // 
            // T_TAX_NM
            // 
            this.T_TAX_NM.Location = new System.Drawing.Point(38, 344);
            this.T_TAX_NM.Name = "T_TAX_NM";
            this.T_TAX_NM.Size = new System.Drawing.Size(100, 21);
            this.T_TAX_NM.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 347);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 15);
            this.label25.TabIndex = 51;
            this.label25.Text = "상호";
            // 
            // T_CUST_HPNO
            // 
            this.T_CUST_HPNO.Location = new System.Drawing.Point(212, 372);
            this.T_CUST_HPNO.Name = "T_CUST_HPNO";
            this.T_CUST_HPNO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_HPNO.TabIndex = 52;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(168, 375);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 15);
            this.label32.TabIndex = 52;
            this.label32.Text = "휴대폰";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(62, 372);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(100, 21);
            this.textBox6.TabIndex = 53;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 375);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 15);
            this.label31.TabIndex = 53;
            this.label31.Text = "전화번호";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "가온상사(스마트로)",
            "가온상사(이지체크)",
            "가온상사(나이스)",
            "다온텍(스마트로)",
            "다온텍(이지체크)"});
            this.comboBox3.Location = new System.Drawing.Point(536, 400);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(110, 20);
            this.comboBox3.TabIndex = 54;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "요청",
            "완료"});
            this.comboBox4.Location = new System.Drawing.Point(420, 400);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(110, 20);
            this.comboBox4.TabIndex = 55;
            // 
            // T_CUST_MOK
            // 
            this.T_CUST_MOK.Location = new System.Drawing.Point(176, 400);
            this.T_CUST_MOK.Name = "T_CUST_MOK";
            this.T_CUST_MOK.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_MOK.TabIndex = 56;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(144, 403);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 15);
            this.label33.TabIndex = 56;
            this.label33.Text = "종목";
            // 
            // T_TID
            // 
            this.T_TID.Location = new System.Drawing.Point(50, 428);
            this.T_TID.Name = "T_TID";
            this.T_TID.Size = new System.Drawing.Size(100, 21);
            this.T_TID.TabIndex = 57;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 431);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 15);
            this.label34.TabIndex = 57;
            this.label34.Text = "TID";
            // 
            // T_CUST_MEMO
            // 
            this.T_CUST_MEMO.Location = new System.Drawing.Point(38, 456);
            this.T_CUST_MEMO.Name = "T_CUST_MEMO";
            this.T_CUST_MEMO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_MEMO.TabIndex = 58;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 459);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 15);
            this.label35.TabIndex = 58;
            this.label35.Text = "메모";
            // 
            // T_CUST_UPT
            // 
            this.T_CUST_UPT.Location = new System.Drawing.Point(38, 400);
            this.T_CUST_UPT.Name = "T_CUST_UPT";
            this.T_CUST_UPT.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_UPT.TabIndex = 59;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 403);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(32, 15);
            this.label36.TabIndex = 59;
            this.label36.Text = "업태";
            // 
            // T_CUST_SAUPNO
            // 
            this.T_CUST_SAUPNO.Location = new System.Drawing.Point(362, 344);
            this.T_CUST_SAUPNO.Name = "T_CUST_SAUPNO";
            this.T_CUST_SAUPNO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_SAUPNO.TabIndex = 60;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(294, 347);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 15);
            this.label37.TabIndex = 60;
            this.label37.Text = "사업자번호";
            // 
            // T_CUST_CD
            // 
            this.T_CUST_CD.Location = new System.Drawing.Point(314, 400);
            this.T_CUST_CD.Name = "T_CUST_CD";
            this.T_CUST_CD.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_CD.TabIndex = 61;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(282, 403);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(32, 15);
            this.label38.TabIndex = 61;
            this.label38.Text = "상태";
            // 
            // T_PWD
            // 
            this.T_PWD.Location = new System.Drawing.Point(362, 428);
            this.T_PWD.Name = "T_PWD";
            this.T_PWD.Size = new System.Drawing.Size(100, 21);
            this.T_PWD.TabIndex = 62;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(306, 431);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 15);
            this.label40.TabIndex = 62;
            this.label40.Text = "비밀번호";
            // 
            // T_LOGIN
            // 
            this.T_LOGIN.Location = new System.Drawing.Point(200, 428);
            this.T_LOGIN.Name = "T_LOGIN";
            this.T_LOGIN.Size = new System.Drawing.Size(100, 21);
            this.T_LOGIN.TabIndex = 63;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(156, 431);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(44, 15);
            this.label41.TabIndex = 63;
            this.label41.Text = "로그인";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(144, 456);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 64;
            this.button5.Text = "저장";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_SEQ,
            this.F_CUST_GBNMc,
            this.F_BRAN_COMPNMc,
            this.F_REGDTEc,
            this.F_REQYNDTEEND,
            this.F_CUST_COMPNMc,
            this.F_TAX_DEPNMc,
            this.F_CUST_SAUPNOc,
            this.F_BIRTHc,
            this.F_CUST_TELNOc,
            this.F_CUST_HPNOc,
            this.F_CUST_ADDRc,
            this.F_CUST_ADDR_DETAILc,
            this.F_TIDc,
            this.F_CUST_UPTc,
            this.F_CUST_MOKc,
            this.F_BRAN_CARDGBc,
            this.F_CARDRECVNM,
            this.F_CUST_MEMO,
            this.F_LOGIN,
            this.F_PWD,
            this.F_BRAN_TELNO,
            this.F_BRAN_HPNO,
            this.F_CUST_COMPNO});
            this.dataGridView6.Location = new System.Drawing.Point(0, 64);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.RowTemplate.Height = 23;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.Size = new System.Drawing.Size(1160, 272);
            this.dataGridView6.TabIndex = 65;
            this.dataGridView6.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView6_CellClick);
            // 
            // T_BRAN_HPNO
            // 
            this.T_BRAN_HPNO.Location = new System.Drawing.Point(698, 428);
            this.T_BRAN_HPNO.Name = "T_BRAN_HPNO";
            this.T_BRAN_HPNO.Size = new System.Drawing.Size(100, 21);
            this.T_BRAN_HPNO.TabIndex = 66;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(630, 431);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(68, 15);
            this.label43.TabIndex = 66;
            this.label43.Text = "지사휴대폰";
            // 
            // T_BRAN_TELNO
            // 
            this.T_BRAN_TELNO.Location = new System.Drawing.Point(524, 428);
            this.T_BRAN_TELNO.Name = "T_BRAN_TELNO";
            this.T_BRAN_TELNO.Size = new System.Drawing.Size(100, 21);
            this.T_BRAN_TELNO.TabIndex = 67;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(468, 431);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(56, 15);
            this.label42.TabIndex = 67;
            this.label42.Text = "지사전화";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 36);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(300, 23);
            this.button6.TabIndex = 68;
            this.button6.Text = "요청건수";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(122, 8);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 69;
            this.button10.Text = "검색";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // T_CUST_COMPNO
            // 
            this.T_CUST_COMPNO.Location = new System.Drawing.Point(524, 344);
            this.T_CUST_COMPNO.Name = "T_CUST_COMPNO";
            this.T_CUST_COMPNO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_COMPNO.TabIndex = 70;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(468, 347);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(56, 15);
            this.label62.TabIndex = 70;
            this.label62.Text = "법인번호";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "전체",
            "요청",
            "완료"});
            this.comboBox2.Location = new System.Drawing.Point(637, 8);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 20);
            this.comboBox2.TabIndex = 71;
            // 
            // s_month4
            // 
            this.s_month4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month4.FormattingEnabled = true;
            this.s_month4.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month4.Location = new System.Drawing.Point(544, 8);
            this.s_month4.Name = "s_month4";
            this.s_month4.Size = new System.Drawing.Size(110, 20);
            this.s_month4.TabIndex = 72;
            this.s_month4.SelectedIndexChanged += new System.EventHandler(this.s_month4_SelectedIndexChanged);
            // 
            // T_REGDTEW1
            // 
            this.T_REGDTEW1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEW1.Location = new System.Drawing.Point(428, 8);
            this.T_REGDTEW1.Name = "T_REGDTEW1";
            this.T_REGDTEW1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEW1.TabIndex = 73;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(408, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 15);
            this.label23.TabIndex = 73;
            this.label23.Text = "~";
            // 
            // T_REGDTEW
            // 
            this.T_REGDTEW.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEW.Location = new System.Drawing.Point(292, 8);
            this.T_REGDTEW.Name = "T_REGDTEW";
            this.T_REGDTEW.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEW.TabIndex = 74;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(260, 11);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(32, 15);
            this.label44.TabIndex = 74;
            this.label44.Text = "기간";
            // 
            // s_company4
            // 
            this.s_company4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company4.FormattingEnabled = true;
            this.s_company4.Location = new System.Drawing.Point(6, 8);
            this.s_company4.Name = "s_company4";
            this.s_company4.Size = new System.Drawing.Size(110, 20);
            this.s_company4.TabIndex = 75;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(979, 8);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 76;
            this.button11.Text = "엑셀";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(154, 8);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 77;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(122, 11);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 15);
            this.label45.TabIndex = 77;
            this.label45.Text = "상호";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(898, 8);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 78;
            this.button12.Text = "조회";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.AllowUserToDeleteRows = false;
            this.dataGridView7.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.a,
            this.b,
            this.c,
            this.d,
            this.e,
            this.f,
            this.g,
            this.h,
            this.i,
            this.j,
            this.k,
            this.bb});
            this.dataGridView7.Location = new System.Drawing.Point(287, 36);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.RowHeadersVisible = false;
            this.dataGridView7.RowTemplate.Height = 23;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.Size = new System.Drawing.Size(880, 480);
            this.dataGridView7.TabIndex = 79;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(236, 524);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 21);
            this.textBox4.TabIndex = 80;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(168, 527);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 15);
            this.label47.TabIndex = 80;
            this.label47.Text = "지급액합계";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(62, 524);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 21);
            this.textBox5.TabIndex = 81;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 527);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(56, 15);
            this.label49.TabIndex = 81;
            this.label49.Text = "금액합계";
            // 
            // dataGridView8
            // 
            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.AllowUserToDeleteRows = false;
            this.dataGridView8.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_custseq1,
            this.f_cust_prsnm1,
            this.f_cust1_compnm1,
            this.cnt1});
            this.dataGridView8.Location = new System.Drawing.Point(0, 36);
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.RowHeadersVisible = false;
            this.dataGridView8.RowTemplate.Height = 23;
            this.dataGridView8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView8.Size = new System.Drawing.Size(280, 480);
            this.dataGridView8.TabIndex = 82;
            this.dataGridView8.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellClick);
            // 
            // imgCalendar3
            // 
            this.imgCalendar3.BackColor = System.Drawing.Color.SteelBlue;
            this.imgCalendar3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar3.Location = new System.Drawing.Point(660, 8);
            this.imgCalendar3.Name = "imgCalendar3";
            this.imgCalendar3.Size = new System.Drawing.Size(20, 20);
            this.imgCalendar3.TabIndex = 83;
            this.imgCalendar3.TabStop = false;
            this.imgCalendar3.Click += new System.EventHandler(this.imgCalendar3_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(792, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 19);
            this.checkBox1.TabIndex = 84;
            this.checkBox1.Text = "계산서구분2";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(686, 8);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(100, 19);
            this.checkBox11.TabIndex = 85;
            this.checkBox11.Text = "계산서구분1";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // t8
            // 
            this.t8.Location = new System.Drawing.Point(1052, 524);
            this.t8.Name = "t8";
            this.t8.Size = new System.Drawing.Size(100, 21);
            this.t8.TabIndex = 86;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(1020, 527);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(32, 15);
            this.label52.TabIndex = 86;
            this.label52.Text = "카드";
            // 
            // t7
            // 
            this.t7.Location = new System.Drawing.Point(914, 524);
            this.t7.Name = "t7";
            this.t7.Size = new System.Drawing.Size(100, 21);
            this.t7.TabIndex = 87;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(882, 527);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(32, 15);
            this.label53.TabIndex = 87;
            this.label53.Text = "송금";
            // 
            // t6
            // 
            this.t6.Location = new System.Drawing.Point(776, 524);
            this.t6.Name = "t6";
            this.t6.Size = new System.Drawing.Size(100, 21);
            this.t6.TabIndex = 88;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(744, 527);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 15);
            this.label54.TabIndex = 88;
            this.label54.Text = "신용";
            // 
            // t5
            // 
            this.t5.Location = new System.Drawing.Point(638, 524);
            this.t5.Name = "t5";
            this.t5.Size = new System.Drawing.Size(100, 21);
            this.t5.TabIndex = 89;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(606, 527);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(32, 15);
            this.label55.TabIndex = 89;
            this.label55.Text = "현금";
            // 
            // t4
            // 
            this.t4.Location = new System.Drawing.Point(500, 524);
            this.t4.Name = "t4";
            this.t4.Size = new System.Drawing.Size(100, 21);
            this.t4.TabIndex = 90;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(444, 527);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(56, 15);
            this.label56.TabIndex = 90;
            this.label56.Text = "합계금액";
            // 
            // t3
            // 
            this.t3.Location = new System.Drawing.Point(338, 524);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(100, 21);
            this.t3.TabIndex = 91;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(306, 527);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 15);
            this.label57.TabIndex = 91;
            this.label57.Text = "취소";
            // 
            // t2
            // 
            this.t2.Location = new System.Drawing.Point(200, 524);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(100, 21);
            this.t2.TabIndex = 92;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(168, 527);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 15);
            this.label58.TabIndex = 92;
            this.label58.Text = "완료";
            // 
            // t1
            // 
            this.t1.Location = new System.Drawing.Point(62, 524);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(100, 21);
            this.t1.TabIndex = 93;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 527);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(56, 15);
            this.label59.TabIndex = 93;
            this.label59.Text = "전체건수";
            // 
            // dataGridView9
            // 
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.AllowUserToDeleteRows = false;
            this.dataGridView9.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.a1,
            this.b1,
            this.c1,
            this.d1,
            this.e1,
            this.f1,
            this.g1,
            this.h1,
            this.i1});
            this.dataGridView9.Location = new System.Drawing.Point(0, 36);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.RowHeadersVisible = false;
            this.dataGridView9.RowTemplate.Height = 23;
            this.dataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView9.Size = new System.Drawing.Size(1160, 480);
            this.dataGridView9.TabIndex = 94;
            // 
            // imgCalendar4
            // 
            this.imgCalendar4.BackColor = System.Drawing.Color.SteelBlue;
            this.imgCalendar4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar4.Location = new System.Drawing.Point(522, 8);
            this.imgCalendar4.Name = "imgCalendar4";
            this.imgCalendar4.Size = new System.Drawing.Size(20, 20);
            this.imgCalendar4.TabIndex = 95;
            this.imgCalendar4.TabStop = false;
            this.imgCalendar4.Click += new System.EventHandler(this.imgCalendar4_Click);
            // 
            // s_month5
            // 
            this.s_month5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month5.FormattingEnabled = true;
            this.s_month5.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month5.Location = new System.Drawing.Point(406, 8);
            this.s_month5.Name = "s_month5";
            this.s_month5.Size = new System.Drawing.Size(110, 20);
            this.s_month5.TabIndex = 96;
            this.s_month5.SelectedIndexChanged += new System.EventHandler(this.s_month5_SelectedIndexChanged);
            // 
            // T_REGDTEWD1
            // 
            this.T_REGDTEWD1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEWD1.Location = new System.Drawing.Point(290, 8);
            this.T_REGDTEWD1.Name = "T_REGDTEWD1";
            this.T_REGDTEWD1.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEWD1.TabIndex = 97;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(270, 11);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(20, 15);
            this.label50.TabIndex = 97;
            this.label50.Text = "~";
            // 
            // T_REGDTEWD
            // 
            this.T_REGDTEWD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTEWD.Location = new System.Drawing.Point(154, 8);
            this.T_REGDTEWD.Name = "T_REGDTEWD";
            this.T_REGDTEWD.Size = new System.Drawing.Size(110, 21);
            this.T_REGDTEWD.TabIndex = 98;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(122, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(32, 15);
            this.label51.TabIndex = 98;
            this.label51.Text = "기간";
            // 
            // s_company5
            // 
            this.s_company5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company5.FormattingEnabled = true;
            this.s_company5.Location = new System.Drawing.Point(6, 8);
            this.s_company5.Name = "s_company5";
            this.s_company5.Size = new System.Drawing.Size(110, 20);
            this.s_company5.TabIndex = 99;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(629, 8);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 100;
            this.button13.Text = "엑셀";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(548, 8);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 23);
            this.button14.TabIndex = 101;
            this.button14.Text = "조회";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // f_custseq
            // 
            this.f_custseq.HeaderText = "고객번호";
            this.f_custseq.Name = "f_custseq";
            this.f_custseq.Width = 80;
            // 
            // f_cust_prsnm
            // 
            this.f_cust_prsnm.HeaderText = "담당자";
            this.f_cust_prsnm.Name = "f_cust_prsnm";
            this.f_cust_prsnm.Width = 80;
            // 
            // f_cust1_compnm
            // 
            this.f_cust1_compnm.HeaderText = "상호";
            this.f_cust1_compnm.Name = "f_cust1_compnm";
            this.f_cust1_compnm.Width = 80;
            // 
            // cnt
            // 
            this.cnt.HeaderText = "건수";
            this.cnt.Name = "cnt";
            this.cnt.Width = 80;
            // 
            // s_chk
            // 
            this.s_chk.HeaderText = "선택";
            this.s_chk.Name = "s_chk";
            this.s_chk.Width = 40;
            // 
            // s_seq
            // 
            this.s_seq.HeaderText = "오더번호";
            this.s_seq.Name = "s_seq";
            this.s_seq.Width = 80;
            // 
            // s_ORDER_DTE
            // 
            this.s_ORDER_DTE.HeaderText = "오더일자";
            this.s_ORDER_DTE.Name = "s_ORDER_DTE";
            this.s_ORDER_DTE.Width = 80;
            // 
            // s_ORDER_TIME
            // 
            this.s_ORDER_TIME.HeaderText = "시간";
            this.s_ORDER_TIME.Name = "s_ORDER_TIME";
            this.s_ORDER_TIME.Width = 80;
            // 
            // s_DAY_SEQ
            // 
            this.s_DAY_SEQ.HeaderText = "일련번호";
            this.s_DAY_SEQ.Name = "s_DAY_SEQ";
            this.s_DAY_SEQ.Width = 80;
            // 
            // s_STATUS
            // 
            this.s_STATUS.HeaderText = "상태코드";
            this.s_STATUS.Name = "s_STATUS";
            this.s_STATUS.Width = 80;
            // 
            // s_STATUSNM
            // 
            this.s_STATUSNM.HeaderText = "상태";
            this.s_STATUSNM.Name = "s_STATUSNM";
            this.s_STATUSNM.Width = 80;
            // 
            // s_ETC2NM
            // 
            this.s_ETC2NM.HeaderText = "구분2";
            this.s_ETC2NM.Name = "s_ETC2NM";
            this.s_ETC2NM.Width = 80;
            // 
            // s_ETC1NM
            // 
            this.s_ETC1NM.HeaderText = "구분1";
            this.s_ETC1NM.Name = "s_ETC1NM";
            this.s_ETC1NM.Width = 80;
            // 
            // s_ETC4NM
            // 
            this.s_ETC4NM.HeaderText = "결제";
            this.s_ETC4NM.Name = "s_ETC4NM";
            this.s_ETC4NM.Width = 80;
            // 
            // s_BRAN_CD
            // 
            this.s_BRAN_CD.HeaderText = "지사코드";
            this.s_BRAN_CD.Name = "s_BRAN_CD";
            this.s_BRAN_CD.Width = 80;
            // 
            // s_CUSTOMER_SEQ
            // 
            this.s_CUSTOMER_SEQ.HeaderText = "고객번호";
            this.s_CUSTOMER_SEQ.Name = "s_CUSTOMER_SEQ";
            this.s_CUSTOMER_SEQ.Width = 80;
            // 
            // s_CUST_COMPNM
            // 
            this.s_CUST_COMPNM.HeaderText = "출발상호";
            this.s_CUST_COMPNM.Name = "s_CUST_COMPNM";
            this.s_CUST_COMPNM.Width = 80;
            // 
            // s_CUST_DEPT
            // 
            this.s_CUST_DEPT.HeaderText = "출발부서";
            this.s_CUST_DEPT.Name = "s_CUST_DEPT";
            this.s_CUST_DEPT.Width = 80;
            // 
            // s_CUST_PRS
            // 
            this.s_CUST_PRS.HeaderText = "출발담당";
            this.s_CUST_PRS.Name = "s_CUST_PRS";
            this.s_CUST_PRS.Width = 80;
            // 
            // s_CUST_HPNO
            // 
            this.s_CUST_HPNO.HeaderText = "출발휴대폰";
            this.s_CUST_HPNO.Name = "s_CUST_HPNO";
            this.s_CUST_HPNO.Width = 80;
            // 
            // s_CUST_ADDRDONGNM1
            // 
            this.s_CUST_ADDRDONGNM1.HeaderText = "출발지";
            this.s_CUST_ADDRDONGNM1.Name = "s_CUST_ADDRDONGNM1";
            this.s_CUST_ADDRDONGNM1.Width = 80;
            // 
            // s_CUST_ADDRDONGNM2
            // 
            this.s_CUST_ADDRDONGNM2.HeaderText = "도착지";
            this.s_CUST_ADDRDONGNM2.Name = "s_CUST_ADDRDONGNM2";
            this.s_CUST_ADDRDONGNM2.Width = 80;
            // 
            // s_ORDER_TOTFEE
            // 
            this.s_ORDER_TOTFEE.HeaderText = "합계요금";
            this.s_ORDER_TOTFEE.Name = "s_ORDER_TOTFEE";
            this.s_ORDER_TOTFEE.Width = 80;
            // 
            // s_ORDER_RATE
            // 
            this.s_ORDER_RATE.HeaderText = "수수료";
            this.s_ORDER_RATE.Name = "s_ORDER_RATE";
            this.s_ORDER_RATE.Width = 80;
            // 
            // s_ETC3NM
            // 
            this.s_ETC3NM.HeaderText = "구분3";
            this.s_ETC3NM.Name = "s_ETC3NM";
            this.s_ETC3NM.Width = 80;
            // 
            // s_KISA_NM1
            // 
            this.s_KISA_NM1.HeaderText = "기사명";
            this.s_KISA_NM1.Name = "s_KISA_NM1";
            this.s_KISA_NM1.Width = 80;
            // 
            // s_ORDER_BIGO
            // 
            this.s_ORDER_BIGO.HeaderText = "비고";
            this.s_ORDER_BIGO.Name = "s_ORDER_BIGO";
            this.s_ORDER_BIGO.Width = 80;
            // 
            // s_RECV_SEQNM
            // 
            this.s_RECV_SEQNM.HeaderText = "접수자";
            this.s_RECV_SEQNM.Name = "s_RECV_SEQNM";
            this.s_RECV_SEQNM.Width = 80;
            // 
            // s_ORDER_GBN
            // 
            this.s_ORDER_GBN.HeaderText = "오더구분";
            this.s_ORDER_GBN.Name = "s_ORDER_GBN";
            this.s_ORDER_GBN.Width = 80;
            // 
            // s_BRAN_CDNM
            // 
            this.s_BRAN_CDNM.HeaderText = "지사명";
            this.s_BRAN_CDNM.Name = "s_BRAN_CDNM";
            this.s_BRAN_CDNM.Width = 80;
            // 
            // s_CUST_TELNO
            // 
            this.s_CUST_TELNO.HeaderText = "출발전화";
            this.s_CUST_TELNO.Name = "s_CUST_TELNO";
            this.s_CUST_TELNO.Width = 80;
            // 
            // s_CUST_ADDRDONG
            // 
            this.s_CUST_ADDRDONG.HeaderText = "출발동코드";
            this.s_CUST_ADDRDONG.Name = "s_CUST_ADDRDONG";
            this.s_CUST_ADDRDONG.Width = 80;
            // 
            // s_CUST_POSTNO
            // 
            this.s_CUST_POSTNO.HeaderText = "출발우편번호";
            this.s_CUST_POSTNO.Name = "s_CUST_POSTNO";
            this.s_CUST_POSTNO.Width = 80;
            // 
            // s_CUST_ADDR
            // 
            this.s_CUST_ADDR.HeaderText = "출발주소";
            this.s_CUST_ADDR.Name = "s_CUST_ADDR";
            this.s_CUST_ADDR.Width = 80;
            // 
            // s_CUST_YAKDO
            // 
            this.s_CUST_YAKDO.HeaderText = "출발약도";
            this.s_CUST_YAKDO.Name = "s_CUST_YAKDO";
            this.s_CUST_YAKDO.Width = 80;
            // 
            // s_CUST_COMPNM1
            // 
            this.s_CUST_COMPNM1.HeaderText = "도착상호";
            this.s_CUST_COMPNM1.Name = "s_CUST_COMPNM1";
            this.s_CUST_COMPNM1.Width = 80;
            // 
            // s_CUST_PRS1
            // 
            this.s_CUST_PRS1.HeaderText = "도착담당";
            this.s_CUST_PRS1.Name = "s_CUST_PRS1";
            this.s_CUST_PRS1.Width = 80;
            // 
            // s_CUST_HPNO1
            // 
            this.s_CUST_HPNO1.HeaderText = "도착휴대폰";
            this.s_CUST_HPNO1.Name = "s_CUST_HPNO1";
            this.s_CUST_HPNO1.Width = 80;
            // 
            // s_CUST_DEPT1
            // 
            this.s_CUST_DEPT1.HeaderText = "도착부서";
            this.s_CUST_DEPT1.Name = "s_CUST_DEPT1";
            this.s_CUST_DEPT1.Width = 80;
            // 
            // s_CUST_TELNO1
            // 
            this.s_CUST_TELNO1.HeaderText = "도착전화";
            this.s_CUST_TELNO1.Name = "s_CUST_TELNO1";
            this.s_CUST_TELNO1.Width = 80;
            // 
            // s_CUST_ADDRDONG1
            // 
            this.s_CUST_ADDRDONG1.HeaderText = "도착동코드";
            this.s_CUST_ADDRDONG1.Name = "s_CUST_ADDRDONG1";
            this.s_CUST_ADDRDONG1.Width = 80;
            // 
            // s_CUST_POSTNO1
            // 
            this.s_CUST_POSTNO1.HeaderText = "도착우편번호";
            this.s_CUST_POSTNO1.Name = "s_CUST_POSTNO1";
            this.s_CUST_POSTNO1.Width = 80;
            // 
            // s_CUST_ADDR1
            // 
            this.s_CUST_ADDR1.HeaderText = "도착주소";
            this.s_CUST_ADDR1.Name = "s_CUST_ADDR1";
            this.s_CUST_ADDR1.Width = 80;
            // 
            // s_CUST_YAKDO1
            // 
            this.s_CUST_YAKDO1.HeaderText = "도착약도";
            this.s_CUST_YAKDO1.Name = "s_CUST_YAKDO1";
            this.s_CUST_YAKDO1.Width = 80;
            // 
            // s_ORDER_TONGB
            // 
            this.s_ORDER_TONGB.HeaderText = "톤구분";
            this.s_ORDER_TONGB.Name = "s_ORDER_TONGB";
            this.s_ORDER_TONGB.Width = 80;
            // 
            // s_ORDER_DELV
            // 
            this.s_ORDER_DELV.HeaderText = "배송방법";
            this.s_ORDER_DELV.Name = "s_ORDER_DELV";
            this.s_ORDER_DELV.Width = 80;
            // 
            // s_ORDER_FEETYPE
            // 
            this.s_ORDER_FEETYPE.HeaderText = "요금구분";
            this.s_ORDER_FEETYPE.Name = "s_ORDER_FEETYPE";
            this.s_ORDER_FEETYPE.Width = 80;
            // 
            // s_ORDER_FEE
            // 
            this.s_ORDER_FEE.HeaderText = "기본요금";
            this.s_ORDER_FEE.Name = "s_ORDER_FEE";
            this.s_ORDER_FEE.Width = 80;
            // 
            // s_ORDER_ADDFEE
            // 
            this.s_ORDER_ADDFEE.HeaderText = "추가요금";
            this.s_ORDER_ADDFEE.Name = "s_ORDER_ADDFEE";
            this.s_ORDER_ADDFEE.Width = 80;
            // 
            // s_ORDER_TFEE
            // 
            this.s_ORDER_TFEE.HeaderText = "탁송료";
            this.s_ORDER_TFEE.Name = "s_ORDER_TFEE";
            this.s_ORDER_TFEE.Width = 80;
            // 
            // s_ORDER_DISFEE
            // 
            this.s_ORDER_DISFEE.HeaderText = "할인요금";
            this.s_ORDER_DISFEE.Name = "s_ORDER_DISFEE";
            this.s_ORDER_DISFEE.Width = 80;
            // 
            // s_ORDER_CARDFEE
            // 
            this.s_ORDER_CARDFEE.HeaderText = "카드수수료";
            this.s_ORDER_CARDFEE.Name = "s_ORDER_CARDFEE";
            this.s_ORDER_CARDFEE.Width = 80;
            // 
            // s_KISA_SEQ
            // 
            this.s_KISA_SEQ.HeaderText = "기사번호";
            this.s_KISA_SEQ.Name = "s_KISA_SEQ";
            this.s_KISA_SEQ.Width = 80;
            // 
            // s_KISA_GROUPCD
            // 
            this.s_KISA_GROUPCD.HeaderText = "기사그룹";
            this.s_KISA_GROUPCD.Name = "s_KISA_GROUPCD";
            this.s_KISA_GROUPCD.Width = 80;
            // 
            // s_ORDER_BARCODE
            // 
            this.s_ORDER_BARCODE.HeaderText = "바코드";
            this.s_ORDER_BARCODE.Name = "s_ORDER_BARCODE";
            this.s_ORDER_BARCODE.Width = 80;
            // 
            // s_REGDTE
            // 
            this.s_REGDTE.HeaderText = "등록일";
            this.s_REGDTE.Name = "s_REGDTE";
            this.s_REGDTE.Width = 80;
            // 
            // s_KISA_CARGB
            // 
            this.s_KISA_CARGB.HeaderText = "차종";
            this.s_KISA_CARGB.Name = "s_KISA_CARGB";
            this.s_KISA_CARGB.Width = 80;
            // 
            // s_PAY_GBN
            // 
            this.s_PAY_GBN.HeaderText = "지불구분";
            this.s_PAY_GBN.Name = "s_PAY_GBN";
            this.s_PAY_GBN.Width = 80;
            // 
            // dataGridViewTextBoxColumn220
            // 
            this.dataGridViewTextBoxColumn220.HeaderText = "순번";
            this.dataGridViewTextBoxColumn220.Name = "dataGridViewTextBoxColumn220";
            this.dataGridViewTextBoxColumn220.Width = 80;
            // 
            // s1_kisa_bun
            // 
            this.s1_kisa_bun.HeaderText = "기사번호";
            this.s1_kisa_bun.Name = "s1_kisa_bun";
            this.s1_kisa_bun.Width = 80;
            // 
            // s1_kisa_nm
            // 
            this.s1_kisa_nm.HeaderText = "기사명";
            this.s1_kisa_nm.Name = "s1_kisa_nm";
            this.s1_kisa_nm.Width = 80;
            // 
            // s1_KISA_JOBGBNM
            // 
            this.s1_KISA_JOBGBNM.HeaderText = "기사구분";
            this.s1_KISA_JOBGBNM.Name = "s1_KISA_JOBGBNM";
            this.s1_KISA_JOBGBNM.Width = 80;
            // 
            // s1_amt
            // 
            this.s1_amt.HeaderText = "정산금액";
            this.s1_amt.Name = "s1_amt";
            this.s1_amt.Width = 80;
            // 
            // s1_KISA_HPNO
            // 
            this.s1_KISA_HPNO.HeaderText = "휴대폰";
            this.s1_KISA_HPNO.Name = "s1_KISA_HPNO";
            this.s1_KISA_HPNO.Width = 80;
            // 
            // s1_cac_dte
            // 
            this.s1_cac_dte.HeaderText = "정산일";
            this.s1_cac_dte.Name = "s1_cac_dte";
            this.s1_cac_dte.Width = 80;
            // 
            // s1_kisa_seq
            // 
            this.s1_kisa_seq.HeaderText = "기사코드";
            this.s1_kisa_seq.Name = "s1_kisa_seq";
            this.s1_kisa_seq.Width = 80;
            // 
            // s1_order_amt1
            // 
            this.s1_order_amt1.HeaderText = "오더금액";
            this.s1_order_amt1.Name = "s1_order_amt1";
            this.s1_order_amt1.Width = 80;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "선택";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // v_seq
            // 
            this.v_seq.HeaderText = "오더번호";
            this.v_seq.Name = "v_seq";
            this.v_seq.Width = 80;
            // 
            // v_ORDER_DTE
            // 
            this.v_ORDER_DTE.HeaderText = "오더일자";
            this.v_ORDER_DTE.Name = "v_ORDER_DTE";
            this.v_ORDER_DTE.Width = 80;
            // 
            // v_ORDER_TIME
            // 
            this.v_ORDER_TIME.HeaderText = "시간";
            this.v_ORDER_TIME.Name = "v_ORDER_TIME";
            this.v_ORDER_TIME.Width = 80;
            // 
            // v_DAY_SEQ
            // 
            this.v_DAY_SEQ.HeaderText = "일련번호";
            this.v_DAY_SEQ.Name = "v_DAY_SEQ";
            this.v_DAY_SEQ.Width = 80;
            // 
            // v_STATUS
            // 
            this.v_STATUS.HeaderText = "상태코드";
            this.v_STATUS.Name = "v_STATUS";
            this.v_STATUS.Width = 80;
            // 
            // v_STATUSNM
            // 
            this.v_STATUSNM.HeaderText = "상태";
            this.v_STATUSNM.Name = "v_STATUSNM";
            this.v_STATUSNM.Width = 80;
            // 
            // v_ETC2NM
            // 
            this.v_ETC2NM.HeaderText = "구분2";
            this.v_ETC2NM.Name = "v_ETC2NM";
            this.v_ETC2NM.Width = 80;
            // 
            // v_ETC1NM
            // 
            this.v_ETC1NM.HeaderText = "구분1";
            this.v_ETC1NM.Name = "v_ETC1NM";
            this.v_ETC1NM.Width = 80;
            // 
            // v_ETC4NM
            // 
            this.v_ETC4NM.HeaderText = "결제";
            this.v_ETC4NM.Name = "v_ETC4NM";
            this.v_ETC4NM.Width = 80;
            // 
            // v_BRAN_CD
            // 
            this.v_BRAN_CD.HeaderText = "지사코드";
            this.v_BRAN_CD.Name = "v_BRAN_CD";
            this.v_BRAN_CD.Width = 80;
            // 
            // v_CUSTOMER_SEQ
            // 
            this.v_CUSTOMER_SEQ.HeaderText = "고객번호";
            this.v_CUSTOMER_SEQ.Name = "v_CUSTOMER_SEQ";
            this.v_CUSTOMER_SEQ.Width = 80;
            // 
            // v_CUST_COMPNM
            // 
            this.v_CUST_COMPNM.HeaderText = "출발상호";
            this.v_CUST_COMPNM.Name = "v_CUST_COMPNM";
            this.v_CUST_COMPNM.Width = 80;
            // 
            // v_CUST_DEPT
            // 
            this.v_CUST_DEPT.HeaderText = "출발부서";
            this.v_CUST_DEPT.Name = "v_CUST_DEPT";
            this.v_CUST_DEPT.Width = 80;
            // 
            // v_CUST_PRS
            // 
            this.v_CUST_PRS.HeaderText = "출발담당";
            this.v_CUST_PRS.Name = "v_CUST_PRS";
            this.v_CUST_PRS.Width = 80;
            // 
            // v_CUST_HPNO
            // 
            this.v_CUST_HPNO.HeaderText = "출발휴대폰";
            this.v_CUST_HPNO.Name = "v_CUST_HPNO";
            this.v_CUST_HPNO.Width = 80;
            // 
            // v_CUST_ADDRDONGNM1
            // 
            this.v_CUST_ADDRDONGNM1.HeaderText = "출발지";
            this.v_CUST_ADDRDONGNM1.Name = "v_CUST_ADDRDONGNM1";
            this.v_CUST_ADDRDONGNM1.Width = 80;
            // 
            // v_CUST_ADDRDONGNM2
            // 
            this.v_CUST_ADDRDONGNM2.HeaderText = "도착지";
            this.v_CUST_ADDRDONGNM2.Name = "v_CUST_ADDRDONGNM2";
            this.v_CUST_ADDRDONGNM2.Width = 80;
            // 
            // v_ORDER_TOTFEE
            // 
            this.v_ORDER_TOTFEE.HeaderText = "합계요금";
            this.v_ORDER_TOTFEE.Name = "v_ORDER_TOTFEE";
            this.v_ORDER_TOTFEE.Width = 80;
            // 
            // v_ORDER_RATE
            // 
            this.v_ORDER_RATE.HeaderText = "수수료";
            this.v_ORDER_RATE.Name = "v_ORDER_RATE";
            this.v_ORDER_RATE.Width = 80;
            // 
            // v_ETC3NM
            // 
            this.v_ETC3NM.HeaderText = "구분3";
            this.v_ETC3NM.Name = "v_ETC3NM";
            this.v_ETC3NM.Width = 80;
            // 
            // v_KISA_NM1
            // 
            this.v_KISA_NM1.HeaderText = "기사명";
            this.v_KISA_NM1.Name = "v_KISA_NM1";
            this.v_KISA_NM1.Width = 80;
            // 
            // v_ORDER_BIGO
            // 
            this.v_ORDER_BIGO.HeaderText = "비고";
            this.v_ORDER_BIGO.Name = "v_ORDER_BIGO";
            this.v_ORDER_BIGO.Width = 80;
            // 
            // v_RECV_SEQNM
            // 
            this.v_RECV_SEQNM.HeaderText = "접수자";
            this.v_RECV_SEQNM.Name = "v_RECV_SEQNM";
            this.v_RECV_SEQNM.Width = 80;
            // 
            // v_ORDER_GBN
            // 
            this.v_ORDER_GBN.HeaderText = "오더구분";
            this.v_ORDER_GBN.Name = "v_ORDER_GBN";
            this.v_ORDER_GBN.Width = 80;
            // 
            // v_BRAN_CDNM
            // 
            this.v_BRAN_CDNM.HeaderText = "지사명";
            this.v_BRAN_CDNM.Name = "v_BRAN_CDNM";
            this.v_BRAN_CDNM.Width = 80;
            // 
            // v_CUST_TELNO
            // 
            this.v_CUST_TELNO.HeaderText = "출발전화";
            this.v_CUST_TELNO.Name = "v_CUST_TELNO";
            this.v_CUST_TELNO.Width = 80;
            // 
            // v_CUST_ADDRDONG
            // 
            this.v_CUST_ADDRDONG.HeaderText = "출발동코드";
            this.v_CUST_ADDRDONG.Name = "v_CUST_ADDRDONG";
            this.v_CUST_ADDRDONG.Width = 80;
            // 
            // v_CUST_POSTNO
            // 
            this.v_CUST_POSTNO.HeaderText = "출발우편번호";
            this.v_CUST_POSTNO.Name = "v_CUST_POSTNO";
            this.v_CUST_POSTNO.Width = 80;
            // 
            // v_CUST_ADDR
            // 
            this.v_CUST_ADDR.HeaderText = "출발주소";
            this.v_CUST_ADDR.Name = "v_CUST_ADDR";
            this.v_CUST_ADDR.Width = 80;
            // 
            // v_CUST_YAKDO
            // 
            this.v_CUST_YAKDO.HeaderText = "출발약도";
            this.v_CUST_YAKDO.Name = "v_CUST_YAKDO";
            this.v_CUST_YAKDO.Width = 80;
            // 
            // v_CUST_COMPNM1
            // 
            this.v_CUST_COMPNM1.HeaderText = "도착상호";
            this.v_CUST_COMPNM1.Name = "v_CUST_COMPNM1";
            this.v_CUST_COMPNM1.Width = 80;
            // 
            // v_CUST_PRS1
            // 
            this.v_CUST_PRS1.HeaderText = "도착담당";
            this.v_CUST_PRS1.Name = "v_CUST_PRS1";
            this.v_CUST_PRS1.Width = 80;
            // 
            // v_CUST_HPNO1
            // 
            this.v_CUST_HPNO1.HeaderText = "도착휴대폰";
            this.v_CUST_HPNO1.Name = "v_CUST_HPNO1";
            this.v_CUST_HPNO1.Width = 80;
            // 
            // v_CUST_DEPT1
            // 
            this.v_CUST_DEPT1.HeaderText = "도착부서";
            this.v_CUST_DEPT1.Name = "v_CUST_DEPT1";
            this.v_CUST_DEPT1.Width = 80;
            // 
            // v_CUST_TELNO1
            // 
            this.v_CUST_TELNO1.HeaderText = "도착전화";
            this.v_CUST_TELNO1.Name = "v_CUST_TELNO1";
            this.v_CUST_TELNO1.Width = 80;
            // 
            // v_CUST_ADDRDONG1
            // 
            this.v_CUST_ADDRDONG1.HeaderText = "도착동코드";
            this.v_CUST_ADDRDONG1.Name = "v_CUST_ADDRDONG1";
            this.v_CUST_ADDRDONG1.Width = 80;
            // 
            // v_CUST_POSTNO1
            // 
            this.v_CUST_POSTNO1.HeaderText = "도착우편번호";
            this.v_CUST_POSTNO1.Name = "v_CUST_POSTNO1";
            this.v_CUST_POSTNO1.Width = 80;
            // 
            // v_CUST_ADDR1
            // 
            this.v_CUST_ADDR1.HeaderText = "도착주소";
            this.v_CUST_ADDR1.Name = "v_CUST_ADDR1";
            this.v_CUST_ADDR1.Width = 80;
            // 
            // v_CUST_YAKDO1
            // 
            this.v_CUST_YAKDO1.HeaderText = "도착약도";
            this.v_CUST_YAKDO1.Name = "v_CUST_YAKDO1";
            this.v_CUST_YAKDO1.Width = 80;
            // 
            // v_ORDER_TONGB
            // 
            this.v_ORDER_TONGB.HeaderText = "톤구분";
            this.v_ORDER_TONGB.Name = "v_ORDER_TONGB";
            this.v_ORDER_TONGB.Width = 80;
            // 
            // v_ORDER_DELV
            // 
            this.v_ORDER_DELV.HeaderText = "배송방법";
            this.v_ORDER_DELV.Name = "v_ORDER_DELV";
            this.v_ORDER_DELV.Width = 80;
            // 
            // v_ORDER_FEETYPE
            // 
            this.v_ORDER_FEETYPE.HeaderText = "요금구분";
            this.v_ORDER_FEETYPE.Name = "v_ORDER_FEETYPE";
            this.v_ORDER_FEETYPE.Width = 80;
            // 
            // v_ORDER_FEE
            // 
            this.v_ORDER_FEE.HeaderText = "기본요금";
            this.v_ORDER_FEE.Name = "v_ORDER_FEE";
            this.v_ORDER_FEE.Width = 80;
            // 
            // v_ORDER_ADDFEE
            // 
            this.v_ORDER_ADDFEE.HeaderText = "추가요금";
            this.v_ORDER_ADDFEE.Name = "v_ORDER_ADDFEE";
            this.v_ORDER_ADDFEE.Width = 80;
            // 
            // v_ORDER_TFEE
            // 
            this.v_ORDER_TFEE.HeaderText = "탁송료";
            this.v_ORDER_TFEE.Name = "v_ORDER_TFEE";
            this.v_ORDER_TFEE.Width = 80;
            // 
            // v_ORDER_DISFEE
            // 
            this.v_ORDER_DISFEE.HeaderText = "할인요금";
            this.v_ORDER_DISFEE.Name = "v_ORDER_DISFEE";
            this.v_ORDER_DISFEE.Width = 80;
            // 
            // v_ORDER_CARDFEE
            // 
            this.v_ORDER_CARDFEE.HeaderText = "카드수수료";
            this.v_ORDER_CARDFEE.Name = "v_ORDER_CARDFEE";
            this.v_ORDER_CARDFEE.Width = 80;
            // 
            // v_KISA_SEQ
            // 
            this.v_KISA_SEQ.HeaderText = "기사번호";
            this.v_KISA_SEQ.Name = "v_KISA_SEQ";
            this.v_KISA_SEQ.Width = 80;
            // 
            // v_KISA_GROUPCD
            // 
            this.v_KISA_GROUPCD.HeaderText = "기사그룹";
            this.v_KISA_GROUPCD.Name = "v_KISA_GROUPCD";
            this.v_KISA_GROUPCD.Width = 80;
            // 
            // v_ORDER_BARCODE
            // 
            this.v_ORDER_BARCODE.HeaderText = "바코드";
            this.v_ORDER_BARCODE.Name = "v_ORDER_BARCODE";
            this.v_ORDER_BARCODE.Width = 80;
            // 
            // v_REGDTE
            // 
            this.v_REGDTE.HeaderText = "등록일";
            this.v_REGDTE.Name = "v_REGDTE";
            this.v_REGDTE.Width = 80;
            // 
            // v_KISA_CARGB
            // 
            this.v_KISA_CARGB.HeaderText = "차종";
            this.v_KISA_CARGB.Name = "v_KISA_CARGB";
            this.v_KISA_CARGB.Width = 80;
            // 
            // v_PAY_GBN
            // 
            this.v_PAY_GBN.HeaderText = "지불구분";
            this.v_PAY_GBN.Name = "v_PAY_GBN";
            this.v_PAY_GBN.Width = 80;
            // 
            // s2_BRAN_COMPNM
            // 
            this.s2_BRAN_COMPNM.HeaderText = "지점명";
            this.s2_BRAN_COMPNM.Name = "s2_BRAN_COMPNM";
            this.s2_BRAN_COMPNM.Width = 80;
            // 
            // s2_CAC_DTE
            // 
            this.s2_CAC_DTE.HeaderText = "정산일";
            this.s2_CAC_DTE.Name = "s2_CAC_DTE";
            this.s2_CAC_DTE.Width = 80;
            // 
            // s2_BRAN_DEPNM
            // 
            this.s2_BRAN_DEPNM.HeaderText = "대표자";
            this.s2_BRAN_DEPNM.Name = "s2_BRAN_DEPNM";
            this.s2_BRAN_DEPNM.Width = 80;
            // 
            // s2_BRAN_HPNO
            // 
            this.s2_BRAN_HPNO.HeaderText = "휴대폰";
            this.s2_BRAN_HPNO.Name = "s2_BRAN_HPNO";
            this.s2_BRAN_HPNO.Width = 80;
            // 
            // s2_BRAN_TELNO
            // 
            this.s2_BRAN_TELNO.HeaderText = "전화";
            this.s2_BRAN_TELNO.Name = "s2_BRAN_TELNO";
            this.s2_BRAN_TELNO.Width = 80;
            // 
            // s2_AMT
            // 
            this.s2_AMT.HeaderText = "정산금액";
            this.s2_AMT.Name = "s2_AMT";
            this.s2_AMT.Width = 80;
            // 
            // s2_ORDER_AMT
            // 
            this.s2_ORDER_AMT.HeaderText = "오더금액";
            this.s2_ORDER_AMT.Name = "s2_ORDER_AMT";
            this.s2_ORDER_AMT.Width = 80;
            // 
            // s2_ORDER_TOTFEE
            // 
            this.s2_ORDER_TOTFEE.HeaderText = "합계요금";
            this.s2_ORDER_TOTFEE.Name = "s2_ORDER_TOTFEE";
            this.s2_ORDER_TOTFEE.Width = 80;
            // 
            // s2_ORDER_RATE
            // 
            this.s2_ORDER_RATE.HeaderText = "수수료";
            this.s2_ORDER_RATE.Name = "s2_ORDER_RATE";
            this.s2_ORDER_RATE.Width = 80;
            // 
            // s2_BRAN_ADDRDONGNM
            // 
            this.s2_BRAN_ADDRDONGNM.HeaderText = "동";
            this.s2_BRAN_ADDRDONGNM.Name = "s2_BRAN_ADDRDONGNM";
            this.s2_BRAN_ADDRDONGNM.Width = 80;
            // 
            // s2_BRAN_ADDR
            // 
            this.s2_BRAN_ADDR.HeaderText = "주소";
            this.s2_BRAN_ADDR.Name = "s2_BRAN_ADDR";
            this.s2_BRAN_ADDR.Width = 80;
            // 
            // s2_BRAN_CD
            // 
            this.s2_BRAN_CD.HeaderText = "지사코드";
            this.s2_BRAN_CD.Name = "s2_BRAN_CD";
            this.s2_BRAN_CD.Width = 80;
            // 
            // s2_ORDER_DTE
            // 
            this.s2_ORDER_DTE.HeaderText = "오더일자";
            this.s2_ORDER_DTE.Name = "s2_ORDER_DTE";
            this.s2_ORDER_DTE.Width = 80;
            // 
            // F_SEQ
            // 
            this.F_SEQ.DataPropertyName = "f_seq";
            this.F_SEQ.HeaderText = "고객번호";
            this.F_SEQ.Name = "F_SEQ";
            this.F_SEQ.Width = 80;
            // 
            // F_CUST_GBNMc
            // 
            this.F_CUST_GBNMc.DataPropertyName = "F_CUST_GBNMc";
            this.F_CUST_GBNMc.HeaderText = "상태";
            this.F_CUST_GBNMc.Name = "F_CUST_GBNMc";
            this.F_CUST_GBNMc.Width = 80;
            // 
            // F_BRAN_COMPNMc
            // 
            this.F_BRAN_COMPNMc.DataPropertyName = "F_BRAN_COMPNMc";
            this.F_BRAN_COMPNMc.HeaderText = "회사";
            this.F_BRAN_COMPNMc.Name = "F_BRAN_COMPNMc";
            this.F_BRAN_COMPNMc.Width = 80;
            // 
            // F_REGDTEc
            // 
            this.F_REGDTEc.DataPropertyName = "F_REGDTEc";
            this.F_REGDTEc.HeaderText = "요청일";
            this.F_REGDTEc.Name = "F_REGDTEc";
            this.F_REGDTEc.Width = 80;
            // 
            // F_REQYNDTEEND
            // 
            this.F_REQYNDTEEND.DataPropertyName = "F_REQYNDTEEND";
            this.F_REQYNDTEEND.HeaderText = "완료일";
            this.F_REQYNDTEEND.Name = "F_REQYNDTEEND";
            this.F_REQYNDTEEND.Width = 80;
            // 
            // F_CUST_COMPNMc
            // 
            this.F_CUST_COMPNMc.DataPropertyName = "F_CUST_COMPNMc";
            this.F_CUST_COMPNMc.HeaderText = "상호";
            this.F_CUST_COMPNMc.Name = "F_CUST_COMPNMc";
            this.F_CUST_COMPNMc.Width = 80;
            // 
            // F_TAX_DEPNMc
            // 
            this.F_TAX_DEPNMc.DataPropertyName = "F_TAX_DEPNMc";
            this.F_TAX_DEPNMc.HeaderText = "대표자";
            this.F_TAX_DEPNMc.Name = "F_TAX_DEPNMc";
            this.F_TAX_DEPNMc.Width = 80;
            // 
            // F_CUST_SAUPNOc
            // 
            this.F_CUST_SAUPNOc.DataPropertyName = "F_CUST_SAUPNOc";
            this.F_CUST_SAUPNOc.HeaderText = "사업자번호";
            this.F_CUST_SAUPNOc.Name = "F_CUST_SAUPNOc";
            this.F_CUST_SAUPNOc.Width = 80;
            // 
            // F_BIRTHc
            // 
            this.F_BIRTHc.DataPropertyName = "F_BIRTHc";
            this.F_BIRTHc.HeaderText = "생년월일";
            this.F_BIRTHc.Name = "F_BIRTHc";
            this.F_BIRTHc.Width = 80;
            // 
            // F_CUST_TELNOc
            // 
            this.F_CUST_TELNOc.DataPropertyName = "F_CUST_TELNOc";
            this.F_CUST_TELNOc.HeaderText = "전화번호";
            this.F_CUST_TELNOc.Name = "F_CUST_TELNOc";
            this.F_CUST_TELNOc.Width = 80;
            // 
            // F_CUST_HPNOc
            // 
            this.F_CUST_HPNOc.DataPropertyName = "F_CUST_HPNOc";
            this.F_CUST_HPNOc.HeaderText = "휴대폰";
            this.F_CUST_HPNOc.Name = "F_CUST_HPNOc";
            this.F_CUST_HPNOc.Width = 80;
            // 
            // F_CUST_ADDRc
            // 
            this.F_CUST_ADDRc.DataPropertyName = "F_CUST_ADDRc";
            this.F_CUST_ADDRc.HeaderText = "주소";
            this.F_CUST_ADDRc.Name = "F_CUST_ADDRc";
            this.F_CUST_ADDRc.Width = 80;
            // 
            // F_CUST_ADDR_DETAILc
            // 
            this.F_CUST_ADDR_DETAILc.DataPropertyName = "F_CUST_ADDR_DETAILc";
            this.F_CUST_ADDR_DETAILc.HeaderText = "상세주소";
            this.F_CUST_ADDR_DETAILc.Name = "F_CUST_ADDR_DETAILc";
            this.F_CUST_ADDR_DETAILc.Width = 80;
            // 
            // F_TIDc
            // 
            this.F_TIDc.DataPropertyName = "F_TIDc";
            this.F_TIDc.HeaderText = "TID";
            this.F_TIDc.Name = "F_TIDc";
            this.F_TIDc.Width = 80;
            // 
            // F_CUST_UPTc
            // 
            this.F_CUST_UPTc.DataPropertyName = "F_CUST_UPTc";
            this.F_CUST_UPTc.HeaderText = "업태";
            this.F_CUST_UPTc.Name = "F_CUST_UPTc";
            this.F_CUST_UPTc.Width = 80;
            // 
            // F_CUST_MOKc
            // 
            this.F_CUST_MOKc.DataPropertyName = "F_CUST_MOKc";
            this.F_CUST_MOKc.HeaderText = "종목";
            this.F_CUST_MOKc.Name = "F_CUST_MOKc";
            this.F_CUST_MOKc.Width = 80;
            // 
            // F_BRAN_CARDGBc
            // 
            this.F_BRAN_CARDGBc.DataPropertyName = "F_BRAN_CARDGBc";
            this.F_BRAN_CARDGBc.HeaderText = "카드사";
            this.F_BRAN_CARDGBc.Name = "F_BRAN_CARDGBc";
            this.F_BRAN_CARDGBc.Width = 80;
            // 
            // F_CARDRECVNM
            // 
            this.F_CARDRECVNM.DataPropertyName = "F_CARDRECVNM";
            this.F_CARDRECVNM.HeaderText = "처리자";
            this.F_CARDRECVNM.Name = "F_CARDRECVNM";
            this.F_CARDRECVNM.Width = 80;
            // 
            // F_CUST_MEMO
            // 
            this.F_CUST_MEMO.DataPropertyName = "F_CUST_MEMO";
            this.F_CUST_MEMO.HeaderText = "메모";
            this.F_CUST_MEMO.Name = "F_CUST_MEMO";
            this.F_CUST_MEMO.Width = 80;
            // 
            // F_LOGIN
            // 
            this.F_LOGIN.DataPropertyName = "F_LOGIN";
            this.F_LOGIN.HeaderText = "로그인";
            this.F_LOGIN.Name = "F_LOGIN";
            this.F_LOGIN.Width = 80;
            // 
            // F_PWD
            // 
            this.F_PWD.DataPropertyName = "F_PWD";
            this.F_PWD.HeaderText = "비밀번호";
            this.F_PWD.Name = "F_PWD";
            this.F_PWD.Width = 80;
            // 
            // F_BRAN_TELNO
            // 
            this.F_BRAN_TELNO.DataPropertyName = "F_BRAN_TELNO";
            this.F_BRAN_TELNO.HeaderText = "지사전화";
            this.F_BRAN_TELNO.Name = "F_BRAN_TELNO";
            this.F_BRAN_TELNO.Width = 80;
            // 
            // F_BRAN_HPNO
            // 
            this.F_BRAN_HPNO.DataPropertyName = "F_BRAN_HPNO";
            this.F_BRAN_HPNO.HeaderText = "지사휴대폰";
            this.F_BRAN_HPNO.Name = "F_BRAN_HPNO";
            this.F_BRAN_HPNO.Width = 80;
            // 
            // F_CUST_COMPNO
            // 
            this.F_CUST_COMPNO.DataPropertyName = "F_CUST_COMPNO";
            this.F_CUST_COMPNO.HeaderText = "법인번호";
            this.F_CUST_COMPNO.Name = "F_CUST_COMPNO";
            this.F_CUST_COMPNO.Width = 80;
            // 
            // f_custseq1
            // 
            this.f_custseq1.HeaderText = "고객번호";
            this.f_custseq1.Name = "f_custseq1";
            this.f_custseq1.Width = 80;
            // 
            // f_cust_prsnm1
            // 
            this.f_cust_prsnm1.HeaderText = "담당자";
            this.f_cust_prsnm1.Name = "f_cust_prsnm1";
            this.f_cust_prsnm1.Width = 80;
            // 
            // f_cust1_compnm1
            // 
            this.f_cust1_compnm1.HeaderText = "상호";
            this.f_cust1_compnm1.Name = "f_cust1_compnm1";
            this.f_cust1_compnm1.Width = 80;
            // 
            // cnt1
            // 
            this.cnt1.HeaderText = "건수";
            this.cnt1.Name = "cnt1";
            this.cnt1.Width = 80;
            // 
            // a
            // 
            this.a.HeaderText = "순번";
            this.a.Name = "a";
            this.a.Width = 80;
            // 
            // b
            // 
            this.b.HeaderText = "오더일자";
            this.b.Name = "b";
            this.b.Width = 80;
            // 
            // c
            // 
            this.c.HeaderText = "기사명";
            this.c.Name = "c";
            this.c.Width = 80;
            // 
            // d
            // 
            this.d.HeaderText = "도착지";
            this.d.Name = "d";
            this.d.Width = 80;
            // 
            // e
            // 
            this.e.HeaderText = "운임";
            this.e.Name = "e";
            this.e.Width = 80;
            // 
            // f
            // 
            this.f.HeaderText = "수수료";
            this.f.Name = "f";
            this.f.Width = 80;
            // 
            // g
            // 
            this.g.HeaderText = "기사운임";
            this.g.Name = "g";
            this.g.Width = 80;
            // 
            // h
            // 
            this.h.HeaderText = "소득세";
            this.h.Name = "h";
            this.h.Width = 80;
            // 
            // i
            // 
            this.i.HeaderText = "지방세";
            this.i.Name = "i";
            this.i.Width = 80;
            // 
            // j
            // 
            this.j.HeaderText = "원천세계";
            this.j.Name = "j";
            this.j.Width = 80;
            // 
            // k
            // 
            this.k.HeaderText = "지급액";
            this.k.Name = "k";
            this.k.Width = 80;
            // 
            // bb
            // 
            this.bb.HeaderText = "비고";
            this.bb.Name = "bb";
            this.bb.Width = 80;
            // 
            // a1
            // 
            this.a1.HeaderText = "일자";
            this.a1.Name = "a1";
            this.a1.Width = 80;
            // 
            // b1
            // 
            this.b1.HeaderText = "전체건수";
            this.b1.Name = "b1";
            this.b1.Width = 80;
            // 
            // c1
            // 
            this.c1.HeaderText = "완료";
            this.c1.Name = "c1";
            this.c1.Width = 80;
            // 
            // d1
            // 
            this.d1.HeaderText = "취소";
            this.d1.Name = "d1";
            this.d1.Width = 80;
            // 
            // e1
            // 
            this.e1.HeaderText = "합계금액";
            this.e1.Name = "e1";
            this.e1.Width = 80;
            // 
            // f1
            // 
            this.f1.HeaderText = "현금";
            this.f1.Name = "f1";
            this.f1.Width = 80;
            // 
            // g1
            // 
            this.g1.HeaderText = "신용";
            this.g1.Name = "g1";
            this.g1.Width = 80;
            // 
            // h1
            // 
            this.h1.HeaderText = "송금";
            this.h1.Name = "h1";
            this.h1.Width = 80;
            // 
            // i1
            // 
            this.i1.HeaderText = "카드";
            this.i1.Name = "i1";
            this.i1.Width = 80;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveFileDialog1
            // 
            // 
            // FrmAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 680);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmAcc";
            this.Text = "경리관리";
            this.Load += new System.EventHandler(this.FrmAcc_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
