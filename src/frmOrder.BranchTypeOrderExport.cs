/*
 * Exports the order list shown on this form to an Excel file. It builds one SQL statement over
 * N_ORDER for the date range in T_REGDTE and T_REGDTE1. The logged-in branch's call mode
 * (v_BRAN_CALLGB), its branch level (v_bran_gb) and the selected company narrow the rows, and the
 * form's filter controls add further conditions. The statement has two SELECTs joined by UNION
 * ALL: the first matches orders on F_BRAN_CD, the second on O_BRAN_CD, and both take the same
 * filter string. The result goes through DBCONN.GetDataSet, and its first table is written by
 * FrmCalc.ExcelExport to the path chosen in saveFileDialog1.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.ServiceModel;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {

        private void dataview1_0203_exl()
        {
            // v_gbn has two jobs. First it collects the quoted status list from the g_color flags.
            // From the search-box section on it holds the search-type text. The S_STATUS check
            // relies on it still being the status list, so it must run before that reassignment.
            string v_gbn = "";
            

            // With no company selection the method returns before touching the database and
            // exports nothing. Every later SelectedValue.ToString() on s_company depends on this
            // guard.
            if (s_company.SelectedValue == null)
            {
                return;
            }
            bellgbnseq = "";
            // Single quotes are doubled so the value can be placed inside a quoted SQL literal: a
            // value O'K becomes O''K, which SQL Server reads back as O'K.
            string companyCd = s_company.SelectedValue.ToString().Replace("'", "''");
            // A null login branch code is turned into an empty string before the quotes are
            // doubled, so the SQL below then compares against ''.
            string branCd = (frmlogin.global.o_bran_cd ?? "").Replace("'", "''");

            // The connection is opened before the SQL is built and is used once, by GetDataSet
            // after the statement is complete.
            DBCONN con = new DBCONN();
            con.Open();
            

            string strSQL;
            // filter collects the conditions shared by both halves of the UNION ALL. It is kept
            // apart from strSQL so the same text can be appended to each half.
            string filter = "";

            // First SELECT, matching orders by the receiving branch F_BRAN_CD. Its column count
            // and order must stay in step with the second SELECT, or the UNION ALL fails. Money
            // columns are converted to varchar so every half returns text.
            strSQL = " Select  ";
            strSQL += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as 접수일자   ";
            // Times stored as HHmm text are shown as HH:mm, for example 0930 becomes 09:30. A NULL
            // time makes the concatenation NULL, which isnull turns into an empty string.
            strSQL += "  ,isnull(SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2),'') AS 접수시간    ";
            strSQL += "  ,isnull(SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2),'') AS 배차시간    ";
            strSQL += "  ,isnull(SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2),'') AS 픽업시간    ";
            strSQL += "  ,isnull(SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2),'') AS 완료시간    ";
            // The status name comes from code group '022'. When the order has a non-empty
            // o_bran_cd and status '00', '-콜패스' is appended to that name.
            strSQL += "  ,isnull(case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end,'') as 진행상태    ";
            strSQL += "  ,isnull([dbo].[FN_CODENM]('023',a.F_ETC1),'') as 구분";
            strSQL += "  ,isnull([dbo].[FN_CODENM]('024',a.F_ETC2),'') as 운행";
            strSQL += "  ,isnull([dbo].[FN_CODENM]('025',a.F_ETC3),'') as 물품";
            strSQL += "  ,isnull([dbo].[FN_CODENM]('008',a.F_ETC4),'') as 결제";
            strSQL += "  ,isnull(a.F_CUST_COMPNM,'') as  회사명";
            strSQL += "  ,isnull(a.F_CUST_COMPNM1,'') as  출발지회사명";
            strSQL += "  ,isnull(a.F_CUST_DEPT,'') as  부서 ";
            strSQL += "  ,isnull(a.F_CUST_PRS,'') as  담당자";
            strSQL += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_HPNO),'') as 핸드폰";
            strSQL += "  ,isnull(a.F_CUST_ADDRDONGNM1,'') as  출발지";
            strSQL += "  ,isnull(a.F_CUST_ADDRDONGNM2,'') as  도착지";
            strSQL += "  ,convert(varchar,isnull(a.F_KISA_FEE,0)) as  기사요금";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_RATE,'0')) as  수수료";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_TOTFEE,0))  as  합계요금";
            strSQL += "  ,isnull([dbo].[FN_KISANM](a.F_KISA_SEQ),'')  as  기사명";
            strSQL += "  ,isnull(a.F_ORDER_BIGO,'') as  적요";
            strSQL += "  ,isnull([dbo].[FN_RECVNM](a.F_RECV_SEQ1),'') AS 접수자";
            strSQL += "  ,isnull(a.F_CUST_TELNO,'') as  전화번호";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_FEE,0))  as  고객요금";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_ADDFEE,0))  as  추가요금";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_TFEE,0))  as  탁송료";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_DISFEE,0))  as  할인요금";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_CARDFEE,0))  as  카드요금";
            strSQL += "  ,convert(varchar,isnull(a.F_ORDER_HALFEE,0)) as  할증요금";
            strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) as  접수점";
            strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as  운행점";
            strSQL += "  ,isnull(a.F_CUST_COMPNM2,'') as  도착지회사";
            strSQL += "  ,isnull(a.F_CUST_ADDR2,'') as  도착지회사주소";
            strSQL += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_HPNO2),'') as 도착지핸드폰";
            // F_STATUS is returned raw as the last column as well as by name, so the final ORDER
            // BY can sort on the status code.
            strSQL += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_TELNO2),'') as 도착지전화,a.F_STATUS";
            // with(nolock) reads without taking shared locks, so rows still being written by other
            // sessions may appear in the export.
            strSQL += " from N_ORDER a with(nolock) ";
            strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Only this join is inner, so an order whose F_BRAN_CD has no n_company row is left
            // out. Orders with no driver (b) or receiver (f) stay, with those columns empty.
            strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
            strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
            strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
            strSQL += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
            // BETWEEN includes both ends, and the pickers are formatted as yyyyMMdd text. Choosing
            // the same day in both pickers exports exactly that day.
            strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";

            // In call mode "1" with no specific company chosen, the IN list is built from the
            // login branch itself plus every f_bran_bdcd that N_COMPANY_CALL links to it as
            // f_bran_dpcd. A chosen company restricts the rows to that one branch.
            if (frmlogin.global.v_BRAN_CALLGB == "1") //콜수주
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    strSQL = strSQL + " and a.F_BRAN_CD in (select '" + branCd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + branCd + "')";
                }
                else
                {
                    strSQL = strSQL + " and a.F_BRAN_CD = '" + companyCd + "'";
                }
            }

            // In area mode "2" the S_ORDERGB value chooses the rows. An empty value keeps orders
            // received by the branch plus other branches' orders whose start or end dong code is
            // in the branch's N_COMPANY_AREA list. "1" keeps only received orders, and "2" keeps
            // only the other branches' orders in the area.
            if (frmlogin.global.v_BRAN_CALLGB == "2") //지역별 수주
            {
                if (s_company.SelectedValue.ToString() != "") //수주점이 콤보박스 선택값 존재할때
                {
                    if (S_ORDERGB.SelectedValue.ToString() == "") //수주업체콤보박스 전체일때
                    {
                        // The parentheses opened in these lines are closed by the ")))" at the end
                        // of the last line. Removing any one of them breaks the AND that joins
                        // this block to the rest of the WHERE clause.
                        strSQL = strSQL + " and (a.F_BRAN_CD = '" + companyCd + "' ";
                        strSQL = strSQL + " or (a.F_BRAN_CD <> '" + companyCd + "' ";
                        strSQL = strSQL + " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + companyCd + "' )";
                        strSQL = strSQL + " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + companyCd + "' ) )))";

                    }
                    // These S_ORDERGB checks are separate ifs, not else-ifs, but the values are
                    // different, so at most one of them adds SQL. Any other value adds no branch
                    // condition.
                    if (S_ORDERGB.SelectedValue.ToString() == "1") //수주받은 업체
                    {
                        strSQL = strSQL + " and a.F_BRAN_CD = '" + companyCd + "' ";
                    }
                    if (S_ORDERGB.SelectedValue.ToString() == "2") //수주할 업체
                    {
                        strSQL = strSQL + " and a.F_BRAN_CD <> '" + companyCd + "' ";
                        strSQL = strSQL + " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + companyCd + "' )";
                        strSQL = strSQL + " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + companyCd + "' ) )";

                    }


                } 
                else
                {

                    // With no company chosen, level "03" widens the area list. Besides its own
                    // N_COMPANY_AREA codes, it includes the area codes of every branch that
                    // N_COMPANY_DP lists under it (f_bran_dpcd equal to the login branch).
                    if (frmlogin.global.v_bran_gb == "03") // 지사
                    {
                        if (S_ORDERGB.SelectedValue.ToString() == "") //수주업체콤보박스 전체일때
                        {
                            strSQL = strSQL + " and (a.F_BRAN_CD = '" + branCd + "' ";
                            strSQL = strSQL + " or (a.F_BRAN_CD <> '" + branCd + "' ";
                            strSQL = strSQL + " and ( ";
                            strSQL = strSQL + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + branCd + "') ";

                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + branCd + "') ";

                            // Closes the inner OR group, the AND group and the outer OR group
                            // opened in the first three lines of this block.
                            strSQL = strSQL + " )))";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "1") //수주받은 업체
                        {
                            strSQL = strSQL + " and a.F_BRAN_CD = '" + branCd + "' ";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "2") //수주할 업체
                        {
                            strSQL = strSQL + " and a.F_BRAN_CD <> '" + branCd + "' ";
                            strSQL = strSQL + " and ( ";
                            strSQL = strSQL + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + branCd + "') ";

                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + branCd + "') ";

                            strSQL = strSQL + " )";

                        }
                    }

                    // Level "02" goes one step further through N_COMPANY_GP. It takes the area
                    // codes of the dp branches under it, and of the bd branches under those dp
                    // branches, for both the start dong and the end dong. Branch levels other than
                    // "02" and "03" add no branch condition to this first half.
                    if(frmlogin.global.v_bran_gb =="02")  //관리점
                    {

                        if (S_ORDERGB.SelectedValue.ToString() == "") //수주업체콤보박스 전체일때
                        {
                            strSQL = strSQL + " and (a.F_BRAN_CD = '" + branCd + "' ";
                            strSQL = strSQL + " or (a.F_BRAN_CD <> '" + branCd + "' ";
                            strSQL = strSQL + " and ( ";
                            strSQL = strSQL + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd join N_COMPANY_GP GP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd join N_COMPANY_GP GP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";

                            strSQL = strSQL + " )))";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "1") //수주받은 업체
                        {
                            strSQL = strSQL + " and a.F_BRAN_CD = '" + branCd + "' ";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "2") //수주할 업체
                        {
                            strSQL = strSQL + " and a.F_BRAN_CD <> '" + branCd + "' ";
                            strSQL = strSQL + " and ( ";
                            strSQL = strSQL + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd join N_COMPANY_GP GP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";

                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";
                            strSQL = strSQL + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd join N_COMPANY_GP GP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + branCd + "') ";

                            strSQL = strSQL + " )";

                        }

                    }
                }


            }

            // Picking a customer or a driver elsewhere on the form fills v_customer_seq or
            // v_kisa_seq. Either one then pins the rows to that record, and it also turns off the
            // free-text search below.
            if (v_customer_seq != "")
            {
                filter = filter + " and a.F_CUSTOMER_SEQ = '" + v_customer_seq.Replace("'", "''") + "'";
            }

            if (v_kisa_seq != "")
            {
                filter = filter + " and a.F_KISA_SEQ = '" + v_kisa_seq.Replace("'", "''") + "'";
            }

            if (S_ORDER_GBN.SelectedValue.ToString() != "")
            {
                filter = filter + " and a.F_ORDER_GBN = '" + S_ORDER_GBN.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            
            if (s_etc4.SelectedValue.ToString()!="")
            {
                filter = filter + " and a.f_etc4 = '" + s_etc4.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            // Each g_color flag set to "1" adds a group of status codes. g_color3 also adds '', so
            // rows whose status is an empty string match too. The outer test ensures that at least
            // one group was added before the last character is cut off.
            if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")
            {
                if (g_color2 == "1")
                {
                    v_gbn = v_gbn + "'00',";
                }
                if (g_color3 == "1")
                {
                    v_gbn = v_gbn + "'01','',";
                }
                if (g_color4 == "1")
                {
                    v_gbn = v_gbn + " '03','04','05','06','07','08' ,";
                }
                if (g_color5 == "1")
                {
                    v_gbn = v_gbn + "  '09','10',";
                }
                if (g_color6 == "1")
                {
                    v_gbn = v_gbn + " '11','12','13','14','15',";
                }
                if(g_color7 == "1"){
                    v_gbn = v_gbn + "  '16',";
                }
                if (g_color8 == "1")
                {
                    v_gbn = v_gbn + " '02',";
                }
                if (g_color9 == "1")
                {
                    v_gbn = v_gbn + " '17',";
                }
                if (g_color10 == "1")
                {
                    v_gbn = v_gbn + " '18',";
                }
                // The trailing comma is removed here. With only g_color2 and g_color8 set, v_gbn
                // is "'00', '02'," and becomes "'00', '02'", giving F_STATUS in ( '00', '02').
                filter = filter + " and a.F_STATUS in ( " + v_gbn.Substring(0, v_gbn.Length - 1) + ")  ";

            }

            if (S_KISA_DRVGB.SelectedValue.ToString() != "")
            {
                filter = filter + " and a.F_ETC2 = '" + S_KISA_DRVGB.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            // The single-status combo is used only when no g_color flag produced a status list.
            // This works because v_gbn is still empty at this point in that case.
            if (S_STATUS.SelectedValue.ToString() != "" && v_gbn == "")
            {
                filter = filter + " and a.F_STATUS = '" + S_STATUS.SelectedValue.ToString().Replace("'", "''") + "'";
            }

            // Up to three search boxes are read, and each box has its own type combo. Their
            // conditions are ANDed together. A type text that matches no case adds nothing. Only
            // the first box offers the combined company, contact person and driver-name search.
            if (v_customer_seq == "" && v_kisa_seq == "")
            {
                if (s_comp_nm.Text != "")
                {
                    string v_search = s_comp_nm.Text.Replace("'", "''");
                    v_gbn = s_gbn.Text;
                    switch (v_gbn)
                    {
                        case "고객상점명/담당자/기사":
                            // The text is quoted and placed between '%' wildcards, so it matches
                            // anywhere in the field. Any % or _ typed by the user still acts as a
                            // wildcard.
                            filter = filter + " and (A.F_CUST_COMPNM like '%' + '" + v_search + "' + '%' OR A.F_CUST_PRS like '%' + '" + v_search + "' + '%' OR A.F_KISA_NM like '%' + '" + v_search + "' + '%')";
                            break;
                        case "부서명":
                            filter = filter + " and A.F_CUST_DEPT like '%' + '" + v_search + "' + '%'";
                            break;
                        case "담당자":
                            filter = filter + " and A.F_CUST_PRS like '%' + '" + v_search + "' + '%'";
                            break;
                        case "전화번호":
                            filter = filter + " and A.F_CUST_TELNO like '%' + '" + v_search + "' + '%'";
                            break;
                        case "핸드폰":
                            filter = filter + " and A.F_CUST_HPNO like '%' + '" + v_search + "' + '%'";
                            break;
                        case "출발동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_search + "' + '%'";
                            break;
                        case "도착동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_search + "' + '%'";
                            break;
                        case "기사번호":
                            // The driver number is matched exactly against the joined N_KISA row.
                            // Orders with no driver have a NULL B.F_KISA_BUN and never match.
                            filter = filter + " and B.F_KISA_BUN = '" + v_search + "'";
                            break;
                        case "기사이름":
                            filter = filter + " and (A.F_KISA_NM like '%' + '" + v_search + "' + '%' or A.F_KISA_PNM like '%' + '" + v_search + "' + '%')";
                            break;
                        case "접수자":
                            // f refers to the left-joined n_recv table. Both SELECTs use the same
                            // alias, so this condition is valid in either half.
                            filter = filter + " and f.f_recv_nm like '%' + '" + v_search + "' + '%'";
                            break;
                    }
                }
                if (s_comp_nm1.Text != "")
                {
                    string v_search1 = s_comp_nm1.Text.Replace("'", "''");
                    v_gbn = s_gbn1.Text;
                    switch (v_gbn)
                    {
                        case "고객상점명":
                            filter = filter + " and A.F_CUST_COMPNM like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "부서명":
                            filter = filter + " and A.F_CUST_DEPT like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "담당자":
                            filter = filter + " and A.F_CUST_PRS like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "전화번호":
                            filter = filter + " and A.F_CUST_TELNO like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "핸드폰":
                            filter = filter + " and A.F_CUST_HPNO like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "출발동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "도착동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_search1 + "' + '%'";
                            break;
                        case "기사번호":
                            filter = filter + " and B.F_KISA_BUN = '" + v_search1 + "'";
                            break;
                        case "기사이름":
                            filter = filter + " and (A.F_KISA_NM like '%' + '" + v_search1 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_search1 + "' + '%')";
                            break;
                        case "접수자":
                            filter = filter + " and f.f_recv_nm like '%' + '" + v_search1 + "' + '%'";
                            break;
                    }
                }
                if (s_comp_nm2.Text != "")
                {
                    string v_search2 = s_comp_nm2.Text.Replace("'", "''");
                    v_gbn = s_gbn2.Text;
                    switch (v_gbn)
                    {
                        case "고객상점명":
                            filter = filter + " and A.F_CUST_COMPNM like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "부서명":
                            filter = filter + " and A.F_CUST_DEPT like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "담당자":
                            filter = filter + " and A.F_CUST_PRS like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "전화번호":
                            filter = filter + " and A.F_CUST_TELNO like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "핸드폰":
                            filter = filter + " and A.F_CUST_HPNO like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "출발동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "도착동":
                            filter = filter + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_search2 + "' + '%'";
                            break;
                        case "기사번호":
                            filter = filter + " and B.F_KISA_BUN = '" + v_search2 + "'";
                            break;
                        case "기사이름":
                            filter = filter + " and (A.F_KISA_NM like '%' + '" + v_search2 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_search2 + "' + '%')";
                            break;
                        case "접수자":
                            filter = filter + " and f.f_recv_nm like '%' + '" + v_search2 + "' + '%'";
                            break;
                    }
                }

            }

            // The first half is complete at this point. The same filter is appended again after
            // the second half's branch conditions.
            strSQL = strSQL + filter;

            // The second half is skipped only when the login branch is "00001" and no company is
            // selected. In every other case it is added.
            if (!(frmlogin.global.o_bran_cd == "00001" && s_company.SelectedValue.ToString() == ""))
            {
                // UNION ALL does not remove duplicates, so an order that meets the conditions of
                // both halves appears twice in the file.
                strSQL = strSQL + " union all  ";
                strSQL = strSQL + " Select  ";
                strSQL += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as 접수일자   ";
                strSQL += "  ,isnull(SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2),'') AS 접수시간    ";
                strSQL += "  ,isnull(SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2),'') AS 배차시간    ";
                strSQL += "  ,isnull(SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2),'') AS 픽업시간    ";
                strSQL += "  ,isnull(SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2),'') AS 완료시간    ";
                strSQL += "  ,isnull(case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end,'') as 진행상태    ";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('023',a.F_ETC1),'') as 구분";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('024',a.F_ETC2),'') as 운행";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('025',a.F_ETC3),'') as 물품";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('008',a.F_ETC4),'') as 결제";
                strSQL += "  ,isnull(a.F_CUST_COMPNM,'') as  회사명";
                strSQL += "  ,isnull(a.F_CUST_COMPNM1,'') as  출발지회사명";
                strSQL += "  ,isnull(a.F_CUST_DEPT,'') as  부서 ";
                strSQL += "  ,isnull(a.F_CUST_PRS,'') as  담당자";
                strSQL += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_HPNO),'')  as 핸드폰";
                strSQL += "  ,isnull(a.F_CUST_ADDRDONGNM1,'') as  출발지";
                strSQL += "  ,isnull(a.F_CUST_ADDRDONGNM2,'') as  도착지";
                strSQL += "  ,convert(varchar,isnull(a.F_KISA_FEE,0)) as  기사요금";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_RATE,'0')) as  수수료";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_TOTFEE,0))  as  합계요금";
                strSQL += "  ,isnull([dbo].[FN_KISANM](a.F_KISA_SEQ),'')   as  기사명";
                strSQL += "  ,isnull(a.F_ORDER_BIGO,'') as  적요";
                strSQL += "  ,isnull([dbo].[FN_RECVNM](a.F_RECV_SEQ1),'') AS 접수자";
                strSQL += "  ,isnull(a.F_CUST_TELNO,'') as  전화번호";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_FEE,0))  as  고객요금";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_ADDFEE,0))  as  추가요금";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_TFEE,0))  as  탁송료";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_DISFEE,0))  as  할인요금";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_CARDFEE,0))  as  카드요금";
                strSQL += "  ,convert(varchar,isnull(a.F_ORDER_HALFEE,0)) as  할증요금";
                strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) as  접수점";
                strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as  운행점";
                // Unlike the first half, these four destination columns are not wrapped in isnull.
                // They can come back NULL here where the first half returns ''.
                strSQL += "  ,a.F_CUST_COMPNM2 as  도착지회사";
                strSQL += "  ,a.F_CUST_ADDR2 as  도착지회사주소";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as 도착지핸드폰";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as 도착지전화,a.F_STATUS";
                strSQL += " from N_ORDER a with(nolock) ";
                strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                strSQL += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
                strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";

                // The second half selects orders by O_BRAN_CD, the same column that triggers the
                // '-콜패스' status label. In call mode "1" with no company chosen, it covers the
                // login branch and its N_COMPANY_CALL links.
                if (frmlogin.global.v_BRAN_CALLGB == "1") //콜수주
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        strSQL = strSQL + " and (a.O_BRAN_CD = '" + branCd + "' or ";
                        strSQL = strSQL + "    a.O_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + branCd + "'))";
                    }
                    else
                    {
                        strSQL = strSQL + " and a.O_BRAN_CD = '" + companyCd + "'";
                    }
                }

                if (frmlogin.global.v_BRAN_CALLGB == "2") //지역별 수주
                {
                    // In area mode "2", a chosen company is matched exactly on O_BRAN_CD. No area
                    // lookup is used in this half.
                    if (s_company.SelectedValue.ToString() != "") //수주점이 콤보박스 선택값 존재할때
                    {

                        strSQL = strSQL + "    and a.O_BRAN_CD = '" + companyCd + "'  ";

                    }
                    else
                    {
                         if (frmlogin.global.v_bran_gb == "03") // 지사
                        {
                            // Level "03" covers itself and the bd branches N_COMPANY_DP lists
                            // under it. This is the same hierarchy the first half uses for areas.
                            strSQL = strSQL + " and (a.O_BRAN_CD = '" + branCd + "' or a.O_BRAN_CD in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + branCd + "'))";
                        }

                        if(frmlogin.global.v_bran_gb == "02")  //관리점
                        {
                            // The subquery's own aliases a and b stand for N_COMPANY_GP and
                            // N_COMPANY_DP. They hide the outer order and driver aliases only
                            // inside these parentheses. The result is the bd branches under every
                            // dp branch of this gp branch.
                            strSQL = strSQL + " and (a.O_BRAN_CD = '" + branCd + "' or a.O_BRAN_CD in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + branCd + "'))";
                        }
                         // Levels "04" and "05" see only orders whose O_BRAN_CD is their own
                         // branch.
                         if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05") // 지점,대리점
                         {
                             strSQL = strSQL + " and a.O_BRAN_CD = '" + branCd + "'";
                         }
                    }
                }
                // The shared filter is appended here as well. Its aliases A, B and f resolve to
                // this half's identical joins.
                strSQL = strSQL + filter;
            }

            // The ORDER BY applies to the combined UNION result. Rows are sorted by the formatted
            // receipt date descending, then by the status code ascending, then by column 2, the
            // HH:mm receipt time, descending.
            strSQL = strSQL + " order by [dbo].[FN_CONDTE](a.F_ORDER_DTE) desc, a.F_STATUS asc, 2 desc";

            // The query runs before the save dialog opens, so cancelling the dialog discards a
            // result that has already been fetched.
            DataSet ds = con.GetDataSet(strSQL);

            String fileName = "";

            // The dialog offers only .xls and suggests the name TempName in the root of drive C.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";
            // Cancelling the dialog leaves the method without writing a file.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog1.FileName;

            }
            else
            {
                return;
            }

            // Only the first table of the DataSet is exported. The UNION statement returns a
            // single result set, so that table holds every row.
            FrmCalc.ExcelExport(ds.Tables[0], fileName, true);
        }
    }
}
