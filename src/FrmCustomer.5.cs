/*
 * Searches the customer table with the form's filter controls and loads the matches into
 * dataGridView1 in pages of at most 50 rows. The field Inq_Seq is the paging cursor shared between
 * calls: it is reset to "0" when the grid is empty, and after each batch it holds the F_SEQ of the
 * last row loaded. Because rows come back ordered by F_SEQ descending, the next call with rows
 * still in the grid fetches only older rows and appends them. Which branches are visible depends
 * on the login settings in frmlogin.global. After a non-empty batch is appended, the cell-click
 * handler runs once. That handler can refresh whatever depends on the grid's current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace ObnoRia {
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmCustomer : Form {
        #region 조회
        /// <summary>
        /// Builds one SELECT by string concatenation, runs it through DBCONN, and appends each
        /// returned row to dataGridView1 column by column. Nothing is cleared here. A caller that
        /// wants a fresh search must empty the grid first, and that also resets the cursor. A
        /// caller that wants the next page calls again with the grid still filled.
        /// </summary>
        private void dataview1() {

            // The cursor reset depends only on the grid being empty. If rows are present, Inq_Seq
            // keeps the F_SEQ of the last row from the previous batch, and the query below
            // continues from there instead of starting over.
            if (dataGridView1.Rows.Count <= 0) Inq_Seq = "0";
            // The connection opened here is used for the single GetDataSet call and is closed at
            // the end of the method.
            DBCONN dbopen = new DBCONN();
            dbopen.Open();


            string strSQL = "";

            // Hyphens and surrounding spaces are removed from the phone input, so "010-1234-5678 "
            // becomes "01012345678". The phone filter further down is applied only when this
            // cleaned text is not empty.
            string s_hp_no = s_hp.Text.Replace("-", "");
            s_hp_no = s_hp_no.Trim();

            // TOP 50 together with the descending F_SEQ order and the F_SEQ cursor gives the page
            // size. Each call adds at most 50 grid rows.
            strSQL += " Select  top 50 ";
            strSQL += "  F_SEQ  ";
            // Several columns are paired: the raw code is selected next to a readable name
            // produced by a database function. FN_CODENM takes a code-group string as its first
            // argument. The grid receives both values of each pair in separate cells.
            strSQL += " , [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            strSQL += " , F_BRAN_CD ";
            strSQL += " , F_CUST_CD ";
            strSQL += " , F_CUST_GB ";
            strSQL += " , [dbo].[FN_CODENM]('007',F_CUST_GB) AS F_CUST_GBNM  ";
            strSQL += " , F_CUST_COMPNM ";
            strSQL += " , F_CUST_PRS ";
            strSQL += " , F_CUST_ID ";
            strSQL += " , F_CUST_PWD ";
            strSQL += " , F_CUST_CLASS ";
            strSQL += " , [dbo].[FN_CODENM]('011',F_CUST_CLASS) AS F_CUST_CLASSNM  ";
            strSQL += " , F_CUST_DEPT ";
            strSQL += " , F_CUST_TELNO ";
            strSQL += " , F_CUST_TELNO_S ";
            // The phone number shown in the grid comes through FN_HANDPH. The WHERE filter on
            // phone still compares against the raw F_CUST_HPNO column, because a SELECT alias does
            // not affect the WHERE clause.
            strSQL += " , [dbo].[FN_HANDPH](F_CUST_HPNO) AS F_CUST_HPNO ";
            strSQL += " , F_CUST_FAXNO ";
            strSQL += " , F_CUST_ADDRDONG ";
            strSQL += " , F_CUST_ADDRDONGNM ";
            // Splits the stored postal number with a hyphen after the third character: '12345'
            // gives '123-45', and '123456' gives '123-456'. An empty value stays empty. A NULL
            // fails the = '' test, and because the concatenation yields NULL, it stays NULL.
            strSQL += " , CASE WHEN F_CUST_POSTNO = '' THEN '' ELSE  SUBSTRING(F_CUST_POSTNO,1,3) + '-' + SUBSTRING(F_CUST_POSTNO,4,6) END AS F_CUST_POSTNO";
            strSQL += " , F_CUST_ADDR ";
            strSQL += " , F_CUST_YAKDO ";
            strSQL += " , F_CUST_BIGO ";
            strSQL += " , F_CUST_SUGUM ";
            strSQL += " , F_CUST_MAGAMS ";
            strSQL += " , F_CUST_MAGAME ";
            strSQL += " , F_PAY_GBN ";
            strSQL += " , [dbo].[FN_CODENM]('008',F_PAY_GBN) AS F_PAY_GBNNM ";
            // The F_TAX_YN output column is replaced by 'YES' when the stored value is 'Y' and by
            // 'NO' for anything else, including NULL. The next line still passes the raw stored
            // F_TAX_YN to FN_CODENM, since column references in a SELECT list refer to the table
            // column and not to this alias.
            strSQL += " , CASE WHEN F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";
            strSQL += " , [dbo].[FN_CODENM]('012',F_TAX_YN) AS F_TAX_YNNM ";
            strSQL += " , F_ORDER_GBN ";
            strSQL += " , [dbo].[FN_CODENM]('009',F_ORDER_GBN) AS F_ORDER_GBNNM ";
            strSQL += " , F_CUST_EMAIL ";
            strSQL += " , F_CUST_HP ";
            strSQL += " , isnull(F_CUST_COUPON,0) as F_CUST_COUPON";
            strSQL += " , isnull(F_CUST_COUPON_STD,0) as F_CUST_COUPON_STD";
            strSQL += " , F_CUST_DC ";
            strSQL += " , F_CUST_DC_STD ";
            strSQL += " , [dbo].[FN_CODENM]('010',F_CUST_DC_STD) AS  F_CUST_DC_STDNM ";
            strSQL += " , F_CUST_FEE ";
            strSQL += " , F_CUST_MEMO ";
            strSQL += " , F_CUST_B_GBN ";
            strSQL += " , F_CUST_E_GBN ";
            strSQL += " , F_DELYN ";
            strSQL += " , [dbo].[FN_CODENM]('012',F_DELYN) AS  F_DELYNNM ";
            strSQL += " , F_REGDTE ";
            strSQL += " , F_CUST_BANKCD ";
            strSQL += " , [dbo].[FN_BANKNM](F_CUST_BANKCD) AS  F_CUST_BANKCDNM ";
            strSQL += " , F_CUST_DEPNO ";
            strSQL += " , F_CUST_DEPNO_NAME ";
            strSQL += " , F_CUST_FEETYPE ";
            strSQL += " , [dbo].[FN_CODENM]('032',F_CUST_FEETYPE) AS  F_CUST_FEETYPENM ";
            strSQL += " , F_CUST_KOIL ";
            strSQL += " , F_TAX_NM ";
            strSQL += " , F_TAX_DEPNM ";
            strSQL += " , F_CUST_SAUPNO ";
            strSQL += " , F_CUST_COMPNO ";
            strSQL += " , F_CUST_UPT ";
            strSQL += " , F_CUST_MOK ";
            strSQL += " , F_CUST_BUNGI ";
            strSQL += " , F_CUST_DEPNO1 ";
            strSQL += " , F_CUST_DEPNO_NAME1 ";
            // Under the alias F_CUST_BANKCD1, the query returns the bank name from FN_BANKNM, not
            // the stored code. The grid cell of that name therefore shows the name.
            strSQL += " , [dbo].[FN_BANKNM](F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";
            // When the store-amount setting is not "Y", the amount is replaced by a literal 0. The
            // display formatting below turns 0 into an empty cell.
            if (frmlogin.global.v_F_STOREAMT_YN == "Y") {
                strSQL += " , isnull(F_CUST_AMT,0) as F_CUST_AMT";
            } else {
                strSQL += " , 0 as F_CUST_AMT";
            }
            // FN_CUSTOMERDEPT_CNT is evaluated once per returned row, keyed by that row's F_SEQ.
            strSQL += " , [dbo].[FN_CUSTOMERDEPT_CNT](F_SEQ) F_DEPTCNT";
            strSQL += " , F_CUST_ADDRDONGNM1 ";
            strSQL += " , F_CUST_ADDR_DETAIL ";
            strSQL += " , F_CUST_OUTREQ ";
            // F_CUST_CARGB and F_CUST_AUTH are returned only as names from FN_CODENM, under the
            // original column names. The grid gets no raw code for these two fields.
            strSQL += " ,[dbo].[FN_CODENM]('024',F_CUST_CARGB) AS F_CUST_CARGB ";
            strSQL += " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
            strSQL += " , F_LAT ";
            strSQL += " , F_LNG ";
            // The same default '1' is applied to both the name and the code of R_CONTRACT_CTD, so
            // a NULL column still gives a matching code/name pair in the grid.
            strSQL += " , [dbo].[FN_CODENM]('036',isnull(R_CONTRACT_CTD,'1')) as R_CONTRACT_CTDNM ";
            strSQL += " , isnull(R_CONTRACT_CTD,'1') as R_CONTRACT_CTD ";
            strSQL += " , R_CONTRACT_CALLCNT ";
            // The contract start and end dates, and F_CUST_DAYEND further down, are passed through
            // FN_CONDTE before display instead of being returned raw.
            strSQL += " , [dbo].[FN_CONDTE](R_CONTRACT_DTES)  as R_CONTRACT_DTES ";
            strSQL += " , [dbo].[FN_CONDTE](R_CONTRACT_DTEE)  as R_CONTRACT_DTEE ";
            strSQL += " , R_MON_FEE ";
            strSQL += " , R_MINUS_DTE ";
            strSQL += " , isnull(R_MINUS_DTE1,'') as R_MINUS_DTE1 ";
            // NULL is treated as '2', so NULL and '2' both get the first fixed label. Any other
            // value gets the second label. The code column on the next line uses the same default,
            // which keeps the code and label consistent.
            strSQL += " , case when isnull(R_DELV_YN,'2') = '2' then '배달대행' else '자체배달' end as R_DELV_YNNM  ";
            strSQL += " , isnull(R_DELV_YN,'2') as R_DELV_YN  ";
            strSQL += " , [dbo].[FN_CODENM]('038',isnull(R_FEE_YN,'1')) as R_FEE_YNNM  ";
            strSQL += " , isnull(R_FEE_YN,'1') as R_FEE_YN  ";
            strSQL += " , isnull(R_CONN_YN,'1') as R_CONN_YN  ";
            // R_CONN_YN maps NULL or '1' to the first label and any other value to the second.
            // R_SALE_METHOD, a few lines below, works the other way round: only '1' gets the first
            // label, and NULL defaults to '2', which gets the second.
            strSQL += " , case when isnull(R_CONN_YN,'1') = '1' then '가능' else '불가능' end as R_CONN_YNNM  ";
            // R_TIME_STD defaults to '03' in both the name lookup and the code column. The many
            // R_* isnull defaults that follow ('1', '00', '100' and so on) mean the grid receives
            // a value instead of an empty cell when the column is NULL.
            strSQL += " , [dbo].[FN_CODENM]('037',isnull(R_TIME_STD,'03')) AS R_TIME_STDNM ";
            strSQL += " , isnull(R_TIME_STD,'03') as R_TIME_STD  ";
            strSQL += " , R_BASIC_AMT ";
            strSQL += " , R_BASIC_DISTANCE ";
            strSQL += " , case when isnull(R_SALE_METHOD,'2') = '1' then '충전거래' else '현금거래' end as R_SALE_METHODNM  ";
            strSQL += " , isnull(R_SALE_METHOD,'2') as R_SALE_METHOD  ";
            strSQL += " , isnull(R_AMT_HAL,'2') as R_AMT_HAL ";
            strSQL += " , R_HAL_TIMEF ";
            strSQL += " , R_HAL_TIMEE ";
            strSQL += " , R_HAL_RAIN ";
            strSQL += " , R_HAL_SNOW ";
            strSQL += " , isnull(R_HAL_RSGBN,'1') as R_HAL_RSGBN  ";
            strSQL += " , R_OPEN_TIMEF ";
            strSQL += " , R_OPEN_TIMEE ";
            strSQL += " , R_HAL_K ";
            strSQL += " , R_HAL_H ";
            strSQL += " , isnull(R_HAL_KHGBN,'1') as R_HAL_KHGBN ";
            strSQL += " , isnull(R_NHT1_TIMEF,'00') as R_NHT1_TIMEF ";
            strSQL += " , isnull(R_NHT1_TIMEE,'00') as R_NHT1_TIMEE ";
            strSQL += " , R_HAL_KONG ";
            strSQL += " , R_HAL_NHT ";
            strSQL += " , isnull(R_HAL_KNGBN,'1') as R_HAL_KNGBN ";
            strSQL += " , R_HAL_W ";
            strSQL += " , R_HAL_R ";
            strSQL += " , isnull(R_HAL_WRGBN,'1') as R_HAL_WRGBN ";
            strSQL += " , R_HAL_U ";
            strSQL += " , isnull(R_HAL_UGBN,'1') as R_HAL_UGBN ";
            strSQL += " , isnull(R_ADD_METER,'100') as R_ADD_METER ";
            strSQL += " , isnull(R_ADD_AMT,'100') as R_ADD_AMT ";
            strSQL += " , isnull(R_CONTRACT_AUTO,'1') as R_CONTRACT_AUTO ";
            // The second amount follows the same store-amount setting as F_CUST_AMT. It is aliased
            // R_CUST_AMT even though it reads F_CUST_AMT1.
            if (frmlogin.global.v_F_STOREAMT_YN == "Y") {
                strSQL += " , isnull(F_CUST_AMT1,0) as R_CUST_AMT";
            } else {
                strSQL += " , 0 as R_CUST_AMT";
            }
            // FN_CUST_ORDER gives a per-row flag. A value of "N" is used after loading to color
            // that grid row red.
            strSQL += " , [dbo].[FN_CUST_ORDER](f_seq)  as CUST_ORDER_YN ";
            strSQL += " , isnull(R_BASIC_DISTANCEM,0) as R_BASIC_DISTANCEM ";
            strSQL += " , isnull(M_AMT_YN,'0') as M_AMT_YN ";
            strSQL += " , isnull(VAT_YN,'0') as VAT_YN ";
            strSQL += " , isnull(F_STORE_ADMINAMT,'0') as F_STORE_ADMINAMT ";
            strSQL += " , isnull(F_ONE,'0') as F_ONE ";
            strSQL += " , R_HAL_C ";
            strSQL += " , isnull(R_HAL_CGBN,'1') as R_HAL_CGBN ";
            strSQL += " , isnull(R_DAY_FEE,'0') as R_DAY_FEE ";
            strSQL += " , [dbo].[FN_CONDTE](F_CUST_DAYEND)  as F_CUST_DAYEND  ";
            strSQL += " , isnull(F_INTERNETSTOP_TIME1,'') as F_INTERNETSTOP_TIME1 ";
            strSQL += " , isnull(R_BASIC_DISTANCEM1,0) as R_BASIC_DISTANCEM1  ";
            strSQL += " , isnull(R_TIME_STDCHK,0) as R_TIME_STDCHK  ";
            strSQL += " , isnull(F_TID,'') as F_TID  ";
            strSQL += " , isnull(F_BIRTH,'') as F_BIRTH  ";
            strSQL += " , isnull(F_REQYN,'') as F_REQYN  ";
            // F_LOGIN and F_PWD are not wrapped in isnull. A NULL comes back as DBNull, whose
            // ToString() is an empty string, so those cells show empty.
            strSQL += "  ,F_LOGIN as F_LOGIN";
            strSQL += "  ,F_PWD as F_PWD";
            strSQL += " , isnull(F_ADDAMT,'0') as F_ADDAMT  ";
            strSQL += " , isnull(F_ADDFEE,'0') as F_ADDFEE  ";
            strSQL += " , isnull(F_SPC_CD,'') as F_SPC_CD  ";
            strSQL += " , isnull(F_STORE_ADMINAMT1,'0') as F_STORE_ADMINAMT1  ";
            strSQL += " , isnull(R_CONTRACT_USECNT,'0') as R_CONTRACT_USECNT    ";
            // F_BRAN_CDS is returned as a branch name through FN_BRANNM, with NULL replaced by ''
            // before the lookup.
            strSQL += " , [dbo].[FN_BRANNM](isnull(F_BRAN_CDS,'')) as F_BRAN_CDS  ";
            strSQL += " , R_HAL_I ";
            strSQL += " , isnull(R_HAL_IGBN,'1') as R_HAL_IGBN ";
            strSQL += " , isnull(R_HAL_ICE,'') as R_HAL_ICE ";
            strSQL += " , isnull(F_VAT_CHK,'') as F_VAT_CHK ";
            strSQL += " , isnull(F_D_AMT,'0') as F_D_AMT ";
            strSQL += " , isnull(F_VAT_CHK1,'') as F_VAT_CHK1 ";
            strSQL += " , isnull(F_ADJUST_AMT,'0') as F_ADJUST_AMT ";
            // When NULL, the card-pay type defaults to the literal 'van' and its rate to '0'.
            strSQL += " , isnull(f_cardpay_gbn,'van') as f_cardpay_gbn ";
            strSQL += " , isnull(f_cardpay_rate,'0') as f_cardpay_rate ";
            strSQL += " , isnull(F_CUST_P_GBN,'0') as F_CUST_P_GBN ";
            strSQL += " , isnull(R_MON_FEE1,'0') as R_MON_FEE1 ";
            strSQL += " , isnull(F_BRAN_CD1,'') as F_BRAN_CD1 ";
            strSQL += " , isnull(F_TAX_GBN,'0') as F_TAX_GBN ";            
            // The NOLOCK hint reads the table without taking shared locks, so the search does not
            // wait on rows that other sessions are writing.
            strSQL += " from N_CUSTOMER  WITH(NOLOCK) ";
            // The name, department and person filters are "contains" matches: '%' + text + '%'.
            // Single quotes in the input are doubled, so O'Neil is sent as O''Neil. An empty box
            // gives '%%', which matches every non-NULL value but still excludes rows where that
            // column is NULL.
            strSQL = strSQL + " where F_CUST_COMPNM like '%" + this.s_comp_nm.Text.Replace("'", "''") + "' + '%'";
            strSQL = strSQL + " and F_CUST_DEPT like '%" + this.s_dept_nm.Text.Replace("'", "''") + "' + '%'";
            strSQL = strSQL + " and F_CUST_PRS like '%" + this.s_user_nm.Text.Replace("'", "''") + "' + '%'";
            // checkBox2 switches between two disjoint sets: when checked, only F_CUST_GB '7';
            // otherwise every other value. Rows with a NULL F_CUST_GB match neither condition.
            if (checkBox2.Checked) {
                strSQL += " and F_CUST_GB = '7' ";
            } else {
                strSQL += " and F_CUST_GB != '7' ";
            }            
            if (s_hp_no != "") {
                // Prefix match on the raw phone column using the cleaned input. For example,
                // "0101234" matches any stored number beginning with those digits.
                strSQL = strSQL + " and F_CUST_HPNO like +'" + s_hp_no.Replace("'", "''") + "' + '%'";
            }
            // An empty SelectedValue on s_etc4 means no payment-type filter. The combo box is
            // expected to have a selected value, since ToString() is called on it directly.
            if (s_etc4.SelectedValue.ToString() != "") {
                strSQL = strSQL + " and f_pay_gbn = '" + s_etc4.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            // checkBox1 narrows the result to F_CUST_CLASS '4'. When unchecked, no class filter is
            // added.
            if (checkBox1.Checked) {
                strSQL += " and F_CUST_CLASS = '4'";
            }
            // An explicitly chosen branch in s_company takes precedence over every login-based
            // scope below, and limits the result to exactly that branch.
            if (s_company.SelectedValue.ToString() != "") {
                strSQL = strSQL + " and F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' ";
            } else if (frmlogin.global.v_BRAN_CALLGB =="1") {
                strSQL = strSQL + " and F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";   
            } else {
                // Branch type "03" uses the same own-branch-plus-children pattern, but reads the
                // children from N_COMPANY_DP.
                if (frmlogin.global.v_bran_gb == "03") {
                    strSQL = strSQL + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                }
                // Branch type "02" takes the child codes from the F_BRAN_DPCD column of
                // N_COMPANY_GP, filtered by F_BRAN_GPCD. The other scopes select f_bran_bdcd
                // instead.
                if (frmlogin.global.v_bran_gb == "02") {
                    strSQL = strSQL + " and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                }
                // Types "04" and "05" see only their own branch. For a branch type matching none
                // of "02", "03", "04" or "05", no branch condition is added at all.
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") {
                    strSQL = strSQL + " and F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                }
            }
            // Paging condition. If the previous batch ended at F_SEQ 1051, this adds F_SEQ <
            // '1051', so the next 50 rows are the ones just older than those already shown.
            if (Inq_Seq != "0") {
                strSQL = strSQL + " and F_SEQ < '" + Inq_Seq + "'";
            }
            // Descending order is required by the cursor logic. The last row of each batch has the
            // smallest F_SEQ, and that is what gets stored in Inq_Seq.
            strSQL += " order by F_SEQ desc";
            // GetDataSet is expected to return at least one table. Only Tables[0] is read.
            DataSet ds = dbopen.GetDataSet(strSQL);
            // When the query returns no rows, nothing is appended, Inq_Seq keeps its value and the
            // click handler is not run.
            if (ds.Tables[0].Rows.Count > 0) {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    // Rows.Add() returns the index of the new row. Every cell below is addressed
                    // by column name, so the grid must define a column with each name used, and
                    // the result set must contain each alias read.
                    int n = dataGridView1.Rows.Add();
                    dataGridView1.Rows[n].Cells["F_TAX_GBN"].Value = ds.Tables[0].Rows[i]["F_TAX_GBN"].ToString();
                    // The grid column F_BRAN_CD11 receives the query's F_BRAN_CD1 value. Here the
                    // cell name and the source name differ.
                    dataGridView1.Rows[n].Cells["F_BRAN_CD11"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD1"].ToString();
                    dataGridView1.Rows[n].Cells["R_MINUS_DTE1"].Value = ds.Tables[0].Rows[i]["R_MINUS_DTE1"].ToString();
                    dataGridView1.Rows[n].Cells["R_MON_FEE1"].Value = ds.Tables[0].Rows[i]["R_MON_FEE1"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_P_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_P_GBN"].ToString();
                    dataGridView1.Rows[n].Cells["f_cardpay_gbn"].Value = ds.Tables[0].Rows[i]["f_cardpay_gbn"].ToString();
                    dataGridView1.Rows[n].Cells["f_cardpay_rate"].Value = ds.Tables[0].Rows[i]["f_cardpay_rate"].ToString();
                    dataGridView1.Rows[n].Cells["F_ADJUST_AMT"].Value = ds.Tables[0].Rows[i]["F_ADJUST_AMT"].ToString();
                    dataGridView1.Rows[n].Cells["F_D_AMT"].Value = ds.Tables[0].Rows[i]["F_D_AMT"].ToString();
                    dataGridView1.Rows[n].Cells["F_VAT_CHK"].Value = ds.Tables[0].Rows[i]["F_VAT_CHK"].ToString();
                    dataGridView1.Rows[n].Cells["F_VAT_CHK1"].Value = ds.Tables[0].Rows[i]["F_VAT_CHK1"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_ICE"].Value = ds.Tables[0].Rows[i]["R_HAL_ICE"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_I"].Value = ds.Tables[0].Rows[i]["R_HAL_I"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_IGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_IGBN"].ToString();
                    dataGridView1.Rows[n].Cells["F_BRAN_CDS"].Value = ds.Tables[0].Rows[i]["F_BRAN_CDS"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_USECNT"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_USECNT"].ToString();
                    dataGridView1.Rows[n].Cells["F_SPC_CD"].Value = ds.Tables[0].Rows[i]["F_SPC_CD"].ToString();
                    dataGridView1.Rows[n].Cells["F_ADDAMT"].Value = ds.Tables[0].Rows[i]["F_ADDAMT"].ToString();
                    dataGridView1.Rows[n].Cells["F_ADDFEE"].Value = ds.Tables[0].Rows[i]["F_ADDFEE"].ToString();
                    dataGridView1.Rows[n].Cells["F_LOGIN"].Value = ds.Tables[0].Rows[i]["F_LOGIN"].ToString();
                    dataGridView1.Rows[n].Cells["F_PWD"].Value = ds.Tables[0].Rows[i]["F_PWD"].ToString();
                    dataGridView1.Rows[n].Cells["F_REQYN"].Value = ds.Tables[0].Rows[i]["F_REQYN"].ToString();
                    dataGridView1.Rows[n].Cells["F_BIRTH"].Value = ds.Tables[0].Rows[i]["F_BIRTH"].ToString();

                    dataGridView1.Rows[n].Cells["F_SEQ"].Value = ds.Tables[0].Rows[i]["F_SEQ"].ToString();
                    dataGridView1.Rows[n].Cells["F_BRAN_NM"].Value = ds.Tables[0].Rows[i]["F_BRAN_NM"].ToString();
                    dataGridView1.Rows[n].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_CD"].Value = ds.Tables[0].Rows[i]["F_CUST_CD"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_GB"].Value = ds.Tables[0].Rows[i]["F_CUST_GB"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_GBNM"].Value = ds.Tables[0].Rows[i]["F_CUST_GBNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_COMPNM"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_PRS"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ID"].Value = ds.Tables[0].Rows[i]["F_CUST_ID"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_PWD"].Value = ds.Tables[0].Rows[i]["F_CUST_PWD"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_CLASS"].Value = ds.Tables[0].Rows[i]["F_CUST_CLASS"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_CLASSNM"].Value = ds.Tables[0].Rows[i]["F_CUST_CLASSNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DEPT"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_TELNO"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_TELNO_S"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO_S"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_HPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_FAXNO"].Value = ds.Tables[0].Rows[i]["F_CUST_FAXNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ADDRDONG"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ADDRDONGNM"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_POSTNO"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ADDR"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_YAKDO"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_BIGO"].Value = ds.Tables[0].Rows[i]["F_CUST_BIGO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_SUGUM"].Value = ds.Tables[0].Rows[i]["F_CUST_SUGUM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_MAGAMS"].Value = ds.Tables[0].Rows[i]["F_CUST_MAGAMS"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_MAGAME"].Value = ds.Tables[0].Rows[i]["F_CUST_MAGAME"].ToString();
                    dataGridView1.Rows[n].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
                    dataGridView1.Rows[n].Cells["F_PAY_GBNNM"].Value = ds.Tables[0].Rows[i]["F_PAY_GBNNM"].ToString();
                    // This cell receives the 'YES'/'NO' text computed in the query, not the raw
                    // stored flag. The code-name pair sits in the next cell.
                    dataGridView1.Rows[n].Cells["F_TAX_YN"].Value = ds.Tables[0].Rows[i]["F_TAX_YN"].ToString();
                    dataGridView1.Rows[n].Cells["F_TAX_YNNM"].Value = ds.Tables[0].Rows[i]["F_TAX_YNNM"].ToString();

                    dataGridView1.Rows[n].Cells["F_ORDER_GBN"].Value = ds.Tables[0].Rows[i]["F_ORDER_GBN"].ToString();
                    dataGridView1.Rows[n].Cells["F_ORDER_GBNNM"].Value = ds.Tables[0].Rows[i]["F_ORDER_GBNNM"].ToString();

                    dataGridView1.Rows[n].Cells["F_CUST_EMAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_EMAIL"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_HP"].Value = ds.Tables[0].Rows[i]["F_CUST_HP"].ToString();

                    // The "#,###" format adds thousands separators and leaves zero empty: 12000
                    // becomes "12,000", and 0 becomes "". Convert.ToInt32 throws a FormatException
                    // if the text is not a whole number, for example "12.5". The isnull defaults
                    // in the query keep NULLs from reaching it as empty text.
                    dataGridView1.Rows[n].Cells["F_CUST_COUPON"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_COUPON"].ToString()));
                    dataGridView1.Rows[n].Cells["F_CUST_COUPON_STD"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_COUPON_STD"].ToString()));

                    dataGridView1.Rows[n].Cells["F_CUST_DC"].Value = ds.Tables[0].Rows[i]["F_CUST_DC"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DC_STD"].Value = ds.Tables[0].Rows[i]["F_CUST_DC_STD"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DC_STDNM"].Value = ds.Tables[0].Rows[i]["F_CUST_DC_STDNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_FEE"].Value = ds.Tables[0].Rows[i]["F_CUST_FEE"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_MEMO"].Value = ds.Tables[0].Rows[i]["F_CUST_MEMO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_B_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_E_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();
                    dataGridView1.Rows[n].Cells["F_DELYN"].Value = ds.Tables[0].Rows[i]["F_DELYN"].ToString();
                    dataGridView1.Rows[n].Cells["F_DELYNNM"].Value = ds.Tables[0].Rows[i]["F_DELYNNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[i]["F_REGDTE"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_BANKCD"].Value = ds.Tables[0].Rows[i]["F_CUST_BANKCD"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_BANKCDNM"].Value = ds.Tables[0].Rows[i]["F_CUST_BANKCDNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DEPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DEPNO_NAME"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO_NAME"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_FEETYPE"].Value = ds.Tables[0].Rows[i]["F_CUST_FEETYPE"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_FEETYPENM"].Value = ds.Tables[0].Rows[i]["F_CUST_FEETYPENM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_KOIL"].Value = ds.Tables[0].Rows[i]["F_CUST_KOIL"].ToString();
                    dataGridView1.Rows[n].Cells["F_TAX_NM"].Value = ds.Tables[0].Rows[i]["F_TAX_NM"].ToString();
                    dataGridView1.Rows[n].Cells["F_TAX_DEPNM"].Value = ds.Tables[0].Rows[i]["F_TAX_DEPNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_SAUPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_SAUPNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_COMPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNO"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_UPT"].Value = ds.Tables[0].Rows[i]["F_CUST_UPT"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_MOK"].Value = ds.Tables[0].Rows[i]["F_CUST_MOK"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_BUNGI"].Value = ds.Tables[0].Rows[i]["F_CUST_BUNGI"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_AUTH"].Value = ds.Tables[0].Rows[i]["F_CUST_AUTH"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DEPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_DEPNO_NAME1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO_NAME1"].ToString();
                    // Holds the bank name returned under the F_CUST_BANKCD1 alias, not a bank
                    // code.
                    dataGridView1.Rows[n].Cells["F_CUST_BANKCD1"].Value = ds.Tables[0].Rows[i]["F_CUST_BANKCD1"].ToString();
                    // When the store-amount setting is off, the query sent 0 for both amounts, so
                    // these two cells end up empty rather than showing "0".
                    dataGridView1.Rows[n].Cells["F_CUST_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_AMT"].ToString()));
                    dataGridView1.Rows[n].Cells["R_CUST_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["R_CUST_AMT"].ToString()));
                    dataGridView1.Rows[n].Cells["F_DEPTCNT"].Value = ds.Tables[0].Rows[i]["F_DEPTCNT"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ADDRDONGNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_OUTREQ"].Value = ds.Tables[0].Rows[i]["F_CUST_OUTREQ"].ToString();
                    dataGridView1.Rows[n].Cells["F_CUST_CARGB"].Value = ds.Tables[0].Rows[i]["F_CUST_CARGB"].ToString();
                    dataGridView1.Rows[n].Cells["F_LAT"].Value = ds.Tables[0].Rows[i]["F_LAT"].ToString();
                    dataGridView1.Rows[n].Cells["F_LNG"].Value = ds.Tables[0].Rows[i]["F_LNG"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_CTD"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_CTD"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_CALLCNT"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_CALLCNT"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_DTES"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_DTES"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_DTEE"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_DTEE"].ToString();
                    dataGridView1.Rows[n].Cells["R_MON_FEE"].Value = ds.Tables[0].Rows[i]["R_MON_FEE"].ToString();
                    dataGridView1.Rows[n].Cells["R_MINUS_DTE"].Value = ds.Tables[0].Rows[i]["R_MINUS_DTE"].ToString();
                    dataGridView1.Rows[n].Cells["R_DELV_YN"].Value = ds.Tables[0].Rows[i]["R_DELV_YN"].ToString();
                    dataGridView1.Rows[n].Cells["R_FEE_YN"].Value = ds.Tables[0].Rows[i]["R_FEE_YN"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONN_YN"].Value = ds.Tables[0].Rows[i]["R_CONN_YN"].ToString();
                    dataGridView1.Rows[n].Cells["R_TIME_STD"].Value = ds.Tables[0].Rows[i]["R_TIME_STD"].ToString();

                    dataGridView1.Rows[n].Cells["R_BASIC_AMT"].Value = ds.Tables[0].Rows[i]["R_BASIC_AMT"].ToString();
                    dataGridView1.Rows[n].Cells["R_BASIC_DISTANCE"].Value = ds.Tables[0].Rows[i]["R_BASIC_DISTANCE"].ToString();
                    dataGridView1.Rows[n].Cells["R_SALE_METHOD"].Value = ds.Tables[0].Rows[i]["R_SALE_METHOD"].ToString();
                    dataGridView1.Rows[n].Cells["R_AMT_HAL"].Value = ds.Tables[0].Rows[i]["R_AMT_HAL"].ToString();


                    dataGridView1.Rows[n].Cells["R_HAL_TIMEF"].Value = ds.Tables[0].Rows[i]["R_HAL_TIMEF"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_TIMEE"].Value = ds.Tables[0].Rows[i]["R_HAL_TIMEE"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_RAIN"].Value = ds.Tables[0].Rows[i]["R_HAL_RAIN"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_SNOW"].Value = ds.Tables[0].Rows[i]["R_HAL_SNOW"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_RSGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_RSGBN"].ToString();

                    dataGridView1.Rows[n].Cells["R_OPEN_TIMEF"].Value = ds.Tables[0].Rows[i]["R_OPEN_TIMEF"].ToString();
                    dataGridView1.Rows[n].Cells["R_OPEN_TIMEE"].Value = ds.Tables[0].Rows[i]["R_OPEN_TIMEE"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_K"].Value = ds.Tables[0].Rows[i]["R_HAL_K"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_H"].Value = ds.Tables[0].Rows[i]["R_HAL_H"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_KHGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_KHGBN"].ToString();

                    dataGridView1.Rows[n].Cells["R_NHT1_TIMEF"].Value = ds.Tables[0].Rows[i]["R_NHT1_TIMEF"].ToString();
                    dataGridView1.Rows[n].Cells["R_NHT1_TIMEE"].Value = ds.Tables[0].Rows[i]["R_NHT1_TIMEE"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_KONG"].Value = ds.Tables[0].Rows[i]["R_HAL_KONG"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_NHT"].Value = ds.Tables[0].Rows[i]["R_HAL_NHT"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_KNGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_KNGBN"].ToString();

                    dataGridView1.Rows[n].Cells["R_HAL_W"].Value = ds.Tables[0].Rows[i]["R_HAL_W"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_R"].Value = ds.Tables[0].Rows[i]["R_HAL_R"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_WRGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_WRGBN"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_U"].Value = ds.Tables[0].Rows[i]["R_HAL_U"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_UGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_UGBN"].ToString();

                    dataGridView1.Rows[n].Cells["R_ADD_METER"].Value = ds.Tables[0].Rows[i]["R_ADD_METER"].ToString();
                    dataGridView1.Rows[n].Cells["R_ADD_AMT"].Value = ds.Tables[0].Rows[i]["R_ADD_AMT"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONTRACT_AUTO"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_AUTO"].ToString();
                    dataGridView1.Rows[n].Cells["CUST_ORDER_YN"].Value = ds.Tables[0].Rows[i]["CUST_ORDER_YN"].ToString();
                    dataGridView1.Rows[n].Cells["R_BASIC_DISTANCEM"].Value = ds.Tables[0].Rows[i]["R_BASIC_DISTANCEM"].ToString();

                    dataGridView1.Rows[n].Cells["M_AMT_YN"].Value = ds.Tables[0].Rows[i]["M_AMT_YN"].ToString();
                    dataGridView1.Rows[n].Cells["VAT_YN"].Value = ds.Tables[0].Rows[i]["VAT_YN"].ToString();
                    dataGridView1.Rows[n].Cells["F_STORE_ADMINAMT"].Value = ds.Tables[0].Rows[i]["F_STORE_ADMINAMT"].ToString();

                    dataGridView1.Rows[n].Cells["F_ONE"].Value = ds.Tables[0].Rows[i]["F_ONE"].ToString();

                    dataGridView1.Rows[n].Cells["R_HAL_C"].Value = ds.Tables[0].Rows[i]["R_HAL_C"].ToString();
                    dataGridView1.Rows[n].Cells["R_HAL_CGBN"].Value = ds.Tables[0].Rows[i]["R_HAL_CGBN"].ToString();
                    // The daily fee uses the same integer parse and "#,###" display: 35000 shows
                    // as "35,000", and a NULL, defaulted to '0', shows as empty.
                    dataGridView1.Rows[n].Cells["R_DAY_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["R_DAY_FEE"].ToString()));

                    dataGridView1.Rows[n].Cells["F_CUST_DAYEND"].Value = ds.Tables[0].Rows[i]["F_CUST_DAYEND"].ToString();

                    dataGridView1.Rows[n].Cells["R_CONTRACT_CTDNM"].Value = ds.Tables[0].Rows[i]["R_CONTRACT_CTDNM"].ToString();
                    dataGridView1.Rows[n].Cells["R_DELV_YNNM"].Value = ds.Tables[0].Rows[i]["R_DELV_YNNM"].ToString();
                    dataGridView1.Rows[n].Cells["R_TIME_STDNM"].Value = ds.Tables[0].Rows[i]["R_TIME_STDNM"].ToString();
                    dataGridView1.Rows[n].Cells["R_CONN_YNNM"].Value = ds.Tables[0].Rows[i]["R_CONN_YNNM"].ToString();
                    dataGridView1.Rows[n].Cells["R_SALE_METHODNM"].Value = ds.Tables[0].Rows[i]["R_SALE_METHODNM"].ToString();
                    dataGridView1.Rows[n].Cells["R_FEE_YNNM"].Value = ds.Tables[0].Rows[i]["R_FEE_YNNM"].ToString();
                    dataGridView1.Rows[n].Cells["F_INTERNETSTOP_TIME1"].Value = ds.Tables[0].Rows[i]["F_INTERNETSTOP_TIME1"].ToString();
                    dataGridView1.Rows[n].Cells["R_BASIC_DISTANCEM1"].Value = ds.Tables[0].Rows[i]["R_BASIC_DISTANCEM1"].ToString();
                    dataGridView1.Rows[n].Cells["R_TIME_STDCHK"].Value = ds.Tables[0].Rows[i]["R_TIME_STDCHK"].ToString();
                    dataGridView1.Rows[n].Cells["F_TID"].Value = ds.Tables[0].Rows[i]["F_TID"].ToString();
                    dataGridView1.Rows[n].Cells["F_STORE_ADMINAMT1"].Value = ds.Tables[0].Rows[i]["F_STORE_ADMINAMT1"].ToString();

                    // The cursor is overwritten on every row. After the loop it holds the F_SEQ of
                    // the last, and therefore smallest, row in the batch, which the next call uses
                    // as its upper bound.
                    Inq_Seq = ds.Tables[0].Rows[i]["F_SEQ"].ToString();

                    // A customer flagged "N" by FN_CUST_ORDER has the text of every cell in its
                    // row colored pure red (255, 0, 0). Other rows keep the grid's default color.
                    if (ds.Tables[0].Rows[i]["CUST_ORDER_YN"].ToString() == "N") {
                        for (int j = 0; j < dataGridView1.ColumnCount; j++) {
                            dataGridView1[j, n].Style.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
                        }
                    }
                }
                // The click handler is run once per non-empty batch, after all rows are appended.
                // It is passed null for both the sender and the event arguments.
                dataGridView1_CellClick(null, null);
            }
            // The connection is closed only after the rows are copied, since the DataSet has
            // already been filled and the grid no longer depends on the connection.
            dbopen.Close();
        }
        #endregion





    }
}
