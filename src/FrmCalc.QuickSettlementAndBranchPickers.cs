/*
 * Loads two settlement grids from SQL Server and totals their amount columns, writes a grid to an
 * .xls file through Excel interop, and gives each company combo box a typed search mode.
 * dataGridView6_cmdInq reads every N_EXTRA_CAC row, while dataGridView7_cmdInq1 filters N_ORDER by
 * the T_REGDTEQH date range, the login branch settings in frmlogin.global and the s_company3 and
 * s_comp_nm3 inputs. Both queries only append rows, so button9_Click clears the grid and total
 * boxes first. Each combo box has a button that switches it to Simple style for typing. In that
 * mode, Enter picks the first item containing the text and switches back.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Drawing;

namespace ObnoRia
{
	public partial class FrmCalc : Form
	{
        /// <summary>
        /// s_company through s_company5 each get the same three handlers below, written out once
        /// per box: a toggle button, an Enter-key search and a right-click reset. The selected
        /// value of s_company3 also feeds the query filter in dataGridView7_cmdInq1.
        /// </summary>
        public System.Windows.Forms.ComboBox s_company;
        public System.Windows.Forms.ComboBox s_company1;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB1;
        private System.Windows.Forms.DateTimePicker T_REGDTEKB;
        public System.Windows.Forms.ComboBox s_company2;
        private System.Windows.Forms.TextBox s_comp_nm1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox imgCalendar4;
        public System.Windows.Forms.ComboBox s_company4;
        /// <summary>
        /// t_amt1 to t_amt4 show the sums of F_COMP1_AMT to F_COMP4_AMT, in that order, over the
        /// rows read by dataGridView6_cmdInq.
        /// </summary>
        private System.Windows.Forms.TextBox t_amt4;
        private System.Windows.Forms.TextBox t_amt3;
        private System.Windows.Forms.DataGridView dataGridView6;
        /// <summary>
        /// The Name of each of these columns must equal the SQL alias used in dataGridView6_cmdInq.
        /// The method addresses cells by string name, and a name the grid does not have makes the
        /// indexer throw ArgumentException.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CAC_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_QSEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_QETC2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FEE_QAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP1_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP2_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP3_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_COMP4_AMT;
        /// <summary>
        /// txttotamt3 and txtfee3 hold the totals of s_ORDER_TOTFEE3 and s_ORDER_RATE3 over the
        /// rows loaded into dataGridView7. button9_Click resets both to "0" before reloading.
        /// </summary>
        private System.Windows.Forms.TextBox txtfee3;
        private System.Windows.Forms.TextBox txttotamt3;
        private System.Windows.Forms.PictureBox imgCalendar3;
        public System.Windows.Forms.ComboBox s_company3;
        private System.Windows.Forms.TextBox s_comp_nm3;
        public System.Windows.Forms.DataGridView dataGridView7;
        /// <summary>
        /// As with dataGridView6, these column Names must match the aliases in the
        /// dataGridView7_cmdInq1 query text, because cells are looked up by those strings.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_DTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TIME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_DAY_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC2NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC1NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ETC4NM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_COMPNM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_PRS3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_HPNO3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNMP;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDRDONGNMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_TOTFEE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ORDER_RATE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_BRAN_CDNM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_CUST_ADDR3;
        private System.Windows.Forms.TextBox t_amt2;
        private System.Windows.Forms.TextBox t_amt1;
        private System.Windows.Forms.PictureBox imgCalendar5;
        public System.Windows.Forms.ComboBox s_company5;


        /// <summary>
        /// Reads every row of N_EXTRA_CAC, with no filter, and appends one grid row per record. The
        /// server turns codes into display text through FN_CONDTE, FN_CODENM and FN_BRANNM. The
        /// method opens its own DBCONN and closes it at the end.
        /// </summary>
        private void dataGridView6_cmdInq()
        {
            DBCONN NjsDbCom = new DBCONN();
            NjsDbCom.Open();


            // These are the running sums for the four company amount columns. They start at zero
            // on each call, so the totals cover only this call's rows even if older grid rows
            // remain.
            Double v_amt1=0, v_amt2=0, v_amt3=0, v_amt4=0;

            // The boxes are reset to "0" first so they keep that value when the query returns no
            // rows, since totals are written only inside the row-count check.
            t_amt1.Text = "0";
            t_amt2.Text = "0";
            t_amt3.Text = "0";
            t_amt4.Text = "0";


            String v_strSql = "";
            v_strSql =
                 " select [dbo].[FN_CONDTE](a.F_CAC_DTE) as F_CAC_DTE,a.F_SEQ as F_QSEQ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_QETC2,a.F_FEE_AMT as F_FEE_QAMT ";
            v_strSql +=
                 "  ,[dbo].[FN_BRANNM](a.F_COMP1) as F_COMP1,a.F_COMP1_AMT as F_COMP1_AMT";
            v_strSql +=
                  "  ,[dbo].[FN_BRANNM](a.F_COMP2) as F_COMP2,a.F_COMP2_AMT as F_COMP2_AMT";
            v_strSql +=
                  "  ,[dbo].[FN_BRANNM](a.F_COMP3) as F_COMP3,a.F_COMP3_AMT as F_COMP3_AMT";
            v_strSql +=
                  "  ,[dbo].[FN_BRANNM](a.F_COMP4) as F_COMP4,a.F_COMP4_AMT as F_COMP4_AMT";
            // with(nolock) lets SQL Server read without taking shared locks, so rows still in an
            // uncommitted transaction can appear in the result.
            v_strSql +=
                  "  from N_EXTRA_CAC a with(nolock) ";


            DataSet dthdrders = NjsDbCom.GetDataSet(v_strSql);

            int k = 0;

            // Only table 0 of the returned DataSet is read. With zero rows the grid is left
            // untouched and focus does not move.
            if (dthdrders.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dthdrders.Tables[0].Rows.Count; i++)
                {


                    // Rows.Add returns the index of the new row, and k is used to address it. Rows
                    // are therefore appended after any already in the grid, because this method
                    // never clears it.
                    k = dataGridView6.Rows.Add();


                    dataGridView6.Rows[k].Cells["F_CAC_DTE"].Value = dthdrders.Tables[0].Rows[i]["F_CAC_DTE"].ToString();

                    dataGridView6.Rows[k].Cells["F_QSEQ"].Value = dthdrders.Tables[0].Rows[i]["F_QSEQ"].ToString();

                    dataGridView6.Rows[k].Cells["F_QETC2"].Value = dthdrders.Tables[0].Rows[i]["F_QETC2"].ToString();

                    // "{0:#,###}" inserts group separators, so 1234567 shows as 1,234,567, and a
                    // zero formats as an empty string because every placeholder is optional.
                    // Convert.ToInt32 throws FormatException if the column text is not a whole
                    // number, including the empty string a database null turns into.
                    dataGridView6.Rows[k].Cells["F_FEE_QAMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_FEE_QAMT"].ToString()));

                    dataGridView6.Rows[k].Cells["F_COMP1_AMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP1_AMT"].ToString()));
                    dataGridView6.Rows[k].Cells["F_COMP2_AMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP2_AMT"].ToString()));
                    dataGridView6.Rows[k].Cells["F_COMP3_AMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP3_AMT"].ToString()));
                    dataGridView6.Rows[k].Cells["F_COMP4_AMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP4_AMT"].ToString()));

                    dataGridView6.Rows[k].Cells["F_COMP1"].Value = dthdrders.Tables[0].Rows[i]["F_COMP1"].ToString();
                    dataGridView6.Rows[k].Cells["F_COMP2"].Value = dthdrders.Tables[0].Rows[i]["F_COMP2"].ToString();
                    dataGridView6.Rows[k].Cells["F_COMP3"].Value = dthdrders.Tables[0].Rows[i]["F_COMP3"].ToString();
                    dataGridView6.Rows[k].Cells["F_COMP4"].Value = dthdrders.Tables[0].Rows[i]["F_COMP4"].ToString();


                    // The same columns are parsed again for the sums. For example, F_COMP1_AMT
                    // values 1000 and 2500 make v_amt1 3500, which t_amt1 shows as 3,500.
                    v_amt1 = v_amt1 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP1_AMT"].ToString());
                    v_amt2 = v_amt2 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP2_AMT"].ToString());
                    v_amt3 = v_amt3 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP3_AMT"].ToString());
                    v_amt4 = v_amt4 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["F_COMP4_AMT"].ToString());
                }


                // If an amount column summed to zero, the format yields an empty string rather
                // than "0", overwriting the earlier reset value.
                t_amt1.Text = String.Format("{0:#,###}", v_amt1);

                t_amt2.Text = String.Format("{0:#,###}", v_amt2);

                t_amt3.Text = String.Format("{0:#,###}", v_amt3);

                t_amt4.Text = String.Format("{0:#,###}", v_amt4);




                dataGridView6.Focus();
            }
            NjsDbCom.Close();
        }


        /// <summary>
        /// Opens the picture box's assigned ContextMenu at 10,20 pixels from its top-left corner.
        /// The ContextMenu property must be set, or the call throws NullReferenceException.
        /// </summary>
        private void imgCalendar3_Click(object sender, EventArgs e)
        {
            imgCalendar3.ContextMenu.Show(imgCalendar3, new System.Drawing.Point(10, 20));
        }

        private void imgCalendar4_Click(object sender, EventArgs e)
        {
            imgCalendar4.ContextMenu.Show(imgCalendar4, new System.Drawing.Point(10, 20));

        }
        /// <summary>
        /// Each month selector passes a fixed code to chg_dte: s_month3 passes "4", s_month4 passes
        /// "5" and s_month5 passes "6".
        /// </summary>
        private void s_month3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            chg_dte("4");
        }
        private void s_month4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            chg_dte("5");
        }


        /// <summary>
        /// Clears dataGridView7 and both total boxes before reloading. This is needed because
        /// dataGridView7_cmdInq1 appends rows and writes totals only when rows are found.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            dataGridView7.Rows.Clear();
            txttotamt3.Text = "0";
            txtfee3.Text = "0";
            dataGridView7_cmdInq1();
        }

        /// <summary>
        /// Builds one SELECT that joins N_ORDER to N_COMP_CAC on the order sequence and N_COMP_CAC
        /// to N_COMPANY on branch code. It then adds filters from the form and the login session,
        /// and fills dataGridView7 and its two totals from the result.
        /// </summary>
        private void dataGridView7_cmdInq1()
        {
            DBCONN NjsDbCom = new DBCONN();
            NjsDbCom.Open();


            String v_strSql = "";

           
            v_strSql =
                 " select [dbo].[FN_CONDTE](a.F_ORDER_DTE) as s_ORDER_DTE1 ";
            v_strSql +=
                 "  ,a.F_ORDER_TIME as s_ORDER_TIME1 ";
            v_strSql +=
                 "  ,a.F_DAY_SEQ as s_DAY_SEQ1 ";
            // FN_CODENM gets a different first argument for each code column: '024' for F_ETC2,
            // '023' for F_ETC1 and '008' for F_ETC4. The '024' form matches the one used for
            // F_ETC2 in dataGridView6_cmdInq.
            v_strSql +=
                 "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as s_ETC2NM1 ";
            v_strSql +=
                 "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as s_ETC1NM1 ";
            v_strSql +=
                 "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as s_ETC4NM1 ";
            v_strSql +=
                 "  ,a.F_BRAN_CD as s_BRAN_CD1 ";
            v_strSql +=
                 "  ,a.F_CUST_COMPNM1 as s_CUST_COMPNM3 ";
            v_strSql +=
                  "  ,a.F_CUST_PRS1 as s_CUST_PRS3 ";
            v_strSql +=
                  "  ,a.F_CUST_HPNO1 as  s_CUST_HPNO3 ";
            v_strSql +=
                  "  ,a.F_CUST_ADDRDONGNM1 as s_CUST_ADDRDONGNMP ";
            v_strSql +=
                  "  ,a.F_CUST_ADDRDONGNM2 as s_CUST_ADDRDONGNMA ";
            v_strSql +=
                  "  ,a.F_ORDER_TOTFEE as  s_ORDER_TOTFEE3 ";
            v_strSql +=
                  "  ,b.F_AMT as s_ORDER_RATE3 ";
            v_strSql +=
                  "  ,c.F_BRAN_COMPNM as s_BRAN_CDNM3 ";
            v_strSql +=
                  "  ,a.F_CUST_ADDR1 as s_CUST_ADDR3 ";
            v_strSql +=
                  "  from N_ORDER a with(nolock) ";
            v_strSql +=
                  "  join N_COMP_CAC b with(nolock) on a.F_SEQ = b.f_seq ";
            v_strSql +=
                  "  join N_COMPANY c with(nolock) on b.f_bran_cd = c.f_bran_cd ";
            // Only orders whose F_STATUS is '16' and whose F_ETC2 is not '01' are kept. These
            // literals restrict the result whatever the form inputs are.
            v_strSql +=
                  "  where a.F_STATUS = '16' and a.F_ETC2 <> '01' ";


            // The pickers become yyyyMMdd strings, whose fixed width makes text order match date
            // order. BETWEEN includes both ends, so picking the same day in both pickers selects
            // just that day.
            v_strSql += "    and b.f_cac_dte between '" + this.T_REGDTEQH.Value.ToString("yyyyMMdd") + "' and '" + this.T_REGDTEQH1.Value.ToString("yyyyMMdd") + "'";


            // When v_BRAN_CALLGB is "1", an empty company selection widens the filter to the login
            // branch plus every f_bran_bdcd that N_COMPANY_CALL links to it through f_bran_dpcd. A
            // chosen company narrows the filter to that one code. SelectedValue must not be null
            // here, or ToString throws.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (this.s_company3.SelectedValue.ToString() == "")
                {
                    v_strSql += " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    // Single quotes are doubled so the selected value stays inside its SQL string
                    // literal.
                    v_strSql += " and b.F_BRAN_CD = '" + this.s_company3.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }

            // When v_BRAN_CALLGB is "2", a chosen company again gives an exact match; otherwise
            // v_bran_gb decides the set. A v_bran_gb outside "02" to "05" adds no branch filter.
            // Any v_BRAN_CALLGB other than "1" or "2" also leaves branch codes unfiltered.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (this.s_company3.SelectedValue.ToString() != "")
                {
                    v_strSql += "    and b.f_bran_cd = '" + this.s_company3.SelectedValue.ToString().Replace("'", "''") + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03") //지사일때는 부본사거래처 전체 조회
                    {
                        v_strSql += " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02") //대리점일때는 영업지사과 부본사거래처 전체 조회
                    {
                        // Here the set is the login branch plus the F_BRAN_DPCD values of
                        // N_COMPANY_GP rows whose F_BRAN_GPCD equals the login branch.
                        v_strSql += " and b.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }

                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") // 부본사, 콜센터일때는 
                    {
                        // For "04" and "05" only rows carrying the login branch's own code are
                        // returned.
                        v_strSql += " and b.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }
            // A non-empty s_comp_nm3 adds a substring match on the company name. Typing ab builds
            // like '%'+'ab'+'%', which matches any name containing ab.
            if (this.s_comp_nm3.Text != "")
            {
                v_strSql += " and c.F_BRAN_COMPNM like '%'+'" + this.s_comp_nm3.Text.Replace("'", "''") + "' + '%'";
            }

            // Sorting by company name keeps each company's orders next to each other in the grid.
            v_strSql +=
                  " order by c.F_BRAN_COMPNM";



            DataSet dthdrders = NjsDbCom.GetDataSet(v_strSql);

            int k = 0;

            // v_cnt1 sums s_ORDER_TOTFEE3, and v_cnt2 sums s_ORDER_RATE3, which is b.F_AMT from
            // N_COMP_CAC. As Doubles the sums can pass the Int32 range, though each single value
            // must still fit in Int32 to parse.
            Double v_cnt1 = 0;
            Double v_cnt2 = 0;

            if (dthdrders.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dthdrders.Tables[0].Rows.Count; i++)
                {

                    k = dataGridView7.Rows.Add();

                    dataGridView7.Rows[k].Cells["s_ORDER_DTE1"].Value = dthdrders.Tables[0].Rows[i]["s_ORDER_DTE1"].ToString();

                    dataGridView7.Rows[k].Cells["s_ORDER_TIME1"].Value = dthdrders.Tables[0].Rows[i]["s_ORDER_TIME1"].ToString();

                    dataGridView7.Rows[k].Cells["s_DAY_SEQ1"].Value = dthdrders.Tables[0].Rows[i]["s_DAY_SEQ1"].ToString();

                    dataGridView7.Rows[k].Cells["s_ETC2NM1"].Value = dthdrders.Tables[0].Rows[i]["s_ETC2NM1"].ToString();

                    dataGridView7.Rows[k].Cells["s_ETC1NM1"].Value = dthdrders.Tables[0].Rows[i]["s_ETC1NM1"].ToString();

                    dataGridView7.Rows[k].Cells["s_ETC4NM1"].Value = dthdrders.Tables[0].Rows[i]["s_ETC4NM1"].ToString();


                    dataGridView7.Rows[k].Cells["s_BRAN_CD1"].Value = dthdrders.Tables[0].Rows[i]["s_BRAN_CD1"].ToString();

                    dataGridView7.Rows[k].Cells["s_CUST_COMPNM3"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_COMPNM3"].ToString();

                    dataGridView7.Rows[k].Cells["s_CUST_PRS3"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_PRS3"].ToString();

                    dataGridView7.Rows[k].Cells["s_CUST_HPNO3"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_HPNO3"].ToString();

                    dataGridView7.Rows[k].Cells["s_CUST_ADDRDONGNMP"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_ADDRDONGNMP"].ToString();

                    dataGridView7.Rows[k].Cells["s_CUST_ADDRDONGNMA"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_ADDRDONGNMA"].ToString();

                    // These two cells get thousands separators for display. The sums below parse
                    // the raw query text again, not the formatted cell.
                    dataGridView7.Rows[k].Cells["s_ORDER_TOTFEE3"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["s_ORDER_TOTFEE3"].ToString()));

                    dataGridView7.Rows[k].Cells["s_ORDER_RATE3"].Value = String.Format("{0:#,###}", Convert.ToInt32(dthdrders.Tables[0].Rows[i]["s_ORDER_RATE3"].ToString()));

                    dataGridView7.Rows[k].Cells["s_BRAN_CDNM3"].Value = dthdrders.Tables[0].Rows[i]["s_BRAN_CDNM3"].ToString();
                   
                    dataGridView7.Rows[k].Cells["s_CUST_ADDR3"].Value = dthdrders.Tables[0].Rows[i]["s_CUST_ADDR3"].ToString();


                    v_cnt1 = v_cnt1 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["s_ORDER_TOTFEE3"].ToString());
                    v_cnt2 = v_cnt2 + Convert.ToInt32(dthdrders.Tables[0].Rows[i]["s_ORDER_RATE3"].ToString());

                }

                // Totals are written only when rows were found; with none, the "0" set by
                // button9_Click remains.
                txttotamt3.Text = String.Format("{0:#,###}", (v_cnt1));
                txtfee3.Text = String.Format("{0:#,###}", (v_cnt2));

                dataGridView7.Focus();
            }
            NjsDbCom.Close();
        }

        /// <summary>
        /// Hands dataGridView7 and a sheet title to SendDataToExcel.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView7, "퀵오더수수료");

        }
        /// <summary>
        /// Asks for a target .xls path, then starts Excel through COM interop. When captions is
        /// true it writes the headers of grid columns 1 to 10 into row 1 of the first sheet, then
        /// writes each grid row below them. Grid column 0 is never exported.
        /// </summary>
        private void ExportExcel3(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            // DefaultExt and Filter limit the dialog to .xls, and it starts at the root of drive
            // C. If the user cancels, the method ends without touching Excel.
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int t = 0;
                object n = System.Type.Missing;
                Microsoft.Office.Interop.Excel.Application app;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                Microsoft.Office.Interop.Excel.Sheets sheets;

                // str holds header texts and str2 holds Excel column letters, both indexed by grid
                // column. Index 0 stays null because the loops start at 1.
                string[] str = new string[dataGridView7.ColumnCount];
                string[] str2 = new string[dataGridView7.ColumnCount];

                for (int i = 1; i < dataGridView7.ColumnCount; i++)
                {
                    str[i] = dataGridView7.Columns[i].HeaderText;
                    // 65 is the code of 'A', so grid column i maps to the letter i places after A:
                    // column 1 goes to B and column 10 to K, leaving sheet column A empty. Past
                    // column 25 the character is no longer a letter, but only indexes 1 to 10 are
                    // read.
                    t = i + 65;
                    str2[i] = Convert.ToString((char)t);
                }

                try
                {
                    app = new Microsoft.Office.Interop.Excel.Application();
                    workbook = app.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = workbook.Worksheets;

                    // get_Item(1) takes the first worksheet of the new workbook, because interop
                    // collections are 1-based.
                    Microsoft.Office.Interop.Excel._Worksheet worksheet = sheets.get_Item(1);

                    if (captions == true)
                    {
                        // The caption loop is fixed at columns 1 to 10, so the grid needs at least
                        // 11 columns. Otherwise the str2 index throws, and the catch below reports
                        // it. Each touched sheet column is set to width 15.
                        for (int i = 1; i < 11; i++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(str2[i] + "1", System.Reflection.Missing.Value);
                            range.set_Value(System.Reflection.Missing.Value, str[i]);
                            range.EntireColumn.ColumnWidth = 15; //컬럼넓이
                        }
                    }

                    string data = "";

                    // Data starts at sheet row 2 because row 1 holds captions. Grid row i lands in
                    // sheet row i+2 even when captions is false, which leaves row 1 empty.
                    for (int i = 0; i < dataGridView7.RowCount; i++)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(str2[j] + System.Convert.ToString(i + 2), System.Reflection.Missing.Value);
                            // A cell whose Value is null makes ToString throw, which ends the
                            // export through the catch. An empty value is written as a single
                            // space.
                            if (String.IsNullOrEmpty(dataGridView7.Rows[i].Cells[j].Value.ToString()))
                            {
                                data = " ";
                            }
                            else
                            {
                                data = dataGridView7.Rows[i].Cells[j].Value.ToString();
                            }
                            // The leading apostrophe makes Excel keep the text as entered instead
                            // of converting it, so formatted amounts like 1,234 stay text.
                            range.set_Value(System.Reflection.Missing.Value, "'" + data);
                        }
                    }

                    // The Excel instance stays hidden, and the file is written without its window
                    // being shown.
                    app.Visible = false;
                    app.UserControl = false;
                    // SaveAs writes to the chosen path in xlWorkbookNormal format, with n filling
                    // each optional argument. Close(false) then closes the workbook without saving
                    // it again.
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal
                        , n, n, n, n, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, n, n, n, n, n);
                    workbook.Close(false, n, n);
                     Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception excp)
                {
                    // Any failure from Excel startup through saving appears as a message with the
                    // exception text and its Source, and nothing is rethrown.
                    MessageBox.Show("Error: " + excp.Message + " Line: " + excp.Source, "Error");
                }
            }
        }

        /// <summary>
        /// Hands dataGridView6 and its sheet title to SendDataToExcel.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            SendDataToExcel(dataGridView6, "퀵오더수수료(본사용)");
        }

        /// <summary>
        /// Does the same export as ExportExcel3, but for dataGridView6. Here the header arrays are
        /// filled only for columns 1 to 10, matching the fixed caption and data loops.
        /// </summary>
        private void ExportExcel4(bool captions)
        {
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                int t = 0;
                object n = System.Type.Missing;
                Microsoft.Office.Interop.Excel.Application app;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                Microsoft.Office.Interop.Excel.Sheets sheets;

                string[] str = new string[dataGridView6.ColumnCount];
                string[] str2 = new string[dataGridView6.ColumnCount];

                // Filling exactly indexes 1 to 10 means dataGridView6 must have at least 11
                // columns, or Columns[i] throws before the try block is reached.
                for (int i = 1; i < 11; i++)
                {
                    str[i] = dataGridView6.Columns[i].HeaderText;
                    t = i + 65;
                    str2[i] = Convert.ToString((char)t);
                }

                try
                {
                    app = new Microsoft.Office.Interop.Excel.Application();
                    workbook = app.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = workbook.Worksheets;

                    Microsoft.Office.Interop.Excel._Worksheet worksheet = sheets.get_Item(1);

                    if (captions == true)
                    {


                        for (int i = 1; i < 11; i++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(str2[i] + "1", System.Reflection.Missing.Value);
                            range.set_Value(System.Reflection.Missing.Value, str[i]);
                            range.EntireColumn.ColumnWidth = 15;//컬럼넓이
                        }
                    }

                    string data = "";

                    for (int i = 0; i < dataGridView6.RowCount; i++)
                    {
                        for (int j = 1; j < 11; j++)
                        {
                            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(str2[j] + System.Convert.ToString(i + 2), System.Reflection.Missing.Value);
                            if (String.IsNullOrEmpty(dataGridView6.Rows[i].Cells[j].Value.ToString()))
                            {
                                data = " ";
                            }
                            else
                            {
                                data = dataGridView6.Rows[i].Cells[j].Value.ToString();
                            }
                            range.set_Value(System.Reflection.Missing.Value, "'" + data);
                        }
                    }

                    app.Visible = false;
                    app.UserControl = false;
                    workbook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal
                        , n, n, n, n, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, n, n, n, n, n);
                    workbook.Close(false, n, n);

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("엑셀로 전환되었습니다.");
                }
                catch (Exception excp)
                {
                    MessageBox.Show("Error: " + excp.Message + " Line: " + excp.Source, "Error");
                }
            }
        }


        /// <summary>
        /// Enter in s_kisa_nm runs dataview1_cmdInq1, so the query runs without a button. Other
        /// keys pass through unchanged.
        /// </summary>
        private void s_kisa_nm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.dataview1_cmdInq1();
            }

        }

        /// <summary>
        /// Flips s_company between DropDownList, which only allows picking, and Simple, which shows
        /// an editable text box. Focus moves to the box only when entering typing mode. Pressing
        /// the button again before Enter returns to list mode without searching.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (s_company.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company.Focus();
            }
            else
                s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// On Enter, scans the items in order and selects the first whose text contains what was
        /// typed; IndexOf here is case-sensitive and uses the current culture. Empty text matches
        /// item 0, because IndexOf of an empty string returns 0. With no match the box stays in
        /// Simple mode and the selection is unchanged.
        /// </summary>
        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company.Items.Count - 1; i++)
                {
                    String strCompare = s_company.Items[i].ToString();
                    String strSource = s_company.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        // A match returns the box to list mode and selects index i, so the search
                        // stops at the first hit even if later items also contain the text.
                        s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// The flag test accepts any press that includes the right button and resets the selection
        /// to item 0. The box needs at least one item, or setting SelectedIndex throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggle for s_company1, working like button10_Click does for s_company.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (s_company1.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company1.Focus();
            }
            else
                s_company1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enter search for s_company1, same first-containing-item rule as s_company_KeyPress.
        /// </summary>
        private void s_company1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company1.Items.Count - 1; i++)
                {
                    String strCompare = s_company1.Items[i].ToString();
                    String strSource = s_company1.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        s_company1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company1.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Right-click reset to item 0 for s_company1; an empty item list makes it throw.
        /// </summary>
        private void s_company1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggle for s_company2 between list and typing mode.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (s_company2.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company2.Focus();
            }
            else
                s_company2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enter search for s_company2; empty text selects item 0, and no match leaves it in typing
        /// mode.
        /// </summary>
        private void s_company2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company2.Items.Count - 1; i++)
                {
                    String strCompare = s_company2.Items[i].ToString();
                    String strSource = s_company2.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        s_company2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company2.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Right-click reset to item 0 for s_company2.
        /// </summary>
        private void s_company2_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggle for s_company4 between list and typing mode.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (s_company4.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company4.Focus();
            }
            else
                s_company4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enter search for s_company4, using the same substring rule.
        /// </summary>
        private void s_company4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company4.Items.Count - 1; i++)
                {
                    String strCompare = s_company4.Items[i].ToString();
                    String strSource = s_company4.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        s_company4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company4.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Right-click reset to item 0 for s_company4.
        /// </summary>
        private void s_company4_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggle for s_company3. Its selection decides the branch filter of dataGridView7_cmdInq1,
        /// so switching modes does not change the query until an item is picked.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (s_company3.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company3.Focus();
            }
            else
                s_company3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enter search for s_company3. A match changes SelectedValue, which the next button9_Click
        /// query uses as an exact branch code.
        /// </summary>
        private void s_company3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company3.Items.Count - 1; i++)
                {
                    String strCompare = s_company3.Items[i].ToString();
                    String strSource = s_company3.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        s_company3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company3.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Right-click reset to item 0 for s_company3. The query uses an exact branch match only
        /// when SelectedValue is non-empty.
        /// </summary>
        private void s_company3_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company3.SelectedIndex = 0;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel29_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Toggle for s_company5 between list and typing mode.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (s_company5.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                s_company5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                s_company5.Focus();
            }
            else
                s_company5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enter search for s_company5, using the same first-containing-item rule.
        /// </summary>
        private void s_company5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                for (int i = 0; i <= s_company5.Items.Count - 1; i++)
                {
                    String strCompare = s_company5.Items[i].ToString();
                    String strSource = s_company5.Text;
                    if (strCompare.IndexOf(strSource) != -1)
                    {
                        s_company5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        s_company5.SelectedIndex = i;
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Right-click reset to item 0 for s_company5.
        /// </summary>
        private void s_company5_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
            {
                s_company5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same popup as imgCalendar3_Click, shown for imgCalendar5 at offset 10,20.
        /// </summary>
        private void imgCalendar5_Click(object sender, EventArgs e)
        {
            imgCalendar5.ContextMenu.Show(imgCalendar5, new System.Drawing.Point(10, 20));

        }
        private void s_month5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            chg_dte("6");
        }

        /// <summary>
        /// Runs Dept_leftdataview1 when button16 is clicked.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            Dept_leftdataview1();
        }



    }
}
