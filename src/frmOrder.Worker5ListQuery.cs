/*
 * Builds the main order grid's list and then fills the status counts, the call-center total and
 * pending notices, all in one DoWork handler. The list is one SELECT over a derived table that
 * UNION ALLs up to four N_ORDER branches, each tagged with a gbn value ('', '1' or '3'). Each
 * branch repeats the date and time filters, adds its own branch scope, then appends the shared
 * conditions collected in ss3. Apart from a list failure stored in e.Result, results go into form
 * fields such as dsmaingrid, scnt1 to scnt10, stotal, k_gubun, k_seq, vf_title and vf_bigo, which
 * other handlers read. Each of the three sections has its own try, so a failure in one still lets
 * the next run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using AsyncSocket;
using System.Management;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ObnoRia {
    public partial class frmOrder : Form {
        //메인그리드
        private void worker_DoWork5(object sender, DoWorkEventArgs e) {
            // Single quotes in each of the three search boxes are doubled so the text can sit
            // inside a quoted SQL literal; ab'c becomes ab''c. v_sgbn, v_sgbn1 and v_sgbn2 are
            // later paired with the column labels chosen in s_gbn, s_gbn1 and s_gbn2.
            String v_sgbn = "";
            v_sgbn = s_comp_nm.Text.Replace("'", "''");
            String v_sgbn1 = "";
            v_sgbn1 = s_comp_nm1.Text.Replace("'", "''");
            String v_sgbn2 = "";
            v_sgbn2 = s_comp_nm2.Text.Replace("'", "''");
            // This try covers only the main list. If anything in it throws, the exception is
            // stored in e.Result and execution continues into the count and notice sections below,
            // which still run.
            try {
                // ss holds the whole list query. ss3 collects the optional conditions that are
                // appended to every UNION ALL branch, ss4 builds the comma list for the status IN
                // filter, and ss5 holds the chosen search-column label.
                string ss;
                string ss3 = "";
                string ss4 = "";
                string ss5 = "";

                // When S_ORDER_CNT shows anything other than "전체", its text becomes a TOP limit on
                // the outer select. Picking "100" gives " select  top 100 ", and the limit applies
                // to the combined rows after the final ORDER BY.
                ss = " select ";
                if (S_ORDER_CNT.SelectedItem.ToString() != "전체") {
                    ss = ss + " top " + S_ORDER_CNT.SelectedItem.ToString() + " ";
                }
                // The outer list reads columns by name from the derived table a, so every name
                // here must exist as a column in the union. UNION ALL matches columns by position
                // and takes its names from the first branch, so all branches below must keep the
                // same count and order of columns.
                ss = ss + "  a.F_SEQ    ";
                ss = ss + "  ,a.gbn    ";
                ss = ss + "  ,a.F_STATUS    ";
                ss = ss + "  ,a.F_BRAN_CD    ";
                ss = ss + "  ,a.F_ORDER_DTE   ";
                ss = ss + "  ,a.F_ORDER_TIME    ";
                ss = ss + "  ,a.F_PICK_TIME    ";
                ss = ss + "  ,a.F_END_TIME    ";
                ss = ss + "  ,a.F_SELECT_TIME    ";
                ss = ss + "  ,a.F_STATUSNM    ";
                ss = ss + "  ,a.F_DAY_SEQ    ";
                ss = ss + "  ,a.F_CUSTOMER_SEQ   ";
                ss = ss + "  ,a.F_CUST_COMPNM ";
                ss = ss + "  ,a.F_CUST_DEPT ";
                ss = ss + "  ,a.F_CUST_PRS ";
                ss = ss + "  ,a.F_CUST_HPNO";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM1";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM2";
                // The order total gets its NULL-to-0 default at this outer level, because the
                // branches pass F_ORDER_TOTFEE through unchanged.
                ss = ss + "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
                ss = ss + "  ,a.F_KISA_NM";
                ss = ss + "  ,a.F_KISA_PNM";
                ss = ss + "  ,a.F_ORDER_BIGO";
                ss = ss + "  ,a.F_RECV_SEQNM";
                // The phone is formatted by FN_HANDPH at the outer level. For gbn '1' rows the
                // branch may already have replaced it with 'XXXXX', and that text is what
                // FN_HANDPH receives. The first branch passes F_CUST_TELNO raw, while the gbn '3'
                // branches already run it through FN_HANDPH, so their values go through the
                // function twice.
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";
                ss = ss + "  ,a.F_CUST_ADDRDONG";
                ss = ss + "  ,a.F_CUST_POSTNO";
                ss = ss + "  ,a.F_CUST_ADDR";
                ss = ss + "  ,a.F_CUST_YAKDO";
                ss = ss + "  ,a.F_CUST_COMPNM1";
                ss = ss + "  ,a.F_CUST_PRS1";
                ss = ss + "  ,a.F_CUST_HPNO1 ";
                ss = ss + "  ,a.F_CUST_DEPT1";
                ss = ss + "  ,a.F_CUST_TELNO1";
                ss = ss + "  ,a.F_CUST_ADDRDONG1";
                ss = ss + "  ,a.F_CUST_POSTNO1";
                ss = ss + "  ,a.F_CUST_ADDR1";
                ss = ss + "  ,a.F_CUST_YAKDO1";
                ss = ss + "  ,a.F_ORDER_TONGB";
                ss = ss + "  ,a.F_ORDER_DELV";
                ss = ss + "  ,a.F_ORDER_FEETYPE";
                ss = ss + "  ,a.F_ORDER_FEE";
                // The sign of the added fee is flipped for display: a branch value of 500 comes
                // out as -500, and a NULL stays NULL.
                ss = ss + "  ,a.F_ORDER_ADDFEE*-1 as F_ORDER_ADDFEE";
                ss = ss + "  ,a.F_ORDER_TFEE";
                ss = ss + "  ,a.F_ORDER_DISFEE";
                ss = ss + "  ,a.F_ORDER_CARDFEE";
                ss = ss + "  ,a.F_ORDER_HALFEE";
                ss = ss + "  ,a.F_KISA_SEQ";
                ss = ss + "  ,a.F_KISA_GROUPCD";
                ss = ss + "  ,a.F_KISA_PSEQ";
                // F_ORDER_BARCODE is not read from the branches here. The column is refilled with
                // FN_CUST_CLASS of the customer sequence, so the raw barcode that each branch
                // selects is dropped.
                ss = ss + "  ,[dbo].[FN_CUST_CLASS](a.f_customer_seq) as F_ORDER_BARCODE";
                ss = ss + "  ,a.F_REGDTE";
                ss = ss + "  ,a.F_KISA_CARGB";
                ss = ss + "  ,a.F_PAY_GBN";
                ss = ss + "  ,a.F_BRAN_CDNM";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM";
                ss = ss + "  ,a.F_CUSTOMER_SEQ1";
                ss = ss + "  ,a.F_CUSTOMER_SEQ2";
                ss = ss + "  ,a.F_CUST_COMPNM2";
                ss = ss + "  ,a.F_CUST_PRS2";
                ss = ss + "  ,a.F_CUST_HPNO2";
                ss = ss + "  ,a.F_CUST_DEPT2";
                ss = ss + "  ,a.F_CUST_TELNO2";
                ss = ss + "  ,a.F_CUST_ADDRDONG2";
                ss = ss + "  ,a.F_CUST_POSTNO2";
                ss = ss + "  ,a.F_CUST_ADDR2";
                ss = ss + "  ,a.F_CUST_YAKDO2";
                ss = ss + "  ,a.F_KISA_FEE";
                ss = ss + "  ,a.F_ORDER_RSVCHK";
                ss = ss + "  ,a.F_ORDER_RSVDTE";
                ss = ss + "  ,a.F_ORDER_RSVTIME";
                ss = ss + "  ,a.F_ORDER_RSVMINUTE";
                ss = ss + "  ,a.F_ORDER_RATE";
                ss = ss + "  ,a.F_ETC1\t";
                ss = ss + "  ,a.F_ETC2\t";
                ss = ss + "  ,a.F_ETC3   ";
                ss = ss + "  ,a.F_ETC4\t";
                ss = ss + "  ,a.F_RECV_SEQ\t";
                ss = ss + "  ,a.F_KISA_GROUPCDNM";
                ss = ss + "  ,a.F_KISA_JOBGBNM";
                ss = ss + "  ,a.F_ORDER_BUNGI   ";
                ss = ss + "  ,a.F_ORDER_BUNGI1   ";
                ss = ss + "  ,a.F_ORDER_BUNGI2   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O1   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O2   ";
                ss = ss + "  ,a.F_ORDER_GBN";
                ss = ss + "  ,a.CUSTOMER_AMT";
                ss = ss + "  ,a.F_CUST_ADDR_DETAIL ";
                ss = ss + "  ,a.F_CUST_ADDR1_DETAIL ";
                ss = ss + "  ,a.F_CUST_ADDR2_DETAIL ";
                ss = ss + "  ,a.F_CUST_MILEAGE";
                ss = ss + "  ,a.F_SIGN ";
                ss = ss + "  ,a.O_BRAN_CD ";
                ss = ss + "  ,a.F_CUST_FARE";
                ss = ss + "  ,a.F_BRAN_KNM";
                ss = ss + "  ,a.F_KISA_CARGBNM";
                ss = ss + "  ,a.f_bran_telno ";
                ss = ss + "  ,a.f_bran_ktelno";
                ss = ss + "  ,a.f_kisa_hpno";
                ss = ss + "  ,a.f_SUBWAY_FEE";
                ss = ss + "  ,a.f_AUTO_FEE";
                ss = ss + "  ,a.f_DAMAS_FEE";
                ss = ss + "  ,a.f_VAN_FEE";
                ss = ss + "  ,a.f_STON_FEE";
                ss = ss + "  ,a.f_LTON_FEE";
                ss = ss + "  ,a.f_QUICK_FEE";
                ss = ss + "  ,a.F_FOOD_FEE";
                ss = ss + "  ,a.F_DEPART_FEE";
                ss = ss + "  ,a.F_DAERI_FEE";
                ss = ss + "  ,a.F_CYCLE_FEE";
                ss = ss + "  ,a.F_PROV_FEE";
                ss = ss + "  ,a.F_DOCU_FEE";
                ss = ss + "  ,a.F_DAYDELV_FEE";
                ss = ss + "  ,a.F_HANG_FEE";
                ss = ss + "  ,a.F_FOREGIN_FEE";
                ss = ss + "  ,a.F_MOVE_FEE";
                ss = ss + "  ,a.F_FLOWER_FEE";
                ss = ss + "  ,a.F_CREDIT";
                ss = ss + "  ,a.K_BRAN_CDNM ";
                ss = ss + "  ,a.k_seq ";
                ss = ss + "  ,a.k_bran_cd ";
                ss = ss + "  ,a.F_CUST_B_GBN";
                ss = ss + "  ,a.F_CUST_E_GBN";
                ss = ss + "  ,a.O_BRAN_NM";
                ss = ss + "  ,a.f_durtime  ";
                ss = ss + "  ,a.F_DISTANCE   ";
                ss = ss + "  ,a.F_DISTANCEK   ";
                ss = ss + "  ,a.F_FOOD_AMT  ";
                ss = ss + "  ,a.F_REQ_TIME  ";
                ss = ss + "  ,a.F_REQ_TIMENM  ";
                ss = ss + "  ,a.F_DELV_GBN  ";
                // The delivery label is '자체배달' for '1' and '배달대행' for any other value, NULL
                // included. Three of the branches exclude F_DELV_GBN = '1', so the first label can
                // only come from the F_BRAN_CD1 branch, which is added when a company is selected.
                ss = ss + "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
                ss = ss + "  ,a.F_FOOD_NM  ";
                ss = ss + "  ,a.F_FOOD_PRICE  ";
                // The card amount gets a second isnull here, although every branch already maps a
                // NULL f_cardamt to 0.
                ss = ss + "  ,isnull(a.F_CARD_AMT,0) as  F_CARD_AMT";
                // Each branch's two approval strings are joined here with no separator. Each one
                // is either '' or the approval number with spaces removed, a slash and the card
                // number, so an approval "A/B" plus an empty second one gives "A/B".
                ss = ss + "  ,a.F_APPR_NO+a.F_APPR_NO1 as F_APPR_NO ";
                // Coordinates default to the text '0'. The branches apply the same isnull, so this
                // outer one only repeats it.
                ss = ss + "  ,isnull(a.F_LAT,'0') as F_LAT";
                ss = ss + "  ,isnull(a.F_LNG,'0') as F_LNG";
                ss = ss + "  ,isnull(a.G_LAT,'0') as G_LAT";
                ss = ss + "  ,isnull(a.G_LNG,'0') as G_LNG";
                ss = ss + "  ,a.F_BUNGI ";
                ss = ss + "  ,a.F_DONGHO ";
                ss = ss + "  ,a.F_BLD ";
                ss = ss + "  ,a.F_INPUTDTE ";
                // The derived table starts here. Its first branch, tagged gbn '', returns orders
                // whose own F_BRAN_CD passes the branch scope added below, with or without a
                // driver, because N_KISA is left-joined.
                ss = ss + "  from (Select  ";
                ss = ss + "  a.F_SEQ    ";
                // gbn marks which branch produced a row. The outer S_ORDERGB and checkBox2 filters
                // depend on these exact values.
                ss = ss + "  ,'' as gbn    ";
                ss = ss + "  ,a.F_STATUS    ";
                ss = ss + "  ,a.F_BRAN_CD    ";
                // Dates go through FN_CONDTE for display. The outer F_ORDER_DTE used by the final
                // ORDER BY is therefore this converted value, not the stored yyyyMMdd text.
                ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                // Stored HHmm times are split into HH:mm, so "0930" becomes "09:30". The pick, end
                // and select times below do the same but first turn NULL or '' into '';
                // F_ORDER_TIME is formatted without that check.
                ss = ss + "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                ss = ss + "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                ss = ss + "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                ss = ss + "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                // The status text comes from FN_CODENM with group '022'. An order at status '00'
                // with a non-empty o_bran_cd gets '-콜패스' appended to that text; every other row
                // shows the plain code name.
                ss = ss + "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
                ss = ss + "  ,a.F_DAY_SEQ    ";
                ss = ss + "  ,a.F_CUSTOMER_SEQ   ";
                ss = ss + "  ,a.F_CUST_COMPNM";
                ss = ss + "  ,a.F_CUST_DEPT";
                ss = ss + "  ,a.F_CUST_PRS";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM1";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM2";
                ss = ss + "  ,a.F_ORDER_TOTFEE";
                // The driver's display name is looked up per row by FN_KISANM1 from F_KISA_SEQ,
                // not taken from the joined N_KISA row.
                ss = ss + "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";
                // F_KISA_PNM here is F_KISA_TAXYN1 converted to numeric, with NULL as 0, and
                // F_KISA_PSEQ below subtracts the same value. Search conditions that name
                // A.F_KISA_PNM read the N_ORDER column, not this alias, because WHERE cannot see
                // select-list aliases.
                ss = ss + "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";
                ss = ss + "  ,a.F_ORDER_BIGO";
                // The receiver name is the order's own F_RECV_NM1. The joined n_recv row f is used
                // only by the 접수자 search.
                ss = ss + "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                ss = ss + "  ,a.F_CUST_TELNO";
                ss = ss + "  ,a.F_CUST_ADDRDONG";
                ss = ss + "  ,a.F_CUST_POSTNO";
                ss = ss + "  ,a.F_CUST_ADDR";
                ss = ss + "  ,a.F_CUST_YAKDO";
                ss = ss + "  ,a.F_CUST_COMPNM1";
                ss = ss + "  ,a.F_CUST_PRS1";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                ss = ss + "  ,a.F_CUST_DEPT1";
                ss = ss + "  ,a.F_CUST_TELNO1";
                ss = ss + "  ,a.F_CUST_ADDRDONG1";
                ss = ss + "  ,a.F_CUST_POSTNO1";
                ss = ss + "  ,a.F_CUST_ADDR1";
                ss = ss + "  ,a.F_CUST_YAKDO1";
                ss = ss + "  ,a.F_ORDER_TONGB";
                ss = ss + "  ,a.F_ORDER_DELV";
                ss = ss + "  ,a.F_ORDER_FEETYPE";
                ss = ss + "  ,a.F_ORDER_FEE";
                ss = ss + "  ,a.F_ORDER_ADDFEE";
                ss = ss + "  ,a.F_ORDER_TFEE";
                ss = ss + "  ,a.F_ORDER_DISFEE";
                ss = ss + "  ,a.F_ORDER_CARDFEE";
                ss = ss + "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                ss = ss + "  ,a.F_KISA_SEQ";
                ss = ss + "  ,a.F_KISA_GROUPCD";
                // F_KISA_PSEQ is driver fee minus order rate minus the converted tax value, with
                // each NULL counted as 0. A fee of 10000, a rate of 2000 and a tax of 300 give
                // 7700. The outer query passes it on under the same name.
                ss = ss + "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";
                ss = ss + "  ,a.F_ORDER_BARCODE";
                ss = ss + "  ,a.F_REGDTE";
                // B.F_KISA_CARGB is NULL when no driver row matched the left join, and
                // F_KISA_CARGBNM below then falls back to ''.
                ss = ss + "  ,B.F_KISA_CARGB";
                // F_PAY_GBN is an empty string in every branch. It exists so the outer column list
                // can name it.
                ss = ss + "  ,''   F_PAY_GBN";
                ss = ss + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM";
                ss = ss + "  ,a.F_CUSTOMER_SEQ1";
                ss = ss + "  ,a.F_CUSTOMER_SEQ2";
                ss = ss + "  ,a.F_CUST_COMPNM2";
                ss = ss + "  ,a.F_CUST_PRS2";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                ss = ss + "  ,a.F_CUST_DEPT2";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                ss = ss + "  ,a.F_CUST_ADDRDONG2";
                ss = ss + "  ,a.F_CUST_POSTNO2";
                ss = ss + "  ,a.F_CUST_ADDR2";
                ss = ss + "  ,a.F_CUST_YAKDO2";
                ss = ss + "  ,a.F_KISA_FEE";
                ss = ss + "  ,a.F_ORDER_RSVCHK";
                ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
                // The reservation time is set to '' only for an exact empty string. A NULL
                // F_ORDER_RSVTIME goes through SUBSTRING and concatenation and stays NULL.
                ss = ss + "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                ss = ss + "  ,a.F_ORDER_RSVMINUTE";
                ss = ss + "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                ss = ss + "  ,a.F_ETC1\t";
                ss = ss + "  ,a.F_ETC2\t";
                ss = ss + "  ,a.F_ETC3   ";
                ss = ss + "  ,a.F_ETC4\t";
                ss = ss + "  ,a.F_RECV_SEQ\t";
                // The driver group code and the driver job type are returned as names, looked up
                // per row through FN_CODENM group '021' and FN_KISA_JOBGBNM.
                ss = ss + "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                ss = ss + "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                ss = ss + "  ,a.F_ORDER_BUNGI   ";
                ss = ss + "  ,a.F_ORDER_BUNGI1   ";
                ss = ss + "  ,a.F_ORDER_BUNGI2   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O1   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O2   ";
                // The order type is returned as its FN_CODENM group '009' name. The ss3 filter on
                // a.F_ORDER_GBN still compares the stored code, because WHERE reads the table
                // column.
                ss = ss + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                // CUSTOMER_AMT is computed per row by FN_CUSTOMER_AMT from the customer sequence.
                ss = ss + "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";

                // These address detail columns, and mileage, sign and O_BRAN_CD after them, are
                // unqualified. They must stay unambiguous across tables a to f: a column of the
                // same name added to another joined table would make the whole query fail.
                ss = ss + "  ,F_CUST_ADDR_DETAIL ";
                ss = ss + "  ,F_CUST_ADDR1_DETAIL ";
                ss = ss + "  ,F_CUST_ADDR2_DETAIL ";
                ss = ss + "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                ss = ss + "  ,isnull(F_SIGN,'') as F_SIGN ";
                ss = ss + "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                // The fare defaults to the string '0', not the number 0, as do the fee columns
                // from e below.
                ss = ss + "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                // F_BRAN_KNM names the driver's branch from b.F_BRAN_CD. It is wrapped in isnull,
                // so a NULL result, for example when no driver row matched, becomes ''.
                ss = ss + "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                ss = ss + "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                // f_bran_telno is the order branch's phone from c, and f_bran_ktelno is the driver
                // branch's phone from d. d is left-joined through b, so f_bran_ktelno is '' when
                // the order has no driver.
                ss = ss + "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                ss = ss + "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                ss = ss + "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as f_kisa_hpno";
                // The per-service fee columns come from N_COMPANY_BRANFEE e, which is inner-joined
                // on the order branch. An order whose branch has no fee row is therefore left out
                // of this branch.
                ss = ss + "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                ss = ss + "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                ss = ss + "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                ss = ss + "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                ss = ss + "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                ss = ss + "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                ss = ss + "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                ss = ss + "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                ss = ss + "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                ss = ss + "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                ss = ss + "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                ss = ss + "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                ss = ss + "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                ss = ss + "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                ss = ss + "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                ss = ss + "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                ss = ss + "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                ss = ss + "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                ss = ss + "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                // K_BRAN_CDNM is '' when there is no driver branch; otherwise it is the driver
                // branch's name.
                ss = ss + "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                // k_seq and k_bran_cd carry the driver's sequence and branch, or '' when there is
                // no driver. The outer checkBox2 filter tests k_bran_cd.
                ss = ss + "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";
                ss = ss + "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                ss = ss + "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                // In this branch and the gbn '1' branch, O_BRAN_NM is FN_OBRANNM of O_BRAN_CD.
                // Both gbn '3' branches pass the order's own F_BRAN_CD to that function instead.
                ss = ss + "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                // For statuses '16' and '18', FN_durtimeend gets the registration and input times.
                // Every other status gets FN_durtime from the input time and F_REQ_TIME, with '00'
                // when F_REQ_TIME is NULL.
                ss = ss + "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime\t";
                ss = ss + "  ,a.F_DISTANCE   ";
                ss = ss + "  ,a.F_DISTANCEK   ";
                ss = ss + "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                ss = ss + "  ,a.F_REQ_TIME  ";
                // The request-time name is looked up per row by FN_REQ_TIMENM, while the raw
                // F_REQ_TIME is kept alongside it.
                ss = ss + "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                ss = ss + "  ,a.F_DELV_GBN  ";
                ss = ss + "  ,a.F_FOOD_NM  ";
                ss = ss + "  ,a.F_FOOD_PRICE  ";
                ss = ss + "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                // When ok_num is NULL or '', the result is ''. Otherwise it is ok_num with all
                // spaces removed, a slash, then card_num with NULL as ''; "12 34" with "99" gives
                // "1234/99". F_APPR_NO1 applies the same rule to the second pair, and the outer
                // query joins the two.
                ss = ss + "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                ss = ss + "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
                ss = ss + "  ,isnull(a.F_LAT,'0') as F_LAT";
                ss = ss + "  ,isnull(a.F_LNG,'0') as F_LNG";
                ss = ss + "  ,isnull(a.G_LAT,'0') as G_LAT";
                ss = ss + "  ,isnull(a.G_LNG,'0') as G_LNG";
                ss = ss + "  ,a.F_BUNGI ";
                ss = ss + "  ,a.F_DONGHO ";
                ss = ss + "  ,a.F_BLD ";
                ss = ss + "  ,a.F_INPUTDTE ";
                // with(nolock) reads without shared locks, so rows that other sessions are still
                // writing can appear in their uncommitted state.
                ss = ss + " from N_ORDER a with(nolock) ";
                // The left join keeps orders that have no driver. The gbn '1' branch uses an inner
                // join here instead.
                ss = ss + "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // n_company c is inner-joined on the order branch, so orders whose branch code has
                // no company row never appear.
                ss = ss + "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                ss = ss + "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                ss = ss + "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                // n_recv f matches on both branch and F_RECV_SEQ1, and only the 접수자 search reads
                // it, so a missing row only matters when that search is used.
                ss = ss + "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                // Both ends come from the date pickers as yyyyMMdd text, and BETWEEN is inclusive,
                // so both days are covered in full. F_DELV_GBN != '1' also drops rows whose
                // F_DELV_GBN is NULL, because a comparison with NULL is never true.
                ss = ss + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";
                // isnull keeps orders with a NULL f_sign; only the exact value 'FTEK' is excluded.
                ss = ss + " and isnull(a.f_sign,'') != 'FTEK' ";
                //접수타임
                if (checkBox8.Checked == true) {
                    //접수타임
                    if (comboBox3.Text == "01") {
                        // With checkBox8 on, the order date and its HHmm time are joined and
                        // compared as text against the first day plus the chosen hour. For a first
                        // day D and comboBox3 "01", an order at D0030 sorts below D0100 and is
                        // dropped, while every later day sorts above and is kept. Only one block
                        // can match comboBox3.Text, and an unlisted value adds no start bound.
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox3.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox3.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox3.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox3.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox3.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox3.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox3.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox3.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox3.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox3.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox3.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox3.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox3.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox3.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox3.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox3.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox3.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox3.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox3.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox3.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox3.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox3.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox3.Text == "24") {
                        // "24" as a start hour compares against the bare day string, so every
                        // order on the first day passes: D0930 shares the prefix D and is longer,
                        // so it sorts above it.
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                    }
                    if (comboBox4.Text == "01") {
                        // The end bound uses the last day from T_REGDTE1 and the hour from
                        // comboBox4, and days before that last day pass at any hour. With
                        // comboBox4 "18", an order at 1830 on the last day sorts above D1800 and
                        // is dropped, while one at 1800 is kept.
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox4.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox4.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox4.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox4.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox4.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox4.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox4.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox4.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox4.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox4.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox4.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox4.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox4.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox4.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox4.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox4.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox4.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox4.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox4.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox4.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox4.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox4.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox4.Text == "24") {
                        // "2400" keeps every four-digit time on the last day, because the largest,
                        // 2359, still sorts below it. If comboBox4 holds none of the listed
                        // values, no end bound is added.
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                    }
                }

                //지사콜시실적
                if (frmlogin.global.v_BRAN_CALLGB == "1") {
                    // v_BRAN_CALLGB "1" with no company selected: the order branch must be the
                    // login branch o_bran_cd or one of the f_bran_bdcd codes listed for it in
                    // N_COMPANY_CALL.
                    if (s_company.SelectedValue.ToString() == "") {
                        ss = ss + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else {
                        // A selected company narrows the scope to that one branch only while all
                        // three search boxes are empty. Once any search text is entered, the scope
                        // goes back to the full call group and the selected company is not used
                        // for this branch.
                        if (v_sgbn == "" && v_sgbn1 == "" && v_sgbn2 == "") {
                            ss = ss + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                        }
                        else {
                            ss = ss + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                        }
                    }
                }
                //지사그룹시실적
                if (frmlogin.global.v_BRAN_CALLGB == "2") {
                    if (s_company.SelectedValue.ToString() == "") {
                        // v_BRAN_CALLGB "2": with no company, the scope is the login branch plus
                        // the F_BRAN_DPCD codes in N_COMPANY_GP under it; the alias a inside the
                        // subquery means N_COMPANY_GP. A selected company narrows the scope to
                        // that branch whatever the search boxes hold. Any other v_BRAN_CALLGB adds
                        // no branch scope to this branch.
                        ss = ss + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else {
                        ss = ss + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    }
                }
                // From here on, conditions go into ss3 instead of ss, because the same text is
                // appended to every UNION ALL branch. That works only because every branch aliases
                // N_ORDER as a and N_KISA as b and joins n_recv as f. v_customer_seq and
                // v_kisa_seq fix the list to one customer or one driver.
                if (v_customer_seq != "") {
                    ss3 = ss3 + " and a.F_CUSTOMER_SEQ = '" + v_customer_seq + "'";
                }
                if (v_kisa_seq != "") {
                    ss3 = ss3 + " and a.F_KISA_SEQ = '" + v_kisa_seq + "'";
                }
                // The order type and s_etc4 filters apply only when their combo value is
                // non-empty. SelectedValue must not be null here, or ToString throws and the list
                // ends up in e.Result.
                if (S_ORDER_GBN.SelectedValue.ToString() != "") {
                    ss3 = ss3 + " and a.F_ORDER_GBN = '" + S_ORDER_GBN.SelectedValue.ToString() + "'";
                }
                if (s_etc4.SelectedValue.ToString() != "") {
                    ss3 = ss3 + " and a.f_etc4 = '" + s_etc4.SelectedValue.ToString() + "'";
                }
                //상태조건
                //메인화면 강남
                if (frmlogin.global.o_bran_cd == "91107") {
                    // For login branch "91107", the colour status filter is added only when all
                    // three search boxes are empty and at least one g_color flag is "1". With
                    // search text present, ss4 stays empty, which lets the S_STATUS filter below
                    // apply instead.
                    if (v_sgbn == "" && s_comp_nm1.Text == "" && s_comp_nm2.Text == "" && (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")) {
                        if (g_color2 == "1") {
                            // Each g_color flag set to "1" appends its quoted status codes plus a
                            // comma. The trailing comma is cut off when the IN list is closed.
                            ss4 = ss4 + "'00',";
                        }
                        if (g_color3 == "1") {
                            // '01' is listed together with '', so orders whose status is an empty
                            // string fall under this flag; a NULL status never matches IN.
                            ss4 = ss4 + "'01','',";
                        }
                        if (g_color4 == "1") {
                            ss4 = ss4 + " '03',";
                        }
                        if (g_color5 == "1") {
                            // One flag can stand for several statuses: g_color5 adds '08', '09',
                            // '10' and '14'.
                            ss4 = ss4 + " '08', '09','10','14',";
                        }
                        if (g_color6 == "1") {
                            ss4 = ss4 + " '04',";
                        }
                        if (g_color7 == "1") {
                            ss4 = ss4 + "  '16',";
                        }
                        if (g_color8 == "1") {
                            ss4 = ss4 + " '02',";
                        }
                        if (g_color9 == "1") {
                            ss4 = ss4 + " '17',";
                        }
                        if (g_color10 == "1") {
                            ss4 = ss4 + " '18',";
                        }
                        // Substring drops the last character, which is always the trailing comma.
                        // With g_color2 and g_color4 set, ss4 is "'00', '03',", and the condition
                        // becomes F_STATUS in ( '00', '03'). The guard above ensures ss4 is not
                        // empty, so Length - 1 is never negative.
                        ss3 = ss3 + " and a.F_STATUS in ( " + ss4.Substring(0, ss4.Length - 1) + ")  ";
                    }
                }
                else {
                    // Every other login branch adds the same colour filter whenever any flag is
                    // "1", whatever the search boxes hold.
                    if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1") {
                        if (g_color2 == "1") {
                            ss4 = ss4 + "'00',";
                        }
                        if (g_color3 == "1") {
                            ss4 = ss4 + "'01','',";
                        }
                        if (g_color4 == "1") {
                            ss4 = ss4 + " '03',";
                        }
                        if (g_color5 == "1") {
                            ss4 = ss4 + " '08', '09','10','14',";
                        }
                        if (g_color6 == "1") {
                            ss4 = ss4 + " '04',";
                        }
                        if (g_color7 == "1") {
                            ss4 = ss4 + "  '16',";
                        }
                        if (g_color8 == "1") {
                            ss4 = ss4 + " '02',";
                        }
                        if (g_color9 == "1") {
                            ss4 = ss4 + " '17',";
                        }
                        if (g_color10 == "1") {
                            ss4 = ss4 + " '18',";
                        }
                        ss3 = ss3 + " and a.F_STATUS in ( " + ss4.Substring(0, ss4.Length - 1) + ")  ";
                    }
                }
                //차량종류
                if (S_KISA_DRVGB.SelectedValue.ToString() != "") {
                    // The vehicle type choice is compared against a.F_ETC2.
                    ss3 = ss3 + " and a.F_ETC2 = '" + S_KISA_DRVGB.SelectedValue.ToString() + "'";
                }
                // S_STATUS is a single-status filter used only when no colour list was built. The
                // test is whether ss4 is empty, so selected colour flags always take precedence.
                if (S_STATUS.SelectedValue.ToString() != "" && ss4 == "") {
                    ss3 = ss3 + " and a.F_STATUS = '" + S_STATUS.SelectedValue.ToString() + "'";
                }
                // Text searches run only when neither a customer nor a driver sequence is fixed.
                // With either one set, all three search boxes are ignored.
                if (v_customer_seq == "" && v_kisa_seq == "") {
                    if (v_sgbn != "") {
                        // The label shown in s_gbn chooses the column. A label that matches no
                        // case adds no condition.
                        ss5 = s_gbn.Text;
                        switch (ss5) {
                            case "고객상점명/담당자/기사":
                                // The combined search matches the customer name, contact person or
                                // driver name as substrings, or the driver number exactly. The
                                // first pattern is written '%text' + '%' and the others '%' +
                                // 'text' + '%'; both give the same pattern.
                                ss3 = ss3 + " and (A.F_CUST_COMPNM like '%" + v_sgbn + "' + '%'" +
                                          " OR A.F_CUST_PRS like '%' + '" + v_sgbn + "' + '%'" +
                                          " OR B.F_KISA_NM like '%' + '" + v_sgbn + "' + '%' OR B.F_KISA_BUN = '" + v_sgbn + "')";
                                break;
                            case "부서명":
                                ss3 = ss3 + " and A.F_CUST_DEPT like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "담당자":
                                ss3 = ss3 + " and A.F_CUST_PRS like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "전화번호":
                                ss3 = ss3 + " and A.F_CUST_TELNO like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "핸드폰":
                                ss3 = ss3 + " and A.F_CUST_HPNO like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "출발동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "도착동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "기사번호":
                                // 기사번호 is an exact match on the driver's F_KISA_BUN. b is the
                                // joined N_KISA row, so orders without a driver never match.
                                ss3 = ss3 + " and B.F_KISA_BUN = '" + v_sgbn + "'";
                                break;
                            case "기사이름":
                                // 기사이름 matches either the driver's name in N_KISA or the order's
                                // own F_KISA_PNM column.
                                ss3 = ss3 + " and (B.F_KISA_NM like '%' + '" + v_sgbn + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn + "' + '%')";
                                break;
                            case "접수자":
                                // 접수자 matches the receiver name through the n_recv join f. Orders
                                // whose F_RECV_SEQ1 has no n_recv row are excluded once this
                                // search is used.
                                ss3 = ss3 + " and f.f_recv_nm like '%' + '" + v_sgbn + "' + '%'";
                                break;
                        }
                    }
                    // The second box tests the raw text for emptiness but searches with the
                    // quote-doubled v_sgbn1. Both are empty together, so the test gives the same
                    // answer.
                    if (s_comp_nm1.Text != "") {
                        ss5 = s_gbn1.Text;
                        switch (ss5) {
                            case "고객상점명":
                                // Unlike the combined first-box search, 고객상점명 here searches the
                                // customer name only.
                                ss3 = ss3 + " and A.F_CUST_COMPNM like '%" + v_sgbn1 + "' + '%' ";
                                break;
                            case "부서명":
                                ss3 = ss3 + " and A.F_CUST_DEPT like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "담당자":
                                ss3 = ss3 + " and A.F_CUST_PRS like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "전화번호":
                                ss3 = ss3 + " and A.F_CUST_TELNO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "핸드폰":
                                ss3 = ss3 + " and A.F_CUST_HPNO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "출발동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "도착동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "기사번호":
                                ss3 = ss3 + " and B.F_KISA_BUN = '" + v_sgbn1 + "'";
                                break;
                            case "기사이름":
                                ss3 = ss3 + " and (B.F_KISA_NM like '%' + '" + v_sgbn1 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn1 + "' + '%')";
                                break;
                            case "접수자":
                                ss3 = ss3 + " and f.f_recv_nm like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "적요":
                                // 적요 searches the order memo and is offered only in the second and
                                // third boxes.
                                ss3 = ss3 + " and a.F_ORDER_BIGO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_nm2.Text != "") {
                        ss5 = s_gbn2.Text;
                        switch (ss5) {
                            case "고객상점명":
                                // In the third box, 고객상점명 is a prefix match, because 'text' + '%'
                                // has no leading wildcard: "abc" finds "abcd" but not "xabc".
                                ss3 = ss3 + " and A.F_CUST_COMPNM like '" + v_sgbn2 + "' + '%'";
                                break;
                            case "부서명":
                                ss3 = ss3 + " and A.F_CUST_DEPT like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "담당자":
                                ss3 = ss3 + " and A.F_CUST_PRS like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "전화번호":
                                ss3 = ss3 + " and A.F_CUST_TELNO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "핸드폰":
                                ss3 = ss3 + " and A.F_CUST_HPNO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "출발동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "도착동":
                                ss3 = ss3 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "기사번호":
                                ss3 = ss3 + " and B.F_KISA_BUN = '" + v_sgbn2 + "'";
                                break;
                            case "기사이름":
                                ss3 = ss3 + " and (B.F_KISA_NM like '%' + '" + v_sgbn2 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn2 + "' + '%')";
                                break;
                            case "접수자":
                                ss3 = ss3 + " and f.f_recv_nm like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "적요":
                                ss3 = ss3 + " and a.F_ORDER_BIGO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                        }
                    }
                }
                // The first branch gets ss3 after its branch scope, so every filter is joined by
                // AND.
                ss = ss + ss3;
                // The second branch, tagged gbn '1', begins here. Its branch filters below pick
                // orders whose own branch is outside the selection but whose driver's branch is
                // inside it.
                ss = ss + " union all  ";
                ss = ss + " Select  ";
                ss = ss + "  a.F_SEQ    ";
                // '1' is the tag that the outer S_ORDERGB "2" view keeps and the "1" view drops.
                ss = ss + "  ,'1' as gbn    ";
                ss = ss + "  ,a.F_STATUS    ";
                ss = ss + "  ,a.F_BRAN_CD    ";
                ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                ss = ss + "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                ss = ss + "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                ss = ss + "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                ss = ss + "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                ss = ss + "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
                ss = ss + "  ,a.F_DAY_SEQ    ";
                ss = ss + "  ,a.F_CUSTOMER_SEQ   ";
                // The customer name, department, contact, phone, address, landmark and address
                // details are shown only when FN_CALLCENTERCD gives the same value for the order
                // branch and the driver branch; otherwise each becomes 'XXXXX'. If either code is
                // NULL the comparison is not true, so the value is masked.
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_COMPNM else 'XXXXX' end as F_CUST_COMPNM";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_DEPT else 'XXXXX' end as F_CUST_DEPT";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_PRS else 'XXXXX' end as F_CUST_PRS";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_HPNO else 'XXXXX' end as F_CUST_HPNO";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM1";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM2";
                ss = ss + "  ,a.F_ORDER_TOTFEE";
                ss = ss + "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";
                ss = ss + "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";
                ss = ss + "  ,a.F_ORDER_BIGO";
                ss = ss + "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_TELNO else 'XXXXX' end as F_CUST_TELNO";
                ss = ss + "  ,a.F_CUST_ADDRDONG";
                ss = ss + "  ,a.F_CUST_POSTNO";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_ADDR else 'XXXXX' end as F_CUST_ADDR";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_YAKDO else 'XXXXX' end as F_CUST_YAKDO";
                ss = ss + "  ,a.F_CUST_COMPNM1";
                ss = ss + "  ,a.F_CUST_PRS1";
                // The second and third customers' fields are not masked in this branch; only the
                // first customer's fields depend on the call center comparison.
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                ss = ss + "  ,a.F_CUST_DEPT1";
                ss = ss + "  ,a.F_CUST_TELNO1";
                ss = ss + "  ,a.F_CUST_ADDRDONG1";
                ss = ss + "  ,a.F_CUST_POSTNO1";
                ss = ss + "  ,a.F_CUST_ADDR1";
                ss = ss + "  ,a.F_CUST_YAKDO1";
                ss = ss + "  ,a.F_ORDER_TONGB";
                ss = ss + "  ,a.F_ORDER_DELV";
                ss = ss + "  ,a.F_ORDER_FEETYPE";
                ss = ss + "  ,a.F_ORDER_FEE";
                ss = ss + "  ,a.F_ORDER_ADDFEE";
                ss = ss + "  ,a.F_ORDER_TFEE";
                ss = ss + "  ,a.F_ORDER_DISFEE";
                ss = ss + "  ,a.F_ORDER_CARDFEE";
                ss = ss + "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                ss = ss + "  ,a.F_KISA_SEQ";
                ss = ss + "  ,a.F_KISA_GROUPCD";
                ss = ss + "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";
                ss = ss + "  ,a.F_ORDER_BARCODE";
                ss = ss + "  ,a.F_REGDTE";
                ss = ss + "  ,B.F_KISA_CARGB";
                ss = ss + "  ,''   F_PAY_GBN";
                ss = ss + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM";
                ss = ss + "  ,a.F_CUSTOMER_SEQ1";
                ss = ss + "  ,a.F_CUSTOMER_SEQ2";
                ss = ss + "  ,a.F_CUST_COMPNM2";
                ss = ss + "  ,a.F_CUST_PRS2";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                ss = ss + "  ,a.F_CUST_DEPT2";
                ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                ss = ss + "  ,a.F_CUST_ADDRDONG2";
                ss = ss + "  ,a.F_CUST_POSTNO2";
                ss = ss + "  ,a.F_CUST_ADDR2";
                ss = ss + "  ,a.F_CUST_YAKDO2";
                ss = ss + "  ,a.F_KISA_FEE";
                ss = ss + "  ,a.F_ORDER_RSVCHK";
                ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
                ss = ss + "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                ss = ss + "  ,a.F_ORDER_RSVMINUTE";
                ss = ss + "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                ss = ss + "  ,a.F_ETC1\t";
                ss = ss + "  ,a.F_ETC2\t";
                ss = ss + "  ,a.F_ETC3   ";
                ss = ss + "  ,a.F_ETC4\t";
                ss = ss + "  ,a.F_RECV_SEQ\t";
                ss = ss + "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                ss = ss + "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                ss = ss + "  ,a.F_ORDER_BUNGI   ";
                ss = ss + "  ,a.F_ORDER_BUNGI1   ";
                ss = ss + "  ,a.F_ORDER_BUNGI2   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O1   ";
                ss = ss + "  ,a.F_CUST_ADDRDONGNM_O2   ";
                ss = ss + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                ss = ss + "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_ADDR_DETAIL else 'XXXXX' end as F_CUST_ADDR_DETAIL ";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_ADDR1_DETAIL else 'XXXXX' end as F_CUST_ADDR1_DETAIL ";
                ss = ss + "  ,case when [dbo].[FN_CALLCENTERCD](a.f_bran_cd) = [dbo].[FN_CALLCENTERCD](b.f_bran_cd) then a.F_CUST_ADDR2_DETAIL else 'XXXXX' end as F_CUST_ADDR2_DETAIL ";
                ss = ss + "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                ss = ss + "  ,isnull(F_SIGN,'') as F_SIGN ";
                ss = ss + "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                ss = ss + "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                ss = ss + "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'') AS F_BRAN_KNM";
                ss = ss + "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                ss = ss + "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                ss = ss + "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                ss = ss + "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as f_kisa_hpno";
                ss = ss + "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                ss = ss + "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                ss = ss + "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                ss = ss + "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                ss = ss + "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                ss = ss + "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                ss = ss + "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                ss = ss + "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                ss = ss + "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                ss = ss + "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                ss = ss + "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                ss = ss + "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                ss = ss + "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                ss = ss + "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                ss = ss + "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                ss = ss + "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                ss = ss + "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                ss = ss + "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                ss = ss + "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                ss = ss + "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                ss = ss + "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";
                ss = ss + "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                ss = ss + "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                ss = ss + "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM";
                ss = ss + "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime\t";
                ss = ss + "  ,a.F_DISTANCE   ";
                ss = ss + "  ,a.F_DISTANCEK   ";
                ss = ss + "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                ss = ss + "  ,a.F_REQ_TIME  ";
                ss = ss + "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                ss = ss + "  ,a.F_DELV_GBN  ";
                ss = ss + "  ,a.F_FOOD_NM  ";
                ss = ss + "  ,a.F_FOOD_PRICE  ";
                ss = ss + "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                ss = ss + "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                ss = ss + "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
                ss = ss + "  ,isnull(a.F_LAT,'0') as F_LAT";
                ss = ss + "  ,isnull(a.F_LNG,'0') as F_LNG";
                ss = ss + "  ,isnull(a.G_LAT,'0') as G_LAT";
                ss = ss + "  ,isnull(a.G_LNG,'0') as G_LNG";
                ss = ss + "  ,a.F_BUNGI ";
                ss = ss + "  ,a.F_DONGHO ";
                ss = ss + "  ,a.F_BLD ";
                ss = ss + "  ,a.F_INPUTDTE ";
                ss = ss + " from N_ORDER a with(nolock) ";
                // Inner join on N_KISA: orders without a matching driver row cannot appear in this
                // branch.
                ss = ss + "    join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                ss = ss + "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                ss = ss + "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                ss = ss + "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                ss = ss + "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                // This branch also requires an empty O_BRAN_CD, so orders that carry an O_BRAN_CD
                // are left to the gbn '3' branches.
                ss = ss + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and isnull(a.O_BRAN_CD,'') = '' and a.F_DELV_GBN != '1'";
                ss = ss + " and isnull(a.f_sign,'') != 'FTEK' ";
                //접수타임
                if (checkBox8.Checked == true) {
                    //접수타임
                    if (comboBox3.Text == "01") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox3.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox3.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox3.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox3.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox3.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox3.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox3.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox3.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox3.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox3.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox3.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox3.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox3.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox3.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox3.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox3.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox3.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox3.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox3.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox3.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox3.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox3.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox3.Text == "24") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                    }
                    if (comboBox4.Text == "01") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox4.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox4.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox4.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox4.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox4.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox4.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox4.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox4.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox4.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox4.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox4.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox4.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox4.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox4.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox4.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox4.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox4.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox4.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox4.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox4.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox4.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox4.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox4.Text == "24") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                    }
                }
                //지사조건
                if (frmlogin.global.v_BRAN_CALLGB == "1") {
                    if (s_company.SelectedValue.ToString() == "") {
                        // CALLGB "1" with no company: the order branch must be outside the login's
                        // call group while the driver's branch is inside it. Because the first
                        // branch requires the order branch to be inside the group, the two
                        // branches return disjoint rows.
                        ss = ss + " and a.F_BRAN_CD not in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";

                        // b.f_bran_cd can be tested directly here because the inner join on N_KISA
                        // guarantees a driver row.
                        ss = ss + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else {
                        // With a company selected, the order branch must differ from that company
                        // and from the login branch and must not be one of the login's call-group
                        // codes, while the driver must belong to the selected company.
                        ss = ss + " and (a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' and a.F_BRAN_CD <> '" + frmlogin.global.o_bran_cd + "' and";
                        ss = ss + "    a.F_BRAN_CD not in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "'))";
                        ss = ss + " and b.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'";
                    }

                }
                if (frmlogin.global.v_BRAN_CALLGB == "2") {
                    // CALLGB "2" always compares against the selected company. With none selected,
                    // SelectedValue gives "", so b.f_bran_cd = '' keeps only drivers whose branch
                    // code is an empty string.
                    ss = ss + " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "'";
                    ss = ss + " and b.f_bran_cd = '" + s_company.SelectedValue.ToString() + "'";
                }
                // The shared ss3 filters follow the second branch's own branch scope.
                ss = ss + ss3;
                // The gbn '3' branches are added unless the login branch is "00001" and no company
                // is selected; in that case the union has only the first two branches.
                if (frmlogin.global.o_bran_cd != "00001" || s_company.SelectedValue.ToString() != "") {
                    ss = ss + " union all  ";
                    ss = ss + " Select  ";
                    ss = ss + "  a.F_SEQ    ";
                    // The third branch, tagged gbn '3', begins here. It returns orders from
                    // another branch whose O_BRAN_CD points into the selection, with the customer
                    // fields unmasked and the driver table left-joined again.
                    ss = ss + "  ,'3' as gbn    ";
                    ss = ss + "  ,a.F_STATUS    ";
                    ss = ss + "  ,a.F_BRAN_CD    ";
                    ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                    ss = ss + "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                    ss = ss + "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                    ss = ss + "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                    ss = ss + "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                    ss = ss + "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
                    ss = ss + "  ,a.F_DAY_SEQ    ";
                    ss = ss + "  ,a.F_CUSTOMER_SEQ   ";
                    ss = ss + "  ,a.F_CUST_COMPNM ";
                    ss = ss + "  ,a.F_CUST_DEPT ";
                    ss = ss + "  ,a.F_CUST_PRS ";
                    ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM1";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM2";
                    ss = ss + "  ,a.F_ORDER_TOTFEE";
                    ss = ss + "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";
                    ss = ss + "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";
                    ss = ss + "  ,a.F_ORDER_BIGO";
                    ss = ss + "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                    ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";
                    ss = ss + "  ,a.F_CUST_ADDRDONG";
                    ss = ss + "  ,a.F_CUST_POSTNO";
                    ss = ss + "  ,a.F_CUST_ADDR";
                    ss = ss + "  ,a.F_CUST_YAKDO";
                    ss = ss + "  ,a.F_CUST_COMPNM1";
                    ss = ss + "  ,a.F_CUST_PRS1";
                    ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                    ss = ss + "  ,a.F_CUST_DEPT1";
                    ss = ss + "  ,a.F_CUST_TELNO1";
                    ss = ss + "  ,a.F_CUST_ADDRDONG1";
                    ss = ss + "  ,a.F_CUST_POSTNO1";
                    ss = ss + "  ,a.F_CUST_ADDR1";
                    ss = ss + "  ,a.F_CUST_YAKDO1";
                    ss = ss + "  ,a.F_ORDER_TONGB";
                    ss = ss + "  ,a.F_ORDER_DELV";
                    ss = ss + "  ,a.F_ORDER_FEETYPE";
                    ss = ss + "  ,a.F_ORDER_FEE";
                    ss = ss + "  ,a.F_ORDER_ADDFEE";
                    ss = ss + "  ,a.F_ORDER_TFEE";
                    ss = ss + "  ,a.F_ORDER_DISFEE";
                    ss = ss + "  ,a.F_ORDER_CARDFEE";
                    ss = ss + "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                    ss = ss + "  ,a.F_KISA_SEQ";
                    ss = ss + "  ,a.F_KISA_GROUPCD";
                    ss = ss + "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";
                    ss = ss + "  ,a.F_ORDER_BARCODE";
                    ss = ss + "  ,a.F_REGDTE";
                    ss = ss + "  ,B.F_KISA_CARGB";
                    ss = ss + "  ,''   F_PAY_GBN";
                    ss = ss + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM";
                    ss = ss + "  ,a.F_CUSTOMER_SEQ1";
                    ss = ss + "  ,a.F_CUSTOMER_SEQ2";
                    ss = ss + "  ,a.F_CUST_COMPNM2";
                    ss = ss + "  ,a.F_CUST_PRS2";
                    ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                    ss = ss + "  ,a.F_CUST_DEPT2";
                    ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                    ss = ss + "  ,a.F_CUST_ADDRDONG2";
                    ss = ss + "  ,a.F_CUST_POSTNO2";
                    ss = ss + "  ,a.F_CUST_ADDR2";
                    ss = ss + "  ,a.F_CUST_YAKDO2";
                    ss = ss + "  ,a.F_KISA_FEE";
                    ss = ss + "  ,a.F_ORDER_RSVCHK";
                    ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
                    ss = ss + "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                    ss = ss + "  ,a.F_ORDER_RSVMINUTE";
                    ss = ss + "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                    ss = ss + "  ,a.F_ETC1\t";
                    ss = ss + "  ,a.F_ETC2\t";
                    ss = ss + "  ,a.F_ETC3   ";
                    ss = ss + "  ,a.F_ETC4\t";
                    ss = ss + "  ,a.F_RECV_SEQ\t";
                    ss = ss + "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                    ss = ss + "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                    ss = ss + "  ,a.F_ORDER_BUNGI   ";
                    ss = ss + "  ,a.F_ORDER_BUNGI1   ";
                    ss = ss + "  ,a.F_ORDER_BUNGI2   ";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM_O   ";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM_O1   ";
                    ss = ss + "  ,a.F_CUST_ADDRDONGNM_O2   ";
                    ss = ss + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                    ss = ss + "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                    // These detail columns are unqualified as in the first branch, and here they
                    // are shown unmasked.
                    ss = ss + "  ,F_CUST_ADDR_DETAIL ";
                    ss = ss + "  ,F_CUST_ADDR1_DETAIL ";
                    ss = ss + "  ,F_CUST_ADDR2_DETAIL ";
                    ss = ss + "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                    ss = ss + "  ,isnull(F_SIGN,'') as F_SIGN ";
                    ss = ss + "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                    ss = ss + "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                    ss = ss + "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'') AS F_BRAN_KNM";
                    ss = ss + "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                    ss = ss + "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                    ss = ss + "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                    ss = ss + "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as f_kisa_hpno";
                    ss = ss + "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                    ss = ss + "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                    ss = ss + "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                    ss = ss + "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                    ss = ss + "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                    ss = ss + "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                    ss = ss + "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                    ss = ss + "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                    ss = ss + "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                    ss = ss + "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                    ss = ss + "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                    ss = ss + "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                    ss = ss + "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                    ss = ss + "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                    ss = ss + "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                    ss = ss + "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                    ss = ss + "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                    ss = ss + "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                    ss = ss + "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                    ss = ss + "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                    ss = ss + "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";
                    ss = ss + "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                    ss = ss + "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                    // In the gbn '3' branches, O_BRAN_NM is FN_OBRANNM of the order's own
                    // F_BRAN_CD, not of O_BRAN_CD.
                    ss = ss + "  ,[dbo].[FN_OBRANNM](a.F_BRAN_CD) as O_BRAN_NM";
                    ss = ss + "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime\t";
                    ss = ss + "  ,a.F_DISTANCE   ";
                    ss = ss + "  ,a.F_DISTANCEK   ";
                    ss = ss + "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                    ss = ss + "  ,a.F_REQ_TIME  ";
                    ss = ss + "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                    ss = ss + "  ,a.F_DELV_GBN  ";
                    ss = ss + "  ,a.F_FOOD_NM  ";
                    ss = ss + "  ,a.F_FOOD_PRICE  ";
                    ss = ss + "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                    ss = ss + "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                    ss = ss + "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
                    ss = ss + "  ,isnull(a.F_LAT,'0') as F_LAT";
                    ss = ss + "  ,isnull(a.F_LNG,'0') as F_LNG";
                    ss = ss + "  ,isnull(a.G_LAT,'0') as G_LAT";
                    ss = ss + "  ,isnull(a.G_LNG,'0') as G_LNG";
                    ss = ss + "  ,a.F_BUNGI ";
                    ss = ss + "  ,a.F_DONGHO ";
                    ss = ss + "  ,a.F_BLD ";
                    ss = ss + "  ,a.F_INPUTDTE ";
                    ss = ss + " from N_ORDER a with(nolock) ";
                    ss = ss + "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                    ss = ss + "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                    ss = ss + "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                    ss = ss + "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                    ss = ss + "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                    // Same date, delivery and sign filters as the first branch. There is no
                    // O_BRAN_CD emptiness check, because the branch filters below require
                    // O_BRAN_CD to match.
                    ss = ss + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";
                    ss = ss + " and isnull(a.f_sign,'') != 'FTEK' ";
                    //접수타임
                    if (checkBox8.Checked == true) {
                        if (comboBox3.Text == "01") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                        }
                        if (comboBox3.Text == "02") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                        }
                        if (comboBox3.Text == "03") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                        }
                        if (comboBox3.Text == "04") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                        }
                        if (comboBox3.Text == "05") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                        }
                        if (comboBox3.Text == "06") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                        }
                        if (comboBox3.Text == "07") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                        }
                        if (comboBox3.Text == "08") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                        }
                        if (comboBox3.Text == "09") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                        }
                        if (comboBox3.Text == "10") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                        }
                        if (comboBox3.Text == "11") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                        }
                        if (comboBox3.Text == "12") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                        }
                        if (comboBox3.Text == "13") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                        }
                        if (comboBox3.Text == "14") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                        }
                        if (comboBox3.Text == "15") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                        }
                        if (comboBox3.Text == "16") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                        }
                        if (comboBox3.Text == "17") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                        }
                        if (comboBox3.Text == "18") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                        }
                        if (comboBox3.Text == "19") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                        }
                        if (comboBox3.Text == "20") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                        }
                        if (comboBox3.Text == "21") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                        }
                        if (comboBox3.Text == "22") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                        }
                        if (comboBox3.Text == "23") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                        }
                        if (comboBox3.Text == "24") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                        }
                        if (comboBox4.Text == "01") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                        }
                        if (comboBox4.Text == "02") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                        }
                        if (comboBox4.Text == "03") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                        }
                        if (comboBox4.Text == "04") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                        }
                        if (comboBox4.Text == "05") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                        }
                        if (comboBox4.Text == "06") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                        }
                        if (comboBox4.Text == "07") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                        }
                        if (comboBox4.Text == "08") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                        }
                        if (comboBox4.Text == "09") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                        }
                        if (comboBox4.Text == "10") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                        }
                        if (comboBox4.Text == "11") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                        }
                        if (comboBox4.Text == "12") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                        }
                        if (comboBox4.Text == "13") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                        }
                        if (comboBox4.Text == "14") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                        }
                        if (comboBox4.Text == "15") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                        }
                        if (comboBox4.Text == "16") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                        }
                        if (comboBox4.Text == "17") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                        }
                        if (comboBox4.Text == "18") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                        }
                        if (comboBox4.Text == "19") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                        }
                        if (comboBox4.Text == "20") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                        }
                        if (comboBox4.Text == "21") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                        }
                        if (comboBox4.Text == "22") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                        }
                        if (comboBox4.Text == "23") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                        }
                        if (comboBox4.Text == "24") {
                            ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                        }
                    }
                    //지사조건
                    if (frmlogin.global.v_BRAN_CALLGB == "1") {
                        if (s_company.SelectedValue.ToString() == "") {
                            // CALLGB "1" with no company: the order's own branch is outside the
                            // call group and its O_BRAN_CD is inside it. A NULL O_BRAN_CD never
                            // satisfies IN, so such orders drop out.
                            ss = ss + " and a.F_BRAN_CD not in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                            ss = ss + " and a.O_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                        }
                        else {
                            // With a company selected, the order comes from another branch and its
                            // O_BRAN_CD is that company.
                            ss = ss + " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "'";
                            ss = ss + " and a.O_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                        }
                    }
                    if (frmlogin.global.v_BRAN_CALLGB == "2") {
                        // CALLGB "2" matches on the selected company in the same way. Any other
                        // CALLGB value leaves this branch with no branch filter.
                        ss = ss + " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "'";
                        ss = ss + " and a.O_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    }
                    // A fourth branch is added only when a company is selected. ss3 is appended to
                    // the third branch first, because that branch's text must be complete before
                    // the next UNION ALL starts.
                    if (s_company.SelectedValue.ToString() != "") {
                        ss = ss + ss3;
                        ss = ss + " union all  ";
                        ss = ss + " Select  ";
                        ss = ss + "  a.F_SEQ    ";
                        // This branch is also tagged gbn '3', so the outer S_ORDERGB filter treats
                        // its rows like the third branch's.
                        ss = ss + "  ,'3' as gbn    ";
                        ss = ss + "  ,a.F_STATUS    ";
                        ss = ss + "  ,a.F_BRAN_CD    ";
                        ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                        ss = ss + "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                        ss = ss + "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                        ss = ss + "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                        ss = ss + "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                        ss = ss + "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
                        ss = ss + "  ,a.F_DAY_SEQ    ";
                        ss = ss + "  ,a.F_CUSTOMER_SEQ   ";
                        ss = ss + "  ,a.F_CUST_COMPNM ";
                        ss = ss + "  ,a.F_CUST_DEPT ";
                        ss = ss + "  ,a.F_CUST_PRS ";
                        ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM1";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM2";
                        ss = ss + "  ,a.F_ORDER_TOTFEE";
                        ss = ss + "  ,[dbo].[FN_KISANM1](a.F_KISA_SEQ)  AS F_KISA_NM";
                        ss = ss + "  ,isnull(convert(numeric,a.F_KISA_TAXYN1),0)  AS F_KISA_PNM";
                        ss = ss + "  ,a.F_ORDER_BIGO";
                        ss = ss + "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                        ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO) as F_CUST_TELNO";
                        ss = ss + "  ,a.F_CUST_ADDRDONG";
                        ss = ss + "  ,a.F_CUST_POSTNO";
                        ss = ss + "  ,a.F_CUST_ADDR";
                        ss = ss + "  ,a.F_CUST_YAKDO";
                        ss = ss + "  ,a.F_CUST_COMPNM1";
                        ss = ss + "  ,a.F_CUST_PRS1";
                        ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                        ss = ss + "  ,a.F_CUST_DEPT1";
                        ss = ss + "  ,a.F_CUST_TELNO1";
                        ss = ss + "  ,a.F_CUST_ADDRDONG1";
                        ss = ss + "  ,a.F_CUST_POSTNO1";
                        ss = ss + "  ,a.F_CUST_ADDR1";
                        ss = ss + "  ,a.F_CUST_YAKDO1";
                        ss = ss + "  ,a.F_ORDER_TONGB";
                        ss = ss + "  ,a.F_ORDER_DELV";
                        ss = ss + "  ,a.F_ORDER_FEETYPE";
                        ss = ss + "  ,a.F_ORDER_FEE";
                        ss = ss + "  ,a.F_ORDER_ADDFEE";
                        ss = ss + "  ,a.F_ORDER_TFEE";
                        ss = ss + "  ,a.F_ORDER_DISFEE";
                        ss = ss + "  ,a.F_ORDER_CARDFEE";
                        ss = ss + "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                        ss = ss + "  ,a.F_KISA_SEQ";
                        ss = ss + "  ,a.F_KISA_GROUPCD";
                        ss = ss + "  ,isnull(a.F_KISA_FEE,0) -isnull(a.F_ORDER_RATE,0) - isnull(convert(numeric,a.F_KISA_TAXYN1),0) as F_KISA_PSEQ";
                        ss = ss + "  ,a.F_ORDER_BARCODE";
                        ss = ss + "  ,a.F_REGDTE";
                        ss = ss + "  ,B.F_KISA_CARGB";
                        ss = ss + "  ,''   F_PAY_GBN";
                        ss = ss + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM";
                        ss = ss + "  ,a.F_CUSTOMER_SEQ1";
                        ss = ss + "  ,a.F_CUSTOMER_SEQ2";
                        ss = ss + "  ,a.F_CUST_COMPNM2";
                        ss = ss + "  ,a.F_CUST_PRS2";
                        ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                        ss = ss + "  ,a.F_CUST_DEPT2";
                        ss = ss + "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                        ss = ss + "  ,a.F_CUST_ADDRDONG2";
                        ss = ss + "  ,a.F_CUST_POSTNO2";
                        ss = ss + "  ,a.F_CUST_ADDR2";
                        ss = ss + "  ,a.F_CUST_YAKDO2";
                        ss = ss + "  ,a.F_KISA_FEE";
                        ss = ss + "  ,a.F_ORDER_RSVCHK";
                        ss = ss + "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
                        ss = ss + "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                        ss = ss + "  ,a.F_ORDER_RSVMINUTE";
                        ss = ss + "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                        ss = ss + "  ,a.F_ETC1\t";
                        ss = ss + "  ,a.F_ETC2\t";
                        ss = ss + "  ,a.F_ETC3   ";
                        ss = ss + "  ,a.F_ETC4\t";
                        ss = ss + "  ,a.F_RECV_SEQ\t";
                        ss = ss + "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                        ss = ss + "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                        ss = ss + "  ,a.F_ORDER_BUNGI   ";
                        ss = ss + "  ,a.F_ORDER_BUNGI1   ";
                        ss = ss + "  ,a.F_ORDER_BUNGI2   ";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM_O   ";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM_O1   ";
                        ss = ss + "  ,a.F_CUST_ADDRDONGNM_O2   ";
                        ss = ss + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                        ss = ss + "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                        ss = ss + "  ,F_CUST_ADDR_DETAIL ";
                        ss = ss + "  ,F_CUST_ADDR1_DETAIL ";
                        ss = ss + "  ,F_CUST_ADDR2_DETAIL ";
                        ss = ss + "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                        ss = ss + "  ,isnull(F_SIGN,'') as F_SIGN ";
                        ss = ss + "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                        ss = ss + "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                        ss = ss + "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'') AS F_BRAN_KNM";
                        ss = ss + "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                        ss = ss + "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                        ss = ss + "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                        ss = ss + "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as f_kisa_hpno";
                        ss = ss + "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                        ss = ss + "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                        ss = ss + "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                        ss = ss + "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                        ss = ss + "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                        ss = ss + "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                        ss = ss + "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                        ss = ss + "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                        ss = ss + "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                        ss = ss + "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                        ss = ss + "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                        ss = ss + "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                        ss = ss + "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                        ss = ss + "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                        ss = ss + "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                        ss = ss + "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                        ss = ss + "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                        ss = ss + "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                        ss = ss + "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                        ss = ss + "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                        ss = ss + "  ,isnull(b.f_seq,'') as k_seq,isnull(b.f_bran_cd,'') as k_bran_cd";
                        ss = ss + "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                        ss = ss + "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                        ss = ss + "  ,[dbo].[FN_OBRANNM](a.F_BRAN_CD) as O_BRAN_NM";
                        ss = ss + "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime\t";
                        ss = ss + "  ,a.F_DISTANCE   ";
                        ss = ss + "  ,a.F_DISTANCEK   ";
                        ss = ss + "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                        ss = ss + "  ,a.F_REQ_TIME  ";
                        ss = ss + "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                        ss = ss + "  ,a.F_DELV_GBN  ";
                        ss = ss + "  ,a.F_FOOD_NM  ";
                        ss = ss + "  ,a.F_FOOD_PRICE  ";
                        ss = ss + "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                        ss = ss + "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                        ss = ss + "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
                        ss = ss + "  ,isnull(a.F_LAT,'0') as F_LAT";
                        ss = ss + "  ,isnull(a.F_LNG,'0') as F_LNG";
                        ss = ss + "  ,isnull(a.G_LAT,'0') as G_LAT";
                        ss = ss + "  ,isnull(a.G_LNG,'0') as G_LNG";
                        ss = ss + "  ,a.F_BUNGI ";
                        ss = ss + "  ,a.F_DONGHO ";
                        ss = ss + "  ,a.F_BLD ";
                        ss = ss + "  ,a.F_INPUTDTE ";
                        ss = ss + " from N_ORDER a with(nolock) ";
                        ss = ss + "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                        ss = ss + "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                        ss = ss + "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                        ss = ss + "    join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                        ss = ss + "    left join n_recv f with(nolock) on a.F_BRAN_CD = f.F_BRAN_CD and a.F_RECV_SEQ1 = f.f_seq ";
                        // This branch has no F_DELV_GBN filter, so it is the only source of rows
                        // with F_DELV_GBN '1' and of the '자체배달' label in the outer query.
                        ss = ss + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
                        ss = ss + " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "'";
                        // It keeps orders from another branch whose F_BRAN_CD1 is the selected
                        // company, with no condition on O_BRAN_CD or on the login's call group.
                        ss = ss + " and a.F_BRAN_CD1 = '" + s_company.SelectedValue.ToString() + "'";
                        ss = ss + " and isnull(a.f_sign,'') != 'FTEK' ";
                        //접수타임
                        if (checkBox8.Checked == true) {
                            if (comboBox3.Text == "01") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                            }
                            if (comboBox3.Text == "02") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                            }
                            if (comboBox3.Text == "03") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                            }
                            if (comboBox3.Text == "04") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                            }
                            if (comboBox3.Text == "05") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                            }
                            if (comboBox3.Text == "06") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                            }
                            if (comboBox3.Text == "07") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                            }
                            if (comboBox3.Text == "08") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                            }
                            if (comboBox3.Text == "09") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                            }
                            if (comboBox3.Text == "10") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                            }
                            if (comboBox3.Text == "11") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                            }
                            if (comboBox3.Text == "12") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                            }
                            if (comboBox3.Text == "13") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                            }
                            if (comboBox3.Text == "14") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                            }
                            if (comboBox3.Text == "15") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                            }
                            if (comboBox3.Text == "16") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                            }
                            if (comboBox3.Text == "17") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                            }
                            if (comboBox3.Text == "18") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                            }
                            if (comboBox3.Text == "19") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                            }
                            if (comboBox3.Text == "20") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                            }
                            if (comboBox3.Text == "21") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                            }
                            if (comboBox3.Text == "22") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                            }
                            if (comboBox3.Text == "23") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                            }
                            if (comboBox3.Text == "24") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                            }
                            if (comboBox4.Text == "01") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                            }
                            if (comboBox4.Text == "02") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                            }
                            if (comboBox4.Text == "03") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                            }
                            if (comboBox4.Text == "04") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                            }
                            if (comboBox4.Text == "05") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                            }
                            if (comboBox4.Text == "06") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                            }
                            if (comboBox4.Text == "07") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                            }
                            if (comboBox4.Text == "08") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                            }
                            if (comboBox4.Text == "09") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                            }
                            if (comboBox4.Text == "10") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                            }
                            if (comboBox4.Text == "11") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                            }
                            if (comboBox4.Text == "12") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                            }
                            if (comboBox4.Text == "13") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                            }
                            if (comboBox4.Text == "14") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                            }
                            if (comboBox4.Text == "15") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                            }
                            if (comboBox4.Text == "16") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                            }
                            if (comboBox4.Text == "17") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                            }
                            if (comboBox4.Text == "18") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                            }
                            if (comboBox4.Text == "19") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                            }
                            if (comboBox4.Text == "20") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                            }
                            if (comboBox4.Text == "21") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                            }
                            if (comboBox4.Text == "22") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                            }
                            if (comboBox4.Text == "23") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                            }
                            if (comboBox4.Text == "24") {
                                ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                            }
                        }
                    }
                }
                // This append closes whichever branch came last: the fourth when a company is
                // selected, the third when only that one was added, or the second when the gbn '3'
                // branches were skipped. In that last case the second branch carries ss3 twice,
                // and repeating the same AND terms returns the same rows.
                ss = ss + ss3;
                // The derived table is closed and aliased a, so the outer filters below refer to
                // its columns as a.gbn and a.k_bran_cd.
                ss = ss + " ) a ";
                if (S_ORDERGB.SelectedValue.ToString() == "1") {
                    // S_ORDERGB "1" keeps rows not tagged '1' or '2', which here means the '' and
                    // '3' branches. Values other than "1" and "2" add no WHERE, so all rows stay.
                    ss = ss + " where  a.gbn <> '1' and a.gbn <> '2'";
                }
                if (S_ORDERGB.SelectedValue.ToString() == "2") {
                    // S_ORDERGB "2" keeps only rows tagged '1' or '2', which here are the gbn '1'
                    // driver-branch rows.
                    ss = ss + " where (a.gbn = '1' or a.gbn = '2')";
                }
                if (checkBox2.Checked == true && S_ORDERGB.SelectedValue.ToString() == "1") {
                    // checkBox2 only narrows the "1" view, because its text starts with " and",
                    // which needs the WHERE opened above. It keeps rows that have a driver branch
                    // lying outside the login's call group.
                    ss = ss + " and a.k_bran_cd != '' and a.k_bran_cd not in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                // Going through ToShortDateString and Parse drops the time of day, so the
                // comparison below checks only whether both pickers hold the same date.
                DateTime v_date1 = DateTime.Parse(T_REGDTE.Value.ToShortDateString());
                DateTime v_date2 = DateTime.Parse(T_REGDTE1.Value.ToShortDateString());
                // CompareTo returns 0 only when the two dates without their times are equal.
                if (v_date2.CompareTo(v_date1) == 0) {
                    // For a single day, the stored setting "ordersunsu" decides the order. "접수순"
                    // sorts by daily sequence descending; anything else sorts by date, status
                    // ascending, then registration time descending. A range of days always sorts
                    // by registration time descending.
                    if (getReg2("ordersunsu") == "접수순") {
                        ss = ss + " order by a.F_DAY_SEQ desc";
                    }
                    else {
                        ss = ss + " order by a.F_ORDER_DTE desc,a.F_STATUS asc, a.F_REGDTE desc";
                    }
                }
                else {
                    ss = ss + " order by a.F_REGDTE desc";
                }
                // dsmaingrid receives the finished list. If any earlier step throws, this
                // assignment is skipped and the field keeps its previous DataSet.
                dsmaingrid = conninq.GetDataSet(ss);
                // The long query strings are dropped and a full collection is forced, releasing
                // their memory before the count query is built.
                ss = null;
                ss3 = null;
                GC.Collect();
            }
            catch (Exception ex) {
                e.Result = ex; // shown by worker_RunWorkerCompleted5 instead of the last list
            }
            //상태별 건수
            try {
                // The status counts run even if the list section failed. This is a single query on
                // N_ORDER with a left join to N_KISA and no UNION, so its scope comes from its own
                // branch rules below, not from the list's branches.
                string ss = "";
                string ss5 = "";
                string ss4 = "";
                ss = " Select ";
                // Each cnt column adds 1 for every row in its status set, and cnt1 counts all
                // rows. Without GROUP BY the query always returns exactly one row, and when no
                // order matches, every sum in it is NULL.
                ss = ss + "  sum(1)  as cnt1    ";
                ss = ss + "  ,sum(case when a.F_STATUS = '01' then 1 else 0 end) as cnt2    ";
                ss = ss + "  ,sum(case when a.F_STATUS in ('00') then 1 else 0 end) as cnt3    ";
                ss = ss + "  ,sum(case when a.F_STATUS in ('03') then 1 else 0 end) as cnt4    ";
                // cnt5 counts '10', '12', '13' and '14'. The g_color5 filter in this query uses
                // '09' and '10', and the list's g_color5 filter uses '08', '09', '10' and '14', so
                // a change to status codes touches all three lists.
                ss = ss + "  ,sum(case when a.F_STATUS in ('10','12','13','14') then 1 else 0 end) as cnt5    ";
                ss = ss + "  ,sum(case when a.F_STATUS in ('04') then 1 else 0 end) as cnt6    ";
                ss = ss + "  ,sum(case when a.F_STATUS = '16' then 1 else 0 end) as cnt7    ";
                ss = ss + "  ,sum(case when a.F_STATUS = '17' then 1 else 0 end) as cnt8    ";
                ss = ss + "  ,sum(case when a.F_STATUS = '18' then 1 else 0 end) as cnt9    ";
                ss = ss + "  ,sum(case when a.F_STATUS = '02' then 1 else 0 end) as cnt10    ";
                // This query lacks the n_company and N_COMPANY_BRANFEE inner joins the list uses,
                // so the counts can include orders whose branch has no row in those tables.
                ss = ss + " from N_ORDER a with(nolock) ";
                ss = ss + "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // Same date, delivery and sign filters as the list branches. The time-of-day
                // filter below is the same text comparison as well.
                ss = ss + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and a.F_DELV_GBN != '1'";
                ss = ss + " and isnull(a.f_sign,'') != 'FTEK' ";
                //접수타임
                if (checkBox8.Checked == true) {
                    if (comboBox3.Text == "01") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox3.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox3.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox3.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox3.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox3.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox3.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox3.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox3.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox3.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox3.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox3.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox3.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox3.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox3.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox3.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox3.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox3.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox3.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox3.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox3.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox3.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox3.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox3.Text == "24") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME >= '" + T_REGDTE.Value.ToString("yyyyMMdd") + "'   ";
                    }
                    if (comboBox4.Text == "01") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0100' ";
                    }
                    if (comboBox4.Text == "02") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0200' ";
                    }
                    if (comboBox4.Text == "03") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0300' ";
                    }
                    if (comboBox4.Text == "04") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0400' ";
                    }
                    if (comboBox4.Text == "05") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0500' ";
                    }
                    if (comboBox4.Text == "06") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0600' ";
                    }
                    if (comboBox4.Text == "07") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0700' ";
                    }
                    if (comboBox4.Text == "08") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0800' ";
                    }
                    if (comboBox4.Text == "09") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "0900' ";
                    }
                    if (comboBox4.Text == "10") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1000' ";
                    }
                    if (comboBox4.Text == "11") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1100' ";
                    }
                    if (comboBox4.Text == "12") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1200' ";
                    }
                    if (comboBox4.Text == "13") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1300' ";
                    }
                    if (comboBox4.Text == "14") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1400' ";
                    }
                    if (comboBox4.Text == "15") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1500' ";
                    }
                    if (comboBox4.Text == "16") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1600' ";
                    }
                    if (comboBox4.Text == "17") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1700' ";
                    }
                    if (comboBox4.Text == "18") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1800' ";
                    }
                    if (comboBox4.Text == "19") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "1900' ";
                    }
                    if (comboBox4.Text == "20") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2000' ";
                    }
                    if (comboBox4.Text == "21") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2100' ";
                    }
                    if (comboBox4.Text == "22") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2200' ";
                    }
                    if (comboBox4.Text == "23") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2300' ";
                    }
                    if (comboBox4.Text == "24") {
                        ss = ss + " and f_order_dte+F_ORDER_TIME <= '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "2400' ";
                    }
                }
                //지사조건
                if (frmlogin.global.v_BRAN_CALLGB == "1") {
                    if (s_company.SelectedValue.ToString() == "") {
                        // CALLGB "1": the count scope is the login's call group, or just the
                        // selected company. Unlike the list's first branch, search text does not
                        // widen it back to the group.
                        ss = ss + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else {
                        ss = ss + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "'";
                    }
                }
                if (frmlogin.global.v_BRAN_CALLGB == "2") {
                    // CALLGB "2" with a company selected: S_ORDERGB "" counts the company's own
                    // orders plus other branches' orders whose F_CUST_ADDRDONG1 or
                    // F_CUST_ADDRDONG2 appears in the company's N_COMPANY_AREA codes. "1" counts
                    // only its own orders and "2" only the others.
                    if (s_company.SelectedValue.ToString() != "") {
                        if (S_ORDERGB.SelectedValue.ToString() == "") {
                            ss = ss + " and (a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                            ss = ss + " or (a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' ";
                            ss = ss + " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' )";
                            ss = ss + " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ) )))";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "1") {
                            ss = ss + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString() + "' ";
                        }
                        if (S_ORDERGB.SelectedValue.ToString() == "2") {
                            ss = ss + " and a.F_BRAN_CD <> '" + s_company.SelectedValue.ToString() + "' ";
                            ss = ss + " and (a.F_CUST_ADDRDONG1 in ( select c.f_addr_code from N_COMPANY_AREA c with(nolock) where c.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' )";
                            ss = ss + " or a.F_CUST_ADDRDONG2 in ( select d.f_addr_code from N_COMPANY_AREA d with(nolock) where d.f_bran_cd = '" + s_company.SelectedValue.ToString() + "' ) )";
                        }
                    }
                    else {
                        // With no company selected, a login of v_bran_gb "03" uses its own area
                        // codes plus those of the branches listed for it in N_COMPANY_DP, with the
                        // same S_ORDERGB split into all, own and others.
                        if (frmlogin.global.v_bran_gb == "03") {
                            if (S_ORDERGB.SelectedValue.ToString() == "") {
                                ss = ss + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " or (a.F_BRAN_CD <> '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " and ( ";
                                ss = ss + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + " )))";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "1") {
                                ss = ss + " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' ";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "2") {
                                ss = ss + " and a.F_BRAN_CD <> '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " and ( ";
                                ss = ss + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_DP DP with(nolock) on AREA.f_bran_cd = DP.f_bran_bdcd where  DP.f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + " )";
                            }
                        }
                        // v_bran_gb "02" widens the area codes to branches in its N_COMPANY_GP
                        // group and to their N_COMPANY_DP entries. Any other v_bran_gb adds no
                        // branch condition at all, so the counts cover every branch.
                        if (frmlogin.global.v_bran_gb == "02") {
                            if (S_ORDERGB.SelectedValue.ToString() == "") {
                                ss = ss + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " or (a.F_BRAN_CD <> '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " and ( ";
                                ss = ss + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd join N_COMPANY_DP DP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd join N_COMPANY_DP DP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + " )))";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "1") {
                                ss = ss + " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' ";
                            }
                            if (S_ORDERGB.SelectedValue.ToString() == "2") {
                                ss = ss + " and a.F_BRAN_CD <> '" + frmlogin.global.o_bran_cd + "' ";
                                ss = ss + " and ( ";
                                ss = ss + "   a.F_CUST_ADDRDONG1 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG1 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd join N_COMPANY_DP DP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + "   or a.F_CUST_ADDRDONG2 in (select AREA.f_addr_code from N_COMPANY_AREA AREA with(nolock) join N_COMPANY_GP GP with(nolock) on AREA.f_bran_cd = GP.f_bran_dpcd join N_COMPANY_DP DP with(nolock) on GP.f_bran_dpcd = DP.f_bran_dpcd where  GP.f_bran_gpcd = '" + frmlogin.global.o_bran_cd + "') ";
                                ss = ss + " )";
                            }
                        }
                    }
                }
                // The customer, driver and order type filters mirror ss3, but s_etc4 is not
                // applied to the counts.
                if (v_customer_seq != "") {
                    ss = ss + " and a.F_CUSTOMER_SEQ = '" + v_customer_seq + "'";
                }
                if (v_kisa_seq != "") {
                    ss = ss + " and a.F_KISA_SEQ = '" + v_kisa_seq + "'";
                }
                if (S_ORDER_GBN.SelectedValue.ToString() != "") {
                    ss = ss + " and a.F_ORDER_GBN = '" + S_ORDER_GBN.SelectedValue.ToString() + "'";
                }
                //상태조건
                if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1") {
                    // The colour list is rebuilt here without the "91107" search-box exception the
                    // list uses, so those counts always follow the flags.
                    if (g_color2 == "1") {
                        ss4 = ss4 + "'00',";
                    }
                    if (g_color3 == "1") {
                        ss4 = ss4 + "'01','',";
                    }
                    if (g_color4 == "1") {
                        ss4 = ss4 + " '03',";
                    }
                    if (g_color5 == "1") {
                        ss4 = ss4 + "  '09','10',";
                    }
                    if (g_color6 == "1") {
                        ss4 = ss4 + " '04',";
                    }
                    if (g_color7 == "1") {
                        ss4 = ss4 + "  '16',";
                    }
                    if (g_color8 == "1") {
                        ss4 = ss4 + " '02',";
                    }
                    if (g_color9 == "1") {
                        ss4 = ss4 + " '17',";
                    }
                    if (g_color10 == "1") {
                        ss4 = ss4 + " '18',";
                    }
                    // The same trailing-comma trim as in the list: "'00', '03'," becomes "'00',
                    // '03'".
                    ss = ss + " and a.F_STATUS in ( " + ss4.Substring(0, ss4.Length - 1) + ")  ";
                }
                //차량종류
                if (S_KISA_DRVGB.SelectedValue.ToString() != "") {
                    ss = ss + " and a.F_ETC2 = '" + S_KISA_DRVGB.SelectedValue.ToString() + "'";
                }
                // ss4 is local to this try and starts empty, so this test sees only the colour
                // list built just above.
                if (S_STATUS.SelectedValue.ToString() != "" && ss4 == "") {
                    ss = ss + " and a.F_STATUS = '" + S_STATUS.SelectedValue.ToString() + "'";
                }
                if (v_customer_seq == "" && v_kisa_seq == "") {
                    if (v_sgbn != "") {
                        ss5 = s_gbn.Text;
                        switch (ss5) {
                            case "고객상점명/담당자/기사":
                                // Here the combined search uses A.F_KISA_NM on the order row and
                                // has no exact driver-number match, unlike the list query.
                                ss = ss + " and (A.F_CUST_COMPNM like '%" + v_sgbn + "' + '%'  OR  A.F_CUST_PRS like '%' + '" + v_sgbn + "' + '%' OR A.F_KISA_NM like '%' + '" + v_sgbn + "' + '%')";
                                break;
                            case "부서명":
                                ss = ss + " and A.F_CUST_DEPT like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "담당자":
                                ss = ss + " and A.F_CUST_PRS like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "전화번호":
                                ss = ss + " and A.F_CUST_TELNO like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "핸드폰":
                                ss = ss + " and A.F_CUST_HPNO like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "출발동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "도착동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "기사번호":
                                // In the counts, 기사번호 is a substring LIKE, while the list uses an
                                // exact match, so "12" also counts driver "123".
                                ss = ss + " and B.F_KISA_BUN like '%' + '" + v_sgbn + "' + '%'";
                                break;
                            case "기사이름":
                                ss = ss + " and (A.F_KISA_NM like '%' + '" + v_sgbn + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn + "' + '%')";
                                break;
                            case "접수자":
                                // 접수자 compares against A.F_KISA_NM here, because this query has no
                                // n_recv join to reach the receiver name.
                                ss = ss + " and A.F_KISA_NM like '%' + '" + v_sgbn + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_nm1.Text != "") {
                        ss5 = s_gbn1.Text;
                        switch (ss5) {
                            case "고객상점명":
                                ss = ss + " and A.F_CUST_COMPNM like '%" + v_sgbn1 + "' + '%' ";
                                break;
                            case "부서명":
                                ss = ss + " and A.F_CUST_DEPT like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "담당자":
                                ss = ss + " and A.F_CUST_PRS like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "전화번호":
                                ss = ss + " and A.F_CUST_TELNO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "핸드폰":
                                ss = ss + " and A.F_CUST_HPNO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "출발동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "도착동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "기사번호":
                                ss = ss + " and B.F_KISA_BUN like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "기사이름":
                                ss = ss + " and (A.F_KISA_NM like '%' + '" + v_sgbn1 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn1 + "' + '%')";
                                break;
                            case "접수자":
                                ss = ss + " and A.F_KISA_NM like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                            case "적요":
                                ss = ss + " and a.F_ORDER_BIGO like '%' + '" + v_sgbn1 + "' + '%'";
                                break;
                        }
                    }
                    if (s_comp_nm2.Text != "") {
                        ss5 = s_gbn2.Text;
                        switch (ss5) {
                            case "고객상점명":
                                // In the third box, 고객상점명 is a substring match here but a prefix
                                // match in the list query.
                                ss = ss + " and A.F_CUST_COMPNM like '%" + v_sgbn2 + "' + '%'";
                                break;
                            case "부서명":
                                ss = ss + " and A.F_CUST_DEPT like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "담당자":
                                ss = ss + " and A.F_CUST_PRS like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "전화번호":
                                ss = ss + " and A.F_CUST_TELNO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "핸드폰":
                                ss = ss + " and A.F_CUST_HPNO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "출발동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "도착동":
                                ss = ss + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "기사번호":
                                ss = ss + " and B.F_KISA_BUN like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                            case "기사이름":
                                ss = ss + " and (A.F_KISA_NM like '%' + '" + v_sgbn2 + "' + '%' or A.F_KISA_PNM like '%' + '" + v_sgbn2 + "' + '%')";
                                break;
                            case "적요":
                                ss = ss + " and a.F_ORDER_BIGO like '%' + '" + v_sgbn2 + "' + '%'";
                                break;
                        }
                    }
                }
                // Any exception from here to the end of this try is swallowed by the empty catch,
                // leaving scnt1 to scnt10 and stotal with their previous values.
                DataSet dscnt = conninq.GetDataSet(ss);
                // The aggregate returns a single row, so the loop body runs once.
                if (dscnt.Tables[0].Rows.Count > 0) {
                    for (int i = 0; i < dscnt.Tables[0].Rows.Count; i++) {
                        // A NULL sum from an empty match becomes "" through DBNull's ToString, so
                        // these fields hold "" rather than "0" when nothing matched.
                        scnt1 = dscnt.Tables[0].Rows[i]["cnt1"].ToString();
                        scnt2 = dscnt.Tables[0].Rows[i]["cnt2"].ToString();
                        scnt3 = dscnt.Tables[0].Rows[i]["cnt3"].ToString();
                        scnt4 = dscnt.Tables[0].Rows[i]["cnt4"].ToString();
                        scnt5 = dscnt.Tables[0].Rows[i]["cnt5"].ToString();
                        scnt6 = dscnt.Tables[0].Rows[i]["cnt6"].ToString();
                        scnt7 = dscnt.Tables[0].Rows[i]["cnt7"].ToString();
                        scnt10 = dscnt.Tables[0].Rows[i]["cnt10"].ToString();
                        scnt8 = dscnt.Tables[0].Rows[i]["cnt8"].ToString();
                        scnt9 = dscnt.Tables[0].Rows[i]["cnt9"].ToString();
                    }
                }
                // The DataSet is disposed once its single row has been copied into the string
                // fields.
                dscnt.Dispose();
                //콜센터 합계
                if (frmlogin.global.v_callcentercd1 != "") {
                    // When the login has a call center code, pr_callcenter_total1 runs with that
                    // code and the picked date range as yyyyMMdd strings.
                    ss = " exec pr_callcenter_total1 '" + frmlogin.global.v_callcentercd1 + "','" + T_REGDTE.Value.ToString("yyyyMMdd") + "','" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                    DataSet dstotal = conninq.GetDataSet(ss);
                    if (dstotal.Tables[0].Rows.Count > 0) {
                        for (int i = 0; i < dstotal.Tables[0].Rows.Count; i++) {
                            // Each figure is parsed with Convert.ToInt32 and formatted with
                            // thousands separators: 12345 becomes "12,345", and 0 becomes an empty
                            // string because the format has no required digit. Empty text or a
                            // value beyond the Int32 range throws, which ends this section without
                            // updating stotal; with several rows, stotal keeps the last one.
                            stotal = "합계" + string.Format("{0:#,###}", Convert.ToInt32(dstotal.Tables[0].Rows[i]["cnt"].ToString())) + "건 "
                                   + string.Format("{0:#,###}", Convert.ToInt32(dstotal.Tables[0].Rows[i]["f_order_totfee"].ToString())) + "원 수수료"
                                   + string.Format("{0:#,###}", Convert.ToInt32(dstotal.Tables[0].Rows[i]["f_order_rate"].ToString())) + "원 탁송료"
                                   + string.Format("{0:#,###}", Convert.ToInt32(dstotal.Tables[0].Rows[i]["F_ORDER_TFEE"].ToString())) + "원";
                        }
                    }
                    // The total's DataSet is disposed after stotal is built. Nothing else from it
                    // is kept.
                    dstotal.Dispose();
                }
                // The query string is released and a full collection forced, as at the end of the
                // list section.
                ss = null;
                GC.Collect();
            }
            catch {
            }
            //공지사항
            try {
                // Notice section: pr_mainorder_konginq receives the receiver sequence and the
                // login branch and returns rows of three kinds, told apart by gubun.
                string ss = "";
                ss = " exec pr_mainorder_konginq '" + frmlogin.global.v_recv_seq + "' ,'" + frmlogin.global.o_bran_cd + "'";
                DataSet dskongi = conninq.GetDataSet(ss);
                // An empty result leaves every notice field unchanged.
                if (dskongi.Tables[0].Rows.Count > 0) {
                    for (int i = 0; i < dskongi.Tables[0].Rows.Count; i++) {
                        // k_gubun, k_seq, vf_title and vf_bigo are overwritten on each row, so
                        // after the loop they describe the last row processed. Title and body come
                        // only from rows that set them.
                        k_gubun = dskongi.Tables[0].Rows[i]["gubun"].ToString();
                        if (dskongi.Tables[0].Rows[i]["gubun"].ToString() == "1") {
                            k_seq = dskongi.Tables[0].Rows[i]["f_seq"].ToString();
                            s_seq = dskongi.Tables[0].Rows[i]["s_seq"].ToString();
                            // A kind "1" row with s_seq "0" gets a confirm row inserted for this
                            // receiver, and only such rows set the title and body; kind "1" rows
                            // with any other s_seq update only k_seq.
                            if (s_seq == "0") {
                                // The insert pairs this row's f_seq with v_recv_seq and runs
                                // through conninq.ExecuteSQL inside the loop, before the next row
                                // is read.
                                ss = " insert into n_kongi_confirm (f_seq,s_seq) values";
                                ss = ss + " ('" + k_seq + "','" + frmlogin.global.v_recv_seq + "') ";
                                conninq.ExecuteSQL(ss);
                                vf_title = dskongi.Tables[0].Rows[i]["f_title"].ToString();
                                vf_bigo = dskongi.Tables[0].Rows[i]["f_bigo"].ToString();
                            }
                        }
                        if (dskongi.Tables[0].Rows[i]["gubun"].ToString() == "2") {
                            k_seq = dskongi.Tables[0].Rows[i]["f_seq"].ToString();
                            vf_title = dskongi.Tables[0].Rows[i]["f_title"].ToString();
                            vf_bigo = dskongi.Tables[0].Rows[i]["f_bigo"].ToString();
                            // A kind "2" row always sets the title and body and marks the matching
                            // N_KISAKONGI row for this receiver with f_gbn 'Y'.
                            ss = " update N_KISAKONGI set f_gbn = 'Y'";
                            ss = ss + " where f_seq = '" + k_seq + "'  and f_recvseq  = '" + frmlogin.global.v_recv_seq + "'";
                            conninq.ExecuteSQL(ss);
                        }
                        if (dskongi.Tables[0].Rows[i]["gubun"].ToString() == "3") {
                            k_seq = dskongi.Tables[0].Rows[i]["f_seq"].ToString();
                            vf_title = dskongi.Tables[0].Rows[i]["f_title"].ToString();
                            vf_bigo = dskongi.Tables[0].Rows[i]["f_bigo"].ToString();
                            vf_custseq = dskongi.Tables[0].Rows[i]["f_custseq"].ToString();
                            // A kind "3" row also captures vf_custseq and marks N_CUSTKONGI by
                            // f_seq alone, with no receiver condition.
                            ss = " update N_CUSTKONGI set f_gbn = 'Y'";
                            ss = ss + " where f_seq = '" + k_seq + "'";
                            conninq.ExecuteSQL(ss);
                        }
                    }
                }
                // A failure anywhere in this section is swallowed by the empty catch, so the
                // notice fields may hold values from the rows processed before it.
                dskongi.Dispose();
                ss = null;
                // The query string is released and a full collection forced, as in the sections
                // above.
                GC.Collect();
            }
            catch {
            }
        }
    }
}
