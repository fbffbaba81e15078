/*
 * Handles the customer and fee side of an order-entry form. Pressing Enter in the company-name box
 * opens a search dialog, and the chosen existing customer, or a new one entered through a second
 * customer-info dialog, is copied into two parallel sets of customer boxes, the check boxes, the
 * amount box and the payment buttons. The Load handler prepares the grid and, as its last step,
 * sets count to 1, which turns totamt on. totamt calls set_rate so v_rate fits the current vehicle
 * and buttons, then recomputes the total, the KISA fee and T_ORDER_RATE. Button back colors act as
 * shared state: a yellow button marks the chosen option, and set_rate and totamt read it later.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;

namespace ObnoRia
{
    public partial class FrmOrderPop : Form
    {
        /// <summary>
        /// Runs the lookup only for the Enter key ('\r'); every other key passes through without
        /// being handled.
        /// </summary>
        private void s_comp_nm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Coordinates are reset to "0" first, so if the dialogs are cancelled or return no
                // company name, the form holds "0" rather than the previous customer's position.
                s_lat = "0"; s_lng = "0";
                FrmCustPop frm = new FrmCustPop();
                frm.p_Text = ""; frm.p_COMP_CD = "";
                frm.p_Text = s_comp_nm.Text;
                // s_company must have a selected value, because SelectedValue.ToString() throws
                // NullReferenceException when nothing is selected, before the dialog opens.
                frm.p_COMP_CD = s_company.SelectedValue.ToString();
                // ShowDialog blocks until the search popup closes, and its public p_ fields are
                // read afterward, so the object stays in use after it is closed.
                frm.ShowDialog();
                if (frm.p_YN == "Y")  //신규 업체
                {
                    // frm is closed but kept, because its p_REQ_TIME is still read below to set
                    // the request time for the new customer.
                    frm.Close();
                    FrmCustInfo frmcust = new FrmCustInfo();
                    frmcust.Order_cust_seq = "";
                    frmcust.Order_cust = "";
                    frmcust.Order_custnm = s_comp_nm.Text;
                    frmcust.Order_company = s_company.Text;
                    // After the info dialog closes, an empty p_CUST_COMPNM counts as a cancel and
                    // nothing on this form changes.
                    frmcust.ShowDialog();
                    if (frmcust.p_CUST_COMPNM != "")
                    {
                        s_lat = frmcust.p_lat.Trim(); s_lng = frmcust.p_lng.Trim();
                        s_CUST_COUPON = frmcust.p_CUST_COUPON.Trim();
                        s_CUST_COUPON_STD = frmcust.p_CUST_COUPON_STD.Trim();
                        // The request time comes from the search popup frm, not from frmcust. An
                        // empty or null code defaults to "01" before Fn_condenm turns it into the
                        // text shown in T_REQ_TIME.
                        if (string.IsNullOrEmpty(frm.p_REQ_TIME))
                        {
                            frm.p_REQ_TIME = "01";
                        }
                        T_ORDER_ADDFEE.Text = frmcust.p_ADJUST_AMT.Trim();
                        T_REQ_TIME.Text = frmlogin.global.Fn_condenm("req1", frm.p_REQ_TIME.Trim());
                        textBox1.Text = frmcust.p_CUST_BIGO.Trim();
                        // Each customer value is written twice, to the T_CUST_* boxes and to the
                        // matching T_CUST_*1 boxes, so both sets start from the same customer.
                        T_CUST_COMPNM.Text = frmcust.p_CUST_COMPNM.Trim();
                        T_CUST_PRS.Text = frmcust.p_CUST_PRS.Trim();
                        T_CUST_DEPT.Text = frmcust.p_CUST_DEPT.Trim();
                        T_CUST_HPNO.Text = frmcust.p_CUST_HPNO.Trim();
                        T_CUST_TELNO.Text = frmcust.p_CUST_TELNO.Trim();
                        T_CUST_ADDRDONG.Text = frmcust.p_CUST_ADDRDONG.Trim();
                        T_CUST_ADDRDONGNM.Text = frmcust.p_CUST_ADDRDONGNM.Trim();
                        T_CUST_ADDR.Text = frmcust.p_CUST_ADDR.Trim();
                        T_CUST_YAKDO.Text = frmcust.p_CUST_ADDR_DETAIL.Trim();
                        T_CUST_POSTNO.Text = frmcust.p_CUST_POSTNO.Trim();
                        T_CUSTOMER_SEQ.Text = frmcust.p_SEQ.Trim();
                        T_CUSTOMER_SEQ1.Text = frmcust.p_SEQ.Trim();
                        T_CUST_BUNGI.Text = frmcust.p_CUST_BUNGI.Trim();
                        // The map button turns yellow only when the returned latitude is neither
                        // "0" nor empty. In any other case its color is left as it was.
                        if (frmcust.p_lat != "0" && frmcust.p_lat != "")
                        {
                            cmdMap.BackColor = System.Drawing.Color.Yellow;
                        }
                        T_CUST_COMPNM1.Text = frmcust.p_CUST_COMPNM.Trim();
                        T_CUST_PRS1.Text = frmcust.p_CUST_PRS.Trim();
                        T_CUST_DEPT1.Text = frmcust.p_CUST_DEPT.Trim();
                        T_CUST_HPNO1.Text = frmcust.p_CUST_HPNO.Trim();
                        T_CUST_TELNO1.Text = frmcust.p_CUST_TELNO.Trim();
                        T_CUST_ADDRDONG1.Text = frmcust.p_CUST_ADDRDONG.Trim();
                        T_CUST_ADDRDONGNM1.Text = frmcust.p_CUST_ADDRDONGNM.Trim();
                        T_CUST_ADDR1.Text = frmcust.p_CUST_ADDR.Trim();
                        T_CUST_YAKDO1.Text = frmcust.p_CUST_YAKDO.Trim();
                        T_CUST_POSTNO1.Text = frmcust.p_CUST_POSTNO.Trim();
                        T_CUST_BUNGI1.Text = frmcust.p_CUST_BUNGI.Trim();
                        if (frmcust.p_lat != "0" && frmcust.p_lat != "")
                            { cmdMap1.BackColor = System.Drawing.Color.Yellow; }
                        // Only "1" checks checkBox1 or checkBox2, and any other flag value,
                        // including empty, unchecks it.
                        if (frmcust.p_CUST_B_GBN == "1")
                        {
                            checkBox1.Checked = true;
                        }
                        else
                        {
                            checkBox1.Checked = false;
                        }
                        if (frmcust.p_CUST_E_GBN == "1")
                        {
                            checkBox2.Checked = true;
                        }
                        else
                        {
                            checkBox2.Checked = false;
                        }

                        // An empty amount becomes "0" so Convert.ToInt32 does not throw.
                        // "{0:#,###}" shows zero as an empty box, e.g. 0 gives "" and
                        // 12000 gives "12,000".
                        if (frmcust.p_CUST_AMT == "") { frmcust.p_CUST_AMT = "0"; }
                        txt_amt.Text = string.Format("{0:#,###}", Convert.ToInt32(frmcust.p_CUST_AMT.Replace(",", "")));
                        // p_PAY_GBN "1" to "6" turns exactly one of cmddelv4 and cmddelv4a to
                        // cmddelv4e yellow and the other five white. Any other value leaves all
                        // six colors as they were. totamt reads cmddelv4 and cmddelv4d, so codes
                        // "1" and "5" change how T_KISA_FEE is computed.
                        if (frmcust.p_PAY_GBN == "1")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.Yellow;
                            cmddelv4a.BackColor = System.Drawing.Color.White; cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frmcust.p_PAY_GBN == "2")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.Yellow;
                            cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frmcust.p_PAY_GBN == "3")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                            cmddelv4b.BackColor = System.Drawing.Color.Yellow; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frmcust.p_PAY_GBN == "4")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                            cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.Yellow; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frmcust.p_PAY_GBN == "5")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                            cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.Yellow; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frmcust.p_PAY_GBN == "6")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                            cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.Yellow;
                        }
                        // Focus moves to the next address box, and databottom then reloads the
                        // lower section for this customer's sequence number.
                        T_CUST_ADDRDONGNM2.Focus();
                        databottom("2", T_CUSTOMER_SEQ.Text);
                        // If cmddelv1a is still yellow after the reload, its click handler runs
                        // again with null sender and args, so that handler must not use either of
                        // them.
                        if (cmddelv1a.BackColor == System.Drawing.Color.Yellow)
                        {
                            cmddelv1a_Click(null, null);
                        }
                    }
                }
                else //기존 업체
                {
                    // An empty p_CUST_COMPNM from the search popup means no customer was picked,
                    // and the form is left unchanged.
                    if (frm.p_CUST_COMPNM != "")
                    {
                        s_lat = frm.p_lat.Trim(); s_lng = frm.p_lng.Trim();
                        s_CUST_COUPON = frm.p_CUST_COUPON.Trim();
                        s_CUST_COUPON_STD = frm.p_CUST_COUPON_STD.Trim();
                        if (string.IsNullOrEmpty(frm.p_REQ_TIME))
                        {
                            frm.p_REQ_TIME = "01";
                        }
                        // T_ORDER_ADDFEE gets the customer's adjustment amount. totamt treats a
                        // negative value differently from a positive one.
                        T_ORDER_ADDFEE.Text = frm.p_ADJUST_AMT.Trim();
                        T_REQ_TIME.Text = frmlogin.global.Fn_condenm("req1", frm.p_REQ_TIME.Trim());

                        textBox1.Text = frm.p_CUST_BIGO.Trim();
                        T_CUST_COMPNM.Text = frm.p_CUST_COMPNM.Trim();
                        T_CUST_PRS.Text = frm.p_CUST_PRS.Trim();
                        T_CUST_DEPT.Text = frm.p_CUST_DEPT.Trim();
                        T_CUST_HPNO.Text = frm.p_CUST_HPNO.Trim();
                        T_CUST_TELNO.Text = frm.p_CUST_TELNO.Trim();
                        T_CUST_ADDRDONG.Text = frm.p_CUST_ADDRDONG.Trim();
                        T_CUST_ADDRDONGNM.Text = frm.p_CUST_ADDRDONGNM.Trim();
                        T_CUST_ADDR.Text = frm.p_CUST_ADDR.Trim();
                        T_CUST_YAKDO.Text = frm.p_CUST_ADDR_DETAIL.Trim();
                        T_CUST_POSTNO.Text = frm.p_CUST_POSTNO.Trim();
                        T_CUSTOMER_SEQ.Text = frm.p_SEQ.Trim();
                        T_CUSTOMER_SEQ1.Text = frm.p_SEQ.Trim();
                        T_CUST_BUNGI.Text = frm.p_CUST_BUNGI.Trim();
                        if (frm.p_lat != "0" && frm.p_lat != "")
                            { cmdMap.BackColor = System.Drawing.Color.Yellow; }
                        // A null p_CUST_ADDRDONGNM1 is replaced with "" so the Trim below does not
                        // throw. Only this existing-customer path fills the _O boxes.
                        if (string.IsNullOrEmpty(frm.p_CUST_ADDRDONGNM1)) { frm.p_CUST_ADDRDONGNM1 = ""; }
                        T_CUST_ADDRDONGNM_O.Text = frm.p_CUST_ADDRDONGNM1.Trim();
                        
                        T_CUST_COMPNM1.Text = frm.p_CUST_COMPNM.Trim();
                        T_CUST_PRS1.Text = frm.p_CUST_PRS.Trim();
                        T_CUST_DEPT1.Text = frm.p_CUST_DEPT.Trim();
                        T_CUST_HPNO1.Text = frm.p_CUST_HPNO.Trim();
                        T_CUST_TELNO1.Text = frm.p_CUST_TELNO.Trim();
                        T_CUST_ADDRDONG1.Text = frm.p_CUST_ADDRDONG.Trim();
                        T_CUST_ADDRDONGNM1.Text = frm.p_CUST_ADDRDONGNM.Trim();
                        T_CUST_ADDR1.Text = frm.p_CUST_ADDR.Trim();
                        T_CUST_YAKDO1.Text = frm.p_CUST_ADDR_DETAIL.Trim();
                        T_CUST_POSTNO1.Text = frm.p_CUST_POSTNO.Trim();
                        T_CUST_BUNGI1.Text = frm.p_CUST_BUNGI.Trim();
                        if (frm.p_lat != "0" && frm.p_lat != "")
                        {
                            cmdMap1.BackColor = System.Drawing.Color.Yellow;
                        }
                        if (string.IsNullOrEmpty(frm.p_CUST_ADDRDONGNM1)) { frm.p_CUST_ADDRDONGNM1 = ""; }
                        T_CUST_ADDRDONGNM_O1.Text = frm.p_CUST_ADDRDONGNM1.Trim();
                        if (frm.p_CUST_B_GBN == "1")
                        {
                            checkBox1.Checked = true;
                        }
                        else
                        {
                            checkBox1.Checked = false;
                        }
                        if (frm.p_CUST_E_GBN == "1")
                        {
                            checkBox2.Checked = true;
                        }
                        else
                        {
                            checkBox2.Checked = false;
                        }

                        // Only this path sets s_company from the customer's branch name, so the
                        // company selection follows the customer picked.
                        s_company.Text = frm.p_bran_nm.Trim();
                        if (frm.p_CUST_AMT == "") { frm.p_CUST_AMT = "0"; }
                        // The empty-amount guard does not cover other text: a non-numeric amount
                        // still makes Convert.ToInt32 throw FormatException. "3,500" loses its
                        // comma and is shown again as "3,500".
                        txt_amt.Text = string.Format("{0:#,###}", Convert.ToInt32(frm.p_CUST_AMT.Replace(",", "")));
                        if (frm.p_PAY_GBN == "1")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.Yellow;
                              cmddelv4a.BackColor = System.Drawing.Color.White; cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frm.p_PAY_GBN == "2")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.Yellow;
                               cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frm.p_PAY_GBN == "3")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                               cmddelv4b.BackColor = System.Drawing.Color.Yellow; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frm.p_PAY_GBN == "4")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                               cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.Yellow; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frm.p_PAY_GBN == "5")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                               cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.Yellow; cmddelv4e.BackColor = System.Drawing.Color.White;
                        }
                        if (frm.p_PAY_GBN == "6")
                        {
                            cmddelv4.BackColor = System.Drawing.Color.White; cmddelv4a.BackColor = System.Drawing.Color.White;
                               cmddelv4b.BackColor = System.Drawing.Color.White; cmddelv4c.BackColor = System.Drawing.Color.White; cmddelv4d.BackColor = System.Drawing.Color.White; cmddelv4e.BackColor = System.Drawing.Color.Yellow;
                        }
                        
                        // The same reload as in the new-customer path: focus moves first, then
                        // databottom runs with the sequence just written to T_CUSTOMER_SEQ.
                        T_CUST_ADDRDONGNM2.Focus();
                        databottom("2", T_CUSTOMER_SEQ.Text);
                        if (cmddelv1a.BackColor == System.Drawing.Color.Yellow)
                        {
                            cmddelv1a_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the shared global v_popyn flag, loads the data, and leaves totamt switched off
        /// until the last line.
        /// </summary>
        private void FrmOrderPop_Load(object sender, EventArgs e)
        {
            frmlogin.global.v_popyn = false;
            // Only columns defined on the grid are shown, and data fields that have no column are
            // not added.
            dataGridView1.AutoGenerateColumns = false;
            dataview();
            // SelectedIndex = 0 needs T_REQ_TIME to hold at least one item, or it throws
            // ArgumentOutOfRangeException.
            T_REQ_TIME.SelectedIndex = 0;
            // d_ and v_ coordinates start empty, while s_lat and s_lng are reset to "0" by the
            // customer lookup.
            d_lat = ""; d_lng = "";v_lat="";v_lng="";

            // When p_gbn is "R", T_ORDER_RSVCHK is hidden and button23 is shown in its place,
            // brought to the front so it sits over any control it overlaps.
            if (p_gbn == "R")
            {
                T_ORDER_RSVCHK.Visible = false;
                button23.Visible = true;
                button23.BringToFront();
            }
            dataview_order();
            // count is set last: totamt returns at once while count is 0, so fee recalculation
            // stays off until loading is done.
            count = 1;
        }

        /// <summary>
        /// Chooses v_rate, which totamt multiplies by (KISA fee minus T_ORDER_TFEE). When
        /// T_KISA_SEQ names a record, it also loads that record's values into p_KISA_JFEE, p_f_one,
        /// p_KISA_BRAN_CD and p_KISA_JFEEYN.
        /// </summary>
        void set_rate()
        {
            // An empty or "0" sequence skips the query, and only the button and vehicle checks in
            // the else branch run.
            if (T_KISA_SEQ.Text != "" && T_KISA_SEQ.Text != "0")
            {
                string v_cnt = "";

                string SUMAMT = T_ORDER_FEE.Text;

                DBCONN DB = new DBCONN();
                DB.Open();
                string strsql = "Select f_bran_cd,F_KISA_JFEE,f_one,f_one1,F_KISA_JFEEYN,F_KISA_JFEE1\t";
                // Single quotes in the sequence are doubled so the text stays inside the SQL
                // string literal.
                strsql += " from N_KISA with(nolock) where f_seq = '" + T_KISA_SEQ.Text.Replace("'", "''") + "' ";
                DataSet ds = DB.GetDataSet(strsql);

                // Only the first returned row is read. With no row, the p_ fields keep whatever
                // values they held before.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string V_BRAN_CD = ds.Tables[0].Rows[0]["f_bran_cd"].ToString();
                    p_KISA_JFEE = ds.Tables[0].Rows[0]["F_KISA_JFEE"].ToString();
                    // Text equal to "배달대행" selects f_one and F_KISA_JFEE, and any other
                    // T_ORDER_TONGB text selects f_one1 and F_KISA_JFEE1.
                    if (T_ORDER_TONGB.Text == "배달대행") { p_f_one = ds.Tables[0].Rows[0]["f_one"].ToString(); }
                    else { p_f_one = ds.Tables[0].Rows[0]["f_one1"].ToString(); }
                    p_KISA_BRAN_CD = ds.Tables[0].Rows[0]["f_bran_cd"].ToString();
                    if (T_ORDER_TONGB.Text == "배달대행") { p_KISA_JFEE = ds.Tables[0].Rows[0]["F_KISA_JFEE"].ToString(); }
                    else { p_KISA_JFEE = ds.Tables[0].Rows[0]["F_KISA_JFEE1"].ToString(); }

                    p_KISA_JFEEYN = ds.Tables[0].Rows[0]["F_KISA_JFEEYN"].ToString();
                    // An empty fee becomes "0", so after a matching row p_KISA_JFEE is never
                    // empty.
                    if (p_KISA_JFEE == "") { p_KISA_JFEE = "0"; }
                }
                else { v_cnt = ""; }
                DB.Close();

                if (v_cnt != "")
                {
                    v_rate = Convert.ToDouble(v_cnt);
                }
                else
                {
                    if (cmddelv2.BackColor == System.Drawing.Color.Yellow) { v_rate = 0.2; }
                    if (cmddelv2a.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_SUBWAY_FEE); }
                    if (cmddelv2b.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_AUTO_FEE); }
                    if (cmddelv2c.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_DAMAS_FEE); }
                    if (cmddelv2d.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_DAMAS_FEE); }
                    if (T_ORDER_TONGB.Text == "3밴") { v_rate = Convert.ToDouble(frmlogin.global.v_VAN_FEE); }
                    if (T_ORDER_TONGB.Text == "6밴") { v_rate = Convert.ToDouble(frmlogin.global.v_VAN_FEE); }
                    if (T_ORDER_TONGB.Text == "1톤") { v_rate = Convert.ToDouble(frmlogin.global.v_STON_FEE); }
                    if (T_ORDER_TONGB.Text == "1.4톤") { v_rate = Convert.ToDouble(frmlogin.global.v_STON_FEE); }
                    if (T_ORDER_TONGB.Text == "2.5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                    if (T_ORDER_TONGB.Text == "3.5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                    if (T_ORDER_TONGB.Text == "5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                    if (T_ORDER_TONGB.Text == "8톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                    if (T_ORDER_TONGB.Text == "11톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                }
            }
            else
            {
                // These are the same ordered checks as above, with the same rule that the last
                // match wins, used when no sequence is set.
                if (cmddelv2.BackColor == System.Drawing.Color.Yellow) { v_rate = 0.2; }
                if (cmddelv2a.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_SUBWAY_FEE); }
                if (cmddelv2b.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_AUTO_FEE); }
                if (cmddelv2c.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_DAMAS_FEE); }
                if (cmddelv2d.BackColor == System.Drawing.Color.Yellow) { v_rate = Convert.ToDouble(frmlogin.global.v_DAMAS_FEE); }
                if (T_ORDER_TONGB.Text == "3밴") { v_rate = Convert.ToDouble(frmlogin.global.v_VAN_FEE); }
                if (T_ORDER_TONGB.Text == "6밴") { v_rate = Convert.ToDouble(frmlogin.global.v_VAN_FEE); }
                if (T_ORDER_TONGB.Text == "1톤") { v_rate = Convert.ToDouble(frmlogin.global.v_STON_FEE); }
                if (T_ORDER_TONGB.Text == "1.4톤") { v_rate = Convert.ToDouble(frmlogin.global.v_STON_FEE); }
                if (T_ORDER_TONGB.Text == "2.5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                if (T_ORDER_TONGB.Text == "3.5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                if (T_ORDER_TONGB.Text == "5톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                if (T_ORDER_TONGB.Text == "8톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
                if (T_ORDER_TONGB.Text == "11톤") { v_rate = Convert.ToDouble(frmlogin.global.v_LTON_FEE); }
            }
        }


        /// <summary>
        /// Recomputes T_ORDER_TOTFEE, T_KISA_FEE and T_ORDER_RATE from the fee boxes, the mileage
        /// box and the yellow state of the payment buttons.
        /// </summary>
        public void totamt()
        {
            if (count == 0) { return; }
            Common cf = new Common();
            // Empty KISA fee and transport fee boxes are set to "0" on screen as well, not just in
            // the calculation.
            if (T_KISA_FEE.Text == "") { T_KISA_FEE.Text = "0"; }
            if (T_ORDER_TFEE.Text == "") { T_ORDER_TFEE.Text = "0"; }
            // set_rate runs first so v_rate fits the current vehicle and buttons before the rate
            // line at the end. mile_cac runs before T_MILEAGE is read.
            set_rate();
            mile_cac(); //마일리지 요금을 계산함.
            double FEE = Convert.ToDouble(cf.amtfn(T_ORDER_FEE.Text.Replace(",", "")));
            double ORDER_ADDFEE = Convert.ToDouble(cf.amtfn(T_ORDER_ADDFEE.Text.Replace(",", "")));
            double ORDER_TFEE = Convert.ToDouble(cf.amtfn(T_ORDER_TFEE.Text.Replace(",", "")));
            double DISFEE = Convert.ToDouble(cf.amtfn(T_ORDER_DISFEE.Text.Replace(",", "")));
            double HALFEE = Convert.ToDouble(cf.amtfn(T_ORDER_HALFEE.Text.Replace(",", "")));
            double TOTFEE = 0;
            double MILEAGE = Convert.ToDouble(cf.amtfn(T_MILEAGE.Text.Replace(",", "")));
            // A positive adjustment goes into the total but is taken back out of the KISA fee. A
            // negative one is left out of the total but still lowers the KISA fee. Example with
            // FEE 10000, TFEE 2000 and mileage 500: +1000 gives a total of 13000 and a KISA fee of
            // 13000-500-1000 = 11500, while -1000 gives a total of 12000 and a KISA fee of
            // 12000-500-1000 = 10500.
            if (ORDER_ADDFEE < 0)
            {
                TOTFEE = FEE + ORDER_TFEE + HALFEE + DISFEE;
              
            }
            else
            {
                TOTFEE = FEE + ORDER_TFEE + HALFEE + DISFEE + ORDER_ADDFEE;
            }

            // "{0:#,###}" shows 13000 as "13,000" and a zero total as an empty box.
            T_ORDER_TOTFEE.Text = string.Format("{0:#,###}", Convert.ToDouble(TOTFEE));
            
            if (ORDER_ADDFEE < 0)
            {
                // When cmddelv4 or cmddelv4d is yellow (pay codes "1" and "5"), ORDER_TFEE is
                // subtracted as well. With the +1000 example this gives 11500-2000 = 9500.
                if (cmddelv4.BackColor == System.Drawing.Color.Yellow || cmddelv4d.BackColor == System.Drawing.Color.Yellow)
                {
                    T_KISA_FEE.Text = string.Format("{0:#,###}", Convert.ToDouble((TOTFEE - MILEAGE) + ORDER_ADDFEE - ORDER_TFEE));
                }
                else
                {
                    T_KISA_FEE.Text = string.Format("{0:#,###}", Convert.ToDouble((TOTFEE - MILEAGE) + ORDER_ADDFEE));
                }
            }
            else
            {
                if (cmddelv4.BackColor == System.Drawing.Color.Yellow || cmddelv4d.BackColor == System.Drawing.Color.Yellow)//선불
                {
                    T_KISA_FEE.Text = string.Format("{0:#,###}", Convert.ToDouble((TOTFEE - MILEAGE - ORDER_ADDFEE - ORDER_TFEE)));
                }
                else
                {
                    T_KISA_FEE.Text = string.Format("{0:#,###}", Convert.ToDouble((TOTFEE - MILEAGE - ORDER_ADDFEE)));
                }
            }


            T_ORDER_TOTFEE.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0000");
            // KISA_FEE is read back from the formatted text. T_ORDER_RATE changes only when
            // KISA_FEE is greater than ORDER_TFEE, and otherwise keeps its old text. For example,
            // 9500 with TFEE 2000 and v_rate 0.2 gives (9500-2000)*0.2 = 1500, shown as "1,500".
            double KISA_FEE = Convert.ToDouble(cf.amtfn(T_KISA_FEE.Text.Replace(",", "")));
            //중계비 계산
            if (Convert.ToDouble(KISA_FEE - ORDER_TFEE) > 0) { T_ORDER_RATE.Text = string.Format("{0:#,###}", Convert.ToDouble((KISA_FEE - ORDER_TFEE) * v_rate)); }
        }
    }

    // frmOrder's multi-order window is this popup.
    public class FrmOrderPops : FrmOrderPop { }
}
