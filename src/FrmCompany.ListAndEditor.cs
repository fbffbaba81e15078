/*
 * Lists member companies from N_COMPANY in dataGridView1 and drives the editor controls around
 * that list. dataview1 builds the list query from the name search box and the login scope, binds
 * it, colors rows, selects the first row through dataGridView1_Click and then calls data_total,
 * which repeats the same scope filter to fill the count and amount boxes. Login state on
 * frmlogin.global (o_bran_cd, v_bran_gb, v_BRAN_CALLGB, v_F_B_CHK) and the s_company picker decide
 * both that filter and, in FrmCompany_Load, which controls are shown or enabled. The other
 * handlers reset the editor for a new entry, check IDs for duplicates, fill addresses through
 * FrmPost and post amount adjustments. Each query method opens its own DBCONN and closes it at its
 * end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ObnoRia
{
    public partial class FrmCompany : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the list query, binds its first table to dataGridView1, styles each row, then
        /// loads the first row into the editor and refreshes the totals. Because data_total runs
        /// after binding, the totals boxes are updated on every search, even when the grid comes
        /// back empty.
        /// </summary>
        void dataview1()
        {
            DBCONN conn = new DBCONN();
            conn.Open();

            Convert.ToInt32(dataGridView1.FirstDisplayedScrollingColumnIndex.ToString());
            Convert.ToInt32(dataGridView1.FirstDisplayedScrollingRowIndex.ToString());

            string sql = " Select F_BRAN_GB ";
            sql += "  ,[dbo].[FN_CODENM]('002',F_BRAN_GB) as F_BRAN_GBNM    ";
            sql += " ,F_BRAN_CD ";
            sql += " ,F_BRAN_COMPGB ";
            sql += " ,F_BRAN_COMPNM ";
            sql += " ,F_BRAN_DEPNM ";
            sql += " ,F_BRAN_ID ";
            // The real password column is selected only when the login code is "00001", or when
            // v_bran_gb is "02" with v_F_B_CHK "1", or when v_BRAN_CALLGB is "1". Since && binds
            // tighter than ||, the inner group reads as (gb "02" and chk "1") or callgb "1". Other
            // logins get a masked literal under the same column name, so the grid still finds
            // F_BRAN_PWD.
            if (frmlogin.global.o_bran_cd == "00001" || (frmlogin.global.v_bran_gb == "02" && frmlogin.global.v_F_B_CHK == "1" || frmlogin.global.v_BRAN_CALLGB == "1"))
            {
                sql += " ,F_BRAN_PWD ";
            }
            else
            {
                sql += " ,'****'  as F_BRAN_PWD  ";
            }
            sql += " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as  F_BRAN_HPNONEW";
            sql += " ,F_BRAN_TELNO as F_BRAN_TELNONEW";
            sql += " ,F_BRAN_ADDRDONGNM ";
            sql += " ,F_BRAN_FAXNO ";
            sql += " ,F_BRAN_EMAIL ";
            sql += " ,F_BRAN_HOMEPAGE ";
            sql += " ,F_BRAN_ADDRDONG ";
            // A stored code such as '12345' becomes '123' + '-' + '45' = '123-45', because
            // SUBSTRING(...,4,6) returns whatever is left after the third character. An empty code
            // stays empty instead of becoming a lone '-'.
            sql += " ,CASE WHEN F_BRAN_POSTNO = '' THEN '' ELSE  SUBSTRING(F_BRAN_POSTNO,1,3) + '-' + SUBSTRING(F_BRAN_POSTNO,4,6) END AS F_BRAN_POSTNO";
            sql += " ,F_BRAN_ADDR ";
            sql += " ,F_BRAN_ADDR_DETAIL ";
            sql += " ,F_BRAN_YAKDO ";
            sql += " ,F_BRAN_BIGO ";
            sql += " ,F_BRAN_MEMO ";
            sql += " ,F_BRAN_DEPNO ";
            sql += " ,F_BRAN_BANKCD ";
            sql += " ,F_BRAN_DEPNO_NAME ";
            sql += " ,F_BRAN_OUTMONEYGB ";
            sql += " ,F_BRAN_MANAGEGB ";
            sql += " ,F_BRAN_FEE ";
            sql += " ,F_BRAN_CALLGB ";
            sql += " ,F_BRAN_CALL_CD ";
            sql += " ,F_BRAN_CALL_FEE ";
            sql += " ,F_BRAN_DELYN ";
            sql += " ,F_REGDTE ";
            sql += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD) AS F_BRAN_BANKNM";
            sql += " ,F_TAXBRAN_DEPNM ";
            sql += " ,F_TAXBRAN_COMPNM ";
            sql += " ,F_TAXBRAN_ADDR";
            sql += " ,F_TAXBRAN_BANKCD ";
            sql += " ,[dbo].[FN_BANKNM](F_TAXBRAN_BANKCD) AS F_TAXBRAN_BANKNM";
            sql += " ,F_TAXBRAN_DEPNO ";
            sql += " ,F_TAXBRAN_DEPNO_NAME ";
            sql += " ,F_TAXBRAN_COMPNO ";
            sql += " ,F_TAXBRAN_COMPNO1 ";
            sql += " ,F_TAXBRAN_COMPNO2 ";
            sql += " ,F_TAXBRAN_CORPNO ";
            sql += " ,F_TAXBRAN_CORPNO1 ";
            sql += " ,F_TAXBRAN_CORPNO2";
            sql += " ,F_TAXBRAN_UPT";
            sql += " ,F_TAXBRAN_MOK";
            // isnull defaults here and below keep NULL columns from reaching the grid as DBNull,
            // so the cells show 0, '' or 'N' and later ToString checks compare against real
            // values.
            sql += " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMT";
            sql += " ,F_BRAN_ADDRDONGNM1 ";
            sql += " ,F_BRAN_STATUS ";
            sql += " ,F_DOMAIN_CD ";
            sql += " ,isnull(F_BRAN_AMT1,0) as F_BRAN_AMT1 ";
            sql += " ,F_BRAN_DEPNO1 ";
            sql += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD1) AS F_BRAN_BANKCD1";
            sql += " ,F_BRAN_DEPNO_NAME1 ";
            sql += " ,[dbo].[FN_BRANNM](F_BRAN_CALL_CD) as  F_BRAN_CALL_CDNM ";
            // Value '2' maps to one label, and every other value, including NULL, maps to the
            // other.
            sql += " ,case when F_BRAN_FEEOPT = '2' then '자사' else '공유' end as F_BRAN_FEEOPT";
            sql += " ,[dbo].[FN_CONDTE](F_PRGDTE)  as F_PRGDTE\t";
            sql += " ,F_BRAN_KONGYN ";
            sql += " ,[dbo].[FN_CODENM]('024',F_CARGB) as F_CARGB    ";
            sql += " ,F_BRAN_MORDER1 ";
            sql += " ,F_BRAN_MORDER2 ";
            sql += " ,F_BRAN_MORDER3 ";
            sql += " ,F_BRAN_MORDER4 ";
            sql += " ,F_BRAN_MORDER5 ";
            sql += " ,F_BRAN_MORDER6 ";
            sql += " ,F_BRAN_MORDER7 ";
            sql += " ,F_BRAN_MORDER8 ";
            sql += " ,F_BRAN_MORDER9 ";
            sql += " ,F_BRAN_MORDER10 ";
            sql += " ,F_BRAN_CARDGB ";
            sql += " ,isnull(F_DELV_FEE,0) as F_DELV_FEE ";
            sql += " ,isnull(F_KISA_CANCELYN,'') as F_KISA_CANCELYN ";
            sql += " ,isnull(F_KISA_CANCELYN1,'') as F_KISA_CANCELYN1 ";
            sql += " ,isnull(F_KISA_CARDYN,'') as F_KISA_CARDYN ";
            sql += " ,isnull(F_AMT_MODYN,'') as F_AMT_MODYN ";
            sql += " ,isnull(F_TOTAL_FEE,'0') as F_TOTAL_FEE  ";
            sql += " ,isnull(F_TOTAL_FEEW,'0') as F_TOTAL_FEEW ";
            sql += " ,isnull(F_STORE_FEE,'0') as F_STORE_FEE  ";
            sql += " ,isnull(F_STORE_FEEW,'0') as F_STORE_FEEW ";
            sql += " ,isnull(F_CALLCENTERCD,'') as F_CALLCENTERCD";
            sql += " ,isnull(F_KISACENTERCD,'') as F_KISACENTERCD";
            sql += " ,isnull(F_STORE_MAMTYN,'0') as F_STORE_MAMTYN";
            sql += " ,isnull(F_DEPNO_YN,'N') as F_DEPNO_YN";
            sql += " , F_CUSTOMER_LIMITAMT ";
            sql += " ,isnull(F_STORE_AREA,'') as F_STORE_AREA";
            sql += " ,isnull(F_LOGIN_YN,'Y') as F_LOGIN_YN";
            sql += " ,isnull(F_ORDERYN,'N') as F_ORDERYN";
            sql += " ,isnull(F_IDLOGIN,'N') as F_IDLOGIN";
            sql += " ,isnull(F_STORE_VIEW,'N') as F_STORE_VIEW";
            sql += " ,isnull(F_B_CHK,'0') as F_B_CHK";
            sql += " ,isnull(F_STOREAMTYN,'N') as F_STOREAMTYN";
            sql += " ,isnull(F_STORECAC_VIEWYN,'N') as F_STORECAC_VIEWYN";
            sql += " ,isnull(f_compv,'N') as f_compv";
            sql += " ,isnull(f_custv,'N') as f_custv";
            sql += " ,isnull(f_kisav,'N') as f_kisav";
            sql += " ,isnull(f_kisa_outchkyn,'N') as f_kisa_outchkyn";
            sql += " from N_COMPANY with(nolock) ";
            // The search text is quote-doubled and wrapped as '%text' + '%', which SQL Server
            // joins into '%text%'. For example, "abc" matches any name containing abc. An empty
            // box matches every name.
            sql += " where F_BRAN_COMPNM like '%" + s_comp_nm.Text.Replace("'", "''") + "' + '%'";

            // The scope filter below is repeated word for word in data_total so that the totals
            // cover the same companies as the list. Any change here must be made there as well.
            // For a "02" login, a company chosen in s_company narrows the list to that one code;
            // otherwise the login's own code plus every member listed under it in N_COMPANY_GP is
            // shown.
            if (frmlogin.global.v_bran_gb == "02")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "' ";
                }
                else
                {
                    sql += " and F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_dpcd union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "') ";
                }
            }
            else
            {
                // Logins with v_BRAN_CALLGB "1" see their own row plus the codes linked to them in
                // N_COMPANY_CALL, unless a company is picked.
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        sql += " and (F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or ";
                        sql += "    F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                    }
                    else
                    {
                        sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "'";
                    }
                }
                // For v_BRAN_CALLGB "2" with no company picked, "03" logins see their own row plus
                // the codes under them in N_COMPANY_DP, and "04" or "05" logins see only their own
                // row. If v_BRAN_CALLGB is neither "1" nor "2", no scope clause is added and only
                // the name filter applies.
                if (frmlogin.global.v_BRAN_CALLGB == "2")
                {
                    if (s_company.SelectedValue.ToString() != "")
                    {
                        sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "' ";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            sql += " and (F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            sql += " and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                        }
                        if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                        {
                            sql += " and F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                        }
                    }
                }
            }

            // Rows are grouped by the delete flag first, then listed from oldest to newest
            // registration within each group.
            sql += " order by F_BRAN_DELYN,F_REGDTE asc ";

            DataSet ds = conn.GetDataSet(sql);
            dataGridView1.DataSource = ds.Tables[0];

            // Rows are styled after binding. A name cell turns red when F_B_CHK is "1" and
            // F_BRAN_GB is "02", and rows whose delete flag is "2" are shaded light gray across
            // every column. The ToString calls depend on the isnull defaults in the query for
            // F_B_CHK.
            for (int rowIndex = 0; rowIndex < dataGridView1.Rows.Count; rowIndex++)
            {
                string delyn = dataGridView1.Rows[rowIndex].Cells["F_BRAN_DELYN"].Value.ToString();
                if (dataGridView1.Rows[rowIndex].Cells["F_B_CHK"].Value.ToString() == "1" && dataGridView1.Rows[rowIndex].Cells["F_BRAN_GB"].Value.ToString() == "02")
                {
                    dataGridView1.Rows[rowIndex].Cells["F_BRAN_COMPNM"].Style.ForeColor = Color.Red;
                }
                if (delyn == "2")
                {
                    for (int colIndex = 0; colIndex < dataGridView1.ColumnCount; colIndex++)
                    {
                        dataGridView1[colIndex, rowIndex].Style.BackColor = Color.LightGray;
                    }
                }
            }

            // The grid click handler is called with null sender and args to push the first row
            // into the editor, so it must not rely on either argument.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dataGridView1_Click(null, null);
            }

            data_total();

            conn.Close();
        }

        /// <summary>
        /// Converts the value to text and doubles each single quote so it fits inside a T-SQL
        /// literal. For example, O'Neil becomes O''Neil. A null value gives an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Fills the three totals boxes for the current login scope. It applies no company-name
        /// filter, so the counts can exceed the number of rows shown after a name search.
        /// </summary>
        void data_total()
        {
            DBCONN conn = new DBCONN();
            conn.Open();
            // An aggregate without GROUP BY returns exactly one row. totcnt counts all rows in
            // scope, totcnt1 counts those flagged '2', and f_amt sums F_BRAN_AMT with NULL treated
            // as 0.
            string sql = " Select count(*) as totcnt,sum(case when f_bran_delyn ='2' then 1 else 0 end) as  totcnt1,sum(isnull(F_BRAN_AMT,0)) as f_amt ";

            sql += " from N_COMPANY with(nolock) ";

            // The always-true clause lets every scope clause below start with " and".
            sql += " where 1 = 1 ";
            if (frmlogin.global.v_bran_gb == "02")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "' ";
                }
                else
                {
                    sql += " and F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_dpcd union all select f_bran_dpcd from N_COMPANY_GP with(nolock) where f_bran_gpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "') ";
                }
            }
            else
            {
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        sql += " and (F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or ";
                        sql += "    F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                    }
                    else
                    {
                        sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "'";
                    }
                }
                if (frmlogin.global.v_BRAN_CALLGB == "2")
                {
                    if (s_company.SelectedValue.ToString() != "")
                    {
                        sql += " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue) + "' ";
                    }
                    else
                    {
                        if (frmlogin.global.v_bran_gb == "03")
                        {
                            sql += " and (F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "'))";
                        }
                        if (frmlogin.global.v_bran_gb == "02")
                        {
                            sql += " and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                        }
                        if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                        {
                            sql += " and F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                        }
                    }
                }
            }

            DataSet ds = conn.GetDataSet(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The format "#,###" prints 12345 as "12,345" but prints 0 as an empty string, so
                // a zero total shows a blank box here, unlike the "0" of the else branch.
                textBox3.Text = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[0]["totcnt"].ToString())).ToString();
                txttotamt.Text = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[0]["totcnt1"].ToString())).ToString();
                textBox2.Text = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[0]["f_amt"].ToString())).ToString();
            }
            else
            {
                textBox3.Text = "0";
                txttotamt.Text = "0";
                textBox2.Text = "0";
            }

            conn.Close();

        }

        /// <summary>
        /// Loads the area rows (code and dong name) stored for the company code in T_BRAN_CD into
        /// the T_ADDR_CODE combo. When there are none, the DataSource is cleared so that areas from
        /// a previously shown company do not remain.
        /// </summary>
        void dataview2()
        {
            DBCONN conn = new DBCONN();
            conn.Open();

            string sql = " Select a.f_addr_code ";
            sql += " ,A.f_dong_name ";
            sql += " from N_COMPANY_AREA a with(nolock) ";

            sql += "    WHERE a.f_bran_cd = '" + T_BRAN_CD.Text.Replace("'", "''") + "'  ";

            DataSet ds = conn.GetDataSet(sql);

            if (ds.Tables[0].Rows.Count > 0)
            {
                T_ADDR_CODE.DataSource = ds.Tables[0];
                T_ADDR_CODE.DisplayMember = "f_dong_name";
                T_ADDR_CODE.ValueMember = "f_addr_code";
            }
            else
            {
                T_ADDR_CODE.DataSource = null;
            }
            conn.Close();

        }

        /// <summary>
        /// Puts the editor into new-record mode. Enabling T_BRAN_ID is the flag that the other
        /// handlers read: cmdDup_Click works only while it is enabled, and cmdTax_Click refuses
        /// while it is enabled. The fixed SelectedIndex values depend on the item order of each
        /// combo; T_CARGB, for example, needs at least 19 items or setting index 18 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void cmdNew_Click(object sender, System.EventArgs e)
        {
            t_compv.Checked = false;
            t_custv.Checked = false;
            t_kisav.Checked = false;
            t_kisa_outchkyn.Checked = false;
            T_STORECAC_VIEWYN.Checked = false;

            T_BRAN_COMPGB.SelectedIndex = 3;
            T_CARGB.SelectedIndex = 18;
            T_B_CHK.Checked = false;
            T_IDLOGIN.Checked = false;
            // The tax panel is hidden because cmdTax_Click only allows it in edit mode.
            panel1.Visible = false;
            T_DEPNO_YN.Checked = false;
            T_BRAN_GB.SelectedIndex = 04;
            T_BRAN_KONGYN.SelectedIndex = 1;
            T_BRAN_CD.Text = "";
            T_BRAN_ID.Text = "";
            T_BRAN_PWD.Text = "";
            T_BRAN_COMPNM.Text = "";
            T_BRAN_DEPNM.Text = "";
            T_BRAN_HPNO.Text = "";
            T_STORE_AREA.Text = "";
            T_BRAN_TELNO.Text = "";
            T_BRAN_FAXNO.Text = "";
            // Same fixed default date that FrmCompany_Load sets.
            T_PRGDTE.Value = DateTime.Parse("2015-01-01");
            T_BRAN_EMAIL.Text = "";
            T_BRAN_HOMEPAGE.Text = "";
            T_BRAN_ADDRDONG.Text = "";
            T_BRAN_ADDRDONGNM.Text = "";
            T_BRAN_ADDR.Text = "";
            T_BRAN_ADDR_DETAIL.Text = "";
            T_BRAN_YAKDO.Text = "";
            T_BRAN_BIGO.Text = "";
            T_BRAN_MEMO.Text = "";
            T_BRAN_DEPNO.Text = "";
            T_BRAN_BANKCD.SelectedIndex = 0;
            T_BRAN_ADDRDONGNM1.Text = "";
            T_BRAN_AMT.Text = "0";

            T_BRAN_OUTMONEYGB.SelectedIndex = 0;
            T_BRAN_MANAGEGB.SelectedIndex = 1;
            T_BRAN_FEE.Text = "0";
            T_BRAN_CALLGB.SelectedIndex = 1;
            T_BRAN_CALL_CD.Text = "";
            T_BRAN_CALL_FEE.Text = "0";
            T_BRAN_DELYN.SelectedIndex = 0;

            T_DOMAIN_CD.Text = "";
            T_BRAN_DEPNO1.Text = "";
            T_BRAN_DEPNO_NAME1.Text = "";

            T_DELV_FEE.Text = "0";

            T_CUSTOMER_LIMITAMT.Text = "0";


            // Re-enables ID entry, which marks the form as being in new mode.
            T_BRAN_ID.Enabled = true;
            T_KISA_CANCELYN.Checked = false;
            T_KISA_CANCELYN1.Checked = false;

            T_BRAN_MORDER1.Checked = false;
            T_BRAN_MORDER2.Checked = false;
            T_BRAN_MORDER3.Checked = false;
            T_BRAN_MORDER4.Checked = false;
            T_BRAN_MORDER5.Checked = false;
            T_BRAN_MORDER6.Checked = false;
            T_BRAN_MORDER7.Checked = false;
            T_BRAN_MORDER8.Checked = false;
            T_BRAN_MORDER9.Checked = false;
            T_BRAN_MORDER10.Checked = false;
            T_BRAN_COMPNM.Focus();
            // Clears the area list, because a new company has no stored areas yet.
            T_ADDR_CODE.DataSource = null;
            // Sets the default depositor name by head-office code, with a third name for every
            // other code. FrmCompany_Load uses the same mapping for the first two codes.
            if (frmOrder.v_bonsacd == "62728")
            { T_BRAN_DEPNO_NAME.Text = "(주)prilenex"; }
            else if (frmOrder.v_bonsacd == "48504")
            { T_BRAN_DEPNO_NAME.Text = "㈜talrovio"; }
            else
            { T_BRAN_DEPNO_NAME.Text = "(주)welrino"; }
        }

        /// <summary>
        /// Lets only digits, Backspace and '.' through; any other typed key is swallowed by setting
        /// Handled.
        /// </summary>
        private void T_BRAN_FEE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("."))
                e.Handled = true;
        }

        /// <summary>
        /// Same digit, Backspace and '.' filter as the fee box.
        /// </summary>
        private void T_BRAN_CALL_FEE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("."))
                e.Handled = true;
        }

        /// <summary>
        /// Opens the postal lookup modally, seeded with the typed dong name. When it returns a
        /// non-empty postcode, the trimmed postcode and address parts are copied into the editor
        /// and focus moves to the detail address.
        /// </summary>
        private void cmdPost_Click(object sender, System.EventArgs e)
        {
            FrmPost post = new FrmPost();
            post.p_Text = T_BRAN_ADDRDONGNM.Text;
            post.ShowDialog();

            if (post.p_Post != null && post.p_Post != string.Empty) {

                if (post.p_Post.Trim() != null)
                {
                    T_BRAN_POSTNO.Text = post.p_Post.Trim();
                    T_BRAN_ADDR.Text = post.p_Addr.Trim();
                    T_BRAN_ADDRDONG.Text = post.p_Dong.Trim();
                    T_BRAN_ADDRDONGNM.Text = post.p_Dongnm.Trim();
                    T_BRAN_ADDRDONGNM1.Text = post.p_dongnm1.Trim();
                    T_BRAN_ADDR_DETAIL.Focus();
                }
            }

        }

        /// <summary>
        /// Checks whether the typed ID is already used by a different company code, so that a
        /// record never matches its own saved ID. It does nothing once the ID box is disabled (edit
        /// mode). The result is left in dup_chk as "N" when a clash is found and "Y" when none is
        /// found.
        /// </summary>
        private void cmdDup_Click(object sender, System.EventArgs e)
        {
            if (!T_BRAN_ID.Enabled)
                return;
            if (T_BRAN_ID.Text == "")
            {
                MessageBox.Show("ID를 입력하세요");
                T_BRAN_ID.Focus();
                return;
            }

            DBCONN conn = new DBCONN();
            conn.Open();

            string sql = "Select F_BRAN_ID\t";
            sql += " from N_COMPANY with(nolock) where F_BRAN_ID = '" + T_BRAN_ID.Text.Replace("'", "''") + "' and F_BRAN_CD <> '" + T_BRAN_CD.Text.Replace("'", "''") + "'";

            DataSet ds = conn.GetDataSet(sql);

            if (ds.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(ds.Tables[0].Rows[0]["F_BRAN_ID"].ToString() + " ID가 있습니다");
                T_BRAN_ID.Focus();
                dup_chk = "N";
            }
            else
            {
                MessageBox.Show("중복된 ID가 없습니다");
                dup_chk = "Y";
            }
            conn.Close();
        }

        /// <summary>
        /// Toggles the tax-details panel, but only in edit mode, which is when T_BRAN_ID is
        /// disabled.
        /// </summary>
        private void cmdTax_Click(object sender, System.EventArgs e)
        {
            if (T_BRAN_ID.Enabled)
            {
                MessageBox.Show("수정모드에서만 등록할수있습니다");
                return;
            }
            if (panel1.Visible == false)
                panel1.Visible = true;
            else
                panel1.Visible = false;
        }

        private void T_BRAN_FEE_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Needs a loaded company code, then opens the area editor modally for that code.
        /// </summary>
        private void cmdArea_Click(object sender, System.EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("회원사를 조회 후 선택하세요");
                return;
            }

            FrmArea Frm = new FrmArea();
            Frm.p_Brancd = T_BRAN_CD.Text;
            Frm.ShowDialog();
        }

        /// <summary>
        /// Enter in the dong-name box runs the same postal lookup as cmdPost_Click. Unlike that
        /// handler, it leaves ADDRDONGNM1 and the focus unchanged and trims only the dong name.
        /// With an empty box, Enter just keeps focus there.
        /// </summary>
        private void T_BRAN_ADDRDONGNM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (T_BRAN_ADDRDONGNM.Text != "")
            {
                if (e.KeyChar == '\r')
                {
                    FrmPost post = new FrmPost();
                    post.p_Text = T_BRAN_ADDRDONGNM.Text;
                    post.ShowDialog();

                    if (post.p_Post != "" && post.p_Post != null)
                    {
                        T_BRAN_POSTNO.Text = post.p_Post;
                        T_BRAN_ADDR.Text = post.p_Addr;
                        T_BRAN_ADDRDONG.Text = post.p_Dong;
                        T_BRAN_ADDRDONGNM.Text = post.p_Dongnm.Trim();
                    }
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    T_BRAN_ADDRDONGNM.Focus();
                }
            }

        }

        /// <summary>
        /// Sets default combo choices, then shows, hides, enables or disables controls according to
        /// the login. The blocks run in order and later ones override earlier ones. For example, a
        /// "03" login has cmdSave and cmdNew disabled in the block below and re-enabled further
        /// down, and a v_BRAN_CALLGB "1" login has cmdSave disabled and then re-enabled within the
        /// same block.
        /// </summary>
        private void FrmCompany_Load(object sender, System.EventArgs e)
        {
            T_BRAN_FEEOPT.SelectedIndex = 0;
            T_BRAN_KONGYN.SelectedIndex = 1;
            T_TOTAL_FEEW.SelectedIndex = 0;
            T_STORE_FEEW.SelectedIndex = 0;
            T_LOGIN_YN.SelectedIndex = 0;
            T_STOREAMTYN.SelectedIndex = 0;
            
            //회원사관리 세팅란 조정
            if (frmlogin.global.o_bran_cd != "00001")
            {
                // Logins other than "00001" lose these setting controls.
                T_IDLOGIN.Visible = false;
                T_B_CHK.Visible = false;
                button15.Visible = false;

                label85.Visible = false;
                T_STOREAMTYN.Visible = false;
                T_STORECAC_VIEWYN.Visible = false;
                t_kisa_outchkyn.Visible = false;
            }

            //정산사 로그인 체크
            if (frmlogin.global.v_bran_gb == "03" || frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // Logins with v_bran_gb "03" or v_BRAN_CALLGB "1" start with the editing buttons
                // disabled and some fields hidden.
                button10.Enabled = false;
                cmdTax.Enabled = false;
                cmdNew.Enabled = false;
                cmdSave.Enabled = false;

                T_KISA_CANCELYN1.Visible = false;
                T_KISA_CARDYN.Visible = false;
                T_AMT_MODYN.Visible = false;
                T_KISACENTERCD.Visible = false;
                button17.Visible = false;

                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    cmdSave.Enabled = true;
                }
            }

            //대리점 로그인 체크
            if (frmlogin.global.v_bran_gb == "02")
            {
                // "02" logins cannot edit the second deposit account.
                T_BRAN_DEPNO1.Enabled = false;
            }

            if (frmlogin.global.v_bran_gb == "02")
            {
                button10.Visible = false;
            }
           
            //업체현황 날짜 세팅
            T_PRGDTE.Value = DateTime.Parse("2015-01-01");

            // "02" logins split on v_F_B_CHK. With "1", the fee, login, area and limit fields and
            // the new/extra buttons are shown. With any other value, the next block hides them and
            // locks T_BRAN_GB.
            if (frmlogin.global.v_bran_gb == "02" && frmlogin.global.v_F_B_CHK == "1")
            {
                button1.Visible = false;
                button3.Visible = false;

                button2.Visible = true;
                cmdNew.Visible = true;

                T_KISACENTERCD.Visible = true;
                button17.Visible = true;

                label75.Visible = true;
                T_LOGIN_YN.Visible = true;
                label515.Visible = true;
                T_TOTAL_FEE.Visible = true;
                T_TOTAL_FEEW.Visible = true;
                label513.Visible = true;
                T_STORE_FEE.Visible = true;
                T_STORE_FEEW.Visible = true;
                label74.Visible = true;
                T_STORE_AREA.Visible = true;
                label73.Visible = true;
                T_CUSTOMER_LIMITAMT.Visible = true;
            }

            if (frmlogin.global.v_bran_gb == "02" && frmlogin.global.v_F_B_CHK != "1")
            {
                cmdNew.Visible = false;
                button3.Visible = false;
                button1.Visible = false;
                button2.Visible = false;
                T_BRAN_GB.Enabled = false;

                T_KISACENTERCD.Visible = false;
                button17.Visible = false;
                label75.Visible = false;
                T_LOGIN_YN.Visible = false;
                label515.Visible = false;
                T_TOTAL_FEE.Visible = false;
                T_TOTAL_FEEW.Visible = false;
                label513.Visible = false;
                T_STORE_FEE.Visible = false;
                T_STORE_FEEW.Visible = false;
                label74.Visible = false;
                T_STORE_AREA.Visible = false;
                label73.Visible = false;
                T_CUSTOMER_LIMITAMT.Visible = false;
            }

            if (frmlogin.global.v_bran_gb == "03")
            {
                button10.Visible = false;
                // Overrides the earlier disabling for "03" logins.
                cmdSave.Enabled = true; cmdNew.Enabled = true;
            }

            //본사의 콜센터 설정시
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // Logins with v_BRAN_CALLGB "1" may edit only the second account fields among
                // these. They lose status, order options, area, delete and call settings, and they
                // get button18 and new entry. Every other login has button18 hidden.
                T_DOMAIN_CD.Enabled = false;
                T_BRAN_MANAGEGB.Enabled = false;
                T_BRAN_FEEOPT.Enabled = false;

                T_BRAN_DEPNO1.Enabled = true;
                T_BRAN_BANKCD1.Enabled = true;
                T_BRAN_DEPNO_NAME1.Enabled = true;

                T_BRAN_STATUS.Enabled = false;

                T_BRAN_MORDER1.Enabled = false;
                T_BRAN_MORDER2.Enabled = false;
                T_BRAN_MORDER3.Enabled = false;
                T_BRAN_MORDER4.Enabled = false;
                T_BRAN_MORDER5.Enabled = false;
                T_BRAN_MORDER6.Enabled = false;
                T_BRAN_MORDER7.Enabled = false;
                T_BRAN_MORDER8.Enabled = false;
                T_BRAN_MORDER9.Enabled = false;
                T_BRAN_MORDER10.Enabled = false;

                T_ADDR_CODE.Enabled = false;

                T_BRAN_DELYN.Enabled = false;
                T_BRAN_CALLGB.Enabled = false;


                button15.Visible = false;

                button10.Visible = false;
                cmdTax.Visible = false;
                cmdNew.Visible = true;
                cmdNew.Enabled = true;

                T_KISACENTERCD.Visible = false;
                button17.Visible = false;

                button18.Visible = true;
            }
            else
            {
                button18.Visible = false;
            }
            //대리점매출 버튼 체크
            if (frmlogin.global.v_bran_gb == "03" || frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
            {
                // The amount-adjust button is hidden for "03", "04" and "05" logins.
                button3.Visible = false;
            }

            if (frmlogin.global.v_bran_gb == "03")
            {
                button6.Visible = true;
            }

            // For the first head-office code, amount posting is also hidden. There is no else
            // branch, so other codes keep the designer text in T_BRAN_DEPNO_NAME until
            // cmdNew_Click sets it.
            if (frmOrder.v_bonsacd == "62728")
            {
                T_BRAN_DEPNO_NAME.Text = "(주)prilenex";
                button3.Visible = false;
                btnSave.Visible = false;
            }
            else if (frmOrder.v_bonsacd == "48504")
            { T_BRAN_DEPNO_NAME.Text = "㈜talrovio"; }

            // panel6 is shown only to the "00001" login.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                panel6.Visible = true;
            }
        }

        /// <summary>
        /// Opens the amount-adjust panel with T_AMT reset to 0. It does nothing when v_F_AMTMODYN
        /// is "N" and asks for a company when none is loaded.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            if (frmlogin.global.v_F_AMTMODYN == "N")
                return;

            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }
            panel2.Visible = true;
            T_AMT.Text = "0";
            T_AMT.Focus();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            panel2.Visible = false;
        }

        /// <summary>
        /// Posts one adjustment in a single batch: an N_ALLOWANCE row with F_GBN '3', the company
        /// code in F_SEQ and today's date as yyyymmdd (style 112), followed by an update that adds
        /// the same amount to F_BRAN_AMT. Commas are stripped first, so "1,500" adds 1500 and
        /// "-2,000" subtracts 2000. The new balance is then read back into the current grid row,
        /// which must exist, and the editor is reloaded from that row.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            string v_brancd = T_BRAN_CD.Text.Replace("'", "''");
            string v_amt = T_AMT.Text.Replace(",", "").Replace("'", "''");
            string v_bigo = T_BIGO.Text.Replace("'", "''");

            DBCONN conn = new DBCONN();
            conn.Open();
            string sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
            sql += " ('3','" + v_brancd + "','" + v_amt + "','" + v_bigo + "',convert(varchar,getdate(),112))";
            sql += " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) + '" + v_amt + "'";
            sql += " where F_BRAN_CD = '" + v_brancd + "'";
            conn.ExecuteSQL(sql);

            sql = " select F_BRAN_AMT from N_COMPANY with(nolock)";
            sql += " where F_BRAN_CD = '" + v_brancd + "' ";

            DataSet ds = conn.GetDataSet(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                int frm_idx = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                // Only the grid cell is updated here; the totals in textBox2 stay as they were
                // until dataview1 or data_total runs again.
                dataGridView1.Rows[frm_idx].Cells["F_BRAN_AMT"].Value = ds.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();
            }
            conn.Close();

            MessageBox.Show("저장되었습니다");

            dataGridView1_Click(null, null);

        }

        /// <summary>
        /// Allows digits, Backspace and '-'. Enter is not among them, so it is swallowed as well,
        /// and focus stays on T_AMT.
        /// </summary>
        private void T_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("-"))
                e.Handled = true;

            if (e.KeyChar == '\r')
            {
                T_AMT.Focus();
            }
        }

        /// <summary>
        /// Normalizes the amount on leaving the box: empty becomes "0", commas are removed, and the
        /// value is reformatted with "#,##0". For example, 1234567 becomes "1,234,567" and -2000
        /// becomes "-2,000". A lone "-" or a value outside the Int32 range makes Convert.ToInt32
        /// throw.
        /// </summary>
        private void T_AMT_Leave(object sender, System.EventArgs e)
        {
            if (T_AMT.Text == "") T_AMT.Text = "0";
            int v_amt = Convert.ToInt32(T_AMT.Text.Replace(",", ""));
            T_AMT.Text = string.Format("{0:#,##0}", v_amt);
        }

        /// <summary>
        /// Enter in the name box runs the search only when text is present; otherwise it shows a
        /// message and keeps focus in the box.
        /// </summary>
        private void s_comp_nm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                if (s_comp_nm.Text != "")
                {
                    dataview1();
                    dataGridView1.Focus();
                }
                else
                {
                    MessageBox.Show("회사명을 입력하세요");
                    s_comp_nm.Focus();
                }
            }

        }



    }
}
