/*
 * Refreshes the order grid on this form from the N_ORDER table, then colours it and totals it.
 * dataview1_kisa builds one SQL string whose shape depends on the logged-in branch code and on
 * v_kisa_seq, and runs it through DBCONN. It copies each result row into dataGridView1 by column
 * name, then walks the grid a second time to colour rows by status, origin and payment and to add
 * up counts and fees per payment group. The totals go into the t_ text boxes and button34. The
 * method ends by restoring the saved selection and recording the scroll offsets in v_position and
 * h_position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Sockets;
using AsyncSocket;
using System.Management;
using System.Net.Mail;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {

        /// <summary>
        /// Reloads dataGridView1 for the date range T_REGDTE to T_REGDTE1, filtered by the driver
        /// key in v_kisa_seq. It reads the two date pickers, s_company, current_row, current_col
        /// and the login state in frmlogin.global. It writes the fields index, bellgbnseq, the
        /// v_cnt and v_amt counters, v_position and h_position. The grid is emptied before the
        /// query runs, so an exception partway through leaves only the rows added up to that point.
        /// </summary>
        private void dataview1_kisa()
        {

            DBCONN conn = new DBCONN();
            string strSQL;
            // A null key becomes empty, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal; for example 12'3 becomes 12''3. The escaped copy is
            // what goes into the SQL, while the check before the driver filter on the non-'91107'
            // path tests the raw v_kisa_seq.
            string s_kisa_seq = (v_kisa_seq ?? "").Replace("'", "''");

            // Opened before the SQL is built and used only by GetDataSet below; it is closed at
            // the very end of the method, after the copy and colouring work.
            conn.Open();
            // Clearing first is what lets the later loops treat grid row i and result row i as the
            // same record; the colouring loop reads inqgbn from the DataSet using the grid index
            // and depends on that alignment.
            dataGridView1.Rows.Clear();

            strSQL = "";
            // Branch '91107' gets a three-member UNION ALL. Member 0 is this driver's orders that
            // are still open, member 1 is up to 300 orders of other drivers filtered by branch
            // rules, and member 2 is this driver's orders with status '16' or '17'. Every other
            // branch gets one SELECT with an optional driver filter. All union members must list
            // the same number of columns in the same order, because UNION ALL matches columns by
            // position.
            if (frmlogin.global.o_bran_cd == "91107")
            {
                // A UNION result takes its column names from the first member, so these aliases
                // are the names the copy loop reads; later members only need matching positions.
                // The ORDER BY positions used at the end count from here: 3 is F_STATUS, 5 is
                // F_ORDER_DTE, 6 is F_ORDER_TIME and 7 is gubun.
                strSQL = " Select  ";
                strSQL += "  a.F_SEQ    ";
                strSQL += "  ,'' as gbn    ";
                strSQL += "  ,a.F_STATUS    ";
                strSQL += "  ,a.F_BRAN_CD    ";
                // The order date is returned through FN_CONDTE rather than raw, and sort position
                // 5 orders by this returned text, not by the stored value.
                strSQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                // The HHmm text is cut into HH:mm, so 1435 becomes 14:35. There is no null guard
                // here: a NULL order time gives NULL, which reaches the grid as an empty string
                // through DBNull.ToString.
                strSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                // gubun records which union member a row came from (0, 1 or 2). It is the first
                // sort key, so the three groups appear in that order in the grid.
                strSQL += "  ,0 as gubun ";
                // Pick, end and select times use the same HH:mm cut, but NULL or '' is turned into
                // '' first, so an unset time shows as an empty cell.
                strSQL += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                strSQL += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                strSQL += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                // The status text comes from FN_CODENM with code group '022'. When the order has a
                // non-empty o_bran_cd and status '00', the suffix '-콜패스' is appended. The
                // colouring loop later compares this text with '직권'.
                strSQL += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
                strSQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
                strSQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
                strSQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
                // F_ETC4NM, the group '008' name of F_ETC4, is the label the payment switch
                // matches against ('현금', '신용', '카드' and the rest). A label outside those cases is
                // counted in no total.
                strSQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
                strSQL += "  ,a.F_DAY_SEQ    ";
                strSQL += "  ,a.F_CUSTOMER_SEQ   ";
                strSQL += "  ,a.F_CUST_COMPNM";
                strSQL += "  ,a.F_CUST_DEPT";
                strSQL += "  ,a.F_CUST_PRS";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                strSQL += "  ,a.F_CUST_ADDRDONGNM1";
                strSQL += "  ,a.F_CUST_ADDRDONGNM2";
                strSQL += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
                strSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
                strSQL += "  ,a.F_ORDER_BIGO";
                strSQL += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                strSQL += "  ,a.F_CUST_TELNO";
                strSQL += "  ,a.F_CUST_ADDRDONG";
                strSQL += "  ,a.F_CUST_POSTNO";
                strSQL += "  ,a.F_CUST_ADDR";
                strSQL += "  ,a.F_CUST_YAKDO";
                strSQL += "  ,a.F_CUST_COMPNM1";
                strSQL += "  ,a.F_CUST_PRS1";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                strSQL += "  ,a.F_CUST_DEPT1";
                strSQL += "  ,a.F_CUST_TELNO1";
                strSQL += "  ,a.F_CUST_ADDRDONG1";
                strSQL += "  ,a.F_CUST_POSTNO1";
                strSQL += "  ,a.F_CUST_ADDR1";
                strSQL += "  ,a.F_CUST_YAKDO1";
                strSQL += "  ,a.F_ORDER_TONGB";
                strSQL += "  ,a.F_ORDER_DELV";
                strSQL += "  ,a.F_ORDER_FEETYPE";
                strSQL += "  ,a.F_ORDER_FEE";
                strSQL += "  ,a.F_ORDER_ADDFEE";
                strSQL += "  ,a.F_ORDER_TFEE";
                strSQL += "  ,a.F_ORDER_DISFEE";
                strSQL += "  ,a.F_ORDER_CARDFEE";
                strSQL += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                strSQL += "  ,a.F_KISA_SEQ";
                strSQL += "  ,a.F_KISA_GROUPCD";
                // Only this first member fills the F_ORDER_BARCODE position from FN_CUST_CLASS on
                // the customer key. The other two members put a.F_ORDER_BARCODE in the same
                // position, and since names come from the first member, all three land in the
                // grid's F_ORDER_BARCODE column.
                strSQL += "  ,[dbo].[FN_CUST_CLASS](a.f_customer_seq) as F_ORDER_BARCODE";
                strSQL += "  ,a.F_REGDTE";
                strSQL += "  ,B.F_KISA_CARGB";
                // F_PAY_GBN is a constant empty string in every member, so the grid column of that
                // name is blank after each refresh.
                strSQL += "  ,''   F_PAY_GBN";
                strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                strSQL += "  ,a.F_CUST_ADDRDONGNM";
                strSQL += "  ,a.F_CUSTOMER_SEQ1";
                strSQL += "  ,a.F_CUSTOMER_SEQ2";
                strSQL += "  ,a.F_CUST_COMPNM2";
                strSQL += "  ,a.F_CUST_PRS2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                strSQL += "  ,a.F_CUST_DEPT2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                strSQL += "  ,a.F_CUST_ADDRDONG2";
                strSQL += "  ,a.F_CUST_POSTNO2";
                strSQL += "  ,a.F_CUST_ADDR2";
                strSQL += "  ,a.F_CUST_YAKDO2";
                strSQL += "  ,a.F_KISA_FEE";
                strSQL += "  ,a.F_ORDER_RSVCHK";
                strSQL += "  ,a.F_ORDER_RSVDTE";
                // Only '' is tested, not NULL. A NULL reservation time goes through the else
                // branch, SUBSTRING of NULL is NULL, and the cell still ends up empty.
                strSQL += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                strSQL += "  ,a.F_ORDER_RSVMINUTE";
                strSQL += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                strSQL += "  ,[dbo].[FN_CODENM]('020',A.F_ORDER_DELV) as F_ORDER_DELVNM";
                strSQL += "  ,[dbo].[FN_CODENM]('019',A.F_ORDER_TONGB) as F_ORDER_TONGBNM";
                strSQL += "  ,[dbo].[FN_CODENM]('018',A.F_ORDER_FEETYPE) as F_ORDER_FEETYPENM";
                strSQL += "  ,a.F_ETC1	";
                strSQL += "  ,a.F_ETC2	";
                strSQL += "  ,a.F_ETC3   ";
                strSQL += "  ,a.F_ETC4	";
                strSQL += "  ,a.F_RECV_SEQ	";
                strSQL += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                strSQL += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                strSQL += "  ,a.F_ORDER_BUNGI   ";
                strSQL += "  ,a.F_ORDER_BUNGI1   ";
                strSQL += "  ,a.F_ORDER_BUNGI2   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O2   ";
                strSQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                strSQL += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                // These detail, mileage, sign and O_BRAN_CD columns are not qualified with a table
                // alias. They resolve to N_ORDER only while no joined table has a column with the
                // same name; otherwise SQL Server rejects the statement as ambiguous.
                strSQL += "  ,F_CUST_ADDR_DETAIL ";
                strSQL += "  ,F_CUST_ADDR1_DETAIL ";
                strSQL += "  ,F_CUST_ADDR2_DETAIL ";
                strSQL += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                strSQL += "  ,isnull(F_SIGN,'') as F_SIGN ";
                // A NULL O_BRAN_CD becomes ''. The colouring loop treats any non-empty value as
                // the signal to paint the whole row in a fixed shade.
                strSQL += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                strSQL += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                // F_BRAN_KNM and the driver-side phone columns come from the driver (b) and the
                // driver's branch (d) through left joins. For an order with no matching driver
                // they are therefore '' rather than causing the row to drop.
                strSQL += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                strSQL += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                strSQL += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                strSQL += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
                // The per-branch fee columns from N_COMPANY_BRANFEE become the string '0' when the
                // branch has no fee row. They are copied to the grid as text, without number
                // formatting.
                strSQL += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                strSQL += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                strSQL += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                strSQL += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                strSQL += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                strSQL += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                strSQL += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                strSQL += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                strSQL += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                strSQL += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                strSQL += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                strSQL += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                strSQL += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                strSQL += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                strSQL += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                strSQL += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                strSQL += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                strSQL += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                strSQL += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                // K_BRAN_CDNM is the branch name of the assigned driver, or '' when there is none.
                // It is later compared with F_BRAN_CDNM to mark orders whose driver belongs to a
                // different branch.
                strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                strSQL += "  ,a.F_SIGN ";
                strSQL += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                strSQL += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                strSQL += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                // F_DISTANCE and F_DISTANCEK are each listed twice. Any member that is edited must
                // keep the same repetition so that all members still have equal column counts.
                strSQL += "  ,a.F_DISTANCE ";
                strSQL += "  ,a.F_DISTANCEK ";
                strSQL += "  ,a.F_DISTANCE   ";
                strSQL += "  ,a.F_DISTANCEK   ";
                strSQL += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                strSQL += "  ,a.F_REQ_TIME  ";
                strSQL += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                strSQL += "  ,a.F_DELV_GBN  ";
                strSQL += "  ,a.F_FOOD_NM  ";
                strSQL += "  ,a.F_FOOD_PRICE  ";
                // An F_DELV_GBN of '1' gives '자체배달'; any other value, including NULL, gives
                // '배달대행'.
                strSQL += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
                strSQL += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                // The approval text is ok_num with its spaces removed, a slash, then card_num. For
                // example, ok_num '12 34' with card_num '5678' gives '1234/5678'; an empty or NULL
                // ok_num gives ''.
                strSQL += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                strSQL += "  ,isnull(a.F_LAT,'0') as F_LAT";
                strSQL += "  ,isnull(a.F_LNG,'0') as F_LNG";
                strSQL += "  ,isnull(a.G_LAT,'0') as G_LAT";
                strSQL += "  ,isnull(a.G_LNG,'0') as G_LNG";
                strSQL += "  ,a.F_BUNGI ";
                strSQL += "  ,a.F_DONGHO ";
                strSQL += "  ,a.F_BLD ";
                // inqgbn '0' marks this driver's own rows. The colouring loop paints every inqgbn
                // '0' row yellow unless its status is '16', and that step runs last, so it
                // overrides the status colours.
                strSQL += "  ,'0' as inqgbn ";
                // For status '16' or '18', the elapsed value comes from FN_durtimeend on the
                // registration and input dates. Otherwise it comes from FN_durtime on the input
                // date and F_REQ_TIME, using '00' when F_REQ_TIME is NULL. Member 0 excludes both
                // statuses, so its rows always take the FN_durtime branch.
                strSQL += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
                // with(nolock) reads without taking shared locks. The list can therefore include
                // rows from uncommitted transactions, but it does not wait on writers.
                strSQL += " from N_ORDER a with(nolock) ";
                strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // This is the only inner join: an order whose F_BRAN_CD has no n_company row is
                // dropped from the list entirely.
                strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                // Dates are sent as yyyyMMdd text and compared as strings, which sorts correctly
                // because the format is fixed-width with the year first. BETWEEN includes both
                // ends, and a start date after the end date returns no rows.
                strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
                // Member 0 drops statuses '16', '17' and '18'. Member 2 brings back '16' and '17'
                // for the same driver, while '18' appears in no member on this path.
                strSQL += " and a.f_status != '16' and a.f_status != '18' and a.f_status != '17'";
                strSQL += " and a.F_KISA_SEQ = '" + s_kisa_seq + "'";
                // isnull makes a NULL sign compare as '', so orders with no sign pass; only rows
                // whose sign equals 'FTEK' are removed.
                strSQL += " and isnull(a.f_sign,'') != 'FTEK' ";
                strSQL += " union all ";
                // TOP 300 limits this member alone, before the final ORDER BY. This member has no
                // ORDER BY of its own, so the query does not determine which 300 qualifying rows
                // are taken.
                strSQL += " Select  top 300  ";
                strSQL += "  a.F_SEQ    ";
                strSQL += "  ,'' as gbn    ";
                strSQL += "  ,a.F_STATUS    ";
                strSQL += "  ,a.F_BRAN_CD    ";
                strSQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                strSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                // gubun 1 sorts these other-driver rows after the driver's own open orders and
                // before the group with status '16' or '17'.
                strSQL += "  ,1 as gubun ";
                strSQL += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                strSQL += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                strSQL += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                strSQL += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
                strSQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
                strSQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
                strSQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
                strSQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
                strSQL += "  ,a.F_DAY_SEQ    ";
                strSQL += "  ,a.F_CUSTOMER_SEQ   ";
                strSQL += "  ,a.F_CUST_COMPNM";
                strSQL += "  ,a.F_CUST_DEPT";
                strSQL += "  ,a.F_CUST_PRS";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                strSQL += "  ,a.F_CUST_ADDRDONGNM1";
                strSQL += "  ,a.F_CUST_ADDRDONGNM2";
                strSQL += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
                strSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
                strSQL += "  ,a.F_ORDER_BIGO";
                strSQL += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                strSQL += "  ,a.F_CUST_TELNO";
                strSQL += "  ,a.F_CUST_ADDRDONG";
                strSQL += "  ,a.F_CUST_POSTNO";
                strSQL += "  ,a.F_CUST_ADDR";
                strSQL += "  ,a.F_CUST_YAKDO";
                strSQL += "  ,a.F_CUST_COMPNM1";
                strSQL += "  ,a.F_CUST_PRS1";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                strSQL += "  ,a.F_CUST_DEPT1";
                strSQL += "  ,a.F_CUST_TELNO1";
                strSQL += "  ,a.F_CUST_ADDRDONG1";
                strSQL += "  ,a.F_CUST_POSTNO1";
                strSQL += "  ,a.F_CUST_ADDR1";
                strSQL += "  ,a.F_CUST_YAKDO1";
                strSQL += "  ,a.F_ORDER_TONGB";
                strSQL += "  ,a.F_ORDER_DELV";
                strSQL += "  ,a.F_ORDER_FEETYPE";
                strSQL += "  ,a.F_ORDER_FEE";
                strSQL += "  ,a.F_ORDER_ADDFEE";
                strSQL += "  ,a.F_ORDER_TFEE";
                strSQL += "  ,a.F_ORDER_DISFEE";
                strSQL += "  ,a.F_ORDER_CARDFEE";
                strSQL += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                strSQL += "  ,a.F_KISA_SEQ";
                strSQL += "  ,a.F_KISA_GROUPCD";
                // Here the raw F_ORDER_BARCODE column fills the slot that member 0 fills from
                // FN_CUST_CLASS.
                strSQL += "  ,a.F_ORDER_BARCODE";
                strSQL += "  ,a.F_REGDTE";
                strSQL += "  ,B.F_KISA_CARGB";
                strSQL += "  ,''   F_PAY_GBN";
                strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                strSQL += "  ,a.F_CUST_ADDRDONGNM";
                strSQL += "  ,a.F_CUSTOMER_SEQ1";
                strSQL += "  ,a.F_CUSTOMER_SEQ2";
                strSQL += "  ,a.F_CUST_COMPNM2";
                strSQL += "  ,a.F_CUST_PRS2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                strSQL += "  ,a.F_CUST_DEPT2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                strSQL += "  ,a.F_CUST_ADDRDONG2";
                strSQL += "  ,a.F_CUST_POSTNO2";
                strSQL += "  ,a.F_CUST_ADDR2";
                strSQL += "  ,a.F_CUST_YAKDO2";
                strSQL += "  ,a.F_KISA_FEE";
                strSQL += "  ,a.F_ORDER_RSVCHK";
                strSQL += "  ,a.F_ORDER_RSVDTE";
                strSQL += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                strSQL += "  ,a.F_ORDER_RSVMINUTE";
                strSQL += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                strSQL += "  ,[dbo].[FN_CODENM]('020',A.F_ORDER_DELV) as F_ORDER_DELVNM";
                strSQL += "  ,[dbo].[FN_CODENM]('019',A.F_ORDER_TONGB) as F_ORDER_TONGBNM";
                strSQL += "  ,[dbo].[FN_CODENM]('018',A.F_ORDER_FEETYPE) as F_ORDER_FEETYPENM";
                strSQL += "  ,a.F_ETC1	";
                strSQL += "  ,a.F_ETC2	";
                strSQL += "  ,a.F_ETC3   ";
                strSQL += "  ,a.F_ETC4	";
                strSQL += "  ,a.F_RECV_SEQ	";
                strSQL += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                strSQL += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                strSQL += "  ,a.F_ORDER_BUNGI   ";
                strSQL += "  ,a.F_ORDER_BUNGI1   ";
                strSQL += "  ,a.F_ORDER_BUNGI2   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O2   ";
                strSQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                strSQL += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                strSQL += "  ,F_CUST_ADDR_DETAIL ";
                strSQL += "  ,F_CUST_ADDR1_DETAIL ";
                strSQL += "  ,F_CUST_ADDR2_DETAIL ";
                strSQL += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                strSQL += "  ,isnull(F_SIGN,'') as F_SIGN ";
                strSQL += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                strSQL += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                strSQL += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                strSQL += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                strSQL += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                strSQL += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
                strSQL += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                strSQL += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                strSQL += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                strSQL += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                strSQL += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                strSQL += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                strSQL += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                strSQL += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                strSQL += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                strSQL += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                strSQL += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                strSQL += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                strSQL += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                strSQL += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                strSQL += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                strSQL += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                strSQL += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                strSQL += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                strSQL += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                strSQL += "  ,a.F_SIGN ";
                strSQL += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                strSQL += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                strSQL += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                strSQL += "  ,a.F_DISTANCE ";
                strSQL += "  ,a.F_DISTANCEK ";
                strSQL += "  ,a.F_DISTANCE   ";
                strSQL += "  ,a.F_DISTANCEK   ";
                strSQL += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                strSQL += "  ,a.F_REQ_TIME  ";
                strSQL += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                strSQL += "  ,a.F_DELV_GBN  ";
                strSQL += "  ,a.F_FOOD_NM  ";
                strSQL += "  ,a.F_FOOD_PRICE  ";
                strSQL += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
                strSQL += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                strSQL += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                strSQL += "  ,isnull(a.F_LAT,'0') as F_LAT";
                strSQL += "  ,isnull(a.F_LNG,'0') as F_LNG";
                strSQL += "  ,isnull(a.G_LAT,'0') as G_LAT";
                strSQL += "  ,isnull(a.G_LNG,'0') as G_LNG";
                strSQL += "  ,a.F_BUNGI ";
                strSQL += "  ,a.F_DONGHO ";
                strSQL += "  ,a.F_BLD ";
                // inqgbn '1' keeps these other-driver rows out of the final yellow repaint, so
                // they keep their status colours.
                strSQL += "  ,'1' as inqgbn ";
                strSQL += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
                strSQL += " from N_ORDER a with(nolock) ";
                strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                // This member uses the same inclusive text date range as member 0.
                strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
                // Under SQL three-valued logic, a NULL F_KISA_SEQ fails the != test, so unassigned
                // orders are absent from this member. When s_kisa_seq is empty, every row with a
                // non-empty driver key qualifies.
                strSQL += " and a.F_KISA_SEQ != '" + s_kisa_seq + "' and a.f_status != '16' and a.f_status != '18' and a.f_status != '17'";
                strSQL += " and isnull(a.f_sign,'') != 'FTEK' ";
                // The branch filter depends on v_BRAN_CALLGB. '1' with no company chosen widens to
                // the login branch plus every f_bran_bdcd listed for it in N_COMPANY_CALL. '1'
                // with a company chosen, or '2', narrows to the selected branch. Any other value
                // adds no branch filter at all.
                if (frmlogin.global.v_BRAN_CALLGB == "1")
                {
                    // SelectedValue must not be null here, because calling ToString on null
                    // throws. An empty value is what selects the widened branch set.
                    if (s_company.SelectedValue.ToString() == "")
                    {
                        // The one-row select puts the login branch in the set even when
                        // N_COMPANY_CALL has no linked rows for it. Duplicate codes in the list do
                        // not matter inside IN.
                        strSQL += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    else
                    {
                        // Quotes in the selected company code are doubled, as was done for the
                        // driver key.
                        strSQL += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                    }


                }
                // Value '2' has no empty-selection case, so an empty selection here matches only
                // rows whose F_BRAN_CD is ''.
                if (frmlogin.global.v_BRAN_CALLGB == "2")
                {
                    strSQL += " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                strSQL += " union all ";
                strSQL += " Select  ";
                strSQL += "  a.F_SEQ    ";
                strSQL += "  ,'' as gbn    ";
                strSQL += "  ,a.F_STATUS    ";
                strSQL += "  ,a.F_BRAN_CD    ";
                strSQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                strSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                // gubun 2 places the driver's orders with status '16' or '17' last in the grid.
                strSQL += "  ,2 as gubun ";
                strSQL += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                strSQL += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                strSQL += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                strSQL += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
                strSQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
                strSQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
                strSQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
                strSQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
                strSQL += "  ,a.F_DAY_SEQ    ";
                strSQL += "  ,a.F_CUSTOMER_SEQ   ";
                strSQL += "  ,a.F_CUST_COMPNM";
                strSQL += "  ,a.F_CUST_DEPT";
                strSQL += "  ,a.F_CUST_PRS";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                strSQL += "  ,a.F_CUST_ADDRDONGNM1";
                strSQL += "  ,a.F_CUST_ADDRDONGNM2";
                strSQL += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
                strSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
                strSQL += "  ,a.F_ORDER_BIGO";
                strSQL += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                strSQL += "  ,a.F_CUST_TELNO";
                strSQL += "  ,a.F_CUST_ADDRDONG";
                strSQL += "  ,a.F_CUST_POSTNO";
                strSQL += "  ,a.F_CUST_ADDR";
                strSQL += "  ,a.F_CUST_YAKDO";
                strSQL += "  ,a.F_CUST_COMPNM1";
                strSQL += "  ,a.F_CUST_PRS1";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                strSQL += "  ,a.F_CUST_DEPT1";
                strSQL += "  ,a.F_CUST_TELNO1";
                strSQL += "  ,a.F_CUST_ADDRDONG1";
                strSQL += "  ,a.F_CUST_POSTNO1";
                strSQL += "  ,a.F_CUST_ADDR1";
                strSQL += "  ,a.F_CUST_YAKDO1";
                strSQL += "  ,a.F_ORDER_TONGB";
                strSQL += "  ,a.F_ORDER_DELV";
                strSQL += "  ,a.F_ORDER_FEETYPE";
                strSQL += "  ,a.F_ORDER_FEE";
                strSQL += "  ,a.F_ORDER_ADDFEE";
                strSQL += "  ,a.F_ORDER_TFEE";
                strSQL += "  ,a.F_ORDER_DISFEE";
                strSQL += "  ,a.F_ORDER_CARDFEE";
                strSQL += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                strSQL += "  ,a.F_KISA_SEQ";
                strSQL += "  ,a.F_KISA_GROUPCD";
                strSQL += "  ,a.F_ORDER_BARCODE";
                strSQL += "  ,a.F_REGDTE";
                strSQL += "  ,B.F_KISA_CARGB";
                strSQL += "  ,''   F_PAY_GBN";
                strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                strSQL += "  ,a.F_CUST_ADDRDONGNM";
                strSQL += "  ,a.F_CUSTOMER_SEQ1";
                strSQL += "  ,a.F_CUSTOMER_SEQ2";
                strSQL += "  ,a.F_CUST_COMPNM2";
                strSQL += "  ,a.F_CUST_PRS2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                strSQL += "  ,a.F_CUST_DEPT2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                strSQL += "  ,a.F_CUST_ADDRDONG2";
                strSQL += "  ,a.F_CUST_POSTNO2";
                strSQL += "  ,a.F_CUST_ADDR2";
                strSQL += "  ,a.F_CUST_YAKDO2";
                strSQL += "  ,a.F_KISA_FEE";
                strSQL += "  ,a.F_ORDER_RSVCHK";
                strSQL += "  ,a.F_ORDER_RSVDTE";
                strSQL += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                strSQL += "  ,a.F_ORDER_RSVMINUTE";
                strSQL += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                strSQL += "  ,[dbo].[FN_CODENM]('020',A.F_ORDER_DELV) as F_ORDER_DELVNM";
                strSQL += "  ,[dbo].[FN_CODENM]('019',A.F_ORDER_TONGB) as F_ORDER_TONGBNM";
                strSQL += "  ,[dbo].[FN_CODENM]('018',A.F_ORDER_FEETYPE) as F_ORDER_FEETYPENM";
                strSQL += "  ,a.F_ETC1	";
                strSQL += "  ,a.F_ETC2	";
                strSQL += "  ,a.F_ETC3   ";
                strSQL += "  ,a.F_ETC4	";
                strSQL += "  ,a.F_RECV_SEQ	";
                strSQL += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                strSQL += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                strSQL += "  ,a.F_ORDER_BUNGI   ";
                strSQL += "  ,a.F_ORDER_BUNGI1   ";
                strSQL += "  ,a.F_ORDER_BUNGI2   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O2   ";
                strSQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                strSQL += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                strSQL += "  ,F_CUST_ADDR_DETAIL ";
                strSQL += "  ,F_CUST_ADDR1_DETAIL ";
                strSQL += "  ,F_CUST_ADDR2_DETAIL ";
                strSQL += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                strSQL += "  ,isnull(F_SIGN,'') as F_SIGN ";
                strSQL += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                strSQL += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                strSQL += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                strSQL += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                strSQL += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                strSQL += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
                strSQL += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                strSQL += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                strSQL += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                strSQL += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                strSQL += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                strSQL += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                strSQL += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                strSQL += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                strSQL += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                strSQL += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                strSQL += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                strSQL += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                strSQL += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                strSQL += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                strSQL += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                strSQL += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                strSQL += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                strSQL += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                strSQL += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                strSQL += "  ,a.F_SIGN ";
                strSQL += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                strSQL += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                strSQL += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                strSQL += "  ,a.F_DISTANCE ";
                strSQL += "  ,a.F_DISTANCEK ";
                strSQL += "  ,a.F_DISTANCE   ";
                strSQL += "  ,a.F_DISTANCEK   ";
                strSQL += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                strSQL += "  ,a.F_REQ_TIME  ";
                strSQL += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                strSQL += "  ,a.F_DELV_GBN  ";
                strSQL += "  ,a.F_FOOD_NM  ";
                strSQL += "  ,a.F_FOOD_PRICE  ";
                strSQL += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
                strSQL += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                strSQL += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                strSQL += "  ,isnull(a.F_LAT,'0') as F_LAT";
                strSQL += "  ,isnull(a.F_LNG,'0') as F_LNG";
                strSQL += "  ,isnull(a.G_LAT,'0') as G_LAT";
                strSQL += "  ,isnull(a.G_LNG,'0') as G_LNG";
                strSQL += "  ,a.F_BUNGI ";
                strSQL += "  ,a.F_DONGHO ";
                strSQL += "  ,a.F_BLD ";
                // inqgbn is '0' again, so '17' rows from this member get the yellow repaint, while
                // '16' rows keep their status colour.
                strSQL += "  ,'0' as inqgbn ";
                // In this member, '16' rows take FN_durtimeend and '17' rows take FN_durtime.
                strSQL += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
                strSQL += " from N_ORDER a with(nolock) ";
                strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                // This member uses the same inclusive text date range as the other two.
                strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
                // This member takes only statuses '16' and '17', limited to the current driver by
                // the clause that follows.
                strSQL += " and a.f_status in ('16','17') ";
                strSQL += " and a.F_KISA_SEQ = '" + s_kisa_seq + "'";
                strSQL += " and isnull(a.f_sign,'') != 'FTEK' ";
                // One ORDER BY sorts the whole union by position: gubun ascending, then order date
                // descending, status ascending and order time descending. Positions 5 and 6 sort
                // the FN_CONDTE text and the HH:mm text, so the date order depends on what
                // FN_CONDTE returns.
                strSQL += " order by 7 asc,5 desc,3 asc, 6 desc";
            }
            else
            {
                // This single SELECT gives every row gubun 0 and inqgbn '0'.
                strSQL += " Select  ";
                strSQL += "  a.F_SEQ    ";
                strSQL += "  ,'' as gbn    ";
                strSQL += "  ,a.F_STATUS    ";
                strSQL += "  ,a.F_BRAN_CD    ";
                strSQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
                strSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                strSQL += "  ,0 as gubun ";
                strSQL += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
                strSQL += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
                strSQL += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
                strSQL += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
                strSQL += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
                strSQL += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
                strSQL += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
                strSQL += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
                strSQL += "  ,a.F_DAY_SEQ    ";
                strSQL += "  ,a.F_CUSTOMER_SEQ   ";
                strSQL += "  ,a.F_CUST_COMPNM";
                strSQL += "  ,a.F_CUST_DEPT";
                strSQL += "  ,a.F_CUST_PRS";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
                strSQL += "  ,a.F_CUST_ADDRDONGNM1";
                strSQL += "  ,a.F_CUST_ADDRDONGNM2";
                strSQL += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
                strSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
                strSQL += "  ,a.F_ORDER_BIGO";
                strSQL += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
                strSQL += "  ,a.F_CUST_TELNO";
                strSQL += "  ,a.F_CUST_ADDRDONG";
                strSQL += "  ,a.F_CUST_POSTNO";
                strSQL += "  ,a.F_CUST_ADDR";
                strSQL += "  ,a.F_CUST_YAKDO";
                strSQL += "  ,a.F_CUST_COMPNM1";
                strSQL += "  ,a.F_CUST_PRS1";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                strSQL += "  ,a.F_CUST_DEPT1";
                strSQL += "  ,a.F_CUST_TELNO1";
                strSQL += "  ,a.F_CUST_ADDRDONG1";
                strSQL += "  ,a.F_CUST_POSTNO1";
                strSQL += "  ,a.F_CUST_ADDR1";
                strSQL += "  ,a.F_CUST_YAKDO1";
                strSQL += "  ,a.F_ORDER_TONGB";
                strSQL += "  ,a.F_ORDER_DELV";
                strSQL += "  ,a.F_ORDER_FEETYPE";
                strSQL += "  ,a.F_ORDER_FEE";
                strSQL += "  ,a.F_ORDER_ADDFEE";
                strSQL += "  ,a.F_ORDER_TFEE";
                strSQL += "  ,a.F_ORDER_DISFEE";
                strSQL += "  ,a.F_ORDER_CARDFEE";
                strSQL += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                strSQL += "  ,a.F_KISA_SEQ";
                strSQL += "  ,a.F_KISA_GROUPCD";
                strSQL += "  ,a.F_ORDER_BARCODE";
                strSQL += "  ,a.F_REGDTE";
                strSQL += "  ,B.F_KISA_CARGB";
                strSQL += "  ,''   F_PAY_GBN";
                strSQL += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
                strSQL += "  ,a.F_CUST_ADDRDONGNM";
                strSQL += "  ,a.F_CUSTOMER_SEQ1";
                strSQL += "  ,a.F_CUSTOMER_SEQ2";
                strSQL += "  ,a.F_CUST_COMPNM2";
                strSQL += "  ,a.F_CUST_PRS2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                strSQL += "  ,a.F_CUST_DEPT2";
                strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
                strSQL += "  ,a.F_CUST_ADDRDONG2";
                strSQL += "  ,a.F_CUST_POSTNO2";
                strSQL += "  ,a.F_CUST_ADDR2";
                strSQL += "  ,a.F_CUST_YAKDO2";
                strSQL += "  ,a.F_KISA_FEE";
                strSQL += "  ,a.F_ORDER_RSVCHK";
                strSQL += "  ,a.F_ORDER_RSVDTE";
                strSQL += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                strSQL += "  ,a.F_ORDER_RSVMINUTE";
                strSQL += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                strSQL += "  ,[dbo].[FN_CODENM]('020',A.F_ORDER_DELV) as F_ORDER_DELVNM";
                strSQL += "  ,[dbo].[FN_CODENM]('019',A.F_ORDER_TONGB) as F_ORDER_TONGBNM";
                strSQL += "  ,[dbo].[FN_CODENM]('018',A.F_ORDER_FEETYPE) as F_ORDER_FEETYPENM";
                strSQL += "  ,a.F_ETC1	";
                strSQL += "  ,a.F_ETC2	";
                strSQL += "  ,a.F_ETC3   ";
                strSQL += "  ,a.F_ETC4	";
                strSQL += "  ,a.F_RECV_SEQ	";
                strSQL += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
                strSQL += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                strSQL += "  ,a.F_ORDER_BUNGI   ";
                strSQL += "  ,a.F_ORDER_BUNGI1   ";
                strSQL += "  ,a.F_ORDER_BUNGI2   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                strSQL += "  ,a.F_CUST_ADDRDONGNM_O2   ";
                strSQL += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
                strSQL += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                strSQL += "  ,F_CUST_ADDR_DETAIL ";
                strSQL += "  ,F_CUST_ADDR1_DETAIL ";
                strSQL += "  ,F_CUST_ADDR2_DETAIL ";
                strSQL += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                strSQL += "  ,isnull(F_SIGN,'') as F_SIGN ";
                strSQL += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                strSQL += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                strSQL += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                strSQL += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                strSQL += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                strSQL += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                strSQL += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
                strSQL += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
                strSQL += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
                strSQL += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
                strSQL += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
                strSQL += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
                strSQL += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
                strSQL += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
                strSQL += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
                strSQL += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
                strSQL += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
                strSQL += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
                strSQL += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
                strSQL += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
                strSQL += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
                strSQL += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
                strSQL += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
                strSQL += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
                strSQL += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
                strSQL += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                strSQL += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
                strSQL += "  ,a.F_SIGN ";
                strSQL += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                strSQL += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                strSQL += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
                strSQL += "  ,a.F_DISTANCE ";
                strSQL += "  ,a.F_DISTANCEK ";
                strSQL += "  ,a.F_DISTANCE   ";
                strSQL += "  ,a.F_DISTANCEK   ";
                strSQL += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
                strSQL += "  ,a.F_REQ_TIME  ";
                strSQL += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
                strSQL += "  ,a.F_DELV_GBN  ";
                strSQL += "  ,a.F_FOOD_NM  ";
                strSQL += "  ,a.F_FOOD_PRICE  ";
                strSQL += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
                strSQL += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
                strSQL += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                strSQL += "  ,isnull(a.F_LAT,'0') as F_LAT";
                strSQL += "  ,isnull(a.F_LNG,'0') as F_LNG";
                strSQL += "  ,isnull(a.G_LAT,'0') as G_LAT";
                strSQL += "  ,isnull(a.G_LNG,'0') as G_LNG";
                strSQL += "  ,a.F_BUNGI ";
                strSQL += "  ,a.F_DONGHO ";
                strSQL += "  ,a.F_BLD ";
                // Every row on this path is inqgbn '0', so after the colouring loop every row
                // whose status is not '16' ends up yellow.
                strSQL += "  ,'0' as inqgbn ";
                strSQL += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
                strSQL += " from N_ORDER a with(nolock) ";
                strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
                strSQL += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
                // There is no status filter on this path, so statuses '16', '17' and '18' all
                // appear, and '16' and '18' rows take FN_durtimeend for f_durtime.
                strSQL += " and isnull(a.f_sign,'') != 'FTEK' ";
                // This tests the raw v_kisa_seq. Empty means all drivers. A null value also passes
                // the test and then filters on F_KISA_SEQ = '', because s_kisa_seq turned it into
                // ''.
                if (v_kisa_seq != "")
                {
                    strSQL += " and a.F_KISA_SEQ = '" + s_kisa_seq + "'";
                }
                // Without gubun, the sort is date descending, status ascending, time descending;
                // positions still count from F_SEQ as 1.
                strSQL += " order by 5 desc,3 asc, 6 desc";
            }
            // Only Tables[0] is read; the statement produces a single result set.
            DataSet ds = conn.GetDataSet(strSQL);

            // index is reset here and ends holding the grid index of the last row added, or 0 when
            // the query returns nothing.
            index = 0;
            // With no rows, bellgbnseq and the counters keep the values from the previous refresh;
            // the t_ text boxes and button34 are cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // bellgbnseq receives the row count as text, for example "42" for 42 rows.
                bellgbnseq = ds.Tables[0].Rows.Count.ToString();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    // Rows.Add returns the new row's index. Because the grid was cleared first, it
                    // equals i, which the colouring loop relies on when it reads the DataSet by
                    // grid index.
                    index = dataGridView1.Rows.Add();

                    // A non-empty fontsize setting makes each row that size plus 10 pixels high,
                    // so "12" gives 22. A non-numeric setting makes Convert.ToInt16 throw.
                    if (getReg2("fontsize") != "")
                    {
                        dataGridView1.Rows[index].Height = System.Convert.ToInt16(getReg2("fontsize")) + 10;
                    }
                    // The check cell starts unchecked on every refresh, so any ticks made before
                    // the reload are lost.
                    dataGridView1.Rows[index].Cells["f_chk"].Value = false;
                    // Each cell is filled through ToString from the result column with the same
                    // name, so a NULL arrives as an empty string. A name missing from either the
                    // grid or the result throws an ArgumentException.
                    dataGridView1.Rows[index].Cells["F_SEQ"].Value = ds.Tables[0].Rows[i]["F_SEQ"].ToString();
                    dataGridView1.Rows[index].Cells["gbn"].Value = ds.Tables[0].Rows[i]["gbn"].ToString();
                    dataGridView1.Rows[index].Cells["F_STATUS"].Value = ds.Tables[0].Rows[i]["F_STATUS"].ToString();
                    dataGridView1.Rows[index].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_DTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_DTE"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_TIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_TIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_PICK_TIME"].Value = ds.Tables[0].Rows[i]["F_PICK_TIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_END_TIME"].Value = ds.Tables[0].Rows[i]["F_END_TIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_SELECT_TIME"].Value = ds.Tables[0].Rows[i]["F_SELECT_TIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_STATUSNM"].Value = ds.Tables[0].Rows[i]["F_STATUSNM"].ToString();
                    // The ETC name cells are filled in no particular order (F_ETC1NM and F_ETC3NM
                    // come further down); each assignment targets a named cell, so the order has
                    // no effect.
                    dataGridView1.Rows[index].Cells["F_ETC2NM"].Value = ds.Tables[0].Rows[i]["F_ETC2NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC4NM"].Value = ds.Tables[0].Rows[i]["F_ETC4NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_DAY_SEQ"].Value = ds.Tables[0].Rows[i]["F_DAY_SEQ"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_COMPNM"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_DEPT"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_PRS"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_HPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM2"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_TOTFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_KISA_NM"].Value = ds.Tables[0].Rows[i]["F_KISA_NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_BIGO"].Value = ds.Tables[0].Rows[i]["F_ORDER_BIGO"].ToString();
                    dataGridView1.Rows[index].Cells["F_RECV_SEQNM"].Value = ds.Tables[0].Rows[i]["F_RECV_SEQNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_TELNO"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_POSTNO"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_YAKDO"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_COMPNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_PRS1"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_HPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_DEPT1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_TELNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_POSTNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_YAKDO1"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO1"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_TONGB"].Value = ds.Tables[0].Rows[i]["F_ORDER_TONGB"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_DELV"].Value = ds.Tables[0].Rows[i]["F_ORDER_DELV"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_FEETYPE"].Value = ds.Tables[0].Rows[i]["F_ORDER_FEETYPE"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_FEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_FEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_ADDFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_TFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_RATE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_DISFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_DISFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_CARDFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_CARDFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_HALFEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_ORDER_HALFEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_KISA_SEQ"].Value = ds.Tables[0].Rows[i]["F_KISA_SEQ"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_GROUPCD"].Value = ds.Tables[0].Rows[i]["F_KISA_GROUPCD"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_BARCODE"].Value = ds.Tables[0].Rows[i]["F_ORDER_BARCODE"].ToString();
                    dataGridView1.Rows[index].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[i]["F_REGDTE"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_CARGB"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGB"].ToString();
                    dataGridView1.Rows[index].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
                    dataGridView1.Rows[index].Cells["F_BRAN_CDNM"].Value = ds.Tables[0].Rows[i]["F_BRAN_CDNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ1"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ2"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_COMPNM2"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_PRS2"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_HPNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_DEPT2"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_TELNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_POSTNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_YAKDO2"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO2"].ToString();
                    // F_KISA_FEE is selected without isnull and formatted the same way, so a zero
                    // fee shows as a blank cell.
                    dataGridView1.Rows[index].Cells["F_KISA_FEE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_KISA_FEE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_ORDER_RSVCHK"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVCHK"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_RSVDTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVDTE"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_RSVTIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVTIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_RSVMINUTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVMINUTE"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_DELVNM"].Value = ds.Tables[0].Rows[i]["F_ORDER_DELVNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_TONGBNM"].Value = ds.Tables[0].Rows[i]["F_ORDER_TONGBNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_FEETYPENM"].Value = ds.Tables[0].Rows[i]["F_ORDER_FEETYPENM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC1"].Value = ds.Tables[0].Rows[i]["F_ETC1"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC2"].Value = ds.Tables[0].Rows[i]["F_ETC2"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC3"].Value = ds.Tables[0].Rows[i]["F_ETC3"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC4"].Value = ds.Tables[0].Rows[i]["F_ETC4"].ToString();
                    dataGridView1.Rows[index].Cells["F_RECV_SEQ"].Value = ds.Tables[0].Rows[i]["F_RECV_SEQ"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_GROUPCDNM"].Value = ds.Tables[0].Rows[i]["F_KISA_GROUPCDNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_JOBGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_JOBGBNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC1NM"].Value = ds.Tables[0].Rows[i]["F_ETC1NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ETC3NM"].Value = ds.Tables[0].Rows[i]["F_ETC3NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_BUNGI"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_BUNGI1"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI1"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_BUNGI2"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI2"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O1"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O2"].ToString();
                    dataGridView1.Rows[index].Cells["F_ORDER_GBN"].Value = ds.Tables[0].Rows[i]["F_ORDER_GBN"].ToString();
                    dataGridView1.Rows[index].Cells["CUSTOMER_AMT"].Value = ds.Tables[0].Rows[i]["CUSTOMER_AMT"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR1_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR1_DETAIL"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_ADDR2_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR2_DETAIL"].ToString();
                    // The isnull defaults for mileage and fare, 0 and '0', format to blank cells,
                    // because #,### prints nothing for zero.
                    dataGridView1.Rows[index].Cells["F_CUST_MILEAGE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_CUST_MILEAGE"].ToString()));
                    dataGridView1.Rows[index].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[i]["O_BRAN_CD"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_FARE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_CUST_FARE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[i]["F_BRAN_KNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGBNM"].ToString();
                    dataGridView1.Rows[index].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[i]["f_bran_telno"].ToString();
                    dataGridView1.Rows[index].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[i]["f_bran_ktelno"].ToString();
                    dataGridView1.Rows[index].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[i]["f_kisa_hpno"].ToString();
                    // The fee-table columns are copied as plain text, so a branch with no fee row
                    // shows '0' here, not a blank.
                    dataGridView1.Rows[index].Cells["f_SUBWAY_FEE"].Value = ds.Tables[0].Rows[i]["f_SUBWAY_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_AUTO_FEE"].Value = ds.Tables[0].Rows[i]["f_AUTO_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_DAMAS_FEE"].Value = ds.Tables[0].Rows[i]["f_DAMAS_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_VAN_FEE"].Value = ds.Tables[0].Rows[i]["f_VAN_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_STON_FEE"].Value = ds.Tables[0].Rows[i]["f_STON_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_LTON_FEE"].Value = ds.Tables[0].Rows[i]["f_LTON_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["f_QUICK_FEE"].Value = ds.Tables[0].Rows[i]["f_QUICK_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_FOOD_FEE"].Value = ds.Tables[0].Rows[i]["F_FOOD_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_DEPART_FEE"].Value = ds.Tables[0].Rows[i]["F_DEPART_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_DAERI_FEE"].Value = ds.Tables[0].Rows[i]["F_DAERI_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_CYCLE_FEE"].Value = ds.Tables[0].Rows[i]["F_CYCLE_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_PROV_FEE"].Value = ds.Tables[0].Rows[i]["F_PROV_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_DOCU_FEE"].Value = ds.Tables[0].Rows[i]["F_DOCU_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_DAYDELV_FEE"].Value = ds.Tables[0].Rows[i]["F_DAYDELV_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_HANG_FEE"].Value = ds.Tables[0].Rows[i]["F_HANG_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_FOREGIN_FEE"].Value = ds.Tables[0].Rows[i]["F_FOREGIN_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_MOVE_FEE"].Value = ds.Tables[0].Rows[i]["F_MOVE_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_FLOWER_FEE"].Value = ds.Tables[0].Rows[i]["F_FLOWER_FEE"].ToString();
                    dataGridView1.Rows[index].Cells["F_CREDIT"].Value = ds.Tables[0].Rows[i]["F_CREDIT"].ToString();
                    dataGridView1.Rows[index].Cells["K_BRAN_CDNM"].Value = ds.Tables[0].Rows[i]["K_BRAN_CDNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_SIGN"].Value = ds.Tables[0].Rows[i]["F_SIGN"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_B_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_E_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();
                    dataGridView1.Rows[index].Cells["O_BRAN_NM"].Value = ds.Tables[0].Rows[i]["O_BRAN_NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_DISTANCE"].Value = ds.Tables[0].Rows[i]["F_DISTANCE"].ToString();
                    dataGridView1.Rows[index].Cells["F_DISTANCEK"].Value = ds.Tables[0].Rows[i]["F_DISTANCEK"].ToString();
                    dataGridView1.Rows[index].Cells["F_FOOD_AMT"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_FOOD_AMT"].ToString()));
                    dataGridView1.Rows[index].Cells["F_REQ_TIME"].Value = ds.Tables[0].Rows[i]["F_REQ_TIME"].ToString();
                    dataGridView1.Rows[index].Cells["F_REQ_TIMENM"].Value = ds.Tables[0].Rows[i]["F_REQ_TIMENM"].ToString();
                    dataGridView1.Rows[index].Cells["F_DELV_GBN"].Value = ds.Tables[0].Rows[i]["F_DELV_GBN"].ToString();
                    dataGridView1.Rows[index].Cells["F_DELV_GBNNM"].Value = ds.Tables[0].Rows[i]["F_DELV_GBNNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_FOOD_NM"].Value = ds.Tables[0].Rows[i]["F_FOOD_NM"].ToString();
                    dataGridView1.Rows[index].Cells["F_FOOD_PRICE"].Value = ds.Tables[0].Rows[i]["F_FOOD_PRICE"].ToString();
                    // F_CARD_AMT is copied unformatted, so 15000 shows without a thousands
                    // separator, unlike the fee columns above.
                    dataGridView1.Rows[index].Cells["F_CARD_AMT"].Value = ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString();
                    // The approval text built as ok_num/card_num in the query goes into the cell
                    // named F_ADDR_AMT.
                    dataGridView1.Rows[index].Cells["F_ADDR_AMT"].Value = ds.Tables[0].Rows[i]["F_APPR_NO"].ToString();
                    dataGridView1.Rows[index].Cells["F_LAT"].Value = ds.Tables[0].Rows[i]["F_LAT"].ToString();
                    dataGridView1.Rows[index].Cells["F_LNG"].Value = ds.Tables[0].Rows[i]["F_LNG"].ToString();
                    dataGridView1.Rows[index].Cells["G_LAT"].Value = ds.Tables[0].Rows[i]["G_LAT"].ToString();
                    dataGridView1.Rows[index].Cells["G_LNG"].Value = ds.Tables[0].Rows[i]["G_LNG"].ToString();
                    dataGridView1.Rows[index].Cells["F_BUNGI"].Value = ds.Tables[0].Rows[i]["F_BUNGI"].ToString();
                    dataGridView1.Rows[index].Cells["F_DONGHO"].Value = ds.Tables[0].Rows[i]["F_DONGHO"].ToString();
                    dataGridView1.Rows[index].Cells["F_BLD"].Value = ds.Tables[0].Rows[i]["F_BLD"].ToString();
                    dataGridView1.Rows[index].Cells["f_durtime"].Value = ds.Tables[0].Rows[i]["f_durtime"].ToString();
                }

                // Starting at 1 leaves column 0 editable while every other column becomes
                // read-only; rows with status '16' later lock their own column-0 cell as well.
                for (int i = 1; i <= (dataGridView1.ColumnCount - 1); i++)
                {
                    dataGridView1.Columns[i].ReadOnly = true;
                }
                string f_status = "";
                string f_payment = "";
                string f_status_amt = "";
                string f_status_nm = "";
                string f_bran_cd = "";
                string f_bran_cdnm = "";
                string f_order_gbn = "";

                // Counters restart at zero only on this path. '현금', '착불' and '송금' go to
                // v_cnt1/v_amt1, '신용' and '캐쉬' to v_cnt2/v_amt2, '카드' to v_cntc/v_amtc and '선결제'
                // to v_cnts/v_amts. v_cnt3 and v_amt3 are the sums of those four groups.
                v_cnt1 = 0;
                v_cnt2 = 0;
                v_cnt3 = 0;
                v_amt1 = 0;
                v_amt2 = 0;
                v_amt3 = 0;

                v_cntc = 0;
                v_cnts = 0;
                v_amtc = 0;
                v_amts = 0;

                // Colours are read once per refresh from the bt1 to bt8 settings. Each one is
                // applied only after the matching getReg2 value is checked to be non-empty, so an
                // unset entry falls back to a fixed colour or to no change.
                Color ocol1 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt1"));
                Color ocol2 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt2"));
                Color ocol3 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt3"));
                Color ocol4 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt4"));
                Color ocol5 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt5"));
                Color ocol6 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt6"));
                Color ocol7 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt7"));
                Color ocol8 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt8"));

                // The paint steps run in a fixed order and later ones win: the origin shade, the
                // order-source cell, the status fill, the driver-branch cell, the '직권' cell, the
                // payment text colour, and finally the yellow inqgbn repaint.
                for (int idx = 0; idx < dataGridView1.Rows.Count; idx++)
                {

                    // Values are read back from the grid cells, so f_status_amt holds the #,###
                    // text, for example "12,345", or "" for zero.
                    f_status = dataGridView1.Rows[idx].Cells["F_STATUS"].Value.ToString();
                    f_payment = dataGridView1.Rows[idx].Cells["F_ETC4NM"].Value.ToString();
                    f_status_amt = dataGridView1.Rows[idx].Cells["F_ORDER_TOTFEE"].Value.ToString();
                    f_status_nm = dataGridView1.Rows[idx].Cells["F_STATUSNM"].Value.ToString();
                    // f_bran_cd receives the order's branch name from F_BRAN_CDNM, and f_bran_cdnm
                    // receives the driver's branch name from K_BRAN_CDNM.
                    f_bran_cd = dataGridView1.Rows[idx].Cells["F_BRAN_CDNM"].Value.ToString();
                    f_bran_cdnm = dataGridView1.Rows[idx].Cells["K_BRAN_CDNM"].Value.ToString();
                    f_order_gbn = dataGridView1.Rows[idx].Cells["F_ORDER_GBN"].Value.ToString();
                    string o_bran_cd = dataGridView1.Rows[idx].Cells["O_BRAN_CD"].Value.ToString();

                    if (f_status_amt == "")
                    {
                        f_status_amt = "0";
                    }

                    // A non-empty O_BRAN_CD paints the whole row RGB(189, 255, 18) first. A later
                    // status fill or the yellow repaint replaces it, so it stays visible only on
                    // rows not repainted yellow whose status has no fill of its own, such as '14',
                    // or '04' and '16' when bt5 or bt6 is unset.
                    if( o_bran_cd != "")
                    {
                        for (int col = 0; col < dataGridView1.ColumnCount; col++)
                        {
                            dataGridView1[col, idx].Style.BackColor = Color.FromArgb(189, 255, 18);  
                        }
                    }


                    // The four order-source labels listed all shade grid column 12 silver; any
                    // other label leaves that cell alone. A later full-row fill can overwrite it.
                    switch (f_order_gbn)
                    {
                        case "인터넷":
                            dataGridView1[12, idx].Style.BackColor = Color.Silver;
                            break;
                        case "모바일":
                            dataGridView1[12, idx].Style.BackColor = Color.Silver;
                            break;
                        case "CS":
                            dataGridView1[12, idx].Style.BackColor = Color.Silver;
                            break;
                        case "포스":
                            dataGridView1[12, idx].Style.BackColor = Color.Silver;
                            break;
                    }
                    
                    // '00', '01', '02', '03', '17' and '18' always fill the row, using the saved
                    // colour when one is set or a fixed default otherwise. '04' and '16' fill only
                    // when bt5 or bt6 is set, '14' changes only column 7, and any other status
                    // keeps the colour the row already has.
                    switch (f_status)
                    {
                        case "00":
                            if (getReg2("bt1") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol1;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.FromArgb(255, 255, 255);
                                }
                            }

                            break;
                        case "01":
                            if (getReg2("bt2") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol2;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.FromArgb(255, 255, 198);
                                }
                            }

                            break;
                        case "02":
                            if (getReg2("bt3") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol3;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.FromArgb(225, 255, 54);
                                }
                            }
                            break;
                        case "03":
                            if (getReg2("bt4") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol4;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.FromArgb(198, 255, 255);
                                }
                            }
                            break;

                        case "04":
                            if (getReg2("bt5") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol5;
                                }
                            }
                            // Column 7 turns orange for '04' whether or not bt5 is set. It is
                            // applied after the fill, so it shows on top of it.
                            dataGridView1[7, idx].Style.BackColor = Color.Orange;
                            break;
                        case "14":
                            dataGridView1[7, idx].Style.BackColor = Color.LightPink;
                            break;
                        case "16":
                            if (getReg2("bt6") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol6;
                                }
                            }
                            // Status '16' changes only the text colour of column 7, and it locks
                            // this row's column-0 cell, even though column 0 stays writable on
                            // other rows.
                            dataGridView1[7, idx].Style.ForeColor = Color.LightSeaGreen;
                            dataGridView1[0, idx].ReadOnly = true;
                            break;
                        case "18":
                            // Status '18' uses setting bt8 with a light gray default; '17' below
                            // uses bt7 with a light pink default.
                            if (getReg2("bt8") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol8;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.LightGray;
                                }
                            }
                            break;
                        case "17":
                            if (getReg2("bt7") != "")
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = ocol7;
                                }
                            }
                            else
                            {
                                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                                {
                                    dataGridView1[col, idx].Style.BackColor = Color.LightPink;
                                }
                            }
                            break;
                    }


                    // Column 21 turns light cyan when the order's branch name and the driver's
                    // branch name are both non-empty and differ, except on rows whose F_DAY_SEQ is
                    // the text "xx". Orders with no driver have an empty driver branch name, so
                    // they are never marked.
                    if (f_bran_cd != f_bran_cdnm && f_bran_cd != "" && f_bran_cdnm != "" && dataGridView1.Rows[idx].Cells["F_DAY_SEQ"].Value.ToString() != "xx")
                    {
                        dataGridView1[21, idx].Style.BackColor = Color.LightCyan;
                    }
                    // A status text of exactly '직권' shades column 7 light pink. This comes after
                    // the status switch, so it wins over any column-7 colour set there.
                    if (f_status_nm == "직권")
                    {
                        dataGridView1[7, idx].Style.BackColor = Color.LightPink;
                    }
                    // Each matched payment label adds one to a count and the row's total fee to an
                    // amount. Commas are stripped first, so "12,345" is added as 12345. '현금',
                    // '선결제', '카드' and '캐쉬' change no colours.
                    switch (f_payment)
                    {
                        case "현금":
                            v_cnt1 = v_cnt1 + 1;
                            v_amt1 = v_amt1 + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "착불":
                            // '착불' and '송금' colour the text of column 11 blue and green
                            // respectively, while still counting in the same group as '현금'.
                            dataGridView1[11, idx].Style.ForeColor = Color.Blue;
                            v_cnt1 = v_cnt1 + 1;
                            v_amt1 = v_amt1 + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "송금":
                            dataGridView1[11, idx].Style.ForeColor = Color.Green;
                            v_cnt1 = v_cnt1 + 1;
                            v_amt1 = v_amt1 + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "신용":
                            // '신용' colours the text of both column 12 and column 11 red and counts
                            // in the second group together with '캐쉬'.
                            dataGridView1[12,idx].Style.ForeColor = Color.Red;
                            dataGridView1[11, idx].Style.ForeColor = Color.Red;
                            v_cnt2 = v_cnt2 + 1;
                            v_amt2 = v_amt2 + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "선결제":
                            v_cnts = v_cnts + 1;
                            v_amts = v_amts + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "카드":
                            v_cntc = v_cntc + 1;
                            v_amtc = v_amtc + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                        case "캐쉬":
                            v_cnt2 = v_cnt2 + 1;
                            v_amt2 = v_amt2 + Convert.ToDouble(f_status_amt.Replace(",", ""));
                            break;
                    }
                    // This runs last, so it overrides every earlier background: rows with inqgbn
                    // '0' and a status other than '16' become fully yellow. On the '91107' path
                    // these are this driver's own rows; on the other path it is every row whose
                    // status is not '16'.
                    if (ds.Tables[0].Rows[idx]["inqgbn"].ToString() == "0" && f_status != "16")
                    {
                        for (int col = 0; col < dataGridView1.ColumnCount; col++)
                        {
                            dataGridView1[col, idx].Style.BackColor = Color.Yellow;
                        }
                    }
                }
                // Totals cover only rows whose payment label matched a case, so v_cnt3 can be
                // smaller than the row count. For example, 3 cash rows of 10,000 and 1 card row of
                // 5,000 give v_cnt3 = 4 and v_amt3 = 35,000.
                v_cnt3 = v_cnt1 + v_cnt2 + v_cntc + v_cnts;
                v_amt3 = v_amt1 + v_amt2 + v_amtc + v_amts;
                // Counts and amounts are shown with #,###, so a zero total appears as an empty box
                // rather than 0.
                t_cnt1.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt1.ToString()));
                t_cnt2.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt2.ToString()));
                t_cnt3.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt3.ToString()));
                t_amt1.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt1.ToString()));
                t_amt2.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt2.ToString()));
                t_amt3.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt3.ToString()));
                string amtxt = "";

                // Each total is turned into text and parsed as an Int32, so a value with a
                // fraction or beyond the Int32 range would throw here. A group with zero rows
                // renders as "  현금: 건  원", because #,### prints nothing for zero.
                amtxt = "  현금:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt1.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt1.ToString())) + " 원";
                amtxt = amtxt + "  /신용:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt2.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt2.ToString())) + " 원";
                amtxt = amtxt + "  /카드:" + string.Format("{0:#,###}", Convert.ToInt32(v_cntc.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amtc.ToString())) + " 원";
                amtxt = amtxt + "  /선결제:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnts.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amts.ToString())) + " 원";
                amtxt = amtxt + "  /합계:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt3.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt3.ToString())) + " 원";
                // button34 holds the whole summary line: cash, credit, card, prepaid and total,
                // separated by slashes.
                button34.Text = amtxt;
        }
            else
            {
                t_cnt1.Text = "";
                t_cnt2.Text = "";
                t_cnt3.Text = "";
                t_amt1.Text = "";
                t_amt2.Text = "";
                t_amt3.Text = "";
                button34.Text = "";
            }
            // The saved row is restored only when it is above 0 and still inside the new row
            // count. A saved first row is therefore not reselected, and a shorter list keeps the
            // default selection.
            if (current_row > 0 && current_row < dataGridView1.RowCount)
            {
                // Any exception while selecting is swallowed so the refresh still completes; for
                // example, current_col may be out of range for the row.
                try
                { 
                    dataGridView1.Rows[current_row].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];
                }
                catch
                { }
            }
            // The scroll offsets are recorded after the reload, so v_position and h_position hold
            // where the rebuilt grid ended up, not the position before Rows.Clear.
            v_position = dataGridView1.VerticalScrollingOffset;
            h_position = dataGridView1.HorizontalScrollingOffset;

            // This is the only Close call. An exception anywhere earlier in the method leaves the
            // method before reaching it.
            conn.Close();
        }
    }
}
