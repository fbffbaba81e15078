using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both grids and the totals are reset before the reload, so rows from an earlier inquiry
        /// never stay mixed with the new ones.
        /// </summary>
        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView4.Rows.Clear();
            txttotamt.Text = "0";
            txtfee.Text = "0";
            dataview1();
        }

        // Customers with completed orders in the date range, by name, in the branch scope of dataview2.
        private void dataview1()
        {
            // s_company has no SelectedValue until it is bound. Returning here leaves the grids
            // just cleared and empty.
            if (s_company.SelectedValue == null)
            {
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();

            string sSQL = " select c.F_SEQ as f_custseq, c.F_CUST_COMPNM as f_cust_compnm, c.F_CUST_PRS as f_cust_prs, count(a.F_SEQ) as cnt";
            sSQL += " from N_CUSTOMER c with(nolock) join N_ORDER a with(nolock) on a.F_CUSTOMER_SEQ = c.F_SEQ";
            // An empty s_comp_nm gives the pattern '%%', which matches every name.
            sSQL += " where a.F_ORDER_DTE between @p0 and @p1 and a.F_STATUS = '16' and c.F_CUST_COMPNM like '%' + @p2 + '%'";
            // A branch picked in s_company overrides the login scope. Otherwise the first matching
            // login rule applies. If none matches, no branch filter is added.
            if (s_company.SelectedValue.ToString() != "")
            {
                sSQL += " and c.F_BRAN_CD = @p4";
            }
            else if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                sSQL += " and c.F_BRAN_CD in (select @p3 union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = @p3)";
            }
            else if (frmlogin.global.v_bran_gb == "03")
            {
                sSQL += " and c.F_BRAN_CD in (select @p3 union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = @p3)";
            }
            else if (frmlogin.global.v_bran_gb == "02")
            {
                sSQL += " and c.F_BRAN_CD in (select @p3 union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = @p3)";
            }
            else if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
            {
                sSQL += " and c.F_BRAN_CD = @p3";
            }
            sSQL += " group by c.F_SEQ, c.F_CUST_COMPNM, c.F_CUST_PRS order by c.F_CUST_COMPNM asc";
            // The arguments are listed in @p0..@p4 order. @p3 and @p4 are passed even when the
            // chosen branch of the filter uses only one of them, or neither.
            DataSet Ds = dbconn.GetDataSet(sSQL, T_REGDTE.Value.ToString("yyyyMMdd"), T_REGDTE1.Value.ToString("yyyyMMdd"), s_comp_nm.Text,
                frmlogin.global.o_bran_cd, s_company.SelectedValue.ToString());

            for (int ii = 0; ii < Ds.Tables[0].Rows.Count; ii++)
            {
                int i = dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["f_custseq"].Value = Ds.Tables[0].Rows[ii]["f_custseq"].ToString();
                dataGridView1.Rows[i].Cells["f_cust_compnm"].Value = Ds.Tables[0].Rows[ii]["f_cust_compnm"].ToString();
                dataGridView1.Rows[i].Cells["f_cust_prs"].Value = Ds.Tables[0].Rows[ii]["f_cust_prs"].ToString();
                dataGridView1.Rows[i].Cells["cnt"].Value = Ds.Tables[0].Rows[ii]["cnt"].ToString();
            }
            if (Ds.Tables[0].Rows.Count > 0)
            {
                dataGridView1.Focus();
            }
            dbconn.Close();
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            dataview2();
        }

        // A month picked in any month combo sets every combo to it and every date pair to that month
        // of T_REGDTE's year. gbn: 1 s_month .. 8 s_month7, 9 s_month1c, 10 s_month8 .. 14 s_month12.
        private void chg_dte(string gbn)
        {
            ComboBox[] months = { s_month, s_month1, s_month2, s_month3, s_month4, s_month5, s_month6, s_month7, s_month1c, s_month8, s_month9, s_month10, s_month11, s_month12 };
            // gbn is 1-based and indexes months, so "3" reads s_month2. m is 0-based, so
            // SelectedIndex 1 picks February.
            int m = months[Convert.ToInt32(gbn) - 1].SelectedIndex;
            // Setting SelectedIndex below raises SelectedIndexChanged on combos whose handlers
            // call chg_dte again. Each re-entry reads the same m, and combos already at m raise no
            // event, so the chain stops.
            if (m < 0)
            {
                return;
            }
            DateTime dte = new DateTime(T_REGDTE.Value.Year, m + 1, 1);
            // This is the last day of the month. For February it is the 28th, or the 29th in a
            // leap year.
            DateTime dte1 = dte.AddMonths(1).AddDays(-1);
            foreach (ComboBox month in months)
            {
                month.SelectedIndex = m;
            }
            // froms and tos pair by index and must keep the same length and order.
            DateTimePicker[] froms = { T_REGDTE, T_REGDTEK, T_REGDTEKc, T_REGDTEKB, T_REGDTEQ, T_REGDTEQH, T_REGDTED, T_REGDTEKS, kdte1, T_DAYDTE, T_DAYODTE, txtsdte1, txtkdte1, txthdte1 };
            DateTimePicker[] tos = { T_REGDTE1, T_REGDTEK1, T_REGDTEK1c, T_REGDTEKB1, T_REGDTEQ1, T_REGDTEQH1, T_REGDTED1, T_REGDTEKS1, kdte2, T_DAYDTE1, T_DAYODTE1, txtsdte2, txtkdte2, txthdte2 };
            for (int i = 0; i < froms.Length; i++)
            {
                froms[i].Value = dte;
                tos[i].Value = dte1;
            }
        }

        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("1");
        }

        private void s_month1_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("2");
        }

        private void s_month2_SelectedIndexChanged(object sender, EventArgs e)
        {
            chg_dte("3");
        }

        // s_gbn1 4 and 5: the branch's order-settlement deposits or withdrawals alone (the first
        // part of dataview14), in dataview14's column names.
        private void dataview15()
        {
            dataview_orderamt("%오더정산 입금%");
        }

        private void dataview16()
        {
            dataview_orderamt("%오더정산 출금%");
        }

        private void dataview_orderamt(string bigo)
        {
            DBCONN dc = new DBCONN();
            dc.Open();
            string sql = " select 1 as gbn1, a.F_BRAN_CD as F_BRAN_CD1, b.F_BRAN_COMPNM as f_bran_nm1, a.f_reg_dte as f_order_dte1, [dbo].[FN_CONDTE](a.f_order_dte) as f_dte1";
            // A positive F_ORDER_RATE goes to inamt1. Any other value goes, negated, to outamt1. A
            // rate of -5,000 gives in 0 and out 5,000; a rate of 0 gives 0 in both.
            sql += " ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE else 0 end as inamt1, case when a.F_ORDER_RATE > 0 then 0 else a.F_ORDER_RATE * -1 end as outamt1";
            sql += " ,[dbo].[FN_CODENM]('008', a.F_ETC4) as F_ETC4_1, a.f_bigo as bigo1";
            sql += " from N_BRAN_AMTHIS a with(nolock) join N_COMPANY b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD";
            // Style 112 turns f_reg_dte into yyyymmdd, so every time on the end date still falls
            // inside BETWEEN.
            sql += " where convert(varchar, a.f_reg_dte, 112) between @p0 and @p1 and a.F_BRAN_CD = @p2 and a.f_bigo like @p3";
            sql += " order by a.f_reg_dte asc";
            DataSet ds = dc.GetDataSet(sql, T_REGDTEKB.Value.ToString("yyyyMMdd"), T_REGDTEKB1.Value.ToString("yyyyMMdd"), s_company2.SelectedValue.ToString(), bigo);
            dataGridView3.DataSource = ds.Tables[0];
            double inamt1 = 0;
            double outamt1 = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                inamt1 += Convert.ToDouble(ds.Tables[0].Rows[i]["inamt1"]);
                outamt1 += Convert.ToDouble(ds.Tables[0].Rows[i]["outamt1"]);
            }
            // The format "#,###" turns 0 into empty text and 1234567 into "1,234,567".
            textamt3.Text = string.Format("{0:#,###}", inamt1);
            textamt4.Text = string.Format("{0:#,###}", outamt1);
            dc.Close();
        }

        private void dataview17()
        {
            dataview17_exl(true);
        }

        private void dataview18()
        {
            dataview18_exl(true);
        }
    }
}
