/*
 * Sets one-month date ranges from month picker lists and lists customers with their counts of
 * orders at status 16 over the picked range. chg_dte reads a month label such as "3월" from the
 * combo box chosen by gbn and builds that month's first and last day in the year shown by
 * T_REGDTE. It then writes that range into five start/end date picker pairs. cmdInq_Click resets
 * the grids and totals, then calls dataview1, which queries per-customer order counts under branch
 * and company-name filters and fills dataGridView1. Clicking a row in dataGridView1 calls
 * dataview2.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ObnoRia
{
	/// <summary>
	/// FrmAcc에 대한 요약 설명입니다.
	/// </summary>
	public partial class FrmAcc : System.Windows.Forms.Form
	{
		/// <summary>
		/// gbn picks the source combo: "1" s_month, "2" s_month1, "3" s_month2, "4" s_month4, "5"
		/// s_month5. Any other gbn, or a label not matching "1월" to "12월", leaves ym unmatched, so
		/// no case runs and nothing changes.
		/// </summary>
		private void chg_dte(string gbn)
		{
			
			// Throws if T_REGDTE.Text is shorter than four characters or its first four are not
			// digits. This year is passed to Common.GetLastDayOfMonth. The year text in the built
			// strings comes from T_REGDTE.Value instead.
			int iyear = Convert.ToInt32(T_REGDTE.Text.Substring(0,4));
			string start_dte="";
			string end_dte="";
			string end_day="";
			string ym="";

			if (gbn=="1" ) {ym=s_month.Text;}
			if (gbn=="2" ) {ym=s_month1.Text;}
			if (gbn=="3" ) {ym=s_month2.Text;}
			if (gbn=="4" ) {ym=s_month4.Text;}
			if (gbn=="5" ) {ym=s_month5.Text;}

			// Each case runs the same steps with its own month number. For "2월" with year YYYY,
			// start_dte is "YYYY-02-01" and end_dte is "YYYY-02-" followed by the day count from
			// GetLastDayOfMonth.
			switch (ym)
			{
				case "1월":
					// Each case sets s_month to the matching index, whichever combo was the
					// source. If the index changes, s_month_SelectedIndexChanged runs and calls
					// chg_dte("1"), which reads the same month back and writes the same range.
					s_month.SelectedIndex = 0;

					end_day = Common.GetLastDayOfMonth(iyear,1).ToString();
					// Both strings are built from T_REGDTE before the assignments below overwrite
					// it. Because of that order, the year is read from the old value.
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-01-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-01-" +end_day;
					// The same start and end strings go to all five pairs, so every date range on
					// the form shows the chosen month.
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "2월":
					s_month.SelectedIndex = 1;
					end_day = Common.GetLastDayOfMonth(iyear,2).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-02-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-02-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "3월":
					s_month.SelectedIndex = 2;
					end_day = Common.GetLastDayOfMonth(iyear,3).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-03-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-03-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "4월":
					s_month.SelectedIndex = 3;
					end_day = Common.GetLastDayOfMonth(iyear,4).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-04-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-04-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					

					break;
				case "5월":
					s_month.SelectedIndex = 4;
					end_day = Common.GetLastDayOfMonth(iyear,5).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-05-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-05-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "6월":
					s_month.SelectedIndex = 5;
					end_day = Common.GetLastDayOfMonth(iyear,6).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-06-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-06-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "7월":
					s_month.SelectedIndex = 6;
					end_day = Common.GetLastDayOfMonth(iyear,7).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-07-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-07-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "8월":
					s_month.SelectedIndex = 7;
					end_day = Common.GetLastDayOfMonth(iyear,8).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-08-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-08-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "9월":
					s_month.SelectedIndex = 8;
					end_day = Common.GetLastDayOfMonth(iyear,9).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-09-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-09-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "10월":
					s_month.SelectedIndex = 9;
					end_day = Common.GetLastDayOfMonth(iyear,10).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-10-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-10-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "11월":
					s_month.SelectedIndex = 10;
					end_day = Common.GetLastDayOfMonth(iyear,11).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-11-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-11-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
				case "12월":
					s_month.SelectedIndex = 11;
					end_day = Common.GetLastDayOfMonth(iyear,12).ToString();
					start_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-12-01" ;
					end_dte = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0,4) + "-12-" +end_day;
					T_REGDTE.Text = start_dte;
					T_REGDTE1.Text = end_dte;
					T_REGDTEK.Text = start_dte;
					T_REGDTEK1.Text = end_dte;
					T_REGDTEKB.Text = start_dte;
					T_REGDTEKB1.Text = end_dte;
					T_REGDTEW.Text = start_dte;
					T_REGDTEW1.Text = end_dte;
					T_REGDTEWD.Text = start_dte;
					T_REGDTEWD1.Text = end_dte;					
					break;
			}
		}

		private void s_month_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			chg_dte("1");
		}


		private void s_month1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			chg_dte("2");	
		}

		private void s_month2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			chg_dte("3");	
		}

		/// <summary>
		/// dataGridView1 is cleared here because dataview1 only appends to it. The totals are
		/// zeroed here because dataview1 writes txttotcnt only when rows come back, so an empty
		/// result shows "0". txtfee is reset but not recomputed by this path.
		/// </summary>
		private void cmdInq_Click(object sender, System.EventArgs e)
		{
			dataGridView1.Rows.Clear();
			dataGridView4.Rows.Clear();
			txttotcnt.Text = "0";
			txttotamt.Text = "0";
			txtfee.Text="0";
			dataview1();
		}

		private void dataview1() 
		{
			// Only dataGridView4 is cleared here. Rows for dataGridView1 are appended to whatever
			// it already holds.
			dataGridView4.Rows.Clear();
			DBCONN MyDbCon = new DBCONN();
			MyDbCon.Open(); 
			
			string sql = "";

			sql =" Select ";
			// One row per customer, with cnt holding how many of that customer's joined orders
			// pass the filters. The aliases are the grid column names that are filled below.
			sql+="  a.f_seq as f_custseq,a.f_cust_prs as f_cust_prsnm,a.f_cust_compnm as f_cust1_compnm,COUNT(*) as cnt   ";
			sql+=" from N_CUSTOMER a with(nolock) ";
			sql+="    join N_ORDER b with(nolock) on a.F_SEQ = b.F_CUSTOMER_SEQ ";
			// Both ends come from the date pickers formatted as yyyyMMdd, and the range includes
			// both ends.
			sql+=" where B.F_ORDER_DTE between '"+T_REGDTE.Value.ToString("yyyyMMdd")+"' and '"+T_REGDTE1.Value.ToString("yyyyMMdd")+"'";
			sql+="    and b.f_status = '16' ";
			// When v_BRAN_CALLGB is "1" and no company is selected, rows are limited to the login
			// branch plus the branches that N_COMPANY_CALL maps to it. With a company selected,
			// rows are limited to that branch alone.
			if(frmlogin.@global.v_BRAN_CALLGB == "1")
			{
				if(s_company.SelectedValue.ToString() == "")
				{
					sql += " and (b.F_BRAN_CD = '"+frmlogin.@global.o_bran_cd+"' or ";
					sql += "    b.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '"+frmlogin.@global.o_bran_cd+"'))";
				}
				else
				{
					sql += " and b.F_BRAN_CD = '"+s_company.SelectedValue.ToString()+"'";
				}
			}
			// When v_BRAN_CALLGB is "2" and no company is selected, the scope depends on
			// v_bran_gb. "03" adds branches mapped through N_COMPANY_DP, "02" adds branches
			// reached through N_COMPANY_GP joined to N_COMPANY_DP, and "04" or "05" keeps only the
			// login branch. Any other combination adds no branch condition.
			if (frmlogin.@global.v_BRAN_CALLGB == "2")
			{
				if(s_company.SelectedValue.ToString() != "")
				{
					sql += "    and b.f_bran_cd = '"+s_company.SelectedValue.ToString()+"'  ";
				}
				else
				{
					if(frmlogin.@global.v_bran_gb == "03")
					{
						sql += " and (b.F_BRAN_CD = '"+frmlogin.@global.o_bran_cd+"' or b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '"+frmlogin.@global.o_bran_cd+"'))";
					}
					if(frmlogin.@global.v_bran_gb == "02")
					{
						sql += " and (b.F_BRAN_CD = '"+frmlogin.@global.o_bran_cd+"' or b.f_bran_cd in (select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '"+frmlogin.@global.o_bran_cd+"'))";
					}
					if(frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05")
					{
						sql += " and b.F_BRAN_CD = '"+frmlogin.@global.o_bran_cd+"'";
					}
				}
			}
			if (s_comp_nm.Text != "")
			{
				// Single quotes are doubled so the typed text stays inside the SQL literal. The
				// text is wrapped in % so it matches anywhere in the company name.
				sql += " and a.F_CUST_COMPNM like '%'+'" + s_comp_nm.Text.Replace("'", "''") +"' + '%'";
			}
			sql +=" group by a.f_seq,a.f_cust_prs,a.f_cust_compnm ";
			// Newest customer sequence first. This is also the order rows are added to the grid.
			sql +=" order by a.F_SEQ desc";
			
		
			DataSet DS = MyDbCon.GetDataSet(sql);
			
			int row = 0;
			double totcnt = 0;
			if(DS.Tables[0].Rows.Count >0){		
				for (int i = 0 ; i < DS.Tables[0].Rows.Count ; i++) 
				{
					// Rows.Add returns the new row's index, which addresses the cells filled next.
					row = dataGridView1.Rows.Add();
					dataGridView1.Rows[row].Cells["f_custseq"].Value = DS.Tables[0].Rows[i]["f_custseq"].ToString();
					dataGridView1.Rows[row].Cells["f_cust_prsnm"].Value = DS.Tables[0].Rows[i]["f_cust_prsnm"].ToString();
					dataGridView1.Rows[row].Cells["f_cust1_compnm"].Value = DS.Tables[0].Rows[i]["f_cust1_compnm"].ToString();
					dataGridView1.Rows[row].Cells["cnt"].Value = DS.Tables[0].Rows[i]["cnt"].ToString();	
					// Sums the per-customer counts. For counts 3 and 1200, totcnt is 1203 and is
					// shown below as "1,203". COUNT(*) over the join is at least 1 per group, so
					// this total is never zero, and the #,### format never gets a zero to render.
					totcnt = totcnt +  Convert.ToInt32(DS.Tables[0].Rows[i]["cnt"].ToString());
				}
			txttotcnt.Text =  string.Format("{0:#,###}", totcnt);
			
			dataGridView1.Focus();
			}
			MyDbCon.Close();
		}

		private void dataGridView1_Click(object sender, System.EventArgs e)
		{
			// Returns on an empty grid without calling dataview2.
			if (dataGridView1.Rows.Count == 0) {return;}
			dataview2();
		}


	}
}
