/*
 * Builds the right-click menu on the order grid and runs the side search panel. On a right click
 * over a cell, it reads the row's status code, status name, gbn code, consultant name and customer
 * company name, and uses them with the branch flags in frmlogin.global to switch each of the
 * twenty context menu items on or off. It then shows the menu at the pointer. The side panel
 * shares the fields v_customer_seq, v_kisa_seq and v_inq_gbn with the rest of the form. Pressing
 * Enter in the search box fills dataGridView2 through dataview2, clicking one of its rows stores
 * the row's F_SEQ1 and reloads the main grid, and the exit button clears the keys and collapses
 * the panel.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using System.Resources;
using System.Xml.Serialization;

namespace ObnoRia {
	public partial class frmOrder : Form {
		private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
		{

			// With no rows there is no current cell, so this guard keeps the CurrentCell reads
			// below from failing.
			if (dataGridView1.Rows.Count == 0) {  // 현재 Row 가 0이면 Return
				return;
			}

			var gn = dataGridView1.CurrentCell.ColumnIndex;
			var v_current_row = dataGridView1.CurrentCell.RowIndex;

			if (e.Button == MouseButtons.Right) {

				// These are fixed positions in dataGridView1.ContextMenu.MenuItems, so the menu
				// must hold at least twenty items in exactly this order. If an item is inserted or
				// moved in the menu, every rule below switches the wrong entry.
				var li_cancel_insert = 0;
				var li_order_detail = 1;
				var li_order_detail_info = 2;
				var li_incom_insert = 3;
				var li_incom_del = 4;
				var li_status_chg_fr = 5;
				var li_status_chg_to = 6;
				var li_order_cancel = 7;
				var li_order_cancel_all = 8;
				var li_order_quadt_del = 9;
				var li_order_del = 10;
				var li_po_print = 11;
				var li_rms_pc_resend = 12;
				var li_order_update = 13;
				var li_order_quadt_update = 14;
				var li_request = 15;
				var li_pc = 16;
				var li_re_pc = 17;
				var li_mail = 18;
				var li_fax = 19;

				// The timer is stopped on every right-button release, even when the click misses a
				// cell, and nothing in this method starts it again.
				timer1.Enabled = false;

				var a = dataGridView1.HitTest(e.X, e.Y);
				// Only clicks on a data cell open the menu. Clicks on headers or empty grid area
				// fall through and show nothing.
				if (a.Type == DataGridViewHitTestType.Cell) {
					// Makes the right-clicked cell current, so CurrentCellAddress.Y on the next
					// line is the clicked row and not the row that was selected before.
					dataGridView1.CurrentCell = dataGridView1.Rows[a.RowIndex].Cells[a.ColumnIndex];

					int v_current_row_address = dataGridView1.CurrentCellAddress.Y;
					// These four columns must hold non-null values, because calling ToString on a
					// null Value throws before any menu item is set.
					var v_status = dataGridView1.Rows[v_current_row_address].Cells["F_STATUS"].Value.ToString(); //STATUS
					var v_status_name = dataGridView1.Rows[v_current_row_address].Cells["F_STATUSNM"].Value.ToString(); //STATUS
					var v_gbn_cd = dataGridView1.Rows[v_current_row_address].Cells["gbn"].Value.ToString();//상담구분
					var v_kisa_nm = dataGridView1.Rows[v_current_row_address].Cells["F_KISA_NM"].Value.ToString();//상담사


                    // A row whose company name equals this literal gets all twenty items (indexes
                    // 0 to 19) disabled and the menu shown at once. The return skips the branch
                    // and status rules entirely.
                    if (dataGridView1.Rows[v_current_row_address].Cells["F_CUST_COMPNM"].Value.ToString() == "XXXXX")
					{
						dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = false;	//입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = false;   //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = false;    //입력불가
						dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = false;  //입력불가
						dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;  //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false; //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;    //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;    //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;    //불가
						dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;  //입력불가
						dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = false;   //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = false;   //입력불가
						dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = false;//입력불가
						dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;   //입력불가
						dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;//입력불가
						dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;//입력불가
						dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = false;   //입력불가
						dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;    //입력불가
                        dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = false;     //삭제불가
                        dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = false;   //입력불가
                        dataGridView1.ContextMenu.Show(dataGridView1, e.Location);
						return;
					}



                    if (frmlogin.global.v_BRAN_status == "1") {

                        // Status 18 leaves only the first three items (cancel insert, order
                        // detail, detail info) usable and disables the other seventeen.
                        if (v_status == "18") { 

							dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = true;	//입력
							dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = false;
						}

						if (v_status == "00" || v_status == "01" || v_status == "02" )
						{
							dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = true;	//입력
							dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = true;  //입력
							dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
							// Status 00 never allows status_chg_to, the two cancel items, the two
							// delete items or PO print, whether or not a consultant is set.
							if (v_status == "00")
							{
								dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;
							}
							else
							{
								// For 01 or 02, a non-blank consultant name unlocks status_chg_to,
								// cancel-all, order delete and PO print. The single-item cancel
								// and quadt delete stay off.
								if (v_kisa_nm != "")
								{
									dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
								}
								else // status는 01, 02 이지만 상담사 미지정
								{
									dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;
								}
							}
							// These three are fixed for all of 00, 01 and 02 and do not depend on
							// the consultant.
							dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = true;
							// Only status 00 enables request. The pc and re_pc items then depend
							// on gbn and the consultant, as set below.
							if (v_status == "00")
							{
								dataGridView1.ContextMenu.MenuItems[li_request].Enabled = true;
								// For status 00 with gbn "3", pc and re_pc end disabled in both
								// consultant cases. A named consultant also turns off both incom
								// items here, whereas the non-"3" path below leaves incom_del on.
								if (v_gbn_cd == "3")
								{
									dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
									if (v_kisa_nm == "")
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
									}
									else
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = false;
									}
								}
								else
								{
									// For status 00 outside gbn "3", pc is enabled unless the
									// status name is exactly "대기".
									if (v_status_name != "대기")
									{
										dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = true;
									}
									else
									{
										dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
									}
									if (v_kisa_nm == "")
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
									}
									else
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
									}
								}
							}
							else
							{
								dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
								// For 01 or 02 with gbn "3", re_pc is enabled only when the
								// consultant name is blank. That is the only path in this method
								// that turns re_pc on.
								if (v_gbn_cd == "3")
								{
									dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
									if (v_kisa_nm == "")
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = true;
									}
									else
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
									}
								}
								else
								{
									dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;   
									if (v_kisa_nm == "")
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
									}
									else
									{
										dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
										dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
									}
								}
							}

							// Mail and fax end disabled for every status in 00, 01 and 02.
							dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = false;
						}

						// Every status code outside 16, 18, 00, 01 and 02 reaches this block,
						// including codes not listed anywhere, such as "15". Those rows get the
						// broad set: every item on except quadt delete, request, pc, re_pc and
						// mail. The incom items then follow the consultant name.
						if (v_status != "16" && v_status != "18" && v_status != "00" && v_status != "01" && v_status != "02")
						{
							dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = true;	//입력
							dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = true;
							// With no consultant both incom items are on. With one, only incom_del
							// stays on.
							if (v_kisa_nm == "")
							{
								dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = true;
								dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
							}
							else
							{
								dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
							}
						}
						if (v_status == "03" || v_status == "04" || v_status == "05" || v_status == "06" || v_status == "07" || v_status == "08" || v_status == "09" || v_status == "10" || v_status == "11" || v_status == "12" || v_status == "13" || v_status == "14")
						{
							dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = true;	//입력
							dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = true;
							dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = false;
							dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = true;
							if (v_kisa_nm == "")
							{
								dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = true;
								dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
							}
							else
							{
								dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
							}
						}


                        
                        // Status 16 is handled only here. Both the branch code "00001" path and
                        // the other path apply the same settings, so today the branch code does
                        // not change the outcome.
                        if (frmlogin.global.o_bran_cd != "00001")
						{
							// Status 16 disables every order action except quadt update, mail and
							// fax. Both incom items are enabled when the consultant is blank and
							// disabled when one is set.
							if (v_status == "16")
							{
								dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = true;
								dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = true;
                                dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = true;
								if (v_kisa_nm == "")
								{
									dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
								}
								else
								{
									dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = false;
								}

                            }
                        }
                        else
						{
							// Same settings for status 16 as the branch above, applied when
							// o_bran_cd equals "00001".
							if (v_status == "16")
							{
								dataGridView1.ContextMenu.MenuItems[li_cancel_insert].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_detail].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_detail_info].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_status_chg_fr].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_status_chg_to].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_cancel_all].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_quadt_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_del].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_po_print].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_rms_pc_resend].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_update].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_order_quadt_update].Enabled = true;
								dataGridView1.ContextMenu.MenuItems[li_request].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_pc].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_re_pc].Enabled = false;
								dataGridView1.ContextMenu.MenuItems[li_mail].Enabled = true;
                                dataGridView1.ContextMenu.MenuItems[li_fax].Enabled = true;
								if (v_kisa_nm == "")
								{
									dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = true;
									dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = true;
								}
								else
								{
									dataGridView1.ContextMenu.MenuItems[li_incom_insert].Enabled = false;
									dataGridView1.ContextMenu.MenuItems[li_incom_del].Enabled = false;
								}

                            }
						}
					}
					// The menu is shown for every cell hit that reaches this point, including when
					// v_BRAN_status is not "1" and no item was recomputed.
					dataGridView1.ContextMenu.Show(dataGridView1, e.Location);
				}
			}
		}


        /// <summary>
        /// Character 13 is carriage return, so pressing Enter in the company search box runs
        /// dataview2. Other keys pass through unchanged.
        /// </summary>
        private void s_compnm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13)) {
                dataview2();
            }
        }


		/// <summary>
		/// Resets the side panel. It clears both selected keys, empties the search text and result
		/// rows, hides panel3 and dataGridView2, and narrows panel2 to 50 pixels.
		/// </summary>
		private void btnexit_Click(object sender, EventArgs e)
		{

            v_customer_seq = "";
            v_kisa_seq = "";
			s_compnm.Text = "";
			dataGridView2.Rows.Clear();
            panel3.Visible = false;
			dataGridView2.Visible = false;
            panel2.Width = 50;
		}

		/// <summary>
		/// Applies the clicked side-grid row as a filter on the main order list. The F_SEQ1 value
		/// is stored in the field that matches the current inquiry type, and the matching reload is
		/// then called.
		/// </summary>
		private void dataGridView2_Click(object sender, EventArgs e)
		{
		
			// An empty result grid has no current row, so this return keeps the CurrentRow reads
			// below from failing.
			if (dataGridView2.Rows.Count == 0)
			{
				return;
			} 
			
            // Types "1" and "3" both set v_customer_seq and reload through dataview1_comp. Type
            // "2" sets v_kisa_seq and reloads through dataview1_kisa. Any other v_inq_gbn value
            // does nothing, and neither path clears the other key.
            if (v_inq_gbn == "1")
			{
				v_customer_seq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
				dataview1_comp();
			}
			if (v_inq_gbn == "2")
			{
				v_kisa_seq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
				dataview1_kisa();
			}
			if (v_inq_gbn == "3")
			{
				v_customer_seq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
				dataview1_comp();
			}
		}
    }
}
