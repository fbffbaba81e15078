/*
 * Handles a group of event handlers on the customer form that push bulk settings into N_CUSTOMER,
 * query per-store statistics and export grids to Excel. Each database handler asks for
 * confirmation or checks its input, opens a new DBCONN, builds one SQL string by concatenation
 * with single quotes doubled, runs it through ExecuteSQL or GetDataSet and then closes the
 * connection. The surcharge updates are scoped to frmlogin.global.o_bran_cd and the branches
 * linked to it. The fee, connection, request, virtual-account and adjustment updates are scoped to
 * the branch selected in s_company, and each of them ends by calling cmdInq_Click to reload the
 * form. The statistics search reads the date range that chg_dte3 fills from the month picker and
 * sums eight result columns into totals boxes, while the two COM exporters write headers to sheet
 * row 1 and data from row 2 and quit Excel in a finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.Management;
using System.IO.Ports;
using System.Net.Sockets;
using Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Writes the rain/snow surcharge typed in TR_HAL_RAIN into R_HAL_RAIN for the logged-in
        /// branch and for every branch linked to it, and stamps F_INPUTDTE with the server time.
        /// The grid is not reloaded afterwards.
        /// </summary>
        private void label102_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers OK in the warning box.
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 비/눈할증 금액을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();


                // Assigning f_cust_gb to itself changes nothing, but it gives the SET list a first
                // item, so each following column can be appended with a leading comma.
                strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                // The text is sent as a quoted literal with each single quote doubled, so a value
                // such as 1,000 reaches the server exactly as typed, commas included.
                strsql += "    ,R_HAL_RAIN = '" + TR_HAL_RAIN.Text.Replace("'", "''") + "'";
                strsql += "    ,F_INPUTDTE = getdate() ";
                // The IN list holds the logged-in branch code itself, unioned with each
                // f_bran_bdcd whose f_bran_dpcd equals that code. The with(nolock) hint reads
                // N_COMPANY_CALL without taking shared locks.
                strsql += " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();
            }
        }

        /// <summary>
        /// No action here; TR_HAL_RAIN is only read when label102 is clicked.
        /// </summary>
        private void TR_HAL_RAIN_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as label102_Click, but it writes TR_HAL_K into R_HAL_K, the column the
        /// prompt calls the holiday surcharge, for the same set of branches.
        /// </summary>
        private void label103_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 휴일할증 금액을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();


                strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                strsql += "    ,R_HAL_K = '" + TR_HAL_K.Text.Replace("'", "''") + "'";
                strsql += "    ,F_INPUTDTE = getdate() ";
                strsql += " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();
            }
        }

        private void TR_HAL_K_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern, writing TR_HAL_KONG into R_HAL_KONG, the column the prompt calls the
        /// late-night surcharge.
        /// </summary>
        private void label105_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 심야할증 금액을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();


                strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                strsql += "    ,R_HAL_KONG = '" + TR_HAL_KONG.Text.Replace("'", "''") + "'";
                strsql += "    ,F_INPUTDTE = getdate() ";
                strsql += " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();
            }
        }

        /// <summary>
        /// Same pattern, writing TR_HAL_I into R_HAL_I, the column the prompt calls the icy-road
        /// surcharge.
        /// </summary>
        private void label184_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 결빙할증 금액을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();


                strsql = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                strsql += "    ,R_HAL_I = '" + TR_HAL_I.Text.Replace("'", "''") + "'";
                strsql += "    ,F_INPUTDTE = getdate() ";
                strsql += " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "')";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();
            }
        }

        private void TR_HAL_I_TextChanged(object sender, EventArgs e)
        {

        }

        private void label171_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets R_FEE_YN for every customer row of the branch selected in s_company, then reloads
        /// the form. button80_Click runs the same update, only with the company name in its prompt.
        /// </summary>
        private void label99_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 요금여부 기준적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();

                // The stored code is the combo position plus one: the first item gives "1" and the
                // second gives "2". With nothing selected, SelectedIndex is -1, so "0" is written.
                string fryn = Convert.ToString(TR_FEE_YN.SelectedIndex + 1);
                strsql = " update N_CUSTOMER set  ";

                strsql += "    R_FEE_YN = '" + fryn + "'";

                strsql += " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                // cmdInq_Click is called with null arguments to reload the customer view, so the
                // new codes appear.
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Same as label99_Click, but for R_CONN_YN, taking its code from TR_CONN_YN's position
        /// plus one.
        /// </summary>
        private void label98_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 접속여부 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();

                string fryn = Convert.ToString(TR_CONN_YN.SelectedIndex + 1);
                strsql = " update N_CUSTOMER set  ";

                strsql += "    R_CONN_YN = '" + fryn + "'";

                strsql += " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Fills F_REQYN only for rows of the selected branch where it is still null or empty, so
        /// rows that already hold a value keep it.
        /// </summary>
        private void label168_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 가맹요청 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();

                string fryn = "";
                // "요청" maps to 0 and "완료" maps to 1. Any other text leaves fryn empty, and the
                // update then rewrites the qualifying rows with that same empty value.
                if (T_REQYN.Text == "요청")
                {
                    fryn = "0";
                }
                if (T_REQYN.Text == "완료")
                {
                    fryn = "1";
                }

                strsql = " update N_CUSTOMER set  ";

                strsql += "    F_REQYN = '" + fryn + "'";

                strsql += " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' and isnull(F_REQYN,'') = ''";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Releases the virtual accounts of the selected branch in two steps sent as one batch. It
        /// first clears f_seq and f_gbn on the deposit-number rows those customers point to, then
        /// blanks F_CUST_DEPNO1 on the customers.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("현재 회원사 상점 가상계좌 일괄삭제하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";

                DBCONN CN = new DBCONN();

                CN.Open();
                // frmOrder.v_bonsacd picks the deposit-number table to clear: N_DEPNOW1 or N_DEPNO
                // for the two listed codes, and N_DEPNOW for any other value.
                if (frmOrder.v_bonsacd == "62728")
                {
                    strsql = " update N_DEPNOW1 set f_seq  = '',f_gbn = '' ";
                    strsql = strsql + " where f_depno in ( select F_CUST_DEPNO1 from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' )";
                }else if (frmOrder.v_bonsacd == "48504")
                {
                    strsql = " update N_DEPNO set f_seq  = '',f_gbn = '' ";
                    strsql = strsql + " where f_depno in ( select F_CUST_DEPNO1 from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' )";
                }
                else // 일반
                {
                    strsql = " update N_DEPNOW set f_seq  = '',f_gbn = '' ";
                    strsql = strsql + " where f_depno in ( select F_CUST_DEPNO1 from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' )";
                }

               
                // This second UPDATE is appended after the first with only a space between, so
                // both run in one ExecuteSQL call. The order matters: the first statement's
                // subquery must read F_CUST_DEPNO1 before this statement empties it, or it would
                // match no deposit rows.
                strsql += " update N_CUSTOMER set F_CUST_DEPNO1  = ''";
                strsql += " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";


                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Same update as label99_Click; only the confirmation text differs, since it names the
        /// selected company.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(s_company.Text + " 회원사 상점에 요금여부 기준적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";
                DBCONN CN = new DBCONN();
                CN.Open();
                string fryn = Convert.ToString(TR_FEE_YN.SelectedIndex + 1);
                strsql = " update N_CUSTOMER set  ";

                strsql += "    R_FEE_YN = '" + fryn + "'";

                strsql += " where F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";

                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                cmdInq_Click(null, null);
            }

        }
        /// <summary>
        /// Writes one adjustment amount into F_ADJUST_AMT for every customer of the selected
        /// branch, then reloads the form and shows a confirmation.
        /// </summary>
        private void label188_Click(object sender, EventArgs e)
        {
            // Returns silently when the selected branch value is empty, so no update runs with an
            // empty branch code.
            if (s_company.SelectedValue.ToString() == "") return;
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 조정요금 일괄생성하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string strsql = "";
                DBCONN CN = new DBCONN();
                CN.Open();                
                // Thousands separators are stripped before quoting, so 1,500 typed in T_ADJUST_AMT
                // is stored as '1500'.
                strsql = "  update n_customer set F_ADJUST_AMT  = '" + T_ADJUST_AMT.Text.Replace(",", "").Replace("'", "''") + "' where f_bran_cd = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                if (strsql != "")
                {
                   CN.ExecuteSQL(strsql);
                }

                CN.Close();

                cmdInq_Click(null, null);
                System.Windows.Forms.MessageBox.Show("조정요금이 생성되었습니다");
            }

        }

        /// <summary>
        /// Opens FrmKisaaddfeeamt modally for the current grid row. It passes the row's F_SEQ and
        /// F_CUST_COMPNM, the adjustment amount without commas, and the selected branch code;
        /// nothing is reloaded after the dialog closes.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row to read, so the method stops before touching
            // CurrentRow.
            if (dataGridView1.Rows.Count < 1) return;
              FrmKisaaddfeeamt f = new FrmKisaaddfeeamt();
              string seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
              string cust_compnm = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
              string cust_brancd = s_company.SelectedValue.ToString();
              
              f.p_Seq =seq;
              f.p_KISA_NM =cust_compnm;
              f.p_ADJUST_AMT = T_ADJUST_AMT.Text.Replace(",","");
              f.p_brancd =cust_brancd;
              f.ShowDialog();


        }
        private void T_VAT_CHK_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label173_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pops up imgCalendar3's context menu at 10, 20 pixels from the image's top-left corner.
        /// </summary>
        private void imgCalendar3_Click(object sender, EventArgs e)
        {
            imgCalendar3.ContextMenu.Show(imgCalendar3, new System.Drawing.Point(10, 20));
        }
        /// <summary>
        /// Ignores the change while T_DTE7 has no text, because chg_dte3 parses the year from the
        /// first four characters of that text.
        /// </summary>
        private void s_month3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (T_DTE7.Text == "") { return; }
            chg_dte3("1");
        }
        /// <summary>
        /// Rewrites T_DTE7 and T_DTE8 so they span the whole month named in s_month3, keeping the
        /// year already in T_DTE7.
        /// </summary>
        private void chg_dte3(string gbn)
        {
            // lastday receives the year parsed from the start of T_DTE7.Text. Each case passes it,
            // together with the month number, to Common.GetLastDayOfMonth.
            int lastday = Convert.ToInt32(T_DTE7.Text.Substring(0, 4));
            string fromdate1 = "",todt1 = "",lastday1 ="",sdate = "";
            // Only gbn "1" loads the month label. Any other gbn leaves sdate empty, so the switch
            // falls to default and both dates stay unchanged.
            if (gbn == "1") { sdate = this.s_month3.Text; }
            // Each case sets the combo to the month's index, builds yyyy-MM-01 and yyyy-MM-dd, and
            // then writes both boxes. For example, 3월 with a helper result of 31 gives yyyy-03-01
            // to yyyy-03-31. todt1 is built before T_DTE7 is overwritten, so both ends use the
            // same year.
            switch (sdate)
            {
                case "1월":
                    this.s_month3.SelectedIndex = 0; lastday1 = Common.GetLastDayOfMonth(lastday, 1).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "2월":
                    this.s_month3.SelectedIndex = 1; lastday1 = Common.GetLastDayOfMonth(lastday, 2).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "3월":
                    this.s_month3.SelectedIndex = 2; lastday1 = Common.GetLastDayOfMonth(lastday, 3).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "4월":
                    this.s_month3.SelectedIndex = 3; lastday1 = Common.GetLastDayOfMonth(lastday, 4).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "5월":
                    this.s_month3.SelectedIndex = 4; lastday1 = Common.GetLastDayOfMonth(lastday, 5).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "6월":
                    this.s_month3.SelectedIndex = 5; lastday1 = Common.GetLastDayOfMonth(lastday, 6).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "7월":
                    this.s_month3.SelectedIndex = 6; lastday1 = Common.GetLastDayOfMonth(lastday, 7).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "8월":
                    this.s_month3.SelectedIndex = 7; lastday1 = Common.GetLastDayOfMonth(lastday, 8).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "9월":
                    this.s_month3.SelectedIndex = 8; lastday1 = Common.GetLastDayOfMonth(lastday, 9).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "10월":
                    this.s_month3.SelectedIndex = 9; lastday1 = Common.GetLastDayOfMonth(lastday, 10).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "11월":
                    this.s_month3.SelectedIndex = 10; lastday1 = Common.GetLastDayOfMonth(lastday, 11).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                case "12월":
                    this.s_month3.SelectedIndex = 11; lastday1 = Common.GetLastDayOfMonth(lastday, 12).ToString();
                    fromdate1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01"; todt1 = this.T_DTE7.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + lastday1;
                    this.T_DTE7.Text = fromdate1; this.T_DTE8.Text = todt1; break;
                default: break;
            }
        }
        /// <summary>
        /// Runs the per-store statistics search for the company in s_company10 over the T_DTE7 to
        /// T_DTE8 range. It shows the rows in dataGridView17 and fills tbox1 to tbox8 with column
        /// totals.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            // Totals are set to 0 first, so a query that throws leaves zeros rather than the
            // previous search's figures.
            tbox1.Text = "0";
            tbox2.Text = "0";
            tbox3.Text = "0";
            tbox4.Text = "0";
            tbox5.Text = "0";
            tbox6.Text = "0";
            tbox7.Text = "0";
            tbox8.Text = "0";



            if (s_company10.SelectedValue.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("회원사를 선택하세요");
            }

            DBCONN CN = new DBCONN();

            CN.Open();

            string strsql = " ";
            // The stored procedure receives the company code, both dates as yyyyMMdd and the
            // filter text from textBox12, each quoted, with single quotes doubled in the text
            // arguments.
            strsql += " exec [dbo].[pr_store_daycacinq] '" + s_company10.SelectedValue.ToString().Replace("'", "''") + "','" + T_DTE7.Value.ToString("yyyyMMdd") + "','" + T_DTE8.Value.ToString("yyyyMMdd") + "','" + textBox12.Text.Replace("'", "''") + "' ";
            

            DataSet ds = CN.GetDataSet(strsql);

            // Only the first result table is used, and it must contain the columns a3 to a10 that
            // the loop below sums.
            this.dataGridView17.DataSource = ds.Tables[0];


            double a3 = 0;
            double a4 = 0;
            double a5 = 0;
            double a6 = 0;
            double a7 = 0;
            double a8 = 0;
            double a9 = 0;
            double a10 = 0;

            // Each cell is converted through its string form and added to a running double, one
            // total per column across all returned rows.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                a3 += Convert.ToDouble(ds.Tables[0].Rows[i]["a3"].ToString());
                a4 += Convert.ToDouble(ds.Tables[0].Rows[i]["a4"].ToString());
                a5 += Convert.ToDouble(ds.Tables[0].Rows[i]["a5"].ToString());
                a6 += Convert.ToDouble(ds.Tables[0].Rows[i]["a6"].ToString());
                a7 += Convert.ToDouble(ds.Tables[0].Rows[i]["a7"].ToString());
                a8 += Convert.ToDouble(ds.Tables[0].Rows[i]["a8"].ToString());
                a9 += Convert.ToDouble(ds.Tables[0].Rows[i]["a9"].ToString());
                a10 += Convert.ToDouble(ds.Tables[0].Rows[i]["a10"].ToString());
            }
            // The #,### pattern inserts group separators, so 1234567 shows as 1,234,567. A total
            // of zero formats as an empty string, so an empty result leaves the boxes blank
            // instead of showing the earlier 0.
            tbox1.Text = string.Format("{0:#,###}", a3);
            tbox2.Text = string.Format("{0:#,###}", a4);
            tbox3.Text = string.Format("{0:#,###}", a5);
            tbox4.Text = string.Format("{0:#,###}", a6);
            tbox5.Text = string.Format("{0:#,###}", a7);
            tbox6.Text = string.Format("{0:#,###}", a8);
            tbox7.Text = string.Format("{0:#,###}", a9);
            tbox8.Text = string.Format("{0:#,###}", a10);

            CN.Close();
        
        }

        private void textBox12_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter (character 13) in the filter box runs the same search as button85.
        /// </summary>
        private void textBox12_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                button85_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles s_company10 between the fixed list and the Simple style. In Simple style the
        /// user can type search text, which s_company10_KeyPress matches when Enter is pressed.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            if (this.s_company10.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                this.s_company10.DropDownStyle = ComboBoxStyle.Simple;
                this.s_company10.Focus();
            }
            else
            {
                this.s_company10.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void s_company10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Scans items in order and selects the first whose text contains the typed text.
                // IndexOf here is case-sensitive, and an empty search matches item 0 at once. If
                // nothing matches, the combo stays in Simple style.
                for (int i = 0; i < this.s_company10.Items.Count; i++)
                {
                    string itemT = this.s_company10.Items[i].ToString();
                    string searchT = this.s_company10.Text;
                    int idx = itemT.IndexOf(searchT);
                    if (idx != -1)
                    {
                        // The style is switched back before selecting, which restores the fixed
                        // list with the found item shown.
                        this.s_company10.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.s_company10.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        private void s_company10_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click resets the combo to its first item.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company10.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hands dataGridView17 and the label 상점별통계 to SendDataToExcel.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView17, "상점별통계");
        }

        /// <summary>
        /// Exports dataGridView17 through Excel COM into an .xls file chosen in saveFileDialog1,
        /// using grid columns 1 to 9 only.
        /// </summary>
        private void ExportExcel5(bool captions)
        {

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                int intloop = 0;
                object oMissing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application excelApp = null; // Excel Application 선언 

                Microsoft.Office.Interop.Excel._Workbook oWorkbook; // Excel Workbook 선언 
                Microsoft.Office.Interop.Excel.Sheets oSheets; // Excel Worksheet 선언 
                Microsoft.Office.Interop.Excel._Worksheet oWorksheet;
                String[] headers = new String[dataGridView17.ColumnCount];
                String[] keys = new String[dataGridView17.ColumnCount];
                // Column index i maps to character 65 + i, so grid column 1 lands in sheet column
                // B and column 9 in J, leaving column A empty. Headers are read through row 0, so
                // the grid needs at least one row and ten columns.
                for (int i = 1; i < 10; i++)
                {
                    headers[i] = dataGridView17.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
                    intloop = i + 65;
                    keys[i] = Convert.ToString((char)intloop);
                }
                try
                {
                    excelApp = new Microsoft.Office.Interop.Excel.Application();
                    oWorkbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value); // 새로운 Excel 파일을 생성 
                    oSheets = oWorkbook.Worksheets;
                    oWorksheet = oSheets.get_Item(1);
                    if (captions)  // 엑셀 첫행 데이터 그리드 컬럼명 입력
                    {
                        for (int i = 1; i < 10; i++)
                        {
                            Microsoft.Office.Interop.Excel.Range oRange = oWorksheet.get_Range(keys[i] + "1");
                            oRange.Value2 = headers[i];
                            oRange.EntireColumn.ColumnWidth = 15;
                        }
                    }
                    for (int i = 0; i < dataGridView17.RowCount; i++) // 데이타 그리드 뷰 내용을 엑셀에 입력 
                    {
                        for (int j = 1; j < 10; j++)
                        {                            
                                // The leading apostrophe makes Excel keep each value as text, so
                                // codes with leading zeros are not turned into numbers. Data
                                // starts on sheet row 2, under the headers.
                                oWorksheet.get_Range(keys[j] + System.Convert.ToString(i + 2)).Value2 = "'" + dataGridView17.Rows[i].Cells[j].Value.ToString(); // 문자열 입력
                        }
                    }
                    excelApp.Visible = false;
                    excelApp.UserControl = false;

                    // Saves under the chosen file name, then closes the workbook with SaveChanges
                    // set to false so Excel asks nothing further.
                    oWorkbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                      oMissing, oMissing, oMissing, oMissing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                      oMissing, oMissing,
                      oMissing, oMissing, oMissing);
                    oWorkbook.Close(false, oMissing, oMissing);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
                finally
                {
                    // Runs on both success and failure. Alerts are turned off so Quit does not
                    // wait on a dialog, and the Application COM reference is released.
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
        private void button86_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView6, "내고객");
        }


        /// <summary>
        /// Same export as ExportExcel5, but for dataGridView6. It takes every column from index 0
        /// and writes values without the text apostrophe, so Excel may convert numeric-looking
        /// cells.
        /// </summary>
        private void ExportExceldatagrid(bool captions)
        {

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "{Desktop}";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                int intloop = 0;
                object oMissing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application excelApp = null; // Excel Application 선언 

                Microsoft.Office.Interop.Excel._Workbook oWorkbook; // Excel Workbook 선언 
                Microsoft.Office.Interop.Excel.Sheets oSheets; // Excel Worksheet 선언 
                Microsoft.Office.Interop.Excel._Worksheet oWorksheet;
                String[] headers = new String[dataGridView6.ColumnCount];
                String[] keys = new String[dataGridView6.ColumnCount];
                // Each letter is 'A' plus the column index, so this mapping yields single-letter
                // addresses only for up to 26 columns.
                for (int i = 0; i < dataGridView6.ColumnCount; i++)
                {
                    headers[i] = dataGridView6.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
                    intloop = i + 65;
                    keys[i] = Convert.ToString((char)intloop);
                }
                try
                {
                    excelApp = new Microsoft.Office.Interop.Excel.Application();
                    oWorkbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value); // 새로운 Excel 파일을 생성 
                    oSheets = oWorkbook.Worksheets;
                    oWorksheet = oSheets.get_Item(1);
                    if (captions)  // 엑셀 첫행 데이터 그리드 컬럼명 입력
                    {
                        for (int i = 0; i < dataGridView6.ColumnCount; i++)
                        {

                            oWorksheet.get_Range(keys[i] + "1").Value2 = headers[i];

                        }
                    }
                    // The loop stops one short of RowCount, so the grid's last row is not written.
                    for (int i = 0; i < dataGridView6.RowCount - 1; i++) // 데이타 그리드 뷰 내용을 엑셀에 입력 
                    {
                        for (int j = 0; j < dataGridView6.ColumnCount; j++)
                        {                            
                                oWorksheet.get_Range(keys[j] + System.Convert.ToString(i + 2)).Value2 = dataGridView6.Rows[i].Cells[j].Value.ToString(); // 문자열 입력
                        }
                    }
                    excelApp.Visible = false;
                    excelApp.UserControl = false;


                    oWorkbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                      oMissing, oMissing, oMissing, oMissing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                      oMissing, oMissing,
                      oMissing, oMissing, oMissing);


                    oWorkbook.Close(false, oMissing, oMissing);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다");

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
                finally
                {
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
        private void label205_Click(object sender, EventArgs e)
        {

        }

        private void button88_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Disposes the designer-created components container only when disposing is true, then
        /// lets the Form base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
