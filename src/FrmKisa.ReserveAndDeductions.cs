using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        /// <summary>
        /// Records a reserve deposit or withdrawal for the row selected in dataGridView1, keyed by
        /// T_SEQ. The order of steps is: validate, work out fee and VAT, check balances, open the
        /// connection, write the F_GBN '1' history row together with the N_KISA balance update,
        /// optionally write the matching company-side entry, reread the balance into the grid, then
        /// refresh through dataGridView1_CellClick.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            String v_sql1 = "";
            DBCONN DB = new DBCONN();
            DataSet DS;
            
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("기사를 선택하세요");
                return;
            }
            string v_seq = "";
            // Single quotes are doubled because the value is concatenated straight into a SQL
            // string literal.
            v_seq = T_SEQ.Text.Replace("'", "''");
            string amt = "";
            amt = T_AMT1.Text.Replace(",", "");
            if (amt == "") { amt = "0"; }


            // This first check uses the entered amount before any fee is added. For example, a
            // balance of 5000 and an entry of -6000 is rejected here.
            if (Convert.ToDouble(T_KISA_AMT1.Text.Replace(",", "")) + Convert.ToDouble(amt) < 0)
            {
                MessageBox.Show("기사 적립금잔액이 부족합니다 0원 이상 가능합니다");
                return;

            }


            string amt_bigo = "";
            // The history memo is the user's memo followed by " /" and the login id and name, so
            // every entry records who made it.
            amt_bigo = T_BIGO1.Text.Replace("'", "''") + " /" + frmlogin.global.v_recv_id + " " + frmlogin.global.v_recv_nm;

            string bigo = "";
            bigo = frmlogin.global.v_recv_id + " " + frmlogin.global.v_recv_nm;

            string v_taxgb = "";
            string v_fee = "0";
            string v_vat = "0";
            string amt_sum = amt;
            // CurrentRow must be non-null here, so a row of dataGridView1 has to be selected as
            // well as T_SEQ being filled.
            v_taxgb = dataGridView1.CurrentRow.Cells["F_KISA_TAXYN"].Value.ToString();

            string v_brancd = ""; // 회원사
            v_brancd = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();

            string amt1 = "";
            amt1 = T_KISA_AMT1.Text.Replace(",", "");
            if (amt1 == "") { amt1 = "0"; }


            // A fee and VAT are added only for records whose F_KISA_TAXYN is "Y", and only on
            // withdrawals. Positive amounts pass through unchanged as amt_sum.
            if (v_taxgb == "Y")
            {
                if (Convert.ToDouble(amt) < 0)
                {
                    // Worked example: amt -10000 gives fee -300, vat -30 and amt_sum -10330.
                    // Because fee and VAT share the sign of amt, they make the withdrawal 3.3%
                    // larger.
                    v_fee = Convert.ToString(Convert.ToDouble(amt) * 0.03);
                    v_vat = Convert.ToString(Convert.ToDouble(v_fee) * 0.1);
                    amt_sum = Convert.ToString(Convert.ToDouble(amt) + Convert.ToDouble(v_fee) + Convert.ToDouble(v_vat));
                }
            }

            // The balance is checked again with the fee included. A balance of 10200 and an entry
            // of -10000 passes the first check (200), but fails here because 10200 - 10330 = -130.
            if (Convert.ToDouble(amt1) + Convert.ToDouble(amt_sum) < 0)
            {
                MessageBox.Show("기사 적립금잔액이 부족합니다 0원 이상 가능합니다");
                return;
            }

            // The connection is opened only after the input checks. Every early return from here
            // on must call DB.Close, as the company-balance branch does.
            DB.Open();

            // The company balance is checked only when checkBox1 is ticked and the net amount is
            // zero or more, that is when the record is being credited.
            if (checkBox1.Checked == true && Convert.ToDouble(amt_sum) >= 0)
            {
                string v_chk = "0";
                v_sql1 = " select isnull(F_BRAN_AMT,0) as F_BRAN_AMT  from N_COMPANY with(nolock)";
                v_sql1 = v_sql1 + "  where F_BRAN_CD = '" + v_brancd + "'";
                DS = DB.GetDataSet(v_sql1);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    // v_chk stays "0" when no N_COMPANY row matches v_brancd, so the check below
                    // then treats the company balance as zero.
                    v_chk = DS.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();

                }

                // When v_bran_gb is "02" and v_F_B_CHK is not "1", the empty branch skips the
                // company balance check entirely.
                if (frmlogin.global.v_bran_gb == "02" && frmlogin.global.v_F_B_CHK != "1")
                {

                }
                else
                {
                    if (frmlogin.global.o_bran_cd != "00001")
                    {
                        // Inside this block amt equals amt_sum, because fees apply only to
                        // negative amounts. Example: a company balance of 50000, an amount of
                        // 30000 and v_SAVE_COMPAMT of 25000 gives 20000 < 25000, so the save is
                        // refused.
                        if (Convert.ToDouble(v_chk) - Convert.ToDouble(amt) < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
                        {
                            MessageBox.Show("회원사 적립금잔액이 부족합니다 잔액이 " + frmlogin.global.v_SAVE_COMPAMT + "원 이상 가능합니다");
                            DB.Close();
                            return;

                        }
                    }
                }
            }


            // This is the record's balance after the entry, stored as F_CURAMT. For example, 50000
            // + (-10330) = 39670.
            amt1 = Convert.ToString(Convert.ToDouble(amt1) + Convert.ToDouble(amt_sum));


            // The insert and the update are sent as one batch. F_AMT and F_SAMT both get amt_sum,
            // F_TAX gets the fee and F_TAX1 gets the VAT, while the F_VAT and F_FEE columns are
            // written as '0'.
            v_sql1 = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_TAX,F_TAX1,F_CURAMT) values";
            v_sql1 = v_sql1 + " ('1','" + v_seq + "','" + amt_sum + "','" + amt_bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "','','0','0','" + amt_sum + "','" + v_fee + "','" + v_vat + "','" + amt1 + "')";
            v_sql1 = v_sql1 + " update N_KISA set F_KISA_AMT = isnull(F_KISA_AMT,0) + '" + amt_sum + "'";
            v_sql1 = v_sql1 + " where F_SEQ = '" + v_seq + "'";

            DB.ExecuteSQL(v_sql1);

            // 회원사 적림금차감

            if (checkBox1.Checked == true && Convert.ToDouble(amt_sum) >= 0 && frmlogin.global.o_bran_cd != "00001")
            {

                // The company-side entry uses F_GBN '3' and stores the branch code in F_SEQ. Its
                // amount is negated in SQL, so crediting the record 30000 writes -30000 and lowers
                // F_BRAN_AMT by 30000.
                v_sql1 = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                v_sql1 = v_sql1 + " ('3','" + v_brancd + "'," + amt_sum + "*-1,'" + T_KISA_NM.Text.Replace("'", "''") + "'+' 회사적립금차감 ' + '" + bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";
                v_sql1 = v_sql1 + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt_sum + "'";
                v_sql1 = v_sql1 + " where F_BRAN_CD = '" + v_brancd + "'";               

                DB.ExecuteSQL(v_sql1);

            }

            // 회원사 적림금입금
            if (checkBox1.Checked == true && Convert.ToDouble(amt_sum) < 0 && frmlogin.global.o_bran_cd != "00001")
            {

                // This mirrors the block above for negative amounts. An amt_sum of -10330 writes
                // F_AMT 10330, and subtracting -10330 raises F_BRAN_AMT. The two conditions
                // exclude each other, so at most one company entry is written.
                v_sql1 = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                v_sql1 = v_sql1 + " ('3','" + v_brancd + "'," + amt_sum + "*-1,'" + T_KISA_NM.Text.Replace("'", "''") + "'+' 회사적립금입금 ' + '" + bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";
                v_sql1 = v_sql1 + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt_sum + "'";
                v_sql1 = v_sql1 + " where F_BRAN_CD = '" + v_brancd + "'";

                DB.ExecuteSQL(v_sql1);

            }


            // The balance is read back from N_KISA instead of being computed locally, so the grid
            // shows the value the database now holds.
            v_sql1 = " select isnull(F_KISA_AMT,0) as F_KISA_AMT from N_KISA with(nolock)";
            v_sql1 = v_sql1 + " where F_SEQ = '" + v_seq + "' ";

            DS = DB.GetDataSet(v_sql1);

            if (DS.Tables[0].Rows.Count > 0)
            {
                // The refreshed balance is written into the F_KISA_AMT cell of the same row that
                // supplied F_BRAN_CD and F_KISA_TAXYN.
                int rIdx = Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
                dataGridView1.Rows[rIdx].Cells["F_KISA_AMT"].Value = DS.Tables[0].Rows[0]["F_KISA_AMT"].ToString();

            }

            DB.Close();

            MessageBox.Show("저장되었습니다");
            // The handler is called with null sender and args, so it must not dereference either
            // of them.
            dataGridView1_CellClick(null, null);

        }

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs the record search shown in dataGridView6.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            dataview1_cmdInq1();
        }

        /// <summary>
        /// Searches n_kisa by name substring or exact f_kisa_bun from S_KISA_NM1, limits the rows
        /// to branches the login may see, binds the result to dataGridView6 and shades rows whose
        /// status name is "퇴사". The s1_* and *3 column aliases are read by button23_Click and
        /// dataview2.
        /// </summary>
        private void dataview1_cmdInq1()
        {
            DBCONN DB = new DBCONN();
            DB.Open();
            string v_sql = "";
            v_sql = " select a.f_bran_cd as F_BRAN_CD3, a.f_kisa_bun as s1_kisa_bun,a.f_kisa_nm as s1_kisa_nm ";
            v_sql += " ,[dbo].[FN_CODENM]('024',a.F_KISA_CARGB) AS s1_KISA_JOBGBNM ";
            v_sql += " ,isnull(a.f_kisa_amt1,0) as s1_amt1 ";
            v_sql += " ,isnull(a.f_kisa_amt,0) as s1_amt ";
            v_sql += " ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS s1_KISA_HPNO ";
            v_sql += " ,a.f_seq as s1_kisa_seq ,a.F_KISA_STATUS";
            v_sql += "  ,[dbo].[FN_CODENM]('004',a.F_KISA_STATUS) as F_KISA_STATUSNM";
            v_sql += " ,F_KISA_TAXYN as F_KISA_TAXYN3,F_KISA_CARGB as F_KISA_CARGB1";
            // An empty search box yields like '%%', which matches every non-null name, so the
            // whole permitted scope is listed.
            v_sql = v_sql + " from n_kisa a with(nolock)  where  ( a.F_KISA_NM like '%'+ '" + S_KISA_NM1.Text.Replace("'", "''") + "' + '%' or a.f_kisa_bun = '" + S_KISA_NM1.Text.Replace("'", "''") + "')";


            // With v_BRAN_CALLGB "1" and no branch selected, the scope is the login's own branch
            // plus every f_bran_bdcd linked to it in N_COMPANY_CALL. When a branch is selected,
            // only that branch is listed.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company3.SelectedValue.ToString() == "")
                {
                    v_sql = v_sql + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    v_sql = v_sql + " and a.F_BRAN_CD = '" + s_company3.SelectedValue.ToString() + "'";

                }


            }
            // With v_BRAN_CALLGB "2", a selected branch wins. Otherwise the lookup table depends
            // on v_bran_gb. A v_bran_gb outside "02" to "05" adds no branch condition here.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company3.SelectedValue.ToString() != "")
                {
                    v_sql = v_sql + "    and a.f_bran_cd = '" + s_company3.SelectedValue.ToString() + "'  "; // 본점조회
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        v_sql = v_sql + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        v_sql = v_sql + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        v_sql = v_sql + " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            // Converting f_kisa_bun to numeric sorts "2" before "10". This needs every f_kisa_bun
            // in the result to be numeric, or SQL Server raises a conversion error.
            v_sql += " order by a.F_KISA_STATUS asc,convert(numeric,a.f_kisa_bun) asc";

            DataSet DS = DB.GetDataSet(v_sql);
            dataGridView6.DataSource = DS.Tables[0];

            if (DS.Tables[0].Rows.Count > 0)
            {
                // Table row i is used to index grid row i, which relies on the grid still being in
                // the order of the bound table when this loop runs.
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    if (dataGridView6.Rows[i].Cells["F_KISA_STATUSNM"].Value.ToString() == "퇴사")
                    {
                        for (int j = 0; j < dataGridView6.ColumnCount; j++)
                        {

                            // Every cell of the row is shaded, not just the status column.
                            dataGridView6[j, i].Style.BackColor = Color.LightGray;
                        }
                    }

                }

                dataGridView6.Focus();
            }

            DB.Close();



        }

        /// <summary>
        /// Loads the F_GBN '1' history of the record selected in dataGridView6 into dataGridView4,
        /// limited to the T_DTE..T_DTE1 date range and an optional memo substring from textBox6.
        /// Negative amounts are shown in red.
        /// </summary>
        private void dataview2()
        {
            // Returns when the search grid has no rows, because CurrentRow would be null below.
            if (dataGridView6.Rows.Count == 0)
            {
                return;
            }
            string v_kisa_seq = dataGridView6.CurrentRow.Cells["s1_kisa_seq"].Value.ToString();
            DBCONN DB = new DBCONN();
            DB.Open();
            string v_sql = " select a.f_reg_dte as f_reg_dte1,b.F_BRAN_CD as F_BRAN_CD1 ";
            v_sql += " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm1, ";
            v_sql += " b.f_kisa_bun+b.f_kisa_nm as f_kisa_nm1 ";
            v_sql += " ,a.F_RECVNM as recvnm,a.f_bigo as f_bigo1,a.f_amt as f_amt1,isnull(a.F_CURAMT,0) as f_curamt,a.SEQ ";
            v_sql += " from N_ALLOWANCE a with(nolock) ";
            v_sql += " join n_kisa b with(nolock) on a.f_seq = b.f_seq ";
            v_sql = v_sql + " where a.f_gbn = '1' and b.f_seq = '" + v_kisa_seq + "' ";

            // Both sides are yyyyMMdd strings, which sort in date order. BETWEEN is inclusive, so
            // entries on both end days are included.
            v_sql = v_sql + " and convert(varchar,a.f_reg_dte,112) between '" + T_DTE.Value.ToString("yyyyMMdd") + "' and '" + T_DTE1.Value.ToString("yyyyMMdd") + "'";
            if (textBox6.Text != "")
            {
                v_sql = v_sql + " and a.f_bigo like '%" + textBox6.Text.Replace("'", "''") + "%'";
            }

            v_sql += " order by a.F_REGDTE asc ";

            DataSet DS = DB.GetDataSet(v_sql);
            dataGridView4.DataSource = DS.Tables[0];

            for (int i = 0; i < dataGridView4.Rows.Count; i++)
            {
                // Withdrawals are highlighted in red. This depends on each f_amt1 cell holding a
                // parseable number.
                if (Convert.ToDouble(dataGridView4.Rows[i].Cells["f_amt1"].Value.ToString()) < 0)
                {
                    dataGridView4.Rows[i].Cells["f_amt1"].Style.ForeColor = Color.Red;
                }

            }



            DB.Close();



        }

        /// <summary>
        /// Runs the period-wide history listing.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            dataview3();
        }

        /// <summary>
        /// Lists F_GBN '1' entries for all records in the T_DTE3..T_DTE4 range within the login's
        /// branch scope. It has optional memo, name/number and deposit/withdrawal filters, then
        /// shows the row count and the amount total.
        /// </summary>
        private void dataview3()
        {
            DBCONN DB = new DBCONN();
            DB.Open();

            string v_sql = " select a.f_reg_dte as f_reg_dte2,b.F_BRAN_CD as F_BRAN_CD2 ";
            v_sql += " ,[dbo].[FN_BRANNM](b.F_BRAN_CD) as f_bran_nm2, ";
            v_sql += " b.f_kisa_bun+b.f_kisa_nm as f_kisa_nm2 ";
            v_sql += " ,a.f_amt as f_amt2,0 as amt2,a.f_bigo as f_bigo2 ";
            v_sql += " from N_ALLOWANCE a with(nolock) ";
            v_sql += " join n_kisa b with(nolock) on a.f_seq = b.f_seq ";
            // Only the exact memo '가상계좌 은행입금' is excluded. Under SQL comparison rules, rows whose
            // f_bigo is NULL are dropped by this condition as well.
            v_sql += " where a.f_gbn = '1' and a.f_bigo != '가상계좌 은행입금' ";

            v_sql = v_sql + " and convert(varchar,a.f_reg_dte,112) between '" + T_DTE3.Value.ToString("yyyyMMdd") + "' and '" + T_DTE4.Value.ToString("yyyyMMdd") + "'";
            if (textBox5.Text != "")
            {
                v_sql = v_sql + " and a.f_bigo like '%" + textBox5.Text.Replace("'", "''") + "%'";
            }
            if (S_KISA_NM2.Text != "")
            {
                v_sql = v_sql + "  and (b.f_kisa_nm like '%" + S_KISA_NM2.Text.Replace("'", "''") + "%' or b.f_kisa_bun = '" + S_KISA_NM2.Text.Replace("'", "''") + "')";


            }

            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company4.SelectedValue.ToString() == "")
                {
                    v_sql = v_sql + " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";

                }
                else if (frmlogin.global.v_bran_gb == "02")
                {

                    // With scope "1", v_bran_gb "02" and a branch selected, the listing covers the
                    // login branch and its N_COMPANY_GP children, and the selection is ignored.
                    v_sql = v_sql + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";

                }
                else
                {
                    // The bracketed AND term is implied by the OR term, so this reduces to
                    // F_BRAN_CD equal to the selected branch.
                    v_sql = v_sql + " and ((b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' and b.F_BRAN_CD = '" + s_company4.SelectedValue.ToString() + "')";
                    v_sql = v_sql + " or b.F_BRAN_CD = '" + s_company4.SelectedValue.ToString() + "')";


                }
            }

            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company4.SelectedValue.ToString() != "")
                {
                    v_sql = v_sql + " and b.F_BRAN_CD = '" + s_company4.SelectedValue.ToString() + "'";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        v_sql = v_sql + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        v_sql = v_sql + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        v_sql = v_sql + " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }
            // "입금" keeps positive amounts and "출금" keeps negative ones. Any other text in cbgbn
            // adds no filter, and zero amounts appear only in that unfiltered case.
            if (cbgbn.Text == "입금")
            {

                v_sql = v_sql + " and a.f_amt > 0";
            }

            if (cbgbn.Text == "출금")
            {

                v_sql = v_sql + " and a.f_amt < 0";
            }
            v_sql += " order by a.f_seq,a.F_REGDTE asc ";

            DataSet DS = DB.GetDataSet(v_sql);
            dataGridView5.DataSource = DS.Tables[0];

            txttotcnt1.Text = dataGridView5.RowCount.ToString();

            double v_sum = 0;
            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {

                // The total is summed from the DataTable rather than the grid, so it does not
                // depend on how the grid displays the values.
                v_sum += Convert.ToDouble(DS.Tables[0].Rows[i]["f_amt2"].ToString());

            }

            // "#,###" groups digits, so 1234567 shows as "1,234,567" and -5000 as "-5,000". A
            // total of exactly 0 shows as an empty string because every # digit is optional.
            txttotsamt1.Text = string.Format("{0:#,###}", v_sum);

            DB.Close();


        }

        /// <summary>
        /// Switches s_company between a fixed list and a typeable Simple box so a search term can
        /// be entered. The KeyPress handler switches it back when a match is found.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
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

        /// <summary>
        /// On Enter, selects the first item whose text contains the typed string, using a
        /// case-sensitive, culture-sensitive IndexOf. Empty text matches the first item, since
        /// IndexOf("") returns 0. With no match, the box stays in Simple mode and the selection is
        /// unchanged.
        /// </summary>
        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    String strValue = s_company.Items[i].ToString();

                    String strValue1 = s_company.Text;

                    //검색될 글자가 있다면...
                    if (strValue.IndexOf(strValue1) != -1)
                    {
                        s_company.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A right click resets the selection to the first item. This needs the list to hold at
        /// least one item, or setting SelectedIndex throws.
        /// </summary>
        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same type-to-search toggle for s_company2.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (s_company2.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company2.DropDownStyle = ComboBoxStyle.Simple;
                s_company2.Focus();
            }
            else
            {
                s_company2.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Same type-to-search toggle for s_company1.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (s_company1.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company1.DropDownStyle = ComboBoxStyle.Simple;
                s_company1.Focus();
            }
            else
            {
                s_company1.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Same type-to-search toggle for s_company3, whose SelectedValue scopes the record search.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (s_company3.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company3.DropDownStyle = ComboBoxStyle.Simple;
                s_company3.Focus();
            }
            else
            {
                s_company3.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Same type-to-search toggle for s_company4, whose SelectedValue scopes the period
        /// listing.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (s_company4.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company4.DropDownStyle = ComboBoxStyle.Simple;
                s_company4.Focus();
            }
            else
            {
                s_company4.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        private void s_company2_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company2.SelectedIndex = 0;
            }
        }

        private void s_company1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company1.SelectedIndex = 0;
            }
        }

        private void s_company3_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company3.SelectedIndex = 0;
            }
        }

        private void s_company4_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                s_company4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same Enter-to-select search as s_company_KeyPress, applied to s_company2.
        /// </summary>
        private void s_company2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company2.Items.Count; i++)
                {
                    String strValue = s_company2.Items[i].ToString();

                    String strValue1 = s_company2.Text;

                    //검색될 글자가 있다면...
                    if (strValue.IndexOf(strValue1) != -1)
                    {
                        s_company2.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void s_company1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company1.Items.Count; i++)
                {
                    String strValue = s_company1.Items[i].ToString();

                    String strValue1 = s_company1.Text;

                    //검색될 글자가 있다면...
                    if (strValue.IndexOf(strValue1) != -1)
                    {
                        s_company1.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company1.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void s_company3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company3.Items.Count; i++)
                {
                    String strValue = s_company3.Items[i].ToString();

                    String strValue1 = s_company3.Text;

                    //검색될 글자가 있다면...
                    if (strValue.IndexOf(strValue1) != -1)
                    {
                        s_company3.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company3.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same Enter-to-select search for s_company4.
        /// </summary>
        private void s_company4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company4.Items.Count; i++)
                {
                    String strValue = s_company4.Items[i].ToString();

                    String strValue1 = s_company4.Text;

                    //검색될 글자가 있다면...
                    if (strValue.IndexOf(strValue1) != -1)
                    {
                        s_company4.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company4.SelectedIndex = i;
                        break;
                    }
                }
            }


        }

        /// <summary>
        /// Writes the T_KISA_INSDTE date as yyyyMMdd into F_KISA_INSDTE on every N_KISA row of the
        /// branch selected in s_company, not just one record, then refreshes through dataview1.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            string v_sql = "";
            v_sql = " update N_KISA set F_KISA_INSDTE = '" + T_KISA_INSDTE.Value.ToString("yyyyMMdd") + "' ";
            v_sql = v_sql + " where f_bran_cd = '" + s_company.SelectedValue.ToString() + "'  ";

            if (v_sql != "")
            {
                DBCONN DB = new DBCONN();
                DB.Open();
                DB.ExecuteSQL(v_sql);
                DB.Close();

                MessageBox.Show("저장되었습니다");

                dataview1();
            }
        }

        /// <summary>
        /// Same bulk update as button21_Click, but for F_KISA_CONTENTDTE.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            string v_sql = "";
            v_sql = " update N_KISA set  F_KISA_CONTENTDTE = '" + T_KISA_CONTENTDTE.Value.ToString("yyyyMMdd") + "'";
            v_sql = v_sql + " where f_bran_cd = '" + s_company.SelectedValue.ToString() + "'  ";

            if (v_sql != "")
            {
                DBCONN DB = new DBCONN();
                DB.Open();
                DB.ExecuteSQL(v_sql);
                DB.Close();

                MessageBox.Show("저장되었습니다");

                dataview1();
            }
        }

        /// <summary>
        /// Loading the history on every cell click keeps dataGridView4 in step with the selected
        /// record.
        /// </summary>
        private void dataGridView6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dataview2();
        }


        /// <summary>
        /// Records a deposit or withdrawal for the record selected in dataGridView6, then sends a
        /// message through pr_kong_send. The N_KISA update, F_AMT and F_CURAMT use the entered
        /// amount v_amt, while F_SAMT, the company entries and the message use amt_sum. Example for
        /// a taxed record: an entry of -10000 writes F_AMT -10000 and F_SAMT -10330, and raises the
        /// company balance by 10330.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            string v_seq = "";

            // CurrentRow must exist before the empty check can run, so a row has to be selected.
            v_seq = dataGridView6.CurrentRow.Cells["s1_kisa_seq"].Value.ToString();
            if (v_seq == "")
            {
                MessageBox.Show("기사를 선택하세요");
                return;
            }

            string v_brancd = "";
            string v_kisa_nm = "";
            string v_kisa_hpno = "";
            string v_kisa_jobgb = "";
            string amt_bigo = "";
            string bigo = "";


            string v_taxgb = "";
            string v_fee = "0";
            string v_vat = "0";
            string amt_sum = "";
            string v_amt = "";

            amt_sum = textBox4.Text.Replace(",", "");
            amt_bigo = textBox3.Text.Replace("'", "''") + " /" + frmlogin.global.v_recv_id + " " + frmlogin.global.v_recv_nm;

            if (amt_sum == "") { amt_sum = "0"; }
            v_amt = amt_sum;

            string amt = dataGridView6.CurrentRow.Cells["s1_amt"].Value.ToString();
            // The only record-balance check in this method uses the entered amount, before any fee
            // or VAT is added.
            if (Convert.ToDouble(amt.Replace(",", "")) + Convert.ToDouble(amt_sum) < 0)
            {
                MessageBox.Show("기사 적립금잔액이 부족합니다 0원 이상 가능합니다");
                return;

            }

            v_taxgb = dataGridView6.CurrentRow.Cells["F_KISA_TAXYN3"].Value.ToString();
            v_brancd = dataGridView6.CurrentRow.Cells["F_BRAN_CD3"].Value.ToString();
            v_kisa_nm = dataGridView6.CurrentRow.Cells["s1_kisa_nm"].Value.ToString().Replace("'", "''");
            v_kisa_hpno = dataGridView6.CurrentRow.Cells["s1_KISA_HPNO"].Value.ToString();
            // Dashes are removed so the phone number passed to pr_kong_send holds digits only.
            v_kisa_hpno = v_kisa_hpno.Replace("-", "");
            v_kisa_jobgb = dataGridView6.CurrentRow.Cells["F_KISA_CARGB1"].Value.ToString();

            if (amt == "") { amt = "0"; }


            if (v_taxgb == "Y")
            {
                if (Convert.ToDouble(amt_sum) < 0)
                {
                    v_fee = Convert.ToString(Convert.ToDouble(amt_sum) * 0.03);
                    v_vat = Convert.ToString(Convert.ToDouble(v_fee) * 0.1);
                    amt_sum = Convert.ToString(Convert.ToDouble(amt_sum) + Convert.ToDouble(v_fee) + Convert.ToDouble(v_vat));
                }
            }




            // An empty box was already mapped to "0" above, so the computations before this point
            // succeed even though the save is refused here.
            if (textBox4.Text == "")
            {
                MessageBox.Show("금액을 입력하세요");
                textBox4.Focus();
                return;
            }

            DBCONN DB = new DBCONN();
            DB.Open();


            // The company balance check compares against v_amt, the amount as entered.
            if (checkBox2.Checked == true && Convert.ToDouble(amt_sum) >= 0)
            {
                string v_chk = "0";
                string v_sql1 = " select isnull(F_BRAN_AMT,0) as F_BRAN_AMT  from N_COMPANY with(nolock)";
                v_sql1 = v_sql1 + "  where F_BRAN_CD = '" + v_brancd + "'";
                DataSet DS1 = DB.GetDataSet(v_sql1);

                if (DS1.Tables[0].Rows.Count > 0)
                {
                    v_chk = DS1.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();

                }


                if (frmlogin.global.v_bran_gb == "02" && frmlogin.global.v_F_B_CHK != "1")
                {

                }
                else
                {
                    if (frmlogin.global.o_bran_cd != "00001")
                    {
                        if (Convert.ToDouble(v_chk) - Convert.ToDouble(v_amt) < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
                        {
                            MessageBox.Show("회원사 적립금잔액이 부족합니다 잔액이 " + frmlogin.global.v_SAVE_COMPAMT + "원 이상 가능합니다");
                            DB.Close();
                            return;

                        }
                    }
                }
            }


            // The new balance stored as F_CURAMT is the grid balance plus the entered amount,
            // matching the N_KISA update below.
            amt = Convert.ToString(Convert.ToDouble(amt) + Convert.ToDouble(v_amt));
            string v_sql = "";
            v_sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_TAX,F_TAX1,F_CURAMT) values";
            v_sql = v_sql + " ('1','" + v_seq + "','" + v_amt + "','" + amt_bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "','','0','0','" + amt_sum + "','" + v_fee + "','" + v_vat + "','" + amt + "')";
            v_sql = v_sql + " update N_KISA set F_KISA_AMT = isnull(F_KISA_AMT,0) + '" + v_amt + "'";
            v_sql = v_sql + " where F_SEQ = '" + v_seq + "'";

            DB.ExecuteSQL(v_sql);

            // 회원사 적림금차감

            if (checkBox2.Checked == true && Convert.ToDouble(amt_sum) >= 0 && frmlogin.global.o_bran_cd != "00001")
            {

                v_sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                // The company-side memo here holds the record name plus the full amt_bigo,
                // including the user's memo, rather than only the login.
                v_sql = v_sql + " ('3','" + v_brancd + "'," + amt_sum + "*-1,'" + v_kisa_nm + "'+' 회사적립금차감 '+ '" + amt_bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";
                v_sql = v_sql + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt_sum + "'";
                v_sql = v_sql + " where F_BRAN_CD = '" + v_brancd + "'";

                DB.ExecuteSQL(v_sql);

            }

            // 회원사 적림금입금
            if (checkBox2.Checked == true && Convert.ToDouble(amt_sum) < 0 && frmlogin.global.o_bran_cd != "00001")
            {

                v_sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
                v_sql = v_sql + " ('3','" + v_brancd + "'," + amt_sum + "*-1,'" + v_kisa_nm + "'+' 회사적립금입금 '+ '" + amt_bigo + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";
                v_sql = v_sql + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + amt_sum + "'";
                v_sql = v_sql + " where F_BRAN_CD = '" + v_brancd + "'";

                DB.ExecuteSQL(v_sql);

            }

            // A zero amount falls into the deposit branch, so a message is sent for a save of 0 as
            // well.
            if (Convert.ToDouble(amt_sum) >= 0)
            {

                bigo = "회사에서 " + amt_sum + "원 입금했습니다";
                // The title and message passed to the procedure change with the sign of amt_sum. A
                // withdrawal message shows the negative figure, for example "-10330".
                v_sql = " exec [dbo].[pr_kong_send]  '" + v_brancd + "', '" + frmlogin.global.v_BRAN_CALLGB + "','적립금입금','" + bigo + "','K','" + v_kisa_jobgb + "','" + v_kisa_hpno + "' ";



                DB.ExecuteSQL(v_sql);

            }

            if (Convert.ToDouble(amt_sum) < 0)
            {

                bigo = "회사에서 " + amt_sum + "원 출금했습니다";
                v_sql = " exec [dbo].[pr_kong_send]  '" + v_brancd + "', '" + frmlogin.global.v_BRAN_CALLGB + "','적립금출금','" + bigo + "','K','" + v_kisa_jobgb + "','" + v_kisa_hpno + "' ";



                DB.ExecuteSQL(v_sql);

            }



            // The stored balance is reread so that the s1_amt cell reflects the database after the
            // update.
            v_sql = " select isnull(F_KISA_AMT,0) as F_KISA_AMT from N_KISA with(nolock)";
            v_sql = v_sql + " where F_SEQ = '" + v_seq + "' ";

            DataSet DS = DB.GetDataSet(v_sql);

            if (DS.Tables[0].Rows.Count > 0)
            {
                int rIdx = Convert.ToInt32(dataGridView6.CurrentRow.Index.ToString());
                dataGridView6.Rows[rIdx].Cells["s1_amt"].Value = DS.Tables[0].Rows[0]["F_KISA_AMT"].ToString();

            }



            DB.Close();

            MessageBox.Show("저장되었습니다");
            // dataview2 ignores the event arguments, so passing null is enough to reload the
            // history grid.
            dataGridView6_CellClick(null, null);



        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as button14.
        /// </summary>
        private void S_KISA_NM1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) // Enter
            {
                dataview1_cmdInq1();
            }
        }

        private void imgCalendar_Click(object sender, EventArgs e)
        {
            // Shows the menu at offset (10,20) relative to the image. imgCalendar.ContextMenu must
            // be assigned, or this call throws.
            imgCalendar.ContextMenu.Show(this.imgCalendar, new Point(10, 20));
        }
    }
}
