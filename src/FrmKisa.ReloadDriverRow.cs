/*
 * Reloads one N_KISA record by F_SEQ and writes its columns into the current row of dataGridView1,
 * then recomputes the grid-wide amount totals and row styling. The flow runs one way: build a
 * single SELECT, run it through DBCONN, copy the first result row cell by cell by column name,
 * then make columns read-only, re-sum F_KISA_AMT and F_KISA_AMT1 over every grid row into textBox7
 * and textBox1, and fire the cell-click handler. It then greys rows whose status name is "퇴사" and
 * moves the current cell back to the row whose F_SEQ equals the form's v_SEQ. The DBCONN
 * connection is opened at the start and closed only at the very end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        /// <summary>
        /// Copies the record with key F_SEQ into whichever grid row is current, not into the row
        /// that holds that key, so the caller must have the matching row selected first. Every
        /// column name written below must exist in both the SELECT list and the grid, because rows
        /// and cells are indexed by name.
        /// </summary>
        private void dataview1_one(string F_SEQ)
        {
            // One connection serves the whole method; it is opened here and closed after the grid
            // work, so GetDataSet runs while it is open.
            DBCONN DB = new DBCONN();
            DB.Open();

            //그리드 조회
            string SQL;
            // The column list is built by appending fragments, each starting with a comma after
            // the first, so a new column must keep that leading comma and a trailing space or tab
            // to stay valid SQL.
            SQL = " Select  ";
            SQL += "  F_SEQ	";
            SQL += " ,F_BRAN_CD	";
            // Name columns come from dbo scalar functions applied to code columns and are aliased
            // with an NM suffix, while the raw code columns are selected again further down, so
            // the grid gets both the display name and the stored code.
            SQL += " ,[dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            SQL += " ,F_KISA_NM	";
            SQL += " ,F_KISA_ID	";
            SQL += " ,F_KISA_PWD	";
            SQL += " ,F_KISA_BUN	";
            SQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS F_KISA_HPNO	";
            SQL += " ,F_KISA_TELNO	";
            // Each FN_CODENM call pairs a group literal such as '017' with one code column;
            // changing a literal changes which name the grid shows for that code.
            SQL += " ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS F_KISA_JOBTYPENM ";
            SQL += " ,[dbo].[FN_CODENM]('015',F_KISA_DRVGB) AS F_KISA_DRVGBNM ";
            SQL += " ,[dbo].[FN_CODENM]('016',F_KISA_JOBGB) AS F_KISA_JOBGBNM ";
            SQL += " ,[dbo].[FN_CODENM]('024',F_KISA_CARGB) AS F_KISA_CARGBNM ";

            // The two amount columns are always in the result set so the cell assignments and the
            // totals below find them; only their values depend on the global v_F_KISAAMT_YN flag,
            // which must be exactly "Y" to expose the stored amounts.
            if (frmlogin.global.v_F_KISAAMT_YN == "Y")
            {
                SQL += " , ISNULL(F_KISA_AMT,0) AS F_KISA_AMT ";
                SQL += " , ISNULL(F_KISA_AMT1,0) AS F_KISA_AMT1 ";
            }
            else
            {
                // When the flag is anything other than "Y", including empty, both amounts come
                // back as 0, so the totals below add up to zero and the text boxes end up blank.
                SQL += " , 0 AS F_KISA_AMT ";
                SQL += " , 0 AS F_KISA_AMT1 ";
            }

            SQL += " ,F_KISA_KDEPNO	";
            SQL += " ,[dbo].[FN_CODENM]('012',F_KISA_OUTREQ) AS F_KISA_OUTREQNM ";
            SQL += " ,F_KISA_DEPNONM	";
            SQL += " ,F_KISA_DEPNO	";
            SQL += " ,[dbo].[FN_BANKNM](F_KISA_BANKCD) AS F_KISA_BANKNM";
            SQL += " ,F_KISA_GROUP	";
            SQL += " ,F_KISA_TELNO1	";
            SQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO1) AS F_KISA_HPNO1	";
            SQL += " ,F_KISA_JOBGB	";
            SQL += " ,F_KISA_CARGB	";
            SQL += " ,F_KISA_DRVGB	";
            SQL += " ,F_KISA_JOBTYPE	";
            // Inserts a hyphen after the third character of the postal code: '123456' becomes
            // '123-456' and a five-character '12345' becomes '123-45'; an empty code stays empty
            // instead of becoming a lone '-'.
            SQL += " ,CASE WHEN F_KISA_POSTNO = '' THEN '' ELSE  SUBSTRING(F_KISA_POSTNO,1,3) + '-' + SUBSTRING(F_KISA_POSTNO,4,6) END AS F_KISA_POSTNO";
            SQL += " ,F_KISA_ADDR	";
            SQL += " ,F_KISA_BIGO	";
            SQL += " ,F_KISA_BANKCD	";
            SQL += " ,F_KISA_FEE	";
            SQL += " ,F_KISA_OUTREQ	";
            SQL += " ,F_KISA_MEMO	";
            // Date columns pass through FN_CONDTE and keep their own names as aliases, so the grid
            // cell names match the raw column names even though the values are converted.
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_RETIREDTE)  as F_KISA_RETIREDTE	";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_STOPDTE)  as F_KISA_STOPDTE	";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_IPSADTE)  as F_KISA_IPSADTE	";
            SQL += " ,F_DELYN	";
            SQL += " ,F_REGDTE	";
            SQL += " ,[dbo].[FN_CODENM]('012',F_DELYN) AS F_DELYNNM ";
            SQL += " ,F_KISA_CARNUM	";
            SQL += " ,F_KISA_DEGREE	";
            SQL += " ,F_KISA_INS	";
            SQL += " ,F_KISA_SHINCARD	";
            SQL += " ,F_KISA_STOPCD	";
            SQL += " ,F_KISA_JUNGGP	";
            SQL += " ,F_KISA_DAYAMT	";
            SQL += " ,F_KISA_SEX	";
            SQL += " ,[dbo].[FN_CODENM]('027',F_KISA_DEGREE) AS F_KISA_DEGREENM	";
            SQL += " ,[dbo].[FN_CODENM]('028',F_KISA_INS) AS F_KISA_INSNM	";
            SQL += " ,[dbo].[FN_CODENM]('029',F_KISA_STOPCD) AS F_KISA_STOPCDNM	";
            SQL += " ,[dbo].[FN_CODENM]('030',F_KISA_JUNGGP) AS F_KISA_JUNGGPNM	";
            SQL += " ,F_KISA_ADDRDONG	";
            SQL += " ,F_KISA_ADDRDONGNM	";
            // ISNULL defaults here and below mean the grid receives 'N', 0, '0' or '' instead of
            // DBNull; columns without ISNULL can still arrive as DBNull, whose ToString() yields
            // an empty string.
            SQL += " ,isnull(F_KISA_CERTI,'N') as F_KISA_CERTI ";
            SQL += " , [dbo].[FN_BANKNM](F_KISA_BANKCD1) AS  F_KISA_BANKCD1 ";
            SQL += " , F_KISA_DEPNO_NAME1 ";
            SQL += " ,F_KISA_ADDRDONGNM1	";
            SQL += " ,[dbo].[FN_CODENM]('004',F_KISA_STATUS) AS F_KISA_STATUS	";
            SQL += " ,isnull(F_KISA_KFEE,0) as F_KISA_KFEE 	";
            SQL += " ,isnull(F_KISA_JFEE,0) as F_KISA_JFEE 	";
            SQL += " ,F_KISA_KMIN	";
            SQL += " ,F_KISA_KCNT	";
            SQL += " ,F_KISA_JMIN	";
            SQL += " ,F_KISA_JCNT	";
            SQL += " ,F_KISA_ORDER1	";
            SQL += " ,F_KISA_ORDER2	";
            SQL += " ,F_KISA_ORDER3	";
            SQL += " ,F_KISA_ORDER4	";
            SQL += " ,F_KISA_ORDER5	";
            SQL += " ,F_KISA_ORDER6	";
            SQL += " ,F_KISA_ORDER7	";
            SQL += " ,F_KISA_MFEE	";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_INSDTE)  as F_KISA_INSDTE	";   //보험처리일자
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_CONTENTDTE)  as F_KISA_CONTENTDTE	";
            SQL += " ,F_KISA_ORDERYN 	";
            // Maps F_KISA_ORDERYN '1', 'Y' and 'N' to three labels; any other value, or NULL,
            // falls through the CASE with no ELSE and returns NULL.
            SQL += " ,case F_KISA_ORDERYN when '1' then '전체오더'	";
            SQL += "       when 'Y' then '공유오더'	";
            SQL += "       when 'N' then '자사오더' end as F_KISA_ORDERYNNM";
            // The raw status code is returned as F_KISA_STATUS1 because the F_KISA_STATUS alias
            // above already holds the FN_CODENM name; the grey-out check below compares against
            // that name, not the code.
            SQL += " ,F_KISA_STATUS as F_KISA_STATUS1 ";
            SQL += " ,F_KISA_ORDER8	";
            SQL += " ,F_KISA_ORDER9	";
            SQL += " ,F_KISA_ORDER10	";
            SQL += " ,F_KISA_ORDER11	";
            SQL += " ,F_KISA_ORDER12	";
            // The F_ONE, f_stime, f_cnt, F_CANCEL and F_ORDERLIMT columns are each wrapped in
            // ISNULL with '' or '0', so these cells never receive DBNull.
            SQL += " ,isnull(F_ONE,'') as  F_ONE ";
            SQL += " ,F_KISA_TAXYN ";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_DAYEND)  as F_KISA_DAYEND	";
            SQL += " ,isnull(F_KISA_ADDAMT,0) as F_KISA_ADDAMT	";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_ADDEND)  as F_KISA_ADDEND	";
            SQL += " ,isnull(F_KISA_JFEEYN,'N') as  F_KISA_JFEEYN ";
            // F_KISA_LIMITAMT defaults to the string '0' rather than the number 0, so the cell
            // shows "0" when the column is NULL.
            SQL += " ,isnull(F_KISA_LIMITAMT,'0') as F_KISA_LIMITAMT ";
            SQL += " ,isnull(F_KISA_JFEE1,0) as F_KISA_JFEE1 	";
            SQL += " ,isnull(F_ONE1,'') as  F_ONE1 ";
            SQL += " ,isnull(f_stime1,'') as  f_stime1 ";
            SQL += " ,isnull(f_etime1,'') as  f_etime1 ";
            SQL += " ,isnull(f_cnt1,'') as  f_cnt1 ";
            SQL += " ,isnull(f_stime2,'') as  f_stime2 ";
            SQL += " ,isnull(f_etime2,'') as  f_etime2 ";
            SQL += " ,isnull(f_cnt2,'') as  f_cnt2 ";
            SQL += " ,isnull(F_DAY_CANCELCNT,'0') as  F_DAY_CANCELCNT ";
            SQL += " ,isnull(F_KISA_JFEEFLUS,'0') as  F_KISA_JFEEFLUS ";
            SQL += " ,isnull(F_KISA_JFEEFLUSA,'0') as  F_KISA_JFEEFLUSA ";
            SQL += " ,isnull(F_ONE2,'') as  F_ONE2 ";
            SQL += " ,F_KISA_TAXYN1 ";
            SQL += " ,F_KISA_TAXYN2 ";
            SQL += " ,isnull(F_KISA_DAYAMT1,'0') as F_KISA_DAYAMT1 ";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_DAYEND1) as F_KISA_DAYEND1 ";
            SQL += " ,isnull(F_KISA_ADDAMT1,'0') as F_KISA_ADDAMT1 ";
            SQL += " ,[dbo].[FN_CONDTE](F_KISA_ADDEND1) as F_KISA_ADDEND1 ";
            SQL += " ,isnull(F_CANCEL_TIMEF,'') as  F_CANCEL_TIMEF ";
            SQL += " ,isnull(F_CANCEL_TIMEE,'') as  F_CANCEL_TIMEE ";
            SQL += " ,isnull(F_CANCEL_CNT,'0') as  F_CANCEL_CNT ";
            SQL += " ,isnull(F_CANCEL_TIMEF1,'') as  F_CANCEL_TIMEF1 ";
            SQL += " ,isnull(F_CANCEL_TIMEE1,'') as  F_CANCEL_TIMEE1 ";
            SQL += " ,isnull(F_CANCEL_CNT1,'0') as  F_CANCEL_CNT1 ";
            SQL += " ,isnull(F_CANCEL_TIMEF2,'') as  F_CANCEL_TIMEF2 ";
            SQL += " ,isnull(F_CANCEL_TIMEE2,'') as  F_CANCEL_TIMEE2 ";
            SQL += " ,isnull(F_CANCEL_CNT2,'0') as  F_CANCEL_CNT2 ";
            SQL += " ,isnull(F_MINUS_DTE,'') as  F_MINUS_DTE ";
            SQL += " ,isnull(F_PAY_UPNO,'0') as  F_PAY_UPNO ";
            SQL += " ,isnull(F_ORDERLIMT_TIMEF,'') as  F_ORDERLIMT_TIMEF ";
            SQL += " ,isnull(F_ORDERLIMT_TIMEE,'') as  F_ORDERLIMT_TIMEE ";
            SQL += " ,isnull(F_GPSON,'') as  F_GPSON ";
            SQL += " ,isnull(F_ORDERLIMT_TIMEF1,'') as  F_ORDERLIMT_TIMEF1 ";
            SQL += " ,isnull(F_ORDERLIMT_TIMEE1,'') as  F_ORDERLIMT_TIMEE1 ";

            // The key is embedded as a quoted literal: a null F_SEQ becomes '' and each single
            // quote is doubled, so a key of ab'c is sent as 'ab''c'. WITH(NOLOCK) reads the row
            // without taking shared locks, so it can return values from uncommitted transactions.
            SQL += " from N_KISA with(nolock) where F_SEQ = '" + (F_SEQ ?? "").Replace("'", "''") + "' ";

            // Working strings and running totals for the sum over all grid rows further down; the
            // totals start at zero on every call.
            string F_KISA_AMT, F_KISA_AMT1;
            double tot_amt = 0, tot_amt1 = 0;
            F_KISA_AMT = ""; F_KISA_AMT1 = "";

            // Only Tables[0] is read; when no row matches F_SEQ, the current grid row is left
            // unchanged, but the grey-out and reselect passes below still run.
            DataSet RecordSet = DB.GetDataSet(SQL);
            if (RecordSet.Tables[0].Rows.Count > 0)
            {
                // Needs a current cell; its row index decides which grid row is overwritten.
                int ii = dataGridView1.CurrentCell.RowIndex;

                int i = 0;

                // Only the first result row (i = 0) is used, so if F_SEQ matched more than one
                // record, the others are ignored. Each value is stored as a string through
                // ToString(), even for numeric columns.
                dataGridView1.Rows[ii].Cells["F_ORDERLIMT_TIMEF1"].Value = RecordSet.Tables[0].Rows[i]["F_ORDERLIMT_TIMEF1"].ToString();
                dataGridView1.Rows[ii].Cells["F_ORDERLIMT_TIMEE1"].Value = RecordSet.Tables[0].Rows[i]["F_ORDERLIMT_TIMEE1"].ToString();
                dataGridView1.Rows[ii].Cells["F_GPSON"].Value = RecordSet.Tables[0].Rows[i]["F_GPSON"].ToString();
                dataGridView1.Rows[ii].Cells["F_PAY_UPNO"].Value = RecordSet.Tables[0].Rows[i]["F_PAY_UPNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_ORDERLIMT_TIMEF"].Value = RecordSet.Tables[0].Rows[i]["F_ORDERLIMT_TIMEF"].ToString();
                dataGridView1.Rows[ii].Cells["F_ORDERLIMT_TIMEE"].Value = RecordSet.Tables[0].Rows[i]["F_ORDERLIMT_TIMEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_MINUS_DTE"].Value = RecordSet.Tables[0].Rows[i]["F_MINUS_DTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEF"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEF"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEE"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_CNT"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_CNT"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEF1"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEF1"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEE1"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEE1"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_CNT1"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_CNT1"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEF2"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEF2"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_TIMEE2"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_TIMEE2"].ToString();
                dataGridView1.Rows[ii].Cells["F_CANCEL_CNT2"].Value = RecordSet.Tables[0].Rows[i]["F_CANCEL_CNT2"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DAYAMT1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DAYAMT1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DAYEND1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DAYEND1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDAMT1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDAMT1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDEND1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDEND1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_TAXYN2"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_TAXYN2"].ToString();
                dataGridView1.Rows[ii].Cells["F_ONE2"].Value = RecordSet.Tables[0].Rows[i]["F_ONE2"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_TAXYN1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_TAXYN1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JFEEFLUSA"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JFEEFLUSA"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JFEEFLUS"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JFEEFLUS"].ToString();
                dataGridView1.Rows[ii].Cells["F_DAY_CANCELCNT"].Value = RecordSet.Tables[0].Rows[i]["F_DAY_CANCELCNT"].ToString();
                dataGridView1.Rows[ii].Cells["f_stime1"].Value = RecordSet.Tables[0].Rows[i]["f_stime1"].ToString();
                dataGridView1.Rows[ii].Cells["f_etime1"].Value = RecordSet.Tables[0].Rows[i]["f_etime1"].ToString();
                dataGridView1.Rows[ii].Cells["f_cnt1"].Value = RecordSet.Tables[0].Rows[i]["f_cnt1"].ToString();
                dataGridView1.Rows[ii].Cells["f_stime2"].Value = RecordSet.Tables[0].Rows[i]["f_stime2"].ToString();
                dataGridView1.Rows[ii].Cells["f_etime2"].Value = RecordSet.Tables[0].Rows[i]["f_etime2"].ToString();
                dataGridView1.Rows[ii].Cells["f_cnt2"].Value = RecordSet.Tables[0].Rows[i]["f_cnt2"].ToString();
                dataGridView1.Rows[ii].Cells["F_SEQ"].Value = RecordSet.Tables[0].Rows[i]["F_SEQ"].ToString();
                dataGridView1.Rows[ii].Cells["F_BRAN_NM"].Value = RecordSet.Tables[0].Rows[i]["F_BRAN_NM"].ToString();
                dataGridView1.Rows[ii].Cells["F_BRAN_CD"].Value = RecordSet.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_NM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_NM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ID"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ID"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_PWD"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_PWD"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_BUN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_BUN"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_HPNO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_HPNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_TELNO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_TELNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JOBTYPENM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JOBTYPENM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DRVGBNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DRVGBNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JOBGBNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JOBGBNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_CARGBNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_CARGBNM"].ToString();
                // These cells take the stored amounts or the 0 placeholders chosen by the global
                // flag when the SQL was built, and the totals loop below reads them back.
                dataGridView1.Rows[ii].Cells["F_KISA_AMT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_AMT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_AMT1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_AMT1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_KDEPNO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_KDEPNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_OUTREQNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_OUTREQNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DEPNONM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DEPNONM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DEPNO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DEPNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_BANKNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_BANKNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_GROUP"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_GROUP"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_TELNO1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_TELNO1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_HPNO1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_HPNO1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JOBGB"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JOBGB"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_CARGB"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_CARGB"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DRVGB"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DRVGB"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JOBTYPE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JOBTYPE"].ToString();
                // Receives the already hyphenated postal code, so the cell holds the display form
                // rather than the stored digits.
                dataGridView1.Rows[ii].Cells["F_KISA_POSTNO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_POSTNO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDR"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDR"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_BIGO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_BIGO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_BANKCD"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_BANKCD"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_FEE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_FEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_OUTREQ"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_OUTREQ"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_MEMO"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_MEMO"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_RETIREDTE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_RETIREDTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_STOPDTE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_STOPDTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_IPSADTE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_IPSADTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_DELYN"].Value = RecordSet.Tables[0].Rows[i]["F_DELYN"].ToString();
                dataGridView1.Rows[ii].Cells["F_REGDTE"].Value = RecordSet.Tables[0].Rows[i]["F_REGDTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_DELYNNM"].Value = RecordSet.Tables[0].Rows[i]["F_DELYNNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_CARNUM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_CARNUM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DEGREE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DEGREE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_INS"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_INS"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_SHINCARD"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_SHINCARD"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_STOPCD"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_STOPCD"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JUNGGP"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JUNGGP"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DAYAMT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DAYAMT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_SEX"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_SEX"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DEGREENM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DEGREENM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_INSNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_INSNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_STOPCDNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_STOPCDNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JUNGGPNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JUNGGPNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDRDONG"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDRDONG"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDRDONGNM"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDRDONGNM"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_CERTI"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_CERTI"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_BANKCD1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_BANKCD1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DEPNO_NAME1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DEPNO_NAME1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDRDONGNM1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDRDONGNM1"].ToString();
                // F_KISA_STATUS holds the FN_CODENM status name, which is the value the grey-out
                // loop below tests.
                dataGridView1.Rows[ii].Cells["F_KISA_STATUS"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_STATUS"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_KFEE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_KFEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JFEE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JFEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_KMIN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_KMIN"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_KCNT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_KCNT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JMIN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JMIN"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JCNT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JCNT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER2"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER2"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER3"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER3"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER4"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER4"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER5"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER5"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER6"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER6"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER7"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER7"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_MFEE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_MFEE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_INSDTE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_INSDTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_CONTENTDTE"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_CONTENTDTE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDERYN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDERYN"].ToString();
                // The raw status code goes into a separate cell so the code and its name are both
                // available in the row.
                dataGridView1.Rows[ii].Cells["F_KISA_STATUS1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_STATUS1"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER8"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER8"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER9"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER9"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER10"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER10"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER11"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER11"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ORDER12"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ORDER12"].ToString();
                dataGridView1.Rows[ii].Cells["F_ONE"].Value = RecordSet.Tables[0].Rows[i]["F_ONE"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_TAXYN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_TAXYN"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_DAYEND"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_DAYEND"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDAMT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDAMT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_ADDEND"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_ADDEND"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JFEEYN"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JFEEYN"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_LIMITAMT"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_LIMITAMT"].ToString();
                dataGridView1.Rows[ii].Cells["F_KISA_JFEE1"].Value = RecordSet.Tables[0].Rows[i]["F_KISA_JFEE1"].ToString();
                dataGridView1.Rows[ii].Cells["F_ONE1"].Value = RecordSet.Tables[0].Rows[i]["F_ONE1"].ToString();

            }
            // This block runs only when the query found the record, so column locking, totals and
            // the click handler are skipped for a missing key.
            if (RecordSet.Tables[0].Rows.Count > 0)
            {
                // Starts at index 1, so column 0 keeps its ReadOnly setting while every later
                // column is locked.
                for (int i = 1; i <= dataGridView1.ColumnCount - 1; i++)
                {
                    dataGridView1.Columns[i].ReadOnly = true;
                }

                // Sums over every grid row, not just the refreshed one, so the totals reflect the
                // whole grid after this row's amounts change; each cell value must be non-null for
                // ToString() to work.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    F_KISA_AMT = dataGridView1.Rows[i].Cells["F_KISA_AMT"].Value.ToString();
                    F_KISA_AMT1 = dataGridView1.Rows[i].Cells["F_KISA_AMT1"].Value.ToString();

                    if (F_KISA_AMT == "")
                    {
                        F_KISA_AMT = "0";
                    }
                    if (F_KISA_AMT1 == "")
                    {
                        F_KISA_AMT1 = "0";
                    }
                    // Thousands separators are stripped before parsing: "1,250" becomes 1250, so
                    // values already formatted with commas still add up.
                    tot_amt += Convert.ToDouble(F_KISA_AMT.Replace(",", ""));
                    tot_amt1 += Convert.ToDouble(F_KISA_AMT1.Replace(",", ""));
                }

                // Totals are converted to Int32 and shown with the #,### pattern, so 3500 displays
                // as "3,500"; a total of 0 produces an empty string, because that pattern writes
                // no digit for zero.
                textBox7.Text = string.Format("{0:#,###}", Convert.ToInt32(tot_amt.ToString()));
                textBox1.Text = string.Format("{0:#,###}", Convert.ToInt32(tot_amt1.ToString()));

                // Calls the grid's cell-click handler directly with null sender and event
                // arguments after the refresh, so that handler has to cope with null parameters.
                dataGridView1_CellClick(null, null);
            }

            // Row shading is recomputed over the whole grid on every call, whether or not the
            // record was found.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Compares the status name, not the code, so the greying depends on FN_CODENM
                // returning exactly this text.
                if (dataGridView1.Rows[i].Cells["F_KISA_STATUS"].Value.ToString() == "퇴사")
                {
                    // Stops at ColumnCount - 1, so the last column of a matching row keeps its
                    // previous background. Rows with any other status are not reset here, so a
                    // colour set earlier stays.
                    for (int ii1 = 0; ii1 < dataGridView1.ColumnCount - 1; ii1++)
                        dataGridView1[ii1, i].Style.BackColor = Color.LightGray;
                }
            }

            // v_SEQ is a form-level field; when it is empty the current cell is not moved.
            if (v_SEQ != "")
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Matches as strings via Convert.ToString, so a null cell compares as an empty
                    // string; if several rows match, the last one in grid order becomes current.
                    if (v_SEQ == Convert.ToString(dataGridView1.Rows[i].Cells["F_SEQ"].Value))
                    {
                        // Moving the current cell to column 4 of the matching row changes the
                        // grid's selection.
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[4];
                    }
                }
            }

            // Closed only after all grid updates, since the connection was opened at the start of
            // the method.
            DB.Close();

        }
    }
}
