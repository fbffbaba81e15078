/*
 * Loads order and settlement rows from SQL Server into two grids and writes a third grid out to an
 * Excel workbook. dataview5 takes the driver in dataGridView5's current row and lists that
 * driver's status-16 orders in the T_REGDTEK range into dataGridView2, with fee totals and cell
 * colours. cmdInq2_Click resets dataGridView3 and its totals, then dataGridView3_cmdInq1 fills it
 * from N_COMP_CAC rows joined to company and order data. Both queries scope rows to the login's
 * branch from the shared frmlogin.global values. ExportExcel copies columns 1 to 19 of
 * dataGridView4 into a new workbook through Excel interop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia {
    public partial class FrmAcc : Form {
        /// <summary>
        /// Lists one driver's orders. The driver key comes from dataGridView5, the dates from
        /// T_REGDTEK/T_REGDTEK1 and the scope from s_company1 and the login globals. Rows go into
        /// dataGridView2, and the fee and rate sums go into txttotamt1 and txtfee1.
        /// </summary>
        private void dataview5() {

            // Nothing is cleared or queried when no company is chosen, so the grid keeps its
            // previous contents.
            if (s_company.SelectedValue == null) {
                return;
            }

            // The connection is opened here and only closed at the end of the method, after the
            // grid has been filled and coloured.
            DBCONN conn = new DBCONN();
            conn.Open();
            string sqlCmd;
            // dataGridView5 must have a current row whose s1_kisa_seq cell holds a value; the
            // driver key is read from it for the filter at the end of the WHERE clause.
            string k_seq = dataGridView5.CurrentRow.Cells["s1_kisa_seq"].Value.ToString();
            DataSet dataSet;

            // The grid and its totals are cleared before querying so repeated searches never
            // append to old rows, and a driver without orders shows "0".
            dataGridView2.Rows.Clear();
            txttotamt1.Text = "0";
            txtfee1.Text = "0";


            // Every alias read later through Rows[i]["s_..."] must appear in this column list,
            // otherwise the DataRow lookup throws. s_PAY_GBN is always selected as an empty
            // string.
            sqlCmd = " Select  ";
            sqlCmd += "  a.F_SEQ  as s_seq  ";
            sqlCmd += "  ,a.F_STATUS    as s_STATUS ";
            sqlCmd += "  ,a.F_BRAN_CD   as s_BRAN_CD  ";
            sqlCmd += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as s_ORDER_DTE   ";
            // Order time is stored as text and split into hours and minutes, so '0930' becomes
            // '09:30'.
            sqlCmd += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS s_ORDER_TIME    ";
            sqlCmd += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS) as s_STATUSNM    ";
            sqlCmd += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as s_ETC1NM";
            sqlCmd += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as s_ETC2NM";
            sqlCmd += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as s_ETC3NM";
            sqlCmd += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as s_ETC4NM";
            sqlCmd += "  ,a.F_DAY_SEQ   as s_DAY_SEQ  ";
            sqlCmd += "  ,a.F_CUSTOMER_SEQ   as s_CUSTOMER_SEQ ";
            sqlCmd += "  ,a.F_CUST_COMPNM as s_CUST_COMPNM";
            sqlCmd += "  ,a.F_CUST_DEPT as s_CUST_DEPT";
            sqlCmd += "  ,a.F_CUST_PRS as s_CUST_PRS";
            sqlCmd += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s_CUST_HPNO";
            sqlCmd += "  ,a.F_CUST_ADDRDONGNM1 as s_CUST_ADDRDONGNM1";
            sqlCmd += "  ,a.F_CUST_ADDRDONGNM2 as s_CUST_ADDRDONGNM2";
            sqlCmd += "  ,a.F_ORDER_TOTFEE as s_ORDER_TOTFEE";
            sqlCmd += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS s_KISA_NM";
            sqlCmd += "  ,a.F_ORDER_BIGO as s_ORDER_BIGO";
            sqlCmd += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ) AS s_RECV_SEQNM";
            sqlCmd += "  ,a.F_CUST_TELNO as s_CUST_TELNO";
            sqlCmd += "  ,a.F_CUST_ADDRDONG as s_CUST_ADDRDONG";
            sqlCmd += "  ,a.F_CUST_POSTNO as s_CUST_POSTNO";
            sqlCmd += "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            sqlCmd += "  ,a.F_CUST_YAKDO as s_CUST_YAKDO";
            sqlCmd += "  ,a.F_CUST_COMPNM1 as s_CUST_COMPNM1";
            sqlCmd += "  ,a.F_CUST_PRS1 as s_CUST_PRS1";
            sqlCmd += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as s_CUST_HPNO1 ";
            sqlCmd += "  ,a.F_CUST_DEPT1 as s_CUST_DEPT1";
            sqlCmd += "  ,a.F_CUST_TELNO1 as s_CUST_TELNO1";
            sqlCmd += "  ,a.F_CUST_ADDRDONG1 as s_CUST_ADDRDONG1";
            sqlCmd += "  ,a.F_CUST_POSTNO1 as s_CUST_POSTNO1";
            sqlCmd += "  ,a.F_CUST_ADDR1 as s_CUST_ADDR1";
            sqlCmd += "  ,a.F_CUST_YAKDO1 as s_CUST_YAKDO1";
            sqlCmd += "  ,a.F_ORDER_TONGB as s_ORDER_TONGB";
            sqlCmd += "  ,a.F_ORDER_DELV as s_ORDER_DELV";
            sqlCmd += "  ,a.F_ORDER_FEETYPE as s_ORDER_FEETYPE";
            sqlCmd += "  ,a.F_ORDER_FEE as s_ORDER_FEE";
            sqlCmd += "  ,a.F_ORDER_ADDFEE as s_ORDER_ADDFEE";
            sqlCmd += "  ,a.F_ORDER_TFEE as s_ORDER_TFEE";
            sqlCmd += "  ,a.F_ORDER_DISFEE as s_ORDER_DISFEE";
            sqlCmd += "  ,a.F_ORDER_CARDFEE as s_ORDER_CARDFEE";
            sqlCmd += "  ,a.F_KISA_SEQ as s_KISA_SEQ";
            sqlCmd += "  ,a.F_KISA_GROUPCD as s_KISA_GROUPCD";
            sqlCmd += "  ,a.F_ORDER_BARCODE as s_ORDER_BARCODE";
            sqlCmd += "  ,a.F_REGDTE as s_REGDTE";
            sqlCmd += "  ,B.F_KISA_CARGB as s_KISA_CARGB";
            sqlCmd += "  ,''    as s_PAY_GBN";
            sqlCmd += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS s_BRAN_CDNM";
            sqlCmd += "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            sqlCmd += "  ,a.F_ORDER_RATE as s_ORDER_RATE";
            sqlCmd += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as s_ORDER_GBN";

            // With the left join, orders without a matching N_KISA row still come back, but their
            // b columns are null. Any later filter on b.F_BRAN_CD therefore drops them.
            sqlCmd += " from N_ORDER a with(nolock) ";
            sqlCmd += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Both pickers are formatted as yyyyMMdd text and compared as strings. BETWEEN is
            // inclusive, so picking the same day in both gives that single day.
            sqlCmd += " where a.F_ORDER_DTE between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";
            // Only orders whose status code is '16' are listed.
            sqlCmd += "    and a.f_status = '16' ";

            //사용지점 조회
            if (s_company1.SelectedValue.ToString() != "") {
                // When s_company1 has a non-empty value, the scope is by area rather than branch.
                // An order matches if either address code appears among N_COMPANY_AREA codes for
                // frmlogin.global.v_bran_cd.
                sqlCmd += " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + frmlogin.global.v_bran_cd.Replace("'", "''") + "' )";
                sqlCmd += " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + frmlogin.global.v_bran_cd.Replace("'", "''") + "' ) )";
            } else {
                // With no company chosen, v_bran_gb decides the branch filter. '03' adds the own
                // branch plus its N_COMPANY_DP children, and '02' adds the own branch plus
                // children reached through N_COMPANY_GP then N_COMPANY_DP. '04'/'05' add only the
                // own branch, and any other code adds no branch filter.
                if (frmlogin.global.v_bran_gb == "03") {//지사
                    sqlCmd += " and (b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                }
                if (frmlogin.global.v_bran_gb == "02") {//총판
                    sqlCmd += " and (b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or b.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") {//대리점,지점
                    sqlCmd += " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'";
                }
            }

            // Quotes in the driver key are doubled so the value stays inside its SQL string
            // literal.
            sqlCmd += " and a.F_KISA_SEQ = '" + k_seq.Replace("'", "''") + "'";
            // Rows come back grouped by status, and within a status the newest order time comes
            // first.
            sqlCmd += " order by a.F_STATUS asc,a.F_ORDER_TIME desc";

            // Only the first table of the returned DataSet is read.
            dataSet = conn.GetDataSet(sqlCmd);
            int icnt = 0;
            double totalAmt = 0;
            double totalFee = 0;
            if (dataSet.Tables[0].Rows.Count > 0) {

                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {

                    // Rows.Add returns the new row's index, which every following cell assignment
                    // uses.
                    icnt = dataGridView2.Rows.Add();
                    dataGridView2.Rows[icnt].Cells["v_seq"].Value = dataSet.Tables[0].Rows[i]["s_seq"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_STATUS"].Value = dataSet.Tables[0].Rows[i]["s_STATUS"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_BRAN_CD"].Value = dataSet.Tables[0].Rows[i]["s_BRAN_CD"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_DTE"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_DTE"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_TIME"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_TIME"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_STATUSNM"].Value = dataSet.Tables[0].Rows[i]["s_STATUSNM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ETC2NM"].Value = dataSet.Tables[0].Rows[i]["s_ETC2NM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ETC4NM"].Value = dataSet.Tables[0].Rows[i]["s_ETC4NM"].ToString(); 
                    dataGridView2.Rows[icnt].Cells["v_DAY_SEQ"].Value = dataSet.Tables[0].Rows[i]["s_DAY_SEQ"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUSTOMER_SEQ"].Value = dataSet.Tables[0].Rows[i]["s_CUSTOMER_SEQ"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_COMPNM"].Value = dataSet.Tables[0].Rows[i]["s_CUST_COMPNM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_DEPT"].Value = dataSet.Tables[0].Rows[i]["s_CUST_DEPT"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_PRS"].Value = dataSet.Tables[0].Rows[i]["s_CUST_PRS"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_HPNO"].Value = dataSet.Tables[0].Rows[i]["s_CUST_HPNO"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDRDONGNM1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDRDONGNM1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDRDONGNM2"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDRDONGNM2"].ToString();
                    // Money columns go through Convert.ToInt32 and "{0:#,###}", so 12345 shows as
                    // "12,345". A zero shows as an empty string, and a null or non-numeric value
                    // throws.
                    dataGridView2.Rows[icnt].Cells["v_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_TOTFEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_KISA_NM1"].Value = dataSet.Tables[0].Rows[i]["s_KISA_NM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_BIGO"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_BIGO"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_RECV_SEQNM"].Value = dataSet.Tables[0].Rows[i]["s_RECV_SEQNM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_TELNO"].Value = dataSet.Tables[0].Rows[i]["s_CUST_TELNO"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDRDONG"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDRDONG"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_POSTNO"].Value = dataSet.Tables[0].Rows[i]["s_CUST_POSTNO"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDR"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDR"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_YAKDO"].Value = dataSet.Tables[0].Rows[i]["s_CUST_YAKDO"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_COMPNM1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_COMPNM1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_PRS1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_PRS1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_HPNO1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_HPNO1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_DEPT1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_DEPT1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_TELNO1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_TELNO1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDRDONG1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDRDONG1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_POSTNO1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_POSTNO1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_ADDR1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_ADDR1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_CUST_YAKDO1"].Value = dataSet.Tables[0].Rows[i]["s_CUST_YAKDO1"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_TONGB"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_TONGB"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_DELV"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_DELV"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_FEETYPE"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_FEETYPE"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_FEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_ADDFEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_TFEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_RATE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_ORDER_DISFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_DISFEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_ORDER_CARDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_CARDFEE"].ToString()));
                    dataGridView2.Rows[icnt].Cells["v_KISA_SEQ"].Value = dataSet.Tables[0].Rows[i]["s_KISA_SEQ"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_KISA_GROUPCD"].Value = dataSet.Tables[0].Rows[i]["s_KISA_GROUPCD"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_BARCODE"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_BARCODE"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_REGDTE"].Value = dataSet.Tables[0].Rows[i]["s_REGDTE"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_KISA_CARGB"].Value = dataSet.Tables[0].Rows[i]["s_KISA_CARGB"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_PAY_GBN"].Value = dataSet.Tables[0].Rows[i]["s_PAY_GBN"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_BRAN_CDNM"].Value = dataSet.Tables[0].Rows[i]["s_BRAN_CDNM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ETC1NM"].Value = dataSet.Tables[0].Rows[i]["s_ETC1NM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ETC3NM"].Value = dataSet.Tables[0].Rows[i]["s_ETC3NM"].ToString();
                    dataGridView2.Rows[icnt].Cells["v_ORDER_GBN"].Value = dataSet.Tables[0].Rows[i]["s_ORDER_GBN"].ToString();

                    // The totals sum s_ORDER_FEE and s_ORDER_RATE, not s_ORDER_TOTFEE. Two orders
                    // with fees 3000 and 4500 give txttotamt1 = "7,500".
                    totalAmt = totalAmt + Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_FEE"].ToString());
                    totalFee = totalFee + Convert.ToInt32(dataSet.Tables[0].Rows[i]["s_ORDER_RATE"].ToString());

                }
                // Totals are written only when rows come back. With no rows, the boxes keep the
                // "0" set above.
                txttotamt1.Text = string.Format("{0:#,###}", totalAmt);
                // Under "#,###" a total of exactly 0 becomes an empty string, so rows whose rates
                // sum to zero leave txtfee1 blank rather than "0".
                txtfee1.Text = string.Format("{0:#,###}", totalFee);
                // Every column except index 0 is made read-only, so column 0 keeps whatever
                // editability the designer gave it.
                for (int i = 1; i <= dataGridView2.ColumnCount - 1; i++) {
                    dataGridView2.Columns[i].ReadOnly = true;
                }

                // This second pass reads back values already written to the grid, so the checks
                // compare displayed text rather than raw data.
                string stat, etc4, totfee;
                stat = "";
                etc4 = "";
                totfee = "";
                for (int i = 0; i < dataGridView2.Rows.Count; i++) {
                    stat = dataGridView2.Rows[i].Cells["v_STATUS"].Value.ToString();
                    etc4 = dataGridView2.Rows[i].Cells["v_ETC4NM"].Value.ToString();
                    totfee = dataGridView2.Rows[i].Cells["v_ORDER_TOTFEE"].Value.ToString();

                    // Column 6 is coloured by the raw status code. Codes without a case keep the
                    // default style. The cells are picked by index, so reordering grid columns
                    // changes which cell gets coloured.
                    switch (stat) {
                        case "01":  //관제
                            dataGridView2[6, i].Style.BackColor = Color.LightYellow;
                            break;
                        case "02":  //지사
                            dataGridView2[6, i].Style.BackColor = Color.LightSkyBlue;
                            break;
                        case "03":  //기사
                            dataGridView2[6, i].Style.BackColor = Color.LightGreen;
                            break;
                        case "15":  //처리완료
                            dataGridView2[6, i].Style.BackColor = Color.LightBlue;
                            break;
                        case "17":  //미수
                            dataGridView2[6, i].Style.BackColor = Color.LightPink;
                            break;

                    }
                    // The comparison is made against the formatted total, so the literal must
                    // carry the thousands separator that string.Format produced under the current
                    // culture.
                    if (totfee == "3,000")
                        dataGridView2[18, i].Style.ForeColor = Color.Red;
                    // etc4 holds the name that FN_CODENM returned for code group '008'. When it
                    // equals the literal shown, columns 8 and 11 of that row get red text.
                    if (etc4 == "신용") {
                        dataGridView2[8, i].Style.ForeColor = Color.Red;
                        dataGridView2[11, i].Style.ForeColor = Color.Red;
                    }

                }
            }
            // The connection is released only after the query, the grid fill and the colouring
            // have all finished.
            conn.Close();
        }
        /// <summary>
        /// Resets dataGridView3 and its totals, then runs the query.
        /// </summary>
        private void cmdInq2_Click(object sender, EventArgs e) {
            // The grid and both amount boxes are reset before the query, so empty results
            // show "0" rather than stale figures.
            dataGridView3.Rows.Clear();
            txttotamt2.Text = "0";
            txtfee2.Text = "0";
            // dataGridView3_cmdInq1 does not clear the grid itself, so this reset must come first
            // or a second search would append to the old rows.
            dataGridView3_cmdInq1();

        }
        /// <summary>
        /// Lists N_COMP_CAC rows dated within T_REGDTEKB to T_REGDTEKB1. Each row is joined to its
        /// N_COMPANY branch and its N_ORDER by f_seq. Rows go into dataGridView3 with totals in
        /// txttotamt2/txtfee2.
        /// </summary>
        private void dataGridView3_cmdInq1() {
            DBCONN conn = new DBCONN();
            conn.Open();
            string sqlCmd = "";

            // The inner joins mean rows without a matching company or order are left out entirely.
            sqlCmd = " select [dbo].[FN_CONDTE](a.F_CAC_DTE) as s2_CAC_DTE,a.F_BRAN_CD as s2_BRAN_CD,a.F_AMT as s2_AMT,a.F_ORDER_DTE as s2_ORDER_DTE ";
            sqlCmd += "  ,a.F_ORDER_AMT as s2_ORDER_AMT,b.F_BRAN_COMPNM as s2_BRAN_COMPNM,b.F_BRAN_DEPNM as s2_BRAN_DEPNM ";
            sqlCmd += "  ,b.F_BRAN_HPNO as s2_BRAN_HPNO,b.F_BRAN_TELNO as s2_BRAN_TELNO ";
            sqlCmd += "  ,b.F_BRAN_ADDRDONGNM as s2_BRAN_ADDRDONGNM,b.F_BRAN_ADDR+b.F_BRAN_ADDR_DETAIL as s2_BRAN_ADDR ";
            sqlCmd += "  ,c.F_ORDER_TOTFEE as s2_ORDER_TOTFEE,c.F_ORDER_RATE as s2_ORDER_RATE ";
            sqlCmd += "  from N_COMP_CAC a with(nolock) ";
            sqlCmd += "  join N_COMPANY b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD ";
            sqlCmd += "  join N_ORDER c with(nolock) on a.f_seq = c.f_seq ";

            sqlCmd += "    where a.f_cac_dte between '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            // With v_BRAN_CALLGB '1', a chosen s_company2 narrows to that branch. Otherwise the
            // scope is the own branch plus children listed in N_COMPANY_CALL.
            if (frmlogin.global.v_BRAN_CALLGB == "1") {
                if (s_company2.SelectedValue.ToString() == "") {
                    sqlCmd += " and (b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or ";
                    sqlCmd += "    b.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                } else {
                    sqlCmd += " and b.F_BRAN_CD = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }
            // With v_BRAN_CALLGB '2', the scope follows the same v_bran_gb tree as dataview5,
            // unless s_company2 names a branch. Any other v_BRAN_CALLGB value adds no branch
            // filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2") {
                if (s_company2.SelectedValue.ToString() != "") {
                    sqlCmd += "    and b.f_bran_cd = '" + s_company2.SelectedValue.ToString().Replace("'", "''") + "'  "; //사용지점 조회
                } else {
                    if (frmlogin.global.v_bran_gb == "03") {//지사
                        sqlCmd += " and (b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "02") {//총판
                        sqlCmd += " and (b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or b.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") {//대리점,지점
                        sqlCmd += " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'";
                    }
                }
            }
            // The typed name is wrapped in % on both sides, so entering "ab" matches any company
            // name containing "ab".
            if (s_comp_nm1.Text != "") {
                sqlCmd += " and b.F_BRAN_COMPNM like '%'+'" + s_comp_nm1.Text.Replace("'", "''") + "' + '%'";
            }

            // Rows are sorted by company name, so one branch's entries appear together.
            sqlCmd += " order by b.F_BRAN_COMPNM";

            DataSet dataSet = conn.GetDataSet(sqlCmd);

            int icnt = 0;
            double totalAmt = 0;
            double totalFee = 0;
            if (dataSet.Tables[0].Rows.Count > 0) {

                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {

                    icnt = dataGridView3.Rows.Add();
                    dataGridView3.Rows[icnt].Cells["s2_CAC_DTE"].Value = dataSet.Tables[0].Rows[i]["s2_CAC_DTE"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_CD"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_CD"].ToString();
                    // s2_AMT, s2_ORDER_TOTFEE and s2_ORDER_RATE are converted and comma-formatted,
                    // while s2_ORDER_AMT and s2_ORDER_DTE are shown as stored.
                    dataGridView3.Rows[icnt].Cells["s2_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s2_AMT"].ToString()));
                    dataGridView3.Rows[icnt].Cells["s2_ORDER_AMT"].Value = dataSet.Tables[0].Rows[i]["s2_ORDER_AMT"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_ORDER_DTE"].Value = dataSet.Tables[0].Rows[i]["s2_ORDER_DTE"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_COMPNM"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_COMPNM"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_DEPNM"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_DEPNM"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_HPNO"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_HPNO"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_TELNO"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_TELNO"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_ADDRDONGNM"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_ADDRDONGNM"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_BRAN_ADDR"].Value = dataSet.Tables[0].Rows[i]["s2_BRAN_ADDR"].ToString();
                    dataGridView3.Rows[icnt].Cells["s2_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s2_ORDER_TOTFEE"].ToString()));
                    dataGridView3.Rows[icnt].Cells["s2_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["s2_ORDER_RATE"].ToString()));

                    // These totals sum s2_ORDER_TOTFEE and s2_ORDER_RATE. Rows with totfee 5000
                    // and 2500 give txttotamt2 = "7,500".
                    totalAmt = totalAmt + Convert.ToInt32(dataSet.Tables[0].Rows[i]["s2_ORDER_TOTFEE"].ToString());
                    totalFee = totalFee + Convert.ToInt32(dataSet.Tables[0].Rows[i]["s2_ORDER_RATE"].ToString());

                }
                txttotamt2.Text = string.Format("{0:#,###}", totalAmt);
                txtfee2.Text = string.Format("{0:#,###}", totalFee);
                // Focus moves to the grid only when rows were found.
                dataGridView3.Focus();

            }
            // The connection is closed after the grid and totals are filled.
            conn.Close();
        }
        /// <summary>
        /// Exports dataGridView4 with a header row.
        /// </summary>
        private void button8_Click(object sender, EventArgs e) {
            ExportExcel(true);
        }
        /// <summary>
        /// Asks for a target file, then writes grid columns 1 to 19 of dataGridView4 into the first
        /// sheet of a new hidden Excel workbook. The header row is written only when captions is
        /// true. Cancelling the dialog does nothing.
        /// </summary>
        private void ExportExcel(bool captions) {
            // These settings preset the file name, extension and starting folder before the dialog
            // is shown.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                // Type.Missing fills the optional interop parameters of SaveAs and Close.
                object missing = System.Type.Missing;

                // strings to hold the column names and data
                int m = 0;

                // Both arrays are sized to ColumnCount but only indexes 1 to 19 are filled, so
                // index 0 stays null.
                string[] colNames = new string[dataGridView4.ColumnCount];
                string[] letter = new string[dataGridView4.ColumnCount];

                for (int i = 1; i < 20; i++) {
                    // Headers are read from the columns, so the grid must have at least 20
                    // columns before export; it may have no rows.
                    colNames[i] = dataGridView4.Columns[i].HeaderText.ToString();
                    // Grid column i maps to ASCII 65 + i. Column 1 gives 66 ('B') and column 19
                    // gives 84 ('T'), so sheet column A stays empty and single letters suffice.
                    m = i + 65;

                    letter[i] = Convert.ToString((char)m);

                }
                Microsoft.Office.Interop.Excel.Application app = null;
                try {
                    // Open a new instance of excel.
                    app = new Microsoft.Office.Interop.Excel.Application();

                    // Missing.Value asks Workbooks.Add for a default new workbook, whose first
                    // worksheet receives all data.
                    var workBook = app.Workbooks.Add(System.Reflection.Missing.Value);
                    var sheets = workBook.Worksheets;
                    var sheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);


                    // Captions fill row 1 from column B to T, and each of those columns is set to
                    // width 15.
                    if (captions) {
                        for (int i = 1; i < 20; i++) {
                            var rngCaptions = sheet.get_Range(letter[i] + "1");
                            rngCaptions.Value2 = colNames[i];
                            rngCaptions.EntireColumn.ColumnWidth = 15;
                        }
                    }

                    // Grid row i is written to sheet row i + 2, below the header row. Row 0 goes
                    // to row 2 and row 3 to row 5.
                    for (int i = 0; i < dataGridView4.RowCount; i++) {
                        for (int colIndex = 1; colIndex < 20; colIndex++) {
                            // The leading apostrophe makes Excel keep each value as text, so codes
                            // with leading zeros or comma-formatted amounts are not reinterpreted.
                            // A null cell value throws here and ends the export in the catch
                            // block.
                            sheet.get_Range(letter[colIndex] + Convert.ToString(i + 2)).Value2 = "'" + dataGridView4.Rows[i].Cells[colIndex].Value.ToString();
                        }
                    }

                    // Excel stays hidden and under program control, and it is shut down in the
                    // finally block.
                    app.Visible = false;
                    app.UserControl = false;

                    // The workbook is saved in xlWorkbookNormal format under the name picked in
                    // the dialog.
                    workBook.SaveAs(saveFileDialog1.FileName,
                        Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                        missing, missing, missing, missing,
                        Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                        missing, missing, missing, missing, missing);

                    // Close is passed false because the file was just saved; no second save is
                    // attempted.
                    workBook.Close(false, missing, missing);

                    // The default cursor is restored before the completion message is shown.
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show("엑셀로 전환되었습니다.");
                } catch (Exception ex) {
                    // Any COM or save failure is reported in a message box showing the exception's
                    // Message and Source.
                    MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                } finally {
                    // Excel is quit and released whether the export worked or not, so no hidden
                    // Excel process is left behind.
                    if (app != null) {
                        // DisplayAlerts is turned off first, so Quit does not stop on a prompt
                        // inside the hidden instance.
                        app.DisplayAlerts = false;
                        app.Quit();
                        if (Marshal.IsComObject(app))
                            Marshal.ReleaseComObject(app);
                    }
                }

            }
        }
        /// <summary>
        /// Passes true to ExportExcel1, in the same way button8 passes true to ExportExcel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            ExportExcel1(true);
        }
    }
}
