/*
 * Looks up an address when Enter is pressed in either of two dong-name boxes, and posts an address
 * to a map page. Each handler builds a SQL query from the typed text, choosing n_addr_code_2 or
 * n_newaddr by the text's last character, limited to areas of the logged-in branch. One matching
 * row fills the postcode, address and code boxes; zero or several open a picker dialog that fills
 * them instead. Only the first box's handler also sets the s_lat and s_lng fields and reprices the
 * order. Text after a '/' is a note, left out of the search and kept in the box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Text;
using System.Security.Policy;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;

namespace ObnoRia
{
    public partial class FrmOrderPop : System.Windows.Forms.Form
    {
        /// <summary>
        /// Enter handler for the first address box set, the controls ending in 1. After the address
        /// is filled it sets the fee type, copies the fee to T_KISA_FEE, computes T_ORDER_RATE,
        /// highlights an order button and calls the fare routines. It runs these steps in the same
        /// order whether the address came from a single matching row or from either picker dialog.
        /// </summary>
        private void T_CUST_ADDRDONGNM1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From here on the box is known to hold at least one character, which the
            // Substring(Length - 1, 1) calls below rely on.
            if (T_CUST_ADDRDONGNM1.Text != "")
            {
                // This runs on every key, not only Enter, so any edit resets the coordinates to
                // "0". Only a successful lookup, from a row or from a dialog, sets them again.
                s_lat = "0";
                s_lng = "0";

                // KeyChar 13 is the carriage return that Enter sends; other keys stop after the
                // reset above.
                if (e.KeyChar == 13)
                {
                    String S_ADDRNM;
                    // The connection opened here is closed on both result paths, before any dialog
                    // or fare routine runs.
                    DBCONN dbconn1 = new DBCONN();
                    dbconn1.Open();

                    string strreaddong = T_CUST_ADDRDONGNM1.Text;
                    string strreaddong1 = T_CUST_ADDRDONGNM1.Text;

                    // IndexOf > 0 needs a '/' after at least one character, so a '/' in first
                    // place counts as no note. For "abc/2F", strreaddong1 becomes "abc".
                    if (strreaddong1.IndexOf("/") > 0)
                    {
                        strreaddong1 = strreaddong1.Substring(0, strreaddong.IndexOf("/"));
                    }
                    else
                    {
                        strreaddong1 = strreaddong1.Substring(strreaddong.Length - 1, 1);
                    }
                    // The last character of the whole text picks the table, note included. Text
                    // ending in 로 or 길 goes to n_newaddr and anything else to n_addr_code_2, so
                    // "xx로/2F" ends in "F" and is searched in n_addr_code_2.
                    strreaddong = strreaddong.Substring(strreaddong.Length - 1, 1);
                    
                    if (strreaddong != "로" && strreaddong != "길")
                    {
                        // The aliases here match those of the n_newaddr query: f_addr_code,
                        // f_dong_name, f_addr_name_2, f_zip_code, f_dongnm, f_lat and f_lng. The
                        // row-reading code below therefore works with either query. Missing
                        // coordinates come back as '0' through isnull.
                        S_ADDRNM = " Select a.f_buildingbun as f_addr_code ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_dong_name ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_addr_name_2 ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_zip_code ";
                        S_ADDRNM = S_ADDRNM + " ,'' as GunMulMNo ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_dong_name as f_dongnm ";
                        S_ADDRNM = S_ADDRNM + " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ";
                        S_ADDRNM = S_ADDRNM + " from dbo.n_addr_code_2 a with(nolock) ";
                        // The join keeps only rows whose f_area_cd is an area of the logged-in
                        // branch (o_bran_cd). It also supplies b.f_seq for the ordering.
                        S_ADDRNM = S_ADDRNM + " join n_area_code b with(nolock) on b.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' and a.f_area_cd = b.f_area_cd ";

                        // The note check runs on the text with all spaces removed. Either test
                        // matches the term anywhere: in f_dong_name, or in f_addr_name_2 with its
                        // spaces removed, since '%' + term + '%' is a contains pattern.
                        if (T_CUST_ADDRDONGNM1.Text.Replace(" ", "").IndexOf("/") > 0)
                        {
                            // Single quotes are doubled so the term stays inside its SQL string
                            // literal.
                            S_ADDRNM = S_ADDRNM + " where (a.f_dong_name like '%" + strreaddong1.Replace("'", "''") + "%' or replace(a.f_addr_name_2,' ','') like '%" + strreaddong1.Replace("'", "''") + "' + '%')";
                        }
                        else
                        {
                            // Without a note, the dong-name test uses the text exactly as typed.
                            // The address test strips every space from the text so it lines up
                            // with the space-free column.
                            S_ADDRNM = S_ADDRNM + " where (a.f_dong_name like '%" + T_CUST_ADDRDONGNM1.Text.Replace("'", "''") + "%' or replace(a.f_addr_name_2,' ','') like '%" + T_CUST_ADDRDONGNM1.Text.Trim().Replace(" ", "").Replace("'", "''") + "' + '%')";
                        }

                        // Rows come out in the branch's area order (f_seq), then by f_test.
                        S_ADDRNM = S_ADDRNM + " order by b.f_seq asc,a.f_test ";
                    }
                    else
                    {
                        // The display address is built from Sido, SiGunGu, the road name,
                        // f_buildingb-f_buildingb1 and the building name. The road name itself is
                        // returned as f_dong_name, so a single match puts the road name in the
                        // box.
                        S_ADDRNM = " Select a.f_buildingbun as f_addr_code ";
                        S_ADDRNM = S_ADDRNM + " ,rtrim(a.f_roadnm) as f_dong_name ";
                        S_ADDRNM = S_ADDRNM + " ,rtrim(a.f_Sido)+' '+rtrim(a.f_SiGunGu)+' '+rtrim(a.f_roadnm)+' '+rtrim(a.f_buildingb)+'-'+rtrim(a.f_buildingb1)+' ' +rtrim(a.f_buildingnm) as  f_addr_name_2 ";
                        // The postcode shows the first three characters of f_postno, a '-', then
                        // the next three, so "12345" becomes "123-45".
                        S_ADDRNM = S_ADDRNM + " ,substring(a.f_postno,1,3)+'-'+substring(a.f_postno,4,3) as f_zip_code ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_buildingb as GunMulMNo ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_bupjungupdong as f_dongnm ";
                        S_ADDRNM = S_ADDRNM + " ,isnull(a.f_lat,'0') as f_lat,isnull(a.f_lng,'0') as f_lng ";
                        S_ADDRNM = S_ADDRNM + " from dbo.n_newaddr a with(nolock) ";
                        S_ADDRNM = S_ADDRNM + " join n_area_code b with(nolock) on b.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' and a.f_area_cd = b.f_area_cd ";

                        if (T_CUST_ADDRDONGNM1.Text.Replace(" ", "").IndexOf("/") > 0)
                        {
                            // Here both tests are prefix matches, the term followed by '%'. Only
                            // rows whose f_gbn is '1' to '4' qualify.
                            S_ADDRNM = S_ADDRNM + " where a.f_gbn in ('1','2','3','4') and (a.f_bupjungupdong like '" + strreaddong1.Replace("'", "''") + "' + '%' or a.f_roadnm like '" + strreaddong1.Replace("'", "''") + "' + '%')";
                        }
                        else
                        {
                            // Without a note, the whole trimmed text is the prefix. Inner spaces
                            // are kept, unlike the n_addr_code_2 address test.
                            S_ADDRNM = S_ADDRNM + " where a.f_gbn in ('1','2','3','4') and (a.f_bupjungupdong like '" + T_CUST_ADDRDONGNM1.Text.Trim().Replace("'", "''") + "' + '%' or a.f_roadnm like '" + T_CUST_ADDRDONGNM1.Text.Trim().Replace("'", "''") + "' + '%')";
                        }

                        // Rows come out in the branch's area order (f_seq), then by f_Sido.
                        S_ADDRNM = S_ADDRNM + " order by b.f_seq asc,a.f_Sido ";
                    }

                    // GetDataSet runs the query, and only the first table of the result is read.
                    DataSet ds = dbconn1.GetDataSet(S_ADDRNM);

                    // Exactly one row fills the boxes at once. No rows, or more than one, fall
                    // through to the picker dialog, so an ambiguous name never fills the boxes by
                    // itself.
                    if (ds.Tables[0].Rows.Count == 1)
                    {                        
                        T_CUST_POSTNO1.Text = ds.Tables[0].Rows[0]["f_zip_code"].ToString();
                        T_CUST_ADDR1.Text = ds.Tables[0].Rows[0]["f_addr_name_2"].ToString() + " ";
                        // f_addr_code, the f_buildingbun column, goes to T_CUST_ADDRDONG1, which
                        // the fee-type check below compares against T_CUST_ADDRDONG2.
                        T_CUST_ADDRDONG1.Text = ds.Tables[0].Rows[0]["f_addr_code"].ToString();

                        // With a '/' note, the typed text stays in the box, note included.
                        // Otherwise it is replaced by the matched f_dong_name, which is the road
                        // name for n_newaddr rows.
                        if (T_CUST_ADDRDONGNM1.Text.Replace(" ", "").IndexOf("/") <= 0)
                        {
                            T_CUST_ADDRDONGNM1.Text = ds.Tables[0].Rows[0]["f_dong_name"].ToString();
                        }

                        T_CUST_ADDRDONGNM_O1.Text = ds.Tables[0].Rows[0]["f_dongnm"].ToString();
                        // The coordinates here come from the row and are '0' when the table holds
                        // none.
                        s_lat = ds.Tables[0].Rows[0]["f_lat"].ToString();
                        s_lng = ds.Tables[0].Rows[0]["f_lng"].ToString();

                        // The fee type gets index 0 when this address code equals the one in
                        // T_CUST_ADDRDONG2, and index 1 otherwise, including when that box is
                        // empty.
                        if (T_CUST_ADDRDONG1.Text == T_CUST_ADDRDONG2.Text)
                        {
                            T_ORDER_FEETYPE.SelectedIndex = 0;
                        }
                        else
                        {
                            T_ORDER_FEETYPE.SelectedIndex = 1;
                        }

                        if (T_ORDER_FEE.Text == "")
                        {
                            T_ORDER_FEE.Text = "0";
                        }

                        // T_KISA_FEE takes the order fee text unchanged, commas included.
                        T_KISA_FEE.Text = T_ORDER_FEE.Text;
                        // The office's cut is fee × v_order_fee percent. For example, a fee of
                        // "12,000" with v_order_fee "20" gives 12000 × 0.2 = 2400, shown as
                        // "2,400". Fractional results such as "2400.5" are rounded to a whole
                        // number. A zero rate formats as an empty string with
                        // "#,###".
                        T_ORDER_RATE.Text = Convert.ToString(Convert.ToDouble(T_ORDER_FEE.Text.Replace(",", "")) * (Convert.ToDouble(frmlogin.global.v_order_fee) * (0.01)));
                        // Convert.ToInt32 rounds halves to the even neighbour, so 2400.5 gives
                        // 2400 and 2401.5 gives 2402.
                        T_ORDER_RATE.Text = string.Format("{0:#,###}", Convert.ToInt32(Convert.ToDouble(T_ORDER_RATE.Text)));

                        // When v_ORDERGBN is "1" the handler selects cmdOrder1, and for any other
                        // value it selects cmdOrder. The chosen button turns pink and takes the
                        // focus.
                        if (frmlogin.global.v_ORDERGBN == "1")
                        {
                            cmdOrder1.BackColor = Color.Pink;
                            cmdOrder1.Focus();
                        }
                        else
                        {
                            cmdOrder.BackColor = Color.Pink;
                            cmdOrder.Focus();
                        }

                        // The connection is closed before the fare routines are called.
                        dbconn1.Close();

                        // The fare checks are separate ifs, not an else-chain. Each yellow button
                        // and a matching T_ORDER_TONGB value causes its own call, in the order
                        // written. Buttons cmddelv2 to cmddelv2d give codes "01" to "05".
                        if (cmddelv2.BackColor == Color.Yellow)
                        {
                            datafare("01");
                        }


                        if (cmddelv2a.BackColor == Color.Yellow)
                        {
                            datafare("02");
                        }


                        if (cmddelv2b.BackColor == Color.Yellow)
                        {
                            datafare("03");
                        }

                        if (cmddelv2c.BackColor == Color.Yellow)
                        {
                            datafare("04");
                        }

                        if (cmddelv2d.BackColor == Color.Yellow)
                        {
                            datafare("05");
                        }

                        // T_ORDER_TONGB is compared as exact text. Each listed value maps to one
                        // code from "06" to "14", and text not listed calls nothing from this
                        // group.
                        if (T_ORDER_TONGB.Text == "3밴")
                        {
                            datafare("06");
                        }

                        if (T_ORDER_TONGB.Text == "6밴")
                        {
                            datafare("07");
                        }

                        if (T_ORDER_TONGB.Text == "1톤")
                        {

                            datafare("08");
                        }

                        if (T_ORDER_TONGB.Text == "1.4톤")
                        {
                            datafare("09");
                        }

                        if (T_ORDER_TONGB.Text == "2.5톤")
                        {
                            datafare("10");
                        }

                        if (T_ORDER_TONGB.Text == "3.5톤")
                        {
                            datafare("11");
                        }

                        if (T_ORDER_TONGB.Text == "5톤")
                        {
                            datafare("12");
                        }

                        if (T_ORDER_TONGB.Text == "8톤")
                        {
                            datafare("13");
                        }

                        if (T_ORDER_TONGB.Text == "11톤")
                        {
                            datafare("14");
                        }

                        // For 백화점, datafare_dept is called instead of a coded datafare call.
                        if (T_ORDER_TONGB.Text == "백화점")
                        {
                            datafare_dept();
                        }

                        // For 배달대행 the branch code decides the call: branch "56467" uses
                        // datafare_FOOD and every other branch uses datafare("19").
                        if (T_ORDER_TONGB.Text == "배달대행")
                        {
                            if (frmlogin.global.o_bran_cd == "56467")
                            { datafare_FOOD(); }
                            else
                            { datafare("19"); }

                        }


                    }
                    else
                    {
                        // With no single match, the connection is closed before the dialog is
                        // shown.
                        dbconn1.Close();

                        // When v_F_YN is "Y" the handler uses FrmPostn, and for any other value it
                        // uses FrmPost. Both receive the customer sequence and a search text, and
                        // both return the choice through their p_ properties.
                        if (frmlogin.global.v_F_YN == "Y")
                        {
                            FrmPostn pop1 = new FrmPostn();
                            pop1.p_custseq = T_CUSTOMER_SEQ.Text;

                            // With a note, the part before the first '/' is the search text. The
                            // length of the cut is that '/' index taken in the untrimmed text.
                            if (T_CUST_ADDRDONGNM1.Text.Trim().IndexOf("/") > 0)
                            {
                                strreaddong1 = T_CUST_ADDRDONGNM1.Text.Trim().Substring(0, T_CUST_ADDRDONGNM1.Text.IndexOf("/"));
                                pop1.p_Text = strreaddong1;
                            }
                            else
                            {
                                pop1.p_Text = T_CUST_ADDRDONGNM1.Text;
                            }

                            // ShowDialog blocks until the picker closes, so its p_ values are read
                            // only after it has closed.
                            pop1.ShowDialog();

                            // An empty or null p_Dongnm means nothing was chosen. The form is then
                            // left as it was, and the coordinates stay "0" from the reset at the
                            // top.
                            if (pop1.p_Dongnm != "" && pop1.p_Dongnm != null)
                            {
                                T_CUST_POSTNO1.Text = pop1.p_Post;
                                T_CUST_ADDR1.Text = pop1.p_Addr + " ";
                                T_CUST_ADDRDONG1.Text = pop1.p_Dong;

                                if (T_CUST_ADDRDONGNM1.Text.Replace(" ", "").IndexOf("/") > 0)
                                {
                                    // Puts the chosen name in front of the original "/note" tail.
                                    // The start and length both come from the raw text, so the
                                    // whole tail is kept.
                                    T_CUST_ADDRDONGNM1.Text = pop1.p_Dongnm.Trim() + T_CUST_ADDRDONGNM1.Text.Substring(T_CUST_ADDRDONGNM1.Text.IndexOf("/"), T_CUST_ADDRDONGNM1.Text.Length - T_CUST_ADDRDONGNM1.Text.IndexOf("/"));
                                }
                                else
                                {
                                    T_CUST_ADDRDONGNM1.Text = pop1.p_Dongnm.Trim();
                                }

                                // p_dongnm1 fills T_CUST_ADDRDONGNM_O1, the same box that f_dongnm
                                // fills on a direct match.
                                T_CUST_ADDRDONGNM_O1.Text = pop1.p_dongnm1.Trim();
                                // On this path the picker supplies the coordinates.
                                s_lat = pop1.p_lat;
                                s_lng = pop1.p_lng;

                                // From here the steps repeat the direct-match path: fee type, fee
                                // default and rate, button highlight, then the fare calls. The
                                // connection was already closed before the dialog.
                                if (T_CUST_ADDRDONG1.Text == T_CUST_ADDRDONG2.Text)
                                {
                                    T_ORDER_FEETYPE.SelectedIndex = 0;
                                }
                                else
                                {
                                    T_ORDER_FEETYPE.SelectedIndex = 1;
                                }

                                if (T_ORDER_FEE.Text == "")
                                {
                                    T_ORDER_FEE.Text = "0";
                                }

                                T_KISA_FEE.Text = T_ORDER_FEE.Text;
                                T_ORDER_RATE.Text = Convert.ToString(Convert.ToDouble(T_ORDER_FEE.Text.Replace(",", "")) * (Convert.ToDouble(frmlogin.global.v_order_fee) * (0.01)));
                                T_ORDER_RATE.Text = string.Format("{0:#,###}", Convert.ToInt32(Convert.ToDouble(T_ORDER_RATE.Text)));

                                if (frmlogin.global.v_ORDERGBN == "1")
                                {
                                    cmdOrder1.BackColor = Color.Pink;
                                    cmdOrder1.Focus();
                                }
                                else
                                {
                                    cmdOrder.BackColor = Color.Pink;
                                    cmdOrder.Focus();
                                }

                                if (cmddelv2.BackColor == Color.Yellow)
                                {
                                    datafare("01");
                                }


                                if (cmddelv2a.BackColor == Color.Yellow)
                                {
                                    datafare("02");
                                }


                                if (cmddelv2b.BackColor == Color.Yellow)
                                {
                                    datafare("03");
                                }

                                if (cmddelv2c.BackColor == Color.Yellow)
                                {
                                    datafare("04");
                                }

                                if (cmddelv2d.BackColor == Color.Yellow)
                                {
                                    datafare("05");
                                }

                                if (T_ORDER_TONGB.Text == "3밴")
                                {
                                    datafare("06");
                                }

                                if (T_ORDER_TONGB.Text == "6밴")
                                {
                                    datafare("07");
                                }

                                if (T_ORDER_TONGB.Text == "1톤")
                                {

                                    datafare("08");
                                }

                                if (T_ORDER_TONGB.Text == "1.4톤")
                                {
                                    datafare("09");
                                }

                                if (T_ORDER_TONGB.Text == "2.5톤")
                                {
                                    datafare("10");
                                }

                                if (T_ORDER_TONGB.Text == "3.5톤")
                                {
                                    datafare("11");
                                }

                                if (T_ORDER_TONGB.Text == "5톤")
                                {
                                    datafare("12");
                                }

                                if (T_ORDER_TONGB.Text == "8톤")
                                {
                                    datafare("13");
                                }

                                if (T_ORDER_TONGB.Text == "11톤")
                                {
                                    datafare("14");
                                }

                                if (T_ORDER_TONGB.Text == "백화점")
                                {
                                    datafare_dept();
                                }

                                if (T_ORDER_TONGB.Text == "배달대행")
                                {
                                    if (frmlogin.global.o_bran_cd == "56467")
                                    { datafare_FOOD(); }
                                    else
                                    { datafare("19"); }

                                }

                            }

                        }
                        else
                        {
                            // This FrmPost branch passes the same inputs and handles the result
                            // the same way as the FrmPostn branch above.
                            FrmPost pop2 = new FrmPost();
                            pop2.p_custseq = T_CUSTOMER_SEQ.Text;

                            if (T_CUST_ADDRDONGNM1.Text.Trim().IndexOf("/") > 0)
                            {
                                // The search text is cut at the first '/' just as for FrmPostn.
                                strreaddong1 = T_CUST_ADDRDONGNM1.Text.Trim().Substring(0, T_CUST_ADDRDONGNM1.Text.IndexOf("/"));
                                pop2.p_Text = strreaddong1;
                            }
                            else
                            {
                                pop2.p_Text = T_CUST_ADDRDONGNM1.Text;
                            }

                            pop2.ShowDialog();

                            // Nothing chosen leaves the form unchanged, as with FrmPostn.
                            if (pop2.p_Dongnm != "" && pop2.p_Dongnm != null)
                            {
                                T_CUST_POSTNO1.Text = pop2.p_Post;
                                T_CUST_ADDR1.Text = pop2.p_Addr + " ";
                                T_CUST_ADDRDONG1.Text = pop2.p_Dong;

                                if (T_CUST_ADDRDONGNM1.Text.Replace(" ", "").IndexOf("/") > 0)
                                {
                                    T_CUST_ADDRDONGNM1.Text = pop2.p_Dongnm.Trim() + T_CUST_ADDRDONGNM1.Text.Substring(T_CUST_ADDRDONGNM1.Text.IndexOf("/"), T_CUST_ADDRDONGNM1.Text.Length - T_CUST_ADDRDONGNM1.Text.IndexOf("/"));
                                }
                                else
                                {
                                    T_CUST_ADDRDONGNM1.Text = pop2.p_Dongnm.Trim();
                                }

                                T_CUST_ADDRDONGNM_O1.Text = pop2.p_dongnm1.Trim();
                                // The picker's coordinates replace the "0" values set at the top.
                                s_lat = pop2.p_lat;
                                s_lng = pop2.p_lng;

                                if (T_CUST_ADDRDONG1.Text == T_CUST_ADDRDONG2.Text)
                                {
                                    T_ORDER_FEETYPE.SelectedIndex = 0;
                                }
                                else
                                {
                                    T_ORDER_FEETYPE.SelectedIndex = 1;
                                }

                                if (T_ORDER_FEE.Text == "")
                                {
                                    T_ORDER_FEE.Text = "0";
                                }

                                // The same rate formula and rounding are used as on the
                                // direct-match path.
                                T_KISA_FEE.Text = T_ORDER_FEE.Text;
                                T_ORDER_RATE.Text = Convert.ToString(Convert.ToDouble(T_ORDER_FEE.Text.Replace(",", "")) * (Convert.ToDouble(frmlogin.global.v_order_fee) * (0.01)));
                                T_ORDER_RATE.Text = string.Format("{0:#,###}", Convert.ToInt32(Convert.ToDouble(T_ORDER_RATE.Text)));

                                if (frmlogin.global.v_ORDERGBN == "1")
                                {
                                    cmdOrder1.BackColor = Color.Pink;
                                    cmdOrder1.Focus();
                                }
                                else
                                {
                                    cmdOrder.BackColor = Color.Pink;
                                    cmdOrder.Focus();
                                }

                                if (cmddelv2.BackColor == Color.Yellow)
                                {
                                    datafare("01");
                                }


                                if (cmddelv2a.BackColor == Color.Yellow)
                                {
                                    datafare("02");
                                }


                                if (cmddelv2b.BackColor == Color.Yellow)
                                {
                                    datafare("03");
                                }

                                if (cmddelv2c.BackColor == Color.Yellow)
                                {
                                    datafare("04");
                                }

                                if (cmddelv2d.BackColor == Color.Yellow)
                                {
                                    datafare("05");
                                }

                                if (T_ORDER_TONGB.Text == "3밴")
                                {
                                    datafare("06");
                                }

                                if (T_ORDER_TONGB.Text == "6밴")
                                {
                                    datafare("07");
                                }

                                if (T_ORDER_TONGB.Text == "1톤")
                                {

                                    datafare("08");
                                }

                                if (T_ORDER_TONGB.Text == "1.4톤")
                                {
                                    datafare("09");
                                }

                                if (T_ORDER_TONGB.Text == "2.5톤")
                                {
                                    datafare("10");
                                }

                                if (T_ORDER_TONGB.Text == "3.5톤")
                                {
                                    datafare("11");
                                }

                                if (T_ORDER_TONGB.Text == "5톤")
                                {
                                    datafare("12");
                                }

                                if (T_ORDER_TONGB.Text == "8톤")
                                {
                                    datafare("13");
                                }

                                if (T_ORDER_TONGB.Text == "11톤")
                                {
                                    datafare("14");
                                }

                                if (T_ORDER_TONGB.Text == "백화점")
                                {
                                    datafare_dept();
                                }

                                if (T_ORDER_TONGB.Text == "배달대행")
                                {
                                    if (frmlogin.global.o_bran_cd == "56467")
                                    { datafare_FOOD(); }
                                    else
                                    { datafare("19"); }

                                }

                            }

                        }


                    }

                }

            }
            else
            {
                // With an empty box, Enter skips the lookup and moves the focus to T_CUST_ADDR1.
                if (e.KeyChar == 13)
                {
                    T_CUST_ADDR1.Focus();
                }
            }

        }

        /// <summary>
        /// Enter handler for the second address box set, the controls without the 1 suffix. It runs
        /// the same search as the first handler but reads no coordinates, never touches s_lat or
        /// s_lng, and does no fee or fare work. On success it puts the caret at the end of
        /// T_CUST_ADDR.
        /// </summary>
        private void T_CUST_ADDRDONGNM_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (T_CUST_ADDRDONGNM.Text != "")
            {
                if (e.KeyChar == 13)
                {
                    String S_ADDRNM;
                    DBCONN dbconn1 = new DBCONN();
                    dbconn1.Open();



                    // The split matches the first handler: strreaddong1 holds the text before the
                    // first '/', and strreaddong holds the last character, which picks the table.
                    string strreaddong = T_CUST_ADDRDONGNM.Text;
                    string strreaddong1 = T_CUST_ADDRDONGNM.Text;

                    if (strreaddong1.IndexOf("/") > 0)
                    {
                        strreaddong1 = strreaddong1.Substring(0, strreaddong.IndexOf("/"));
                    }
                    else
                    {
                        strreaddong1 = strreaddong1.Substring(strreaddong.Length - 1, 1);
                    }
                    strreaddong = strreaddong.Substring(strreaddong.Length - 1, 1);
                    // Text ending in 로 or 길 uses n_newaddr, and anything else uses n_addr_code_2,
                    // judged on the full text including any note.
                    if (strreaddong != "로" && strreaddong != "길")
                    {
                        // This is the same n_addr_code_2 query as in the first handler, without
                        // f_lat and f_lng, which this handler never reads.
                        S_ADDRNM = " Select a.f_buildingbun as f_addr_code ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_dong_name ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_addr_name_2 ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_zip_code ";
                        S_ADDRNM = S_ADDRNM + " ,'' as GunMulMNo ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_dong_name as f_dongnm ";
                        S_ADDRNM = S_ADDRNM + " from dbo.n_addr_code_2 a with(nolock) ";
                        S_ADDRNM = S_ADDRNM + " join n_area_code b with(nolock) on b.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' and a.f_area_cd = b.f_area_cd ";

                        // The note test and the search patterns are the same as in the first
                        // handler.
                        if (T_CUST_ADDRDONGNM.Text.Replace(" ", "").IndexOf("/") > 0)
                        {
                            S_ADDRNM = S_ADDRNM + " where (a.f_dong_name like '%" + strreaddong1.Replace("'", "''") + "%' or replace(a.f_addr_name_2,' ','') like '%" + strreaddong1.Replace("'", "''") + "' + '%' )";
                        }
                        else
                        {
                            S_ADDRNM = S_ADDRNM + " where (a.f_dong_name like '%" + T_CUST_ADDRDONGNM.Text.Replace("'", "''") + "%' or replace(a.f_addr_name_2,' ','') like '%" + T_CUST_ADDRDONGNM.Text.Trim().Replace(" ", "").Replace("'", "''") + "' + '%')";
                        }
                        S_ADDRNM = S_ADDRNM + " order by b.f_seq asc,a.f_test ";
                    }
                    else
                    {
                        // This is the same n_newaddr query as in the first handler, again without
                        // coordinates.
                        S_ADDRNM = " Select a.f_buildingbun as f_addr_code ";
                        S_ADDRNM = S_ADDRNM + " ,rtrim(a.f_roadnm) as f_dong_name ";
                        S_ADDRNM = S_ADDRNM + " ,rtrim(a.f_Sido)+' '+rtrim(a.f_SiGunGu)+' '+rtrim(a.f_roadnm)+' '+rtrim(a.f_buildingb)+'-'+rtrim(a.f_buildingb1)+' ' +rtrim(a.f_buildingnm) as  f_addr_name_2 ";
                        S_ADDRNM = S_ADDRNM + " ,substring(a.f_postno,1,3)+'-'+substring(a.f_postno,4,3) as f_zip_code ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_buildingb as GunMulMNo ";
                        S_ADDRNM = S_ADDRNM + " ,a.f_bupjungupdong as f_dongnm ";
                        S_ADDRNM = S_ADDRNM + " from dbo.n_newaddr a with(nolock) ";
                        S_ADDRNM = S_ADDRNM + " join n_area_code b with(nolock) on b.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' and a.f_area_cd = b.f_area_cd ";

                        // These are prefix matches, limited to f_gbn values '1' to '4'.
                        if (T_CUST_ADDRDONGNM.Text.Replace(" ", "").IndexOf("/") > 0)
                        {
                            S_ADDRNM = S_ADDRNM + " where a.f_gbn in ('1','2','3','4') and (a.f_bupjungupdong like '" + strreaddong1.Replace("'", "''") + "' + '%' or a.f_roadnm like '" + strreaddong1.Replace("'", "''") + "' + '%')";
                        }
                        else
                        {
                            S_ADDRNM = S_ADDRNM + " where a.f_gbn in ('1','2','3','4') and (a.f_bupjungupdong like '" + T_CUST_ADDRDONGNM.Text.Trim().Replace("'", "''") + "' + '%' or a.f_roadnm like '" + T_CUST_ADDRDONGNM.Text.Trim().Replace("'", "''") + "' + '%')";
                        }
                        S_ADDRNM = S_ADDRNM + " order by b.f_seq asc,a.f_Sido ";
                    }



                    // Only the first result table is read.
                    DataSet ds = dbconn1.GetDataSet(S_ADDRNM);

                    // One row fills the boxes directly; zero or several open the picker, as in the
                    // first handler.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        T_CUST_POSTNO.Text = ds.Tables[0].Rows[0]["f_zip_code"].ToString();
                        T_CUST_ADDR.Text = ds.Tables[0].Rows[0]["f_addr_name_2"].ToString() + " ";
                        T_CUST_ADDRDONG.Text = ds.Tables[0].Rows[0]["f_addr_code"].ToString();

                        // The typed text is kept when it carries a '/' note. Otherwise the matched
                        // name replaces it.
                        if (T_CUST_ADDRDONGNM.Text.Replace(" ", "").IndexOf("/") <= 0)
                        {
                            T_CUST_ADDRDONGNM.Text = ds.Tables[0].Rows[0]["f_dong_name"].ToString();
                        }

                        T_CUST_ADDRDONGNM_O.Text = ds.Tables[0].Rows[0]["f_dongnm"].ToString();
                        // The focus moves to T_CUST_ADDR with the caret after its last character,
                        // which is past the trailing space added above, so typing continues the
                        // address.
                        T_CUST_ADDR.Focus();
                        T_CUST_ADDR.Select(T_CUST_ADDR.Text.Length, 0);
                        // Here the connection is closed after the boxes are filled; no further
                        // database work follows.
                        dbconn1.Close();

                    }
                    else
                    {
                        // The connection is closed before the dialog opens.
                        dbconn1.Close();
                        // The dialog choice follows v_F_YN, just as in the first handler.
                        if (frmlogin.global.v_F_YN == "Y")
                        {
                            FrmPostn pop1 = new FrmPostn();
                            pop1.p_custseq = T_CUSTOMER_SEQ.Text;
                            if (T_CUST_ADDRDONGNM.Text.Trim().IndexOf("/") > 0)
                            {
                                // The search text is the part before the first '/', cut with the
                                // '/' index from the untrimmed text.
                                strreaddong1 = T_CUST_ADDRDONGNM.Text.Trim().Substring(0, T_CUST_ADDRDONGNM.Text.IndexOf("/"));
                                pop1.p_Text = strreaddong1;
                            }
                            else
                            {
                                pop1.p_Text = T_CUST_ADDRDONGNM.Text;
                            }
                            // ShowDialog blocks until the picker closes.
                            pop1.ShowDialog();

                            // An empty or null p_Dongnm means nothing was chosen, and the boxes
                            // keep their values.
                            if (pop1.p_Dongnm != "" && pop1.p_Dongnm != null)
                            {
                                T_CUST_POSTNO.Text = pop1.p_Post;
                                T_CUST_ADDR.Text = pop1.p_Addr + " ";
                                T_CUST_ADDRDONG.Text = pop1.p_Dong;
                                if (T_CUST_ADDRDONGNM.Text.Replace(" ", "").IndexOf("/") > 0)
                                {
                                    // Keeps the "/note" tail in the same way as the first box.
                                    T_CUST_ADDRDONGNM.Text = pop1.p_Dongnm.Trim() + T_CUST_ADDRDONGNM.Text.Substring(T_CUST_ADDRDONGNM.Text.IndexOf("/"), T_CUST_ADDRDONGNM.Text.Length - T_CUST_ADDRDONGNM.Text.IndexOf("/"));
                                }
                                else
                                {
                                    T_CUST_ADDRDONGNM.Text = pop1.p_Dongnm.Trim();
                                }

                                // p_dongnm1 fills T_CUST_ADDRDONGNM_O, matching f_dongnm on the
                                // direct path.
                                T_CUST_ADDRDONGNM_O.Text = pop1.p_dongnm1.Trim();

                                // The caret is placed at the end of the address, as on the direct
                                // path.
                                T_CUST_ADDR.Focus();
                                T_CUST_ADDR.Select(T_CUST_ADDR.Text.Length, 0);

                            }
                        }
                        else
                        {
                            // This FrmPost branch mirrors the FrmPostn branch above.
                            FrmPost pop2 = new FrmPost();
                            pop2.p_custseq = T_CUSTOMER_SEQ.Text;
                            if (T_CUST_ADDRDONGNM.Text.Trim().IndexOf("/") > 0)
                            {
                                strreaddong1 = T_CUST_ADDRDONGNM.Text.Trim().Substring(0, T_CUST_ADDRDONGNM.Text.IndexOf("/"));
                                pop2.p_Text = strreaddong1;
                            }
                            else
                            {
                                pop2.p_Text = T_CUST_ADDRDONGNM.Text;
                            }
                            pop2.ShowDialog();

                            // Nothing chosen leaves the boxes unchanged.
                            if (pop2.p_Dongnm != "" && pop2.p_Dongnm != null)
                            {
                                T_CUST_POSTNO.Text = pop2.p_Post;
                                T_CUST_ADDR.Text = pop2.p_Addr + " ";
                                T_CUST_ADDRDONG.Text = pop2.p_Dong;
                                if (T_CUST_ADDRDONGNM.Text.Replace(" ", "").IndexOf("/") > 0)
                                {
                                    T_CUST_ADDRDONGNM.Text = pop2.p_Dongnm.Trim() + T_CUST_ADDRDONGNM.Text.Substring(T_CUST_ADDRDONGNM.Text.IndexOf("/"), T_CUST_ADDRDONGNM.Text.Length - T_CUST_ADDRDONGNM.Text.IndexOf("/"));
                                }
                                else
                                {
                                    T_CUST_ADDRDONGNM.Text = pop2.p_Dongnm.Trim();
                                }

                                T_CUST_ADDRDONGNM_O.Text = pop2.p_dongnm1.Trim();

                                // The caret is placed at the end of the address, as on the other
                                // paths.
                                T_CUST_ADDR.Focus();
                                T_CUST_ADDR.Select(T_CUST_ADDR.Text.Length, 0);

                            }
                        }


                    }

                }

            }
            else
            {
                // With an empty box, Enter only moves the focus to T_CUST_ADDR.
                if (e.KeyChar == 13)
                {
                    T_CUST_ADDR.Focus();
                }
            }
        }

        /// <summary>
        /// Posts the T_CUST_ADDR2 text, with fixed company, position and coordinate values, to a
        /// map page shown in webBrowser1. The local s_lat and s_lng hide the form fields of the
        /// same name, so coordinates from the lookups are not the ones sent here.
        /// </summary>
        private void cmdOrder_Click(object sender, EventArgs e)
        {
            string s_lat = "37.555244";
            string s_lng = "126.970882";
            string s_comp = "";
            string s_position = "3";
            string query = "";

            // query holds only the text of T_CUST_ADDR2.
            query += T_CUST_ADDR2.Text;

            // Navigate with post data sends a POST whose body is the UTF-8 bytes of the name=value
            // pairs. The last argument adds the form-encoded Content-Type header, and the empty
            // target frame name loads the page into webBrowser1 itself.
            webBrowser1.Navigate("http://gmap.example/gmap/gmapdelv_lat1225pc.php" , "", Encoding.UTF8.GetBytes(
                                        "address=" + query + "&strperson=" + s_comp + "&position=" + s_position +
                                        "&s_lat=" + s_lat + "&s_lng=" + s_lng
                                ), "Content-Type: application/x-www-form-urlencoded");
        }
    }
}
