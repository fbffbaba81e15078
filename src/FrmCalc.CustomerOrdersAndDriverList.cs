/*
 * Loads two grids for the form from SQL Server and fills totals boxes from them. dataview2 lists
 * the status '16' orders of the customer selected in dataGridView1 into dataGridView4.
 * dataview1_cmdInq1 lists drivers from n_kisa into dataGridView5. Both narrow rows to company
 * branches with the same login-based rules: global v_BRAN_CALLGB picks the scheme and v_bran_gb
 * picks the reach. Every query is built by string concatenation, with values passed through
 * ToSqlLiteral or an inline quote-doubling. Each method opens its own DBCONN and closes it when it
 * ends.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Media;
using Microsoft.Win32;
using System.Data;
using System.Management;

namespace ObnoRia
{
	public partial class FrmCalc : System.Windows.Forms.Form
	{
        #region "metoth"

        // 접수내역 (완료)
        private void dataview2()
        {
            // SelectedValue.ToString() is called several times below, so with no company selected
            // the method returns before opening a connection.
            if (s_company.SelectedValue == null)
            {
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sSQL;
            string customer_seq;
            // Needs a current row in dataGridView1. With none, CurrentRow is null and this line
            // throws before any query runs.
            customer_seq = ToSqlLiteral(dataGridView1.CurrentRow.Cells["f_custseq"].Value.ToString());
            string brancd = ToSqlLiteral(frmlogin.global.o_bran_cd);
            string compcd = ToSqlLiteral(s_company.SelectedValue.ToString());
            // Clears the grid before filling, so repeated calls replace the rows instead of
            // appending to them.
            dataGridView4.Rows.Clear();

            // Each alias below matches a cell name read in the fill loop, so renaming an alias
            // means renaming the grid column or its lookup too.
            sSQL = " Select  ";
            sSQL = sSQL + "  a.F_SEQ  as s_seq  ";
            sSQL = sSQL + "  ,a.F_STATUS    as s_STATUS ";
            sSQL = sSQL + "  ,a.F_BRAN_CD   as s_BRAN_CD  ";
            sSQL = sSQL + "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as s_ORDER_DTE   ";
            // Turns a four-character time into HH:MM, for example "0930" into "09:30".
            sSQL = sSQL + "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS s_ORDER_TIME    ";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('022',a.F_STATUS) as s_STATUSNM    ";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as s_ETC1NM";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as s_ETC2NM";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as s_ETC3NM";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as s_ETC4NM";
            sSQL = sSQL + "  ,a.F_DAY_SEQ   as s_DAY_SEQ  ";
            sSQL = sSQL + "  ,a.F_CUSTOMER_SEQ   as s_CUSTOMER_SEQ ";
            sSQL = sSQL + "  ,a.F_CUST_COMPNM as s_CUST_COMPNM";
            sSQL = sSQL + "  ,a.F_CUST_DEPT as s_CUST_DEPT";
            sSQL = sSQL + "  ,a.F_CUST_PRS as s_CUST_PRS";
            sSQL = sSQL + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s_CUST_HPNO";
            sSQL = sSQL + "  ,a.F_CUST_ADDRDONGNM1 as s_CUST_ADDRDONGNM1";
            sSQL = sSQL + "  ,a.F_CUST_ADDRDONGNM2 as s_CUST_ADDRDONGNM2";
            sSQL = sSQL + "  ,a.F_ORDER_TOTFEE as s_ORDER_TOTFEE";
            sSQL = sSQL + "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS s_KISA_NM";
            sSQL = sSQL + "  ,a.F_ORDER_BIGO as s_ORDER_BIGO";
            sSQL = sSQL + "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ) AS s_RECV_SEQNM";
            sSQL = sSQL + "  ,a.F_CUST_TELNO as s_CUST_TELNO";
            sSQL = sSQL + "  ,a.F_CUST_ADDRDONG as s_CUST_ADDRDONG";
            sSQL = sSQL + "  ,a.F_CUST_POSTNO as s_CUST_POSTNO";
            sSQL = sSQL + "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            sSQL = sSQL + "  ,a.F_CUST_YAKDO as s_CUST_YAKDO";
            sSQL = sSQL + "  ,a.F_CUST_COMPNM1 as s_CUST_COMPNM1";
            sSQL = sSQL + "  ,a.F_CUST_PRS1 as s_CUST_PRS1";
            sSQL = sSQL + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as s_CUST_HPNO1 ";
            sSQL = sSQL + "  ,a.F_CUST_DEPT1 as s_CUST_DEPT1";
            sSQL = sSQL + "  ,a.F_CUST_TELNO1 as s_CUST_TELNO1";
            sSQL = sSQL + "  ,a.F_CUST_ADDRDONG1 as s_CUST_ADDRDONG1";
            sSQL = sSQL + "  ,a.F_CUST_POSTNO1 as s_CUST_POSTNO1";
            sSQL = sSQL + "  ,a.F_CUST_ADDR1 as s_CUST_ADDR1";
            sSQL = sSQL + "  ,a.F_CUST_YAKDO1 as s_CUST_YAKDO1";
            sSQL = sSQL + "  ,a.F_ORDER_TONGB as s_ORDER_TONGB";
            sSQL = sSQL + "  ,a.F_ORDER_DELV as s_ORDER_DELV";
            sSQL = sSQL + "  ,a.F_ORDER_FEETYPE as s_ORDER_FEETYPE";
            sSQL = sSQL + "  ,a.F_ORDER_FEE as s_ORDER_FEE";
            sSQL = sSQL + "  ,a.F_ORDER_ADDFEE as s_ORDER_ADDFEE";
            sSQL = sSQL + "  ,a.F_ORDER_TFEE as s_ORDER_TFEE";
            sSQL = sSQL + "  ,a.F_ORDER_DISFEE as s_ORDER_DISFEE";
            sSQL = sSQL + "  ,a.F_ORDER_CARDFEE as s_ORDER_CARDFEE";
            sSQL = sSQL + "  ,a.F_KISA_SEQ as s_KISA_SEQ";
            sSQL = sSQL + "  ,a.F_KISA_GROUPCD as s_KISA_GROUPCD";
            sSQL = sSQL + "  ,a.F_ORDER_BARCODE as s_ORDER_BARCODE";
            sSQL = sSQL + "  ,a.F_REGDTE as s_REGDTE";
            sSQL = sSQL + "  ,B.F_KISA_CARGB as s_KISA_CARGB";
            // A constant empty column, so the s_PAY_GBN cell always exists and is always blank.
            sSQL = sSQL + "  ,''    as s_PAY_GBN";
            sSQL = sSQL + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS s_BRAN_CDNM";
            sSQL = sSQL + "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            sSQL = sSQL + "  ,a.F_ORDER_RATE as s_ORDER_RATE";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as s_ORDER_GBN";
            sSQL = sSQL + " from N_ORDER a with(nolock) ";
            sSQL = sSQL + "    join N_CUSTOMER c with(nolock) on a.f_customer_seq = c.F_SEQ ";
            sSQL = sSQL + "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Both dates are rendered as yyyyMMdd text, and BETWEEN includes both ends of the
            // range.
            sSQL = sSQL + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            sSQL = sSQL + "    and a.f_status = '16' ";
            // Scheme "1": with the blank company entry, the scope is the login branch plus every
            // branch N_COMPANY_CALL lists under it. Otherwise only the chosen company is in scope.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    sSQL = sSQL + " and c.F_BRAN_CD in (select '" + brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + brancd + "')";
                }
                else
                {
                    sSQL = sSQL + " and c.F_BRAN_CD = '" + compcd + "'";
                }
            }
            //지사사용시
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company.SelectedValue.ToString() != "")
                {
                    sSQL = sSQL + "    and c.f_bran_cd = '" + compcd + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03") //대리 로 들가면 본사, 대리, 소속만(1) 볼수 있고
                    {
                        sSQL = sSQL + " and c.f_bran_cd in (select '" + brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + brancd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02") //중계사(1) 는 본사, 대리, 소속, 중계사(2)
                    {
                        // Reach for "02" is the login branch plus every N_COMPANY_DP branch whose
                        // F_BRAN_DPCD appears under it in N_COMPANY_GP.
                        sSQL = sSQL + " and c.f_bran_cd in (select '" + brancd + "' as F_BRAN_BDCD  union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + brancd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") // 대리 로 들가면 본사, 대리, 소속만(1) 볼수 있고
                    {
                        sSQL = sSQL + " and c.F_BRAN_CD = '" + brancd + "'";
                    }
                }
            }

            // The customer filter is appended after the scope clauses, so it applies whichever
            // scheme ran.
            sSQL = sSQL + " and a.F_CUSTOMER_SEQ = '" + customer_seq + "'";
            sSQL = sSQL + " order by a.F_ORDER_DTE desc";
            DataSet Ds = dbconn.GetDataSet(sSQL);
            int i = 0;
            // tot and totk collect the fee and rate sums shown in txttotamt and txtfee.
            double tot = 0; double totk = 0;
            if (Ds.Tables[0].Rows.Count > 0)
            {
                string statusnm, etc4nm, totfee;
                for (int ii = 0; ii < Ds.Tables[0].Rows.Count; ii++)
                {
                    // Rows.Add returns the new row's index, which every cell assignment in this
                    // pass uses.
                    i = dataGridView4.Rows.Add();
                    dataGridView4.Rows[i].Cells["s_seq"].Value = Ds.Tables[0].Rows[ii]["s_seq"].ToString();
                    dataGridView4.Rows[i].Cells["s_STATUS"].Value = Ds.Tables[0].Rows[ii]["s_STATUS"].ToString();
                    dataGridView4.Rows[i].Cells["s_BRAN_CD"].Value = Ds.Tables[0].Rows[ii]["s_BRAN_CD"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_DTE"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_DTE"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_TIME"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_TIME"].ToString();
                    dataGridView4.Rows[i].Cells["s_STATUSNM"].Value = Ds.Tables[0].Rows[ii]["s_STATUSNM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ETC2NM"].Value = Ds.Tables[0].Rows[ii]["s_ETC2NM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ETC4NM"].Value = Ds.Tables[0].Rows[ii]["s_ETC4NM"].ToString();
                    dataGridView4.Rows[i].Cells["s_DAY_SEQ"].Value = Ds.Tables[0].Rows[ii]["s_DAY_SEQ"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUSTOMER_SEQ"].Value = Ds.Tables[0].Rows[ii]["s_CUSTOMER_SEQ"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_COMPNM"].Value = Ds.Tables[0].Rows[ii]["s_CUST_COMPNM"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_DEPT"].Value = Ds.Tables[0].Rows[ii]["s_CUST_DEPT"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_PRS"].Value = Ds.Tables[0].Rows[ii]["s_CUST_PRS"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_HPNO"].Value = Ds.Tables[0].Rows[ii]["s_CUST_HPNO"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDRDONGNM1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDRDONGNM1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDRDONGNM2"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDRDONGNM2"].ToString();
                    totfee = Ds.Tables[0].Rows[ii]["s_ORDER_TOTFEE"].ToString();
                    // "#,###" groups thousands, so 12500 shows as "12,500" and 0 shows as an empty
                    // string. A NULL fee becomes "" after ToString, and Convert.ToInt32 rejects
                    // that with a FormatException.
                    dataGridView4.Rows[i].Cells["s_ORDER_TOTFEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(totfee));
                    // The grid cell is s_KISA_NM1 while the query alias is s_KISA_NM.
                    dataGridView4.Rows[i].Cells["s_KISA_NM1"].Value = Ds.Tables[0].Rows[ii]["s_KISA_NM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_BIGO"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_BIGO"].ToString();
                    dataGridView4.Rows[i].Cells["s_RECV_SEQNM"].Value = Ds.Tables[0].Rows[ii]["s_RECV_SEQNM"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_TELNO"].Value = Ds.Tables[0].Rows[ii]["s_CUST_TELNO"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDRDONG"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDRDONG"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_POSTNO"].Value = Ds.Tables[0].Rows[ii]["s_CUST_POSTNO"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDR"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDR"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_YAKDO"].Value = Ds.Tables[0].Rows[ii]["s_CUST_YAKDO"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_COMPNM1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_COMPNM1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_PRS1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_PRS1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_HPNO1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_HPNO1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_DEPT1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_DEPT1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_TELNO1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_TELNO1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDRDONG1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDRDONG1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_POSTNO1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_POSTNO1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_ADDR1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_ADDR1"].ToString();
                    dataGridView4.Rows[i].Cells["s_CUST_YAKDO1"].Value = Ds.Tables[0].Rows[ii]["s_CUST_YAKDO1"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_TONGB"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_TONGB"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_DELV"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_DELV"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_FEETYPE"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_FEETYPE"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_FEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_FEE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_ORDER_ADDFEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_ADDFEE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_ORDER_TFEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_TFEE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_ORDER_RATE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_RATE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_ORDER_DISFEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_DISFEE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_ORDER_CARDFEE"].Value = String.Format("{0:#,###}", System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_CARDFEE"].ToString()));
                    dataGridView4.Rows[i].Cells["s_KISA_SEQ"].Value = Ds.Tables[0].Rows[ii]["s_KISA_SEQ"].ToString();
                    dataGridView4.Rows[i].Cells["s_KISA_GROUPCD"].Value = Ds.Tables[0].Rows[ii]["s_KISA_GROUPCD"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_BARCODE"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_BARCODE"].ToString();
                    dataGridView4.Rows[i].Cells["s_REGDTE"].Value = Ds.Tables[0].Rows[ii]["s_REGDTE"].ToString();
                    dataGridView4.Rows[i].Cells["s_KISA_CARGB"].Value = Ds.Tables[0].Rows[ii]["s_KISA_CARGB"].ToString();
                    dataGridView4.Rows[i].Cells["s_PAY_GBN"].Value = Ds.Tables[0].Rows[ii]["s_PAY_GBN"].ToString();
                    dataGridView4.Rows[i].Cells["s_BRAN_CDNM"].Value = Ds.Tables[0].Rows[ii]["s_BRAN_CDNM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ETC1NM"].Value = Ds.Tables[0].Rows[ii]["s_ETC1NM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ETC3NM"].Value = Ds.Tables[0].Rows[ii]["s_ETC3NM"].ToString();
                    dataGridView4.Rows[i].Cells["s_ORDER_GBN"].Value = Ds.Tables[0].Rows[ii]["s_ORDER_GBN"].ToString();
                    // The first total sums F_ORDER_FEE, not the displayed total fee. The second
                    // sums F_ORDER_RATE. Both are parsed again from the raw row values, not from
                    // the formatted cells.
                    tot += System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_FEE"].ToString());
                    totk += System.Convert.ToInt32(Ds.Tables[0].Rows[ii]["s_ORDER_RATE"].ToString());
                }
                // Written only when rows came back. With none, txttotamt and txtfee keep whatever
                // they showed before.
                txttotamt.Text = String.Format("{0:#,###}", tot);
                txtfee.Text = String.Format("{0:#,###}", totk);

                // Starts at column 1, so column 0 stays editable while every later column becomes
                // read-only.
                for (int c = 1; c <= dataGridView4.ColumnCount - 1; c++)
                {
                    //셀 전체 수정불가
                    dataGridView4.Columns[c].ReadOnly = true;
                }

                string totfee2;
                statusnm = "";
                etc4nm = "";
                totfee2 = "";
                // Second pass reads values back from the grid cells just filled. This is why it
                // compares against formatted text, not raw numbers.
                for (int ii = 0; ii < dataGridView4.Rows.Count; ii++)
                {
                    statusnm = dataGridView4.Rows[ii].Cells["s_STATUS"].Value.ToString();
                    etc4nm = dataGridView4.Rows[ii].Cells["s_ETC4NM"].Value.ToString();
                    totfee2 = dataGridView4.Rows[ii].Cells["s_ORDER_TOTFEE"].Value.ToString();

                    // Colors column 6 by the raw status code. Cell indexes here (6, 18, 8, 11)
                    // depend on the grid's column order, not on names.
                    switch (statusnm)
                    {
                        case "01":  //접수
                            dataGridView4[6, ii].Style.BackColor = Color.LightYellow;
                            break;

                        case "02":   //배정
                            dataGridView4[6, ii].Style.BackColor = Color.LightSkyBlue;
                            break;

                        case "03":  //출발
                            dataGridView4[6, ii].Style.BackColor = Color.LightGreen;
                            break;

                        case "15":  //인수증
                            dataGridView4[6, ii].Style.BackColor = Color.LightBlue;
                            break;

                        case "17":  //퀵고도화
                            dataGridView4[6, ii].Style.BackColor = Color.LightPink;
                            break;
                    }

                    // Matches the formatted string, so only a total fee of exactly 3000, shown as
                    // "3,000", turns column 18 red.
                    if (totfee2 == "3,000") { dataGridView4[18, ii].Style.ForeColor = Color.Red; }

                    // Rows whose code-008 name is "신용" get red text in columns 8 and 11.
                    if (etc4nm == "신용") { dataGridView4[8, ii].Style.ForeColor = Color.Red; dataGridView4[11, ii].Style.ForeColor = Color.Red; }
                }
            }

            dbconn.Close();
        }
        #endregion

        private void s_comp_nm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Compares the key's enum name as text, and on that key runs cmdInq_Click with null
            // sender and args.
            if (e.KeyCode.ToString() == "Return")
            {
                cmdInq_Click(null, null);
            }
        }

        private void cmdInq1_Click(object sender, EventArgs e)
        {
            // Resets the four total boxes to "0" before the load. The load overwrites txtamtk and
            // txtamto only when rows come back, so an empty result leaves "0".
            txtamtk.Text = "0";
            txtamto.Text = "0";
            txtamt1.Text = "0";
            txtamt2.Text = "0";
            dataview1_cmdInq1();
        }

        private void dataview1_cmdInq1()
        {
            DBCONN dbconn;
            dbconn = new DBCONN();
            dbconn.Open();

            string sSQL = "";
            string custstatus;
            // Status filter value; an empty string later skips the status condition.
            custstatus = ToSqlLiteral(S_CUST_GB.SelectedValue.ToString());
            // Quote-doubled inline, the same way ToSqlLiteral does it, because this text is placed
            // inside a quoted literal.
            string kisanm = s_kisa_nm.Text.Replace("'", "''");
            string brancd = ToSqlLiteral(frmlogin.global.o_bran_cd);
            string compcd = ToSqlLiteral(s_company1.SelectedValue.ToString());

            sSQL = " select a.f_bran_cd, a.f_kisa_bun as s1_kisa_bun,a.f_kisa_nm as s1_kisa_nm ";
            sSQL = sSQL + " ,[dbo].[FN_CODENM]('024',a.F_KISA_CARGB) AS s1_KISA_JOBGBNM ";
            sSQL = sSQL + " ,isnull(a.f_kisa_amt1,0) as s1_amt1 ";
            sSQL = sSQL + " ,isnull(a.f_kisa_amt,0) as s1_amt ";
            sSQL = sSQL + " ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS s1_KISA_HPNO ";
            sSQL = sSQL + " ,a.f_seq as s1_kisa_seq ,a.F_KISA_STATUS";
            sSQL = sSQL + "  ,[dbo].[FN_CODENM]('004',a.F_KISA_STATUS) as F_KISA_STATUSNM";
            sSQL = sSQL + " from n_kisa a with(nolock) ";
            // Matches drivers whose name contains the text or whose number equals it exactly. An
            // empty text gives '%%', which matches every non-NULL name.
            sSQL = sSQL + " where  (a.F_KISA_NM like '%'+ '" + kisanm + "' + '%' or  a.f_kisa_bun = '" + kisanm + "')";

            // Same scope rules as the order list, applied to the driver's own branch code and to
            // s_company1.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company1.SelectedValue.ToString() == "")
                {
                    sSQL = sSQL + " and a.F_BRAN_CD in (select '" + brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + brancd + "')";
                }
                else
                {
                    sSQL = sSQL + " and a.F_BRAN_CD = '" + compcd + "'";
                }
            }
            //지사사용시
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company1.SelectedValue.ToString() != "")
                {
                    sSQL = sSQL + "    and a.f_bran_cd = '" + compcd + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03") //대리 로 들가면 본사, 대리, 소속만(1) 볼수 있고
                    {
                        sSQL = sSQL + " and a.f_bran_cd in (select '" + brancd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + brancd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02") //중계사(1) 는 본사, 대리, 소속, 중계사(2)
                    {
                        // Unlike the order list, reach "02" here takes the F_BRAN_DPCD values of
                        // N_COMPANY_GP directly, without the join to N_COMPANY_DP.
                        sSQL = sSQL + " and a.F_BRAN_CD in (select '" + brancd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + brancd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") // 대리 로 들가면 본사, 대리, 소속만(1) 볼수 있고
                    {
                        sSQL = sSQL + " and a.F_BRAN_CD = '" + brancd + "'";
                    }
                }
            }

            // Optional car-type filter. The blank entry adds no condition.
            if (S_KISA_CARGUBUN.SelectedValue.ToString() != "")
            {
                sSQL = sSQL + " and a.F_KISA_CARGB = '" + ToSqlLiteral(S_KISA_CARGUBUN.SelectedValue.ToString()) + "' ";
            }

            if (custstatus != "")
            {
                sSQL = sSQL + " and a.F_KISA_STATUS = '" + custstatus + "'";
            }

            // Sorts by status, then by driver number as a number, so "9" comes before "10". A
            // number that cannot convert to numeric makes SQL Server fail the whole query.
            sSQL = sSQL + " order by a.F_KISA_STATUS asc,convert(numeric,a.f_kisa_bun) asc";

            DataSet Ds = dbconn.GetDataSet(sSQL);
            // The grid is bound to the table, and the loop below assumes grid row N is table row
            // N. The totals come from the table, while the status name is read from the grid.
            dataGridView5.DataSource = Ds.Tables[0];
            double dAmt1 = 0;
            double dAmt2 = 0;
            string gbnm;
            if (Ds.Tables[0].Rows.Count > 0)
            {
                for (int intRow = 0; intRow < Ds.Tables[0].Rows.Count; intRow++)
                {
                    gbnm = dataGridView5.Rows[intRow].Cells["F_KISA_STATUSNM"].Value.ToString();
                    // isnull in the query turns missing amounts into 0, so both columns always
                    // parse. dAmt1 sums f_kisa_amt into txtamtk, and dAmt2 sums f_kisa_amt1 into
                    // txtamto.
                    dAmt1 += System.Convert.ToInt32(Ds.Tables[0].Rows[intRow]["s1_amt"].ToString());
                    dAmt2 += System.Convert.ToInt32(Ds.Tables[0].Rows[intRow]["s1_amt1"].ToString());
                    // Rows whose code-004 status name is "퇴사" get every column shaded light gray.
                    if (gbnm == "퇴사")
                    {
                        for (int ii = 0; ii < dataGridView5.ColumnCount; ii++)
                        {
                            dataGridView5[ii, intRow].Style.BackColor = Color.LightGray;
                        }
                    }
                }
                txtamtk.Text = String.Format("{0:#,###}", dAmt1);
                txtamto.Text = String.Format("{0:#,###}", dAmt2);
                // Focus moves to the grid only when it has rows.
                dataGridView5.Focus();
            }
            dbconn.Close();
        }

        private void cmdkisacac_Click(object sender, EventArgs e)
        {
            DBCONN dbconn;
            dbconn = new DBCONN();
            dbconn.Open();

            string sSQL;
            // Runs the stored procedure with no arguments. The confirmation message appears only
            // after ExecuteSQL returns.
            sSQL = " exec [dbo].[pr_kisa_cac_j]  ";
            dbconn.ExecuteSQL(sSQL);      // 쿼리 실행
            MessageBox.Show("기사정산 완료");
            dbconn.Close();
        }

        /// <summary>
        /// Convert.ToString turns a null into an empty string, and each single quote is doubled so
        /// the value can sit inside a '...' literal in the built SQL.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        private void dataGridView5_Click(object sender, EventArgs e)
        {
            // A click on the empty grid does nothing. Otherwise dataview5 runs for the clicked
            // grid.
            if (dataGridView5.Rows.Count == 0)
            {
                return;
            }
            dataview5();
        }
    }
}
