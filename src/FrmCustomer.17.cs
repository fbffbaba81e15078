/*
 * Fills several FrmCustomer grids from N_CUSTOMER and related tables. Each method builds SQL with
 * @pN placeholders, runs it through DBCONN.GetDataSet and copies every result cell into the grid
 * column of the same name, so each query alias must match a column of its grid. Filters come from
 * the tab's own boxes and from frmlogin.global, whose login values decide which branches are in
 * scope. Amount columns are then rewritten with thousands separators. dataview55 clears its grid
 * first, while dataview4 and dataview13 only add rows, so a grid not cleared beforehand keeps its
 * earlier rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Loads the store's dong fares (N_DELV_DONGDETAILCUST of the store in T_SEQ) into
        /// dataGridView12, one row per dong detail, as dataview55_one reloads a single row.
        /// </summary>
        private void dataview55()
        {
            // Clearing first means each call shows only the rows of the store in T_SEQ.
            dataGridView12.Rows.Clear();
            DBCONN user_DB = new DBCONN();
            user_DB.Open();
            string sSQL = " select a.f_addr_code as c_addr_code, a.f_addr_code_1 as c_addr_code_1, a.f_addr_code_2 as c_addr_code_2, a.f_dong_name as c_dong_name";
            sSQL += " ,a.f_lat as c_lat, a.f_lng as c_lng, a.f_bun as c_bun, a.f_bunho as c_bunho, a.f_buildingbun as c_buildingbun, a.f_gbn as c_gbn";
            // isnull turns a missing fare into 0, so f_amt is never null.
            sSQL += " ,a.f_addr as c_addr, a.f_bungi as c_bungi, a.f_extra as c_extra, isnull(a.f_amt,0) as f_amt";
            sSQL += " from dbo.N_DELV_DONGDETAILCUST a with(nolock) where a.f_custseq = @p0 order by a.f_bunho";
            DataSet ds_ret = user_DB.GetDataSet(sSQL, this.T_SEQ.Text);
            foreach (DataRow dr in ds_ret.Tables[0].Rows)
            {
                int idx = dataGridView12.Rows.Add();
                foreach (DataColumn col in ds_ret.Tables[0].Columns)
                {
                    // Every alias (c_addr_code, f_amt, ...) must name a column of dataGridView12,
                    // or the cell lookup throws.
                    dataGridView12.Rows[idx].Cells[col.ColumnName].Value = dr[col].ToString();
                }
            }
            user_DB.Close();
        }

        /// <summary>
        /// Usage customers: the customers with orders between T_REGDTE2 and T_REGDTE1 (cnt = their
        /// order count), most orders first, filtered like dataview2 by the tab's own boxes.
        /// </summary>
        private void dataview4()
        {
            DBCONN DB = new DBCONN();
            DB.Open();

            string SQL = " select a.F_SEQ as a_SEQ1, a.F_BRAN_CD as a_BRAN_CD1, [dbo].[FN_BRANNM](a.F_BRAN_CD) as a_BRAN_NM1, a.F_CUST_CD as a_CUST_CD1";
            SQL += " , a.F_CUST_GB as a_CUST_GB1, [dbo].[FN_CODENM]('007',a.F_CUST_GB) as a_CUST_GBNM1, a.F_CUST_COMPNM as a_CUST_COMPNM1, a.F_CUST_PRS as a_CUST_PRS1";
            SQL += " , a.F_CUST_ID as a_CUST_ID1, a.F_CUST_CLASS as a_CUST_CLASS1, [dbo].[FN_CODENM]('011',a.F_CUST_CLASS) as a_CUST_CLASSNM1, a.F_CUST_DEPT as a_CUST_DEPT1";
            SQL += " , a.F_CUST_TELNO as a_CUST_TELNO1, [dbo].[FN_HANDPH](a.F_CUST_HPNO) as a_CUST_HPNO11, a.F_PAY_GBN as a_PAY_GBN1, [dbo].[FN_CODENM]('008',a.F_PAY_GBN) as a_PAY_GBNNM1";
            SQL += " , a.F_CUST_ADDRDONGNM as a_CUST_ADDRDONGNM11, a.F_CUST_ADDR as a_CUST_ADDR1, a.F_CUST_ADDR_DETAIL as a_CUST_ADDR_DETAIL1, a.F_CUST_MEMO as a_CUST_MEMO1";
            SQL += " , a.F_REGDTE as a_REGDTE1, o.cnt";
            // Reserve amounts are read only when the login's v_F_STOREAMT_YN is "Y"; otherwise
            // every row carries 0.
            SQL += (frmlogin.global.v_F_STOREAMT_YN == "Y") ? " , isnull(a.F_CUST_AMT,0) as a_CUST_AMT1" : " , 0 as a_CUST_AMT1";
            SQL += " from N_CUSTOMER a with(nolock)";
            // The inner join drops customers with no order in the range; between includes both
            // ends, with T_REGDTE2 as the start and T_REGDTE1 as the end.
            SQL += " join (select F_CUSTOMER_SEQ, count(*) as cnt from N_ORDER with(nolock) where F_ORDER_DTE between @p0 and @p1 group by F_CUSTOMER_SEQ) o on a.F_SEQ = o.F_CUSTOMER_SEQ";
            SQL += " where a.F_CUST_COMPNM like '%' + @p2 + '%' and a.F_CUST_DEPT like '%' + @p3 + '%' and a.F_CUST_PRS like '%' + @p4 + '%'";
            // The phone filter is added only when the box, with dashes removed, is not blank; @p5
            // is passed either way.
            if (s_hp3.Text.Replace("-", "").Trim() != "")
            {
                SQL += " and a.F_CUST_HPNO = @p5";
            }
            // The first matching branch scope applies. A chosen branch comes first; then, when
            // v_BRAN_CALLGB is "1", the login branch plus its N_COMPANY_CALL rows; then by
            // v_bran_gb: "03" through N_COMPANY_DP, "02" through N_COMPANY_GP, and "04" or "05"
            // the login branch alone. Any other value adds no branch filter.
            if (s_company3.SelectedValue.ToString() != "")
            {
                SQL += " and a.F_BRAN_CD = @p6";
            }
            else if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                SQL += " and a.F_BRAN_CD in (select @p7 as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = @p7)";
            }
            else if (frmlogin.global.v_bran_gb == "03")
            {
                SQL += " and a.F_BRAN_CD in (select @p7 as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = @p7)";
            }
            else if (frmlogin.global.v_bran_gb == "02")
            {
                SQL += " and a.F_BRAN_CD in (select @p7 as F_BRAN_BDCD union all select F_BRAN_DPCD from N_COMPANY_GP with(nolock) where F_BRAN_GPCD = @p7)";
            }
            else if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
            {
                SQL += " and a.F_BRAN_CD = @p7";
            }
            SQL += " order by o.cnt desc, a.F_SEQ desc";

            // All eight values are passed on every call in @p0..@p7 order, so their positions must
            // stay in step with the placeholders above.
            DataSet ds = DB.GetDataSet(SQL, T_REGDTE2.Value.ToString("yyyyMMdd"), T_REGDTE1.Value.ToString("yyyyMMdd"), s_comp_nm3.Text, s_dept_nm3.Text, s_user_nm3.Text,
                s_hp3.Text.Replace("-", "").Trim(), s_company3.SelectedValue.ToString(), frmlogin.global.o_bran_cd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int n = dataGridView4.Rows.Add();
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    dataGridView4.Rows[n].Cells[col.ColumnName].Value = dr[col].ToString();
                }
                // Redisplays the amount with thousands separators, so 1234567 shows as 1,234,567;
                // #,### prints nothing for 0, so a zero amount shows as an empty cell.
                dataGridView4.Rows[n].Cells["a_CUST_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(dr["a_CUST_AMT1"].ToString()));
            }
            DB.Close();
        }

        /// <summary>
        /// Store reserve: the stores whose name holds S_STORENM, of the branch in s_company7 (or of
        /// the login branch and the branches it takes calls for), with their reserve F_CUST_AMT1.
        /// </summary>
        private void dataview13()
        {
            DBCONN DB = new DBCONN();
            DB.Open();

            string SQL = " select a.F_SEQ as F_SEQa, a.F_BRAN_CD as F_BRAN_CDa, [dbo].[FN_BRANNM](a.F_BRAN_CD) as F_BRAN_NMa, a.F_CUST_CD as F_CUST_CDa";
            SQL += " , a.F_CUST_GB as F_CUST_GBa, a.F_CUST_COMPNM as F_CUST_COMPNMa, a.F_CUST_PRS as F_CUST_PRSa, a.F_CUST_CLASS as F_CUST_CLASSa";
            SQL += " , [dbo].[FN_CODENM]('011',a.F_CUST_CLASS) as F_CUST_CLASSNMa, a.F_CUST_TELNO as F_CUST_TELNOa, [dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNOa";
            // The reserve comes from F_CUST_AMT1, with null shown as 0.
            SQL += " , isnull(a.VAT_YN,'') as VAT_YNa, isnull(a.F_CUST_AMT1,0) as R_CUST_AMTa";
            SQL += " from N_CUSTOMER a with(nolock)";
            SQL += " where a.F_CUST_COMPNM like '%' + @p0 + '%'";
            // With no branch chosen, the scope is the login branch plus the branches listed for it
            // in N_COMPANY_CALL; otherwise only the chosen branch is used. @p1 and @p2 are both
            // passed every time.
            if (s_company7.SelectedValue.ToString() == "")
            {
                SQL += " and a.F_BRAN_CD in (select @p1 as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = @p1)";
            }
            else
            {
                SQL += " and a.F_BRAN_CD = @p2";
            }
            SQL += " order by a.F_CUST_COMPNM";

            DataSet ds = DB.GetDataSet(SQL, S_STORENM.Text, frmlogin.global.o_bran_cd, s_company7.SelectedValue.ToString());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int n = dataGridView13.Rows.Add();
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    dataGridView13.Rows[n].Cells[col.ColumnName].Value = dr[col].ToString();
                }
                // Same separator formatting as in dataview4, including an empty cell for 0.
                dataGridView13.Rows[n].Cells["R_CUST_AMTa"].Value = string.Format("{0:#,###}", Convert.ToInt32(dr["R_CUST_AMTa"].ToString()));
            }
            DB.Close();
        }

        /// <summary>
        /// A click on a store (or a saved deposit) shows its reserve history.
        /// </summary>
        private void dataGridView13_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every click reloads the history, whichever cell was hit.
            dataview22();
        }

        private void cmdInq4_Click(object sender, EventArgs e)
        {
            // The grid is emptied before dataview5 runs, so the old search results are gone, and
            // focus returns to the name box for the next search.
            dataGridView5.Rows.Clear();
            dataview5();
            s_comp_nm4.Focus();
        }
    }
}
