/*
 * Handles the order form's store list toggle, opens driver, customer, SMS and order windows for
 * the selected order row, and reads and writes branch settings in the database. The settings panel
 * (panel7) is filled by button9_Click. It reads N_COMPANY and N_COMPANY_MANAGE for the selected
 * company, or for the logged-in branch when none is selected, and then calls dataview3 to load the
 * surcharge grid dataGridView4 and its four check boxes. The save and clear buttons update
 * N_COMPANY and hide panel7. button28_Click and button37_Click write surcharge values for the
 * checked grid rows. The database handlers open their own DBCONN, build SQL text by concatenation,
 * and close it again. They share frmlogin.global values (o_bran_cd, v_BRAN_CALLGB, v_bran_gb),
 * s_company.SelectedValue and dataGridView1.CurrentRow.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Permissions;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        // 오더상점 버튼 클릭시 퀵메뉴 보이구 감추기

        private void button15_Click(object sender, EventArgs e)
        {
            // Clears the shared customer phone and sequence in frmlogin.global and the local
            // search state on every click, whether the panel is opening or closing.
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";
            s_sgbn.SelectedIndex = 0;
            v_inq_gbn = "3";
            v_customer_seq = "";
            v_kisa_seq = "";
            label10.Text = "상점명";
            Inq_Seq = "0";
            s_compnm.Text = "";
            // Columns are addressed by index, so reordering dataGridView2's columns changes which
            // column gets each header, width and visibility set here.
            dataGridView2.Rows.Clear();
            dataGridView2.Columns[1].HeaderText = "상점명";
            dataGridView2.Columns[1].Width = 140;
            dataGridView2.Columns[3].Visible = true;
            dataGridView2.Columns[2].Visible = true;
            dataGridView2.Columns[2].HeaderText = "운행";
            dataGridView2.Columns[3].HeaderText = "완료";
            dataGridView2.Columns[4].Visible = true;
            dataGridView2.Columns[4].HeaderText = "취소";
            dataGridView2.Columns[4].Width = 35;
            dataGridView2.Columns[5].Visible = false;
            dataGridView2.Columns[6].Visible = true;
            dataGridView2.Columns[6].Width = 70;
            dataGridView2.Columns[6].HeaderText = "적립금";

            // panel3's visibility is the open/closed state. When it is hidden, the panel opens:
            // panel2 widens to 310 and the filter bar and grid appear. Otherwise panel2 shrinks
            // back to 50.
            if (!panel3.Visible)
            {
                panel2.Width = 310;
                panel3.Height = 30;
                panel3.Visible = true;
                dataGridView2.Visible = true;
                dataGridView2.Top = 33;
                // The grid fills the space of the two other grids, less the filter bar and a
                // 10-pixel gap. For example, heights of 300 and 200 with panel3 at 30 give 300 +
                // 200 - 30 - 10 = 460. Top 33 places the grid just under the 30-high bar.
                dataGridView2.Height = dataGridView1.Height + dataGridView3.Height - panel3.Height - 10;
                s_sgbn.SelectedIndex = 0;
                dataGridView2.Rows.Clear();
                // Reloads the store rows only on the opening path, after the filter combo is back
                // on its first item.
                dataview2();
                s_compnm.Focus();
            }
            else
            {
                // The closing path only hides controls. The rows cleared above are not reloaded
                // until the panel opens again.
                panel2.Width = 50;
                panel3.Visible = false;
                dataGridView2.Visible = false;
            }
        }
            // 상점 클릭시

        private void button16_Click(object sender, EventArgs e)
        {
            // With no order rows there is no current row to read, so the click does nothing.
            if (dataGridView1.Rows.Count > 0)
            {
                string seq = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ"].Value.ToString();
                // A company name equal to the literal "XXXXX" opens the order history for the
                // row's f_seq instead of customer details.
                if (dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString() == "XXXXX")
                {
                    FrmOrderHistory dr = new FrmOrderHistory();
                    string a = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();
                    dr.p_seq = a;
                    FormIsExist_Order(dr.GetType());
                    dr.Show(this);
                }
                else
                {
                    // Rows whose customer sequence is "0" or empty open nothing.
                    if (seq == "0" || seq == "")
                    {
                        return;
                    }
                    FrmCustInfo dr = new FrmCustInfo();
                    dr.Order_cust = "";
                    dr.Order_cust_seq = seq;
                    // The customer window receives the company combo's display text, not its
                    // SelectedValue.
                    dr.Order_company = s_company.Text;
                    dr.Show(this);
                }

            }
        }


        // 기사정보 버튼 클릭시 

        private void button17_Click(object sender, EventArgs e)
        {
            // Without rows, CurrentRow would have no cells to read.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            FrmKisaInfo f21 = new FrmKisaInfo();
            f21.Owner = this;
            // seq holds the driver name column F_KISA_NM and seq1 holds F_KISA_SEQ. They go to
            // Order_kisa and Order_kisaseq respectively.
            string seq = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            string seq1 = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
            FrmKisaInfo dr = new FrmKisaInfo();
            dr.Owner = this;
            dr.Order_kisa = seq;
            dr.Order_kisaseq = seq1;
            // Opens modeless; the Owner set just above keeps the window tied to this form.
            dr.Show();
        }


        // 문자 버튼 클릭시 

        private void button18_Click(object sender, EventArgs e)
        {
            // Runs the cmddel handler with null arguments and clears the shared customer values
            // before the row check, so both happen even when the grid is empty.
            cmddel_Click(null, null);
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요");
                return;
            }

            FrmSmsKisa dr = new FrmSmsKisa();
            string a = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
            string a1 = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            // The check uses the driver name: an order with an empty F_KISA_NM has no dispatched
            // driver and stops with a message.
            if (a1 == "")
            {
                MessageBox.Show("배차된 기사가 없습니다");
                return;
            }
            string a2 = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
            string a3 = dataGridView1.CurrentRow.Cells["f_bran_telno"].Value.ToString();

            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            string S_sql = ""; 
            string s_change = "";
            string s_bran_cd = "";

            // Looks up the driver's branch code and branch company name through n_kisa joined to
            // n_company on f_bran_cd. Single quotes in the sequence are doubled before it is
            // inserted into the SQL text.
            S_sql = " Select b.f_bran_cd,b.f_bran_compnm from n_kisa a with(nolock) ";
            S_sql += " join n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd ";
            S_sql += " where a.f_seq = '" + a.Replace("'", "''") + "'";

            DataSet DS = DBCN.GetDataSet(S_sql);
            // When no branch matches, s_change and s_bran_cd stay empty and are passed to the SMS
            // form as empty strings. The connection is closed on both paths.
            if (DS.Tables[0].Rows.Count > 0)
            {
                s_change = DS.Tables[0].Rows[0]["f_bran_compnm"].ToString();
                s_bran_cd = DS.Tables[0].Rows[0]["f_bran_cd"].ToString();
                DBCN.Close();
            }
            else
            {

                DBCN.Close();
            }

            string s_bong = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString().Trim();
            string s_ju = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString().Trim();
            string s_price = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString().Trim();
            string s_comp = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString().Trim();
            string s_hpno = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString().Trim();



            // The SMS form gets the driver sequence, name and phone, the branch phone from the
            // row, and the branch name and code from the lookup. p_Text is set to "x".
            dr.p_kisaseq = a;
            dr.p_kisanm = a1;
            dr.p_hpno = a2;
            dr.p_telno = a3;
            dr.p_comp = s_change;
            dr.p_BRAN_CD = s_bran_cd;
            dr.p_Text = "x";
            FormIsExist_Order(dr.GetType());
            // ShowDialog blocks this form until the SMS window closes.
            dr.ShowDialog(this);
        }

        /// <summary>
        /// 운행환경
        /// </summary>

        private void button9_Click(object sender, EventArgs e)
        {
            // Fills the settings panel fields from one branch row, then loads the surcharge grid.
            DBCONN DBCN = new DBCONN();
            DBCN.Open();

            string S_sql = ""; 
            string s_change = "";
            string s_wait = "";
            string s_bong = "";

            S_sql = " Select a.F_STOREKONGI,a.F_ORDERWAIT ";
            // FN_CODENM('006', ...) turns F_INTERNETSTOP_TIME1 into its display name inside SQL.
            // ISNULL makes a missing F_ADD_DELAY read as '0'.
            S_sql += " , [dbo].[FN_CODENM]('006', b.F_INTERNETSTOP_TIME1)  AS F_INTERNETSTOP_TIMENM1,ISNULL(F_ADD_DELAY,'0') AS F_ADD_DELAY ";
            S_sql += " from n_company a with(nolock) ";
            S_sql += " join N_COMPANY_MANAGE b with(nolock) on a.f_bran_cd = b.f_bran_cd";

            // An empty SelectedValue means no company is chosen, so the logged-in branch code is
            // used instead.
            if (s_company.SelectedValue.ToString() == "")
            {
                S_sql = S_sql + " where a.f_bran_cd = '" + frmlogin.global.o_bran_cd + "'";
            }
            else
            {
                S_sql = S_sql + " where a.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'";
            }

            DataSet DS = DBCN.GetDataSet(S_sql);
            // Only the first returned row is used. With no row, the three text controls below are
            // still set, to empty values and a bare "분", while textBox2 keeps whatever it held
            // before.
            if (DS.Tables[0].Rows.Count > 0)
            {
                s_change = DS.Tables[0].Rows[0]["F_STOREKONGI"].ToString();
                s_wait = DS.Tables[0].Rows[0]["F_ORDERWAIT"].ToString();
                s_bong = DS.Tables[0].Rows[0]["F_INTERNETSTOP_TIMENM1"].ToString();
                textBox2.Text = DS.Tables[0].Rows[0]["F_ADD_DELAY"].ToString();
                DBCN.Close();
            }
            else
            {
                DBCN.Close();
            }

            // Adds the suffix 분 for display. button20_Click strips it again before saving.
            cmdstorekongi.Text = s_change + "분";
            T_ORDERWAIT.Text = s_wait;
            T_INTERNETSTOP_TIME1.Text = s_bong;

            // Shows the panel first, then dataview3 fills its grid and check boxes.
            panel7.Visible = true;


            dataview3();

        }

        /// <summary>
        /// 할증부여
        /// </summary>

        private void dataview3()
        {
            // Loads the branches whose surcharges can be set into dataGridView4. It then sets the
            // four surcharge check boxes from the logged-in branch's own N_CUST_CONFIG row.
            DBCONN DBCN = new DBCONN();
            DBCN.Open();

            string S_sql = "";

            // When v_BRAN_CALLGB is "1", three parts are combined. The first is the branches
            // already listed in N_CUST_CONFIGB for the logged-in branch. The second is the
            // logged-in branch itself if not listed there. The third is the branches linked
            // through N_COMPANY_CALL with F_BRAN_DPCD equal to the logged-in branch, again only if
            // not listed. The NOT IN filters keep later parts from repeating first-part branches.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // s_chk1 is 1 in every part, so every loaded row starts checked in column 0.
                // button28_Click and button37_Click test that column for "1".
                S_sql += " Select 1 as s_chk1,b.F_BRAN_CD as F_BRAN_CD1,b.F_BRAN_COMPNM as F_BRAN_COMPNM1 ";
                // An empty string becomes '0'. A NULL from the left join, when the branch has no
                // N_CUST_CONFIG row, fails the = '' test and stays NULL. For example, '' gives
                // '0', '1' gives '1', and a missing row gives NULL.
                S_sql += " ,case when c.R_HAL_SNOW ='' then '0' else c.R_HAL_SNOW end as R_HAL_SNOW ";
                S_sql += " ,case when c.R_HAL_NHT ='' then '0' else  c.R_HAL_NHT end as R_HAL_NHT ";
                S_sql += " ,case when c.R_HAL_H ='' then '0' else  c.R_HAL_H end as R_HAL_H ";
                // N_CUST_CONFIG's R_HAL_C column appears in the grid under the name R_HAL_ICE.
                S_sql += " ,case when c.R_HAL_C ='' then '0' else  c.R_HAL_C end as R_HAL_ICE";
                S_sql += " ,case when b.F_STOREKONGI = '' then '' else b.F_STOREKONGI + '분' end as skongi";
                S_sql += " from N_CUST_CONFIGB a with(nolock) ";
                S_sql += " join  N_COMPANY b with(nolock) on a.s_bran_cd = b.f_bran_cd ";
                S_sql += " left join  N_CUST_CONFIG c with(nolock) on a.s_bran_cd = c.f_bran_cd ";
                S_sql = S_sql + " where a.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' ";
                S_sql += " union all";
                S_sql += " Select 1 as s_chk1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as F_BRAN_COMPNM1 ";
                S_sql += " ,case when c.R_HAL_SNOW ='' then '0' else c.R_HAL_SNOW end as R_HAL_SNOW ";
                S_sql += " ,case when c.R_HAL_NHT ='' then '0' else  c.R_HAL_NHT end as R_HAL_NHT ";
                S_sql += " ,case when c.R_HAL_H ='' then '0' else  c.R_HAL_H end as R_HAL_H ";
                S_sql += " ,case when c.R_HAL_C ='' then '0' else  c.R_HAL_C end as R_HAL_ICE";
                S_sql += " ,case when a.F_STOREKONGI = '' then '' else a.F_STOREKONGI + '분' end  as skongi";
                S_sql += " from N_COMPANY a with(nolock) ";
                S_sql += " left join  N_CUST_CONFIG c with(nolock) on a.F_BRAN_CD = c.f_bran_cd ";
                S_sql = S_sql + " where a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                S_sql = S_sql + " and  a.F_BRAN_CD not in (select s_bran_cd from  N_CUST_CONFIGB  with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                S_sql += " union all";
                S_sql += " Select 1 as s_chk1,b.F_BRAN_CD as F_BRAN_CD1,b.F_BRAN_COMPNM as F_BRAN_COMPNM1 ";
                S_sql += " ,case when c.R_HAL_SNOW ='' then '0' else c.R_HAL_SNOW end as R_HAL_SNOW ";
                S_sql += " ,case when c.R_HAL_NHT ='' then '0' else  c.R_HAL_NHT end as R_HAL_NHT ";
                S_sql += " ,case when c.R_HAL_H ='' then '0' else  c.R_HAL_H end as R_HAL_H ";
                S_sql += " ,case when c.R_HAL_C ='' then '0' else  c.R_HAL_C end as R_HAL_ICE";
                S_sql += " ,case when b.F_STOREKONGI = '' then '' else b.F_STOREKONGI + '분' end as skongi";
                S_sql += " from N_COMPANY_CALL a with(nolock) ";
                S_sql += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
                S_sql += " left join  N_CUST_CONFIG c with(nolock) on a.F_BRAN_BDCD = c.f_bran_cd ";
                S_sql = S_sql + " where a.F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "' ";
                S_sql = S_sql + " and  b.F_BRAN_CD not in (select s_bran_cd from  N_CUST_CONFIGB  with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                // Sorts by the second select column, F_BRAN_CD1, the branch code.
                S_sql += " order by 2 asc";
            }
            else
            {
                // Otherwise only two parts are combined: the listed N_CUST_CONFIGB branches, and
                // the N_COMPANY branches chosen by v_bran_gb below.
                S_sql += " Select 1 as s_chk1,b.F_BRAN_CD as F_BRAN_CD1,b.F_BRAN_COMPNM as F_BRAN_COMPNM1 ";
                S_sql += " ,case when c.R_HAL_SNOW ='' then '0' else c.R_HAL_SNOW end as R_HAL_SNOW ";
                S_sql += " ,case when c.R_HAL_NHT ='' then '0' else  c.R_HAL_NHT end as R_HAL_NHT ";
                S_sql += " ,case when c.R_HAL_H ='' then '0' else  c.R_HAL_H end as R_HAL_H ";
                S_sql += " ,case when c.R_HAL_C ='' then '0' else  c.R_HAL_C end as R_HAL_ICE";
                S_sql += " ,case when b.F_STOREKONGI = '' then '' else b.F_STOREKONGI + '분' end as skongi";
                S_sql += " from N_CUST_CONFIGB a with(nolock) ";
                S_sql += " join  N_COMPANY b with(nolock) on a.s_bran_cd = b.f_bran_cd ";
                S_sql += " left join  N_CUST_CONFIG c with(nolock) on a.s_bran_cd = c.f_bran_cd ";
                S_sql = S_sql + " where a.f_bran_cd = '" + frmlogin.global.o_bran_cd + "' ";
                S_sql += " union all";
                S_sql += " Select 1 as s_chk1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as F_BRAN_COMPNM1 ";
                S_sql += " ,case when c.R_HAL_SNOW ='' then '0' else c.R_HAL_SNOW end as R_HAL_SNOW ";
                S_sql += " ,case when c.R_HAL_NHT ='' then '0' else  c.R_HAL_NHT end as R_HAL_NHT ";
                S_sql += " ,case when c.R_HAL_H ='' then '0' else  c.R_HAL_H end as R_HAL_H ";
                S_sql += " ,case when c.R_HAL_C ='' then '0' else  c.R_HAL_C end as R_HAL_ICE";
                S_sql += " ,case when a.F_STOREKONGI = '' then '' else a.F_STOREKONGI + '분' end  as skongi";
                S_sql += " from N_COMPANY a with(nolock) ";
                S_sql += " left join  N_CUST_CONFIG c with(nolock) on a.F_BRAN_CD = c.f_bran_cd ";

                // For "02", the candidates are the logged-in branch plus every F_BRAN_DPCD in
                // N_COMPANY_GP whose F_BRAN_GPCD is the logged-in branch.
                if (frmlogin.global.v_bran_gb == "02")
                {
                    S_sql = S_sql + " where a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    // For other values, the candidates are the logged-in branch or any F_BRAN_BDCD
                    // reached from N_COMPANY_GP through N_COMPANY_DP on F_BRAN_DPCD.
                    S_sql = S_sql + " where (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "'))";
                }
                // Excludes branches already returned by the first part, so a branch appears once,
                // with its listed row winning.
                S_sql = S_sql + " and  a.F_BRAN_CD not in (select s_bran_cd from  N_CUST_CONFIGB  with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                S_sql += " order by 2 asc";
            }

            DataSet DS = DBCN.GetDataSet(S_sql);
            try
            {
                // A failure while binding is caught and ignored, and the grid keeps its previous
                // contents.
                dataGridView4.DataSource = DS.Tables[0];
            }
            catch (Exception e9)
            {

            }

             // A second query on the same open connection reads the logged-in branch's own flags
             // for the check boxes.
             S_sql = " Select R_HAL_SNOW,R_HAL_NHT,R_HAL_H,R_HAL_C from N_CUST_CONFIG with(nolock) where f_bran_cd  = '" + frmlogin.global.o_bran_cd + "'";
            DataSet DS1 = DBCN.GetDataSet(S_sql);
            // With no configuration row, the four check boxes keep their previous state.
            if (DS1.Tables[0].Rows.Count > 0)
            {
                string s1 = DS1.Tables[0].Rows[0]["R_HAL_SNOW"].ToString();
                string s2 = DS1.Tables[0].Rows[0]["R_HAL_NHT"].ToString();
                string s3 = DS1.Tables[0].Rows[0]["R_HAL_H"].ToString();
                string s4 = DS1.Tables[0].Rows[0]["R_HAL_C"].ToString();
                // Empty SNOW, NHT and H values are read as "0". R_HAL_C gets no such default, but
                // only an exact "1" checks a box, so empty and "0" both leave it unchecked.
                if (s1 == "")
                {
                    s1 = "0";
                }
                if (s2 == "")
                {
                    s2 = "0";
                }
                if (s3 == "")
                {
                    s3 = "0";
                }
                if (s1 == "1")
                {
                    C_HAL_SNOW.Checked = true;
                }
                else
                {
                    C_HAL_SNOW.Checked = false;
                }
                if (s2 == "1")
                {
                    C_HAL_NHT.Checked = true;
                }
                else
                {
                    C_HAL_NHT.Checked = false;
                }
                if (s3 == "1")
                {
                    C_HAL_H.Checked = true;
                }
                else
                {
                    C_HAL_H.Checked = false;
                }
                if (s4 == "1")
                {
                    C_HAL_ICE.Checked = true;
                }
                else
                {
                    C_HAL_ICE.Checked = false;
                }
            }
            DBCN.Close();
            // Locks columns 1 through ColumnCount - 6. If the grid shows exactly the eight query
            // columns, iq runs over 1 and 2, so the branch code and name are read-only. Column 0
            // and the flag columns stay editable.
            for (int iq = 1; iq <= dataGridView4.ColumnCount - 6; iq++)
            {
                dataGridView4.Columns[iq].ReadOnly = true;
            }
        }

        /// <summary>
        /// Saves the cmdstorekongi value as F_STOREKONGI.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
           
            string s_sql;
            // Removes the 분 suffix that button9_Click added, so "10분" is stored as "10".
            string s_change = cmdstorekongi.Text.Replace("분", "");
            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            s_sql = " UPDATE N_COMPANY set F_STOREKONGI = '" + s_change.Replace("'", "''") + "'";

            // With no company selected, the update covers the logged-in branch and every
            // f_bran_bdcd in N_COMPANY_CALL whose f_bran_dpcd is the logged-in branch. Otherwise
            // only the selected branch changes.
            if (s_company.SelectedValue.ToString() == "")
            {
                s_sql = s_sql + " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
            }
            else
            {
                s_sql = s_sql + " where F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
            }

            DBCN.ExecuteSQL(s_sql);
            DBCN.Close();
            // The panel closes without reloading, so the grid's skongi column still shows the old
            // value until dataview3 runs again.
            panel7.Visible = false;
        }

        private void button19_Click(object sender, EventArgs e)
        {

            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            // Clears F_STOREKONGI to an empty string, using the same branch scope as
            // button20_Click.
            string s_sql = " UPDATE N_COMPANY set F_STOREKONGI = ''";

            if (s_company.SelectedValue.ToString() == "")
            {
                s_sql = s_sql + " where F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
            }
            else
            {
                s_sql = s_sql + " where F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
            }

            DBCN.ExecuteSQL(s_sql);
            DBCN.Close();
            // Puts the combo back on its first item to match the cleared value.
            cmdstorekongi.SelectedIndex = 0;
            panel7.Visible = false;

        }

        private void button22_Click(object sender, EventArgs e)
        {
            // Both a selected company and at least one order row are required before F_ORDERWAIT
            // is written.
            if (s_company.SelectedValue.ToString() == "")
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }
            if (dataGridView1.RowCount < 1)
            {
                MessageBox.Show("접수건을 선택하세요");
                return;
            }
            // F_ORDERWAIT takes the current order row's trimmed f_seq. The value is written into
            // T_ORDERWAIT first, overwriting anything typed there.
            T_ORDERWAIT.Text = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString().Trim();
            string s_sql;
            string s_change = this.T_ORDERWAIT.Text.Replace("'", "''");
            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            s_sql = " UPDATE N_COMPANY set F_ORDERWAIT = '" + s_change + "'";
            // Only the selected branch is updated, never the linked branches.
            s_sql = s_sql + " where f_bran_cd = '" + s_company.SelectedValue.ToString() + "'";
            DBCN.ExecuteSQL(s_sql);
            DBCN.Close();
            panel7.Visible = false;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            if (s_company.SelectedValue.ToString() == "")
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }

            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            // Resets F_ORDERWAIT to '0' for the selected branch only, and also puts cmdstorekongi
            // back on its first item.
            string s_sql = " UPDATE N_COMPANY set F_ORDERWAIT = '0'";
            s_sql = s_sql + " where f_bran_cd = '" + s_company.SelectedValue.ToString() + "'";
            DBCN.ExecuteSQL(s_sql);
            DBCN.Close();
            cmdstorekongi.SelectedIndex = 0;
            panel7.Visible = false;
        }

        private void button23_Click(object sender, EventArgs e)
        {
            // Closes the settings panel without saving anything.
            panel7.Visible = false;
        }

        private void button24_Click(object sender, EventArgs e)
        {
            // FormIsExist_Order receives the new window's type before it is shown, modeless, with
            // this form as owner.
            FrmOrderinq c5 = new FrmOrderinq();
            FormIsExist_Order(c5.GetType());
            c5.Show(this);
        }


        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button26_Click(object sender, EventArgs e)
        {
            // The server address, port, id, password and first extension f_2nbun are required. The
            // second and third extensions may be empty.
            if (f_telserveip1.Text == "")
            {
                MessageBox.Show("텔서버ip를 입력하세요");
                return;
            }
            if (f_telserverport1.Text == "")
            {
                MessageBox.Show("텔서버port를 입력하세요");
                return;
            }
            if (f_id1.Text == "")
            {
                MessageBox.Show("id를 입력하세요");
                return;
            }
            if (f_pwd1.Text == "")
            {
                MessageBox.Show("패스워드를 입력하세요");
                return;
            }
            if (f_2nbun.Text == "")
            {
                MessageBox.Show("내선번호를 입력하세요");
                return;
            }
            // CreateSubKey opens TELCLIENT under the current user or creates it. All seven entries
            // are stored as strings.
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_server1", f_telserveip1.Text);
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_port1", f_telserverport1.Text);
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_id1", f_id1.Text);
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_pwd1", f_pwd1.Text);
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_2nbun", f_2nbun.Text);
            Registry.CurrentUser.CreateSubKey(@"TELCLIENT").SetValue("call_2nbun1", f_2nbun1.Text);
            RegistryKey dg = Registry.CurrentUser.CreateSubKey(@"TELCLIENT");
            dg.SetValue("call_2nbun2", f_2nbun2.Text);
            dg.Close();
            // Connects the form's sock field to the entered address. Convert.ToInt32 throws
            // FormatException on a non-numeric port, and by then the registry values are already
            // written.
            sock.Connect(f_telserveip1.Text, Convert.ToInt32(f_telserverport1.Text));

            DBCONN DBCN = new DBCONN();
            DBCN.Open();
            string s_sql = "";
            


            // Each of the three parts returns at most one row (top 1) for one extension, tagged
            // f_idx 0, 1 or 2. An extension with no N_LG_CALL match contributes no row.
            s_sql = " select top 1 0 as f_idx,a.f_bran_cd,b.f_bran_compnm from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_2nbun.Text.Replace("'", "''") + "'";
            s_sql = s_sql + " union all select top 1 1 as f_idx,a.f_bran_cd,b.f_bran_compnm  from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_2nbun1.Text.Replace("'", "''") + "'";
            s_sql = s_sql + " union all select top 1 2 as f_idx,a.f_bran_cd,b.f_bran_compnm  from N_LG_CALL a with(nolock) join N_COMPANY b with(nolock) on a.f_bran_cd = b.f_bran_cd where a.f_kuk_bun = '" + f_2nbun2.Text.Replace("'", "''") + "'"; ;

            DataSet DS = DBCN.GetDataSet(s_sql);
            if (DS.Tables[0].Rows.Count > 0)
            {
                // f_idx picks which pair of fields gets the branch code and name: 0 sets s_bun_*,
                // 1 sets s_bun1_*, 2 sets s_bun2_*. Pairs for unmatched extensions keep their
                // earlier values.
                for (int iq = 0; iq < DS.Tables[0].Rows.Count; iq++)
                {
                    if (DS.Tables[0].Rows[iq]["f_idx"].ToString() == "0")
                    {
                        s_bun_brancd = DS.Tables[0].Rows[iq]["f_bran_cd"].ToString();
                        s_bun_brancdnm = DS.Tables[0].Rows[iq]["f_bran_compnm"].ToString();
                    }
                    if (DS.Tables[0].Rows[iq]["f_idx"].ToString() == "1")
                    {
                        s_bun1_brancd = DS.Tables[0].Rows[iq]["f_bran_cd"].ToString();
                        s_bun1_brancdnm = DS.Tables[0].Rows[iq]["f_bran_compnm"].ToString();
                    }
                    if (DS.Tables[0].Rows[iq]["f_idx"].ToString() == "2")
                    {
                        s_bun2_brancd = DS.Tables[0].Rows[iq]["f_bran_cd"].ToString();
                        s_bun2_brancdnm = DS.Tables[0].Rows[iq]["f_bran_compnm"].ToString();
                    }
                }
            }
            DBCN.Close();


            // panel4 is hidden only after the registry, the socket call and the lookup have all
            // finished.
            this.panel4.Visible = false;
        }

        private void button25_Click(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }

        /// <summary>
        /// Writes the surcharge flags of the checked grid rows to their customers and to
        /// N_CUST_CONFIG, then rebuilds the N_CUST_CONFIGB list.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";

            // The flags read from the check boxes are replaced inside the loop by each row's cells
            // 3 to 6. The values written therefore come from the grid.
            if (C_HAL_SNOW.Checked)
            {
                s1 = "1";
            }
            else
            {
                s1 = "0";
            }
            if (C_HAL_NHT.Checked)
            {
                s2 = "1";
            }
            else
            {
                s2 = "0";
            }
            if (C_HAL_H.Checked)
            {
                s3 = "1";
            }
            else
            {
                s3 = "0";
            }
            if (C_HAL_ICE.Checked)
            {
                s4 = "1";
            }
            else
            {
                s4 = "0";
            }

            if (DialogResult.OK == MessageBox.Show("상점에 할증적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string sSQl = "";
                string bran_cd = "";

                DBCONN DBCN = new DBCONN();
                DBCN.Open();

                // The batch starts by deleting the logged-in branch's N_CUST_CONFIGB list. Rows
                // left unchecked drop out of the list.
                sSQl = " delete N_CUST_CONFIGB where f_bran_cd =  '" + frmlogin.global.o_bran_cd + "'";

                foreach (DataGridViewRow row in dataGridView4.Rows)
                {
                    string chk1 = dataGridView4.Rows[row.Index].Cells[0].Value.ToString();
                    s1 = dataGridView4.Rows[row.Index].Cells[3].Value.ToString().Replace("'", "''");
                    s2 = dataGridView4.Rows[row.Index].Cells[4].Value.ToString().Replace("'", "''");
                    s3 = dataGridView4.Rows[row.Index].Cells[5].Value.ToString().Replace("'", "''");
                    s4 = dataGridView4.Rows[row.Index].Cells[6].Value.ToString().Replace("'", "''");

                    // Only rows whose column 0 reads "1" are written.
                    if (chk1 == "1")
                    {
                        bran_cd = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString().Replace("'", "''");
                        string bran_nm = dataGridView4.Rows[row.Index].Cells["F_BRAN_COMPNM1"].Value.ToString();
                        // For each checked row, the batch updates class '4' customers of that
                        // branch, replaces its N_CUST_CONFIG row by delete then insert, and
                        // relists the branch in N_CUST_CONFIGB. For example, a checked row for
                        // branch B01 with cells "1","0","0","1" sets R_HAL_SNOW 1, NHT 0, H 0 and
                        // ICE 1 on those customers.
                        sSQl = sSQl + " update N_CUSTOMER set  ";
                        sSQl = sSQl + "    R_HAL_SNOW = '" + s1 + "'";
                        sSQl = sSQl + "    ,R_HAL_NHT = '" + s2 + "'";
                        sSQl = sSQl + "    ,R_HAL_H = '" + s3 + "'";
                        sSQl = sSQl + "    ,R_HAL_ICE = '" + s4 + "'";
                        sSQl += "    ,F_INPUTDTE = getdate() ";
                        sSQl = sSQl + " where f_bran_cd =  '" + bran_cd + "' and f_cust_class = '4'";
                        sSQl = sSQl + " delete N_CUST_CONFIG where f_bran_cd =  '" + bran_cd + "'";
                        // The fourth flag goes to R_HAL_C here, and the receiver sequence and name
                        // come from frmlogin.global.
                        sSQl = sSQl + "  insert into N_CUST_CONFIG (f_bran_cd,R_HAL_SNOW,R_HAL_NHT,R_HAL_H,R_HAL_C,F_RECVSEQ,F_RECVNM) values ('" + bran_cd + "', '" + s1 + "', '" + s2 + "', '" + s3 + "','" + s4 + "','" + frmlogin.global.v_recv_seq.Replace("'", "''") + "','" + frmlogin.global.v_recv_nm.Replace("'", "''") + "')";
                        sSQl = sSQl + "  insert into N_CUST_CONFIGB (f_bran_cd,s_bran_cd) values ('" + frmlogin.global.o_bran_cd + "','" + bran_cd + "')";
                    }
                }
                // sSQl already holds the delete, so the batch runs even when no row is checked,
                // which empties the list.
                if (sSQl != "")
                {
                    DBCN.ExecuteSQL(sSQl);
                }
                DBCN.Close();
                // Reloads the grid and check boxes so they show what was just stored.
                dataview3();
            }
        }

        /// <summary>
        /// Both branches update every checked row's customers with the rain value and R_HAL_RSGBN.
        /// The only difference is the R_HAL_SNOW value: "1" when C_HAL_SNOW is checked, otherwise
        /// an empty string.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("전체 상점에 할증적용하시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                if (C_HAL_SNOW.Checked)
                {
                    string sSQl = "";
                    string hal_rsgbn = "";
                    string addr_code_nm = "";
                    string gbn = "1";
                    // R_DELV1 checked stores R_HAL_RSGBN "1"; otherwise "2" is stored.
                    if (R_DELV1.Checked)
                    {
                        hal_rsgbn = "1";
                    }
                    else
                    {
                        hal_rsgbn = "2";
                    }

                    DBCONN DBCN = new DBCONN();
                    DBCN.Open();

                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            addr_code_nm = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();
                            // The no-op assignment f_cust_gb = f_cust_gb lets every following
                            // column start with a comma. TR_HAL_RAIN loses its commas, so "1,500"
                            // is stored as "1500".
                            sSQl = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            sSQl = sSQl + "    ,R_HAL_RAIN = '" + TR_HAL_RAIN.Text.Replace(",", "").Replace("'", "''") + "'";
                            sSQl = sSQl + "    ,R_HAL_SNOW = '" + gbn + "'";
                            sSQl = sSQl + "    ,R_HAL_RSGBN = '" + hal_rsgbn + "'";
                            // The branch code goes in as parameter @p0 through the two-argument
                            // ExecuteSQL. One statement runs per checked row.
                            sSQl += " where F_BRAN_CD = @p0";
                            if (sSQl != "")
                            {
                                DBCN.ExecuteSQL(sSQl, addr_code_nm);
                            }
                        }


                    }
                    DBCN.Close();
                }
                else
                {
                    string sSQl = "";
                    string addr_code_nm = "";
                    string s1 = "";
                    string hal_rsgbn = "";

                    if (R_DELV1.Checked)
                    {
                        hal_rsgbn = "1";
                    }
                    else
                    {
                        hal_rsgbn = "2";
                    }

                    DBCONN DBCN = new DBCONN();
                    DBCN.Open();

                    foreach (DataGridViewRow row in dataGridView4.Rows)
                    {
                        if (dataGridView4.Rows[row.Index].Cells[0].Value.ToString() == "1")
                        {
                            addr_code_nm = dataGridView4.Rows[row.Index].Cells["F_BRAN_CD1"].Value.ToString();
                            sSQl = " update N_CUSTOMER set f_cust_gb = f_cust_gb ";
                            sSQl = sSQl + "    ,R_HAL_RAIN = '" + TR_HAL_RAIN.Text.Replace(",", "").Replace("'", "''") + "'";
                            // s1 is never assigned after its declaration, so R_HAL_SNOW is set to
                            // an empty string here rather than "0".
                            sSQl = sSQl + "    ,R_HAL_SNOW = '" + s1 + "'";
                            sSQl = sSQl + "    ,R_HAL_RSGBN = '" + hal_rsgbn + "'";
                            sSQl += " where F_BRAN_CD = @p0";
                            if (sSQl != "")
                            {
                                DBCN.ExecuteSQL(sSQl, addr_code_nm);
                            }
                        }


                    }
                    DBCN.Close();

                }

            }



        }

    }
}
