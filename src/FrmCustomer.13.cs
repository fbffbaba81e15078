/*
 * Runs handlers on the customer form for crediting and debiting customer balances, copying
 * delivery-area rows to a customer, maintaining distance fare bands, releasing virtual accounts,
 * and small input and navigation events. Each handler that touches the database opens its own
 * DBCONN or DBCONN19, builds SQL as text, runs it and closes the connection. EscapeSqlText doubles
 * quotes in many of the text values placed in that SQL. The deposit flow starts in button52_Click,
 * which checks balances, writes N_ALLOWANCE rows and balance updates, then refreshes the grid
 * through dataGridView13_CellClick. dataview22 lists one customer's deposit rows, and
 * dataview_compamt lists them across customers for a branch. The handlers share the form's
 * controls, the current grid rows and the frmlogin.global session values, which decide fees,
 * balance checks and branch filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Net.Sockets;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Doubles each single quote so the text stays inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null is returned as null, not as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills dataGridView14 with the F_GBN '2' allowance rows of the customer selected in
        /// dataGridView13, limited to the T_DTE..T_DTE1 date range and oldest first. It does
        /// nothing when dataGridView13 has no rows, so CurrentRow is only read when a row exists.
        /// </summary>
        private void dataview22()
        {
            if (this.dataGridView13.Rows.Count != 0)
            {
                string custSeq = this.dataGridView13.CurrentRow.Cells["F_SEQa"].Value.ToString();
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                string cmdText = " select a.f_reg_dte as f_reg_dte1a,b.F_BRAN_CD as F_BRAN_CD1a ";
                cmdText = cmdText + " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm1a ";
                cmdText = cmdText + " ,a.F_RECVNM as recvnm,a.f_bigo as f_bigo1,a.f_amt as f_amt1,isnull(a.F_CURAMT,0) as f_curamt,a.SEQ as SEQ1a ";
                cmdText = cmdText + " from N_ALLOWANCE a with(nolock) ";
                cmdText = cmdText + " join N_CUSTOMER b with(nolock) on a.f_seq = b.f_seq ";
                // Both dates are compared as yyyyMMdd strings against the registration date
                // converted with style 112, so the range includes the whole first and last day.
                cmdText = (cmdText + " where a.f_gbn = '2' and b.f_seq = '" + custSeq + "' ") + " and convert(varchar,a.f_reg_dte,112) between '" + this.T_DTE.Value.ToString("yyyyMMdd") + "' and '" + this.T_DTE1.Value.ToString("yyyyMMdd") + "'";
                // An empty note box adds no filter. Otherwise the escaped text is matched anywhere
                // in the note with LIKE '%...%'.
                if (this.textBox3.Text != "")
                {
                    cmdText = cmdText + " and a.f_bigo like '%" + EscapeSqlText(this.textBox3.Text) + "%'";
                }
                cmdText = cmdText + " order by a.f_reg_dte asc ";
                DataSet dataSet = dbconn.GetDataSet(cmdText);
                this.dataGridView14.DataSource = dataSet.Tables[0];
                // Colours negative amounts red. Index 5 matches the position of f_amt1 in the
                // select list (date, branch code, branch name, receiver, note, amount).
                for (int i = 0; i < this.dataGridView14.Rows.Count; i++)
                {
                    if (Convert.ToDouble(this.dataGridView14.Rows[i].Cells["f_amt1"].Value.ToString()) < 0.0)
                    {
                        this.dataGridView14[5, i].Style.ForeColor = Color.Red;
                    }
                }
                dbconn.Close();
            }
        }

        /// <summary>
        /// Credits or debits the selected customer's balance by the amount in T_AMT2. It applies
        /// VAT and fee rules for customer class "4", checks customer and branch balances, writes
        /// the customer ledger row and balance, then writes a matching branch ledger row and
        /// balance change. Every rejection shows a message and returns before any insert or update
        /// is run.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            if (this.dataGridView13.RowCount >= 1)
            {
                string custSeq = this.dataGridView13.CurrentRow.Cells["F_SEQa"].Value.ToString();
                if (custSeq == "")
                {
                    MessageBox.Show("고객을 선택하세요");
                }
                else
                {
                    string curAmt = "0";
                    // Commas from the display format are removed first, so "11,000" is handled as
                    // 11000 in every later conversion.
                    string amount = this.T_AMT2.Text.Replace(",", "");
                    // bigo is the note stored on the customer row. recvTag is the same receiver id
                    // and name alone, appended to the branch row's note further down.
                    string bigo = this.T_BIGO2.Text + "회사입금 (" + frmlogin.global.v_recv_id + ":" + frmlogin.global.v_recv_nm + ")";
                    string recvTag = "(" + frmlogin.global.v_recv_id + ":" + frmlogin.global.v_recv_nm + ")";
                    string branCd = this.dataGridView13.CurrentRow.Cells["F_BRAN_CDa"].Value.ToString();
                    string vat = "0";
                    string fee = "0";
                    // saveAmt is what the customer is actually credited. It equals the typed
                    // amount unless the class "4" rules below subtract VAT and a fee.
                    string saveAmt = amount;
                    string vatYn = this.dataGridView13.CurrentRow.Cells["VAT_YNa"].Value.ToString();
                    string custClass = this.dataGridView13.CurrentRow.Cells["F_CUST_CLASSa"].Value.ToString();
                    string compNm = this.dataGridView13.CurrentRow.Cells["F_CUST_COMPNMa"].Value.ToString();
                    // When the session flag v_F_STOREAMTYN is "N", negative amounts are refused
                    // here before any database work.
                    if ((frmlogin.global.v_F_STOREAMTYN == "N") && (Convert.ToDouble(amount) < 0.0))
                    {
                        MessageBox.Show("마이너스는 사용할 수 없습니다");
                        this.T_AMT2.Focus();
                    }
                    else
                    {
                        if (custClass == "4")
                        {
                            if (vatYn == "1")
                            {
                                // VAT is the amount minus its rounded net at 10 percent. Example:
                                // 11000 / 1.1 rounds to 10000, so vat is 1000. Math.Round here
                                // uses the default midpoint-to-even rounding.
                                vat = Convert.ToString((double)(Convert.ToDouble(amount) - Math.Round((double)(Convert.ToDouble(amount) / 1.1))));
                                // The fee is 300 unless the logged-in branch code is one of these
                                // five listed codes.
                                if ((((frmlogin.global.v_bran_cd == "57667") || (frmlogin.global.v_bran_cd == "86982")) || ((frmlogin.global.v_bran_cd == "80387") || (frmlogin.global.v_bran_cd == "80702"))) || (frmlogin.global.v_bran_cd == "98278"))
                                {
                                    fee = "0";
                                }
                                else
                                {
                                    fee = "300";
                                }
                                // A negative entry carries no VAT or fee, so a debit is saved for
                                // its full amount.
                                if (Convert.ToDouble(amount) < 0.0)
                                {
                                    vat = "0";
                                    fee = "0";
                                }
                                // Example: 11000 with vat 1000 and fee 300 credits the customer
                                // 9700.
                                saveAmt = Convert.ToString((double)((Convert.ToDouble(amount) - Convert.ToDouble(vat)) - Convert.ToDouble(fee)));
                            }
                            else
                            {
                                vat = "0";
                                if ((((frmlogin.global.v_bran_cd == "57667") || (frmlogin.global.v_bran_cd == "86982")) || ((frmlogin.global.v_bran_cd == "80387") || (frmlogin.global.v_bran_cd == "80702"))) || (frmlogin.global.v_bran_cd == "98278"))
                                {
                                    fee = "0";
                                }
                                else
                                {
                                    fee = "0";
                                }
                                if (Convert.ToDouble(amount) < 0.0)
                                {
                                    vat = "0";
                                    fee = "0";
                                }
                                saveAmt = Convert.ToString((double)(Convert.ToDouble(amount) - Convert.ToDouble(fee)));
                            }
                        }
                        DBCONN dbconn = new DBCONN();
                        dbconn.Open();
                        string cmdText = "0";
                        string branAmt = "0";
                        string saveCompAmt = "0";
                        string custAmt = "0";
                        // Only for negative entries when v_KISA_AMTYN is "N": the stored customer
                        // balance plus the entry must not go below zero. Example: balance 3000 and
                        // entry -5000 gives -2000, which is refused. A missing customer row leaves
                        // custAmt at "0".
                        if ((frmlogin.global.v_KISA_AMTYN == "N") && (Convert.ToDouble(amount) < 0.0))
                        {
                            cmdText = " select F_CUST_AMT1 as R_CUST_AMT from N_CUSTOMER with(nolock)";
                            cmdText = cmdText + " where F_SEQ = '" + custSeq + "' ";
                            DataSet custSet = dbconn.GetDataSet(cmdText);
                            if (custSet.Tables[0].Rows.Count > 0)
                            {
                                custAmt = custSet.Tables[0].Rows[0]["R_CUST_AMT"].ToString();
                            }
                            if ((Convert.ToDouble(custAmt) + Convert.ToDouble(amount)) < 0.0)
                            {
                                MessageBox.Show("고객 적립금잔액이 부족합니다 잔액이 0원 이상 가능합니다");
                                dbconn.Close();
                                return;
                            }
                        }
                        // The branch balance F_BRAN_AMT is read whenever v_KISA_AMTYN is "N", but
                        // it is only checked inside the next block.
                        if (frmlogin.global.v_KISA_AMTYN == "N")
                        {
                            cmdText = " select isnull(F_BRAN_AMT,0) as F_BRAN_AMT  from N_COMPANY with(nolock)";
                            cmdText = cmdText + "  where F_BRAN_CD = '" + branCd + "'";
                            DataSet branSet = dbconn.GetDataSet(cmdText);
                            if (branSet.Tables[0].Rows.Count > 0)
                            {
                                branAmt = branSet.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();
                            }
                            // The check runs when the session is not branch type "02" or v_F_B_CHK
                            // is "1", and the session's o_bran_cd is not "00001".
                            if ((frmlogin.global.v_bran_gb != "02" || frmlogin.global.v_F_B_CHK == "1") && frmlogin.global.o_bran_cd != "00001")
                            {
                                cmdText = " select isnull(F_SAVE_COMPAMT,0) as F_SAVE_COMPAMT  from N_COMPANY_MANAGE with(nolock)";
                                cmdText = cmdText + "  where F_BRAN_CD = '" + branCd + "'";
                                DataSet manageSet = dbconn.GetDataSet(cmdText);
                                if (manageSet.Tables[0].Rows.Count > 0)
                                {
                                    saveCompAmt = manageSet.Tables[0].Rows[0]["F_SAVE_COMPAMT"].ToString();
                                }
                                // The stored F_SAVE_COMPAMT only decides which rule applies. When
                                // it is "0", the branch balance minus the typed amount must stay
                                // at zero or above. Otherwise the remainder must be at least the
                                // session value v_SAVE_COMPAMT, not the value just read.
                                if (saveCompAmt == "0")
                                {
                                    if ((Convert.ToDouble(branAmt) - Convert.ToDouble(amount)) < 0.0)
                                    {
                                        MessageBox.Show("회원사 적립금잔액이 부족합니다 잔액이 0원 이상 가능합니다");
                                        dbconn.Close();
                                        return;
                                    }
                                }
                                else if ((Convert.ToDouble(branAmt) - Convert.ToDouble(amount)) < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
                                {
                                    MessageBox.Show("회원사 적립금잔액이 부족합니다 잔액이 " + frmlogin.global.v_SAVE_COMPAMT + "원 이상 가능합니다");
                                    dbconn.Close();
                                    return;
                                }
                            }
                        }
                        // The new running balance starts from the balance shown in the grid, with
                        // an empty cell counted as 0, plus saveAmt. Example: shown 5000, saveAmt
                        // 9700 gives 14700, which is stored as F_CURAMT on the new row.
                        curAmt = this.dataGridView13.CurrentRow.Cells["R_CUST_AMTa"].Value.ToString();
                        if (curAmt == "")
                        {
                            curAmt = "0";
                        }
                        curAmt = Convert.ToString((double)(Convert.ToDouble(curAmt) + Convert.ToDouble(saveAmt)));
                        cmdText = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_CURAMT,F_RECVSEQ,F_RECVNM) values";
                        // The ledger insert and the customer balance update go to the database as
                        // one batch text in a single ExecuteSQL call.
                        cmdText = (cmdText + " ('2','" + custSeq + "','" + EscapeSqlText(amount) + "','" + EscapeSqlText(bigo) + "',convert(varchar,getdate(),112),'Y','" + vat + "','" + fee + "','" + EscapeSqlText(saveAmt) + "','" + curAmt + "','" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')") + " update N_CUSTOMER set F_CUST_AMT1 = isnull(F_CUST_AMT1,0) + '" + EscapeSqlText(saveAmt) + "'";
                        cmdText = cmdText + " where F_SEQ = '" + custSeq + "'";
                        dbconn.ExecuteSQL(cmdText);
                        // Positive entries with v_KISA_AMTYN "N" and o_bran_cd not "00001" add an
                        // F_GBN '3' row keyed by branch code and lower F_BRAN_AMT. The branch side
                        // uses the full typed amount, not saveAmt, so crediting a customer 9700
                        // from 11000 takes 11000 from the branch.
                        if (Convert.ToDouble(amount) > 0.0)
                        {
                            if ((frmlogin.global.v_KISA_AMTYN == "N") && (frmlogin.global.o_bran_cd != "00001"))
                            {
                                cmdText = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                                // The amount is placed unquoted before *-1, so SQL stores its
                                // negative. Example: 11000 becomes -11000. The note is built in
                                // SQL from the company name, a fixed label and recvTag.
                                cmdText = (cmdText + " ('3','" + branCd + "'," + amount + "*-1,'" + EscapeSqlText(compNm) + "'+' 회사적립금차감'+'" + recvTag + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')") + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + EscapeSqlText(amount) + "'";
                                cmdText = cmdText + " where F_BRAN_CD = '" + branCd + "'";
                                dbconn.ExecuteSQL(cmdText);
                            }
                        }
                        else if ((frmlogin.global.v_KISA_AMTYN == "N") && (frmlogin.global.o_bran_cd != "00001"))
                        {
                            cmdText = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                            cmdText = (cmdText + " ('3','" + branCd + "'," + amount + "*-1,'" + EscapeSqlText(compNm) + "'+' 회사적립금입금'+'" + recvTag + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')") + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + EscapeSqlText(amount) + "'";
                            cmdText = cmdText + " where F_BRAN_CD = '" + branCd + "'";
                            dbconn.ExecuteSQL(cmdText);
                        }
                        // The stored balance is read back and written into the grid cell with
                        // thousands separators. With the #,### format, a balance of 0 displays as
                        // an empty cell.
                        cmdText = " select F_CUST_AMT1 as R_CUST_AMT from N_CUSTOMER with(nolock)";
                        cmdText = cmdText + " where F_SEQ = '" + custSeq + "' ";
                        DataSet resultSet = dbconn.GetDataSet(cmdText);
                        if (resultSet.Tables[0].Rows.Count > 0)
                        {
                            int index = Convert.ToInt32(this.dataGridView13.CurrentRow.Index.ToString());
                            this.dataGridView13.Rows[index].Cells["R_CUST_AMTa"].Value = string.Format("{0:#,###}", Convert.ToInt32(resultSet.Tables[0].Rows[0]["R_CUST_AMT"].ToString()));
                        }
                        dbconn.Close();
                        MessageBox.Show("저장되었습니다");
                        // Passes null sender and args, so the CellClick handler must not depend on
                        // them in this call.
                        this.dataGridView13_CellClick(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the delivery-area rows copied to the customer in T_SEQ for the branch chosen in
        /// s_company. It first deletes that branch and customer's rows in n_delv_dongdetailcust. It
        /// then inserts every n_delv_dongdetail row whose bun, branch and building number match an
        /// n_delv_dong row for the same branch and customer. Running it twice leaves the same rows,
        /// because the delete always comes first.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            DBCONN19 dbconn = new DBCONN19();
            dbconn.Open();
            string cmdText = "  delete dbo.N_DELV_DONGDETAILCUST ";
            cmdText = cmdText + "  where f_bran_cd = '" + EscapeSqlText(this.s_company.SelectedValue.ToString()) + "' and f_custseq = '" + EscapeSqlText(this.T_SEQ.Text) + "'";
            dbconn.ExecuteSQL(cmdText);
            cmdText = " insert into n_delv_dongdetailcust ";
            cmdText = cmdText + " (f_bunho " + " ,f_bun " + " ,f_bran_cd " + " ,f_addr_code_1 " + " ,f_addr_code_2 " + " ,f_dong_name " + " ,f_addr_code " + " ,F_LAT " + " ,F_LNG " + " ,f_buildingbun " + " ,f_gbn " + " ,f_addr " + " ,f_bungi " + " ,f_extra " + " ,f_reg_dte " + " ,f_amt " + " ,f_custseq) " + "  select    " + " b.f_bunho ";
            cmdText = cmdText + " ,b.f_bun " + " ,b.f_bran_cd " + " ,b.f_addr_code_1 " + " ,b.f_addr_code_2 " + " ,b.f_dong_name " + " ,b.f_addr_code " + " ,b.F_LAT " + " ,b.F_LNG " + " ,b.f_buildingbun " + " ,b.f_gbn " + " ,b.f_addr " + " ,b.f_bungi " + " ,b.f_extra " + " ,b.f_reg_dte " + " ,b.f_amt " + " ,a.f_custseq " + "   from dbo.n_delv_dong a with(nolock)  " + "  join dbo.n_delv_dongdetail b with(nolock) on a.f_bun = b.f_bun and a.f_bran_cd = b.f_bran_cd and a.f_buildingbun = b.f_buildingbun ";
            cmdText = cmdText + "   where a.f_bran_cd ='" + EscapeSqlText(this.s_company.SelectedValue.ToString()) + "' and a.f_custseq ='" + EscapeSqlText(this.T_SEQ.Text) + "'";
            dbconn.ExecuteSQL(cmdText);
            dbconn.Close();
            this.dataview55();
        }

        /// <summary>
        /// Deletes all copied delivery-area rows for the customer in T_SEQ, whatever their branch,
        /// unlike button53_Click which only deletes within the selected branch. It needs
        /// dataGridView12 to have at least one row.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            if (this.dataGridView12.RowCount >= 1)
            {
                this.dataGridView12.CurrentRow.Cells["c_bunho"].Value.ToString();
                string cmdText = "";
                DBCONN19 dbconn = new DBCONN19();
                dbconn.Open();
                cmdText = " delete n_delv_dongdetailcust ";
                cmdText = cmdText + "  where f_custseq = '" + EscapeSqlText(this.T_SEQ.Text) + "'";
                if (cmdText != "")
                {
                    dbconn.ExecuteSQL(cmdText);
                }
                dbconn.Close();
                if (cmdText != "")
                {
                    MessageBox.Show("전체삭제되었습니다");
                    this.dataview55();
                }
            }
        }

        /// <summary>
        /// Overwrites the start km, end km and fare of the fare band selected in dataGridView9. The
        /// band is matched by its trimmed sunbun value against seq. Commas are removed from all
        /// three inputs before they are stored.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            if (this.dataGridView9.RowCount >= 1)
            {
                if (this.T_SEQ.Text == "")
                {
                    MessageBox.Show("상점을 선택하세요");
                }
                else if (this.T_S_KM.Text == "")
                {
                    MessageBox.Show("시작km를 입력하세요");
                    this.T_S_KM.Focus();
                }
                else if (this.T_E_KM.Text == "")
                {
                    MessageBox.Show("종료km를 입력하세요");
                    this.T_E_KM.Focus();
                }
                else if (this.T_DELVAMT.Text == "")
                {
                    MessageBox.Show("기본요금을 입력하세요");
                    this.T_DELVAMT.Focus();
                }
                else
                {
                    string cmdText = "";
                    string seq = this.dataGridView9.CurrentRow.Cells["sunbun"].Value.ToString().Trim();
                    DBCONN19 dbconn = new DBCONN19();
                    dbconn.Open();
                    cmdText = " update N_CUSTOMER_dts set F_S_KM = '" + EscapeSqlText(this.T_S_KM.Text.Replace(",", "")) + "',F_E_KM = '" + EscapeSqlText(this.T_E_KM.Text.Replace(",", "")) + "',F_AMT = '" + EscapeSqlText(this.T_DELVAMT.Text.Replace(",", "")) + "'";
                    cmdText = cmdText + " where seq ='" + EscapeSqlText(seq) + "'";
                    if (cmdText != "")
                    {
                        dbconn.ExecuteSQL(cmdText);
                    }
                    dbconn.Close();
                    if (cmdText != "")
                    {
                        this.dataview1_DTS();
                    }
                }
            }
        }

        private void panel37_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// button56 shows panel37 and button59 hides it. No other state changes.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            this.panel37.Visible = true;
        }

        private void button59_Click(object sender, EventArgs e)
        {
            this.panel37.Visible = false;
        }

        /// <summary>
        /// Generates distance fare bands for the store in T_SEQ. The first row spans txtkm to the
        /// start km at the base fare. Each further band is stepKm wide, starts 0.001 km after the
        /// previous end and costs stepAmount more.
        /// </summary>
        private void button60_Click(object sender, EventArgs e)
        {
            if (this.T_SEQ.Text == "")
            {
                MessageBox.Show("상점을 선택하세요");
            }
            else if (this.txtskm.Text == "")
            {
                MessageBox.Show("시작km를 입력하세요");
                this.txtskm.Focus();
            }
            else if (this.txtekm.Text == "")
            {
                MessageBox.Show("종료km를 입력하세요");
                this.txtekm.Focus();
            }
            else if (this.txtakm.Text == "")
            {
                MessageBox.Show("증가km를 입력하세요");
                this.txtakm.Focus();
            }
            else if (this.txtamt.Text == "")
            {
                MessageBox.Show("기본요금을 입력하세요");
                this.txtamt.Focus();
            }
            else if (this.txtamt1.Text == "")
            {
                MessageBox.Show("증가요금을 입력하세요");
                this.txtamt1.Focus();
            }
            else
            {
                double baseKm = Convert.ToDouble(this.txtkm.Text);
                double startKm = Convert.ToDouble(this.txtskm.Text);
                double endKm = Convert.ToDouble(this.txtekm.Text);
                double stepKm = Convert.ToDouble(this.txtakm.Text);
                // A zero step with end beyond start would divide by zero and is refused. With end
                // at or before start, the step count becomes NaN or negative infinity, so the loop
                // runs zero times and only the first row is written.
                if (stepKm == 0.0 && endKm > startKm)
                {
                    MessageBox.Show("증가km를 입력하세요");
                    this.txtakm.Focus();
                    return;
                }
                double amount = Convert.ToDouble(this.txtamt.Text);
                double stepAmount = Convert.ToDouble(this.txtamt1.Text);
                double fromKm = startKm;
                double toKm = stepKm;
                // The count is rounded up, so the last band can end past the end km. Example:
                // start 3, end 10, step 2, base 3000 and step fare 500 write 0-3 at 3000, then
                // 3.001-5 at 3500, 5.001-7 at 4000, 7.001-9 at 4500 and 9.001-11 at 5000.
                double steps = Math.Ceiling((double)((endKm - startKm) / stepKm));
                string cmdText = "";
                DBCONN19 dbconn = new DBCONN19();
                dbconn.Open();
                cmdText = " insert into N_CUSTOMER_dts (F_SEQ,F_S_KM,F_E_KM,F_AMT )  VALUES ";
                // The doubles are formatted through string.Concat, so the numbers written use the
                // current culture's number format.
                cmdText = string.Concat(new object[] { cmdText, " ( '", EscapeSqlText(this.T_SEQ.Text), "','", baseKm, "','", fromKm, "','", amount, "')" });
                amount += stepAmount;
                if (cmdText != "")
                {
                    dbconn.ExecuteSQL(cmdText);
                    toKm = fromKm + stepKm;
                    fromKm = fromKm + 0.001;
                }
                for (int i = 0; i < steps; i++)
                {
                    cmdText = " insert into N_CUSTOMER_dts (F_SEQ,F_S_KM,F_E_KM,F_AMT )  VALUES ";
                    cmdText = string.Concat(new object[] { cmdText, " ( '", EscapeSqlText(this.T_SEQ.Text), "','", fromKm, "','", toKm, "','", amount, "')" });
                    fromKm = toKm + 0.001;
                    toKm = toKm + stepKm;
                    amount += stepAmount;
                    if (cmdText != "")
                    {
                        dbconn.ExecuteSQL(cmdText);
                    }
                }
                dbconn.Close();
                if (cmdText != "")
                {
                    this.dataview1_DTS();
                }
            }
        }

        /// <summary>
        /// Deletes every fare band of the store in T_SEQ and reloads the band grid. It needs
        /// dataGridView9 to have rows and a store to be selected.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {
            if (this.dataGridView9.RowCount >= 1)
            {
                if (this.T_SEQ.Text == "")
                {
                    MessageBox.Show("상점을 선택하세요");
                }
                else
                {
                    string cmdText = "";
                    DBCONN19 dbconn = new DBCONN19();
                    dbconn.Open();
                    cmdText = " DELETE N_CUSTOMER_dts WHERE F_SEQ = '" + EscapeSqlText(this.T_SEQ.Text) + "'";
                    if (cmdText != "")
                    {
                        dbconn.ExecuteSQL(cmdText);
                    }
                    dbconn.Close();
                    if (cmdText != "")
                    {
                        this.dataview1_DTS();
                    }
                }
            }
        }

        /// <summary>
        /// Opens FrmAddrdevl1 without a modal loop. The company name of the current dataGridView1
        /// row is passed in, or an empty string when that grid has no rows.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            FrmAddrdevl1 devl1 = new FrmAddrdevl1();
            string p_nm = "";
            if (this.dataGridView1.Rows.Count > 0)
            {
                p_nm = this.dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
            }
            devl1.p_nm = p_nm;
            devl1.Show();
        }

        private void button61_Click(object sender, EventArgs e)
        {
            if (this.dataGridView8.RowCount >= 1)
            {
                string p_seq = this.dataGridView8.CurrentRow.Cells["f_adminseqc"].Value.ToString();
                // Passing this to Show makes the customer form the owner of the opened window.
                new FrmCustExl1 { p_seq = p_seq }.Show(this);
            }
        }

        /// <summary>
        /// Copies the selected deposit row's note into t_bigo11 so button48_Click can save an
        /// edited version.
        /// </summary>
        private void dataGridView14_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView14.RowCount >= 1)
            {
                string bigo = this.dataGridView14.CurrentRow.Cells["f_bigo1"].Value.ToString();
                this.t_bigo11.Text = bigo;
            }
        }

        /// <summary>
        /// Saves t_bigo11 as the note of the selected N_ALLOWANCE row, matched by SEQ, then reloads
        /// the list through dataview22. The text box is not cleared, so saving again without a new
        /// cell click writes the same text to the currently selected row.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            if (this.dataGridView14.Rows.Count != 0)
            {
                string seq = this.dataGridView14.CurrentRow.Cells["SEQ1a"].Value.ToString();
                string bigo = this.t_bigo11.Text;
                string cmdText = "";
                cmdText = " update N_ALLOWANCE set  F_BIGO = '" + EscapeSqlText(bigo) + "'";
                cmdText = cmdText + " where SEQ = '" + seq + "'  ";
                if (cmdText != "")
                {
                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    dbconn.ExecuteSQL(cmdText);
                    dbconn.Close();
                    MessageBox.Show("저장되었습니다");
                    this.dataview22();
                }
            }
        }

        private void S_STORENM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (carriage return) runs the same search as button51.
            if (e.KeyChar == '\u000d')
            {
                this.button51_Click(null, null);
            }
        }

        private void button64_Click(object sender, EventArgs e)
        {
            this.dataview_compamt();
        }

        /// <summary>
        /// Lists F_GBN '2' allowance rows for all matching customers in the T_DTE3..T_DTE4 range.
        /// It sets the row count in txttotcnt and the amount total in txttotsamt.
        /// </summary>
        private void dataview_compamt()
        {
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string cmdText = " select a.f_reg_dte as f_reg_dte2,b.F_BRAN_CD as F_BRAN_CD2 ";
            cmdText += " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm2, ";
            cmdText += " b.f_cust_compnm as f_cust_nm2 ";
            cmdText += " ,a.f_amt as f_amt2,0 as amt2,a.f_bigo as f_bigo2 ";
            cmdText += " from N_ALLOWANCE a with(nolock) ";
            cmdText += " join n_customer b with(nolock) on a.f_seq = b.f_seq ";
            cmdText += " where a.f_gbn = '2' ";
            cmdText = cmdText + " and convert(varchar,a.f_reg_dte,112) between '" + this.T_DTE3.Value.ToString("yyyyMMdd") + "' and '" + this.T_DTE4.Value.ToString("yyyyMMdd") + "'";
            if (this.textBox4.Text != "")
            {
                cmdText = cmdText + " and a.f_bigo like '%" + EscapeSqlText(this.textBox4.Text) + "%'";
            }
            if (this.S_KISA_NM2.Text != "")
            {
                cmdText = cmdText + " and b.f_cust_compnm like '%" + EscapeSqlText(this.S_KISA_NM2.Text) + "%'";
            }
            // With no branch selected, rows from the session branch o_bran_cd and from every
            // branch listed under it in N_COMPANY_CALL (f_bran_dpcd) are included. Otherwise only
            // the selected branch is included.
            if (this.s_company8.SelectedValue.ToString() == "")
            {
                cmdText = cmdText + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
            }
            else
            {
                cmdText = cmdText + " and b.F_BRAN_CD = '" + this.s_company8.SelectedValue.ToString() + "'";
            }
            // The cbgbn choice limits the list to positive amounts or to negative amounts. Any
            // other text leaves both signs, and zero amounts appear only then.
            if (this.cbgbn.Text == "입금")
            {
                cmdText += " and a.f_amt > 0";
            }
            if (this.cbgbn.Text == "출금")
            {
                cmdText += " and a.f_amt < 0";
            }
            // When v_BRAN_CALLGB is "2", the selected-branch condition is added on top of the
            // filter chosen above.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                cmdText = cmdText + " and b.F_BRAN_CD = '" + this.s_company8.SelectedValue.ToString() + "'";
            }
            cmdText += " order by a.f_seq,a.F_REGDTE asc ";
            DataSet dataSet = dbconn.GetDataSet(cmdText);
            this.dataGridView15.DataSource = dataSet.Tables[0];
            this.txttotcnt.Text = this.dataGridView15.RowCount.ToString();
            double result = 0.0;
            // The total is summed from the DataTable, not the grid. With #,### a total of exactly
            // 0 shows as an empty box, and a negative total keeps its minus sign.
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                result += Convert.ToDouble(dataSet.Tables[0].Rows[i]["f_amt2"].ToString());
            }
            this.txttotsamt.Text = string.Format("{0:#,###}", result);
            dbconn.Close();
        }

        private void S_KISA_NM2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike textBox4, this box searches on Enter only when it holds text. Double-clicking
            // it clears it, and the next search then drops the name filter.
            if (this.S_KISA_NM2.Text != "" && e.KeyChar == '\u000d')
            {
                this.dataview_compamt();
            }
        }

        private void S_KISA_NM2_DoubleClick(object sender, EventArgs e)
        {
            this.S_KISA_NM2.Text = "";
        }

        private void tabPage12_Click(object sender, EventArgs e)
        {
        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u000d')
            {
                this.dataview22();
            }
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u000d')
            {
                this.dataview_compamt();
            }
        }

        private void T_CUST_COMPNM_Leave(object sender, EventArgs e)
        {
            // Leaving the company name field overwrites the tax name with it. An empty company
            // name leaves the tax name unchanged.
            if (this.T_CUST_COMPNM.Text != "")
            {
                this.T_TAX_NM.Text = this.T_CUST_COMPNM.Text;
            }
        }

        private void TR_SALE_METHOD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only warns, and does not undo the change. The warning shows when the form's count
            // field is "1", panel1 is visible, and the choice moves a customer shown as a charge
            // customer to cash.
            if (this.count == "1" && this.dataGridView1.Rows.Count != 0 && this.panel1.Visible && this.TR_SALE_METHOD.Text == "현금거래" && this.dataGridView1.CurrentRow.Cells["R_SALE_METHODNM"].Value.ToString() == "충전거래")
            {
                MessageBox.Show("현재 충전거래고객입니다. 다시 확인하시고 변경하십시오");
            }
        }

        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u000d')
            {
                this.button15_Click(null, null);
            }
        }

        private void a(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the customer's virtual account number after an OK/Cancel confirmation. The
        /// number's row gets f_seq and f_gbn set to empty, and the customer's F_CUST_DEPNO1 is
        /// cleared. Both updates run as one batch, then the customer is reloaded through
        /// dataview1_one.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount >= 1)
            {
                if (this.T_SEQ.Text == "")
                {
                    MessageBox.Show("고객을 선택하세요");
                }
                else if (this.T_CUST_DEPNO1.Text == "")
                {
                    MessageBox.Show("가상계좌를 생성하세요");
                }
                else if (DialogResult.OK == MessageBox.Show("가상계좌를 삭제 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    string custSeq = this.T_SEQ.Text;
                    string depNo = EscapeSqlText(this.T_CUST_DEPNO1.Text);
                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    string cmdText = string.Empty;
                    // frmOrder.v_bonsacd chooses which account-number table holds the number. Any
                    // code other than the two listed uses N_DEPNOW.
                    if (frmOrder.v_bonsacd == "62728")
                    {
                        cmdText = " update N_DEPNOW1 set f_seq  = '',f_gbn = '' ";
                        cmdText = cmdText + " where f_depno =  '" + depNo + "'";
                    }
                    else if (frmOrder.v_bonsacd == "48504")
                    {
                        cmdText = " update N_DEPNO set f_seq  = '',f_gbn = '' ";
                        cmdText = cmdText + " where f_depno =  '" + depNo + "'";
                    }
                    else
                    {
                        cmdText = " update N_DEPNOW set f_seq  = '',f_gbn = '' ";
                        cmdText = cmdText + " where f_depno =  '" + depNo + "'";
                    }
                    cmdText = (cmdText + " update N_CUSTOMER set F_CUST_DEPNO1  = ''") + "     where f_seq = '" + EscapeSqlText(custSeq) + "' ";
                    dbconn.ExecuteSQL(cmdText);
                    dbconn.Close();
                    this.dataview1_one(custSeq);
                    this.T_CUST_DEPNO1.Text = "";
                }
            }
        }

        private void button66_Click(object sender, EventArgs e)
        {
            // Opens FrmCustKisa for the selected branch and customer sequence, owned by this form.
            // button69 does the same with FrmCustKisam.
            new FrmCustKisa { p_bran = this.s_company.SelectedValue.ToString(), p_seq = this.T_SEQ.Text }.Show(this);
        }

        private void T_AMT1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reformats the amount with thousands separators, e.g. 12345 becomes 12,345.
            // Unlike the Leave handler, it parses with Convert.ToInt32, which throws on text that
            // is not a whole number in Int32 range.
            if (e.KeyChar == '\u000d' && this.T_AMT1.Text != "")
            {
                string amount = this.T_AMT1.Text.Replace(",", "");
                this.T_AMT1.Text = string.Format("{0:#,###}", Convert.ToInt32(amount));
                this.T_AMT1.SelectionLength = 0;
            }
        }

        private void T_AMT1_Leave(object sender, EventArgs e)
        {
            // int.TryParse leaves value at 0 for text it cannot parse. A value of 0 formats as an
            // empty string, so invalid or zero input empties the box.
            if (this.T_AMT1.Text != "")
            {
                string amount = this.T_AMT1.Text.Replace(",", "");
                int value;
                int.TryParse(amount, out value);
                this.T_AMT1.Text = string.Format("{0:#,###}", value);
                this.T_AMT1.SelectionLength = 0;
            }
        }

        private void T_AMT2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u000d' && this.T_AMT2.Text != "")
            {
                string amount = this.T_AMT2.Text.Replace(",", "");
                this.T_AMT2.Text = string.Format("{0:#,###}", Convert.ToInt32(amount));
                this.T_AMT2.SelectionLength = 0;
            }
        }

        private void T_AMT2_Leave(object sender, EventArgs e)
        {
            // Same as the T_AMT1 Leave handler: unparseable or zero input leaves T_AMT2 empty.
            // button52_Click would then try to convert an empty string.
            if (this.T_AMT2.Text != "")
            {
                string amount = this.T_AMT2.Text.Replace(",", "");
                int value;
                int.TryParse(amount, out value);
                this.T_AMT2.Text = string.Format("{0:#,###}", value);
                this.T_AMT2.SelectionLength = 0;
            }
        }

        private void button69_Click(object sender, EventArgs e)
        {
            new FrmCustKisam { p_bran1 = this.s_company.SelectedValue.ToString(), p_seq1 = this.T_SEQ.Text }.Show(this);
        }

        private void TR_NHT1_TIMEF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void TR_NHT1_TIMEE_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The click opens the context menu of imgCalendar2, not of the clicked picture box, at
            // offset (10, 20) from imgCalendar2's top-left corner.
            this.imgCalendar2.ContextMenu.Show(this.imgCalendar2, new Point(10, 20));
        }

        private void button72_Click(object sender, EventArgs e)
        {
            // Only forwards to dataview1_cmdInq2, so that method decides what the button queries.
            this.dataview1_cmdInq2();
        }
    }
}
