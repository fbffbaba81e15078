/*
 * Handles events from the telephony socket and keyboard shortcuts for the order screen. Every
 * socket callback routes its text through UpdateTextFunc. That method moves onto the UI thread,
 * writes the text into the message control and dispatches on the first four characters: "ring"
 * refreshes the caller-ID grid through worker2, while "send", "ldkp" and "brum" update today's
 * n_cid row for the call, read it back into form fields and frmlogin.global, and, when checkBox1
 * is checked, open a popup chosen by the gbn column. timer1 is switched off around those popups
 * and around the F5 driver assignment, and switched on again before every return. The remaining
 * methods change order status in bulk and check company balance or an existing driver, each
 * working from the current row of dataGridView1.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Text.RegularExpressions;
using AsyncSocket;

namespace ObnoRia
{
    public partial class frmOrder : System.Windows.Forms.Form
    {

        /// <summary>
        /// When raised off the UI thread, this only marshals the caption change and returns, so the
        /// "Connected" line is written only when the event already arrives on the UI thread.
        /// </summary>
        void OnConnet(object sender, AsyncSocketConnectionEventArgs e)
        {
            if (button13.InvokeRequired)
    		{
               button13.Invoke(new button13DisplayHandler1(button13Display1));
                return;
    		}
           
            UpdateTextFunc(txtMessage, "HOST -> PC: Connected ID: " + e.ID.ToString() + "\n");
        }

        /// <summary>
        /// Sets the button13 caption used while the telephony link is connected; OnError sets the
        /// other caption.
        /// </summary>
        private void button13Display1()
        {
            button13.Text = "텔서버ON";
        }
      
        /// <summary>
        /// UpdateTextFunc marshals itself, so this can log directly from the socket thread.
        /// </summary>
        void OnClose(object sender, AsyncSocketConnectionEventArgs e)
        {
            UpdateTextFunc(txtMessage, "HOST -> PC: Closed ID: " + e.ID.ToString() + "\n");
        }

        void OnSend(object sender, AsyncSocketSendEventArgs e)
        {
            UpdateTextFunc(txtMessage, "PC -> HOST: Send ID: " + e.ID.ToString() + " Bytes sent: " + e.SendBytes.ToString() + "\n");
        }
        

        /// <summary>
        /// Decodes the received bytes with the system default ANSI code page. UpdateTextFunc
        /// dispatches on the whole decoded buffer, so a tagged message is recognised only when it
        /// starts at the first byte of a receive.
        /// </summary>
        void OnReceive(object sender, AsyncSocketReceiveEventArgs e)
        {
            UpdateTextFunc(txtMessage, new string(Encoding.Default.GetChars(e.ReceiveData)));
        }
    
        
        
        /// <summary>
        /// Does nothing while the form's count field is below 1. Otherwise it empties dataGridView3
        /// and starts worker2. If worker2 is still running from an earlier ring, the grid is
        /// cleared but no new query starts.
        /// </summary>
        void cid_inq()
        {
            if (count < 1) return;
            dataGridView3.Rows.Clear();
            if (!this.worker2.IsBusy) this.worker2.RunWorkerAsync();
        }


        /// <summary>
        /// Mirrors OnConnet: off the UI thread only the caption is changed and the error text is
        /// not logged.
        /// </summary>
        void OnError(object sender, AsyncSocketErrorEventArgs e)
        {
            if (button13.InvokeRequired)
    		{
    			button13.Invoke(new button13DisplayHandler(button13Display));
                
    			return;
    		}

           UpdateTextFunc(txtMessage, "HOST -> PC: Error ID: " + e.ID.ToString() + " Error Message: " + e.AsyncSocketException.ToString() + "\n");
        }

        private void button13Display(){
            button13.Text = "텔서버OFF";
        }

        /// <summary>
        /// Closes the shared socket; OnClose then reports the closed ID through UpdateTextFunc.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            sock.Close();
        }

        /// <summary>
        /// Sends the fixed line "4040" plus a newline, encoded with the same default code page
        /// OnReceive uses.
        /// </summary>
        void btnSend_Click(object sender, EventArgs e)
        {
            //create the message to send
            string stringToSend = "4040" + "\n";

            //transfer the text to to byte array
            byte[] byteDateLine = Encoding.Default.GetBytes(stringToSend);
              //send the byte array via the tcp socket
            sock.Send(byteDateLine);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between '...' in the SQL built below,
        /// for example O'B becomes O''B; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    
      /// <summary>
      /// Funnels every socket event onto the UI thread and dispatches telephony messages by their
      /// first four characters ("outt", "ring", "send", "ldkp", "brum"). Text shorter than four
      /// characters is shown but not dispatched.
      /// </summary>
      public void UpdateTextFunc(Control ctrl, string text)
      {
          // Declared here because the send, ldkp and brum branches all fill it from n_cid and pass
          // it to FrmKisaInfo.
          string f_cust_seq = "";

          // Control.Invoke runs the same call on the UI thread and blocks the socket thread until
          // the whole dispatch, database calls and popups included, has finished.
          if (InvokeRequired)
          {
               Invoke(new UpdateText(this.UpdateTextFunc), new object[] {ctrl, text});
              return;
          }
           // The dispatch below reads the text back from the control rather than using the
           // parameter.
           ctrl.Text = text;

          if (ctrl.Text.Length < 4) return;
          
          // "outt" messages are shown but deliberately end processing here.
          if (ctrl.Text.Substring(0, 4) == "outt")
          {
              return;
          }
            

          if (ctrl.Text.Substring(0, 4) == "ring")
          {
              cid_inq();
              return;
          }


          // Fields are split on ':'. Field 2 gives the four-character number taken from offset 7
          // of the trimmed text, so "ABCDEFGHIJK" gives "HIJK". A field shorter than 11 characters
          // throws and the message is dropped. Field 3 is the raw call id.
          if (ctrl.Text.Substring(0, 4) == "send")
          {
              int i = 0;
              string f_nbun4 = "";
              string brnames0 = "";

              string uniqueid = "";
              string uniqueid1 = "";
              string check_sql = "";
              foreach (string str in ctrl.Text.Split(':'))
              {
                  if (i.Equals(2))
                  {
                      try
                      {
                          f_nbun4 = str.Trim().Substring(7, 4);
                      }
                      catch
                      {
                          return;
                      }

                  }


                  if (i.Equals(3))
                  {
                      brnames0 = str.Trim();
                   
                  }
                  i++;
              }

              uniqueid = "";

            // Keeps only the digits of the call id, so "ab-12.34" becomes "1234". That digit
            // string is both written to UNIQUEID1 and used to find the row.
            uniqueid1 = Regex.Replace(brnames0, @"\D", "");

            uniqueid1 = Regex.Replace(uniqueid1, @"[^a-zA-Z0-9가-힣]", "", RegexOptions.Singleline);
           

            // The message is acted on only when the extracted number equals the trimmed text of
            // f_nbun, f_nbun1 or f_nbun2. If field 2 is missing, f_nbun4 stays empty and matches
            // any of those boxes that is empty. Otherwise it falls through to the return at the
            // end of the branch.
            if (String.Compare(f_nbun4.Trim(), f_nbun.Text.Trim()) == 0 ||
                String.Compare(f_nbun4.Trim(), f_nbun1.Text.Trim()) == 0 || String.Compare(f_nbun4.Trim(), f_nbun2.Text.Trim()) == 0)
              {
                DBCONN dbup = new DBCONN();
                dbup.Open();

                 // Stamps today's n_cid rows for this call with the logged-in receiver's seq and
                 // name, the f_nbun box text and the cleaned id. Style 112 turns the server date
                 // into yyyymmdd to match f_order_dte.
                 uniqueid = " update n_cid set f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "', f_recv_nm ='" + EscapeSqlLiteral(frmlogin.global.v_recv_nm) + "' , f_nbun1 ='" + EscapeSqlLiteral(f_nbun.Text) + "' , UNIQUEID1 ='" + uniqueid1 + "'";

                uniqueid = uniqueid + " where  f_order_dte = convert(varchar,getdate(),112) and uniqueid = '" + uniqueid1 + "'  ";
                dbup.ExecuteSQL(uniqueid);
                dbup.Close();

                string fcustprs = "";

                // Reads back today's rows for the call that carry this receiver's seq, which
                // includes the rows just stamped. With no TOP or ORDER BY, whichever row comes
                // first is used.
                DBCONN db = new DBCONN();
                db.Open();
                check_sql = " select  f_seq,f_hpno,f_bran_cd,F_BRAN_COMPNM,gbn,seq,f_cust_prs,f_seq from n_cid with(nolock)";
                check_sql = check_sql + "  where f_order_dte = convert(varchar,getdate(),112) and UNIQUEID\t= '" + uniqueid1 + "' and  f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "'  ";
                DataSet dataSet = db.GetDataSet(@check_sql);

                // The first row feeds str_o_gbn, str_seq, the branch and customer globals, the
                // s_company text and the MDI status bar. With no row, these fields are blanked so
                // no popup opens below.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    str_o_gbn = dataSet.Tables[0].Rows[0]["gbn"].ToString();
                   str_seq = dataSet.Tables[0].Rows[0]["seq"].ToString();
                   frmlogin.global.v_bran_cd = dataSet.Tables[0].Rows[0]["f_bran_cd"].ToString();
                    frmlogin.global.v_bran_nm = dataSet.Tables[0].Rows[0]["F_BRAN_COMPNM"].ToString();
                    fcustprs = dataSet.Tables[0].Rows[0]["f_cust_prs"].ToString();
                    f_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                    s_company.Text = frmlogin.global.v_bran_nm;
                    // Blocks the UI thread for 10 ms before the status bar is written.
                    Thread.Sleep(10);

                    ((SUBPRJ)this.MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
                    frmlogin.global.o_combo = frmlogin.global.v_bran_nm;

                    frmlogin.global.v_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                    frmlogin.global.v_cust_hpno = dataSet.Tables[0].Rows[0]["f_hpno"].ToString();
                }
                else
                {
                    
                    str_o_gbn = "";
                    frmlogin.global.v_cust_seq = "";
                    frmlogin.global.v_cust_hpno = "";
                    frmlogin.global.v_bran_cd = "";
                    frmlogin.global.v_bran_nm = "";
        
           
                }

                db.Close();
                
                // Popups open only when checkBox1 is checked. timer1 is off while a popup is
                // created and is turned back on before each return. gbn values other than "1", "2"
                // and "4" open nothing.
                if (checkBox1.Checked)
                {
                    timer1.Enabled = false;
                    Thread.Sleep(100);
                    if (str_o_gbn == "1")
                    {
                        frmlogin.global.v_t_seq = "";
                        // Clearing isStop lets the next frmOrder_CmdOrder call reload the order
                        // grid. The popup is owned by this form and placed at P_ORDERPOP_POS, 10,
                        // and its FormClosed goes to myForm_FormClosed.
                        isStop = false;
                        FrmOrderPop frmSecond2 = new FrmOrderPop();
                        FormIsExist_Order(frmSecond2.GetType());
                        frmSecond2.Location = new Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                        frmSecond2.Show(this);
                        frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);
                        timer1.Enabled = true;

                        return;
                    }
                    else if (str_o_gbn == "2")
                    {
                        // The customer seq global is cleared even though it was just read.
                        // FrmKisaInfo receives the f_cust_prs value and the row's f_seq through
                        // its own properties instead.
                        frmlogin.global.v_cust_seq = "";
                        FrmKisaInfo frm_pop2 = new FrmKisaInfo();
                        frm_pop2.Order_kisa = fcustprs;
                        frm_pop2.Order_kisaseq = f_cust_seq;
                        frm_pop2.Show();
                        timer1.Enabled = true;
                        return;
                    }
                    else if (str_o_gbn == "4")
                    {
                        frmlogin.global.v_t_seq = "";
                        isStop = false;
                        FrmOrderPop frmSecond2 = new FrmOrderPop();
                        FormIsExist_Order(frmSecond2.GetType());
                        frmSecond2.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
                        frmSecond2.Show(this);
                        frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);

                        timer1.Enabled = true;
                        return;
                    }

                    timer1.Enabled = true;
                }
               
                return;
            }

            return;
          }
          
          // Field 1 is the call id and field 2 the number compared with the three boxes. Field 3's
          // first four characters and field 4's first five are cut before trimming, so " 02AB"
          // yields "02A". Fields shorter than that throw and the message is dropped. Example:
          // "ldkp:ID1:1234:02AB:XY123" gives uniqueid1 "ID1", f_nbun4 "1234", ldkp2 "02AB", ldkp3
          // "XY123".
          if (ctrl.Text.Substring(0, 4) == "ldkp")
          {
              int i = 0;
              string f_nbun4 = "";
              string ldkp2 = "";
              string ldkp3 = "";
              string uniqueid = "";
              string uniqueid1 = "";
              string check_sql = "";
              foreach (string str in ctrl.Text.Split(':'))
              {
                  if (i.Equals(1))
                  {
                      uniqueid1 = str.Trim();
                  }

                  if (i.Equals(2))
                  {
                      f_nbun4 = str.Trim();
                  }

                  if (i.Equals(3))
                  {
                      try
                      {
                          ldkp2 = str.Substring(0, 4).Trim();
                      }
                      catch
                      {
                          return;
                      }

                  }

                  if (i.Equals(4))
                  {
                      try
                      {
                          ldkp3 = str.Substring(0, 5).Trim();
                      }
                      catch
                      {
                          return;
                      }

                  }
                  i++;
              }

              uniqueid = "";

              if (String.Compare(f_nbun4.Trim(), f_nbun.Text.Trim()) == 0 ||
                  String.Compare(f_nbun4.Trim(), f_nbun1.Text.Trim()) == 0 || String.Compare(f_nbun4.Trim(), f_nbun2.Text.Trim()) == 0)
              {
                // Looks up the branch for the pair ldkp3 (f_obran_cd) and ldkp2 (f_kuk_bun) in
                // N_LG_CALL joined to N_COMPANY. The first match is shown in the selected
                // caller-ID row and then written to n_cid.
                DBCONN dbobran = new DBCONN();
                dbobran.Open();
                
                  string f_bran_cd = "";
                  string obran_nm = "";
                  string objsql = "";

                  objsql = " select a.f_bran_cd,b.f_bran_compnm as f_callnm";
                  objsql = objsql + " from N_LG_CALL a with(nolock) ";
                  objsql = objsql + " join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd ";
                  objsql = objsql + " where a.f_obran_cd = '" + EscapeSqlLiteral(ldkp3) + "' and a.f_kuk_bun = '" + EscapeSqlLiteral(ldkp2) + "' ";
                  DataSet objdataSet = dbobran.GetDataSet(@objsql);

                  if (objdataSet.Tables[0].Rows.Count > 0)
                  {
                      f_bran_cd = objdataSet.Tables[0].Rows[0]["f_bran_cd"].ToString();
                      obran_nm = objdataSet.Tables[0].Rows[0]["f_callnm"].ToString();
                      // CurrentRow is null when dataGridView3 has no selected row, for example
                      // right after cid_inq clears it. In that case the grid is not updated.
                      if (dataGridView3.CurrentRow != null)
                      {
                          dataGridView3.CurrentRow.Cells["c_bran_nm"].Value = obran_nm;
                          dataGridView3.CurrentRow.Cells["c_bran_cd"].Value = f_bran_cd;
                      }
                     
                  }

                 // Writes the receiver, the dialled number into f_nbun1 and f_cust_telno_s, ldkp2
                 // into f_nbun, and the raw id into UNIQUEID1. The branch columns are added only
                 // when the lookup found a branch. Rows are limited to today, this call id and the
                 // logged-in call centre.
                 uniqueid = " update n_cid set f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "', f_recv_nm ='" + EscapeSqlLiteral(frmlogin.global.v_recv_nm) + "' ";
                 uniqueid = uniqueid + " ,  f_nbun1 = '" + EscapeSqlLiteral(f_nbun4) + "', f_nbun = '" + EscapeSqlLiteral(ldkp2) + "', f_cust_telno_s = '" + EscapeSqlLiteral(f_nbun4) + "'  , UNIQUEID1 ='" + EscapeSqlLiteral(uniqueid1) + "'";
                 if (f_bran_cd != "") {
                      uniqueid = uniqueid + " , f_bran_cd = '" + EscapeSqlLiteral(f_bran_cd) + "', f_bran_compnm ='" + EscapeSqlLiteral(obran_nm) + "' ";
                 }
                  
                  
                  uniqueid = uniqueid + " where  f_order_dte = convert(varchar,getdate(),112) and uniqueid = '" + EscapeSqlLiteral(uniqueid1) + "'  and f_obran_cd = '" + EscapeSqlLiteral(frmlogin.global.v_callcentercd) + "' ";
                  
                 dbobran.ExecuteSQL(uniqueid);

                 dbobran.Close();

                 // Blocks the UI thread for 50 ms between the update and the read-back.
                 Thread.Sleep(50);
                 string fcustprs = "";
                 DBCONN db = new DBCONN();
                 db.Open();
                 // Unlike the send branch, TOP 1 with ORDER BY seq DESC picks the newest matching
                 // row for this call centre and receiver.
                 check_sql = " select top 1 f_seq,f_hpno,f_bran_cd,F_BRAN_COMPNM,gbn,seq,f_cust_prs,f_seq from n_cid with(nolock) ";
                 check_sql = check_sql + " where f_order_dte = convert(varchar,getdate(),112) and UNIQUEID\t= '" + EscapeSqlLiteral(uniqueid1) + "' and f_obran_cd = '" + EscapeSqlLiteral(frmlogin.global.v_callcentercd) + "'";
                 check_sql = check_sql + " and f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "' order by seq desc";
                DataSet dataSet = db.GetDataSet(@check_sql);
                  

                 // The read-back, the popup choice and the timer handling below follow the same
                 // rules as the send branch.
                 if (dataSet.Tables[0].Rows.Count > 0)
                 {
                     str_o_gbn = dataSet.Tables[0].Rows[0]["gbn"].ToString();
                     str_seq = dataSet.Tables[0].Rows[0]["seq"].ToString();
                     frmlogin.global.v_bran_cd = dataSet.Tables[0].Rows[0]["f_bran_cd"].ToString();
                     frmlogin.global.v_bran_nm = dataSet.Tables[0].Rows[0]["F_BRAN_COMPNM"].ToString();
                     fcustprs = dataSet.Tables[0].Rows[0]["f_cust_prs"].ToString();
                     f_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                     s_company.Text = frmlogin.global.v_bran_nm;
                     Thread.Sleep(10);

                     ((SUBPRJ)this.MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
                     frmlogin.global.o_combo = frmlogin.global.v_bran_nm;

                     frmlogin.global.v_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                     frmlogin.global.v_cust_hpno = dataSet.Tables[0].Rows[0]["f_hpno"].ToString();
                 }
                 else
                 {
                     str_o_gbn = "";
                     frmlogin.global.v_cust_seq = "";
                     frmlogin.global.v_cust_hpno = "";
                     frmlogin.global.v_bran_cd = "";
                     frmlogin.global.v_bran_nm = "";
                 }

                 db.Close();

                  if (checkBox1.Checked)
                 {
                     timer1.Enabled = false;
                     Thread.Sleep(100);
                     if (str_o_gbn == "1")
                     {
                         frmlogin.global.v_t_seq = "";
                           isStop = false;
                         FrmOrderPop frmSecond2 = new FrmOrderPop();
                         FormIsExist_Order(frmSecond2.GetType());
                         frmSecond2.Location = new Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                         frmSecond2.Show(this);
                         frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);
                         timer1.Enabled = true;
                         return;
                     }
                     else if (str_o_gbn == "2")
                     {
                         frmlogin.global.v_cust_seq = "";
                         FrmKisaInfo frm_pop2 = new FrmKisaInfo();
                         frm_pop2.Order_kisa = fcustprs;
                         frm_pop2.Order_kisaseq = f_cust_seq;
                         frm_pop2.Show();
                         timer1.Enabled = true;
                         return;
                     }
                     else if (str_o_gbn == "4")
                     {
                         frmlogin.global.v_t_seq = "";
                           isStop = false;
                         FrmOrderPop frmSecond2 = new FrmOrderPop();
                         FormIsExist_Order(frmSecond2.GetType());
                         frmSecond2.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
                         frmSecond2.Show(this);
                         frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);

                         timer1.Enabled = true;
                         return;
                     }

                     timer1.Enabled = true;
                 }

                 return;

                  
              }
              
              return;
          }
          // Only field 1 is used, and there is no check against the f_nbun boxes, so every "brum"
          // message reaches the database. The filter keeps ASCII letters, digits and Hangul
          // syllables, so "ab-12 가!" becomes "ab12가".
          if (ctrl.Text.Substring(0, 4) == "brum") {
              int i = 0;
              string brnames = "";
              string brnames0 = "";
              string brnames2 = "";
              string uniqueid = "";
              string uniqueid1 = "";
              string check_sql = "";
              foreach (string str in ctrl.Text.Split(':')) {
                  if (i.Equals(1)) {
                      brnames0 = str.Trim();
                  }

                  i++;
              }
              uniqueid1 = brnames0;
              
              uniqueid1 = Regex.Replace(uniqueid1, @"[^a-zA-Z0-9가-힣]", "", RegexOptions.Singleline);
  


             {
                DBCONN dbobran = new DBCONN();
                dbobran.Open();

                  string f_bran_cd = "";
                  string obran_nm = "";

                  // This update assigns the cleaned id to UNIQUEID on today's rows for this call
                  // centre whose UNIQUEID is still empty. It also stamps the receiver on those
                  // rows.
                  uniqueid = " update n_cid set f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "', f_recv_nm ='" + EscapeSqlLiteral(frmlogin.global.v_recv_nm) + "' ";
                  uniqueid = uniqueid + " ,  f_nbun1 = '" + brnames2 + "', f_nbun = '" + brnames + "', f_cust_telno_s = '" + brnames2 + "'  , UNIQUEID ='" + uniqueid1 + "'";
                  if (f_bran_cd != "")
                  {
                      uniqueid = uniqueid + " , f_bran_cd = '" + f_bran_cd + "', f_bran_compnm ='" + obran_nm + "' ";
                  }
                   uniqueid = uniqueid + " where  f_order_dte = convert(varchar,getdate(),112) and UNIQUEID = ''  and f_obran_cd = '" + EscapeSqlLiteral(frmlogin.global.v_callcentercd) + "' ";
                  dbobran.ExecuteSQL(uniqueid);

                 dbobran.Close();

                 string fcustprs = "";
                 DBCONN db = new DBCONN();
                 db.Open();
                 // Reads back the newest row now carrying that id for this call centre and
                 // receiver. What it returns drives the same gbn popup handling as the other
                 // branches.
                 check_sql = " select top 1 f_seq,f_hpno,f_bran_cd,F_BRAN_COMPNM,gbn,seq,f_cust_prs,f_seq from n_cid with(nolock) ";
                 check_sql = check_sql + " where f_order_dte = convert(varchar,getdate(),112) and UNIQUEID\t= '" + uniqueid1 + "' and f_obran_cd = '" + EscapeSqlLiteral(frmlogin.global.v_callcentercd) + "'";
                 check_sql = check_sql + " and f_recv_seq = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "' order by seq desc";
                DataSet dataSet = db.GetDataSet(@check_sql);

                 if (dataSet.Tables[0].Rows.Count > 0)
                 {
                     str_o_gbn = dataSet.Tables[0].Rows[0]["gbn"].ToString();
                     str_seq = dataSet.Tables[0].Rows[0]["seq"].ToString();
                     frmlogin.global.v_bran_cd = dataSet.Tables[0].Rows[0]["f_bran_cd"].ToString();
                     frmlogin.global.v_bran_nm = dataSet.Tables[0].Rows[0]["F_BRAN_COMPNM"].ToString();
                     fcustprs = dataSet.Tables[0].Rows[0]["f_cust_prs"].ToString();
                     f_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                     s_company.Text = frmlogin.global.v_bran_nm;

                     ((SUBPRJ)this.MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
                     frmlogin.global.o_combo = frmlogin.global.v_bran_nm;

                     frmlogin.global.v_cust_seq = dataSet.Tables[0].Rows[0]["f_seq"].ToString();
                     frmlogin.global.v_cust_hpno = dataSet.Tables[0].Rows[0]["f_hpno"].ToString();
                 }
                 else
                 {
                     str_o_gbn = "";
                     frmlogin.global.v_cust_seq = "";
                     frmlogin.global.v_cust_hpno = "";
                     frmlogin.global.v_bran_cd = "";
                     frmlogin.global.v_bran_nm = "";
                 }

                 db.Close();



                  // Same popup rules as the send and ldkp branches: timer1 off while opening, on
                  // before each return.
                  if (checkBox1.Checked)
                  {
                      timer1.Enabled = false;
                      Thread.Sleep(100);
                      if (str_o_gbn == "1")
                      {
                          frmlogin.global.v_t_seq = "";
                            isStop = false;
                          FrmOrderPop frmSecond2 = new FrmOrderPop();
                          FormIsExist_Order(frmSecond2.GetType());
                          frmSecond2.Location = new Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                          frmSecond2.Show(this);
                          frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);
                          timer1.Enabled = true;
                          return;
                      }
                      else if (str_o_gbn == "2")
                      {
                          frmlogin.global.v_cust_seq = "";
                          FrmKisaInfo frm_pop2 = new FrmKisaInfo();
                          frm_pop2.Order_kisa = fcustprs;
                          frm_pop2.Order_kisaseq = f_cust_seq;
                          frm_pop2.Show();
                          timer1.Enabled = true;
                          return;
                      }
                      else if (str_o_gbn == "4")
                      {
                          frmlogin.global.v_t_seq = "";
                            isStop = false;
                          FrmOrderPop frmSecond2 = new FrmOrderPop();
                          FormIsExist_Order(frmSecond2.GetType());
                          frmSecond2.Location = new Point(ObnoRia.Common.order_global.P_ORDERPOP_POS, 10);
                          frmSecond2.Show(this);
                          frmSecond2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(myForm_FormClosed);

                          timer1.Enabled = true;
                          return;
                      }

                      timer1.Enabled = true;
                  }
                 
                  return;

                  
              }
          }

      }

        

        /// <summary>
        /// Handles F5 as a shortcut for assigning a driver to the selected order, then always
        /// defers to the base handler except when the reassignment is cancelled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
          
            // Removing the Shift and Control bits makes Shift+F5 and Ctrl+F5 match too. Alt is
            // kept, so Alt+F5 prints as "F5, Alt" and is ignored.
            Keys KeyCode = (keyData & ~(Keys.Shift | Keys.Control));//Shift, Ctrl 제외
            
            if (KeyCode.ToString() == "F5")
            {
                // F5 assigns a driver to the current order row, and only when its driver cell is
                // empty. With no current row, Y is -1 and nothing happens.
                int row = dataGridView1.CurrentCellAddress.Y;
                if (row >= 0 && dataGridView1.Rows[row].Cells["F_KISA_NM"].Value.ToString() == "")
                {
                    timer1.Enabled = false;
                    // The driver search dialog is modal with an empty search text. An empty
                    // p_KISA_NM after it closes means no choice, and nothing is written.
                    FrmKisapop frmSecond2 = new FrmKisapop();
                    frmSecond2.p_KISA_Text = "";
                    frmSecond2.ShowDialog();


                    if (frmSecond2.p_KISA_NM != "")
                    {
                        string str_seq = dataGridView1.Rows[row].Cells["f_seq"].Value.ToString();

                        string str_kisa_seq = dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value.ToString();

                        string objsql = "";

                        DBCONN dbobran = new DBCONN();
                        dbobran.Open();

                        string old_kisa_seq = "";
                        string old_kisa_nm = "";
                        string old_kisa_bun = "";
                        // Reads the driver currently saved on the order. The inner join returns no
                        // row when the order has no matching driver, which leaves old_kisa_seq
                        // empty and skips the confirmation.
                        objsql = "Select isnull(a.F_KISA_SEQ,0) as F_KISA_SEQ,b.f_kisa_nm\tas f_kisa_nm,isnull(b.F_KISA_BUN,0) as F_KISA_BUN";
                        objsql = objsql + " from n_order a with(nolock) ";
                        objsql = objsql + " join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq ";
                        objsql = objsql + " where a.f_seq = '" + EscapeSqlLiteral(str_seq) + "' ";
                        DataSet objdataSet = dbobran.GetDataSet(@objsql);

                        if (objdataSet.Tables[0].Rows.Count > 0)
                        {
                            old_kisa_seq = objdataSet.Tables[0].Rows[0]["F_KISA_SEQ"].ToString();
                            old_kisa_nm = objdataSet.Tables[0].Rows[0]["f_kisa_nm"].ToString();
                            old_kisa_bun = objdataSet.Tables[0].Rows[0]["F_KISA_BUN"].ToString();
                        }
                        dbobran.Close();



                        // Asks for confirmation only when the database already holds a driver
                        // different from the grid's F_KISA_SEQ. Cancel puts the saved driver back
                        // in the grid, turns timer1 on and returns false without calling the base
                        // handler or updating the database.
                        if (old_kisa_seq != "" && str_kisa_seq != old_kisa_seq)
                        {
                            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(old_kisa_nm + " 기사가 배차되어있습니다 상태변경하시겠습니까?", "알림",
                                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                            {

                                dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = frmSecond2.p_KISA_BUN.Trim()+"-"+ frmSecond2.p_KISA_NM.Trim(); 
                                dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = frmSecond2.p_KISA_SEQ.Trim(); 
                            }
                            else
                            {
                                dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = old_kisa_bun.Trim() + "-" + old_kisa_nm.Trim();
                                dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = old_kisa_seq.Trim();
                                timer1.Enabled = true;
                                return false;
                            }
                        }
                        else
                        {
                            // The grid shows the driver as number-dash-name, so number "12" and
                            // name "A" become "12-A".
                            dataGridView1.Rows[row].Cells["F_KISA_NM"].Value = frmSecond2.p_KISA_BUN.Trim() + "-" + frmSecond2.p_KISA_NM.Trim();
                            dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value = frmSecond2.p_KISA_SEQ.Trim();
                        }

                        DBCONN db = new DBCONN();
                        db.Open();
                        string strUpdatesql = "";

                        // Values are read back from the grid so the update uses whichever driver
                        // the branch above left there.
                        str_kisa_seq = dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value.ToString();
                        string str_o_bran = dataGridView1.Rows[row].Cells["F_BRAN_CD"].Value.ToString();
                        string str_kisa_nm = dataGridView1.Rows[row].Cells["F_KISA_NM"].Value.ToString();
                        // Sets status 08 with the chosen driver, marks F_MYSQL_DELV as '2', stamps
                        // f_regdte and records the receiver. The grid cells are then changed to
                        // match without reloading.
                        strUpdatesql = " UPDATE N_ORDER set f_status = '08' ,F_MYSQL_DELV='2', F_KISA_NM = '"+ EscapeSqlLiteral(str_kisa_nm) +"',F_KISA_SEQ = '" + EscapeSqlLiteral(str_kisa_seq) + "',f_regdte = getdate()  ";

                        strUpdatesql = strUpdatesql + " ,F_RECV_SEQ = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "'";
                        strUpdatesql = strUpdatesql + " where f_seq = '" + EscapeSqlLiteral(str_seq) + "'";
                        db.ExecuteSQL(strUpdatesql);

                        db.Close();
                        dataGridView1.Rows[row].Cells["F_STATUSNM"].Value = "직권배송";
                        dataGridView1.Rows[row].Cells["F_STATUS"].Value = "08";
                        timer1.Enabled = true;
                    }
                    // Runs whether or not a driver was chosen, so timer1 is on again after every
                    // dialog.
                    timer1.Enabled = true;
                }
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }
    
      
        /// <summary>
        /// isStop makes this a one-shot reload. The first call sets it and reloads, and later calls
        /// only toggle timer1 until a popup branch in UpdateTextFunc clears isStop. Branch groups
        /// "04" and "05" reload through dataview1, and every other group through dataview1_0203,
        /// after s_company is reset to its first entry.
        /// </summary>
        private void frmOrder_CmdOrder()
        {
            timer1.Enabled = false;
            if (!isStop)
            {
                isStop = true;
                Thread.Sleep(100);
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {

                    s_company.SelectedIndex = 0;
                    dataview1();

                    timer1.Enabled = true;
                    return;
                }

                s_company.SelectedIndex = 0;
                
                dataview1_0203();
           
                timer1.Enabled = true;
                return;
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// The "콜패스" label is handed to button6_Click and nothing else runs. Any other label is
        /// confirmed, mapped to a two-digit status code and applied to every checked row.
        /// </summary>
        private void Status_Allchg(string txt)
        {
            string sqlUpStatus = "";
            string f_seq = "";

            if (txt.Equals("콜패스"))
            {
                button6_Click(null,null);
                return;
            }
            // Starts from the selected row's status. A label the switch does not know keeps that
            // code, so the checked rows get the selected row's status.
            int row = dataGridView1.CurrentCellAddress.Y;
            string F_STATUS = dataGridView1.Rows[row].Cells["F_STATUS"].Value.ToString();


            string F_ORDER_DTE = dataGridView1.Rows[row].Cells["F_ORDER_DTE"].Value.ToString().Replace("-", "");
            string F_KISA_SEQ = dataGridView1.Rows[row].Cells["F_KISA_SEQ"].Value.ToString();
            string F_BRAN_CD = dataGridView1.Rows[row].Cells["F_BRAN_CD"].Value.ToString();

            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(txt + " 로 하시겠습니까?", "알림",
                                                      MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                // Maps the confirmed label to the stored code, for example "배송" gives "08" and
                // "취소" gives "18".
                switch (txt)
                {
                    #region
                    case "접수":
                        F_STATUS = "01";
                        break;

                    case "대기":
                        F_STATUS = "00";
                        break;

                    case "공유":
                        F_STATUS = "02";
                        break;

                    case "오더배차":
                        F_STATUS = "03";
                        break;
                    
                    case "오더픽업":
                        F_STATUS = "04";
                        break;

                    case "집하확인":
                        F_STATUS = "05";
                        break;

                    case "집하-지점도착":
                        F_STATUS = "06";
                        break;

                    case "집하-간선확인":
                        F_STATUS = "07";
                        break;

                    case "배송":
                        F_STATUS = "08";
                        break;

                    case "셔틀확인":
                        F_STATUS = "09";
                        break;

                    case "광역셔틀":
                        F_STATUS = "10";
                        break;

                    case "배송-지사도착":
                        F_STATUS = "11";
                        break;

                    case "배송-간선확인":
                        F_STATUS = "12";
                        break;

                    case "배송-지점도착":
                        F_STATUS = "13";
                        break;

                    case "배송확인":
                        F_STATUS = "14";
                        break;

                    case "배송픽업":
                        F_STATUS = "15";
                        break;

                    case "배송완료":
                        F_STATUS = "16";
                        break;

                    case "예약":
                        F_STATUS = "17";
                        break;

                    case "취소":
                        F_STATUS = "18";
                        break;
                    #endregion
                }


                DBCONN db = new DBCONN();
                db.Open();

                // A row is included when its first cell converts to true. One UPDATE per checked
                // row is appended to a single batch that is executed once after the loop.
                foreach (DataGridViewRow row1 in dataGridView1.Rows)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[row1.Index].Cells[0].Value))
                    {
                        f_seq = dataGridView1.Rows[row1.Index].Cells["f_seq"].Value.ToString();
                        string F_RECV_SEQNM = dataGridView1.Rows[row1.Index].Cells["F_RECV_SEQNM"].Value.ToString();

                        sqlUpStatus = sqlUpStatus + " UPDATE N_ORDER set f_status = '" + EscapeSqlLiteral(F_STATUS) + "' ,F_MYSQL_DELV='2', f_regdte = getdate()";
                        sqlUpStatus = sqlUpStatus + " ,F_RECV_SEQ = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "'";

                        // Codes 00, 01 and 02 clear the driver, partner and time columns. Code 02
                        // also clears O_BRAN_CD.
                        if (F_STATUS == "00")
                        {
                            sqlUpStatus = sqlUpStatus + " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = ''";
                        }

                        if (F_STATUS == "01")
                        {
                            sqlUpStatus = sqlUpStatus + " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = ''";
                        }

                        //상태 : 공유
                        if (F_STATUS == "02")
                        {
                           sqlUpStatus = sqlUpStatus + " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = '',O_BRAN_CD = ''";
                        }

                        // Style 114 yields hh:mi:ss:mmm. Removing the colons and keeping four
                        // characters stores hhmm, so 14:05:33:120 becomes "1405". Code 16 does the
                        // same for F_END_TIME.
                        if (F_STATUS == "04")
                        {
                          
                            sqlUpStatus = sqlUpStatus + " ,F_PICK_TIME = substring(replace(convert(varchar,getdate(),114),':',''),1,4)";
                        }

                        if (F_STATUS == "16")
                        {
                          
                            sqlUpStatus = sqlUpStatus + " ,F_END_TIME = substring(replace(convert(varchar,getdate(),114),':',''),1,4)";
                        }


                        // Rows without a receiver name also get the current receiver recorded in
                        // F_RECV_SEQ1.
                        if (F_RECV_SEQNM == "")
                            sqlUpStatus = sqlUpStatus + " ,F_RECV_SEQ1 = '" + EscapeSqlLiteral(frmlogin.global.v_recv_seq) + "'";

                        sqlUpStatus = sqlUpStatus + " where f_seq = '" + EscapeSqlLiteral(f_seq) + "'";

                    }
     
                }
                db.ExecuteSQL(sqlUpStatus);


                db.Close();


                // Reloads the grid so the new statuses and cleared columns appear.
                dataview1();

            }



        }

        /// <summary>
        /// Returns false and shows a message when the selected row's company has a balance of
        /// exactly zero or is not found, since dayamt then stays 0. Any other value, negative
        /// included, returns true.
        /// </summary>
        private bool amt_chg()
        {
            
            int row = dataGridView1.CurrentCellAddress.Y;
            string F_BRAN_CD = dataGridView1.Rows[row].Cells["F_BRAN_CD"].Value.ToString();
            double dayamt = 0;
            string amtsql;

            DBCONN db = new DBCONN();
            db.Open();
            amtsql = "Select f_bran_amt from n_company with(nolock) where f_bran_cd = '" + EscapeSqlLiteral(F_BRAN_CD) + "'";

            DataSet dataSet = db.GetDataSet(amtsql);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                dayamt = Convert.ToDouble(dataSet.Tables[0].Rows[0]["f_bran_amt"].ToString());
                db.Close();
            }
            else
            {
                db.Close();
            }

            if (dayamt == 0)
            {

                MessageBox.Show("회사적립금이 부족합니다");
                return false;
                
            }

            return true;

        }


        /// <summary>
        /// Returns true when the order has no driver name saved or no row exists. With a saved
        /// driver it asks first and returns true only on OK.
        /// </summary>
        private bool kisa_chg()
        {
            int row = dataGridView1.CurrentCellAddress.Y;
            string f_seq = dataGridView1.Rows[row].Cells["f_seq"].Value.ToString();

            string F_KISA_NM = "";
            string amtsql;

            DBCONN db = new DBCONN();
            db.Open();
            amtsql = "Select isnull(f_kisa_nm,'') as f_kisa_nm from n_order with(nolock) where f_seq = '" + EscapeSqlLiteral(f_seq) + "'";

            DataSet dataSet = db.GetDataSet(amtsql);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                F_KISA_NM = dataSet.Tables[0].Rows[0]["f_kisa_nm"].ToString();
                db.Close();
            }
            else
            {
                db.Close();
            }


            if (F_KISA_NM != "")
            {
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(F_KISA_NM + " 기사가 배차되어있습니다 상태변경하시겠습니까?", "알림",
                                         MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return true;
                }
                return false;
            }

            return true;

        }


    }



    }
