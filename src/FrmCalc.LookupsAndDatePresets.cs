/*
 * Loads the lookup lists behind the form's filter combo boxes and fills its date-range text boxes
 * from calendar menu presets. dataview builds one multi-statement SQL batch from the logged-in
 * branch settings in frmlogin.global, passing each embedded branch code through SqlText. It then
 * binds the returned tables, by position, to groups of combo boxes. The calendar image click
 * handlers pop up a context menu, and imgClickEventHandler turns the chosen menu text into a start
 * and an end date written to every paired date box. FormIsExist_Order counts open forms of a given
 * type into a shared popup position field.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Data;
using Microsoft.Win32;
using System.Collections.Generic;

namespace ObnoRia
{
    public partial class FrmCalc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL string literal by doubling every
        /// apostrophe, so a code A'B becomes A''B. Convert.ToString returns an empty string for
        /// null, so a null code becomes '' in the query rather than raising an exception.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs one SQL batch and binds its result sets to the filter combo boxes. The company
        /// statement comes first, and its shape depends on the login's v_BRAN_CALLGB and v_bran_gb;
        /// four N_CODE lookups follow it. Results are read by position, Tables[0] through
        /// Tables[4], so the statements must keep this order. Tables[0] must carry F_BRAN_CD and
        /// F_BRAN_COMPNM columns. The connection is opened at the start and closed at the end.
        /// </summary>
        private void dataview()
        {
			DBCONN mdbconn = new DBCONN();
			mdbconn.Open();

			// The statements are joined without semicolons: each new Select starts the next
			// statement in the batch, and each statement yields its own result table.
			string qry = "";
			// Call-group mode 1 returns a '전체' row, the login's own branch, and every branch
			// linked to it as F_BRAN_DPCD in N_COMPANY_CALL. Only companies with F_BRAN_DELYN '1'
			// are included.
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{                                
				// The synthetic row's F_REGDTE of '19000101' makes 'order by 3', which sorts the
				// whole union by its third column, place this row ahead of rows with later
				// F_REGDTE values.
				qry += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
				qry += " union all";
				qry += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
				qry += " from N_COMPANY with(nolock) ";
				qry += " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'  and F_BRAN_DELYN = '1'";
                qry += " union all";
                qry += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                qry += " from N_COMPANY_CALL a with(nolock) ";
                qry += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd  and b.F_BRAN_DELYN = '1'";
                qry += " where a.F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "' ";
                qry += " order by 3 asc";          
            }
            // Call-group mode 2 picks the company list by v_bran_gb. '01' lists every active
            // company. '03' lists the login branch plus those mapped to it in N_COMPANY_DP. '02'
            // lists the login branch plus each F_BRAN_DPCD in N_COMPANY_GP whose F_BRAN_GPCD is
            // the login branch. '04' and '05' list only the login branch.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (frmlogin.global.v_bran_gb == "01")
                {
                    qry += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    qry += " from N_COMPANY with(nolock) where  F_BRAN_DELYN = '1' ";
                    // Every company variant orders by column 3, F_REGDTE, so the company combos
                    // list branches by that value, ascending.
                    qry += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "03")
                {
                    qry += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    qry += " from N_COMPANY with(nolock) ";
                    qry += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    qry += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "02")
                {                    
                    qry += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    qry += " from N_COMPANY with(nolock) ";
                    qry += " where  F_BRAN_DELYN = '1' and F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    qry += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    qry += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    qry += " from N_COMPANY with(nolock) ";
                    qry += " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'  and F_BRAN_DELYN = '1'";
                    qry += " order by 3 asc";
                }
            }
			// Four code lookups follow and are read back as Tables[1] to Tables[4]: N_CODE groups
			// '016', '024', '004' and '008'. Only the '008' list gets its '전체' row from SQL; '024'
			// and '004' get theirs in C# below.
			qry += " Select f_code	,f_codenm";
			qry += " from N_CODE with(nolock) where f_gb = '016' order by f_code asc";
			qry += " Select f_code	,f_codenm";
			qry += " from N_CODE with(nolock) where f_gb = '024' order by f_code asc";
			qry += " Select f_code	,f_codenm";
			qry += " from N_CODE with(nolock) where f_gb = '004' order by f_code asc";
			// The order by after the union sorts both parts together, and an empty f_code sorts
			// before non-empty codes, which keeps '전체' at the top of this list.
			qry += " Select '' as f_code	,'전체' as f_codenm";
			qry += " union all";
			qry += " Select f_code	,f_codenm";
			qry += " from N_CODE with(nolock) where f_gb = '008' order by f_code asc";

			DataSet ds = mdbconn.GetDataSet(qry);

			// One dictionary is reused for the company, order-type and customer lists. It is
			// cleared and refilled for each list after the earlier controls have been given their
			// own BindingSource over it.
			Dictionary<string, string> pair = new Dictionary<string, string>();
			pair.Clear();
			// The company combos are rebound only when Tables[0] has rows; with no rows they keep
			// whatever source they already had.
			if (ds.Tables[0].Rows.Count > 0)
			{
                // For branch types 01, 02 and 03, a '전체' entry keyed by an empty string goes in
                // first, which the default selection further down relies on.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    pair.Add("", "전체");
                }
				// Indexer assignment is used instead of Add, so a repeated F_BRAN_CD overwrites
				// the earlier name instead of throwing.
				for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
				{ 
					// The query's own "" row (v_BRAN_CALLGB "1") lands on the "" entry added above.
					pair[ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString()] = ds.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString();
				}

				// Each combo gets its own BindingSource over the same dictionary, so changing one
				// company selection does not move the others. Key, the branch code, becomes
				// SelectedValue, and Value, the company name, is displayed.
				s_company.DataSource = new BindingSource(pair, null);
				s_company.DisplayMember = "Value";
				s_company.ValueMember = "Key";

                s_company1.DataSource = new BindingSource(pair, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

                s_company2.DataSource = new BindingSource(pair, null);
                s_company2.DisplayMember = "Value";
                s_company2.ValueMember = "Key";

                s_company3.DataSource = new BindingSource(pair, null);
                s_company3.DisplayMember = "Value";
                s_company3.ValueMember = "Key";

                s_company4.DataSource = new BindingSource(pair, null);
                s_company4.DisplayMember = "Value";
                s_company4.ValueMember = "Key";

                s_company5.DataSource = new BindingSource(pair, null);
                s_company5.DisplayMember = "Value";
                s_company5.ValueMember = "Key";

                s_company6.DataSource = new BindingSource(pair, null);
                s_company6.DisplayMember = "Value";
                s_company6.ValueMember = "Key";

                s_company7.DataSource = new BindingSource(pair, null);
                s_company7.DisplayMember = "Value";
                s_company7.ValueMember = "Key";

                s_company1c.DataSource = new BindingSource(pair, null);
                s_company1c.DisplayMember = "Value";
                s_company1c.ValueMember = "Key";

                s_company8.DataSource = new BindingSource(pair, null);
                s_company8.DisplayMember = "Value";
                s_company8.ValueMember = "Key";

                s_company9.DataSource = new BindingSource(pair, null);
                s_company9.DisplayMember = "Value";
                s_company9.ValueMember = "Key";

                s_company10.DataSource = new BindingSource(pair, null);
                s_company10.DisplayMember = "Value";
                s_company10.ValueMember = "Key";

                s_company11.DataSource = new BindingSource(pair, null);
                s_company11.DisplayMember = "Value";
                s_company11.ValueMember = "Key";

                s_company12.DataSource = new BindingSource(pair, null);
                s_company12.DisplayMember = "Value";
                s_company12.ValueMember = "Key";

                // For types 01 to 03, index 1 is the first entry after the leading '전체', i.e. the
                // earliest company by F_REGDTE. Every other type selects index 0, the first row
                // the query returned.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    s_company.SelectedIndex = 1;
                    s_company1.SelectedIndex = 1;
                    s_company1c.SelectedIndex = 1;
                    s_company2.SelectedIndex = 1;
                    s_company3.SelectedIndex = 1;                    
                    s_company5.SelectedIndex = 1;
                    s_company6.SelectedIndex = 1;
                    s_company7.SelectedIndex = 1;
                    s_company8.SelectedIndex = 1;
                    s_company9.SelectedIndex = 1;
                    s_company10.SelectedIndex = 1;
                    s_company11.SelectedIndex = 1;
                    s_company12.SelectedIndex = 1;
                }
                else
                {
                    s_company.SelectedIndex = 0;
                    s_company1.SelectedIndex = 0;
                    s_company1c.SelectedIndex = 0;
                    s_company2.SelectedIndex = 0;
                    s_company3.SelectedIndex = 0;                    
                    s_company5.SelectedIndex = 0;
                    s_company6.SelectedIndex = 0;
                    s_company7.SelectedIndex = 0;
                    s_company8.SelectedIndex = 0;
                    s_company9.SelectedIndex = 0;
                    s_company10.SelectedIndex = 0;
                    s_company11.SelectedIndex = 0;
                    s_company12.SelectedIndex = 0;
                }
            }
			// Tables[1], the '016' group, is not bound here; the next list comes from Tables[2].
			pair.Clear();
			// Tables[2] is code group '024'. Add is used here, so a duplicate f_code, or an empty
			// f_code colliding with the '전체' key, throws ArgumentException.
			if (ds.Tables[2].Rows.Count > 0)
			{
				pair.Add("", "전체");
				for (var i = 0; i < ds.Tables[2].Rows.Count; i++)
				{ 
					pair.Add(ds.Tables[2].Rows[i]["f_code"].ToString(), ds.Tables[2].Rows[i]["f_codenm"].ToString());
				}

				// The '024' list feeds the two order-type combos, the two car-type combos and
				// k_etc4_b. Choosing '전체' in any of them gives an empty-string SelectedValue.
				S_ORDERGB1.DataSource = new BindingSource(pair, null);
				S_ORDERGB1.DisplayMember = "Value";
				S_ORDERGB1.ValueMember = "Key";

                S_ORDERGB2.DataSource = new BindingSource(pair, null);
                S_ORDERGB2.DisplayMember = "Value";
                S_ORDERGB2.ValueMember = "Key";

                S_KISA_CARGUBUN.DataSource = new BindingSource(pair, null);
                S_KISA_CARGUBUN.DisplayMember = "Value";
                S_KISA_CARGUBUN.ValueMember = "Key";

                S_KISA_CARGUBUN1.DataSource = new BindingSource(pair, null);
                S_KISA_CARGUBUN1.DisplayMember = "Value";
                S_KISA_CARGUBUN1.ValueMember = "Key";

                k_etc4_b.DataSource = new BindingSource(pair, null);
                k_etc4_b.DisplayMember = "Value";
                k_etc4_b.ValueMember = "Key";
            }

			pair.Clear();
			// Tables[3] is code group '004', built by the same rules as the '024' list, including
			// the exception on a duplicate key.
			if (ds.Tables[3].Rows.Count > 0)
			{
				pair.Add("", "전체");
				for (var i = 0; i < ds.Tables[3].Rows.Count; i++)
				{ 
					pair.Add(ds.Tables[3].Rows[i]["f_code"].ToString(), ds.Tables[3].Rows[i]["f_codenm"].ToString());
				}

				S_CUST_GB.DataSource = new BindingSource(pair, null);
				S_CUST_GB.DisplayMember = "Value";
				S_CUST_GB.ValueMember = "Key";

                S_CUST_GB1.DataSource = new BindingSource(pair, null);
                S_CUST_GB1.DisplayMember = "Value";
                S_CUST_GB1.ValueMember = "Key";
            }

			// These five combo boxes bind the same DataTable, each through its own BindingSource,
			// so each keeps its own selection.
			s_etc4.DataSource = new BindingSource(ds.Tables[4], null);
			// Tables[4] is bound without a row check, since its union always yields at least the
			// '전체' row. Columns keep their SELECT names, so f_codenm is displayed and f_code is
			// the value.
			s_etc4.DisplayMember = "f_codenm";
			s_etc4.ValueMember = "f_code"; 

            s_etc4_b.DataSource = new BindingSource(ds.Tables[4], null);
            s_etc4_b.DisplayMember = "f_codenm";
            s_etc4_b.ValueMember = "f_code";

            s_etc4_c.DataSource = new BindingSource(ds.Tables[4], null);
            s_etc4_c.DisplayMember = "f_codenm";
            s_etc4_c.ValueMember = "f_code";

            s_etc4_s.DataSource = new BindingSource(ds.Tables[4], null);
            s_etc4_s.DisplayMember = "f_codenm";
            s_etc4_s.ValueMember = "f_code";

            k_etc4.DataSource = new BindingSource(ds.Tables[4], null);
            k_etc4.DisplayMember = "f_codenm";
            k_etc4.ValueMember = "f_code";

            // Close is reached only when every step above succeeds; an exception earlier leaves it
            // uncalled.
            mdbconn.Close();
        }

        /// <summary>
        /// Stores 10 plus 20 for every open form of exactly type tp in
        /// Common.order_global.P_ORDERPOP_POS; with two such forms open it becomes 50. Subclasses
        /// do not count, because GetType is compared for equality. The method returns false in
        /// every case, so callers can only use the side effect on the shared field.
        /// </summary>
        public bool FormIsExist_Order(System.Type tp)
        {
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == tp) { Common.order_global.P_ORDERPOP_POS += 20; }
            }
            return false;
        }

		/// <summary>
		/// Pops up the image's own context menu 10 pixels right of and 20 pixels below its top-left
		/// corner. ContextMenu must be assigned before a click, or the call throws
		/// NullReferenceException.
		/// </summary>
		private void imgCalendar_Click(Object sender, EventArgs e)
		{
			imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
		}

		/// <summary>
		/// Handles a preset menu choice by writing a start date to the first box of each range and
		/// an end date to its second box. The dates are based on DateTime.Now and formatted with
		/// ToShortDateString in the current culture, so the time of day is dropped. The sender must
		/// be a MenuItem; anything else makes the cast null and reading Text throws. Menu text that
		/// matches no case leaves every box unchanged.
		/// </summary>
		private void imgClickEventHandler(Object sender, EventArgs e)
		{
			DateTime oDate = DateTime.Now;
			// Yesterday is the end date of every rolling preset below, so those ranges never
			// include today.
			DateTime oDate2 = oDate.AddDays(-1);

			switch ((sender as MenuItem).Text)
			{
				// Today fills both ends of every range, giving a one-day range.
				case "오늘":
					T_REGDTE.Text = oDate.ToShortDateString();
					T_REGDTE1.Text = oDate.ToShortDateString();
					T_REGDTEK.Text = oDate.ToShortDateString();
					T_REGDTEK1.Text = oDate.ToShortDateString();
                    T_REGDTEKc.Text = oDate.ToShortDateString();
                    T_REGDTEK1c.Text = oDate.ToShortDateString();
                    T_REGDTEKB.Text = oDate.ToShortDateString();
                    T_REGDTEKB1.Text = oDate.ToShortDateString();
                    T_REGDTEQ.Text = oDate.ToShortDateString();
                    T_REGDTEQ1.Text = oDate.ToShortDateString();
                    T_REGDTEQH.Text = oDate.ToShortDateString();
                    T_REGDTEQH1.Text = oDate.ToShortDateString();
                    T_REGDTED.Text = oDate.ToShortDateString();
                    T_REGDTED1.Text = oDate.ToShortDateString();
                    T_REGDTEKS.Text = oDate.ToShortDateString();
                    T_REGDTEKS1.Text = oDate.ToShortDateString();
                    kdte1.Text = oDate.ToShortDateString();
                    kdte2.Text = oDate.ToShortDateString();
                    txtsdte1.Text = oDate.ToShortDateString();
                    txtsdte2.Text = oDate.ToShortDateString();
                    txtkdte1.Text = oDate.ToShortDateString();
                    txtkdte2.Text = oDate.ToShortDateString();
                    txthdte1.Text = oDate.ToShortDateString();
                    txthdte2.Text = oDate.ToShortDateString();

                    break;
				// Yesterday fills both ends of every range.
				case "어제":
					T_REGDTE.Text = oDate2.ToShortDateString();
					T_REGDTE1.Text = oDate2.ToShortDateString();
					T_REGDTEK.Text = oDate2.ToShortDateString();
					T_REGDTEK1.Text = oDate2.ToShortDateString();
                    T_REGDTEKc.Text = oDate2.ToShortDateString();
                    T_REGDTEK1c.Text = oDate2.ToShortDateString();
                    T_REGDTEKB.Text = oDate2.ToShortDateString();
                    T_REGDTEKB1.Text = oDate2.ToShortDateString();
                    T_REGDTEQ.Text = oDate2.ToShortDateString();
                    T_REGDTEQ1.Text = oDate2.ToShortDateString();
                    T_REGDTEQH.Text = oDate2.ToShortDateString();
                    T_REGDTEQH1.Text = oDate2.ToShortDateString();
                    T_REGDTED.Text = oDate2.ToShortDateString();
                    T_REGDTED1.Text = oDate2.ToShortDateString();
                    T_REGDTEKS.Text = oDate2.ToShortDateString();
                    T_REGDTEKS1.Text = oDate2.ToShortDateString();
                    kdte1.Text = oDate2.ToShortDateString();
                    kdte2.Text = oDate2.ToShortDateString();
                    txtsdte1.Text = oDate2.ToShortDateString();
                    txtsdte2.Text = oDate2.ToShortDateString();
                    txtkdte1.Text = oDate2.ToShortDateString();
                    txtkdte2.Text = oDate2.ToShortDateString();
                    txthdte1.Text = oDate2.ToShortDateString();
                    txthdte2.Text = oDate2.ToShortDateString();
                    break;
				// The start is four days back and the end is yesterday: on day 10 the range runs
				// from day 6 to day 9.
				case "최근3일":
					DateTime oDate3 = oDate.AddDays(-4);
					T_REGDTE.Text = oDate3.ToShortDateString();
					T_REGDTE1.Text = oDate2.ToShortDateString();
					T_REGDTEK.Text = oDate3.ToShortDateString();
					T_REGDTEK1.Text = oDate2.ToShortDateString();
                    T_REGDTEKc.Text = oDate3.ToShortDateString();
                    T_REGDTEK1c.Text = oDate2.ToShortDateString();
                    T_REGDTEKB.Text = oDate3.ToShortDateString();
                    T_REGDTEKB1.Text = oDate2.ToShortDateString();
                    T_REGDTEQ.Text = oDate3.ToShortDateString();
                    T_REGDTEQ1.Text = oDate2.ToShortDateString();
                    T_REGDTEQH.Text = oDate3.ToShortDateString();
                    T_REGDTEQH1.Text = oDate2.ToShortDateString();
                    T_REGDTED.Text = oDate3.ToShortDateString();
                    T_REGDTED1.Text = oDate2.ToShortDateString();
                    T_REGDTEKS.Text = oDate3.ToShortDateString();
                    T_REGDTEKS1.Text = oDate2.ToShortDateString();
                    kdte1.Text = oDate3.ToShortDateString();
                    kdte2.Text = oDate2.ToShortDateString();
                    txtsdte1.Text = oDate3.ToShortDateString();
                    txtsdte2.Text = oDate2.ToShortDateString();
                    txtkdte1.Text = oDate3.ToShortDateString();
                    txtkdte2.Text = oDate2.ToShortDateString();
                    txthdte1.Text = oDate3.ToShortDateString();
                    txthdte2.Text = oDate2.ToShortDateString();
                    break;
				// The start is seven days back and the end is yesterday: on day 10 the range runs
				// from day 3 to day 9, seven days in all.
				case "최근1주일":
					DateTime oDate4 = oDate.AddDays(-7);
					T_REGDTE.Text = oDate4.ToShortDateString();
					T_REGDTE1.Text = oDate2.ToShortDateString();
					T_REGDTEK.Text = oDate4.ToShortDateString();
					T_REGDTEK1.Text = oDate2.ToShortDateString();
                    T_REGDTEKc.Text = oDate4.ToShortDateString();
                    T_REGDTEK1c.Text = oDate2.ToShortDateString();
                    T_REGDTEKB.Text = oDate4.ToShortDateString();
                    T_REGDTEKB1.Text = oDate2.ToShortDateString();
                    T_REGDTEQ.Text = oDate4.ToShortDateString();
                    T_REGDTEQ1.Text = oDate2.ToShortDateString();
                    T_REGDTEQH.Text = oDate4.ToShortDateString();
                    T_REGDTEQH1.Text = oDate2.ToShortDateString();
                    T_REGDTED.Text = oDate4.ToShortDateString();
                    T_REGDTED1.Text = oDate2.ToShortDateString();
                    T_REGDTEKS.Text = oDate4.ToShortDateString();
                    T_REGDTEKS1.Text = oDate2.ToShortDateString();
                    kdte1.Text = oDate4.ToShortDateString();
                    kdte2.Text = oDate2.ToShortDateString();
                    txtsdte1.Text = oDate4.ToShortDateString();
                    txtsdte2.Text = oDate2.ToShortDateString();
                    txtkdte1.Text = oDate4.ToShortDateString();
                    txtkdte2.Text = oDate2.ToShortDateString();
                    txthdte1.Text = oDate4.ToShortDateString();
                    txthdte2.Text = oDate2.ToShortDateString();
                    break;
				// AddMonths keeps the day number but clamps it to the target month's length. On
				// day 31, if the month three back has only 30 days, the start is day 30 of that
				// month. The end is yesterday.
				case "최근3개월":
					DateTime ThreeMonthago = oDate.AddMonths(-3);					
					T_REGDTE.Text = ThreeMonthago.ToShortDateString();
					T_REGDTE1.Text = oDate2.ToShortDateString();
					T_REGDTEK.Text = ThreeMonthago.ToShortDateString();
					T_REGDTEK1.Text = oDate2.ToShortDateString();
                    T_REGDTEKc.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTEK1c.Text = oDate2.ToShortDateString();
                    T_REGDTEKB.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTEKB1.Text = oDate2.ToShortDateString();
                    T_REGDTEQ.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTEQ1.Text = oDate2.ToShortDateString();
                    T_REGDTEQH.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTEQH1.Text = oDate2.ToShortDateString();
                    T_REGDTED.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTED1.Text = oDate2.ToShortDateString();
                    T_REGDTEKS.Text = ThreeMonthago.ToShortDateString();
                    T_REGDTEKS1.Text = oDate2.ToShortDateString();
                    kdte1.Text = ThreeMonthago.ToShortDateString();
                    kdte2.Text = oDate2.ToShortDateString();
                    txtsdte1.Text = ThreeMonthago.ToShortDateString();
                    txtsdte2.Text = oDate2.ToShortDateString();
                    txtkdte1.Text = ThreeMonthago.ToShortDateString();
                    txtkdte2.Text = oDate2.ToShortDateString();
                    txthdte1.Text = ThreeMonthago.ToShortDateString();
                    txthdte2.Text = oDate2.ToShortDateString();
                    break;
				// AddMonths(-1) may clamp the day, for example day 31 to day 30 in a 30-day month.
				// That does not matter, because AddDays(1 - Day) then steps back to day 1: from
				// day 30 it moves back 29 days.
				case "지난달":
					DateTime Lastmonth = oDate.AddMonths(-1);
					DateTime ToLastMonthFirstDay = Lastmonth.AddDays((1 - Lastmonth.Day));
					T_REGDTE.Text = ToLastMonthFirstDay.ToShortDateString();
					T_REGDTEK.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTEKc.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTEKB.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTEQ.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTEQH.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTED.Text = ToLastMonthFirstDay.ToShortDateString();
                    T_REGDTEKS.Text = ToLastMonthFirstDay.ToShortDateString();
                    kdte1.Text = ToLastMonthFirstDay.ToShortDateString();
                    txtsdte1.Text = ToLastMonthFirstDay.ToShortDateString();
                    txtkdte1.Text = ToLastMonthFirstDay.ToShortDateString();
                    txthdte1.Text = ToLastMonthFirstDay.ToShortDateString();

                    // Adding one month to the first day and then subtracting one day gives the
                    // last day of last month, whether that month has 28, 29, 30 or 31 days.
                    DateTime Plus1Month = ToLastMonthFirstDay.AddMonths(1);
					DateTime ToLastMonthLastDay = Plus1Month.AddDays(-1);
					T_REGDTE1.Text = ToLastMonthLastDay.ToShortDateString();
					T_REGDTEK1.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTEK1c.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTEKB1.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTEQ1.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTEQH1.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTED1.Text = ToLastMonthLastDay.ToShortDateString();
                    T_REGDTEKS1.Text = ToLastMonthLastDay.ToShortDateString();
                    kdte2.Text = ToLastMonthLastDay.ToShortDateString();
                    txtsdte2.Text = ToLastMonthLastDay.ToShortDateString();
                    txtkdte2.Text = ToLastMonthLastDay.ToShortDateString();
                    txthdte2.Text = ToLastMonthLastDay.ToShortDateString();
                    break;
				case "이번달":
					// On day 17 this is AddDays(-16), which gives day 1 of the current month.
					DateTime ThisMonth = oDate.AddDays(1 - oDate.Day);
					T_REGDTE.Text = ThisMonth.ToShortDateString();
					T_REGDTEK.Text = ThisMonth.ToShortDateString();
                    T_REGDTEKc.Text = ThisMonth.ToShortDateString();
                    T_REGDTEKB.Text = ThisMonth.ToShortDateString();
                    T_REGDTEQ.Text = ThisMonth.ToShortDateString();
                    T_REGDTEQH.Text = ThisMonth.ToShortDateString();
                    T_REGDTED.Text = ThisMonth.ToShortDateString();
                    T_REGDTEKS.Text = ThisMonth.ToShortDateString();
                    kdte1.Text = ThisMonth.ToShortDateString();
                    txtsdte1.Text = ThisMonth.ToShortDateString();
                    txtkdte1.Text = ThisMonth.ToShortDateString();
                    txthdte1.Text = ThisMonth.ToShortDateString();

                    // The end is the current month's last day, computed the same way as in the
                    // previous case, so this range runs past today.
                    DateTime Plus1Month2 = ThisMonth.AddMonths(1);
					DateTime ToThisMonthday = Plus1Month2.AddDays(-1);
					T_REGDTE1.Text = ToThisMonthday.ToShortDateString();
					T_REGDTEK1.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTEK1c.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTEKB1.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTEQ1.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTEQH1.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTED1.Text = ToThisMonthday.ToShortDateString();
                    T_REGDTEKS1.Text = ToThisMonthday.ToShortDateString();
                    kdte2.Text = ToThisMonthday.ToShortDateString();
                    txtsdte2.Text = ToThisMonthday.ToShortDateString();
                    txtkdte2.Text = ToThisMonthday.ToShortDateString();
                    txthdte2.Text = ToThisMonthday.ToShortDateString();
                    break;
			}
		}

		/// <summary>
		/// Same pop-up as imgCalendar_Click, for the second calendar image; its ContextMenu must
		/// also be assigned, or the click throws.
		/// </summary>
		private void imgCalendar1_Click(Object sender, EventArgs e)
		{
			imgCalendar1.ContextMenu.Show(imgCalendar1, new Point(10, 20));
		}

        /// <summary>
        /// Same pop-up for the third calendar image, with the same requirement that its ContextMenu
        /// be assigned.
        /// </summary>
        private void imgCalendar2_Click(Object sender, EventArgs e)
        {
            imgCalendar2.ContextMenu.Show(imgCalendar2, new Point(10, 20));
        }
    }
}
