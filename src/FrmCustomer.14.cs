/*
 * Lists fee deposits for a date range in dataGridView16 and saves customer and surcharge settings.
 * dataview1_cmdInq2 picks one or more SELECT texts by comboBox1's label: AllowanceSql for
 * N_ALLOWANCE rows, BranAmtSql for N_BRAN_AMTHIS rows. Both end with the BranFilterSql and
 * BigoFilterSql predicates, and both read T_DTE5 and T_DTE6 as the range. The grid is then bound
 * to the result and totalled. Two combos share a toggle-and-search pattern: a button switches them
 * to editable text, and Enter picks the first item containing that text. Every update handler
 * opens a DBCONN, runs one UPDATE built by concatenation with EscapeSqlText around entered text,
 * and closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Management;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace ObnoRia
{
	public partial class FrmCustomer : System.Windows.Forms.Form
	{
        /// <summary>
        /// Rebuilds the deposit list from scratch on every call. The combo label chooses the
        /// source, and an unmatched label leaves SQL empty. The branch that combines all three
        /// sources relies on AllowanceSql and BranAmtSql returning the same ten columns in the same
        /// order, which UNION ALL requires.
        /// </summary>
        private void dataview1_cmdInq2()
        {
            DBCONN DbConn = new DBCONN();
            DbConn.Open();

            string SQL = "";

            if (comboBox1.Text == "월관리비")
            {
                SQL = AllowanceSql("월회비입금", true);
                SQL = SQL + " order by a.f_reg_dte asc ";
            }

            // SQL is still empty here because the labels are mutually exclusive, so appending
            // gives the same text as assigning.
            if (comboBox1.Text == "일관리비")
            {
                SQL = SQL + AllowanceSql("일회비입금", false);
                SQL = SQL + " order by a.f_reg_dte asc ";
            }

            if (comboBox1.Text == "상점관리비")
            {
                SQL = SQL + BranAmtSql();
                SQL = SQL + " order by a.f_reg_dte asc ";
            }

            // The one ORDER BY comes after the last UNION ALL, so it sorts the combined rows
            // rather than each part.
            if (comboBox1.Text == "전체")
            {
                SQL = AllowanceSql("월회비입금", true);
                SQL = SQL + " union all ";
                SQL = SQL + AllowanceSql("일회비입금", false);
                SQL = SQL + " union all ";
                SQL = SQL + BranAmtSql();
                SQL = SQL + " order by a.f_reg_dte asc ";
            }

            System.Data.DataSet DS;
            DS = DbConn.GetDataSet(SQL);
            dataGridView16.DataSource = DS.Tables[0];

            for (int i = 0; i < dataGridView16.Rows.Count; i++)
            {
                if (Convert.ToDouble(dataGridView16.Rows[i].Cells["f_amt1v"].Value.ToString()) < 0)
                {
                    dataGridView16.Rows[i].Cells["f_amt1v"].Style.ForeColor = Color.Red;
                }
            }

            txttotcnt1.Text = dataGridView16.RowCount.ToString();

            // Three totals are kept apart because each source fills a different amount column and
            // zeros the other two.
            double totAmt = 0;
            double totCurAmt = 0;
            double totCurAmt1 = 0;
            for (int k = 0; k < DS.Tables[0].Rows.Count; k++)
            {
                totAmt += Convert.ToDouble(DS.Tables[0].Rows[k]["f_amt1v"].ToString());
                totCurAmt += Convert.ToDouble(DS.Tables[0].Rows[k]["f_curamtv"].ToString());
                totCurAmt1 += Convert.ToDouble(DS.Tables[0].Rows[k]["f_curamtv1"].ToString());
            }

            // The "#,###" format groups thousands, so 1234567 shows as "1,234,567" and -1500 as
            // "-1,500". A total of exactly 0 shows as an empty box, because '#' drops
            // insignificant zeros.
            txttotsamt1.Text = string.Format("{0:#,###}", totAmt);
            txttotsamt11.Text = string.Format("{0:#,###}", totCurAmt);
            txttotsamt111.Text = string.Format("{0:#,###}", totCurAmt1);

            DbConn.Close();
        }

        /// <summary>
        /// Builds the SELECT for N_ALLOWANCE rows whose F_GBN is '3' and whose f_bigo contains
        /// bigo. The same bigo text is also cut out of f_bigo to make the name column. For example,
        /// an f_bigo of "월회비입금 ABC" with that bigo yields " ABC".
        /// </summary>
        private string AllowanceSql(string bigo, bool monthly)
        {
            string SQL;
            SQL = " select a.f_reg_dte as f_reg_dte1v, a.F_SEQ as F_BRAN_CD1v, [dbo].[FN_BRANNM] (a.F_SEQ) as f_bran_nm1v ";
            SQL = SQL + " ,replace(a.f_bigo,'" + bigo + "','')   as f_kisa_nm1v ";
            SQL = SQL + " ,'' as recvnmv, a.f_bigo as f_bigo1v ";
            // The monthly flag only decides which column gets F_AMT. Monthly rows fill f_amt1v and
            // the other kind fills f_curamtv, so the caller's separate totals stay apart.
            if (monthly)
            {
                SQL = SQL + " , a.F_AMT as f_amt1v ";
                SQL = SQL + " , 0 as f_curamtv ";
            }
            else
            {
                SQL = SQL + " , 0 as f_amt1v ";
                SQL = SQL + " , a.F_AMT as f_curamtv ";
            }
            SQL = SQL + " , 0 as f_curamtv1 ";
            SQL = SQL + " ,'시스템'  as SEQv ";
            SQL = SQL + " from N_ALLOWANCE a with(nolock) ";
            SQL = SQL + " where F_GBN = '3' and a.F_BIGO like '%" + bigo + "%' ";
            // Dates are compared as yyyyMMdd strings with BETWEEN, so both ends are inclusive. For
            // example, 1 to 31 of a month covers "…01" through "…31".
            SQL = SQL + " and a.F_REGDTE between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
            // The predicates appended here refer to alias a, so the FROM clause above must keep
            // that alias.
            SQL = SQL + BranFilterSql("a.F_SEQ");
            SQL = SQL + BigoFilterSql();
            return SQL;
        }

        /// <summary>
        /// Builds the SELECT for branch fee history whose f_bigo starts with '관리비'. The customer
        /// company name comes through the order row it links to, and F_ORDER_RATE becomes the third
        /// amount column. History rows with no matching order or customer drop out because the
        /// joins are inner joins.
        /// </summary>
        private string BranAmtSql()
        {
            string SQL;
            SQL = " select a.f_reg_dte as f_reg_dte1v, a.F_BRAN_CD as F_BRAN_CD1v, [dbo].[FN_BRANNM] (a.F_BRAN_CD) as f_bran_nm1v ";
            SQL = SQL + " , c.F_CUST_COMPNM  as f_kisa_nm1v ";
            SQL = SQL + " ,'' as recvnmv, a.f_bigo as f_bigo1v ";
            SQL = SQL + " , 0 as f_amt1v ";
            SQL = SQL + " , 0 as f_curamtv ";
            SQL = SQL + " , a.F_ORDER_RATE as f_curamtv1 ";
            SQL = SQL + " ,'시스템'  as SEQv ";
            SQL = SQL + " from N_BRAN_AMTHIS a with(nolock) ";
            SQL = SQL + " join n_order b with(nolock) on a.o_seq = b.F_SEQ ";
            SQL = SQL + " join n_customer c with(nolock) on b.F_CUSTOMER_SEQ = c.F_SEQ ";
            SQL = SQL + " where a.F_BIGO like '관리비%' ";
            // This source is limited by the order date, f_order_dte, while AllowanceSql filters on
            // F_REGDTE.
            SQL = SQL + " and a.f_order_dte between '" + T_DTE5.Value.ToString("yyyyMMdd") + "' and '" + T_DTE6.Value.ToString("yyyyMMdd") + "'";
            SQL = SQL + BranFilterSql("a.F_BRAN_CD");
            SQL = SQL + BigoFilterSql();
            return SQL;
        }

        /// <summary>
        /// Returns an " and …" predicate that limits the given branch column. This call requires
        /// s_company9 to have a SelectedValue.
        /// </summary>
        private string BranFilterSql(string column)
        {
            string company = EscapeSqlText(s_company9.SelectedValue.ToString());
            string bran = EscapeSqlText(frmlogin.global.o_bran_cd);

            // When v_BRAN_CALLGB is "1", the logged-in branch code drives the filter, in one of
            // three forms chosen by the company pick and v_bran_gb.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // With no company picked, the filter matches the user's own branch plus every
                // branch that N_COMPANY_CALL lists under it as f_bran_dpcd.
                if (company == "")
                {
                    return " and " + column + " in (select '" + bran + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + bran + "')";
                }
                else if (frmlogin.global.v_bran_gb == "02")
                {
                    // For branch type "02", the filter matches the user's own branch plus the
                    // F_BRAN_DPCD values grouped under it in N_COMPANY_GP.
                    return " and " + column + " in (select '" + bran + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + bran + "')";
                }
                else
                {
                    // Otherwise a row matches in two cases. Either it belongs to the user's branch
                    // and its a.F_BRAN_CD is the picked company, or the given column is the picked
                    // company itself.
                    return " and ((" + column + " = '" + bran + "' and a.F_BRAN_CD = '" + company + "')"
                        + " or " + column + " = '" + company + "')";
                }
            }

            // With any other v_BRAN_CALLGB, only the picked company's code is matched.
            return " and " + column + " = '" + company + "'";
        }

        /// <summary>
        /// Each non-empty search box adds its own LIKE condition joined by AND, so when both are
        /// filled, f_bigo must contain both texts. Empty boxes add nothing.
        /// </summary>
        private string BigoFilterSql()
        {
            string SQL = "";
            if (textBox9.Text != "")
            {
                SQL = SQL + " and a.f_bigo like '%" + EscapeSqlText(textBox9.Text) + "%'";
            }
            if (textBox8.Text != "")
            {
                SQL = SQL + " and a.f_bigo like '%" + EscapeSqlText(textBox8.Text) + "%'";
            }
            return SQL;
        }

        /// <summary>
        /// Switches s_company9 between a pick-only list and Simple style. Simple style accepts
        /// typed text for the Enter search in s_company9_KeyPress.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            if (s_company9.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company9.DropDownStyle = ComboBoxStyle.Simple;
                s_company9.Focus();
            }
            else
            {
                s_company9.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void s_company9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, selects the first item whose ToString() contains the typed text, using
            // IndexOf. Empty text matches the first item, because IndexOf("") returns 0. If
            // nothing matches, the combo stays editable with no change.
            if (e.KeyChar == '\r')
            {
                for (int i = 0; i < s_company9.Items.Count; i++)
                {
                    string comboText = s_company9.Items[i].ToString();
                    string text = s_company9.Text;
                    if (comboText.IndexOf(text) != -1)
                    {
                        // The style is switched back to DropDownList before SelectedIndex is set,
                        // so the pick-only display shows the chosen item.
                        s_company9.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company9.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void s_company9_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click resets the selection to the first item, which requires the list to
            // hold at least one item.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company9.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// KeyPress is raised before the typed character reaches Text, so each reload filters on
        /// the box's contents without that keystroke.
        /// </summary>
        private void textBox9_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            dataview1_cmdInq2();
        }

        private void textBox8_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            dataview1_cmdInq2();
        }

        /// <summary>
        /// Saves the amount in textBox6 to R_CONTRACT_USECNT for the grid's current customer, then
        /// reloads that one customer. Commas are stripped first, so "1,200" is stored as "1200",
        /// and an empty box is stored as "0".
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount < 1)
            {
                return;
            }

            string t_seqs = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            if (t_seqs == "")
            {
                MessageBox.Show("고객을 선택하세요");
                return;
            }

            string v_amt = textBox6.Text.Replace(",", "");
            if (v_amt == "")
            {
                v_amt = "0";
            }

            string SQL;
            DBCONN DbConn = new DBCONN();
            DbConn.Open();
            SQL = " update N_CUSTOMER set R_CONTRACT_USECNT =  '" + EscapeSqlText(v_amt) + "'";
            SQL = SQL + " where F_SEQ = '" + EscapeSqlText(t_seqs) + "'";
            DbConn.ExecuteSQL(SQL);
            DbConn.Close();

            MessageBox.Show("저장되었습니다");
            dataview1_one(t_seqs);
        }

        /// <summary>
        /// Same editable/pick-only toggle as button70_Click, for comboBox2.
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            if (comboBox2.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                comboBox2.DropDownStyle = ComboBoxStyle.Simple;
                comboBox2.Focus();
            }
            else
            {
                comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Enter search as s_company9_KeyPress, applied to comboBox2's items.
        /// </summary>
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                for (int i = 0; i < comboBox2.Items.Count; i++)
                {
                    string comboText = comboBox2.Items[i].ToString();
                    string text = comboBox2.Text;
                    if (comboText.IndexOf(text) != -1)
                    {
                        comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
                        comboBox2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes comboBox2's selected value into F_BRAN_CDS for the customer in T_SEQ. The call
        /// then redoes the grid's cell-click handler with null sender and args, so that handler
        /// must not depend on either.
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("고객을 선택하세요");
                return;
            }

            string SEQ_NO = T_SEQ.Text;

            DBCONN DbConn = new DBCONN();
            DbConn.Open();

            string SQL;

            SQL = " update N_CUSTOMER set F_BRAN_CDS = '" + EscapeSqlText(comboBox2.SelectedValue.ToString()) + "'";
            SQL = SQL + " where F_SEQ = '" + EscapeSqlText(SEQ_NO) + "'";
            DbConn.ExecuteSQL(SQL);

            DbConn.Close();
            MessageBox.Show("저장되었습니다");
            dataGridView1_CellClick(null, null);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void C_AMT_YN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void T_INTERNETSTOP_TIME1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void TR_HAL_U_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void C_HAL_NHT_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void TR_HAL_KONG_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the user confirms, writes R_HAL_W and R_HAL_R to every customer whose F_BRAN_CD is
        /// the user's branch or a branch linked to it in N_COMPANY_CALL. It also stamps F_INPUTDTE
        /// with the server time.
        /// </summary>
        private void label111_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 경유할증 금액을 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                string SQL;
                DBCONN DbConn = new DBCONN();
                DbConn.Open();
                // Setting f_cust_gb to itself changes nothing. It only gives the SET list a first
                // item, so every following assignment can start with a comma.
                SQL = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                SQL = SQL + "    ,R_HAL_W = '" + EscapeSqlText(TR_HAL_W.Text) + "'";
                SQL = SQL + "    ,R_HAL_R = '" + EscapeSqlText(TR_HAL_R.Text) + "'";
                SQL = SQL + "    ,F_INPUTDTE = getdate() ";
                SQL = SQL + " where F_BRAN_CD in (select '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "')";

                if (SQL != "")
                {
                    DbConn.ExecuteSQL(SQL);
                }

                DbConn.Close();
            }
        }

        /// <summary>
        /// Same branch-wide update as label111_Click, for the R_HAL_U value only.
        /// </summary>
        private void label110_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 급송할증 금액을 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                string SQL;
                DBCONN DbConn = new DBCONN();
                DbConn.Open();
                SQL = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                SQL = SQL + "    ,R_HAL_U = '" + EscapeSqlText(TR_HAL_U.Text) + "'";
                SQL = SQL + "    ,F_INPUTDTE = getdate() ";
                SQL = SQL + " where F_BRAN_CD in (select '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "')";

                if (SQL != "")
                {
                    DbConn.ExecuteSQL(SQL);
                }

                DbConn.Close();
            }
        }

        /// <summary>
        /// Same branch-wide update as label111_Click, for the R_HAL_C value only.
        /// </summary>
        private void label154_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 카드할증 금액을 적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                string SQL;
                DBCONN DbConn = new DBCONN();
                DbConn.Open();
                SQL = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                SQL = SQL + "    ,R_HAL_C = '" + EscapeSqlText(TR_HAL_C.Text) + "'";
                SQL = SQL + "    ,F_INPUTDTE = getdate() ";
                SQL = SQL + " where F_BRAN_CD in (select '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "')";

                if (SQL != "")
                {
                    DbConn.ExecuteSQL(SQL);
                }
                DbConn.Close();
            }
        }

        private void TR_HAL_C_TextChanged(object sender, EventArgs e)
        {

        }

        private void TR_HAL_R_TextChanged(object sender, EventArgs e)
        {

        }

        private void TR_HAL_W_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void panel38_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// After the user confirms, writes R_HAL_I with commas stripped, R_HAL_ICE and R_HAL_IGBN
        /// to all customers in the user's branch and its N_COMPANY_CALL branches. R_HAL_IGBN is "1"
        /// when radioButton13 is checked and "2" otherwise.
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 할증적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                // With C_HAL_ICE checked, R_HAL_ICE is set to "1" and F_INPUTDTE is stamped.
                if (C_HAL_ICE.Checked == true)
                {
                    string SQL;

                    SQL = "";

                    string C_HAL_H;

                    string HAL_ICE;
                    HAL_ICE = "1";

                    if (radioButton13.Checked == true)
                    {
                        C_HAL_H = "1";
                    }
                    else
                    {
                        C_HAL_H = "2";
                    }

                    DBCONN DbConn = new DBCONN();
                    DbConn.Open();
                    SQL = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                    SQL = SQL + "    ,R_HAL_I = '" + EscapeSqlText(TR_HAL_I.Text.Replace(",", "")) + "'";
                    SQL = SQL + "    ,R_HAL_ICE = '" + HAL_ICE + "'";
                    SQL = SQL + "    ,R_HAL_IGBN = '" + C_HAL_H + "'";
                    SQL = SQL + "    ,F_INPUTDTE = getdate() ";
                    SQL = SQL + " where F_BRAN_CD in (select '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "')";

                    if (SQL != "")
                    {
                        DbConn.ExecuteSQL(SQL);
                    }

                    DbConn.Close();
                }
                else
                {
                    // With C_HAL_ICE unchecked, R_HAL_ICE is cleared to an empty string. This
                    // branch does not update F_INPUTDTE.
                    string SQL;

                    SQL = "";

                    string C_HAL_H;

                    string HAL_ICE;

                    HAL_ICE = "";

                    if (radioButton13.Checked == true)
                    {
                        C_HAL_H = "1";
                    }
                    else
                    {
                        C_HAL_H = "2";
                    }


                    DBCONN DbConn = new DBCONN();
                    DbConn.Open();
                    SQL = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                    SQL = SQL + "    ,R_HAL_I = '" + EscapeSqlText(TR_HAL_I.Text.Replace(",", "")) + "'";
                    SQL = SQL + "    ,R_HAL_ICE = '" + HAL_ICE + "'";
                    SQL = SQL + "    ,R_HAL_IGBN = '" + C_HAL_H + "'";
                    SQL = SQL + " where F_BRAN_CD in (select '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlText(frmlogin.global.o_bran_cd) + "')";

                    if (SQL != "")
                    {
                        DbConn.ExecuteSQL(SQL);
                    }

                    DbConn.Close();
                }
            }
        }

        private void C_HAL_ICE_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void C_HAL_H_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void TR_CONTRACT_DTES_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports dataGridView14's contents through SendDataToExcel, passing the given title text
        /// with it.
        /// </summary>
        private void button50_Click(object sender, System.EventArgs e)
        {    
            SendDataToExcel(dataGridView14, "상점입금관리");        
        }
    }
}
