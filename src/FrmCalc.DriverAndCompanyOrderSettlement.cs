/*
 * Loads two settlement views for a calculation form from the database through DBCONN. amtinq19
 * takes a driver key from the current row of dataGridView19 and a date range from txtkdte1 and
 * txtkdte2. It fills dataGridView22 with that driver's order fee movements and writes five column
 * totals into t_b1 to t_b5. button42_Click clears textBox23 and calls dataview20_cmdInq1, which
 * picks a branch list by the call-fee mode and level held in frmlogin.global, binds it to
 * dataGridView20 and sums its amounts into textBox23. A cell click on a non-empty dataGridView20
 * passes control to amtinq20.
 */
namespace ObnoRia
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    partial class FrmCalc
    {
        private DateTimePicker txtsdte2;

        private DateTimePicker txtsdte1;

        /// <summary>
        /// Totals written by amtinq19: t_b1 sums F_KISA_FEEb, t_b2 f_order_rateb, t_b3 inamtb, t_b4
        /// outamtb and t_b5 F_ORDER_TFEEb.
        /// </summary>
        private TextBox t_b5;

        private TextBox t_b4;

        private TextBox t_b3;

        private TextBox t_b2;

        private TextBox t_b1;

        /// <summary>
        /// amtinq19 reads this grid's CurrentRow for the s1_kisa_seqa value, so a row must be
        /// current before it runs.
        /// </summary>
        private DataGridView dataGridView19;

        /// <summary>
        /// Bound by dataview20_cmdInq1 to the branch list whose columns carry the cc-suffixed
        /// aliases.
        /// </summary>
        private DataGridView dataGridView20;

        /// <summary>
        /// Shows the sum of F_BRAN_AMTcc over the rows of dataGridView20.
        /// </summary>
        private TextBox textBox23;

        /// <summary>
        /// Shows amtinq19's result. The totals loop reads cells by the b-suffixed names, so column
        /// names here must match the SQL aliases.
        /// </summary>
        public DataGridView dataGridView22;

        /// <summary>
        /// Column read by name in amtinq19 to get the driver key it filters on.
        /// </summary>
        private DataGridViewTextBoxColumn s1_kisa_seqa;

        private DataGridViewTextBoxColumn gbnb;

        private DataGridViewTextBoxColumn f_seqb;

        private DataGridViewTextBoxColumn f_dteb;

        private DataGridViewTextBoxColumn f_day_seqb;

        private DataGridViewTextBoxColumn f_order_dteb;

        private DataGridViewTextBoxColumn f_cust_compnmb;

        private DataGridViewTextBoxColumn f_cust_prsb;

        private DataGridViewTextBoxColumn f_cust_addr1b;

        private DataGridViewTextBoxColumn f_cust_addr2b;

        private DataGridViewTextBoxColumn F_KISA_FEEb;

        private DataGridViewTextBoxColumn f_order_rateb;

        private DataGridViewTextBoxColumn inamtb;

        private DataGridViewTextBoxColumn outamtb;

        private DataGridViewTextBoxColumn F_ORDER_TFEEb;

        private DataGridViewTextBoxColumn addamtb;

        private DataGridViewTextBoxColumn F_ETC4b;

        private DataGridViewTextBoxColumn F_ETC2b;

        private DataGridViewTextBoxColumn F_ETC1b;

        private DataGridViewTextBoxColumn bigob;

        private DataGridViewTextBoxColumn F_BRAN_CDNMb;

        private DataGridViewTextBoxColumn K_BRAN_CDNMb;

        private DataGridViewTextBoxColumn F_ORDER_GBNb;

        /// <summary>
        /// Columns matching dataview20_cmdInq1's aliases; F_BRAN_AMTcc feeds the textBox23 total.
        /// </summary>
        private DataGridViewTextBoxColumn F_BRAN_CDcc;

        private DataGridViewTextBoxColumn F_BRAN_NMcc;

        private DataGridViewTextBoxColumn F_BRAN_AMTcc;

        private DataGridViewTextBoxColumn F_BRAN_HPNOcc;

        private DataGridViewTextBoxColumn f_seq;

        private DataGridViewTextBoxColumn f_day_seq;

        private DataGridViewTextBoxColumn f_order_dte;

        private DataGridViewTextBoxColumn f_cust_compnm;

        private DataGridViewTextBoxColumn f_cust_prs;

        private DataGridViewTextBoxColumn F_KISA_FEE;

        private DataGridViewTextBoxColumn f_order_rate;

        private DataGridViewTextBoxColumn F_ORDER_TFEE;

        private DataGridViewTextBoxColumn F_ETC4;

        private DataGridViewTextBoxColumn F_ETC2;

        private DataGridViewTextBoxColumn F_ETC1;

        private DataGridViewTextBoxColumn F_ORDER_GBN;

        private DataGridViewTextBoxColumn f_cust_addrdongnm1;

        private DataGridViewTextBoxColumn f_cust_addrdongnm2;

        #region 수수료
        /// <summary>
        /// Builds one four-part UNION ALL over n_order1 a, n_kisa b and n_order c for the selected
        /// driver. It keeps only orders whose n_order row has status '16' and whose f_order_dte
        /// falls between the two pickers. Parts split on f_gbn: 'Y' gives gbnb 1 with positive
        /// amounts, and 'C' gives gbnb 2 with the same amounts negated. They also split on whether
        /// f_etc2 is '19', which decides the rule for the in/out split.
        /// </summary>
        private void amtinq19()
        {
            // A new DBCONN is opened for each call and closed only after the totals are written.
            DBCONN conn = new DBCONN();
            conn.Open();

            string _str;
            // Single quotes are doubled because the key is pasted into the SQL text as a quoted
            // literal, e.g. O'K becomes O''K.
            string v_s1_kisa_seq = this.dataGridView19.CurrentRow.Cells["s1_kisa_seqa"].Value.ToString().Replace("'", "''");

            #region

            // Part 1: f_gbn 'C' and f_etc2 not '19'. Its amounts are part 2's negated, so a 'C'
            // row and a 'Y' row computed from the same values sum to zero.
            _str = " select 2 as gbnb,a.f_seq as f_seqb";
            _str = _str + "  ,a.f_reg_dte as f_order_dteb ";
            _str = _str + "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dteb ";
            _str = _str + "  ,c.f_day_seq as f_day_seqb  ";
            _str = _str + "  ,a.f_cust_compnm as f_cust_compnmb";
            _str = _str + "  ,a.f_cust_prs as f_cust_prsb";
            _str = _str + "  ,a.f_cust_addrdongnm1 as f_cust_addr1b";
            _str = _str + "  ,a.f_cust_addrdongnm2 as f_cust_addr2b";
            _str = _str + "  ,a.F_KISA_FEE as F_KISA_FEEb";
            _str = _str + "  ,a.f_order_rate as f_order_rateb";
            // f_etc4 '5', or f_etc4 '1' with f_credit not 'Y', puts the row on the out side; every
            // other row is on the in side. A NULL f_credit fails the <> test, so such rows stay on
            // the in side. Example: fee 5000, rate 3000 gives inamtb -(5000 - 3000) = -2000 here.
            _str = _str + "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else (a.f_kisa_fee - a.f_order_rate) * -1 end as inamtb ";
            // Out amount is order rate plus f_cust_mileage minus F_ORDER_ADDFEE, e.g. 3000 + 500 -
            // 200 = 3300, shown as -3300 in this part.
            _str = _str + "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 else 0 end as outamtb ";
            _str = _str + "  ,c.F_ORDER_TFEE as F_ORDER_TFEEb";
            // addamtb is 0 in every part, and the totals loop does not sum it.
            _str = _str + "  ,0 as addamtb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1b ";
            // The remark is f_bigo plus a fixed label chosen by the same test as the in/out
            // columns. Under SQL Server's default concatenation setting, a NULL f_bigo makes the
            // whole remark NULL.
            _str = _str + "  ,a.f_bigo+case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') ) then '오더수수료 출금 취소' else '오더수수료 입금 취소' end as  bigob ";
            _str = _str + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNb ";
            _str = _str + "  from n_order1 a with(nolock) ";
            _str = _str + "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            // The status filter sits in the join, so orders without an n_order row in status '16'
            // drop out. with(nolock) reads without shared locks and can return uncommitted rows.
            _str = _str + "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            // Both picker values become yyyyMMdd text, and between makes both end days inclusive.
            _str = _str + "  where  a.f_gbn= 'C' and a.f_etc2 != '19' and a.f_order_dte between '" + this.txtkdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtkdte2.Value.ToString("yyyyMMdd") + "'";
            _str = _str + " and b.F_SEQ = '" + v_s1_kisa_seq + "'";
            _str = _str + " union all ";
            // Part 2: f_gbn 'Y', f_etc2 not '19'. It uses the same test as part 1, with positive
            // amounts and the label without the cancel wording.
            _str = _str + " select 1 as gbnb,a.f_seq as f_seqb ";
            _str = _str + "  ,a.f_reg_dte as f_order_dteb ";
            _str = _str + "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dteb ";
            _str = _str + "  ,c.f_day_seq as f_day_seqb  ";
            _str = _str + "  ,a.f_cust_compnm as f_cust_compnmb";
            _str = _str + "  ,a.f_cust_prs as f_cust_prsb";
            _str = _str + "  ,a.f_cust_addrdongnm1 as f_cust_addr1b";
            _str = _str + "  ,a.f_cust_addrdongnm2 as f_cust_addr2b ";
            _str = _str + "  ,a.F_KISA_FEE as F_KISA_FEEb";
            _str = _str + "  ,a.f_order_rate as f_order_rateb";
            // Example: fee 5000, rate 3000, f_etc4 '2' gives inamtb 2000 and outamtb 0.
            _str = _str + "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else a.f_kisa_fee - a.f_order_rate end as inamtb ";
            _str = _str + "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE else 0 end as outamtb ";
            _str = _str + "  ,c.F_ORDER_TFEE as F_ORDER_TFEEb";
            _str = _str + "  ,0 as addamtb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1b ";
            _str = _str + "  ,a.f_bigo+case when  (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then '오더수수료 출금' else '오더수수료 입금' end as  bigob ";
            _str = _str + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNb ";
            _str = _str + "  from n_order1 a with(nolock) ";
            _str = _str + "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            _str = _str + "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            _str = _str + "  where  a.f_gbn= 'Y' and a.f_etc2 != '19' and a.f_order_dte between '" + this.txtkdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtkdte2.Value.ToString("yyyyMMdd") + "'";
            _str = _str + " and b.F_SEQ = '" + v_s1_kisa_seq + "'";
            _str = _str + " union all ";
            // Part 3: f_gbn 'C' with f_etc2 '19'. R_SALE_METHOD '2' with f_etc4 '2', '4' or '6',
            // or method '1' with any f_etc4 except '5', is on the in side. All else is on the out
            // side, including other methods, and amounts are negated.
            _str = _str + " select 2 as gbnb,a.f_seq as f_seqb ";
            _str = _str + "  ,a.f_reg_dte as f_order_dteb ";
            _str = _str + "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dteb ";
            _str = _str + "  ,c.f_day_seq as f_day_seqb  ";
            _str = _str + "  ,a.f_cust_compnm as f_cust_compnmb";
            _str = _str + "  ,a.f_cust_prs as f_cust_prsb";
            _str = _str + "  ,a.f_cust_addrdongnm1 as f_cust_addr1b";
            _str = _str + "  ,a.f_cust_addrdongnm2 as f_cust_addr2b";
            _str = _str + "  ,a.F_KISA_FEE as F_KISA_FEEb";
            _str = _str + "  ,a.f_order_rate as f_order_rateb";
            // Example: method '1', f_etc4 '3' is in-side, giving -(5000 - 3000) = -2000. Method
            // '2', f_etc4 '3' is out-side, giving -(3000 + 500 - 200) = -3300.
            _str = _str + "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then (a.f_kisa_fee - a.f_order_rate) * -1 else 0 end as inamtb ";
            _str = _str + "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 end as outamtb ";
            _str = _str + "  ,c.F_ORDER_TFEE as F_ORDER_TFEEb";
            _str = _str + "  ,0 as addamtb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1b ";
            _str = _str + "  ,a.f_bigo+case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금 취소' else '오더수수료 출금 취소' end as  bigob ";
            _str = _str + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNb ";
            _str = _str + "  from n_order1 a with(nolock) ";
            _str = _str + "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            _str = _str + "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            _str = _str + "  where  a.f_gbn= 'C' and a.f_etc2 = '19' and a.f_order_dte between '" + this.txtkdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtkdte2.Value.ToString("yyyyMMdd") + "'";
            _str = _str + " and b.F_SEQ = '" + v_s1_kisa_seq + "'";
            _str = _str + " union all ";
            // Part 4: f_gbn 'Y' with f_etc2 '19', the positive counterpart of part 3.
            _str = _str + " select 1 as gbnb,a.f_seq as f_seqb ";
            _str = _str + "  ,a.f_reg_dte as f_order_dteb ";
            _str = _str + "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dteb ";
            _str = _str + "  ,c.f_day_seq as f_day_seqb  ";
            _str = _str + "  ,a.f_cust_compnm as f_cust_compnmb";
            _str = _str + "  ,a.f_cust_prs as f_cust_prsb";
            _str = _str + "  ,a.f_cust_addrdongnm1 as f_cust_addr1b";
            _str = _str + "  ,a.f_cust_addrdongnm2 as f_cust_addr2b";
            _str = _str + "  ,a.F_KISA_FEE as F_KISA_FEEb";
            _str = _str + "  ,a.f_order_rate as f_order_rateb";
            _str = _str + "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then a.f_kisa_fee - a.f_order_rate else 0 end as inamtb ";
            _str = _str + "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE end as outamtb ";
            _str = _str + "  ,c.F_ORDER_TFEE as F_ORDER_TFEEb";
            _str = _str + "  ,0 as addamtb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2b ";
            _str = _str + "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1b ";
            _str = _str + "  ,a.f_bigo+case when  (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' or a.f_etc4 = '7')) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금' else '오더수수료 출금' end as  bigob ";
            _str = _str + "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNMb ";
            _str = _str + "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBNb ";
            _str = _str + "  from n_order1 a with(nolock) ";
            _str = _str + "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            _str = _str + "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            _str = _str + "  where  a.f_gbn= 'Y' and a.f_etc2 = '19' and a.f_order_dte between '" + this.txtkdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtkdte2.Value.ToString("yyyyMMdd") + "'";
            _str = _str + " and b.F_SEQ = '" + v_s1_kisa_seq + "'";
            // Sorts by position: column 3 is f_order_dteb (a.f_reg_dte) ascending. Then gbnb
            // descending, so at equal times a 'C' row (2) precedes a 'Y' row (1).
            _str = _str + " order by 3 asc,1 desc";
            #endregion

            // Binding replaces the previous result. The totals below are read back from the grid
            // cells, not from the DataTable.
            DataSet ds = conn.GetDataSet(_str);
            this.dataGridView22.DataSource = ds.Tables[0];

            double v_KISA_FEE = 0;
            double v_ORDER_RATE = 0;
            double v_inamt = 0;
            double v_outamt = 0;
            double v_ORDER_TFEE = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Sums five amount cells per grid row. 'C' rows add negatives, e.g. a 'Y' inamtb
                // of 2000 plus a 'C' inamtb of -2000 nets 0 in t_b3.
                for (int i = 0; i < this.dataGridView22.Rows.Count; i++)
                {
                    v_KISA_FEE = v_KISA_FEE + Convert.ToDouble(this.dataGridView22.Rows[i].Cells["F_KISA_FEEb"].Value.ToString());
                    v_ORDER_RATE = v_ORDER_RATE + Convert.ToDouble(this.dataGridView22.Rows[i].Cells["f_order_rateb"].Value.ToString());
                    v_inamt = v_inamt + Convert.ToDouble(this.dataGridView22.Rows[i].Cells["inamtb"].Value.ToString());
                    v_outamt = v_outamt + Convert.ToDouble(this.dataGridView22.Rows[i].Cells["outamtb"].Value.ToString());
                    v_ORDER_TFEE = v_ORDER_TFEE + Convert.ToDouble(this.dataGridView22.Rows[i].Cells["F_ORDER_TFEEb"].Value.ToString());
                }

                // #,### inserts group separators, e.g. 1234567 becomes 1,234,567. A total of
                // exactly 0 formats as an empty string, so the box shows blank instead of 0.
                this.t_b1.Text = string.Format("{0:#,###}", v_KISA_FEE);
                this.t_b2.Text = string.Format("{0:#,###}", v_ORDER_RATE);
                this.t_b3.Text = string.Format("{0:#,###}", v_inamt);
                this.t_b4.Text = string.Format("{0:#,###}", v_outamt);
                this.t_b5.Text = string.Format("{0:#,###}", v_ORDER_TFEE);
            }
            else
            {
                // With no rows, all five totals are still 0, so these boxes are blanked by the
                // same formatting.
                this.t_b1.Text = string.Format("{0:#,###}", v_KISA_FEE);
                this.t_b2.Text = string.Format("{0:#,###}", v_ORDER_RATE);
                this.t_b3.Text = string.Format("{0:#,###}", v_inamt);
                this.t_b4.Text = string.Format("{0:#,###}", v_outamt);
                this.t_b5.Text = string.Format("{0:#,###}", v_ORDER_TFEE);
            }

            conn.Close();
        }
        /// <summary>
        /// Resets the total first because dataview20_cmdInq1 writes textBox23 only when rows come
        /// back; otherwise an earlier sum would stay on screen.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            textBox23.Text = "0";
            this.dataview20_cmdInq1();
        }

        /// <summary>
        /// Builds one query from frmlogin.global. v_BRAN_CALLGB chooses the mode, and in mode "2"
        /// v_bran_gb chooses the branch scope. Every variant returns code, name, amount with NULL
        /// read as 0, and the phone passed through FN_HANDPH, sorted by amount.
        /// </summary>
        private void dataview20_cmdInq1()
        {
            DBCONN conn = new DBCONN();
            conn.Open();
            string _str = "";
            // A null o_bran_cd becomes an empty string so Replace is not called on null; quotes
            // are doubled for the same literal embedding as in amtinq19.
            string v_bran_cd = (frmlogin.global.o_bran_cd ?? "").Replace("'", "''");
            #region 콜비 조회

            // Mode 1: the own branch from N_COMPANY, plus each branch linked to it as F_BRAN_DPCD
            // in N_COMPANY_CALL and joined back to N_COMPANY for its details.
            if (frmlogin.global.v_BRAN_CALLGB == "1")  // 1:콜비 발생하는 경우
            {
                _str = _str + " Select F_BRAN_CD as F_BRAN_CDcc"
                      + "	,F_BRAN_COMPNM as F_BRAN_NMcc "
                      + " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMTcc"
                      + " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as F_BRAN_HPNOcc";
                _str = _str + " from N_COMPANY with(nolock) ";
                _str = _str + " where F_BRAN_CD = '" + v_bran_cd + "'";
                _str = _str + " union all";

                // UNION ALL takes column names from the first select, so this part's F_BRAN_NMc
                // alias still lands in the F_BRAN_NMcc column.
                _str = _str + " Select a.F_BRAN_BDCD as F_BRAN_CDcc"
                      + "	,b.f_bran_compnm  as F_BRAN_NMc "
                      + " ,isnull(b.F_BRAN_AMT,0) as F_BRAN_AMTcc"
                     + " ,[dbo].[FN_HANDPH](b.F_BRAN_HPNO) as F_BRAN_HPNOcc";
                _str = _str + " from N_COMPANY_CALL a with(nolock) ";
                _str = _str + " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
                _str = _str + " where a.F_BRAN_DPCD = '" + v_bran_cd + "' ";
                // Column 3 is the amount, so the combined rows are sorted by F_BRAN_AMTcc
                // ascending.
                _str = _str + " order by 3 asc";
            }
            // These are separate if blocks, but each tests a different value of the same field, so
            // at most one query text gets built.
            if (frmlogin.global.v_BRAN_CALLGB == "2") // 2:하부 모든 콜비 발생
            {
                // Level "01" lists every N_COMPANY row without a filter.
                if (frmlogin.global.v_bran_gb == "01")   // 본사
                {
                    _str = _str + " Select F_BRAN_CD as F_BRAN_CDcc"
                    + "	,F_BRAN_COMPNM as F_BRAN_NMcc "
                      + " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMTcc"
                    + " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as F_BRAN_HPNOcc";
                    _str = _str + " from N_COMPANY with(nolock) ";
                    _str = _str + " order by 3 asc";

                }

                // Level "03": the own branch plus each f_bran_bdcd listed under it in
                // N_COMPANY_DP.
                if (frmlogin.global.v_bran_gb == "03")   // 사무소
                {
                    _str = _str + " Select F_BRAN_CD as F_BRAN_CDcc"
                     + "	,F_BRAN_COMPNM as F_BRAN_NMcc "
                      + " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMTcc"
                     + " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as F_BRAN_HPNOcc";
                    _str = _str + " from N_COMPANY with(nolock) ";
                    _str = _str + " where f_bran_cd in (select '" + v_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + v_bran_cd + "')";
                    _str = _str + " order by 3 asc";
                }

                // Level "02": the own branch plus each F_BRAN_DPCD whose F_BRAN_GPCD in
                // N_COMPANY_GP is the own code.
                if (frmlogin.global.v_bran_gb == "02")   // 지사
                {
                    _str = _str + " Select F_BRAN_CD as F_BRAN_CDcc"
                     + "	,F_BRAN_COMPNM as F_BRAN_NMcc "
                      + " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMTcc"
                     + " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as F_BRAN_HPNOcc";
                    _str = _str + " from N_COMPANY with(nolock) ";
                    _str = _str + " where F_BRAN_CD in (select '" + v_bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + v_bran_cd + "')";
                    _str = _str + " order by 3 asc";
                }

                // Levels "04" and "05" see only their own row.
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    _str = _str + " Select F_BRAN_CD as F_BRAN_CDcc"
                      + "	,F_BRAN_COMPNM as F_BRAN_NMcc "
                      + " ,isnull(F_BRAN_AMT,0) as F_BRAN_AMTcc"
                      + " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) as F_BRAN_HPNOcc";
                    _str = _str + " from N_COMPANY with(nolock) ";
                    _str = _str + " where F_BRAN_CD = '" + v_bran_cd + "'";
                    _str = _str + " order by 3 asc";
                }
            }

            #endregion
            // The grid is rebound even when the result is empty, which clears the old rows.
            DataSet ds = conn.GetDataSet(_str);
            dataGridView20.DataSource = ds.Tables[0];
            double v_s30_amt = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each amount is parsed from its text with Convert.ToInt32 and added, e.g. 1000 +
                // 2500 = 3500, shown as 3,500.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    v_s30_amt = v_s30_amt + Convert.ToInt32(ds.Tables[0].Rows[i]["F_BRAN_AMTcc"].ToString());
                }
                textBox23.Text = string.Format("{0:#,###}", v_s30_amt);
                // Focus moves to the branch list only when it has rows.
                dataGridView20.Focus();
            }
            conn.Close();
        }

        /// <summary>
        /// Clicks are ignored while the grid has no rows; otherwise control goes to amtinq20.
        /// </summary>
        private void dataGridView20_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView20.Rows.Count == 0)
            {
                return;
            }
            amtinq20();
        }

        #endregion
    }
}
