/*
 * Event handlers for the customer grid and a few input boxes on FrmCustomer. Clicking a row, or
 * releasing the Up or Down arrow, copies the current row's cells into the edit controls. Coded
 * values are turned into combo box indexes and check box or radio button states. After that the
 * handler stores the row's F_SEQ in v_SEQ and calls dataview1_DTS, dataview1_wht and
 * dataview1_contract in that order. Double-clicking opens a FrmCustInfo window, tracked through
 * the form-level flag isOpen, and scrolling to the bottom of the grid calls dataview1. The coupon
 * boxes accept only digits and dots and reformat with thousands separators when they lose focus,
 * and Enter in a search box runs cmdInq_Click.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Reads every needed column of dataGridView1.CurrentRow into local strings first, then
        /// writes them to the controls. It never uses sender or e, so the KeyUp handler can call it
        /// with nulls, and it always works from CurrentRow rather than the clicked cell. Every
        /// column named below must exist in the grid and hold a non-null value, because ToString is
        /// called directly on each cell Value.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows, CurrentRow is null and every read below would fail, so the handler
            // stops here and leaves the controls as they were.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }

            // Puts tabControl2 back on its first page and hides webBrowser1, sending it behind the
            // other controls, before the fields are refilled.
            tabControl2.SelectedIndex = 0;
            webBrowser1.Visible = false;

            webBrowser1.SendToBack();
            // The R_MINUS_DTE1 column goes into f_minus_dte1 and from there into TR_MINUS_DTE1.
            string f_minus_dte1 = dataGridView1.CurrentRow.Cells["R_MINUS_DTE1"].Value.ToString();
            string f_d_amt = dataGridView1.CurrentRow.Cells["F_D_AMT"].Value.ToString();
            string f_adjust_amt = dataGridView1.CurrentRow.Cells["F_ADJUST_AMT"].Value.ToString();
            string f_seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            string f_vat_chk = dataGridView1.CurrentRow.Cells["F_VAT_CHK"].Value.ToString();
            string f_vat_chk1 = dataGridView1.CurrentRow.Cells["F_VAT_CHK1"].Value.ToString();
            // Stores the selected row's F_SEQ in the form-level field v_SEQ as soon as it is read,
            // so the value is still there after this handler returns.
            v_SEQ = f_seq;
            string f_bran_cds = dataGridView1.CurrentRow.Cells["F_BRAN_CDS"].Value.ToString();
            string f_contract_usecnt = dataGridView1.CurrentRow.Cells["R_CONTRACT_USECNT"].Value.ToString();


            string f_spc_cd = dataGridView1.CurrentRow.Cells["F_SPC_CD"].Value.ToString();
            string f_reqyn = dataGridView1.CurrentRow.Cells["F_REQYN"].Value.ToString();

            string f_bran_cd = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
            string f_bran_cd11 = dataGridView1.CurrentRow.Cells["F_BRAN_CD11"].Value.ToString();

            string f_bran_nm = dataGridView1.CurrentRow.Cells["F_BRAN_NM"].Value.ToString();
            string f_cust_cd = dataGridView1.CurrentRow.Cells["F_CUST_CD"].Value.ToString();
            string f_cust_gb = dataGridView1.CurrentRow.Cells["F_CUST_GB"].Value.ToString();
            string f_cust_id = dataGridView1.CurrentRow.Cells["F_CUST_ID"].Value.ToString();
            string f_cust_pwd = dataGridView1.CurrentRow.Cells["F_CUST_PWD"].Value.ToString();
            string f_cust_compnm = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
            string f_cust_class = dataGridView1.CurrentRow.Cells["F_CUST_CLASS"].Value.ToString();
            string f_cust_prs = dataGridView1.CurrentRow.Cells["F_CUST_PRS"].Value.ToString();
            string f_cust_dept = dataGridView1.CurrentRow.Cells["F_CUST_DEPT"].Value.ToString();
            string f_cust_telno = dataGridView1.CurrentRow.Cells["F_CUST_TELNO"].Value.ToString();
            string f_cust_telno_s = dataGridView1.CurrentRow.Cells["F_CUST_TELNO_S"].Value.ToString();
            string f_cust_hpno = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString();
            string f_cust_faxno = dataGridView1.CurrentRow.Cells["F_CUST_FAXNO"].Value.ToString();
            string f_cust_addrdong = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG"].Value.ToString();
            string f_cust_addrdongnm = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM"].Value.ToString();
            string f_cust_postno = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO"].Value.ToString();
            string f_cust_addr = dataGridView1.CurrentRow.Cells["F_CUST_ADDR"].Value.ToString();
            string f_cust_yakdo = dataGridView1.CurrentRow.Cells["F_CUST_YAKDO"].Value.ToString();
            string f_cust_bigo = dataGridView1.CurrentRow.Cells["F_CUST_BIGO"].Value.ToString();
            string f_cust_sugum = dataGridView1.CurrentRow.Cells["F_CUST_SUGUM"].Value.ToString();
            string f_cust_magams = dataGridView1.CurrentRow.Cells["F_CUST_MAGAMS"].Value.ToString();
            string f_cust_magame = dataGridView1.CurrentRow.Cells["F_CUST_MAGAME"].Value.ToString();
            string f_pay_gbn = dataGridView1.CurrentRow.Cells["F_PAY_GBN"].Value.ToString();
            string f_tax_yn = dataGridView1.CurrentRow.Cells["F_TAX_YN"].Value.ToString();
            string f_order_gbn = dataGridView1.CurrentRow.Cells["F_ORDER_GBN"].Value.ToString();
            string f_cust_email = dataGridView1.CurrentRow.Cells["F_CUST_EMAIL"].Value.ToString();
            string f_cust_hp = dataGridView1.CurrentRow.Cells["F_CUST_HP"].Value.ToString();
            string f_cust_coupon = dataGridView1.CurrentRow.Cells["F_CUST_COUPON"].Value.ToString();
            string f_cust_coupon_std = dataGridView1.CurrentRow.Cells["F_CUST_COUPON_STD"].Value.ToString();
            string f_cust_dc = dataGridView1.CurrentRow.Cells["F_CUST_DC"].Value.ToString();
            string f_cust_dc_std = dataGridView1.CurrentRow.Cells["F_CUST_DC_STD"].Value.ToString();
            string f_cust_fee = dataGridView1.CurrentRow.Cells["F_CUST_FEE"].Value.ToString();
            string f_cust_memo = dataGridView1.CurrentRow.Cells["F_CUST_MEMO"].Value.ToString();
            string f_cust_b_gbn = dataGridView1.CurrentRow.Cells["F_CUST_B_GBN"].Value.ToString();
            string f_cust_e_gbn = dataGridView1.CurrentRow.Cells["F_CUST_E_GBN"].Value.ToString();
            string f_delyn = dataGridView1.CurrentRow.Cells["F_DELYN"].Value.ToString();
            string f_regdte = dataGridView1.CurrentRow.Cells["F_REGDTE"].Value.ToString();
            string f_cust_classnm = dataGridView1.CurrentRow.Cells["F_CUST_CLASSNM"].Value.ToString();
            string f_pay_gbnnm = dataGridView1.CurrentRow.Cells["F_PAY_GBNNM"].Value.ToString();
            string f_tax_ynnm = dataGridView1.CurrentRow.Cells["F_TAX_YNNM"].Value.ToString();
            string f_order_gbnnm = dataGridView1.CurrentRow.Cells["F_ORDER_GBNNM"].Value.ToString();
            string f_cust_dc_stdnm = dataGridView1.CurrentRow.Cells["F_CUST_DC_STDNM"].Value.ToString();
            string f_delynnm = dataGridView1.CurrentRow.Cells["F_DELYNNM"].Value.ToString();
            string f_cust_gbnm = dataGridView1.CurrentRow.Cells["F_CUST_GBNM"].Value.ToString();
            string f_cust_bankcd = dataGridView1.CurrentRow.Cells["F_CUST_BANKCD"].Value.ToString();
            string f_cust_bankcdnm = dataGridView1.CurrentRow.Cells["F_CUST_BANKCDNM"].Value.ToString();
            string f_cust_depno = dataGridView1.CurrentRow.Cells["F_CUST_DEPNO"].Value.ToString();
            string f_cust_depno_name = dataGridView1.CurrentRow.Cells["F_CUST_DEPNO_NAME"].Value.ToString();
            string f_cust_feetype = dataGridView1.CurrentRow.Cells["F_CUST_FEETYPE"].Value.ToString();
            string f_cust_feetypenm = dataGridView1.CurrentRow.Cells["F_CUST_FEETYPENM"].Value.ToString();
            string f_cust_koil = dataGridView1.CurrentRow.Cells["F_CUST_KOIL"].Value.ToString();

            string f_tax_nm = dataGridView1.CurrentRow.Cells["F_TAX_NM"].Value.ToString();
            string f_tax_depnm = dataGridView1.CurrentRow.Cells["F_TAX_DEPNM"].Value.ToString();
            string f_cust_saupno = dataGridView1.CurrentRow.Cells["F_CUST_SAUPNO"].Value.ToString();
            string f_cust_compno = dataGridView1.CurrentRow.Cells["F_CUST_COMPNO"].Value.ToString();
            string f_cust_upt = dataGridView1.CurrentRow.Cells["F_CUST_UPT"].Value.ToString();
            string f_cust_mok = dataGridView1.CurrentRow.Cells["F_CUST_MOK"].Value.ToString();
            string f_cust_bungi = dataGridView1.CurrentRow.Cells["F_CUST_BUNGI"].Value.ToString();

            string f_cust_auth = dataGridView1.CurrentRow.Cells["F_CUST_AUTH"].Value.ToString();

            string f_cust_depno1 = dataGridView1.CurrentRow.Cells["F_CUST_DEPNO1"].Value.ToString();
            string f_cust_depno_name1 = dataGridView1.CurrentRow.Cells["F_CUST_DEPNO_NAME1"].Value.ToString();
            string f_cust_bankcd1 = dataGridView1.CurrentRow.Cells["F_CUST_BANKCD1"].Value.ToString();

            string f_cust_amt = dataGridView1.CurrentRow.Cells["F_CUST_AMT"].Value.ToString();
            string f_deptcnt = dataGridView1.CurrentRow.Cells["F_DEPTCNT"].Value.ToString();
            string f_cust_addrdongnm1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString();
            string f_cust_addr_detail = dataGridView1.CurrentRow.Cells["F_CUST_ADDR_DETAIL"].Value.ToString();
            string f_cust_outreq = dataGridView1.CurrentRow.Cells["F_CUST_OUTREQ"].Value.ToString();
            string f_cust_cargb = dataGridView1.CurrentRow.Cells["F_CUST_CARGB"].Value.ToString();



            string r_contract_ctd = dataGridView1.CurrentRow.Cells["R_CONTRACT_CTD"].Value.ToString();
            string r_contract_callcnt = dataGridView1.CurrentRow.Cells["R_CONTRACT_CALLCNT"].Value.ToString();
            string r_contract_dtes = dataGridView1.CurrentRow.Cells["R_CONTRACT_DTES"].Value.ToString();
            string r_contract_dtee = dataGridView1.CurrentRow.Cells["R_CONTRACT_DTEE"].Value.ToString();
            string r_mon_fee = dataGridView1.CurrentRow.Cells["R_MON_FEE"].Value.ToString();
            string r_minus_dte = dataGridView1.CurrentRow.Cells["R_MINUS_DTE"].Value.ToString();
            string r_delv_yn = dataGridView1.CurrentRow.Cells["R_DELV_YN"].Value.ToString();
            string r_fee_yn = dataGridView1.CurrentRow.Cells["R_FEE_YN"].Value.ToString();
            string r_conn_yn = dataGridView1.CurrentRow.Cells["R_CONN_YN"].Value.ToString();
            string r_time_std = dataGridView1.CurrentRow.Cells["R_TIME_STD"].Value.ToString();
            string r_basic_amt = dataGridView1.CurrentRow.Cells["R_BASIC_AMT"].Value.ToString();
            string r_basic_distance = dataGridView1.CurrentRow.Cells["R_BASIC_DISTANCE"].Value.ToString();
            string r_sale_method = dataGridView1.CurrentRow.Cells["R_SALE_METHOD"].Value.ToString();
            string r_amt_hal = dataGridView1.CurrentRow.Cells["R_AMT_HAL"].Value.ToString();
            string r_hal_timef = dataGridView1.CurrentRow.Cells["R_HAL_TIMEF"].Value.ToString();
            string r_hal_timee = dataGridView1.CurrentRow.Cells["R_HAL_TIMEE"].Value.ToString();
            string r_hal_rain = dataGridView1.CurrentRow.Cells["R_HAL_RAIN"].Value.ToString();
            string r_hal_snow = dataGridView1.CurrentRow.Cells["R_HAL_SNOW"].Value.ToString();
            string r_hal_rsgbn = dataGridView1.CurrentRow.Cells["R_HAL_RSGBN"].Value.ToString();
            string r_open_timef = dataGridView1.CurrentRow.Cells["R_OPEN_TIMEF"].Value.ToString();
            string r_open_timee = dataGridView1.CurrentRow.Cells["R_OPEN_TIMEE"].Value.ToString();
            string r_hal_k = dataGridView1.CurrentRow.Cells["R_HAL_K"].Value.ToString();
            string r_hal_h = dataGridView1.CurrentRow.Cells["R_HAL_H"].Value.ToString();
            string r_hal_khgbn = dataGridView1.CurrentRow.Cells["R_HAL_KHGBN"].Value.ToString();
            string r_nht1_timef = dataGridView1.CurrentRow.Cells["R_NHT1_TIMEF"].Value.ToString();
            string r_nht1_timee = dataGridView1.CurrentRow.Cells["R_NHT1_TIMEE"].Value.ToString();


            string r_hal_kong = dataGridView1.CurrentRow.Cells["R_HAL_KONG"].Value.ToString();
            string r_hal_nht = dataGridView1.CurrentRow.Cells["R_HAL_NHT"].Value.ToString();
            string r_hal_kngbn = dataGridView1.CurrentRow.Cells["R_HAL_KNGBN"].Value.ToString();
            string r_hal_w = dataGridView1.CurrentRow.Cells["R_HAL_W"].Value.ToString();
            string r_hal_r = dataGridView1.CurrentRow.Cells["R_HAL_R"].Value.ToString();
            string r_hal_wrgbn = dataGridView1.CurrentRow.Cells["R_HAL_WRGBN"].Value.ToString();
            string r_hal_u = dataGridView1.CurrentRow.Cells["R_HAL_U"].Value.ToString();
            string r_hal_ugbn = dataGridView1.CurrentRow.Cells["R_HAL_UGBN"].Value.ToString();
            string r_add_meter = dataGridView1.CurrentRow.Cells["R_ADD_METER"].Value.ToString();
            string r_add_amt = dataGridView1.CurrentRow.Cells["R_ADD_AMT"].Value.ToString();
            string r_contract_auto = dataGridView1.CurrentRow.Cells["R_CONTRACT_AUTO"].Value.ToString();
            string r_cust_amt = dataGridView1.CurrentRow.Cells["R_CUST_AMT"].Value.ToString();
            string r_basic_distancem = dataGridView1.CurrentRow.Cells["R_BASIC_DISTANCEM"].Value.ToString();
            string m_amt_yn = dataGridView1.CurrentRow.Cells["M_AMT_YN"].Value.ToString();
            string vat_yn = dataGridView1.CurrentRow.Cells["VAT_YN"].Value.ToString();
            string f_store_adminamt = dataGridView1.CurrentRow.Cells["F_STORE_ADMINAMT"].Value.ToString();
            string r_hal_c = dataGridView1.CurrentRow.Cells["R_HAL_C"].Value.ToString();
            string r_hal_cgbn = dataGridView1.CurrentRow.Cells["R_HAL_CGBN"].Value.ToString();
            string r_day_fee = dataGridView1.CurrentRow.Cells["R_DAY_FEE"].Value.ToString();
            string f_cust_dayend = dataGridView1.CurrentRow.Cells["F_CUST_DAYEND"].Value.ToString();
            string f_one = dataGridView1.CurrentRow.Cells["F_ONE"].Value.ToString();

            string f_internetstop_time1 = dataGridView1.CurrentRow.Cells["F_INTERNETSTOP_TIME1"].Value.ToString();
            string r_basic_distancem1 = dataGridView1.CurrentRow.Cells["R_BASIC_DISTANCEM1"].Value.ToString();
            string r_time_stdchk = dataGridView1.CurrentRow.Cells["R_TIME_STDCHK"].Value.ToString();
            string f_tid = dataGridView1.CurrentRow.Cells["F_TID"].Value.ToString();
            string f_birth = dataGridView1.CurrentRow.Cells["F_BIRTH"].Value.ToString();
            string f_login = dataGridView1.CurrentRow.Cells["F_LOGIN"].Value.ToString();
            string f_pwd = dataGridView1.CurrentRow.Cells["F_PWD"].Value.ToString();
            string f_addamt = dataGridView1.CurrentRow.Cells["F_ADDAMT"].Value.ToString();
            string f_addfee = dataGridView1.CurrentRow.Cells["F_ADDFEE"].Value.ToString();
            string f_store_adminamt1 = dataGridView1.CurrentRow.Cells["F_STORE_ADMINAMT1"].Value.ToString();
            string r_hal_i = dataGridView1.CurrentRow.Cells["R_HAL_I"].Value.ToString();
            string r_hal_igbn = dataGridView1.CurrentRow.Cells["R_HAL_IGBN"].Value.ToString();
            string r_hal_ice = dataGridView1.CurrentRow.Cells["R_HAL_ICE"].Value.ToString();
            string f_lat = dataGridView1.CurrentRow.Cells["F_LAT"].Value.ToString();
            string f_lng = dataGridView1.CurrentRow.Cells["F_LNG"].Value.ToString();
            string cardpay_gbn = dataGridView1.CurrentRow.Cells["f_cardpay_gbn"].Value.ToString();
            string cardpay_rate = dataGridView1.CurrentRow.Cells["f_cardpay_rate"].Value.ToString();
            string f_cust_p_gbn = dataGridView1.CurrentRow.Cells["F_CUST_P_GBN"].Value.ToString();
            string r_mon_fee1 = dataGridView1.CurrentRow.Cells["R_MON_FEE1"].Value.ToString();
            string f_tax_gbn = dataGridView1.CurrentRow.Cells["F_TAX_GBN"].Value.ToString();
            // A "-" tax code is treated as "0". Any other value must be an integer text within
            // T_TAX_GBN's item range, or Convert.ToInt32 or the SelectedIndex setter throws.
            if (f_tax_gbn == "-")
            {
                
                f_tax_gbn = "0";
            }
            
            // For this combo the stored code is the item index itself: "2" selects index 2. The
            // TR_ combos below instead subtract 1.
            T_TAX_GBN.SelectedIndex = Convert.ToInt32(f_tax_gbn);

            T_BRAN_CD1.Text = f_bran_cd11;

            // comboBox3 is set through Text, so a cardpay_gbn value that matches no item is shown
            // as typed text and selects nothing.
            comboBox3.Text = cardpay_gbn;
            textBox11.Text = cardpay_rate;
            textBox10.Text = f_lng;
            textBox7.Text = f_lat;
            T_ADJUST_AMT.Text = f_adjust_amt;
            T_D_AMT.Text = f_d_amt;
            textBox6.Text = f_contract_usecnt;
            T_STORE_ADMINAMT1.Text = f_store_adminamt1;
            T_SPC_CD.Text = f_spc_cd;
            T_ADDAMT.Text = f_addamt;
            T_ADDFEE.Text = f_addfee;
            T_LOGIN.Text = f_login;
            T_PWD.Text = f_pwd;


            // Reset to the first item so that a F_REQYN value other than "0" or "1" does not keep
            // the previous row's choice. T_TID.Enabled is not reset and keeps whatever the earlier
            // row left.
            T_REQYN.SelectedIndex = 0;

            // The two VAT check boxes are ticked only for exactly "1". Empty or any other text
            // leaves them unticked.
            if (f_vat_chk1 == "1")
            {
                T_VAT_CHK1.Checked = true;
            }
            else
            {
                T_VAT_CHK1.Checked = false;
            }
            if (f_vat_chk == "1")
            {
                T_VAT_CHK.Checked = true;
            }
            else
            {
                T_VAT_CHK.Checked = false;
            }

            // "0" selects item 1 and enables T_TID. "1" selects item 2 and disables it. Other
            // codes leave index 0 from the reset above.
            if (f_reqyn == "0")
            {
                T_REQYN.SelectedIndex = 1;
                T_TID.Enabled = true;
            }
            if (f_reqyn == "1")
            {
                T_REQYN.SelectedIndex = 2;
                T_TID.Enabled = false;
            }
            T_BIRTH.Text = f_birth;
            T_TID.Text = f_tid;
            // TR_TIME_STDCHK changes only for "0" or "1". Any other value, such as an empty cell,
            // leaves the tick from the previously selected row.
            if (r_time_stdchk == "0")
            {
                TR_TIME_STDCHK.Checked = false;
            }
            if (r_time_stdchk == "1")
            {
                TR_TIME_STDCHK.Checked = true;
            }

            TR_BASIC_DISTANCEM1.Text = r_basic_distancem1;

            // An empty value selects item 0 and "1" to "3" select the index of the same number.
            // Any other value keeps the previous row's selection, since there is no reset before
            // these tests.
            if (f_internetstop_time1 == "")
            {
                T_INTERNETSTOP_TIME1.SelectedIndex = 0;
            }
            if (f_internetstop_time1 == "1")
            {
                T_INTERNETSTOP_TIME1.SelectedIndex = 1;
            }
            if (f_internetstop_time1 == "2")
            {
                T_INTERNETSTOP_TIME1.SelectedIndex = 2;
            }
            if (f_internetstop_time1 == "3")
            {
                T_INTERNETSTOP_TIME1.SelectedIndex = 3;
            }



            TR_DAY_FEE.Text = r_day_fee;
            T_CUST_DAYEND.Text = f_cust_dayend;

            TR_HAL_C.Text = r_hal_c;
            // Each discount setting in this handler is a value text box plus a radio pair. A "1"
            // flag checks one button of the pair and every other value checks the other, so one of
            // the two always ends up checked.
            if (r_hal_cgbn == "1")
            {
                radioButton11.Checked = true;
            }
            else
            {
                radioButton10.Checked = true;
            }



            // T_ONE is ticked only for "1".
            if (f_one == "1")
            {
                T_ONE.Checked = true;
            }
            else
            {
                T_ONE.Checked = false;
            }
            T_STORE_ADMINAMT.Text = f_store_adminamt;
            TR_BASIC_DISTANCEM.Text = r_basic_distancem;
            // T_CUST_AMT1 gets R_CUST_AMT, while T_CUST_AMT further down gets F_CUST_AMT. These
            // are two separate columns.
            T_CUST_AMT1.Text = r_cust_amt;
            // Only "1" (index 0) and "2" (index 1) are mapped. Other values keep the previous
            // selection of TR_CONTRACT_AUTO.
            if (r_contract_auto == "1")
            {
                TR_CONTRACT_AUTO.SelectedIndex = 0;
            }
            if (r_contract_auto == "2")
            {
                TR_CONTRACT_AUTO.SelectedIndex = 1;
            }
            TR_ADD_METER.Text = r_add_meter;
            TR_ADD_AMT.Text = r_add_amt;
            // An empty code defaults to "1" because Convert.ToInt16 cannot parse "". The index is
            // then the code minus one: "3" selects index 2, "1" selects 0, and "0" gives -1, which
            // clears the combo's selection.
            if (r_contract_ctd == "")
            {
                r_contract_ctd = "1";
            }
            TR_CONTRACT_CTD.SelectedIndex = Convert.ToInt16(r_contract_ctd) - 1;
            TR_CONTRACT_CALLCNT.Text = r_contract_callcnt;
            TR_CONTRACT_DTES.Text = r_contract_dtes;
            TR_CONTRACT_DTEE.Text = r_contract_dtee;
            TR_MON_FEE.Text = r_mon_fee;
            TR_MON_FEE1.Text = r_mon_fee1;
            TR_MINUS_DTE.Text = r_minus_dte;
            TR_MINUS_DTE1.Text = f_minus_dte1;
            // The delivery, fee and connection combos follow the same scheme: an empty code
            // becomes "1", then code minus one is the index, so "2" selects item 1.
            if (r_delv_yn == "")
            {
                r_delv_yn = "1";
            }
            TR_DELV_YN.SelectedIndex = Convert.ToInt16(r_delv_yn) - 1;
            if (r_fee_yn == "")
            {
                r_fee_yn = "1";
            }
            TR_FEE_YN.SelectedIndex = Convert.ToInt16(r_fee_yn) - 1;
            if (r_conn_yn == "")
            {
                r_conn_yn = "1";
            }
            TR_CONN_YN.SelectedIndex = Convert.ToInt16(r_conn_yn) - 1;

            // Two-digit codes "01" to "13" map to indexes 0 to 12. The match is on the exact
            // string, so "1" without the leading zero, or any code past "13", matches none of
            // these tests and keeps the previous selection.
            if (r_time_std == "01")
            {
                TR_TIME_STD.SelectedIndex = 0;
            }
            if (r_time_std == "02")
            {
                TR_TIME_STD.SelectedIndex = 1;
            }
            if (r_time_std == "03")
            {
                TR_TIME_STD.SelectedIndex = 2;
            }
            if (r_time_std == "04")
            {
                TR_TIME_STD.SelectedIndex = 3;
            }
            if (r_time_std == "05")
            {
                TR_TIME_STD.SelectedIndex = 4;
            }
            if (r_time_std == "06")
            {
                TR_TIME_STD.SelectedIndex = 5;
            }
            if (r_time_std == "07")
            {
                TR_TIME_STD.SelectedIndex = 6;
            }
            if (r_time_std == "08")
            {
                TR_TIME_STD.SelectedIndex = 7;
            }
            if (r_time_std == "09")
            {
                TR_TIME_STD.SelectedIndex = 8;
            }
            if (r_time_std == "10")
            {
                TR_TIME_STD.SelectedIndex = 9;
            }
            if (r_time_std == "11")
            {
                TR_TIME_STD.SelectedIndex = 10;
            }
            if (r_time_std == "12")
            {
                TR_TIME_STD.SelectedIndex = 11;
            }
            if (r_time_std == "13")
            {
                TR_TIME_STD.SelectedIndex = 12;
            }
            TR_BASIC_AMT.Text = r_basic_amt;
            TR_BASIC_DISTANCE.Text = r_basic_distance;


            // Sale method uses the same empty-becomes-"1", code-minus-one mapping as the combos
            // above.
            if (r_sale_method == "")
            {
                r_sale_method = "1";
            }
            TR_SALE_METHOD.SelectedIndex = Convert.ToInt16(r_sale_method) - 1;

            TR_HAL_TIMEF.Text = r_hal_timef;
            TR_HAL_TIMEE.Text = r_hal_timee;
            TR_HAL_RAIN.Text = r_hal_rain;

            // The VAT and amount flags, like the ice, snow, H and NHT flags after them, are ticked
            // only for exactly "1".
            if (vat_yn == "1") {
                chkvat.Checked = true;
            } else {
                chkvat.Checked = false;
            }
            if (m_amt_yn == "1") {
                C_AMT_YN.Checked = true;
            } else {
                C_AMT_YN.Checked = false;
            }


            if (r_hal_ice == "1")
            {
                C_HAL_ICE.Checked = true;
            }
            else
            {
                C_HAL_ICE.Checked = false;
            }

            if (r_hal_snow == "1")
            {
                C_HAL_SNOW.Checked = true;
            }
            else
            {
                C_HAL_SNOW.Checked = false;
            }

            if (r_hal_h == "1")
            {
                C_HAL_H.Checked = true;
            }
            else
            {
                C_HAL_H.Checked = false;
            }

            if (r_hal_nht == "1")
            {
                C_HAL_NHT.Checked = true;
            }
            else
            {
                C_HAL_NHT.Checked = false;
            }

            // F_HAL_RSGBN picks between the two delivery radio buttons: "1" checks R_DELV1, and
            // anything else, including empty, checks R_DELV2.
            if (r_hal_rsgbn == "1")
            {
                R_DELV1.Checked = true;
            }
            else
            {
                R_DELV2.Checked = true;
            }



            TR_OPEN_TIMEF.Text = r_open_timef;
            TR_OPEN_TIMEE.Text = r_open_timee;
            TR_HAL_K.Text = r_hal_k;
            // "1" checks radioButton2 and any other value checks radioButton1.
            if (r_hal_khgbn == "1")
            {
                radioButton2.Checked = true;

            }
            else
            {
                radioButton1.Checked = true;
            }
            TR_NHT1_TIMEF.Text = r_nht1_timef;
            TR_NHT1_TIMEE.Text = r_nht1_timee;
            TR_HAL_KONG.Text = r_hal_kong;
            // "1" checks radioButton6 and any other value checks radioButton9.
            if (r_hal_kngbn == "1")
            {
                radioButton6.Checked = true;
            }
            else
            {
                radioButton9.Checked = true;
            }
            TR_HAL_W.Text = r_hal_w;
            TR_HAL_R.Text = r_hal_r;
            // "1" checks radioButton8 and any other value checks radioButton7.
            if (r_hal_wrgbn == "1")
            {
                radioButton8.Checked = true;
            }
            else
            {
                radioButton7.Checked = true;
            }
            TR_HAL_U.Text = r_hal_u;
            // "1" checks radioButton4 and any other value checks radioButton3.
            if (r_hal_ugbn == "1")
            {
                radioButton4.Checked = true;
            }
            else
            {
                radioButton3.Checked = true;
            }
            TR_HAL_I.Text = r_hal_i;
            // "1" checks radioButton13 and any other value checks radioButton12.
            if (r_hal_igbn == "1")
            {
                radioButton13.Checked = true;
            }
            else
            {
                radioButton12.Checked = true;
            }

            // Turns the code into display text for T_CUST_OUTREQ: "1" shows "YES", and every other
            // value, empty included, shows "NO".
            if (f_cust_outreq == "1")
            {
                f_cust_outreq = "YES";
            }
            else
            {
                f_cust_outreq = "NO";
            }

            // Most text boxes receive the raw cell text. Several code fields (customer type,
            // class, pay type, order type, discount standard, bank, fee type) are filled from
            // their *NM name columns instead, so those boxes show names rather than codes.
            s_company.Text = f_bran_nm;
            comboBox2.Text = f_bran_cds;
            T_SEQ.Text = f_seq;
            T_CUST_CD.Text = f_cust_cd;
            T_CUST_GB.Text = f_cust_gbnm;
            T_CUST_ID.Text = f_cust_id;
            T_CUST_PWD.Text = f_cust_pwd;
            T_CUST_COMPNM.Text = f_cust_compnm;
            T_CUST_CLASS.Text = f_cust_classnm;
            T_CUST_PRS.Text = f_cust_prs;
            T_CUST_DEPT.Text = f_cust_dept;
            T_CUST_TELNO.Text = f_cust_telno;
            T_CUST_TELNO_S.Text = f_cust_telno_s;
            T_CUST_HPNO.Text = f_cust_hpno;
            T_CUST_FAXNO.Text = f_cust_faxno;
            T_CUST_ADDRDONG.Text = f_cust_addrdong;
            T_CUST_ADDRDONGNM.Text = f_cust_addrdongnm;
            T_CUST_POSTNO.Text = f_cust_postno;
            T_CUST_ADDR.Text = f_cust_addr;
            // The same address goes into both T_CUST_ADDR and T_CUST_ADDR1.
            T_CUST_ADDR1.Text = f_cust_addr;
            T_CUST_YAKDO.Text = f_cust_yakdo;
            T_CUST_BIGO.Text = f_cust_bigo;
            T_CUST_SUGUM.Text = f_cust_sugum;
            T_CUST_MAGAMS.Text = f_cust_magams;
            T_CUST_MAGAME.Text = f_cust_magame;
            T_PAY_GBN.Text = f_pay_gbnnm;
            T_TAX_YN.Text = f_tax_yn;
            T_ORDER_GBN.Text = f_order_gbnnm;
            T_CUST_EMAIL.Text = f_cust_email;
            T_CUST_HP.Text = f_cust_hp;
            T_CUST_COUPON.Text = f_cust_coupon;
            T_CUST_COUPON_STD.Text = f_cust_coupon_std;
            T_CUST_DC.Text = f_cust_dc;
            T_CUST_DC_STD.Text = f_cust_dc_stdnm;
            T_CUST_FEE.Text = f_cust_fee;
            T_CUST_MEMO.Text = f_cust_memo;
            T_CUST_ADDR_DETAIL.Text = f_cust_addr_detail;
            T_CUST_CARGB.Text = f_cust_cargb;

            // These three check boxes use the opposite test to those above: only "0" unticks them.
            // Any other value, an empty cell included, ticks them.
            if (f_cust_b_gbn == "0")
            {
                this.T_CUST_B_GBN.Checked = false;
            }
            else
            {
                this.T_CUST_B_GBN.Checked = true;
            }
            if (f_cust_p_gbn == "0")
            {
                this.T_CUST_P_GBN.Checked = false;
            }
            else
            {
                this.T_CUST_P_GBN.Checked = true;
            }
            if (f_cust_e_gbn == "0")
            {
                this.T_CUST_E_GBN.Checked = false;
            }
            else
            {
                this.T_CUST_E_GBN.Checked = true;
            }

            T_CUST_BANKCD.Text = f_cust_bankcdnm;
            T_CUST_DEPNO.Text = f_cust_depno;
            T_CUST_DEPNO_NAME.Text = f_cust_depno_name;
            T_CUST_FEETYPE.Text = f_cust_feetypenm;
            T_CUST_KOIL.Text = f_cust_koil;

            T_TAX_NM.Text = f_tax_nm;
            T_TAX_DEPNM.Text = f_tax_depnm;
            T_CUST_SAUPNO.Text = f_cust_saupno;
            T_CUST_COMPNO.Text = f_cust_compno;
            T_CUST_UPT.Text = f_cust_upt;
            T_CUST_MOK.Text = f_cust_mok;
            T_CUST_BUNGI.Text = f_cust_bungi;
            T_REGDTE.Text = f_regdte;
            T_CUST_AUTH.Text = f_cust_auth;

            T_CUST_DEPNO1.Text = f_cust_depno1;
            T_CUST_DEPNO_NAME1.Text = f_cust_depno_name1;
            T_CUST_BANKCD1.Text = f_cust_bankcd1;
            T_CUST_AMT.Text = f_cust_amt;
            T_CUST_ADDRDONGNM1.Text = f_cust_addrdongnm1;
            T_CUST_OUTREQ.Text = f_cust_outreq;
            

            // T_CUST_ID is enabled when the logged-in branch code is "00001". This handler never
            // disables it, so for other branches it keeps its current state.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                T_CUST_ID.Enabled = true;
            }

            // T_CUST_AUTH is locked whenever F_DEPTCNT is anything but "0", an empty value
            // included, and unlocked only for exactly "0".
            if (f_deptcnt != "0")
            {
                T_CUST_AUTH.Enabled = false;
            }
            else
            {
                T_CUST_AUTH.Enabled = true;
            }

            // These calls run last, after every control has been filled and v_SEQ holds the
            // selected row's F_SEQ, and in this fixed order.
            dataview1_DTS();
            dataview1_wht();
            dataview1_contract();
        }

        /// <summary>
        /// Opens a FrmCustInfo window for the selected row, passing its company name, its F_SEQ and
        /// Cust_gbn "Y". The form-level flag isOpen decides whether an existing window is looked
        /// for and closed first. In either branch myForm_FormClosed is attached after Show.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            FrmCustInfo fti = new FrmCustInfo();  /* 폼 인스턴스 */
            fti.Owner = this;
            string order_cust = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
            string order_cust_seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();

            // When isOpen is set, the first open form named "FrmCustInfo" is closed and a fresh
            // instance opens. If no form by that name is found, the loop ends without closing
            // anything and a new one still opens. The fti instance made above is not shown in this
            // branch.
            if (isOpen == true)
            {
                foreach (Form fr in Application.OpenForms)
                {
                    // Matches on the form's Name property, not its type, so it depends on that
                    // Name being "FrmCustInfo".
                    if (fr.Name.Equals("FrmCustInfo"))
                    {
                        fr.Close();
                        isOpen = false;
                        break;
                    }
                }
                FrmCustInfo f42 = new FrmCustInfo() { Owner = this, Order_cust = order_cust, Order_cust_seq = order_cust_seq, Cust_gbn = "Y" };

                f42.Show();
                isOpen = true;
                f42.FormClosed += myForm_FormClosed;
            }
            else
            {
                fti.Order_cust = order_cust;
                fti.Order_cust_seq = order_cust_seq;
                fti.Cust_gbn = "Y";

                fti.Show();
                isOpen = true;
                fti.FormClosed += myForm_FormClosed;
            }
        }

        /// <summary>
        /// Only Return is marked handled. Every other key passes through unchanged.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on key release, by which time the grid has already moved CurrentRow, so calling the
        /// click handler refills the controls from the newly selected row. KeyValue is compared as
        /// text, so "40" and "38" are Keys.Down and Keys.Up.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString() == "40" || e.KeyValue.ToString() == "38")  // 아래키,윗키 
            {
                dataGridView1_CellClick(null, null);
            }
        }

        /// <summary>
        /// Reacts only to downward small or large scroll steps. When NewValue equals the row count
        /// minus the count GetDisplayedRowsCount returns, the last page has been reached. For
        /// example, with 100 rows and 20 displayed, the step that reaches 80 moves the first
        /// displayed row to OldValue + 1 and calls dataview1. Scrolling up never triggers it.
        /// </summary>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.SmallIncrement || e.Type == ScrollEventType.LargeIncrement)
            {
                if ((dataGridView1.Rows.Count > 0 &&
                    e.NewValue == ((dataGridView1.Rows.Count - GetDisplayedRowsCount()))))
                {
                    dataGridView1.FirstDisplayedScrollingRowIndex = (e.OldValue + 1);
                    dataview1();
                }
            }
        }


        /// <summary>
        /// Allows digits, Backspace and "." and blocks every other character, comma and minus
        /// included. Enter (13) is not a digit, so it is blocked as text, but it moves focus to
        /// T_CUST_COUPON. Several dots can still be typed; the Leave handler deals with them.
        /// </summary>
        private void T_CUST_COUPON_STD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("."))
            {
                e.Handled = true;
            }
            if (e.KeyChar == 13)
            {
                T_CUST_COUPON.Focus();
            }
        }

        /// <summary>
        /// Blank text is left blank. Otherwise commas are stripped so an already formatted value
        /// parses again: "12,500" becomes 12500 and is shown as "12,500" once more, and "1234567"
        /// becomes "1,234,567".
        /// </summary>
        private void T_CUST_COUPON_STD_Leave(object sender, EventArgs e)
        {
            if (T_CUST_COUPON_STD.Text != "")
            {
                string str = T_CUST_COUPON_STD.Text.Replace(",", "");
                // Text that is no number, such as a lone ".", reads as 0 and so blanks the field. A
                // decimal value is rounded for display.
                decimal value;
                decimal.TryParse(str, out value);
                // The "#,###" pattern has no zero digit, so a value of 0 formats as an empty
                // string.
                T_CUST_COUPON_STD.Text = String.Format("{0:#,###}", value);

                T_CUST_COUPON_STD.SelectionLength = 0;
                T_CUST_COUPON_STD.Text = T_CUST_COUPON_STD.Text;
            }
        }

        /// <summary>
        /// Selecting all on click lets the next keystroke replace the whole value instead of
        /// inserting into it.
        /// </summary>
        private void T_CUST_COUPON_STD_Click(object sender, EventArgs e)
        {
            T_CUST_COUPON_STD.SelectAll();
        }

        /// <summary>
        /// Selects the whole value on click, as T_CUST_COUPON_STD_Click does for the other coupon
        /// box.
        /// </summary>
        private void T_CUST_COUPON_Click(object sender, EventArgs e)
        {
            T_CUST_COUPON.SelectAll();
        }

        /// <summary>
        /// Same character filter as T_CUST_COUPON_STD. Enter here moves focus on to cmdSave, so
        /// Enter steps from COUPON_STD to COUPON to the save button.
        /// </summary>
        private void T_CUST_COUPON_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar("."))
            {
                e.Handled = true;
            }
            if (e.KeyChar == 13)
            {
                cmdSave.Focus();
            }
        }

        /// <summary>
        /// Same reformatting as T_CUST_COUPON_STD_Leave: "3000" becomes "3,000", and "1.2.3" does
        /// not parse and ends up blank.
        /// </summary>
        private void T_CUST_COUPON_Leave(object sender, EventArgs e)
        {
            if (T_CUST_COUPON.Text != "")
            {
                string str = T_CUST_COUPON.Text.Replace(",", "");
                decimal value;
                decimal.TryParse(str, out value);
                T_CUST_COUPON.Text = String.Format("{0:#,###}", value);

                T_CUST_COUPON.SelectionLength = 0;
                T_CUST_COUPON.Text = T_CUST_COUPON.Text;
            }
        }

        /// <summary>
        /// Pressing Enter (13) in this search box runs cmdInq_Click with null arguments, as if the
        /// inquiry button had been clicked. Other keys are not filtered.
        /// </summary>
        private void s_comp_nm_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the department search box runs cmdInq_Click with null arguments.
        /// </summary>
        private void s_dept_nm_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the user search box runs cmdInq_Click with null arguments.
        /// </summary>
        private void s_user_nm_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the phone search box runs cmdInq_Click with null arguments.
        /// </summary>
        private void s_hp_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Each click creates and shows a new FrmCustExl as a modeless window owned by this form,
        /// so it stays above FrmCustomer. Unlike the double-click handler, nothing looks for an
        /// instance that is already open.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FrmCustExl f103 = new FrmCustExl();    /* 폼 인스턴스 */
            f103.Show(this);                    /* 폼 호출 */
        }
    }
}
