/*
 * Loads customer records into dataGridView3 in pages of up to 50 and exports grid contents to
 * Excel. dataview3 builds one SQL string from the search boxes, the chosen company and the branch
 * settings in frmlogin.global, then appends the result rows to the grid. Inq_Seq1 works as a
 * paging cursor: it takes the F_SEQ of the grid's last row, so each further call appends only
 * older records, and emptying the grid starts the search over. ExportExcel2 writes grid columns 1
 * to 14 into a new workbook through COM interop and saves it where the user picks; the click
 * handlers call these routines or their counterparts for dataGridView4.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Data.SqlClient;

using Excel = Microsoft.Office.Interop.Excel;
using EXCEL = Microsoft.Office.Interop.Excel;
using System.Management;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
		/// <summary>
		/// Makes any value fit inside a single-quoted SQL literal by doubling each quote, e.g.
		/// O'Neil becomes O''Neil; Convert.ToString turns a null object into an empty string.
		/// </summary>
		private static string EscapeSqlLiteral(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// gbn narrows the result to one f_bupjungdongcd of the joined address row when it is not
		/// empty; pass an empty string for no area filter.
		/// </summary>
		private void dataview3(string gbn)
		{
			// F_SEQ is sorted descending, so the grid's last row holds the smallest sequence
			// loaded so far, and the next page must start below it.
			if (dataGridView3.Rows.Count > 0)
			{
				Inq_Seq1 = dataGridView3.Rows[dataGridView3.Rows.Count - 1].Cells["s_SEQ1"].Value.ToString();
			}
			else
			{
				// "0" marks an empty grid and means no cursor condition is added, so the first
				// page starts from the newest records.
				Inq_Seq1 = "0";
			}

			DBCONN DB = new DBCONN();

			DB.Open();

			// Hyphens are removed so a typed 010-1234-5678 matches as 01012345678 in the exact
			// comparison on F_CUST_HPNO; the text is trimmed and its quotes doubled before use.
			String hp2 = s_hp2.Text.Replace("-", "");
			hp2 = hp2.Trim().Replace("'", "''");

			// TOP 50 caps each call at 50 rows; older rows arrive only on later calls.
			String mySql = " Select   top 50 ";
			mySql = mySql + "  a.F_SEQ  ";
			mySql = mySql + " , [dbo].[FN_BRANNM](a.F_BRAN_CD) as F_BRAN_NM ";
			mySql = mySql + " , a.F_BRAN_CD ";
			mySql = mySql + " , a.F_CUST_CD ";
			mySql = mySql + " , a.F_CUST_GB ";
			mySql = mySql + " , [dbo].[FN_CODENM]('007',a.F_CUST_GB) AS F_CUST_GBNM  ";
			mySql = mySql + " , a.F_CUST_COMPNM ";
			mySql = mySql + " , a.F_CUST_PRS ";
			mySql = mySql + " , a.F_CUST_ID ";
			mySql = mySql + " , a.F_CUST_PWD ";
			mySql = mySql + " , a.F_CUST_CLASS ";
			mySql = mySql + " , [dbo].[FN_CODENM]('011',a.F_CUST_CLASS) AS F_CUST_CLASSNM  ";
			mySql = mySql + " , a.F_CUST_DEPT ";
			mySql = mySql + " , a.F_CUST_TELNO ";
			mySql = mySql + " , a.F_CUST_TELNO_S ";
			mySql = mySql + " , [dbo].[FN_HANDPH](a.F_CUST_HPNO) AS F_CUST_HPNO ";
			mySql = mySql + " , a.F_CUST_FAXNO ";
			mySql = mySql + " , a.F_CUST_ADDRDONG ";
			mySql = mySql + " , a.F_CUST_ADDRDONGNM ";
			// Inserts a hyphen after the third character, e.g. 12345 gives SUBSTRING(1,3)=123 and
			// SUBSTRING(4,6)=45, shown as 123-45; an empty code stays empty.
			mySql = mySql + " , CASE WHEN a.F_CUST_POSTNO = '' THEN '' ELSE  SUBSTRING(a.F_CUST_POSTNO,1,3) + '-' + SUBSTRING(a.F_CUST_POSTNO,4,6) END AS F_CUST_POSTNO";
			mySql = mySql + " , a.F_CUST_ADDR ";
			mySql = mySql + " , a.F_CUST_YAKDO ";
			mySql = mySql + " , a.F_CUST_BIGO ";
			mySql = mySql + " , a.F_CUST_SUGUM ";
			mySql = mySql + " , a.F_CUST_MAGAMS ";
			mySql = mySql + " , a.F_CUST_MAGAME ";
			mySql = mySql + " , a.F_PAY_GBN ";
			mySql = mySql + " , [dbo].[FN_CODENM]('008',a.F_PAY_GBN) AS F_PAY_GBNNM ";
			// The YES/NO alias does not change what a.F_TAX_YN means on the next line, so
			// FN_CODENM still gets the stored code.
			mySql = mySql + " , CASE WHEN a.F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";
			mySql = mySql + " , [dbo].[FN_CODENM]('012',a.F_TAX_YN) AS F_TAX_YNNM ";
			mySql = mySql + " , a.F_ORDER_GBN ";
			mySql = mySql + " , [dbo].[FN_CODENM]('009',a.F_ORDER_GBN) AS F_ORDER_GBNNM ";
			mySql = mySql + " , a.F_CUST_EMAIL ";
			mySql = mySql + " , a.F_CUST_HP ";
			mySql = mySql + " , a.F_CUST_COUPON ";
			mySql = mySql + " , a.F_CUST_COUPON_STD ";
			mySql = mySql + " , a.F_CUST_DC ";
			mySql = mySql + " , a.F_CUST_DC_STD ";
			mySql = mySql + " , [dbo].[FN_CODENM]('010',a.F_CUST_DC_STD) AS  F_CUST_DC_STDNM ";
			mySql = mySql + " , a.F_CUST_FEE ";
			mySql = mySql + " , a.F_CUST_MEMO ";
			mySql = mySql + " , a.F_CUST_B_GBN ";
			mySql = mySql + " , a.F_CUST_E_GBN ";
			mySql = mySql + " , a.F_DELYN ";
			mySql = mySql + " , [dbo].[FN_CODENM]('012',a.F_DELYN) AS  F_DELYNNM ";
			mySql = mySql + " , a.F_REGDTE ";
			mySql = mySql + " , a.F_CUST_BANKCD ";
			mySql = mySql + " , [dbo].[FN_BANKNM](a.F_CUST_BANKCD) AS  F_CUST_BANKCDNM ";
			mySql = mySql + " , a.F_CUST_DEPNO ";
			mySql = mySql + " , a.F_CUST_DEPNO_NAME ";
			mySql = mySql + " , a.F_CUST_FEETYPE ";
			mySql = mySql + " , [dbo].[FN_CODENM]('032',a.F_CUST_FEETYPE) AS  F_CUST_FEETYPENM ";
			mySql = mySql + " , a.F_CUST_KOIL ";
			mySql = mySql + " , a.F_TAX_NM ";
			mySql = mySql + " , a.F_TAX_DEPNM ";
			mySql = mySql + " , a.F_CUST_SAUPNO ";
			mySql = mySql + " , a.F_CUST_COMPNO ";
			mySql = mySql + " , a.F_CUST_UPT ";
			mySql = mySql + " , a.F_CUST_MOK ";
			mySql = mySql + " , a.F_CUST_BUNGI ";
			// F_CUST_AUTH comes back as the code name, not the code, and is shown that way in the
			// grid.
			mySql = mySql + " , [dbo].[FN_CODENM]('033',a.F_CUST_AUTH) AS F_CUST_AUTH ";
			mySql = mySql + " , a.F_CUST_DEPNO1 ";
			mySql = mySql + " , a.F_CUST_DEPNO_NAME1 ";
			mySql = mySql + " , [dbo].[FN_BANKNM](a.F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";

			//20230217 소비자 보호관련 금액숨김 - s
			if (frmlogin.global.v_F_STOREAMT_YN == "Y")
			{
				// isnull turns a missing amount into 0 so the Int32 conversion during grid filling
				// always has a number to parse.
				mySql = mySql + " , isnull(a.F_CUST_AMT,0) as F_CUST_AMT";
			}
			else
			{
				// With the store-amount flag off, each row carries 0, which the #,### format later
				// shows as an empty cell.
				mySql = mySql + " , 0 as F_CUST_AMT";
			}
			//20230217 소비자 보호관련 금액숨김 - e


			mySql = mySql + " , [dbo].[FN_CUSTOMERDEPT_CNT](a.F_SEQ) F_DEPTCNT";
			mySql = mySql + " , a.F_CUST_ADDRDONGNM1 ";
			mySql = mySql + " , a.F_CUST_ADDR_DETAIL ";
			mySql = mySql + " , a.F_CUST_OUTREQ ";
			// nolock reads without shared locks, so uncommitted rows can appear; the inner join
			// that follows drops any customer whose F_CUST_ADDRDONG has no n_newaddr row.
			mySql = mySql + " from N_CUSTOMER a with(nolock) ";
			
			//20230213 건물번호 추가 - s
			mySql = mySql + " join n_newaddr b with(nolock) on b.f_buildingbun = a.F_CUST_ADDRDONG";
			//20230213 건물번호 추가 - e
				
			mySql = mySql + " where a.F_CUST_COMPNM like '%'+'" + s_comp_nm2.Text.Replace("'", "''") + "' + '%'";
			mySql = mySql + " and a.F_CUST_DEPT like '%'+'" + s_dept_nm2.Text.Replace("'", "''") + "' + '%'";
			mySql = mySql + " and a.F_CUST_PRS like '%'+'" + s_user_nm2.Text.Replace("'", "''") + "' + '%'";

			// Call-centre mode: with no company picked, the scope is the user's own branch plus
			// each f_bran_bdcd that N_COMPANY_CALL lists under it; a picked company narrows to
			// that branch only.
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company2.SelectedValue.ToString() == "")
				{
					mySql = mySql + " and a.F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
				}
				else
				{
					mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company2.SelectedValue.ToString()) + "'";
				}
			}

			// Mode 2 scopes by branch level when no company is picked; a v_bran_gb other than 02,
			// 03, 04 or 05 adds no branch condition at all.
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				if (s_company2.SelectedValue.ToString() != "")
				{
					mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company2.SelectedValue.ToString()) + "' ";
				}
				else
				{
					if (frmlogin.global.v_bran_gb == "03")
					{
						mySql = mySql + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
					}

					if (frmlogin.global.v_bran_gb == "02")
					{
						// Inside this subquery the alias a names N_COMPANY_GP, not N_CUSTOMER, so
						// F_BRAN_DPCD and F_BRAN_GPCD are read from the group table.
						mySql = mySql + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
					}

					if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
					{
						mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "'";
					}
				}
			}

			// Keyset paging: only sequences below the last loaded one are fetched, so repeated
			// calls never return a row already in the grid.
			if (Inq_Seq1 != "0")
			{
				mySql = mySql + " and F_SEQ < '" + EscapeSqlLiteral(Inq_Seq1) + "'";
			}

			if (gbn != "") { mySql = mySql + " and b.f_bupjungdongcd = '" + gbn.Replace("'", "''") + "'"; }
			// hp2 was already escaped above, so it is used as is.
			if (hp2 != "") { mySql = mySql + " and a.F_CUST_HPNO = '" + hp2 + "'"; }

			// The branch-scope conditions are appended a second time here. Both copies are ANDed,
			// so a row must satisfy each; for v_bran_gb "02" both copies take o_bran_cd and the
			// F_BRAN_DPCD values under it in N_COMPANY_GP, so the result is that same set.
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company2.SelectedValue.ToString() == "")
				{
					mySql = mySql + " and a.F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
				}
				else
				{
					mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company2.SelectedValue.ToString()) + "'";
				}
			}

			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				if (s_company2.SelectedValue.ToString() != "")
				{
					mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(s_company2.SelectedValue.ToString()) + "' ";
				}
				else
				{
					if (frmlogin.global.v_bran_gb == "03")
					{
						mySql = mySql + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
					}

					if (frmlogin.global.v_bran_gb == "02")
					{
						mySql = mySql + " and a.f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "')";
					}

					if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
					{
						mySql = mySql + " and a.F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.global.o_bran_cd) + "'";
					}
				}
			}

			// The descending order is what keeps the cursor valid, since TOP 50 then takes the
			// newest rows below Inq_Seq1 and the last row added is the smallest.
			mySql = mySql + " order by a.F_SEQ desc";

			DataSet DS = DB.GetDataSet(mySql);

			if (DS.Tables[0].Rows.Count > 0)
			{
				// Rows are appended to what the grid already holds; nothing here clears it.
				for (Int32 i = 0; i < DS.Tables[0].Rows.Count; i++)
				{
					int n = dataGridView3.Rows.Add();
					dataGridView3.Rows[n].Cells["s_SEQ1"].Value = DS.Tables[0].Rows[i]["F_SEQ"].ToString();
					dataGridView3.Rows[n].Cells["s_BRAN_NM1"].Value = DS.Tables[0].Rows[i]["F_BRAN_NM"].ToString();
					dataGridView3.Rows[n].Cells["s_BRAN_CD1"].Value = DS.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_CD1"].Value = DS.Tables[0].Rows[i]["F_CUST_CD"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_GB1"].Value = DS.Tables[0].Rows[i]["F_CUST_GB"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_GBNM1"].Value = DS.Tables[0].Rows[i]["F_CUST_GBNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_COMPNM1"].Value = DS.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_PRS1"].Value = DS.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_ID1"].Value = DS.Tables[0].Rows[i]["F_CUST_ID"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_PWD1"].Value = DS.Tables[0].Rows[i]["F_CUST_PWD"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_CLASS1"].Value = DS.Tables[0].Rows[i]["F_CUST_CLASS"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_CLASSNM1"].Value = DS.Tables[0].Rows[i]["F_CUST_CLASSNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DEPT1"].Value = DS.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_TELNO1"].Value = DS.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_TELNO_S1"].Value = DS.Tables[0].Rows[i]["F_CUST_TELNO_S"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_HPNO11"].Value = DS.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_FAXNO11"].Value = DS.Tables[0].Rows[i]["F_CUST_FAXNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_ADDRDONG1"].Value = DS.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_ADDRDONGNM11"].Value = DS.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_POSTNO1"].Value = DS.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_ADDR1"].Value = DS.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_YAKDO1"].Value = DS.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_BIGO1"].Value = DS.Tables[0].Rows[i]["F_CUST_BIGO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_SUGUM1"].Value = DS.Tables[0].Rows[i]["F_CUST_SUGUM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_MAGAMS1"].Value = DS.Tables[0].Rows[i]["F_CUST_MAGAMS"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_MAGAME1"].Value = DS.Tables[0].Rows[i]["F_CUST_MAGAME"].ToString();
					dataGridView3.Rows[n].Cells["s_PAY_GBN1"].Value = DS.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
					dataGridView3.Rows[n].Cells["s_PAY_GBNNM1"].Value = DS.Tables[0].Rows[i]["F_PAY_GBNNM"].ToString();
					dataGridView3.Rows[n].Cells["s_TAX_YN1"].Value = DS.Tables[0].Rows[i]["F_TAX_YN"].ToString();
					dataGridView3.Rows[n].Cells["s_TAX_YNNM1"].Value = DS.Tables[0].Rows[i]["F_TAX_YNNM"].ToString();
					dataGridView3.Rows[n].Cells["s_ORDER_GBN1"].Value = DS.Tables[0].Rows[i]["F_ORDER_GBN"].ToString();
					dataGridView3.Rows[n].Cells["s_ORDER_GBNNM1"].Value = DS.Tables[0].Rows[i]["F_ORDER_GBNNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_EMAIL1"].Value = DS.Tables[0].Rows[i]["F_CUST_EMAIL"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_HP1"].Value = DS.Tables[0].Rows[i]["F_CUST_HP"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_COUPON1"].Value = DS.Tables[0].Rows[i]["F_CUST_COUPON"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_COUPON_STD1"].Value = DS.Tables[0].Rows[i]["F_CUST_COUPON_STD"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DC1"].Value = DS.Tables[0].Rows[i]["F_CUST_DC"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DC_STD1"].Value = DS.Tables[0].Rows[i]["F_CUST_DC_STD"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DC_STDNM1"].Value = DS.Tables[0].Rows[i]["F_CUST_DC_STDNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_FEE1"].Value = DS.Tables[0].Rows[i]["F_CUST_FEE"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_MEMO1"].Value = DS.Tables[0].Rows[i]["F_CUST_MEMO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_B_GBN1"].Value = DS.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_E_GBN1"].Value = DS.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();
					dataGridView3.Rows[n].Cells["s_DELYN1"].Value = DS.Tables[0].Rows[i]["F_DELYN"].ToString();
					dataGridView3.Rows[n].Cells["s_DELYNNM1"].Value = DS.Tables[0].Rows[i]["F_DELYNNM"].ToString();
					dataGridView3.Rows[n].Cells["s_REGDTE1"].Value = DS.Tables[0].Rows[i]["F_REGDTE"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_BANKCDNM1"].Value = DS.Tables[0].Rows[i]["F_CUST_BANKCDNM"].ToString();
					dataGridView3.Rows[n].Cells["s_TAX_NM1"].Value = DS.Tables[0].Rows[i]["F_TAX_NM"].ToString();
					dataGridView3.Rows[n].Cells["s_TAX_DEPNM1"].Value = DS.Tables[0].Rows[i]["F_TAX_DEPNM"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_SAUPNO1"].Value = DS.Tables[0].Rows[i]["F_CUST_SAUPNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_COMPNO1"].Value = DS.Tables[0].Rows[i]["F_CUST_COMPNO"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_UPT1"].Value = DS.Tables[0].Rows[i]["F_CUST_UPT"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_MOK1"].Value = DS.Tables[0].Rows[i]["F_CUST_MOK"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_BUNGI1"].Value = DS.Tables[0].Rows[i]["F_CUST_BUNGI"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_AUTH1"].Value = DS.Tables[0].Rows[i]["F_CUST_AUTH"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DEPNO11"].Value = DS.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_DEPNO_NAME11"].Value = DS.Tables[0].Rows[i]["F_CUST_DEPNO_NAME1"].ToString();
					// The amount must parse as an Int32; 1234567 is shown as 1,234,567 and 0 as an
					// empty string.
					dataGridView3.Rows[n].Cells["s_CUST_AMT1"].Value = string.Format("{0:#,###}", System.Convert.ToInt32(DS.Tables[0].Rows[i]["F_CUST_AMT"].ToString()));
					dataGridView3.Rows[n].Cells["s_CUST_ADDRDONGNM111"].Value = DS.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_ADDR_DETAIL1"].Value = DS.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
					dataGridView3.Rows[n].Cells["s_CUST_OUTREQ1"].Value = DS.Tables[0].Rows[i]["F_CUST_OUTREQ"].ToString();
				}
			}
			DB.Close();
		}

		private void dataGridView3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hands the whole grid and a title string to SendDataToExcel.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			SendDataToExcel(this.dataGridView3, "지역별고객");
		}

		/// <summary>
		/// captions decides whether row 1 gets the grid's header texts; data always starts on row
		/// 2.
		/// </summary>
		private void ExportExcel2(bool captions)
		{
			saveFileDialog1.FileName = "TempName";
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog1.InitialDirectory = "c:\\";

			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				Int32 ascii = 0;
				object Missing = System.Type.Missing;
				Excel.Application oXL = null;
				Excel._Workbook oWB;
				Excel.Sheets oSheetsColl;
				Excel._Worksheet oSheet;

				string[] v_capton = new string[dataGridView3.ColumnCount];
				string[] s_capton = new string[dataGridView3.ColumnCount];

				// Only grid columns 1 to 14 are exported, so the grid needs at least 15 columns
				// and at least one row, since header text is read through Rows[0].
				for (Int32 col = 1; col < 15; col++)
				{
					v_capton[col] = dataGridView3.Rows[0].Cells[col].OwningColumn.HeaderText.ToString();

					// Maps a grid column to an Excel letter one place to the right: column 1 gives
					// 66, B, and column 14 gives 79, O, so sheet column A stays empty.
					ascii = col + 65;
					s_capton[col] = (Convert.ToString((char)ascii));
				}

				try
				{
					oXL = new Excel.Application();
					oWB = (Excel._Workbook)(oXL.Workbooks.Add(Type.Missing));
					oSheetsColl = (EXCEL.Sheets)oWB.Worksheets;
					oSheet = (Excel._Worksheet)oSheetsColl[1];

					if (captions)
					{
						// Headers go in row 1, and each exported column gets a width of 15.
						for (Int32 Collumn = 1; Collumn < 15; Collumn++)
						{
							Excel.Range ar = oSheet.get_Range(s_capton[Collumn] + "1");
							ar.Value2 = v_capton[Collumn];
							ar.EntireColumn.ColumnWidth = 15;
						}
					}

					for (Int32 Row = 0; Row < dataGridView3.RowCount; Row++)
					{
						for (Int32 Collumn = 1; Collumn < 15; Collumn++)
						{
							// Grid row r goes to sheet row r+2; the leading apostrophe makes Excel
							// keep the value as text, so codes and phone numbers keep leading
							// zeros. Each cell must hold a non-null value.
							oSheet.get_Range(s_capton[Collumn] + System.Convert.ToString(Row + 2)).set_Value(Missing, "'" + dataGridView3.Rows[Row].Cells[Collumn].Value.ToString());
						}
					}

					// Excel stays hidden and is not handed to the user, so the finally block can
					// close it.
					oXL.Visible = false;
					oXL.UserControl = false;

					// xlWorkbookNormal writes the legacy .xls format that matches the dialog's
					// filter and extension.
					oWB.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, Missing, Missing,
					 Missing, Missing, Excel.XlSaveAsAccessMode.xlNoChange,
					 Missing, Missing, Missing, Missing, Missing);

					// false closes the workbook without saving it again after SaveAs.
					oWB.Close(false, Missing, Missing);

					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

					MessageBox.Show("엑셀로 전환되었습니다.");
				}
				catch (Exception ex)
				{
					MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
				}
				finally
				{
					// Runs on success or error: alerts are turned off so Quit does not open a
					// prompt, then the COM reference to the application is released.
					if (oXL != null)
					{
						oXL.DisplayAlerts = false;
						oXL.Quit();
						if (System.Runtime.InteropServices.Marshal.IsComObject(oXL))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
					}
				}
			}
		}

		private void cmdInq3_Click(object sender, EventArgs e)
		{
			// The grid is emptied before dataview4 runs, so it shows only the results of this
			// search.
			dataGridView4.Rows.Clear();
			dataview4();
			s_comp_nm3.Focus();
		}
	}
}
