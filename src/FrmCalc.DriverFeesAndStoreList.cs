/*
 * Two grids on this form are filled from SQL text built by string concatenation, run through
 * DBCONN.GetDataSet, with the first table bound to the grid and a formatted total written to a
 * text box. One query lists orders with f_status '16' joined to drivers for a date range, and the
 * other lists customers of class '4' filtered by company name. When no branch is picked in the
 * combo box, the branch filter comes from the login's role codes in frmlogin.global. Each branch
 * combo box has helpers: a button toggles between typing and list mode, Enter selects the first
 * item containing the typed text, and a right-click jumps to the first item. ExportExcelKisa
 * reruns the driver query and writes the rows into a new workbook through Excel interop.
 */
namespace ObnoRia
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;

    public partial class FrmCalc : Form
    {
        private System.Windows.Forms.TextBox txtamtk;
        private System.Windows.Forms.TextBox txtamt2;
        private System.Windows.Forms.TextBox txtamt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT;
        private System.Windows.Forms.DataGridView dataGridView13;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        /// <summary>
        /// kdte1 and kdte2 bound the order date range, inclusive at both ends, after being
        /// formatted as yyyyMMdd text.
        /// </summary>
        private System.Windows.Forms.DateTimePicker kdte2;
        private System.Windows.Forms.DateTimePicker kdte1;
        /// <summary>
        /// A non-empty selected value limits the driver query to that one branch, and an empty
        /// value switches to the role-based branch scope.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company7;
        /// <summary>
        /// k_etc4 filters on a.F_ETC4 and k_etc4_b filters on a.F_ETC2, and an empty selected value
        /// applies no filter for either.
        /// </summary>
        private System.Windows.Forms.ComboBox k_etc4;
        private System.Windows.Forms.ComboBox k_etc4_b;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_order_dte;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_kisa_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_cust_prs;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_CUST_ADDRDONGNM2;
        /// <summary>
        /// The totals loop in button22_Click reads cells by the column names k_ORDER_TOTFEE and
        /// k_ORDER_RATE, so renaming these columns changes what gets summed.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn k_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn k_ORDER_RATE;
        /// <summary>
        /// The search text is matched anywhere inside the driver name or b.f_kisa_bun.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView dataGridView15;
        private System.Windows.Forms.PictureBox imgCalendar1c;
        public System.Windows.Forms.ComboBox s_company1c;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txtamtkc;
        /// <summary>
        /// These column names repeat the aliases F_BRAN_CDc and s1 to s5 used by the customer
        /// query.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CDc;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2;
        private System.Windows.Forms.DataGridViewTextBoxColumn s3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s4;
        private System.Windows.Forms.DataGridViewTextBoxColumn s5;

		private void button22_Click(object sender, EventArgs e)
		{
            // A null value returns before the loading form opens, so the ToString calls on
            // SelectedValue below are never reached in that case.
            if (this.s_company7.SelectedValue == null)
            {
                return;
            }

            // The query runs on the UI thread, so Refresh paints the loading form at once, before
            // the blocking database call starts.
            LoadingForm pop = new LoadingForm();
            pop.Show();
            pop.Refresh();

            DBCONN conn = new DBCONN();
            conn.Open();

            string Query_String = "";

            Query_String =  "  select [dbo].[FN_CONDTE](a.f_order_dte) as k_order_dte  ";
            Query_String += "  ,a.f_kisa_nm as k_kisa_nm ";
            Query_String += "  ,a.F_CUST_COMPNM as k_CUST_COMPNM ";
            Query_String += "  ,a.F_CUST_DEPT as k_CUST_DEPT ";
            Query_String += "  ,a.f_cust_prs as k_cust_prs ";
            Query_String += "  ,a.F_CUST_ADDRDONGNM1 as k_CUST_ADDRDONGNM1 ";
            Query_String += "  ,a.F_CUST_ADDRDONGNM2 as k_CUST_ADDRDONGNM2 ";
            Query_String += "  ,a.F_ORDER_TOTFEE as k_ORDER_TOTFEE ";
            Query_String += "  ,a.F_ORDER_RATE as k_ORDER_RATE ";
            Query_String += "  from n_order a with(nolock) " ;                
            Query_String += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq ";
            // Both dates become eight-digit yyyyMMdd text, so comparing them as text keeps date
            // order. If kdte1 is later than kdte2, between matches no rows.
            Query_String += "  where a.f_order_dte between '" + this.kdte1.Value.ToString("yyyyMMdd") + "' ";
            Query_String += "    and '" + this.kdte2.Value.ToString("yyyyMMdd") + "' and a.f_status = '16' ";

            if (this.s_company7.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_BRAN_CD = '" + this.s_company7.SelectedValue.ToString() + "'";
            }
            else
            {
                // These three checks are separate ifs, not else-ifs. A login with v_bran_gb "02"
                // or "03" and v_BRAN_CALLGB "1" gets two IN clauses joined by AND, so a branch
                // must be in both sets. A login that matches none of the checks gets no branch
                // filter at all.
                if (frmlogin.global.v_bran_gb == "02") //지점장
                {
                    // The IN set is the login's own branch code plus every F_BRAN_DPCD listed
                    // under it in N_COMPANY_GP.
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd ";
                    Query_String += " union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                }

                if (frmlogin.global.v_bran_gb == "03") // 대리점
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD ";
                    Query_String += " union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }

                if (frmlogin.global.v_BRAN_CALLGB == "1")  //콜지점
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD ";
                    Query_String += " union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.textBox1.Text != "")
            {
                // Doubling each single quote keeps the typed text inside the SQL literal. For
                // example, O'Neil becomes O''Neil.
                string kisaText = this.textBox1.Text.Replace("'", "''");
                Query_String += " and (b.f_kisa_nm like '%" + kisaText + "%' or b.f_kisa_bun like '%" + kisaText + "%' )";
            }

            if (this.k_etc4_b.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_ETC2 = '" + this.k_etc4_b.SelectedValue.ToString() + "'";
            }

            if (this.k_etc4.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_ETC4 = '" + this.k_etc4.SelectedValue.ToString() + "'";
            }

            Query_String += "  order by a.f_order_dte asc";

            DataSet rs = conn.GetDataSet(Query_String);

            this.dataGridView13.DataSource = rs.Tables[0];

            // The sums come from the bound grid rows. With no rows, textBox5 and textBox4 keep
            // whatever they showed before. The format "#,###" turns 12000 plus 8500 into "20,500"
            // and shows a sum of zero as empty text.
            double ddAmt = 0D;
            double ddRate = 0D;
            if (rs.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < this.dataGridView13.Rows.Count; i++)
                {
                    ddAmt = ddAmt + Convert.ToDouble(this.dataGridView13.Rows[i].Cells["k_ORDER_TOTFEE"].Value.ToString());
                    ddRate = ddRate + Convert.ToDouble(this.dataGridView13.Rows[i].Cells["k_ORDER_RATE"].Value.ToString());
                }
                this.textBox5.Text = string.Format("{0:#,###}", ddAmt);
                this.textBox4.Text = string.Format("{0:#,###}", ddRate);
            }

            // The connection closes before the loading form is closed and disposed.
            conn.Close();

            if (pop != null)
            {
                pop.Close();
                pop.Dispose();
                pop = null;
            }
        }

		private void s_company7_KeyPress(object sender, KeyPressEventArgs e)
		{
            // On Enter, items are checked in order with a case-sensitive IndexOf, and the first
            // item whose text contains the typed text is selected. Empty typed text matches the
            // first item, because IndexOf of "" is 0. If nothing matches, the combo stays in its
            // current style and keeps the typed text.
            if (e.KeyChar == '\r')
            {
                int i;
                for (i = 0; i < this.s_company7.Items.Count; i++)
                {
                    string s1, s2;
                    s1 = this.s_company7.Items[i].ToString();
                    s2 = this.s_company7.Text;
                    if (s1.IndexOf(s2) != -1)
                    {
                        // Setting DropDownList before SelectedIndex puts the combo back into list
                        // mode, so the matched item shows as the selection.
                        this.s_company7.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.s_company7.SelectedIndex = i;
                        break;
                    }
                }
            }
		}

		private void s_company7_MouseDown(object sender, MouseEventArgs e)
		{
            // Checking with a bitwise AND means any mouse-down that includes the right button
            // resets the selection to the first item.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                this.s_company7.SelectedIndex = 0;
            }
		}

		/// <summary>
		/// Simple style lets the user type text for the Enter search, and pressing the button again
		/// restores list-only selection without searching.
		/// </summary>
		private void button15_Click(object sender, EventArgs e)
		{
            if (this.s_company7.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                this.s_company7.DropDownStyle = ComboBoxStyle.Simple;
                this.s_company7.Focus();
            }
            else
            {
                this.s_company7.DropDownStyle = ComboBoxStyle.DropDownList;
            }
		}

		/// <summary>
		/// The grid already shown on screen is passed to SendDataToExcel with a caption, so no new
		/// query runs.
		/// </summary>
		private void button21_Click(object sender, EventArgs e)
		{
            this.SendDataToExcel(this.dataGridView13, "기사수수료");
		}

        private void ExportExcelKisa(bool captions)
        {
            string fileName;
            fileName = "";
            // The dialog starts with a placeholder name and an .xls filter, which matches the
            // xlWorkbookNormal format used by SaveAs below.
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "c:\\";
            // Cancelling returns before any database or Excel work starts.
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fileName = this.saveFileDialog1.FileName;

            // This check runs after the file is chosen, so a null s_company2 value ends the export
            // silently with no file written.
            if (this.s_company2.SelectedValue == null)
            {
                return;
            }

            DBCONN conn = new DBCONN();
            conn.Open();

            string Query_String = "";

            Query_String = "  select [dbo].[FN_CONDTE](a.f_order_dte) as k_order_dte  ";
            Query_String += "  ,a.f_kisa_nm as k_kisa_nm ";
            Query_String += "  ,a.F_CUST_COMPNM as k_CUST_COMPNM ";
            Query_String += "  ,a.F_CUST_DEPT as k_CUST_DEPT ";
            Query_String += "  ,a.f_cust_prs as k_cust_prs ";
            Query_String += "  ,a.F_CUST_ADDRDONGNM1 as k_CUST_ADDRDONGNM1 ";
            Query_String += "  ,a.F_CUST_ADDRDONGNM2 as k_CUST_ADDRDONGNM2 ";
            Query_String += "  ,a.F_ORDER_TOTFEE as k_ORDER_TOTFEE ";
            Query_String += "  ,a.F_ORDER_RATE as k_ORDER_RATE ";
            Query_String += "  from n_order a with(nolock) ";
            Query_String += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq ";
            // The filters are the same as in button22_Click but in a different order. They are all
            // joined with AND, so the rows returned are the same.
            Query_String += "  where a.f_order_dte between '" + this.kdte1.Value.ToString("yyyyMMdd") + "' and '" + this.kdte2.Value.ToString("yyyyMMdd") + "' and a.f_status = '16' ";

            if (this.textBox1.Text != "")
            {
                string kisaText = this.textBox1.Text.Replace("'", "''");
                Query_String += " and (b.f_kisa_nm like '%" + kisaText + "%' or b.f_kisa_bun like '%" + kisaText + "%' )";
            }

            if (this.s_company7.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_BRAN_CD = '" + this.s_company7.SelectedValue.ToString() + "'";
            }
            else
            {
                if (frmlogin.global.v_bran_gb == "02") //지점장
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_dpCD union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "')";
                }

                if (frmlogin.global.v_bran_gb == "03") // 대리점
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }

                if (frmlogin.global.v_BRAN_CALLGB == "1")  //콜지점
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
            }

            if (this.k_etc4_b.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_ETC2 = '" + this.k_etc4_b.SelectedValue.ToString() + "'";
            }

            if (this.k_etc4.SelectedValue.ToString() != "")
            {
                Query_String += " and a.F_ETC4 = '" + this.k_etc4.SelectedValue.ToString() + "'";
            }

            Query_String += "  order by a.f_order_dte asc";

            DataSet rs = conn.GetDataSet(Query_String);

            int rowcount = 0;
            int colcount = 0;
            string strdata = null;

            // Excel 객체생성 시키기
            Microsoft.Office.Interop.Excel.Application excel;
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;

            // Missing.Value fills the optional COM parameters of the interop calls.
            object missValue = System.Reflection.Missing.Value;

            excel = new Microsoft.Office.Interop.Excel.Application();

            workbook = excel.Workbooks.Add(missValue);

            worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.get_Item(1);

            // Excel cells are 1-based and row 1 holds the headers, so table row 0, column 0 goes
            // to sheet cell (2, 1). The headers are written inside the row loop, so an empty
            // result saves a blank sheet.
            for (rowcount = 0; rowcount <= rs.Tables[0].Rows.Count - 1; rowcount++)
            {
                worksheet.Cells[1, 1] = "접수일자";
                worksheet.Cells[1, 2] = "기사이름";
                worksheet.Cells[1, 3] = "업체명";
                worksheet.Cells[1, 4] = "부서명";
                worksheet.Cells[1, 5] = "담당자";
                worksheet.Cells[1, 6] = "출발지";
                worksheet.Cells[1, 7] = "도착지";
                worksheet.Cells[1, 8] = "요금";
                worksheet.Cells[1, 9] = "수수료";

                for (colcount = 0; colcount <= rs.Tables[0].Columns.Count - 1; colcount++)
                {
                    strdata = rs.Tables[0].Rows[rowcount].ItemArray[colcount].ToString();
                    // The leading apostrophe makes Excel store every value as text, so fees stay
                    // as text and leading zeros are kept.
                    worksheet.Cells[rowcount + 2, colcount + 1] = "'" + strdata;
                }
            }

            // xlExclusive opens the file for exclusive access during the save. After saving, the
            // workbook is closed and Excel is quit before the COM references are handed to
            // releaseObject.
            workbook.SaveAs(fileName, XlFileFormat.xlWorkbookNormal, missValue, missValue, missValue, missValue, XlSaveAsAccessMode.xlExclusive, missValue, missValue, missValue, missValue, missValue);
            workbook.Close(true, missValue, missValue);
            excel.Quit();

            releaseObject(worksheet);
            releaseObject(workbook);
            releaseObject(excel);

            conn.Close();

            // The message appears only after the save, the Excel shutdown and the connection close
            // have all finished.
            MessageBox.Show(fileName + " 엑셀로 전환되었습니다.");
        }

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
            // Enter in the driver search box runs the same query as the search button. The null
            // arguments work because button22_Click does not read sender or e.
            if (e.KeyChar == '\r')
            {
                this.button22_Click(null, null);
            }
		}

		private void imgCalendar1c_Click(object sender, EventArgs e)
		{
            // The image's ContextMenu opens 10 pixels right and 20 pixels down from the picture
            // box's top-left corner.
            this.imgCalendar1c.ContextMenu.Show(this.imgCalendar1c, new System.Drawing.Point(10, 20));
		}

		private void s_month1c_SelectedIndexChanged(object sender, EventArgs e)
		{
            this.chg_dte("9");
		}

		/// <summary>
		/// This toggle works the same way as button15_Click, but for s_company1c.
		/// </summary>
		private void button18_Click(object sender, EventArgs e)
		{
            if (this.s_company1c.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                this.s_company1c.DropDownStyle = ComboBoxStyle.Simple;
                this.s_company1c.Focus();
            }
            else
            {
                this.s_company1c.DropDownStyle = ComboBoxStyle.DropDownList;
            }
		}

		private void s_company1c_KeyPress(object sender, KeyPressEventArgs e)
		{
            // This search works the same way as the s_company7 Enter search: the first item
            // containing the typed text is selected, and the combo returns to list mode.
            if (e.KeyChar == '\r')
            {
                int i;
                for (i = 0; i < this.s_company1c.Items.Count; i++)
                {
                    string s1, s2;
                    s1 = this.s_company1c.Items[i].ToString();
                    s2 = this.s_company1c.Text;
                    if (s1.IndexOf(s2) != -1)
                    {
                        this.s_company1c.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.s_company1c.SelectedIndex = i;
                        break;
                    }
                }
            }
		}

		private void s_company1c_MouseDown(object sender, MouseEventArgs e)
		{
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                this.s_company1c.SelectedIndex = 0;
            }
		}

		/// <summary>
		/// The three amount boxes are set to "0" before the customer list reloads. txtamtkc is not
		/// cleared here and changes only if the query returns rows.
		/// </summary>
		private void button25_Click(object sender, EventArgs e)
		{
            this.txtamtk.Text = "0";
            this.txtamt1.Text = "0";
            this.txtamt2.Text = "0";
            this.dataview1_cmdInq1c();
		}

        private void dataview1_cmdInq1c()
        {
            DBCONN conn = new DBCONN();
            conn.Open();

            string Query_String = "";

            // isnull turns a missing F_CUST_AMT1 into 0, so the sum of s4 below never parses an
            // empty value from DBNull.
            Query_String = " select a.F_BRAN_CD as F_BRAN_CDc,a.F_SEQ as s1, a.F_CUST_COMPNM as s2 ";
            Query_String += " ,a.F_CUST_ADDRDONGNM as s3, isnull(a.F_CUST_AMT1,0) as s4,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s5 ";
            Query_String += " from n_customer a with(nolock) ";
            // The name is wrapped as '%'+'text'+'%' inside SQL, so empty text in textBox2 matches
            // every non-null company name.
            Query_String += "  where a.F_CUST_CLASS = '4' and a.F_CUST_COMPNM like '%'+ '" + this.textBox2.Text.Replace("'", "''") + "' + '%' ";

            // v_BRAN_CALLGB chooses the scoping rule. "1" uses either the selected branch or the
            // N_COMPANY_CALL set, and "2" uses either the selected branch or the role rules. Any
            // other value adds no branch filter, even if a branch is selected.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (this.s_company1c.SelectedValue.ToString() == "")
                {
                    Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    Query_String = Query_String + " and a.F_BRAN_CD = '" + this.s_company1c.SelectedValue.ToString() + "'";
                }
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (this.s_company1c.SelectedValue.ToString() != "")
                {
                    Query_String += "    and a.f_bran_cd = '" + this.s_company1c.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    // With no branch selected, role "03" gets its own branch plus its N_COMPANY_DP
                    // branches, role "02" gets its own branch plus its N_COMPANY_GP branches, and
                    // any other role code not covered below adds no filter.
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        Query_String += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        Query_String += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd ";
                        Query_String += " union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    // Roles "04" and "05" are limited to exactly the login's own branch.
                    if ((frmlogin.global.v_bran_gb == "04") || (frmlogin.global.v_bran_gb == "05"))
                    {
                        Query_String += " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            // The sort column F_CUST_COMPNO is not among the selected columns, so the grid rows
            // follow an order it does not show.
            Query_String += " order by a.F_CUST_COMPNO asc";

            DataSet rs = conn.GetDataSet(Query_String);

            this.dataGridView15.DataSource = rs.Tables[0];

            double Amt = 0D;
            // Each s4 text is parsed with Convert.ToInt32 and added to a double. For example, rows
            // of 1000, 2500 and 0 show as "3,500". When no rows come back, txtamtkc keeps its
            // earlier text and focus stays where it was.
            if (rs.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    Amt = Amt + Convert.ToInt32(rs.Tables[0].Rows[i]["s4"].ToString());
                }
                this.txtamtkc.Text = string.Format("{0:#,###}", Amt);

                this.dataGridView15.Focus();
            }

            conn.Close();
        }

		private void dataGridView15_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            // A click on an empty grid does nothing. Otherwise any cell click runs amtinq1,
            // without checking which row was clicked.
            if (this.dataGridView15.Rows.Count == 0)
            {
                return;
            }

            this.amtinq1();
		}
	}
}
