/*
 * Exports fee and allowance listings from the customer form to .xls files through Excel
 * automation. It also writes business-hour and late-night time ranges to every customer in the
 * logged-in branch group. Each export asks for a target path with the shared saveFileDialog1. It
 * then builds a SQL string from the form's date pickers, text boxes and combo boxes and the login
 * session's branch settings, and runs it through DBCONN.GetDataSet. The first result table is
 * written cell by cell into a new workbook, which is saved, closed and released. Values are
 * embedded in the SQL text with single quotes doubled, either inline or through EscapeSqlLiteral.
 * In each export the path must be chosen before the connection opens, and the connection is closed
 * only after Excel has been released.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Web;
using System.Data.OleDb;
using System.Management;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Exports the allowance history of one customer for the T_DTE to T_DTE1 range, oldest
        /// first, with an optional memo substring taken from textBox3.
        /// </summary>
        private void dataGridView14_exl()
        {
          
            // Returns before any dialog when dataGridView13 is empty, so no connection, Excel
            // instance or file is created.
            if (dataGridView13.Rows.Count == 0)
            {
                return;
            }
            
                string filenm;
            // The dialog is shared by several exports, so its file name, extension, filter and
            // folder are reset on every call. A cancel returns before the database connection is
            // opened.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filenm = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
                string seq = "";

                // The customer key is read from the F_SEQa cell of the current row of
                // dataGridView13 and converted to text. Its single quotes are doubled when it is
                // placed in the query.
                seq = dataGridView13.CurrentRow.Cells["F_SEQa"].Value.ToString();
           
            
            DBCONN con = new DBCONN();
            con.Open();
            // Six columns are selected in the same order as the six header labels written below:
            // date, branch name from FN_BRANNM, amount, current amount with NULL shown as 0,
            // receiver name and memo. Column positions map straight onto sheet columns, so
            // changing this select list means changing the headers too.
            string qry = " select a.f_reg_dte as f_reg_dte1a ";
            qry = qry + " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm1a ";
            qry = qry + " ,a.f_amt as f_amt1,isnull(a.F_CURAMT,0) as f_curamt,a.F_RECVNM as recvnm,a.f_bigo as f_bigo1 ";
            qry = qry + " from N_ALLOWANCE a with(nolock) ";
            qry = qry + " join N_CUSTOMER b with(nolock) on a.f_seq = b.f_seq ";

            // f_gbn '2' limits the rows to one kind of allowance entry. The join on f_seq ties
            // each row to the selected customer.
            qry = qry + " where a.f_gbn = '2' and b.f_seq = '" + seq.Replace("'", "''") + "' ";
            // Style 112 turns the date into an eight-digit year-month-day string, and the pickers
            // are formatted the same way. BETWEEN therefore compares whole days, includes both end
            // days and ignores the time part of f_reg_dte.
            qry = qry + " and convert(varchar,a.f_reg_dte,112) between '" + T_DTE.Value.ToString("yyyyMMdd") + "' and '" + T_DTE1.Value.ToString("yyyyMMdd") + "'";
            // An empty textBox3 adds no memo filter. Otherwise the text must appear anywhere in
            // f_bigo, and any % or _ typed into the box acts as a LIKE wildcard.
            if (textBox3.Text != "")
            {
                qry = qry + " and a.f_bigo like '%" + textBox3.Text.Replace("'", "''") + "%'";
            }
            qry = qry + " order by a.f_reg_dte asc ";
            // Only the first table of the returned DataSet is read below.
            DataSet data = con.GetDataSet(qry);

            int i = 0;
            int j = 0;
            string buf = null;

            Microsoft.Office.Interop.Excel.Application ExcelApp;
            Microsoft.Office.Interop.Excel.Workbook ExcelBooks;
            Microsoft.Office.Interop.Excel.Worksheet ExcelSheets;

            // Missing.Value fills each optional COM parameter that these interop calls leave at
            // Excel's defaults.
            object missing = System.Reflection.Missing.Value;

            ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelBooks = ExcelApp.Workbooks.Add(missing);
            // Worksheets is 1-based, so index 1 is the first sheet of the new workbook.
            ExcelSheets = (Microsoft.Office.Interop.Excel.Worksheet)ExcelBooks.Worksheets[1];
        

            // Result row i goes to sheet row i + 2 because row 1 holds the headers, and column j
            // goes to j + 1 because Excel cells are 1-based. For example, the third result row (i
            // = 2) lands on sheet row 4. The headers are written inside this loop, so they are
            // rewritten for every row, and a result with no rows leaves the sheet blank.
            for (i = 0; i <= data.Tables[0].Rows.Count - 1; i++)
            {
                //1. 컬럼명
               
                ExcelSheets.Cells[1, 1] = "정산일자";
                    ExcelSheets.Cells[1, 2] = "지점명";
                    ExcelSheets.Cells[1, 3] = "입출금액";
                    ExcelSheets.Cells[1, 4] = "적립금";
                    ExcelSheets.Cells[1, 5] = "작업자";
                    ExcelSheets.Cells[1, 6] = "입출금내용";
                //2. 데이터 등록
                    for (j = 0; j <= data.Tables[0].Columns.Count - 1; j++)
                    {
                        buf = data.Tables[0].Rows[i].ItemArray[j].ToString();
                        // The leading apostrophe makes Excel store the value as text, so each cell
                        // keeps exactly the string ToString produced and codes with leading zeros
                        // stay intact. A DBNull value becomes an empty string here.
                        ExcelSheets.Cells[i + 2, j + 1] = "'"+buf;
                    }            
            }

            // xlWorkbookNormal saves in the classic workbook format that matches the .xls filter,
            // and xlExclusive is the access mode given for the save.
            ExcelBooks.SaveAs(filenm, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
            // The workbook is closed with SaveChanges true after SaveAs, and Quit then ends the
            // Excel instance started above.
            ExcelBooks.Close(true, missing, missing);
            ExcelApp.Quit();

            // The COM objects are passed to releaseObject after Quit, innermost first: sheet, then
            // workbook, then application.
            releaseObject(ExcelSheets);
            releaseObject(ExcelBooks);
            releaseObject(ExcelApp);

   
            // The connection stays open through the whole Excel step and is closed only here, just
            // before the message showing the saved path.
            con.Close();

            MessageBox.Show(filenm +" 엑셀로 전환되었습니다.");
        }
        /// <summary>
        /// Passes dataGridView15 and a fixed title string to SendDataToExcel. No query is built in
        /// this handler.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView15, "상점적립금지급현황");

        }
        /// <summary>
        /// Exports kind '2' allowance rows across customers, including the customer company name.
        /// Filters are the T_DTE3 to T_DTE4 range, memo text, company name, branch scope and
        /// deposit or withdrawal direction.
        /// </summary>
        private void dataGridView15_exl()
        {

            // Emptiness is checked on dataGridView15 before the save dialog opens.
            if (dataGridView15.Rows.Count == 0)
            {
                return;
            }
            string filenm;
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filenm = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }


            DBCONN con = new DBCONN();
            con.Open();
            string qry = " select a.f_reg_dte as f_reg_dte2 ";
            qry = qry + " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm2, ";
            qry = qry + " b.f_cust_compnm as f_cust_nm2 ";
            qry = qry + " ,a.f_amt as f_amt2,a.f_bigo as f_bigo2 ";
            qry = qry + " from N_ALLOWANCE a with(nolock) ";
            qry = qry + " join n_customer b with(nolock) on a.f_seq = b.f_seq ";
            qry = qry + " where a.f_gbn = '2' ";
            qry = qry + " and convert(varchar,a.f_reg_dte,112) between '" + T_DTE3.Value.ToString("yyyyMMdd") + "' and '" + T_DTE4.Value.ToString("yyyyMMdd") + "'";
            if (textBox4.Text != "")
            {
                qry = qry + " and a.f_bigo like '%" + textBox4.Text.Replace("'", "''") + "%'";
            }
            // S_KISA_NM2 filters on a substring of the customer's company name. An empty box adds
            // no condition.
            if (S_KISA_NM2.Text != "")
            {
                qry = qry + " and b.f_cust_compnm like '%" + S_KISA_NM2.Text.Replace("'", "''") + "%'";
            }
            // An empty s_company8 selection widens the scope to the logged-in branch code plus
            // every f_bran_bdcd that N_COMPANY_CALL lists under that code as f_bran_dpcd. For
            // example, code A with call rows for B and C gives F_BRAN_CD in (A, B, C). A selection
            // narrows the scope to exactly that branch code.
            if (s_company8.SelectedValue.ToString() == "")
            {
                qry = qry + " and b.F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
            }
            else
            {
                qry = qry + " and b.F_BRAN_CD = '" + EscapeSqlLiteral(s_company8.SelectedValue.ToString()) + "'";
            }
            // cbgbn picks the sign of f_amt: positive amounts for one label and negative for the
            // other. Any other text, including empty, keeps both signs, and rows with a zero
            // amount appear only in that case.
            if (cbgbn.Text == "입금")
            {
                qry = qry + " and a.f_amt > 0";
            }
            if (cbgbn.Text == "출금")
            {
                qry = qry + " and a.f_amt < 0";
            }
            // When v_BRAN_CALLGB is "2", an equality test on the selected branch is added on top
            // of the filter appended above, and both must hold. With an empty selection this
            // requires F_BRAN_CD to equal the empty string.
            if(frmlogin.global.v_BRAN_CALLGB == "2")
            {
                qry = qry + " and b.F_BRAN_CD = '" + EscapeSqlLiteral(s_company8.SelectedValue.ToString()) + "'";
            }
            // Rows are sorted by customer key first, then by F_REGDTE within each customer.
            qry = qry + " order by a.f_seq,a.F_REGDTE asc ";
            DataSet data = con.GetDataSet(qry);
                        int i = 0;
                        int j = 0;
            string buf = null;

            Microsoft.Office.Interop.Excel.Application ExcelApp;
            Microsoft.Office.Interop.Excel.Workbook ExcelBooks;
            Microsoft.Office.Interop.Excel.Worksheet ExcelSheets;

            object missing = System.Reflection.Missing.Value;

            ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelBooks = ExcelApp.Workbooks.Add(missing);
            ExcelSheets = (Microsoft.Office.Interop.Excel.Worksheet)ExcelBooks.Worksheets[1];


            // The layout is the same as the first export: headers in row 1, data from row 2, five
            // columns matching the five selected fields.
            for (i = 0; i <= data.Tables[0].Rows.Count - 1; i++)
            {
                //1. 컬럼명

                ExcelSheets.Cells[1, 1] = "정산일자";
                    ExcelSheets.Cells[1, 2] = "지점명";
                ExcelSheets.Cells[1, 3] = "상점명";
                    ExcelSheets.Cells[1, 4] = "입출금액";
                ExcelSheets.Cells[1, 5] = "입출금내용";
           
                for (j = 0; j <= data.Tables[0].Columns.Count - 1; j++)

                    {
                        buf = data.Tables[0].Rows[i].ItemArray[j].ToString();
                        ExcelSheets.Cells[i + 2, j + 1] = "'" + buf;
                    }
                }
            
            ExcelBooks.SaveAs(filenm, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
            ExcelBooks.Close(true, missing, missing);
            ExcelApp.Quit();

            releaseObject(ExcelSheets);
            releaseObject(ExcelBooks);
            releaseObject(ExcelApp);
            

                 con.Close();
            // The message is shown only after the save, the release of the Excel objects and the
            // closing of the connection have all completed.
            MessageBox.Show(filenm + " 엑셀로 전환되었습니다.");
        }
        private void button71_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView16, "상점관리비입금현황");
        }
        /// <summary>
        /// Exports fee deposits for the T_DTE5 to T_DTE6 range. comboBox1 chooses monthly
        /// membership, daily membership, store fees, or all three combined. Every variant returns
        /// the same eight columns so the fixed eight headers line up, and each kind puts its amount
        /// in its own column.
        /// </summary>
        private void dataGridView16_exl()
        {
            if (dataGridView16.Rows.Count == 0)
            {
                return;
            }

            string filenm;
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filenm = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
            DBCONN con = new DBCONN();
            con.Open();
            string qry = "";

            // The four comboBox1 texts are distinct, so at most one branch runs. Appending to the
            // empty starting string gives the same text as assigning it, and if none of the texts
            // match, qry stays empty.
            if (comboBox1.Text == "월관리비")
            {
                // The monthly variant applies FN_BRANNM to a.F_SEQ, so in these N_ALLOWANCE rows
                // F_SEQ carries the branch code. The branch filters below test F_SEQ for the same
                // reason.
                qry = " select a.f_reg_dte as f_reg_dte1v,[dbo].[FN_BRANNM] (a.F_SEQ) as f_bran_nm1v ";
                // Removing the marker text from the memo leaves the rest of the memo as the name
                // column. A memo made of a name followed by the marker yields just the name.
                qry = qry + " ,replace(a.f_bigo,'월회비입금','')   as f_kisa_nm1v ";
                // The monthly amount goes in column four, and zeros fill the daily and store-fee
                // columns. The appended tabs are only whitespace in the SQL.
                qry = qry + " , a.F_AMT as f_amt1v" + "\t\t\t ";
                qry = qry + " , 0 as f_curamtv ";
                qry = qry + " , 0 as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_ALLOWANCE a with(nolock) ";
                // F_GBN '3' plus this marker substring in F_BIGO selects the monthly deposits. The
                // daily variant uses the same kind with the other marker.
                qry = qry + " where F_GBN = '3' and a.F_BIGO like '%월회비입금%' ";
                // Here F_REGDTE is compared with the pickers formatted as yyyyMMdd, while the sort
                // below uses f_reg_dte.
                qry = qry + " and a.F_REGDTE between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";

                //관리지점
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    // Under v_BRAN_CALLGB "1" there are three cases. An empty s_company9 selection
                    // gives the logged-in branch plus its N_COMPANY_CALL branches. With a
                    // selection and v_bran_gb "02", the scope is the logged-in branch plus the
                    // codes grouped under it in N_COMPANY_GP, and the selected value is not used.
                    // Otherwise a row matches when F_SEQ is the logged-in branch and F_BRAN_CD is
                    // the selected one, or when F_SEQ is the selected branch.
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            // Inside the subquery, alias a names N_COMPANY_GP and hides the outer
                            // N_ALLOWANCE alias. So a.F_BRAN_DPCD and a.F_BRAN_GPCD here refer to
                            // the group table.
                            qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            // The opening double parenthesis is closed on the next line, keeping
                            // the OR inside a single AND term so it cannot bypass the kind and
                            // date filters.
                            qry = qry + " and ((a.F_SEQ = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    // Any v_BRAN_CALLGB value other than "1" limits the rows to the selected
                    // branch only.
                    qry = qry + " and a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }


                // textBox9 and textBox8 add separate LIKE terms joined by AND. When both are
                // filled, a memo must contain both texts.
                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                qry = qry + " order by a.f_reg_dte asc ";
            }
            if (comboBox1.Text == "일관리비")
            {
                qry = qry + " select a.f_reg_dte as f_reg_dte1v, [dbo].[FN_BRANNM] (a.F_SEQ) as f_bran_nm1v ";
                qry = qry + " ,replace(a.f_bigo,'일회비입금','')   as f_kisa_nm1v ";
                // The daily variant moves F_AMT into column five and puts zero in column four.
                qry = qry + " , 0 as f_amt1v" + "\t\t\t ";
                qry = qry + " , a.F_AMT as f_curamtv ";
                qry = qry + " , 0 as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_ALLOWANCE a with(nolock) ";
                qry = qry + " where F_GBN = '3' and a.F_BIGO like '%일회비입금%' ";
                qry = qry + " and a.F_REGDTE between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            qry = qry + " and ((a.F_SEQ = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    qry = qry + " and a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }


                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                qry = qry + " order by a.f_reg_dte asc ";
            }
            if (comboBox1.Text == "상점관리비")
            {
                // The store-fee variant reads N_BRAN_AMTHIS and joins through n_order to
                // n_customer to get the store's company name. Its branch name and branch filters
                // use F_BRAN_CD instead of F_SEQ.
                qry = qry + " select a.f_reg_dte as f_reg_dte1v, [dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v ";
                qry = qry + " , c.F_CUST_COMPNM  as f_kisa_nm1v   ";
                qry = qry + " , 0 as f_amt1v" + @"  ";
                qry = qry + " , 0 as f_curamtv ";
                // F_ORDER_RATE fills column six, with zeros in the monthly and daily columns. For
                // example, a row with F_ORDER_RATE 3000 exports as 0, 0, 3000 in columns four to
                // six.
                qry = qry + " , a.F_ORDER_RATE as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_BRAN_AMTHIS a with(nolock) ";
                qry = qry + " join n_order b with(nolock) on a.o_seq = b.F_SEQ ";
                qry = qry + " join n_customer c with(nolock) on b.F_CUSTOMER_SEQ = c.F_SEQ ";
                // Rows whose memo starts with the fee prefix are selected. The date range is
                // tested on f_order_dte, while the ordering uses f_reg_dte.
                qry = qry + " where a.F_BIGO like '관리비%'  ";
                qry = qry + " and a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            qry = qry + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            // The first term requires F_BRAN_CD to equal both the logged-in code
                            // and the selected code, so it can match only when the two codes are
                            // identical. The OR term already covers the selected branch on its
                            // own.
                            qry = qry + " and ((a.F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    qry = qry + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }

                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                qry = qry + " order by a.f_reg_dte asc ";
            }

            // This option joins the monthly, daily and store-fee selects with UNION ALL, and each
            // part keeps its own kind, date, branch and memo filters.
            if (comboBox1.Text == "전체")
            {
                qry = " select a.f_reg_dte as f_reg_dte1v,[dbo].[FN_BRANNM] (a.F_SEQ) as f_bran_nm1v ";
                qry = qry + " ,replace(a.f_bigo,'월회비입금','')   as f_kisa_nm1v ";
                qry = qry + " , a.F_AMT as f_amt1v" + "\t\t\t ";
                qry = qry + " , 0 as f_curamtv ";
                qry = qry + " , 0 as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_ALLOWANCE a with(nolock) ";
                qry = qry + " where F_GBN = '3' and a.F_BIGO like '%월회비입금%' ";
                qry = qry + " and a.F_REGDTE between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";

                //관리지점
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            qry = qry + " and ((a.F_SEQ = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    qry = qry + " and a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }


                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                // UNION ALL matches columns by position, so all three selects must keep the same
                // eight columns in the same order. The result takes its column names from the
                // first select.
                qry = qry + " union all ";

                qry = qry + " select a.f_reg_dte as f_reg_dte1v, [dbo].[FN_BRANNM] (a.F_SEQ) as f_bran_nm1v ";
                qry = qry + " ,replace(a.f_bigo,'일회비입금','')   as f_kisa_nm1v ";
                qry = qry + " , 0 as f_amt1v" + "\t\t\t ";
                qry = qry + " , a.F_AMT as f_curamtv ";
                qry = qry + " , 0 as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_ALLOWANCE a with(nolock) ";
                qry = qry + " where F_GBN = '3' and a.F_BIGO like '%일회비입금%' ";
                qry = qry + " and a.F_REGDTE between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            qry = qry + " and a.F_SEQ in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            qry = qry + " and ((a.F_SEQ = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    qry = qry + " and a.F_SEQ = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }


                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                qry = qry + " union all ";

                qry = qry + " select a.f_reg_dte as f_reg_dte1v, [dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v ";
                qry = qry + " , c.F_CUST_COMPNM  as f_kisa_nm1v   ";
                qry = qry + " , 0 as f_amt1v" + @"  ";
                qry = qry + " , 0 as f_curamtv ";
                qry = qry + " , a.F_ORDER_RATE as f_curamtv1 ";
                qry = qry + " ,'' as recvnmv,a.f_bigo as f_bigo1v  ";
                qry = qry + " from N_BRAN_AMTHIS a with(nolock) ";
                qry = qry + " join n_order b with(nolock) on a.o_seq = b.F_SEQ ";
                qry = qry + " join n_customer c with(nolock) on b.F_CUSTOMER_SEQ = c.F_SEQ ";
                qry = qry + " where a.F_BIGO like '관리비%'  ";
                qry = qry + " and a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company9.SelectedValue.ToString() == "")
                    {
                        qry = qry + " and a.F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            qry = qry + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                        }
                        else
                        {
                            qry = qry + " and ((a.F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                            qry = qry + " or a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "')";
                        }
                    }
                }
                else
                {
                    qry = qry + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company9.SelectedValue.ToString()) + "'";
                }

                if (textBox9.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox9.Text.Replace("'", "''") + "%'";
                }
                if (textBox8.Text != "")
                {
                    qry = qry + " and a.f_bigo like '%" + textBox8.Text.Replace("'", "''") + "%'";
                }
                // This single ORDER BY sorts the combined result of all three parts, so the kinds
                // are interleaved by registration date.
                qry = qry + " order by a.f_reg_dte asc ";
            }
            DataSet data = con.GetDataSet(qry);
            int i = 0;
            int j = 0;
            string buf = null;

            Microsoft.Office.Interop.Excel.Application ExcelApp;
            Microsoft.Office.Interop.Excel.Workbook ExcelBooks;
            Microsoft.Office.Interop.Excel.Worksheet ExcelSheets;

            object missing = System.Reflection.Missing.Value;

            // Each export starts its own Excel instance, and the instance ends only at the Quit
            // below.
            ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelBooks = ExcelApp.Workbooks.Add(missing);
            ExcelSheets = (Microsoft.Office.Interop.Excel.Worksheet)ExcelBooks.Worksheets[1];


            // Eight header labels go in row 1, and data rows start at row 2 with every value
            // stored as text.
            for (i = 0; i <= data.Tables[0].Rows.Count - 1; i++)
            {
                //1. 컬럼명

                ExcelSheets.Cells[1, 1] = "입금일자";
                ExcelSheets.Cells[1, 2] = "지점명";
                ExcelSheets.Cells[1, 3] = "고객/상점명";
                ExcelSheets.Cells[1, 4] = "월관리비";
                ExcelSheets.Cells[1, 5] = "일관리비";
                ExcelSheets.Cells[1, 6] = "상점관리비";
                ExcelSheets.Cells[1, 7] = "작업자";
                ExcelSheets.Cells[1, 8] = "입출금내용";

                for (j = 0; j <= data.Tables[0].Columns.Count - 1; j++)

                {
                    buf = data.Tables[0].Rows[i].ItemArray[j].ToString();
                    ExcelSheets.Cells[i + 2, j + 1] = "'" + buf;
                }
            }

            ExcelBooks.SaveAs(filenm, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
            ExcelBooks.Close(true, missing, missing);
            ExcelApp.Quit();

            releaseObject(ExcelSheets);
            releaseObject(ExcelBooks);
            releaseObject(ExcelApp);


            con.Close();
            MessageBox.Show(filenm + " 엑셀로 전환되었습니다.");
        }

        private void TR_OPEN_TIMEF_TextChanged(object sender, EventArgs e)
        {

        }

        private void TR_OPEN_TIMEE_TextChanged(object sender, EventArgs e)
        {

        }

        private void label115_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After an OK on the confirmation, copies the two business-hour text boxes into
        /// R_OPEN_TIMEF and R_OPEN_TIMEE. It updates every N_CUSTOMER row whose F_BRAN_CD is the
        /// logged-in branch or one of its N_COMPANY_CALL branches. Cancel changes nothing.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 업무시간적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string sql = "";
                DBCONN con = new DBCONN();
                con.Open();
                // Assigning f_cust_gb to itself changes no data, but it lets each real assignment
                // that follows start with a comma.
                sql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                // The text is stored as typed, with only single quotes doubled. No time format is
                // checked, and an empty box stores an empty string.
                sql = sql + "    ,R_OPEN_TIMEF = '" + TR_OPEN_TIMEF.Text.Replace("'", "''") + "'";
                sql = sql + "    ,R_OPEN_TIMEE = '" + TR_OPEN_TIMEE.Text.Replace("'", "''") + "'";
                sql = sql + " where F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                if (sql != "") con.ExecuteSQL(sql);

                con.Close();
            }

        }

        /// <summary>
        /// Follows the same flow as the business-hour handler, writing the late-night start and end
        /// into R_NHT1_TIMEF and R_NHT1_TIMEE for the same branch scope.
        /// </summary>
        private void button77_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 심야시간적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string sql = "";
                DBCONN con = new DBCONN();
                con.Open();
                sql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                sql = sql + "    ,R_NHT1_TIMEF = '" + TR_NHT1_TIMEF.Text.Replace("'", "''") + "'";
                sql = sql + "    ,R_NHT1_TIMEE = '" + TR_NHT1_TIMEE.Text.Replace("'", "''") + "'";
                sql = sql + " where F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
                if (sql != "") con.ExecuteSQL(sql);

                con.Close();
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a T-SQL string literal, and maps
        /// null to an empty string. For example, a'b becomes a''b. The text-box filters do the same
        /// Replace inline.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
