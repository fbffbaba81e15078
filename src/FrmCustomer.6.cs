/*
 * Builds SQL text for customer searches, counts and admin/staff lists by joining search-box
 * values, each passed through SqlText, with branch-scope rules from frmlogin.global. Each query
 * runs on a new DBCONN or DBCONN19 through Open, GetDataSet or ExecuteSQL, and Close, and the
 * results are bound to the form's grids. Other handlers fill the address fields from the FrmPostn
 * lookup dialog, register a copy of the customer on screen through RegisterCustomer, and add an
 * allowance amount and refresh the balance cell. ExportExcel writes the rows of dataGridView1 to
 * an .xls workbook through Excel COM interop.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ObnoRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Counts the N_CUSTOMER rows that match the search boxes and branch scope, then shows the
        /// count in textBox2.
        /// </summary>
        private void dataview1_tot()
        {
            DBCONN db = new DBCONN();
            db.Open();

            // Dashes are removed so "010-1234-5678" is compared as "01012345678", the dash-free
            // form the copy handler also stores.
            string v_phoneno = s_hp.Text.Replace("-", "");
            v_phoneno = v_phoneno.Trim();

            string strSql = " Select  count(*) as cnt ";

            strSql += " from N_CUSTOMER  ";

            // SQL joins '%' + text with a second '%', giving a contains match; an empty box yields
            // '%%', which matches every non-null value.
            strSql += " where F_CUST_COMPNM like '%" + SqlText(s_comp_nm.Text) + "' + '%'";

            strSql += " and F_CUST_DEPT like '%" + SqlText(s_dept_nm.Text) + "' + '%'";

            strSql += " and F_CUST_PRS like '%" + SqlText(s_user_nm.Text) + "' + '%'";

            if (v_phoneno != "")
            {  
                // The phone filter is a prefix match with no leading '%', and it is added only
                // when the box is not empty.
                strSql = strSql + " and F_CUST_HPNO like '" + SqlText(v_phoneno) + "' + '%'";
            }

            // Call-scope "1": with no company picked, rows are limited to the user's own o_bran_cd
            // plus the branches that N_COMPANY_CALL links to it; a picked company narrows the
            // result to that one branch.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    strSql = strSql + " and F_BRAN_CD in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    strSql = strSql + " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "'";
                }
            }
            // Call-scope "2": a picked company wins; otherwise the scope follows v_bran_gb, and a
            // v_bran_gb other than "02" to "05" adds no branch filter here.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {


                if (s_company.SelectedValue.ToString() != "")
                {
                    strSql = strSql + " and F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "' ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        // "03" adds the branches that N_COMPANY_DP lists under the user's code.
                        strSql = strSql + " and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        // "02" adds the F_BRAN_DPCD codes that N_COMPANY_GP groups under the
                        // user's code.
                        strSql = strSql + " and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSql = strSql + " and F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }

            DataSet rsls = db.GetDataSet(strSql);
            // count(*) returns exactly one row, so the loop writes the total once.
            if (rsls.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < rsls.Tables[0].Rows.Count; i++)
                {
                    textBox2.Text = "총고객수 : " + rsls.Tables[0].Rows[i]["cnt"].ToString();
                }
            }

            db.Close();
        }

        /// <summary>
        /// Loads the customers with F_CUST_AUTH '01' for the branch picked in s_company5 into
        /// dataGridadmin; dataGridadmin_View later reads the f_adminseq alias from the current row.
        /// </summary>
        private void dataview_dept1()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string strSql = " Select  ";
            strSql += "  F_SEQ as f_adminseq ";
            strSql += " , F_CUST_PRS as f_name";
            strSql += " , F_CUST_COMPNM as f_comp ";
            strSql += " , F_CUST_DEPT as f_dept ";
            strSql += " , F_CUST_HPNO as f_hpno ";
            strSql += " , F_CUST_ADDRDONGNM as f_dong ";
            strSql = strSql + " from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + SqlText(s_company5.SelectedValue.ToString()) + "'";
            strSql += " and F_CUST_AUTH = '01'";
            strSql += " order by F_CUST_COMPNM ";
            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridadmin.DataSource = rsls.Tables[0];
            }
            db.Close();
        }
        /// <summary>
        /// Loads the customers with F_CUST_AUTH '02' whose F_SEQ is not yet used as F_SAWON_SEQ in
        /// N_CUSTOMER_DEPT, i.e. not assigned to any admin, into dataGridsawon.
        /// </summary>
        private void dataview_dept2()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string strSql = " Select  ";
            strSql += "  F_SEQ as f_sawon ";
            strSql += " , F_CUST_PRS as f_name1";
            strSql += " , F_CUST_COMPNM as f_comp1 ";
            strSql += " , F_CUST_DEPT as f_dept1 ";
            strSql += " , F_CUST_HPNO as f_hpno1 ";
            strSql += " , F_CUST_ADDRDONGNM as f_dong1 ";
            strSql = strSql + " from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + SqlText(s_company5.SelectedValue.ToString()) + "'";
            strSql += " and F_CUST_AUTH = '02' and F_SEQ not in (select F_SAWON_SEQ from N_CUSTOMER_DEPT with(nolock)) ";

            // The optional search text matches either the person name or the company name,
            // anywhere in the value.
            if (txtsearch.Text != "")
            {
                strSql = strSql + " and (F_CUST_PRS like '%" + SqlText(txtsearch.Text) + "%' or F_CUST_COMPNM like '%" + SqlText(txtsearch.Text) + "%')";
            }
            strSql += " order by F_CUST_COMPNM desc";
            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridsawon.DataSource = rsls.Tables[0];
            }
            db.Close();

        }



        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the postal lookup dialog modally and seeds it with the typed dong name; an empty
        /// box shows a prompt instead.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (this.T_CUST_ADDRDONGNM.Text != "")
            {
                FrmPostn _myForm = new FrmPostn();

                _myForm.p_Text = T_CUST_ADDRDONGNM.Text;
                _myForm.ShowDialog();
                // The fields are copied only when the dialog returns a non-empty dong name, so
                // closing it without a choice leaves them unchanged.
                if (_myForm.p_Dongnm != "" && _myForm.p_Dongnm != null)
                {
                    this.T_CUST_POSTNO.Text = _myForm.p_Post;
                    this.T_CUST_ADDR.Text = _myForm.p_Addr;
                    this.T_CUST_ADDRDONG.Text = _myForm.p_Dong;
                    this.T_CUST_ADDRDONGNM.Text = _myForm.p_Dongnm;
                    this.T_CUST_ADDRDONGNM1.Text = _myForm.p_dongnm1;
                    this.T_CUST_ADDR_DETAIL.Focus();
                }
            }
            else
            {
                MessageBox.Show("주소를 입력하세요");
                this.T_CUST_ADDRDONGNM.Focus();
            }
        }

        /// <summary>
        /// Hides button48 for the six listed branch codes, then sets count to "1" once the form is
        /// first shown.
        /// </summary>
        private void FrmCustomer_Shown(object sender, EventArgs e)
        {
            if (frmlogin.global.v_bran_cd == "71885" ||
                   frmlogin.global.v_bran_cd == "55297" ||
                    frmlogin.global.v_bran_cd == "95076" ||
                    frmlogin.global.v_bran_cd == "80067" ||
                    frmlogin.global.v_bran_cd == "35525" ||
                    frmlogin.global.v_bran_cd == "71170")
            {
                button48.Visible = false;
            }

            count = "1";
        }

        /// <summary>
        /// Toggles panel1. Opening it pins the panel to the left edge and reloads its three grids
        /// for the customer in T_SEQ; closing it loads nothing.
        /// </summary>
        private void cmdTax_Click(object sender, EventArgs e)
        {
            if (panel1.Visible == true)
            {
                panel1.Visible = false;
            }
            else
            {
                panel1.Left = 1;
                panel1.Visible = true;
                dataview1_DTS();
                dataview1_wht();
                dataview1_contract();
            }
        }

        /// <summary>
        /// Reads N_CUSTOMER_DTS rows for T_SEQ through DBCONN19 rather than DBCONN and binds them
        /// to dataGridView9; the aliases must match that grid's column names.
        /// </summary>
        private void dataview1_DTS()
        {
            DBCONN19 db = new DBCONN19();

            db.Open();

            string strSql = "";
            strSql = " select a.f_seq as seq,a.f_s_km,a.f_e_km,a.f_amt as f_delvamt ,seq as sunbun  ";
            strSql += " from [dbo].[N_CUSTOMER_DTS] a with(nolock)";
            strSql = strSql + " where a.f_seq = '" + SqlText(T_SEQ.Text) + "' ";

            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridView9.DataSource = rsls.Tables[0];
            }
            db.Close();
        }

        /// <summary>
        /// Binds the N_CUSTOMER_WHT rows for T_SEQ to dataGridView10, with f_amt aliased to
        /// f_delvamt1 so it does not clash with the DTS grid.
        /// </summary>
        private void dataview1_wht()
        {
            DBCONN db = new DBCONN();

            db.Open();

            string strSql = "";
            strSql = " select a.f_seq as seq1,a.F_WHT,a.f_amt as f_delvamt1   ";
            strSql += " from [dbo].[N_CUSTOMER_WHT] a with(nolock)";
            strSql = strSql + " where a.f_seq = '" + SqlText(T_SEQ.Text) + "' ";

            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridView10.DataSource = rsls.Tables[0];
            }
            db.Close();
        }

        /// <summary>
        /// Binds the N_STORE_CONTRACTCNT rows for T_SEQ to dataGridView11.
        /// </summary>
        private void dataview1_contract() // 월최소계약건수 및 수량
        {
            DBCONN db = new DBCONN();

            db.Open();

            string strSql = "";
            strSql = " select a.f_seq as seq2,a.f_mon_amt,a.f_contract_cnt   ";
            strSql += " from [dbo].[N_STORE_CONTRACTCNT] a with(nolock)";
            strSql = strSql + " where a.f_seq = '" + SqlText(T_SEQ.Text) + "' ";

            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridView11.DataSource = rsls.Tables[0];
            }
            db.Close();
        }



        private void cmdTaxclose_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
        }

        /// <summary>
        /// Saving from the tax panel reuses the main save handler. The null arguments work because
        /// that handler is passed no sender data here and must rely on the form's fields.
        /// </summary>
        private void cmdSaveTax_Click(object sender, EventArgs e)
        {
            cmdSave_Click(null, null);
        }

        /// <summary>
        /// Reloads the main list through dataview1 when the child form this handler is attached to
        /// closes.
        /// </summary>
        private void myForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataview1();
        }

        /// <summary>
        /// Enter in the dong-name box runs the same lookup as button1_Click. This path trims the
        /// dong name, does not fill T_CUST_ADDRDONGNM1, and puts the caret at the end of
        /// T_CUST_ADDR.
        /// </summary>
        private void T_CUST_ADDRDONGNM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.T_CUST_ADDRDONGNM.Text != "")
            {
                if (e.KeyChar == 13)
                {
                    FrmPostn _myForm = new FrmPostn();

                    _myForm.p_Text = T_CUST_ADDRDONGNM.Text;
                    _myForm.ShowDialog();
                    if (_myForm.p_Dongnm != "" && _myForm.p_Dongnm != null)
                    {
                        this.T_CUST_POSTNO.Text = _myForm.p_Post;
                        this.T_CUST_ADDR.Text = _myForm.p_Addr;
                        this.T_CUST_ADDRDONG.Text = _myForm.p_Dong;
                        this.T_CUST_ADDRDONGNM.Text = _myForm.p_Dongnm.Trim();
                        this.T_CUST_ADDR.Focus();
                        this.T_CUST_ADDR.Select(this.T_CUST_ADDR.Text.Length, 0);
                    }
                }
            }
            else
            {
                if (e.KeyChar == 13)
                {
                    this.T_CUST_ADDRDONGNM.Focus();
                }
            }
        }

        private void T_CUST_ADDRDONGNM_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registers a new customer from the values on screen. The required fields are checked in
        /// order, and the first empty one stops the save and takes the focus.
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {

            if (T_CUST_COMPNM.Text == "")
            {
                MessageBox.Show("회사명을 입력하세요");
                T_CUST_COMPNM.Focus();
                return;
            }

            if (T_CUST_PRS.Text == "")
            {
                MessageBox.Show("담당자를 입력하세요");
                T_CUST_PRS.Focus();
                return;
            }

            if (T_CUST_HPNO.Text == "")
            {
                MessageBox.Show("휴대폰번호를 입력하세요");
                T_CUST_HPNO.Focus();
                return;
            }


            // The check is on T_CUST_ADDRDONG, which only the postal lookup fills, so typing a
            // dong name without running the lookup still fails here.
            if (T_CUST_ADDRDONG.Text == "")
            {
                MessageBox.Show("동명을 입력하세요");
                T_CUST_ADDRDONGNM.Focus();
                return;
            }

            // gbn is passed as an empty string to RegisterCustomer, with T_CUST_CD as the sequence
            // value.
            string gbn = "";
            string strBran_cd = frmlogin.global.v_bran_cd;
            string strSeq = T_CUST_CD.Text;
            string strGb = T_CUST_GB.SelectedValue.ToString();
            string strCust_Id = T_CUST_ID.Text;
            string strCust_Pwd = T_CUST_PWD.Text;
            string strCust_Compnm = T_CUST_COMPNM.Text;
            string strCust_Class = T_CUST_CLASS.SelectedValue.ToString();
            string strCust_Prs = T_CUST_PRS.Text;
            string strCust_Dept = T_CUST_DEPT.Text;
            string strCust_Telno = T_CUST_TELNO.Text;
            string strCust_Telno_S = T_CUST_TELNO_S.Text;
            string strCust_Hpno = T_CUST_HPNO.Text.Replace("-", "");
            string strCust_Faxno = T_CUST_FAXNO.Text;
            string strCust_Addrdong = T_CUST_ADDRDONG.Text;
            string strCust_Addrdongnm = T_CUST_ADDRDONGNM.Text;
            string strCust_Postno = T_CUST_POSTNO.Text.Replace("-", "");
            string strCust_Addr = T_CUST_ADDR.Text;
            string strCust_Yakdo = T_CUST_YAKDO.Text;
            string strCust_Bigo = T_CUST_BIGO.Text;
            string strCust_Sugum = T_CUST_SUGUM.Text;
            string strCust_Magams = T_CUST_MAGAMS.Text;
            string strCust_Magame = T_CUST_MAGAME.Text;
            string strPay_gbn = T_PAY_GBN.SelectedValue.ToString();
            string strTax_YN = T_TAX_YN.Text;
            string strOpen_limit = T_ORDER_GBN.SelectedValue.ToString();
            string strCust_email = T_CUST_EMAIL.Text;
            string strCust_Hp = T_CUST_HP.Text;
            // Thousands separators are stripped from the numeric fields, so "1,500" is sent as
            // "1500".
            string strCust_Coupon = T_CUST_COUPON.Text.Replace(",", "");
            string strCust_Coupon_Std = T_CUST_COUPON_STD.Text.Replace(",", "");
            string strCust_Dc = T_CUST_DC.Text.Replace("-", "");
            string strCust_Dc_Std = T_CUST_DC_STD.Text.Replace(",", "");
            string strCust_Fee = T_CUST_FEE.Text.Replace(",", "");
            string strCust_Memo = T_CUST_MEMO.Text;
            string strCust_Bankcd = T_CUST_BANKCD.SelectedValue.ToString();
            string strCust_Depno = T_CUST_DEPNO.Text;
            string strCust_Depno_Name = T_CUST_DEPNO_NAME.Text;
            string strCust_Feegbn = T_CUST_FEETYPE.SelectedValue.ToString();
            string strCust_Koil = T_CUST_KOIL.Text.Replace(",", "");
            string strTax_Nm = T_TAX_NM.Text;
            string strTax_Depnm = T_TAX_DEPNM.Text;
            string strCust_Saupno = T_CUST_SAUPNO.Text;
            string strCust_Compno = T_CUST_COMPNO.Text;
            string strCust_Upt = T_CUST_UPT.Text;
            string strCust_Mok = T_CUST_MOK.Text;
            string strCust_Bungi = T_CUST_BUNGI.Text;
            string strB_Gbn = "0";
            string strCust_Addrdongnm1 = T_CUST_ADDRDONGNM1.Text;
            string strCust_addrdetail = T_CUST_ADDR_DETAIL.Text;

            string strCust_Outreq = this.T_CUST_OUTREQ.SelectedValue.ToString();

            string strCust_Cargb = this.T_CUST_CARGB.SelectedValue.ToString();

            if (T_CUST_B_GBN.Checked == true)
            {
                strB_Gbn = "1";
            }
            else
            {
                strB_Gbn = "0";
            }

            string strE_Gbn = "0";
            if (T_CUST_E_GBN.Checked == true)
            {
                strE_Gbn = "1";
            }
            else
            {
                strE_Gbn = "0";
            }

            // The tax type is always sent as "1" from this handler.
            string strCust_Taxgbn = "1";

            // Numeric fields left blank are sent as "0".
            if (strCust_Coupon == "")
            {
                strCust_Coupon = "0";
            }
            if (strCust_Coupon_Std == "")
            {
                strCust_Coupon_Std = "0";
            }
            if (strCust_Dc == "")
            {
                strCust_Dc = "0";
            }
            if (strCust_Fee == "")
            {
                strCust_Fee = "0";
            }
            if (strCust_Koil == "")
            {
                strCust_Koil = "0";
            }


            string strCust_Auth = this.T_CUST_AUTH.SelectedValue.ToString();
            // The manager field is always sent empty from this handler.
            string strCust_managerdpno = "";

            string strCust_Depnoname1 = T_CUST_DEPNO_NAME1.Text;
            string strCust_Bankcd1 = this.T_CUST_BANKCD1.SelectedValue.ToString();

            DBCONN db = new DBCONN();
            db.Open();
            // Arguments are positional and must stay in RegisterCustomer's parameter order; the
            // empty string second from the end fills one slot with no value.
            db.RegisterCustomer(gbn, strBran_cd, strSeq, strGb, strCust_Id, strCust_Pwd, strCust_Compnm, strCust_Class, strCust_Prs,
            strCust_Dept, strCust_Telno, strCust_Telno_S, strCust_Hpno, strCust_Faxno, strCust_Addrdong, strCust_Addrdongnm,
            strCust_Postno, strCust_Addr, strCust_Yakdo, strCust_Bigo, strCust_Sugum, strCust_Magams, strCust_Magame,
            strPay_gbn, strTax_YN, strOpen_limit, strCust_email, strCust_Hp, strCust_Coupon, strCust_Coupon_Std,
            strCust_Dc, strCust_Dc_Std, strCust_Fee, strCust_Memo, strB_Gbn, strE_Gbn, strCust_Taxgbn, strCust_Bankcd,
            strCust_Depno, strCust_Depno_Name, strCust_Feegbn, strCust_Koil, strTax_Nm, strTax_Depnm, strCust_Saupno,
            strCust_Compno, strCust_Upt, strCust_Mok, strCust_Bungi, strCust_Auth, strCust_managerdpno, strCust_Depnoname1,
            strCust_Bankcd1, strCust_Addrdongnm1, strCust_addrdetail, "", strCust_Cargb
            );

            db.Close();
            // The main list is reloaded so the new row shows before the confirmation message.
            dataview1();
            MessageBox.Show("복제되었습니다");
        }

        /// <summary>
        /// 화면에 표시된 행수를 구한다.
        /// </summary>
        private int GetDisplayedRowsCount()
        {
            //헤더 이외에 한행의 높이를 구한다
            int rowHeight = dataGridView1.Rows[dataGridView1.FirstDisplayedScrollingRowIndex].Height;
            // The whole grid height, header included, is divided by one row's height with integer
            // division, so 400 / 22 gives 18. At least one row must be displayed, since
            // FirstDisplayedScrollingRowIndex is used as an index.
            rowHeight = dataGridView1.Height / rowHeight;
            return rowHeight;
        }

        private int GetDisplayedRowsCount3()
        {
            //헤더 이외에 한행의 높이를 구한다
            int rowHeight = dataGridView3.Rows[dataGridView3.FirstDisplayedScrollingRowIndex].Height;
            // The same calculation for dataGridView3.
            rowHeight = dataGridView3.Height / rowHeight;
            return rowHeight;
        }

        /// <summary>
        /// Opens the allowance panel only when amount editing is not "N" and a customer is
        /// selected; the amount starts at "0".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_F_AMTMODYN == "N")
            {
                return;

            }
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("고객을 선택하세요");
                return;
            }

            panel2.Visible = true;
            T_AMT.Text = "0";
            T_AMT.Focus();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            panel2.Visible = false;

        }

        /// <summary>
        /// Adds an allowance amount for the customer in T_SEQ and updates their running balance.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("고객을 선택하세요");
                return;
            }

            string strSeq = SqlText(T_SEQ.Text);
            string strAmt = SqlText(T_AMT.Text.Replace(",", ""));
            string strBigo = SqlText(T_BIGO.Text);


            DBCONN db = new DBCONN();
            db.Open();
            // One batch both inserts the N_ALLOWANCE row (F_GBN '2', date as yyyymmdd through
            // style 112) and adds the amount to F_CUST_AMT. isnull treats a missing balance as 0,
            // so 10000 plus "-2,000" (sent as -2000) gives 8000.
            string strSql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
            strSql = strSql + " ('2','" + strSeq + "','" + strAmt + "','" + strBigo + "',convert(varchar,getdate(),112))";
            strSql = strSql + " update N_CUSTOMER set F_CUST_AMT = isnull(F_CUST_AMT,0) + '" + strAmt + "'";
            strSql = strSql + " where F_SEQ = '" + strSeq + "'";

            db.ExecuteSQL(strSql);
            // The stored balance is read back and written into the F_CUST_AMT cell of the current
            // grid row, so the list shows it without a full reload.
            strSql = " select F_CUST_AMT from N_CUSTOMER with(nolock)";
            strSql = strSql + " where F_SEQ = '" + strSeq + "' ";
            DataSet rsls = db.GetDataSet(strSql);
            {
                if (rsls.Tables[0].Rows.Count > 0)
                {
                    int rowIndex = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                    dataGridView1.Rows[rowIndex].Cells["F_CUST_AMT"].Value = rsls.Tables[0].Rows[0]["F_CUST_AMT"].ToString();
                }
            }
            db.Close();
            MessageBox.Show("저장되었습니다");
            // Re-runs the row-click handler with null arguments to refresh the detail fields for
            // the current row.
            dataGridView1_CellClick(null, null);
        }

        private void T_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace and '-' are accepted; commas are added by T_AMT_Leave.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) &&
            e.KeyChar != Convert.ToChar("-"))
            {
                e.Handled = true;
            }

            // Enter (13) is itself blocked by the filter above; it only keeps the focus in T_AMT.
            if (e.KeyChar == 13)
            {
                this.T_AMT.Focus();
            }
        }

        private void T_AMT_Leave(object sender, EventArgs e)
        {
            // A blank box becomes "0" before it is formatted.
            if (T_AMT.Text == "")
            {
                T_AMT.Text = "0";
            }
            // Text that is not a whole number after commas are removed, such as a lone "-", reads
            // as 0. Otherwise 1234567 shows as "1,234,567".
            int val;
            int.TryParse(T_AMT.Text.Replace(",", ""), out val);
            this.T_AMT.Text = String.Format("{0:#,##0}", val);
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists the staff (F_CUST_AUTH '02') assigned in N_CUSTOMER_DEPT to the admin row selected
        /// in dataGridadmin, for the branch picked in s_company5.
        /// </summary>
        private void dataGridadmin_View()
        {
            if (dataGridadmin.Rows.Count == 0)
            {
                return;
            }
            //테이블
            String strSql;
            // f_adminseq comes from the alias bound by dataview_dept1.
            string v_adminseq = dataGridadmin.CurrentRow.Cells["f_adminseq"].Value.ToString();
            DBCONN db = new DBCONN();
            db.Open();

            strSql = " Select  ";
            strSql += "  a.F_SEQ as f_sawon2 ";
            strSql += " , a.F_CUST_PRS as f_name2";
            strSql += " , a.F_CUST_COMPNM as f_comp2 ";
            strSql += " , a.F_CUST_DEPT as f_dept2 ";
            strSql += " , a.F_CUST_HPNO as f_hpno2 ";
            strSql += " , a.F_CUST_ADDRDONGNM as f_dong2 ";
            // The balance is cast to MONEY and formatted with style 1, which adds thousands
            // separators, and the trailing ".00" is removed, so 1234567 is shown as "1,234,567".
            strSql += " , replace(convert( VARCHAR, convert( MONEY, isnull(a.F_CUST_AMT,0) ), 1 ), '.00', '')  as f_allowamt ";
            strSql += " from N_CUSTOMER_DEPT b  with(nolock) ";
            strSql += " join N_CUSTOMER a with(nolock) on b.F_SAWON_SEQ = a.F_SEQ";
            strSql = strSql + " where a.F_BRAN_CD = '" + SqlText(s_company5.SelectedValue.ToString()) + "' and b.F_ADMIN_SEQ = '" + SqlText(v_adminseq) + "'";
            strSql += " and a.F_CUST_AUTH = '02' ";

            // textBox1 narrows the list by person or company name, matched anywhere in the value.
            if (textBox1.Text != "")
            {
                strSql = strSql + " and (a.F_CUST_PRS like '%" + SqlText(textBox1.Text) + "%' or a.F_CUST_COMPNM like '%" + SqlText(textBox1.Text) + "%')";
            }
            strSql += " order by a.F_CUST_COMPNM ";
            DataSet rsls = db.GetDataSet(strSql);
            {
                dataGridsawon1.DataSource = rsls.Tables[0];

            }

            db.Close();
        }

        private void dataGridadmin_Click(object sender, EventArgs e)
        {
            if (dataGridadmin.Rows.Count == 0)
            {
                return;
            }

            dataGridadmin_View();
        }




        /// <summary>
        /// Enter reloads the unassigned-staff list only while the search box has text; with the box
        /// empty, Enter does nothing.
        /// </summary>
        private void txtsearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtsearch.Text != "")
            {

                if (e.KeyChar == 13)
                {
                    dataview_dept2();
                }

            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }


        private void s_comp_nm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any search box runs the main search through cmdInq_Click.
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }

        private void s_dept_nm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }

        private void s_user_nm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }

        private void s_hp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }

        private void s_company_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the form is activated, a non-empty o_combo is copied into the company combo's
        /// text.
        /// </summary>
        private void FrmCustomer_Activated(object sender, EventArgs e)
        {
            if (frmlogin.global.o_combo.Length.ToString() != "0")
            {
                s_company.Text = frmlogin.global.o_combo;
            }
        }

        private void s_company_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the company clears the main list, so rows from the previous company are not
            // left on screen.
            dataGridView1.Rows.Clear();
        }

        private void ExportExcel(bool captions)
        {
            // An empty list has nothing to export; the export stops before the save dialog opens.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            int columnCode = 0;

            // Default save-dialog values: the file name "TempName", the .xls extension and the C:
            // root folder.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel._Workbook workbook;

                Microsoft.Office.Interop.Excel.Sheets sheets;
                Microsoft.Office.Interop.Excel._Worksheet worksheet;

                object missingType = Type.Missing;
                // Both arrays are sized by ColumnCount, but only indexes 1 to 41 are filled and
                // read.
                string[] headers = new string[dataGridView1.ColumnCount];
                string[] columnLetters = new string[dataGridView1.ColumnCount];
                // Columns 1 through 41 are exported and column 0 is skipped. The grid needs at
                // least 42 columns, or indexing throws.
                for (int x = 1; x < 42; x++)
                {
                    // The header text is taken from row 0's cell; the empty-grid check above
                    // guarantees that row exists.
                    headers[x] = dataGridView1.Rows[0].Cells[x].OwningColumn.HeaderText.ToString();
                    // Grid column x goes to letter 'A'+x, so column 1 lands in B; past Z the
                    // letters go on as AA, AB, ..., so column 41 lands in AP.
                    columnCode = x + 65;
                    columnLetters[x] = columnCode <= 90 ? Convert.ToString((char)columnCode) : "A" + (char)(columnCode - 26);
                }

                try
                {
                    excelApp = new Microsoft.Office.Interop.Excel.Application();
                    workbook = (Microsoft.Office.Interop.Excel._Workbook)(excelApp.Workbooks.Add(System.Reflection.Missing.Value));
                    sheets = workbook.Worksheets;
                    worksheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);
                    // With captions on, row 1 holds the headers and each exported column is set to
                    // width 15.
                    if (captions)
                    {
                        for (int y = 1; y < 42; y++)
                        {
                            Microsoft.Office.Interop.Excel.Range headerCell = worksheet.get_Range(columnLetters[y] + "1", System.Reflection.Missing.Value);

                            headerCell.set_Value(System.Reflection.Missing.Value, headers[y]);
                            headerCell.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    // Grid row m goes to sheet row m + 2, below the header row.
                    for (int m = 0; m < dataGridView1.RowCount; m++)
                    {
                        for (int n = 1; n < 42; n++)
                        {
                            // Each value is prefixed with an apostrophe so Excel stores it as text
                            // and keeps leading zeros, as in "0101234".
                            worksheet.get_Range(columnLetters[n] + Convert.ToString(m + 2), System.Reflection.Missing.Value).set_Value(
                             System.Reflection.Missing.Value, "'" + dataGridView1.Rows[m].Cells[n].Value.ToString());
                        }
                    }

                    excelApp.Visible = false;
                    excelApp.UserControl = false;

                    // xlWorkbookNormal saves in the classic workbook format that matches the .xls
                    // filter.
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                    missingType, missingType, missingType, missingType, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    missingType, missingType, missingType, missingType, missingType);
                    // The workbook is closed here; excelApp is quit below, after a failure as well.
                    workbook.Close(false, missingType, missingType);
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (System.Exception e)
                {
                    // Any failure while building or saving the file is shown in a message box, and
                    // the finally block still runs.
                    MessageBox.Show("Error: " + e.Message + " Line: " + e.Source, "Error");
                }
                finally
                {
                    // DisplayAlerts is turned off so Quit does not prompt the user, and the COM
                    // reference is released so the Excel process can exit.
                    if (excelApp != null)
                    {
                        excelApp.DisplayAlerts = false;
                        excelApp.Quit();
                        if (Marshal.IsComObject(excelApp))
                            Marshal.ReleaseComObject(excelApp);
                    }
                }
            }
        }
        /// <summary>
        /// Clears dataGridView2, reloads it through dataview2, and returns the focus to the first
        /// search box.
        /// </summary>
        private void cmdInq1_Click(object sender, EventArgs e)
        {
            dataGridView2.Rows.Clear();
            dataview2();
            s_comp_nm1.Focus();
        }
    }
}
