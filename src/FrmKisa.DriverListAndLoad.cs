/*
 * Loads driver records from the N_KISA table into dataGridView1 and prepares the driver entry
 * controls of FrmKisa. Both grid loaders build one long SELECT by string concatenation, run it
 * through a DBCONN that is opened before the query and closed after it, and bind Tables[0] of the
 * returned DataSet to the grid. The empty loader's WHERE condition is never true, so only the
 * column layout arrives. The filtered loader narrows rows using the search controls and the login
 * globals, then totals two amount columns, shades retired rows and moves the current cell back to
 * a remembered row. The load handler and the new-record handler set the same default selections,
 * with overrides for one company type and two head-office codes, while the postal lookup and the
 * area loader fill address fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;



namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        /// <summary>
        /// Binds the grid to a result set with the driver columns but no rows, so the grid shows
        /// its columns with nothing selected; it reads no search controls and does not touch the
        /// totals or the row count text.
        /// </summary>
        private void dataview1_null()
        {
            DBCONN oDBCONN = new DBCONN();
            oDBCONN.Open();

            string strSQL = " Select  ";

            strSQL += "  F_SEQ	";
            strSQL += " ,F_BRAN_CD	";
            strSQL += " ,[dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            strSQL += " ,F_KISA_BUN	";
            strSQL += " ,F_KISA_NM	";
            strSQL += " ,F_KISA_ID	";
            strSQL += " ,F_KISA_PWD	";
            strSQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS F_KISA_HPNO	";
            strSQL += " ,F_KISA_TELNO	";
            strSQL += " ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS F_KISA_JOBTYPENM ";
            strSQL += " ,[dbo].[FN_CODENM]('015',F_KISA_DRVGB) AS F_KISA_DRVGBNM ";
            strSQL += " ,[dbo].[FN_CODENM]('016',F_KISA_JOBGB) AS F_KISA_JOBGBNM ";
            strSQL += " ,[dbo].[FN_CODENM]('014',F_KISA_CARGB) AS F_KISA_CARGBNM ";


            
               // When the login flag is not "Y", the query still returns columns named F_KISA_AMT
               // and F_KISA_AMT1, but as literal zeros, so grid columns bound to those names keep
               // resolving while the stored amounts stay hidden.
               if (frmlogin.global.v_F_KISAAMT_YN == "Y")
                {
                strSQL += " , ISNULL(F_KISA_AMT,0) AS F_KISA_AMT ";
                strSQL += " , ISNULL(F_KISA_AMT1,0) AS F_KISA_AMT1 ";
            }
                else
                {
                strSQL += " , 0 AS F_KISA_AMT ";
                strSQL += " , 0 AS F_KISA_AMT1 ";
            }


            strSQL += " ,F_KISA_KDEPNO	";
            strSQL += " ,[dbo].[FN_CODENM]('012',F_KISA_OUTREQ) AS F_KISA_OUTREQNM ";
            strSQL += " ,F_KISA_DEPNONM	";
            strSQL += " ,F_KISA_DEPNO	";
            strSQL += " ,[dbo].[FN_BANKNM](F_KISA_BANKCD) AS F_KISA_BANKNM";
            strSQL += " ,F_KISA_GROUP	";
            strSQL += " ,F_KISA_TELNO1	";
            strSQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO1) AS F_KISA_HPNO1	";
            strSQL += " ,F_KISA_JOBGB	";
            strSQL += " ,F_KISA_CARGB	";
            strSQL += " ,F_KISA_DRVGB	";
            strSQL += " ,F_KISA_JOBTYPE	";
            // Turns a stored postal code into a dashed form, for example "123456" becomes
            // "123-456" and "12345" becomes "123-45"; an empty code stays empty instead of
            // becoming a lone "-".
            strSQL += " ,CASE WHEN F_KISA_POSTNO = '' THEN '' ELSE  SUBSTRING(F_KISA_POSTNO,1,3) + '-' + SUBSTRING(F_KISA_POSTNO,4,6) END AS F_KISA_POSTNO";
            strSQL += " ,F_KISA_ADDR	";
            strSQL += " ,F_KISA_BIGO	";
            strSQL += " ,F_KISA_BANKCD	";
            strSQL += " ,F_KISA_FEE	";
            strSQL += " ,F_KISA_OUTREQ	";
            strSQL += " ,F_KISA_MEMO	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_RETIREDTE)  as F_KISA_RETIREDTE	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_STOPDTE)  as F_KISA_STOPDTE	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_IPSADTE)  as F_KISA_IPSADTE	";
            strSQL += " ,F_DELYN	";
            strSQL += " ,F_REGDTE	";
            strSQL += " ,[dbo].[FN_CODENM]('012',F_DELYN) AS F_DELYNNM ";
            strSQL += " ,F_KISA_CARNUM	";
            strSQL += " ,F_KISA_DEGREE	";
            strSQL += " ,F_KISA_INS	";
            strSQL += " ,F_KISA_SHINCARD	";
            strSQL += " ,F_KISA_STOPCD	";
            strSQL += " ,F_KISA_JUNGGP	";
            strSQL += " ,F_KISA_DAYAMT	";
            strSQL += " ,F_KISA_SEX	";
            strSQL += " ,[dbo].[FN_CODENM]('027',F_KISA_DEGREE) AS F_KISA_DEGREENM	";
            strSQL += " ,[dbo].[FN_CODENM]('028',F_KISA_INS) AS F_KISA_INSNM	";
            strSQL += " ,[dbo].[FN_CODENM]('029',F_KISA_STOPCD) AS F_KISA_STOPCDNM	";
            strSQL += " ,[dbo].[FN_CODENM]('030',F_KISA_JUNGGP) AS F_KISA_JUNGGPNM	";
            strSQL += " ,F_KISA_ADDRDONG	";
            strSQL += " ,F_KISA_ADDRDONGNM	";
            strSQL += " ,isnull(F_KISA_CERTI,'N') as F_KISA_CERTI ";
            strSQL += " , [dbo].[FN_BANKNM](F_KISA_BANKCD1) AS  F_KISA_BANKCD1 ";
            strSQL += " , F_KISA_DEPNO_NAME1 ";

            strSQL += " ,F_KISA_ADDRDONGNM1	";

            strSQL += " ,[dbo].[FN_CODENM]('004',F_KISA_STATUS) AS F_KISA_STATUS	";
            strSQL += " ,F_KISA_KFEE	";
            strSQL += " ,F_KISA_JFEE	";
            strSQL += " ,F_KISA_KMIN	";
            strSQL += " ,F_KISA_KCNT	";
            strSQL += " ,F_KISA_JMIN	";
            strSQL += " ,F_KISA_JCNT	";
            strSQL += " ,F_KISA_ORDER1	";
            strSQL += " ,F_KISA_ORDER2	";
            strSQL += " ,F_KISA_ORDER3	";
            strSQL += " ,F_KISA_ORDER4	";
            strSQL += " ,F_KISA_ORDER5	";
            strSQL += " ,F_KISA_ORDER6	";
            strSQL += " ,F_KISA_ORDER7	";
            strSQL += " ,F_KISA_MFEE	";
             
            
            // The condition 1=2 is never true, so SQL Server returns the column schema with zero
            // rows.
            strSQL += " from N_KISA with(nolock) where  1=2";



            System.Data.DataSet DS1 = oDBCONN.GetDataSet(strSQL);
            // The grid binds to the table returned by DBCONN; with AutoGenerateColumns turned off
            // in the load handler, only designer columns whose property names match these aliases
            // show data.
            dataGridView1.DataSource = DS1.Tables[0];

            oDBCONN.Close();
        }


        /// <summary>
        /// Reloads the grid with the drivers that match the search controls and the login branch
        /// scope, then sums the two amount columns into textBox7 and textBox1, shades retired rows,
        /// restores the current cell for v_SEQ and writes the driver count to textBox2.
        /// </summary>
        private void dataview1()
        {
            // Each combo's SelectedValue must be non-null, because ToString is called on it
            // directly; single quotes are doubled because every value is pasted between quotes in
            // the SQL text.
            string v_F_KISA_JOBGB = S_KISA_JOBGB.SelectedValue.ToString().Replace("'", "''");
            string v_F_KISA_CARGB = S_KISA_CARGB.SelectedValue.ToString().Replace("'", "''");
            string v_F_KISA_STATUS = S_CUST_GB.SelectedValue.ToString().Replace("'", "''"); 
            string v_KISA_NM = S_KISA_NM.Text.Replace("'", "''");
            // A null login branch code becomes an empty string, so the branch subqueries below
            // then compare against ''.
            string v_O_BRAN_CD = (frmlogin.global.o_bran_cd ?? "").Replace("'", "''");

            DBCONN oDBCONN = new DBCONN();
            oDBCONN.Open();

            string strSQL = " Select  ";

            strSQL += "  F_SEQ	";
            strSQL += " ,F_BRAN_CD	";
            strSQL += " ,[dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
            strSQL += " ,F_KISA_NM	";
            strSQL += " ,F_KISA_ID	";
            strSQL += " ,F_KISA_PWD	";
            strSQL += " ,F_KISA_BUN	";
            strSQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO) AS F_KISA_HPNO	";
            strSQL += " ,F_KISA_TELNO	";
            strSQL += " ,[dbo].[FN_CODENM]('017',F_KISA_JOBTYPE) AS F_KISA_JOBTYPENM ";
            strSQL += " ,[dbo].[FN_CODENM]('027',F_KISA_DEGREE) AS F_KISA_DEGREENM	";
            strSQL += " ,[dbo].[FN_CODENM]('015',F_KISA_DRVGB) AS F_KISA_DRVGBNM ";
            strSQL += " ,[dbo].[FN_CODENM]('016',F_KISA_JOBGB) AS F_KISA_JOBGBNM ";
            strSQL += " ,[dbo].[FN_CODENM]('024',F_KISA_CARGB) AS F_KISA_CARGBNM ";
            if (frmlogin.global.v_F_KISAAMT_YN == "Y")
                {
                strSQL += " , ISNULL(F_KISA_AMT,0) AS F_KISA_AMT ";
                strSQL += " , ISNULL(F_KISA_AMT1,0) AS F_KISA_AMT1 ";
            
            }
                else
                {
                strSQL += " , 0 AS F_KISA_AMT ";
                strSQL += " , 0 AS F_KISA_AMT1 ";
            }

            strSQL += " ,F_KISA_KDEPNO	";
            strSQL += " ,[dbo].[FN_CODENM]('012',F_KISA_OUTREQ) AS F_KISA_OUTREQNM ";
            strSQL += " ,F_KISA_DEPNONM	";
            strSQL += " ,F_KISA_DEPNO	";
            strSQL += " ,[dbo].[FN_BANKNM](F_KISA_BANKCD) AS F_KISA_BANKNM";
            strSQL += " ,F_KISA_GROUP	";
            strSQL += " ,F_KISA_TELNO1	";
            strSQL += " ,[dbo].[FN_HANDPH](F_KISA_HPNO1) AS F_KISA_HPNO1	";
            strSQL += " ,F_KISA_JOBGB	";
            strSQL += " ,F_KISA_CARGB	";
            strSQL += " ,F_KISA_DRVGB	";
            strSQL += " ,F_KISA_JOBTYPE	";
            strSQL += " ,CASE WHEN F_KISA_POSTNO = '' THEN '' ELSE  SUBSTRING(F_KISA_POSTNO,1,3) + '-' + SUBSTRING(F_KISA_POSTNO,4,6) END AS F_KISA_POSTNO";
            strSQL += " ,F_KISA_ADDR	";
            strSQL += " ,F_KISA_BIGO	";
            strSQL += " ,F_KISA_BANKCD	";
            strSQL += " ,F_KISA_FEE	";
            strSQL += " ,F_KISA_OUTREQ	";
            strSQL += " ,F_KISA_MEMO	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_RETIREDTE)  as F_KISA_RETIREDTE	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_STOPDTE)  as F_KISA_STOPDTE	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_IPSADTE)  as F_KISA_IPSADTE	";
            strSQL += " ,F_DELYN	";
            strSQL += " ,F_REGDTE	";
            strSQL += " ,[dbo].[FN_CODENM]('012',F_DELYN) AS F_DELYNNM ";
            strSQL += " ,F_KISA_CARNUM	";
            strSQL += " ,F_KISA_DEGREE	";
            strSQL += " ,F_KISA_INS	";
            strSQL += " ,F_KISA_SHINCARD	";
            strSQL += " ,F_KISA_STOPCD	";
            strSQL += " ,F_KISA_JUNGGP	";
            strSQL += " ,F_KISA_DAYAMT	";
            strSQL += " ,F_KISA_SEX	";
            strSQL += " ,[dbo].[FN_CODENM]('028',F_KISA_INS) AS F_KISA_INSNM	";
            strSQL += " ,[dbo].[FN_CODENM]('029',F_KISA_STOPCD) AS F_KISA_STOPCDNM	";
            strSQL += " ,[dbo].[FN_CODENM]('030',F_KISA_JUNGGP) AS F_KISA_JUNGGPNM	";
            strSQL += " ,F_KISA_ADDRDONG	";
            strSQL += " ,F_KISA_ADDRDONGNM	";
            strSQL += " ,isnull(F_KISA_CERTI,'N') as F_KISA_CERTI ";
            strSQL += " , [dbo].[FN_BANKNM](F_KISA_BANKCD1) AS  F_KISA_BANKCD1 ";
            strSQL += " , F_KISA_DEPNO_NAME1 ";
            strSQL += " ,F_KISA_ADDRDONGNM1	";
            // This alias replaces the raw status code with its display name from code group '004';
            // the raw code comes back later as F_KISA_STATUS1 for sorting.
            strSQL += " ,[dbo].[FN_CODENM]('004',F_KISA_STATUS) AS F_KISA_STATUS	";
            strSQL += " ,isnull(F_KISA_KFEE,0) as F_KISA_KFEE 	";
            strSQL += " ,isnull(F_KISA_JFEE,0) as F_KISA_JFEE 	";
            strSQL += " ,F_KISA_KMIN	";
            strSQL += " ,F_KISA_KCNT	";
            strSQL += " ,F_KISA_JMIN	";
            strSQL += " ,F_KISA_JCNT	";
            strSQL += " ,F_KISA_ORDER1	";
            strSQL += " ,F_KISA_ORDER2	";
            strSQL += " ,F_KISA_ORDER3	";
            strSQL += " ,F_KISA_ORDER4	";
            strSQL += " ,F_KISA_ORDER5	";
            strSQL += " ,F_KISA_ORDER6	";
            strSQL += " ,F_KISA_ORDER7	";
            strSQL += " ,F_KISA_MFEE\t";            
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_INSDTE)  as F_KISA_INSDTE	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_CONTENTDTE)  as F_KISA_CONTENTDTE	";
            strSQL += " ,F_KISA_ORDERYN \t"; //k대행선택
            // Maps the order-scope code to a label; any value other than '1', 'Y' or 'N' yields
            // NULL for F_KISA_ORDERYNNM.
            strSQL += " ,case F_KISA_ORDERYN when '1' then '전체오더'\t";
            strSQL += "       when 'Y' then '공유오더'\t";
            strSQL += "       when 'N' then '자사오더' end as F_KISA_ORDERYNNM";
            // The raw status code is kept under a second alias, because F_KISA_STATUS now holds
            // the display name, and the ORDER BY below sorts on this code.
            strSQL += " ,F_KISA_STATUS as F_KISA_STATUS1 ";
            strSQL += " ,F_KISA_ORDER8	";
            strSQL += " ,F_KISA_ORDER9	";
            strSQL += " ,F_KISA_ORDER10	";
            strSQL += " ,F_KISA_ORDER11	";
            strSQL += " ,F_KISA_ORDER12\t";
            strSQL += " ,isnull(F_ONE,'') as  F_ONE "; //쏠대행선택
            strSQL += " ,isnull(F_KISA_SCORE,'0') as  F_KISA_SCORE ";  //기사 점수평가
            strSQL += " ,F_KISA_TAXYN "; //사업주부담 사납월공제
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_DAYEND)  as F_KISA_DAYEND	";
            strSQL += " ,isnull(F_KISA_ADDAMT,0) as F_KISA_ADDAMT	";
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_ADDEND)  as F_KISA_ADDEND	";
            strSQL += " ,isnull(F_KISA_JFEEYN,'N') as F_KISA_JFEEYN "; //탁송료체크
            strSQL += " ,isnull(F_KISA_LIMITAMT,'0') as F_KISA_LIMITAMT "; //탁송건별 한도금액
            strSQL += " ,isnull(F_KISA_JFEE1,0) as F_KISA_JFEE1 	";
            strSQL += " ,isnull(F_ONE1,'') as  F_ONE1 ";  //콜발송선택
            strSQL += " ,isnull(f_stime1,'') as  f_stime1 ";  //예외시간1 시작
            strSQL += " ,isnull(f_etime1,'') as  f_etime1 ";  //예외시간1 끝
            strSQL += " ,isnull(f_cnt1,'') as  f_cnt1 ";  //예외시간1 횟수
            strSQL += " ,isnull(f_stime2,'') as  f_stime2 ";  //예외시간2 시작
            strSQL += " ,isnull(f_etime2,'') as  f_etime2 ";  //예외시간2 끝
            strSQL += " ,isnull(f_cnt2,'') as  f_cnt2 ";  //예외시간2 횟수
            strSQL += " ,isnull(F_DAY_CANCELCNT,'0') as  F_DAY_CANCELCNT ";  //하루24시간 취소제한
            strSQL += " ,isnull(F_KISA_JFEEFLUS,'0') as  F_KISA_JFEEFLUS ";  //기사보정료
            strSQL += " ,isnull(F_KISA_JFEEFLUSA,'0') as  F_KISA_JFEEFLUSA ";  //기사보정 오늘
            strSQL += " ,isnull(F_ONE2,'') as  F_ONE2 ";  //UBI선택
            strSQL += " ,F_KISA_TAXYN1 "; //탁송료 사납월공제
            strSQL += " ,F_KISA_TAXYN2 "; //수수료 사납월공제

            strSQL += " ,isnull(F_KISA_DAYAMT1,'0') as F_KISA_DAYAMT1 "; //일당_수수료
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_DAYEND1) as F_KISA_DAYEND1 ";     //일당_적용일자
            strSQL += " ,isnull(F_KISA_ADDAMT1,'0') as F_KISA_ADDAMT1 "; //가산금_수수료
            strSQL += " ,[dbo].[FN_CONDTE](F_KISA_ADDEND1) as F_KISA_ADDEND1 ";     //가산금_적용일자
            strSQL += " ,isnull(F_CANCEL_TIMEF,'') as  F_CANCEL_TIMEF ";  //예외시간1 시작
            strSQL += " ,isnull(F_CANCEL_TIMEE,'') as  F_CANCEL_TIMEE ";  //예외시간1 끝
            strSQL += " ,isnull(F_CANCEL_CNT,'0') as  F_CANCEL_CNT ";  //예외시간1 횟수
            strSQL += " ,isnull(F_CANCEL_TIMEF1,'') as  F_CANCEL_TIMEF1 ";  //예외시간2 시작
            strSQL += " ,isnull(F_CANCEL_TIMEE1,'') as  F_CANCEL_TIMEE1 ";  //예외시간2 끝
            strSQL += " ,isnull(F_CANCEL_CNT1,'0') as  F_CANCEL_CNT1 ";  //예외시간2 횟수
            strSQL += " ,isnull(F_CANCEL_TIMEF2,'') as  F_CANCEL_TIMEF2 ";  //예외시간2 시작
            strSQL += " ,isnull(F_CANCEL_TIMEE2,'') as  F_CANCEL_TIMEE2 ";  //예외시간2 끝
            strSQL += " ,isnull(F_CANCEL_CNT2,'0') as  F_CANCEL_CNT2 ";  //예외시간2 횟수
            strSQL += " ,isnull(F_MINUS_DTE,'') as  F_MINUS_DTE ";  //기사에게 선불금차감, 출금후 익일부터 차감
            strSQL += " ,isnull(F_PAY_UPNO,'0') as  F_PAY_UPNO "; //기사_구간요금팩 입력시 적용만 사용 0:미적용,1:적용 
            strSQL += " ,isnull(F_ORDERLIMT_TIMEF,'') as  F_ORDERLIMT_TIMEF ";  //오더제한 적용시간
            strSQL += " ,isnull(F_ORDERLIMT_TIMEE,'') as  F_ORDERLIMT_TIMEE ";  //오더제한 적용시간
            strSQL += " ,isnull(F_GPSON,'') as  F_GPSON ";  //오더수신시 GPS자동설정 ON:설정함,OFF:설정안함
            strSQL += " ,isnull(F_ORDERLIMT_TIMEF1,'') as  F_ORDERLIMT_TIMEF1 ";  //오더제한2 적용시간
            strSQL += " ,isnull(F_ORDERLIMT_TIMEE1,'') as  F_ORDERLIMT_TIMEE1 ";  //오더제한2 적용시간
            strSQL += " ,isnull(F_KISA_JUMIN1,'') as  F_KISA_JUMIN1 ";  //친구기사앱 인증시간
            strSQL += " ,isnull(F_KISA_JUMIN2,'') as  F_KISA_JUMIN2 ";  //친구기사앱 인증번호
            // One search text matches three ways: as part of the name, as an exact F_KISA_BUN, or
            // as part of the phone number. An empty text makes both LIKE tests '%%', which match
            // any non-null value.
            strSQL += " from N_KISA with(nolock) where (F_KISA_NM like '%'+ '" + v_KISA_NM + "' + '%' or F_KISA_BUN = '" + v_KISA_NM + "'  or F_KISA_HPNO like '%'+ '" + v_KISA_NM + "' + '%')";
           
            // An empty selection in a search combo adds no condition, so that field is not
            // filtered.
            if (v_F_KISA_JOBGB !="")
            {
                strSQL += " and F_KISA_JOBGB = '" + v_F_KISA_JOBGB + "'";
            }
            if (v_F_KISA_CARGB !="")
            {
                strSQL += " and F_KISA_CARGB = '" + v_F_KISA_CARGB + "'";
            }

            // A chosen status filters on exactly that code. With no status chosen and checkBox3
            // unchecked, rows with status '8' are left out; checking checkBox3 includes them.
            if (v_F_KISA_STATUS != "")
            {
                strSQL += " and F_KISA_STATUS = '" + v_F_KISA_STATUS + "'";
            }

            else if (checkBox3.Checked == false)
            {
                strSQL += " and F_KISA_STATUS != '8'";
            }

            // Call type "1" limits branches: with no company selected, the rows come from the
            // login branch plus every branch that N_COMPANY_CALL links to it as dispatch code;
            // otherwise only the selected company's rows are shown.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    strSQL += " and F_BRAN_CD in (select '" + v_O_BRAN_CD + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + v_O_BRAN_CD + "')";
                }
                else
                {
                    strSQL += " and F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }

            //기사콜배차
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // Call type "2" uses the selected company when there is one; otherwise the scope
                // depends on the login branch's level, as set out below.
                if (s_company.SelectedValue.ToString() != "")
                {
                    strSQL += " and F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                else
                {
                    // Level "03" covers its own branch plus the branches listed for it in
                    // N_COMPANY_DP.
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        strSQL += " and f_bran_cd in (select '" + v_O_BRAN_CD + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + v_O_BRAN_CD + "')";
                    }

                    // Level "02" covers its own branch plus the F_BRAN_DPCD codes listed for it in
                    // N_COMPANY_GP.
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        strSQL += " and f_bran_cd in (select '" + v_O_BRAN_CD + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + v_O_BRAN_CD + "')";
                    }

                    // Levels "04" and "05" see only their own branch; any other level adds no
                    // branch condition under call type "2".
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        strSQL += " and F_BRAN_CD = '" + v_O_BRAN_CD + "'";
                    }
                }
            }
       


            // Sorts by the raw status code alias and then by F_KISA_BUN; SQL Server accepts
            // select-list aliases in ORDER BY.
            strSQL += " order by F_KISA_STATUS1 asc,F_KISA_BUN asc";
            string strci = "";
            Double tAMT = 0;
            string strci1 = "";
            Double tAMT1 = 0;
            System.Data.DataSet DS1 = oDBCONN.GetDataSet(strSQL);
            dataGridView1.DataSource = DS1.Tables[0];
            // The read-only setup, the totals and the detail refresh run only when rows came back;
            // with an empty result the totals text boxes keep their earlier values.
            if (DS1.Tables[0].Rows.Count > 0)
            {
                // Starts at index 1, so the first grid column stays editable while the rest become
                // read-only.
                for (int i = 1; i <= dataGridView1.ColumnCount - 1; i++)
                {
                    dataGridView1.Columns[i].ReadOnly = true;
                }
                // Sums both amount columns across the rows, treating an empty cell as 0 and
                // removing thousands separators; for example, cells "12,000" and "3500" give
                // 15500.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    strci = dataGridView1.Rows[i].Cells["F_KISA_AMT"].Value.ToString();
                    strci1 = dataGridView1.Rows[i].Cells["F_KISA_AMT1"].Value.ToString();

                    if (strci == "")
                    {
                        strci = "0";
                    }

                    if (strci1 == "")
                    {
                        strci1 = "0";
                    }

                    tAMT += Convert.ToDouble(strci.Replace(",", "").ToString());
                    tAMT1 += Convert.ToDouble(strci1.Replace(",", "").ToString());
                }
                // The "#,###" pattern turns 15500 into "15,500" but shows a total of 0 as an empty
                // string, which is what appears when the amount flag made every amount zero.
                textBox7.Text = string.Format("{0:#,###}", Convert.ToDouble(tAMT.ToString()));
                textBox1.Text = string.Format("{0:#,###}", Convert.ToDouble(tAMT1.ToString()));

                // Calls the grid's cell-click handler directly with null sender and args, so that
                // handler has to cope with nulls here.
                dataGridView1_CellClick(null, null);
            }

            // Compares the status display name with the retired label and shades that row light
            // gray; the inner loop covers every column except the last one.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells["F_KISA_STATUS"].Value.ToString() == "퇴사")
                {
                    for (int j = 0; j < dataGridView1.ColumnCount - 1; j++)
                    {
                        dataGridView1[j, i].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }


            // After a reload, the current cell moves to column 4 of the row whose F_SEQ equals
            // v_SEQ; if several rows match, the last one wins, and an empty v_SEQ skips this step.
            if (v_SEQ != "")
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (v_SEQ == Convert.ToString(dataGridView1.Rows[i].Cells["F_SEQ"].Value))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[4];
                    }
                }
            }

            // RowCount is taken from the grid after binding and written to textBox2 as the driver
            // count.
            textBox2.Text = "총기사수 : " + dataGridView1.RowCount;
            oDBCONN.Close();
        }

        /// <summary>
        /// Clears the entry controls for a new driver and sets the defaults. The selection indices
        /// depend on the order of items in each combo, so reordering a combo's items changes which
        /// default is picked.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            T_GPSON.Checked = false;
            T_PAY_UPNO.Checked = false;
            T_ORDERLIMT_TIMEF.Text = "";
            T_ORDERLIMT_TIMEE.Text = "";
            T_ORDERLIMT_TIMEF1.Text = "";
            T_ORDERLIMT_TIMEE1.Text = "";
            T_MINUS_DTE.Text = "";
            T_CANCEL_TIMEF.Text = "";
            T_CANCEL_TIMEE.Text = "";
            T_CANCEL_CNT.Text = "0";
            T_CANCEL_TIMEF1.Text = "";
            T_CANCEL_TIMEE1.Text = "";
            T_CANCEL_CNT1.Text = "0";
            T_CANCEL_TIMEF2.Text = "";
            T_CANCEL_TIMEE2.Text = "";
            T_CANCEL_CNT2.Text = "0";
            T_ONE.Checked = true;
            T_ONE1.Checked = true;
            T_ONE2.Checked = true;
            checkBox3.Checked = false;
            T_KISA_JFEEFLUS.Text = "0";
            T_KISA_JFEEFLUSA.Text = "0";
            textBox2.Text = "";
            T_DAY_CANCELCNT.Text = "0";
            T_KISA_DAYAMT1.Text = "0";
            T_KISA_ADDAMT1.Text = "0"; 
            // Insurance and contract dates start at a fixed default date and are not left empty.
            T_KISA_INSDTE.Text = "2015-01-01";
            T_KISA_CONTENTDTE.Text = "2015-01-01";
            T_KISA_ADDRDONG.Text = "";
            T_KISA_ADDRDONGNM.Text = "";
            T_BRAN_NM.Text = "";
            T_KISA_CARNUM.Text = "";
            T_KISA_DEGREE.SelectedIndex = 0;
            T_KISA_SHINCARD.Text = "";
            T_KISA_STOPCD.SelectedIndex = 0;
            T_KISA_JUNGGP.SelectedIndex = 0;
            T_KISA_DAYAMT.Text = "0";
            T_KISA_ADDAMT.Text = "";
            T_KISA_SEX.SelectedIndex = 0;
            T_SEQ.Text = "";
            T_KISA_ID.Text = "";
            T_KISA_PWD.Text = "";
            T_KISA_NM.Text = "";
            T_KISA_BUN.Text = "";
            T_KISA_JUMIN1.Text = "";
            T_KISA_JUMIN2.Text = "";
            T_KISA_GROUP.Text = "";
            T_KISA_TELNO.Text = "";
            T_KISA_HPNO.Text = "";
            T_KISA_DRVGB.SelectedIndex = 0;
            // These indices match those set in the load handler, so a fresh form and a cleared
            // form begin with the same selections.
            T_KISA_JOBGB.SelectedIndex = 11;
            T_KISA_CARGB.SelectedIndex = 2;
            T_KISA_STATUS.SelectedIndex = 2;
            T_KISA_INS.SelectedIndex = 1;
            T_KISA_OUTREQ.SelectedIndex = 1;
            T_KISA_AMT1.Text = "0";
            T_KISA_CERTI.SelectedIndex = 1;
            T_KISA_ORDERYN.SelectedIndex = 0;
            T_KISA_JOBTYPE.SelectedIndex = 0;
            T_KISA_POSTNO.Text = "";
            T_KISA_ADDR.Text = "";
            T_KISA_BIGO.Text = "";
            T_KISA_DEPNO.Text = "";
            T_KISA_DEPNONM.Text = "";
            T_KISA_BANKCD.SelectedIndex = 2;
            T_KISA_FEE.Text = "0";
            T_KISA_KDEPNO.Text = "";
            T_KISA_AMT.Text = "0";
            T_KISA_MEMO.Text = "";
            T_KISA_RETIREDTE.Text = "";
            T_KISA_STOPDTE.Text = "";
            T_KISA_IPSADTE.Text = "";
            T_DELYN.SelectedIndex = 0;
            T_KISA_AMT.Text = "0";
            T_KISA_AREA.Text = "";
            T_KISA_ADDRDONGNM1.Text = "";
            T_KISA_KFEE.Text = "0";
            T_KISA_JFEE.Text = "0";
            T_KISA_JFEE1.Text = "0";
            T_KISA_KMIN.Text = "0";
            T_KISA_KCNT.Text = "0";
            T_KISA_JMIN.Text = "0";
            T_KISA_JCNT.Text = "0";
            T_KISA_MFEE.Text = "0";  
            textBox7.Text = "0";
            T_KISA_ORDER1.Checked = false ;
            T_KISA_ORDER2.Checked = false ;
            T_KISA_ORDER3.Checked = false ;
            T_KISA_ORDER4.Checked = false ;
            T_KISA_ORDER5.Checked = false ;
            T_KISA_ORDER6.Checked = false ;
            T_KISA_ORDER7.Checked = false ;
            T_KISA_ORDER8.Checked = false ;
            T_KISA_ORDER9.Checked = false ;
            T_KISA_ORDER10.Checked = false ;
            T_KISA_ORDER11.Checked = false;
            T_KISA_ORDER12.Checked = false;
            T_KISA_TAXYN.Checked = false ;
            T_KISA_TAXYN1.Checked = false ;
            T_KISA_JFEEYN.Checked = false;
            // Company type "4" overrides the car, job, order-scope, certificate and out-request
            // defaults and checks ORDER12; this has to come after the general defaults so they do
            // not overwrite it.
            if (frmlogin.global.v_F_BRAN_COMPGB == "4")
            {
                T_KISA_CARGB.SelectedIndex = 18;
                T_KISA_JOBGB.SelectedIndex = 12;
                T_KISA_ORDERYN.SelectedIndex = 2;
                T_KISA_ORDER12.Checked = true;
                T_KISA_CERTI.SelectedIndex = 0;
                T_KISA_OUTREQ.SelectedIndex = 0;
            }

            // Two specific head-office codes fill in a fixed account-holder name; every branch
            // selects the first bank entry.
            if (frmOrder.v_bonsacd == "62728")
            {
                T_KISA_BANKCD1.SelectedIndex = 0;
                T_KISA_DEPNO_NAME1.Text = "(주)샘플물류";  
            }
            else if (frmOrder.v_bonsacd == "48504")
            {
                T_KISA_BANKCD1.SelectedIndex = 0;
                T_KISA_DEPNO_NAME1.Text = "㈜예시상사";
            }
            else
            {
                T_KISA_BANKCD1.SelectedIndex = 0;
            }
                // Puts the cursor in the name field so entry can start right away.
                T_KISA_NM.Focus();
            
        }

       

        /// <summary>
        /// Runs a postal lookup on the typed dong text. Without that text it shows a prompt and
        /// returns focus to the field.
        /// </summary>
        private void cmdPost_Click(object sender, EventArgs e)
        {


            if (T_KISA_ADDRDONGNM.Text != "")
            {
                FrmPostn post = new FrmPostn();
                post.p_Text = T_KISA_ADDRDONGNM.Text;
                // ShowDialog blocks until the lookup form closes; its result properties are then
                // copied into the postal, address and dong fields, whatever they hold at that
                // point.
                post.ShowDialog();
                T_KISA_POSTNO.Text = post.p_Post;
                T_KISA_ADDR.Text = post.p_Addr;
                T_KISA_ADDRDONG.Text = post.p_Dong;
                T_KISA_ADDRDONGNM.Text = post.p_Dongnm;
                T_KISA_ADDRDONGNM1.Text = post.p_dongnm1;
                T_KISA_ADDR.Focus();
            }
            else
            {
                MessageBox.Show("주소를 입력하세요");
                T_KISA_ADDRDONGNM.Focus();
            }
        }

        /// <summary>
        /// Sets up the form on load: applies the feature flags from the login globals, loads the
        /// grid through dataview and then sets the entry defaults used by the new-record handler.
        /// </summary>
        private void FrmKisa_Load(object sender, EventArgs e)
        {
            if (frmlogin.global.v_MEMOYN == "N")
            {
                button24.Visible = false;
            }

            panel14.Visible = false;
            // Turned off before any binding, so the grid shows only its designer columns and not
            // one column for each of the many query fields.
            dataGridView1.AutoGenerateColumns = false;
          
            dataview();

            T_KISA_ORDERYN.SelectedIndex = 0;
            T_KISA_JOBGB.SelectedIndex = 11;
            T_KISA_CARGB.SelectedIndex = 2;
            T_KISA_STATUS.SelectedIndex = 2;
            T_KISA_INS.SelectedIndex = 1;
            T_KISA_OUTREQ.SelectedIndex = 1;
            T_KISA_AMT1.Text = "0";
            T_KISA_CERTI.SelectedIndex = 1;
            comboBox1.SelectedIndex = 0;
            T_KISA_INSDTE.Text = "2015-01-01";
            T_KISA_CONTENTDTE.Text = "2015-01-01";
            T_KISA_ORDERYN.SelectedIndex = 0;
            T_KISA_BANKCD.SelectedIndex = 2;


            // When the amount flag is not "Y", both checkboxes are forced on and checkBox2 is
            // hidden; checkBox1 keeps whatever visibility the designer gave it.
            if (frmlogin.global.v_KISA_AMTYN == "Y")
            {
                checkBox1.Visible = true;
                checkBox2.Visible = true;
            }
            else
            {
                checkBox1.Checked = true;
                checkBox2.Checked = true;
                checkBox2.Visible = false;
            }

           

            
            // The same company-type "4" override as in the new-record handler, placed after the
            // general defaults for the same reason.
            if (frmlogin.global.v_F_BRAN_COMPGB == "4")
            {
                T_KISA_CARGB.SelectedIndex = 18;
                T_KISA_JOBGB.SelectedIndex = 12;
                T_KISA_ORDERYN.SelectedIndex = 2;
                T_KISA_ORDER12.Checked = true;
                T_KISA_CERTI.SelectedIndex = 0;
                T_KISA_OUTREQ.SelectedIndex = 0;
            }

            // One head-office code also hides button7 and button23, besides filling in the
            // account-holder name.
            if (frmOrder.v_bonsacd == "62728")
            {
                T_KISA_DEPNO_NAME1.Text = "(주)샘플물류";
                button7.Visible = false;
                button23.Visible = false;
            }
            if (frmOrder.v_bonsacd == "48504")
            {
                T_KISA_DEPNO_NAME1.Text = "㈜예시상사";
            }

            // button34 is only ever made visible here; when the flag is not "Y", its designer
            // visibility stays.
            if (frmlogin.global.v_F_ADDFEE_YN == "Y")
            {
                button34.Visible = true;
            }

            comboBox2.SelectedIndex = 0;
        }

       
        
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Fills the area text box with every f_addr_name_2 value stored in n_kisa_sigu for the
        /// given driver sequence.
        /// </summary>
        private void kisa_sigu(string kisaseq)
        {
            DBCONN oDBCONN = new DBCONN();

            string ls_addr_name_2 = "";

            oDBCONN.Open();

            string strSQL;

            strSQL = " select f_addr_name_2 ";
            strSQL += " from dbo.n_kisa_sigu  with(nolock)";
            // A null sequence becomes '' and quotes are doubled because the value is pasted into a
            // quoted literal.
            strSQL += " where f_seq = '" + (kisaseq ?? "").Replace("'", "''") + "'";

            System.Data.DataSet DS1 = oDBCONN.GetDataSet(strSQL);

            if (DS1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < DS1.Tables[0].Rows.Count; i++)
                {

                    // Joins the names with no separator, in the order the query returns them; with
                    // no ORDER BY that order is not fixed.
                    ls_addr_name_2 = ls_addr_name_2 + DS1.Tables[0].Rows[i]["f_addr_name_2"].ToString();
                }
            }


            oDBCONN.Close();

            // Runs after the connection is closed; when no rows match, the area box is set to an
            // empty string.
            T_KISA_AREA.Text = ls_addr_name_2;
        }
    }
}
