/*
 * Event handlers of the FrmKisa window. Two context-menu handlers and two month combos set date
 * ranges as text in the pickers, one pair acting on T_DTE/T_DTE1 and the other on T_DTE5/T_DTE6
 * with the same logic. Other handlers save a note on an N_ALLOWANCE row, blank the account number
 * of the N_KISA row in T_SEQ, and save that row's two time slots. SQL here is built as text, with
 * each value inlined as a quoted literal after its single quotes are doubled. Amount boxes are
 * reformatted with thousands separators when focus leaves them or Enter is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObnoRia
{
	public partial class FrmKisa : Form
	{
		/// <summary>
		/// Sets T_DTE..T_DTE1 from the clicked MenuItem's text; text that matches no case leaves
		/// both boxes unchanged. Dates are written through ToShortDateString, so they follow the
		/// current culture's short format.
		/// </summary>
		private void imgClickEventHandler(object sender, System.EventArgs e)
		{
			// Now is read once, so every date in one click is based on the same day.
			DateTime dt = System.DateTime.Now;
			DateTime dt1 = dt.AddDays(-1);
			DateTime dt2 = dt.AddDays(1);

			switch ((sender as MenuItem).Text) {
				case "오늘" :
					T_DTE.Text = dt.ToShortDateString();
					T_DTE1.Text = dt.ToShortDateString();
					break;
				case "어제" :
					T_DTE.Text = dt1.ToShortDateString();
					T_DTE1.Text = dt1.ToShortDateString();
					break;
				case "내일" :
					T_DTE.Text = dt2.ToShortDateString();
					T_DTE1.Text = dt2.ToShortDateString();
					break;
				// Starts four days back and ends yesterday: on the 10th this gives the 6th to the
				// 9th.
				case "최근3일" :
					DateTime st3;
					st3 = dt.AddDays(-4);
					T_DTE.Text = st3.ToShortDateString();
					T_DTE1.Text = dt1.ToShortDateString();
					break;
				// Seven days back to yesterday: on the 10th, the 3rd to the 9th.
				case "최근1주일" :
					DateTime st4;
					st4 = dt.AddDays(-7);
					T_DTE.Text = st4.ToShortDateString();
					T_DTE1.Text = dt1.ToShortDateString();
					break;
				// AddMonths keeps the day but clamps it to the target month's length, so on 31 May
				// the start is 28 or 29 February; the end is yesterday.
				case "최근3개월" :
					DateTime st5;
					st5 = dt.AddMonths(-3);
					T_DTE.Text = st5.ToShortDateString();
					T_DTE1.Text = dt1.ToShortDateString();
					break;
				case "지난달" :
					DateTime st6;
					DateTime mt2;
					DateTime et2;
					// Steps back one month, then subtracts Day-1 days to reach day 1; the end is
					// one month after that first day, minus one day. On 15 March: 15 Feb, then 1
					// Feb, then 1 Mar minus a day gives 28 or 29 Feb.
					st6 = dt.AddMonths(-1);
					mt2 = st6.AddDays(1 - System.Convert.ToDouble(st6.Day));
					T_DTE.Text = mt2.ToShortDateString();
					et2 = mt2.AddMonths(1);
					T_DTE1.Text = et2.AddDays(-1).ToShortDateString();
					break;
				case "이번달" :
					DateTime mt1;
					DateTime et1;
					// On the 15th, AddDays(1-15) lands on the 1st; the end is the day before the
					// next month's 1st, which handles 28 to 31-day months.
					mt1 = dt.AddDays(1 - System.Convert.ToDouble(dt.Day));
					T_DTE.Text = mt1.ToShortDateString();
					et1 = mt1.AddMonths(1);
					T_DTE1.Text = et1.AddDays(-1).ToShortDateString();
					break;
			}

		}
		/// <summary>
		/// Same presets as imgClickEventHandler, written to T_DTE5 and T_DTE6.
		/// </summary>
		private void imgClickEventHandler1(object sender, System.EventArgs e)
		{
			DateTime dt = System.DateTime.Now;
			DateTime dt1 = dt.AddDays(-1);
			DateTime dt2 = dt.AddDays(1);

			switch ((sender as MenuItem).Text) {
				case "오늘":
					T_DTE5.Text = dt.ToShortDateString();
					T_DTE6.Text = dt.ToShortDateString();
					break;
				case "어제":
					T_DTE5.Text = dt1.ToShortDateString();
					T_DTE6.Text = dt1.ToShortDateString();
					break;
				case "내일":
					T_DTE5.Text = dt2.ToShortDateString();
					T_DTE6.Text = dt2.ToShortDateString();
					break;
				case "최근3일":
					DateTime st3;
					st3 = dt.AddDays(-4);
					T_DTE5.Text = st3.ToShortDateString();
					T_DTE6.Text = dt1.ToShortDateString();
					break;
				case "최근1주일":
					DateTime st4;
					st4 = dt.AddDays(-7);
					T_DTE5.Text = st4.ToShortDateString();
					T_DTE6.Text = dt1.ToShortDateString();
					break;
				case "최근3개월":
					DateTime st5;
					st5 = dt.AddMonths(-3);
					T_DTE5.Text = st5.ToShortDateString();
					T_DTE6.Text = dt1.ToShortDateString();
					break;
				case "지난달":
					DateTime st6;
					DateTime mt2;
					DateTime et2;
					st6 = dt.AddMonths(-1);
					mt2 = st6.AddDays(1 - System.Convert.ToDouble(st6.Day));
					T_DTE5.Text = mt2.ToShortDateString();
					et2 = mt2.AddMonths(1);
					T_DTE6.Text = et2.AddDays(-1).ToShortDateString();
					break;
				case "이번달":
					DateTime mt1;
					DateTime et1;
					mt1 = dt.AddDays(1 - System.Convert.ToDouble(dt.Day));
					T_DTE5.Text = mt1.ToShortDateString();
					et1 = mt1.AddMonths(1);
					T_DTE6.Text = et1.AddDays(-1).ToShortDateString();
					break;
			}

		}
		/// <summary>
		/// Does nothing while count is below 1; otherwise sets T_DTE..T_DTE1 to the whole chosen
		/// month in the year T_DTE shows.
		/// </summary>
		private void s_month_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (count < 1)
				return;
			int yy;
			string sfDay;
			string stDay;
			string edDay;
			// The year is the first four characters of T_DTE's yyyyMMdd text.
			yy = System.Convert.ToInt32(T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4));
			sfDay = "";
			stDay = "";
			edDay = "";
			switch (s_month.Text) {
				case "1월":
					// Re-selects index month-1, so the combo's items must run 1월 to 12월 in that
					// order.
					s_month.SelectedIndex = 0;
					// The last day comes from Common.GetLastDayOfMonth for this year, so February
					// can end on 28 or 29.
					edDay = Common.GetLastDayOfMonth(yy, 1).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + edDay;
					// The text takes the yyyy-MM-dd form, from yyyy-01-01 to yyyy-01-31, and T_DTE
					// is written before T_DTE1; later cases follow the same pattern.
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "2월":
					s_month.SelectedIndex = 1;
					edDay = Common.GetLastDayOfMonth(yy, 2).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "3월":
					s_month.SelectedIndex = 2;
					edDay = Common.GetLastDayOfMonth(yy, 3).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "4월":
					s_month.SelectedIndex = 3;
					edDay = Common.GetLastDayOfMonth(yy, 4).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "5월":
					s_month.SelectedIndex = 4;
					edDay = Common.GetLastDayOfMonth(yy, 5).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "6월":
					s_month.SelectedIndex = 5;
					edDay = Common.GetLastDayOfMonth(yy, 6).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "7월":
					s_month.SelectedIndex = 6;
					edDay = Common.GetLastDayOfMonth(yy, 7).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "8월":
					s_month.SelectedIndex = 7;
					edDay = Common.GetLastDayOfMonth(yy, 8).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "9월":
					s_month.SelectedIndex = 8;
					edDay = Common.GetLastDayOfMonth(yy, 9).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "10월":
					s_month.SelectedIndex = 9;
					edDay = Common.GetLastDayOfMonth(yy, 10).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "11월":
					s_month.SelectedIndex = 10;
					edDay = Common.GetLastDayOfMonth(yy, 11).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
				case "12월":
					s_month.SelectedIndex = 11;
					edDay = Common.GetLastDayOfMonth(yy, 12).ToString();
					sfDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
					stDay = T_DTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + edDay;
					T_DTE.Text = sfDay;
					T_DTE1.Text = stDay;
					break;
			}
		}
		/// <summary>
		/// Copies the current row's f_bigo1 into t_bigo11 for editing; an empty grid is ignored.
		/// </summary>
		private void dataGridView4_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridView4.Rows.Count == 0) {
				return;
			}
			string v_seq;
			v_seq = dataGridView4.CurrentRow.Cells["f_bigo1"].Value.ToString();
			t_bigo11.Text = v_seq;
		}
		/// <summary>
		/// Saves t_bigo11 and the login's receiver seq and name on the current N_ALLOWANCE row. The
		/// same batch adds a row with those values to N_ALLOWANCE_HIS, then dataview2 reloads the
		/// grid.
		/// </summary>
		private void button24_Click(object sender, System.EventArgs e)
		{
			if (dataGridView4.Rows.Count == 0) {
				return;
			}
			string v_seq;
			string v_bigo;
			string v_recvseq;
			string v_recvnm;
			// Doubling single quotes keeps each value one SQL literal: a'b is written as 'a''b'.
			v_seq = dataGridView4.CurrentRow.Cells["SEQ"].Value.ToString().Replace("'", "''");
			v_bigo = t_bigo11.Text.Replace("'", "''");
			v_recvseq = frmlogin.global.v_recv_seq.Replace("'", "''");
			v_recvnm = frmlogin.global.v_recv_nm.Replace("'", "''");

			string msQuery;
			msQuery = "";
			msQuery = " update N_ALLOWANCE set  F_BIGO = '" + v_bigo + "',F_RECVSEQ = '" + v_recvseq + "',F_RECVNM = '" + v_recvnm + "'";
			msQuery = msQuery + " where SEQ = '" + v_seq + "'  ";
            msQuery = msQuery + " insert into N_ALLOWANCE_HIS (SEQ,F_RECVSEQ,F_RECVNM,F_BIGO) values ('" + v_seq + "','" + v_recvseq + "','" + v_recvnm + "','" + v_bigo + "')  ";
			if (!string.IsNullOrEmpty( msQuery))
			{
				DBCONN dbcon;
				dbcon = new DBCONN();
				dbcon.Open();

				// The update and the history insert go to the database as one batch in a single
				// call.
				dbcon.ExecuteSQL(msQuery);
				dbcon.Close();
				System.Windows.Forms.MessageBox.Show("저장되었습니다");
				dataview2();
			}
		}
		private void dataGridView6_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void S_KISA_NM2_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter (char 13) with a non-empty name box runs dataview3.
			if (S_KISA_NM2.Text != "" & e.KeyChar == 13) {
				dataview3();
			}
		}
		private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter runs dataview2 even when the box is empty.
			if (e.KeyChar == 13) {
				dataview2();
			}
		}
		private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13) {
				dataview3();
			}
		}
		private void dataGridView4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Opens a non-modal Formkisaamthis for the current row's SEQ; each double-click opens
			// another window.
			Formkisaamthis frm;
			frm = new Formkisaamthis();
			string v_seq;
			v_seq = dataGridView4.CurrentRow.Cells["SEQ"].Value.ToString();
			frm.p_SEQ = v_seq;
			frm.Show();

		}
		/// <summary>
		/// Blanks the account number in T_KISA_KDEPNO. It needs grid rows, a selected T_SEQ, a
		/// non-empty number and an OK in the confirmation box.
		/// </summary>
		private void button25_Click(object sender, System.EventArgs e)
		{
			if (dataGridView1.RowCount < 1) {
				return;
			}
			if (T_SEQ.Text == "") {
				System.Windows.Forms.MessageBox.Show("기사를 선택하세요");
				return;
			}
			if (T_KISA_KDEPNO.Text == "") {
				System.Windows.Forms.MessageBox.Show("가상계좌를 생성하세요");
				return;
			}
			if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("가상계좌를 삭제 하시겠습니까?", "알림", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation)) {
				string v_seq;
				string v_artiiss;
				string msQuery;
				v_seq = T_SEQ.Text;
				v_artiiss = T_KISA_KDEPNO.Text.Replace("'", "''");
				DBCONN dbcon;
				dbcon = new DBCONN();
				dbcon.Open();
                // frmOrder.v_bonsacd picks the table holding the number: N_DEPNOW1, N_DEPNO, or
                // N_DEPNOW for any other value. The matching row's f_seq and f_gbn are blanked.
                if (frmOrder.v_bonsacd == "62728")
                {
                    msQuery = " update N_DEPNOW1 set f_seq  = '',f_gbn = '' ";
                    msQuery = msQuery + " where f_depno =  '" + v_artiiss + "'";
                }
                else if (frmOrder.v_bonsacd == "48504")
                {
                    msQuery = " update N_DEPNO set f_seq  = '',f_gbn = '' ";
                    msQuery = msQuery + " where f_depno =  '" + v_artiiss + "'";
                }
                else
                {
                    msQuery = " update N_DEPNOW set f_seq  = '',f_gbn = '' ";
                    msQuery = msQuery + " where f_depno =  '" + v_artiiss + "'";
                }
				
				// Appended to the same batch, so one ExecuteSQL call also empties F_KISA_KDEPNO on
				// the N_KISA row.
				msQuery +="  update N_KISA set F_KISA_KDEPNO  = ''";
				msQuery = msQuery + "     where f_seq = '" + v_seq.Replace("'", "''") + "' ";
				dbcon.ExecuteSQL(msQuery);
				// dataview1_one refreshes that record's grid row before the box is cleared.
				dataview1_one(v_seq);

				T_KISA_KDEPNO.Text = "";
			}
		}
		private void T_AMT1_KeyUp(object sender, KeyEventArgs e)
		{

		}
		private void T_AMT1_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// On leave, "1234567" or "1,234,567" both become "1,234,567". Text that is not an int
		/// stays as typed, and 0 empties the box because #,### prints nothing for zero.
		/// </summary>
		private void T_AMT1_Leave(object sender, System.EventArgs e)
		{
			if (T_AMT1.Text != "") {
				string v_str;
				v_str = T_AMT1.Text.Replace(",", "");
				int v_amt;
				if (int.TryParse(v_str, out v_amt))
					T_AMT1.Text = string.Format("{0:#,###}", v_amt);
				T_AMT1.SelectionLength = 0;
            }
		}

		private void T_AMT1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter applies the same formatting as leaving the box.
			if (e.KeyChar == 13 & T_AMT1.Text != "") {
				string v_str;
				v_str = T_AMT1.Text.Replace(",", "");
				int v_amt;
				if (int.TryParse(v_str, out v_amt))
					T_AMT1.Text = string.Format("{0:#,###}", v_amt);
				T_AMT1.SelectionLength = 0;
			}
		}
		/// <summary>
		/// textBox4 gets the same formatting on leave and on Enter.
		/// </summary>
		private void textBox4_Leave(object sender, System.EventArgs e)
		{
			if (textBox4.Text != "") {
				string v_str;
				v_str = textBox4.Text.Replace(",", "");
				int v_amt;
				if (int.TryParse(v_str, out v_amt))
					textBox4.Text = string.Format("{0:#,###}", v_amt);
				textBox4.SelectionLength = 0;
			}

		}
		private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 & textBox4.Text != "") {
				string v_str;
				v_str = textBox4.Text.Replace(",", "");
				int v_amt;
				if (int.TryParse(v_str, out v_amt))
					textBox4.Text = string.Format("{0:#,###}", v_amt);
				textBox4.SelectionLength = 0;
			}
		}
		private void button28_Click(object sender, System.EventArgs e)
		{
			// Shows the time-slot panel that button26 saves and button27 hides.
			panel12.Visible = true;
		}
		private void button27_Click(object sender, System.EventArgs e)
		{
			panel12.Visible = false;
		}
		/// <summary>
		/// Saves two time slots (start, end, count) on the N_KISA row in T_SEQ and reads them back
		/// with nulls as empty strings. It writes them into the current dataGridView1 row, then
		/// replays the grid's click handler and hides the panel.
		/// </summary>
		private void button26_Click(object sender, System.EventArgs e)
		{
			if (T_SEQ.Text == "") {
				System.Windows.Forms.MessageBox.Show("기사를 선택하세요");
				return;
			}
			string f_seq;
			string f_stime1;
			string f_etime1;
			string f_cnt1;
			string f_stime2;
			string f_etime2;
			string f_cnt2;
			string msQuery;
			f_seq = T_SEQ.Text.Replace("'", "''");
			f_stime1 = t_stime1.Text.Replace("'", "''");
			f_etime1 = t_etime1.Text.Replace("'", "''");
			f_cnt1 = t_cnt1.Text.Replace("'", "''");
			f_stime2 = t_stime2.Text.Replace("'", "''");
			f_etime2 = t_etime2.Text.Replace("'", "''");
			f_cnt2 = t_cnt2.Text.Replace("'", "''");

			DBCONN dbcon;
			dbcon = new DBCONN();
			dbcon.Open();
			// Times and counts are stored as the typed text, with no format check.
			msQuery = " update N_KISA set f_stime1 =  '" + f_stime1 + "',f_etime1 =  '" + f_etime1 + "',f_cnt1 =  '" + f_cnt1 + "',";
			msQuery = msQuery + " f_stime2 =  '" + f_stime2 + "',f_etime2 =  '" + f_etime2 + "',f_cnt2 =  '" + f_cnt2 + "'";
			msQuery = msQuery + " where F_SEQ = '" + f_seq + "'";
			dbcon.ExecuteSQL(msQuery);
			msQuery = " select isnull(f_stime1,'') as f_stime1,isnull(f_etime1,'') as f_etime1,isnull(f_cnt1,'') as f_cnt1 ";
			msQuery += " ,isnull(f_stime2,'') as f_stime2,isnull(f_etime2,'') as f_etime2,isnull(f_cnt2,'') as f_cnt2 " ;
			msQuery = msQuery + " from N_KISA with(nolock) where F_SEQ = '" + f_seq + "' ";
			System.Data.DataSet ds;
			ds = dbcon.GetDataSet(msQuery);
			if (ds.Tables[0].Rows.Count > 0) {
				int row;
				// The values go to the grid's current row, so that row must be the record T_SEQ
				// came from.
				row = System.Convert.ToInt32(dataGridView1.CurrentRow.Index.ToString());
				dataGridView1.Rows[row].Cells["f_stime1"].Value = ds.Tables[0].Rows[0]["f_stime1"].ToString();
				dataGridView1.Rows[row].Cells["f_etime1"].Value = ds.Tables[0].Rows[0]["f_etime1"].ToString();
				dataGridView1.Rows[row].Cells["f_cnt1"].Value = ds.Tables[0].Rows[0]["f_cnt1"].ToString();
				dataGridView1.Rows[row].Cells["f_stime2"].Value = ds.Tables[0].Rows[0]["f_stime2"].ToString();
				dataGridView1.Rows[row].Cells["f_etime2"].Value = ds.Tables[0].Rows[0]["f_etime2"].ToString();
				dataGridView1.Rows[row].Cells["f_cnt2"].Value = ds.Tables[0].Rows[0]["f_cnt2"].ToString();
			}
			dbcon.Close();
			System.Windows.Forms.MessageBox.Show("저장되었습니다");
			// The handler is called directly with a null sender and null args, so
			// dataGridView1_CellClick has to work without them.
			dataGridView1_CellClick(null, null);
			panel12.Visible = false;
		}

		/// <summary>
		/// Month presets for T_DTE5 and T_DTE6, with the year read from T_DTE5; it does nothing
		/// while count is below 1.
		/// </summary>
		private void s_month1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (count < 1)
				return;
			int yy;
			string sfDay;
			string stDay;
			string edDay;
			yy = System.Convert.ToInt32(T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4));
			sfDay = "";
			stDay = "";
			edDay = "";
			switch (s_month1.Text) {
				case "1월":
					// As in s_month, index month-1 is re-selected and the range runs from day 1 to
					// Common.GetLastDayOfMonth.
					s_month1.SelectedIndex = 0;
					edDay = Common.GetLastDayOfMonth(yy, 1).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "2월":
					s_month1.SelectedIndex = 1;
					edDay = Common.GetLastDayOfMonth(yy, 2).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "3월":
					s_month1.SelectedIndex = 2;
					edDay = Common.GetLastDayOfMonth(yy, 3).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "4월":
					s_month1.SelectedIndex = 3;
					edDay = Common.GetLastDayOfMonth(yy, 4).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "5월":
					s_month1.SelectedIndex = 4;
					edDay = Common.GetLastDayOfMonth(yy, 5).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "6월":
					s_month1.SelectedIndex = 5;
					edDay = Common.GetLastDayOfMonth(yy, 6).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "7월":
					s_month1.SelectedIndex = 6;
					edDay = Common.GetLastDayOfMonth(yy, 7).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "8월":
					s_month1.SelectedIndex = 7;
					edDay = Common.GetLastDayOfMonth(yy, 8).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "9월":
					s_month1.SelectedIndex = 8;
					edDay = Common.GetLastDayOfMonth(yy, 9).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "10월":
					s_month1.SelectedIndex = 9;
					edDay = Common.GetLastDayOfMonth(yy, 10).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "11월":
					s_month1.SelectedIndex = 10;
					edDay = Common.GetLastDayOfMonth(yy, 11).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
				case "12월":
					s_month1.SelectedIndex = 11;
					edDay = Common.GetLastDayOfMonth(yy, 12).ToString();
					sfDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
					stDay = T_DTE5.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + edDay;
					T_DTE5.Text = sfDay;
					T_DTE6.Text = stDay;
					break;
			}
		}
		private void imgCalendar1_Click(object sender, System.EventArgs e)
		{
			// Shows imgCalendar1's context menu at (10, 20) inside the image.
			imgCalendar1.ContextMenu.Show(imgCalendar1, new Point(10, 20));
		}
		private void button29_Click(object sender, System.EventArgs e)
		{
			// Switches s_company5 to an editable box so part of a name can be typed; pressing the
			// button again, or a match found on Enter, switches it back to a fixed list.
			if (s_company5.DropDownStyle == ComboBoxStyle.DropDownList) {
				s_company5.DropDownStyle = ComboBoxStyle.Simple;
				s_company5.Focus();
			} else {
				s_company5.DropDownStyle = ComboBoxStyle.DropDownList;
			}

		}

		/// <summary>
		/// On Enter, selects the first item whose text contains the typed text, compared
		/// case-sensitively, and returns to list style. Empty text matches the first item, and with
		/// no match the box stays editable.
		/// </summary>
		private void s_company5_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13) {
				for (int i = 0; i <= s_company5.Items.Count - 1; i++) {
					string srcitem;
					string segitem;
					segitem = s_company5.Items[i].ToString();
					srcitem = s_company5.Text;
					if (segitem.IndexOf(srcitem) != -1) {
						s_company5.DropDownStyle = ComboBoxStyle.DropDownList;
						s_company5.SelectedIndex = i;
						break;
					}
				}
			}
		}

		private void s_company5_MouseDown(object sender, MouseEventArgs e)
		{
			// A right click resets the selection to the first item.
			if ((e.Button & MouseButtons.Right) != 0) {
				s_company5.SelectedIndex = 0;
			}
		}

        private void button31_Click(object sender, System.EventArgs e)
        {
            dataview1_cmdInq2();
        }
    }
}
