/*
 * Builds a tabbed Windows Forms screen in which each tab page carries its own date pickers, month
 * and company combo boxes, a result grid and read-only total boxes, all declared here as fields
 * and created by InitializeComponent. The constructor runs InitializeComponent first and then
 * stretches several grids to fit the primary screen. FrmAmt_Load hides three tab pages unless the
 * logged-in branch code is "00001", and it gives four combo boxes their starting selections.
 * SendDataToExcel copies any grid passed to it into a new, visible Excel workbook. It writes the
 * visible columns only, then uses SetHeaderBold and AutoFitColumn to format the sheet before it
 * lets go of its COM reference to Excel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Drawing.Text;
using System.Windows.Forms.VisualStyles;
using Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    public partial class FrmAmt : Form
    {
        /// <summary>
        /// Container that InitializeComponent can use for components that need disposal along with
        /// the form, such as the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its name this is the form's TabControl; FrmAmt_Load removes pages from its
        /// TabPages collection.
        /// </summary>
        private System.Windows.Forms.TabControl s_month10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txttotamt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txttotcnt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach this grid; the
        /// constructor resizes it to the screen.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox imgCalendar;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker T_REGDTE;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public combo box, like the other s_company controls on the later tabs, so other code can
        /// read or fill it.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button cmdInq;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtamt1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox S_KISA_JOBGB;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox imgCalendar1;
        private System.Windows.Forms.ComboBox s_month1;
        private System.Windows.Forms.DateTimePicker T_REGDTEK1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker T_REGDTEK;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox s_company1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox s_kisa_nm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdInq1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox txtfee2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txttotamt2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox S_ORDERGB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox imgCalendar2;
        private System.Windows.Forms.ComboBox s_month2;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox s_company2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox s_comp_nm1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdInq2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Columns of a grid whose prefixes (f_, s2_, s1_, o_, cc, f, dd) group them by the grid
        /// they were added to in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn f_custseq;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prsnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust1_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_CAC_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_DEPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_ADDRDONGNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn s2_ORDER_DTE;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox imgCalendar3;
        private System.Windows.Forms.ComboBox s_month3;
        private System.Windows.Forms.DateTimePicker t_outdte2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker t_outdte1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox t_customer;
        private System.Windows.Forms.Button cmdInq4;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox totcash;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox totout;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.Button cmdSave4;
        /// <summary>
        /// Checkbox column, so rows of its grid can be ticked individually rather than only
        /// selected.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn s_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_addrdongnm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_addrdongnm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_regdte;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_order_seq;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_order_dte;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_prs;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_cust_addr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_order_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn inamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn outamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn addamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC4;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn K_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBN;
        private System.Windows.Forms.TextBox txtamt6;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtamt5;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtamt4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtamt3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtamt2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn220;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_bun;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_KISA_JOBGBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_KISA_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn s1_kisa_seq;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox imgCalendar4;
        private System.Windows.Forms.ComboBox s_month4;
        private System.Windows.Forms.DateTimePicker depdte2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker depdte1;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.ComboBox s_company4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox txtcompnm;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cbgbn;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// A second checkbox column, belonging to a different grid from s_chk.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn f_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_bran_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_cust_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_out_dte;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_cash;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_outamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_depnonm;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_banknm;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_depno;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_hpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_telno;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_reg_dte;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn brannm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn bnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DEPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_AMT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE1;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox imgCalendar5;
        private System.Windows.Forms.ComboBox s_month5;
        private System.Windows.Forms.DateTimePicker compdte2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DateTimePicker compdte1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox compamt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox compamt1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.PictureBox imgCalendar6;
        private System.Windows.Forms.ComboBox s_month6;
        private System.Windows.Forms.DateTimePicker custdte2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DateTimePicker custdte1;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.ComboBox s_company5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc5;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc6;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc7;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc8;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc9;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc10;
        private System.Windows.Forms.TextBox compamt6;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox compamt5;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox compamt4;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox compamt3;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox compamt2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox compamt7;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox custamt4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox custamt3;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox custamt1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox custamt2;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataGridView dataGridView10;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox imgCalendar7;
        private System.Windows.Forms.ComboBox s_month7;
        private System.Windows.Forms.DateTimePicker custdte22;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DateTimePicker custdte11;
        private System.Windows.Forms.Label label52;
        public System.Windows.Forms.ComboBox s_company6;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txt8;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txt7;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.DataGridViewTextBoxColumn f1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f3;
        private System.Windows.Forms.DataGridViewTextBoxColumn f4;
        private System.Windows.Forms.DataGridViewTextBoxColumn f5;
        private System.Windows.Forms.DataGridViewTextBoxColumn f6;
        private System.Windows.Forms.DataGridViewTextBoxColumn f7;
        private System.Windows.Forms.DataGridViewTextBoxColumn f9;
        private System.Windows.Forms.DataGridViewTextBoxColumn f10;
        private System.Windows.Forms.DataGridViewTextBoxColumn f8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd6;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;

        private string chk_select = "N";

        /// <summary>
        /// Creates the form's controls and then sizes the main grids from the primary screen's full
        /// pixel bounds, so the layout does not follow the monitor the form actually opens on.
        /// </summary>
        public FrmAmt()
        {
            // Has to come first because every control field stays null until this call, and the
            // resizing below would throw a NullReferenceException without it.
            InitializeComponent();
            // Bounds includes the taskbar area, so the margins subtracted below are fixed pixel
            // allowances for the form's own headers and panels.
            int h = Screen.PrimaryScreen.Bounds.Height;
            int w = Screen.PrimaryScreen.Bounds.Width;

            int t1; t1 = dataGridView4.Top;
            // For example, on a screen 1080 pixels high this grid becomes 1080 - 210 = 870 pixels
            // high, and on one 1920 pixels wide the next lines make it 1920 - 287 = 1633 wide.
            dataGridView4.Height = h - 210;

            // Only the height is set for dataGridView1, so its width stays as the designer left
            // it.
            dataGridView1.Height = h - 210;
            dataGridView4.Width = w - 287;

            //대기고객금액 
            dataGridView2.Height = h - 203;
            // Uses a 203-pixel allowance instead of 210, which leaves these two grids 7 pixels
            // taller than the first pair on the same screen.
            dataGridView5.Height = h - 203;
            dataGridView2.Width = w - 287;
        }

        /// <summary>
        ///  폼이 로드되었을 때 실행되는 메서드
        /// </summary>
        private void FrmAmt_Load(object sender, System.EventArgs e)
        {
            // Compares against the global branch code set at login; any code other than "00001",
            // including a null one, takes this branch.
            if (frmlogin.global.o_bran_cd != "00001") // 본사가 아닐 경우
            {
                // Removing a page only detaches it from the TabControl, so its controls still
                // exist and can still be reached in code, but the user can no longer open them.
                s_month10.TabPages.Remove(tabPage6); // 상품권은 본사만 관리
                s_month10.TabPages.Remove(tabPage7);
                s_month10.TabPages.Remove(tabPage8);
            }

            // Setting SelectedIndex raises SelectedIndexChanged if a handler is attached, and
            // throws ArgumentOutOfRangeException if the combo box has no items.
            cbgbn.SelectedIndex = 0;

            // Index 2 selects the third entry, so comboBox1 and comboBox2 must each hold at least
            // three items when the form loads.
            comboBox1.SelectedIndex = 2;
            comboBox2.SelectedIndex = 2;
            comboBox3.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts a new Excel instance, adds a workbook and shows it at once, so the user watches
        /// the cells fill. It renames the active sheet, writes the headers of visible grid columns
        /// into row 1 and the cell text below them, then bolds, fills, borders, centres and
        /// auto-fits the used range. The Excel window stays open for the user.
        /// </summary>
        public void SendDataToExcel(DataGridView dgv, string sheetName)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            // Passing Type.Missing adds a workbook built from Excel's default template, which
            // supplies the first sheet that is renamed below.
            Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Add(Type.Missing);
            excel.Visible = true;
            // Looks the sheet up by its name first; the next line then replaces it with whatever
            // sheet is active in the new workbook.
            Microsoft.Office.Interop.Excel.Worksheet ws = (Worksheet)wb.Sheets["Sheet1"];
            // In a freshly added workbook the active sheet is the first one, and that sheet gets
            // the caller's name.
            ws = (Worksheet)wb.ActiveSheet;

            // Set the name of the worksheet
            ws.Name = sheetName; // this is the name we will use for the worksheet

            // Counts Excel columns separately from grid columns, so hidden grid columns leave no
            // gaps. With grid columns A (visible), B (hidden) and C (visible), A goes to Excel
            // column 1 and C to column 2.
            int j = 0;
            // Runs i from 1 so it matches Excel's 1-based columns, and reads the grid column at i
            // - 1.
            for (int i = 1; i < dgv.Columns.Count + 1; i++)
            {
                // Hidden columns are skipped here and again in the row loop, so headers and values
                // line up in the same Excel columns.
                if (dgv.Columns[i - 1].Visible)
                {
                    j = j + 1;
                    ws.Cells[1, j] = dgv.Columns[i - 1].HeaderText;
                }
            }

            // Row 0 of the grid goes to Excel row 2, because row 1 holds the headers.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Resets the Excel column counter for each row so that every row starts again at
                // column 1.
                j = 0;

                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    // The visibility test repeats the header loop's test, so that data cells and
                    // headers map to the same Excel columns.
                    if (dgv.Columns[k].Visible)
                    {
                        j = j + 1;

                        // Null cell values become empty strings, and every other value is written
                        // through ToString. Each assignment is its own COM call into Excel, so the
                        // time taken grows with rows × visible columns.
                        ws.Cells[i + 2, j] = dgv.Rows[i].Cells[k].Value == null ? "" : dgv.Rows[i].Cells[k].Value.ToString();
                    }
                }
            }

            // UsedRange spans the header row plus any data rows. When the grid has no rows it
            // covers the header row alone, so the formatting below still applies.
            Microsoft.Office.Interop.Excel.Range rng = (Microsoft.Office.Interop.Excel.Range)ws.UsedRange;
            Microsoft.Office.Interop.Excel.Range head = (Microsoft.Office.Interop.Excel.Range)ws.Cells[rng.Row, rng.Column];
            Microsoft.Office.Interop.Excel.Range last = (Microsoft.Office.Interop.Excel.Range)ws.Cells[rng.Row + rng.Rows.Count, rng.Column + rng.Columns.Count];

            // Apply formatting
            SetHeaderBold(ws, 1);

            // Set the column width
            for (int i = 0; i < rng.Columns.Count; i++)
            {
                AutoFitColumn(ws, i + 1);
            }

            // Fills only the header cells, from column 1 through the last used column, rather than
            // the entire first row.
            for (int i = 0; i < rng.Columns.Count; i++)
            {
                // ColorIndex refers to a colour in the workbook's palette, not to an RGB value.
                ws.Cells[1, i + 1].Interior.ColorIndex = 15;
            }


            // Draws continuous borders on every edge inside and around the used range, header
            // included.
            rng.Borders.LineStyle = XlLineStyle.xlContinuous;
            rng.Borders.ColorIndex = 1;
            // Centres every cell in the used range horizontally, including the headers.
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // Releases only the Application reference held by this method. ReleaseComObject lowers
            // its reference count and FinalReleaseComObject drops it to zero, but neither closes
            // Excel, whose window stays visible.
            if (System.Runtime.InteropServices.Marshal.IsComObject(excel))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel);
            }
        }
        /// <summary>
        /// Reaches the row through the cell in column 1 and sets Bold on its EntireRow, so every
        /// cell in that row is bold, including cells beyond the data.
        /// </summary>
        public void SetHeaderBold(Microsoft.Office.Interop.Excel.Worksheet worksheet, int row)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 1]).EntireRow.Font.Bold = true;
        }

        /// <summary>
        /// Sets the width of the whole column that contains row 1's cell at col. The width is in
        /// Excel's character-based units, not pixels.
        /// </summary>
        public void SetColumnWidth(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col, int width)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.ColumnWidth = width;
        }

        /// <summary>
        /// Fits the whole column to its widest content in any row, including the header written in
        /// row 1.
        /// </summary>
        public void AutoFitColumn(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col)
        {
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.AutoFit();
        }
    }
}
