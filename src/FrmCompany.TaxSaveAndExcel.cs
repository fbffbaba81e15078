/*
 * Backs the member-company screen's save button and its Excel exports, all working on this form's
 * controls and the grid dataGridView1. The save handler checks three required text boxes, turns
 * every input control into a string flag or value, and passes them in one call to
 * DBCONN.RegisterCompany between Open and Close, then calls dataview1. Two export paths write grid
 * contents into a new Excel workbook through COM interop. ExportExcel saves a fixed block of
 * columns to a chosen file and quits Excel. SendDataToExcel copies every visible column into a
 * visible workbook and styles it. The remaining handlers open modal dialogs, hide the panel, or
 * set and clear the representative-branch fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmCompany : Form
    {
        #region 계산서 회원사 등록

        /// <summary>
        /// Collects every field of the member-company form and sends it to RegisterCompany in a
        /// single positional call. Adding or reordering a value means keeping this call's argument
        /// order in step with the method's parameter list.
        /// </summary>
        private void cmdSaveTax_Click(object sender, EventArgs e)
        {
            // Company name, ID and password are checked in that order. The first empty one shows a
            // message, gets focus, and stops the save before any database work.
            if (T_BRAN_COMPNM.Text == "")
            {
                MessageBox.Show("회원사명을 입력하세요");
                T_BRAN_COMPNM.Focus();
                return;
            }
            if (T_BRAN_ID.Text == "")
            {
                MessageBox.Show("아이디를 입력하세요");
                T_BRAN_ID.Focus();
                return;
            }
            if (T_BRAN_PWD.Text == "")
            {
                MessageBox.Show("비밀번호를 입력하세요");
                T_BRAN_PWD.Focus();
                return;
            }
            // The three scan flags are "Y" when checked and an empty string when not, unlike the
            // "Y"/"N" flags further down.
            string COMPSCAN_YN = "";

            if (t_compv.Checked)
            {
                COMPSCAN_YN = "Y";
            }

            string CUSTSCAN_YN = "";

            if (t_custv.Checked)
            {
                CUSTSCAN_YN = "Y";
            }

            string KISASCAN_YN = "";

            if (t_kisav.Checked)
            {
                KISASCAN_YN = "Y";
            }

            // The date picker value is sent as an eight-digit string, so a value of 5 March 2024
            // becomes "20240305".
            string T_PRGDTE = this.T_PRGDTE.Value.ToString("yyyyMMdd");
            string _brangb = T_BRAN_GB.SelectedValue.ToString();
            string _brancd = T_BRAN_CD.Text;
            string _compcd = T_BRAN_COMPGB.SelectedValue.ToString();
            string _brid = T_BRAN_ID.Text;
            string _brpwd = T_BRAN_PWD.Text;
            string _compnm = T_BRAN_COMPNM.Text;
            string _depnm = T_BRAN_DEPNM.Text;
            string _hpno = T_BRAN_HPNO.Text;
            string _telno = T_BRAN_TELNO.Text;
            string _faxno = T_BRAN_FAXNO.Text;
            string _email = T_BRAN_EMAIL.Text;
            string _home = T_BRAN_HOMEPAGE.Text;
            string _dongcd = T_BRAN_ADDRDONG.Text;
            string _dongcd1 = T_BRAN_ADDRDONGNM.Text;
            // Dashes are stripped from the postal code, so "123-456" is sent as "123456".
            string _post = T_BRAN_POSTNO.Text.Replace("-", "");
            string _addr = T_BRAN_ADDR.Text;
            string _adddetail = T_BRAN_ADDR_DETAIL.Text;
            string _bran_yakdo = T_BRAN_YAKDO.Text;
            string _bran_bigo = T_BRAN_BIGO.Text;
            string _bran_memo = T_BRAN_MEMO.Text;
            string _depno = T_BRAN_DEPNO.Text;
            string _bankcd = T_BRAN_BANKCD.SelectedValue.ToString();
            string _depnonm = T_BRAN_DEPNO_NAME.Text;
            string _dongcd2 = T_BRAN_ADDRDONGNM1.Text;
            string _outyn = T_BRAN_OUTMONEYGB.Text;
            string _manageyn = T_BRAN_MANAGEGB.Text;
            string _outamt = T_BRAN_FEE.Text;
            string _callyn = T_BRAN_CALLGB.Text;
            string _branch = T_BRAN_CALL_CD.Text;
            string _calluse = T_BRAN_CALL_FEE.Text;
            string _delyn = T_BRAN_DELYN.Text;
            string taxdep = T_TAXBRAN_DEPNM.Text;
            string taxcomp = T_TAXBRAN_COMPNM.Text;
            string taxaddr = T_TAXBRAN_ADDR.Text;
            string taxbank = T_TAXBRAN_BANKCD.SelectedValue.ToString();
            string taxdepno = T_TAXBRAN_DEPNO.Text;
            string taxdepnonm = T_TAXBRAN_DEPNO_NAME.Text;
            string taxcomp1 = T_TAXBRAN_COMPNO.Text;
            string taxcomp2 = T_TAXBRAN_COMPNO1.Text;
            string taxcomp3 = T_TAXBRAN_COMPNO2.Text;
            string taxcorp1 = T_TAXBRAN_CORPNO.Text;
            string taxcorp2 = T_TAXBRAN_CORPNO1.Text;
            string taxcorp3 = T_TAXBRAN_CORPNO2.Text;
            string taxupt = T_TAXBRAN_UPT.Text;
            string taxmok = T_TAXBRAN_MOK.Text;
            string _status = T_BRAN_STATUS.Text;
            string _districtcd = T_DOMAIN_CD.Text;
            // The card code is always sent as an empty string.
            string _cardcd = "";
            string _kongyn = T_BRAN_KONGYN.Text;
            // These combo values are sent as the selected index, not the text. The first item
            // gives "0", and no selection gives "-1".
            string _cardgb = T_BRAN_CARDGB.SelectedIndex.ToString();
            // Thousands separators are removed from the fee and limit amounts, so "1,500" is sent
            // as "1500".
            string _tax_fee = T_DELV_FEE.Text.Replace(",", "");
            string _total_fee = T_TOTAL_FEE.Text.Replace(",", "");
            string _total_feew = T_TOTAL_FEEW.SelectedIndex.ToString();
            string _store_fee = T_STORE_FEE.Text.Replace(",", "");
            string _store_feew = T_STORE_FEEW.SelectedIndex.ToString();
            string _customer_limitamt = T_CUSTOMER_LIMITAMT.Text.Replace(",", "");
            string _store_area = T_STORE_AREA.Text;
            string _login_yn = T_LOGIN_YN.Text;
            string _orderyn = T_ORDERYN.Text;
            string _depnoyn = "N";

            if (T_DEPNO_YN.Checked)
            {
                _depnoyn = "Y";
            }
            else
            {
                _depnoyn = "N";
            }


            //계산서 출고정보 출력여부
            string _taxyn = "N";

            if (t_kisa_outchkyn.Checked)
            {
                _taxyn = "Y";
            }
            else
            {
                _taxyn = "N";
            }



            string _use_store_sales = "N";

            //계산서 상세정보 (부가세 (전체매장) 계산서 출력여부)
            if (T_STORECAC_VIEWYN.Checked)
            {
                _use_store_sales = "Y";
            }
            else
            {
                _use_store_sales = "N";
            }


            string _use_store_sales_yn = "N";

            //계산서 상세정보 (부가세 (매장별) 계산서 출력여부)
            if (T_STORE_VIEW.Checked)
            {
                _use_store_sales_yn = "Y";
            }
            else
            {
                _use_store_sales_yn = "N";
            }

            // This flag and the shop-share flag below are sent as "1" or "0", while the cancel,
            // card and amount flags use "1" or an empty string.
            string aradio = "0";


            //매장잔액조회 1: 고객이 지점(추가/환불)
            if (T_B_CHK.Checked)
            {
                aradio = "1";
            }
            else
            {
                aradio = "0";
            }

            string shopamt = "0";
            //매장지분만큼 가맹점수수료 계산
            if (T_STORE_MAMTYN.Checked)
            {
                shopamt = "1";
            }
            else
            {
                shopamt = "0";
            }
            string _idloginyn = "N";
            if (T_IDLOGIN.Checked)
            {
                _idloginyn = "Y";
            }
            else
            {
                _idloginyn = "N";
            }
            string cancelyn = "";
            if (T_KISA_CANCELYN.Checked)
            {
                cancelyn = "1";
            }
            else
            {
                cancelyn = "";
            }
            string cancelyn1 = "";
            if (T_KISA_CANCELYN1.Checked)
            {
                cancelyn1 = "1";
            }
            else
            {
                cancelyn1 = "";
            }
            string cardyn = "";
            if (T_KISA_CARDYN.Checked)
            {
                cardyn = "1";
            }
            else
            {
                cardyn = "";
            }
            string amtyn = "";
            if (T_AMT_MODYN.Checked)
            {
                amtyn = "1";
            }
            else
            {
                amtyn = "";
            }
            // A blank delivery fee is sent as "0". The total, store and customer-limit amounts
            // have no such default and can go out empty.
            if (_tax_fee == "")
            {
                _tax_fee = "0";
            }
            // Each YES/NO combo is mapped to a code. Only the exact text "YES" gives "1"; any
            // other text, including an empty one, gives "2".
            if (_kongyn == "YES")
            {
                _kongyn = "1";
            }
            else
            {
                _kongyn = "2";
            }
            if (_outyn == "YES")
            {
                _outyn = "1";
            }
            else
            {
                _outyn = "2";
            }
            if (_manageyn == "YES")
            {
                _manageyn = "1";
            }
            else
            {
                _manageyn = "2";
            }
            if (_callyn == "YES")
            {
                _callyn = "1";
            }
            else
            {
                _callyn = "2";
            }
            if (_delyn == "YES")
            {
                _delyn = "1";
            }
            else
            {
                _delyn = "2";
            }
            // The fee and call-usage amounts default to "0" when blank.
            if (_outamt == "")
            {
                _outamt = "0";
            }
            if (_calluse == "")
            {
                _calluse = "0";
            }
            // Every hyphen is removed from the limit amount, so "-3000" is sent as "3000".
            string _limitamt1 = T_BRAN_AMT1.Text.Replace("-", "");
            string _depno1 = T_BRAN_DEPNO1.Text;

            string _bankcd1 = T_BRAN_BANKCD1.SelectedValue.ToString();
            string _cardnonm1 = T_BRAN_DEPNO_NAME1.Text;
            string _point_rate = T_BRAN_FEEOPT.Text;
            string _carcomp = T_CARGB.SelectedValue.ToString();

            // Each of the ten order checkboxes becomes "Y" when checked and "N" otherwise. They
            // are passed as _mo1 through _mo10, in that order.
            string _mo1 = "Y";
            if (T_BRAN_MORDER1.Checked == false)
                _mo1 = "N";

            string _mo2 = "Y";
            if (T_BRAN_MORDER2.Checked == false)
                _mo2 = "N";

            string _mo3 = "Y";
            if (T_BRAN_MORDER3.Checked == false)
                _mo3 = "N";

            string _mo4 = "Y";
            if (T_BRAN_MORDER4.Checked == false)
                _mo4 = "N";

            string _mo5 = "Y";
            if (T_BRAN_MORDER5.Checked == false)
                _mo5 = "N";

            string _mo6 = "Y";
            if (T_BRAN_MORDER6.Checked == false)
                _mo6 = "N";

            string _mo7 = "Y";
            if (T_BRAN_MORDER7.Checked == false)
                _mo7 = "N";

            string _mo8 = "Y";
            if (T_BRAN_MORDER8.Checked == false)
                _mo8 = "N";

            string _mo9 = "Y";
            if (T_BRAN_MORDER9.Checked == false)
                _mo9 = "N";


            string _mo10 = "Y";
            if (T_BRAN_MORDER10.Checked == false)
                _mo10 = "N";

            string _limitamtcheck = T_STOREAMTYN.Text;


            // The connection is opened just before the single call and closed right after it.
            DBCONN db = new DBCONN();
            db.Open();

            db.RegisterCompany(_brangb, _brancd, _compcd, _brid, _brpwd, _compnm, _depnm, _hpno, _telno, _faxno,
                _email, _home, _dongcd, _dongcd1, _post, _addr, _adddetail, _bran_yakdo, _bran_bigo, _bran_memo,
                _depno, _bankcd, _depnonm, _outyn, _manageyn, _outamt, _callyn, _branch, _calluse, _delyn, taxdep,
                taxcomp, taxaddr, taxbank, taxdepno, taxdepnonm, taxcomp1, taxcomp2, taxcomp3,
                taxcorp1, taxcorp2, taxcorp3, taxupt, taxmok, _dongcd2, _status, _districtcd, _cardcd, _limitamt1,
                _depno1, _bankcd1, _cardnonm1, _point_rate, T_PRGDTE, _kongyn, _carcomp,
                _mo1, _mo2, _mo3, _mo4, _mo5, _mo6, _mo7, _mo8, _mo9, _mo10,
                 _cardgb, _tax_fee, cancelyn, cardyn, amtyn, cancelyn1, _total_fee, _total_feew,
                _store_fee, _store_feew, shopamt, _depnoyn, _customer_limitamt, _store_area,
                _login_yn, _orderyn, _idloginyn, _use_store_sales_yn, aradio, _limitamtcheck,
                _use_store_sales, COMPSCAN_YN, CUSTSCAN_YN, KISASCAN_YN, _taxyn);

            db.Close();
            // dataview1 runs after the connection is closed and before the confirmation message.
            // It is the same call the inquiry button makes.
            dataview1();
            MessageBox.Show("저장되었습니다");
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing only hides panel1. Its controls keep their values.
            panel1.Visible = false;
        }

        /// <summary>
        /// 엑셀파일로 내보내기
        /// </summary>
        /// <param name="captions"></param>
        private void ExportExcel(bool captions)
        {
            // The user picks a path for an .xls file; cancelling the dialog exports nothing.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int a, i, j;
                object missingValue = System.Reflection.Missing.Value;
                string[] data = new string[dataGridView1.ColumnCount];
                string[] head = new string[dataGridView1.ColumnCount];
                // Grid columns 1 to 19 are mapped to sheet letters. Grid column 0 is skipped, and
                // index 0 of both arrays stays unused.
                for (i = 1; i < 20; i++)
                {
                    // Header texts are read through the first grid row, so this loop needs at
                    // least one row and at least 20 grid columns.
                    data[i] = dataGridView1.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
                    // The letter is the character code i + 65. Column 1 gives 66, which is 'B',
                    // and column 19 gives 84, which is 'T', so the data lands in sheet columns B
                    // to T.
                    a = i + 65;
                    head[i] = Convert.ToString((char)a);
                }
                Excel.Application excel = null;
                Excel._Workbook wBook;
                Excel.Sheets sheets;
                Excel._Worksheet wSheet;

                try
                {
                    excel = new Excel.Application();
                    wBook = excel.Workbooks.Add(System.Reflection.Missing.Value);

                    sheets = wBook.Worksheets;
                    wSheet = (Excel._Worksheet)sheets.get_Item(1);

                    if (captions == true)
                    {
                        // With captions on, row 1 gets the header texts and each of these columns
                        // is set to width 15.
                        for (j = 1; j < 20; j++)
                        {
                            Excel.Range range = wSheet.get_Range(head[j] + "1", missingValue);
                            range.set_Value(missingValue, data[j]);
                            range.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    // Grid row k is written to sheet row k + 2, leaving row 1 for the captions.
                    for (int k = 0; k < dataGridView1.RowCount; k++)
                    {
                        for (int l = 1; l < 20; l++)
                        {
                            // The leading apostrophe makes Excel store each cell as text, so
                            // values such as codes with leading zeros keep their form.
                            wSheet.get_Range(head[l] + System.Convert.ToString(k + 2), missingValue).set_Value(missingValue,
                            "'" + dataGridView1.Rows[k].Cells[l].Value.ToString());
                        }
                    }

                    excel.Visible = false;
                    excel.UserControl = false;
                    // The workbook is saved to the chosen file name with xlWorkbookNormal, then
                    // closed without saving again.
                    wBook.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, missingValue, missingValue,
                    missingValue, missingValue, Excel.XlSaveAsAccessMode.xlNoChange, missingValue, missingValue, missingValue, missingValue, missingValue);
                    wBook.Close(false, missingValue, missingValue);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception errorText) { MessageBox.Show(@"Error: " + errorText.Message + " Line: " + errorText.Source, "Error"); }
                finally
                {
                    // Alerts are turned off so Quit does not stop on a save prompt. The COM
                    // reference is then released so the Excel process can exit.
                    if (excel != null)
                    {
                        excel.DisplayAlerts = false;
                        excel.Quit();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(excel))
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                    }
                }
            }
        }


        /// <summary>
        /// 대표지점 s
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // FrmBran is shown modally. A null or empty p_brancd afterwards leaves the
            // representative-branch fields unchanged.
            FrmBran f2 = new FrmBran();
            f2.ShowDialog();

            if (f2.p_brancd == null || f2.p_brancd == string.Empty)
            {
                return;
            }
            else
            {
                // The chosen code and name are trimmed before being shown.
                this.T_BRAN_CALL_CD.Text = f2.p_brancd.Trim();
                this.T_BRAN_CALL_CDNM.Text = f2.p_brannm.Trim();
                this.T_BRAN_CALL_CDNM.Focus();
            }
        }

        /// <summary>
        /// 대표지점 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            // Clearing both fields means the save handler sends an empty code as _branch.
            this.T_BRAN_CALL_CD.Text = "";
            this.T_BRAN_CALL_CDNM.Text = "";
        }

        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataview1();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Exports the whole grid to a visible workbook with the sheet named 회원사현황.
            SendDataToExcel(dataGridView1, "회원사현황");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FrmBranchset f = new FrmBranchset();
            f.ShowDialog();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            FrmBranchsetB f = new FrmBranchsetB();
            f.ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            FrmCallcenter frmCall = new FrmCallcenter();
            frmCall.ShowDialog();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 그리드데이터 엑셀전환.
        /// </summary>
        public void SendDataToExcel(DataGridView dgv, string sheetName)
        {
            // The Excel application is made visible and never quit here. The user gets the open
            // workbook to review or save.
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbooks = excel.Workbooks.Add(System.Reflection.Missing.Value); ;
            excel.Visible = true;
            Excel.Worksheet sheet1 = (Excel.Worksheet)workbooks.Sheets["Sheet1"];
            // The active sheet replaces the one fetched by name, and that sheet is the one
            // renamed.
            sheet1 = (Excel.Worksheet)workbooks.ActiveSheet;
            sheet1.Name = sheetName;

            // j counts only visible columns, so hidden grid columns leave no gaps. With five grid
            // columns and column 1 hidden, the headers land in columns A to D.
            int j = 0;

            //타이틀명 셋팅 (필드명)
            for (int i = 1; i < (dgv.Columns.Count + 1); i++)
            {
                if (dgv.Columns[i - 1].Visible == true)
                {
                    j++;
                    sheet1.Cells[1, j] = dgv.Columns[i - 1].HeaderText;
                }
            }

            //목록 셋팅
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Each data row restarts j so its cells line up under the matching visible
                // headers. Grid row i goes to sheet row i + 2.
                j = 0;
                for (int h = 0; h < dgv.Columns.Count; h++)
                {
                    if (dgv.Columns[h].Visible == true)
                    {
                        j++;
                        if (i == 0 && h == 2)
                        {
                            sheet1.Cells[i + 2, j] = dgv.Rows[0].Cells[h].Value != null ? dgv.Rows[0].Cells[h].Value.ToString() ?? "" : "";
                        }
                        else
                        {
                            // A null cell value is written as an empty string instead of being
                            // skipped.
                            sheet1.Cells[i + 2, j] = dgv.Rows[i].Cells[h].Value != null ? dgv.Rows[i].Cells[h].Value.ToString() ?? "" : "";
                        }
                    }
                }
            }

            // UsedRange covers the header row plus all written rows and visible columns. The
            // formatting below is sized from it.
            Excel.Range range = sheet1.UsedRange;
            Excel.Range start = sheet1.Cells[range.Row, range.Column];
            Excel.Range end = sheet1.Cells[(range.Row + range.Rows.Count), (range.Column + range.Columns.Count)];

            // Row 1 holds the headers, so that whole row is set bold.
            SetHeaderBold(sheet1, 1);

            //열 너비 자동 처리
            for (int i = 0; i < range.Columns.Count; i++)
            {
                // Each used column is auto-fitted, using sheet columns 1 to the used column count.
                AutoFitColumn(sheet1, i + 1);
            }

            //타이틀 셀 배경색 지정
            for (int l = 0; l < range.Columns.Count; l++)
            {
                // Only the header cells in row 1 get the interior color index; data rows keep
                // their default fill.
                sheet1.Cells[1, l + 1].Interior.ColorIndex = 15;
            }

            //범위지정해서 테두리 라인지정
            range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            // Continuous borders with color index 1 and centre alignment are applied to the whole
            // used range.
            range.Borders.ColorIndex = 1;

            //엑셀 정렬 가운데로
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Only the interop reference is released here. Excel is not quit, so the window stays
            // open after this method returns.
            if (System.Runtime.InteropServices.Marshal.IsComObject(excel))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel);
            }
        }


        /// <summary>
        /// The entire given row is bolded through its first cell, not just the used cells.
        /// </summary>
        public void SetHeaderBold(Excel.Worksheet worksheet, int row)
        {
            ((Excel.Range)worksheet.Cells[row, 1]).EntireRow.Font.Bold = true;
        }

        //열 너비 조절
        public void SetColumnWidth(Excel.Worksheet worksheet, int col, int width)
        {
            ((Excel.Range)worksheet.Cells[1, col]).EntireColumn.ColumnWidth = width;
        }

        //열 너비 자동 처리
        public void AutoFitColumn(Excel.Worksheet worksheet, int col)
        {
            ((Excel.Range)worksheet.Cells[1, col]).EntireColumn.AutoFit();
        }

        #endregion

    }
}
