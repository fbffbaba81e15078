/*
 * Maintains driver records on this form. A postal-code dialog fills the address fields, and key
 * handlers filter numeric input. Rows checked in either grid are marked or unmarked as bad drivers
 * through batched UPDATE statements. The bad-driver list loads into dataGridView2, and a filtered
 * driver query exports to an Excel workbook through COM interop. Month combos, date boxes and an
 * initial search are set up when the form is shown. Values in frmlogin.global (branch code, call
 * type, branch kind, month) shape the SQL branch filters and the visible buttons, and each update
 * ends by reloading the affected grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
//기사등록
namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        // 우편번호 돌아옴
        private void T_KISA_ADDRDONGNM_KeyPress(object sender, KeyPressEventArgs e)
        {
            //주소검색창 부르기
            if (T_KISA_ADDRDONGNM.Text != "")
            {
                // Enter (char 13) opens the lookup only while the dong-name box has text, and that
                // text is handed to the dialog as its search term.
                if (e.KeyChar == 13)    // 엔터키
                {
                    FrmPostn SubFrm = new FrmPostn();
                    SubFrm.p_Text = T_KISA_ADDRDONGNM.Text;
                    // ShowDialog blocks until the dialog closes, so the p_ properties read below
                    // already hold what the user picked there.
                    SubFrm.ShowDialog();

                    // An empty or null p_Dongnm means nothing was chosen, so the postal code,
                    // address and dong fields keep their current values.
                    if (SubFrm.p_Dongnm != "" && SubFrm.p_Dongnm != null)
                    {
                        T_KISA_POSTNO.Text = SubFrm.p_Post;
                        T_KISA_ADDR.Text = SubFrm.p_Addr;
                        T_KISA_ADDRDONG.Text = SubFrm.p_Dong;
                        T_KISA_ADDRDONGNM.Text = SubFrm.p_Dongnm.Trim();
                        // Focus moves to the address box with the caret after the returned text,
                        // so typing continues at the end of the address.
                        T_KISA_ADDR.Focus();
                        T_KISA_ADDR.Select(T_KISA_ADDR.Text.Length, 0);
                    }
                }
            }
            else
            {
                // With the box empty, Enter keeps focus in the same box instead of opening the
                // dialog.
                if (e.KeyChar == 13)    // 엔터키
                {
                    T_KISA_ADDRDONGNM.Focus();
                }
            }
        }
        // 숫자만 입력됨
        private void T_KISA_BUN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and a period get through, so a value such as 12.5 can be
            // typed. Every other key, Enter included, is swallowed by setting Handled.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("."))
            {
                e.Handled = true;
            }
        }

        private void T_KISA_ADDRDONGNM_TextChanged(object sender, EventArgs e)
        {

        }
        //불량기사등록
        private void cmdBad_Click(object sender, EventArgs e)
        {
            // str collects one UPDATE per checked row so that every row goes to the database in a
            // single ExecuteSQL call. For example, checked rows with F_SEQ 10 and 11 give "UPDATE
            // ... where f_seq = '10' UPDATE ... where f_seq = '11'".
            string str = "";
            string v_seq = "";
            if (MessageBox.Show("불량기사로 등록하시겠습니까?", "알림",
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {

                DBCONN dbconn1 = new DBCONN();

                dbconn1.Open();

                //다수 선택
                foreach (DataGridViewRow row1 in dataGridView1.Rows)
                {
                    // Column 0 serves as the check box. Convert.ToBoolean of a null cell value
                    // returns false, so rows never ticked are skipped.
                    if (Convert.ToBoolean(dataGridView1.Rows[row1.Index].Cells[0].Value) == true)
                    {
                        // The sequence is read by column name, and its single quotes are doubled
                        // before it is placed inside the quoted literal.
                        v_seq = dataGridView1.Rows[row1.Index].Cells["F_SEQ"].Value.ToString();

                        // Marking a driver also stamps f_regdte with the server time, which
                        // decides ordering in the bad-driver list later.
                        str += @" UPDATE N_KISA set F_KISA_BADYN = 'Y' , f_regdte = getdate()";

                        str += " where f_seq = '" + v_seq.Replace("'", "''") + "'";
                    }
                }
                // The whole batch runs in one call on the connection opened before the loop, and
                // dataview1 is called only after that connection is closed.
                dbconn1.ExecuteSQL(str);

                dbconn1.Close();
                dataview1();
                MessageBox.Show("불량기사로 등록되었습니다");
                
            }
            
        }
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        // 그리드 rows 높이
        private int GetDisplayedRowsCount()
        {
            //Get the height of one row
            int iRowHeight = dataGridView1.Rows[dataGridView1.FirstDisplayedScrollingRowIndex].Height;

            //Calculate the number of rows displayed
            iRowHeight = dataGridView1.Height / iRowHeight;

            //return the number of rows displayed
            return iRowHeight;
        }
        private void button4_Click(object sender, EventArgs e)
        {

        }
        private void btnClose_Click(object sender, EventArgs e)
        {

        }
        private void btnSave_Click(object sender, EventArgs e)
        {

        }
        private void T_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits, backspace and a minus sign pass, so negative amounts can be typed. Commas
            // are blocked here, and T_AMT_Leave adds them afterwards.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("-"))
            {
                e.Handled = true;
            }

            // Enter (13) was already marked Handled above, so this branch only keeps focus on the
            // amount box.
            if (e.KeyChar == 13)    // 엔터키
            {
                T_AMT.Focus();
            }
        }

        private void T_AMT_Leave(object sender, EventArgs e)
        {
            // An empty box becomes "0" so the parse below always has text to work on.
            if (T_AMT.Text == "") T_AMT.Text = "0";

            int v_val;
            // Commas from an earlier format are stripped first. Text that is not a valid int, such
            // as a lone "-" or anything above int.MaxValue, falls back to 0.
            if (!int.TryParse(T_AMT.Text.Replace(",", ""), out v_val)) v_val = 0;

            // "#,##0" adds thousands grouping with no decimals, so 1234567 becomes "1,234,567" and
            // -500 stays "-500". The separator follows the current culture.
            T_AMT.Text = string.Format("{0:#,##0}", v_val);
        }

        private void S_KISA_NM_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name search box runs the same search as the inquiry button, passing
            // null for both sender and arguments.
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }


        private void FrmKisa_Activated(object sender, EventArgs e)
        {
            // A non-empty global o_combo is copied into s_company each time the form is activated,
            // so a company picked elsewhere is applied whenever this form regains focus.
            if (frmlogin.global.o_combo.Length.ToString() != "0")
            {
                s_company.Text = frmlogin.global.o_combo;
            }
        }

        private void s_company_TextChanged(object sender, EventArgs e)
        {

        }

        private void FrmKisa_Shown(object sender, EventArgs e)
        {
            // The global month string "01" to "12" selects index month minus one in all three
            // month combos; for example "07" selects index 6. Any other value leaves the
            // selections unchanged.
            switch (frmlogin.global.v_mm)
            {
                case "01":
                    s_month.SelectedIndex = 0;
                    s_month1.SelectedIndex = 0;
                    s_month2.SelectedIndex = 0;
                    break;
                case "02":
                    s_month.SelectedIndex = 1;
                    s_month1.SelectedIndex = 1;
                    s_month2.SelectedIndex = 1;
                    break;
                case "03":
                    s_month.SelectedIndex = 2;
                    s_month1.SelectedIndex = 2;
                    s_month2.SelectedIndex = 2;
                    break;
                case "04":
                    s_month.SelectedIndex = 3;
                    s_month1.SelectedIndex = 3;
                    s_month2.SelectedIndex = 3;
                    break;
                case "05":
                    s_month.SelectedIndex = 4;
                    s_month1.SelectedIndex = 4;
                    s_month2.SelectedIndex = 4;
                    break;
                case "06":
                    s_month.SelectedIndex = 5;
                    s_month1.SelectedIndex = 5;
                    s_month2.SelectedIndex = 5;
                    break;
                case "07":
                    s_month.SelectedIndex = 6;
                    s_month1.SelectedIndex = 6;
                    s_month2.SelectedIndex = 6;
                    break;
                case "08":
                    s_month.SelectedIndex = 7;
                    s_month1.SelectedIndex = 7;
                    s_month2.SelectedIndex = 7;
                    break;
                case "09":
                    s_month.SelectedIndex = 8;
                    s_month1.SelectedIndex = 8;
                    s_month2.SelectedIndex = 8;
                    break;
                case "10":
                    s_month.SelectedIndex = 9;
                    s_month1.SelectedIndex = 9;
                    s_month2.SelectedIndex = 9;
                    break;
                case "11":
                    s_month.SelectedIndex = 10;
                    s_month1.SelectedIndex = 10;
                    s_month2.SelectedIndex = 10;
                    break;
                case "12":
                    s_month.SelectedIndex = 11;
                    s_month1.SelectedIndex = 11;
                    s_month2.SelectedIndex = 11;
                    break;
            }
            // 오늘 날짜 가져오기
            DateTime dateTime = DateTime.Now;

            // ToShortDateString formats today's date by the current culture, and all four date
            // boxes receive the same text.
            T_DTE.Text = dateTime.ToShortDateString();
            T_DTE1.Text = dateTime.ToShortDateString();
            T_DTE5.Text = dateTime.ToShortDateString();
            T_DTE6.Text = dateTime.ToShortDateString();

            count += 1;

            // Only branch code "00001" keeps button9, button21 and button22 visible. For every
            // other branch they are hidden.
            if (frmlogin.global.o_bran_cd != "00001")
            {
                button9.Visible = false; button21.Visible = false; button22.Visible = false;
            }

            // The initial search runs last, after the months, dates and button visibility are set.
            cmdInq_Click(null, null);
        }

        #region ::: 엑셀 출력 :::
        private void ExportExcel(bool captions)
        {
            string str = "";
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            // Cancelling the save dialog returns before any database or Excel work starts.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                str = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }

            // With no company selected the method also returns here, after a file name was chosen,
            // and nothing is written.
            if (s_company.SelectedValue == null) return;
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string sQuery;
            // These combo values feed the WHERE clause below. An empty string means no filter on
            // that column.
            string strGubn = S_KISA_JOBGB.SelectedValue.ToString();
            string strCarGb = S_KISA_CARGB.SelectedValue.ToString();
            string strCustGb = S_CUST_GB.SelectedValue.ToString();
            sQuery = @" Select  ";
            sQuery += @" [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            sQuery += @" ,F_KISA_BUN	";
            sQuery += @" ,F_KISA_NM	";
            sQuery += @" ,F_KISA_ID	";
            sQuery += @" ,F_KISA_PWD	";
            sQuery += @" ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS F_KISA_HPNO	";
            sQuery += @" ,F_KISA_TELNO	";
            sQuery += @" ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS F_KISA_JOBTYPENM ";
            sQuery += @" ,[dbo].[FN_CODENM]('024',F_KISA_CARGB) AS F_KISA_CARGBNM ";
            sQuery += @" , ISNULL(F_KISA_AMT,0) AS F_KISA_AMT ";
            sQuery += @" ,F_KISA_KDEPNO	";
            sQuery += @" ,[dbo].[FN_CODENM]('012',F_KISA_OUTREQ) AS F_KISA_OUTREQNM ";
            sQuery += @" ,F_KISA_DEPNONM	";
            sQuery += @" ,F_KISA_DEPNO	";
            sQuery += @" ,[dbo].[FN_BANKNM](F_KISA_BANKCD) AS F_KISA_BANKNM";
            sQuery += @" ,F_KISA_ADDR	";
            sQuery += @" ,F_KISA_BIGO	";
            sQuery += @" ,F_KISA_MEMO	";
            // The search text matches anywhere in the name or as a prefix of the driver number;
            // "12" matches names containing 12 and numbers starting with 12. The parentheses keep
            // the later "and" filters applying to both alternatives.
            sQuery += @" from N_KISA with(nolock)  where (F_KISA_NM like '%'+ '" + S_KISA_NM.Text.Replace("'", "''") + "' + '%' or ";
            sQuery += @" F_KISA_BUN like '" + S_KISA_NM.Text.Replace("'", "''") + "' + '%')";
            if (strGubn != "")
            {
                sQuery = sQuery + " and F_KISA_JOBGB = '" + strGubn + "'";
            }
            if (strCarGb != "")
            {
                sQuery = sQuery + " and F_KISA_CARGB = '" + strCarGb + "'";
            }
            if (strCustGb != "")
            {
                sQuery = sQuery + " and F_KISA_STATUS = '" + strCustGb + "'";
            }
            // For call type "1" with no company chosen, the user's own branch plus the branches
            // listed for it in N_COMPANY_CALL are included. Otherwise only the chosen branch is
            // included.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (Convert.ToString(s_company.SelectedValue) == "")
                {
                    sQuery = sQuery + " and F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    sQuery = sQuery + " and F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                }
            }

            // 콜센터 조건
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // For call type "2", a chosen company restricts to that branch. Without one, the
                // branch kind decides: "03" adds N_COMPANY_DP children, "02" adds DP children of
                // its GP groups, "04" or "05" limit to the own branch, and other kinds add no
                // branch filter.
                if (Convert.ToString(s_company.SelectedValue) != "")
                {
                    sQuery = sQuery + " and F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                }
                else
                {
                    // 사용자 계정 본사일경우 본점 대리점 지사 콜센터 전체 검색, 콜지사 1, 
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        sQuery = sQuery + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    // 본점의 경우 본인 포함 하위 대리점 검색
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        sQuery = sQuery + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    // 콜센터의 경우 본인만 검색, 대리점의 경우 본인만 검색
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        sQuery = sQuery + " and F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            // Sorting converts the driver number to int, so "10" sorts after "9" rather than after
            // "1". A non-numeric F_KISA_BUN makes SQL Server reject the query.
            sQuery += " order by convert(int,F_KISA_BUN) asc";

            DataSet dataSet = dbconn.GetDataSet(sQuery);

            int iRow = 0;
            int iCol = 0;
            string strNull = null;

            Excel.Application excelApp;
            Excel.Workbook excelWb;
            Excel.Worksheet excelWs;
            object skip = System.Reflection.Missing.Value;

            // A new Excel application is started through COM. The workbook gets its default
            // sheets, and the first one is used because Excel collections are 1-based.
            excelApp = new Excel.Application();

            excelWb = excelApp.Workbooks.Add(skip);
            excelWs = (Excel.Worksheet)excelWb.Worksheets[1];

            // The header cells are written inside the row loop, so a query returning no rows
            // produces a sheet without headers. Data row iRow lands on sheet row iRow + 2 because
            // row 1 holds the headers.
            for (iRow = 0; iRow < dataSet.Tables[0].Rows.Count; iRow++)
            {
                excelWs.Cells[1, 1] = "지점명";
                excelWs.Cells[1, 2] = "기사번호";
                excelWs.Cells[1, 3] = "기사명";
                excelWs.Cells[1, 4] = "기사ID";
                excelWs.Cells[1, 5] = "비밀번호";
                excelWs.Cells[1, 6] = "휴대폰";
                excelWs.Cells[1, 7] = "전화번호";
                excelWs.Cells[1, 8] = "업무구분";
                excelWs.Cells[1, 9] = "차종";
                excelWs.Cells[1, 10] = "기사적립금";
                excelWs.Cells[1, 11] = "가상계좌";
                excelWs.Cells[1, 12] = "출금요청";
                excelWs.Cells[1, 13] = "예금주";
                excelWs.Cells[1, 14] = "계좌번호";
                excelWs.Cells[1, 15] = "은행";
                excelWs.Cells[1, 16] = "주소";
                excelWs.Cells[1, 17] = "특이사항";
                excelWs.Cells[1, 18] = "메모";
                // The 18 header labels line up one-to-one with the 18 selected columns, in query
                // order.
                for (iCol = 0; iCol < dataSet.Tables[0].Columns.Count; iCol++)
                {
                    strNull = dataSet.Tables[0].Rows[iRow].ItemArray[iCol].ToString();
                    // The leading apostrophe makes Excel store each value as text, so numbers with
                    // leading zeros keep them. DBNull becomes an empty string through ToString.
                    excelWs.Cells[iRow + 2, iCol + 1] = "'" + strNull;
                }
            }

            // The file is saved in the normal workbook format with exclusive access, and the
            // workbook is then closed and Excel told to quit.
            excelWb.SaveAs(str, Excel.XlFileFormat.xlWorkbookNormal, skip, skip, skip, skip, Excel.XlSaveAsAccessMode.xlExclusive, skip, skip, skip, skip, skip);
            excelWb.Close(true, skip, skip);
            excelApp.Quit();

            // COM references are released from the innermost out: worksheet, then workbook, then
            // application.
            releaseObject(excelWs);
            releaseObject(excelWb);
            releaseObject(excelApp);
            dbconn.Close();
            MessageBox.Show(str + " 엑셀로 전환되었습니다.");
        }
        /// <summary>
        /// ReleaseComObject drops the runtime wrapper's COM reference. A failure is only reported
        /// in a message box, and GC.Collect runs in finally whether or not the release succeeded.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion

        private void cmdInq1_Click(object sender, EventArgs e)
        {
            // Loads only drivers flagged F_KISA_BADYN = 'Y' into dataGridView2. The bd_ aliases
            // are the column names the grid and cmdGood_Click read, such as bd_SEQ.
            DBCONN dbconn1 = new DBCONN();
            dbconn1.Open();

            string strSql;
            strSql = @" Select  ";	// query
            strSql += @"  F_SEQ	as bd_SEQ";
            strSql += @" ,F_BRAN_CD	as bd_BRAN_CD";
            strSql += @" ,F_KISA_NM	as bd_KISA_NM";
            strSql += @" ,F_KISA_ID	as bd_KISA_ID";
            strSql += @" ,F_KISA_PWD	as bd_KISA_PWD";
            strSql += @" ,F_KISA_BUN	as bd_KISA_BUN";
            strSql += @" ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS bd_KISA_HPNO	";
            strSql += @" ,F_KISA_TELNO	as bd_KISA_TELNO";
            strSql += @" ,F_KISA_JUMIN1	as bd_KISA_JUMIN1";
            strSql += @" ,F_KISA_JUMIN2	as bd_KISA_JUMIN2";
            strSql += @" ,F_KISA_GROUP	as bd_KISA_GROUP";
            strSql += @" ,F_KISA_TELNO1	as bd_KISA_TELNO1";
            strSql += @" ,[dbo].[FN_HANDPH](F_KISA_HPNO1) AS bd_KISA_HPNO1	";
            strSql += @" ,F_KISA_DRVGB	as bd_KISA_DRVGB";
            strSql += @" ,[dbo].[FN_CODENM]('015',F_KISA_DRVGB) AS bd_KISA_DRVGBNM ";
            strSql += @" ,F_KISA_JOBGB	as bd_KISA_JOBGB";
            strSql += @" ,[dbo].[FN_CODENM]('016',F_KISA_JOBGB) AS bd_KISA_JOBGBNM ";
            strSql += @" ,F_KISA_CARGB	as bd_KISA_CARGB";
            strSql += @" ,[dbo].[FN_CODENM]('014',F_KISA_CARGB) AS bd_KISA_CARGBNM ";
            strSql += @" ,F_KISA_JOBTYPE	as bd_KISA_JOBTYPE";
            strSql += @" ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS bd_KISA_JOBTYPENM ";
            // A non-empty postal code gets a dash after its third character, so "12345" shows as
            // "123-45" and "123456" as "123-456". An empty code stays empty.
            strSql += @" ,CASE WHEN F_KISA_POSTNO = '' THEN '' ELSE  SUBSTRING(F_KISA_POSTNO,1,3) + '-' + SUBSTRING(F_KISA_POSTNO,4,6) END AS bd_KISA_POSTNO";
            strSql += @" ,F_KISA_ADDR	as bd_KISA_ADDR";
            strSql += @" ,F_KISA_BIGO	as bd_KISA_BIGO";
            strSql += @" ,F_KISA_DEPNO	as bd_KISA_DEPNO";
            strSql += @" ,F_KISA_DEPNONM	as bd_KISA_DEPNONM";
            strSql += @" ,F_KISA_BANKCD	as bd_KISA_BANKCD";
            strSql += @" ,[dbo].[FN_BANKNM](F_KISA_BANKCD) AS bd_KISA_BANKNM";
            strSql += @" ,F_KISA_FEE	as bd_KISA_FEE";
            strSql += @" ,F_KISA_OUTREQ	as bd_KISA_OUTREQ";
            strSql += @" ,[dbo].[FN_CODENM]('012',F_KISA_OUTREQ) AS bd_KISA_OUTREQNM ";
            strSql += @" ,F_KISA_KDEPNO	as bd_KISA_KDEPNO";
            strSql += @" ,F_KISA_MEMO	as bd_KISA_MEMO";
            strSql += @" ,[dbo].[FN_CONDTE](F_KISA_RETIREDTE)  as bd_KISA_RETIREDTE	";
            strSql += @" ,[dbo].[FN_CONDTE](F_KISA_STOPDTE)  as bd_KISA_STOPDTE	";
            strSql += @" ,[dbo].[FN_CONDTE](F_KISA_IPSADTE)  as bd_KISA_IPSADTE	";
            strSql += @" ,F_DELYN	as bd_DELYN";
            strSql += @" ,[dbo].[FN_CODENM]('012',F_DELYN) AS bd_DELYNNM ";
            strSql += @" ,F_REGDTE	as bd_REGDTE";

            strSql += @" ,F_KISA_CARNUM	as bd_KISA_CARNUM";
            strSql += @" ,F_KISA_DEGREE	as bd_KISA_DEGREE";
            strSql += @" ,F_KISA_INS	as bd_KISA_INS";
            strSql += @" ,F_KISA_SHINCARD	as bd_KISA_SHINCARD";
            strSql += @" ,F_KISA_STOPCD	as bd_KISA_STOPCD";
            strSql += @" ,F_KISA_JUNGGP	as bd_KISA_JUNGGP";
            strSql += @" ,F_KISA_DAYAMT	as bd_KISA_DAYAMT";
            strSql += @" ,F_KISA_SEX	as bd_KISA_SEX";
            strSql += @" ,[dbo].[FN_CODENM]('027',F_KISA_DEGREE) AS bd_KISA_DEGREENM	";
            strSql += @" ,[dbo].[FN_CODENM]('028',F_KISA_INS) AS bd_KISA_INSNM	";
            strSql += @" ,[dbo].[FN_CODENM]('029',F_KISA_STOPCD) AS bd_KISA_STOPCDNM	";
            strSql += @" ,[dbo].[FN_CODENM]('030',F_KISA_JUNGGP) AS bd_KISA_JUNGGPNM	";
            strSql += @" ,F_KISA_ADDRDONG	as bd_KISA_ADDRDONG";
            strSql += @" ,F_KISA_ADDRDONGNM	as bd_KISA_ADDRDONGNM";


            // Unlike the export query, the name here is matched only as a prefix, and the driver
            // number is not searched.
            strSql = strSql + " from N_KISA where F_KISA_NM like '" + B_KISA_NM.Text.Replace("'", "''") + "' + '%'";
            // 불량기사 리스트 조회
            strSql += @" and F_KISA_BADYN = 'Y'";
            // 콜센터 조건
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // Call type "1" follows the same rule as the export: the user's branch plus its
                // N_COMPANY_CALL branches when s_company1 is empty, otherwise only the chosen
                // branch.
                if (s_company1.SelectedValue.ToString() == "")
                {
                    strSql = strSql + " and F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    strSql = strSql + " and F_BRAN_CD = '" + s_company1.SelectedValue.ToString() + "'";
                }
            }

            // 콜센터 조건
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company1.SelectedValue.ToString() != "")
                {
                    strSql = strSql + " and F_BRAN_CD = '" + s_company1.SelectedValue.ToString() + "' ";
                }
                else
                {
                    // 사용자 계정 본사일경우 본점 대리점 지사 콜센터 전체 검색, 콜지사 1, 
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSql = strSql + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    // 본점의 경우 본인 포함 하위 대리점 검색
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        // For branch kind "02" this list takes F_BRAN_DPCD straight from
                        // N_COMPANY_GP, while the export query joins on to N_COMPANY_DP children.
                        strSql = strSql + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    // 콜센터의 경우 본인만 검색, 대리점의 경우 본인만 검색
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSql = strSql + " and F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }
            // Newest F_REGDTE comes first. Marking or unmarking stamps that column, so recently
            // changed drivers appear at the top.
            strSql += @" order by F_REGDTE desc";

            DataSet ds1 = dbconn1.GetDataSet(strSql);

            // The grid is rebound only when a result table came back; otherwise it keeps its
            // previous contents.
            if (ds1.Tables.Count > 0)
            {
                
                //정보출력
                dataGridView2.DataSource = ds1.Tables[0];
            }

            dbconn1.Close();
        }

        private void cmdGood_Click(object sender, EventArgs e)
        {

            string str = "";
            string v_seq = "";
            if (MessageBox.Show("불량기사를 해제하시겠습니까?", "알림",
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {

                //다수 선택
                foreach (DataGridViewRow row1 in dataGridView2.Rows)
                {
                    // Same check-box rule as marking: only rows whose column 0 converts to true
                    // are collected.
                    if (Convert.ToBoolean(dataGridView2.Rows[row1.Index].Cells[0].Value) == true)
                    {
                        v_seq = dataGridView2.Rows[row1.Index].Cells["bd_SEQ"].Value.ToString();

                        // Unmarking sets the flag to 'N' and restamps f_regdte, the same way
                        // marking does.
                        str += @" UPDATE N_KISA set F_KISA_BADYN = 'N' , f_regdte = getdate()";

                        str += " where f_seq = '" + v_seq.Replace("'", "''") + "'";
                    }
                }
                // A connection is opened only when at least one row was checked. The bad-driver
                // list is then reloaded, so unmarked drivers drop out of dataGridView2.
                if (str != "")
                {
                    DBCONN dbconn10 = new DBCONN();
                    dbconn10.Open();
                    dbconn10.ExecuteSQL(str);

                    dbconn10.Close();

                    cmdInq1_Click(null, null);
                    MessageBox.Show("불량기사 해제되었습니다");
                }
            }
        }
    }
}
