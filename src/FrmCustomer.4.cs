/*
 * Reloads one customer record from N_CUSTOMER by its F_SEQ key and writes the returned fields into
 * the currently selected row of dataGridView1. dataview1_one opens a DBCONN connection and builds
 * one SELECT by concatenation, pairing raw columns with database-function lookups and ISNULL
 * defaults. It runs the query through GetDataSet, copies the first result row into grid cells by
 * column name, then closes the connection. The grid must already have a current cell and a column
 * for every cell name written here. The F_CUST_AMT column depends on the session flag
 * frmlogin.global.v_F_STOREAMT_YN, which is read while the query is built.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ObnoRia
{
    public partial class FrmCustomer : System.Windows.Forms.Form
    {
        #region 페이지 이벤트

        //4페이지 조회
        private void dataview1_one(string Seq)
        {
            // A new DBCONN is created and opened on each call. Close is called once, at the very
            // end after the cell writes, so both the query and the copy block run while this
            // connection is open.
            DBCONN MSSQLINFO = new DBCONN();
            MSSQLINFO.Open();
            s_hp.Text.Replace("-", "").Trim();
            // Every fragment begins with a space or a comma, so adjacent pieces never fuse into
            // one token. Each alias chosen here is read back by name in the copy block below.
            // Renaming an alias means renaming the matching row lookup as well, or the DataRow
            // indexer throws for an unknown column.
            string SQLSTR = " Select  ";
            SQLSTR = SQLSTR + "  F_SEQ  ";
            // Code columns are selected twice: once raw, and once through a database function
            // under an ...NM-style alias. The copy block writes both into separate grid cells, so
            // the row holds the stored code and the function's text side by side.
            SQLSTR = SQLSTR + " , [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            SQLSTR = SQLSTR + " , F_BRAN_CD ";
            SQLSTR = SQLSTR + " , F_CUST_CD ";
            SQLSTR = SQLSTR + " , F_CUST_GB ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('007',F_CUST_GB) AS F_CUST_GBNM  ";
            SQLSTR = SQLSTR + " , F_CUST_COMPNM ";
            SQLSTR = SQLSTR + " , F_CUST_PRS ";
            SQLSTR = SQLSTR + " , F_CUST_ID ";
            SQLSTR = SQLSTR + " , F_CUST_PWD ";
            SQLSTR = SQLSTR + " , F_CUST_CLASS ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('011',F_CUST_CLASS) AS F_CUST_CLASSNM  ";
            SQLSTR = SQLSTR + " , F_CUST_DEPT ";
            SQLSTR = SQLSTR + " , F_CUST_TELNO ";
            SQLSTR = SQLSTR + " , F_CUST_TELNO_S ";
            SQLSTR = SQLSTR + " , [dbo].[FN_HANDPH](F_CUST_HPNO) AS F_CUST_HPNO ";
            SQLSTR = SQLSTR + " , F_CUST_FAXNO ";
            SQLSTR = SQLSTR + " , F_CUST_ADDRDONG ";
            SQLSTR = SQLSTR + " , F_CUST_ADDRDONGNM ";
            // SUBSTRING positions are 1-based, so '123456' becomes '123' + '-' + '456' =
            // '123-456', and a five-character '12345' becomes '123-45'. An empty value stays
            // empty. A NULL fails the = '' test and falls to the ELSE branch, where concatenating
            // NULL normally yields NULL. That NULL reaches the grid as an empty string through
            // DBNull.ToString.
            SQLSTR = SQLSTR + " , CASE WHEN F_CUST_POSTNO = '' THEN '' ELSE  SUBSTRING(F_CUST_POSTNO,1,3) + '-' + SUBSTRING(F_CUST_POSTNO,4,6) END AS F_CUST_POSTNO";
            SQLSTR = SQLSTR + " , F_CUST_ADDR ";
            SQLSTR = SQLSTR + " , F_CUST_YAKDO ";
            SQLSTR = SQLSTR + " , F_CUST_BIGO ";
            SQLSTR = SQLSTR + " , F_CUST_SUGUM ";
            SQLSTR = SQLSTR + " , F_CUST_MAGAMS ";
            SQLSTR = SQLSTR + " , F_CUST_MAGAME ";
            SQLSTR = SQLSTR + " , F_PAY_GBN ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('008',F_PAY_GBN) AS F_PAY_GBNNM ";
            // A stored 'Y' becomes the text 'YES'; anything else, including NULL, becomes 'NO'. On
            // the next line, F_TAX_YN still names the table column rather than this alias, because
            // aliases are not visible within the same SELECT. FN_CODENM therefore receives the
            // stored value such as 'Y', not 'YES'.
            SQLSTR = SQLSTR + " , CASE WHEN F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('012',F_TAX_YN) AS F_TAX_YNNM ";
            SQLSTR = SQLSTR + " , F_ORDER_GBN ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('009',F_ORDER_GBN) AS F_ORDER_GBNNM ";
            SQLSTR = SQLSTR + " , F_CUST_EMAIL ";
            SQLSTR = SQLSTR + " , F_CUST_HP ";
            // ISNULL turns a missing coupon count into 0, so the Convert.ToInt32 call in the copy
            // block gets a number string instead of an empty one. The same holds for
            // F_CUST_COUPON_STD on the next line.
            SQLSTR = SQLSTR + " , isnull(F_CUST_COUPON,0) as F_CUST_COUPON";
            SQLSTR = SQLSTR + " , isnull(F_CUST_COUPON_STD,0) as F_CUST_COUPON_STD";
            // F_CUST_DC and the other columns without ISNULL can come back as NULL.
            // DBNull.ToString returns an empty string, so those grid cells end up blank instead of
            // raising an error.
            SQLSTR = SQLSTR + " , F_CUST_DC ";
            SQLSTR = SQLSTR + " , F_CUST_DC_STD ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('010',F_CUST_DC_STD) AS  F_CUST_DC_STDNM ";
            SQLSTR = SQLSTR + " , F_CUST_FEE ";
            SQLSTR = SQLSTR + " , F_CUST_MEMO ";
            SQLSTR = SQLSTR + " , F_CUST_B_GBN ";
            SQLSTR = SQLSTR + " , F_CUST_E_GBN ";
            SQLSTR = SQLSTR + " , F_DELYN ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('012',F_DELYN) AS  F_DELYNNM ";
            SQLSTR = SQLSTR + " , F_REGDTE ";
            SQLSTR = SQLSTR + " , F_CUST_BANKCD ";
            SQLSTR = SQLSTR + " , [dbo].[FN_BANKNM](F_CUST_BANKCD) AS  F_CUST_BANKCDNM ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO_NAME ";
            SQLSTR = SQLSTR + " , F_CUST_FEETYPE ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('032',F_CUST_FEETYPE) AS  F_CUST_FEETYPENM ";

            SQLSTR = SQLSTR + " , F_CUST_KOIL ";
            SQLSTR = SQLSTR + " , F_TAX_NM ";
            SQLSTR = SQLSTR + " , F_TAX_DEPNM ";
            SQLSTR = SQLSTR + " , F_CUST_SAUPNO ";
            SQLSTR = SQLSTR + " , F_CUST_COMPNO ";
            SQLSTR = SQLSTR + " , F_CUST_UPT ";
            SQLSTR = SQLSTR + " , F_CUST_MOK ";
            SQLSTR = SQLSTR + " , F_CUST_BUNGI ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO1 ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO_NAME1 ";
            // The alias reuses the raw column name F_CUST_BANKCD1 for the FN_BANKNM result. The
            // F_CUST_BANKCD1 grid cell therefore receives the function's output, not the stored
            // bank code.
            SQLSTR = SQLSTR + " , [dbo].[FN_BANKNM](F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";
            // The stored balance is read, with NULL mapped to 0, only when the session flag equals
            // exactly "Y" (C# string == is ordinal and case-sensitive). For any other flag value,
            // including null, the query selects a literal 0. In both cases a column named
            // F_CUST_AMT exists in the result, so the copy block can read it unconditionally.
            if (frmlogin.global.v_F_STOREAMT_YN == "Y")
            {
                SQLSTR = SQLSTR + " , isnull(F_CUST_AMT,0) as F_CUST_AMT";
            }
            else
            {
                SQLSTR = SQLSTR + " , 0 as F_CUST_AMT";
            }

            // FN_CUSTOMERDEPT_CNT is evaluated for the returned row using that row's F_SEQ. The
            // alias follows the expression without AS, which T-SQL accepts.
            SQLSTR = SQLSTR + " , [dbo].[FN_CUSTOMERDEPT_CNT](F_SEQ) F_DEPTCNT";
            SQLSTR = SQLSTR + " , F_CUST_ADDRDONGNM1 ";
            SQLSTR = SQLSTR + " , F_CUST_ADDR_DETAIL ";
            SQLSTR = SQLSTR + " , F_CUST_OUTREQ ";
            // As with the bank code, F_CUST_CARGB and F_CUST_AUTH carry the raw column names as
            // aliases but hold FN_CODENM output. Their grid cells get the looked-up text.
            SQLSTR = SQLSTR + " ,[dbo].[FN_CODENM]('024',F_CUST_CARGB) AS F_CUST_CARGB ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
            SQLSTR = SQLSTR + " , F_LAT ";
            SQLSTR = SQLSTR + " , F_LNG ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO1 ";
            SQLSTR = SQLSTR + " , F_CUST_DEPNO_NAME1 ";
            SQLSTR = SQLSTR + " , [dbo].[FN_BANKNM](F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CUSTOMERDEPT_CNT](F_SEQ) F_DEPTCNT";
            SQLSTR = SQLSTR + " , F_CUST_ADDRDONGNM1 ";
            SQLSTR = SQLSTR + " , F_CUST_ADDR_DETAIL ";
            SQLSTR = SQLSTR + " , F_CUST_OUTREQ ";
            SQLSTR = SQLSTR + " ,[dbo].[FN_CODENM]('024',F_CUST_CARGB) AS F_CUST_CARGB ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
            // The contract code defaults to '1' both here, before the lookup, and in the raw
            // column on the next line. A NULL code therefore shows the same text and code as a
            // stored '1'. Both lines must use the same default for the two cells to agree.
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('036',isnull(R_CONTRACT_CTD,'1')) as R_CONTRACT_CTDNM ";
            SQLSTR = SQLSTR + " , isnull(R_CONTRACT_CTD,'1') as R_CONTRACT_CTD ";
            SQLSTR = SQLSTR + " , R_CONTRACT_CALLCNT ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CONDTE](R_CONTRACT_DTES)  as R_CONTRACT_DTES ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CONDTE](R_CONTRACT_DTEE)  as R_CONTRACT_DTEE ";
            SQLSTR = SQLSTR + " , R_MON_FEE ";
            SQLSTR = SQLSTR + " , R_MINUS_DTE ";
            SQLSTR = SQLSTR + " , isnull(R_MINUS_DTE1,'') as R_MINUS_DTE1 ";
            // The label comes from the defaulted code: NULL or '2' gives '배달대행', and any other
            // value gives '자체배달'. The raw code on the next line uses the same '2' default, so a
            // NULL reaches the grid as R_DELV_YN = '2'.
            SQLSTR = SQLSTR + " , case when isnull(R_DELV_YN,'2') = '2' then '배달대행' else '자체배달' end as R_DELV_YNNM  ";
            SQLSTR = SQLSTR + " , isnull(R_DELV_YN,'2') as R_DELV_YN  ";
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('038',isnull(R_FEE_YN,'1')) as R_FEE_YNNM  ";
            SQLSTR = SQLSTR + " , isnull(R_FEE_YN,'1') as R_FEE_YN  ";
            SQLSTR = SQLSTR + " , isnull(R_CONN_YN,'1') as R_CONN_YN  ";
            // This follows the same pattern with default '1': NULL or '1' gives '가능', and anything
            // else gives '불가능'. The raw value on the line above shares the '1' default.
            SQLSTR = SQLSTR + " , case when isnull(R_CONN_YN,'1') = '1' then '가능' else '불가능' end as R_CONN_YNNM  ";
            // R_TIME_STD defaults to the two-character '03' in both the lookup argument and the
            // raw column. A NULL therefore shows as '03' alongside whatever name FN_CODENM returns
            // for it.
            SQLSTR = SQLSTR + " , [dbo].[FN_CODENM]('037',isnull(R_TIME_STD,'03')) AS R_TIME_STDNM ";
            SQLSTR = SQLSTR + " , isnull(R_TIME_STD,'03') as R_TIME_STD  ";
            SQLSTR = SQLSTR + " , R_BASIC_AMT ";
            SQLSTR = SQLSTR + " , R_BASIC_DISTANCE ";
            // NULL or '1' yields '충전거래', and any other value yields '현금거래'. R_SALE_METHOD on the
            // next line defaults to '1' to match.
            SQLSTR = SQLSTR + " , case when isnull(R_SALE_METHOD,'1') = '1' then '충전거래' else '현금거래' end as R_SALE_METHODNM  ";
            SQLSTR = SQLSTR + " , isnull(R_SALE_METHOD,'1') as R_SALE_METHOD  ";
            // From here the flag columns get ISNULL defaults, so a NULL arrives as a fixed code:
            // R_AMT_HAL becomes '2', the R_HAL_..GBN columns become '1', and R_NHT1_TIMEF/TIMEE
            // become '00'. The R_HAL_* amount and time columns between them are not wrapped, so a
            // NULL there shows as an empty cell.
            SQLSTR = SQLSTR + " , isnull(R_AMT_HAL,'2') as R_AMT_HAL ";
            SQLSTR = SQLSTR + " , R_HAL_TIMEF ";
            SQLSTR = SQLSTR + " , R_HAL_TIMEE ";
            SQLSTR = SQLSTR + " , R_HAL_RAIN ";
            SQLSTR = SQLSTR + " , R_HAL_SNOW ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_RSGBN,'1') as R_HAL_RSGBN  ";
            SQLSTR = SQLSTR + " , R_OPEN_TIMEF ";
            SQLSTR = SQLSTR + " , R_OPEN_TIMEE ";
            SQLSTR = SQLSTR + " , R_HAL_K ";
            SQLSTR = SQLSTR + " , R_HAL_H ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_KHGBN,'1') as R_HAL_KHGBN ";
            SQLSTR = SQLSTR + " , isnull(R_NHT1_TIMEF,'00') as R_NHT1_TIMEF ";
            SQLSTR = SQLSTR + " , isnull(R_NHT1_TIMEE,'00') as R_NHT1_TIMEE ";
            SQLSTR = SQLSTR + " , R_HAL_KONG ";
            SQLSTR = SQLSTR + " , R_HAL_NHT ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_KNGBN,'1') as R_HAL_KNGBN ";
            SQLSTR = SQLSTR + " , R_HAL_W ";
            SQLSTR = SQLSTR + " , R_HAL_R ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_WRGBN,'1') as R_HAL_WRGBN ";
            SQLSTR = SQLSTR + " , R_HAL_U ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_UGBN,'1') as R_HAL_UGBN ";
            // R_ADD_METER and R_ADD_AMT both default to 100 when NULL. ISNULL returns the type of
            // its first argument, so the literal '100' is converted to the column's type.
            SQLSTR = SQLSTR + " , isnull(R_ADD_METER,'100') as R_ADD_METER ";
            SQLSTR = SQLSTR + " , isnull(R_ADD_AMT,'100') as R_ADD_AMT ";
            SQLSTR = SQLSTR + " , isnull(R_CONTRACT_AUTO,'1') as R_CONTRACT_AUTO ";
            SQLSTR = SQLSTR + " , isnull(R_BASIC_DISTANCEM,0) as R_BASIC_DISTANCEM ";
            SQLSTR = SQLSTR + " , isnull(M_AMT_YN,0) as M_AMT_YN ";
            SQLSTR = SQLSTR + " , isnull(VAT_YN,'0') as VAT_YN ";
            SQLSTR = SQLSTR + " , isnull(F_STORE_ADMINAMT,'0') as F_STORE_ADMINAMT ";
            SQLSTR = SQLSTR + " , isnull(F_ONE,'0') as F_ONE ";
            SQLSTR = SQLSTR + " , R_HAL_C ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_CGBN,'1') as R_HAL_CGBN ";
            SQLSTR = SQLSTR + " , isnull(R_DAY_FEE,'0') as R_DAY_FEE ";
            // FN_CONDTE is applied to F_CUST_DAYEND as it is to the contract start and end dates
            // above. The copy block stores whatever text it returns without further formatting.
            SQLSTR = SQLSTR + " , [dbo].[FN_CONDTE](F_CUST_DAYEND)  as F_CUST_DAYEND  ";
            SQLSTR = SQLSTR + " , isnull(F_INTERNETSTOP_TIME1,'') as F_INTERNETSTOP_TIME1 ";
            SQLSTR = SQLSTR + " , isnull(R_BASIC_DISTANCEM1,0) as R_BASIC_DISTANCEM1  ";
            SQLSTR = SQLSTR + " , isnull(R_TIME_STDCHK,0) as R_TIME_STDCHK  ";
            // Text columns such as F_TID, F_BIRTH and F_REQYN default to '', while the amount-like
            // columns nearby default to '0'. A NULL amount therefore shows a zero value instead of
            // a blank.
            SQLSTR = SQLSTR + " , isnull(F_TID,'') as F_TID ";
            SQLSTR = SQLSTR + " , isnull(F_BIRTH,'') as F_BIRTH  ";
            SQLSTR = SQLSTR + " , isnull(F_REQYN,'') as F_REQYN  ";
            // F_LOGIN and F_PWD are selected without ISNULL, so NULL values reach the grid as
            // empty strings.
            SQLSTR = SQLSTR + "  ,F_LOGIN as F_LOGIN";
            SQLSTR = SQLSTR + "  ,F_PWD as F_PWD";                             //간편로그인 코드
            SQLSTR = SQLSTR + " , isnull(F_ADDAMT,'0') as F_ADDAMT  ";
            SQLSTR = SQLSTR + " , isnull(F_ADDFEE,'0') as F_ADDFEE  ";
            SQLSTR = SQLSTR + " , isnull(F_SPC_CD,'') as F_SPC_CD  ";
            SQLSTR = SQLSTR + " , isnull(F_STORE_ADMINAMT1,'0') as F_STORE_ADMINAMT1  ";
            SQLSTR = SQLSTR + " , isnull(R_CONTRACT_USECNT,'0') as R_CONTRACT_USECNT    ";
            // An absent F_BRAN_CDS is replaced by '' before FN_BRANNM, and the alias keeps the raw
            // name. The F_BRAN_CDS cell therefore holds the function result for that code, not the
            // code itself.
            SQLSTR = SQLSTR + " , [dbo].[FN_BRANNM](isnull(F_BRAN_CDS,'')) as F_BRAN_CDS  ";
            SQLSTR = SQLSTR + " , R_HAL_I ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_IGBN,'1') as R_HAL_IGBN ";
            SQLSTR = SQLSTR + " , isnull(R_HAL_ICE,'') as R_HAL_ICE ";
            SQLSTR = SQLSTR + " , isnull(F_VAT_CHK,'') as F_VAT_CHK ";
            SQLSTR = SQLSTR + " , isnull(F_D_AMT,'0') as F_D_AMT ";
            SQLSTR = SQLSTR + " , isnull(F_VAT_CHK1,'') as F_VAT_CHK1 ";
            SQLSTR = SQLSTR + " , isnull(F_ADJUST_AMT,'0') as F_ADJUST_AMT ";
            // When NULL, the card payment type falls back to the text 'van' and the rate falls
            // back to '0'.
            SQLSTR = SQLSTR + " , isnull(f_cardpay_gbn,'van') as f_cardpay_gbn ";
            SQLSTR = SQLSTR + " , isnull(f_cardpay_rate,'0') as f_cardpay_rate ";
            SQLSTR = SQLSTR + " , isnull(F_CUST_P_GBN,'0') as F_CUST_P_GBN ";
            SQLSTR = SQLSTR + " , isnull(R_MON_FEE1,'0') as R_MON_FEE1 ";
            SQLSTR = SQLSTR + " , isnull(F_BRAN_CD1,'0') as F_BRAN_CD1 ";
            //신규개발 화물업체사업자
            SQLSTR = SQLSTR + " , isnull(F_TAX_GBN,'0') as F_TAX_GBN ";
            // WITH(NOLOCK) reads without taking shared locks. The read does not wait on writers,
            // and the row can reflect changes another session has not yet committed.
            SQLSTR = SQLSTR + " from N_CUSTOMER  with(nolock)";
            // A null Seq becomes an empty string, giving WHERE F_SEQ = '', which matches only rows
            // whose key is empty. Each single quote in Seq is doubled so it stays inside the
            // literal; for example, 12'3 becomes '12''3'.
            SQLSTR = SQLSTR + " where F_SEQ = '" + (Seq ?? "").Replace("'", "''") + "'";

            // Tables[0] is read without checking the table count, so a returned DataSet with no
            // table makes the indexer throw.
            DataSet dtaset = MSSQLINFO.GetDataSet(SQLSTR);

            // When no row matches, the grid is left untouched and execution goes straight to
            // Close.
            if (dtaset.Tables[0].Rows.Count > 0)
            {
                int iSelectRow;
                int iDetailRow;
                // The target row is whichever row holds dataGridView1's current cell when this
                // runs, not a row looked up by F_SEQ. If CurrentCell is null, this line throws a
                // NullReferenceException. The selection must still be on the intended customer
                // when the method is called.
                iSelectRow = dataGridView1.CurrentCell.RowIndex;
                // Only the result row at index 0 is copied; any further rows returned for the same
                // F_SEQ are ignored.
                iDetailRow = 0;

                // Each line in this block copies one result column, as text, into the grid cell of
                // the same name; the next line is the only exception. A cell name with no matching
                // grid column makes the Cells indexer throw, which leaves the cells after it
                // unwritten.
                dataGridView1.Rows[iSelectRow].Cells["F_TAX_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TAX_GBN"].ToString();
                // The source column F_BRAN_CD1 goes into a cell named F_BRAN_CD11. This is the one
                // line in the block where the cell name differs from the column name.
                dataGridView1.Rows[iSelectRow].Cells["F_BRAN_CD11"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_BRAN_CD1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_MINUS_DTE1"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_MINUS_DTE1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_MON_FEE1"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_MON_FEE1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_P_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_P_GBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["f_cardpay_gbn"].Value = dtaset.Tables[0].Rows[iDetailRow]["f_cardpay_gbn"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["f_cardpay_rate"].Value = dtaset.Tables[0].Rows[iDetailRow]["f_cardpay_rate"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ADJUST_AMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ADJUST_AMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_D_AMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_D_AMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_VAT_CHK"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_VAT_CHK"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_VAT_CHK1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_VAT_CHK1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_ICE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_ICE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_I"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_I"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_IGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_IGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_BRAN_CDS"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_BRAN_CDS"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_USECNT"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_USECNT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_SPC_CD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_SPC_CD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ADDAMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ADDAMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ADDFEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ADDFEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_LOGIN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_LOGIN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_PWD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_PWD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_REQYN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_REQYN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_BIRTH"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_BIRTH"].ToString();

                dataGridView1.Rows[iSelectRow].Cells["F_SEQ"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_SEQ"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_BRAN_NM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_BRAN_NM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_BRAN_CD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_BRAN_CD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_CD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_CD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_GB"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_GB"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_GBNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_GBNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_COMPNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_COMPNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_PRS"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_PRS"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ID"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ID"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_PWD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_PWD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_CLASS"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_CLASS"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_CLASSNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_CLASSNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DEPT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DEPT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_TELNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_TELNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_TELNO_S"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_TELNO_S"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_HPNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_HPNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_FAXNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_FAXNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ADDRDONG"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ADDRDONG"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ADDRDONGNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ADDRDONGNM"].ToString();
                // The cell receives the hyphenated form built in the query, not the stored digits.
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_POSTNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_POSTNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ADDR"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ADDR"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_YAKDO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_YAKDO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_BIGO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_BIGO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_SUGUM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_SUGUM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_MAGAMS"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_MAGAMS"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_MAGAME"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_MAGAME"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_PAY_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_PAY_GBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_PAY_GBNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_PAY_GBNNM"].ToString();
                // The F_TAX_YN cell gets 'YES' or 'NO' from the CASE, while F_TAX_YNNM on the next
                // line holds the lookup made from the stored value.
                dataGridView1.Rows[iSelectRow].Cells["F_TAX_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TAX_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_TAX_YNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TAX_YNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ORDER_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ORDER_GBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ORDER_GBNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ORDER_GBNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_EMAIL"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_EMAIL"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_HP"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_HP"].ToString();
                // The coupon count is parsed as Int32 and reformatted with group separators: 12500
                // becomes "12,500" under the current culture's separator. A count of 0 becomes an
                // empty string, because the "#,###" pattern prints no digits for zero. Text that
                // is not an integer throws FormatException, and text beyond the Int32 range throws
                // OverflowException. This method does not catch either one, so Close is not
                // reached in that case.
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_COUPON"].Value = string.Format("{0:#,###}", Convert.ToInt32(dtaset.Tables[0].Rows[iDetailRow]["F_CUST_COUPON"].ToString()));
                // This is the same parse-and-format as the line above, so a zero standard shows as
                // blank.
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_COUPON_STD"].Value = string.Format("{0:#,###}", Convert.ToInt32(dtaset.Tables[0].Rows[iDetailRow]["F_CUST_COUPON_STD"].ToString()));
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DC"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DC"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DC_STD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DC_STD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DC_STDNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DC_STDNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_FEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_FEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_MEMO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_MEMO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_B_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_B_GBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_E_GBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_E_GBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_DELYN"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_DELYN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_DELYNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_DELYNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_REGDTE"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_REGDTE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_BANKCD"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_BANKCD"].ToString();
                // F_CUST_BANKCD keeps the stored code while F_CUST_BANKCDNM gets the FN_BANKNM
                // result. F_CUST_BANKCD1, further down, carries only the function result.
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_BANKCDNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_BANKCDNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DEPNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DEPNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DEPNO_NAME"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DEPNO_NAME"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_FEETYPE"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_FEETYPE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_FEETYPENM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_FEETYPENM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_KOIL"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_KOIL"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_TAX_NM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TAX_NM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_TAX_DEPNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TAX_DEPNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_SAUPNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_SAUPNO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_COMPNO"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_COMPNO"].ToString();

                dataGridView1.Rows[iSelectRow].Cells["F_CUST_UPT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_UPT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_MOK"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_MOK"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_BUNGI"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_BUNGI"].ToString();
                // F_CUST_AUTH holds FN_CODENM text, because the query aliased the lookup with the
                // raw column's name.
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_AUTH"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_AUTH"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DEPNO1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DEPNO1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DEPNO_NAME1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DEPNO_NAME1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_BANKCD1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_BANKCD1"].ToString();
                // When the session flag was not "Y", the query returned 0, so after "#,###"
                // formatting this cell is blank. A real balance of 35000 shows as "35,000".
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(dtaset.Tables[0].Rows[iDetailRow]["F_CUST_AMT"].ToString()));
                dataGridView1.Rows[iSelectRow].Cells["F_DEPTCNT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_DEPTCNT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ADDRDONGNM1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ADDRDONGNM1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_ADDR_DETAIL"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_ADDR_DETAIL"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_OUTREQ"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_OUTREQ"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_CARGB"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_CARGB"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_LAT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_LAT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_LNG"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_LNG"].ToString();
                // These contract values come from the defaulted expressions. A NULL contract code
                // is written as '1', and the contract dates are written as whatever FN_CONDTE
                // returned.
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_CTD"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_CTD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_CALLCNT"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_CALLCNT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_DTES"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_DTES"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_DTEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_DTEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_MON_FEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_MON_FEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_MINUS_DTE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_MINUS_DTE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_DELV_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_DELV_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_FEE_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_FEE_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONN_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONN_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_TIME_STD"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_TIME_STD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_BASIC_AMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_BASIC_AMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_BASIC_DISTANCE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_BASIC_DISTANCE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_SALE_METHOD"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_SALE_METHOD"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_AMT_HAL"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_AMT_HAL"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_TIMEF"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_TIMEF"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_TIMEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_TIMEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_RAIN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_RAIN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_SNOW"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_SNOW"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_RSGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_RSGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_OPEN_TIMEF"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_OPEN_TIMEF"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_OPEN_TIMEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_OPEN_TIMEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_K"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_K"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_H"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_H"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_KHGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_KHGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_NHT1_TIMEF"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_NHT1_TIMEF"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_NHT1_TIMEE"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_NHT1_TIMEE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_KONG"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_KONG"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_NHT"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_NHT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_KNGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_KNGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_W"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_W"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_R"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_R"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_WRGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_WRGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_U"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_U"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_UGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_UGBN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_ADD_METER"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_ADD_METER"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_ADD_AMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_ADD_AMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_AUTO"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_AUTO"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_BASIC_DISTANCEM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_BASIC_DISTANCEM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["M_AMT_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["M_AMT_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["VAT_YN"].Value = dtaset.Tables[0].Rows[iDetailRow]["VAT_YN"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_STORE_ADMINAMT"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_STORE_ADMINAMT"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_ONE"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_ONE"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_C"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_C"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_HAL_CGBN"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_HAL_CGBN"].ToString();
                // R_DAY_FEE gets the same Int32 parse and "#,###" formatting as the coupon cells.
                // The ISNULL default "0" shows as blank, and 1500 shows as "1,500".
                dataGridView1.Rows[iSelectRow].Cells["R_DAY_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dtaset.Tables[0].Rows[iDetailRow]["R_DAY_FEE"].ToString()));
                dataGridView1.Rows[iSelectRow].Cells["F_CUST_DAYEND"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_CUST_DAYEND"].ToString();
                // The label cells written here take the CASE and FN_CODENM outputs, while their
                // raw codes were written earlier in the block. Both forms of each setting
                // therefore sit in the row.
                dataGridView1.Rows[iSelectRow].Cells["R_CONTRACT_CTDNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONTRACT_CTDNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_DELV_YNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_DELV_YNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_TIME_STDNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_TIME_STDNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_CONN_YNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_CONN_YNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_SALE_METHODNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_SALE_METHODNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_FEE_YNNM"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_FEE_YNNM"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_INTERNETSTOP_TIME1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_INTERNETSTOP_TIME1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_BASIC_DISTANCEM1"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_BASIC_DISTANCEM1"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["R_TIME_STDCHK"].Value = dtaset.Tables[0].Rows[iDetailRow]["R_TIME_STDCHK"].ToString();
                dataGridView1.Rows[iSelectRow].Cells["F_TID"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_TID"].ToString();
                // F_STORE_ADMINAMT1 is the last cell written. Its query default of '0' means a
                // NULL shows as a zero value, copied as plain text instead of through "#,###".
                dataGridView1.Rows[iSelectRow].Cells["F_STORE_ADMINAMT1"].Value = dtaset.Tables[0].Rows[iDetailRow]["F_STORE_ADMINAMT1"].ToString();
            }
            // Close is reached both when a row was copied and when none matched. An exception
            // thrown above bypasses it, since the calls are not wrapped in try/finally.
            MSSQLINFO.Close();
        }
        #endregion
    }
}
