/*
 * Loads, deletes and bulk-copies a store's delivery fees against the database, and keeps a month
 * selector and a pair of date fields in step. The current store is identified by T_SEQ.Text
 * throughout. Per-dong fee rows live in dataGridView12 and are keyed by the c_bunho and c_bun
 * cells. The two "apply to all" handlers copy the current store's distance bands (dataGridView9)
 * or dong fees (dataGridView12) to every other store in the logged-in branch group. Each database
 * handler opens its own connection and closes it after its statements.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Permissions;
using Microsoft.Win32; 

using System.Security.Cryptography;
 
using System.Drawing;
using System.Data;
using System.Drawing.Text;



using System.IO.Ports;
using System.Net.Sockets;




namespace ObnoRia
{
    public partial class FrmCustomer :  Form
    {
        /// <summary>
        /// Refreshes the current dataGridView12 row from the stored record that matches its c_bunho
        /// and c_bun cells and the store in T_SEQ. CurrentRow must exist and both key cells must be
        /// non-null, or ToString throws before the query is sent. Only the first returned row is
        /// copied; when nothing matches, the grid row is left as it was.
        /// </summary>
        private void dataview55_one()
        {
            DBCONN user_DB = new DBCONN();

            user_DB.Open();
            string sSQL;

            string dataGridView12_bunho = dataGridView12.CurrentRow.Cells["c_bunho"].Value.ToString();
            string dataGridView12_bun = dataGridView12.CurrentRow.Cells["c_bun"].Value.ToString();

            sSQL = " select   ";
            sSQL = sSQL + " a.f_addr_code as c_addr_code";
            sSQL = sSQL + " ,a.f_addr_code_1 as c_addr_code_1";
            sSQL = sSQL + " ,a.f_addr_code_2 as c_addr_code_2";
            sSQL = sSQL + " ,a.f_dong_name as c_dong_name";
            sSQL = sSQL + " ,a.f_lat as c_lat,a.f_lng as c_lng ,a.f_bun as c_bun ,a.f_bunho as c_bunho,a.f_buildingbun as c_buildingbun";
            sSQL = sSQL + " ,a.f_gbn as c_gbn";
            sSQL = sSQL + " ,a.f_addr as c_addr";
            sSQL = sSQL + " ,a.f_bungi as c_bungi";
            sSQL = sSQL + " ,a.f_extra as c_extra";
            // isnull turns a missing amount into 0, so the f_amt cell shows "0" rather than the
            // empty string a DBNull would give.
            sSQL = sSQL + " ,isnull(a.f_amt,0) as f_amt";
            sSQL = sSQL + "  from dbo.N_DELV_DONGDETAILCUST a with(nolock) ";
            sSQL = sSQL + "  where a.f_bunho = '" + EscapeSql(dataGridView12_bunho) + "'" + " and a.f_bun = '" + EscapeSql(dataGridView12_bun) + "' and a.f_custseq = '" + EscapeSql(this.T_SEQ.Text) + "'";

            DataSet ds_ret = user_DB.GetDataSet(sSQL);

            if (ds_ret.Tables[0].Rows.Count > 0)
            {
                // CurrentCell.RowIndex points at the same row as CurrentRow above, so the row that
                // supplied the keys is the row that gets overwritten.
                int idx = dataGridView12.CurrentCell.RowIndex;
                int row = 0;

                dataGridView12.Rows[idx].Cells["c_addr_code"].Value = ds_ret.Tables[0].Rows[row]["c_addr_code"].ToString();
                dataGridView12.Rows[idx].Cells["c_addr_code_1"].Value = ds_ret.Tables[0].Rows[row]["c_addr_code_1"].ToString();
                dataGridView12.Rows[idx].Cells["c_addr_code_2"].Value = ds_ret.Tables[0].Rows[row]["c_addr_code_2"].ToString();
                dataGridView12.Rows[idx].Cells["c_dong_name"].Value = ds_ret.Tables[0].Rows[row]["c_dong_name"].ToString();
                dataGridView12.Rows[idx].Cells["c_lat"].Value = ds_ret.Tables[0].Rows[row]["c_lat"].ToString();
                dataGridView12.Rows[idx].Cells["c_lng"].Value = ds_ret.Tables[0].Rows[row]["c_lng"].ToString();
                dataGridView12.Rows[idx].Cells["c_bun"].Value = ds_ret.Tables[0].Rows[row]["c_bun"].ToString();
                dataGridView12.Rows[idx].Cells["c_bunho"].Value = ds_ret.Tables[0].Rows[row]["c_bunho"].ToString();
                dataGridView12.Rows[idx].Cells["c_buildingbun"].Value = ds_ret.Tables[0].Rows[row]["c_buildingbun"].ToString();
                dataGridView12.Rows[idx].Cells["c_gbn"].Value = ds_ret.Tables[0].Rows[row]["c_gbn"].ToString();
                dataGridView12.Rows[idx].Cells["c_addr"].Value = ds_ret.Tables[0].Rows[row]["c_addr"].ToString();
                dataGridView12.Rows[idx].Cells["c_bungi"].Value = ds_ret.Tables[0].Rows[row]["c_bungi"].ToString();
                dataGridView12.Rows[idx].Cells["c_extra"].Value = ds_ret.Tables[0].Rows[row]["c_extra"].ToString();
                dataGridView12.Rows[idx].Cells["f_amt"].Value = ds_ret.Tables[0].Rows[row]["f_amt"].ToString();
            }

            // Close is reached only when the query and the cell copies finish without throwing.
            user_DB.Close();

        }

        private void button43_Click(object sender, EventArgs e)
        {
            // Returning on an empty grid keeps CurrentRow from being read when there is no row.
            if (dataGridView12.RowCount < 1)
            {
                return;
            }
            string dataGridView12_bunho = dataGridView12.CurrentRow.Cells["c_bunho"].Value.ToString();
            string dataGridView12_bun = dataGridView12.CurrentRow.Cells["c_bun"].Value.ToString();



            string sSQL = "";
            // This handler uses DBCONN19, while the other database handlers in this file use
            // DBCONN.
            DBCONN19 user_DB = new DBCONN19();

            user_DB.Open();

            sSQL = " delete n_delv_dongdetailcust ";
            // The delete matches f_bunho, f_bun and the store, so only the selected row is removed.
            sSQL = sSQL + "  where f_bunho = '" + EscapeSql(dataGridView12_bunho) + "'" + " and f_bun = '" + EscapeSql(dataGridView12_bun) + "'" + "  and f_custseq = '" + EscapeSql(this.T_SEQ.Text) + "'";


            // sSQL was assigned just above and is never empty here, so both this block and the
            // message block below always run.
            if (sSQL != "")
            {
                user_DB.ExecuteSQL(sSQL);
            }

            user_DB.Close();

            if (sSQL != "")
            {
                MessageBox.Show("삭제되었습니다");
                // The grid row is removed through SelectedRows[0], which needs at least one
                // selected row, while the keys were read from CurrentRow.
                dataGridView12.Rows.RemoveAt(dataGridView12.SelectedRows[0].Index);
            }
        }

        //거리별 전체적용이나 동별요금
        private void button45_Click(object sender, EventArgs e) //거리별전체적용
        {
            // On Cancel nothing happens and no connection is opened.
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 거리별요금을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {
                string sSQL = "";
                DBCONN user_DB = new DBCONN();
                user_DB.Open();

                // Runs before the inserts so that reapplying replaces the other stores' distance
                // bands rather than adding to them. All statements are sent as one batch in a
                // single transaction, so a failure partway through rolls back the delete and the
                // inserts together.
                sSQL = " delete N_CUSTOMER_dts  ";
                sSQL = sSQL + " from N_CUSTOMER_dts a ";
                sSQL = sSQL + " join N_CUSTOMER b on a.f_seq  = b.f_seq ";
                // The target stores are those whose branch code is o_bran_cd itself or any
                // f_bran_bdcd listed under it as f_bran_dpcd in N_COMPANY_CALL. For example,
                // branch A with link rows to B and C targets stores in A, B and C.
                sSQL = sSQL + " where b.F_BRAN_CD in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";
                // The current store is the source of the bands, so it is excluded from both the
                // delete and the inserts and keeps its own rows.
                sSQL = sSQL + " and a.f_seq != '" + EscapeSql(this.T_SEQ.Text) + "'";

                string sBatch = " set xact_abort on; begin tran; " + sSQL + "; ";

                string f_s_km = "";
                string f_e_km = "";
                string f_amt = "";

                // Each band row becomes one insert…select that adds the band to every target
                // store. With 3 bands and 20 other stores, 60 rows are inserted. With no rows in
                // dataGridView9, only the delete runs and the other stores are left without bands.
                for (int i = 0; i < dataGridView9.Rows.Count; i++)
                {
                    f_s_km = dataGridView9.Rows[i].Cells["F_S_KM"].Value.ToString();
                    f_e_km = dataGridView9.Rows[i].Cells["F_E_KM"].Value.ToString();
                    f_amt = dataGridView9.Rows[i].Cells["f_delvamt"].Value.ToString();

                    sSQL = " insert into  N_CUSTOMER_dts (f_seq,f_s_km,f_e_km,f_amt)  ";
                    // The band values are inserted as quoted string literals, so the server
                    // converts them to the column types.
                    sSQL = sSQL + "  select a.f_seq,'" + EscapeSql(f_s_km) + "','" + EscapeSql(f_e_km) + "','" + EscapeSql(f_amt) + "' from N_CUSTOMER a with(nolock) ";
                    sSQL = sSQL + " where a.F_BRAN_CD in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";
                    sSQL = sSQL + " and a.f_seq != '" + EscapeSql(this.T_SEQ.Text) + "'";

                    sBatch = sBatch + sSQL + "; ";
                }

                // The commit is appended only here, so it closes the transaction opened at the top
                // of the batch once every insert has run.
                user_DB.ExecuteSQL(sBatch + " commit tran; ");

                user_DB.Close();
            }
        }
        private void button46_Click(object sender, EventArgs e) //동별요금 전체적용
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("전체 상점에 동별요금을 적용하시겠습니까", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
            {


                string sSQL = "";
                DBCONN user_DB = new DBCONN();
                user_DB.Open();

                // 기존 동별요금을 전체 상점에서 삭제 (현재 상점 제외)
                sSQL = " delete N_DELV_DONGDETAILCUST  ";
                // Unlike the distance-band delete, this delete filters on the fee table's own
                // F_BRAN_CD column rather than joining N_CUSTOMER, and it skips rows whose
                // f_custseq is the current store.
                sSQL = sSQL + " where F_BRAN_CD in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";
                sSQL = sSQL + " and f_custseq != '" + EscapeSql(this.T_SEQ.Text) + "'";

                // The batch is wrapped the same way as the distance-band batch: xact_abort with
                // one transaction, so the delete and the inserts succeed or roll back together.
                string sBatch = " set xact_abort on; begin tran; " + sSQL + "; ";

                string c_addr_code = "";
                string c_addr_code_1 = "";
                string c_addr_code_2 = "";
                string c_dong_name = "";
                string c_lat = "";
                string c_lng = "";
                string c_bun = "";
                string c_bunho = "";
                string c_buildingbun = "";
                string c_gbn = "";
                string c_addr = "";
                string c_bungi = "";
                string c_extra = "";
                string f_amt = "";

                // Every cell read here must be non-null, or ToString throws before any statement
                // is sent to the database.
                for (int i = 0; i < dataGridView12.Rows.Count; i++)
                {
                    c_addr_code = dataGridView12.Rows[i].Cells["c_addr_code"].Value.ToString();
                    c_addr_code_1 = dataGridView12.Rows[i].Cells["c_addr_code_1"].Value.ToString();
                    c_addr_code_2 = dataGridView12.Rows[i].Cells["c_addr_code_2"].Value.ToString();
                    c_dong_name = dataGridView12.Rows[i].Cells["c_dong_name"].Value.ToString();
                    c_lat = dataGridView12.Rows[i].Cells["c_lat"].Value.ToString();
                    c_lng = dataGridView12.Rows[i].Cells["c_lng"].Value.ToString();
                    c_bun = dataGridView12.Rows[i].Cells["c_bun"].Value.ToString();
                    c_bunho = dataGridView12.Rows[i].Cells["c_bunho"].Value.ToString();
                    c_buildingbun = dataGridView12.Rows[i].Cells["c_buildingbun"].Value.ToString();
                    c_gbn = dataGridView12.Rows[i].Cells["c_gbn"].Value.ToString();
                    c_addr = dataGridView12.Rows[i].Cells["c_addr"].Value.ToString();
                    c_bungi = dataGridView12.Rows[i].Cells["c_bungi"].Value.ToString();
                    c_extra = dataGridView12.Rows[i].Cells["c_extra"].Value.ToString();
                    f_amt = dataGridView12.Rows[i].Cells["f_amt"].Value.ToString();

                    sSQL = " insert into  N_DELV_DONGDETAILCUST (f_bunho,f_bun,f_bran_cd,f_addr_code_1,f_addr_code_2,f_dong_name,f_addr_code,F_LAT,F_LNG,f_buildingbun,f_gbn,f_addr,f_bungi,f_extra,f_amt,f_custseq)  ";
                    // For each target customer, a.f_bran_cd and a.f_seq fill f_bran_cd and
                    // f_custseq, and every other column comes from the grid row. Each store
                    // therefore gets the same dong rows under the same f_bunho and f_bun keys that
                    // the single-row load and delete look up.
                    sSQL = sSQL + "  select '" + EscapeSql(c_bunho) + "','" + EscapeSql(c_bun) + "',a.f_bran_cd,'" + EscapeSql(c_addr_code_1) + "','" + EscapeSql(c_addr_code_2) + "', '" + EscapeSql(c_dong_name) + "','" + EscapeSql(c_addr_code) + "', ";
                    sSQL = sSQL + "  '" + EscapeSql(c_lat) + "','" + EscapeSql(c_lng) + "','" + EscapeSql(c_buildingbun) + "','" + EscapeSql(c_gbn) + "', '" + EscapeSql(c_addr) + "','" + EscapeSql(c_bungi) + "','" + EscapeSql(c_extra) + "','" + EscapeSql(f_amt) + "',a.f_seq ";
                    sSQL = sSQL + "  from N_CUSTOMER a with(nolock) ";
                    sSQL = sSQL + " where a.F_BRAN_CD in (select '" + EscapeSql(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSql(frmlogin.global.o_bran_cd) + "')";
                    sSQL = sSQL + " and a.f_seq != '" + EscapeSql(this.T_SEQ.Text) + "'";

                    sBatch = sBatch + sSQL + "; ";

                }

                // An empty dataGridView12 sends only the delete, which clears the dong fees of
                // every other target store.
                user_DB.ExecuteSQL(sBatch + " commit tran; ");

                user_DB.Close();

            }
        }

        private void button47_Click(object sender, EventArgs e) // 가맹점 거리별요금 연동
        {
            // An empty selected value means no company is chosen, so the form is not opened.
            if (this.s_company.SelectedValue.ToString() == "")
            {
                return;
            }
             
             

            FrmFarconfig Fc = new FrmFarconfig();
            Fc.p_brancd = this.s_company.SelectedValue.ToString();
            // Show(this) opens the form non-modally with this form as owner, and the handler
            // returns at once.
            Fc.Show(this);
        }
   

        private void S_KISA_NM1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void imgCalendar1_Click(object sender, EventArgs e)
        {
            // The image's ContextMenu opens at (10, 20) in imgCalendar1's own coordinates, so a
            // ContextMenu must already be assigned.
            this.imgCalendar1.ContextMenu.Show(this.imgCalendar1, new Point(10, 20));
            return;
        }


        private void s_month1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty T_DTE1 is skipped because chg_dte1 parses the first four characters of its
            // text as the year.
            if (this.T_DTE1.Text == "")
                return;
            else
                this.chg_dte1("1");

        }
        /// <summary>
        /// Sets T_DTE and T_DTE1 to the first and last day of the month chosen in s_month1, in the
        /// year already shown in T_DTE1. For example, with T_DTE1 in 2024 and "2월" chosen, T_DTE
        /// becomes "2024-02-01" and T_DTE1 becomes "2024-02-" followed by the last day that
        /// Common.GetLastDayOfMonth returns for February 2024.
        /// </summary>
        private void chg_dte1(string gbn)
        {
            int y;
            string f_dte0, f_dte1, last_day;

            string f_month = "";
            // The year is taken from the first four characters of T_DTE1.Text, so that text must
            // begin with a four-digit year or Convert throws.
            y = Convert.ToInt32(this.T_DTE1.Text.Substring(0, 4));
            f_dte0 = "";
            f_dte1 = "";
            last_day = "";

            // Only gbn "1" sets f_month. Any other value leaves it empty, no case matches and
            // neither date changes, although the year is still parsed.
            if (gbn == "1")
            {
                f_month = this.s_month1.Text;
            }

            switch (f_month)
            {
                case "1월":
                    // Each label "N월" maps to index N-1, so the combo's items are expected in
                    // month order at positions 0 to 11.
                    this.s_month1.SelectedIndex = 0;
                    last_day = Common.GetLastDayOfMonth(y, 1).ToString();
                    // Both years are read from T_DTE1, so the range stays within one year.
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    // f_dte0 and f_dte1 were both built before T_DTE1 is overwritten here, so both
                    // still use the year T_DTE1 held on entry.
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "2월":
                    this.s_month1.SelectedIndex = 1;
                    last_day = Common.GetLastDayOfMonth(y, 2).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "3월":
                    this.s_month1.SelectedIndex = 2;
                    last_day = Common.GetLastDayOfMonth(y, 3).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "4월":
                    this.s_month1.SelectedIndex = 3;
                    last_day = Common.GetLastDayOfMonth(y, 4).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "5월":
                    this.s_month1.SelectedIndex = 4;
                    last_day = Common.GetLastDayOfMonth(y, 5).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "6월":
                    this.s_month1.SelectedIndex = 5;
                    last_day = Common.GetLastDayOfMonth(y, 6).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "7월":
                    this.s_month1.SelectedIndex = 6;
                    last_day = Common.GetLastDayOfMonth(y, 7).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "8월":
                    this.s_month1.SelectedIndex = 7;
                    last_day = Common.GetLastDayOfMonth(y, 8).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "9월":
                    this.s_month1.SelectedIndex = 8;
                    last_day = Common.GetLastDayOfMonth(y, 9).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "10월":
                    this.s_month1.SelectedIndex = 9;
                    last_day = Common.GetLastDayOfMonth(y, 10).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "11월":
                    this.s_month1.SelectedIndex = 10;
                    last_day = Common.GetLastDayOfMonth(y, 11).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
                case "12월":
                    this.s_month1.SelectedIndex = 11;
                    last_day = Common.GetLastDayOfMonth(y, 12).ToString();
                    f_dte0 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12" + "-" + "01";
                    f_dte1 = this.T_DTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12" + "-" + last_day;

                    this.T_DTE.Text = f_dte0;
                    this.T_DTE1.Text = f_dte1;

                    break;
            }
          



        }


        private void button51_Click(object sender, EventArgs e)
        {
            // The rows are cleared first, so the grid holds only what dataview13 adds afterwards.
            dataGridView13.Rows.Clear();
            dataview13();
        }
       
  

    }

}
