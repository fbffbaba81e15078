/*
 * Refreshes one order row of the order grid from the database, then recolours every grid row and
 * rebuilds the payment totals. dataview1_one builds a single SELECT over N_ORDER keyed by the
 * order sequence, joined to N_KISA, N_COMPANY and N_COMPANY_BRANFEE. It copies each returned
 * column into the grid row that inq_gbn picks: row 0 for "I", otherwise the row of the current
 * cell. It then walks all grid rows, colouring cells by status code, O_BRAN_CD, branch names and
 * payment kind, and sums counts and amounts into the t_cnt and t_amt text boxes. It shares the
 * form fields bellgbnseq and index, and finishes by starting worker3 when that worker is idle.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class frmOrder : Form
    {
      /// <summary>
      /// sseq is matched against F_SEQ. inq_gbn picks the target row: "I" means row 0, and any
      /// other value means the row holding the current cell. The method overwrites that existing
      /// row in place and never adds one, so the grid must already have a row there, with columns
      /// named as below.
      /// </summary>
      private void dataview1_one(string sseq, string inq_gbn)
      {
        // With no company selected the method returns before opening the database, so bellgbnseq,
        // the totals and worker3 are all left as they were.
        if (s_company.SelectedValue == null)
        {
          return;
        }
        // An empty grid also returns early, because every write below targets an existing row by
        // index and Rows[0] on an empty grid would throw.
        if (dataGridView1.RowCount == 0)
        {
          return;
        }

        // bellgbnseq is cleared first, so it stays "" when the query finds no order; otherwise it
        // is set to the row count further down.
        bellgbnseq = "";

        // The connection stays open while the grid is filled and recoloured; it is closed only at
        // dbconn.Close() after all grid work.
        DBCONN dbconn = new DBCONN();
        dbconn.Open();

        string query = " Select  ";
        query += "  a.F_SEQ    ";
        // gbn and, further down, F_PAY_GBN are selected as empty string literals, so those grid
        // cells are always set to ''.
        query += "  ,'' as gbn    ";
        query += "  ,a.F_STATUS    ";
        query += "  ,a.F_BRAN_CD    ";
        query += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
        // Times are stored as HHMM text and reformatted here; '0935' becomes '09:35'. A NULL time
        // stays NULL and reaches the grid as '' through DBNull.ToString().
        query += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
        query += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
        query += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
        query += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
        // When the order has a non-empty o_bran_cd and F_STATUS is '00', the status name gets the
        // suffix '-콜패스'. Every other combination gets the plain FN_CODENM lookup in group '022'.
        query += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
        query += "  ,a.F_DAY_SEQ    ";
        query += "  ,a.F_CUSTOMER_SEQ   ";
        query += "  ,a.F_CUST_COMPNM";
        query += "  ,a.F_CUST_DEPT";
        query += "  ,a.F_CUST_PRS";
        query += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
        query += "  ,a.F_CUST_ADDRDONGNM1";
        query += "  ,a.F_CUST_ADDRDONGNM2";
        query += "  ,isnull(a.F_ORDER_TOTFEE,0) as F_ORDER_TOTFEE";
        query += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
        query += "  ,[dbo].[FN_KISANM](a.F_KISA_PSEQ)  AS F_KISA_PNM";
        query += "  ,a.F_ORDER_BIGO";
        query += "  ,a.F_RECV_NM1 AS F_RECV_SEQNM";
        query += "  ,a.F_CUST_TELNO";
        query += "  ,a.F_CUST_ADDRDONG";
        query += "  ,a.F_CUST_POSTNO";
        query += "  ,a.F_CUST_ADDR";
        query += "  ,a.F_CUST_YAKDO";
        query += "  ,a.F_CUST_COMPNM1";
        query += "  ,a.F_CUST_PRS1";
        query += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
        query += "  ,a.F_CUST_DEPT1";
        query += "  ,a.F_CUST_TELNO1";
        query += "  ,a.F_CUST_ADDRDONG1";
        query += "  ,a.F_CUST_POSTNO1";
        query += "  ,a.F_CUST_ADDR1";
        query += "  ,a.F_CUST_YAKDO1";
        query += "  ,a.F_ORDER_TONGB";
        query += "  ,a.F_ORDER_DELV";
        query += "  ,a.F_ORDER_FEETYPE";
        query += "  ,a.F_ORDER_FEE";
        query += "  ,a.F_ORDER_ADDFEE";
        query += "  ,a.F_ORDER_TFEE";
        query += "  ,a.F_ORDER_DISFEE";
        query += "  ,a.F_ORDER_CARDFEE";
        query += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
        query += "  ,a.F_KISA_SEQ";
        query += "  ,a.F_KISA_GROUPCD";
        query += "  ,a.F_KISA_PSEQ";
        // F_ORDER_BARCODE is filled from FN_CUST_CLASS of the customer, and the grid cell of that
        // name receives this value.
        query += "  ,[dbo].[FN_CUST_CLASS](a.f_customer_seq) as F_ORDER_BARCODE";
        query += "  ,a.F_REGDTE";
        query += "  ,B.F_KISA_CARGB";
        query += "  ,''   F_PAY_GBN";
        query += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
        query += "  ,a.F_CUST_ADDRDONGNM";
        query += "  ,a.F_CUSTOMER_SEQ1";
        query += "  ,a.F_CUSTOMER_SEQ2";
        query += "  ,a.F_CUST_COMPNM2";
        query += "  ,a.F_CUST_PRS2";
        query += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
        query += "  ,a.F_CUST_DEPT2";
        query += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
        query += "  ,a.F_CUST_ADDRDONG2";
        query += "  ,a.F_CUST_POSTNO2";
        query += "  ,a.F_CUST_ADDR2";
        query += "  ,a.F_CUST_YAKDO2";
        query += "  ,a.F_KISA_FEE";
        query += "  ,a.F_ORDER_RSVCHK";
        query += "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
        // An empty reservation time stays empty rather than becoming ':'. A NULL one fails the =
        // '' test, falls to the else branch and yields NULL, which shows as '' in the grid.
        query += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
        query += "  ,a.F_ORDER_RSVMINUTE";
        query += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
        query += "  ,a.F_ETC1	";
        query += "  ,a.F_ETC2	";
        query += "  ,a.F_ETC3   ";
        query += "  ,a.F_ETC4	";
        query += "  ,a.F_RECV_SEQ	";
        query += "  ,[dbo].[FN_CODENM]('021',a.F_KISA_GROUPCD) as F_KISA_GROUPCDNM";
        query += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
        query += "  ,a.F_ORDER_BUNGI   ";
        query += "  ,a.F_ORDER_BUNGI1   ";
        query += "  ,a.F_ORDER_BUNGI2   ";
        query += "  ,a.F_CUST_ADDRDONGNM_O   ";
        query += "  ,a.F_CUST_ADDRDONGNM_O1   ";
        query += "  ,a.F_CUST_ADDRDONGNM_O2   ";
        query += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN";
        query += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
        query += "  ,F_CUST_ADDR_DETAIL ";
        query += "  ,F_CUST_ADDR1_DETAIL ";
        query += "  ,F_CUST_ADDR2_DETAIL ";
        query += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
        query += "  ,isnull(F_SIGN,'') as F_SIGN ";
        query += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
        query += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
        // b is left-joined, so an order with no matching N_KISA row gets '' for F_BRAN_KNM,
        // F_KISA_CARGBNM and f_kisa_hpno.
        query += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
        query += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
        // c is the order's own branch; d is the branch of the matched N_KISA row. f_bran_ktelno is
        // '' when either b or d finds no match.
        query += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
        query += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
        query += "  ,isnull(b.f_kisa_hpno,'') as f_kisa_hpno";
        // e is left-joined on the order's branch, so a branch with no N_COMPANY_BRANFEE row yields
        // '0' for each of these fee columns instead of NULL.
        query += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
        query += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
        query += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
        query += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
        query += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
        query += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
        query += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
        query += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
        query += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
        query += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
        query += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
        query += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
        query += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
        query += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
        query += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
        query += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
        query += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
        query += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
        query += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
        query += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
        query += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
        query += "  ,a.F_DISTANCE   ";
        query += "  ,a.F_DISTANCEK   ";
        query += "  ,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT  ";
        query += "  ,a.F_REQ_TIME  ";
        query += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM  ";
        query += "  ,a.F_DELV_GBN  ";
        query += "  ,a.F_FOOD_NM  ";
        query += "  ,a.F_FOOD_PRICE  ";
        query += "  ,case when a.F_DELV_GBN = '1' then '자체배달' else '배달대행' end as F_DELV_GBNNM  ";
        // Status '16' or '18' uses FN_durtimeend on f_regdte and f_inputdte. Any other status uses
        // FN_durtime from f_inputdte, with F_REQ_TIME defaulting to '00'. The same two codes also
        // get their own cases in the colouring switch below.
        query += "  ,case when a.f_status = '16' or a.f_status = '18' then [dbo].[FN_durtimeend](a.f_regdte,a.f_inputdte) else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
        query += "  ,isnull(a.f_cardamt,0) as F_CARD_AMT ";
        // Builds 'ok_num/card_num' with spaces stripped from ok_num. For example, ok_num '12 34'
        // and card_num '5678' give '1234/5678'. An empty or NULL ok_num gives ''.
        query += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
        query += "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
        query += "  ,isnull(a.F_LAT,'0') as F_LAT";
        query += "  ,isnull(a.F_LNG,'0') as F_LNG";
        query += "  ,isnull(a.G_LAT,'0') as G_LAT";
        query += "  ,isnull(a.G_LNG,'0') as G_LNG";
        query += "  ,a.F_BUNGI ";
        query += "  ,a.F_DONGHO ";
        query += "  ,a.F_BLD ";
        // with(nolock) reads without shared locks, so the returned row can include uncommitted
        // changes from other sessions.
        query += " from N_ORDER a with(nolock) ";
        query += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
        // This is an inner join: if the order's F_BRAN_CD has no N_COMPANY row, the query returns
        // nothing and the grid row keeps its old values.
        query += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
        query += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
        query += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
        // A null sseq is treated as ''. Single quotes are doubled so the value stays inside the
        // SQL string literal; for example, 12'3 is sent as '12''3'.
        query += " where a.f_seq = '" + (sseq ?? "").Replace("'", "''") + "' ";

        System.Data.DataSet ds;

        // Only Tables[0] of the returned set is read below.
        ds = dbconn.GetDataSet(query);

        // index is a form field rather than a local, so the row chosen below stays visible to the
        // rest of the form after the call.
        index = 0;

        // These locals are assigned and used only inside the branch for a non-empty result.
        string f_status_chk;
        string f_etc4;
        string f_ordertot;
        string sbran_nm;
        string kbran_nm;
        string f_statusnm;

        double cash_cnt;
        double cash;
        double cash_tot;
        double credit_cnt;
        double credit;
        double credit_tot;
        int i;

        // With no matching order, the grid, its colours and the totals are left untouched. The
        // connection is still closed and worker3 is still started below.
        if (ds.Tables[0].Rows.Count > 0)
        {
          // bellgbnseq holds the number of matched rows as text, for example '1' when one order is
          // found.
          bellgbnseq = ds.Tables[0].Rows.Count.ToString();

          // Every result row is written into the same grid row chosen by index, so if several rows
          // match, the last one is what remains in the grid.
          for (int ln = 0; ln < ds.Tables[0].Rows.Count; ln++)
          {
            // The target row is recomputed on every pass. "I" pins it to row 0, any other inq_gbn
            // uses the current cell's row, and the RowCount check falls back to row 0.
            if (inq_gbn == "I")
            {
              index = 0;
            }
            else if (dataGridView1.RowCount > 0)
            {
              index = dataGridView1.CurrentCellAddress.Y;
            }
            else
            {
              index = 0;
            }

            // f_chk is reset to false on every refresh, so a row ticked before the reload comes
            // back unticked.
            dataGridView1.Rows[index].Cells["f_chk"].Value = false;
            dataGridView1.Rows[index].Cells["F_SEQ"].Value = ds.Tables[0].Rows[ln]["F_SEQ"].ToString();
            dataGridView1.Rows[index].Cells["gbn"].Value = ds.Tables[0].Rows[ln]["gbn"].ToString();
            dataGridView1.Rows[index].Cells["F_SIGN"].Value = ds.Tables[0].Rows[ln]["F_SIGN"].ToString();
            dataGridView1.Rows[index].Cells["F_STATUS"].Value = ds.Tables[0].Rows[ln]["F_STATUS"].ToString();
            dataGridView1.Rows[index].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[ln]["F_BRAN_CD"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_DTE"].Value = ds.Tables[0].Rows[ln]["F_ORDER_DTE"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_TIME"].Value = ds.Tables[0].Rows[ln]["F_ORDER_TIME"].ToString();
            dataGridView1.Rows[index].Cells["F_PICK_TIME"].Value = ds.Tables[0].Rows[ln]["F_PICK_TIME"].ToString();
            dataGridView1.Rows[index].Cells["F_END_TIME"].Value = ds.Tables[0].Rows[ln]["F_END_TIME"].ToString();
            dataGridView1.Rows[index].Cells["F_SELECT_TIME"].Value = ds.Tables[0].Rows[ln]["F_SELECT_TIME"].ToString();
            // A row whose status name is exactly '접수' but which already has a name in F_KISA_NM is
            // shown as '직권' instead, and the colouring loop later checks for that label. A name
            // carrying the '-콜패스' suffix never equals '접수', so it never takes this branch.
            if (ds.Tables[0].Rows[ln]["F_STATUSNM"].ToString() == "접수" && ds.Tables[0].Rows[ln]["F_KISA_NM"].ToString() != "")
            {
              dataGridView1.Rows[index].Cells["F_STATUSNM"].Value = "직권";
            }
            else
            {
              dataGridView1.Rows[index].Cells["F_STATUSNM"].Value = ds.Tables[0].Rows[ln]["F_STATUSNM"].ToString();
            }

            // Code-to-name conversions for the ETC, delivery, tongb and fee-type cells happen
            // client-side through frmlogin.global.Fn_condenm with a group code. The matching code
            // cells are filled separately further down.
            dataGridView1.Rows[index].Cells["F_ETC2NM"].Value = frmlogin.global.Fn_condenm("024", ds.Tables[0].Rows[ln]["F_ETC2"].ToString());
            dataGridView1.Rows[index].Cells["F_ETC4NM"].Value = frmlogin.global.Fn_condenm("008", ds.Tables[0].Rows[ln]["F_ETC4"].ToString());
            dataGridView1.Rows[index].Cells["F_DAY_SEQ"].Value = ds.Tables[0].Rows[ln]["F_DAY_SEQ"].ToString();
            dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ"].Value = ds.Tables[0].Rows[ln]["F_CUSTOMER_SEQ"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_COMPNM"].Value = ds.Tables[0].Rows[ln]["F_CUST_COMPNM"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_DEPT"].Value = ds.Tables[0].Rows[ln]["F_CUST_DEPT"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_PRS"].Value = ds.Tables[0].Rows[ln]["F_CUST_PRS"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_HPNO"].Value = ds.Tables[0].Rows[ln]["F_CUST_HPNO"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM1"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM2"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM2"].ToString();
            // Money cells are stored as text formatted with '#,###'. For example, 12500 becomes
            // '12,500', and 0 becomes '' because the pattern has no '0' placeholder. The totals
            // loop depends on this text: it maps '' back to '0' and strips commas before parsing.
            dataGridView1.Rows[index].Cells["F_ORDER_TOTFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_TOTFEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_KISA_PNM"].Value = ds.Tables[0].Rows[ln]["F_KISA_PNM"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_NM"].Value = ds.Tables[0].Rows[ln]["F_KISA_NM"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_BIGO"].Value = ds.Tables[0].Rows[ln]["F_ORDER_BIGO"].ToString();
            dataGridView1.Rows[index].Cells["F_RECV_SEQNM"].Value = ds.Tables[0].Rows[ln]["F_RECV_SEQNM"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_TELNO"].Value = ds.Tables[0].Rows[ln]["F_CUST_TELNO"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONG"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_POSTNO"].Value = ds.Tables[0].Rows[ln]["F_CUST_POSTNO"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_YAKDO"].Value = ds.Tables[0].Rows[ln]["F_CUST_YAKDO"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_COMPNM1"].Value = ds.Tables[0].Rows[ln]["F_CUST_COMPNM1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_PRS1"].Value = ds.Tables[0].Rows[ln]["F_CUST_PRS1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_HPNO1"].Value = ds.Tables[0].Rows[ln]["F_CUST_HPNO1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_DEPT1"].Value = ds.Tables[0].Rows[ln]["F_CUST_DEPT1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_TELNO1"].Value = ds.Tables[0].Rows[ln]["F_CUST_TELNO1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG1"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONG1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_POSTNO1"].Value = ds.Tables[0].Rows[ln]["F_CUST_POSTNO1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR1"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_YAKDO1"].Value = ds.Tables[0].Rows[ln]["F_CUST_YAKDO1"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_TONGB"].Value = ds.Tables[0].Rows[ln]["F_ORDER_TONGB"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_DELV"].Value = ds.Tables[0].Rows[ln]["F_ORDER_DELV"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_FEETYPE"].Value = ds.Tables[0].Rows[ln]["F_ORDER_FEETYPE"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_FEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_FEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_ADDFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_ADDFEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_TFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_TFEE"].ToString()));
            // F_ORDER_RATE goes through the same '#,###' pattern, so it is shown as a whole number
            // with no decimals.
            dataGridView1.Rows[index].Cells["F_ORDER_RATE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_RATE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_DISFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_DISFEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_CARDFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_CARDFEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_HALFEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_ORDER_HALFEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_KISA_SEQ"].Value = ds.Tables[0].Rows[ln]["F_KISA_SEQ"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_GROUPCD"].Value = ds.Tables[0].Rows[ln]["F_KISA_GROUPCD"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_PSEQ"].Value = ds.Tables[0].Rows[ln]["F_KISA_PSEQ"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_BARCODE"].Value = ds.Tables[0].Rows[ln]["F_ORDER_BARCODE"].ToString();
            dataGridView1.Rows[index].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[ln]["F_REGDTE"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_CARGB"].Value = ds.Tables[0].Rows[ln]["F_KISA_CARGB"].ToString();
            dataGridView1.Rows[index].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[ln]["F_PAY_GBN"].ToString();
            dataGridView1.Rows[index].Cells["F_BRAN_CDNM"].Value = ds.Tables[0].Rows[ln]["F_BRAN_CDNM"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM"].ToString();
            dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ1"].Value = ds.Tables[0].Rows[ln]["F_CUSTOMER_SEQ1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUSTOMER_SEQ2"].Value = ds.Tables[0].Rows[ln]["F_CUSTOMER_SEQ2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_COMPNM2"].Value = ds.Tables[0].Rows[ln]["F_CUST_COMPNM2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_PRS2"].Value = ds.Tables[0].Rows[ln]["F_CUST_PRS2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_HPNO2"].Value = ds.Tables[0].Rows[ln]["F_CUST_HPNO2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_DEPT2"].Value = ds.Tables[0].Rows[ln]["F_CUST_DEPT2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_TELNO2"].Value = ds.Tables[0].Rows[ln]["F_CUST_TELNO2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONG2"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONG2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_POSTNO2"].Value = ds.Tables[0].Rows[ln]["F_CUST_POSTNO2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR2"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_YAKDO2"].Value = ds.Tables[0].Rows[ln]["F_CUST_YAKDO2"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_FEE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_KISA_FEE"].ToString()));
            dataGridView1.Rows[index].Cells["F_ORDER_RSVCHK"].Value = ds.Tables[0].Rows[ln]["F_ORDER_RSVCHK"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_RSVDTE"].Value = ds.Tables[0].Rows[ln]["F_ORDER_RSVDTE"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_RSVTIME"].Value = ds.Tables[0].Rows[ln]["F_ORDER_RSVTIME"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_RSVMINUTE"].Value = ds.Tables[0].Rows[ln]["F_ORDER_RSVMINUTE"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_DELVNM"].Value = frmlogin.global.Fn_condenm("020", ds.Tables[0].Rows[ln]["F_ORDER_DELV"].ToString());
            dataGridView1.Rows[index].Cells["F_ORDER_TONGBNM"].Value = frmlogin.global.Fn_condenm("019", ds.Tables[0].Rows[ln]["F_ORDER_TONGB"].ToString());
            dataGridView1.Rows[index].Cells["F_ORDER_FEETYPENM"].Value = frmlogin.global.Fn_condenm("018", ds.Tables[0].Rows[ln]["F_ORDER_FEETYPE"].ToString());
            dataGridView1.Rows[index].Cells["F_ETC1"].Value = ds.Tables[0].Rows[ln]["F_ETC1"].ToString();
            dataGridView1.Rows[index].Cells["F_ETC2"].Value = ds.Tables[0].Rows[ln]["F_ETC2"].ToString();
            dataGridView1.Rows[index].Cells["F_ETC3"].Value = ds.Tables[0].Rows[ln]["F_ETC3"].ToString();
            dataGridView1.Rows[index].Cells["F_ETC4"].Value = ds.Tables[0].Rows[ln]["F_ETC4"].ToString();
            dataGridView1.Rows[index].Cells["F_RECV_SEQ"].Value = ds.Tables[0].Rows[ln]["F_RECV_SEQ"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_GROUPCDNM"].Value = ds.Tables[0].Rows[ln]["F_KISA_GROUPCDNM"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_JOBGBNM"].Value = ds.Tables[0].Rows[ln]["F_KISA_JOBGBNM"].ToString();
            dataGridView1.Rows[index].Cells["F_ETC1NM"].Value = frmlogin.global.Fn_condenm("023", ds.Tables[0].Rows[ln]["F_ETC1"].ToString());
            dataGridView1.Rows[index].Cells["F_ETC3NM"].Value = frmlogin.global.Fn_condenm("025", ds.Tables[0].Rows[ln]["F_ETC3"].ToString());
            dataGridView1.Rows[index].Cells["F_ORDER_BUNGI"].Value = ds.Tables[0].Rows[ln]["F_ORDER_BUNGI"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_BUNGI1"].Value = ds.Tables[0].Rows[ln]["F_ORDER_BUNGI1"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_BUNGI2"].Value = ds.Tables[0].Rows[ln]["F_ORDER_BUNGI2"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM_O"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O1"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM_O1"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDRDONGNM_O2"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDRDONGNM_O2"].ToString();
            dataGridView1.Rows[index].Cells["F_ORDER_GBN"].Value = ds.Tables[0].Rows[ln]["F_ORDER_GBN"].ToString();
            // CUSTOMER_AMT is copied as returned, without the '#,###' formatting applied to the
            // fee cells above.
            dataGridView1.Rows[index].Cells["CUSTOMER_AMT"].Value = ds.Tables[0].Rows[ln]["CUSTOMER_AMT"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR_DETAIL"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR1_DETAIL"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR1_DETAIL"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_ADDR2_DETAIL"].Value = ds.Tables[0].Rows[ln]["F_CUST_ADDR2_DETAIL"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_MILEAGE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_CUST_MILEAGE"].ToString()));
            dataGridView1.Rows[index].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[ln]["O_BRAN_CD"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_FARE"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_CUST_FARE"].ToString()));
            dataGridView1.Rows[index].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[ln]["F_BRAN_KNM"].ToString();
            dataGridView1.Rows[index].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[ln]["F_KISA_CARGBNM"].ToString();
            dataGridView1.Rows[index].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[ln]["f_bran_telno"].ToString();
            dataGridView1.Rows[index].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[ln]["f_bran_ktelno"].ToString();
            dataGridView1.Rows[index].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[ln]["f_kisa_hpno"].ToString();
            // The per-service fee cells are copied as raw text, not '#,###'-formatted, and show
            // '0' when the branch has no fee row.
            dataGridView1.Rows[index].Cells["f_SUBWAY_FEE"].Value = ds.Tables[0].Rows[ln]["f_SUBWAY_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_AUTO_FEE"].Value = ds.Tables[0].Rows[ln]["f_AUTO_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_DAMAS_FEE"].Value = ds.Tables[0].Rows[ln]["f_DAMAS_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_VAN_FEE"].Value = ds.Tables[0].Rows[ln]["f_VAN_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_STON_FEE"].Value = ds.Tables[0].Rows[ln]["f_STON_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_LTON_FEE"].Value = ds.Tables[0].Rows[ln]["f_LTON_FEE"].ToString();
            dataGridView1.Rows[index].Cells["f_QUICK_FEE"].Value = ds.Tables[0].Rows[ln]["f_QUICK_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_FOOD_FEE"].Value = ds.Tables[0].Rows[ln]["F_FOOD_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_DEPART_FEE"].Value = ds.Tables[0].Rows[ln]["F_DEPART_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_DAERI_FEE"].Value = ds.Tables[0].Rows[ln]["F_DAERI_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_CYCLE_FEE"].Value = ds.Tables[0].Rows[ln]["F_CYCLE_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_PROV_FEE"].Value = ds.Tables[0].Rows[ln]["F_PROV_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_DOCU_FEE"].Value = ds.Tables[0].Rows[ln]["F_DOCU_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_DAYDELV_FEE"].Value = ds.Tables[0].Rows[ln]["F_DAYDELV_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_HANG_FEE"].Value = ds.Tables[0].Rows[ln]["F_HANG_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_FOREGIN_FEE"].Value = ds.Tables[0].Rows[ln]["F_FOREGIN_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_MOVE_FEE"].Value = ds.Tables[0].Rows[ln]["F_MOVE_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_FLOWER_FEE"].Value = ds.Tables[0].Rows[ln]["F_FLOWER_FEE"].ToString();
            dataGridView1.Rows[index].Cells["F_CREDIT"].Value = ds.Tables[0].Rows[ln]["F_CREDIT"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_B_GBN"].Value = ds.Tables[0].Rows[ln]["F_CUST_B_GBN"].ToString();
            dataGridView1.Rows[index].Cells["F_CUST_E_GBN"].Value = ds.Tables[0].Rows[ln]["F_CUST_E_GBN"].ToString();
            dataGridView1.Rows[index].Cells["F_FOOD_AMT"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[ln]["F_FOOD_AMT"].ToString()));
            dataGridView1.Rows[index].Cells["F_REQ_TIME"].Value = ds.Tables[0].Rows[ln]["F_REQ_TIME"].ToString();
            dataGridView1.Rows[index].Cells["F_REQ_TIMENM"].Value = ds.Tables[0].Rows[ln]["F_REQ_TIMENM"].ToString();
            dataGridView1.Rows[index].Cells["F_DELV_GBN"].Value = ds.Tables[0].Rows[ln]["F_DELV_GBN"].ToString();
            dataGridView1.Rows[index].Cells["F_DELV_GBNNM"].Value = ds.Tables[0].Rows[ln]["F_DELV_GBNNM"].ToString();
            dataGridView1.Rows[index].Cells["F_FOOD_NM"].Value = ds.Tables[0].Rows[ln]["F_FOOD_NM"].ToString();
            dataGridView1.Rows[index].Cells["F_FOOD_PRICE"].Value = ds.Tables[0].Rows[ln]["F_FOOD_PRICE"].ToString();
            dataGridView1.Rows[index].Cells["F_CARD_AMT"].Value = ds.Tables[0].Rows[ln]["F_CARD_AMT"].ToString();
            // F_ADDR_AMT receives both approval strings joined with no separator. For example,
            // '1234/5678' and '' give '1234/5678', and two empty strings give ''.
            dataGridView1.Rows[index].Cells["F_ADDR_AMT"].Value = ds.Tables[0].Rows[ln]["F_APPR_NO"].ToString() + ds.Tables[0].Rows[ln]["F_APPR_NO1"].ToString();
            // Coordinates default to '0' in the query when NULL, so these cells hold '0' rather
            // than ''.
            dataGridView1.Rows[index].Cells["F_LAT"].Value = ds.Tables[0].Rows[ln]["F_LAT"].ToString();
            dataGridView1.Rows[index].Cells["F_LNG"].Value = ds.Tables[0].Rows[ln]["F_LNG"].ToString();
            dataGridView1.Rows[index].Cells["G_LAT"].Value = ds.Tables[0].Rows[ln]["G_LAT"].ToString();
            dataGridView1.Rows[index].Cells["G_LNG"].Value = ds.Tables[0].Rows[ln]["G_LNG"].ToString();
            dataGridView1.Rows[index].Cells["F_BUNGI"].Value = ds.Tables[0].Rows[ln]["F_BUNGI"].ToString();
            dataGridView1.Rows[index].Cells["F_DONGHO"].Value = ds.Tables[0].Rows[ln]["F_DONGHO"].ToString();
            dataGridView1.Rows[index].Cells["F_BLD"].Value = ds.Tables[0].Rows[ln]["F_BLD"].ToString();
          }

          // After the fill, every column except index 0 is made read-only, which leaves the first
          // column editable. Status '16' below also locks that first cell for its row.
          for (int ln = 1; ln <= dataGridView1.ColumnCount - 1; ln++)
          {
            dataGridView1.Columns[ln].ReadOnly = true;
          }

          // The totals restart from zero and are rebuilt from every grid row, not just the
          // refreshed one, so the text boxes reflect the whole grid after each single-row reload.
          f_status_chk = "";
          f_etc4 = "";
          f_ordertot = "";
          
          sbran_nm = "";
          kbran_nm = "";
          f_statusnm = "";

          cash_cnt = 0;
          cash = 0;
          cash_tot = 0;
          credit_cnt = 0;
          credit = 0;
          credit_tot = 0;

          for (i = 0; i < dataGridView1.Rows.Count; i++)
          {
            // Each read calls Value.ToString(), so every grid row needs non-null values in
            // F_STATUS, F_ETC4NM, F_ORDER_TOTFEE, F_BRAN_CDNM, K_BRAN_CDNM, O_BRAN_CD and
            // F_STATUSNM.
            f_status_chk = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
            f_etc4 = dataGridView1.Rows[i].Cells["F_ETC4NM"].Value.ToString();
            f_ordertot = dataGridView1.Rows[i].Cells["F_ORDER_TOTFEE"].Value.ToString();

            sbran_nm = dataGridView1.Rows[i].Cells["F_BRAN_CDNM"].Value.ToString();
            kbran_nm = dataGridView1.Rows[i].Cells["K_BRAN_CDNM"].Value.ToString();
            // '#,###' turns a zero total into '', so the empty string is mapped back to '0' before
            // parsing.
            f_ordertot = (f_ordertot == "" ? "0" : f_ordertot);

            string sfbran = dataGridView1.Rows[i].Cells["O_BRAN_CD"].Value.ToString();

            f_statusnm = dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();

            // A non-empty O_BRAN_CD paints the whole row first. Statuses that paint the whole row
            // then overwrite it, while statuses that touch only column 7 leave it on the other
            // cells. For example, O_BRAN_CD set with status '04' gives the lime colour everywhere
            // except column 7, which is orange.
            if (sfbran != "")
            {
              for (int z=0 ; z<dataGridView1.ColumnCount ; z++)
              {
                dataGridView1[z, i].Style.BackColor = System.Drawing.Color.FromArgb(189, 255, 18);
              }
            }

            // Status codes '01', '02', '03', '17' and '18' colour the whole row; '04' and '14'
            // colour only column 7; '16' changes column 7's text colour. Any other code changes
            // nothing. No step here resets a style, so a cell keeps an earlier colour unless a
            // later step overwrites it.
            switch (f_status_chk)
            {
              case "01":
                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                {
                  dataGridView1[z, i].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 198);
                }
                break;
              case "02":
                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                {
                  dataGridView1[z, i].Style.BackColor = System.Drawing.Color.FromArgb(225, 255, 54);
                }
                break;
              case "03":
                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                {
                  dataGridView1[z, i].Style.BackColor = System.Drawing.Color.FromArgb(198, 255, 255);
                }
                break;
              case "04":
                dataGridView1[7, i].Style.BackColor = System.Drawing.Color.Orange;
                break;
              case "14":
                dataGridView1[7, i].Style.BackColor = System.Drawing.Color.LightPink;
                break;
              case "16":
                dataGridView1[7, i].Style.ForeColor = System.Drawing.Color.LightSeaGreen;
                // Status '16' also locks the first cell of its row, the one column the read-only
                // loop above left editable.
                dataGridView1[0, i].ReadOnly = true;
                break;
              case "18":
                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                {
                  dataGridView1[z, i].Style.BackColor = System.Drawing.Color.LightGray;
                }
                break;
              case "17":
                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                {
                  dataGridView1[z, i].Style.BackColor = System.Drawing.Color.LightPink;
                }
                break;
            }

            // Column 21 is highlighted only when both branch names are present and differ; an
            // empty name on either side skips the highlight.
            if (sbran_nm != kbran_nm && sbran_nm != "" && kbran_nm != "")
            {
              dataGridView1[21, i].Style.BackColor = System.Drawing.Color.LightCyan;
            }

            // This runs after the status switch, so the '직권' label set during the fill turns
            // column 7 light pink even if the switch coloured it differently.
            if (f_statusnm == "직권")
            {
              dataGridView1[7, i].Style.BackColor = System.Drawing.Color.LightPink;
            }

            // Payment kinds are matched by the display name in F_ETC4NM, not the code in F_ETC4.
            // '현금', '착불' and '송금' count as cash; '신용', '선결제', '카드' and '캐쉬' count as credit; any
            // other name, including '', is left out of both. For example, two '현금' rows of 10,000
            // and one '카드' row of 5,000 give cash_cnt 2, cash 10000, credit_cnt 1 and credit 5000.
            switch (f_etc4)
            {
              case "현금":
                cash_cnt++;
                // Commas added by '#,###' are removed before parsing, so '10,000' is read as
                // 10000.
                cash += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "착불":
                // Columns 11 and 12 are addressed by position, so these text colours depend on the
                // grid's column order.
                dataGridView1[11, i].Style.ForeColor = System.Drawing.Color.Blue;
                cash_cnt++;
                cash += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "송금":
                dataGridView1[11, i].Style.ForeColor = System.Drawing.Color.Green;
                cash_cnt++;
                cash += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "신용":
                dataGridView1[12, i].Style.ForeColor = System.Drawing.Color.Red;
                dataGridView1[11, i].Style.ForeColor = System.Drawing.Color.Red;
                credit_cnt++;
                credit += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "선결제":
                credit_cnt++;
                credit += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "카드":
                credit_cnt++;
                credit += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;

              case "캐쉬":
                credit_cnt++;
                credit += Convert.ToDouble(f_ordertot.Replace(",", ""));
                break;
            }
          }

          // Despite the names, cash_tot is the total count and credit_tot the total amount; with
          // the example above they are 3 and 15000.
          cash_tot = cash_cnt + credit_cnt;
          credit_tot = cash + credit;
          
          t_cnt1.Text = String.Format("{0:#,###}", Convert.ToDouble(cash_cnt.ToString()));
          t_cnt2.Text = String.Format("{0:#,###}", Convert.ToDouble(credit_cnt.ToString()));
          t_cnt3.Text = String.Format("{0:#,###}", Convert.ToDouble(cash_tot.ToString()));
          t_amt1.Text = String.Format("{0:#,###}", Convert.ToDouble(cash.ToString()));
          t_amt2.Text = String.Format("{0:#,###}", Convert.ToDouble(credit.ToString()));
          t_amt3.Text = String.Format("{0:#,###}", Convert.ToDouble(credit_tot.ToString()));

        }
        // The connection is closed on both the found and not-found paths once the grid work is
        // done.
        dbconn.Close();

        // worker3 is started only when idle. If it is still running from an earlier call, this
        // refresh does not start another run.
        if (!worker3.IsBusy)
        {
          worker3.RunWorkerAsync();
        }

      }
    }
}
