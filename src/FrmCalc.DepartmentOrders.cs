/*
 * Fills a department's order grid for one customer and manages the company picker beside it.
 * Dept_bottomdataview1 builds one SQL string from the customer sequence, the T_REGDTED/T_REGDTED1
 * date range, the selected company in s_company5 and the login's branch settings in
 * frmlogin.global. It then copies each row into dataGridView11 and sums three fee columns into
 * tbamt1–tbamt3. The other handlers let s_company6 switch between a typed search box and a fixed
 * dropdown, pick the first item that matches on Enter, reset on right-click, and route the
 * calendar image and month combo to a context menu and chg_dte.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using AsyncSocket;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Rebuilds dataGridView11 from scratch for one customer sequence. The grid is cleared and
        /// the three totals are set to "0" first, so that a query with no rows leaves zeros rather
        /// than the previous customer's figures.
        /// </summary>
        private void Dept_bottomdataview1(string f_custseq)
        {

            dataGridView11.Rows.Clear();

            tbamt1.Text = "0";
            tbamt2.Text = "0";
            tbamt3.Text = "0";

            // The connection is opened here and closed only at the end of the method, after every
            // row has been read.
            DBCONN dbconn = new DBCONN(); dbconn.Open();
            string SQL = "";

			SQL =" select [dbo].[FN_CONDTE](a.f_order_dte) as d_ORDER_DTE ";
			SQL+="  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2)  as d_ORDER_TIME " ;
			SQL+="  ,b.f_cust_cd as d_cust_cd1    " ;
			SQL+="  ,a.f_day_seq as d_DAY_SEQ    " ;
			SQL+="  ,b.f_cust_compnm as d_CUST_COMPNM1    " ;
			SQL+="  ,b.f_cust_dept as d_CUST_DEPT1    " ;
			SQL+="  ,b.f_cust_prs as d_CUST_PRS1 " ;
			SQL+="  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as d_CUST_HPNO1 " ;
			SQL+="  ,a.f_cust_telno as d_CUST_TELNO1 " ;
			SQL+="  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as d_ETC4NM " ;
			SQL+="  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as d_ETC2NM " ;
			SQL+="  ,a.F_CUST_ADDRDONGNM1 as d_CUST_ADDRDONGNM1 " ;
			SQL+="  ,a.F_CUST_ADDRDONGNM2 as d_CUST_ADDRDONGNM2 " ;
			SQL+="  ,a.F_ORDER_TOTFEE as d_ORDER_TOTFEE " ;
			SQL+="  ,a.F_ORDER_TFEE as d_ORDER_TFEE " ;
			SQL+="  ,a.F_ORDER_ADDFEE as d_ORDER_ADDFEE " ;
			SQL+="  ,[dbo].[FN_KISANM](a.F_KISA_PSEQ)  AS d_kisanm " ;
			SQL+="  ,a.f_order_bigo as d_order_bigo " ;
			SQL+="  from n_order a with(nolock) ";
			SQL+="    join n_customer b with(nolock) on a.f_customer_seq  = b.f_seq " ;

            // A null customer sequence becomes an empty string, and single quotes are doubled so
            // the value stays inside its quoted literal. The date bounds are yyyyMMdd text
            // compared inclusively at both ends.
            SQL = SQL  + "  where a.f_status = '16' and a.f_customer_seq = '" + (f_custseq ?? "").Replace("'", "''") + "' ";
            SQL = SQL + "    and a.F_ORDER_DTE between '" + T_REGDTED.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTED1.Value.ToString("yyyyMMdd") + "'";

            // For call type "1", an empty company selection means the login's own branch plus
            // every branch that N_COMPANY_CALL lists under it. Otherwise only the selected branch
            // is used.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company5.SelectedValue.ToString() == "")
                {
                    SQL = SQL + " and a.F_BRAN_CD in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd + "')";
                }
                else
                {
                    SQL = SQL + " and a.F_BRAN_CD = '" + s_company5.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }

            // For call type "2", a selected company wins. Otherwise v_bran_gb decides: "03" adds
            // the branches under N_COMPANY_DP, and "02" walks N_COMPANY_GP to N_COMPANY_DP and
            // filters on the customer's branch (b) rather than the order's. "04" and "05" use the
            // own branch only, and any other value adds no branch filter.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (s_company5.SelectedValue.ToString() != "")
                {
                    SQL = SQL + "    and a.f_bran_cd = '" + s_company5.SelectedValue.ToString().Replace("'", "''") + "'  ";

                }
                else
                {
                    if (frmlogin.global.v_bran_gb == "03")
                    {
                        SQL = SQL + " and a.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "02")
                    {
                        SQL = SQL + " and b.f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    }
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                    {
                        SQL = SQL + " and a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                    }
                }
            }

            // Rows are sorted by order date alone, so orders on the same day come back in no fixed
            // time order.
            SQL += " order by a.f_order_dte";

            DataSet dataSet = dbconn.GetDataSet(SQL);
            int n = 0;
            double l_tamt1 = 0, l_tamt2 = 0, l_tamt3 = 0;
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    n = dataGridView11.Rows.Add();
                    // Cell names match the SQL column aliases one for one, and the grid must
                    // define a column with each name.
                    dataGridView11.Rows[n].Cells["d_ORDER_DTE"].Value = (dataSet.Tables[0].Rows[i]["d_ORDER_DTE"].ToString());
                    dataGridView11.Rows[n].Cells["d_ORDER_TIME"].Value = (dataSet.Tables[0].Rows[i]["d_ORDER_TIME"].ToString());
                    dataGridView11.Rows[n].Cells["d_cust_cd1"].Value = (dataSet.Tables[0].Rows[i]["d_cust_cd1"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_COMPNM1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_COMPNM1"].ToString());
                    dataGridView11.Rows[n].Cells["d_DAY_SEQ"].Value = (dataSet.Tables[0].Rows[i]["d_DAY_SEQ"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_DEPT1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_DEPT1"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_PRS1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_PRS1"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_HPNO1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_HPNO1"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_TELNO1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_TELNO1"].ToString());
                    dataGridView11.Rows[n].Cells["d_ETC4NM"].Value = (dataSet.Tables[0].Rows[i]["d_ETC4NM"].ToString());
                    dataGridView11.Rows[n].Cells["d_ETC2NM"].Value = (dataSet.Tables[0].Rows[i]["d_ETC2NM"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_ADDRDONGNM1"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_ADDRDONGNM1"].ToString());
                    dataGridView11.Rows[n].Cells["d_CUST_ADDRDONGNM2"].Value = (dataSet.Tables[0].Rows[i]["d_CUST_ADDRDONGNM2"].ToString());
                    // Fees are parsed as Int32 and formatted with "#,###": 12500 becomes "12,500",
                    // but 0 becomes an empty cell. A null or non-numeric fee throws
                    // FormatException and stops filling the grid.
                    dataGridView11.Rows[n].Cells["d_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_TOTFEE"].ToString()));
                    dataGridView11.Rows[n].Cells["d_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_TFEE"].ToString()));
                    dataGridView11.Rows[n].Cells["d_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_ADDFEE"].ToString()));
                    dataGridView11.Rows[n].Cells["d_kisanm"].Value = (dataSet.Tables[0].Rows[i]["d_kisanm"].ToString());
                    dataGridView11.Rows[n].Cells["d_order_bigo"].Value = (dataSet.Tables[0].Rows[i]["d_order_bigo"].ToString());

                    // The totals reuse the same Int32 parses and accumulate in double.
                    l_tamt1 = l_tamt1 + Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_TOTFEE"].ToString());
                    l_tamt2 = l_tamt2 + Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_TFEE"].ToString());
                    l_tamt3 = l_tamt3 + Convert.ToInt32(dataSet.Tables[0].Rows[i]["d_ORDER_ADDFEE"].ToString());
                }
                // "#,###" also renders a zero sum as empty text. If rows exist but every fee is
                // zero, these boxes show blank instead of the "0" set at the start.
                tbamt1.Text = string.Format("{0:#,###}", l_tamt1);
                tbamt2.Text = string.Format("{0:#,###}", l_tamt2);
                tbamt3.Text = string.Format("{0:#,###}", l_tamt3);
                // Focus moves to the grid only when at least one row was loaded.
                dataGridView11.Focus();
            }
            dbconn.Close();
        }

        /// <summary>
        /// Toggles s_company6 between DropDownList, where only listed items can be chosen, and
        /// Simple, where text can be typed. Focus goes to the box only when it becomes editable, so
        /// typing can start at once.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (s_company6.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                s_company6.DropDownStyle = ComboBoxStyle.Simple;
                s_company6.Focus();
            }
            else
            {
                s_company6.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            
        }

        private void s_company6_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                // Right-click resets the selection to the first item, which requires the list to
                // hold at least one item.
                s_company6.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// On Enter (char 13), selects the first item whose text contains the typed text. IndexOf
        /// here is case-sensitive, and empty text matches the first item because IndexOf("")
        /// returns 0. With no match, the style and typed text stay as they are.
        /// </summary>
        private void s_company6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company6.Items.Count; i++)
                {
                    string text = s_company6.Items[i].ToString();
                    string text2 = s_company6.Text;

                    if (text.IndexOf(text2) != -1)
                    {
                        // The box returns to DropDownList before the index is set, so the chosen
                        // item is the final selection in list mode.
                        s_company6.DropDownStyle = ComboBoxStyle.DropDownList;
                        s_company6.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void imgCalendar6_Click(object sender, EventArgs e)
        {
            // Shows the image's ContextMenu at (10, 20) relative to the image; a ContextMenu must
            // be assigned to imgCalendar6.
            imgCalendar6.ContextMenu.Show(imgCalendar6, new Point(10, 20));
        }

        private void s_month6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of month selection goes to chg_dte with the fixed argument "7";
            // s_month6's value is not read here.
            chg_dte("7");
        }

    }
}
