/*
 * Builds and runs the queries behind a background refresh of the order list. One BackgroundWorker
 * DoWork handler reads the form's filter controls and composes three pieces of work: a T-SQL
 * statement for the order grid, a second statement for the status counters, and a stored-procedure
 * call for pending notices. The grid statement wraps one or two UNION ALL branches over N_ORDER
 * inside a derived table. The first branch selects orders by their own branch, and the second
 * (tagged gbn '3') selects them by O_BRAN_CD; an outer select reshapes the columns and applies the
 * sort. Filters that both branches need are collected once in stsql1 and appended to each branch.
 * Results leave through form fields (dsmaingrid, the scnt counters, stotal and the notice fields),
 * and the three sections run in order on the shared conninq connection, each inside its own try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;







using System.Xml.XPath;

using System.Resources;
using System.Data.Common;
using System.Management;



using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;

using System.Drawing.Drawing2D;


using System.Data;

using System.ServiceModel;



using System.ServiceModel.Description;

using System.Drawing.Imaging;

using System.Linq;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        #region 전체건 List

        /// <summary>
        /// Runs on the worker thread and reads the controls' current Text and SelectedValue
        /// directly while building SQL, so the filter state at the moment the worker starts decides
        /// all three queries. The handler writes to e only when the grid section fails; failures in
        /// the count and notice sections are swallowed by their empty catches and never reach the
        /// completion handler. The sections share one opened connection and run strictly in order:
        /// grid, counts, notices.
        /// </summary>
        private void worker_DoWork4(object sender, DoWorkEventArgs e)
        {
            #region 로딩

            // Each of the three search boxes has its single quotes doubled so the text can sit
            // inside the quoted SQL literals built below; for example O'Neil becomes O''Neil,
            // which SQL Server reads back as O'Neil. The doubled copies are later compared with
            // "", so an empty box adds no search condition to either the grid or the count query.
            string s_comp_knm = ""; s_comp_knm = s_comp_nm.Text.Replace("'", "''");
            string s_comp_knm1 = ""; s_comp_knm1 = s_comp_nm1.Text.Replace("'", "''");
            string s_comp_knm2 = ""; s_comp_knm2 = s_comp_nm2.Text.Replace("'", "''");

            try
            {
                // Opened once here and then used by every query in the grid, count and notice
                // sections, including the inserts and updates at the end of the method.
                conninq.Open();

                // stsql accumulates the whole grid statement. stsql1 holds the conditions both
                // UNION ALL branches need, so they are written once and appended to each branch.
                // tu gathers the quoted status codes chosen through the g_color flags and doubles
                // as a marker for the S_STATUS test further down.
                string stsql = "";
                string stsql1 = ""; 
                string tu = ""; 
                

                // The outer select reads from the derived table a built below and re-exposes its
                // columns by name. Every column named here must therefore be produced under that
                // name by the first inner branch, because UNION ALL takes its column names from
                // the first branch only.
                stsql = " select ";
                // Any choice other than the 전체 entry is pasted in as a TOP count. Picking 100, for
                // instance, yields "select top 100", which keeps the first 100 rows in the order
                // set by the ORDER BY appended at the end. The 전체 entry leaves the row count
                // unlimited.
                if (S_ORDER_CNT.SelectedItem.ToString() != "전체")
                {
                    stsql += " top " + S_ORDER_CNT.SelectedItem.ToString() + " ";
                }
                // The outer list starts with the row key F_SEQ and the gbn origin tag. Most outer
                // columns pass the inner values through unchanged, and only the few written as
                // expressions reshape them at this level.
                stsql += "  a.F_SEQ    ";//seq
                stsql += "  ,a.gbn    ";//구분
                stsql += "  ,a.F_STATUS    ";//상태도
                stsql += "  ,a.F_BRAN_CD    ";//지사코드
                stsql += "  ,a.F_ORDER_DTE   ";//오더일자
                stsql += "  ,a.F_ORDER_TIME    ";//오더시간
                stsql += "  ,a.F_PICK_TIME    ";//배차시간
                stsql += "  ,a.F_END_TIME    ";//완료시간
                stsql += "  ,a.F_SELECT_TIME    ";//선택시간
                stsql += "  ,a.F_STATUSNM    ";//상태명
                stsql += "  ,a.F_DAY_SEQ    ";//일 SEQ
                stsql += "  ,a.F_CUSTOMER_SEQ   ";//거래처순번
                stsql += "  ,a.F_CUST_COMPNM ";//출발저거래처
                stsql += "  ,a.F_CUST_DEPT ";//출발담당
                stsql += "  ,a.F_CUST_PRS ";//출발담당자
                stsql += "  ,a.F_CUST_HPNO";//출발핸드폰	
                stsql += "  ,a.F_CUST_ADDRDONGNM1";//출발지동이름
                stsql += "  ,a.F_CUST_ADDRDONGNM2";//도착지동이름
                // Null totals come out as 0 at this level, although both inner branches pass
                // F_ORDER_TOTFEE through without a default.
                stsql += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";//오더금액
                stsql += "  ,a.F_KISA_NM";//기사명(번호)
                stsql += "  ,a.F_KISA_PNM";//기사명2(번호)
                stsql += "  ,a.F_ORDER_BIGO";//접수적요
                stsql += "  ,a.F_RECV_SEQNM";//접수명
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";//출발전화
                stsql += "  ,a.F_CUST_ADDRDONG";//출발주소동코드-날씨용	
                stsql += "  ,a.F_CUST_POSTNO";//출발우편번호
                stsql += "  ,a.F_CUST_ADDR";//출발주소
                stsql += "  ,a.F_CUST_YAKDO";//출발약도	
                stsql += "  ,a.F_CUST_COMPNM1";//도착지거래처
                stsql += "  ,a.F_CUST_PRS1";//도착지담당자
                stsql += "  ,a.F_CUST_HPNO1 ";//도착지핸드폰
                stsql += "  ,a.F_CUST_DEPT1";//도착지부서명	
                stsql += "  ,a.F_CUST_TELNO1";//도착지전화
                stsql += "  ,a.F_CUST_ADDRDONG1";//도착지주소동코드-날씨용	
                stsql += "  ,a.F_CUST_POSTNO1";//도착지우편번호
                stsql += "  ,a.F_CUST_ADDR1";//도착지주소
                stsql += "  ,a.F_CUST_YAKDO1";//도착지약도
                stsql += "  ,a.F_ORDER_TONGB";//전달사항                    
                stsql += "  ,a.F_ORDER_DELV";//탁송료적용방법
                stsql += "  ,a.F_ORDER_FEETYPE";//지불형태
                stsql += "  ,a.F_ORDER_FEE";//노선운임
                // The sign of the surcharge is flipped at this level only. An inner value of 500
                // reaches the grid as -500, a negative stored value shows as positive, and a NULL
                // stays NULL because multiplying NULL yields NULL.
                stsql += "  ,a.F_ORDER_ADDFEE*-1 as F_ORDER_ADDFEE";//할증료
                stsql += "  ,a.F_ORDER_TFEE";//주선료
                stsql += "  ,a.F_ORDER_DISFEE";//할인료
                stsql += "  ,a.F_ORDER_CARDFEE";//결재방법:11-현금, 12-카드, 13-카드전표, 21-착불, 22-선불
                stsql += "  ,a.F_ORDER_HALFEE";//경유료
        
                
                
                stsql += "  ,a.F_KISA_SEQ";//기사SEQ
                stsql += "  ,a.F_KISA_GROUPCD";//기사그룹
                // F_KISA_PSEQ here is the derived driver-side amount computed inside each branch,
                // not a stored column of that name.
                stsql += "  ,a.F_KISA_PSEQ";//외부수입
                // The barcode column is recomputed from the customer sequence through
                // FN_CUST_CLASS, so the F_ORDER_BARCODE value each inner branch selects never
                // reaches the grid.
                stsql += "  ,[dbo].[FN_CUST_CLASS](a.f_customer_seq) as F_ORDER_BARCODE";//그룹코드바코드          
                stsql += "  ,a.F_REGDTE";//등록일
                stsql += "  ,a.F_KISA_CARGB";//차랑톤수
                stsql += "  ,a.F_PAY_GBN";      //결제상태          
                stsql += "  ,a.F_BRAN_CDNM";//지사    
                stsql += "  ,a.F_CUST_ADDRDONGNM";
                    
                                        
                stsql += "  ,a.F_CUSTOMER_SEQ1";//거래처순번(도)
                stsql += "  ,a.F_CUSTOMER_SEQ2";//거래처순번(착)
                stsql += "  ,a.F_CUST_COMPNM2";//도착지거래처(착)
                stsql += "  ,a.F_CUST_PRS2";//도착지담당자(착)
                stsql += "  ,a.F_CUST_HPNO2";//도착지핸드폰(착)
                stsql += "  ,a.F_CUST_DEPT2";//도착지부서명(착)	
                stsql += "  ,a.F_CUST_TELNO2";//도착지전화(착)
                stsql += "  ,a.F_CUST_ADDRDONG2";//도착지주소동코드-날씨용(착)	
                stsql += "  ,a.F_CUST_POSTNO2";//도착지우편번호(착)
                stsql += "  ,a.F_CUST_ADDR2";//도착지주소(착)
                stsql += "  ,a.F_CUST_YAKDO2";//도착지약도(착)
                stsql += "  ,a.F_KISA_FEE";//기사판매가
                stsql += "  ,a.F_ORDER_RSVCHK";//예약구분
                stsql += "  ,a.F_ORDER_RSVDTE";//예약일자
                stsql += "  ,a.F_ORDER_RSVTIME";//예약시간
                stsql += "  ,a.F_ORDER_RSVMINUTE";
                stsql += "  ,a.F_ORDER_RATE";//대납료
                                                                    

                // F_ETC1 to F_ETC4 and F_RECV_SEQ pass straight through both levels without
                // defaults.
                stsql += "  ,a.F_ETC1	";// --완료시간    
                stsql += "  ,a.F_ETC2	";// --운송구분-일반,긴급,용달,냉동,이사,KTX	
                stsql += "  ,a.F_ETC3   ";//--차량구분
                stsql += "  ,a.F_ETC4	";// --야간구분
                stsql += "  ,a.F_RECV_SEQ	";// --접수자코드			
                stsql += "  ,a.F_KISA_GROUPCDNM";//기사그룹		 		
                stsql += "  ,a.F_KISA_JOBGBNM";//직영구분    		
                stsql += "  ,a.F_ORDER_BUNGI   ";// 출발번지   		
                stsql += "  ,a.F_ORDER_BUNGI1   ";// 도착번지   		
                stsql += "  ,a.F_ORDER_BUNGI2   ";// 경유번지   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O   ";// CUST_ADDRDONGNM_O   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O1   ";// CUST_ADDRDONGNM_O1   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O2   ";// CUST_ADDRDONGNM_O2        

                stsql += "  ,a.F_ORDER_GBN";//오더구분
                stsql += "  ,a.CUSTOMER_AMT";//거래처금액
                stsql += "  ,a.F_CUST_ADDR_DETAIL "; //주소상세   
                stsql += "  ,a.F_CUST_ADDR1_DETAIL "; //주소상세 1  
                stsql += "  ,a.F_CUST_ADDR2_DETAIL "; //주소상세 2  
                stsql += "  ,a.F_CUST_MILEAGE"; // 선택사항 마일리지    
                stsql += "  ,a.F_SIGN "; // 콜센터 배정   
                stsql += "  ,a.O_BRAN_CD "; // CALL받은지사 O_BRAN_CD   
                stsql += "  ,a.F_CUST_FARE"; // 거래처운임
                stsql += "  ,a.F_BRAN_KNM";//기사지사명
                stsql += "  ,a.F_KISA_CARGBNM";//기사차량
                stsql += "  ,a.f_bran_telno "; //지사전화
                stsql += "  ,a.f_bran_ktelno";//기사지사전화
                stsql += "  ,a.f_kisa_hpno";//기사핸드폰

                // The per-branch fee columns arrive from N_COMPANY_BRANFEE through the inner
                // branches, which have already defaulted each of them to '0'.
                stsql += "  ,a.f_SUBWAY_FEE";
                stsql += "  ,a.f_AUTO_FEE";
                stsql += "  ,a.f_DAMAS_FEE";
                stsql += "  ,a.f_VAN_FEE";
                stsql += "  ,a.f_STON_FEE";
                stsql += "  ,a.f_LTON_FEE";
                stsql += "  ,a.f_QUICK_FEE";
                stsql += "  ,a.F_FOOD_FEE";
                stsql += "  ,a.F_DEPART_FEE";
                stsql += "  ,a.F_DAERI_FEE";
                stsql += "  ,a.F_CYCLE_FEE";
                stsql += "  ,a.F_PROV_FEE";
                stsql += "  ,a.F_DOCU_FEE";
                stsql += "  ,a.F_DAYDELV_FEE";
                stsql += "  ,a.F_HANG_FEE";
                stsql += "  ,a.F_FOREGIN_FEE";
                stsql += "  ,a.F_MOVE_FEE";
                stsql += "  ,a.F_FLOWER_FEE";

                stsql += "  ,a.F_CREDIT";//거래처외상

                stsql += "  ,a.K_BRAN_CDNM ";//기사지사
                // k_seq and k_bran_cd carry the matched driver's own sequence and branch, and each
                // is an empty string when no driver row joined. The optional outer WHERE near the
                // end tests k_bran_cd.
                stsql += "  ,a.k_seq ";
                stsql += "  ,a.k_bran_cd ";
                stsql += "  ,a.F_CUST_B_GBN";
                stsql += "  ,a.F_CUST_E_GBN";
                stsql += "  ,a.O_BRAN_NM";

                // f_durtime is the elapsed-time text each branch computes through one of two
                // database functions, chosen by status.
                stsql += "  ,a.f_durtime  ";

                stsql += "  ,a.F_DISTANCE   ";

                stsql += "  ,a.F_DISTANCEK   ";

                stsql += "  ,a.F_FOOD_AMT  "; //음식금액
                stsql += "  ,a.F_REQ_TIME  ";//배차요청시간
                stsql += "  ,a.F_REQ_TIMENM  ";//배차요청시간명
                stsql += "  ,a.F_DELV_GBN  "; //자체배달/배달대행
                // A F_DELV_GBN of '1' maps to the 자체배달 label, and any other value, including NULL,
                // maps to 배달대행.
                stsql += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  "; //배달구분명
                stsql += "  ,a.F_FOOD_NM  "; //음식명
                stsql += "  ,a.F_FOOD_PRICE  "; //가격
                // The card amount is defaulted to 0 both inside the branches and again here.
                stsql += "  ,isnull(a.F_CARD_AMT,0) as  F_CARD_AMT"; //카드결제금액
                // Joins the two approval strings built inside each branch end to end. With
                // F_APPR_NO '1234/5678' and an empty F_APPR_NO1 the grid shows '1234/5678'.
                // Neither part can be NULL, because each branch returns '' instead, so the
                // concatenation never collapses to NULL.
                stsql += "  ,a.F_APPR_NO+a.F_APPR_NO1 as F_APPR_NO "; //승인번호
                stsql += "  ,a.F_LAT ";
                stsql += "  ,a.F_LNG ";
                stsql += "  ,a.G_LAT ";
                stsql += "  ,a.G_LNG ";
                stsql += "  ,a.F_BUNGI ";
                stsql += "  ,a.F_DONGHO ";
                stsql += "  ,a.F_BLD ";
                stsql += "  ,a.F_DAY_SEQ ";
                // Everything from here to the closing ') a' forms the derived table a. The first
                // branch is always present, and a second branch is joined by UNION ALL unless the
                // login branch is 00001 with no company chosen.
                stsql += "  from (  ";
                stsql += " Select ";
                stsql += "  a.F_SEQ    ";//seq
                // gbn tags where a row came from: '' for this branch, which picks orders by their
                // own branch code, and '3' for the second branch, which picks them by O_BRAN_CD.
                // UNION ALL keeps duplicates, so an order matching both branches appears twice
                // with different tags.
                stsql += "  ,'' as gbn    ";//구분
                stsql += "  ,a.F_STATUS    ";//상태도
                stsql += "  ,a.F_BRAN_CD    ";//지사코드
                // The WHERE clause below compares F_ORDER_DTE against yyyyMMdd text. FN_CONDTE
                // turns that raw value into the displayed date, so the outer column of this name
                // no longer holds the raw form.
                stsql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";//오더일자
                // Times are four-character HHmm text cut into HH:mm, so '0930' becomes '09:30'.
                // This column has no empty guard, so an empty F_ORDER_TIME would show as ':'.
                stsql += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";//오더시간
                // Pick, end and selection times use the same HHmm slicing but return '' when the
                // value is NULL or empty. An undispatched order therefore shows a blank rather
                // than ':' or NULL.
                stsql += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";//배차시간
                stsql += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";//완료시간
                stsql += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";//선택시간

                // The status name comes from FN_CODENM for the status code. When an O_BRAN_CD is
                // present and the status is '00', the suffix '-콜패스' is appended, so those waiting
                // orders read differently from ordinary ones with the same code.
                stsql += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";//상태명
                stsql += "  ,a.F_DAY_SEQ    ";//일 SEQ
                stsql += "  ,a.F_CUSTOMER_SEQ   ";//거래처순번
                stsql += "  ,a.F_CUST_COMPNM";//출발저거래처
                stsql += "  ,a.F_CUST_DEPT";//출발담당
                stsql += "  ,a.F_CUST_PRS";//출발담당자
                // Phone numbers are passed through FN_HANDPH inside the branch, before they reach
                // the outer level.
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";//출발핸드폰	
                stsql += "  ,a.F_CUST_ADDRDONGNM1";//출발지동이름
                stsql += "  ,a.F_CUST_ADDRDONGNM2";//도착지동이름
                stsql += "  ,a.F_ORDER_TOTFEE";//오더금액
                // The driver name comes from FN_KISANM1 by driver sequence. F_KISA_PNM at this
                // level is not a name: it is F_KISA_TAXYN1 converted to numeric, or 0 when NULL. A
                // non-numeric F_KISA_TAXYN1 makes the convert raise an error and fails the whole
                // statement.
                stsql += "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";//기사명(번호)
                stsql += "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";//기사명2(번호)
                stsql += "  ,a.F_ORDER_BIGO";//접수적요
                // The receiver name shown is F_RECV_NM1 from the order row itself; the n_recv join
                // below is used only by the 접수자 search.
                stsql += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";//접수명
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";//출발전화
                stsql += "  ,a.F_CUST_ADDRDONG";//출발주소동코드-날씨용	
                stsql += "  ,a.F_CUST_POSTNO";//출발우편번호
                stsql += "  ,a.F_CUST_ADDR";//출발주소
                stsql += "  ,a.F_CUST_YAKDO";//출발약도	
                stsql += "  ,a.F_CUST_COMPNM1";//도착지거래처
                stsql += "  ,a.F_CUST_PRS1";//도착지담당자
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";//도착지핸드폰
                stsql += "  ,a.F_CUST_DEPT1";//도착지부서명	
                stsql += "  ,a.F_CUST_TELNO1";//도착지전화
                stsql += "  ,a.F_CUST_ADDRDONG1";//도착지주소동코드-날씨용	
                stsql += "  ,a.F_CUST_POSTNO1";//도착지우편번호
                stsql += "  ,a.F_CUST_ADDR1";//도착지주소
                stsql += "  ,a.F_CUST_YAKDO1";//도착지약도
                stsql += "  ,a.F_ORDER_TONGB";//전달사항                    
                stsql += "  ,a.F_ORDER_DELV";//탁송료적용방법
                stsql += "  ,a.F_ORDER_FEETYPE";//지불형태
                stsql += "  ,a.F_ORDER_FEE";//노선운임
                stsql += "  ,a.F_ORDER_ADDFEE";//할증료
                stsql += "  ,a.F_ORDER_TFEE";//주선료
                stsql += "  ,a.F_ORDER_DISFEE";//할인료
                stsql += "  ,a.F_ORDER_CARDFEE";//결재방법:11-현금, 12-카드, 13-카드전표, 21-착불, 22-선불
                // Null stopover fees become 0, so this branch never hands NULL to the outer
                // column.
                stsql += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";//경유료
                stsql += "  ,a.F_KISA_SEQ";//기사SEQ
                stsql += "  ,a.F_KISA_GROUPCD";//기사그룹
                // Driver-side net amount: fee minus F_ORDER_RATE minus the numeric F_KISA_TAXYN1,
                // with each NULL treated as 0. A fee of 10000, a rate of 2000 and 300 in
                // F_KISA_TAXYN1 give 7700. With no fee at all the result goes negative; for
                // example, 0 - 2000 - 0 = -2000.
                stsql += "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";//외부수입
                stsql += "  ,a.F_ORDER_BARCODE";//그룹코드바코드          
                stsql += "  ,a.F_REGDTE";//등록일
                // The tonnage comes from the driver table b, so it is NULL for orders with no
                // matched driver.
                stsql += "  ,B.F_KISA_CARGB";//차랑톤수
                // F_PAY_GBN is an empty string in both branches.
                stsql += "  ,''   F_PAY_GBN";      //결제상태          
                // The order branch's name comes from FN_BRANNM on a.F_BRAN_CD, with one call per
                // row.
                stsql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";//지사    
                stsql += "  ,a.F_CUST_ADDRDONGNM";
                stsql += "  ,a.F_CUSTOMER_SEQ1";//거래처순번(도)
                stsql += "  ,a.F_CUSTOMER_SEQ2";//거래처순번(착)
                stsql += "  ,a.F_CUST_COMPNM2";//도착지거래처(착)
                stsql += "  ,a.F_CUST_PRS2";//도착지담당자(착)
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";//도착지핸드폰(착)
                stsql += "  ,a.F_CUST_DEPT2";//도착지부서명(착)	
                stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";//도착지전화(착)
                stsql += "  ,a.F_CUST_ADDRDONG2";//도착지주소동코드-날씨용(착)	
                stsql += "  ,a.F_CUST_POSTNO2";//도착지우편번호(착)
                stsql += "  ,a.F_CUST_ADDR2";//도착지주소(착)
                stsql += "  ,a.F_CUST_YAKDO2";//도착지약도(착)
                stsql += "  ,a.F_KISA_FEE";//기사판매가
                stsql += "  ,a.F_ORDER_RSVCHK";//예약구분
                stsql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";//예약일자
                // Reservation time uses the same HHmm slicing. An empty value stays ''. A NULL
                // fails the '' test, and the substrings of NULL yield NULL, so the column is NULL
                // for those rows.
                stsql += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";//예약시간
                stsql += "  ,a.F_ORDER_RSVMINUTE";
                // F_ORDER_RATE defaults to 0 here, matching the isnull the net-amount expression
                // above applies to the same column, so both uses treat NULL as zero.
                stsql += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";//대납료
                                                                    
                stsql += "  ,a.F_ETC1	";// --완료시간    
                stsql += "  ,a.F_ETC2	";// --운송구분-일반,긴급,용달,냉동,이사,KTX	
                stsql += "  ,a.F_ETC3   ";//--차량구분
                stsql += "  ,a.F_ETC4	";// --야간구분
                stsql += "  ,a.F_RECV_SEQ	";// --접수자코드		
                                      

                // The code lookups through FN_CODENM take a code-group string followed by the
                // value; the group strings are passed exactly as written.
                stsql += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";//기사그룹		 		
                stsql += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";//직영구분    		
                stsql += "  ,a.F_ORDER_BUNGI   ";// 출발번지   		
                stsql += "  ,a.F_ORDER_BUNGI1   ";// 도착번지   		
                stsql += "  ,a.F_ORDER_BUNGI2   ";// 경유번지   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O   ";// CUST_ADDRDONGNM_O   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O1   ";// CUST_ADDRDONGNM_O1   		
                stsql += "  ,a.F_CUST_ADDRDONGNM_O2   ";// CUST_ADDRDONGNM_O2          
                                                    

                // F_ORDER_GBN is replaced here by its code name, so the outer column of that name
                // holds display text. The S_ORDER_GBN filter below still tests the raw stored code
                // on N_ORDER.
                stsql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";//오더구분       
                // CUSTOMER_AMT is computed per row through FN_CUSTOMER_AMT for the order's
                // customer.
                stsql += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";//거래처금액
                // These columns are left unqualified. They resolve only while no other joined
                // table (b, c, d, e or f) has a column with the same name; otherwise SQL Server
                // rejects the statement as ambiguous.
                stsql += "  ,F_CUST_ADDR_DETAIL "; //주소상세          
                stsql += "  ,F_CUST_ADDR1_DETAIL ";  //주소상세 1         
                stsql += "  ,F_CUST_ADDR2_DETAIL "; //주소상세 2  
                // Mileage defaults to 0, and F_SIGN and O_BRAN_CD default to '', so string
                // comparisons on these outer columns never meet NULL.
                stsql += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE"; // 선택사항 마일리지    
                stsql += "  ,isnull(F_SIGN,'') as F_SIGN "; // 콜센터 배정   
                stsql += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD "; // CALL받은지사 O_BRAN_CD            
                // ISNULL returns the type of its first argument, so the '0' literal is converted
                // to F_CUST_FARE's own type.
                stsql += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE"; // 거래처운임                    
                // The driver branch name and vehicle name come through b and are '' for orders
                // without a matched driver.
                stsql += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";//기사지사명      
                stsql += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";//기사차량      
                // c is joined on the order's branch and d on the driver's branch. f_bran_telno is
                // therefore the order branch's phone, and f_bran_ktelno is the driver branch's
                // phone, '' when either is missing.
                stsql += "  ,isnull(c.f_bran_telno,'') as f_bran_telno "; //지사전화                    
                stsql += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";//기사지사전화             
                // FN_HANDPH receives '' instead of NULL when no driver matched.
                stsql += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as f_kisa_hpno";//기사핸드폰   
                // Defaulting these to '' is what lets the outer filter test k_bran_cd != '' and
                // drop orders with no driver; a NULL would fail that test in the same way, but
                // only by being unknown.
                stsql += "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";
                // The fee columns come from the order branch's N_COMPANY_BRANFEE row through the
                // inner join e, each defaulted to '0'. If a branch had several rows there, each
                // order would repeat once per row.
                stsql += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";

                stsql += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                stsql += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                stsql += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                stsql += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                stsql += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                stsql += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                stsql += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                stsql += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                stsql += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                stsql += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                stsql += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                stsql += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                stsql += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                stsql += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                stsql += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                stsql += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                stsql += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";

                // The credit flag defaults to ''.
                stsql += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";//거래처외상

                // The driver branch name is computed only when the driver has a branch; otherwise
                // FN_BRANNM is skipped and '' is returned.
                stsql += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM "; //기사지사
                // The start and end flags default to '0'.
                stsql += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                stsql += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                // This branch names O_BRAN_NM from O_BRAN_CD, while the second branch names it
                // from F_BRAN_CD.
                stsql += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                // For status '16' or '18', the elapsed time comes from FN_durtimeend over the
                // registration and input timestamps. Every other status uses FN_durtime from the
                // input timestamp with F_REQ_TIME, or with '00' when F_REQ_TIME is NULL.
                stsql += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";//콜후경과시간
                stsql += "  ,a.F_DISTANCE   ";//거리

                stsql += "  ,a.F_DISTANCEK   ";//거리

                // The food amount defaults to 0.
                stsql += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  "; //음식금액
                stsql += "  ,a.F_REQ_TIME  ";//배차요청시간
                // The request-time label is resolved by FN_REQ_TIMENM from the raw F_REQ_TIME
                // selected just above.
                stsql += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";//배차요청시간명
                stsql += "  ,a.F_DELV_GBN  "; //자체배달/배달대행
                stsql += "  ,a.F_FOOD_NM  "; //음식명
                stsql += "  ,a.F_FOOD_PRICE  "; //가격
                stsql += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT "; //카드결제금액
                // The approval text is the approval number with spaces removed, then a slash, then
                // the card number: ok_num '12 34' and card_num '5678' give '1234/5678'. An empty
                // or NULL ok_num gives ''. A NULL card_num leaves a trailing slash, as in '1234/'.
                stsql += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO "; //승인번호
                // The second approval pair is built the same way; the outer select concatenates
                // the two results.
                stsql += "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 "; //승인번호
                // Coordinates default to '0', so rows without a position still carry a value.
                stsql += "  ,isnull(a.F_LAT,'0') as F_LAT";
                stsql += "  ,isnull(a.F_LNG,'0') as F_LNG";
                stsql += "  ,isnull(a.G_LAT,'0') as G_LAT";
                stsql += "  ,isnull(a.G_LNG,'0') as G_LNG";
                stsql += "  ,a.F_BUNGI ";
                stsql += "  ,a.F_DONGHO ";
                stsql += "  ,a.F_BLD ";
                // F_INPUTDTE is not in the outer select list, but it must be produced here because
                // the multi-day ORDER BY at the end sorts on a.F_INPUTDTE of the derived table.
                stsql += "  ,a.F_INPUTDTE ";
                // with(nolock) reads without taking shared locks, so rows that other sessions are
                // changing can be read in an uncommitted state.
                stsql += " from N_ORDER a with(nolock) ";
                // b is a left join, so orders with no driver stay in the list with NULL driver
                // columns.
                stsql += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // c and e are inner joins on the order's branch code. An order whose branch has no
                // n_company row or no N_COMPANY_BRANFEE row never appears, and several matching
                // rows would repeat the order.
                stsql += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                // d is left-joined on the driver's branch. With no driver, b.F_BRAN_CD is NULL and
                // d matches nothing.
                stsql += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                stsql += "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                // f supplies f_recv_nm for the 접수자 search and matches on both branch and
                // F_RECV_SEQ1. It adds no selected column, but several matching rows would repeat
                // an order.
                stsql += "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                // The date bounds are yyyyMMdd strings from the two pickers, and BETWEEN includes
                // both ends, so equal pickers select one day. Because the text has a fixed width,
                // string order equals date order. The F_DELV_GBN test drops rows with '1', and,
                // because any comparison with NULL is unknown, it also drops rows whose F_DELV_GBN
                // is NULL.
                stsql += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";
                // isnull makes a NULL f_sign compare as '', so those rows pass; only rows whose
                // f_sign equals the literal 'FTEK' are left out.
                stsql += " and isnull(a.f_sign,'') != 'FTEK' ";


                // When checkBox8 is ticked, comboBox3 and comboBox4 narrow the range to hours by
                // comparing the date and the HHmm time joined into one string. For comboBox3 '09',
                // the lower bound is the start date followed by '0900', so an order at 0859 that
                // day is excluded while one at 0900 is kept. The two combos act independently, and
                // text outside '01' to '24' adds no bound.
                if (checkBox8.Checked)
                {
                    if (comboBox3.Text == "01")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox3.Text == "02")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox3.Text == "03")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox3.Text == "04")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox3.Text == "05")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox3.Text == "06")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox3.Text == "07")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox3.Text == "08")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox3.Text == "09")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox3.Text == "10")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox3.Text == "11")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox3.Text == "12")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox3.Text == "13")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox3.Text == "14")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox3.Text == "15")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox3.Text == "16")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox3.Text == "17")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox3.Text == "18")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox3.Text == "19")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox3.Text == "20")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox3.Text == "21")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox3.Text == "22")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox3.Text == "23")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox3.Text == "24")
                    {
                        // For '24', the lower bound is the bare yyyyMMdd date. A shorter string
                        // that is a prefix sorts first, so every time on the start date passes,
                        // and the start hour has no effect.
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                    }
                    // comboBox4 sets an inclusive upper bound on the end date in the same way:
                    // '18' keeps an order at exactly 1800 but not one at 1801.
                    if (comboBox4.Text == "01")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox4.Text == "02")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox4.Text == "03")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox4.Text == "04")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox4.Text == "05")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox4.Text == "06")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox4.Text == "07")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox4.Text == "08")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox4.Text == "09")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox4.Text == "10")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox4.Text == "11")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox4.Text == "12")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox4.Text == "13")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox4.Text == "14")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox4.Text == "15")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox4.Text == "16")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox4.Text == "17")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox4.Text == "18")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox4.Text == "19")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox4.Text == "20")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox4.Text == "21")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox4.Text == "22")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox4.Text == "23")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox4.Text == "24")
                    {
                        // '2400' sorts after every HHmm value up to '2359', so '24' keeps the
                        // whole end day.
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                    }
                }

                // Branch scoping for the first branch depends on the login's v_BRAN_CALLGB. Values
                // other than '1' and '2' add no branch condition to this branch at all.
                if (frmlogin.@global.v_BRAN_CALLGB == "1")
                {

                    if (s_company.SelectedValue.ToString() == "")
                    {
                        // The set used here is the login branch itself plus every f_bran_bdcd that
                        // N_COMPANY_CALL records with f_bran_dpcd equal to it. An order qualifies
                        // if its own branch is in that set, or if its driver's branch is in the
                        // set and differs from the order's branch. Orders without a driver can
                        // only pass the first test, because b.F_BRAN_CD is NULL.
                        stsql += " and ((a.F_BRAN_CD in ( ";
                        stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                        stsql += " union all";
                        stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                        stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                        stsql += " )";
                        stsql += " or (b.F_BRAN_CD != a.F_BRAN_CD and  ";
                        stsql += "    b.F_BRAN_CD in ( ";
                        stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                        stsql += " union all";
                        stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                        stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                        stsql += " ))";

                    }
                    else if (s_comp_knm == "" && s_comp_knm1 == "" && s_comp_knm2 == "")
                    {
                        // Reached only with a company chosen and all three search boxes empty; the
                        // list is then limited to orders whose own branch is the chosen one.
                        stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    }
                    else
                    {


                        // With a company chosen and any search text typed, the chosen company is
                        // set aside and the same group-wide condition as the no-company case is
                        // used, so a text search spans the whole call group.
                        stsql += " and ((a.F_BRAN_CD in ( ";
                        stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                        stsql += " union all";
                        stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                        stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                        stsql += " )";
                        stsql += " or (b.F_BRAN_CD != a.F_BRAN_CD and  ";
                        stsql += "    b.F_BRAN_CD in ( ";
                        stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                        stsql += " union all";
                        stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                        stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                        stsql += " ))";
                    }
                }
                if (frmlogin.@global.v_BRAN_CALLGB == "2")//지사CALL
                {
                    // With v_BRAN_CALLGB '2' and a company chosen, S_ORDERGB picks the scope. ''
                    // or '1' keeps only that branch's own orders. '2' keeps other branches' orders
                    // whose start or end dong code (F_CUST_ADDRDONG1 or F_CUST_ADDRDONG2) belongs
                    // to the chosen branch's N_COMPANY_AREA. Any other S_ORDERGB value adds
                    // nothing.
                    if (s_company.SelectedValue.ToString() != "")
                    {
                        if (S_ORDERGB.SelectedValue.ToString() == "")
                        {
                            stsql += " and a.f_bran_cd  = '" + s_company.SelectedValue.ToString() + "'";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "1")
                        {
                            stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "2")
                        {
                            stsql += " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' ";
                            // Inside these subqueries, c and d name N_COMPANY_AREA and hide the
                            // outer n_company aliases c and d for the subquery's own scope.
                            stsql += " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' )";
                            stsql += " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ) )";
                        }
                    }
                    else
                    {
                        // With no company chosen, v_bran_gb '03' widens the list to the login
                        // branch plus each F_BRAN_BDCD that N_COMPANY_DP lists under it. '02'
                        // widens it to the login branch plus each F_BRAN_DPCD that N_COMPANY_GP
                        // lists under it. Other v_bran_gb values leave this branch without a
                        // branch condition.
                        if (frmlogin.@global.v_bran_gb == "03")
                        {
                            if (s_company.SelectedValue.ToString() == "")
                            {
                                // The alias a inside this subquery names N_COMPANY_DP and hides
                                // the outer N_ORDER a, so a.F_BRAN_BDCD and a.F_BRAN_DPCD read the
                                // lookup table.
                                stsql += " and a.f_bran_cd in (select '" + frmlogin.@global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_BDCD from N_COMPANY_DP a where a.F_BRAN_DPCD = '" + frmlogin.@global.o_bran_cd + "')";
                            }
                            else
                            {
                                stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                            }
                        }
                        if (frmlogin.@global.v_bran_gb == "02")
                        {
                            if (s_company.SelectedValue.ToString() == "")
                            {
                                // Here a names N_COMPANY_GP, so the list adds the group's
                                // F_BRAN_DPCD codes one level down and does not descend to their
                                // own children.
                                stsql += " and a.f_bran_cd in (select '" + frmlogin.@global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.@global.o_bran_cd + "')";
                            }
                            else
                            {
                                stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                            }
                        }
                    }
                }

                // From here to the end of the text search, conditions go into stsql1 instead of
                // stsql because both UNION ALL branches must carry them. stsql1 is appended once
                // at the end of each branch.
                if (v_customer_seq != "")
                {
                    // A customer or driver sequence set on the form pins the list to that customer
                    // or driver, and it also switches off the text searches further down.
                    stsql1 += " and a.F_CUSTOMER_SEQ = '" + v_customer_seq + "'";
                }
                if (v_kisa_seq != "")
                {
                    stsql1 += " and a.F_KISA_SEQ = '" + v_kisa_seq + "'";
                }
                // S_ORDER_GBN filters on the raw F_ORDER_GBN column of N_ORDER, not on the code
                // name the select list puts under that alias.
                if (S_ORDER_GBN.SelectedValue.ToString() != "")
                {
                    stsql1 += " and a.F_ORDER_GBN = '" + S_ORDER_GBN.SelectedValue.ToString() + "'";
                }
                // s_etc4 filters on F_ETC4 with an exact match on the selected value.
                if (s_etc4.SelectedValue.ToString() != "")
                {
                    stsql1 += " and a.f_etc4 = '" + s_etc4.SelectedValue.ToString() + "'";
                }
                // For login branch 91107, the status flags apply only while all three search boxes
                // are empty, so typed search text lists orders of every flagged-or-not status. For
                // other logins, the g_color flags apply whatever search text is present.
                if (frmlogin.@global.o_bran_cd == "91107")
                {
                    if (s_comp_knm == "" && s_comp_knm1 == "" && s_comp_knm2 == ""
                       && (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1"))
                    {

                        // Each g_color flag set to "1" appends its quoted status codes followed by
                        // a comma. g_color3 also adds '', so rows with an empty status are listed
                        // with '01', and g_color5 adds four codes at once.
                        if (g_color2 == "1")
                        {
                            tu = tu + "'00',";
                        }

                        if (g_color3 == "1")
                        {
                            tu = tu + "'01','',";
                        }

                        if (g_color4 == "1")
                        {
                            tu = tu + " '03',";
                        }

                        if (g_color5 == "1")
                        {
                            tu = tu + " '08', '09','10','14',";
                        }
                        if (g_color6 == "1")
                        {
                            tu = tu + " '04',";
                        }
                        if (g_color7 == "1")
                        {
                            tu = tu + "  '16',";
                        }
                        if (g_color8 == "1")
                        {
                            tu = tu + " '02',";
                        }
                        if (g_color9 == "1")
                        {
                            tu = tu + " '17',";
                        }
                        if (g_color10 == "1")
                        {
                            tu = tu + " '18',";
                        }
                        // Dropping the last character removes the trailing comma. With g_color2
                        // and g_color6 set, tu is "'00', '04',", and the clause becomes F_STATUS
                        // in ('00', '04'). The guard above ensures tu is not empty when Substring
                        // runs.
                        stsql1 += " and a.F_STATUS in ( " + tu.Substring(0, tu.Length - 1) + ")  ";
                    }
                }
                else
                {
                    // The same status list for every other login, built whenever any flag is set.
                    if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")
                    {

                        if (g_color2 == "1")
                        {
                            tu = tu + "'00',";
                        }

                        if (g_color3 == "1")
                        {
                            tu = tu + "'01','',";
                        }

                        if (g_color4 == "1")
                        {
                            tu = tu + " '03',";
                        }

                        if (g_color5 == "1")
                        {
                            tu = tu + " '08', '09','10','14',";
                        }
                        if (g_color6 == "1")
                        {
                            tu = tu + " '04',";
                        }
                        if (g_color7 == "1")
                        {
                            tu = tu + "  '16',";
                        }
                        if (g_color8 == "1")
                        {
                            tu = tu + " '02',";
                        }
                        if (g_color9 == "1")
                        {
                            tu = tu + " '17',";
                        }
                        if (g_color10 == "1")
                        {
                            tu = tu + " '18',";
                        }
                        stsql1 += " and a.F_STATUS in ( " + tu.Substring(0, tu.Length - 1) + ")  ";
                    }
                }

                // S_KISA_DRVGB filters on F_ETC2 with an exact match.
                if (S_KISA_DRVGB.SelectedValue.ToString() != "")
                {
                    stsql1 += " and a.F_ETC2 = '" + S_KISA_DRVGB.SelectedValue.ToString() + "'";
                }

                // S_STATUS is used only when tu is empty, so any status list from the g_color
                // flags takes precedence. For login 91107 with search text typed, tu stays empty
                // and S_STATUS applies even if flags are set.
                if (S_STATUS.SelectedValue.ToString() != "" && tu == "")
                {
                    stsql1 += " and a.F_STATUS = '" + S_STATUS.SelectedValue.ToString() + "'";
                }

                //고객별 검색에서는 이후문장을 처리하지 아니함.
                if (v_customer_seq == "" && v_kisa_seq == "")
                {
                    // There are three independent search boxes, each with its own category combo
                    // (s_gbn, s_gbn1, s_gbn2). Every filled box adds one AND condition, so filling
                    // two boxes narrows the list to rows matching both. A category text that
                    // matches no case adds nothing.
                    if (s_comp_knm != "")
                    {
                        string s_comup = s_gbn.Text;

                        switch (s_comup)
                        {
                            case "고객상점명/담당자/기사":
                                // The combined category matches the text anywhere in the customer
                                // name, contact person or driver name, or as the exact driver
                                // number. SQL Server concatenates '%' + 'abc%' into the pattern
                                // '%abc%'. Driver columns come from the left-joined b, so for
                                // orders without a driver only the customer parts can match.
                                stsql1 += " and (a.F_CUST_COMPNM like '%' + '" + s_comp_knm + "%'  OR A.F_CUST_PRS like '%' + '" + s_comp_knm + "' + '%' OR B.F_KISA_NM like '%' + '" + s_comp_knm + "' + '%' OR B.F_KISA_BUN = '" + s_comp_knm + "')";
                                break;
                            case "부서명":
                                stsql1 += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "담당자":
                                stsql1 += " and A.F_CUST_PRS like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "전화번호":
                                stsql1 += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql1 += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "출발동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "도착동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "기사번호":
                                // The driver number is an exact match here, unlike the partial
                                // matches of the other categories.
                                stsql1 += " and B.F_KISA_BUN = '" + s_comp_knm + "'";
                                break;
                            case "기사이름":
                                // The driver name matches either the driver table's name or the
                                // order's F_KISA_PNM column.
                                stsql1 += " and (B.F_KISA_NM like '%' + '" + s_comp_knm + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm + "' + '%')";
                                break;
                            case "접수자":
                                // The receiver search uses f.f_recv_nm from the left join on
                                // n_recv, so orders without a matching receiver row cannot match.
                                stsql1 += " and f.f_recv_nm like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_knm1 != "")
                    {
                        string s_comup = s_gbn1.Text;

                        switch (s_comup)
                        {
                            case "고객상점명":
                                // This box uses a single-literal pattern '%text%', which matches
                                // the same rows as the split form used elsewhere.
                                stsql1 += " and a.F_CUST_COMPNM like '%" + s_comp_knm1 + "%'";
                                break;
                            case "부서명":
                                stsql1 += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "담당자":
                                stsql1 += " and A.F_CUST_PRS like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "전화번호":
                                stsql1 += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql1 += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "출발동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "도착동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "기사번호":
                                stsql1 += " and B.F_KISA_BUN = '" + s_comp_knm1 + "'";
                                break;
                            case "기사이름":
                                stsql1 += " and (B.F_KISA_NM like '%' + '" + s_comp_knm1 + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm1 + "' + '%')";
                                break;
                            case "접수자":
                                stsql1 += " and f.f_recv_nm like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            // Only the second and third boxes offer the 적요 category, which matches
                            // anywhere in F_ORDER_BIGO.
                            case "적요":
                                stsql1 += " and a.F_ORDER_BIGO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_knm2 != "")
                    {
                        string s_comup = s_gbn2.Text;

                        switch (s_comup)
                        {
                            case "고객상점명":
                                stsql1 += " and a.F_CUST_COMPNM like '%" + s_comp_knm2 + "%' ";
                                break;
                            case "부서명":
                                stsql1 += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "담당자":
                                stsql1 += " and A.F_CUST_PRS like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "전화번호":
                                stsql1 += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql1 += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "출발동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "도착동":
                                stsql1 += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "기사번호":
                                stsql1 += " and B.F_KISA_BUN = '" + s_comp_knm2 + "'";
                                break;
                            case "기사이름":
                                stsql1 += " and (B.F_KISA_NM like '%' + '" + s_comp_knm2 + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm2 + "' + '%')";
                                break;
                            case "접수자":
                                stsql1 += " and f.f_recv_nm like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "적요":
                                stsql1 += " and a.F_ORDER_BIGO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                        }
                    }
                }

                // The first branch receives the shared conditions last, after its branch scoping.
                stsql += stsql1;
                

                // For login branch 00001 with no company chosen, the second branch is skipped, so
                // the derived table holds only gbn '' rows. In every other case the second branch
                // is added.
                if (frmlogin.@global.o_bran_cd == "00001" && s_company.SelectedValue.ToString() == "")
                {


                }
                else
                {
                    // The second branch must list the same number of columns, in the same order
                    // and with compatible types, as the first, because UNION ALL pairs columns by
                    // position and takes their names from the first branch.
                    stsql += " union all  ";
                    stsql += " Select  ";
                    stsql += "  a.F_SEQ    ";//seq
                    // gbn '3' marks rows found through the receiving-branch scoping below.
                    stsql += "  ,'3' as gbn    ";//구분
                    stsql += "  ,a.F_STATUS    ";//상태도
                    stsql += "  ,a.F_BRAN_CD    ";//지사코드
                    stsql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";//오더일자
                    stsql += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";//오더시간
                    stsql += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";//배차시간
                    stsql += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";//완료시간
                    stsql += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";//선택시간

                    stsql += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";//상태명
                    stsql += "  ,a.F_DAY_SEQ    ";//일 SEQ
                    stsql += "  ,a.F_CUSTOMER_SEQ   ";//거래처순번
                    stsql += "  ,a.F_CUST_COMPNM";//출발저거래처
                    stsql += "  ,a.F_CUST_DEPT";//출발담당
                    stsql += "  ,a.F_CUST_PRS";//출발담당자
                    stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";//출발핸드폰	
                    stsql += "  ,a.F_CUST_ADDRDONGNM1";//출발지동이름
                    stsql += "  ,a.F_CUST_ADDRDONGNM2";//도착지동이름
                    stsql += "  ,a.F_ORDER_TOTFEE";//오더금액
                    stsql += "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";//기사명(번호)
                    stsql += "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";//기사명2(번호)
                    stsql += "  ,a.F_ORDER_BIGO";//접수적요
                    stsql += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";//접수명
                    stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";//출발전화
                    stsql += "  ,a.F_CUST_ADDRDONG";//출발주소동코드-날씨용	
                    stsql += "  ,a.F_CUST_POSTNO";//출발우편번호
                    stsql += "  ,a.F_CUST_ADDR";//출발주소
                    stsql += "  ,a.F_CUST_YAKDO";//출발약도	
                    stsql += "  ,a.F_CUST_COMPNM1";//도착지거래처
                    stsql += "  ,a.F_CUST_PRS1";//도착지담당자
                    stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";//도착지핸드폰
                    stsql += "  ,a.F_CUST_DEPT1";//도착지부서명	
                    stsql += "  ,a.F_CUST_TELNO1";//도착지전화
                    stsql += "  ,a.F_CUST_ADDRDONG1";//도착지주소동코드-날씨용	
                    stsql += "  ,a.F_CUST_POSTNO1";//도착지우편번호
                    stsql += "  ,a.F_CUST_ADDR1";//도착지주소
                    stsql += "  ,a.F_CUST_YAKDO1";//도착지약도
                    stsql += "  ,a.F_ORDER_TONGB";//전달사항                    
                    stsql += "  ,a.F_ORDER_DELV";//탁송료적용방법
                    stsql += "  ,a.F_ORDER_FEETYPE";//지불형태
                    stsql += "  ,a.F_ORDER_FEE";//노선운임
                    stsql += "  ,a.F_ORDER_ADDFEE";//할증료
                    stsql += "  ,a.F_ORDER_TFEE";//주선료
                    stsql += "  ,a.F_ORDER_DISFEE";//할인료
                    stsql += "  ,a.F_ORDER_CARDFEE";//결재방법:11-현금, 12-카드, 13-카드전표, 21-착불, 22-선불
                    stsql += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";//경유료
                    stsql += "  ,a.F_KISA_SEQ";//기사SEQ
                    stsql += "  ,a.F_KISA_GROUPCD";//기사그룹
                    stsql += "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";//외부수입
                    stsql += "  ,a.F_ORDER_BARCODE";//그룹코드바코드          
                    stsql += "  ,a.F_REGDTE";//등록일
                    stsql += "  ,B.F_KISA_CARGB";//차랑톤수
                    stsql += "  ,''   F_PAY_GBN";      //결제상태          
                    stsql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";//지사    
                    stsql += "  ,a.F_CUST_ADDRDONGNM";
                    stsql += "  ,a.F_CUSTOMER_SEQ1";//거래처순번(도)
                    stsql += "  ,a.F_CUSTOMER_SEQ2";//거래처순번(착)
                    stsql += "  ,a.F_CUST_COMPNM2";//도착지거래처(착)
                    stsql += "  ,a.F_CUST_PRS2";//도착지담당자(착)
                    stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";//도착지핸드폰(착)
                    stsql += "  ,a.F_CUST_DEPT2";//도착지부서명(착)	
                    stsql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";//도착지전화(착)
                    stsql += "  ,a.F_CUST_ADDRDONG2";//도착지주소동코드-날씨용(착)	
                    stsql += "  ,a.F_CUST_POSTNO2";//도착지우편번호(착)
                    stsql += "  ,a.F_CUST_ADDR2";//도착지주소(착)
                    stsql += "  ,a.F_CUST_YAKDO2";//도착지약도(착)
                    stsql += "  ,a.F_KISA_FEE";//기사판매가
                    stsql += "  ,a.F_ORDER_RSVCHK";//예약구분
                    stsql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";//예약일자
                    stsql += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";//예약시간
                    stsql += "  ,a.F_ORDER_RSVMINUTE";
                    stsql += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";//대납료
                    stsql += "  ,a.F_ETC1	";// --완료시간    
                    stsql += "  ,a.F_ETC2	";// --운송구분-일반,긴급,용달,냉동,이사,KTX	
                    stsql += "  ,a.F_ETC3   ";//--차량구분
                    stsql += "  ,a.F_ETC4	";// --야간구분
                    stsql += "  ,a.F_RECV_SEQ	";// --접수자코드			

                    stsql += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";//기사그룹		 		
                    stsql += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";//직영구분    		
                    stsql += "  ,a.F_ORDER_BUNGI   ";// 출발번지   		
                    stsql += "  ,a.F_ORDER_BUNGI1   ";// 도착번지   		
                    stsql += "  ,a.F_ORDER_BUNGI2   ";// 경유번지   		
                    stsql += "  ,a.F_CUST_ADDRDONGNM_O   ";// CUST_ADDRDONGNM_O   		
                    stsql += "  ,a.F_CUST_ADDRDONGNM_O1   ";// CUST_ADDRDONGNM_O1   		
                    stsql += "  ,a.F_CUST_ADDRDONGNM_O2   ";// CUST_ADDRDONGNM_O2          
                    stsql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";//오더구분       
                    stsql += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";//거래처금액
                    stsql += "  ,F_CUST_ADDR_DETAIL "; //주소상세          
                    stsql += "  ,F_CUST_ADDR1_DETAIL ";  //주소상세 1         
                    stsql += "  ,F_CUST_ADDR2_DETAIL "; //주소상세 2  
                    stsql += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE"; // 선택사항 마일리지    
                    stsql += "  ,isnull(F_SIGN,'') as F_SIGN "; // 콜센터 배정   
                    stsql += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD "; // CALL받은지사 O_BRAN_CD 
                    stsql += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE"; // 거래처운임                    
                    stsql += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'') AS F_BRAN_KNM";//기사지사명      
                    stsql += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";//기사차량      
                    stsql += "  ,isnull(c.f_bran_telno,'') as f_bran_telno "; //지사전화                    
                    stsql += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";//기사지사전화             
                    stsql += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,''))  as f_kisa_hpno";//기사핸드폰   
                    stsql += "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";

                    stsql += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";

                    stsql += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                    stsql += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                    stsql += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                    stsql += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                    stsql += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                    stsql += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                    stsql += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                    stsql += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                    stsql += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                    stsql += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                    stsql += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                    stsql += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                    stsql += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                    stsql += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                    stsql += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                    stsql += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                    stsql += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";

                    stsql += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";//거래처외상

                    stsql += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM "; //기사지사
                    stsql += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                    stsql += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                    // This branch derives O_BRAN_NM from F_BRAN_CD, while the first branch uses
                    // O_BRAN_CD.
                    stsql += "  ,[dbo].[FN_OBRANNM](a.F_BRAN_CD) as O_BRAN_NM";
                    stsql += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";//콜후경과시간

                    stsql += "  ,a.F_DISTANCE   ";//거리

                    stsql += "  ,a.F_DISTANCEK   ";//거리

                    stsql += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  "; //음식금액
                    stsql += "  ,a.F_REQ_TIME  ";//배차요청시간
                    stsql += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";//배차요청시간명
                    stsql += "  ,a.F_DELV_GBN  "; //자체배달/배달대행
                    stsql += "  ,a.F_FOOD_NM  "; //음식명
                    stsql += "  ,a.F_FOOD_PRICE  "; //가격
                    stsql += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT "; //카드결제금액
                    stsql += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO "; //승인번호
                    stsql += "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 "; //승인번호
                    stsql += "  ,isnull(a.F_LAT,'0') as F_LAT";
                    stsql += "  ,isnull(a.F_LNG,'0') as F_LNG";
                    stsql += "  ,isnull(a.G_LAT,'0') as G_LAT";
                    stsql += "  ,isnull(a.G_LNG,'0') as G_LNG";
                    stsql += "  ,a.F_BUNGI ";
                    stsql += "  ,a.F_DONGHO ";
                    stsql += "  ,a.F_BLD ";
                    stsql += "  ,a.F_INPUTDTE ";
                    // These are the same joins as in the first branch. Because the inner joins c
                    // and e match on a.F_BRAN_CD, an order without n_company or N_COMPANY_BRANFEE
                    // rows for its own branch is absent here too, even though this branch scopes
                    // by O_BRAN_CD.
                    stsql += " from N_ORDER a with(nolock) ";
                    stsql += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                    stsql += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                    stsql += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                    stsql += "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                    stsql += "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                    // The date, delivery-type and f_sign conditions repeat those of the first
                    // branch, so both branches cover the same period.
                    stsql += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";
                    stsql += " and isnull(a.f_sign,'') != 'FTEK' ";


                    // The hour bounds are rebuilt from the same two combos under the same rules as
                    // in the first branch.
                    if (checkBox8.Checked)
                    {
                        if (comboBox3.Text == "01")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                        }
                        if (comboBox3.Text == "02")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                        }
                        if (comboBox3.Text == "03")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                        }
                        if (comboBox3.Text == "04")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                        }
                        if (comboBox3.Text == "05")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                        }
                        if (comboBox3.Text == "06")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                        }
                        if (comboBox3.Text == "07")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                        }
                        if (comboBox3.Text == "08")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                        }
                        if (comboBox3.Text == "09")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                        }
                        if (comboBox3.Text == "10")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                        }
                        if (comboBox3.Text == "11")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                        }
                        if (comboBox3.Text == "12")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                        }
                        if (comboBox3.Text == "13")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                        }
                        if (comboBox3.Text == "14")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                        }
                        if (comboBox3.Text == "15")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                        }
                        if (comboBox3.Text == "16")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                        }
                        if (comboBox3.Text == "17")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                        }
                        if (comboBox3.Text == "18")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                        }
                        if (comboBox3.Text == "19")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                        }
                        if (comboBox3.Text == "20")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                        }
                        if (comboBox3.Text == "21")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                        }
                        if (comboBox3.Text == "22")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                        }
                        if (comboBox3.Text == "23")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                        }
                        if (comboBox3.Text == "24")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                        }
                        if (comboBox4.Text == "01")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                        }
                        if (comboBox4.Text == "02")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                        }
                        if (comboBox4.Text == "03")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                        }
                        if (comboBox4.Text == "04")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                        }
                        if (comboBox4.Text == "05")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                        }
                        if (comboBox4.Text == "06")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                        }
                        if (comboBox4.Text == "07")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                        }
                        if (comboBox4.Text == "08")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                        }
                        if (comboBox4.Text == "09")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                        }
                        if (comboBox4.Text == "10")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                        }
                        if (comboBox4.Text == "11")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                        }
                        if (comboBox4.Text == "12")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                        }
                        if (comboBox4.Text == "13")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                        }
                        if (comboBox4.Text == "14")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                        }
                        if (comboBox4.Text == "15")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                        }
                        if (comboBox4.Text == "16")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                        }
                        if (comboBox4.Text == "17")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                        }
                        if (comboBox4.Text == "18")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                        }
                        if (comboBox4.Text == "19")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                        }
                        if (comboBox4.Text == "20")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                        }
                        if (comboBox4.Text == "21")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                        }
                        if (comboBox4.Text == "22")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                        }
                        if (comboBox4.Text == "23")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                        }
                        if (comboBox4.Text == "24")
                        {
                            stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                        }
                    }

                    // The second branch scopes by O_BRAN_CD instead of F_BRAN_CD. For
                    // v_BRAN_CALLGB '1', it takes orders whose O_BRAN_CD is the login branch or
                    // any branch N_COMPANY_CALL lists under it, or exactly the chosen company.
                    // Unlike the first branch, search text has no effect on this choice.
                    if (frmlogin.@global.v_BRAN_CALLGB == "1")
                    {
                        if (s_company.SelectedValue.ToString() == "")
                        {
                            stsql += " and a.O_BRAN_CD in ( ";
                            stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                            stsql += " union all";
                            stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                            stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                            stsql += " )";

                        }
                        else
                        {
                            stsql += " and a.O_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                        }
                    }
                    // For v_BRAN_CALLGB '2', a chosen company matches O_BRAN_CD exactly, whatever
                    // S_ORDERGB holds.
                    if (frmlogin.@global.v_BRAN_CALLGB == "2")
                    {
                        if (s_company.SelectedValue.ToString() != "")
                        {
                            stsql += "    and a.O_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'  ";
                        }
                        else
                        {
                            // Without a company, '03' takes the login branch and its N_COMPANY_DP
                            // children. '02' takes the login branch plus the F_BRAN_BDCD branches
                            // under each F_BRAN_DPCD that N_COMPANY_GP lists for it. '04' and '05'
                            // keep only the login branch. Other codes add no scope.
                            if (frmlogin.@global.v_bran_gb == "03")
                            {
                                stsql += " and a.O_BRAN_CD in (select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.@global.o_bran_cd + "')";
                            }
                            if (frmlogin.@global.v_bran_gb == "02")
                            {
                                // N_COMPANY_GP a is joined to N_COMPANY_DP b on F_BRAN_DPCD, and
                                // these local aliases hide the outer a and b inside the subquery.
                                stsql += " and a.O_BRAN_CD in (select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.@global.o_bran_cd + "')";
                            }
                            if (frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05")
                            {
                                stsql += " and a.O_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "'";
                            }
                        }
                    }

                    // The same shared conditions as the first branch, so the customer, driver,
                    // status and text filters apply identically to both branches.
                    stsql += stsql1;

                }

                // Closes the derived table; the outer select list, the optional outer WHERE and
                // the ORDER BY all refer to it as a.
                stsql += " ) a ";

                // With checkBox2 ticked and S_ORDERGB '1', only rows remain whose driver branch is
                // set and lies outside the login branch and its N_COMPANY_CALL entries. Because
                // k_bran_cd is '' for orders without a driver, the != '' test removes those rows
                // too.
                if ((checkBox2.Checked) && S_ORDERGB.SelectedValue.ToString() == "1")
                {
                    stsql += " where a.k_bran_cd != '' and a.k_bran_cd not in ( ";
                    stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                    stsql += " union all";
                    stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                    stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                    stsql += " )";


                }

                // Both pickers are reduced to their date part by formatting and re-parsing the
                // short date string. Only the calendar day is compared, and any time component on
                // the pickers is dropped.
                DateTime date1 = System.DateTime.Now;
                DateTime date2 = System.DateTime.Now;

                //날짜 타입으로 데이터 변경.

                date1 = System.DateTime.Parse(T_REGDTE.Value.ToShortDateString());
                date2 = System.DateTime.Parse(T_REGDTE1.Value.ToShortDateString());

                // A single-day range sorts by the saved preference read below, while a range of
                // several days sorts by F_INPUTDTE, newest first.
                if (date2.CompareTo(date1) == 0)
                {
                    // When getReg2("ordersunsu") returns 접수순, rows sort by F_DAY_SEQ descending.
                    // Any other value sorts by the displayed order date descending, then status
                    // ascending, then registration descending.
                    if (getReg2("ordersunsu") == "접수순")
                    {
                        stsql += " order by a.F_DAY_SEQ desc";
                    }
                    else
                    {
                        stsql += " order by a.F_ORDER_DTE desc,a.F_STATUS asc, a.F_REGDTE desc";
                    }
                }
                else
                {
                    // F_INPUTDTE is exposed by the derived table but not by the outer select list;
                    // ORDER BY may still reference it.
                    stsql += " order by a.F_INPUTDTE desc";
                }

                // The finished statement runs in one call, and its DataSet replaces dsmaingrid
                // before the builder strings are released. Control falls through to the count
                // section even when this section fails, because the catch below does not return.
                dsmaingrid = conninq.GetDataSet(stsql); stsql = null; stsql1 = null; GC.Collect();
            }
            catch (Exception ex)
            {
                e.Result = ex; // shown by worker_RunWorkerCompleted4 instead of the last list
            }


            #endregion

            #region 상단건수
            // The count query runs separately against N_ORDER with only the driver join, no UNION
            // and no ORDER BY. Its own try keeps the scnt fields at their previous values if it
            // fails.
            try
            {
                #region sql문

                string stsql = "";
                // s1_gbn plays the role here that tu plays in the grid query: it collects the
                // flagged status codes and marks whether S_STATUS may apply.
                string s1_gbn = "";


                stsql = " Select ";
                // sum(1) counts matching rows. An aggregate without GROUP BY returns one row, and
                // with no matching orders every sum is NULL, which reaches the scnt fields as ""
                // through DBNull's ToString.
                stsql += "  sum(1)  as cnt1    ";//전체건수
                stsql += "  ,sum(case when a.F_STATUS = '01' then 1 else 0 end) as cnt2    ";//콜건수
                stsql += "  ,sum(case when a.F_STATUS in ('00') then 1 else 0 end) as cnt3    ";//대기건수
                stsql += "  ,sum(case when a.F_STATUS in ('03') then 1 else 0 end) as cnt4    ";//배차건수
                stsql += "  ,sum(case when a.F_STATUS in ('10','12','13','14') then 1 else 0 end) as cnt5    ";//운행건수
                stsql += "  ,sum(case when a.F_STATUS in ('04') then 1 else 0 end) as cnt6    ";//완료건수
                stsql += "  ,sum(case when a.F_STATUS = '16' then 1 else 0 end) as cnt7    ";//취소건수
                stsql += "  ,sum(case when a.F_STATUS = '17' then 1 else 0 end) as cnt8    ";//배차실패건수
                stsql += "  ,sum(case when a.F_STATUS = '18' then 1 else 0 end) as cnt9    ";//임의배차건수
                stsql += "  ,sum(case when a.F_STATUS = '02' then 1 else 0 end) as cnt10    ";//예약건수
                stsql += " from N_ORDER a with(nolock) ";
                stsql += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // These are the same date-range and F_DELV_GBN conditions as the grid query; the
                // f_sign exclusion is not repeated here.
                stsql += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";


                // The hour bounds follow the same rules as in the grid query.
                if (checkBox8.Checked)
                {
                    if (comboBox3.Text == "01")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox3.Text == "02")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox3.Text == "03")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox3.Text == "04")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox3.Text == "05")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox3.Text == "06")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox3.Text == "07")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox3.Text == "08")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox3.Text == "09")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox3.Text == "10")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox3.Text == "11")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox3.Text == "12")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox3.Text == "13")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox3.Text == "14")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox3.Text == "15")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox3.Text == "16")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox3.Text == "17")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox3.Text == "18")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox3.Text == "19")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox3.Text == "20")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox3.Text == "21")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox3.Text == "22")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox3.Text == "23")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox3.Text == "24")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                    }
                    if (comboBox4.Text == "01")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox4.Text == "02")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox4.Text == "03")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox4.Text == "04")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox4.Text == "05")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox4.Text == "06")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox4.Text == "07")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox4.Text == "08")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox4.Text == "09")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox4.Text == "10")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox4.Text == "11")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox4.Text == "12")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox4.Text == "13")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox4.Text == "14")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox4.Text == "15")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox4.Text == "16")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox4.Text == "17")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox4.Text == "18")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox4.Text == "19")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox4.Text == "20")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox4.Text == "21")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox4.Text == "22")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox4.Text == "23")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox4.Text == "24")
                    {
                        stsql += " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                    }
                }

                // For v_BRAN_CALLGB '1', the counts use only the order's own branch: the login
                // group from N_COMPANY_CALL, or exactly the chosen company even when search text
                // is present. There is no driver-branch alternative here.
                if (frmlogin.@global.v_BRAN_CALLGB == "1")//지사Call
                {
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        stsql += " and a.F_BRAN_CD in ( ";
                        stsql += " select '" + frmlogin.@global.o_bran_cd + "' as f_bran_bdcd";
                        stsql += " union all";
                        stsql += " select f_bran_bdcd from N_COMPANY_CALL with(nolock)";
                        stsql += " where f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "'";
                        stsql += " )";
                    }
                    else
                    {
                        stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    }
                }
                if (frmlogin.@global.v_BRAN_CALLGB == "2")//지사CALL
                {
                    if (s_company.SelectedValue.ToString() != "")
                    {
                        // With S_ORDERGB empty, the counts cover the chosen branch's own orders
                        // plus other branches' orders whose start or end dong code lies in its
                        // N_COMPANY_AREA, which is the union of the '1' and '2' cases below.
                        if (S_ORDERGB.SelectedValue.ToString() == "")
                        {
                            stsql += " and (a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                            stsql += " or (a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' ";
                            stsql += " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' )";
                            stsql += " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ) )))";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "1")
                        {
                            stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "2")
                        {
                            stsql += " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' ";
                            stsql += " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' )";
                            stsql += " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ) )";
                        }

                    }
                    else
                    {
                        // With no company and v_bran_gb '03', scoping goes by area rather than by
                        // child branch codes: the login branch's own orders, plus other branches'
                        // orders whose start or end dong belongs to the area of the login branch
                        // or of any child listed in N_COMPANY_DP. '1' keeps only the login
                        // branch's orders, and '2' keeps only the area part.
                        if (frmlogin.@global.v_bran_gb == "03")
                        {
                            if (S_ORDERGB.SelectedValue.ToString() == "")
                            {
                                stsql += " and (a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' ";
                                stsql += " or (a.F_BRAN_CD <> '" + frmlogin.@global.o_bran_cd + "' ";
                                stsql += " and ( ";
                                stsql += "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.@global.o_bran_cd + "') ";
                                // AREA and DP are local aliases; the join keeps the area codes of
                                // branches whose f_bran_dpcd is the login branch.
                                stsql += "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += " )))";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "1")
                            {
                                stsql += " and a.F_BRAN_CD = '" + frmlogin.@global.o_bran_cd + "' ";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "2")
                            {
                                stsql += " and a.F_BRAN_CD <> '" + frmlogin.@global.o_bran_cd + "' ";
                                stsql += " and ( ";
                                stsql += "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.@global.o_bran_cd + "') ";
                                stsql += " )";
                            }
                        }
                        // v_bran_gb '02' repeats the grid's N_COMPANY_GP scoping, down one level
                        // to F_BRAN_DPCD.
                        if (frmlogin.@global.v_bran_gb == "02")
                        {
                            if (s_company.SelectedValue.ToString() == "")
                            {
                                stsql += " and a.f_bran_cd in (select '" + frmlogin.@global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.@global.o_bran_cd + "')";
                            }
                            else
                            {
                                stsql += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                            }
                        }
                    }

                }

                // The customer, driver and order-type filters go straight into stsql here, because
                // this query has no second branch to share them with.
                if (v_customer_seq != "")//거래처
                {
                    stsql += " and a.F_CUSTOMER_SEQ = '" + v_customer_seq + "'";
                }
                if (v_kisa_seq != "")
                {
                    stsql += " and a.F_KISA_SEQ = '" + v_kisa_seq + "'";
                }
                if (S_ORDER_GBN.SelectedValue.ToString() != "")
                {
                    stsql += " and a.F_ORDER_GBN = '" + S_ORDER_GBN.SelectedValue.ToString() + "'";
                }
                // The status list is built into s1_gbn from the same flags. For g_color5 it adds
                // '09' and '10'. There is no 91107 exception here, so the flags apply whether or
                // not search text is typed.
                if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")
                {

                    if (g_color2 == "1")
                    {
                        s1_gbn = s1_gbn + "'00',";
                    }

                    if (g_color3 == "1")
                    {
                        s1_gbn = s1_gbn + "'01','',";
                    }

                    if (g_color4 == "1")
                    {
                        s1_gbn = s1_gbn + " '03',";
                    }

                    if (g_color5 == "1")
                    {
                        s1_gbn = s1_gbn + "  '09','10',";
                    }
                    if (g_color6 == "1")
                    {
                        s1_gbn = s1_gbn + " '04',";
                    }
                    if (g_color7 == "1")
                    {
                        s1_gbn = s1_gbn + "  '16',";
                    }
                    if (g_color8 == "1")
                    {
                        s1_gbn = s1_gbn + " '02',";
                    }
                    if (g_color9 == "1")
                    {
                        s1_gbn = s1_gbn + " '17',";
                    }
                    if (g_color10 == "1")
                    {
                        s1_gbn = s1_gbn + " '18',";
                    }

                    // The trailing comma is removed as in the grid query: with g_color3 alone,
                    // s1_gbn is "'01','',", giving F_STATUS in ('01','').
                    stsql += " and a.F_STATUS in ( " + s1_gbn.Substring(0, s1_gbn.Length - 1) + ")  ";
                }

                if (S_KISA_DRVGB.SelectedValue.ToString() != "")
                {
                    stsql += " and a.F_ETC2 = '" + S_KISA_DRVGB.SelectedValue.ToString() + "'";
                }

                // S_STATUS applies only when no flag filled s1_gbn.
                if (S_STATUS.SelectedValue.ToString() != "" && s1_gbn == "")
                {
                    stsql += " and a.F_STATUS = '" + S_STATUS.SelectedValue.ToString() + "'";
                }

                //고객별 검색에서는 이후문장을 처리하지 아니함.
                if (v_customer_seq == "" && v_kisa_seq == "")
                {
                    if (s_comp_knm != "")
                    {
                        string s_comup = s_gbn.Text;

                        switch (s_comup)
                        {

                            case "고객상점명/담당자/기사":
                                // In this query the combined category matches A.F_KISA_NM from
                                // N_ORDER rather than the driver table's name, and it has no exact
                                // driver-number alternative. '%abc' + '%' forms the pattern
                                // '%abc%'.
                                stsql += " and (A.F_CUST_COMPNM like '%" + s_comp_knm + "' + '%' OR  A.F_CUST_PRS like '%' + '" + s_comp_knm + "' + '%' OR A.F_KISA_NM like '%' + '" + s_comp_knm + "' + '%')";
                                break;
                            case "부서명":
                                stsql += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "담당자":
                                stsql += " and A.F_CUST_PRS like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "전화번호":
                                stsql += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "출발동":
                                stsql += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "도착동":
                                stsql += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "기사번호":
                                // The driver number is a partial match here, so '12' also finds
                                // '312' and '1200'.
                                stsql += " and B.F_KISA_BUN like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                            case "기사이름":
                                stsql += " and (B.F_KISA_NM like '%' + '" + s_comp_knm + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm + "' + '%')";
                                break;
                            case "접수자":
                                // The receiver category tests A.F_KISA_NM, because n_recv is not
                                // joined into this query.
                                stsql += " and A.F_KISA_NM like '%' + '" + s_comp_knm + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_knm1 != "")
                    {
                        string s_comup = s_gbn1.Text;

                        switch (s_comup)
                        {
                            case "고객상점명":
                                // The pattern is '%text' + '%', which concatenates to '%text%' and
                                // so matches anywhere in the customer name.
                                stsql += " and A.F_CUST_COMPNM like '%" + s_comp_knm1 + "' + '%' ";
                                break;
                            case "부서명":
                                stsql += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "담당자":
                                stsql += " and A.F_CUST_PRS like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "전화번호":
                                stsql += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "출발동":
                                stsql += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "도착동":
                                stsql += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "기사번호":
                                stsql += " and B.F_KISA_BUN like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "기사이름":
                                stsql += " and (B.F_KISA_NM like '%' + '" + s_comp_knm1 + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm1 + "' + '%')";
                                break;
                            case "접수자":
                                stsql += " and A.F_KISA_NM like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                            case "적요":
                                stsql += " and a.F_ORDER_BIGO like '%' + '" + s_comp_knm1 + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_knm2 != "")
                    {
                        string s_comup = s_gbn2.Text;

                        switch (s_comup)
                        {
                            case "고객상점명":
                                // This box has no leading %, so it is a prefix match: 'abc' finds
                                // 'abcdef' but not 'xabc'.
                                stsql += " and A.F_CUST_COMPNM like '" + s_comp_knm2 + "' + '%' ";
                                break;
                            case "부서명":
                                stsql += " and A.F_CUST_DEPT like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "담당자":
                                stsql += " and A.F_CUST_PRS like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "전화번호":
                                stsql += " and A.F_CUST_TELNO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "핸드폰":
                                stsql += " and A.F_CUST_HPNO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "출발동":
                                stsql += " and A.F_CUST_ADDRDONGNM1 like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "도착동":
                                stsql += " and A.F_CUST_ADDRDONGNM2 like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "기사번호":
                                stsql += " and B.F_KISA_BUN like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                            case "기사이름":
                                stsql += " and (B.F_KISA_NM like '%' + '" + s_comp_knm2 + "' + '%' or A.F_KISA_PNM like '%' + '" + s_comp_knm2 + "' + '%')";
                                break;
                            // The third box offers no receiver category in this query, so choosing
                            // it adds nothing here.
                            case "적요":
                                stsql += " and a.F_ORDER_BIGO like '%' + '" + s_comp_knm2 + "' + '%'";
                                break;
                        }
                    }
                }


                // The aggregate yields one row, so the loop runs once and copies each sum into its
                // scnt field as text.
                System.Data.DataSet ds = conninq.GetDataSet(stsql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int Row = 0; Row < ds.Tables[0].Rows.Count; Row++) //오더갯수 건수표시
                    {

                        scnt1 = ds.Tables[0].Rows[Row]["cnt1"].ToString();
                        scnt2 = ds.Tables[0].Rows[Row]["cnt2"].ToString();
                        scnt3 = ds.Tables[0].Rows[Row]["cnt3"].ToString();
                        scnt4 = ds.Tables[0].Rows[Row]["cnt4"].ToString();
                        scnt5 = ds.Tables[0].Rows[Row]["cnt5"].ToString();
                        scnt6 = ds.Tables[0].Rows[Row]["cnt6"].ToString();
                        scnt7 = ds.Tables[0].Rows[Row]["cnt7"].ToString();
                        scnt10 = ds.Tables[0].Rows[Row]["cnt10"].ToString();
                        scnt8 = ds.Tables[0].Rows[Row]["cnt8"].ToString();
                        scnt9 = ds.Tables[0].Rows[Row]["cnt9"].ToString();
                    }
                }

                ds.Dispose();

                #endregion sql문
                // When the login carries a call-center code, pr_callcenter_total1 runs for that
                // code over the same date range, and its totals fill stotal.
                if (frmlogin.@global.v_callcentercd1 != "")
                {
                    stsql = " exec pr_callcenter_total1 '" + frmlogin.@global.v_callcentercd1 + "','" + T_REGDTE.Value.ToString("yyyyMMdd") + "','" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                    System.Data.DataSet ds1 = conninq.GetDataSet(stsql);
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        // The loop's bound is the count DataSet's row count, which is one after a
                        // successful count query, so only the first procedure row is read.
                        for (int Row = 0; Row < ds.Tables[0].Rows.Count; Row++) //오더갯수 건수표시
                        {
                            // Each amount is formatted with "#,###": 1234567 becomes "1,234,567",
                            // and 0 becomes an empty string because every digit placeholder is
                            // optional. A value Convert.ToInt32 cannot parse, such as "" from a
                            // NULL or a decimal string like "1500.5", throws and ends the section
                            // in the catch, leaving stotal unchanged.
                            stotal = "합계" + string.Format("{0:#,###}", Convert.ToInt32(ds1.Tables[0].Rows[Row]["cnt"].ToString())) + "건 "
                                           + string.Format("{0:#,###}", Convert.ToInt32(ds1.Tables[0].Rows[Row]["f_order_totfee"].ToString())) + "원 수수료"
                                           + string.Format("{0:#,###}", Convert.ToInt32(ds1.Tables[0].Rows[Row]["f_order_rate"].ToString())) + "원 탁송료"
                                           + string.Format("{0:#,###}", Convert.ToInt32(ds1.Tables[0].Rows[Row]["F_ORDER_TFEE"].ToString())) + "원";




                        }
                    }
                    ds1.Dispose();
                }

                // The strings are dropped and a garbage collection is forced once counting is
                // done.
                stsql = null; s_comp_knm = null; s_comp_knm1 = null; s_comp_knm2 = null; s1_gbn = null; GC.Collect();
            }
            catch
            {

            }

            #endregion 상단건수

            #region 콩기사체크

            // pr_mainorder_konginq is called with the login's receiver sequence and branch, and
            // each returned row's gubun selects an action. The values read are left in the form
            // fields k_gubun, k_seq, s_seq, vf_title, vf_bigo and vf_custseq. With several rows,
            // each field ends up holding what the last row that set it wrote.
            try
            {
                string sql5_1 = "";
                sql5_1 = " exec pr_mainorder_konginq '" + frmlogin.@global.v_recv_seq + "' ,'" + frmlogin.@global.o_bran_cd + "'";
                System.Data.DataSet ds = conninq.GetDataSet(sql5_1);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int Row = 0; Row < ds.Tables[0].Rows.Count; Row++) //오더갯수 건수표시
                    {
                        // k_gubun is overwritten on every row, so after the loop it holds the last
                        // row's gubun, even when that row matched none of the three cases.
                        k_gubun = ds.Tables[0].Rows[Row]["gubun"].ToString();
                        if (ds.Tables[0].Rows[Row]["gubun"].ToString() == "1")
                        {
                            k_seq = ds.Tables[0].Rows[Row]["f_seq"].ToString();
                            s_seq = ds.Tables[0].Rows[Row]["s_seq"].ToString();
                            // For gubun "1", a row is inserted into n_kongi_confirm only while
                            // s_seq is "0". The title and text are read after the insert succeeds,
                            // so a failing insert leaves them unset and jumps to the catch.
                            if (s_seq == "0")
                            {
                                sql5_1 = " insert into n_kongi_confirm (f_seq,s_seq) values";
                                sql5_1 = sql5_1 + " ('" + k_seq + "','" + frmlogin.@global.v_recv_seq + "') ";
                                // The confirmation row pairs the returned f_seq with the login's
                                // receiver sequence.
                                conninq.ExecuteSQL(sql5_1);
                                vf_title = ds.Tables[0].Rows[Row]["f_title"].ToString();
                                vf_bigo = ds.Tables[0].Rows[Row]["f_bigo"].ToString();
                            }
                        }
                        // For gubun "2", the title and text are read first, and then the
                        // N_KISAKONGI row with this f_seq and this receiver's f_recvseq is set to
                        // f_gbn 'Y'.
                        if (ds.Tables[0].Rows[Row]["gubun"].ToString() == "2")
                        {
                            k_seq = ds.Tables[0].Rows[Row]["f_seq"].ToString();
                            vf_title = ds.Tables[0].Rows[Row]["f_title"].ToString();
                            vf_bigo = ds.Tables[0].Rows[Row]["f_bigo"].ToString();
                            sql5_1 = " update N_KISAKONGI set f_gbn = 'Y'";
                            sql5_1 = sql5_1 + " where f_seq = '" + k_seq + "' and f_recvseq  = '" + frmlogin.@global.v_recv_seq + "'";
                            conninq.ExecuteSQL(sql5_1);
                        }
                        // gubun "3" also records the customer sequence, and it marks the
                        // N_CUSTKONGI row by f_seq alone, without a receiver condition.
                        if (ds.Tables[0].Rows[Row]["gubun"].ToString() == "3")
                        {
                            k_seq = ds.Tables[0].Rows[Row]["f_seq"].ToString();
                            vf_title = ds.Tables[0].Rows[Row]["f_title"].ToString();
                            vf_bigo = ds.Tables[0].Rows[Row]["f_bigo"].ToString();
                            vf_custseq = ds.Tables[0].Rows[Row]["f_custseq"].ToString();
                            sql5_1 = " update N_CUSTKONGI set f_gbn = 'Y'";
                            sql5_1 = sql5_1 + " where f_seq = '" + k_seq + "'";
                            conninq.ExecuteSQL(sql5_1);
                        }

                    }
                    // The DataSet is disposed inside the row-count check, so this call runs only
                    // when the procedure returned rows.
                    ds.Dispose();
                }
                // The statement text is released and a collection forced, as at the end of the
                // other two sections.
                sql5_1 = null; GC.Collect();

            }
            catch
            {
            }
            #endregion 콩기사체크
        }

        #endregion 전체건 List
    }
}
