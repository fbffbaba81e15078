/*
 * Handles completion of the background order load by rebuilding dataGridView1 from the rows the
 * worker left in dsmaingrid. A first pass copies each loaded row cell by cell. It can drop rows
 * that fail the checkBox3 late test, formats money with thousands groups and turns code values
 * into names through Fn_condenm. A second pass then reads those formatted grid cells back to sum
 * fees and payment groups and to paint rows by o_bran_cd, order source, status, payment name and
 * lateness, so it has to run after the copy. Afterwards the totals go to button34's caption and
 * surcharge flags to textBox1, the saved cell is restored, the status buttons are relabelled, a
 * notice form may open and orderbell is called unless checkBox4 is ticked. Almost all working
 * state is form fields shared with code elsewhere in frmOrder, such as the totals, the saved
 * cursor position and the notice fields.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using Microsoft.Win32;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.ServiceModel;

using System.Management;


namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        /// <summary>
        /// Runs when the background load finishes and rebuilds the grid from dsmaingrid. It
        /// restyles rows, recomputes the fee and payment summaries, restores the cursor, then may
        /// show a notice and ring the bell. If the worker reported an error, it returns after
        /// hiding the surcharge box and leaves the grid as it was.
        /// </summary>
        private void worker_RunWorkerCompleted5(object sender, RunWorkerCompletedEventArgs e)
        {
            // Every exception below is caught and its message shown. A bad value in any row stops
            // the refresh where it occurred, and the later steps (labels, cursor, notice, bell)
            // are skipped.
            try
            {
                // Hiding the surcharge box comes before any check, so it stays hidden after a
                // worker error, a failed query or an empty load. Only the surcharge block near the
                // end can show it again, and that block runs only when rows were loaded.
                textBox1.Visible = false;
                // This return is inside the try, so a worker error shows no message. It leaves the
                // previous rows, selection, button captions and notice fields as they were, and
                // orderbell is not called.
                if (e.Error != null)
                {
                    // There was an error during the operation.
                    return;
                }
                // The grid is cleared only after this test, so when a failed query is rethrown
                // into the catch, the user sees its message over the rows from the previous
                // refresh.
                if (e.Result is Exception) throw (Exception)e.Result; // the list query failed
                // The grid is cleared and index reset before refilling, so rows never pile up
                // across refreshes.
                dataGridView1.Rows.Clear();
                // index is a form field. After the copy loop it holds the position of the last row
                // added, or stays 0 when every row was filtered out.
                index = 0;

                // The registry font size must be numeric, since Convert.ToInt16 throws otherwise.
                // A bold flag of exactly "Y" selects bold, and any other value selects regular.
                if (getReg2("fontsize") != "")
                {
                    // Each test calls getReg2 again for the same key. The grid font is replaced
                    // only when a size is stored, so with no size the grid keeps whatever font it
                    // already had.
                    if (getReg2("bold") == "Y")
                    {
                        // Convert.ToInt16 also caps the stored size at 32767. A size such as
                        // "10.5" throws, and the catch then ends the refresh before any row is
                        // added to the cleared grid.
                        dataGridView1.DefaultCellStyle.Font = new Font(getReg2("fontsize"), Convert.ToInt16(getReg2("fontsize")), FontStyle.Bold);
                    }
                    else
                    {
                        // This is the same construction as the bold branch, using
                        // FontStyle.Regular for any bold value other than "Y", including an empty
                        // one.
                        dataGridView1.DefaultCellStyle.Font = new Font(getReg2("fontsize"), Convert.ToInt16(getReg2("fontsize")), FontStyle.Regular);
                    }
                }


                // With no loaded rows, the summary text, surcharge text and colour pass are all
                // skipped. button34 is cleared, and dsmaingrid is not disposed on this path.
                if (dsmaingrid.Tables[0].Rows.Count > 0)
                {
                    // This stores the loaded row count taken before the checkBox3 filter, not the
                    // number of rows actually shown.
                    bellgbnseq = dsmaingrid.Tables[0].Rows.Count.ToString();
                    // The copy loop walks the loaded table in its own order, so the grid shows
                    // rows in the order the worker's query returned them, minus any the checkBox3
                    // filter drops.
                    for (int i = 0; i < dsmaingrid.Tables[0].Rows.Count; i++)
                    {
                        // With checkBox3 ticked, only rows whose requested time is numeric and
                        // below f_durtime are added to the grid. The summing pass below reads the
                        // grid, so this filter also narrows every total and count.
                        if (checkBox3.Checked)
                        {
                            // The && short-circuits, so the "즉" value never reaches
                            // Convert.ToInt16. Any other text must be a whole number up to 32767.
                            // Empty or non-numeric text throws, and the outer catch then ends the
                            // whole refresh with the grid only partly filled. For example, 60
                            // against 75 keeps the row and 90 against 75 skips it.
                            if (dsmaingrid.Tables[0].Rows[i]["F_REQ_TIMENM"].ToString() != "즉" && Convert.ToInt16(dsmaingrid.Tables[0].Rows[i]["F_REQ_TIMENM"].ToString()) < Convert.ToInt16(dsmaingrid.Tables[0].Rows[i]["f_durtime"].ToString()))
                            {
                            }
                            else
                            {
                                // A skipped row never reaches Rows.Add, so no cell, colour or
                                // total below comes from it, though it was already counted in
                                // bellgbnseq.
                                continue;
                            }
                        }

                            // Rows.Add returns the new row's position, and every cell write for
                            // this data row goes through that index.
                            index = dataGridView1.Rows.Add();
                            // The size is read and parsed again for every added row. A value that
                            // passed the font step above parses the same way here, e.g. "12" again
                            // gives height 22.
                            if (getReg2("fontsize") != "")
                            {
                                // Row height follows the font size with 10 pixels of padding, e.g.
                                // size 12 gives 22.
                                dataGridView1.Rows[index].Height = Convert.ToInt16(getReg2("fontsize")) + 10;
                            }

                            // The tick column is reset to false for every row, so ticks made
                            // before a refresh are not carried into the rebuilt grid.
                            dataGridView1.Rows[index].Cells["f_chk"].Value = false;
                            // Plain columns are copied as ToString text. A DBNull field becomes an
                            // empty string, and a column name missing from the loaded table throws
                            // and ends the refresh part way.
                            dataGridView1.Rows[index].Cells["f_seq"].Value = dsmaingrid.Tables[0].Rows[i]["f_seq"].ToString();
                            dataGridView1.Rows[index].Cells["gbn"].Value = dsmaingrid.Tables[0].Rows[i]["gbn"].ToString();
                            dataGridView1.Rows[index].Cells["F_SIGN"].Value = dsmaingrid.Tables[0].Rows[i]["F_SIGN"].ToString();
                            dataGridView1.Rows[index].Cells["f_status"].Value = dsmaingrid.Tables[0].Rows[i]["f_status"].ToString();
                            dataGridView1.Rows[index].Cells["f_bran_cd"].Value = dsmaingrid.Tables[0].Rows[i]["f_bran_cd"].ToString();
                            dataGridView1.Rows[index].Cells["F_ORDER_DTE"].Value = dsmaingrid.Tables[0].Rows[i]["F_ORDER_DTE"].ToString();
                            dataGridView1.Rows[index].Cells["F_ORDER_TIME"].Value = dsmaingrid.Tables[0].Rows[i]["F_ORDER_TIME"].ToString();
                            dataGridView1.Rows[index].Cells["F_PICK_TIME"].Value = dsmaingrid.Tables[0].Rows[i]["F_PICK_TIME"].ToString();
                            dataGridView1.Rows[index].Cells["f_end_time"].Value = dsmaingrid.Tables[0].Rows[i]["f_end_time"].ToString();
                            dataGridView1.Rows[index].Cells["f_select_time"].Value = dsmaingrid.Tables[0].Rows[i]["f_select_time"].ToString();


                            // A row whose status name is "접수" but which already has a driver name
                            // is shown as "직권". The colour pass reads this shown name back and
                            // paints column 7 pink for such rows.
                            if (dsmaingrid.Tables[0].Rows[i]["f_statusnm"].ToString() == "접수" && dsmaingrid.Tables[0].Rows[i]["F_KISA_NM"].ToString() != "")
                            {
                                dataGridView1.Rows[index].Cells["f_statusnm"].Value = "직권";
                            }
                            else
                            {
                                // The source is named F_STATUSNM here and f_statusnm in the test
                                // above. DataRow column lookups match names without regard to
                                // case, so both reach the same column. The same holds for the
                                // other mixed-case pairs in this loop.
                                dataGridView1.Rows[index].Cells["f_statusnm"].Value = dsmaingrid.Tables[0].Rows[i]["F_STATUSNM"].ToString();
                            }

                            // Each name column is filled through Fn_condenm with a three-digit
                            // group code and the raw code from the row. The raw codes themselves
                            // are copied into their own F_ETC1–F_ETC4 cells further down.
                            dataGridView1.Rows[index].Cells["F_ETC2NM"].Value = frmlogin.global.Fn_condenm("024", dsmaingrid.Tables[0].Rows[i]["F_ETC2"].ToString());
                            // F_ETC4NM written here is what the colour pass reads as the payment
                            // name. The payment switch only matches names that this lookup returns
                            // for group "008".
                            dataGridView1.Rows[index].Cells["F_ETC4NM"].Value = frmlogin.global.Fn_condenm("008", dsmaingrid.Tables[0].Rows[i]["F_ETC4"].ToString());


                            dataGridView1.Rows[index].Cells["f_day_seq"].Value = dsmaingrid.Tables[0].Rows[i]["f_day_seq"].ToString();
                            dataGridView1.Rows[index].Cells["f_customer_seq"].Value = dsmaingrid.Tables[0].Rows[i]["f_customer_seq"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_compnm"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_compnm"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_dept"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_dept"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_prs"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_prs"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_hpno"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_hpno"].ToString();

                            // This dong name 1 cell is the one that receives the bt9 express
                            // colour, even though the express test reads a different cell.
                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm1"].ToString();
                            // The colour pass cuts this dong name 2 text to its first two
                            // characters and compares them with "급송".
                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm2"].ToString();

                            // "{0:#,###}" turns 0 into an empty string, not "0", and 12500 into
                            // "12,500". The later totals therefore treat an empty cell as zero
                            // instead of parsing it. Convert.ToInt32 here needs whole-number text,
                            // so a value such as "12500.5" throws.
                            dataGridView1.Rows[index].Cells["F_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dsmaingrid.Tables[0].Rows[i]["F_ORDER_TOTFEE"].ToString()));
                            // Double fields are rounded by the "#,###" format, so 3300.6 is shown
                            // as "3,301". The totals below add these rounded display values, not
                            // the raw amounts.
                            dataGridView1.Rows[index].Cells["f_kisa_pnm"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_kisa_pnm"].ToString()));
                            dataGridView1.Rows[index].Cells["f_kisa_nm"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_nm"].ToString();
                            dataGridView1.Rows[index].Cells["F_ORDER_BIGO"].Value = dsmaingrid.Tables[0].Rows[i]["F_ORDER_BIGO"].ToString();
                            // The receiver sequence name is copied as it comes from the query. No
                            // code lookup is applied to it.
                            dataGridView1.Rows[index].Cells["F_RECV_SEQNM"].Value = dsmaingrid.Tables[0].Rows[i]["F_RECV_SEQNM"].ToString();




                            //받는사람-------------------------------
                            dataGridView1.Rows[index].Cells["f_cust_telno"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_telno"].ToString();
                            // The receiver block holds plain text copies only, so none of these
                            // fields can throw apart from a missing column.
                            dataGridView1.Rows[index].Cells["f_cust_addrdong"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdong"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_postno"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_postno"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addr"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_yakdo"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_yakdo"].ToString();

                            //보내는사람----------------------------------
                            dataGridView1.Rows[index].Cells["f_cust_compnm1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_compnm1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_prs1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_prs1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_hpno1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_hpno1"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_dept1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_dept1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_telno1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_telno1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addrdong1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdong1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_postno1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_postno1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addr1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_yakdo1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_yakdo1"].ToString();


                            //장부정보-----------------------------------
                            dataGridView1.Rows[index].Cells["f_order_tongb"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_tongb"].ToString();
                            // The raw delivery code is stored here. Its display name is filled
                            // further down through group "020".
                            dataGridView1.Rows[index].Cells["F_ORDER_DELV"].Value = dsmaingrid.Tables[0].Rows[i]["F_ORDER_DELV"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_feetype"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_feetype"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_fee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_fee"].ToString()));
                            dataGridView1.Rows[index].Cells["f_order_addfee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_addfee"].ToString()));
                            // The display text of this total fee column is not added to any sum
                            // below. Only F_ORDER_TOTFEE feeds the payment groups.
                            dataGridView1.Rows[index].Cells["f_order_tfee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_tfee"].ToString()));
                            // f_order_rate is summed below as the commission total, so its rounded
                            // display text is what that total adds up.
                            dataGridView1.Rows[index].Cells["f_order_rate"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_rate"].ToString()));
                            dataGridView1.Rows[index].Cells["f_order_disfee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_disfee"].ToString()));
                            dataGridView1.Rows[index].Cells["f_order_cardfee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_cardfee"].ToString()));
                            dataGridView1.Rows[index].Cells["f_order_halfee"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_order_halfee"].ToString()));

                            //기사-----------------------------------------------
                            dataGridView1.Rows[index].Cells["f_kisa_seq"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_seq"].ToString();
                            dataGridView1.Rows[index].Cells["f_kisa_groupcd"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_groupcd"].ToString();
                            // f_kisa_pseq goes through the same number format, so the row's value
                            // must be numeric text or the refresh stops here.
                            dataGridView1.Rows[index].Cells["f_kisa_pseq"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_kisa_pseq"].ToString()));
                            dataGridView1.Rows[index].Cells["f_order_barcode"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_barcode"].ToString();
                            dataGridView1.Rows[index].Cells["f_regdte"].Value = dsmaingrid.Tables[0].Rows[i]["f_regdte"].ToString();
                            dataGridView1.Rows[index].Cells["f_kisa_cargb"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_cargb"].ToString();
                            // f_pay_gbn is copied as text. The colour pass classifies payments by
                            // F_ETC4NM, not by this column.
                            dataGridView1.Rows[index].Cells["f_pay_gbn"].Value = dsmaingrid.Tables[0].Rows[i]["f_pay_gbn"].ToString();



                            // f_bran_cdnm is compared with K_BRAN_CDNM in the colour pass to flag
                            // rows whose two branch names differ.
                            dataGridView1.Rows[index].Cells["f_bran_cdnm"].Value = dsmaingrid.Tables[0].Rows[i]["f_bran_cdnm"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm"].ToString();

                            dataGridView1.Rows[index].Cells["f_customer_seq1"].Value = dsmaingrid.Tables[0].Rows[i]["f_customer_seq1"].ToString();
                            dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ2"].Value = dsmaingrid.Tables[0].Rows[i]["F_CUSTOMER_SEQ2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_compnm2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_compnm2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_prs2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_prs2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_hpno2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_hpno2"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_dept2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_dept2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_telno2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_telno2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addrdong2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdong2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_postno2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_postno2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addr2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr2"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_yakdo2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_yakdo2"].ToString();



                            // The rounded driver fee text here is summed into the driver-fee
                            // total, and that total minus withholding gives the net payout in the
                            // summary.
                            dataGridView1.Rows[index].Cells["F_KISA_FEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["F_KISA_FEE"].ToString()));



                            // The reservation fields are copied as text and are not read again in
                            // this method.
                            dataGridView1.Rows[index].Cells["f_order_rsvchk"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_rsvchk"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_rsvdte"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_rsvdte"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_rsvtime"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_rsvtime"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_rsvminute"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_rsvminute"].ToString();



                            // These three names come from the same raw values copied into the
                            // ledger block above, using groups "020", "019" and "018".
                            dataGridView1.Rows[index].Cells["f_order_delvnm"].Value = frmlogin.global.Fn_condenm("020", dsmaingrid.Tables[0].Rows[i]["F_ORDER_DELV"].ToString());
                            dataGridView1.Rows[index].Cells["f_order_tongbnm"].Value = frmlogin.global.Fn_condenm("019", dsmaingrid.Tables[0].Rows[i]["f_order_tongb"].ToString());
                            dataGridView1.Rows[index].Cells["f_order_feetypenm"].Value = frmlogin.global.Fn_condenm("018", dsmaingrid.Tables[0].Rows[i]["f_order_feetype"].ToString());

                            // The raw F_ETC codes sit beside their looked-up names, so both forms
                            // are available in the grid.
                            dataGridView1.Rows[index].Cells["F_ETC1"].Value = dsmaingrid.Tables[0].Rows[i]["F_ETC1"].ToString();
                            dataGridView1.Rows[index].Cells["F_ETC2"].Value = dsmaingrid.Tables[0].Rows[i]["F_ETC2"].ToString();
                            dataGridView1.Rows[index].Cells["F_ETC3"].Value = dsmaingrid.Tables[0].Rows[i]["F_ETC3"].ToString();
                            dataGridView1.Rows[index].Cells["F_ETC4"].Value = dsmaingrid.Tables[0].Rows[i]["F_ETC4"].ToString();
                            dataGridView1.Rows[index].Cells["F_RECV_SEQ"].Value = dsmaingrid.Tables[0].Rows[i]["F_RECV_SEQ"].ToString();
                            dataGridView1.Rows[index].Cells["F_KISA_GROUPCDNM"].Value = dsmaingrid.Tables[0].Rows[i]["F_KISA_GROUPCDNM"].ToString();


                            // The cell f_kisa_jobgbnm takes the F_KISA_JOBGBNM column, which is
                            // matched regardless of case.
                            dataGridView1.Rows[index].Cells["f_kisa_jobgbnm"].Value = dsmaingrid.Tables[0].Rows[i]["F_KISA_JOBGBNM"].ToString();



                            // F_ETC1NM and F_ETC3NM use groups "023" and "025". Their raw sources
                            // are read through lower-case names that resolve to the same columns.
                            dataGridView1.Rows[index].Cells["F_ETC1NM"].Value = frmlogin.global.Fn_condenm("023", dsmaingrid.Tables[0].Rows[i]["f_etc1"].ToString());
                            dataGridView1.Rows[index].Cells["F_ETC3NM"].Value = frmlogin.global.Fn_condenm("025", dsmaingrid.Tables[0].Rows[i]["f_etc3"].ToString());


                            // The three bungi fields are copied as text without any formatting.
                            dataGridView1.Rows[index].Cells["f_order_bungi"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_bungi"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_bungi1"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_bungi1"].ToString();
                            dataGridView1.Rows[index].Cells["f_order_bungi2"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_bungi2"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm_o"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm_o"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm_o1"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm_o1"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addrdongnm_o2"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addrdongnm_o2"].ToString();


                            // f_order_gbn carries the order source that the colour pass matches
                            // against four names to grey column 12.
                            dataGridView1.Rows[index].Cells["f_order_gbn"].Value = dsmaingrid.Tables[0].Rows[i]["f_order_gbn"].ToString();
                            // customer_amt is copied without the thousands format, so it is shown
                            // exactly as the query returned it.
                            dataGridView1.Rows[index].Cells["customer_amt"].Value = dsmaingrid.Tables[0].Rows[i]["customer_amt"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_addr_detail"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr_detail"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addr1_detail"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr1_detail"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_addr2_detail"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_addr2_detail"].ToString();

                            // Mileage is parsed as Int32, so unlike the Double fields, a
                            // fractional value throws instead of being rounded.
                            dataGridView1.Rows[index].Cells["f_cust_mileage"].Value = string.Format("{0:#,###}", Convert.ToInt32(dsmaingrid.Tables[0].Rows[i]["f_cust_mileage"].ToString()));
                            dataGridView1.Rows[index].Cells["o_bran_cd"].Value = dsmaingrid.Tables[0].Rows[i]["o_bran_cd"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_fare"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_cust_fare"].ToString()));
                            // The branch name, car type and phone fields are plain copies.
                            dataGridView1.Rows[index].Cells["f_bran_knm"].Value = dsmaingrid.Tables[0].Rows[i]["f_bran_knm"].ToString();

                            dataGridView1.Rows[index].Cells["f_kisa_cargbnm"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_cargbnm"].ToString();
                            dataGridView1.Rows[index].Cells["f_bran_telno"].Value = dsmaingrid.Tables[0].Rows[i]["f_bran_telno"].ToString();
                            dataGridView1.Rows[index].Cells["f_bran_ktelno"].Value = dsmaingrid.Tables[0].Rows[i]["f_bran_ktelno"].ToString();

                            dataGridView1.Rows[index].Cells["f_kisa_hpno"].Value = dsmaingrid.Tables[0].Rows[i]["f_kisa_hpno"].ToString();


                            // The per-vehicle fee columns are copied as raw text without the
                            // thousands format, unlike the ledger fees above.
                            dataGridView1.Rows[index].Cells["f_SUBWAY_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_SUBWAY_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_AUTO_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_AUTO_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_DAMAS_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_DAMAS_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_VAN_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_VAN_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_STON_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_STON_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_LTON_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_LTON_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["f_QUICK_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["f_QUICK_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_FOOD_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_FOOD_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_DEPART_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_DEPART_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_DAERI_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_DAERI_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_CYCLE_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_CYCLE_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_PROV_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_PROV_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_DOCU_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_DOCU_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_DAYDELV_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_DAYDELV_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_HANG_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_HANG_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_FOREGIN_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_FOREGIN_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_MOVE_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_MOVE_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_FLOWER_FEE"].Value = dsmaingrid.Tables[0].Rows[i]["F_FLOWER_FEE"].ToString();
                            dataGridView1.Rows[index].Cells["F_CREDIT"].Value = dsmaingrid.Tables[0].Rows[i]["F_CREDIT"].ToString();

                            // K_BRAN_CDNM is the second branch name in the colour pass's
                            // comparison with f_bran_cdnm.
                            dataGridView1.Rows[index].Cells["K_BRAN_CDNM"].Value = dsmaingrid.Tables[0].Rows[i]["K_BRAN_CDNM"].ToString();

                            dataGridView1.Rows[index].Cells["f_cust_b_gbn"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_b_gbn"].ToString();
                            dataGridView1.Rows[index].Cells["f_cust_e_gbn"].Value = dsmaingrid.Tables[0].Rows[i]["f_cust_e_gbn"].ToString();

                            dataGridView1.Rows[index].Cells["O_BRAN_NM"].Value = dsmaingrid.Tables[0].Rows[i]["O_BRAN_NM"].ToString();

                            // f_durtime is copied as text. The late test in the colour pass parses
                            // this cell with Int16, so its value must fit that range unless the
                            // requested time is "즉".
                            dataGridView1.Rows[index].Cells["f_durtime"].Value = dsmaingrid.Tables[0].Rows[i]["f_durtime"].ToString();
                            dataGridView1.Rows[index].Cells["F_DISTANCE"].Value = dsmaingrid.Tables[0].Rows[i]["F_DISTANCE"].ToString();
                            dataGridView1.Rows[index].Cells["F_DISTANCEK"].Value = dsmaingrid.Tables[0].Rows[i]["F_DISTANCEK"].ToString();
                            // f_food_amt is rounded to a whole display value like the other Double
                            // fields.
                            dataGridView1.Rows[index].Cells["f_food_amt"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_food_amt"].ToString()));

                            dataGridView1.Rows[index].Cells["F_REQ_TIME"].Value = dsmaingrid.Tables[0].Rows[i]["F_REQ_TIME"].ToString();
                            // This requested-time text decides the late test later. "즉" skips the
                            // comparison, and any other text is parsed as Int16.
                            dataGridView1.Rows[index].Cells["f_req_timenm"].Value = dsmaingrid.Tables[0].Rows[i]["f_req_timenm"].ToString();
                            dataGridView1.Rows[index].Cells["f_delv_gbn"].Value = dsmaingrid.Tables[0].Rows[i]["f_delv_gbn"].ToString();
                            dataGridView1.Rows[index].Cells["f_delv_gbnnm"].Value = dsmaingrid.Tables[0].Rows[i]["f_delv_gbnnm"].ToString();
                            dataGridView1.Rows[index].Cells["f_food_nm"].Value = dsmaingrid.Tables[0].Rows[i]["f_food_nm"].ToString();
                            dataGridView1.Rows[index].Cells["f_food_price"].Value = dsmaingrid.Tables[0].Rows[i]["f_food_price"].ToString();

                            // An empty card amount is replaced with "0" in the loaded table itself
                            // before formatting. It then shows as an empty cell instead of
                            // throwing.
                            if (dsmaingrid.Tables[0].Rows[i]["f_card_amt"].ToString() == "")
                            {
                                dsmaingrid.Tables[0].Rows[i]["f_card_amt"] = "0";
                            }
                            
                            dataGridView1.Rows[index].Cells["f_card_amt"].Value = string.Format("{0:#,###}", Convert.ToDouble(dsmaingrid.Tables[0].Rows[i]["f_card_amt"].ToString()));
                            dataGridView1.Rows[index].Cells["f_addr_amt"].Value = dsmaingrid.Tables[0].Rows[i]["f_appr_no"].ToString();


                            // Coordinates are copied as text with no parsing, so any value the
                            // query returns is accepted.
                            dataGridView1.Rows[index].Cells["f_lat"].Value = dsmaingrid.Tables[0].Rows[i]["f_lat"].ToString();
                            dataGridView1.Rows[index].Cells["f_lng"].Value = dsmaingrid.Tables[0].Rows[i]["f_lng"].ToString();
                            dataGridView1.Rows[index].Cells["g_lat"].Value = dsmaingrid.Tables[0].Rows[i]["g_lat"].ToString();
                            dataGridView1.Rows[index].Cells["g_lng"].Value = dsmaingrid.Tables[0].Rows[i]["g_lng"].ToString();
                            dataGridView1.Rows[index].Cells["f_bungi"].Value = dsmaingrid.Tables[0].Rows[i]["f_bungi"].ToString();
                            dataGridView1.Rows[index].Cells["f_dongho"].Value = dsmaingrid.Tables[0].Rows[i]["f_dongho"].ToString();
                            // f_bld is the last cell filled. A grid column with no copy line in
                            // this loop keeps an unset value on every refresh.
                            dataGridView1.Rows[index].Cells["f_bld"].Value = dsmaingrid.Tables[0].Rows[i]["f_bld"].ToString();
                    }
                    // Every column except column 0 is made read-only, so only the first column
                    // stays editable. Status "16" rows later lock that cell too.
                    for (int i = 1; i <= dataGridView1.ColumnCount - 1; i++)
                    {
                        // This runs after the copy, so any column beyond column 0 that the grid
                        // design left editable is locked again on every refresh.
                        dataGridView1.Columns[i].ReadOnly = true;
                    }

                    // These are form fields, so they are reset here. Otherwise each refresh would
                    // add onto the previous totals.
                    V_STATUS = null;
                    // These fields hold the values of the row being coloured. After the loop they
                    // keep the last row's values.
                    V_ETC4NM = null;
                    V_ETC1NM = null;
                    V_amt = null;
                    V_gbn = null;
                    v_STATUSNM = null;
                    v_F_BRAN_CDNM = null;
                    v_K_BRAN_CDNM = null;

                    // v_ORDER_GBN is reset together with the other per-row fields before the
                    // colour pass assigns it again.
                    v_ORDER_GBN = null;

                    //현금, 카드, 착불, 송금,선결제, 신용
                    v_cnt1g = 0;
                    // The counters are doubles and ints kept on the form. They are zeroed only in
                    // this branch, so an empty load leaves their previous values in place.
                    v_cnt2g = 0;
                    v_cnt3g = 0;
                    v_amt1g = 0;
                    v_amt2g = 0;
                    v_amt3g = 0;

                    // Card and prepaid keep their own count and amount, separate from groups 1 and
                    // 2.
                    v_cntcg = 0;
                    v_cntsg = 0;
                    v_amtcg = 0;
                    v_amtsg = 0;

                    // These five sums collect the driver fee, commission, adjustment, withholding
                    // and f_kisa_pseq columns across the grid rows.
                    v_amtk = 0;
                    v_amtfee = 0;
                    v_amtadd = 0;
                    v_amtw = 0;
                    v_amtsw = 0;


                    //색상
                    Color tempw;
                    // The locals follow the registry keys in order: tempw is bt1, tempw1 is bt2,
                    // and so on up to tempw8 for bt9.
                    Color tempw1;
                    Color tempw2;
                    Color tempw3;
                    Color tempw4;
                    Color tempw5;
                    Color tempw6;
                    Color tempw7;
                    Color tempw8;

                    // The user colours are parsed once before the row loop. Each status branch
                    // checks the registry text again to choose between the user colour and its
                    // fixed default. Text that ColorTranslator cannot parse throws.
                    tempw = ColorTranslator.FromHtml(getReg2("bt1"));
                    // ColorTranslator.FromHtml returns Color.Empty for an empty string, so an
                    // unset key does not throw here. The status branches then use their fixed
                    // defaults instead.
                    tempw1 = ColorTranslator.FromHtml(getReg2("bt2"));
                    tempw2 = ColorTranslator.FromHtml(getReg2("bt3"));
                    tempw3 = ColorTranslator.FromHtml(getReg2("bt4"));
                    tempw4 = ColorTranslator.FromHtml(getReg2("bt5"));
                    tempw5 = ColorTranslator.FromHtml(getReg2("bt6"));
                    tempw6 = ColorTranslator.FromHtml(getReg2("bt7"));
                    tempw7 = ColorTranslator.FromHtml(getReg2("bt8"));
                    tempw8 = ColorTranslator.FromHtml(getReg2("bt9"));
                  


                    // This pass reads the grid, not the loaded table. It sees only rows that
                    // passed the checkBox3 filter and reads their values as formatted text.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {

                        //기사요금
                        if (dataGridView1.Rows[i].Cells["F_KISA_FEE"].Value.ToString() != "")
                        {
                            v_amtk = v_amtk + Convert.ToDouble(dataGridView1.Rows[i].Cells["F_KISA_FEE"].Value.ToString());
                        }
                        //수수료
                        if (dataGridView1.Rows[i].Cells["f_order_rate"].Value.ToString() != "")
                        {
                            v_amtfee = v_amtfee + Convert.ToDouble(dataGridView1.Rows[i].Cells["f_order_rate"].Value.ToString());
                        }
                        //조정요금
                        if (dataGridView1.Rows[i].Cells["f_order_addfee"].Value.ToString() != "")
                        {
                            // A negative adjustment keeps its minus sign through the format, e.g.
                            // "-2,000", and lowers the total.
                            v_amtadd = v_amtadd + Convert.ToDouble(dataGridView1.Rows[i].Cells["f_order_addfee"].Value.ToString());
                        }
                        //원천세
                        if (dataGridView1.Rows[i].Cells["f_kisa_pnm"].Value.ToString() != "")
                        {
                            // The withholding total is shown on its own and is also subtracted
                            // from the driver-fee total to give the net payout.
                            v_amtw = v_amtw + Convert.ToDouble(dataGridView1.Rows[i].Cells["f_kisa_pnm"].Value.ToString());
                        }

                  

                        //주민번호
                        if (dataGridView1.Rows[i].Cells["f_kisa_pseq"].Value.ToString() != "")
                        {
                            // f_kisa_pseq text is summed the same way as the fee columns, so an
                            // empty cell adds nothing.
                            v_amtsw = v_amtsw + Convert.ToDouble(dataGridView1.Rows[i].Cells["f_kisa_pseq"].Value.ToString());
                        }
                 

                        // V_STATUS is the raw status code from f_status, not the shown status
                        // name. The status switch and the late test both use this code.
                        V_STATUS = dataGridView1.Rows[i].Cells["f_status"].Value.ToString();
                        V_ETC4NM = dataGridView1.Rows[i].Cells["F_ETC4NM"].Value.ToString();
                        // e.g. "급송센터" is cut to "급송", while a text of two characters or fewer,
                        // such as "급송", is kept whole by the else branch.
                        if (dataGridView1.Rows[i].Cells["f_cust_addrdongnm2"].Value.ToString().Length > 2)
                        {
                            V_ETC1NM = dataGridView1.Rows[i].Cells["f_cust_addrdongnm2"].Value.ToString().Substring(0, 2);
                        }
                        else
                        {
                            V_ETC1NM = dataGridView1.Rows[i].Cells["f_cust_addrdongnm2"].Value.ToString();
                        }
                        // V_amt is the comma-formatted total fee text. Commas are removed only
                        // when the payment switch parses it.
                        V_amt = dataGridView1.Rows[i].Cells["F_ORDER_TOTFEE"].Value.ToString();
                        v_F_BRAN_CDNM = dataGridView1.Rows[i].Cells["f_bran_cdnm"].Value.ToString();
                        // An empty branch name on either side turns off the cross-branch highlight
                        // for this row.
                        v_K_BRAN_CDNM = dataGridView1.Rows[i].Cells["K_BRAN_CDNM"].Value.ToString();
                        v_ORDER_GBN = dataGridView1.Rows[i].Cells["f_order_gbn"].Value.ToString();
                        // A zero total fee was formatted as an empty cell, so it is turned back
                        // into "0" before the payment-type sums parse it.
                        if (V_amt == "")
                        {
                            V_amt = "0";
                        }
                        // V_gbn is the o_bran_cd text. Any non-empty value counts, whatever the
                        // code is.
                        V_gbn = dataGridView1.Rows[i].Cells["o_bran_cd"].Value.ToString();


                        // v_STATUSNM is the shown name, so it is "직권" for rows renamed in the copy
                        // pass.
                        v_STATUSNM = dataGridView1.Rows[i].Cells["f_statusnm"].Value.ToString();

                        // A row with any o_bran_cd gets the lime background first, and later
                        // status paints can overwrite it.
                        if (V_gbn != "")
                        {
                            for (int s = 0; s < dataGridView1.ColumnCount; s++)
                            {
                                dataGridView1[s, i].Style.BackColor = Color.FromArgb(189, 255, 18);
                            }
                        }

                        // Column 12 is addressed by position, so reordering the grid columns moves
                        // this highlight. The status and payment switches below can still
                        // overwrite it.
                        switch (v_ORDER_GBN)
                        {
                            // Only these four source names grey column 12. Any other source leaves
                            // that cell as the o_bran_cd test left it.
                            case "인터넷":
                                dataGridView1[12, i].Style.BackColor = Color.Silver;
                                break;
                            case "모바일":
                                dataGridView1[12, i].Style.BackColor = Color.Silver;
                                break;
                            case "CS":
                                dataGridView1[12, i].Style.BackColor = Color.Silver;
                                break;
                            case "포스":
                                dataGridView1[12, i].Style.BackColor = Color.Silver;
                                break;
                        }

                        // The status paint runs after the o_bran_cd row colour and the column-12
                        // source colour, so whichever colour is painted last stays. Statuses
                        // "00"–"03", "17" and "18" always repaint the whole row. "04" and "16"
                        // repaint it only when their registry colour is set. "14" touches one cell
                        // only. Any other code keeps the earlier colours.
                        switch (V_STATUS)
                        {
                            case "00":
                                // getReg2 is called again here to pick between the user colour and
                                // the default, even though tempw was already parsed.
                                if (getReg2("bt1") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        // With bt1 unset, "00" rows are forced to white. This also
                                        // removes the lime and silver painted above.
                                        dataGridView1[a, i].Style.BackColor = Color.FromArgb(255, 255, 255);
                                    }
                                }
                                break;
                            case "01":
                                if (getReg2("bt2") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw1;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        // The "01" default is light yellow, and it likewise covers
                                        // the earlier lime and silver.
                                        dataGridView1[a, i].Style.BackColor = Color.FromArgb(255, 255, 198);
                                    }   
                                }
                                break;
                            case "02":
                                if (getReg2("bt3") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw2;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        // The "02" default is a yellow-green that replaces earlier
                                        // row colours.
                                        dataGridView1[a, i].Style.BackColor = Color.FromArgb(225, 255, 54);
                                    }   
                                }
                                break;
                            case "03":
                                if (getReg2("bt4") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw3;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        // The "03" default is light cyan across the row.
                                        dataGridView1[a, i].Style.BackColor = Color.FromArgb(198, 255, 255);
                                    }   
                                }
                                break;
                            case "04":
                                if (getReg2("bt5") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw4;
                                    }
                                }
                                // Column 7 turns orange for every "04" row whether or not bt5 is
                                // set. Without bt5, the rest of the row keeps its earlier colours.
                                dataGridView1[7, i].Style.BackColor = Color.Orange;
                                break;
                            case "14":
                                // "14" colours only column 7 pink. The rest of the row keeps lime,
                                // silver or the grid default.
                                dataGridView1[7, i].Style.BackColor = Color.LightPink;
                                break;
                            case "16":
                            
                                // bt6 picks the row colour for "16". Without it the row keeps its
                                // earlier colours, but it still gets the green column-7 text and
                                // the lock.
                                if (getReg2("bt6") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw5;
                                    }
                                }
                                // This sets the text colour of column 7, not its background.
                                dataGridView1[7, i].Style.ForeColor = Color.LightSeaGreen;

                                // Status "16" rows lose their editable first column, so they
                                // cannot be ticked.
                                dataGridView1[0, i].ReadOnly = true;
                                break;
                            
                            // "18" uses bt8 and tempw7, and "17" uses bt7 and tempw6. Each status
                            // keeps its own key regardless of the order of the cases.
                            case "18":
                                if (getReg2("bt8") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw7;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = Color.LightGray;
                                    }
                                }
                            
                                //취소
                                break;
                            // Without bt7, "17" rows are painted light pink across every column.
                            case "17":
                                if (getReg2("bt7") != "")
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = tempw6;
                                    }
                                }
                                else
                                {
                                    for (int a = 0; a < dataGridView1.ColumnCount; a++)
                                    {
                                        dataGridView1[a, i].Style.BackColor = Color.LightPink;
                                    }
                                }
                                break;
                        }

                       // The cross-branch highlight applies only when both branch names are
                       // present and differ, and never when f_day_seq is "xx". Column 21 is
                       // addressed by position.
                       if (v_F_BRAN_CDNM != v_K_BRAN_CDNM && v_F_BRAN_CDNM != "" && v_K_BRAN_CDNM != ""  && dataGridView1.Rows[i].Cells["f_day_seq"].Value.ToString() != "xx")
                        {
                            dataGridView1[21, i].Style.BackColor = Color.LightCyan;
                        }

                        // This runs after the status switch, so "직권" rows always end with a pink
                        // column 7.
                        if (v_STATUSNM == "직권")
                        {
                            dataGridView1[7, i].Style.BackColor = Color.LightPink;
                        }


                        //신용 카드는 글씨 폰트 색상 변경
                        if(V_ETC4NM == "신용")
                        {
                            // Rows whose payment name is "신용" get red text in columns 11 and 12.
                            // The switch below sets the same colours again and counts the row in
                            // group 2.
                            dataGridView1[12, i].Style.ForeColor = Color.Red;
                            dataGridView1[11, i].Style.ForeColor = Color.Red;
                        }


                        // Cash, cash-on-delivery and remittance share group 1. "신용" and "캐쉬" share
                        // group 2. Card and prepaid each have their own counter. Any other payment
                        // name is coloured by nothing here and counted in no total, so the grand
                        // total can be smaller than the number of rows shown.
                        switch (V_ETC4NM)
                        {
                            // Cash is counted and summed in group 1 with no colour change.
                            case "현금":
                                v_cnt1g++;
                                // Commas are stripped before parsing, e.g. "12,500" becomes 12500.
                                // A zero fee was already turned back into "0" above.
                                v_amt1g = v_amt1g + Convert.ToDouble(V_amt.Replace(",", ""));
                                break;
                            case "착불":
                                // Cash-on-delivery colours only column 11's text blue. Column 12
                                // keeps whatever text colour it had.
                                dataGridView1[11, i].Style.ForeColor = Color.Blue;
                                v_cnt1g++;
                                v_amt1g = v_amt1g + Convert.ToDouble(V_amt.Replace(",", ""));
                                break;
                            // Remittance and card reset the column 11 and 12 backgrounds to white,
                            // which overrides any status or source colour painted earlier.
                            case "송금":
                                v_cnt1g++;
                                v_amt1g = v_amt1g + Convert.ToDouble(V_amt.Replace(",", ""));
                                // These white backgrounds replace any status colour on the two
                                // payment cells.
                                dataGridView1[12, i].Style.BackColor = Color.White;
                                dataGridView1[11, i].Style.BackColor = Color.White;
                                dataGridView1[12, i].Style.ForeColor = Color.DarkCyan;
                                dataGridView1[11, i].Style.ForeColor = Color.DarkCyan;
                                break;
                            case "신용":
                                dataGridView1[12, i].Style.ForeColor = Color.Red;
                                dataGridView1[11, i].Style.ForeColor = Color.Red;
                                v_cnt2g++;
                                v_amt2g = v_amt2g + Convert.ToDouble(V_amt.Replace(",", ""));
                                break;
                            // Prepaid rows are counted in their own group with no colour change.
                            case "선결제":
                                v_cntsg++;
                                v_amtsg = v_amtsg + Convert.ToDouble(V_amt.Replace(",", ""));
                                break;
                            case "카드":
                                v_cntcg++;
                                v_amtcg = v_amtcg + Convert.ToDouble(V_amt.Replace(",", ""));
                                dataGridView1[12, i].Style.BackColor = Color.White;
                                dataGridView1[11, i].Style.BackColor = Color.White;
                                // Card rows get red text on white in the two payment cells, the
                                // same text colour as credit.
                                dataGridView1[12, i].Style.ForeColor = Color.Red;
                                dataGridView1[11, i].Style.ForeColor = Color.Red;
                                break;
                            // "캐쉬" is counted with credit in group 2 but gets no red text.
                            case "캐쉬":
                                v_cnt2g++;
                                v_amt2g = v_amt2g + Convert.ToDouble(V_amt.Replace(",", ""));
                                break;
                        }


                        // The express highlight needs a user colour. There is no fixed default for
                        // it.
                        if (getReg2("bt9") != "")
                        {
                            // The test reads the two-character prefix of the dong name 2 cell, but
                            // the colour goes on the dong name 1 cell.
                            if (V_ETC1NM == "급송")
                            {
                                dataGridView1.Rows[i].Cells["f_cust_addrdongnm1"].Style.BackColor = tempw8;
                            }
                        }


                        // This uses the same late test as the checkBox3 filter, but skips status
                        // "16". It parses the same columns with Int16, so the same non-numeric
                        // values throw here.
                        if (dataGridView1.Rows[i].Cells["F_REQ_TIMENM"].Value.ToString() != "즉" && V_STATUS != "16" && Convert.ToInt16(dataGridView1.Rows[i].Cells["F_REQ_TIMENM"].Value.ToString()) < Convert.ToInt16(dataGridView1.Rows[i].Cells["f_durtime"].Value.ToString()))
                        {
                            //예약건표시
                            dataGridView1.Rows[i].Cells["f_durtime"].Style.BackColor = Color.Red; 
                        }
                        

                       
                    }



                    // The grand total is the sum of the four groups, so payment names outside the
                    // switch stay excluded.
                    v_cnt3g = v_cnt1g + v_cnt2g + v_cntcg + v_cntsg;
                            // e.g. three cash rows of 10,000 and one card row of 5,000 give 4 rows
                            // and 35,000 in the totals.
                            v_amt3g = v_amt1g + v_amt2g + v_amtcg + v_amtsg;

                          


                    // tempc builds a two-line caption: fee totals on the first line and payment
                    // groups on the second.
                    String tempc;
                    // The Convert.ToInt32(x.ToString()) round trip parses only because every sum
                    // is built from whole display values. A total above Int32.MaxValue throws. A
                    // zero total formats as an empty string, giving text like "수수료: 원".
                    tempc = "  기사요금:" + string.Format("{0:#,###}", Convert.ToInt32(v_amtk.ToString())) + " 원";
                    // The commission total is the sum of the rounded f_order_rate display values.
                    tempc = tempc + "  수수료:" + string.Format("{0:#,###}", Convert.ToInt32(v_amtfee.ToString())) + " 원";
                    tempc = tempc + "  조정요금:" + string.Format("{0:#,###}", Convert.ToInt32(v_amtadd.ToString())) + " 원";
                    tempc = tempc + "  원천세:" + string.Format("{0:#,###}", Convert.ToInt32(v_amtw.ToString())) + " 원";
                    // Net payout is the driver fee minus withholding, e.g. 100,000 − 3,300 =
                    // 96,700.
                    tempc = tempc + "  실지급액:" + string.Format("{0:#,###}", Convert.ToInt32(v_amtk.ToString()) - Convert.ToInt32(v_amtw.ToString())) + " 원" + Environment.NewLine;

                    // Counts go through the same format, so a group with no rows shows " 건" with
                    // no number in front of it.
                    tempc = tempc + "  현금:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt1g.ToString())) + " 건 "
                        + string.Format("{0:#,###}", Convert.ToInt32(v_amt1g.ToString())) + " 원";
                    tempc = tempc + "  /신용:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt2g.ToString())) + " 건 "
                        + string.Format("{0:#,###}", Convert.ToInt32(v_amt2g.ToString())) + " 원";
                    tempc = tempc + "  /카드:" + string.Format("{0:#,###}", Convert.ToInt32(v_cntcg.ToString())) + " 건 "
                        + string.Format("{0:#,###}", Convert.ToInt32(v_amtcg.ToString())) + " 원";
                    tempc = tempc + "  /선결제:" + string.Format("{0:#,###}", Convert.ToInt32(v_cntsg.ToString())) + " 건 "
                        + string.Format("{0:#,###}", Convert.ToInt32(v_amtsg.ToString())) + " 원";
                    // The grand count and amount are formatted like the groups, so an empty load
                    // is never shown here because this branch needs at least one loaded row.
                    tempc = tempc + "  /합계:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt3g.ToString())) + " 건 "
                        + string.Format("{0:#,###}", Convert.ToInt32(v_amt3g.ToString())) + " 원";


                    // The whole summary becomes button34's caption. Its two lines depend on the
                    // button showing multi-line text.
                    button34.Text = tempc;


                    //할증부분 textbox1
                    textBox1.Text = "";
                    textBox1.Visible = false;
                    // Each flag must be exactly "1". The V_R_HAL_ fields are set outside this
                    // method. Each set flag adds one line, so snow and night together give two
                    // lines and a visible box.
                    if (V_R_HAL_SNOW == "1")
                    {
                        textBox1.Text = textBox1.Text + " 비/눈할증" + "\r\n";
                        // Any single set flag is enough to show the box. With none set, it stays
                        // hidden and empty.
                        textBox1.Visible = true;
                    }

                    if (V_R_HAL_NHT == "1")
                    {
                        textBox1.Text =  textBox1.Text + " 심야할증" + "\r\n";
                        textBox1.Visible = true;
                    }

                    if (V_R_HAL_H == "1")
                    {
                        textBox1.Text = textBox1.Text + " 휴일할증" + "\r\n";
                        textBox1.Visible = true;
                    }

                    if (V_R_HAL_C == "1")
                    {
                        textBox1.Text = textBox1.Text + " 카드할증" + "\r\n";
                        textBox1.Visible = true;
                    }

                    // dsmaingrid is disposed only after all its rows have been copied into the
                    // grid and written back.
                    dsmaingrid.Dispose();
                }
                else
                {
                    // With no loaded rows, the caption is emptied, so no totals from an earlier
                    // refresh remain on it.
                    button34.Text = "";
                }

                //동영역스크롤
                if (current_row > 0 && current_row < dataGridView1.RowCount)
                {
                    // Index 0 fails the current_row > 0 test, so the first row is never reselected
                    // here. A current_col outside the column range throws, and the empty catch
                    // leaves the current cell as the grid set it.
                    try
                    { 
                        // The row is selected before CurrentCell is set, so it stays highlighted
                        // even if setting the cell fails.
                        dataGridView1.Rows[current_row].Selected=true;
                       //화면상의 커서를 이동시킨다
                        dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];
                    }
                     catch { }
                }

                // The scroll offsets are captured after the refill, so they reflect the rebuilt
                // grid.
                v_position = dataGridView1.VerticalScrollingOffset;
                // Both offsets are only recorded here. This method does not apply them to the
                // grid.
                h_position = dataGridView1.HorizontalScrollingOffset;
                
                // The counts shown on these buttons come from fields set outside this method, not
                // from the rows just loaded.
                cmdtot.Text = "전체" + scnt1;
                // Each caption is a fixed word followed by a count field. cmd7 uses scnt10 and
                // cmd8 uses scnt8, so the field number does not follow the button number.
                cmd1.Text = "접수" + scnt2;
                cmd2.Text = "대기" + scnt3;
                cmd3.Text = "배차" + scnt4;
                cmd4.Text = "간선" + scnt5;
                cmd5.Text = "픽업" + scnt6;
                cmd6.Text = "종료" + scnt7;
                cmd7.Text = "공유" + scnt10;
                cmd8.Text = "예약" + scnt8;
                cmd9.Text = "취소" + scnt9;

                // The cell is set again after the captions change, and a failure is again ignored.
                if (current_row > 0 && current_row < dataGridView1.RowCount)
                {
                    try
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];
                    }
                    catch { }
                }



                // After this block, k_gubun is cleared to null, and that is what stops the notice
                // from reopening on the next refresh. vf_bigo becomes null too, but null != "" is
                // still true, so the k_gubun test does the blocking.
                if (vf_bigo != "" && k_gubun == "1" && s_seq == "0")
                {
                    // The notice form gets its title, text, kind and sequence before it opens.
                    FrmKongGi f1 = new FrmKongGi();
                    f1.p_title = vf_title;
                    f1.p_bigo = vf_bigo;
                    f1.p_gubun = k_gubun;
                    f1.p_k_seq = k_seq;
                    // Show with this form as owner opens the notice modeless, so the handler
                    // carries on to the bell without waiting for it to close.
                    f1.Show(this);
                }
                // These five fields are cleared whether or not the notice opened, so notice data
                // from one load is not kept for the next.
                k_gubun = null;
                k_seq = null;
                vf_title = null;
                vf_bigo = null;
                vf_custseq = null;

                // The order bell rings after every completed refresh unless checkBox4 is ticked.
                if (!checkBox4.Checked)
                {
                    // orderbell is called on every refresh that reaches here, including one that
                    // loaded no rows.
                    orderbell();
                }


                // GC.Collect forces a full collection on the UI thread at the end of each
                // completed refresh.
                GC.Collect();


            }
            catch (Exception ex)
            {
                // Once the form is disposed, the timer is left alone and no message is shown.
                if (IsDisposed) return; // a refresh that ends after the screen was closed
                // The timer's state is saved so it can be stopped while the message is open and
                // restored afterwards. A timer that was already off stays off.
                bool auto = timer1.Enabled;
                timer1.Enabled = false;
                // MessageBox.Show is modal, so the handler waits here until the user closes it,
                // and timer1 cannot start another refresh meanwhile.
                MessageBox.Show(ex.Message);
                timer1.Enabled = auto;
                
            }
        }
    }
}
