/*
 * Fills the company form's lookup combo boxes and saves a company record. dataview sends one batch
 * of SELECT statements through DBCONN and binds each result table, by position, to a combo box. It
 * then builds a branch list whose rows depend on the login's call setting and branch grade in
 * frmlogin.global. cmdSave_Click validates the required inputs and turns every control into a
 * string. It passes those strings to DBCONN.RegisterCompany and then reloads through dataview1_one
 * or dataview1; because it reads SelectedValue from combos that dataview binds, dataview has to
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObnoRia
{
	public partial class FrmCompany : Form
	{
		/// <summary>
		/// Builds one multi-statement query so a single GetDataSet round trip returns every lookup;
		/// the order of the SELECT statements fixes which Tables[n] index each combo reads below.
		/// The eighth statement, the branch list, is appended only for call setting "1", or for
		/// call setting "2" with branch grade 01 to 05.
		/// </summary>
		private void dataview()
		{
			DBCONN dBCONN = new DBCONN();
			dBCONN.Open();
			// The '001' code list is selected twice so T_BRAN_COMPGB and cbgbinq get separate
			// DataTables. Combos bound to one table on the same form share a currency position, so
			// choosing in one would move the other.
			string query = "Select f_code	,f_codenm";
			query = query + " from N_CODE with(nolock) where f_gb = '001'" + " order by f_code asc";
			query = query + " Select f_code	,f_codenm";
			query = query + " from N_CODE with(nolock) where f_gb = '001'" + " order by f_code asc";
			query = query + " Select f_code	,f_codenm";
			query = query + " from N_CODE with(nolock) where f_gb = '002'" + " order by f_code asc";
			// Three identical bank lists, one per bank combo, for the same reason as the
			// duplicated code list.
			query = query + " Select f_bankcd	,f_banknm";
			query = query + " from N_BANK with(nolock)" + " order by f_bankcd asc";
			query = query + " Select f_bankcd	,f_banknm";
			query = query + " from N_BANK with(nolock)" + " order by f_bankcd asc";
			query = query + " Select f_bankcd	,f_banknm";
			query = query + " from N_BANK with(nolock)" + " order by f_bankcd asc";
			query = query + " Select f_code	,f_codenm";
			query = query + " from N_CODE with(nolock) where f_gb = '024'" + " order by f_code asc";
			// Call setting "1": a union of a '전체' row, the login's own branch, and branches linked
			// in N_COMPANY_CALL where the login is F_BRAN_DPCD. The union takes its column names
			// from the first SELECT. "order by 3" sorts on F_REGDTE, so the '19000101' row comes
			// first whenever every real date is later.
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				query = query + " Select '' as F_BRAN_CD	,'" + "전체" + "' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
				query += " union all";
				query = query + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE" + " from N_COMPANY with(nolock) ";
				query = query + " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
				query += " union all";
				query = query + " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE" + " from N_COMPANY_CALL a with(nolock) ";
				query += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
				query = query + " where a.F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "' ";
				query += " order by 3 asc";
			}
			// Call setting "2" picks rows by grade. 01 gets all companies. 03 gets its own branch
			// plus branches linked to it in N_COMPANY_DP. 02 gets its own branch plus the
			// F_BRAN_DPCD rows where it is F_BRAN_GPCD in N_COMPANY_GP. 04 and 05 get only their
			// own branch. Each is ordered by F_REGDTE.
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				if (frmlogin.global.v_bran_gb == "01")
				{
					query = query + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE" + " from N_COMPANY with(nolock)  ";
					query += " order by 3 asc";
				}
				if (frmlogin.global.v_bran_gb == "03")
				{
					query = query + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE" + " from N_COMPANY with(nolock) ";
					query = query + " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'" + " or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
					query += " order by 3 asc";
				}
				if (frmlogin.global.v_bran_gb == "02")
				{
					query = query + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE" + " from N_COMPANY with(nolock) ";
					query = query + " where f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
					query += " order by 3 asc";
				}
				if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
				{
					query = query + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE" + " from N_COMPANY with(nolock) ";
					query = query + " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
					query += " order by 3 asc";
				}
			}
			// Table indexes follow statement order: 0 to 6 are the fixed lookups and 7 is the
			// branch list.
			DataSet set = dBCONN.GetDataSet(query);
			cbgbinq.DataSource = set.Tables[0];
			cbgbinq.DisplayMember = "f_codenm";
			cbgbinq.ValueMember = "f_code";
			T_BRAN_COMPGB.DataSource = set.Tables[1];
			T_BRAN_COMPGB.DisplayMember = "f_codenm";
			T_BRAN_COMPGB.ValueMember = "f_code";
			T_BRAN_GB.DataSource = set.Tables[2];
			T_BRAN_GB.DisplayMember = "f_codenm";
			T_BRAN_GB.ValueMember = "f_code";
			T_BRAN_BANKCD.DataSource = set.Tables[3];
			T_BRAN_BANKCD.DisplayMember = "f_banknm";
			T_BRAN_BANKCD.ValueMember = "f_bankcd";
			T_TAXBRAN_BANKCD.DataSource = set.Tables[4];
			T_TAXBRAN_BANKCD.DisplayMember = "f_banknm";
			T_TAXBRAN_BANKCD.ValueMember = "f_bankcd";
			T_BRAN_BANKCD1.DataSource = set.Tables[5];
			T_BRAN_BANKCD1.DisplayMember = "f_banknm";
			T_BRAN_BANKCD1.ValueMember = "f_bankcd";
			T_BRAN_BANKCD1.SelectedIndex = 0;
			T_CARGB.DataSource = set.Tables[6];
			T_CARGB.DisplayMember = "f_codenm";
			T_CARGB.ValueMember = "f_code";
			// The dictionary is keyed by F_BRAN_CD, so a branch code that appears twice in the
			// result, or an empty code alongside the added '전체' key, makes Add throw
			// ArgumentException.
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Clear();
			if (set.Tables[7].Rows.Count > 0)
			{
				// With v_BRAN_CALLGB "1" the query's own first row is '전체' already.
				if ((frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03") && frmlogin.global.v_BRAN_CALLGB != "1")
				{
					dictionary.Add("", "전체");
				}
				for (int i = 0; i < set.Tables[7].Rows.Count; i++)
				{
					dictionary.Add(set.Tables[7].Rows[i]["F_BRAN_CD"].ToString(), set.Tables[7].Rows[i]["F_BRAN_COMPNM"].ToString());
				}
				// Each combo gets its own BindingSource over the same dictionary, so s_company and
				// s_companye keep independent selections.
				s_company.DataSource = new BindingSource(dictionary, null);
				s_company.DisplayMember = "Value";
				s_company.ValueMember = "Key";
				s_companye.DataSource = new BindingSource(dictionary, null);
				s_companye.DisplayMember = "Value";
				s_companye.ValueMember = "Key";
				// Index 1 when there are two entries or more; a login that lists only its own
				// branch (04/05 with call setting 2) has that one entry, index 0.
				s_companye.SelectedIndex = dictionary.Count > 1 ? 1 : 0;
				// For grades 01 to 03, index 1 skips the '전체' entry at index 0 and selects the
				// first real branch. For other grades, index 0 is the single own branch under call
				// setting "2", or the '전체' row under call setting "1".
				if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
				{
					s_company.SelectedIndex = 1;
				}
				else
				{
					s_company.SelectedIndex = 0;
				}
			}
			dBCONN.Close();
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, focusing the offending text box where
		/// one applies. Nothing is written until every check passes.
		/// </summary>
		private void cmdSave_Click(object sender, EventArgs e)
		{
			// Unless the login branch is "00001", the first T_BRAN_GB entry (index 0) is rejected.
			if (frmlogin.global.o_bran_cd != "00001" && T_BRAN_GB.SelectedIndex == 0)
			{
				MessageBox.Show("본사는 선택할 수 없습니다");
				return;
			}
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
			// dup_chk is a form field, and the save is blocked while it is "N". The check applies
			// only while T_BRAN_ID is enabled, so a disabled ID box skips the duplicate test.
			if (T_BRAN_ID.Enabled && dup_chk == "N")
			{
				MessageBox.Show("ID중복체크가 필요합니다");
				return;
			}
			// These three checkboxes encode as "Y" or an empty string, not "Y"/"N".
			string v_compv = "";
			if (t_compv.Checked)
			{
				v_compv = "Y";
			}
			string v_custv = "";
			if (t_custv.Checked)
			{
				v_custv = "Y";
			}
			string v_kisav = "";
			if (t_kisav.Checked)
			{
				v_kisav = "Y";
			}
			// Dates go out as eight-digit year-month-day text.
			string v_f_prgdte = T_PRGDTE.Value.ToString("yyyyMMdd");
			string v_bran_gb = T_BRAN_GB.SelectedValue.ToString();
			string v_bran_cd = T_BRAN_CD.Text;
			string v_bran_compgb = T_BRAN_COMPGB.SelectedValue.ToString();
			string v_bran_id = T_BRAN_ID.Text;
			string v_bran_pwd = T_BRAN_PWD.Text;
			string v_bran_compnm = T_BRAN_COMPNM.Text;
			string v_bran_depnm = T_BRAN_DEPNM.Text;
			// Phone, fax and postal numbers lose their hyphens, e.g. "12-345" becomes "12345".
			string v_bran_hpno = T_BRAN_HPNO.Text.Replace("-", "");
			string v_bran_telno = T_BRAN_TELNO.Text.Replace("-", "");
			string v_bran_faxno = T_BRAN_FAXNO.Text.Replace("-", "");
			string v_bran_email = T_BRAN_EMAIL.Text;
			string v_bran_homepage = T_BRAN_HOMEPAGE.Text;
			string v_bran_addrdong = T_BRAN_ADDRDONG.Text;
			string v_bran_addrdongnm = T_BRAN_ADDRDONGNM.Text;
			string v_bran_postno = T_BRAN_POSTNO.Text.Replace("-", "");
			string v_bran_addr = T_BRAN_ADDR.Text;
			string v_bran_addr_detail = T_BRAN_ADDR_DETAIL.Text;
			string v_bran_yakdo = T_BRAN_YAKDO.Text;
			string v_bran_bigo = T_BRAN_BIGO.Text;
			string v_bran_memo = T_BRAN_MEMO.Text;
			string v_bran_depno = T_BRAN_DEPNO.Text;
			string v_bran_bankcd = T_BRAN_BANKCD.SelectedValue.ToString();
			string v_bran_depno_name = T_BRAN_DEPNO_NAME.Text;
			string v_bran_outmoneygb = T_BRAN_OUTMONEYGB.Text;
			string v_bran_manage = T_BRAN_MANAGEGB.Text;
			string v_bran_feepersent = T_BRAN_FEE.Text;
			string v_bran_callgb = T_BRAN_CALLGB.Text;
			string v_bran_call_cd = T_BRAN_CALL_CD.Text;
			string v_bran_call_fee = T_BRAN_CALL_FEE.Text;
			string v_bran_delyn = T_BRAN_DELYN.Text;
			// The tax-invoice fields are always sent as empty strings from this form.
			string v_bran_taxgb = "";
			string v_bran_taxbrannm = "";
			string v_bran_taxbrannm2 = "";
			string v_bran_taxceonm = "";
			string v_bran_taxbizcd = "";
			string v_bran_taxbizcd2 = "";
			string v_bran_taxbusitype = "";
			string v_bran_taxbusitem = "";
			string v_bran_taxbrretype = "";
			string v_bran_taxaddr = "";
			string v_bran_taxaddrdetail = "";
			string v_bran_taxtelno = "";
			string v_bran_taxfaxno = "";
			string v_bran_taxemailid = "";
			string v_bran_addrdongnm1 = T_BRAN_ADDRDONGNM1.Text;
			// Only the first character of the status text is sent; an empty status text makes
			// Substring throw before any database call.
			string v_f_useyn = T_BRAN_STATUS.Text.Substring(0, 1);
			string v_f_domain_cd = T_DOMAIN_CD.Text;
			string v_f_regdte = T_REGDTE.Value.ToString("yyyyMMdd");
			string v_bran_amt1 = T_BRAN_AMT1.Text.Replace("-", "");
			string v_bran_depno1 = T_BRAN_DEPNO1.Text;
			string v_bran_bankcd1 = T_BRAN_BANKCD1.SelectedValue.ToString();
			string v_bran_depno_name1 = T_BRAN_DEPNO_NAME1.Text;
			string v_bran_feeopt = T_BRAN_FEEOPT.Text;
			string v_bran_kongyn = T_BRAN_KONGYN.Text;
			string v_cargb = T_CARGB.SelectedValue.ToString();
			string v_bran_cardgb = "";
			// Amounts lose their thousands separators, e.g. "1,500" becomes "1500".
			string v_delv_fee = T_DELV_FEE.Text.Replace(",", "");
			string v_total_fee = T_TOTAL_FEE.Text.Replace(",", "");
			// The fee-unit combos send their selected index as text, e.g. "0" or "1", and "-1"
			// when nothing is selected.
			string v_total_feew = T_TOTAL_FEEW.SelectedIndex.ToString();
			string v_store_fee = T_STORE_FEE.Text.Replace(",", "");
			string v_store_feew = T_STORE_FEEW.SelectedIndex.ToString();
			string v_customer_limitamt = T_CUSTOMER_LIMITAMT.Text.Replace(",", "");
			string v_store_area = T_STORE_AREA.Text;
			string v_login_yn = T_LOGIN_YN.Text;
			string v_orderyn = T_ORDERYN.Text;
			// Flag encodings differ from field to field: some use "Y"/"N", some "1"/"0", and some
			// "1"/"". Each is kept exactly as RegisterCompany receives it.
			string v_depno_yn = "N";
			string v_outchk_yn = "N";
			if (t_kisa_outchkyn.Checked)
			{
				v_outchk_yn = "Y";
			}
			else
			{
				v_outchk_yn = "N";
			}
			string v_store_view = "N";
			if (T_STORE_VIEW.Checked)
			{
				v_store_view = "Y";
			}
			else
			{
				v_store_view = "N";
			}
			string v_storecac_view = "N";
			if (T_STORECAC_VIEWYN.Checked)
			{
				v_storecac_view = "Y";
			}
			else
			{
				v_storecac_view = "N";
			}
			string v_b_chk = "0";
			if (T_B_CHK.Checked)
			{
				v_b_chk = "1";
			}
			else
			{
				v_b_chk = "0";
			}
			if (T_DEPNO_YN.Checked)
			{
				v_depno_yn = "Y";
			}
			else
			{
				v_depno_yn = "N";
			}
			string v_idlogin_yn = "N";
			if (T_IDLOGIN.Checked)
			{
				v_idlogin_yn = "Y";
			}
			else
			{
				v_idlogin_yn = "N";
			}
			string v_store_mamtyn = "0";
			if (T_STORE_MAMTYN.Checked)
			{
				v_store_mamtyn = "1";
			}
			else
			{
				v_store_mamtyn = "0";
			}
			string v_kisa_cancelyn = "";
			if (T_KISA_CANCELYN.Checked)
			{
				v_kisa_cancelyn = "1";
			}
			else
			{
				v_kisa_cancelyn = "";
			}
			string v_kisa_cancelyn1 = "";
			if (T_KISA_CANCELYN1.Checked)
			{
				v_kisa_cancelyn1 = "1";
			}
			else
			{
				v_kisa_cancelyn1 = "";
			}
			string v_kisa_cardyn = "";
			if (T_KISA_CARDYN.Checked)
			{
				v_kisa_cardyn = "1";
			}
			else
			{
				v_kisa_cardyn = "";
			}
			string v_amt_modyn = "";
			if (T_AMT_MODYN.Checked)
			{
				v_amt_modyn = "1";
			}
			else
			{
				v_amt_modyn = "";
			}
			// An empty delivery fee becomes "0"; the fee percentage and call fee get the same
			// default further down.
			if (v_delv_fee == "")
			{
				v_delv_fee = "0";
			}
			// Card type indexes 1 to 14 map to the same number as text, e.g. index 3 gives "3".
			// Index 0, no selection, or any index above 14 leaves an empty string.
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "1")
			{
				v_bran_cardgb = "1";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "2")
			{
				v_bran_cardgb = "2";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "3")
			{
				v_bran_cardgb = "3";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "4")
			{
				v_bran_cardgb = "4";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "5")
			{
				v_bran_cardgb = "5";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "6")
			{
				v_bran_cardgb = "6";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "7")
			{
				v_bran_cardgb = "7";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "8")
			{
				v_bran_cardgb = "8";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "9")
			{
				v_bran_cardgb = "9";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "10")
			{
				v_bran_cardgb = "10";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "11")
			{
				v_bran_cardgb = "11";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "12")
			{
				v_bran_cardgb = "12";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "13")
			{
				v_bran_cardgb = "13";
			}
			if (T_BRAN_CARDGB.SelectedIndex.ToString() == "14")
			{
				v_bran_cardgb = "14";
			}
			// Exactly "YES" maps to "1"; any other text, including an empty box, maps to "2". The
			// same rule applies to the four combos that follow.
			if (v_bran_kongyn == "YES")
			{
				v_bran_kongyn = "1";
			}
			else
			{
				v_bran_kongyn = "2";
			}
			if (v_bran_outmoneygb == "YES")
			{
				v_bran_outmoneygb = "1";
			}
			else
			{
				v_bran_outmoneygb = "2";
			}
			if (v_bran_manage == "YES")
			{
				v_bran_manage = "1";
			}
			else
			{
				v_bran_manage = "2";
			}
			if (v_bran_callgb == "YES")
			{
				v_bran_callgb = "1";
			}
			else
			{
				v_bran_callgb = "2";
			}
			if (v_bran_delyn == "YES")
			{
				v_bran_delyn = "1";
			}
			else
			{
				v_bran_delyn = "2";
			}
			if (v_bran_feepersent == "")
			{
				v_bran_feepersent = "0";
			}
			if (v_bran_call_fee == "")
			{
				v_bran_call_fee = "0";
			}
			// Ten order-day checkboxes, each sent as "Y" when checked and "N" otherwise.
			string o_runday_yn = "Y";
			if (!T_BRAN_MORDER1.Checked)
			{
				o_runday_yn = "N";
			}
			string o_sunday_yn = "Y";
			if (!T_BRAN_MORDER2.Checked)
			{
				o_sunday_yn = "N";
			}
			string o_monday_yn = "Y";
			if (!T_BRAN_MORDER3.Checked)
			{
				o_monday_yn = "N";
			}
			string o_tuesday_yn = "Y";
			if (!T_BRAN_MORDER4.Checked)
			{
				o_tuesday_yn = "N";
			}
			string o_wednesday_yn = "Y";
			if (!T_BRAN_MORDER5.Checked)
			{
				o_wednesday_yn = "N";
			}
			string o_thursday_yn = "Y";
			if (!T_BRAN_MORDER6.Checked)
			{
				o_thursday_yn = "N";
			}
			string o_friday_yn = "Y";
			if (!T_BRAN_MORDER7.Checked)
			{
				o_friday_yn = "N";
			}
			string o_saturday_yn = "Y";
			if (!T_BRAN_MORDER8.Checked)
			{
				o_saturday_yn = "N";
			}
			string o_holiday_yn = "Y";
			if (!T_BRAN_MORDER9.Checked)
			{
				o_holiday_yn = "N";
			}
			string o_hday_yn = "Y";
			if (!T_BRAN_MORDER10.Checked)
			{
				o_hday_yn = "N";
			}
			string v_storeamtyn = T_STOREAMTYN.Text;
			// The connection opens only after every value is converted, so an exception above
			// leaves no connection open.
			DBCONN dBCONN = new DBCONN();
			dBCONN.Open();
			// The arguments are positional, and their order must match RegisterCompany's parameter
			// list exactly; several are strings of the same kind, so a swap would still compile.
			dBCONN.RegisterCompany(v_bran_gb, v_bran_cd, v_bran_compgb, v_bran_id, v_bran_pwd, v_bran_compnm, v_bran_depnm, v_bran_hpno, v_bran_telno, v_bran_faxno, v_bran_email, v_bran_homepage, v_bran_addrdong, v_bran_addrdongnm, v_bran_postno, v_bran_addr, v_bran_addr_detail, v_bran_yakdo, v_bran_bigo, v_bran_memo, v_bran_depno, v_bran_bankcd, v_bran_depno_name, v_bran_outmoneygb, v_bran_manage, v_bran_feepersent, v_bran_callgb, v_bran_call_cd, v_bran_call_fee, v_bran_delyn, v_bran_taxgb, v_bran_taxbrannm, v_bran_taxbrannm2, v_bran_taxceonm, v_bran_taxbizcd, v_bran_taxbizcd2, v_bran_taxbusitype, v_bran_taxbusitem, v_bran_taxbrretype, v_bran_taxaddr, v_bran_taxaddrdetail, v_bran_taxtelno, v_bran_taxfaxno, v_bran_taxemailid, v_bran_addrdongnm1, v_f_useyn, v_f_domain_cd, v_f_regdte, v_bran_amt1, v_bran_depno1, v_bran_bankcd1, v_bran_depno_name1, v_bran_feeopt, v_f_prgdte, v_bran_kongyn, v_cargb, o_runday_yn, o_sunday_yn, o_monday_yn, o_tuesday_yn, o_wednesday_yn, o_thursday_yn, o_friday_yn, o_saturday_yn, o_holiday_yn, o_hday_yn, v_bran_cardgb, v_delv_fee, v_kisa_cancelyn, v_kisa_cardyn, v_amt_modyn, v_kisa_cancelyn1, v_total_fee, v_total_feew, v_store_fee, v_store_feew, v_store_mamtyn, v_depno_yn, v_customer_limitamt, v_store_area, v_login_yn, v_orderyn, v_idlogin_yn, v_store_view, v_b_chk, v_storeamtyn, v_storecac_view, v_compv, v_custv, v_kisav, v_outchk_yn);
			dBCONN.Close();
			// A non-empty branch code reloads that one code through dataview1_one; an empty code
			// falls back to dataview1.
			if (v_bran_cd != "")
			{
				dataview1_one(v_bran_cd);
			}
			else
			{
				dataview1();
			}
			// The confirmation appears only after the reload finishes.
			MessageBox.Show("저장되었습니다");
		}
	}
}
