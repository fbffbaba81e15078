/*
 * Event handlers for the order form: they push surcharge and store-notice settings to the stores
 * ticked in dataGridView4, save per-company settings, refresh the dispatch list on a timer, and
 * take caller-ID numbers from two serial ports. Caller-ID bytes pile up in the shared strldkpri
 * buffer on the port's event thread. SetText1 or SetText2 then moves the work onto the UI thread,
 * cleans the number and records it. brumi_pop then claims the matching n_cid row and may open a
 * popup. timer1 acts as a gate: several handlers switch it off, and timer3_Tick does nothing while
 * it is off. Caller-ID settings are kept under the current user's ResCust registry key and read
 * back by OpenComm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using System.Text.RegularExpressions;
 
namespace ObnoRia
{
	public partial class frmOrder : System.Windows.Forms.Form
	{
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// After OK on the confirmation box, writes the surcharge amount and flags to N_CUSTOMER
        /// for every ticked row of dataGridView4. Each row gets one UPDATE on a single connection,
        /// which is closed only after the loop.
        /// </summary>
        private void button38_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 할증적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                // The two branches differ only in R_HAL_H: "1" when C_HAL_H is checked and empty
                // otherwise, so unchecking the box and applying clears the flag on the chosen
                // stores.
                if (C_HAL_H.Checked)
                {
                    string strsql = "";
                    string v_bcode = "";
                    string v_kgbn = "";
                    string v_gbn = "1";
                    // R_HAL_KHGBN becomes "1" when radioButton2 is checked and "2" in every other
                    // case.
                    if (radioButton2.Checked)
                        v_kgbn = "1";
                    else
                        v_kgbn = "2";

                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();

                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        // A row counts as ticked only when the ToString of its first cell is
                        // exactly "1".
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            v_bcode = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();

                            // Assigning f_cust_gb to itself changes nothing; it lets each
                            // following column start with a comma.
                            strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            // Thousands separators are stripped from the amount, so "1,500" is
                            // stored as '1500'.
                            strsql += "    ,R_HAL_K = '" + SqlQuote(TR_HAL_K.Text.Replace(",", "")) + "'";
                            strsql += "    ,R_HAL_H = '" + v_gbn + "'";
                            strsql += "    ,R_HAL_KHGBN = '" + v_kgbn + "'";

                            // The branch code is not written into the SQL text; it is handed to
                            // ExecuteSQL as a separate argument for @p0.
                            strsql += " where F_BRAN_CD = @p0";
                            if (strsql != "")
                                dbconn.ExecuteSQL(strsql, v_bcode);
                        }
                    }
                    dbconn.Close();
                }
                else
                {
                    string strsql = "";
                    string v_bcode = "";
                    string v_kgbn = "";
                    string v_gbn = "";
                    if (radioButton2.Checked)
                        v_kgbn = "1";
                    else
                        v_kgbn = "2";

                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            v_bcode = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();

                            strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            strsql += "    ,R_HAL_K = '" + SqlQuote(TR_HAL_K.Text.Replace(",", "")) + "'";
                            strsql += "    ,R_HAL_H = '" + v_gbn + "'";
                            strsql += "    ,R_HAL_KHGBN = '" + v_kgbn + "'";

                            strsql += " where F_BRAN_CD = @p0";
                            if (strsql != "")
                                dbconn.ExecuteSQL(strsql, v_bcode);
                        }
                    }
                    dbconn.Close();
                }
            }

        }

        /// <summary>
        /// Same flow as button38_Click, but for the R_HAL_KONG amount from TR_HAL_KONG. The
        /// R_HAL_NHT flag is "1" when C_HAL_NHT is checked and empty otherwise. R_HAL_KNGBN is "1"
        /// when radioButton6 is checked, otherwise "2".
        /// </summary>
        private void button39_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 할증적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                if (C_HAL_NHT.Checked)
                {
                    string strsql = "";
                    string v_bcode = "";
                    string v_kgbn = "";
                    string v_gbn = "1";

                    if (radioButton6.Checked)
                        v_kgbn = "1";
                    else
                        v_kgbn = "2";

                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            v_bcode = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();

                            strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            strsql += "    ,R_HAL_KONG = '" + SqlQuote(TR_HAL_KONG.Text.Replace(",", "")) + "'";
                            strsql += "    ,R_HAL_NHT = '" + v_gbn + "'";
                            strsql += "    ,R_HAL_KNGBN = '" + v_kgbn + "'";

                            strsql += " where F_BRAN_CD = @p0";
                            if (strsql != "")
                                dbconn.ExecuteSQL(strsql, v_bcode);
                        }
                    }
                    dbconn.Close();
                }
                else
                {
                    string strsql = "";
                    string v_bcode = "";
                    string v_kgbn = "";
                    string v_gbn = "";

                    if (radioButton6.Checked)
                        v_kgbn = "1";
                    else
                        v_kgbn = "2";

                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            v_bcode = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();

                            strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            strsql += "    ,R_HAL_KONG = '" + SqlQuote(TR_HAL_KONG.Text.Replace(",", "")) + "'";
                            strsql += "    ,R_HAL_NHT = '" + v_gbn + "'";
                            strsql += "    ,R_HAL_KNGBN = '" + v_kgbn + "'";

                            strsql += " where F_BRAN_CD = @p0";
                            if (strsql != "")
                                dbconn.ExecuteSQL(strsql, v_bcode);
                        }
                    }
                    dbconn.Close();
                }
            }
        }

        private void TR_AMT_HAL_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void button29_Click(object sender, System.EventArgs e)
        {
        }

        private void s_company1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            dataview3();
        }

        /// <summary>
        /// Copies each ticked row's skongi value into N_COMPANY.F_STOREKONGI and stamps F_INPUTDTE.
        /// It then reloads the grid through dataview3 so the saved values show.
        /// </summary>
        private void button30_Click(object sender, System.EventArgs e)
        {
            bool v_snow;
            bool v_nht;
            bool v_h;
            v_snow = C_HAL_SNOW.Checked;
            v_nht = C_HAL_NHT.Checked;
            v_h = C_HAL_H.Checked;

            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("상점에 지연공지를 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                string strsql = "";
                string v_bcode = "";
                string v_dcode = "";
                DBCONN dbconn = new DBCONN();

                dbconn.Open();
                strsql = "";
                // Statements from all ticked rows are appended into one batch and sent in a single
                // ExecuteSQL call; when no row is ticked the string stays empty and nothing runs.
                foreach (DataGridViewRow row in dataGridView4.Rows)
                {
                    if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                    {
                        v_bcode = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();
                        v_dcode = dataGridView4.Rows[row.Index].Cells["skongi"].Value.ToString();
                        // The trailing unit character is removed from the cell text, so "15분" is
                        // stored as '15'.
                        v_dcode = v_dcode.Replace("분", "");

                        strsql += " UPDATE N_COMPANY set F_STOREKONGI = '" + SqlQuote(v_dcode) + "'";
                        strsql += "    ,F_INPUTDTE = getdate() ";
                        strsql += " where F_BRAN_CD = '" + SqlQuote(v_bcode) + "'";
                    }
                }
                if (strsql != "")
                    dbconn.ExecuteSQL(strsql);


                dbconn.Close();
                dataview3();
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {

            FrmOrderRsv f1 = new FrmOrderRsv();
            // The new form's type is passed to FormIsExist_Order before the form is shown with
            // this form as its owner.
            FormIsExist_Order(f1.GetType());
            f1.Show(this);
        }

        private void button32_Click(object sender, System.EventArgs e)
        {
            //org order기본셋팅관리
            Frmset f2 = new Frmset();
            FormIsExist_Order(f2.GetType());
            f2.Show(this);
        }


        /// <summary>
        /// Turns timer1 off while the user works in this box and back on when focus leaves it, so
        /// timer3_Tick skips its refresh meanwhile. The same pair is repeated for s_comp_nm1 and
        /// s_comp_nm2.
        /// </summary>
        private void s_comp_nm_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void s_comp_nm_Leave(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void s_comp_nm1_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void s_comp_nm1_Leave(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void s_comp_nm2_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void s_comp_nm2_Leave(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
        }
        /// <summary>
        /// Toggles the caller-ID panel based on the button's current text. It also stores the
        /// choice as CID = "N" or "Y" under the ResCust key, which CreateSubKey opens or creates.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (button33.Text == "CID닫기")
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("CID", "N");
                panel5.Visible = false;
                button33.Text = "CID보기";
            }
            else
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("CID", "Y");
                panel5.Visible = true;
                button33.Text = "CID닫기";
            }
        }

        /// <summary>
        /// Stops with a message when no company is selected. Otherwise it writes a code for
        /// T_INTERNETSTOP_TIME1 into N_COMPANY_MANAGE for that company and hides panel7.
        /// </summary>
        private void button35_Click(object sender, System.EventArgs e)
        {
            if (s_company.SelectedValue.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("회원사를 선택하세요");
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = "";
            string d;
            // The three recognised labels map to "1", "2" and "3" in that order; any other text
            // keeps the default "1".
            d = "1";
            if (T_INTERNETSTOP_TIME1.Text == "대기") d = "1";
            if (T_INTERNETSTOP_TIME1.Text == "접수") d = "2";
            if (T_INTERNETSTOP_TIME1.Text == "공유") d = "3";
            strsql = " UPDATE N_COMPANY_MANAGE set F_INTERNETSTOP_TIME1 = '" + d + "'";
            strsql += " where f_bran_cd = '" + SqlQuote(s_company.SelectedValue.ToString()) + "'";

            dbconn.ExecuteSQL(strsql);
            dbconn.Close();
            panel7.Visible = false;
        }

        /// <summary>
        /// Reloads the dispatch list only while v_inq_gbn is "2" and panel3 is visible; in any
        /// other state the timer switches itself off and must be re-enabled elsewhere.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            if ((v_inq_gbn == "2") && (panel3.Visible == true))
            {
                // The row index is saved before the grid is cleared so the same position can be
                // reselected after dataview2 refills it; an empty grid stores 1.
                if (dataGridView2.Rows.Count > 0)
                    current_row1 = dataGridView2.CurrentRow.Index;
                else
                    current_row1 = 1;

                dataGridView2.Rows.Clear();
                dataview2(); //배차리스트
                // Row 0 is never reselected, and the saved index must still exist after the
                // reload. For example, a saved 4 with 3 rows left skips reselection. Failures
                // while setting the cell are swallowed.
                if (current_row1 > 0 && current_row1 < dataGridView2.RowCount)
                {
                    try
                    {
                        dataGridView2.Rows[current_row1].Selected = true;
                        dataGridView2.CurrentCell = dataGridView2.Rows[current_row1].Cells[current_col1];
                        // Calling the click handler directly makes the reselected row update
                        // whatever dataGridView2_Click drives, as a user click would.
                        dataGridView2_Click(null, null);
                    }
                    catch { }
                }

            }
            else
                timer2.Enabled = false;
        }

        private void button36_Click(object sender, System.EventArgs e)
        {
            if (s_company.SelectedValue.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("회원사를 선택하세요");
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = "";
            strsql = " UPDATE N_COMPANY set F_ADD_DELAY = '" + SqlQuote(textBox2.Text) + "'";
            strsql += "    ,F_INPUTDTE = getdate() ";
            strsql += " where f_bran_cd = '" + SqlQuote(s_company.SelectedValue.ToString()) + "'";

            dbconn.ExecuteSQL(strsql);
            dbconn.Close();
            panel7.Visible = false;
        }

        /// <summary>
        /// Stopping timer1 also halts timer3_Tick's work, since that handler returns early while
        /// timer1 is off.
        /// </summary>
        private void frmOrder_Deactivate(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            timer2.Enabled = false;
        }

        /// <summary>
        /// Saves the device type, port name and the c_bit text to the registry, then calls
        /// OpenComm, which reads these same values back.
        /// </summary>
        private void button40_Click(object sender, System.EventArgs e)
        {
            //cid출력 셋팅

            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("CIDGBN", comboBox1.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("CIDID", c_port.Text);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("CIDPWD", c_bit.Text);
            OpenComm();
        }

        /// <summary>
        /// Configures and opens sp2 only when CIDGBN matches the one device label compared here.
        /// The CIDID value becomes the port name and CIDPWD is converted to the baud rate.
        /// </summary>
        public void OpenComm()
        {
            if (getReg3("CIDGBN") == "부르미")
            {
                v_bit = 10; // 10 bit
                try
                {
                    // A port that is already open is left as is, so newly saved settings take
                    // effect only after it is closed. Any failure, such as a non-numeric CIDPWD,
                    // is swallowed and the port stays closed.
                    if (!sp2.IsOpen)
                    {
                        sp2.PortName = getReg3("CIDID");
                        sp2.BaudRate = Convert.ToInt32(getReg3("CIDPWD"));
                        sp2.RtsEnable = true;
                        sp2.Open();
                    }
                }
                catch (Exception) { }


            }
        }

        /// <summary>
        /// Consumes sp2's input in fixed 13-byte blocks, appending each decoded block to strldkpri
        /// and passing the whole buffer to SetText1. With 30 bytes waiting, two blocks are read and
        /// 4 bytes stay in the port until a later event.
        /// </summary>
        private void sp2_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytesSize = sp2.BytesToRead; // COM 포터로부터 받아온 버퍼 길이.                                     
                while (bytesSize >= 13)
                {
                    // The available count is forced down to one block; the loop re-reads
                    // BytesToRead after each block to decide whether another full block is ready.
                    bytesSize = 13;
                    byte[] readBytes = new byte[bytesSize]; // byte의 bytesize 만큰 새배열 초기화.                   
                    try
                    {
                        sp2.Read(readBytes, 0, bytesSize);
                        strldkpri = strldkpri + watUTF8.AddBytes(readBytes.ToList<byte>());
                        SetText1(strldkpri);
                        bytesSize = sp2.BytesToRead;
                    }
                    catch { bytesSize = 0; }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs on the UI thread, re-invoking itself through SetTextDelegate when called from the
        /// port's event thread. It drops the first character and keeps only ASCII letters, digits
        /// and Hangul. It records the result through pr_cid_insert_brumi, then refreshes with
        /// cid_inq and calls brumi_pop.
        /// </summary>
        public void SetText1(string value)
        {
            string v_cid = "";
            if (this.InvokeRequired)
            {
                this.Invoke(new SetTextDelegate(SetText1), new object[] { value });
                return;
            }
            // Example: " A12-34 " trims to "A12-34", Substring(1) gives "12-34", and the regex
            // leaves "1234". An empty trimmed value makes Substring throw.
            v_cid = value.Trim().Substring(1);
            v_cid = Regex.Replace(v_cid, "[^a-zA-Z0-9가-힣]", String.Empty, RegexOptions.Singleline);
            // Returning here skips the reset at the end, so strldkpri keeps its text and the next
            // block is appended to it.
            if (v_cid.Length.ToString() == "0") return;

            if (v_cid != "")
            {
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                string strsql = " exec [dbo].[pr_cid_insert_brumi]  '" + v_cid.Trim() + "','" + frmlogin.global.o_bran_cd + "','','' ";
                dbconn.ExecuteSQL(strsql);
                dbconn.Close();
                cid_inq();
                brumi_pop(v_cid.Trim());
            }
            strldkpri = "";
        }

        /// <summary>
        /// Same as SetText1 but for sp1's data: the first three characters are dropped before
        /// cleaning, so " ABC12-34" yields "1234".
        /// </summary>
        public void SetText2(string value)
        {
            string v_cid = "";
            if (this.InvokeRequired)
            {
                this.Invoke(new SetTextDelegate(SetText2), new object[] { value });
                return;
            }
            v_cid = value.Trim().Substring(3);
            v_cid = Regex.Replace(v_cid, "[^a-zA-Z0-9가-힣]", String.Empty, RegexOptions.Singleline);
            if (v_cid.Length.ToString() == "0") return;

            if (v_cid != "")
            {
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                string strsql = " exec [dbo].[pr_cid_insert_brumi]  '" + v_cid.Trim() + "','" + frmlogin.global.o_bran_cd + "','','' ";
                dbconn.ExecuteSQL(strsql);
                dbconn.Close();
                cid_inq();
                brumi_pop(v_cid.Trim());
            }
            strldkpri = "";
        }

        /// <summary>
        /// Claims today's pending n_cid rows for this call centre by stamping them with the
        /// receiver and the given UNIQUEID. It reads back the newest claimed row to set the current
        /// company and customer globals. When checkBox1 is checked, it opens a popup chosen by the
        /// row's gbn value.
        /// </summary>
        void brumi_pop(string val_UNIQUEID)
        {
                timer1.Enabled = false;

                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                string strsql = "";
                string v_brancd = "";
                string v_compnm = "";

                // The update has to run before the select below, which finds the row only through
                // the UNIQUEID and f_recv_seq written here; rows whose UNIQUEID is still empty are
                // the ones taken.
                strsql = " update n_cid set f_recv_seq = '" + frmlogin.global.v_recv_seq + "', f_recv_nm ='" + frmlogin.global.v_recv_nm + "' ";
                strsql += " ,  f_nbun1 = '', f_nbun = '', f_cust_telno_s = ''  , UNIQUEID ='" + val_UNIQUEID + "'";
                if (v_brancd != "")
                {
                    strsql += " , f_bran_cd = '" + v_brancd + "', f_bran_compnm ='" + v_compnm + "' ";
                }

                strsql += " where  f_order_dte = convert(varchar,getdate(),112) and UNIQUEID = ''  and f_obran_cd = '" + frmlogin.global.v_callcentercd + "' ";
                dbconn.ExecuteSQL(strsql);
                dbconn.Close();

                DBCONN dbconn3 = new DBCONN();
                dbconn3.Open();
                // With top 1 and order by seq desc, the row with the highest seq wins when several
                // match.
                strsql = " select top 1 f_seq,f_hpno,f_bran_cd,F_BRAN_COMPNM,gbn,seq,f_cust_prs,f_seq from n_cid with(nolock) ";
                strsql += " where f_order_dte = convert(varchar,getdate(),112) and UNIQUEID\t= '" + val_UNIQUEID + "' and f_obran_cd = '" + frmlogin.global.v_callcentercd + "'";
                strsql += " and f_recv_seq = '" + frmlogin.global.v_recv_seq + "' order by seq desc";

                DataSet ds = dbconn3.GetDataSet(strsql);
                string v_kisa = "";
                string v_kisaseq = "";
                // A match copies the company into the globals, the s_company text and the MDI
                // parent's status label. With no match, the order type, customer and company
                // globals are all cleared.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    str_o_gbn = ds.Tables[0].Rows[0]["gbn"].ToString();
                    str_seq = ds.Tables[0].Rows[0]["seq"].ToString();

                    frmlogin.global.v_bran_cd = ds.Tables[0].Rows[0]["f_bran_cd"].ToString();
                    frmlogin.global.v_bran_nm = ds.Tables[0].Rows[0]["F_BRAN_COMPNM"].ToString();

                    v_kisa = ds.Tables[0].Rows[0]["f_cust_prs"].ToString();
                    v_kisaseq = ds.Tables[0].Rows[0]["f_seq"].ToString();

                    s_company.Text = frmlogin.global.v_bran_nm;
                    SUBPRJ mainForm = (SUBPRJ)this.MdiParent;
                    mainForm.toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd; ;
                    frmlogin.global.o_combo = frmlogin.global.v_bran_nm;

                    frmlogin.global.v_cust_seq = ds.Tables[0].Rows[0]["f_seq"].ToString();
                    frmlogin.global.v_cust_hpno = ds.Tables[0].Rows[0]["f_hpno"].ToString();

                }
                else
                {
                    str_o_gbn = "";
                    frmlogin.global.v_cust_seq = "";
                    frmlogin.global.v_cust_hpno = "";

                    frmlogin.global.v_bran_cd = "";
                    frmlogin.global.v_bran_nm = "";
                }
                dbconn3.Close();

                // timer1, switched off at the start, is switched back on only inside this block,
                // so with checkBox1 unchecked this method leaves it off.
                if (checkBox1.Checked == true)
                {
                    timer1.Enabled = false;

                    Thread.Sleep(100);


                    // gbn "1" and "4" both open FrmOrderPop at the configured horizontal position
                    // with a FormClosed handler. gbn "2" opens FrmKisaInfo with the row's
                    // f_cust_prs and f_seq. Any other value opens nothing.
                    if (str_o_gbn == "1")
                    {
                        frmlogin.global.v_t_seq = "";
                        isStop = false;
                        FrmOrderPop f = new FrmOrderPop();
                        FormIsExist_Order(f.GetType());
                        f.Location = new System.Drawing.Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                        f.Show(this);

                        f.FormClosed += new FormClosedEventHandler(myForm_FormClosed);
                        timer1.Enabled = true;
                    }
                    else if (str_o_gbn == "2")
                    {
                        frmlogin.global.v_cust_seq = "";
                        FrmKisaInfo pForm = new FrmKisaInfo();
                        pForm.Order_kisa = v_kisa;
                        pForm.Order_kisaseq = v_kisaseq;
                        pForm.Show();
                        timer1.Enabled = true;
                    }
                    else if (str_o_gbn == "4")
                    {
                        frmlogin.global.v_t_seq = "";
                        isStop = false;
                        FrmOrderPop f = new FrmOrderPop();
                        FormIsExist_Order(f.GetType());
                        f.Location = new System.Drawing.Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                        f.Show(this);

                        f.FormClosed += new FormClosedEventHandler(myForm_FormClosed);
                        timer1.Enabled = true;
                    }
                    else
                    {
                        timer1.Enabled = true;
                    }

                }

            }
        /// <summary>
        /// Same loop as sp2_DataReceived, but it reads 22-byte blocks from sp1 and hands the buffer
        /// to SetText2.
        /// </summary>
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytesSize = sp1.BytesToRead; // COM 포터로부터 받아온 버퍼 길이.
                while (bytesSize >= 22)
                {
                    bytesSize = 22;
                    byte[] readBytes = new byte[bytesSize]; // byte의 bytesize 만큰 새배열 초기화.
                    try
                    {
                        sp1.Read(readBytes, 0, bytesSize);
                        strldkpri = strldkpri + watUTF8.AddBytes(readBytes.ToList<byte>());
                        SetText2(strldkpri);
                        bytesSize = sp1.BytesToRead;
                    }
                    catch { bytesSize = 0; }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the balance, SMS count, surcharge flags and payment totals for the current
        /// company, then updates the MDI parent's menu item and status label. Every error is
        /// swallowed.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Returning while timer1 is off ties this refresh to every place that pauses timer1.
            if (timer1.Enabled == false)
            {
                return;
            }
            try
            {
                string strsql = "";
                // An empty selected value means every company, so pr_bran_amt_all also receives
                // o_bran_cd. Both procedures take the T_REGDTE and T_REGDTE1 range as yyyyMMdd
                // strings.
                if (s_company.SelectedValue.ToString() == "")
                {
                    strsql = "  exec [dbo].[pr_bran_amt_all] '" + frmlogin.global.v_bran_cd + "','" + frmlogin.global.o_bran_cd + "','" + T_REGDTE.Value.ToString("yyyyMMdd") + "','" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                }
                else
                {
                    strsql = "  exec [dbo].[pr_bran_amt] '" + frmlogin.global.v_bran_cd + "','" + T_REGDTE.Value.ToString("yyyyMMdd") + "','" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                }
                // Only the first result row is read, and with no rows the previous values stay in
                // place. The cnt and amt fields must parse as doubles or the rest of the tick is
                // skipped.
                DataSet tdt = conninq.GetDataSet(strsql);
                if (tdt.Tables[0].Rows.Count > 0)
                {
                    frmlogin.global.v_BRAN_AMT = tdt.Tables[0].Rows[0]["f_bran_amt"].ToString();
                    frmlogin.global.v_BRAN_AMT1 = tdt.Tables[0].Rows[0]["f_bran_amt1"].ToString();
                    frmlogin.global.v_SMS_JAN = tdt.Tables[0].Rows[0]["F_SMS_JAN"].ToString();

                    V_R_HAL_SNOW = tdt.Tables[0].Rows[0]["R_HAL_SNOW"].ToString();
                    V_R_HAL_NHT = tdt.Tables[0].Rows[0]["R_HAL_NHT"].ToString();
                    V_R_HAL_H = tdt.Tables[0].Rows[0]["R_HAL_H"].ToString();
                    V_R_HAL_C = tdt.Tables[0].Rows[0]["R_HAL_C"].ToString();

                    v_cnt1 = Convert.ToDouble(tdt.Tables[0].Rows[0]["cashcnt"].ToString());
                    v_amt1 = Convert.ToDouble(tdt.Tables[0].Rows[0]["cashamt"].ToString());
                    v_cnt2 = Convert.ToDouble(tdt.Tables[0].Rows[0]["sincnt"].ToString());
                    v_amt2 = Convert.ToDouble(tdt.Tables[0].Rows[0]["sinamt"].ToString());
                    v_cntc = Convert.ToDouble(tdt.Tables[0].Rows[0]["cardcnt"].ToString());
                    v_amtc = Convert.ToDouble(tdt.Tables[0].Rows[0]["cardamt"].ToString());
                    v_cnts = Convert.ToDouble(tdt.Tables[0].Rows[0]["suncnt"].ToString());
                    v_amts = Convert.ToDouble(tdt.Tables[0].Rows[0]["sunamt"].ToString());
                }

                tdt.Dispose();
                strsql = null;

                SUBPRJ mainForm = (SUBPRJ)this.MdiParent;
                mainForm.menuStrip.Items[14].Text = stotal;
                // The #,### format groups digits, so 1234567 shows as 1,234,567, while 0 shows as
                // an empty string. A value that Convert.ToInt32 cannot parse aborts the update
                // silently.
                mainForm.toolStripStatusLabel4.Text = "회사적립금: " + string.Format("{0:#,###}", Convert.ToInt32(frmlogin.global.v_BRAN_AMT)) + " 원" + "  " + "SMS: " + string.Format("{0:#,###}", Convert.ToInt32(frmlogin.global.v_SMS_JAN)) + " 건";
                GC.Collect();
            }
            catch { }
        }

        /// <summary>
        /// Opens FrmOrderPops as a new order for the selected company, which must not be the 전체
        /// entry. When the list is in mode "1" or "3" and panel3 shows a current row, that row's
        /// F_SEQ1 and F_CUSTCOMPNM are passed in.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if (s_company.Text == "전체")
            {
                System.Windows.Forms.MessageBox.Show("접수회원사를 선택하세요");
                s_company.Focus();
                return;
            }
            isStop = false;
            FrmOrderPops f = new FrmOrderPops();
            FormIsExist_Order(f.GetType());
            f.Location = new System.Drawing.Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
            f.p_brancd = s_company.SelectedValue.ToString();
            f.p_seq = "";
            f.p_seqnm = "";
            if (v_inq_gbn == "3" || v_inq_gbn == "1")
            {
                if (panel3.Visible && dataGridView2.CurrentRow != null)
                {
                    string v_fseq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
                    string v_custcompnm = dataGridView2.CurrentRow.Cells["F_CUSTCOMPNM"].Value.ToString();
                    f.p_seq = v_fseq;
                    f.p_seqnm = v_custcompnm;
                }
            }
            f.pf_seq = "";
            f.p_gbn = "신규";
            f.p_chkvoice = "";

            // When the popup raises FormSendEvent, CallFunc reruns the main search, so the list
            // reflects the saved order.
            f.FormSendEvent += new FrmOrderPops.FormSendDataHandler(CallFunc); //통신 1
            f.Show(this);

        }

        public void CallFunc(Object obj)
        {
            cmdInq_Click(null, null);
        }
        private void button42_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void checkBox8_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Stores checkBox4v as "Y" when checked and as an empty string when unchecked, under the
        /// same ResCust key.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("checkBox4v", "Y");
            }
            else
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust").SetValue("checkBox4v", "");
            }
        }

        private void button42_Click_1(object sender, EventArgs e)
        {
            Frmtotalcac f1 = new Frmtotalcac();
            FormIsExist_Order(f1.GetType());
            f1.Show(this);
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
