/*
 * Fills two grids on the FrmAcc form from SQL Server queries built as strings. dataview2 lists
 * status '16' orders in a date range for the customer on the current row of dataGridView1, totals
 * two amounts into text boxes and colours some cells. cmdInq1_Click clears its grids and totals,
 * then runs dataview1_cmdInq1, which lists N_KISA_CAC rows grouped per date and f_kisa_seq and
 * totals f_amt. Both queries open a DBCONN, double single quotes in spliced values, read Tables[0]
 * from GetDataSet, copy each row cell by cell into the grid and then close the connection. Which
 * branches a query covers depends on the frmlogin.global values and on the selection in s_company
 * or s_company1.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ObnoRia
{
	public partial class FrmAcc : System.Windows.Forms.Form
	{
        //주문리스트
        private void dataview2()
        {
            // Returning here, before the connection opens, is what makes the later
            // s_company.SelectedValue.ToString() call safe from a null value.
            if (s_company.SelectedValue == null)
                return;

            DBCONN conn = new DBCONN();
            conn.Open();

            // If dataGridView1 has no current row, CurrentRow is null and this line throws after
            // the connection has been opened.
            string aa = dataGridView1.CurrentRow.Cells["f_custseq"].Value.ToString();

            // The grid is cleared before the query so each call replaces the list. txttotamt and
            // txtfee are only set when rows come back, so an empty result leaves their previous
            // values on screen.
            dataGridView4.Rows.Clear();
            string SQL;
            SQL = " Select  ";
            SQL += "  a.F_SEQ  as s_seq  ";
            SQL += "  ,a.F_STATUS    as s_STATUS ";
            SQL += "  ,a.F_BRAN_CD   as s_BRAN_CD  ";
            SQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as s_ORDER_DTE   ";
            // F_ORDER_TIME is cut into its first two and next two characters joined by a colon, so
            // a value starting "1435" is shown as "14:35".
            SQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS s_ORDER_TIME    ";
            // Each FN_CODENM call pairs a fixed code-group string with a column to get a display
            // name. The grid reads these back by alias, so an alias renamed here must also be
            // renamed in the copy loop.
            SQL += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS) as s_STATUSNM    ";
            SQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as s_ETC1NM";
            SQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as s_ETC2NM";
            SQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as s_ETC3NM";
            SQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as s_ETC4NM";
            SQL += "  ,a.F_DAY_SEQ   as s_DAY_SEQ  ";
            SQL += "  ,a.F_CUSTOMER_SEQ   as s_CUSTOMER_SEQ ";
            SQL += "  ,a.F_CUST_COMPNM as s_CUST_COMPNM";
            SQL += "  ,a.F_CUST_DEPT as s_CUST_DEPT";
            SQL += "  ,a.F_CUST_PRS as s_CUST_PRS";
            SQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as s_CUST_HPNO";
            SQL += "  ,a.F_CUST_ADDRDONGNM1 as s_CUST_ADDRDONGNM1";
            SQL += "  ,a.F_CUST_ADDRDONGNM2 as s_CUST_ADDRDONGNM2";
            SQL += "  ,a.F_ORDER_TOTFEE as s_ORDER_TOTFEE";

            SQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS s_KISA_NM";
            SQL += "  ,a.F_ORDER_BIGO as s_ORDER_BIGO";
            SQL += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ) AS s_RECV_SEQNM";
            SQL += "  ,a.F_CUST_TELNO as s_CUST_TELNO";
            SQL += "  ,a.F_CUST_ADDRDONG as s_CUST_ADDRDONG";
            SQL += "  ,a.F_CUST_POSTNO as s_CUST_POSTNO";
            SQL += "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            SQL += "  ,a.F_CUST_YAKDO as s_CUST_YAKDO";
            SQL += "  ,a.F_CUST_COMPNM1 as s_CUST_COMPNM1";
            SQL += "  ,a.F_CUST_PRS1 as s_CUST_PRS1";
            SQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as s_CUST_HPNO1 ";
            SQL += "  ,a.F_CUST_DEPT1 as s_CUST_DEPT1";
            SQL += "  ,a.F_CUST_TELNO1 as s_CUST_TELNO1";
            SQL += "  ,a.F_CUST_ADDRDONG1 as s_CUST_ADDRDONG1";
            SQL += "  ,a.F_CUST_POSTNO1 as s_CUST_POSTNO1";
            SQL += "  ,a.F_CUST_ADDR1 as s_CUST_ADDR1";
            SQL += "  ,a.F_CUST_YAKDO1 as s_CUST_YAKDO1";
            SQL += "  ,a.F_ORDER_TONGB as s_ORDER_TONGB";
            SQL += "  ,a.F_ORDER_DELV as s_ORDER_DELV";
            SQL += "  ,a.F_ORDER_FEETYPE as s_ORDER_FEETYPE";
            SQL += "  ,a.F_ORDER_FEE as s_ORDER_FEE";
            SQL += "  ,a.F_ORDER_ADDFEE as s_ORDER_ADDFEE";
            SQL += "  ,a.F_ORDER_TFEE as s_ORDER_TFEE";
            SQL += "  ,a.F_ORDER_DISFEE as s_ORDER_DISFEE";
            SQL += "  ,a.F_ORDER_CARDFEE as s_ORDER_CARDFEE";
            SQL += "  ,a.F_KISA_SEQ as s_KISA_SEQ";
            SQL += "  ,a.F_KISA_GROUPCD as s_KISA_GROUPCD";
            SQL += "  ,a.F_ORDER_BARCODE as s_ORDER_BARCODE";
            SQL += "  ,a.F_REGDTE as s_REGDTE";
            SQL += "  ,B.F_KISA_CARGB as s_KISA_CARGB";
            // s_PAY_GBN is selected as an empty literal, so its grid column is always blank in
            // this list.
            SQL += "  ,''    as s_PAY_GBN";
            SQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS s_BRAN_CDNM";
            SQL += "  ,a.F_CUST_ADDR as s_CUST_ADDR";
            SQL += "  ,a.F_ORDER_RATE as s_ORDER_RATE";
            SQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as s_ORDER_GBN";
            // with(nolock) reads without taking shared locks, so rows may reflect changes that are
            // not yet committed. The left join keeps orders that have no N_KISA match;
            // s_KISA_CARGB is then DBNull, which ToString turns into "".
            SQL += " from N_ORDER a with(nolock) ";
            SQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Both ends of the range are inclusive. The dates compare correctly as text because
            // yyyyMMdd is zero-padded, so string order equals calendar order.
            SQL = SQL + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            SQL += "    and a.f_status = '16' ";

            //2012-02-19일 지역제휴소는 제휴만 되도록 변경, 발주사가 없으면 또 그대로 진행
            if (s_company.SelectedValue.ToString() != "")
            {
                // With a company selected, the filter uses the area codes that N_COMPANY_AREA
                // lists for the logged-in v_bran_cd and matches either address column. The outer
                // parentheses keep the OR inside the AND chain. The selected company value itself
                // is not put into the SQL.
                SQL = SQL + " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '"+ SqlLiteral(frmlogin.global.v_bran_cd)+"' )";
                SQL = SQL + " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '"+ SqlLiteral(frmlogin.global.v_bran_cd)+"' ) )";
            }
            else
            {
                // With no company selected, v_bran_gb sets the scope. "03" covers its own branch
                // plus those listed under it in N_COMPANY_DP. "02" covers its own branch plus
                // those reached through N_COMPANY_GP and N_COMPANY_DP. "04" and "05" cover their
                // own branch only. Any other value adds no branch filter.
                if (frmlogin.global.v_bran_gb == "03")
                {
                    SQL = SQL + " and (a.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' or a.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'))";
                }
                if (frmlogin.global.v_bran_gb == "02")
                {
                    // Inside this subquery the aliases a and b refer to N_COMPANY_GP and
                    // N_COMPANY_DP, hiding the outer N_ORDER a and N_KISA b only within the
                    // parentheses.
                    SQL = SQL + " and (a.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' or a.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'))";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    SQL = SQL + " and a.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'";
                }
            }

            // The customer filter applies in every scope branch. Doubling quotes turns a key such
            // as O'B into O''B inside the literal.
            SQL = SQL + " and a.F_CUSTOMER_SEQ = '" + aa.Replace("'", "''") + "'";

            SQL += " order by a.F_STATUS asc,a.F_ORDER_TIME desc";


            // Only the first table of the returned DataSet is read below.
            System.Data.DataSet DS = conn.GetDataSet(SQL);

            int Row = 0;

            // Amt totals F_ORDER_FEE and Amt1 totals F_ORDER_RATE. Each value goes through
            // Convert.ToInt32 on its text, so a NULL column (which gives "") or text like "1500.5"
            // throws FormatException and stops the fill partway through.
            double Amt = 0;
            double Amt1 = 0;

            if (DS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= DS.Tables[0].Rows.Count - 1; i++)
                {
                    Row = dataGridView4.Rows.Add();
                    dataGridView4.Rows[Row].Cells["s_seq"].Value = DS.Tables[0].Rows[i]["s_seq"].ToString();
                    dataGridView4.Rows[Row].Cells["s_STATUS"].Value = DS.Tables[0].Rows[i]["s_STATUS"].ToString();
                    dataGridView4.Rows[Row].Cells["s_BRAN_CD"].Value = DS.Tables[0].Rows[i]["s_BRAN_CD"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_DTE"].Value = DS.Tables[0].Rows[i]["s_ORDER_DTE"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_TIME"].Value = DS.Tables[0].Rows[i]["s_ORDER_TIME"].ToString();
                    dataGridView4.Rows[Row].Cells["s_STATUSNM"].Value = DS.Tables[0].Rows[i]["s_STATUSNM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ETC2NM"].Value = DS.Tables[0].Rows[i]["s_ETC2NM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ETC4NM"].Value = DS.Tables[0].Rows[i]["s_ETC4NM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_DAY_SEQ"].Value = DS.Tables[0].Rows[i]["s_DAY_SEQ"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUSTOMER_SEQ"].Value = DS.Tables[0].Rows[i]["s_CUSTOMER_SEQ"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_COMPNM"].Value = DS.Tables[0].Rows[i]["s_CUST_COMPNM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_DEPT"].Value = DS.Tables[0].Rows[i]["s_CUST_DEPT"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_PRS"].Value = DS.Tables[0].Rows[i]["s_CUST_PRS"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_HPNO"].Value = DS.Tables[0].Rows[i]["s_CUST_HPNO"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDRDONGNM1"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDRDONGNM1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDRDONGNM2"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDRDONGNM2"].ToString();
                    // The "#,###" format prints zero as an empty string and 3000 as "3,000" when
                    // the current culture groups digits with commas. The same format is used for
                    // every amount cell below.
                    dataGridView4.Rows[Row].Cells["s_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_TOTFEE"].ToString()));
                    // The grid column is named s_KISA_NM1, but it is fed from the query alias
                    // s_KISA_NM.
                    dataGridView4.Rows[Row].Cells["s_KISA_NM1"].Value = DS.Tables[0].Rows[i]["s_KISA_NM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_BIGO"].Value = DS.Tables[0].Rows[i]["s_ORDER_BIGO"].ToString();
                    dataGridView4.Rows[Row].Cells["s_RECV_SEQNM"].Value = DS.Tables[0].Rows[i]["s_RECV_SEQNM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_TELNO"].Value = DS.Tables[0].Rows[i]["s_CUST_TELNO"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDRDONG"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDRDONG"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_POSTNO"].Value = DS.Tables[0].Rows[i]["s_CUST_POSTNO"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDR"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDR"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_YAKDO"].Value = DS.Tables[0].Rows[i]["s_CUST_YAKDO"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_COMPNM1"].Value = DS.Tables[0].Rows[i]["s_CUST_COMPNM1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_PRS1"].Value = DS.Tables[0].Rows[i]["s_CUST_PRS1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_HPNO1"].Value = DS.Tables[0].Rows[i]["s_CUST_HPNO1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_DEPT1"].Value = DS.Tables[0].Rows[i]["s_CUST_DEPT1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_TELNO1"].Value = DS.Tables[0].Rows[i]["s_CUST_TELNO1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDRDONG1"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDRDONG1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_POSTNO1"].Value = DS.Tables[0].Rows[i]["s_CUST_POSTNO1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_ADDR1"].Value = DS.Tables[0].Rows[i]["s_CUST_ADDR1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_CUST_YAKDO1"].Value = DS.Tables[0].Rows[i]["s_CUST_YAKDO1"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_TONGB"].Value = DS.Tables[0].Rows[i]["s_ORDER_TONGB"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_DELV"].Value = DS.Tables[0].Rows[i]["s_ORDER_DELV"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_FEETYPE"].Value = DS.Tables[0].Rows[i]["s_ORDER_FEETYPE"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_FEE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_ADDFEE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_TFEE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_RATE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_ORDER_DISFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_DISFEE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_ORDER_CARDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_CARDFEE"].ToString()));
                    dataGridView4.Rows[Row].Cells["s_KISA_SEQ"].Value = DS.Tables[0].Rows[i]["s_KISA_SEQ"].ToString();
                    dataGridView4.Rows[Row].Cells["s_KISA_GROUPCD"].Value = DS.Tables[0].Rows[i]["s_KISA_GROUPCD"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_BARCODE"].Value = DS.Tables[0].Rows[i]["s_ORDER_BARCODE"].ToString();
                    dataGridView4.Rows[Row].Cells["s_REGDTE"].Value = DS.Tables[0].Rows[i]["s_REGDTE"].ToString();
                    dataGridView4.Rows[Row].Cells["s_KISA_CARGB"].Value = DS.Tables[0].Rows[i]["s_KISA_CARGB"].ToString();
                    dataGridView4.Rows[Row].Cells["s_PAY_GBN"].Value = DS.Tables[0].Rows[i]["s_PAY_GBN"].ToString();
                    dataGridView4.Rows[Row].Cells["s_BRAN_CDNM"].Value = DS.Tables[0].Rows[i]["s_BRAN_CDNM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ETC1NM"].Value = DS.Tables[0].Rows[i]["s_ETC1NM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ETC3NM"].Value = DS.Tables[0].Rows[i]["s_ETC3NM"].ToString();
                    dataGridView4.Rows[Row].Cells["s_ORDER_GBN"].Value = DS.Tables[0].Rows[i]["s_ORDER_GBN"].ToString();
                    Amt += Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_FEE"].ToString());
                    Amt1 += Convert.ToInt32(DS.Tables[0].Rows[i]["s_ORDER_RATE"].ToString());
                }
                // The totals use the same format, so a sum of zero shows as an empty box rather
                // than "0".
                txttotamt.Text = string.Format("{0:#,###}", Amt);
                txtfee.Text = string.Format("{0:#,###}", Amt1);

                // The loop starts at 1, so column 0 stays editable while every other column
                // becomes read-only.
                for (int i = 1; i <= dataGridView4.ColumnCount - 1; i++)
                {
                    dataGridView4.Columns[i].ReadOnly = true;
                }

                string aa1 = "";
                string aa2 = "";
                string aa3 = "";

                // This second pass reads values back from the grid cells, not from the DataSet.
                // The cells it colours are picked by position (6, 18, 8, 11), so reordering the
                // designer columns changes which cells get coloured.
                for (int i = 0; i <= dataGridView4.Rows.Count - 1; i++)
                {
                    aa1 = dataGridView4.Rows[i].Cells["s_STATUS"].Value.ToString();
                    aa2 = dataGridView4.Rows[i].Cells["s_ETC4NM"].Value.ToString();
                    aa3 = dataGridView4.Rows[i].Cells["s_ORDER_TOTFEE"].Value.ToString();

                    // Status codes "01", "02", "03", "15" and "17" each give column 6 its own
                    // background colour. Any other status keeps the default colour.
                    switch (aa1)
                    {
                        case "01": dataGridView4[6, i].Style.BackColor = Color.LightYellow; break;
                        case "02": dataGridView4[6, i].Style.BackColor = Color.LightSkyBlue; break;
                        case "03": dataGridView4[6, i].Style.BackColor = Color.LightGreen; break;
                        case "15": dataGridView4[6, i].Style.BackColor = Color.LightBlue; break;
                        case "17": dataGridView4[6, i].Style.BackColor = Color.LightPink; break;
                    }
                    // This compares the formatted text from the fill loop, so it matches an order
                    // total of 3000 only when that value was formatted as "3,000".
                    if (aa3 == "3,000")
                    {
                        dataGridView4[18, i].Style.ForeColor = Color.Red;
                    }
                    // When the s_ETC4NM display name equals "신용", columns 8 and 11 of that row are
                    // drawn in red.
                    if (aa2 == "신용")
                    {
                        dataGridView4[8, i].Style.ForeColor = Color.Red;
                        dataGridView4[11, i].Style.ForeColor = Color.Red;
                    }
                }
            }

            // The connection is closed after both the empty-result and filled-result paths.
            conn.Close();

        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and every single quote is doubled, so
        /// O'Neil becomes O''Neil inside a quoted SQL literal.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void s_comp_nm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key name is compared as text. On a match, cmdInq_Click is called with null for
            // both sender and event args.
            if (e.KeyCode.ToString() == "Return")
                cmdInq_Click(null, null);
        }

        ////입정내역 조회
        private void cmdInq1_Click(object sender, System.EventArgs e)
        {
            // Both grids and all three totals are reset first. The query only writes txtamt1, and
            // only when rows return, so txttotamt1 and txtfee1 stay "0" after this search.
            dataGridView5.Rows.Clear();
            dataGridView2.Rows.Clear();

            txtamt1.Text = "0";
            txttotamt1.Text = "0";
            txtfee1.Text = "0";

            dataview1_cmdInq1();
        }

        private void dataview1_cmdInq1()
        {
            DBCONN conn = new DBCONN();
            conn.Open();

            string SQL = "";

            // There is one row per f_cac_dte and f_kisa_seq. max(f_amt) keeps a single amount per
            // group, while sum(f_order_amt) adds up every matching row.
            SQL = " select a.f_cac_dte as s1_cac_dte , a.f_kisa_seq as s1_kisa_seq ,max(a.f_amt) as s1_amt,sum(a.f_order_amt) as s1_order_amt1, ";
            SQL += "       b.f_kisa_nm as s1_kisa_nm ,[dbo].[FN_CODENM]('016',b.F_KISA_JOBGB) AS s1_KISA_JOBGBNM  ";
            SQL += "       ,[dbo].[FN_HANDPH](b.F_KISA_HPNO) AS s1_KISA_HPNO,b.f_kisa_bun as s1_kisa_bun ";
            SQL += "    from N_KISA_CAC a with(nolock)  ";
            SQL += "    join N_KISA b with(nolock) on a.f_kisa_seq = b.F_SEQ ";
            SQL = SQL + "    where a.f_cac_dte between '" + T_REGDTEK.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTEK1.Value.ToString("yyyyMMdd") + "'";

            // When v_BRAN_CALLGB is "1" and no company is selected, the scope is the own branch
            // plus branches listed under it in N_COMPANY_CALL. A selected company narrows the
            // scope to that branch. Unlike dataview2, SelectedValue is not checked for null before
            // ToString.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company1.SelectedValue.ToString() == "")
                {
                    SQL = SQL + " and (b.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' or ";
                    SQL = SQL + "    b.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'))";
                }
                else
                {
                    SQL = SQL + " and b.F_BRAN_CD = '" + SqlLiteral(s_company1.SelectedValue.ToString()) + "'";
                }
            }

            // When v_BRAN_CALLGB is "2", a selected company wins. Otherwise the v_bran_gb rules
            // match those in dataview2, applied to the N_KISA branch. Any other v_BRAN_CALLGB
            // value adds no branch filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company1.SelectedValue.ToString() != "")
                {
                    SQL = SQL + "    and b.f_bran_cd = '" + SqlLiteral(s_company1.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL = SQL + " and (b.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' or b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL = SQL + " and (b.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "' or b.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'))";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL = SQL + " and b.F_BRAN_CD = '" + SqlLiteral(frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }

            // The typed name is matched anywhere inside F_KISA_NM. An empty box skips this filter
            // entirely.
            if (s_kisa_nm.Text != "")
            {
                // Only quotes are escaped, so a % or _ typed in s_kisa_nm still acts as a LIKE
                // wildcard.
                SQL = SQL + " and b.F_KISA_NM like '%'+'" + s_kisa_nm.Text.Replace("'", "''") + "' + '%'";
            }

            // Every non-aggregated column in the select list must appear here. Adding a plain
            // column above without adding it here makes SQL Server reject the query.
            SQL = SQL + "    group by a.f_cac_dte, a.f_kisa_seq,b.f_kisa_nm,b.F_KISA_JOBGB,b.F_KISA_HPNO,b.f_kisa_bun ";

            // Rows are sorted by name only, so one f_kisa_seq with several f_cac_dte values
            // appears as adjacent rows in no set date order.
            SQL += " order by b.f_kisa_nm";

            System.Data.DataSet DS = conn.GetDataSet(SQL);

            int Row = 0;

            double Amt = 0;

            if (DS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= DS.Tables[0].Rows.Count - 1; i++)
                {
                    Row = dataGridView5.Rows.Add();
                    dataGridView5.Rows[Row].Cells["s1_cac_dte"].Value = DS.Tables[0].Rows[i]["s1_cac_dte"].ToString();
                    dataGridView5.Rows[Row].Cells["s1_kisa_seq"].Value = DS.Tables[0].Rows[i]["s1_kisa_seq"].ToString();
                    // s1_amt is formatted with grouping, but s1_order_amt1 below is copied as raw
                    // text and is not totalled.
                    dataGridView5.Rows[Row].Cells["s1_amt"].Value = string.Format("{0:#,###}", Convert.ToInt32(DS.Tables[0].Rows[i]["s1_amt"].ToString()));
                    dataGridView5.Rows[Row].Cells["s1_order_amt1"].Value = DS.Tables[0].Rows[i]["s1_order_amt1"].ToString();
                    dataGridView5.Rows[Row].Cells["s1_kisa_nm"].Value = DS.Tables[0].Rows[i]["s1_kisa_nm"].ToString();
                    dataGridView5.Rows[Row].Cells["s1_KISA_JOBGBNM"].Value = DS.Tables[0].Rows[i]["s1_KISA_JOBGBNM"].ToString();
                    dataGridView5.Rows[Row].Cells["s1_KISA_HPNO"].Value = DS.Tables[0].Rows[i]["s1_KISA_HPNO"].ToString();
                    dataGridView5.Rows[Row].Cells["s1_kisa_bun"].Value = DS.Tables[0].Rows[i]["s1_kisa_bun"].ToString();
                    // Amt adds up the per-group maximum of f_amt. Two dates for one f_kisa_seq
                    // count twice; for example, maxima of 5000 and 7000 give 12000.
                    Amt += Convert.ToInt32(DS.Tables[0].Rows[i]["s1_amt"].ToString());
                }
                txtamt1.Text = string.Format("{0:#,###}", Amt);

                // Focus moves to the grid only when rows were found.
                dataGridView5.Focus();
            }

            conn.Close();
        }

        private void dataGridView5_Click(object sender, System.EventArgs e)
        {
            // Clicks on an empty grid are ignored. Otherwise dataview5 runs on every click,
            // including clicks on headers.
            if (dataGridView5.Rows.Count == 0)
                return;

            dataview5();
        }
	}
}
