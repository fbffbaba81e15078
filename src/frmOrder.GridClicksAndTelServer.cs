/*
 * Handles clicks on the order form's grids and its telephone-server settings panel, then updates
 * the database and shared globals to match. Clicking column 0 of dataGridView1 toggles a row's
 * check mark. Clicking column 21 on a row with no driver opens a driver picker, checks
 * restrictions and balances, computes an order rate and writes the assignment to N_ORDER. The
 * check marks drive the two call-pass routines, which set or clear O_BRAN_CD on waiting rows and
 * then reload the grid through dataview1. The settings panel stores connection values under
 * HKCU\TELCLIENT, tries a socket connection and maps each extension to a branch. Clicks on
 * dataGridView3 copy the chosen customer and branch into frmlogin.global and open an order or
 * driver pop-up, with timer1 turned off while that runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using ObnoRia;
using System.Drawing.Imaging;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        /// <summary>
        /// Column 0 flips the row's check mark and returns at once. Every other column records
        /// k_gbn and clears the global customer phone and seq. Column 21 on a row with an empty
        /// driver name also runs the manual assignment flow. current_row and current_col are set
        /// for every accepted click, column 0 included.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;

            // A click that arrives while worker4 or worker5 is busy returns here, before
            // current_row, current_col or auto_gbn are changed.
            if (worker4.IsBusy || worker5.IsBusy)
            {
                return;
            }

            int col = dataGridView1.CurrentCell.ColumnIndex;

            current_row = dataGridView1.CurrentCell.RowIndex;
            current_col = dataGridView1.CurrentCell.ColumnIndex;

            // auto_gbn is reset on every accepted click. It becomes "1" only when column 0 turns a
            // check mark on, so unchecking and clicks on other columns leave it "".
            auto_gbn = "";

            // The column comes from CurrentCell, while the inner test uses the event's indexes. A
            // header click (RowIndex -1) in column 0 changes nothing but still returns.
            if (col.ToString() == "0")
            {
                if (e.RowIndex > -1 && e.ColumnIndex == 0)
                {
                    // Convert.ToBoolean(null) is false, so a cell that was never set counts as
                    // unchecked and becomes true on the first click.
                    if (Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells[0].Value))
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[0].Value = false;
                    }
                    else
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[0].Value = true;
                        auto_gbn = "1";
                    }
                }
                return;
            }
            else
            {
                frmlogin.global.v_cust_hpno = "";
                frmlogin.global.v_cust_seq = "";

                // k_gbn holds the clicked column index as text, for example "21" for the
                // driver-name column.
                k_gbn = col.ToString();

                //기사명-직권배차
                if (k_gbn == "21")
                {
                    // This row index is used for every later read and write in the assignment
                    // flow. The picker's label fields below read CurrentRow, which points at the
                    // same row at this moment.
                    int row = dataGridView1.CurrentCellAddress.Y;

                    string kisaNM = dataGridView1.Rows[row].Cells["F_KISA_NM"].Value.ToString();

                    string str = "";

                    // Only a row with no driver name starts an assignment. Column 21 on an
                    // assigned row is instead handled by dataGridView1_CellContentClick, which
                    // shows the driver details tooltip.
                    if (kisaNM == "")
                    {
                        // The refresh timer is stopped while the driver picker is open and during
                        // the checks that follow. This keeps the grid from reloading under the row
                        // index captured above. Every exit path after this point turns the timer
                        // back on.
                        timer1.Enabled = false;

                        FrmKisapop frm = new FrmKisapop();

                        string snm1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString().Trim();
                        string snm2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString().Trim();

                        string strKisaFee = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString().Trim();

                        string telno = dataGridView1.CurrentRow.Cells["f_bran_telno"].Value.ToString();
                        string brannm = dataGridView1.CurrentRow.Cells["F_BRAN_CDNM"].Value.ToString();

                        string strcompnm = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString().Trim();
                        string strhpno = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString().Trim();

                        string strgbn = dataGridView1.CurrentRow.Cells["F_ETC2NM"].Value.ToString().Trim();

                        frm.p_telno = telno;
                        frm.p_brannm = brannm;

                        // The picker's caption is the label prefix followed by
                        // company/phone/from-dong->to-dong/driver fee, built from the trimmed cell
                        // texts read above.
                        frm.p_Text = "의뢰지:" + strcompnm + "/" + strhpno + "/" + snm1 + "->" + snm2 + "/" + strKisaFee;
                        frm.p_KISA_Text = "";

                        frm.ShowDialog();

                        // An empty p_KISA_NM means the picker was closed without choosing a
                        // driver. Nothing is written in that case, and the timer is turned back on.
                        if (frm.p_KISA_NM != "")
                        {
                            // seq is the order key used in every query and UPDATE below. kisaseq
                            // is the driver seq the grid shows before the pick and is compared
                            // with the database value.
                            string seq = dataGridView1.Rows[row].Cells["f_seq"].Value.ToString();
                            string kisaseq = dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value.ToString();


                            string sbun = ""; string skisanm = ""; string skisabun = "";

                            DBCONN cnn36 = new DBCONN();
                            cnn36.Open();


                            string custseq = "";
                            custseq = dataGridView1.Rows[row].Cells["F_CUSTOMER_SEQ1"].Value.ToString();

                            // Reads the driver that the database currently stores for this order.
                            // Because this is an inner join to n_kisa, an order without a matching
                            // driver row returns nothing, and sbun, skisanm and skisabun stay "".
                            str = "Select isnull(a.F_KISA_SEQ,0) as F_KISA_SEQ,b.f_kisa_nm	as f_kisa_nm,isnull(b.F_KISA_BUN,0) as F_KISA_BUN,a.f_customer_seq1";
                            str = str + " from n_order a with(nolock) ";
                            str = str + " join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq ";
                            str = str + " where a.f_seq = '" + seq.Replace("'", "''") + "' ";

                            DataSet ds2 = cnn36.GetDataSet(str);
                            if (ds2.Tables[0].Rows.Count > 0)
                            {

                                sbun = ds2.Tables[0].Rows[0]["F_KISA_SEQ"].ToString();
                                skisanm = ds2.Tables[0].Rows[0]["f_kisa_nm"].ToString();
                                skisabun = ds2.Tables[0].Rows[0]["F_KISA_BUN"].ToString();
                            }

                            // Any N_STORE_KISALIMIT row for this store (F_CUSTOMER_SEQ1) and the
                            // picked driver asks the user to confirm. Choosing anything other than
                            // OK closes the connection, turns the timer back on and exits before
                            // any grid cell or database row changes.
                            str = "Select * ";
                            str = str + " from N_STORE_KISALIMIT a with(nolock) ";
                            str = str + " where a.f_store_seq = '" + custseq.Replace("'", "''") + "' and f_kisa_seq  = '" + frm.p_KISA_SEQ.Trim().Replace("'", "''") + "' ";

                            DataSet ds45 = cnn36.GetDataSet(str);
                            if (ds45.Tables[0].Rows.Count > 0)
                            {
                                if (MessageBox.Show("기사 제한 등록된 기사입니다 지정배차 진행 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                {
                                    timer1.Enabled = true;
                                    cnn36.Close();
                                    return;
                                }
                            }

                            cnn36.Close();


                            // Taken when the database already holds a driver that differs from the
                            // grid's F_KISA_SEQ. OK replaces it with the picked driver. Cancel
                            // puts the stored driver back into the grid and exits without an
                            // UPDATE.
                            if ((sbun != "") && (kisaseq != sbun))
                            {
                                if (MessageBox.Show(skisanm + " 기사가 배차되어있습니다 상태변경하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = frm.p_KISA_BUN.Trim() + "-" + frm.p_KISA_NM.Trim();
                                    dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = frm.p_KISA_SEQ.Trim();
                                }
                                else
                                {
                                    dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = skisabun.Trim() + "-" + skisanm.Trim();
                                    dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = sbun.Trim();
                                    timer1.Enabled = true;
                                    return;
                                }
                            }
                            else
                            {
                                dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = frm.p_KISA_BUN.Trim() + "-" + frm.p_KISA_NM.Trim();
                                dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = frm.p_KISA_SEQ.Trim();
                            }

                            // Both values are read again from the grid so that they reflect
                            // whichever branch above filled the cells. The name uses the
                            // "BUN-NAME" form; for example, bun "12" and name "ABC" give "12-ABC".
                            kisaseq = dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value.ToString();

                            string sbrancd = dataGridView1.Rows[row].Cells["F_BRAN_CD"].Value.ToString();
                            string skisanm1 = dataGridView1.Rows[row].Cells["F_KISA_NM"].Value.ToString();

                            string ftotalfeeamt = dataGridView1.Rows[row].Cells["F_ORDER_TOTFEE"].Value.ToString().Replace(",", "");
                            string skisafee = dataGridView1.Rows[row].Cells["F_KISA_FEE"].Value.ToString().Replace(",", "");
                            string sorderrate = dataGridView1.Rows[row].Cells["F_ORDER_RATE"].Value.ToString().Replace(",", "");


                            string sgbn = dataGridView1.Rows[row].Cells["F_ETC2"].Value.ToString().Replace(",", "");
                            string sdeliveryyn = dataGridView1.Rows[row].Cells["F_ETC4"].Value.ToString().Replace(",", "");

                            // These per-vehicle percentage columns are kept as raw text with no
                            // comma stripping. The value "0" counts as unset where they are
                            // compared below.
                            string sSubway_Fee = dataGridView1.Rows[row].Cells["f_SUBWAY_FEE"].Value.ToString();
                            string sAuto_Fee = dataGridView1.Rows[row].Cells["f_AUTO_FEE"].Value.ToString();
                            string sDamas_Fee = dataGridView1.Rows[row].Cells["f_DAMAS_FEE"].Value.ToString();
                            string sVan_Fee = dataGridView1.Rows[row].Cells["f_VAN_FEE"].Value.ToString();
                            string sStone_Fee = dataGridView1.Rows[row].Cells["f_STON_FEE"].Value.ToString();
                            string sLtone_Fee = dataGridView1.Rows[row].Cells["f_LTON_FEE"].Value.ToString();
                            string sQuickFee = dataGridView1.Rows[row].Cells["f_QUICK_FEE"].Value.ToString();
                            string sFood_Fee = dataGridView1.Rows[row].Cells["F_FOOD_FEE"].Value.ToString();
                            string sDepart_Fee = dataGridView1.Rows[row].Cells["F_DEPART_FEE"].Value.ToString();
                            string sDaeri_Fee = dataGridView1.Rows[row].Cells["F_DAERI_FEE"].Value.ToString();
                            string sCycle_Fee = dataGridView1.Rows[row].Cells["F_CYCLE_FEE"].Value.ToString();
                            string sProv_Fee = dataGridView1.Rows[row].Cells["F_PROV_FEE"].Value.ToString();
                            string sDocu_Fee = dataGridView1.Rows[row].Cells["F_DOCU_FEE"].Value.ToString();
                            string sDayDelv_Fee = dataGridView1.Rows[row].Cells["F_DAYDELV_FEE"].Value.ToString();
                            string sHang_Fee = dataGridView1.Rows[row].Cells["F_HANG_FEE"].Value.ToString();
                            string sForegin_Fee = dataGridView1.Rows[row].Cells["F_FOREGIN_FEE"].Value.ToString();
                            string sMove_Fee = dataGridView1.Rows[row].Cells["F_MOVE_FEE"].Value.ToString();
                            string sFlower_Fee = dataGridView1.Rows[row].Cells["F_FLOWER_FEE"].Value.ToString();

                            // An empty rate becomes "0" so that the numeric balance comparisons
                            // below can parse it.
                            if (sorderrate == "")
                            {
                                sorderrate = "0";
                            }

                            // When F_ETC4 is "1" or "5", the driver's p_KISA_AMT must be non-zero
                            // and at least the order rate. For example, a balance of 3000 against
                            // a rate of 5000 fails. A failure blanks the driver cells and sets str
                            // to "1".
                            if (sdeliveryyn == "1" || sdeliveryyn == "5")
                            {
                                if (Convert.ToDouble(frm.p_KISA_AMT) < Convert.ToDouble(sorderrate) || Convert.ToDouble(frm.p_KISA_AMT) == 0)
                                {
                                    dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = "";
                                    dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = "";

                                    MessageBox.Show("기사적립금이 부족합니다");
                                    str = "1";
                                }
                            }

                            // When F_ETC4 is "2" and the driver belongs to another branch, the
                            // order branch's f_bran_amt must cover the rate. A missing N_COMPANY
                            // row counts as 0, so any positive rate fails and a rate of 0 passes.
                            if (sdeliveryyn == "2" && sbrancd != frm.p_KISA_BRAN_CD)
                            {
                                DBCONN cnn31 = new DBCONN();
                                cnn31.Open();

                                str = "Select f_bran_amt	";
                                str = str + " from N_COMPANY with(nolock) where f_bran_cd = '" + sbrancd.Replace("'", "''") + "' ";

                                string returnamt = "0";

                                DataSet ds99 = cnn31.GetDataSet(str);
                                if (ds99.Tables[0].Rows.Count > 0)
                                {
                                    returnamt = ds99.Tables[0].Rows[0]["f_bran_amt"].ToString();
                                }
                                else
                                {
                                    returnamt = "0";
                                }
                                cnn31.Close();

                                if (Convert.ToDouble(returnamt) < Convert.ToDouble(sorderrate))
                                {

                                    dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = "";
                                    dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = "";

                                    MessageBox.Show("회사적립금이 부족합니다");
                                    str = "1";
                                }
                            }

                            // str works as the failure flag here. It equals "1" only when a
                            // balance check failed, because otherwise it still holds the last
                            // SELECT text. On failure the timer is turned back on and no UPDATE is
                            // sent.
                            if (str == "1")
                            {
                                timer1.Enabled = true;
                                return;
                            }


                            DBCONN cnn3 = new DBCONN();
                            cnn3.Open();

                            // There are three UPDATE shapes. F_ETC2 "01" writes the driver without
                            // touching F_ORDER_RATE. A same-branch driver gets a rate from the
                            // picker's settings, and any other driver gets a rate from the global
                            // per-vehicle multipliers. All three set f_status '01', F_MYSQL_DELV
                            // '2', F_RECV_SEQ, F_DISTANCEK '0' and f_regdte to the server time.
                            if (sgbn == "01")
                            {
                                str = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + skisanm1.Replace("'", "''") + "',F_KISA_SEQ = '" + kisaseq.Replace("'", "''") + "', f_regdte = getdate()";
                                str = str + " ,F_RECV_SEQ = '" + SqlLiteral(frmlogin.global.v_recv_seq) + "',F_DISTANCEK='0'";
                                str = str + " where f_seq = '" + seq.Replace("'", "''") + "'";
                            }
                            else if (sbrancd == frm.p_KISA_BRAN_CD)
                            {
                                if (skisafee == "")
                                {
                                    skisafee = "0";
                                }
                                if (frm.p_KISA_JFEE == "")
                                {
                                    frm.p_KISA_JFEE = "0";
                                }
                                if (frm.p_KISA_JFEE1 == "")
                                {
                                    frm.p_KISA_JFEE1 = "0";
                                }

                                // When p_KISA_JFEEYN is "Y", the rate is 0. Otherwise p_KISA_JFEE
                                // applies when F_ETC2NM equals the literal below, and p_KISA_JFEE1
                                // applies in every other case. A selected value of 0 leaves the
                                // grid's rate unchanged.
                                if (frm.p_KISA_JFEEYN == "Y")
                                {
                                    sorderrate = "0";
                                }
                                else if (strgbn == "배달대행")
                                {
                                    if (Convert.ToDouble(frm.p_KISA_JFEE) != 0)
                                    {
                                        // When the flag is "1", the value times 100 becomes a flat
                                        // amount; for example, 30 gives 3000. Otherwise the value
                                        // multiplies the driver fee; for example, 0.1 × 5000 gives
                                        // 500.
                                        if (frm.p_f_one == "1")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(frm.p_KISA_JFEE) * 100);
                                        }
                                        else
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frm.p_KISA_JFEE));
                                        }
                                    }
                                }
                                else
                                {
                                    if (Convert.ToDouble(frm.p_KISA_JFEE1) != 0)
                                    {
                                        if (frm.p_f_one1 == "1")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(frm.p_KISA_JFEE1) * 100);
                                        }
                                        else
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frm.p_KISA_JFEE1));
                                        }
                                    }
                                }

                                // The format "{0:#,###}" adds thousands separators, for example
                                // 1500 becomes "1,500". A rate of 0 displays as an empty cell,
                                // because "#" prints nothing for zero.
                                dataGridView1.Rows[row].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToDouble(sorderrate));


                                str = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + skisanm1.Replace("'", "''") + "',F_KISA_SEQ = '" + kisaseq.Replace("'", "''") + "' ";
                                str = str + " ,F_ORDER_RATE = '" + SqlLiteral(sorderrate) + "', f_regdte = getdate()";
                                str = str + " ,F_RECV_SEQ = '" + SqlLiteral(frmlogin.global.v_recv_seq) + "',F_DISTANCEK='0'";
                                str = str + " where f_seq = '" + seq.Replace("'", "''") + "'";
                            }
                            else
                            {
                                if (skisafee == "")
                                {
                                    skisafee = "0";
                                }

                                // F_ETC2 picks the global multiplier: 02 subway, 03 auto, 04 and
                                // 05 both use v_DAMAS_FEE, 06/07 van, 08/09 STON, and 10 to 14
                                // LTON. Any other code keeps the grid's rate. For example, code
                                // "03" with fee 10000 and v_AUTO_FEE 0.2 gives 2000.
                                if (sgbn == "02")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_SUBWAY_FEE));
                                }
                                if (sgbn == "03")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_AUTO_FEE));
                                }

                                if (sgbn == "04")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_DAMAS_FEE));
                                }
                                if (sgbn == "05")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_DAMAS_FEE));
                                }
                                if (sgbn == "06" || sgbn == "07")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_VAN_FEE));
                                }
                                if (sgbn == "08" || sgbn == "09")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_STON_FEE));
                                }
                                if (sgbn == "10" || sgbn == "11" || sgbn == "12" || sgbn == "13" || sgbn == "14")
                                {
                                    sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * Convert.ToDouble(frmlogin.global.v_LTON_FEE));
                                }

                                if (sbrancd == frm.p_KISA_BRAN_CD)
                                {
                                    if (sgbn == "02")
                                    {
                                        if (sSubway_Fee != "0")
                                        {
                                            // The row percentage is applied as fee × pct × 0.01;
                                            // for example, 10000 × 15 × 0.01 gives 1500.
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sSubway_Fee) * 0.01));
                                        }
                                    }
                                    if (sgbn == "03")
                                    {
                                        if (sAuto_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sAuto_Fee) * 0.01));
                                        }
                                    }
                                    if (sgbn == "04")
                                    {
                                        if (sDamas_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sDamas_Fee) * 0.01));
                                        }
                                    }
                                    if (sgbn == "05")
                                    {
                                        if (sDamas_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sDamas_Fee) * 0.01));
                                        }
                                    }
                                    if (sgbn == "06" || sgbn == "07")
                                    {
                                        if (sVan_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sVan_Fee) * 0.01));
                                        }
                                    }

                                    if (sgbn == "08" || sgbn == "09")
                                    {
                                        if (sStone_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sStone_Fee) * 0.01));
                                        }
                                    }
                                    if (sgbn == "10" || sgbn == "11" || sgbn == "12" || sgbn == "13" || sgbn == "14")
                                    {
                                        if (sLtone_Fee != "0")
                                        {
                                            sorderrate = Convert.ToString(Convert.ToDouble(skisafee) * (Convert.ToDouble(sLtone_Fee) * 0.01));
                                        }
                                    }



                                }

                                // The rate is formatted as in the same-branch case, so a zero rate
                                // also shows as an empty cell.
                                dataGridView1.Rows[row].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToDouble(sorderrate));


                                str = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + skisanm1.Replace("'", "''") + "',F_KISA_SEQ = '" + kisaseq.Replace("'", "''") + "',F_ORDER_RATE =   '" + SqlLiteral(sorderrate) + "', f_regdte = getdate()";
                                str = str + " ,F_RECV_SEQ = '" + SqlLiteral(frmlogin.global.v_recv_seq) + "',F_DISTANCEK='0'";
                                str = str + " where f_seq = '" + seq.Replace("'", "''") + "'";
                            }


                            // The grid is marked as manually assigned, with F_STATUS "01" and a
                            // pink status cell, just before the single UPDATE is sent.
                            dataGridView1.Rows[row].Cells["F_STATUSNM"].Style.BackColor = Color.LightPink;
                            dataGridView1.Rows[row].Cells["F_STATUSNM"].Value = "직권";
                            dataGridView1.Rows[row].Cells["F_STATUS"].Value = "01";


                            // One UPDATE is sent per assignment, keyed on f_seq, and the
                            // connection is closed right after it.
                            cnn3.ExecuteSQL(str);
                            cnn3.Close();

                            timer1.Enabled = true;
                        }
                        else
                        {
                            timer1.Enabled = true;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Opens a fixed address with Process.Start, so the system's default handler receives it. A
        /// Win32Exception with the one error code tested shows a no-browser message, any other
        /// Win32Exception shows nothing, and all other exceptions show their own message.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            string url = "http://939.co.kr/5878";
            
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show("웹브라우저가 없습니다");
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }
        }

        private void dataGridView3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// aa and button2_Click both only show panel4, the panel whose fields button3_Click saves.
        /// button5_Click hides it.
        /// </summary>
        public void aa()
        {
            panel4.Visible = true;
        }
        private void button2_Click(object sender, EventArgs e)
        {

            panel4.Visible = true;
        }

        /// <summary>
        /// Each of the first five fields must be non-empty, and checking stops at the first empty
        /// one. f_nbun1 and f_nbun2 may be empty. Seven values are written under HKCU\TELCLIENT,
        /// and getReg reads them back.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            if (f_telserveip.Text == "")
            {
                MessageBox.Show("텔서버ip를 입력하세요");
                return;
            }
            if (f_telserverport.Text == "")
            {
                MessageBox.Show("텔서버port를 입력하세요");
                return;
            }
            if (f_id.Text == "")
            {
                MessageBox.Show("id를 입력하세요");
                return;
            }
            if (f_pwd.Text == "")
            {
                MessageBox.Show("패스워드를 입력하세요");
                return;
            }
            if (f_nbun.Text == "")
            {
                MessageBox.Show("내선번호를 입력하세요");
                return;
            }

            // CreateSubKey opens the key if it already exists and creates it otherwise, so these
            // writes work on a first run as well.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_server", f_telserveip.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_port", f_telserverport.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_id", f_id.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_pwd", f_pwd.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_nbun", f_nbun.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT").SetValue("call_nbun1", f_nbun1.Text);
            //20160428 외부콜 설정 추가
            Microsoft.Win32.RegistryKey telKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("TELCLIENT");
            telKey.SetValue("call_nbun2", f_nbun2.Text);
            telKey.Close();


            // A failed connection attempt, including a port that does not parse as an integer, is
            // caught and ignored. The branch lookup and the panel close run either way.
            try
            {
                sock.Connect(f_telserveip.Text, Convert.ToInt32(f_telserverport.Text));
            }
            catch (Exception)
            {
            }

            DBCONN cnnc = new DBCONN();
            cnnc.Open();

            string str = "";

            //콜 지사 확인용
            str = " select top 1 0 as f_idx,a.f_bran_cd,b.f_bran_compnm from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_nbun.Text.Replace("'", "''") + "'";
            str = str + " union all select top 1 1 as f_idx,a.f_bran_cd,b.f_bran_compnm  from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_nbun1.Text.Replace("'", "''") + "'";
            str = str + " union all select top 1 2 as f_idx,a.f_bran_cd,b.f_bran_compnm  from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_nbun2.Text.Replace("'", "''") + "'";

            DataSet ds44 = cnnc.GetDataSet(str);
            if (ds44.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds44.Tables[0].Rows.Count; i++)
                {
                    if (ds44.Tables[0].Rows[i]["f_idx"].ToString() == "0")
                    {
                        s_bun_brancd = ds44.Tables[0].Rows[i]["f_bran_cd"].ToString();
                        s_bun_brancdnm = ds44.Tables[0].Rows[i]["f_bran_compnm"].ToString();
                    }
                    if (ds44.Tables[0].Rows[i]["f_idx"].ToString() == "1")
                    {
                        s_bun1_brancd = ds44.Tables[0].Rows[i]["f_bran_cd"].ToString();
                        s_bun1_brancdnm = ds44.Tables[0].Rows[i]["f_bran_compnm"].ToString();
                    }
                    if (ds44.Tables[0].Rows[i]["f_idx"].ToString() == "2")
                    {
                        s_bun2_brancd = ds44.Tables[0].Rows[i]["f_bran_cd"].ToString();
                        s_bun2_brancdnm = ds44.Tables[0].Rows[i]["f_bran_compnm"].ToString();
                    }
                }
                

            }
            cnnc.Close();

            // The panel hides only after the lookup has finished.
            panel4.Visible = false;
        }


        /// <summary>
        /// Returns "" when the TELCLIENT key is missing. A missing value also gives "", because
        /// Convert.ToString(null) returns an empty string. The key is opened writable even though
        /// this method only reads it.
        /// </summary>
        private string getReg(string regVal)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            rk = rk.OpenSubKey("TELCLIENT", true);

            if (rk == null) return "";
            return Convert.ToString(rk.GetValue(regVal));
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. A null value becomes "".
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }

        /// <summary>
        /// Call pass: FrmPass must return a branch name, and a null or empty p_bran_nm counts as
        /// cancelled. Every checked row with F_STATUS "00" and an empty O_BRAN_CD gets an UPDATE
        /// that sets O_BRAN_CD to the chosen branch. All UPDATEs run as one batch, then dataview1
        /// reloads the grid.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            string sstr = "";
            string sseq = "";
            string sexcelcount = "";

            string sstatus = "";

            FrmPass frm = new FrmPass();
            frm.ShowDialog();

            if (frm.p_bran_nm != "" && frm.p_bran_nm != null)
            {

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // sstatus is still "" throughout this loop, so the test only needs a checked
                    // row with status "00". A row already passed to a branch can satisfy it even
                    // though the loop below skips that row.
                    if (Convert.ToBoolean(dataGridView1.Rows[row.Index].Cells[0].Value) && dataGridView1.Rows[row.Index].Cells["F_STATUS"].Value.ToString() == "00" && sstatus == "")
                    {
                        sexcelcount = "1";
                    }
                }

                if (sexcelcount == "")
                {
                    MessageBox.Show("콜패스 안된 대기인 콜을 선택하세요");
                    return;
                }

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[row.Index].Cells[0].Value))
                    {
                        sseq = dataGridView1.Rows[row.Index].Cells["f_seq"].Value.ToString();
                        string sstatus1 = dataGridView1.Rows[row.Index].Cells["F_STATUS"].Value.ToString();
                        // sstatus is reused here to hold the row's O_BRAN_CD. A row whose
                        // O_BRAN_CD is non-empty gets no statement.
                        sstatus = dataGridView1.Rows[row.Index].Cells["O_BRAN_CD"].Value.ToString();

                        if (sstatus1 == "00" && sstatus == "")
                        {
                            sstr = sstr + " UPDATE N_ORDER set O_BRAN_CD = '" + SqlLiteral(frm.p_bran_cd) + "' , f_regdte = getdate(),f_status='00'";
                            sstr = sstr + " ,F_RECV_SEQ = '" + SqlLiteral(frmlogin.global.v_recv_seq) + "'";
                            sstr = sstr + " where f_seq = '" + SqlLiteral(sseq) + "'";
                        }
                    }
                }

                // The database is touched only when at least one statement was built. All the
                // UPDATEs go in a single ExecuteSQL call.
                if (sstr != "")
                {
                    DBCONN cnnc = new DBCONN();
                    cnnc.Open();
                    cnnc.ExecuteSQL(sstr);

                    cnnc.Close();
                    dataview1();
                }

            }
        }


        /// <summary>
        /// Reverses a call pass. After FrmPass returns a branch name, each checked row with
        /// F_STATUS "00" and gbn "1" gets O_BRAN_CD set to ''. The chosen branch itself does not
        /// appear in the UPDATE.
        /// </summary>
        private void callpassreturn()
        {
            FrmPass frm = new FrmPass();
            frm.ShowDialog();

            if (frm.p_bran_nm != "" && frm.p_bran_nm != null)
            {

                string sstr = "";
                string sseq = "";

                string sstatus = "";
                string sgbn = "";

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[row.Index].Cells[0].Value))
                    {
                        sseq = dataGridView1.Rows[row.Index].Cells["f_seq"].Value.ToString();
                        string sstatus1 = dataGridView1.Rows[row.Index].Cells["F_STATUS"].Value.ToString();
                        sgbn = dataGridView1.Rows[row.Index].Cells["gbn"].Value.ToString();

                        if (sstatus1 == "00" && sgbn == "1")
                        {
                            sstr = sstr + " UPDATE N_ORDER set O_BRAN_CD = '' , f_regdte = getdate()";
                            sstr = sstr + " ,F_RECV_SEQ = '" + SqlLiteral(frmlogin.global.v_recv_seq) + "'";
                            sstr = sstr + " where f_seq = '" + SqlLiteral(sseq) + "'";
                        }
                    }
                }

                // The update runs in the same batched way as button6_Click, and then the grid is
                // reloaded.
                if (sstr != "")
                {
                    DBCONN cnnc = new DBCONN();
                    cnnc.Open();
                    cnnc.ExecuteSQL(sstr);


                    cnnc.Close();
                    dataview1();
                }

            }
        }

        /// <summary>
        /// A click on the content of column 21 shows the driver's name, phone, vehicle type, home
        /// branch and its phone, and the receiving branch and its phone. The tooltip stays for 10
        /// seconds at the cell's center. Busy workers and an empty grid block it, as in CellClick.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (worker4.IsBusy || worker5.IsBusy)
            {
                return;
            }


            if (dataGridView1.Rows.Count == 0) return;

            if (e.ColumnIndex == 21 && e.RowIndex >= 0)
            {

                string strdispinfo = "기사명 :" + dataGridView1.Rows[e.RowIndex].Cells["F_KISA_NM"].Value.ToString() +
                                     ".\n휴대폰 :" + dataGridView1.Rows[e.RowIndex].Cells["f_kisa_hpno"].Value.ToString() +
                                     ".\n차종 :" + dataGridView1.Rows[e.RowIndex].Cells["F_KISA_CARGBNM"].Value.ToString() +
                                     ".\n소속점 :" + dataGridView1.Rows[e.RowIndex].Cells["F_BRAN_KNM"].Value.ToString() +
                                     ".\n         " + dataGridView1.Rows[e.RowIndex].Cells["f_bran_ktelno"].Value.ToString() +
                                     ".\n접수점 :" + dataGridView1.Rows[e.RowIndex].Cells["F_BRAN_CDNM"].Value.ToString() +
                                     ".\n         " + dataGridView1.Rows[e.RowIndex].Cells["f_bran_telno"].Value.ToString();

                DataGridViewCell cell = dataGridView1.CurrentCell;

                Rectangle rtCell =
                dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                // The tooltip is offset by half of CurrentCell's size from the clicked cell's
                // display rectangle, which places it at the middle of the cell.
                toolTip1.Show(strdispinfo, dataGridView1, rtCell.X + cell.Size.Width / 2,
                                          rtCell.Y + cell.Size.Height / 2, 10000);

                // The grid's own cell tooltips are turned off so that they do not appear on top of
                // this one.
                dataGridView1.ShowCellToolTips = false;
            }
        }

        private void s_company_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A right-click resets s_company to its first item.
        /// </summary>
        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company.SelectedIndex = 0;
            }

        }




        /// <summary>
        /// A row with an empty c_bran_nm is ignored. Otherwise the row's customer seq, phone and
        /// branch go into frmlogin.global and the status bar, and o_gbn picks the pop-up. For an
        /// o_gbn other than "1", "2" or "4", timer1 remains disabled after the handler returns.
        /// </summary>
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView3.Rows.Count == 0) return;

            if (string.IsNullOrEmpty(dataGridView3.CurrentRow.Cells["c_bran_nm"].Value.ToString()) == true)
            {
                return;
            }

            timer1.Enabled = false;

            str_o_gbn = dataGridView3.CurrentRow.Cells["o_gbn"].Value.ToString();


            string str_cust_prs = "";
            string str_first_seq = "";

            // A null cell value makes ToString throw. The catch then leaves str_cust_prs and
            // str_first_seq as "".
            try
            {
                if (dataGridView3.CurrentRow.Cells["c_cust_prs"].Value.ToString() == "" ||
                    dataGridView3.CurrentRow.Cells["c_cust_prs"].Value.ToString() == string.Empty)
                {
                    str_cust_prs = "";
                }
                else { str_cust_prs = dataGridView3.CurrentRow.Cells["c_cust_prs"].Value.ToString(); }

                str_first_seq = dataGridView3.CurrentRow.Cells["c_seq"].Value.ToString();
            }
            catch
            {

            }

            frmlogin.global.v_cust_seq = dataGridView3.CurrentRow.Cells["c_seq"].Value.ToString();
            frmlogin.global.v_cust_hpno = dataGridView3.CurrentRow.Cells["C_HPNO"].Value.ToString();

            frmlogin.global.v_bran_cd = dataGridView3.CurrentRow.Cells["c_bran_cd"].Value.ToString();
            frmlogin.global.v_bran_nm = dataGridView3.CurrentRow.Cells["c_bran_nm"].Value.ToString();

            str_seq = dataGridView3.CurrentRow.Cells["seq"].Value.ToString();

            ((SUBPRJ)this.MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;

            frmlogin.global.o_combo = frmlogin.global.v_bran_nm;
            s_company.Text = frmlogin.global.v_bran_nm;

            // For o_gbn values "1" and "4", v_t_seq is cleared and FrmOrderPop opens modeless at x
            // P_ORDERPOP_POS, y 10. FormIsExist_Order is called with its type first.
            if (str_o_gbn == "1")
            {
                frmlogin.global.v_t_seq = "";
                isStop = false;
                FrmOrderPop frm = new FrmOrderPop();
                FormIsExist_Order(frm.GetType());
                frm.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
                frm.Show(this);
                timer1.Enabled = true;
            }
            else if (str_o_gbn == "2")
            {
                // For the driver pop-up, the customer seq set above is cleared again. The prs
                // value and the row seq are handed to FrmKisaInfo instead.
                frmlogin.global.v_cust_seq = "";
                FrmKisaInfo kisainfo = new FrmKisaInfo();
                isStop = false;
                kisainfo.Order_kisa = str_cust_prs;
                kisainfo.Order_kisaseq = str_first_seq;

                kisainfo.Show();
                timer1.Enabled = true;
            }
            else if (str_o_gbn == "4")
            {
                frmlogin.global.v_t_seq = "";
                isStop = false;
                FrmOrderPop frm = new FrmOrderPop();
                FormIsExist_Order(frm.GetType());
                frm.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
                frm.Show(this);

                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Calls FormIsExist_Order with FrmCidList's type, then shows the list modeless and owned
        /// by this form.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            FrmCidList frm = new FrmCidList();
            FormIsExist_Order(frm.GetType());
            frm.Show(this);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            cid_inq();
        }

        private void frmOrder_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_MouseHover(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {

        }

        /// <summary>
        /// Enter selects the first item whose text contains the typed text; for example, "bc"
        /// matches "abc" if "abc" comes before "bcd". A match switches the combo back to
        /// DropDownList. No match changes nothing.
        /// </summary>
        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    string forItem = s_company.Items[i].ToString();
                    string findme = s_company.Text;
                    if (forItem.IndexOf(findme) != -1)
                    {
                        s_company.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles s_company between a fixed list and the editable Simple style, focusing it so the
        /// user can type a search for the Enter handler above.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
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

    }
}
