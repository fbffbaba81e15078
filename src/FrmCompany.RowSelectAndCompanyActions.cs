/*
 * Handles selection and actions on the company grid of FrmCompany. Clicking a row, or moving to
 * one with the arrow keys, copies that row's columns into the edit controls, and most later
 * actions read the selected code back from T_BRAN_CD. The withdrawal flow runs in two steps:
 * button12 checks permission and opens panel4, then button13 checks the amount and runs one SQL
 * batch. The other buttons delete a company, save its call-center and driver-center codes, or open
 * helper dialogs. Every database action opens its own DBCONN, runs SQL built from control text,
 * closes the connection and then reloads through dataview1, dataview1_one or the row-click
 * handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;

namespace ObnoRia
{
    /// <summary>
    /// 가맹점 등록및 조회 폼
    /// </summary>
	public partial class FrmCompany : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills the whole detail area from dataGridView1.CurrentRow and then calls dataview2().
        /// Every column name read below must exist in the grid, or the Cells indexer throws. A
        /// DBNull cell gives "" through ToString(). The handler never uses sender or e, so other
        /// code calls it as dataGridView1_Click(null, null) to refresh the form from the current
        /// row.
        /// </summary>
        private void dataGridView1_Click(object sender, EventArgs e)
        {
           
            // With no rows there is no current row to read, so the handler leaves the form as it
            // is.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            // Each column is first copied to a local string, and the controls are set further
            // down. Flag columns are compared as exact text, so any value other than the expected
            // "Y" or "1" leaves its checkbox unchecked.
            string F_STORECAC_VIEWYN = dataGridView1.CurrentRow.Cells["F_STORECAC_VIEWYN"].Value.ToString();
            string F_B_CHK = dataGridView1.CurrentRow.Cells["F_B_CHK"].Value.ToString();
            string F_BRAN_GB = dataGridView1.CurrentRow.Cells["F_BRAN_GB"].Value.ToString();
            string F_BRAN_CD = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
            string F_BRAN_COMPGB = dataGridView1.CurrentRow.Cells["F_BRAN_COMPGB"].Value.ToString();
            string F_BRAN_ID = dataGridView1.CurrentRow.Cells["F_BRAN_ID"].Value.ToString();
            string F_BRAN_PWD = dataGridView1.CurrentRow.Cells["F_BRAN_PWD"].Value.ToString();
            string F_BRAN_COMPNM = dataGridView1.CurrentRow.Cells["F_BRAN_COMPNM"].Value.ToString();
            string F_BRAN_DEPNM = dataGridView1.CurrentRow.Cells["F_BRAN_DEPNM"].Value.ToString();
            string F_BRAN_HPNONEW = dataGridView1.CurrentRow.Cells["F_BRAN_HPNONEW"].Value.ToString();
            string F_BRAN_TELNONEW = dataGridView1.CurrentRow.Cells["F_BRAN_TELNONEW"].Value.ToString();
            string F_BRAN_FAXNO = dataGridView1.CurrentRow.Cells["F_BRAN_FAXNO"].Value.ToString();
            string F_BRAN_EMAIL = dataGridView1.CurrentRow.Cells["F_BRAN_EMAIL"].Value.ToString();
            string F_BRAN_HOMEPAGE = dataGridView1.CurrentRow.Cells["F_BRAN_HOMEPAGE"].Value.ToString();
            string F_BRAN_ADDRDONG = dataGridView1.CurrentRow.Cells["F_BRAN_ADDRDONG"].Value.ToString();
            string F_BRAN_ADDRDONGNM = dataGridView1.CurrentRow.Cells["F_BRAN_ADDRDONGNM"].Value.ToString();
            string F_BRAN_POSTNO = dataGridView1.CurrentRow.Cells["F_BRAN_POSTNO"].Value.ToString();
            string F_BRAN_ADDR = dataGridView1.CurrentRow.Cells["F_BRAN_ADDR"].Value.ToString();
            string F_BRAN_ADDR_DETAIL = dataGridView1.CurrentRow.Cells["F_BRAN_ADDR_DETAIL"].Value.ToString();
            string F_BRAN_YAKDO = dataGridView1.CurrentRow.Cells["F_BRAN_YAKDO"].Value.ToString();
            string F_BRAN_BIGO = dataGridView1.CurrentRow.Cells["F_BRAN_BIGO"].Value.ToString();
            string F_BRAN_MEMO = dataGridView1.CurrentRow.Cells["F_BRAN_MEMO"].Value.ToString();
            string F_BRAN_DEPNO = dataGridView1.CurrentRow.Cells["F_BRAN_DEPNO"].Value.ToString();
            string F_BRAN_BANKCD = dataGridView1.CurrentRow.Cells["F_BRAN_BANKCD"].Value.ToString();
            string F_BRAN_DEPNO_NAME = dataGridView1.CurrentRow.Cells["F_BRAN_DEPNO_NAME"].Value.ToString();
            string F_BRAN_OUTMONEYGB = dataGridView1.CurrentRow.Cells["F_BRAN_OUTMONEYGB"].Value.ToString();
            string F_BRAN_MANAGEGB = dataGridView1.CurrentRow.Cells["F_BRAN_MANAGEGB"].Value.ToString();
            string F_BRAN_FEE = dataGridView1.CurrentRow.Cells["F_BRAN_FEE"].Value.ToString();
            string F_BRAN_CALLGB = dataGridView1.CurrentRow.Cells["F_BRAN_CALLGB"].Value.ToString();
            string F_BRAN_CALL_CD = dataGridView1.CurrentRow.Cells["F_BRAN_CALL_CD"].Value.ToString();
            string F_BRAN_CALL_FEE = dataGridView1.CurrentRow.Cells["F_BRAN_CALL_FEE"].Value.ToString();
            string F_BRAN_DELYN = dataGridView1.CurrentRow.Cells["F_BRAN_DELYN"].Value.ToString();
            string F_BRAN_BANKNM = dataGridView1.CurrentRow.Cells["F_BRAN_BANKNM"].Value.ToString();
            string F_REGDTE = dataGridView1.CurrentRow.Cells["F_REGDTE"].Value.ToString();
            string F_BRAN_ADDRDONGNM1 = dataGridView1.CurrentRow.Cells["F_BRAN_ADDRDONGNM1"].Value.ToString();

            string F_TAXBRAN_DEPNM = dataGridView1.CurrentRow.Cells["F_TAXBRAN_DEPNM"].Value.ToString();
            string F_TAXBRAN_COMPNM = dataGridView1.CurrentRow.Cells["F_TAXBRAN_COMPNM"].Value.ToString();
            string F_TAXBRAN_ADDR = dataGridView1.CurrentRow.Cells["F_TAXBRAN_ADDR"].Value.ToString();
            string F_TAXBRAN_BANKCD = dataGridView1.CurrentRow.Cells["F_TAXBRAN_BANKCD"].Value.ToString();
            string F_TAXBRAN_BANKNM = dataGridView1.CurrentRow.Cells["F_TAXBRAN_BANKNM"].Value.ToString();
            string F_TAXBRAN_DEPNO = dataGridView1.CurrentRow.Cells["F_TAXBRAN_DEPNO"].Value.ToString();
            string F_TAXBRAN_DEPNO_NAME = dataGridView1.CurrentRow.Cells["F_TAXBRAN_DEPNO_NAME"].Value.ToString();
            string F_TAXBRAN_COMPNO = dataGridView1.CurrentRow.Cells["F_TAXBRAN_COMPNO"].Value.ToString();
            string F_TAXBRAN_COMPNO1 = dataGridView1.CurrentRow.Cells["F_TAXBRAN_COMPNO1"].Value.ToString();
            string F_TAXBRAN_COMPNO2 = dataGridView1.CurrentRow.Cells["F_TAXBRAN_COMPNO2"].Value.ToString();
            string F_TAXBRAN_CORPNO = dataGridView1.CurrentRow.Cells["F_TAXBRAN_CORPNO"].Value.ToString();
            string F_TAXBRAN_CORPNO1 = dataGridView1.CurrentRow.Cells["F_TAXBRAN_CORPNO1"].Value.ToString();
            string F_TAXBRAN_CORPNO2 = dataGridView1.CurrentRow.Cells["F_TAXBRAN_CORPNO2"].Value.ToString();
            string F_TAXBRAN_UPT = dataGridView1.CurrentRow.Cells["F_TAXBRAN_UPT"].Value.ToString();
            string F_TAXBRAN_MOK = dataGridView1.CurrentRow.Cells["F_TAXBRAN_MOK"].Value.ToString();
            string F_BRAN_AMT = dataGridView1.CurrentRow.Cells["F_BRAN_AMT"].Value.ToString();
            string F_BRAN_STATUS = dataGridView1.CurrentRow.Cells["F_BRAN_STATUS"].Value.ToString();
            string F_BRAN_CALL_CDNM = dataGridView1.CurrentRow.Cells["F_BRAN_CALL_CDNM"].Value.ToString();
            string F_DOMAIN_CD = dataGridView1.CurrentRow.Cells["F_DOMAIN_CD"].Value.ToString();
            string F_BRAN_AMT1 = dataGridView1.CurrentRow.Cells["F_BRAN_AMT1"].Value.ToString();
            string F_BRAN_DEPNO1 = dataGridView1.CurrentRow.Cells["F_BRAN_DEPNO1"].Value.ToString();
            string F_BRAN_BANKCD1 = dataGridView1.CurrentRow.Cells["F_BRAN_BANKCD1"].Value.ToString();
            string F_BRAN_DEPNO_NAME1 = dataGridView1.CurrentRow.Cells["F_BRAN_DEPNO_NAME1"].Value.ToString();
            string F_BRAN_FEEOPT = dataGridView1.CurrentRow.Cells["F_BRAN_FEEOPT"].Value.ToString();
            string F_PRGDTE = dataGridView1.CurrentRow.Cells["F_PRGDTE"].Value.ToString();
            string F_BRAN_KONGYN = dataGridView1.CurrentRow.Cells["F_BRAN_KONGYN"].Value.ToString();
            string F_CARGB = dataGridView1.CurrentRow.Cells["F_CARGB"].Value.ToString();
            string F_BRAN_MORDER1 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER1"].Value.ToString();
            string F_BRAN_MORDER2 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER2"].Value.ToString();
            string F_BRAN_MORDER3 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER3"].Value.ToString();
            string F_BRAN_MORDER4 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER4"].Value.ToString();
            string F_BRAN_MORDER5 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER5"].Value.ToString();
            string F_BRAN_MORDER6 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER6"].Value.ToString();
            string F_BRAN_MORDER7 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER7"].Value.ToString();
            string F_BRAN_MORDER8 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER8"].Value.ToString();
            string F_BRAN_MORDER9 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER9"].Value.ToString();
            string F_BRAN_MORDER10 = dataGridView1.CurrentRow.Cells["F_BRAN_MORDER10"].Value.ToString();
            string F_BRAN_CARDGB = dataGridView1.CurrentRow.Cells["F_BRAN_CARDGB"].Value.ToString();

            string F_DELV_FEE = dataGridView1.CurrentRow.Cells["F_DELV_FEE"].Value.ToString();

            // The two cancel flags use "1" for on. The driver-card, amount-modify and store-amount
            // flags below do the same, while most other flags in this row use "Y".
            string F_KISA_CANCELYN = dataGridView1.CurrentRow.Cells["F_KISA_CANCELYN"].Value.ToString(); //운행중복바로취소허용여부
            string F_KISA_CANCELYN1 = dataGridView1.CurrentRow.Cells["F_KISA_CANCELYN1"].Value.ToString(); //기사앱중복바로취소허용구분
            string F_KISA_CARDYN = dataGridView1.CurrentRow.Cells["F_KISA_CARDYN"].Value.ToString();
            string F_AMT_MODYN = dataGridView1.CurrentRow.Cells["F_AMT_MODYN"].Value.ToString();

            string F_TOTAL_FEE = dataGridView1.CurrentRow.Cells["F_TOTAL_FEE"].Value.ToString();
            string F_TOTAL_FEEW = dataGridView1.CurrentRow.Cells["F_TOTAL_FEEW"].Value.ToString();
            string F_STORE_FEE = dataGridView1.CurrentRow.Cells["F_STORE_FEE"].Value.ToString();
            string F_STORE_FEEW = dataGridView1.CurrentRow.Cells["F_STORE_FEEW"].Value.ToString();
            string F_CALLCENTERCD = dataGridView1.CurrentRow.Cells["F_CALLCENTERCD"].Value.ToString();
            string F_KISACENTERCD = dataGridView1.CurrentRow.Cells["F_KISACENTERCD"].Value.ToString();
            string F_STORE_MAMTYN = dataGridView1.CurrentRow.Cells["F_STORE_MAMTYN"].Value.ToString();
            string F_DEPNO_YN = dataGridView1.CurrentRow.Cells["F_DEPNO_YN"].Value.ToString();
            string F_CUSTOMER_LIMITAMT = dataGridView1.CurrentRow.Cells["F_CUSTOMER_LIMITAMT"].Value.ToString();

            string F_STORE_AREA = dataGridView1.CurrentRow.Cells["F_STORE_AREA"].Value.ToString();
            string F_LOGIN_YN = dataGridView1.CurrentRow.Cells["F_LOGIN_YN"].Value.ToString();
            string F_ORDERYN = dataGridView1.CurrentRow.Cells["F_ORDERYN"].Value.ToString();
            string F_IDLOGIN = dataGridView1.CurrentRow.Cells["F_IDLOGIN"].Value.ToString();
            string F_STORE_VIEW = dataGridView1.CurrentRow.Cells["F_STORE_VIEW"].Value.ToString();
            string F_STOREAMTYN = dataGridView1.CurrentRow.Cells["F_STOREAMTYN"].Value.ToString();



            // The compv, custv and kisav columns are lower-case names. Each is read like the
            // upper-case ones and shown as a checkbox that is checked only for "Y".
            string v_compv = dataGridView1.CurrentRow.Cells["f_compv"].Value.ToString();
            string v_custv = dataGridView1.CurrentRow.Cells["f_custv"].Value.ToString();

            // This column is read inline and not kept in a local. Only "Y" checks the box.
            if (dataGridView1.CurrentRow.Cells["f_kisa_outchkyn"].Value.ToString() == "Y")
            {
                t_kisa_outchkyn.Checked = true;
            }
            else
            {
                t_kisa_outchkyn.Checked = false;
            }

            string v_kisav = dataGridView1.CurrentRow.Cells["f_kisav"].Value.ToString();

            if (v_compv == "Y")
            {
                t_compv.Checked = true;
            }
            else
            {
                t_compv.Checked = false;
            }
            if (v_custv == "Y")
            {
                t_custv.Checked = true;
            }
            else
            {
                t_custv.Checked = false;
            }
            if (v_kisav == "Y")
            {
                t_kisav.Checked = true;
            }
            else
            {
                t_kisav.Checked = false;
            }

            T_STOREAMTYN.Text = F_STOREAMTYN;
            if (F_STORECAC_VIEWYN == "Y")
            {
                T_STORECAC_VIEWYN.Checked = true;
            }
            else
            {
                T_STORECAC_VIEWYN.Checked = false;
            }
            // F_B_CHK uses "1", not "Y", as its on value.
            if (F_B_CHK == "1")
            {
                T_B_CHK.Checked = true;
            }
            else
            {
                T_B_CHK.Checked = false;
            }
            if (F_STORE_VIEW == "Y")
            {
                T_STORE_VIEW.Checked = true;
            }
            else
            {
                T_STORE_VIEW.Checked = false;
            }
            T_ORDERYN.Text = F_ORDERYN;
            T_LOGIN_YN.Text = F_LOGIN_YN;
            T_STORE_AREA.Text = F_STORE_AREA;
            T_CUSTOMER_LIMITAMT.Text = F_CUSTOMER_LIMITAMT;
            if (F_IDLOGIN == "Y")
            {
                T_IDLOGIN.Checked = true;
            }
            else
            {
                T_IDLOGIN.Checked = false;
            }
            if (F_DEPNO_YN == "Y")
            {
                T_DEPNO_YN.Checked = true;
            }
            else
            {
                T_DEPNO_YN.Checked = false;
            }
			
			T_KISACENTERCD.Text = F_KISACENTERCD;
            T_CALLCENTERCD.Text = F_CALLCENTERCD;
            
            T_TOTAL_FEE.Text = F_TOTAL_FEE;
            T_STORE_FEE.Text = F_STORE_FEE;
            // The stored fee-unit values are used directly as combo indexes. Non-numeric or empty
            // text makes Convert.ToInt16 throw a FormatException, and a number past the item count
            // throws when it is assigned.
            T_TOTAL_FEEW.SelectedIndex = Convert.ToInt16(F_TOTAL_FEEW);
            T_STORE_FEEW.SelectedIndex = Convert.ToInt16(F_STORE_FEEW);
            if (F_STORE_MAMTYN == "1")
            {
                T_STORE_MAMTYN.Checked = true;
            }
            else
            {
                T_STORE_MAMTYN.Checked = false;
            }
            if (F_AMT_MODYN == "1")
            {
                T_AMT_MODYN.Checked = true;
            }
            else
            {
                T_AMT_MODYN.Checked = false;
            }

            if (F_KISA_CANCELYN == "1")
            {
                T_KISA_CANCELYN.Checked = true;
            }
            else
            {
                T_KISA_CANCELYN.Checked = false;
            }
            if (F_KISA_CANCELYN1 == "1")
            {
                T_KISA_CANCELYN1.Checked = true;
            }
            else
            {
                T_KISA_CANCELYN1.Checked = false;
            }
            if (F_KISA_CARDYN == "1")
            {
                T_KISA_CARDYN.Checked = true;
            }
            else
            {
                T_KISA_CARDYN.Checked = false;
            }


            // The card type starts at index 0, and each code "1" to "14" then selects the index
            // with the same number. For example, "7" selects index 7, while "0", "" or "15" leave
            // it at 0.
            T_BRAN_CARDGB.SelectedIndex = 0;
            if (F_BRAN_CARDGB == "1")
            {
                T_BRAN_CARDGB.SelectedIndex = 1;
            }
            if (F_BRAN_CARDGB == "2")
            {
                T_BRAN_CARDGB.SelectedIndex = 2;
            }
            if (F_BRAN_CARDGB == "3")
            {
                T_BRAN_CARDGB.SelectedIndex = 3;
            }
            if (F_BRAN_CARDGB == "4")
            {
                T_BRAN_CARDGB.SelectedIndex = 4;
            }
            if (F_BRAN_CARDGB == "5")
            {
                T_BRAN_CARDGB.SelectedIndex = 5;
            }
            if (F_BRAN_CARDGB == "6")
            {
                T_BRAN_CARDGB.SelectedIndex = 6;
            }
            if (F_BRAN_CARDGB == "7")
            {
                T_BRAN_CARDGB.SelectedIndex = 7;
            }
            if (F_BRAN_CARDGB == "8")
            {
                T_BRAN_CARDGB.SelectedIndex = 8;
            }
            if (F_BRAN_CARDGB == "9")
            {
                T_BRAN_CARDGB.SelectedIndex = 9;
            }
            if (F_BRAN_CARDGB == "10")
            {
                T_BRAN_CARDGB.SelectedIndex = 10;
            }
            if (F_BRAN_CARDGB == "11")
            {
                T_BRAN_CARDGB.SelectedIndex = 11;
            }
            if (F_BRAN_CARDGB == "12")
            {
                T_BRAN_CARDGB.SelectedIndex = 12;
            }
            if (F_BRAN_CARDGB == "13")
            {
                T_BRAN_CARDGB.SelectedIndex = 13;
            }
            if (F_BRAN_CARDGB == "14")
            {
                T_BRAN_CARDGB.SelectedIndex = 14;
            }

            if (F_BRAN_MORDER1 == "Y")
            {
                T_BRAN_MORDER1.Checked = true;
            }
            else
            {
                T_BRAN_MORDER1.Checked = false;
            }
            if (F_BRAN_MORDER2 == "Y")
            {
                T_BRAN_MORDER2.Checked = true;
            }
            else
            {
                T_BRAN_MORDER2.Checked = false;
            }
            if (F_BRAN_MORDER3 == "Y")
            {
                T_BRAN_MORDER3.Checked = true;
            }
            else
            {
                T_BRAN_MORDER3.Checked = false;
            }
            if (F_BRAN_MORDER4 == "Y")
            {
                T_BRAN_MORDER4.Checked = true;
            }
            else
            {
                T_BRAN_MORDER4.Checked = false;
            }

            if (F_BRAN_MORDER5 == "Y")
            {
                T_BRAN_MORDER5.Checked = true;
            }
            else
            {
                T_BRAN_MORDER5.Checked = false;
            }
            if (F_BRAN_MORDER6 == "Y")
            {
                T_BRAN_MORDER6.Checked = true;
            }
            else
            {
                T_BRAN_MORDER6.Checked = false;
            }
            if (F_BRAN_MORDER7 == "Y")
            {
                T_BRAN_MORDER7.Checked = true;
            }
            else
            {
                T_BRAN_MORDER7.Checked = false;
            }
            if (F_BRAN_MORDER8 == "Y")
            {
                T_BRAN_MORDER8.Checked = true;
            }
            else
            {
                T_BRAN_MORDER8.Checked = false;
            }

            if (F_BRAN_MORDER9 == "Y")
            {
                T_BRAN_MORDER9.Checked = true;
            }
            else
            {
                T_BRAN_MORDER9.Checked = false;
            }
            if (F_BRAN_MORDER10 == "Y")
            {
                T_BRAN_MORDER10.Checked = true;
            }
            else
            {
                T_BRAN_MORDER10.Checked = false;
            }



            // The mapping is inverted: "1" selects index 0 and any other value selects index 1.
            if (F_BRAN_KONGYN == "1")
            {
                T_BRAN_KONGYN.SelectedIndex = 0;
            }
            else
            {
                T_BRAN_KONGYN.SelectedIndex = 1;
            }
			
            // RetNum is reused by each switch below. Every branch, default included, assigns it,
            // so no value carries over from one mapping to the next.
            int RetNum = 0;
            // Status codes "1" to "3" map to indexes 0 to 2, and anything else falls back to 0.
            switch (F_BRAN_STATUS)
            {
                case "1":
                    T_BRAN_STATUS.SelectedIndex = 0;
                    break;
                case "2":
                    T_BRAN_STATUS.SelectedIndex = 1;
                    break;
                case "3":
                    T_BRAN_STATUS.SelectedIndex = 2;
                    break;
                default:
                    T_BRAN_STATUS.SelectedIndex = 0;
                    break;
            }
            // Two-digit codes map to their number minus one. For example, "03" gives index 2, and
            // an unknown code gives 0.
            switch (F_BRAN_GB)
            {
                case "01":
                    RetNum = 0;
                    break;
                case "02":
                    RetNum = 1;
                    break;
                case "03":
                    RetNum = 2;
                    break;
                case "04":
                    RetNum = 3;
                    break;
                case "05":
                    RetNum = 4;
                    break;
                default:
                    RetNum = 0;
                    break;
            }
            T_BRAN_GB.SelectedIndex = RetNum;
            T_BRAN_CD.Text = F_BRAN_CD;
            // Codes "1" to "4" map to indexes 0 to 3, and any other code gives 0.
            switch (F_BRAN_COMPGB)
            {
                case "1":
                    RetNum = 0;
                    break;
                case "2":
                    RetNum = 1;
                    break;
                case "3":
                    RetNum = 2;
                    break;
                case "4":
                    RetNum = 3;
                    break;
                default:
                    RetNum = 0;
                    break;
            }

            // DateTime.Parse uses the current culture and throws if the column text is not a date.
            // F_REGDTE below is handled the same way.
            T_PRGDTE.Value = DateTime.Parse(F_PRGDTE);
            T_BRAN_COMPGB.SelectedIndex = RetNum;
            T_BRAN_ID.Text = F_BRAN_ID;
            T_BRAN_PWD.Text = F_BRAN_PWD;
            T_BRAN_COMPNM.Text = F_BRAN_COMPNM;
            T_BRAN_DEPNM.Text = F_BRAN_DEPNM;
            // The HPNONEW and TELNONEW columns fill the phone and telephone boxes.
            T_BRAN_HPNO.Text = F_BRAN_HPNONEW; 
            T_BRAN_TELNO.Text = F_BRAN_TELNONEW;
            T_BRAN_FAXNO.Text = F_BRAN_FAXNO;
            T_BRAN_FEEOPT.Text = F_BRAN_FEEOPT;
            T_BRAN_EMAIL.Text = F_BRAN_EMAIL;
            T_BRAN_HOMEPAGE.Text = F_BRAN_HOMEPAGE; 
            T_BRAN_ADDRDONG.Text = F_BRAN_ADDRDONG;
            T_BRAN_ADDRDONGNM.Text = F_BRAN_ADDRDONGNM;
            T_BRAN_POSTNO.Text = F_BRAN_POSTNO;
            T_BRAN_ADDR.Text = F_BRAN_ADDR;
            T_BRAN_ADDR_DETAIL.Text = F_BRAN_ADDR_DETAIL;
            T_BRAN_YAKDO.Text = F_BRAN_YAKDO;
            T_BRAN_BIGO.Text = F_BRAN_BIGO;
            T_BRAN_MEMO.Text = F_BRAN_MEMO;
            T_BRAN_DEPNO.Text = F_BRAN_DEPNO;
            // The bank combo gets its Text from the bank-name column, not the bank-code column.
            // The tax bank combo further down does the same.
            T_BRAN_BANKCD.Text = F_BRAN_BANKNM;
            T_BRAN_DEPNO_NAME.Text = F_BRAN_DEPNO_NAME;
            T_BRAN_ADDRDONGNM1.Text = F_BRAN_ADDRDONGNM1;
            T_DOMAIN_CD.Text = F_DOMAIN_CD;
            // Shown with thousands separators, so 1234567 becomes "1,234,567". With "#,###", zero
            // is shown as an empty string, and button13 reads that empty text as 0. Text that is
            // not an Int32 throws here.
            T_BRAN_AMT.Text = string.Format("{0:#,###}", Convert.ToInt32(F_BRAN_AMT));
            T_DELV_FEE.Text = string.Format("{0:#,###}", Convert.ToInt32(F_DELV_FEE));
            // Withdrawal type "1" gives index 0, and "2" or anything else gives index 1 or 0.
            // button12 checks the raw grid value of this column, not this combo.
            switch (F_BRAN_OUTMONEYGB)
            {
                case "1":
                    RetNum = 0;
                    break;
                case "2":
                    RetNum = 1;
                    break;
                default:
                    RetNum = 0;
                    break;
            }

            T_BRAN_OUTMONEYGB.SelectedIndex = RetNum;
            switch (F_BRAN_MANAGEGB)
            {
                case "1":
                    RetNum = 0;
                    break;
                case "2":
                    RetNum = 1;
                    break;
                default:
                    RetNum = 0;
                    break;
            }
            T_BRAN_MANAGEGB.SelectedIndex = RetNum;
            T_BRAN_FEE.Text = F_BRAN_FEE;
            switch (F_BRAN_CALLGB)
            {
                case "1":
                    RetNum = 0;
                    break;
                case "2":
                    RetNum = 1;
                    break;
                default:
                    RetNum = 0;
                    break;
            }
            T_BRAN_CALLGB.SelectedIndex = RetNum;
            T_BRAN_CALL_CD.Text = F_BRAN_CALL_CD;
            T_BRAN_CALL_FEE.Text = F_BRAN_CALL_FEE;
            // Codes "1" and "2" give indexes 0 and 1, and any other value falls back to 0. The
            // management and call-type mappings above follow the same rule.
            switch (F_BRAN_DELYN)
            {
                case "1":
                    RetNum = 0;
                    break;
                case "2":
                    RetNum = 1;
                    break;
                default:
                    RetNum = 0;
                    break;
            }
            T_BRAN_DELYN.SelectedIndex = RetNum;
            T_REGDTE.Value = DateTime.Parse(F_REGDTE);
            // The login ID box can be edited only when the logged-in branch code in
            // frmlogin.global equals "00001". For every other login it is read-only.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                T_BRAN_ID.Enabled = true;
            }
            else
            {
                T_BRAN_ID.Enabled = false;
            }

            T_TAXBRAN_DEPNM.Text = F_TAXBRAN_DEPNM;
            T_TAXBRAN_COMPNM.Text = F_TAXBRAN_COMPNM;
            T_TAXBRAN_ADDR.Text = F_TAXBRAN_ADDR;
            T_TAXBRAN_BANKCD.Text = F_TAXBRAN_BANKNM;
            T_TAXBRAN_DEPNO.Text = F_TAXBRAN_DEPNO;
            T_TAXBRAN_DEPNO_NAME.Text = F_TAXBRAN_DEPNO_NAME;
            T_TAXBRAN_COMPNO.Text = F_TAXBRAN_COMPNO;
            T_TAXBRAN_COMPNO1.Text = F_TAXBRAN_COMPNO1;
            T_TAXBRAN_COMPNO2.Text = F_TAXBRAN_COMPNO2;
            T_TAXBRAN_CORPNO.Text = F_TAXBRAN_CORPNO;
            T_TAXBRAN_CORPNO1.Text = F_TAXBRAN_CORPNO1;
            T_TAXBRAN_CORPNO2.Text = F_TAXBRAN_CORPNO2;
            T_TAXBRAN_UPT.Text = F_TAXBRAN_UPT;
            T_TAXBRAN_MOK.Text = F_TAXBRAN_MOK;
            T_BRAN_CALL_CDNM.Text = F_BRAN_CALL_CDNM;
            T_BRAN_AMT1.Text = F_BRAN_AMT1;
            T_BRAN_DEPNO1.Text = F_BRAN_DEPNO1;
            T_BRAN_BANKCD1.Text = F_BRAN_BANKCD1;
            T_BRAN_DEPNO_NAME1.Text = F_BRAN_DEPNO_NAME1;
            T_CARGB.Text = F_CARGB;



            // Runs after all controls are filled, so it sees the new T_* values.
            dataview2();
        }

        /// <summary>
        /// Marks Enter as handled so the grid ignores it and the current row stays where it is.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key values 40 and 38 are the Down and Up arrow keys. Selection moves on KeyDown, so by
        /// KeyUp CurrentRow is the new row, and re-running the click handler reloads the form for
        /// it.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
          
            if (e.KeyValue.ToString() == "40" || e.KeyValue.ToString() == "38")
            {
                dataGridView1_Click(null, null);
            }
        }

        /// <summary>
        /// Opens FrmOrderpass as a modal dialog. Nothing is passed to it and nothing is read back.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FrmOrderpass frm = new FrmOrderpass();
            frm.ShowDialog();
        }

        /// <summary>
        /// Deletes the company whose code is in T_BRAN_CD, after an OK/Cancel warning. Single
        /// quotes are doubled so the code fits inside the SQL string literal. The connection is
        /// closed before the message and before dataview1() reloads the list.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            string r_str = "";
            if (DialogResult.OK == MessageBox.Show("회원사를 삭제하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                DBCONN f = new DBCONN();
                f.Open();
                r_str = " DELETE N_COMPANY ";
                r_str = r_str + " where f_bran_cd = '" + T_BRAN_CD.Text.Replace("'", "''") + "'";
                f.ExecuteSQL(r_str);
                f.Close();
                MessageBox.Show("삭제되었습니다");
                dataview1();
            }
        }

        /// <summary>
        /// Hides the withdrawal panel that button12 opens.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }

        private void button11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True only when Convert.ToInt32 accepts the text. "12.5", "", "abc" and values beyond the
        /// Int32 range all return false. A null string converts to 0, so it returns true.
        /// </summary>
        private bool IsNumeric(string str)
        {
            try
            {
                Convert.ToInt32(str);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void button15_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// First step of a withdrawal request. Nothing happens when the global v_F_AMTMODYN is "N".
        /// A company must be selected, and its grid row must have F_BRAN_OUTMONEYGB equal to "1".
        /// Only then is panel4 shown, with the amount reset to "0" and focused for button13.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_F_AMTMODYN == "N")
            {
                return;
            }
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            // The row comes from the grid's current row, not from T_BRAN_CD, so the grid selection
            // decides the permission check.
            int i = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
            string bran_cd = dataGridView1.Rows[i].Cells["F_BRAN_CD"].Value.ToString();
            if (dataGridView1.Rows[i].Cells["F_BRAN_OUTMONEYGB"].Value.ToString() != "1")
            {
                MessageBox.Show("출금요청 권한이 없습니다");
                return;
            }
            panel4.Visible = true;
            T_AMT1.Text = "0";
            T_AMT1.Focus();
        }

        /// <summary>
        /// Second step of a withdrawal request. It validates T_AMT1, records the withdrawal and a
        /// fixed fee in one transaction, copies the new balance back into the grid row, and
        /// refreshes the form.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }
            string cd01 = T_BRAN_CD.Text.Replace("'", "''");
            // Commas are removed so a value typed as "3,000" is read as 3000.
            string amt01 = T_AMT1.Text.Replace(",", "");
            string memo = "출금요청";

            // IsNumeric accepts only whole Int32 values, so decimal amounts are rejected here.
            if (IsNumeric(amt01) == false)
            {
                MessageBox.Show("숫자를 입력하세요");
                return;
            }
            if (Convert.ToDouble(amt01) < 0)
            {
                MessageBox.Show("마이너스 금액은 입력할 수 없습니다");
                T_AMT1.Text = "0";
                T_AMT1.Focus();
                return;
            }

            // The balance left after the withdrawal must not fall below the global v_SAVE_COMPAMT.
            // For example, with a balance of "10,000" and a limit of 5000, a request of 3000
            // leaves 7000 and passes, while 6000 leaves 4000 and is rejected. An empty balance box
            // counts as 0.
            if (Convert.ToDouble(T_BRAN_AMT.Text == "" ? "0" : T_BRAN_AMT.Text.Replace(",", "")) - Convert.ToDouble(amt01) < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
            {
                MessageBox.Show("적립금한도액을 초과하였습니다 적립금한도액:" + frmlogin.global.v_SAVE_COMPAMT);
                return;
            }

            DBCONN f = new DBCONN();
            f.Open();


            // With XACT_ABORT on, a runtime error in any statement rolls back the whole
            // transaction. Either every insert and balance update below is applied, or none is.
            string r_str = " set xact_abort on begin tran";
            r_str = r_str + " insert into N_COMPANYAMT_OUT (F_BRAN_CD,F_REG_DTE,F_AMT,F_BIGO,F_YN) values";
            // The withdrawal is recorded with F_YN 'N'. The amount is sent as a quoted string, and
            // SQL Server converts it in both the insert and the subtraction.
            r_str = r_str + " ('" + cd01 + "',getdate(),'" + amt01 + "','" + memo + "','N')";
            r_str = r_str + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt01 + "'";
            r_str = r_str + " where F_BRAN_CD = '" + cd01 + "'";

            // Writes a second record that uses the company code as F_SEQ and 'C' as F_GBN, with
            // the requested amount.
            r_str = r_str + " insert into N_KISAAMT_OUT_W (F_SEQ,F_AMT,F_GBN) values ";
            r_str = r_str + " ('" + cd01 + "','" + amt01 + "','C')  ";

            // A fixed fee of 500 is then recorded and deducted as its own withdrawal row. A
            // request of 3000 therefore lowers F_BRAN_AMT by 3500 in total.
            amt01 = "500";
            memo = "출금수수료";
            r_str = r_str + " insert into N_COMPANYAMT_OUT (F_BRAN_CD,F_REG_DTE,F_AMT,F_BIGO,F_YN) values";
            r_str = r_str + " ('" + cd01 + "',getdate(),'" + amt01 + "','" + memo + "','N')";
            r_str = r_str + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt01 + "'";
            r_str = r_str + " where F_BRAN_CD = '" + cd01 + "'";
            r_str = r_str + " commit tran";
            f.ExecuteSQL(r_str);




            // Reads back the committed balance on the same connection, which is still open.
            r_str = " select F_BRAN_AMT from N_COMPANY with(nolock)";
            r_str = r_str + " where F_BRAN_CD = '" + cd01 + "' ";
            DataSet rs = f.GetDataSet(r_str);
            if (rs.Tables[0].Rows.Count > 0)
            {
                // The new balance is written raw into the grid cell before dataGridView1_Click
                // runs below. That handler re-reads the cell, so this order is what brings
                // T_BRAN_AMT up to date with separators.
                int i = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                dataGridView1.Rows[i].Cells["F_BRAN_AMT"].Value = rs.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();
            }

            f.Close();
            MessageBox.Show("출금요청 되었습니다");
            dataGridView1_Click(null, null);
        }

        /// <summary>
        /// Enter in the company-name search box runs the same search as the query button.
        /// </summary>
        private void s_comp_nm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Switches s_company between DropDownList, where only listed items can be picked, and
        /// Simple, where text can be typed. Focus moves to it only when typing becomes possible.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (s_company.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company.DropDownStyle = ComboBoxStyle.Simple;
                s_company.Focus();
            }
            else
            {
                s_company.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// On Enter, selects the first item whose text contains the typed text and returns the
        /// combo to DropDownList. With no match it stays in Simple mode. Empty text matches the
        /// first item, because IndexOf("") is 0.
        /// </summary>
        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    string item = s_company.Items[i].ToString();              
                    string stxt = s_company.Text;                             
                    if (item.IndexOf(stxt) != -1)                       
                    {
                        s_company.DropDownStyle = ComboBoxStyle.DropDownList; 
                        s_company.SelectedIndex = i;                          
                        break;                                    
                    }

                }
            }
        }

        /// <summary>
        /// A right click resets the selection to the first item. This needs at least one item in
        /// the list.
        /// </summary>
        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company.SelectedIndex = 0;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// Saves the call-center code from T_CALLCENTERCD for the company in T_BRAN_CD, then
        /// reloads that company with dataview1_one, passing the original, unescaped code.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }
            string cd = T_BRAN_CD.Text;
            string centercd = T_CALLCENTERCD.Text;
            DBCONN f = new DBCONN();
            f.Open();
            string r_str = " update N_COMPANY set F_CALLCENTERCD = '"+centercd.Replace("'", "''")+"'";
            r_str = r_str + " where F_BRAN_CD = '"+cd.Replace("'", "''")+"'";
            f.ExecuteSQL(r_str);
            f.Close();
            MessageBox.Show("저장되었습니다");
            dataview1_one(cd);
        }

        /// <summary>
        /// Opens FrmAreaCenter as a modal dialog and reads nothing back.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            FrmAreaCenter frm = new FrmAreaCenter();
            frm.ShowDialog();
        }

        /// <summary>
        /// Saves the driver-center code in the same way button5_Click_1 saves the call-center code,
        /// and reloads through dataview1_one.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }
            string cd = T_BRAN_CD.Text;
            string centercd = T_KISACENTERCD.Text;
            DBCONN f = new DBCONN();
            f.Open();
            string r_str = " update N_COMPANY set F_KISACENTERCD = '" + centercd.Replace("'", "''") + "'";
            r_str = r_str + " where F_BRAN_CD = '" + cd.Replace("'", "''") + "'";
            f.ExecuteSQL(r_str);
            f.Close();
            MessageBox.Show("저장되었습니다");
            dataview1_one(cd);
        }

        /// <summary>
        /// Shows panel5. button20 hides it again.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            panel5.Visible = true;
        }

        private void button20_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
        }
        

    }
}
