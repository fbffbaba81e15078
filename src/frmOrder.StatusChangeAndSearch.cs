using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace ObnoRia
{
    public partial class frmOrder : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Shared by every frmOrder instance. dataview sets it from the last result set of its
        /// batch, so it holds the head-office code for whichever branch loaded last.
        /// </summary>
        public static string  v_bonsacd;


        /// <summary>
        /// Handles the grid2 popup menu. It branches on the menu item's visible text, so renaming a
        /// menu entry silently stops its branch from running.
        /// </summary>
        private void GridClickEventHandler1(object sender, EventArgs e)
        {
            
            string selectedText = (sender as MenuItem).Text;
            int v_y = dataGridView2.CurrentCellAddress.Y;

            // Every branch below reads cells from the current row, so nothing may run without one.
            if (dataGridView2.CurrentRow == null)
            {
                return;
            }

            string v_bran_cd = frmlogin.global.o_bran_cd;
            string strSeq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
            string strSeqNm = dataGridView2.CurrentRow.Cells["F_CUSTCOMPNM"].Value.ToString();

            #region 팝업 메뉴를 클릭했을 떄
            if (selectedText == "상점접수하기")
            {
                // Store intake and store notices are offered only when v_inq_gbn is "1" or "3".
                // The rider SMS branch needs "2".
                if (v_inq_gbn == "3" || v_inq_gbn == "1")
                {
                    ObnoRia.FrmOrderPops no = new ObnoRia.FrmOrderPops();

                    // Must run before Location is set, because it recomputes P_ORDERPOP_POS from
                    // the popups already open.
                    FormIsExist_Order(no.GetType());

                    no.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);


                    no.p_brancd = s_company.SelectedValue.ToString();
                    no.p_seq = strSeq;
                    no.p_seqnm = strSeqNm;
                    no.pf_seq = "";
                    no.p_gbn = "신규";
                    no.FormSendEvent += new FrmOrderPops.FormSendDataHandler(CallFunc);
                    no.p_chkvoice = "";
                    no.Show(this);
               
                
                }
                else
                {
                    MessageBox.Show("고객/상점만 가능합니다");
                }

            }
            else if (selectedText == "고객/상점공지")
            {

                if (v_inq_gbn == "3" || v_inq_gbn == "1")
                {
                    cmddel_Click(null, null);
                    FrmKongstore g = new FrmKongstore();
                    g.p_cust_SEQ = strSeq;
                    g.p_cust_NM = strSeqNm;
                    g.Show(this);
                }
                else
                {
                    MessageBox.Show("고객/상점공지만 가능합니다");
                }
            }
            else if (selectedText == "기사sms/공지")
            {
                if (v_inq_gbn == "2")
                {
                    cmddel_Click(null, null);
                    frmlogin.global.v_cust_hpno = "";
                    frmlogin.global.v_cust_seq = "";
                    if (dataGridView2.Rows.Count == 0)
                    {
                        MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요");
                    }
                    else
                    {
                        ObnoRia.FrmSmsKisa g = new FrmSmsKisa();

                        string p_kisaseq = dataGridView2.CurrentRow.Cells["F_SEQ1"].Value.ToString();
                        string p_kisanm = dataGridView2.CurrentRow.Cells["F_CUSTCOMPNM"].Value.ToString();

                        string hp = "";
                        string telno = "";

                        DBCONN n = new DBCONN();
                        n.Open();

                        string sqls = "";
                        string v_comp="";
                        string v_BRAN_CD = "";
                        sqls = " Select b.f_bran_cd,b.f_bran_compnm,[dbo].[FN_HANDPH](a.f_kisa_hpno) as f_kisa_hpno,[dbo].[FN_HANDPH](b.f_bran_telno) as f_bran_telno from n_kisa a with(nolock) ";
                        sqls=sqls+" join n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd ";
                        // A rider with no joined n_company row leaves hp, telno, v_comp and
                        // v_BRAN_CD empty, and the form still opens with those blanks.
                        sqls = sqls + " where a.f_seq = '" + SqlQuote(p_kisaseq) + "'";
                        
                        DataSet rss = n.GetDataSet(sqls);
                        if (rss.Tables[0].Rows.Count > 0)
                        {
                            v_comp=rss.Tables[0].Rows[0]["f_bran_compnm"].ToString();
                            v_BRAN_CD = rss.Tables[0].Rows[0]["f_bran_cd"].ToString();
                            hp = rss.Tables[0].Rows[0]["f_kisa_hpno"].ToString();
                            telno = rss.Tables[0].Rows[0]["f_bran_telno"].ToString();
                            n.Close();
                        }
                        else
                        {
                            n.Close();
                        }


                        g.p_kisaseq = p_kisaseq;
                        g.p_kisanm = p_kisanm;
                        g.p_hpno = hp;
                        g.p_telno=telno;
                        g.p_comp = v_comp;
                        g.p_BRAN_CD = v_BRAN_CD;
                        g.p_Text = "x";
                        FormIsExist_Order(g.GetType());
                        // Modal, so this handler does not return until the SMS form is closed.
                        g.ShowDialog(this);
                    }
                }
                else
                {
                    MessageBox.Show("기사sms/공지만 가능합니다");
                }
            }
            #endregion

        }

        

        /// <summary>
        /// Sets the status, clears O_BRAN_CD and stamps the receiver. Unlike Status_chg, it skips
        /// the credit check, the per-status columns and F_MYSQL_DELV.
        /// </summary>
        private void Callpass_return(string Seq, string Status)
        {
            DBCONN n = new DBCONN();
            n.Open();

            // The grid row comes from the current cell, not from Seq. Callers must pass the Seq of
            // the row that is current. With no current cell, Y is -1 and the indexer throws.
            int v_y = dataGridView1.CurrentCellAddress.Y;
            string v_status = dataGridView1.Rows[v_y]
                            .Cells["F_STATUS"]
                            .Value.ToString();
            string v_order_dte = dataGridView1.Rows[v_y]
                            .Cells["F_ORDER_DTE"]
                            .Value.ToString().Replace("-", "");
            string v_kisaseq = dataGridView1.Rows[v_y]
                            .Cells["F_KISA_SEQ"]
                            .Value.ToString();
            string v_bran_cd = dataGridView1.Rows[v_y]
                            .Cells["F_BRAN_CD"]
                            .Value.ToString();
            string v_oneyn = dataGridView1.Rows[v_y]
                            .Cells["F_CUSTOMER_SEQ"]
                            .Value.ToString()
                            ;
            if (dataGridView1.Rows[v_y].Cells["F_CUST_MILEAGE"].Value.ToString().Replace(",", "") == "")
            { }

            string sqls;
            sqls = " UPDATE N_ORDER set f_status = '" + SqlQuote(Status) + "', f_regdte = getdate(),O_BRAN_CD=''";
            sqls = sqls + " ,F_RECV_SEQ = '" + SqlQuote(frmlogin.global.v_recv_seq) + "'";
            sqls = sqls + " where f_seq = '" + SqlQuote(Seq) + "'";
            n.ExecuteSQL(sqls);
            n.Close();
            cmdInq_Click(null, null);
        }

        /// <summary>
        /// Changes an order's status and re-queries. Like Callpass_return, it reads grid values
        /// from the current row, so Seq must belong to that row.
        /// </summary>
        private void Status_chg(string Seq, string Status)
        {
            int v_y = dataGridView1.CurrentCellAddress.Y;
            string v_status = dataGridView1.Rows[v_y]
                            .Cells["F_STATUS"]
                            .Value.ToString();
            string v_order_dte = dataGridView1.Rows[v_y]
                            .Cells["F_ORDER_DTE"]
                            .Value.ToString().Replace("-", "");


            #region  상점적립금이있는지 확인

            DBCONN n = new DBCONN();
            n.Open();

            string sqls;

            string v_customer_amt = "0";

            string v_seq = dataGridView1.Rows[v_y]
                            .Cells["F_CUSTOMER_SEQ"]
                            .Value.ToString();
            string v_kisa_fee = dataGridView1.Rows[v_y]
                            .Cells["F_KISA_FEE"]
                            .Value.ToString();

            // The query already returns 0 for F_CUST_AMT1 unless R_SALE_METHOD is '1'. The check
            // below still tests the method itself.
            sqls = "Select case when R_SALE_METHOD = '1' then isnull(F_CUST_AMT1,0) else 0 end as F_CUST_AMT1,R_SALE_METHOD,M_AMT_YN	";
            sqls = sqls + " from n_customer with(nolock) where f_bran_cd = '" + SqlQuote(dataGridView1.Rows[v_y].Cells["F_BRAN_CD"].Value.ToString()) + "'"
            + "  and F_SEQ = '" + SqlQuote(v_seq) + "'";
            DataSet rs = n.GetDataSet(sqls);
            // With no matching customer row, the balance check is skipped and the change goes
            // ahead.
            if (rs.Tables[0].Rows.Count > 0)
            {
                if (rs.Tables[0].Rows[0]["M_AMT_YN"].ToString() != "1")//후불적립금을 사용하지않는경우
                {
                    v_customer_amt = rs.Tables[0].Rows[0]["F_CUST_AMT1"].ToString();

                    //적립금정산방식이 당월정산인 경우만 적용함
                    if (rs.Tables[0].Rows[0]["R_SALE_METHOD"].ToString() == "1") 
                    {
                        // Blank amounts count as zero. Example: balance 5000 and fee 6000 blocks
                        // the change, while balance 6000 and fee 6000 passes.
                        if (v_customer_amt == "")
                        { v_customer_amt = "0"; }
                        if (v_kisa_fee == "")
                        { v_kisa_fee = "0"; }

                        if (Convert.ToDouble(v_customer_amt) < Convert.ToDouble(v_kisa_fee))
                        {
                            MessageBox.Show("상점적립금이 부족합니다");
                            // The early return still closes the connection, so every path releases
                            // it.
                            n.Close();
                            return;
                        }
                    }
                }
                
            }
            else
            { v_customer_amt = "0"; }

            n.Close();

            #endregion


            // The credit-check connection is closed above, so the update needs a new one.
            n = new DBCONN();
            n.Open();
            string v_f_recv_seqnm = dataGridView1.Rows[v_y]
                            .Cells["F_RECV_SEQNM"]
                            .Value.ToString();
            // Every status change stamps F_MYSQL_DELV='2' and f_regdte, and records the current
            // receiver in F_RECV_SEQ.
            sqls = " UPDATE N_ORDER set f_status = '" + SqlQuote(Status) + "',F_MYSQL_DELV='2' , f_regdte = getdate()";
            sqls = sqls + " ,F_RECV_SEQ = '" + SqlQuote(frmlogin.global.v_recv_seq) + "'";
            // "00" and "01" clear the rider, the pickup, select and end times, and the rate.
            if (Status == "00")
            {
                sqls += " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = '',F_ORDER_RATE = '0'";
            }
            if (Status == "01")
            {
                sqls += " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = '',F_ORDER_RATE = '0'";
            }
            // "02" clears the same rider and time columns plus O_BRAN_CD, but leaves F_ORDER_RATE
            // unchanged.
            if(Status == "02")
            {
                sqls += " ,F_KISA_SEQ = '',F_KISA_NM = '',F_KISA_PSEQ = '',F_KISA_PNM = '',f_pick_time = '',f_select_time = '',F_END_TIME = '' ,O_BRAN_CD = ''";
            }
            if (Status == "03")
            {
               // Style 114 gives hh:mi:ss:mmm. With the colons removed, the first four characters
               // are HHMM, so 14:05:33:120 becomes "1405".
               sqls += " ,F_SELECT_TIME = substring(replace(convert(varchar,getdate(),114),':',''),1,4)";
            }
            if (Status == "04")
            {
               sqls += " ,F_PICK_TIME = substring(replace(convert(varchar,getdate(),114),':',''),1,4)";
            }
            if (Status == "16")
            {
               sqls += " ,F_END_TIME = substring(replace(convert(varchar,getdate(),114),':',''),1,4)";
            }
            if (Status == "18")
            {
                sqls += " ,F_ORDER_RATE = '0' ";
            }
            // The first receiver is written only while F_RECV_SEQNM is still empty. Later changes
            // update only F_RECV_SEQ.
            if (v_f_recv_seqnm == "")
            {
                
                sqls = sqls + " ,F_RECV_SEQ1 = '" + SqlQuote(frmlogin.global.v_recv_seq) + "',F_RECV_NM1 = '" + SqlQuote(frmlogin.global.v_recv_nm) + "'";
            }
           
            sqls = sqls + " where f_seq = '" + SqlQuote(Seq) + "'";
            n.ExecuteSQL(sqls);
            n.Close();
            cmdInq_Click(null, null);
        }

        /// <summary>
        /// The stored procedure receives the source order seq and the current receiver seq. The
        /// grid is re-queried afterwards so the copy shows up.
        /// </summary>
        private void Order_copy(string Seq)
        {
            string sqls;
            DBCONN n = new DBCONN();
            n.Open();

            sqls = " exec [dbo].[pr_ordercopy_proc] '" + SqlQuote(Seq) + "','" + SqlQuote(frmlogin.global.v_recv_seq) + "'";
           
            n.ExecuteSQL(sqls);
            n.Close();
            cmdInq_Click(null, null);
        }

        /// <summary>
        /// Loads every search combo from one batched query. The result-set indexes read below
        /// depend on the exact order of the SELECTs in this batch.
        /// </summary>
        private void dataview()
        {
            s_gbn.SelectedIndex = 0;

            s_gbn1.SelectedIndex = 5;

            s_gbn2.SelectedIndex = 6;



             DBCONN b = new DBCONN();
             b.Open();

             // Tables[0]: code group 024, bound to both S_KISA_DRVGB and S_KISA_CARGB.
             string sqls = "Select f_code	,f_codenm";
             sqls += " from N_CODE with(nolock) where f_gb = '024' order by f_code asc";

             sqls += " Select f_code	,f_codenm";
             sqls += " from N_CODE with(nolock) where f_gb = '022' order by f_code asc";

             sqls += " Select f_code	,f_codenm";
             sqls += " from N_CODE with(nolock) where f_gb = '026' order by f_code asc";

             // Tables[3] is the company list. Exactly one company SELECT must be appended across
             // these two blocks. Otherwise Tables[4] through Tables[8] shift and the bindings read
             // the wrong sets.
             if (frmlogin.global.v_BRAN_CALLGB == "1") {
                 // '19000101' sorts first under "order by 3", so the 전체 row stays at index 0.
                 sqls += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                 sqls += " union all";
                 sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                 sqls += " from N_COMPANY with(nolock) ";
                 sqls = sqls + " where F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "' and F_BRAN_DELYN = '1'";
                 sqls += " union all";
                 sqls += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                 sqls += " from N_COMPANY_CALL a with(nolock) ";
                 sqls += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd and b.F_BRAN_DELYN = '1' ";
                 sqls = sqls + " where a.F_BRAN_DPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "' ";
                 sqls += " order by 3 asc";
             }
             if (frmlogin.global.v_BRAN_CALLGB == "2")
             {
                 if (frmlogin.global.v_bran_gb == "01") { 
                    sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sqls += " from N_COMPANY with(nolock)  where  F_BRAN_DELYN = '1'";
                    sqls += " order by 3 asc";
                     }

                 if (frmlogin.global.v_bran_gb == "03") {
                     sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                   sqls += " from N_COMPANY with(nolock) ";
                     sqls = sqls + " where  F_BRAN_DELYN = '1' and F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "' or "
                                 + " f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                   sqls += " order by 3 asc";
                 }
                 if (frmlogin.global.v_bran_gb == "02")
                 {
                     sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                     sqls += " from N_COMPANY with(nolock) ";
                     sqls = sqls + " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + SqlQuote(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                     sqls += " order by 3 asc";
                 }
                 if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                 {
                     sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                     sqls += " from N_COMPANY with(nolock) ";
                     sqls = sqls + " where F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "'  and F_BRAN_DELYN = '1'";
                     sqls += " order by 3 asc";
                 }
                 
             }
             // Tables[4]: code group 009.
             sqls += " Select f_code	,f_codenm";
             sqls += " from N_CODE with(nolock) where f_gb = '009' order by f_code asc";
            
            // Tables[5] already contains a 전체 row from SQL. It is bound directly as a DataTable,
            // not through dict.
            sqls += " Select '' as f_code	,'전체' as f_codenm";
             sqls += " union all";
             sqls += " Select f_code	,f_codenm";
            sqls += " from N_CODE with(nolock) where f_gb = '008' order by f_code asc";
            
            // Tables[6]: code group 004, restricted to codes 1 through 5.
            sqls +=" Select f_code	,f_codenm";
             sqls += " from N_CODE with(nolock) where f_gb = '004' AND f_code in ('1','2','3','4','5') order by f_code asc";

            // Tables[7] is the second company list for s_company1. Neither branch adds a 전체 row.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
             {
                 sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                 sqls += " from N_COMPANY with(nolock) ";
                 sqls = sqls + " where F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "'  and F_BRAN_DELYN = '1'";
                 sqls += " union all";
                 sqls += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                 sqls += " from N_COMPANY_CALL a with(nolock) ";
                 sqls += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd  and b.F_BRAN_DELYN = '1'";
                 sqls = sqls + " where a.F_BRAN_DPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "' ";
                 sqls += " order by 3 asc";
             }
             else
             {
                 sqls += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                 sqls += " from N_COMPANY with(nolock) ";
                 sqls = sqls + " where  F_BRAN_DELYN = '1' and F_BRAN_CD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "' or "
                             + " f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + SqlQuote(frmlogin.global.o_bran_cd) + "')";
                 sqls += " order by 3 asc";
             }


             //회원사지점별본사코드검색
             sqls = sqls + " Select [dbo].[FN_BONSACD]('" + SqlQuote(frmlogin.global.o_bran_cd) + "') as bonsacd " ;



             DataSet rs = b.GetDataSet(sqls);

             // dict is cleared and refilled for each combo, and each fill starts with the "" key
             // for 전체. Dictionary.Add throws on a duplicate key, so a code table that returns an
             // empty f_code fails here.
             Dictionary<string, string> dict = new Dictionary<string, string>();
            Dictionary<string, string> dict2 = new Dictionary<string, string>();

            v_bonsacd = rs.Tables[8].Rows[0]["bonsacd"].ToString();


             if (rs.Tables[0].Rows.Count > 0)
             {

                dict.Add("", "전체");
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[0].Rows[i]["f_code"].ToString(), rs.Tables[0].Rows[i]["f_codenm"].ToString());
                }

               

                S_KISA_DRVGB.DataSource = new BindingSource(dict, null);
                S_KISA_DRVGB.DisplayMember = "Value";
                S_KISA_DRVGB.ValueMember = "Key";

                S_KISA_CARGB.DataSource = new BindingSource(dict, null);
                S_KISA_CARGB.DisplayMember = "Value";
                S_KISA_CARGB.ValueMember = "Key";
            }

            dict.Clear();
            if (rs.Tables[1].Rows.Count > 0)
            {
                dict.Add("", "전체");
                for (int i = 0; i < rs.Tables[1].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[1].Rows[i]["f_code"].ToString(), rs.Tables[1].Rows[i]["f_codenm"].ToString());
                }

                S_STATUS.DataSource = new BindingSource(dict, null);
                S_STATUS.DisplayMember = "Value";
                S_STATUS.ValueMember = "Key";
            }

            dict.Clear();
            if (rs.Tables[2].Rows.Count > 0)
            {
                dict.Add("", "전체");
                for (int i = 0; i < rs.Tables[2].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[2].Rows[i]["f_code"].ToString(), rs.Tables[2].Rows[i]["f_codenm"].ToString());
                }
                S_ORDERGB.DataSource = new BindingSource(dict, null);
                S_ORDERGB.DisplayMember = "Value";
                S_ORDERGB.ValueMember = "Key";
            }

            dict.Clear();
            if (rs.Tables[3].Rows.Count > 0)
            {
                // Call type 1 has the 전체 row from its query already.
                if (frmlogin.global.v_BRAN_CALLGB != "1" && (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03"))
                {
                    dict.Add("", "전체");
                }
                for (int i = 0; i < rs.Tables[3].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[3].Rows[i]["F_BRAN_CD"].ToString(), rs.Tables[3].Rows[i]["F_BRAN_COMPNM"].ToString());
                }

                s_company.DataSource = new BindingSource(dict, null);
                s_company.DisplayMember = "Value";
                s_company.ValueMember = "Key";

                // For 01, 02 and 03, index 0 is the 전체 row, so index 1 selects the first real
                // company. For 04 and 05 without call type 1, no 전체 row is added and index 0 is
                // already the own branch.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    s_company.SelectedIndex = 1; 
                    
                }
                else
                {
                    s_company.SelectedIndex = 0;
                }

                // s_company1 is filled only when Tables[3] has rows. The SelectedIndex set below
                // assumes it was.
                for (int i = 0; i < rs.Tables[7].Rows.Count; i++)
                {
                    dict2.Add(rs.Tables[7].Rows[i]["F_BRAN_CD"].ToString(), rs.Tables[7].Rows[i]["F_BRAN_COMPNM"].ToString());
                }

                s_company1.DataSource = new BindingSource(dict2, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

            }

            dict.Clear();
            if (rs.Tables[4].Rows.Count > 0)
            {
                dict.Add("", "전체");
                for (int i = 0; i < rs.Tables[4].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[4].Rows[i]["f_code"].ToString(), rs.Tables[4].Rows[i]["f_codenm"].ToString());
                }

                S_ORDER_GBN.DataSource = new BindingSource(dict, null);
                S_ORDER_GBN.DisplayMember = "Value";
                S_ORDER_GBN.ValueMember = "Key";
                
            }
            dict.Clear();
            if (rs.Tables[6].Rows.Count > 0)
            {
                dict.Add("", "전체");
                for (int i = 0; i < rs.Tables[6].Rows.Count; i++)
                {
                    dict.Add(rs.Tables[6].Rows[i]["f_code"].ToString(), rs.Tables[6].Rows[i]["f_codenm"].ToString());
                }

                S_CUST_GB.DataSource = new BindingSource(dict, null);
                S_CUST_GB.DisplayMember = "Value";
                S_CUST_GB.ValueMember = "Key";

            }

            s_sgbn.SelectedIndex = 0;
            s_etc4.DataSource = rs.Tables[5];
            s_etc4.DisplayMember = "f_codenm";
            s_etc4.ValueMember = "f_code";

            b.Close();

            s_company1.SelectedIndex = 0;


        }

        /// <summary>
        /// Opens a new-order popup. A real intake company is required, so 전체 is refused here.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (s_company.Text == "전체"){
                MessageBox.Show("접수회원사를 선택하세요");
                s_company.Focus();
                return;
            }
            
            isStop = false;

            // Resets the shared order globals and customer/seq fields before the popup reads them.
            Common g = new Common();
            g.order_global_null();

            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";
            frmlogin.global.v_t_seq = "";
            ObnoRia.FrmOrderPop no = new ObnoRia.FrmOrderPop();

            FormIsExist_Order(no.GetType());

            no.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);

            no.Show(this);
        }

        /// <summary>
        /// Sets P_ORDERPOP_POS to 10 plus 20 for each open form of type tp. Example: two open gives
        /// 50. It must be called before Show, so the new form is not counted. The return value is
        /// always false; callers use only the side effect.
        /// </summary>
        public bool FormIsExist_Order(Type tp)
        {
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (System.Windows.Forms.Form frm in Application.OpenForms)
            {
                if (frm.GetType() == tp)
                {
                    Common.order_global.P_ORDERPOP_POS += 20;
                }
            }
            return false;
        }

        public void cmdInq_time()
        {
            // In 수동 mode the range check and open-form checks are skipped, and only auto_gbn gates
            // the refresh.
            if (s_sgbn.Text != "수동") { 
            
            DateTime MyDate1 = DateTime.Now;
            DateTime MyDate = DateTime.Now;
            MyDate1 = DateTime.Parse(T_REGDTE.Text);

            MyDate = DateTime.Parse(T_REGDTE1.Text);

            TimeSpan ts = MyDate.Subtract(MyDate1);
            TimeSpan Tresult = MyDate - MyDate1;
            int Result = ts.Days;

            // TimeSpan.Days counts whole days. A span of 1 day 23 hours passes. From 2 full days
            // on, the mode is reset to index 0 and nothing is refreshed.
            if (Tresult.Days > 1)
            {
                s_sgbn.SelectedIndex = 0;
                return;
            }

                bool chk_exist = false;
                chk_exist = false;
                frmlogin.global.v_cust_seq = "";
                isStop = false;


                // An automatic refresh is skipped while any of the order popup, customer info,
                // rider info or order history forms is open.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == myFormOrderPop.GetType())
                    {
                        chk_exist = true;
                    }
                }

                if (chk_exist)
                {
                    return;
                }

                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == myFormCustInfo.GetType())
                    {
                        chk_exist = true;
                    }
                }

                if (chk_exist)
                {
                    return;
                }

                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == myFormKisaInfo.GetType())
                    {
                        chk_exist = true;
                    }
                }

                if (chk_exist)
                {
                    return;
                }

                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == myFormOrderHistory.GetType())
                    {
                        chk_exist = true;
                    }
                }

                
                if (chk_exist)
                {
                    return;
                }
            }


                if (auto_gbn != "1")
                {

                    v_customer_seq = "";
                    v_kisa_seq = "";
                    try
                    {

                        if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                        {
                            // When panel3 is visible, grid2 is reloaded through its click handler
                            // instead of the order grid.
                            if (panel3.Visible)
                            {
                                dataGridView2_Click(null, null);
                            }
                            else
                            {
                                dataview1();
                            }
                        }
                        else
                        {
                            if (panel3.Visible)
                            {
                                dataGridView2_Click(null, null);
                            }
                            else
                            {
                                dataview1_0203();
                            }
                        }
                    }
                    catch (Exception a)
                    {
                        MessageBox.Show(a.ToString());
                    }

                }
        }

        /// <summary>
        /// Shows the loading form and refreshes it so it paints before the query starts. The catch
        /// ensures the form is always closed. The dataview methods only start a background worker,
        /// so the form closes once the worker is started, not when the data arrives.
        /// </summary>
        public void cmdInq_Click(object sender, EventArgs e)
        {
            LoadingForm loading = new LoadingForm();
            loading.Show();
            loading.Refresh();
            v_customer_seq = "";
            v_kisa_seq = "";
            try
            {
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    dataview1();
                }
                else
                {
                    dataview1_0203();
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(a.ToString());
            }
            if (loading != null)
            {
                loading.Close();
                loading.Dispose();
                loading = null;
            }
        }

        private void dataview1_0203()
        {
            // isStop is set even when returning early with no company selected.
            isStop = true;

            if (s_company.SelectedValue == null)
            {
                return;
            }
            
            bellgbnseq = "";
                
           
            // If the worker is still busy, this request is dropped, not queued.
            if (!worker4.IsBusy)
            {
                worker4.RunWorkerAsync();
            }

        }

        private void dataview1()
        {
            isStop = true;
            if (s_company.SelectedValue == null)
            {
                return;
            }

            
            bellgbnseq = "";

            int v_ScrollIndex_x = dataGridView1.FirstDisplayedScrollingColumnIndex;
            int v_ScrollIndex_y = dataGridView1.FirstDisplayedScrollingRowIndex;

            // Same rule as dataview1_0203: a busy worker means this refresh does not run.
            if (!worker5.IsBusy)
            {
                worker5.RunWorkerAsync();
            }

        }

    }
}
