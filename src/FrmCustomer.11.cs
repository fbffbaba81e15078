/*
 * Handles several tabs of a customer form through WinForms event handlers, each of which builds
 * T-SQL text and runs it through a fresh DBCONN that it opens and then closes. One tab links
 * checked employees to a selected admin row, or unlinks them, in N_CUSTOMER_DEPT. Other handlers
 * request an F_CUST_DEPNO1 value from stored procedures, either for one customer or for every
 * customer of a selected company. The last tab lists a branch's customers and copies checked
 * customers' contact fields into N_CUSTOMER_CUST under a selected customer. Every write handler
 * then calls the matching read method so the grids show the new rows, and every concatenated value
 * passes through SqlText first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Net.NetworkInformation;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using Encoding = System.Text.Encoding;



namespace ObnoRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form

    {

        /// <summary>
        /// Runs only on downward SmallIncrement or LargeIncrement scrolls, so dragging the thumb
        /// never triggers it. When the grid reaches its bottom it moves the first displayed row and
        /// calls dataview3 with s_bupjungdongcd.
        /// </summary>
        private void dataGridView3_Scroll(object sender, ScrollEventArgs e)
        {
            // 아래로 스크롤
            if (e.Type == ScrollEventType.SmallIncrement || e.Type == ScrollEventType.LargeIncrement)
            {
                // The bottom is reached when the new first-visible index equals the row count
                // minus the visible row count. For example, 100 rows with 20 visible triggers at
                // NewValue 80. The test is an exact equality, so only that position fires.
                if (dataGridView3.Rows.Count > 0 && e.NewValue == dataGridView3.Rows.Count - GetDisplayedRowsCount3())
                {
                    // 맨 아래 도달시 다음페이지 로드
                    dataGridView3.FirstDisplayedScrollingRowIndex = e.OldValue + 1;

                    dataview3(s_bupjungdongcd);
                }
            }
        }

        /// <summary>
        /// Links each checked employee in the employee grid to the admin row currently selected.
        /// This needs a current admin row and returns without saving when there is none.
        /// </summary>
        private void cmdAreaSave_Click(object sender, EventArgs e)
        {
            // Returns before opening a connection when there are no employees to link or no admin row is current.
            if (dataGridsawon.Rows.Count == 0 || dataGridadmin.CurrentRow == null)
            {
                return;
            }
            string strSQL = "";
            string f_adminseq = "";
            string f_sawonseq = "";


            // The connection opens before the loop and is closed further down whether or not any
            // statement was built.
            DBCONN db = new DBCONN();
            db.Open();

            // The admin key is read by column name from the admin grid's current row; the null
            // check above guarantees that row exists.
            f_adminseq = dataGridadmin.CurrentRow.Cells["f_adminseq"].Value.ToString();


            foreach (DataGridViewRow row1 in dataGridsawon.Rows)
            {
                // Cell 0 is the check box. Convert.ToBoolean returns false for a null cell value,
                // so rows the user never touched are skipped.
                if (Convert.ToBoolean(dataGridsawon.Rows[row1.Index].Cells[0].Value))
                {
                    // Cell 1 of the employee grid holds the employee sequence written into
                    // F_SAWON_SEQ.
                    f_sawonseq = dataGridsawon.Rows[row1.Index].Cells[1].Value.ToString();

                    // Each checked employee adds a delete followed by an insert for the same admin
                    // and employee pair, so saving an existing link leaves exactly one row with a
                    // new date. For example, two checked employees produce four statements sent as
                    // one batch.
                    strSQL += " delete N_CUSTOMER_DEPT where  F_ADMIN_SEQ = '" + SqlText(f_adminseq) + "' AND F_SAWON_SEQ = '" + SqlText(f_sawonseq) + "' ";

                    strSQL += " insert into N_CUSTOMER_DEPT (F_ADMIN_SEQ,F_SAWON_SEQ,F_REGDTE) values ";
                    // SQL Server style 112 formats the current date as yyyymmdd text for F_REGDTE.
                    strSQL += " ('" + SqlText(f_adminseq) + "','" + SqlText(f_sawonseq) + "',convert(varchar,getdate(),112))";
                }

            }


            // An empty string means no employee was checked, so nothing is sent to the database.
            if (strSQL != "")
            {
                db.ExecuteSQL(strSQL);
            }

            db.Close();

            // The confirmation appears only when statements were built. The refresh calls below
            // run in every case, including when nothing was checked.
            if (strSQL != "")
            {
                MessageBox.Show("저장되었습니다");
            }

            // The click handler is called directly with null sender and args to reload the data
            // that depends on the admin selection, then dataview_dept2 reloads the department
            // grid.
            dataGridadmin_Click(null, null);
            dataview_dept2();

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            dataview_dept2();
        }

        /// <summary>
        /// Removes links between the current admin row and the checked rows of dataGridsawon1, but
        /// only for employees whose cell 7 reads "0". The names of the other checked employees are
        /// collected and reported instead of being deleted.
        /// </summary>
        private void btnAreaDel_Click(object sender, EventArgs e)
        {
            // Both grids must have rows before the current admin row is read.
            if (dataGridadmin.Rows.Count == 0) return;
            if (dataGridsawon1.Rows.Count == 0) return;

            String strSQL = "";
            string f_adminseq = "";
            string f_sawonseq = "";
            string f_namec = "";
            string f_namecbal = "";
            f_adminseq = dataGridadmin.CurrentRow.Cells["f_adminseq"].Value.ToString();

            foreach (DataGridViewRow row1 in dataGridsawon1.Rows)
            {
                // Cell 0 is the check box; unchecked and never-set rows convert to false and are
                // skipped.
                if (Convert.ToBoolean(dataGridsawon1.Rows[row1.Index].Cells[0].Value))
                {
                    f_sawonseq = dataGridsawon1.Rows[row1.Index].Cells[1].Value.ToString();
                    // Cell 4 supplies the name used in the refusal message.
                    f_namec = dataGridsawon1.Rows[row1.Index].Cells[4].Value.ToString();


                    // Only the exact text "0" allows a delete. For example, if A is checked with
                    // "0" and B with "1500", a delete is built for A and "B " is added to the
                    // refusal list.
                    if (dataGridsawon1.Rows[row1.Index].Cells[7].Value.ToString() == "0")  //사원 적립 발생여부 체크후 발생건이없으면 삭제
                    {
                        strSQL += " delete N_CUSTOMER_DEPT where F_ADMIN_SEQ = '" + SqlText(f_adminseq) + "' and  F_SAWON_SEQ = '" + SqlText(f_sawonseq) + "' ";
                    }
                    else
                    {
                        f_namecbal = f_namecbal + f_namec + " ";
                    }
                }
            }
            // The refusal message appears before any delete runs, so a mixed selection reports the
            // refused names and still deletes the eligible links.
            if (f_namecbal != "")
            {
                MessageBox.Show(f_namecbal + "적립금이 0원 이상이어서 삭제가 불가능합니다.");
            }
            // The connection is opened only when at least one delete was built. The success
            // message and both grid reloads also happen only in that case.
            if (strSQL != "")
            {

                DBCONN db = new DBCONN();
                db.Open();
                db.ExecuteSQL(strSQL);
                db.Close();
                MessageBox.Show("삭제되었습니다");
                // Reloads the admin grid through its search handler, then reloads the department
                // grid.
                btnAreaSearch_Click(null, null);
                dataview_dept2();
            }
        }

        private void btnAreaSearch_Click(object sender, EventArgs e)
        {
            dataGridadmin_View();
        }

        private void btnadmininq_Click(object sender, EventArgs e)
        {
            dataview_dept1();
        }

       

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Requests an F_CUST_DEPNO1 value from a stored procedure for the customer in T_SEQ. It
        /// then writes the returned value into both the text box and the customer grid's current
        /// row.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // Two preconditions apply: a customer must be loaded into T_SEQ, and T_CUST_DEPNO1
            // must be empty. A non-empty value stops the handler with a message, so one customer
            // is never sent to the procedure twice from this form.
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("고객을 선택하세요");
                return;
            }
            if (T_CUST_DEPNO1.Text != "")
            {
                MessageBox.Show("가상계좌가 부여되어있습니다");
                return;
            }

            string strSQL = "";

            DBCONN db = new DBCONN();
            db.Open();

            // The static frmOrder.v_bonsacd chooses the procedure. When it equals this code, the
            // variant ending in 1 runs; otherwise the other runs. Both take the customer sequence
            // as their only argument.
            if (frmOrder.v_bonsacd == "62728")
            {
                strSQL = "  exec [dbo].[pr_customer_kdepnow1] '" + SqlText(T_SEQ.Text) + "'";
            }
            else
            {
                strSQL = "  exec [dbo].[pr_customer_kdepnow] '" + SqlText(T_SEQ.Text) + "'";
            }

            DataSet ds = db.GetDataSet(strSQL);
            // When the result is empty, nothing changes and no message is shown. With several
            // rows, each one overwrites the same fields and shows its own message, so the last
            // row's value remains.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    T_CUST_DEPNO1.Text = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    // Writing into the grid's current row keeps the grid in step with the text box
                    // without querying the customer list again.
                    dataGridView1.CurrentRow.Cells["F_CUST_DEPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    MessageBox.Show("가상계좌가 부여되었습니다");
                }
            }
            db.Close();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
           

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void T_CUST_MOK_TextChanged(object sender, EventArgs e)
        {

        }

        private void label60_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_UPT_TextChanged(object sender, EventArgs e)
        {

        }

        private void label61_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_COMPNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label62_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_SAUPNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label63_Click(object sender, EventArgs e)
        {

        }

        private void T_TAX_DEPNM_TextChanged(object sender, EventArgs e)
        {

        }

        private void label64_Click(object sender, EventArgs e)
        {

        }

        private void T_TAX_NM_TextChanged(object sender, EventArgs e)
        {

        }

        private void label65_Click(object sender, EventArgs e)
        {

        }

        private void panel15_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void s_company_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        private void s_hp_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_BUNGI_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_POSTNO_TextChanged(object sender, EventArgs e)
        {

        }
        private void T_CUST_ADDRDONG_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_SEQ_TextChanged(object sender, EventArgs e)
        {

        }



        private void s_user_nm_TextChanged(object sender, EventArgs e)
        {

        }

        private void label48_Click(object sender, EventArgs e)
        {

        }

        private void s_dept_nm_TextChanged(object sender, EventArgs e)
        {

        }

        private void label47_Click(object sender, EventArgs e)
        {

        }

        private void s_pay_gbn_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void s_comp_nm_TextChanged(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_ADDR_DETAIL_TextChanged(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_ADDRDONGNM1_TextChanged(object sender, EventArgs e)
        {

        }


        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label40_Click(object sender, EventArgs e)
        {

        }

        private void T_BIGO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void T_AMT_TextChanged(object sender, EventArgs e)
        {

        }

        private void label59_Click(object sender, EventArgs e)
        {

        }

        private void label67_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_BANKCD1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_DEPNO1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the bulk form of the account procedure for every customer of the company selected
        /// in s_company, after the user confirms with OK. It then reloads the customer list through
        /// cmdInq_Click.
        /// </summary>
        private void label24_Click(object sender, EventArgs e)
        {
            // An empty SelectedValue means no company is chosen, so the handler returns before
            // asking for confirmation.
            if (s_company.SelectedValue.ToString() == "")
            {
                return;
            }
            if (MessageBox.Show("전체 상점에 가상계좌 일괄생성하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {

                string strSQL = "";
                string okyn = "";
                DBCONN db = new DBCONN();
                db.Open();

                // The frmOrder.v_bonsacd check picks between two bulk procedures in the same way
                // button10_Click picks between the single-customer ones.
                if (frmOrder.v_bonsacd == "62728")
                {
                    strSQL = "  exec [dbo].[pr_customer_kdepnoallw1] '" + SqlText(s_company.SelectedValue.ToString()) + "'";
                }
                else
                {
                    strSQL = "  exec [dbo].[pr_customer_kdepnoallw] '" + SqlText(s_company.SelectedValue.ToString()) + "'";
                }




                DataSet ds = db.GetDataSet(strSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // okyn keeps the gbn column of the last returned row only, and stays empty
                        // when no rows come back.
                        okyn = ds.Tables[0].Rows[i]["gbn"].ToString();
                    }
                }
                db.Close();

                // The success message needs gbn to be exactly "1". The reload below runs whatever
                // the outcome.
                if (okyn == "1")
                {
                    MessageBox.Show("가상계좌가 부여되었습니다");
                }
                cmdInq_Click(null, null);
            }
        }

        private void T_CUST_AMT_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_DEPNO_NAME1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_AUTH_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_FEETYPE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_DEPNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_BANKCD_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label58_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_KOIL_TextChanged(object sender, EventArgs e)
        {

        }

        private void label57_Click(object sender, EventArgs e)
        {

        }

        private void label55_Click(object sender, EventArgs e)
        {

        }

        private void label56_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_DEPNO_NAME_TextChanged(object sender, EventArgs e)
        {

        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        private void label41_Click(object sender, EventArgs e)
        {

        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_B_GBN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_E_GBN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void T_ORDER_GBN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_TAX_YN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_FEE_TextChanged(object sender, EventArgs e)
        {

        }

        private void label52_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_DC_TextChanged(object sender, EventArgs e)
        {

        }

        private void label51_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_COUPON_TextChanged(object sender, EventArgs e)
        {

        }

        private void label50_Click(object sender, EventArgs e)
        {

        }

        private void label46_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_TELNO_S_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_DEPT_TextChanged(object sender, EventArgs e)
        {

        }

        private void label35_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_PRS_TextChanged(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_CLASS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (count != "1") return;

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {


        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label49_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_GB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_COMPNM_TextChanged(object sender, EventArgs e)
        {


        }

        private void label43_Click(object sender, EventArgs e)
        {

        }

        private void T_REGDTE_TextChanged(object sender, EventArgs e)
        {

        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_MEMO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label38_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_DC_STD_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_BIGO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_YAKDO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label33_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_COUPON_STD_TextChanged(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_HP_TextChanged(object sender, EventArgs e)
        {

        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_PWD_TextChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_FAXNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_MAGAME_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_SUGUM_TextChanged(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_EMAIL_TextChanged(object sender, EventArgs e)
        {

        }

        private void T_PAY_GBN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_CUST_HPNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_TELNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_ADDR_TextChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
      
        private void T_CUST_MAGAMS_TextChanged(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }
        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_ID_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_CD_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void T_CUST_OUTREQ_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label139_Click(object sender, EventArgs e)
        {

        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void label45_Click(object sender, EventArgs e)
        {

        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void s_company5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label90_Click(object sender, EventArgs e)
        {

        }

        private void label142_Click(object sender, EventArgs e)
        {

        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridsawon1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridsawon_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridadmin_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel14_Paint(object sender, PaintEventArgs e)
        {

        }

        private void s_company4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label82_Click(object sender, EventArgs e)
        {

        }

        private void s_hp4_TextChanged(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            
            // Passes the whole dataGridView5 grid and a title string to SendDataToExcel.
            SendDataToExcel(dataGridView5, "우수고객");
        }

        private void s_user_nm4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label83_Click(object sender, EventArgs e)
        {

        }

        private void s_dept_nm4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label84_Click(object sender, EventArgs e)
        {

        }

        private void label85_Click(object sender, EventArgs e)
        {

        }

        private void s_comp_nm4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label86_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel13_Paint(object sender, PaintEventArgs e)
        {

        }



        private void T_REGDTE1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label87_Click(object sender, EventArgs e)
        {

        }

        private void T_REGDTE2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label88_Click(object sender, EventArgs e)
        {

        }

        private void s_company3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label77_Click(object sender, EventArgs e)
        {

        }

        private void s_hp3_TextChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

            // Same export as button6_Click, applied to dataGridView4 with its own title.
            SendDataToExcel(dataGridView4, "이용고객");
        }

        private void s_user_nm3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label78_Click(object sender, EventArgs e)
        {

        }

        private void s_dept_nm3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label79_Click(object sender, EventArgs e)
        {

        }

        private void label80_Click(object sender, EventArgs e)
        {

        }

        private void s_comp_nm3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label81_Click(object sender, EventArgs e)
        {

        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void s_company2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label72_Click(object sender, EventArgs e)
        {

        }

        private void s_hp2_TextChanged(object sender, EventArgs e)
        {

        }

        private void s_user_nm2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label73_Click(object sender, EventArgs e)
        {

        }

        private void s_dept_nm2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label74_Click(object sender, EventArgs e)
        {

        }

        private void label75_Click(object sender, EventArgs e)
        {

        }

        private void s_comp_nm2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label76_Click(object sender, EventArgs e)
        {

        }

        private void tabPage5_Click(object sender, EventArgs e)
        {
            
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void s_company1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        private void s_hp1_TextChanged(object sender, EventArgs e)
        {

        }

        private void s_user_nm1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label68_Click(object sender, EventArgs e)
        {

        }

        private void s_dept_nm1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label69_Click(object sender, EventArgs e)
        {

        }

        private void label70_Click(object sender, EventArgs e)
        {

        }

        private void s_comp_nm1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label71_Click(object sender, EventArgs e)
        {

        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        private void button15_Click(object sender, EventArgs e)
        {
            dataview_cust();
        }
        /// <summary>
        /// Fills dataGridView8 with customers of the branch selected in s_company6, sorted by
        /// company name. F_SEQ is aliased as f_adminseqc; dataview_mycust and button14_Click later
        /// read that column from the current row.
        /// </summary>
        private void dataview_cust()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string str = " Select  ";
            str += "  F_SEQ as f_adminseqc ";
            str += " , F_CUST_PRS as f_namec";
            str += " , F_CUST_COMPNM as f_compc ";
            str += " , F_CUST_DEPT as f_deptc ";
            str += " , F_CUST_HPNO as f_hpnoc ";
            str += " , F_CUST_ADDRDONGNM as f_dongc ";
            // with(nolock) reads without taking shared locks, so the list can include rows from
            // uncommitted transactions.
            str += " from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";

            if (textBox5.Text != "")
            {
                // Wrapping the text in % on both sides gives a substring match on the company name
                // only; an empty box adds no filter.
                str += " and F_CUST_COMPNM like '%"+SqlText(textBox5.Text)+"%'";
            }
            str += " order by F_CUST_COMPNM ";

            DataSet ds = db.GetDataSet(str);
            dataGridView8.DataSource = ds.Tables[0];
            db.Close();
        }
        /// <summary>
        /// Loading dataGridView6 reads CurrentRow, so an empty customer grid returns first.
        /// button14_Click also calls this handler with nulls to refresh after saving.
        /// </summary>
        private void dataGridView8_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView8.Rows.Count == 0)
            {
                return;
            }
            dataview_mycust();
        }
        /// <summary>
        /// Fills dataGridView6 with N_CUSTOMER_CUST records from two sets joined by union all. The
        /// first set holds records whose f_seq equals what [dbo].[FN_ADMINSEQ] returns for the
        /// selected customer's sequence. The second holds records whose f_seq is an employee linked
        /// to that value in N_CUSTOMER_DEPT. Union all keeps duplicates, so a record that matches
        /// both sets appears twice.
        /// </summary>
        private void dataview_mycust()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string f_seq = dataGridView8.CurrentRow.Cells["f_adminseqc"].Value.ToString();
            // chk2 starts as '0' in every row, so the check column begins cleared. The two selects
            // must list the same columns in the same order for the union to run.
            string str = " select '0' as chk2,";
            str += "	a.F_CUST_COMPNM as F_CUST_COMPNMc,a.F_CUST_PRS as F_CUST_PRSc,a.F_CUST_HPNO as F_CUST_HPNOc,a.F_CUST_ADDRDONGNM as F_CUST_ADDRDONGNMc, ";
            str += "	a.F_CUST_ADDR as F_CUST_ADDRc,a.F_CUST_ADDRDONG as F_CUST_ADDRDONGc,a.F_SEQ as F_SEQc,a.F_CUST_EMAIL as F_CUST_EMAILc,a.SEQ as SEQc, ";
            // The fax column is always returned as an empty string in both halves of the union.
            str += "	a.F_CUST_DEPT as F_CUST_DEPTc,a.F_CUST_TELNO as F_CUST_TELNOc,'' F_CUST_FAXNOc,a.F_CUST_POSTNO as F_CUST_POSTNOc,a.F_CUST_ADDR_DETAIL as F_CUST_ADDR_DETAILc, ";
            str += "	a.F_LAT as LAT,a.F_LNG as LNG";
            str += " from N_CUSTOMER_CUST  a with(nolock) ";
            str += " where a.f_seq = [dbo].[FN_ADMINSEQ]('"+ SqlText(f_seq) +"')";
            if(s_text.Text != "")
            {
                // The same name filter is added to both halves so the two sets are narrowed alike.
                // '%'+'text'+'%' concatenated in SQL matches the same rows as '%text%', on either
                // the person or the company name.
                str += " and (a.F_CUST_PRS like '%'+'"+SqlText(s_text.Text)+"' + '%' or a.F_CUST_COMPNM like '%'+'" + SqlText(s_text.Text) + "' + '%') ";
            }
            str += " union all ";
            str += " select '0' as chk2,";
            str += "	a.F_CUST_COMPNM as F_CUST_COMPNMc,a.F_CUST_PRS as F_CUST_PRSc,a.F_CUST_HPNO as F_CUST_HPNOc,a.F_CUST_ADDRDONGNM as F_CUST_ADDRDONGNMc, ";
            str += "	a.F_CUST_ADDR as F_CUST_ADDRc,a.F_CUST_ADDRDONG as F_CUST_ADDRDONGc,a.F_SEQ as F_SEQc,a.F_CUST_EMAIL as F_CUST_EMAILc,a.SEQ as SEQc, ";
            str += "	a.F_CUST_DEPT as F_CUST_DEPTc,a.F_CUST_TELNO as F_CUST_TELNOc,'' F_CUST_FAXNOc,a.F_CUST_POSTNO as F_CUST_POSTNOc,a.F_CUST_ADDR_DETAIL as F_CUST_ADDR_DETAILc, ";
            str += "	a.F_LAT as LAT,a.F_LNG as LNG";
            str += " from N_CUSTOMER_CUST  a with(nolock) ";
            str += " where a.f_seq in (select f_sawon_seq from N_CUSTOMER_DEPT with(nolock) where f_admin_seq = [dbo].[FN_ADMINSEQ]('" + SqlText(f_seq) + "'))";
            if (s_text.Text != "")
            {
                str += " and (a.F_CUST_PRS like '%'+'" + SqlText(s_text.Text) + "' + '%' or a.F_CUST_COMPNM like '%'+'" + SqlText(s_text.Text) + "' + '%') ";
            }
            // The sort applies to the combined result of both selects.
            str += " order by a.F_CUST_COMPNM ";

            DataSet ds = db.GetDataSet(str);
            dataGridView6.DataSource = ds.Tables[0];
            db.Close();
        }

        private void dataGridView6_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button13_Click(object sender, EventArgs e)
        {
            dataview_cust2();
        }
        /// <summary>
        /// Fills dataGridView7 with the branch's customers whose F_CUST_AUTH is '02', each starting
        /// with chk1 set to '0'. button14_Click reads the chk1 and f_sawonc columns from this grid.
        /// </summary>
        private void dataview_cust2()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string str = " Select '0' as chk1 ";
            str += "  ,F_SEQ as f_sawonc ";
            str += " , F_CUST_PRS as f_namec1";
            str += " , F_CUST_COMPNM as f_compc1 ";
            str += " , F_CUST_DEPT as f_deptc1 ";
            str += " , F_CUST_HPNO as f_hpnoc1 ";
            str += " , F_CUST_ADDRDONGNM as f_dongc1 ";
            str += " from N_CUSTOMER with(nolock) where F_BRAN_CD = '" + SqlText(s_company6.SelectedValue.ToString()) + "'";
            str += " and F_CUST_AUTH = '02' ";
            if (txtsearch1.Text != "")
            {
                // The search text matches the person name or the company name as a substring; an
                // empty box lists every '02' customer in the branch.
                str += " and (F_CUST_PRS like '%" + SqlText(txtsearch1.Text) + "%' or F_CUST_COMPNM like '%" + SqlText(txtsearch1.Text) + "%')";
            }
            str += " order by F_CUST_COMPNM ";

            DataSet ds = db.GetDataSet(str);
            dataGridView7.DataSource = ds.Tables[0];
            db.Close();
        }

        /// <summary>
        /// Copies the contact and location fields of each checked dataGridView7 customer from
        /// n_customer into new N_CUSTOMER_CUST rows. Each new row's F_SEQ is the customer selected
        /// in dataGridView8.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            // The selected customer's sequence comes from dataGridView8, so an empty grid stops
            // the handler before a connection is opened.
            if(dataGridView8.Rows.Count == 0)
            {
                return;
            }
            string strsql = "";
            string f_adminseq = "";
            string f_seq = "";

            DBCONN db = new DBCONN();
            db.Open();
            f_adminseq = dataGridView8.CurrentRow.Cells["f_adminseqc"].Value.ToString();
            

            foreach (DataGridViewRow row1 in dataGridView7.Rows)
            {
                // Only a chk1 cell whose value reads exactly "1" counts as checked; rows still
                // holding the query's '0' are skipped.
                if (dataGridView7.Rows[row1.Index].Cells["chk1"].Value.ToString() == "1")
                {
                    f_seq = dataGridView7.Rows[row1.Index].Cells["f_sawonc"].Value.ToString();
                    
                    // Nothing is deleted first, so saving the same customer under the same
                    // selection again inserts another copy of its fields.
                    strsql += " insert into N_CUSTOMER_CUST (F_SEQ,F_CUST_COMPNM,F_CUST_PRS,F_CUST_HPNO,F_CUST_ADDRDONG,F_CUST_ADDRDONGNM,F_CUST_ADDR,F_CUST_TELNO,F_CUST_DEPT,F_CUST_ADDR_DETAIL,F_CUST_EMAIL,F_CUST_POSTNO,F_LAT,F_LNG )  ";
                    // insert ... select copies the stored values straight from n_customer on the
                    // server, not from the grid cells, so the copy reflects the database at save
                    // time.
                    strsql += " select '"+ SqlText(f_adminseq) +"',F_CUST_COMPNM,F_CUST_PRS,F_CUST_HPNO,F_CUST_ADDRDONG,F_CUST_ADDRDONGNM,F_CUST_ADDR,F_CUST_TELNO,F_CUST_DEPT,F_CUST_ADDR_DETAIL,F_CUST_EMAIL,F_CUST_POSTNO,F_LAT,F_LNG ";
                    strsql += " from n_customer with(nolock) where f_seq  = '"+ SqlText(f_seq) +"' ";

                }
            }

            // When no row was checked, no SQL runs and no message appears, but both grids are
            // still reloaded below.
            if(strsql != "")
            {
                db.ExecuteSQL(strsql);
            }
            db.Close();

            if (strsql != "")
            {
                MessageBox.Show("저장되었습니다");
            }

            // Reruns dataview_mycust through the click handler to show the new rows for the
            // still-selected customer, then reloads the candidate list with its checks cleared.
            dataGridView8_CellClick(null, null);
            dataview_cust2();
        }

    }
}
