using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObnoRia
{
	public partial class FrmCustomer : System.Windows.Forms.Form
	{
		private void dataview2()
		{
			DBCONN conn = new DBCONN();
			conn.Open();

			String F_HPNO = s_hp1.Text.Replace("-", "");
			F_HPNO = F_HPNO.Trim();
			string strQuery = "";

			strQuery = " Select   ";
			strQuery = strQuery + "  F_SEQ  ";
			strQuery = strQuery + " , [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
			strQuery = strQuery + " , F_BRAN_CD ";
			strQuery = strQuery + " , F_CUST_CD ";
			strQuery = strQuery + " , F_CUST_GB ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('007',F_CUST_GB) AS F_CUST_GBNM  ";
			strQuery = strQuery + " , F_CUST_COMPNM ";
			strQuery = strQuery + " , F_CUST_PRS ";
			strQuery = strQuery + " , F_CUST_ID ";
			strQuery = strQuery + " , F_CUST_PWD ";
			strQuery = strQuery + " , F_CUST_CLASS ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('011',F_CUST_CLASS) AS F_CUST_CLASSNM  ";
			strQuery = strQuery + " , F_CUST_DEPT ";
			strQuery = strQuery + " , F_CUST_TELNO ";
			strQuery = strQuery + " , F_CUST_TELNO_S ";
			strQuery = strQuery + " , [dbo].[FN_HANDPH](F_CUST_HPNO) AS F_CUST_HPNO ";
			strQuery = strQuery + " , F_CUST_FAXNO ";
			strQuery = strQuery + " , F_CUST_ADDRDONG ";
			strQuery = strQuery + " , F_CUST_ADDRDONGNM ";
			strQuery = strQuery + " , CASE WHEN F_CUST_POSTNO = '' THEN '' ELSE  SUBSTRING(F_CUST_POSTNO,1,3) + '-' + SUBSTRING(F_CUST_POSTNO,4,6) END AS F_CUST_POSTNO";
			strQuery = strQuery + " , F_CUST_ADDR ";
			strQuery = strQuery + " , F_CUST_YAKDO ";
			strQuery = strQuery + " , F_CUST_BIGO ";
			strQuery = strQuery + " , F_CUST_SUGUM ";
			strQuery = strQuery + " , F_CUST_MAGAMS ";
			strQuery = strQuery + " , F_CUST_MAGAME ";
			strQuery = strQuery + " , F_PAY_GBN ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('008',F_PAY_GBN) AS F_PAY_GBNNM ";
			strQuery = strQuery + " , CASE WHEN F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('012',F_TAX_YN) AS F_TAX_YNNM ";
			strQuery = strQuery + " , F_ORDER_GBN ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('009',F_ORDER_GBN) AS F_ORDER_GBNNM ";
			strQuery = strQuery + " , F_CUST_EMAIL ";
			strQuery = strQuery + " , F_CUST_HP ";
			strQuery = strQuery + " , F_CUST_COUPON ";
			strQuery = strQuery + " , F_CUST_COUPON_STD ";
			strQuery = strQuery + " , F_CUST_DC ";
			strQuery = strQuery + " , F_CUST_DC_STD ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('010',F_CUST_DC_STD) AS  F_CUST_DC_STDNM ";
			strQuery = strQuery + " , F_CUST_FEE ";
			strQuery = strQuery + " , F_CUST_MEMO ";
			strQuery = strQuery + " , F_CUST_B_GBN ";
			strQuery = strQuery + " , F_CUST_E_GBN ";
			strQuery = strQuery + " , F_DELYN ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('012',F_DELYN) AS  F_DELYNNM ";
			strQuery = strQuery + " , F_REGDTE ";
			strQuery = strQuery + " , F_CUST_BANKCD ";
			strQuery = strQuery + " , [dbo].[FN_BANKNM](F_CUST_BANKCD) AS  F_CUST_BANKCDNM ";
			strQuery = strQuery + " , F_CUST_DEPNO ";
			strQuery = strQuery + " , F_CUST_DEPNO_NAME ";
			strQuery = strQuery + " , F_CUST_FEETYPE ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('032',F_CUST_FEETYPE) AS  F_CUST_FEETYPENM ";
			strQuery = strQuery + " , F_CUST_KOIL ";
			strQuery = strQuery + " , F_TAX_NM ";
			strQuery = strQuery + " , F_TAX_DEPNM ";
			strQuery = strQuery + " , F_CUST_SAUPNO ";
			strQuery = strQuery + " , F_CUST_COMPNO ";
			strQuery = strQuery + " , F_CUST_UPT ";
			strQuery = strQuery + " , F_CUST_MOK ";
			strQuery = strQuery + " , F_CUST_BUNGI ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
			strQuery = strQuery + " , F_CUST_DEPNO1 ";
			strQuery = strQuery + " , F_CUST_DEPNO_NAME1 ";
			strQuery = strQuery + " , [dbo].[FN_BANKNM](F_CUST_BANKCD1) AS  F_CUST_BANKCD1 ";

			if (frmlogin.@global.v_F_STOREAMT_YN == "Y")
			{
			strQuery = strQuery + " , isnull(F_CUST_AMT,0) as F_CUST_AMT";
			}
			else
			{
			strQuery = strQuery + " , 0 as F_CUST_AMT";
			}
			strQuery = strQuery + " , [dbo].[FN_CUSTOMERDEPT_CNT](F_SEQ) F_DEPTCNT";
			strQuery = strQuery + " , F_CUST_ADDRDONGNM1 ";
			strQuery = strQuery + " , F_CUST_ADDR_DETAIL ";
			strQuery = strQuery + " , F_CUST_OUTREQ ";
			strQuery = strQuery + " from N_CUSTOMER  with(nolock) ";
			strQuery = strQuery + " where F_CUST_COMPNM like '%'+'" + s_comp_nm1.Text.Replace("'", "''") + "' + '%'";
			strQuery = strQuery + " and F_CUST_DEPT like '%'+'" + s_dept_nm1.Text.Replace("'", "''") + "' + '%'";
			strQuery = strQuery + " and F_CUST_PRS like '%'+'" + s_user_nm1.Text.Replace("'", "''") + "' + '%'";
			strQuery = strQuery + " and F_TAX_YN = 'Y' ";

			if (frmlogin.@global.v_BRAN_CALLGB == "1")
			{
				if (s_company1.SelectedValue.ToString() == "")
				{
			strQuery = strQuery + " and F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
				}
				else
				{
					strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(s_company1.SelectedValue) + "'";
				}
			}
			else if (frmlogin.@global.v_BRAN_CALLGB == "2")
			{
				if (s_company1.SelectedValue.ToString() != "")
				{
					strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(s_company1.SelectedValue) + "' ";
				}
				else
				{
					if (frmlogin.@global.v_bran_gb == "03")
					{
			strQuery = strQuery + " and f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
					}
					else if (frmlogin.@global.v_bran_gb == "02")
					{
			strQuery = strQuery + " and f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
					}
					else if (frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05")
					{
			strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "'";
					}
				}
			}

			if (F_HPNO != "")
			{
			strQuery = strQuery + " and F_CUST_HPNO = '" + F_HPNO.Replace("'", "''") + "'";
			}

			if (s_company1.SelectedValue.ToString() != "")
			{
				strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(s_company1.SelectedValue) + "' ";
			}

			strQuery = strQuery + " order by F_SEQ desc";
			DataSet Source = conn.GetDataSet(strQuery);

			if (Source.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < Source.Tables[0].Rows.Count; i++)
				{
					int newRow = dataGridView2.Rows.Add();

					dataGridView2.Rows[newRow].Cells["F_SEQ1"].Value = Source.Tables[0].Rows[i]["F_SEQ"].ToString();
					dataGridView2.Rows[newRow].Cells["F_BRAN_NM1"].Value = Source.Tables[0].Rows[i]["F_BRAN_NM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_BRAN_CD1"].Value = Source.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_CD1"].Value = Source.Tables[0].Rows[i]["F_CUST_CD"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_GB1"].Value = Source.Tables[0].Rows[i]["F_CUST_GB"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_GBNM1"].Value = Source.Tables[0].Rows[i]["F_CUST_GBNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_COMPNM1"].Value = Source.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_PRS1"].Value = Source.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_ID1"].Value = Source.Tables[0].Rows[i]["F_CUST_ID"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_PWD1"].Value = Source.Tables[0].Rows[i]["F_CUST_PWD"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_CLASS1"].Value = Source.Tables[0].Rows[i]["F_CUST_CLASS"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_CLASSNM1"].Value = Source.Tables[0].Rows[i]["F_CUST_CLASSNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DEPT1"].Value = Source.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_TELNO1"].Value = Source.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_TELNO_S1"].Value = Source.Tables[0].Rows[i]["F_CUST_TELNO_S"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_HPNO11"].Value = Source.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_FAXNO11"].Value = Source.Tables[0].Rows[i]["F_CUST_FAXNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_ADDRDONG1"].Value = Source.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_ADDRDONGNM11"].Value = Source.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_POSTNO1"].Value = Source.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_ADDR1"].Value = Source.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_YAKDO1"].Value = Source.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_BIGO1"].Value = Source.Tables[0].Rows[i]["F_CUST_BIGO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_SUGUM1"].Value = Source.Tables[0].Rows[i]["F_CUST_SUGUM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_MAGAMS1"].Value = Source.Tables[0].Rows[i]["F_CUST_MAGAMS"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_MAGAME1"].Value = Source.Tables[0].Rows[i]["F_CUST_MAGAME"].ToString();
					dataGridView2.Rows[newRow].Cells["F_PAY_GBN1"].Value = Source.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_PAY_GBNNM1"].Value = Source.Tables[0].Rows[i]["F_PAY_GBNNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_TAX_YN1"].Value = Source.Tables[0].Rows[i]["F_TAX_YN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_TAX_YNNM1"].Value = Source.Tables[0].Rows[i]["F_TAX_YNNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_ORDER_GBN1"].Value = Source.Tables[0].Rows[i]["F_ORDER_GBN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_ORDER_GBNNM1"].Value = Source.Tables[0].Rows[i]["F_ORDER_GBNNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_EMAIL1"].Value = Source.Tables[0].Rows[i]["F_CUST_EMAIL"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_HP1"].Value = Source.Tables[0].Rows[i]["F_CUST_HP"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_COUPON1"].Value = Source.Tables[0].Rows[i]["F_CUST_COUPON"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_COUPON_STD1"].Value = Source.Tables[0].Rows[i]["F_CUST_COUPON_STD"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DC1"].Value = Source.Tables[0].Rows[i]["F_CUST_DC"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DC_STD1"].Value = Source.Tables[0].Rows[i]["F_CUST_DC_STD"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DC_STDNM1"].Value = Source.Tables[0].Rows[i]["F_CUST_DC_STDNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_FEE1"].Value = Source.Tables[0].Rows[i]["F_CUST_FEE"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_MEMO1"].Value = Source.Tables[0].Rows[i]["F_CUST_MEMO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_B_GBN1"].Value = Source.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_E_GBN1"].Value = Source.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_DELYN1"].Value = Source.Tables[0].Rows[i]["F_DELYN"].ToString();
					dataGridView2.Rows[newRow].Cells["F_DELYNNM1"].Value = Source.Tables[0].Rows[i]["F_DELYNNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_REGDTE1"].Value = Source.Tables[0].Rows[i]["F_REGDTE"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_BANKCDNM1"].Value = Source.Tables[0].Rows[i]["F_CUST_BANKCDNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_TAX_NM1"].Value = Source.Tables[0].Rows[i]["F_TAX_NM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_TAX_DEPNM1"].Value = Source.Tables[0].Rows[i]["F_TAX_DEPNM"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_SAUPNO1"].Value = Source.Tables[0].Rows[i]["F_CUST_SAUPNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_COMPNO1"].Value = Source.Tables[0].Rows[i]["F_CUST_COMPNO"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_UPT1"].Value = Source.Tables[0].Rows[i]["F_CUST_UPT"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_MOK1"].Value = Source.Tables[0].Rows[i]["F_CUST_MOK"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_BUNGI1"].Value = Source.Tables[0].Rows[i]["F_CUST_BUNGI"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_AUTH1"].Value = Source.Tables[0].Rows[i]["F_CUST_AUTH"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DEPNO11"].Value = Source.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_DEPNO_NAME11"].Value = Source.Tables[0].Rows[i]["F_CUST_DEPNO_NAME1"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_AMT1"].Value = string.Format("{0:#,###}", Convert.ToInt32(Source.Tables[0].Rows[i]["F_CUST_AMT"].ToString()));
					dataGridView2.Rows[newRow].Cells["F_CUST_ADDRDONGNM111"].Value = Source.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_ADDR_DETAIL1"].Value = Source.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
					dataGridView2.Rows[newRow].Cells["F_CUST_OUTREQ1"].Value = Source.Tables[0].Rows[i]["F_CUST_OUTREQ"].ToString();

				}
			}

			conn.Close();
		}

		void button2_Click(object sender, EventArgs e)
		{
			SendDataToExcel(dataGridView2, "세금계산서고객");
		}


		private void dataview1_exl()
		{
			string File_Name = "";

			saveFileDialog1.FileName = "TempName";
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog1.InitialDirectory = @"C:\";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				File_Name = saveFileDialog1.FileName;
			}
			else
			{
				return;
			}

			if (s_company.SelectedValue == null)
			{
				return;
			}

			DBCONN conn = new DBCONN();
			conn.Open();
			string strQuery;

			String F_HPNO = s_hp.Text.Replace("-", "");
			F_HPNO = F_HPNO.Trim();

			strQuery = " Select  ";
			strQuery = strQuery + "  [dbo].[FN_BRANNM](F_BRAN_CD) as F_BRAN_NM ";
			strQuery = strQuery + " , F_CUST_COMPNM ";
			strQuery = strQuery + " , F_CUST_PRS ";
			strQuery = strQuery + " , F_CUST_ID ";
			strQuery = strQuery + " , F_CUST_PWD ";
			strQuery = strQuery + " , F_CUST_DEPT ";
			strQuery = strQuery + " , F_CUST_TELNO ";
			strQuery = strQuery + " , [dbo].[FN_HANDPH](F_CUST_HPNO) AS F_CUST_HPNO ";
			strQuery = strQuery + " , [dbo].[FN_CODENM]('008',F_PAY_GBN) AS F_PAY_GBNNM ";

			if (frmlogin.@global.v_F_STOREAMT_YN == "Y")
			{
			strQuery = strQuery + " , isnull(F_CUST_AMT,0) as F_CUST_AMT";
			}
			else
			{
			strQuery = strQuery + " , 0 as F_CUST_AMT";
			}
			strQuery = strQuery + " , [dbo].[FN_CODENM]('033',F_CUST_AUTH) AS F_CUST_AUTH ";
			strQuery = strQuery + " , F_CUST_ADDRDONGNM ";
			strQuery = strQuery + " , F_CUST_ADDR ";
			strQuery = strQuery + " , F_CUST_ADDR_DETAIL ";
			strQuery = strQuery + " , F_CUST_DEPNO1 ";
			strQuery = strQuery + " , CASE WHEN F_TAX_YN = 'Y' THEN 'YES' else 'NO' end as F_TAX_YN ";
			strQuery = strQuery + " , F_CUST_EMAIL ";
			strQuery = strQuery + " , F_CUST_MEMO ";
			strQuery = strQuery + " , F_CUST_YAKDO ";
			strQuery = strQuery + " , F_CUST_BIGO ";
			strQuery = strQuery + " from N_CUSTOMER  ";
			strQuery = strQuery + " where F_CUST_COMPNM like '%'+'" + s_comp_nm.Text.Replace("'", "''") + "' + '%'";
			strQuery = strQuery + " and F_CUST_DEPT like '%'+'" + s_dept_nm.Text.Replace("'", "''") + "' + '%'";
			strQuery = strQuery + " and F_CUST_PRS like '%'+'" + s_user_nm.Text.Replace("'", "''") + "' + '%'";

			if (Inq_Seq != "0")
			{
				strQuery = strQuery + " and F_SEQ < '" + EscapeSqlLiteral(Inq_Seq) + "'";
			}

			if (F_HPNO != "")
			{
				strQuery = strQuery + " and F_CUST_HPNO like '%'+'" + F_HPNO.Replace("'", "''") + "' + '%'";
			}

			if (frmlogin.@global.v_BRAN_CALLGB == "1")
			{
				if (s_company.SelectedValue.ToString() == "")
				{
			strQuery = strQuery + " and F_BRAN_CD in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
				}
				else
				{
					strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(s_company.SelectedValue) + "'";
				}
			}
			else if (frmlogin.@global.v_BRAN_CALLGB == "2")
			{
				if (s_company.SelectedValue.ToString() != "")
				{
					strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(s_company.SelectedValue) + "' ";
				}
				else
				{
					if (frmlogin.@global.v_bran_gb == "03")
					{
			strQuery = strQuery + " and f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
					}
					else if (frmlogin.@global.v_bran_gb == "02")
					{
			strQuery = strQuery + " and f_bran_cd in (select '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "')";
					}
					else if (frmlogin.@global.v_bran_gb == "04" || frmlogin.@global.v_bran_gb == "05")
					{
			strQuery = strQuery + " and F_BRAN_CD = '" + EscapeSqlLiteral(frmlogin.@global.o_bran_cd) + "'";
					}
				}
			}
			strQuery = strQuery + " order by F_SEQ desc";
			DataSet Source = conn.GetDataSet(strQuery);


			int i = 0;
			int j = 0;
			string S_TEXT = null;
			Excel._Application xlapp;
			Excel._Workbook xlWorkBook;
			Excel._Worksheet xlWorkSheet;

			object misValue = System.Reflection.Missing.Value;

			xlapp = new Excel.Application();
			xlWorkBook = xlapp.Workbooks.Add(misValue);
			xlWorkSheet = (Excel._Worksheet)xlWorkBook.Worksheets[1];

			for (i = 0; i <= Source.Tables[0].Rows.Count - 1; i++)
			{
				xlWorkSheet.Cells[1, 1] = "회원사명";
				xlWorkSheet.Cells[1, 2] = "회사명";
				xlWorkSheet.Cells[1, 3] = "담당자";
				xlWorkSheet.Cells[1, 4] = "고객ID";
				xlWorkSheet.Cells[1, 5] = "비밀번호";
				xlWorkSheet.Cells[1, 6] = "부서";
				xlWorkSheet.Cells[1, 7] = "전화번호";
				xlWorkSheet.Cells[1, 8] = "휴대폰";
				xlWorkSheet.Cells[1, 9] = "결재";
				xlWorkSheet.Cells[1, 10] = "적립금";
				xlWorkSheet.Cells[1, 11] = "권한";
				xlWorkSheet.Cells[1, 12] = "주소동명";
				xlWorkSheet.Cells[1, 13] = "주소";
				xlWorkSheet.Cells[1, 14] = "상세주소";
				xlWorkSheet.Cells[1, 15] = "가상계좌";
				xlWorkSheet.Cells[1, 16] = "세금";
				xlWorkSheet.Cells[1, 17] = "이메일";
				xlWorkSheet.Cells[1, 18] = "메모";
				xlWorkSheet.Cells[1, 19] = "약도";
				xlWorkSheet.Cells[1, 20] = "업체특징";
				for (j = 0; j <= Source.Tables[0].Columns.Count - 1; j++)
				{
					S_TEXT = Source.Tables[0].Rows[i].ItemArray[j].ToString();
					xlWorkSheet.Cells[i + 2, j + 1] = "'" + S_TEXT;
				}
			}
			xlWorkBook.SaveAs(File_Name, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);

			xlWorkBook.Close(true, misValue, misValue);
			xlapp.Quit();

			releaseObject(xlWorkSheet);
			releaseObject(xlWorkBook);
			releaseObject(xlapp);

			conn.Close();
			MessageBox.Show(File_Name + " 엑셀로 전환되었습니다.");
		}

		private void releaseObject(object obj)
		{
			try
			{
				if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
				obj = null;
			}
			catch (Exception ex)
			{
				obj = null;
				MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
			}
			finally
			{
				GC.Collect();
			}
		}

		private void ExportExcel1(bool captions)
		{
			saveFileDialog1.FileName = "TempName";
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog1.InitialDirectory = @"C:\";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				int cChar = 0;
				object missValue = System.Type.Missing;
				Excel.Application excel = null; //Excel COM object.
				Excel._Workbook xlWorkBook;
				Excel.Sheets xlWorkSheets;
				Excel._Worksheet xlWorkSheet;
				string[] ColName = new string[dataGridView2.ColumnCount]; //Array to hold all captions of grid view columns
				string[] CorespondingColName = new string[dataGridView2.ColumnCount]; //Size of this array is based column count in grid view.

				for (int i = 1; i < 15; i++)
				{
					ColName[i] = dataGridView2.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();
					cChar = i + 65;
					CorespondingColName[i] = Convert.ToString((char)cChar);
				}

				try
				{
					excel = new Excel.Application();
					xlWorkBook = excel.Workbooks.Add(System.Reflection.Missing.Value);
					xlWorkSheets = xlWorkBook.Worksheets;
					xlWorkSheet = (Excel._Worksheet)xlWorkSheets.get_Item(1);

					if (captions)
					{
						//set captions for excel sheet columns based on the grid view columns
						for (int i = 1; i < 15; i++)
						{
							Excel.Range Col = xlWorkSheet.Range[CorespondingColName[i] + "1"];
							Col.Value = ColName[i];
							Col.EntireColumn.ColumnWidth = 15;
						}
					}

					// add all the grid view rows to corresponding excel sheet cells.
					for (int rowCount = 0; rowCount < dataGridView2.RowCount; rowCount++)
					{
						for (int colCount = 1; colCount < 15; colCount++)
						{
							xlWorkSheet.Range[CorespondingColName[colCount] + Convert.ToString(rowCount + 2)].Value = "'" + dataGridView2.Rows[rowCount].Cells[colCount].Value.ToString();
						}
					}

					excel.Visible = false;
					excel.UserControl = false;
					xlWorkBook.SaveAs(saveFileDialog1.FileName, Excel.XlFileFormat.xlWorkbookNormal, missValue,
										  missValue, missValue, missValue, Excel.XlSaveAsAccessMode.xlNoChange,
										  missValue, missValue, missValue, missValue, missValue);
					xlWorkBook.Close(false, missValue, missValue);
					Cursor.Current = Cursors.Default;
					MessageBox.Show("엑셀로 전환되었습니다.");
				}
				catch (Exception ex)
				{
					MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
				}
				finally
				{
					if (excel != null)
					{
						excel.DisplayAlerts = false;
						excel.Quit();
						if (System.Runtime.InteropServices.Marshal.IsComObject(excel))
							System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
					}
				}
			}
		}

		void cmdInq2_Click(object sender, EventArgs e)
		{
			dataGridView3.Rows.Clear();
			s_bupjungdongcd = "";
			dataview3(s_bupjungdongcd);
			s_comp_nm2.Focus();
		}
	}
}
