/*
 * Part of the FrmCustomer form that sets up the screen. The constructor sizes panels to the
 * combined height of all monitors. On Load, the form reads the logged-in session values in
 * frmlogin.global to decide which controls are visible, which branch list the SQL returns and
 * which defaults are selected. dataview sends one batch of SELECT statements and binds its result
 * sets to combo boxes by position. dataview_sigu fills the region tree. imgClickEventHandler
 * writes preset date ranges into the shared date text boxes. Load must call dataview before any
 * code that sets SelectedIndex on a bound list, because those indexes only exist once the data is
 * bound.
 */
namespace ObnoRia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.Collections.Generic;


    public partial class FrmCustomer : Form
    {

        private string chk_select = "N";
        private string chk_select1 = "N";
        private string chk_bselect = "N";
        private string chk_bselect1 = "N";
        private string Inq_Seq = "0";
        private string Inq_Seq1 = "0";
        private string s_bupjungdongcd="";
        private string v_SEQ = "";
        private string count = "";
        private string dup_chk = "";

        /// <summary>
        /// Builds the designer controls, then stretches the side panels to the screen height. This
        /// runs before Load, so no data is bound yet.
        /// </summary>
        public FrmCustomer()
        {


            this.InitializeComponent();

            // Paints the form into an off-screen buffer, which reduces flicker while the large
            // grids and panels redraw.
            this.DoubleBuffered = true;

            
            // VirtualScreen covers every attached monitor, so on a single 1080-pixel-high display,
            // panels 9, 10 and 12 get 900 pixels and panels 19, 20 and 21 get 870. A taller
            // monitor stacked above or below gives taller panels.
            int height = SystemInformation.VirtualScreen.Height;
            int width = SystemInformation.VirtualScreen.Width;
            int top = this.dataGridView1.Top;

            // panel9 starts 10 pixels past panel8's height, so the two panels do not overlap when
            // panel8 sits at the top.
            this.panel9.Top = this.panel8.Height + 10;
            this.panel9.Height = height - 180;
            this.panel10.Height = height - 180;
            this.panel12.Height = height - 180;
            this.panel19.Height = height - 210;
            this.panel20.Height = height - 210;
            this.panel21.Height = height - 210;
            this.dataGridView1.ScrollBars = ScrollBars.Both;
            

            // Script in the page loaded into webBrowser1 can call this form's public members
            // through window.external.
            webBrowser1.ObjectForScripting = this;
        }

        /// <summary>
        /// Every message except one whose Msg equals 20 reaches the base handler. Form calls this
        /// method only when the EnableNotifyMessage control style is set.
        /// </summary>
        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg != 20)
            {
                base.OnNotifyMessage(m);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value yields an empty string, so later concatenation
        /// never sees null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads every lookup list in one database round trip and binds each result set to its
        /// combo box. The binding code reads tables by position, so the order of the SELECT
        /// statements in this batch fixes every index used below.
        /// </summary>
        private void dataview()
        {
            DBCONN DB = new DBCONN();
            DB.Open();

            // Result-set order: 0 is code group 008, 1 is 007, 2 is 009, 3 and 4 are 012, 5 is
            // 011, 6 is 013, 7 is every bank, 8 is 032, 9 is 033, 10 is the three listed banks, 11
            // is 012, then the optional branch list, then 024, then 008 with a leading row.
            string strSQL = " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '008' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '007' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '009' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '012' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '012' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '011' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '013' order by f_code asc";

            strSQL += " Select f_bankcd	,f_banknm";
            strSQL += " from N_BANK with(nolock) order by f_bankcd asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '032' order by f_code asc";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '033' order by f_code asc";

            strSQL += " Select f_bankcd	,f_banknm";
            strSQL += " from N_BANK with(nolock) where f_bankcd in ('003','088','000')";

            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '012' order by f_code asc";

            // The branch code is escaped once here and then concatenated into every branch query
            // below, inside single quotes.
            string bran_cd = EscapeSql(frmlogin.global.o_bran_cd);

            // When CALLGB is "1", the list is a synthetic all row, the user's own branch, and each
            // branch linked to it through N_COMPANY_CALL. Only rows with F_BRAN_DELYN = '1' are
            // included. Sorting by the third column puts the '19000101' all row ahead of any
            // branch registered later.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                strSQL += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                strSQL += " union all";
                strSQL += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                strSQL += " from N_COMPANY with(nolock) ";
                strSQL += " where F_BRAN_CD = '" + bran_cd + "'  and F_BRAN_DELYN = '1'";
                strSQL += " union all";
                strSQL += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                strSQL += " from N_COMPANY_CALL a with(nolock) ";
                strSQL += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd  and b.F_BRAN_DELYN = '1'";
                strSQL += " where a.F_BRAN_DPCD = '" + bran_cd + "' ";
                strSQL += " order by 3 asc";
            }
            // When CALLGB is "2", the v_bran_gb values checked below exclude one another, so at
            // most one branch query is appended. Any other CALLGB or bran_gb value appends none.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (frmlogin.global.v_bran_gb == "01")
                {
                    // Group "01" lists every active branch, with no filter on the user's code.
                    strSQL += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSQL += " from N_COMPANY with(nolock)  where  F_BRAN_DELYN = '1'";
                    strSQL += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    strSQL += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSQL += " from N_COMPANY with(nolock) ";
                    // Group "03" lists the user's own branch plus every branch that N_COMPANY_DP
                    // records under the user's code as F_BRAN_DPCD.
                    strSQL += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + bran_cd + "')";
                    strSQL += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "02")
                {
                    strSQL += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSQL += " from N_COMPANY with(nolock) ";
                    // Group "02" lists the user's own branch plus every F_BRAN_DPCD that
                    // N_COMPANY_GP records under the user's code as F_BRAN_GPCD.
                    strSQL += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + bran_cd + "')";
                    strSQL += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    strSQL += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    strSQL += " from N_COMPANY with(nolock) ";
                    // Groups "04" and "05" see only their own active branch.
                    strSQL += " where F_BRAN_CD = '" + bran_cd + "' and F_BRAN_DELYN = '1'";
                    strSQL += " order by 3 asc";
                }
            }

            // Table indexes 12 to 14 are correct only when exactly one branch query was appended
            // above. With none appended, the 024 list moves to index 12 and index 14 no longer
            // exists.
            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '024' order by f_code asc";

            strSQL += " Select '' as f_code	,'전체' as f_codenm";
            strSQL += " union all";
            strSQL += " Select f_code	,f_codenm";
            strSQL += " from N_CODE with(nolock) where f_gb = '008' order by f_code asc";

            // The whole batch runs on the one connection opened above.
            DataSet ds = DB.GetDataSet(strSQL);
            
            this.T_PAY_GBN.DataSource = ds.Tables[0];
            this.T_PAY_GBN.DisplayMember = "f_codenm";
            this.T_PAY_GBN.ValueMember = "f_code";

            // The search combo gets an extra all entry keyed by an empty string ahead of the
            // codes. Dictionary.Add throws if a code repeats, including a code that is itself
            // empty. If table 0 has no rows, s_pay_gbn is left unbound.
            Dictionary<string, string> items = new Dictionary<string, string>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                items.Add("" ,"전체");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    items.Add(ds.Tables[0].Rows[i]["f_code"].ToString(), ds.Tables[0].Rows[i]["f_codenm"].ToString());
                    
                }

                s_pay_gbn.DataSource = new BindingSource(items, null);
                s_pay_gbn.DisplayMember = "Value";
                s_pay_gbn.ValueMember = "Key";
            }

            this.T_CUST_GB.DataSource = ds.Tables[1];
            this.T_CUST_GB.DisplayMember = "f_codenm";
            this.T_CUST_GB.ValueMember = "f_code";

            this.T_ORDER_GBN.DataSource = ds.Tables[2];
            this.T_ORDER_GBN.DisplayMember = "f_codenm";
            this.T_ORDER_GBN.ValueMember = "f_code";

            this.T_TAX_YN.DataSource = ds.Tables[3];
            this.T_TAX_YN.DisplayMember = "f_codenm";
            this.T_TAX_YN.ValueMember = "f_code";

            this.T_CUST_CLASS.DataSource = ds.Tables[5];
            this.T_CUST_CLASS.DisplayMember = "f_codenm";
            this.T_CUST_CLASS.ValueMember = "f_code";

            this.T_CUST_DC_STD.DataSource = ds.Tables[6];
            this.T_CUST_DC_STD.DisplayMember = "f_codenm";
            this.T_CUST_DC_STD.ValueMember = "f_code";

            this.T_CUST_BANKCD.DataSource = ds.Tables[7];
            this.T_CUST_BANKCD.DisplayMember = "f_banknm";
            this.T_CUST_BANKCD.ValueMember = "f_bankcd";

            this.T_CUST_FEETYPE.DataSource = ds.Tables[8];
            this.T_CUST_FEETYPE.DisplayMember = "f_codenm";
            this.T_CUST_FEETYPE.ValueMember = "f_code";

            this.T_CUST_AUTH.DataSource = ds.Tables[9];
            this.T_CUST_AUTH.DisplayMember = "f_codenm";
            this.T_CUST_AUTH.ValueMember = "f_code";
            // Index 1 needs at least two rows in the 033 list; with fewer, setting it throws
            // ArgumentOutOfRangeException.
            this.T_CUST_AUTH.SelectedIndex = 1;

            this.T_CUST_BANKCD1.DataSource = ds.Tables[10];
            this.T_CUST_BANKCD1.DisplayMember = "f_banknm";
            this.T_CUST_BANKCD1.ValueMember = "f_bankcd";
            this.T_CUST_BANKCD1.SelectedIndex = 0;

            this.T_CUST_OUTREQ.DataSource = ds.Tables[11];
            this.T_CUST_OUTREQ.DisplayMember = "f_codenm";
            this.T_CUST_OUTREQ.ValueMember = "f_code";
            this.T_CUST_OUTREQ.SelectedIndex = 0;

            // The same dictionary is cleared and refilled with branch code to branch name for the
            // company selectors.
            items.Clear();
            if (ds.Tables[12].Rows.Count > 0)
            {
                // The empty-key all entry is added in code only when CALLGB is not "1". Under
                // CALLGB "1" the SQL already returns a row with an empty F_BRAN_CD, and adding a
                // second empty key would throw.
                if (frmlogin.global.v_BRAN_CALLGB != "1" && (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb =="03")) {
                   items.Add("" ,"전체");
                }

                for (int i = 0; i < ds.Tables[12].Rows.Count; i++)
                {
                    items.Add(ds.Tables[12].Rows[i]["F_BRAN_CD"].ToString(), ds.Tables[12].Rows[i]["F_BRAN_COMPNM"].ToString());
                }

                // Each selector gets its own BindingSource. Selectors sharing one BindingSource
                // would share its current position and change selection together.
                s_company.DataSource = new BindingSource(items, null);
                s_company.DisplayMember = "Value";
                s_company.ValueMember = "Key";


                s_company1.DataSource = new BindingSource(items, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

                s_company2.DataSource = new BindingSource(items, null);
                s_company2.DisplayMember = "Value";
                s_company2.ValueMember = "Key";

                s_company3.DataSource = new BindingSource(items, null);
                s_company3.DisplayMember = "Value";
                s_company3.ValueMember = "Key";

                s_company4.DataSource = new BindingSource(items, null);
                s_company4.DisplayMember = "Value";
                s_company4.ValueMember = "Key";

                s_company5.DataSource = new BindingSource(items, null);
                s_company5.DisplayMember = "Value";
                s_company5.ValueMember = "Key";

                s_company6.DataSource = new BindingSource(items, null);
                s_company6.DisplayMember = "Value";
                s_company6.ValueMember = "Key";

                s_company7.DataSource = new BindingSource(items, null);
                s_company7.DisplayMember = "Value";
                s_company7.ValueMember = "Key";

                s_company8.DataSource = new BindingSource(items, null);
                s_company8.DisplayMember = "Value";
                s_company8.ValueMember = "Key";

                s_company9.DataSource = new BindingSource(items, null);
                s_company9.DisplayMember = "Value";
                s_company9.ValueMember = "Key";

                s_company10.DataSource = new BindingSource(items, null);
                s_company10.DisplayMember = "Value";
                s_company10.ValueMember = "Key";

                this.comboBox2.DataSource = new BindingSource(items, null);
                this.comboBox2.DisplayMember = "Value";
                this.comboBox2.ValueMember = "Key";

                // For groups 01 to 03, index 1 skips the leading all row and selects the first
                // real branch. For other groups, index 0 selects the only or first row. Only
                // s_company through s_company4 get an explicit selection here.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    s_company.SelectedIndex = 1;
                    s_company1.SelectedIndex = 1;
                    s_company2.SelectedIndex = 1;
                    s_company3.SelectedIndex = 1;
                    s_company4.SelectedIndex = 1;
                }
                else
                {
                    s_company.SelectedIndex = 0;
                    s_company1.SelectedIndex = 0;
                    s_company2.SelectedIndex = 0;
                    s_company3.SelectedIndex = 0;
                    s_company4.SelectedIndex = 0;
                }
            }

            // Tables 13 and 14 follow the branch list. The 14 list already begins with the SQL's
            // empty-code all row.
            this.T_CUST_CARGB.DataSource = ds.Tables[13];
            this.T_CUST_CARGB.DisplayMember = "f_codenm";
            this.T_CUST_CARGB.ValueMember = "f_code";

            this.s_etc4.DataSource = ds.Tables[14];
            this.s_etc4.DisplayMember = "f_codenm";
            this.s_etc4.ValueMember = "f_code";

            // The lists are bound and copied into controls, so the connection is closed before the
            // remaining default selections are applied.
            DB.Close();
            T_TAX_YN.SelectedIndex = 1;
            TR_CONTRACT_AUTO.SelectedIndex = 0;

            cbgbn.SelectedIndex = 0;
            T_REQYN.SelectedIndex = 0;

            T_CUST_BANKCD1.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies per-login visibility, seeds the dates, months and calendar menus, loads the
        /// lookup data, then applies defaults that depend on the bound lists. Later blocks can
        /// override visibility set by earlier ones.
        /// </summary>
        private void FrmCustomer_Load(object sender, EventArgs e)
        {

            // The form must be opened as an MDI child of a SUBPRJ window. Any other parent type
            // throws InvalidCastException, and having no MDI parent makes the next line throw
            // NullReferenceException.
            SUBPRJ SB = (SUBPRJ)this.MdiParent;
            SB.Text = frmlogin.global.o_bran_nm;


            // Only the branch code "00001" shows this group of location, web and VAT controls.
            // Every other branch hides the amount flag and button65.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                this.label190.Visible = true;
                this.label189.Visible = true;
                this.textBox10.Visible = true;
                this.textBox7.Visible = true;
                this.webBrowser2.Visible = true;
                this.label187.Visible = true;
                this.txtlat1.Visible = true;
                this.label186.Visible = true;
                this.txtlng1.Visible = true;
                this.button80.Visible = true;
                this.button79.Visible = true;
                this.label183.Visible = true;
                this.textBox6.Visible = true;
                this.button73.Visible = true;
                this.button75.Visible = true;
                this.comboBox2.Visible = true;
                this.button74.Visible = true;
                this.T_VAT_CHK.Visible = true;
                this.T_VAT_CHK1.Visible = true;
                this.chkvat.Visible = true;
                this.C_AMT_YN.Visible = true;
                this.label168.Visible = true;
                this.button65.Visible = true;
                
                
            } else
            {
                this.C_AMT_YN.Visible = false;
                this.button65.Visible = false;
                
            }

            // Group "02" also shows the two VAT fields and their label, whatever the branch code
            // is.
            if (frmlogin.global.v_bran_gb == "02")
            {
                this.T_VAT_CHK.Visible = true;
                this.T_VAT_CHK1.Visible = true;
                this.label168.Visible = true;
            }

            // Editing the customer memo depends only on the session's v_MEMOYN being "Y". Any
            // other value disables it.
            if(frmlogin.global.v_MEMOYN == "Y")
            {
                this.T_CUST_MEMO.Enabled = true;
            } else
            {
                this.T_CUST_MEMO.Enabled = false;
            }

            // Both ends of every range start as today, in the short date format of the current
            // culture.
            System.DateTime now = System.DateTime.Now;
            T_REGDTE2.Text = now.ToShortDateString();
            T_REGDTE1.Text = now.ToShortDateString();
            T_DTE5.Text = now.ToShortDateString();
            T_DTE6.Text = now.ToShortDateString();
            T_DTE7.Text = now.ToShortDateString();
            T_DTE8.Text = now.ToShortDateString();


            // Fills the region tree before the month selectors and calendar menus are set up.
            dataview_sigu();

            // Maps the session month to a zero-based index, so "07" selects index 6 in all four
            // month selectors. A value outside "01" to "12" leaves the selectors unchanged.
            switch (frmlogin.global.v_mm)
            {
                case "01":
                    s_month.SelectedIndex = 0;
                    s_month1.SelectedIndex = 0;
                    s_month2.SelectedIndex = 0;
                    s_month3.SelectedIndex = 0;
                    break;
                case "02":
                    s_month.SelectedIndex = 1;
                    s_month1.SelectedIndex = 1;
                    s_month2.SelectedIndex = 1;
                    s_month3.SelectedIndex = 1;
                    break;
                case "03":
                    s_month.SelectedIndex = 2;
                    s_month1.SelectedIndex = 2;
                    s_month2.SelectedIndex = 2;
                    s_month3.SelectedIndex = 2;
                    break;
                case "04":
                    s_month.SelectedIndex = 3;
                    s_month1.SelectedIndex = 3;
                    s_month2.SelectedIndex = 3;
                    s_month3.SelectedIndex = 3;
                    break;
                case "05":
                    s_month.SelectedIndex = 4;
                    s_month1.SelectedIndex = 4;
                    s_month2.SelectedIndex = 4;
                    s_month3.SelectedIndex = 4;
                    break;
                case "06":
                    s_month.SelectedIndex = 5;
                    s_month1.SelectedIndex = 5;
                    s_month2.SelectedIndex = 5;
                    s_month3.SelectedIndex = 5;
                    break;
                case "07":
                    s_month.SelectedIndex = 6;
                    s_month1.SelectedIndex = 6;
                    s_month2.SelectedIndex = 6;
                    s_month3.SelectedIndex = 6;
                    break;
                case "08":
                    s_month.SelectedIndex = 7;
                    s_month1.SelectedIndex = 7;
                    s_month2.SelectedIndex = 7;
                    s_month3.SelectedIndex = 7;
                    break;
                case "09":
                    s_month.SelectedIndex = 8;
                    s_month1.SelectedIndex = 8;
                    s_month2.SelectedIndex = 8;
                    s_month3.SelectedIndex = 8;
                    break;
                case "10":
                    s_month.SelectedIndex = 9;
                    s_month1.SelectedIndex = 9;
                    s_month2.SelectedIndex = 9;
                    s_month3.SelectedIndex = 9;
                    break;
                case "11":
                    s_month.SelectedIndex = 10;
                    s_month1.SelectedIndex = 10;
                    s_month2.SelectedIndex = 10;
                    s_month3.SelectedIndex = 10;
                    break;
                case "12":
                    s_month.SelectedIndex = 11;
                    s_month1.SelectedIndex = 11;
                    s_month2.SelectedIndex = 11;
                    s_month3.SelectedIndex = 11;
                    break;
            }

            // The four calendar icons share one handler. Whichever icon is clicked, every date
            // range on the form is set.
            imgCalendar.ContextMenu = new System.Windows.Forms.ContextMenu();
            imgCalendar.ContextMenu.MenuItems.Add("오늘", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("어제", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("최근3일", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("최근1주일", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("최근3개월", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("지난달", new EventHandler(imgClickEventHandler));
            imgCalendar.ContextMenu.MenuItems.Add("이번달", new EventHandler(imgClickEventHandler));

            imgCalendar1.ContextMenu = new System.Windows.Forms.ContextMenu();
            imgCalendar1.ContextMenu.MenuItems.Add("오늘", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("어제", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("최근3일", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("최근1주일", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("최근3개월", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("지난달", new EventHandler(imgClickEventHandler));
            imgCalendar1.ContextMenu.MenuItems.Add("이번달", new EventHandler(imgClickEventHandler));

            imgCalendar2.ContextMenu = new System.Windows.Forms.ContextMenu();
            imgCalendar2.ContextMenu.MenuItems.Add("오늘", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("어제", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("최근3일", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("최근1주일", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("최근3개월", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("지난달", new EventHandler(imgClickEventHandler));
            imgCalendar2.ContextMenu.MenuItems.Add("이번달", new EventHandler(imgClickEventHandler));

            imgCalendar3.ContextMenu = new System.Windows.Forms.ContextMenu();
            imgCalendar3.ContextMenu.MenuItems.Add("오늘", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("어제", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("최근3일", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("최근1주일", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("최근3개월", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("지난달", new EventHandler(imgClickEventHandler));
            imgCalendar3.ContextMenu.MenuItems.Add("이번달", new EventHandler(imgClickEventHandler));



            // The lookup lists must be bound before the SelectedIndex defaults below, which index
            // into them.
            dataview();
            dataview_dept1();
            dataview_dept2();


            // For every branch other than "00001", the admin amount, several buttons and the
            // deposit fields are hidden or disabled. button30 is shown.
            if (frmlogin.global.o_bran_cd != "00001")
            {
                this.label173.Visible = false;
                this.T_STORE_ADMINAMT1.Visible = false;
                this.button35.Visible = false;
                this.button9.Visible = false;
                this.button30.Visible = true;
                this.button45.Visible = false;
                this.button34.Visible = false;
                this.button46.Visible = false;
                this.T_CUST_DEPNO_NAME1.Enabled = false;
                this.T_CUST_DEPNO1.Enabled = false;
            }

            // The amount-modify permission shows button30 even when the block above left it in
            // some other state.
            if(frmlogin.global.v_AMT_MODYN == "1")
            {
                this.button30.Visible = true;
            }

            // Company type "4" preselects fixed delivery defaults. T_CUST_CARGB index 18 needs at
            // least 19 rows in the 024 list, or setting it throws.
            if(frmlogin.global.v_F_BRAN_COMPGB =="4")
            {
                T_CUST_CLASS.SelectedIndex = 3;
                T_CUST_CARGB.SelectedIndex = 18;
                TR_CONTRACT_CTD.SelectedIndex = 0;
                TR_DELV_YN.SelectedIndex = 1;
                TR_FEE_YN.SelectedIndex = 0;
                TR_BASIC_DISTANCE.Text = "1";
                TR_BASIC_AMT.Text = "2500";
                TR_ADD_METER.Text = "100";
                TR_ADD_AMT.Text = "100";
            }

            this.T_INTERNETSTOP_TIME1.SelectedIndex = 0;

            TR_TIME_STD.SelectedIndex = 4;
            TR_SALE_METHOD.SelectedIndex = 0;

            this.comboBox1.SelectedIndex = 0;
            // This check runs after the others, so it hides button3 and button30 even if an
            // earlier block made them visible. It also fills the deposit name.
            if( frmOrder.v_bonsacd == "62728")
            {
                this.T_CUST_DEPNO_NAME1.Text = "(주)샘플물류";
                this.button3.Visible = false;
                this.button30.Visible = false;
            }

            // button81 is only ever made visible here. It stays as the designer left it when the
            // flag is not "Y".
            if(frmlogin.global.v_F_ADDFEE_YN == "Y")
            {
                this.button81.Visible = true;
            }

        }

        /// <summary>
        /// Picks a preset date range by the clicked menu item's text. The case labels must match
        /// the texts added in FrmCustomer_Load, or the click does nothing. The sender must be a
        /// MenuItem, or the cast yields null and reading Text throws. In every range preset,
        /// T_REGDTE2, T_DTE, T_DTE5 and T_DTE7 get the start and T_REGDTE1, T_DTE1, T_DTE6 and
        /// T_DTE8 the end.
        /// </summary>
        private void imgClickEventHandler(object sender
            , EventArgs e)
        {

            String sMenuItemText = (sender as System.Windows.Forms.MenuItem).Text;

            System.DateTime now = System.DateTime.Now;
            // Every preset other than today, this month and last month ends on yesterday, not
            // today.
            System.DateTime now1 = now.AddDays(-1);


            switch (sMenuItemText)
            {
                case "오늘":
                    T_REGDTE2.Text = now.ToShortDateString();
                    T_REGDTE1.Text = now.ToShortDateString();
                    T_DTE.Text = now.ToShortDateString();
                    T_DTE1.Text = now.ToShortDateString();
                    T_DTE5.Text = now.ToShortDateString();
                    T_DTE6.Text = now.ToShortDateString();
                    T_DTE7.Text = now.ToShortDateString();
                    T_DTE8.Text = now.ToShortDateString();

                    break;
                case "어제":
                    T_REGDTE2.Text = now1.ToShortDateString();
                    T_REGDTE1.Text = now1.ToShortDateString();
                    T_DTE1.Text = now1.ToShortDateString();
                    T_DTE.Text = now1.ToShortDateString();
                    T_DTE5.Text = now1.ToShortDateString();
                    T_DTE6.Text = now1.ToShortDateString();
                    T_DTE7.Text = now1.ToShortDateString();
                    T_DTE8.Text = now1.ToShortDateString();
                    break;
                case "최근3일":
                    // The start is four days back. On the 10th, the range runs from the 6th to the
                    // 9th.
                    System.DateTime now2 = now.AddDays(-4);

                    T_REGDTE2.Text = now2.ToShortDateString();
                    T_REGDTE1.Text = now1.ToShortDateString();
                    T_DTE.Text = now2.ToShortDateString();
                    T_DTE1.Text = now1.ToShortDateString();
                    T_DTE6.Text = now1.ToShortDateString();
                    T_DTE5.Text = now2.ToShortDateString();
                    T_DTE7.Text = now2.ToShortDateString();
                    T_DTE8.Text = now1.ToShortDateString();
                    break;
                case "최근1주일":
                    // On the 10th, the range runs from the 3rd to the 9th.
                    System.DateTime now3 = now.AddDays(-7);

                    T_REGDTE2.Text = now3.ToShortDateString();
                    T_REGDTE1.Text = now1.ToShortDateString();
                    T_DTE.Text = now3.ToShortDateString();
                    T_DTE1.Text = now1.ToShortDateString();
                    T_DTE6.Text = now1.ToShortDateString();
                    T_DTE5.Text = now3.ToShortDateString();
                    T_DTE7.Text = now3.ToShortDateString();
                    T_DTE8.Text = now1.ToShortDateString();

                    break;
                case "최근3개월":
                    // AddMonths clamps to the end of a shorter month, so from May 31 the start
                    // becomes the last day of February.
                    System.DateTime now4 = now.AddMonths(-3);

                    T_REGDTE2.Text = now4.ToShortDateString();
                    T_REGDTE1.Text = now1.ToShortDateString();
                    T_DTE.Text = now4.ToShortDateString();
                    T_DTE1.Text = now1.ToShortDateString();
                    T_DTE6.Text = now1.ToShortDateString();
                    T_DTE5.Text = now4.ToShortDateString();
                    T_DTE7.Text = now4.ToShortDateString();
                    T_DTE8.Text = now1.ToShortDateString();

                    break;
                case "지난달":
                    // From March 31, AddMonths(-1) lands on the last day of February. Subtracting
                    // the day number and adding one gives February 1. Adding one month and
                    // subtracting one day gives February's last day, 28 or 29.
                    System.DateTime nowmonth = now.AddMonths(-1);
                    System.DateTime firstDayofMonth = nowmonth.AddDays(-(nowmonth.Day) + 1);

                    T_REGDTE2.Text = firstDayofMonth.ToShortDateString();
                    T_DTE.Text = firstDayofMonth.ToShortDateString();
                    T_DTE5.Text = firstDayofMonth.ToShortDateString();

                    System.DateTime nextMonth = firstDayofMonth.AddMonths(1);
                    System.DateTime lastDayofMonth = nextMonth.AddDays(-1);
                    T_REGDTE1.Text = lastDayofMonth.ToShortDateString();
                    T_DTE1.Text = lastDayofMonth.ToShortDateString();
                    T_DTE6.Text = lastDayofMonth.ToShortDateString();
                    T_DTE7.Text = firstDayofMonth.ToShortDateString();
                    T_DTE8.Text = lastDayofMonth.ToShortDateString();
                    break;
                case "이번달":

                    // On February 15, 2024, the start is February 1 and the end is February 29,
                    // found by going one month forward and then back one day.
                    System.DateTime firstDayofMonth1 = now.AddDays(-(now.Day) + 1);

                    T_REGDTE2.Text = firstDayofMonth1.ToShortDateString();
                    T_DTE.Text = firstDayofMonth1.ToShortDateString();
                    T_DTE5.Text = firstDayofMonth1.ToShortDateString();

                    System.DateTime nextMonth1 = firstDayofMonth1.AddMonths(1);
                    System.DateTime lastDayofMonth1 = nextMonth1.AddDays(-1);
                    T_REGDTE1.Text = lastDayofMonth1.ToShortDateString();
                    T_DTE1.Text = lastDayofMonth1.ToShortDateString();
                    T_DTE6.Text = lastDayofMonth1.ToShortDateString();
                    T_DTE7.Text = firstDayofMonth1.ToShortDateString();
                    T_DTE8.Text = lastDayofMonth1.ToShortDateString();
                    break;
            }

        }

        /// <summary>
        /// Rebuilds the region tree as a flat list of nodes, one per row of N_ADDR_SIGU with f_seq
        /// 1, 2 or 3, sorted by f_seq.
        /// </summary>
        private void dataview_sigu()
        {
            // Clearing first means calling this method again replaces the nodes instead of adding
            // duplicates.
            this.treeView1.Nodes.Clear();
            

            DBCONN DB = new DBCONN();
            DB.Open();


            string strSQL = " select f_addr_si_do,f_addr_gu_gun,f_addr_code_1 from dbo.N_ADDR_SIGU with(nolock) where f_seq in (1,2,3) ";
            strSQL += " order by f_seq ";

            DataSet ds = DB.GetDataSet(strSQL);


            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    var treeNode = new TreeNode();

                    // The node text joins the province and district names with a single space.
                    treeNode.Text = ds.Tables[0].Rows[j]["f_addr_si_do"].ToString() + " " + ds.Tables[0].Rows[j]["f_addr_gu_gun"].ToString();
                    // The node's Name holds the address code, so key lookups such as Nodes.Find
                    // and the Nodes string indexer match on the code, not the text.
                    treeNode.Name = ds.Tables[0].Rows[j]["f_addr_code_1"].ToString() ;

                    this.treeView1.Nodes.Add(treeNode);

                }
            }

            DB.Close();
        }
    }
}
