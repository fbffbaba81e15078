/*
 * Re-reads one company record from the N_COMPANY table by its F_BRAN_CD key and writes the fresh
 * values into the row of dataGridView1 that holds the current cell, so that row shows current data
 * without reloading the whole grid. A single SELECT does the formatting on the database side: code
 * columns become display names through database functions, the postcode gets a hyphen, a fee
 * option becomes a label, and many nullable columns get defaults. Every value is then copied to
 * the grid cell with the same name as its result column. The connection opened at the start is
 * closed once the copy is done.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCompany : Form
    {
        #region 선택한 데이타 테이블로 가져오기#########################################################################################

        /// <summary>
        /// Takes the company key in Seq, builds one SQL string, runs it through the DBCONN object
        /// and, if any row comes back, copies each field of the first row into the grid's current
        /// row by cell name. It returns nothing; the grid row is the only output, and when no
        /// record matches it is left as it was.
        /// </summary>
        private void dataview1_one(string Seq)
        {
            // The connection object is opened here, used only for the single query below, and
            // closed after the grid has been updated.
            DBCONN pf = new DBCONN();
            pf.Open();

            //마지막커서위치값
            int cr = 0;
            int cc = 0;

                cr = dataGridView1.FirstDisplayedScrollingColumnIndex;
                cc = dataGridView1.FirstDisplayedScrollingRowIndex;


            // Columns are added one per line; each alias in this SELECT must match a column name
            // in dataGridView1, because the copy below looks cells up by those names.
            string strSQL = " Select F_BRAN_GB ";
            // The raw F_BRAN_GB code and its name, looked up by a database function with a fixed
            // group argument, are both selected so the grid can hold the code and the text side by
            // side.
            strSQL += "  ,[dbo].[FN_CODENM]('002',F_BRAN_GB) as F_BRAN_GBNM    ";
            strSQL += " ,F_BRAN_CD ";
            strSQL += " ,F_BRAN_COMPGB ";
            strSQL += " ,F_BRAN_COMPNM ";
            strSQL += " ,F_BRAN_DEPNM ";
            strSQL += " ,F_BRAN_ID ";
            strSQL += " ,F_BRAN_PWD ";
            // The mobile number goes through a database function and the phone number is passed
            // through unchanged, but both are renamed with the NEW suffix; those suffixed names
            // are the grid cells that get written.
            strSQL += " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as  F_BRAN_HPNONEW";
            strSQL += " ,F_BRAN_TELNO as F_BRAN_TELNONEW";
            strSQL += " ,F_BRAN_ADDRDONGNM ";
            strSQL += " ,F_BRAN_FAXNO ";
            strSQL += " ,F_BRAN_EMAIL ";
            strSQL += " ,F_BRAN_HOMEPAGE ";
            strSQL += " ,F_BRAN_ADDRDONG ";
            // An empty postcode stays empty; otherwise the first three characters, a hyphen and up
            // to six characters from position 4 are joined, so '12345' becomes '123-45' and
            // '123456' becomes '123-456'. A NULL postcode fails the equality test and falls to the
            // ELSE branch.
            strSQL += " ,CASE WHEN F_BRAN_POSTNO = '' THEN '' ELSE  SUBSTRING(F_BRAN_POSTNO,1,3) + '-' + SUBSTRING(F_BRAN_POSTNO,4,6) END AS F_BRAN_POSTNO";
            strSQL += " ,F_BRAN_ADDR ";
            strSQL += " ,F_BRAN_ADDR_DETAIL ";
            strSQL += " ,F_BRAN_YAKDO ";
            strSQL += " ,F_BRAN_BIGO ";
            strSQL += " ,F_BRAN_MEMO ";
            strSQL += " ,F_BRAN_DEPNO ";
            strSQL += " ,F_BRAN_BANKCD ";
            strSQL += " ,F_BRAN_DEPNO_NAME ";
            strSQL += " ,F_BRAN_OUTMONEYGB ";
            strSQL += " ,F_BRAN_MANAGEGB ";
            strSQL += " ,F_BRAN_FEE ";
            strSQL += " ,F_BRAN_CALLGB ";
            strSQL += " ,F_BRAN_CALL_CD ";
            strSQL += " ,F_BRAN_CALL_FEE ";
            strSQL += " ,F_BRAN_DELYN ";
            strSQL += " ,F_REGDTE ";
            // Bank codes are turned into bank names by a database function, both for the main
            // account and for the tax account further down; the raw codes are selected too.
            strSQL += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD) AS F_BRAN_BANKNM";
            strSQL += " ,F_TAXBRAN_DEPNM ";
            strSQL += " ,F_TAXBRAN_COMPNM ";
            strSQL += " ,F_TAXBRAN_ADDR";
            strSQL += " ,F_TAXBRAN_BANKCD ";
            strSQL += " ,[dbo].[FN_BANKNM](F_TAXBRAN_BANKCD) AS F_TAXBRAN_BANKNM";
            strSQL += " ,F_TAXBRAN_DEPNO ";
            strSQL += " ,F_TAXBRAN_DEPNO_NAME ";
            strSQL += " ,F_TAXBRAN_COMPNO ";
            strSQL += " ,F_TAXBRAN_COMPNO1 ";
            strSQL += " ,F_TAXBRAN_COMPNO2 ";
            strSQL += " ,F_TAXBRAN_CORPNO ";
            strSQL += " ,F_TAXBRAN_CORPNO1 ";
            strSQL += " ,F_TAXBRAN_CORPNO2";
            strSQL += " ,F_TAXBRAN_UPT";
            strSQL += " ,F_TAXBRAN_MOK";
            // The amount columns default to numeric 0 when NULL, so their cells show 0 rather than
            // an empty string.
            strSQL += " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMT";
            strSQL += " ,F_BRAN_ADDRDONGNM1 ";
            strSQL += " ,F_BRAN_STATUS ";
            strSQL += " ,F_DOMAIN_CD ";
            strSQL += " ,isnull(F_BRAN_AMT1,0) as F_BRAN_AMT1 ";
            strSQL += " ,F_BRAN_DEPNO1 ";
            // The alias keeps the code column's name while the value is the bank name from the
            // lookup function, so the F_BRAN_BANKCD1 cell receives a name, not a code.
            strSQL += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD1) AS F_BRAN_BANKCD1";
            strSQL += " ,F_BRAN_DEPNO_NAME1 ";
            // The call code is selected raw above and also turned into a name here through another
            // database function, so both reach the grid.
            strSQL += " ,[dbo].[FN_BRANNM](F_BRAN_CALL_CD) as  F_BRAN_CALL_CDNM ";
            // Only the value '2' gets the first label; every other value, NULL included, gets the
            // second, so the cell always holds one of the two labels.
            strSQL += " ,case when F_BRAN_FEEOPT = '2' then '자사' else '공유' end as F_BRAN_FEEOPT";
            // The date column is passed through a conversion function and keeps its own name, so
            // the grid cell gets the converted text rather than the stored value.
            strSQL += " ,[dbo].[FN_CONDTE](F_PRGDTE)  as F_PRGDTE\t";
            strSQL += " ,F_BRAN_KONGYN ";
            // Like F_BRAN_GBNM but under the original column name: the F_CARGB cell receives the
            // looked-up name for the code under the fixed group argument, not the code itself.
            strSQL += " ,[dbo].[FN_CODENM]('024',F_CARGB) as F_CARGB    ";
            strSQL += " ,F_BRAN_MORDER1 ";
            strSQL += " ,F_BRAN_MORDER2 ";
            strSQL += " ,F_BRAN_MORDER3 ";
            strSQL += " ,F_BRAN_MORDER4 ";
            strSQL += " ,F_BRAN_MORDER5 ";
            strSQL += " ,F_BRAN_MORDER6 ";
            strSQL += " ,F_BRAN_MORDER7 ";
            strSQL += " ,F_BRAN_MORDER8 ";
            strSQL += " ,F_BRAN_MORDER9 ";
            strSQL += " ,F_BRAN_MORDER10 ";
            strSQL += " ,F_BRAN_CARDGB ";
            strSQL += " ,isnull(F_DELV_FEE,0) as F_DELV_FEE ";
            strSQL += " ,isnull(F_KISA_CANCELYN,'') as F_KISA_CANCELYN ";
            strSQL += " ,isnull(F_KISA_CANCELYN1,'') as F_KISA_CANCELYN1 ";
            strSQL += " ,isnull(F_KISA_CARDYN,'') as F_KISA_CARDYN ";
            strSQL += " ,isnull(F_AMT_MODYN,'') as F_AMT_MODYN ";
            // These fee columns default to the string '0', not the numeric 0 used for the amounts
            // above; after ToString both look the same in the grid.
            strSQL += " ,isnull(F_TOTAL_FEE,'0') as F_TOTAL_FEE  ";
            strSQL += " ,isnull(F_TOTAL_FEEW,'0') as F_TOTAL_FEEW ";
            strSQL += " ,isnull(F_STORE_FEE,'0') as F_STORE_FEE  ";
            strSQL += " ,isnull(F_STORE_FEEW,'0') as F_STORE_FEEW ";
            strSQL += " ,isnull(F_CALLCENTERCD,'') as F_CALLCENTERCD ";
            strSQL += " ,isnull(F_KISACENTERCD,'') as F_KISACENTERCD ";
            // Flag columns from here on get a default when NULL; most default to 'N' or an empty
            // string, while the login flag defaults to 'Y' and F_B_CHK and F_STORE_MAMTYN to '0'.
            strSQL += " ,isnull(F_STORE_MAMTYN,'0') as F_STORE_MAMTYN";
            strSQL += " ,isnull(F_DEPNO_YN,'N') as F_DEPNO_YN";
            strSQL += " ,F_CUSTOMER_LIMITAMT ";
            strSQL += " ,isnull(F_STORE_AREA,'') as F_STORE_AREA";
            strSQL += " ,isnull(F_LOGIN_YN,'Y') as F_LOGIN_YN";
            strSQL += " ,isnull(F_STORE_VIEW,'N') as F_STORE_VIEW";
            strSQL += " ,isnull(F_B_CHK,'0') as F_B_CHK";
            strSQL += " ,isnull(F_STOREAMTYN,'N') as F_STOREAMTYN";
            strSQL += " ,isnull(F_STORECAC_VIEWYN,'N') as F_STORECAC_VIEWYN";
            strSQL += " ,isnull(f_compv,'N') as f_compv";
            strSQL += " ,isnull(f_custv,'N') as f_custv";
            strSQL += " ,isnull(f_kisav,'N') as f_kisav";
            strSQL += " ,isnull(f_kisa_outchkyn,'N') as f_kisa_outchkyn";
            // The nolock table hint lets SQL Server read without taking shared locks, so the row
            // may reflect changes another session has not yet committed.
            strSQL += " from N_COMPANY with(nolock) ";
            // Single quotes in the key are doubled so a value like O'K stays inside the literal as
            // 'O''K', and a null Seq becomes an empty key that matches only rows whose key is the
            // empty string.
            strSQL = strSQL + " where F_BRAN_CD = '" + (Seq ?? "").Replace("'", "''") + "' ";
            // The result is read from the first table of the returned DataSet only.
            DataSet datS = pf.GetDataSet(strSQL);
                     // When no row matches, the grid is left untouched and control goes straight
                     // to closing the connection.
                     if (datS.Tables[0].Rows.Count > 0)
                {
                    // The target is whatever row holds the grid's current cell, not a row found by
                    // F_BRAN_CD, so callers must keep the current cell on the row that belongs to
                    // Seq before calling.
                    int selectrowNUM = dataGridView1.CurrentCell.RowIndex;
                    // The index is fixed at 0, so if several rows share the key only the first one
                    // returned is copied.
                    int i = 0;

                    // Each value goes through ToString, so a NULL column that has no default in
                    // the query becomes an empty string in the cell; a cell name missing from the
                    // grid makes the name lookup throw.
                    dataGridView1.Rows[selectrowNUM].Cells["f_kisa_outchkyn"].Value = datS.Tables[0].Rows[i]["f_kisa_outchkyn"].ToString(); 
                    dataGridView1.Rows[selectrowNUM].Cells["f_compv"].Value = datS.Tables[0].Rows[i]["f_compv"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["f_custv"].Value = datS.Tables[0].Rows[i]["f_custv"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["f_kisav"].Value = datS.Tables[0].Rows[i]["f_kisav"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORECAC_VIEWYN"].Value = datS.Tables[0].Rows[i]["F_STORECAC_VIEWYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STOREAMTYN"].Value = datS.Tables[0].Rows[i]["F_STOREAMTYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_B_CHK"].Value = datS.Tables[0].Rows[i]["F_B_CHK"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORE_VIEW"].Value = datS.Tables[0].Rows[i]["F_STORE_VIEW"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_GB"].Value = datS.Tables[0].Rows[i]["F_BRAN_GB"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_GBNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_GBNM"].ToString();
                    // The key cell is overwritten with the key as stored in the table.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CD"].Value = datS.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_COMPGB"].Value = datS.Tables[0].Rows[i]["F_BRAN_COMPGB"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_COMPNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DEPNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_DEPNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ID"].Value = datS.Tables[0].Rows[i]["F_BRAN_ID"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_PWD"].Value = datS.Tables[0].Rows[i]["F_BRAN_PWD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_HPNONEW"].Value = datS.Tables[0].Rows[i]["F_BRAN_HPNONEW"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_TELNONEW"].Value = datS.Tables[0].Rows[i]["F_BRAN_TELNONEW"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ADDRDONGNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_ADDRDONGNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_FAXNO"].Value = datS.Tables[0].Rows[i]["F_BRAN_FAXNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_EMAIL"].Value = datS.Tables[0].Rows[i]["F_BRAN_EMAIL"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_HOMEPAGE"].Value = datS.Tables[0].Rows[i]["F_BRAN_HOMEPAGE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ADDRDONG"].Value = datS.Tables[0].Rows[i]["F_BRAN_ADDRDONG"].ToString();
                    // The cell receives the hyphenated postcode built in the query, not the stored
                    // digits.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_POSTNO"].Value = datS.Tables[0].Rows[i]["F_BRAN_POSTNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ADDR"].Value = datS.Tables[0].Rows[i]["F_BRAN_ADDR"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ADDR_DETAIL"].Value = datS.Tables[0].Rows[i]["F_BRAN_ADDR_DETAIL"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_YAKDO"].Value = datS.Tables[0].Rows[i]["F_BRAN_YAKDO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_BIGO"].Value = datS.Tables[0].Rows[i]["F_BRAN_BIGO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MEMO"].Value = datS.Tables[0].Rows[i]["F_BRAN_MEMO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DEPNO"].Value = datS.Tables[0].Rows[i]["F_BRAN_DEPNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_BANKCD"].Value = datS.Tables[0].Rows[i]["F_BRAN_BANKCD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DEPNO_NAME"].Value = datS.Tables[0].Rows[i]["F_BRAN_DEPNO_NAME"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_OUTMONEYGB"].Value = datS.Tables[0].Rows[i]["F_BRAN_OUTMONEYGB"].ToString();                    
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MANAGEGB"].Value = datS.Tables[0].Rows[i]["F_BRAN_MANAGEGB"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_FEE"].Value = datS.Tables[0].Rows[i]["F_BRAN_FEE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CALLGB"].Value = datS.Tables[0].Rows[i]["F_BRAN_CALLGB"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CALL_CD"].Value = datS.Tables[0].Rows[i]["F_BRAN_CALL_CD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CALL_FEE"].Value = datS.Tables[0].Rows[i]["F_BRAN_CALL_FEE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DELYN"].Value = datS.Tables[0].Rows[i]["F_BRAN_DELYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_REGDTE"].Value = datS.Tables[0].Rows[i]["F_REGDTE"].ToString();
                    // Bank name cells receive the lookup results, while the matching code cells
                    // keep the raw codes.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_BANKNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_BANKNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_DEPNM"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_DEPNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_COMPNM"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_COMPNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_ADDR"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_ADDR"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_BANKCD"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_BANKCD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_BANKNM"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_BANKNM"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_DEPNO"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_DEPNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_DEPNO_NAME"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_DEPNO_NAME"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_COMPNO"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_COMPNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_COMPNO1"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_COMPNO1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_COMPNO2"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_COMPNO2"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_CORPNO"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_CORPNO"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_CORPNO1"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_CORPNO1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_CORPNO2"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_CORPNO2"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_UPT"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_UPT"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TAXBRAN_MOK"].Value = datS.Tables[0].Rows[i]["F_TAXBRAN_MOK"].ToString();
                    // Thanks to the isnull in the query, this cell shows 0 for a NULL amount
                    // rather than an empty string.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_AMT"].Value = datS.Tables[0].Rows[i]["F_BRAN_AMT"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_ADDRDONGNM1"].Value = datS.Tables[0].Rows[i]["F_BRAN_ADDRDONGNM1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_STATUS"].Value = datS.Tables[0].Rows[i]["F_BRAN_STATUS"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_DOMAIN_CD"].Value = datS.Tables[0].Rows[i]["F_DOMAIN_CD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_AMT1"].Value = datS.Tables[0].Rows[i]["F_BRAN_AMT1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DEPNO1"].Value = datS.Tables[0].Rows[i]["F_BRAN_DEPNO1"].ToString();
                    // This cell is filled from the aliased lookup result, so it shows the bank
                    // name.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_BANKCD1"].Value = datS.Tables[0].Rows[i]["F_BRAN_BANKCD1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_DEPNO_NAME1"].Value = datS.Tables[0].Rows[i]["F_BRAN_DEPNO_NAME1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CALL_CDNM"].Value = datS.Tables[0].Rows[i]["F_BRAN_CALL_CDNM"].ToString();
                    // Only one of the two labels produced by the CASE in the query can arrive
                    // here.
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_FEEOPT"].Value = datS.Tables[0].Rows[i]["F_BRAN_FEEOPT"].ToString();                    
                    // The date text comes from the conversion function in the query.
                    dataGridView1.Rows[selectrowNUM].Cells["F_PRGDTE"].Value = datS.Tables[0].Rows[i]["F_PRGDTE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_KONGYN"].Value = datS.Tables[0].Rows[i]["F_BRAN_KONGYN"].ToString();
                    // The code-name lookup result replaces the code in this cell.
                    dataGridView1.Rows[selectrowNUM].Cells["F_CARGB"].Value = datS.Tables[0].Rows[i]["F_CARGB"].ToString();                    
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER1"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER2"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER2"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER3"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER3"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER4"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER4"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER5"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER5"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER6"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER6"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER7"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER7"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER8"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER8"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER9"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER9"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_MORDER10"].Value = datS.Tables[0].Rows[i]["F_BRAN_MORDER10"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_BRAN_CARDGB"].Value = datS.Tables[0].Rows[i]["F_BRAN_CARDGB"].ToString();
                    // The delivery fee has a numeric 0 default, while the cancel, card and amount
                    // flags that follow default to an empty string.
                    dataGridView1.Rows[selectrowNUM].Cells["F_DELV_FEE"].Value = datS.Tables[0].Rows[i]["F_DELV_FEE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_KISA_CANCELYN"].Value = datS.Tables[0].Rows[i]["F_KISA_CANCELYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_KISA_CANCELYN1"].Value = datS.Tables[0].Rows[i]["F_KISA_CANCELYN1"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_KISA_CARDYN"].Value = datS.Tables[0].Rows[i]["F_KISA_CARDYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_AMT_MODYN"].Value = datS.Tables[0].Rows[i]["F_AMT_MODYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TOTAL_FEE"].Value = datS.Tables[0].Rows[i]["F_TOTAL_FEE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_TOTAL_FEEW"].Value = datS.Tables[0].Rows[i]["F_TOTAL_FEEW"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORE_FEE"].Value = datS.Tables[0].Rows[i]["F_STORE_FEE"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORE_FEEW"].Value = datS.Tables[0].Rows[i]["F_STORE_FEEW"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_CALLCENTERCD"].Value = datS.Tables[0].Rows[i]["F_CALLCENTERCD"].ToString();                    
                    dataGridView1.Rows[selectrowNUM].Cells["F_KISACENTERCD"].Value = datS.Tables[0].Rows[i]["F_KISACENTERCD"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORE_MAMTYN"].Value = datS.Tables[0].Rows[i]["F_STORE_MAMTYN"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_DEPNO_YN"].Value = datS.Tables[0].Rows[i]["F_DEPNO_YN"].ToString();
                    // The limit amount is selected without a default, so a NULL limit leaves this
                    // cell as an empty string.
                    dataGridView1.Rows[selectrowNUM].Cells["F_CUSTOMER_LIMITAMT"].Value = datS.Tables[0].Rows[i]["F_CUSTOMER_LIMITAMT"].ToString();
                    dataGridView1.Rows[selectrowNUM].Cells["F_STORE_AREA"].Value = datS.Tables[0].Rows[i]["F_STORE_AREA"].ToString();
                    // F_LOGIN_YN shows 'Y' when the stored flag is NULL, the opposite of the 'N'
                    // default used for most other flags.
                    dataGridView1.Rows[selectrowNUM].Cells["F_LOGIN_YN"].Value = datS.Tables[0].Rows[i]["F_LOGIN_YN"].ToString();                    
                }
                // Reached both after the copy and when no row matched, so the connection is
                // released on either path.
                pf.Close();

        }
        #endregion  

    }
}
