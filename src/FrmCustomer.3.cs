/*
 * Resets the customer form for a new entry, and saves the form's contents through
 * DBCONN.RegisterCustomerDelv. Saving checks two required fields and works out the branch code
 * from T_SEQ, the login globals in frmlogin.global and the grid's current row. It turns every
 * control into a string parameter and, for one car-type value, first checks that the customer ID
 * is not already taken. After the save it can push surcharge settings to every related branch,
 * then refreshes either the one edited row or the whole list. T_SEQ is the shared marker:
 * cmdNew_Click clears it, and an empty value sends each later branch of cmdSave_Click down the
 * new-record path.
 */
namespace ObnoRia
{
    using System;
    using System.Data;
    using System.Data.Sql;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Puts every input back to a blank, zero or first-entry default so the next save is
        /// treated as a new customer, because T_SEQ is emptied. Setting SelectedIndex to a fixed
        /// position requires each combo box to already hold at least that many items, or
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Amount-style text boxes in this block get "0" rather than an empty string, while
            // free-text fields are emptied.
            this.T_TAX_GBN.SelectedIndex = 0;
            this.T_CUST_P_GBN.Checked = false;
            this.T_TID.Text = "";
            this.TR_MINUS_DTE.Text = "";
            this.TR_MINUS_DTE1.Text = "";
            this.T_BRAN_CD1.Text = "";
            this.T_STORE_ADMINAMT1.Text = "0";
            this.T_ADJUST_AMT.Text = "0";
            this.T_D_AMT.Text = "0";
            this.TR_MON_FEE1.Text = "0";
            this.T_VAT_CHK.Checked = false;
            this.T_VAT_CHK1.Checked = false;
            this.T_SPC_CD.Text = "";
            this.T_ADDAMT.Text = "0";
            this.T_ADDFEE.Text = "0";
            this.T_LOGIN.Text = "";
            this.T_PWD.Text = "";
            this.T_REQYN.SelectedIndex = 0;
            this.T_BIRTH.Text = "";
            this.T_STORE_ADMINAMT.Text = "";
            this.T_ONE.Checked = false;
            this.textBox2.Text = "";
            this.T_CUST_DEPNO1.Text = "";
            // Clearing the sequence is what makes cmdSave_Click take its new-record branches for
            // the branch code, the duplicate-ID query and the refresh after saving.
            this.T_SEQ.Text = "";
            this.T_CUST_CD.Text = "";
            this.T_CUST_GB.SelectedIndex = 0;
            this.T_CUST_ID.Text = "";
            this.T_CUST_PWD.Text = "";
            this.T_CUST_COMPNM.Text = "";
            this.T_CUST_CLASS.SelectedIndex = 0;
            this.T_CUST_PRS.Text = "";
            this.T_CUST_DEPT.Text = "";
            this.T_CUST_TELNO.Text = "";
            this.T_CUST_TELNO_S.Text = "";
            this.T_CUST_HPNO.Text = "";
            this.T_CUST_FAXNO.Text = "";
            this.T_CUST_ADDRDONG.Text = "";
            this.T_CUST_ADDRDONGNM.Text = "";
            this.T_CUST_POSTNO.Text = "";
            this.T_CUST_ADDR.Text = "";
            this.T_CUST_ADDR1.Text = "";
            this.T_CUST_YAKDO.Text = "";
            this.T_CUST_BIGO.Text = "";
            this.T_CUST_SUGUM.Text = "";
            this.T_CUST_MAGAMS.Text = "";
            this.T_CUST_MAGAME.Text = "";
            this.T_PAY_GBN.SelectedIndex = 0;
            this.T_ORDER_GBN.SelectedIndex = 0;
            this.T_CUST_EMAIL.Text = "";
            this.T_CUST_HP.Text = "";
            this.T_CUST_COUPON.Text = "0";
            this.T_CUST_COUPON_STD.Text = "0";
            this.T_CUST_DC.Text = "0";
            this.T_CUST_DC_STD.SelectedIndex = 0;
            this.T_CUST_FEE.Text = "0";
            this.T_CUST_MEMO.Text = "";
            this.T_CUST_B_GBN.Checked = false;
            this.T_CUST_E_GBN.Checked = false;
            this.T_REGDTE.Text = "";
            this.T_CUST_AMT1.Text = "0";
            this.T_CUST_BANKCD.SelectedIndex = 0;
            this.T_CUST_DEPNO.Text = "";
            this.T_CUST_DEPNO_NAME.Text = "";
            this.T_CUST_FEETYPE.SelectedIndex = 0;
            this.T_CUST_KOIL.Text = "0";
            this.T_TAX_NM.Text = "";
            this.T_TAX_DEPNM.Text = "";
            this.T_CUST_SAUPNO.Text = "";
            this.T_CUST_COMPNO.Text = "";
            this.T_CUST_UPT.Text = "";
            this.T_CUST_MOK.Text = "";
            this.T_CUST_ADDRDONGNM1.Text = "";
            this.T_CUST_ADDR_DETAIL.Text = "";
            // Unlike the other combos this one defaults to its second entry; cmdSave_Click later
            // keeps only the first character of the displayed text.
            this.T_TAX_YN.SelectedIndex = 1;
            this.T_CUST_CARGB.Text = "";
            // The ID and authority controls are switched back on so both can be edited for the new
            // record.
            this.T_CUST_ID.Enabled = true;
            this.T_CUST_AUTH.Enabled = true;
            this.TR_SALE_METHOD.SelectedIndex = 0;
            // Index 4 is saved as "05", because cmdSave_Click adds 1 to the index and pads single
            // digits with a leading zero.
            this.TR_TIME_STD.SelectedIndex = 4;
            this.TR_TIME_STDCHK.Checked = false;
            // Matches the call count that cmdSave_Click fills in when the first contract type is
            // selected and the count is blank or zero.
            this.TR_CONTRACT_CALLCNT.Text = "10000";
            this.TR_HAL_U.Text = "0";
            this.TR_DAY_FEE.Text = "0";
            // For the branch company type "4" in the login globals, class, car type and the
            // contract, delivery and fee combos are preset, along with the basic fare fields.
            if (frmlogin.global.v_F_BRAN_COMPGB == "4")
            {
                this.T_CUST_CLASS.SelectedIndex = 3;
                this.T_CUST_CARGB.SelectedIndex = 18;
                // Index 0 is saved as contract type "1", which also triggers the default call
                // count on save.
                this.TR_CONTRACT_CTD.SelectedIndex = 0;
                // Index 1 is stored as "2" after the +1 conversion in cmdSave_Click.
                this.TR_DELV_YN.SelectedIndex = 1;
                this.TR_FEE_YN.SelectedIndex = 0;
                // These basic distance, basic amount and additional meter/amount values are later
                // sent with commas removed, so plain digits are used here.
                this.TR_BASIC_DISTANCE.Text = "1";
                this.TR_BASIC_AMT.Text = "2500";
                this.TR_ADD_METER.Text = "100";
                this.TR_ADD_AMT.Text = "100";
            }
            // The head-office code held in frmOrder.v_bonsacd selects a fixed account-holder name
            // for the second bank account group. For any other code only the bank combo is reset,
            // and the name field keeps whatever it held.
            if (frmOrder.v_bonsacd == "62728")
            {
                this.T_CUST_BANKCD1.SelectedIndex = 0;
                this.T_CUST_DEPNO_NAME1.Text = "(주)가나물류";
            }
            else if (frmOrder.v_bonsacd == "48504")
            {
                this.T_CUST_BANKCD1.SelectedIndex = 0;
                this.T_CUST_DEPNO_NAME1.Text = "㈜다라시스템";
            }
            else
            {
                this.T_CUST_BANKCD1.SelectedIndex = 0;
            }
            // Focus lands on the company name, the first field cmdSave_Click checks.
            this.T_CUST_COMPNM.Focus();
        }

        /// <summary>
        /// Validates the input, gathers more than a hundred values as strings in a fixed order,
        /// optionally checks that the ID is unique, saves, optionally bulk-updates surcharges, and
        /// then refreshes the display. A failed check shows a message and moves focus to the field
        /// at fault. It returns before any database connection is opened.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The company name is required, and an empty value stops the save here.
            if (this.T_CUST_COMPNM.Text == "")
            {
                MessageBox.Show("회사명을 입력하세요");
                this.T_CUST_COMPNM.Focus();
            }
            else if (this.s_company.SelectedValue.ToString() == "")
            {
                // The receiving company must have a selected value. SelectedValue.ToString() needs
                // a non-null value to get this far.
                MessageBox.Show("접수사를 선택하세요");
                this.s_company.Focus();
            }
            else
            {
                // An empty sequence means the record has never been saved. Besides choosing the
                // branch code, it picks the duplicate-ID query and the refresh done at the end.
                string seq = this.T_SEQ.Text;
                string branCd = "";
                if (seq == "")
                {
                    // A new record takes its branch from the selected receiving company.
                    branCd = this.s_company.SelectedValue.ToString();
                }
                else if (frmlogin.global.o_bran_cd == "00001")
                {
                    // Login branch "00001" may also reassign the branch of an existing record from
                    // the combo.
                    branCd = this.s_company.SelectedValue.ToString();
                }
                else
                {
                    // For other logins editing an existing record, the grid's current row is
                    // needed. With an empty grid the method just returns, with no message.
                    if (this.dataGridView1.RowCount == 0)
                    {
                        return;
                    }
                    // The branch code stays empty unless the login branch type is "02" or "03", in
                    // which case the combo's value is used.
                    branCd = "";
                    if ((frmlogin.global.v_bran_gb == "02") || (frmlogin.global.v_bran_gb == "03"))
                    {
                        branCd = this.s_company.SelectedValue.ToString();
                    }
                    // The receiving-company combo is made to show the branch name of the grid's
                    // current row. This changes only the displayed text, not the branCd value
                    // already chosen.
                    string branNm = this.dataGridView1.CurrentRow.Cells["F_BRAN_NM"].Value.ToString();
                    this.s_company.Text = branNm;
                }
                // The request status is mapped from its display text: the first label gives "0",
                // the second gives "1", and any other text leaves an empty string.
                string reqYn = "";
                if (this.T_REQYN.Text == "요청")
                {
                    reqYn = "0";
                }
                if (this.T_REQYN.Text == "완료")
                {
                    reqYn = "1";
                }
                string branCd1 = this.T_BRAN_CD1.Text;
                string spcCd = this.T_SPC_CD.Text;
                string birth = this.T_BIRTH.Text;
                string custCd = this.T_CUST_CD.Text;
                string custGb = this.T_CUST_GB.SelectedValue.ToString();
                string custId = this.T_CUST_ID.Text;
                string custPwd = this.T_CUST_PWD.Text;
                string custCompNm = this.T_CUST_COMPNM.Text;
                string custClass = this.T_CUST_CLASS.SelectedValue.ToString();
                string custPrs = this.T_CUST_PRS.Text;
                string custDept = this.T_CUST_DEPT.Text;
                string custTelNo = this.T_CUST_TELNO.Text;
                string custTelNoS = this.T_CUST_TELNO_S.Text;
                // Hyphens are stripped from the mobile number and postal code, so "12-34" is sent
                // as "1234".
                string custHpNo = this.T_CUST_HPNO.Text.Replace("-", "");
                string custFaxNo = this.T_CUST_FAXNO.Text;
                string custAddrDong = this.T_CUST_ADDRDONG.Text;
                string custAddrDongNm = this.T_CUST_ADDRDONGNM.Text;
                string custPostNo = this.T_CUST_POSTNO.Text.Replace("-", "");
                // Single quotes are removed outright from the address, directions and remarks
                // fields rather than escaped.
                string custAddr = this.T_CUST_ADDR.Text.Replace("'", "");
                // Commas used as thousands separators are stripped, so "1,500" becomes "1500". A
                // blank result is replaced by "0" further down.
                string dAmt = this.T_D_AMT.Text.Replace(",", "");
                string custYakdo = this.T_CUST_YAKDO.Text.Replace("'", "");
                string custBigo = this.T_CUST_BIGO.Text.Replace("'", "");
                string custSugum = this.T_CUST_SUGUM.Text;
                string custMagamS = this.T_CUST_MAGAMS.Text;
                string custMagamE = this.T_CUST_MAGAME.Text;
                string payGbn = this.T_PAY_GBN.SelectedValue.ToString();
                // Only the first character of the displayed tax choice is kept, which requires the
                // combo to show non-empty text.
                string taxYn = this.T_TAX_YN.Text.Substring(0, 1);
                string orderGbn = this.T_ORDER_GBN.SelectedValue.ToString();
                string custEmail = this.T_CUST_EMAIL.Text;
                string custHp = this.T_CUST_HP.Text;
                string custCoupon = this.T_CUST_COUPON.Text.Replace(",", "");
                string custCouponStd = this.T_CUST_COUPON_STD.Text.Replace(",", "");
                // Unlike the neighbouring amounts, hyphens rather than commas are removed here, so
                // an entry of "-10" is sent as "10".
                string custDc = this.T_CUST_DC.Text.Replace("-", "");
                string custDcStd = this.T_CUST_DC_STD.Text.Replace(",", "");
                string custFee = this.T_CUST_FEE.Text.Replace(",", "");
                string custMemo = this.T_CUST_MEMO.Text;
                string custBankCd = this.T_CUST_BANKCD.SelectedValue.ToString();
                string custDepNo = this.T_CUST_DEPNO.Text;
                string custDepNoName = this.T_CUST_DEPNO_NAME.Text;
                string custFeeType = this.T_CUST_FEETYPE.SelectedValue.ToString();
                string custKoil = this.T_CUST_KOIL.Text.Replace(",", "");
                string taxNm = this.T_TAX_NM.Text;
                string taxDepNm = this.T_TAX_DEPNM.Text;
                string custSaupNo = this.T_CUST_SAUPNO.Text;
                string custCompNo = this.T_CUST_COMPNO.Text;
                string custUpt = this.T_CUST_UPT.Text;
                string custMok = this.T_CUST_MOK.Text;
                string custBungi = this.T_CUST_BUNGI.Text;
                string custAddrDongNm1 = this.T_CUST_ADDRDONGNM1.Text;
                string custAddrDetail = this.T_CUST_ADDR_DETAIL.Text;
                string custOutReq = this.T_CUST_OUTREQ.SelectedValue.ToString();
                // Starts at "0" and is set again from the T_CUST_B_GBN checkbox further down.
                string custBGbn = "0";
                string custCarGb = this.T_CUST_CARGB.SelectedValue.ToString();
                string storeAdminAmt = this.T_STORE_ADMINAMT.Text.Replace(",", "");
                string tid = this.T_TID.Text;
                string dayFee = this.TR_DAY_FEE.Text.Replace(",", "");
                string internetStopTime = "";
                string login = this.T_LOGIN.Text;
                string pwd = this.T_PWD.Text;
                string addAmt = this.T_ADDAMT.Text;
                string addFee = this.T_ADDFEE.Text;
                string storeAdminAmt1 = this.T_STORE_ADMINAMT1.Text;
                string adjustAmt = this.T_ADJUST_AMT.Text;
                // Both controls are passed through exactly as typed, with no trimming or blank
                // substitution.
                string combo3Text = this.comboBox3.Text;
                string textBox11Text = this.textBox11.Text;
                // Unlike the other combos, this sends the position rather than the selected value:
                // the third entry becomes "2", and no selection gives "-1".
                string taxGbn = this.T_TAX_GBN.SelectedIndex.ToString();
                // Blank amounts are replaced with "0" so the parameter always carries a number
                // string.
                if (adjustAmt == "")
                {
                    adjustAmt = "0";
                }
                if (dAmt == "")
                {
                    dAmt = "0";
                }
                if (storeAdminAmt1 == "")
                {
                    storeAdminAmt1 = "0";
                }
                if (addAmt == "")
                {
                    addAmt = "0";
                }
                if (addFee == "")
                {
                    addFee = "0";
                }
                // Only the first character of the internet stop time is kept, and an empty box
                // sends an empty string.
                if (this.T_INTERNETSTOP_TIME1.Text != "")
                {
                    internetStopTime = this.T_INTERNETSTOP_TIME1.Text.Substring(0, 1);
                }
                else
                {
                    internetStopTime = "";
                }
                if (dayFee == "")
                {
                    dayFee = "0";
                }
                // The date picker is formatted as an eight-digit year-month-day string. The
                // contract start and end dates below use the same format.
                string custDayEnd = this.T_CUST_DAYEND.Value.ToString("yyyyMMdd");
                // Each checkbox in the following run becomes "1" when checked and "0" otherwise.
                string one = "0";
                if (this.T_ONE.Checked)
                {
                    one = "1";
                }
                else
                {
                    one = "0";
                }
                string vatChk = "0";
                if (this.T_VAT_CHK.Checked)
                {
                    vatChk = "1";
                }
                else
                {
                    vatChk = "0";
                }
                string vatChk1 = "0";
                if (this.T_VAT_CHK1.Checked)
                {
                    vatChk1 = "1";
                }
                else
                {
                    vatChk1 = "0";
                }
                if (this.T_CUST_B_GBN.Checked)
                {
                    custBGbn = "1";
                }
                else
                {
                    custBGbn = "0";
                }
                string vat = "0";
                if (this.chkvat.Checked)
                {
                    vat = "1";
                }
                else
                {
                    vat = "0";
                }
                string timeStdChk = "0";
                if (this.TR_TIME_STDCHK.Checked)
                {
                    timeStdChk = "1";
                }
                else
                {
                    timeStdChk = "0";
                }
                string custEGbn = "0";
                if (this.T_CUST_E_GBN.Checked)
                {
                    custEGbn = "1";
                }
                else
                {
                    custEGbn = "0";
                }
                string custPGbn = "0";
                if (this.T_CUST_P_GBN.Checked)
                {
                    custPGbn = "1";
                }
                else
                {
                    custPGbn = "0";
                }
                // The active flag is always sent as "1", so saving from this form marks the
                // customer active.
                string activeYn = "1";
                // Blank coupon, discount, fee and fuel amounts become "0", the same as the amounts
                // handled earlier.
                if (custCoupon == "")
                {
                    custCoupon = "0";
                }
                if (custCouponStd == "")
                {
                    custCouponStd = "0";
                }
                if (custDc == "")
                {
                    custDc = "0";
                }
                if (custFee == "")
                {
                    custFee = "0";
                }
                if (custKoil == "")
                {
                    custKoil = "0";
                }
                string custAuth = this.T_CUST_AUTH.SelectedValue.ToString();
                string custDepNo1 = this.T_CUST_DEPNO1.Text;
                string custDepNoName1 = this.T_CUST_DEPNO_NAME1.Text;
                string custBankCd1 = this.T_CUST_BANKCD1.SelectedValue.ToString();
                // Combos in this group are stored by position plus one, so the first entry is "1",
                // and no selection (index -1) gives "0".
                string contractCtd = Convert.ToString((int) (this.TR_CONTRACT_CTD.SelectedIndex + 1));
                string contractCallCnt = this.TR_CONTRACT_CALLCNT.Text;
                string contractDteS = this.TR_CONTRACT_DTES.Value.ToString("yyyyMMdd");
                string contractDteE = this.TR_CONTRACT_DTEE.Value.ToString("yyyyMMdd");
                string monFee = this.TR_MON_FEE.Text.Replace(",", "");
                string monFee1 = this.TR_MON_FEE1.Text.Replace(",", "");
                string minusDte = this.TR_MINUS_DTE.Text;
                string minusDte1 = this.TR_MINUS_DTE1.Text;
                string delvYn = Convert.ToString((int) (this.TR_DELV_YN.SelectedIndex + 1));
                string feeYn = Convert.ToString((int) (this.TR_FEE_YN.SelectedIndex + 1));
                string connYn = Convert.ToString((int) (this.TR_CONN_YN.SelectedIndex + 1));
                string timeStd = Convert.ToString((int) (this.TR_TIME_STD.SelectedIndex + 1));
                // Values 1 to 9 get a leading zero, for example index 4 → "5" → "05". Two-digit
                // values pass through unchanged, as does any value outside 1–12.
                if (timeStd == "1")
                {
                    timeStd = "01";
                }
                if (timeStd == "2")
                {
                    timeStd = "02";
                }
                if (timeStd == "3")
                {
                    timeStd = "03";
                }
                if (timeStd == "4")
                {
                    timeStd = "04";
                }
                if (timeStd == "5")
                {
                    timeStd = "05";
                }
                if (timeStd == "6")
                {
                    timeStd = "06";
                }
                if (timeStd == "7")
                {
                    timeStd = "07";
                }
                if (timeStd == "8")
                {
                    timeStd = "08";
                }
                if (timeStd == "9")
                {
                    timeStd = "09";
                }
                if (timeStd == "10")
                {
                    timeStd = "10";
                }
                if (timeStd == "11")
                {
                    timeStd = "11";
                }
                if (timeStd == "12")
                {
                    timeStd = "12";
                }
                string basicAmt = this.TR_BASIC_AMT.Text.Replace(",", "");
                string basicDistance = this.TR_BASIC_DISTANCE.Text.Replace(",", "");
                string basicDistanceM = this.TR_BASIC_DISTANCEM.Text.Replace(",", "");
                string basicDistanceM1 = this.TR_BASIC_DISTANCEM1.Text.Replace(",", "");
                // Sale method and surcharge scope are stored by position plus one, like the
                // contract combos.
                string saleMethod = Convert.ToString((int) (this.TR_SALE_METHOD.SelectedIndex + 1));
                string amtHal = Convert.ToString((int) (this.TR_AMT_HAL.SelectedIndex + 1));
                string halTimeF = this.TR_HAL_TIMEF.Text.Replace(",", "");
                string halTimeE = this.TR_HAL_TIMEE.Text.Replace(",", "");
                string halRain = this.TR_HAL_RAIN.Text.Replace(",", "");
                // Each surcharge checkbox gives "1" or "0". These flags are sent with the record
                // and reused in the bulk update below.
                string halSnow = "";
                if (this.C_HAL_SNOW.Checked)
                {
                    halSnow = "1";
                }
                else
                {
                    halSnow = "0";
                }
                // The radio pair gives "1" when R_DELV1 is checked and "2" otherwise. The same
                // "1"/"2" pattern is repeated for each surcharge radio group that follows.
                string rainSnowGbn = "1";
                if (this.R_DELV1.Checked)
                {
                    rainSnowGbn = "1";
                }
                else
                {
                    rainSnowGbn = "2";
                }
                string openTimeF = this.TR_OPEN_TIMEF.Text.Replace(",", "");
                string openTimeE = this.TR_OPEN_TIMEE.Text.Replace(",", "");
                string halK = this.TR_HAL_K.Text.Replace(",", "");
                string halH = "";
                if (this.C_HAL_H.Checked)
                {
                    halH = "1";
                }
                else
                {
                    halH = "0";
                }
                string khGbn = "1";
                if (this.radioButton2.Checked)
                {
                    khGbn = "1";
                }
                else
                {
                    khGbn = "2";
                }
                string nht1TimeF = this.TR_NHT1_TIMEF.Text;
                string nht1TimeE = this.TR_NHT1_TIMEE.Text;
                string halKong = this.TR_HAL_KONG.Text.Replace(",", "");
                string halNht = "";
                if (this.C_HAL_NHT.Checked)
                {
                    halNht = "1";
                }
                else
                {
                    halNht = "0";
                }
                string knGbn = "1";
                if (this.radioButton6.Checked)
                {
                    knGbn = "1";
                }
                else
                {
                    knGbn = "2";
                }
                string halW = this.TR_HAL_W.Text.Replace(",", "");
                string halR = this.TR_HAL_R.Text.Replace(",", "");
                string wrGbn = "1";
                if (this.radioButton8.Checked)
                {
                    wrGbn = "1";
                }
                else
                {
                    wrGbn = "2";
                }
                string halU = this.TR_HAL_U.Text.Replace(",", "");
                string uGbn = "1";
                if (this.radioButton4.Checked)
                {
                    uGbn = "1";
                }
                else
                {
                    uGbn = "2";
                }
                string halC = this.TR_HAL_C.Text.Replace(",", "");
                string cGbn = "1";
                if (this.radioButton11.Checked)
                {
                    cGbn = "1";
                }
                else
                {
                    cGbn = "2";
                }
                string halI = this.TR_HAL_I.Text.Replace(",", "");
                string iGbn = "1";
                if (this.radioButton13.Checked)
                {
                    iGbn = "1";
                }
                else
                {
                    iGbn = "2";
                }
                // The amount flag is "1" only when C_AMT_YN is checked.
                string amtYn = "0";
                if (this.C_AMT_YN.Checked)
                {
                    amtYn = "1";
                }
                else
                {
                    amtYn = "0";
                }
                // Blank contract and basic-fare values become "0". Because the call count is
                // already "0" at this point when blank, the check below only has to compare
                // against "0".
                if (contractCallCnt == "")
                {
                    contractCallCnt = "0";
                }
                if (monFee == "")
                {
                    monFee = "0";
                }
                if (monFee1 == "")
                {
                    monFee1 = "0";
                }
                if (basicAmt == "")
                {
                    basicAmt = "0";
                }
                if (basicDistance == "")
                {
                    basicDistance = "0";
                }
                // The additional meter and amount are sent with commas removed but without a
                // blank-to-zero substitution.
                string trAddMeter = this.TR_ADD_METER.Text.Replace(",", "");
                string trAddAmt = this.TR_ADD_AMT.Text.Replace(",", "");
                // Auto-renewal is stored by position plus one, like the other contract combos.
                string contractAuto = Convert.ToString((int) (this.TR_CONTRACT_AUTO.SelectedIndex + 1));
                // With the first contract type selected, a blank or zero call count is replaced by
                // 10000, the same default cmdNew_Click fills in.
                if (this.TR_CONTRACT_CTD.SelectedIndex == 0)
                {
                    if ((this.TR_CONTRACT_CALLCNT.Text == "") || (contractCallCnt == "0"))
                    {
                        contractCallCnt = "10000";
                    }
                }
                // The connection opened here is used for the duplicate-ID check. That check runs
                // only when the selected car-type value is "19".
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                if (custCarGb == "19")
                {
                    if (seq == "")
                    {
                        // For a new record, any existing row with the same customer ID stops the
                        // save. The message shows that ID, focus moves to the e-mail box, and the
                        // connection is closed before returning.
                        string query = "Select F_CUST_ID\t";
                        // Single quotes in the ID are doubled so the literal stays intact inside
                        // the SQL string.
                        query = query + " from N_CUSTOMER with(nolock) where F_CUST_ID = '" + this.T_CUST_ID.Text.Replace("'", "''") + "'";
                        DataSet dataSet = dbconn.GetDataSet(query);
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show(dataSet.Tables[0].Rows[0]["F_CUST_ID"].ToString() + " ID로 고객이 있습니다");
                            this.T_CUST_EMAIL.Focus();
                            dbconn.Close();
                            return;
                        }
                        dbconn.Close();
                    }
                    else
                    {
                        // For an existing record, rows with the record's own sequence are
                        // excluded, so keeping its current ID is not reported as a duplicate. The
                        // message also shows the other customer's company name.
                        string query2 = "Select F_CUST_ID,f_cust_compnm\t";
                        query2 = query2 + " from N_CUSTOMER with(nolock) where F_CUST_ID = '" + this.T_CUST_ID.Text.Replace("'", "''") + "' and f_seq != '" + seq.Replace("'", "''") + "'";
                        DataSet dataSet2 = dbconn.GetDataSet(query2);
                        if (dataSet2.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show(dataSet2.Tables[0].Rows[0]["f_cust_compnm"].ToString() + "/" + dataSet2.Tables[0].Rows[0]["F_CUST_ID"].ToString() + " ID로 고객이 있습니다");
                            this.T_CUST_EMAIL.Focus();
                            dbconn.Close();
                            return;
                        }
                        // Both branches close the connection, which is why it is opened again
                        // before the save.
                        dbconn.Close();
                    }
                }
                dbconn.Open();
                // All values are passed by position, so the order here must match
                // RegisterCustomerDelv's parameter list exactly. The sequence and branch code come
                // first.
                dbconn.RegisterCustomerDelv(
                    seq, branCd, custCd, custGb, custId, custPwd, custCompNm, custClass, custPrs, custDept,
                    custTelNo, custTelNoS, custHpNo, custFaxNo, custAddrDong, custAddrDongNm, custPostNo, custAddr, custYakdo, custBigo,
                    custSugum, custMagamS, custMagamE, payGbn, taxYn, orderGbn, custEmail, custHp, custCoupon, custCouponStd,
                    custDc, custDcStd, custFee, custMemo, custBGbn, custEGbn, activeYn, custBankCd, custDepNo, custDepNoName,
                    custFeeType, custKoil, taxNm, taxDepNm, custSaupNo, custCompNo, custUpt, custMok, custBungi, custAuth,
                    custDepNo1, custDepNoName1, custBankCd1, custAddrDongNm1, custAddrDetail, custOutReq, custCarGb, contractCtd, contractCallCnt, contractDteS,
                    contractDteE, monFee, minusDte, delvYn, feeYn, connYn, timeStd, basicAmt, basicDistance, saleMethod,
                    amtHal, halTimeF, halTimeE, halRain, halSnow, rainSnowGbn, openTimeF, openTimeE, halK, halH,
                    khGbn, nht1TimeF, nht1TimeE, halKong, halNht, knGbn, halW, halR, wrGbn, halU,
                    uGbn, trAddMeter, trAddAmt, contractAuto, basicDistanceM, amtYn, vat, storeAdminAmt, one, halC,
                    cGbn, dayFee, custDayEnd, internetStopTime, basicDistanceM1, timeStdChk, tid, birth, reqYn, login,
                    pwd, addAmt, addFee, spcCd, storeAdminAmt1, halI, iGbn, vatChk, dAmt, vatChk1,
                    adjustAmt, combo3Text, textBox11Text, custPGbn, monFee1, minusDte1, branCd1, taxGbn);
                dbconn.Close();
                // Because && short-circuits, the confirmation dialog appears only when the
                // surcharge scope reads "전체적용". The bulk update runs only if the user then presses
                // OK.
                if (this.TR_AMT_HAL.Text == "전체적용" && (global::System.Windows.Forms.DialogResult.OK == MessageBox.Show("전체 상점에 할증적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)))
                {
                    // At least one of the snow, H or NHT surcharge checkboxes must be ticked, or
                    // no update is built.
                    if ((this.C_HAL_SNOW.Checked || this.C_HAL_H.Checked) || this.C_HAL_NHT.Checked)
                    {
                        string sql = "";
                        DBCONN dbconn2 = new DBCONN();
                        dbconn2.Open();
                        // Assigning f_cust_gb to itself changes nothing, but it lets every later
                        // clause start with a comma whichever checkboxes are ticked.
                        sql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                        if (this.C_HAL_SNOW.Checked)
                        {
                            // The rain surcharge value is rebuilt from the text box with commas
                            // removed and single quotes doubled, then written together with its
                            // flag and radio choice.
                            sql = sql + "    ,R_HAL_RAIN = '" + this.TR_HAL_RAIN.Text.Replace(",", "").Replace("'", "''") + "'";
                            sql = sql + "    ,R_HAL_SNOW = '" + halSnow + "'";
                            sql = sql + "    ,R_HAL_RSGBN = '" + rainSnowGbn + "'";
                        }
                        if (this.C_HAL_H.Checked)
                        {
                            // The H surcharge group writes its amount, flag and radio-button
                            // choice, in the same way as the rain/snow group.
                            sql = sql + "    ,R_HAL_K = '" + this.TR_HAL_K.Text.Replace(",", "").Replace("'", "''") + "'";
                            sql = sql + "    ,R_HAL_H = '" + halH + "'";
                            sql = sql + "    ,R_HAL_KHGBN = '" + khGbn + "'";
                        }
                        if (this.C_HAL_NHT.Checked)
                        {
                            // The NHT group follows the same pattern with the KONG amount.
                            sql = sql + "    ,R_HAL_KONG = '" + this.TR_HAL_KONG.Text.Replace(",", "").Replace("'", "''") + "'";
                            sql = sql + "    ,R_HAL_NHT = '" + halNht + "'";
                            sql = sql + "    ,R_HAL_KNGBN = '" + knGbn + "'";
                        }
                        // The update is applied to customers of the logged-in branch, plus every
                        // branch that N_COMPANY_CALL lists with that branch as f_bran_dpcd. UNION
                        // ALL joins the login branch code to that list.
                        sql = sql + " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                        if (sql != "")
                        {
                            dbconn2.ExecuteSQL(sql);
                        }
                        dbconn2.Close();
                    }
                }
                // The saved message appears after the main save whether or not the bulk surcharge
                // update ran.
                MessageBox.Show("저장되었습니다");
                // An existing record refreshes just its own row through dataview1_one. A new
                // record has no sequence yet, so the full list is reloaded through cmdInq_Click
                // instead.
                if (seq != "")
                {
                    this.dataview1_one(seq);
                }
                else
                {
                    this.cmdInq_Click(null, null);
                }
            }
        }
    }
}
