/*
 * Loads the orders whose order date falls in the range picked in T_REGDTE..T_REGDTE1 into
 * dataGridView1, then colours the rows and totals the fees by payment type. One SQL string joins
 * each order to its rider, its branch and the rider's branch, and to the branch fee table, with
 * database functions turning codes into names and "HHmm" times into "HH:mm". The grid is filled
 * cell by cell by column name, then scanned again to set colours and add to the form-level
 * counters v_cnt* and v_amt*. The counter results are written to t_cnt1..3, t_amt1..3 and
 * button34.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ObnoRia
{
	public partial class frmOrder : Form
	{
        private void dataview1_comp()
        {
            // One DBCONN serves the single GetDataSet call. It is opened here and closed only at
            // the end of the method, after the grid and the summary controls are filled.
            DBCONN o = new DBCONN();
            o.Open();
            // The grid is cleared before the query, so a search with no matches leaves it empty.
            // The summary fields and button34 are cleared as well when no rows are found.
            dataGridView1.Rows.Clear();
            // The query text is built by appending pieces, so each piece opens with a comma or a
            // space. Removing that leading space or comma would fuse two tokens and break the SQL.
            string sql = " Select  ";
            sql += "  a.F_SEQ    ";
            sql += "  ,a.F_STATUS    ";
            // Both gbn and F_PAY_GBN (further down) are returned as empty strings, so every row's
            // grid cells for them start as "".
            sql += "  ,'' as gbn    ";
            sql += "  ,a.F_BRAN_CD    ";
            // A four-digit "HHmm" string is turned into "HH:mm" by joining characters 1-2 and 3-4;
            // for example "1430" becomes "14:30".
            sql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
            sql += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
            // Pick, end and select times go through isnull(...,'') first, so a NULL or empty time
            // shows as "" instead of a lone ":".
            sql += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS F_PICK_TIME    ";
            sql += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS F_END_TIME    ";
            sql += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS F_SELECT_TIME    ";
            // The status name comes from FN_CODENM with group '022'. When O_BRAN_CD is non-empty
            // and the status is '00', the text '-콜패스' is appended to that name. The second loop
            // compares this F_STATUSNM text against "직권".
            sql += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
            // The four ETC codes are each looked up in their own code group. Only F_ETC4NM drives
            // the payment totals in the second loop, and F_ETC2NM and F_ETC4NM are also stored in
            // the grid.
            sql += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
            sql += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
            sql += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
            sql += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
            sql += "  ,a.F_DAY_SEQ    ";
            sql += "  ,a.F_CUSTOMER_SEQ   ";
            sql += "  ,a.F_CUST_COMPNM";
            sql += "  ,a.F_CUST_DEPT";
            sql += "  ,a.F_CUST_PRS";
            sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
            sql += "  ,a.F_CUST_ADDRDONGNM1";
            sql += "  ,a.F_CUST_ADDRDONGNM2";
            sql += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
            sql += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
            sql += "  ,a.F_ORDER_BIGO";
            sql += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
            sql += "  ,a.F_CUST_TELNO";
            sql += "  ,a.F_CUST_ADDRDONG";
            sql += "  ,a.F_CUST_POSTNO";
            sql += "  ,a.F_CUST_ADDR";
            sql += "  ,a.F_CUST_YAKDO";
            sql += "  ,a.F_CUST_COMPNM1";
            sql += "  ,a.F_CUST_PRS1";
            sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
            sql += "  ,a.F_CUST_DEPT1";
            sql += "  ,a.F_CUST_TELNO1";
            sql += "  ,a.F_CUST_ADDRDONG1";
            sql += "  ,a.F_CUST_POSTNO1";
            sql += "  ,a.F_CUST_ADDR1";
            sql += "  ,a.F_CUST_YAKDO1";
            sql += "  ,a.F_ORDER_TONGB";
            sql += "  ,a.F_ORDER_DELV";
            sql += "  ,a.F_ORDER_FEETYPE";
            sql += "  ,a.F_ORDER_FEE";
            sql += "  ,a.F_ORDER_ADDFEE";
            sql += "  ,a.F_ORDER_TFEE";
            sql += "  ,a.F_ORDER_DISFEE";
            sql += "  ,a.F_ORDER_CARDFEE";
            sql += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
            sql += "  ,a.F_KISA_SEQ";
            sql += "  ,a.F_KISA_GROUPCD";
            // The value of FN_CUST_CLASS for the customer is returned under the alias
            // F_ORDER_BARCODE, and the grid column of that name shows it.
            sql += "  ,[dbo].[FN_CUST_CLASS](a.f_customer_seq) as F_ORDER_BARCODE";
            sql += "  ,a.F_REGDTE";
            sql += "  ,B.F_KISA_CARGB";
            sql += "  ,''   F_PAY_GBN";
            sql += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
            sql += "  ,a.F_CUST_ADDRDONGNM";
            sql += "  ,a.F_CUSTOMER_SEQ1";
            sql += "  ,a.F_CUSTOMER_SEQ2";
            sql += "  ,a.F_CUST_COMPNM2";
            sql += "  ,a.F_CUST_PRS2";
            sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
            sql += "  ,a.F_CUST_DEPT2";
            sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
            sql += "  ,a.F_CUST_ADDRDONG2";
            sql += "  ,a.F_CUST_POSTNO2";
            sql += "  ,a.F_CUST_ADDR2";
            sql += "  ,a.F_CUST_YAKDO2";
            sql += "  ,a.F_KISA_FEE";
            sql += "  ,a.F_ORDER_RSVCHK";
            sql += "  ,a.F_ORDER_RSVDTE";
            // The reserve time gets the same "HHmm" to "HH:mm" split, but here only an exact '' is
            // mapped to ''.
            sql += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
            sql += "  ,a.F_ORDER_RSVMINUTE";
            sql += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
            sql += "  ,[dbo].[FN_CODENM]('020',A.F_ORDER_DELV) as F_ORDER_DELVNM";
            sql += "  ,[dbo].[FN_CODENM]('019',A.F_ORDER_TONGB) as F_ORDER_TONGBNM";
            sql += "  ,[dbo].[FN_CODENM]('018',A.F_ORDER_FEETYPE) as F_ORDER_FEETYPENM";
            sql += "  ,a.F_ETC1\t";
            sql += "  ,a.F_ETC2\t";
            sql += "  ,a.F_ETC3   ";
            sql += "  ,a.F_ETC4\t";
            sql += "  ,a.F_RECV_SEQ\t";
            sql += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
            sql += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
            sql += "  ,a.F_ORDER_BUNGI   ";
            sql += "  ,a.F_ORDER_BUNGI1   ";
            sql += "  ,a.F_ORDER_BUNGI2   ";
            sql += "  ,a.F_CUST_ADDRDONGNM_O   ";
            sql += "  ,a.F_CUST_ADDRDONGNM_O1   ";
            sql += "  ,a.F_CUST_ADDRDONGNM_O2   ";
            // F_ORDER_GBN is replaced by its code name. The second loop matches that name against
            // "인터넷", "모바일", "CS" and "포스" to grey out column 12.
            sql += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
            // FN_CUSTOMER_AMT is called once per returned row with the order's customer number.
            sql += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
            sql += "  ,F_CUST_ADDR_DETAIL ";
            sql += "  ,F_CUST_ADDR1_DETAIL ";
            sql += "  ,F_CUST_ADDR2_DETAIL ";
            sql += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
            sql += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
            sql += "  ,isnull(F_SIGN,'') as F_SIGN ";
            sql += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
            // The branch fee columns from here on fall back to the string '0' when the joined row
            // or the value is missing. The grid stores these values unformatted.
            sql += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
            // F_BRAN_KNM and K_BRAN_CDNM both name the rider's branch, and both are empty when the
            // order has no rider or the rider has no branch.
            sql += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
            sql += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
            // c is an inner join on the order's branch, so the branch phone is present for every
            // returned order. d is a left join on the rider's branch and may be empty.
            sql += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
            sql += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
            sql += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
            sql += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
            sql += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
            sql += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
            sql += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
            sql += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
            sql += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
            sql += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
            sql += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
            sql += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
            sql += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
            sql += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
            sql += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
            sql += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
            sql += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
            sql += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
            sql += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
            sql += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
            sql += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
            // F_CREDIT falls back to '' when NULL.
            sql += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
            // K_BRAN_CDNM is compared with F_BRAN_CDNM in the second loop, which flags orders
            // whose rider belongs to a different branch. The empty fallback here lets that check
            // skip orders that have no rider branch.
            sql += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
            sql += "  ,a.F_SIGN ";
            sql += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
            sql += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
            // O_BRAN_NM is the name of O_BRAN_CD. In the second loop, a non-empty O_BRAN_CD turns
            // the whole row green-yellow.
            sql += "  ,[dbo].[FN_OBRANNM](a.O_BRAN_CD) as O_BRAN_NM ";
            sql += "  ,a.F_DISTANCE ";
            sql += "  ,a.F_DISTANCEK ";
            sql += "  ,a.F_DISTANCE   ";
            sql += "  ,a.F_DISTANCEK   ";
            sql += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
            sql += "  ,a.F_REQ_TIME  ";
            sql += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
            sql += "  ,a.F_DELV_GBN  ";
            sql += "  ,a.F_FOOD_NM  ";
            sql += "  ,a.F_FOOD_PRICE  ";
            // Only F_DELV_GBN = '1' gives '자체배달'. Any other value, including NULL, gives '배달대행'.
            sql += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
            sql += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
            // The approval text is the approval number with its spaces removed, then '/', then the
            // card number. For example, "12 34" with card "5678" becomes "1234/5678". It stays ''
            // when there is no approval number.
            sql += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
            // Coordinates default to the string '0' when NULL.
            sql += "  ,isnull(a.F_LAT,'0') as F_LAT";
            sql += "  ,isnull(a.F_LNG,'0') as F_LNG";
            sql += "  ,isnull(a.G_LAT,'0') as G_LAT";
            sql += "  ,isnull(a.G_LNG,'0') as G_LNG";
            sql += "  ,a.F_BUNGI ";
            sql += "  ,a.F_DONGHO ";
            sql += "  ,a.F_BLD ";
            // with(nolock) reads without taking shared locks, so rows still being written by other
            // sessions can appear.
            sql += " from N_ORDER a with(nolock) ";
            sql += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // Because this is an inner join, an order whose F_BRAN_CD has no n_company row is left
            // out of the result entirely.
            sql += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
            // Joining on b.F_BRAN_CD depends on the left join to N_KISA; orders without a rider
            // get NULLs for d.
            sql += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
            sql += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
            // Both pickers are formatted as yyyyMMdd, and BETWEEN includes both end days. If
            // T_REGDTE is later than T_REGDTE1, no rows match and the grid stays empty.
            sql += " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            // isnull(...,'') keeps orders whose F_SIGN is NULL, which a plain != would drop. Only
            // the exact value 'FTEK' is filtered out.
            sql += " and isnull(a.f_sign,'') != 'FTEK' ";
            // Status '18' orders are hidden unless v_inq_gbn is "3". When they are shown, the
            // second loop paints those rows light grey.
            if (v_inq_gbn != "3")
            {
                sql += " and a.f_status != '18'";
            }
            // An empty v_customer_seq means all customers. Otherwise the list is limited to one
            // customer number, with single quotes doubled so the value stays inside the SQL string
            // literal.
            if (v_customer_seq != "")
            {
                sql += " and a.F_CUSTOMER_SEQ = '" + v_customer_seq.Replace("'", "''") + "'";
            }
            // Newest days come first; within a day rows are ordered by status code ascending, then
            // by latest order time.
            sql += " order by a.F_ORDER_DTE desc,a.F_STATUS asc, a.F_ORDER_TIME desc";
            // The code relies on Tables[0] being the result of this single SELECT.
            DataSet ds = o.GetDataSet(sql);
            // index ends up holding the grid index of the last added row. It stays 0 when nothing
            // is found.
            index = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // bellgbnseq receives the number of rows found, as a string.
                bellgbnseq = ds.Tables[0].Rows.Count.ToString();
                // Each query row becomes exactly one grid row. Cells are addressed by column name,
                // so every name used here must exist as a column in dataGridView1 or the indexer
                // throws.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    index = dataGridView1.Rows.Add();
                    // The f_chk cell starts unchecked. Column 0 is left editable by the read-only
                    // loop below, unless a status of "16" locks it.
                    dataGridView1.Rows[index].Cells["f_chk"].Value = false;
                    // DataRow values are copied with ToString(), so a NULL column arrives in the
                    // grid as "".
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
                    // "{0:#,###}" adds thousands separators and prints nothing for zero. For
                    // example, 12500 becomes "12,500" and 0 becomes "". The second loop relies on
                    // this when it turns an empty total back into "0".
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
                    // F_ORDER_RATE gets the same thousands formatting; a fractional part is
                    // rounded away by "#,###". For example, 2.5 shows as "3".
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
                    // The rider fee is formatted like the order fees and needs the same numeric
                    // value from the database.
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
                    // Mileage, fare and food amount are isnull-wrapped in the query, so each has a
                    // number to convert even when the stored value is missing.
                    dataGridView1.Rows[index].Cells["F_CUST_MILEAGE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_CUST_MILEAGE"].ToString()));
                    dataGridView1.Rows[index].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[i]["O_BRAN_CD"].ToString();
                    dataGridView1.Rows[index].Cells["F_CUST_FARE"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_CUST_FARE"].ToString()));
                    dataGridView1.Rows[index].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[i]["F_BRAN_KNM"].ToString();
                    dataGridView1.Rows[index].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGBNM"].ToString();
                    dataGridView1.Rows[index].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[i]["f_bran_telno"].ToString();
                    dataGridView1.Rows[index].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[i]["f_bran_ktelno"].ToString();
                    dataGridView1.Rows[index].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[i]["f_kisa_hpno"].ToString();
                    // The branch fee columns are copied as the raw strings from the query, with no
                    // thousands formatting.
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
                    // The card amount is copied unformatted, unlike the fee cells above.
                    dataGridView1.Rows[index].Cells["F_CARD_AMT"].Value = ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString();
                    // The cell named F_ADDR_AMT receives the F_APPR_NO text built in the query, in
                    // the "approval/card number" form.
                    dataGridView1.Rows[index].Cells["F_ADDR_AMT"].Value = ds.Tables[0].Rows[i]["F_APPR_NO"].ToString();
                    dataGridView1.Rows[index].Cells["F_LAT"].Value = ds.Tables[0].Rows[i]["F_LAT"].ToString();
                    dataGridView1.Rows[index].Cells["F_LNG"].Value = ds.Tables[0].Rows[i]["F_LNG"].ToString();
                    dataGridView1.Rows[index].Cells["G_LAT"].Value = ds.Tables[0].Rows[i]["G_LAT"].ToString();
                    dataGridView1.Rows[index].Cells["G_LNG"].Value = ds.Tables[0].Rows[i]["G_LNG"].ToString();
                    dataGridView1.Rows[index].Cells["F_BUNGI"].Value = ds.Tables[0].Rows[i]["F_BUNGI"].ToString();
                    dataGridView1.Rows[index].Cells["F_DONGHO"].Value = ds.Tables[0].Rows[i]["F_DONGHO"].ToString();
                    dataGridView1.Rows[index].Cells["F_BLD"].Value = ds.Tables[0].Rows[i]["F_BLD"].ToString();
                }
                // Columns 1 to ColumnCount-1 become read-only, which leaves only column 0 editable
                // in every row.
                for (int i = 1; i <= dataGridView1.ColumnCount - 1; i++)
                {
                    dataGridView1.Columns[i].ReadOnly = true;
                }
                // The loop_* names are scratch values for each row in the scan below. The names do
                // not describe their contents; for example, customer_seq holds the formatted total
                // fee.
                string loop_re;
                string loop_re_etc;
                string loop_ETC1;
                string customer_seq;
                string loop_NM1;
                string loop_NM2;
                string loop_jangb;
                loop_re = "";
                loop_re_etc = "";
                loop_ETC1 = "";
                loop_NM1 = "";
                loop_NM2 = "";
                loop_jangb = "";
                // The counters are set back to zero before the scan. The "1" counters count "현금",
                // "착불" and "송금", the "2" counters count "신용" and "캐쉬", the "c" counters count
                // "카드", and the "s" counters count "선결제".
                v_cnt1 = 0.0;
                v_cnt2 = 0.0;
                v_cnt3 = 0.0;
                v_amt1 = 0.0;
                v_amt2 = 0.0;
                v_amt3 = 0.0;
                v_cntc = 0.0;
                v_cnts = 0.0;
                v_amtc = 0.0;
                v_amts = 0.0;
                // This second pass reads back the strings just written to the grid. It therefore
                // sees formatted values such as "12,500" and the SQL-computed names, not the raw
                // codes.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Every cell read here was set in the fill loop. Renaming a column in one loop
                    // and not the other would make Cells[...] throw.
                    loop_re = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
                    loop_re_etc = dataGridView1.Rows[i].Cells["F_ETC4NM"].Value.ToString();
                    customer_seq = dataGridView1.Rows[i].Cells["F_ORDER_TOTFEE"].Value.ToString();
                    loop_ETC1 = dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();
                    loop_NM1 = dataGridView1.Rows[i].Cells["F_BRAN_CDNM"].Value.ToString();
                    loop_NM2 = dataGridView1.Rows[i].Cells["K_BRAN_CDNM"].Value.ToString();
                    loop_jangb = dataGridView1.Rows[i].Cells["F_ORDER_GBN"].Value.ToString();
                    string K_BRAN_CD = dataGridView1.Rows[i].Cells["O_BRAN_CD"].Value.ToString();
                    if (customer_seq == "")
                    {
                        customer_seq = "0";
                    }
                    // Orders with an O_BRAN_CD are painted green-yellow across the whole row. A
                    // status colour for "01", "02", "03", "17" or "18" is applied later and
                    // replaces this row colour.
                    if (K_BRAN_CD != "")
                    {
                        for (int k = 0; k < dataGridView1.ColumnCount; k++)
                        {
                            dataGridView1[k, i].Style.BackColor = Color.FromArgb(189, 255, 18);
                        }
                    }
                    // Column 12 is addressed by position, so reordering the grid columns changes
                    // which cell turns silver. The four listed names all get the same colour, and
                    // any other name leaves the cell as it is.
                    switch (loop_jangb)
                    {
                        case "인터넷":
                            dataGridView1[12, i].Style.BackColor = Color.Silver;
                            break;
                        case "모바일":
                            dataGridView1[12, i].Style.BackColor = Color.Silver;
                            break;
                        case "CS":
                            dataGridView1[12, i].Style.BackColor = Color.Silver;
                            break;
                        case "포스":
                            dataGridView1[12, i].Style.BackColor = Color.Silver;
                            break;
                    }
                    // The status switch runs after the O_BRAN_CD and column-12 colours, so later
                    // whole-row colours overwrite them. Statuses "04", "14" and "16" touch only
                    // column 7, or also column 0 for "16". Any other status code adds no colour.
                    switch (loop_re)
                    {
                        case "01":
                            for (int k = 0; k < dataGridView1.ColumnCount; k++)
                            {
                                dataGridView1[k, i].Style.BackColor = Color.FromArgb(255, 255, 198);
                            }
                            break;
                        case "02":
                            for (int k = 0; k < dataGridView1.ColumnCount; k++)
                            {
                                dataGridView1[k, i].Style.BackColor = Color.FromArgb(225, 255, 54);
                            }
                            break;
                        case "03":
                            for (int k = 0; k < dataGridView1.ColumnCount; k++)
                            {
                                dataGridView1[k, i].Style.BackColor = Color.FromArgb(198, 255, 255);
                            }
                            break;
                        case "04":
                            dataGridView1[7, i].Style.BackColor = Color.Orange;
                            break;
                        case "14":
                            dataGridView1[7, i].Style.BackColor = Color.LightPink;
                            break;
                        // Status "16" changes only the text colour of column 7 and makes this
                        // row's column 0 read-only, so its check box cannot be ticked.
                        case "16":
                            dataGridView1[7, i].Style.ForeColor = Color.LightSeaGreen;
                            dataGridView1[0, i].ReadOnly = true;
                            break;
                        // Status "18" rows reach this point only when v_inq_gbn is "3", because
                        // otherwise the query filters them out.
                        case "18":
                            for (int k = 0; k < dataGridView1.ColumnCount; k++)
                            {
                                dataGridView1[k, i].Style.BackColor = Color.LightGray;
                            }
                            break;
                        case "17":
                            for (int k = 0; k < dataGridView1.ColumnCount; k++)
                            {
                                dataGridView1[k, i].Style.BackColor = Color.LightPink;
                            }
                            break;
                    }
                    // Column 21 is marked light cyan when the order branch name and the rider
                    // branch name are both present and differ, except for rows whose F_DAY_SEQ is
                    // "xx".
                    if (loop_NM1 != loop_NM2 && loop_NM1 != "" && loop_NM2 != "" && dataGridView1.Rows[i].Cells["F_DAY_SEQ"].Value.ToString() != "xx")
                    {
                        dataGridView1[21, i].Style.BackColor = Color.LightCyan;
                    }
                    // Column 7 turns light pink when the status name is "직권", even when the status
                    // code had no colour case of its own.
                    if (loop_ETC1 == "직권")
                    {
                        dataGridView1[7, i].Style.BackColor = Color.LightPink;
                    }
                    // Totals are taken from the formatted F_ORDER_TOTFEE with commas removed. For
                    // example, "12,500" becomes 12500.0. A payment name not listed here is
                    // coloured and counted nowhere.
                    switch (loop_re_etc)
                    {
                        case "현금":
                            v_cnt1 += 1.0;
                            v_amt1 += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        // "착불" and "송금" count toward the same totals as "현금", and differ from it
                        // only in the blue or green text of column 11.
                        case "착불":
                            dataGridView1[11, i].Style.ForeColor = Color.Blue;
                            v_cnt1 += 1.0;
                            v_amt1 += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        case "송금":
                            dataGridView1[11, i].Style.ForeColor = Color.Green;
                            v_cnt1 += 1.0;
                            v_amt1 += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        // "신용" turns the text of columns 11 and 12 red. Its totals share the "2"
                        // counters with "캐쉬", which gets no colour.
                        case "신용":
                            dataGridView1[12, i].Style.ForeColor = Color.Red;
                            dataGridView1[11, i].Style.ForeColor = Color.Red;
                            v_cnt2 += 1.0;
                            v_amt2 += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        case "선결제":
                            v_cnts += 1.0;
                            v_amts += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        case "카드":
                            v_cntc += 1.0;
                            v_amtc += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                        case "캐쉬":
                            v_cnt2 += 1.0;
                            v_amt2 += Convert.ToDouble(customer_seq.Replace(",", ""));
                            break;
                    }
                }
                // The grand total is the sum of the four buckets. For example, 3 "현금" orders of
                // 10,000 each plus 1 "카드" order of 5,000 give 4 orders and 40,000.
                v_cnt3 = v_cnt1 + v_cnt2 + v_cntc + v_cnts;
                v_amt3 = v_amt1 + v_amt2 + v_amtc + v_amts;
                // Because of "#,###", any zero count or amount shows as an empty text box instead
                // of "0".
                t_cnt1.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt1.ToString()));
                t_cnt2.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt2.ToString()));
                t_cnt3.Text = string.Format("{0:#,###}", Convert.ToDouble(v_cnt3.ToString()));
                t_amt1.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt1.ToString()));
                t_amt2.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt2.ToString()));
                t_amt3.Text = string.Format("{0:#,###}", Convert.ToDouble(v_amt3.ToString()));
                // The summary builds one line per bucket in the order cash, credit, card, prepaid,
                // total, each as "count 건 amount 원". Each double is turned into a string and read
                // back with Convert.ToInt32, which accepts whole-number text such as "30000".
                string str = "  현금:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt1.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt1.ToString())) + " 원";
                str = str + "  /신용:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt2.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt2.ToString())) + " 원";
                str = str + "  /카드:" + string.Format("{0:#,###}", Convert.ToInt32(v_cntc.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amtc.ToString())) + " 원";
                str = str + "  /선결제:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnts.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amts.ToString())) + " 원";
                str = str + "  /합계:" + string.Format("{0:#,###}", Convert.ToInt32(v_cnt3.ToString())) + " 건 " + string.Format("{0:#,###}", Convert.ToInt32(v_amt3.ToString())) + " 원";
                // button34 shows the breakdown when rows were found; it is cleared otherwise.
                button34.Text = str;
            }
            else
            {
                // When no order matches, the six total boxes and button34 are emptied, so no stale
                // figures stay on screen.
                t_cnt1.Text = "";
                t_cnt2.Text = "";
                t_cnt3.Text = "";
                t_amt1.Text = "";
                t_amt2.Text = "";
                t_amt3.Text = "";
                button34.Text = "";
            }
            // Close is reached only when the query, the fill and the scan all finish without an
            // exception.
            o.Close();
        }
    }
}
