/*
 * Builds and runs SQL text for two settlement screens of FrmCalc, then fills their grids and total
 * boxes. amtinq18 takes the customer in the current row of dataGridView18 and lists that
 * customer's order fee entries and their cancellations between txtsdte1 and txtsdte2 in
 * dataGridView21. It then totals five columns into t_a1 to t_a5. dataview11_cmdInq1 searches
 * n_kisa by name or number, narrowed by the login settings in frmlogin.global and three combo
 * boxes, and fills dataGridView19 with a total in textBox21. The remaining handlers let
 * s_company10, s_company11 and s_company12 switch between typed search and list selection, and
 * each query opens its own DBCONN and closes it at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;
using System.ServiceModel;

namespace ObnoRia
{
	public partial class FrmCalc : System.Windows.Forms.Form
	{
        // 사납금 적요 (all, 입금, 출금)
        void amtinq18()
        {
            DBCONN db = new DBCONN();
            db.Open();

            string s = "";

            // s11 is the customer key F_SEQ bound by dataGridView18_cmdInq. With no current row,
            // CurrentRow is null and this throws. Quotes are doubled because the value sits inside
            // a quoted literal.
            string cust_seq = dataGridView18.CurrentRow.Cells["s11"].Value.ToString().Replace("'", "''");

            // Four parts are joined by union all, all limited to this customer, the f_order_dte
            // range and orders whose n_order status is '16'. gbn 1 rows come from f_gbn 'Y'
            // entries with positive amounts. gbn 2 rows come from f_gbn 'C' entries with the same
            // formulas times -1, so a cancellation offsets its original in the totals. The first
            // pair covers f_etc2 other than '19', the second pair f_etc2 '19'.
            s = " select 2 as gbn111,a.f_seq as f_seq111";
            s += "  ,a.f_reg_dte as f_order_dte111 ";
            s += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte111 ";
            s += "  ,c.f_day_seq as f_day_seq111  ";
            s += "  ,a.f_cust_compnm as f_cust_compnm111";
            s += "  ,a.f_cust_prs as f_cust_prs111";
            s += "  ,a.f_cust_addrdongnm1 as f_cust_addr111";
            s += "  ,a.f_cust_addrdongnm2 as f_cust_addr211";
            s += "  ,a.F_KISA_FEE as F_KISA_FEE111";
            s += "  ,a.f_order_rate as f_order_rate111";
            // For f_etc2 other than '19', f_etc4 '5', or '1' with f_credit not 'Y', puts
            // f_order_rate + f_cust_mileage - F_ORDER_ADDFEE in outamt. Every other case puts
            // f_kisa_fee - f_order_rate in inamt. A NULL f_credit does not satisfy <> 'Y', so it
            // takes the inamt side. Example: fee 4,000 and rate 3,000 give inamt -1,000 in this
            // cancellation row.
            s += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else (a.f_kisa_fee - a.f_order_rate) * -1 end as inamt111 ";
            s += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 else 0 end as outamt111 ";
            s += "  ,c.F_ORDER_TFEE as F_ORDER_TFEE111";
            s += "  ,0 as addamt111 ";
            s += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC411 ";
            s += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC211 ";
            s += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC111 ";
            // The label appended to f_bigo follows the same condition as the amounts. Under SQL
            // Server's default concatenation setting, a NULL f_bigo makes the whole note NULL.
            s += "  ,a.f_bigo+case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') ) then '오더수수료 출금 취소' else '오더수수료 입금 취소' end as  bigo111 ";
            s += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN111 ";
            s += "  from n_order1 a with(nolock) ";
            s += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            // with(nolock) reads without shared locks, so rows other sessions are still changing
            // can appear.
            s += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            // Dates are passed as yyyyMMdd text, which SQL Server reads the same under any
            // language setting. Both ends of between are inclusive.
            s += "  where  a.f_gbn= 'C' and a.f_etc2 != '19' and a.f_order_dte between '" + this.txtsdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtsdte2.Value.ToString("yyyyMMdd") + "'";
            s += " and c.F_CUSTOMER_SEQ = '" + cust_seq + "'";
            s += " union all ";
            s += " select 1 as gbn111,a.f_seq as f_seq111 ";
            s += "  ,a.f_reg_dte as f_order_dte111 ";
            s += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte111 ";
            s += "  ,c.f_day_seq as f_day_seq111  ";
            s += "  ,a.f_cust_compnm as f_cust_compnm111";
            s += "  ,a.f_cust_prs as f_cust_prs111";
            s += "  ,a.f_cust_addrdongnm1 as f_cust_addr111";
            s += "  ,a.f_cust_addrdongnm2 as f_cust_addr211 ";
            s += "  ,a.F_KISA_FEE as F_KISA_FEE111";
            s += "  ,a.f_order_rate as f_order_rate111";
            // Same choice as the cancellation part, without the sign change. Fee 4,000 and rate
            // 3,000 give inamt 1,000. When the outamt case applies, rate 3,000, mileage 500 and
            // add fee 200 give outamt 3,300.
            s += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then 0 else a.f_kisa_fee - a.f_order_rate end as inamt111 ";
            s += "  ,case when (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE else 0 end as outamt111 ";
            s += "  ,c.F_ORDER_TFEE as F_ORDER_TFEE111";
            s += "  ,0 as addamt111 ";
            s += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC411 ";
            s += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC211 ";
            s += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC111 ";
            s += "  ,a.f_bigo+case when  (a.f_etc4 = '5' or (a.f_etc4 = '1' and a.f_credit <> 'Y') )   then '오더수수료 출금' else '오더수수료 입금' end as  bigo111 ";
            s += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN111 ";
            s += "  from n_order1 a with(nolock) ";
            s += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            s += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            s += "  where  a.f_gbn= 'Y' and a.f_etc2 != '19' and a.f_order_dte between '" + this.txtsdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtsdte2.Value.ToString("yyyyMMdd") + "'";
            s += " and  c.F_CUSTOMER_SEQ = '" + cust_seq + "'";
            s += " union all ";
            s += " select 2 as gbn111,a.f_seq as f_seq111 ";
            s += "  ,a.f_reg_dte as f_order_dte111 ";
            s += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte111 ";
            s += "  ,c.f_day_seq as f_day_seq111  ";
            s += "  ,a.f_cust_compnm as f_cust_compnm111";
            s += "  ,a.f_cust_prs as f_cust_prs111";
            s += "  ,a.f_cust_addrdongnm1 as f_cust_addr111";
            s += "  ,a.f_cust_addrdongnm2 as f_cust_addr211";
            s += "  ,a.F_KISA_FEE as F_KISA_FEE111";
            s += "  ,a.f_order_rate as f_order_rate111";
            // For f_etc2 '19' the choice depends on R_SALE_METHOD. Method '2' with f_etc4 '2', '4'
            // or '6', or method '1' with f_etc4 other than '5', puts the negated fee difference in
            // inamt. Everything else goes to outamt, including other methods and a NULL f_etc4.
            s += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then (a.f_kisa_fee - a.f_order_rate) * -1 else 0 end as inamt111 ";
            s += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else (a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE) * -1 end as outamt111 ";
            s += "  ,c.F_ORDER_TFEE as F_ORDER_TFEE111";
            s += "  ,0 as addamt111 ";
            s += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC411 ";
            s += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC211 ";
            s += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC111 ";
            s += "  ,a.f_bigo+case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금 취소' else '오더수수료 출금 취소' end as  bigo111 ";
            s += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN111 ";
            s += "  from n_order1 a with(nolock) ";
            s += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            s += "  join n_order c with(nolock) on a.f_seq = c.f_seq  and c.F_STATUS = '16' ";
            s += "  where  a.f_gbn= 'C' and a.f_etc2 = '19' and a.f_order_dte between '" + this.txtsdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtsdte2.Value.ToString("yyyyMMdd") + "'";
            s += " and c.F_CUSTOMER_SEQ = '" + cust_seq + "'";
            s += " union all ";
            s += " select 1 as gbn111,a.f_seq as f_seq111 ";
            s += "  ,a.f_reg_dte as f_order_dte111 ";
            s += "  ,[dbo].[FN_CONDTE](c.f_order_dte) as f_dte111 ";
            s += "  ,c.f_day_seq as f_day_seq111  ";
            s += "  ,a.f_cust_compnm as f_cust_compnm111";
            s += "  ,a.f_cust_prs as f_cust_prs111";
            s += "  ,a.f_cust_addrdongnm1 as f_cust_addr111";
            s += "  ,a.f_cust_addrdongnm2 as f_cust_addr211";
            s += "  ,a.F_KISA_FEE as F_KISA_FEE111";
            s += "  ,a.f_order_rate as f_order_rate111";
            s += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then a.f_kisa_fee - a.f_order_rate else 0 end as inamt111 ";
            s += "  ,case when (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' )) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then 0 else a.f_order_rate+a.f_cust_mileage-a.F_ORDER_ADDFEE end as outamt111 ";
            s += "  ,c.F_ORDER_TFEE as F_ORDER_TFEE111";
            s += "  ,0 as addamt111 ";
            s += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC411 ";
            s += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC211 ";
            s += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC111 ";
            s += "  ,a.f_bigo+case when  (a.R_SALE_METHOD = '2' and (a.f_etc4 = '2' or a.f_etc4 = '4' or a.f_etc4 = '6' or a.f_etc4 = '7')) or  ( a.R_SALE_METHOD = '1' and a.f_etc4 != '5')  then '오더수수료 입금' else '오더수수료 출금' end as  bigo111 ";
            s += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_BRANNM](b.F_BRAN_CD) AS K_BRAN_CDNM111 ";
            s += "  ,[dbo].[FN_CODENM]('009',a.F_ORDER_GBN) as F_ORDER_GBN111 ";
            s += "  from n_order1 a with(nolock) ";
            s += "  join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq  ";
            s += "  join n_order c with(nolock) on a.f_seq = c.f_seq and c.F_STATUS = '16' ";
            s += "  where  a.f_gbn= 'Y' and a.f_etc2 = '19' and a.f_order_dte between '" + this.txtsdte1.Value.ToString("yyyyMMdd") + "' and '" + this.txtsdte2.Value.ToString("yyyyMMdd") + "'";
            s += " and c.F_CUSTOMER_SEQ = '" + cust_seq + "'";
            // Sorts by the third column, the n_order1 registration time. On equal times, gbn 2
            // rows come before gbn 1 rows.
            s += " order by 3 asc,1 desc";

            DataSet ds = db.GetDataSet(s);
            this.dataGridView21.DataSource = ds.Tables[0];


            double tot_s1_KISA_FEE111 = 0;
            double tot_s2_KISA_FEE111 = 0;
            double tot_s3_KISA_FEE111 = 0;
            double tot_s4_KISA_FEE111 = 0;
            double tot_s5_KISA_FEE111 = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int j = 0; j < this.dataGridView21.Rows.Count; j++)
                {
                    tot_s1_KISA_FEE111 += Convert.ToDouble(this.dataGridView21.Rows[j].Cells["F_KISA_FEE111"].Value.ToString());
                    tot_s2_KISA_FEE111 += Convert.ToDouble(this.dataGridView21.Rows[j].Cells["f_order_rate111"].Value.ToString());
                    tot_s3_KISA_FEE111 += Convert.ToDouble(this.dataGridView21.Rows[j].Cells["inamt111"].Value.ToString());
                    tot_s4_KISA_FEE111 += Convert.ToDouble(this.dataGridView21.Rows[j].Cells["outamt111"].Value.ToString());
                    tot_s5_KISA_FEE111 += Convert.ToDouble(this.dataGridView21.Rows[j].Cells["F_ORDER_TFEE111"].Value.ToString());
                }

                // '#,###' adds thousands separators and prints nothing for zero. For example,
                // -1000 shows as -1,000.
                this.t_a1.Text = String.Format("{0:#,###}", tot_s1_KISA_FEE111);
                this.t_a2.Text = String.Format("{0:#,###}", tot_s2_KISA_FEE111);
                this.t_a3.Text = String.Format("{0:#,###}", tot_s3_KISA_FEE111);
                this.t_a4.Text = String.Format("{0:#,###}", tot_s4_KISA_FEE111);
                this.t_a5.Text = String.Format("{0:#,###}", tot_s5_KISA_FEE111);
            }
            else
            {
                // With no rows all five totals are 0, so this branch leaves the five boxes blank
                // rather than showing 0.
                this.t_a1.Text = String.Format("{0:#,###}", tot_s1_KISA_FEE111);
                this.t_a2.Text = String.Format("{0:#,###}", tot_s2_KISA_FEE111);
                this.t_a3.Text = String.Format("{0:#,###}", tot_s3_KISA_FEE111);
                this.t_a4.Text = String.Format("{0:#,###}", tot_s4_KISA_FEE111);
                this.t_a5.Text = String.Format("{0:#,###}", tot_s5_KISA_FEE111);
            }
            db.Close();
        }
		
		/// <summary>
		/// Switching to Simple lets the user type search text into s_company10, and switching back
		/// restores list selection. s_company10_KeyPress also switches back once it finds a match.
		/// </summary>
		private void button26_Click(object sender, System.EventArgs e)
		{
			if (this.s_company10.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList) 
			{
				this.s_company10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
				s_company10.Focus();
				return;
			}
			else
			{
				this.s_company10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				return;
			}	 
		}
		
		private void s_company10_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter selects the first item whose text contains the typed text, compared
			// case-sensitively. Empty text matches item 0, because IndexOf of an empty string is
			// 0. With no match nothing changes and the box stays editable.
			if (e.KeyChar == 13) 
			{
				for (int i = 0;i < s_company10.Items.Count;i++)
				{
					string str1 = s_company10.Items[i].ToString();
					string str2 = s_company10.Text;

					if (str1.IndexOf(str2) != -1)
					{
						s_company10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
						s_company10.SelectedIndex = i;
						return;
					}
				}
			}	
		}
		
		private void s_company10_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right-click jumps back to the first item. This throws if the list is empty.
			if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
			{
				s_company10.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Same toggle as button26_Click, for s_company11, which supplies the branch choice read by
		/// dataview11_cmdInq1.
		/// </summary>
		private void button35_Click(object sender, System.EventArgs e)
		{
			if (this.s_company11.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList) 
			{
				this.s_company11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
				s_company11.Focus();
				return;
			}
			else
			{
				this.s_company11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				return;
			}	
		}
		
		/// <summary>
		/// Same toggle as button26_Click, for s_company12.
		/// </summary>
		private void button39_Click(object sender, System.EventArgs e)
		{
			if (this.s_company12.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList) 
			{
				this.s_company12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
				s_company12.Focus();
				return;
			}
			else
			{
				this.s_company12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				return;
			}	 
		}
		
		private void s_company11_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same Enter search as s_company10_KeyPress, applied to s_company11.
			if (e.KeyChar == 13) 
			{
				for (int i = 0;i < s_company11.Items.Count;i++)
				{
					string str1 = s_company11.Items[i].ToString();
					string str2 = s_company11.Text;

					if (str1.IndexOf(str2) != -1)
					{
						s_company11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
						s_company11.SelectedIndex = i;
						return;
					}
				}
			}	
		}
		
		private void s_company11_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
			{
				s_company11.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Same Enter search as s_company10_KeyPress, applied to s_company12.
		/// </summary>
		private void s_company12_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13) 
			{
				for (int i = 0;i < s_company12.Items.Count;i++)
				{
					string str1 = s_company12.Items[i].ToString();
					string str2 = s_company12.Text;

					if (str1.IndexOf(str2) != -1)
					{
						s_company12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
						s_company12.SelectedIndex = i;
						return;
					}
				}
			}	
		}
		
		private void s_company12_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
			{
				s_company12.SelectedIndex = 0;
			}
		}

        private void button38_Click(object sender, EventArgs e)
        {
            // Reset first, because dataview11_cmdInq1 writes textBox21 only when rows are found.
            // An empty search therefore shows 0 instead of the previous total.
            textBox21.Text = "0";
            dataview11_cmdInq1();
        }

        private void dataview11_cmdInq1()
        {
            DBCONN db = new DBCONN();
            db.Open();

            string s = "";
            // An empty value means no status filter. A null SelectedValue makes ToString throw.
            string S_CUST_GB = S_CUST_GB1.SelectedValue.ToString();

            s = " select a.f_bran_cd as f_bran_cda, a.f_kisa_bun as s1_kisa_buna,a.f_kisa_nm as s1_kisa_nma ";
            s += " ,[dbo].[FN_CODENM]('024',a.F_KISA_CARGB) AS s1_KISA_JOBGBNMa ";
            s += " ,isnull(a.f_kisa_amt1,0) as s1_amt1a ";
            s += " ,isnull(a.f_kisa_amt,0) as s1_amta ";
            s += " ,[dbo].[FN_HANDPH](a.F_KISA_HPNO) AS s1_KISA_HPNOa ";
            s += " ,a.f_seq as s1_kisa_seqa ,a.F_KISA_STATUS as F_KISA_STATUSa";
            s += "  ,[dbo].[FN_CODENM]('004',a.F_KISA_STATUS) as F_KISA_STATUSNMa";
            // A rider matches when the typed text appears anywhere in F_KISA_NM or equals
            // f_kisa_bun exactly, so empty text matches every name. Only quotes are doubled, so %
            // and _ still work as LIKE wildcards.
            s += " from n_kisa a with(nolock)  where   (a.F_KISA_NM like '%'+ '" + s_kisa_nm11.Text.Replace("'", "''") + "' + '%' or a.f_kisa_bun = '" + s_kisa_nm11.Text.Replace("'", "''") + "')";
            // For call type '1', a branch chosen in s_company11 is used alone. With none chosen,
            // the filter takes o_bran_cd plus the branches N_COMPANY_CALL lists for it.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company11.SelectedValue.ToString() == "")
                {
                    s += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    s += " and a.F_BRAN_CD = '" + s_company11.SelectedValue.ToString() + "'";
                }
            }
            // For call type '2' with no branch chosen, v_bran_gb '03' adds the N_COMPANY_DP
            // branches, '02' adds the N_COMPANY_GP branches, and '04'/'05' keep the own branch
            // only. Any other code, or a call type other than '1' or '2', adds no branch filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company11.SelectedValue.ToString() != "")
                {
                    s += "    and a.f_bran_cd = '" + s_company11.SelectedValue.ToString() + "'  ";
                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        s += " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        s += " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        s += " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }
            // Car type and status filters apply only when their combo boxes hold a non-empty
            // value.
            if (S_KISA_CARGUBUN1.SelectedValue.ToString() != "")
            {
                s += " and a.F_KISA_CARGB = '" + S_KISA_CARGUBUN1.SelectedValue.ToString() + "' ";
            }
            if (S_CUST_GB != "")
            {
                s += " and a.F_KISA_STATUS = '" + S_CUST_GB + "'";
            }


            // Converting f_kisa_bun to numeric sorts 9 before 10. A matched row whose f_kisa_bun
            // is not numeric makes the query fail.
            s += " order by a.F_KISA_STATUS asc,convert(numeric,a.f_kisa_bun) asc";



            DataSet ds = db.GetDataSet(s);
            this.dataGridView19.DataSource = ds.Tables[0];

            double tot_amt = 0;
            double tot_amt1 = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Amounts come from the DataTable, but the status name comes from grid row i, so
                // the grid must keep the table's row order.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string S_CUST_GBNM = dataGridView19.Rows[i].Cells["F_KISA_STATUSNMa"].Value.ToString();
                    // isnull in the query already turned NULL into 0, but ToInt32 on the text
                    // throws for a fractional value or one outside int range.
                    tot_amt += Convert.ToInt32(ds.Tables[0].Rows[i]["s1_amta"].ToString());
                    tot_amt1 += Convert.ToInt32(ds.Tables[0].Rows[i]["s1_amt1a"].ToString());
                    // Rows whose status name equals this literal are shaded light gray in every
                    // column.
                    if (S_CUST_GBNM == "퇴사")
                    {
                        for (int j = 0; j < this.dataGridView19.ColumnCount; j++)
                        {
                            dataGridView19[j, i].Style.BackColor = Color.LightGray;
                        }
                    }
                }

                // textBox21 shows only the s1_amta total, with thousands separators.
                textBox21.Text = String.Format("{0:#,###}", tot_amt);
                dataGridView19.Focus();
            }
            db.Close();
        }

        private void dataGridView19_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no row to pass on, so amtinq19 runs only when rows exist.
            if (dataGridView19.Rows.Count == 0)
            {
                return;
            }
            amtinq19();
        }
	}
}
