/*
 * Builds branch settlement reports from SQL Server and either binds them to a grid or writes them
 * to an .xls file. Each report method reads its filters from form controls (date pickers, company
 * combo boxes, a name text box and login globals), appends them to one SQL string, runs it through
 * DBCONN.GetDataSet and uses the first table of the result. Quoted values are embedded after
 * SqlString, or an inline quote doubling for the name box, escapes them. The file paths share
 * saveFileDialog1 and pass the table to ExcelExport, while ExportExceldatagrid copies
 * dataGridView14 into a workbook directly through Excel COM automation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCalc : Form
    {
        /// <summary>
        /// Builds the share-fee report for the company in s_company2 over the
        /// T_REGDTEKB..T_REGDTEKB1 range. With grid true the result is bound to dataGridView3 and
        /// no file is written; otherwise the user picks an .xls path and the table goes to
        /// ExcelExport. The SQL is a UNION ALL of three branches over N_BRAN_AMTHIS that must yield
        /// the same columns in the same order, so branches without an order fill the order columns
        /// with '' or 0.
        /// </summary>
        private void dataview17_exl(bool grid = false)
        {
            // With no company selected the method returns before opening a connection, since every
            // branch filters on this code.
            if (this.s_company2.SelectedValue == null)
            {
                return;
            }
            // The connection is closed separately on each exit below: after grid binding, after a
            // cancelled dialog and after the export.
            DBCONN dBCONN = new DBCONN();
            dBCONN.Open();
            // The outer select only renames the inner columns with Korean aliases, which become
            // the column names of the returned table.
            string text = " select a.F_BRAN_COMPNM as 접수사,a.f_order_dte as 정산일자,a.f_dte as 접수일자,a.f_cust_compnm as 회사명";
            text += "  ,a.f_cust_prs as 사용자,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지,a.F_KISA_FEE as 요금,a.f_order_rate as 수수료 ";
            text += "  ,a.inamt as 입금,a.outamt as 출금,a.F_ORDER_TFEE as 탁송료,a.addamt as 적립금,a.F_ETC4 as 결제";
            text += "  ,a.F_ETC2 as 차종,a.F_ETC1 as 운행구분,a.f_kisanm as 기사,a.bigo as 입출금내역,a.F_BRAN_CDNM as 접수점,a.K_BRAN_CDNM as 운행점,a.F_ORDER_GBN as 주문방법 ";
            text += "  from  ";
            text += "  ( ";
            // First branch: history rows tied to an order through o_seq, joined to n_order and to
            // the n_kisa row named by the order's f_kisa_seq; these are inner joins, so a history
            // row whose order or n_kisa row is missing is dropped.
            text += "  select 1 as gbn,'' as f_seq  ";
            text += "  ,a.F_BRAN_CD ";
            text += "  ,b.F_BRAN_COMPNM ";
            text += "  ,c.f_day_seq as f_day_seq ";
            text += "  ,a.f_reg_dte  as f_order_dte  ";
            text += "  ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            text += "  ,c.f_cust_compnm as f_cust_compnm  ";
            text += "  ,c.f_cust_prs as f_cust_prs  ";
            text += "  ,c.f_cust_addrdongnm1 as f_cust_addr1  ";
            text += "  ,c.f_cust_addrdongnm2  as f_cust_addr2  ";
            text += "  ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE  ";
            text += "  ,isnull(c.f_order_rate,0) as f_order_rate  ";
            // The signed F_ORDER_RATE is split into two non-negative columns: 500 gives inamt 500
            // and outamt 0; -300 gives inamt 0 and outamt 300, since -300 * -1 = 300.
            text += "  ,case when a.F_ORDER_RATE > 0 then a.F_ORDER_RATE  else 0 end as inamt  ";
            text += "  ,case when a.F_ORDER_RATE > 0 then 0  else a.F_ORDER_RATE*-1 end  as  outamt  ";
            text += "  ,c.F_ORDER_TFEE  ";
            text += "  ,0 as addamt  ";
            text += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            text += "  ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2  ";
            text += "  ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1  ";
            // With SQL Server's default null handling, a NULL name or number makes this joined
            // text NULL.
            text += "  ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm  ";
            text += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            text += "  ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM  ";
            text += "  ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM  ";
            text += "  ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN) as  F_ORDER_GBN  ";
            text += "  ,d.f_seq as  kisaseq  ";
            text += "  from N_BRAN_AMTHIS a with(nolock)  ";
            text += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            text += "  join n_order c with(nolock) on a.o_seq = c.f_seq ";
            text += "  join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq  ";
            // This branch filters on the registration date: CONVERT style 112 turns f_reg_dte into
            // eight-digit yyyyMMdd text, which compares in date order against the picker values
            // formatted the same way.
            text = text + "  where  convert(varchar,a.f_reg_dte,112)  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'";
            // Only rows whose note contains the fixed Korean marker are kept; the same marker
            // filter appears in all three branches.
            text += "  and a.f_bigo like '%지분수수료입금%'";
            text = text + " and a.F_BRAN_CD = '" + FrmCalc.SqlString(this.s_company2.SelectedValue.ToString()) + "'";
            // The payment-code filter applies only to this first branch; the two order-less
            // branches ignore s_etc4_c. An empty selected value adds no filter.
            if (this.s_etc4_c.SelectedValue.ToString() != "")
            {
                text = text + " and c.F_ETC4 = '" + FrmCalc.SqlString(this.s_etc4_c.SelectedValue.ToString()) + "'";
            }
            if (this.s_comp_nm1.Text != "")
            {
                // Doubling quotes here does the same job as SqlString, keeping the typed name
                // inside the LIKE literal. Each branch has its own WHERE, so this filter is
                // repeated in all three.
                text = text + " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            text += "  union all ";
            // Second branch: history rows with o_seq '0' and f_etc4 other than 'x', filtered on
            // f_order_dte instead of f_reg_dte, with no order joined.
            text += "  select 1 as gbn,'' as f_seq  ";
            text += "  ,a.F_BRAN_CD ";
            text += "  ,b.F_BRAN_COMPNM ";
            text += "  ,'' as f_day_seq ";
            text += "  ,a.f_reg_dte  as f_order_dte  ";
            text += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            text += "  ,'' as f_cust_compnm  ";
            text += "  ,'' as f_cust_prs  ";
            text += "  ,'' as f_cust_addr1  ";
            text += "  ,''  as f_cust_addr2  ";
            text += "  ,0 as F_KISA_FEE  ";
            text += "  ,0 as f_order_rate  ";
            text += "  ,0 as inamt  ";
            // In this branch the amount always goes to outamt with its sign flipped: a stored -300
            // shows as 300, and a stored 200 as -200.
            text += "  ,a.F_ORDER_RATE*-1   as  outamt  ";
            text += "  ,0 as F_ORDER_TFEE  ";
            text += "  ,0 as addamt  ";
            text += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            text += "  ,'' as  F_ETC2  ";
            text += "  ,'' as  F_ETC1  ";
            text += "  ,'' as f_kisanm  ";
            text += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            text += "  ,'' as  F_BRAN_CDNM  ";
            text += "  ,'' as  K_BRAN_CDNM  ";
            text += "  ,'' as  F_ORDER_GBN  ";
            text += "  ,'' as  kisaseq  ";
            text += "  from N_BRAN_AMTHIS a with(nolock)  ";
            text += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            text = text + "  where  a.f_order_dte  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 != 'x'";
            text += "  and a.f_bigo like '%지분수수료입금%'";
            text = text + " and a.F_BRAN_CD = '" + FrmCalc.SqlString(this.s_company2.SelectedValue.ToString()) + "'";
            if (this.s_comp_nm1.Text != "")
            {
                text = text + " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            // Third branch: like the second but for f_etc4 = 'x', and the amount is placed
            // unchanged in inamt.
            text += "  union all ";
            text += "  select 1 as gbn,'' as f_seq  ";
            text += "  ,a.F_BRAN_CD ";
            text += "  ,b.F_BRAN_COMPNM ";
            text += "  ,'' as f_day_seq ";
            text += "  ,a.f_reg_dte  as f_order_dte  ";
            text += "  ,[dbo].[FN_CONDTE](a.f_order_dte)    as f_dte  ";
            text += "  ,'' as f_cust_compnm  ";
            text += "  ,'' as f_cust_prs  ";
            text += "  ,'' as f_cust_addr1  ";
            text += "  ,''  as f_cust_addr2  ";
            text += "  ,0 as F_KISA_FEE  ";
            text += "  ,0 as f_order_rate  ";
            text += "  ,a.F_ORDER_RATE as inamt  ";
            text += "  ,0  as  outamt  ";
            text += "  ,0 as F_ORDER_TFEE  ";
            text += "  ,0 as addamt  ";
            text += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4  ";
            text += "  ,'' as  F_ETC2  ";
            text += "  ,'' as  F_ETC1  ";
            text += "  ,'' as f_kisanm  ";
            text += "  ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo  ";
            text += "  ,'' as  F_BRAN_CDNM  ";
            text += "  ,'' as  K_BRAN_CDNM  ";
            text += "  ,'' as  F_ORDER_GBN  ";
            text += "  ,'' as  kisaseq  ";
            text += "  from N_BRAN_AMTHIS a with(nolock)  ";
            text += "  join n_company b with(nolock)  on a.f_bran_cd = b.f_bran_cd  ";
            text = text + "  where  a.f_order_dte  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.o_seq = '0' and a.f_etc4 = 'x'";
            text += "  and a.f_bigo like '%지분수수료입금%'";
            text = text + " and a.F_BRAN_CD = '" + FrmCalc.SqlString(this.s_company2.SelectedValue.ToString()) + "'";
            if (this.s_comp_nm1.Text != "")
            {
                text = text + " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            text += "  ) a ";
            // Every branch sets gbn to 1, so in practice rows sort by company name and then
            // registration date.
            text += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";
            // Only the first table of the result is used, by both the grid and the export path.
            DataSet dataSet = dBCONN.GetDataSet(text);
            if (grid)
            {
                this.dataGridView3.DataSource = dataSet.Tables[0];
                dBCONN.Close();
                return;
            }
            string path = "";
            // Cancelling the dialog closes the connection and returns without exporting.
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "c:\\";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = this.saveFileDialog1.FileName;
            }
            else
            {
                dBCONN.Close();
                return;
            }
            FrmCalc.ExcelExport(dataSet.Tables[0], path, true);
            dBCONN.Close();
        }
        /// <summary>
        /// Builds a report of N_ALLOWANCE rows with f_gbn '3' for the company in s_company2 within
        /// the T_REGDTEKB range, then binds it to dataGridView3 or exports it the same way as
        /// dataview17_exl. It has one branch but keeps the same inner column layout, with
        /// order-related columns blank or zero.
        /// </summary>
        private void dataview18_exl(bool grid = false)
        {
            if (this.s_company2.SelectedValue == null)
            {
                return;
            }
            DBCONN dBCONN = new DBCONN();
            dBCONN.Open();
            // Here the outer aliases are the inner names with a 1 suffix rather than Korean
            // labels, so the result's column names differ from dataview17_exl's.
            string text = " select a.gbn as gbn1,a.f_seq as f_seq1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_day_seq as f_day_seq1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1";
            text += "  ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1 ";
            text += "  ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1";
            text += "  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq ";
            text += "  from  ";
            text += "  ( ";
            text += "  select 1 as gbn,'' as f_seq  ";
            // The company key is a.f_seq, the column joined to n_company.f_bran_cd and compared
            // with the selected company code.
            text += "  ,a.f_seq as F_BRAN_CD ";
            text += "  ,b.F_BRAN_COMPNM ";
            text += "  ,'' as f_day_seq ";
            text += "  ,a.f_reg_dte  as f_order_dte  ";
            text += "  ,''  as f_dte  ";
            text += "  ,'' as f_cust_compnm  ";
            text += "  ,'' as f_cust_prs  ";
            text += "  ,'' as f_cust_addr1  ";
            text += "  ,'' as f_cust_addr2  ";
            // These placeholders are the text '0', not the number 0.
            text += "  ,'0' as F_KISA_FEE  ";
            text += "  ,'0' as f_order_rate  ";
            // Same sign split as in dataview17_exl: f_amt 1000 gives inamt 1000 and outamt 0;
            // f_amt -400 gives inamt 0 and outamt 400.
            text += "  ,case when f_amt >0 then a.f_amt else 0 end as inamt  ";
            text += "  ,case when f_amt >0 then 0 else a.f_amt*-1 end as outamt  ";
            text += "  ,'0' as F_ORDER_TFEE  ";
            text += "  ,0 as addamt  ";
            text += "  ,'' as   F_ETC4  ";
            text += "  ,'' as  F_ETC2  ";
            text += "  ,'' as  F_ETC1  ";
            text += "  ,'' as f_kisanm  ";
            // The note is one of two Korean labels chosen by the sign of f_amt, then the formatted
            // f_regdte in parentheses, then f_bigo; with default null handling a NULL f_bigo makes
            // the whole note NULL.
            text += "  ,case when f_amt >0 then '적립금 입금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' else '적립금 츨금'+' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' end + ' ' + a.f_bigo as  bigo  ";
            text += "  ,'' as  F_BRAN_CDNM  ";
            text += "  ,'' as  K_BRAN_CDNM  ";
            text += "  ,'' as  F_ORDER_GBN  ";
            text += "  ,'' as  kisaseq  ";
            text += "  from N_ALLOWANCE a with(nolock)  ";
            text += "  join n_company b with(nolock)  on a.f_seq = b.f_bran_cd  ";
            // f_regdte is compared directly with the yyyyMMdd strings, without the CONVERT used on
            // f_reg_dte in dataview17_exl.
            text = text + "  where  a.f_regdte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'   ";
            text = text + " and a.f_seq = '" + FrmCalc.SqlString(this.s_company2.SelectedValue.ToString()) + "'";
            if (this.s_comp_nm1.Text != "")
            {
                text = text + " and b.F_BRAN_COMPNM like '%" + this.s_comp_nm1.Text.Replace("'", "''") + "%'";
            }
            // All filters are ANDed, so placing this one after the optional name filter does not
            // change the result.
            text += "  and  a.f_gbn = '3' ";
            text += "  ) a ";
            text += "  order by a.F_BRAN_COMPNM asc,a.f_order_dte ,a.gbn asc ";
            DataSet dataSet = dBCONN.GetDataSet(text);
            if (grid)
            {
                this.dataGridView3.DataSource = dataSet.Tables[0];
                dBCONN.Close();
                return;
            }
            string path = "";
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "c:\\";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = this.saveFileDialog1.FileName;
            }
            else
            {
                dBCONN.Close();
                return;
            }
            FrmCalc.ExcelExport(dataSet.Tables[0], path, true);
            dBCONN.Close();
        }
        /// <summary>
        /// Exports dataGridView4 through SendDataToExcel under a fixed Korean title.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.SendDataToExcel(this.dataGridView4, "고객정산");
        }
        /// <summary>
        /// Exports orders with status '16' in the T_REGDTE..T_REGDTE1 range for the customer in
        /// dataGridView1's current row, limited to the branches the login settings allow. Unlike
        /// the report methods it has no grid mode and always shows the save dialog.
        /// </summary>
        private void cac1_exl()
        {
            DBCONN dBCONN = new DBCONN();
            dBCONN.Open();
            // The customer key comes from the f_custseq cell of the current row, so a row must be
            // current before this is called.
            string text = this.dataGridView1.CurrentRow.Cells["f_custseq"].Value.ToString();
            string text2 = " Select  ";
            text2 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as 접수일자   ";
            // F_ORDER_TIME is read as HHmm text: "0930" becomes "09:30".
            text2 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS 시간    ";
            text2 += "  ,a.F_DAY_SEQ   as 번호  ";
            text2 += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS) as 배송상태    ";
            text2 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as 운행구분";
            text2 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as 운행방법";
            text2 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as 물품종류";
            text2 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as 결제";
            text2 += "  ,isnull(a.F_CUST_COMPNM,'') as 회사명";
            text2 += "  ,isnull(a.F_CUST_DEPT,'') as 부서";
            text2 += "  ,isnull(a.F_CUST_PRS,'') as 담당자";
            text2 += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_HPNO),'') as 핸드폰";
            text2 += "  ,isnull(a.F_CUST_ADDRDONGNM1,'') as 픽업지";
            text2 += "  ,isnull(a.F_CUST_ADDRDONGNM2,'') as 도착지";
            // These isnull calls replace NULL text with '' and NULL amounts with '0' in the
            // exported table.
            text2 += "  ,isnull(a.F_ORDER_TOTFEE,'0') as 합계요금";
            text2 += "  ,isnull(a.F_ORDER_RATE,'0') as 수수료";
            text2 += "  ,isnull([dbo].[FN_KISANM](a.F_KISA_SEQ),'')  AS 기사명";
            text2 += "  ,isnull(a.F_ORDER_BIGO,'') as 적요";
            text2 += "  ,isnull([dbo].[FN_RECVNM](a.F_RECV_SEQ),'') AS 접수자";
            text2 += "  ,isnull([dbo].[FN_CODENM]('009',a.F_ORDER_GBN),'') as 주문방법";
            text2 += "  ,isnull([dbo].[FN_BRANNM](a.F_BRAN_CD),'') AS 접수사";
            text2 += "  ,isnull(a.F_CUST_TELNO,'') as 전화번호";
            text2 += "  ,isnull(a.F_CUST_ADDR,'') as 주소";
            text2 += "  ,isnull(a.F_CUST_YAKDO,'') as 약도";
            text2 += "  ,isnull(a.F_ORDER_ADDFEE,'0') as 추가요금";
            text2 += "  ,isnull(a.F_ORDER_TFEE,'0') as 탁송료";
            text2 += "  ,isnull(a.F_ORDER_DISFEE,'0') as 할인요금";
            text2 += "  ,isnull(a.F_ORDER_CARDFEE,'0') as 카드요금";
            text2 += "  ,isnull(a.F_REGDTE,'') as 등록일";
            text2 += " from N_ORDER a with(nolock) ";
            text2 += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            text2 = text2 + " where a.F_ORDER_DTE between '" + this.T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + this.T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
            text2 += "    and a.f_status = '16' ";
            // Branch scoping depends on the global v_BRAN_CALLGB; values other than "1" and "2"
            // add no branch filter at all.
            if (ObnoRia.frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // In mode "1" with no company selected, the login branch plus every f_bran_bdcd
                // linked to it in N_COMPANY_CALL is allowed; the inline select with union all
                // builds that list.
                if (this.s_company.SelectedValue.ToString() == "")
                {
                    text2 = text2 + " and A.F_BRAN_CD in (select '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "')";
                }
                else
                {
                    // A selected company overrides the login scope and limits the rows to that
                    // single code.
                    text2 = text2 + " and A.F_BRAN_CD = '" + FrmCalc.SqlString(this.s_company.SelectedValue.ToString()) + "'";
                }
            }
            if (ObnoRia.frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (this.s_company.SelectedValue.ToString() != "")
                {
                    text2 = text2 + "    and A.f_bran_cd = '" + FrmCalc.SqlString(this.s_company.SelectedValue.ToString()) + "'  ";
                }
                else
                {
                    // In mode "2" with no selection, v_bran_gb widens the scope: "03" adds
                    // branches under the login code in N_COMPANY_DP, "02" adds branches of any
                    // N_COMPANY_DP group that N_COMPANY_GP links to the login code, "04" and "05"
                    // allow only the login branch, and any other value adds no branch filter.
                    if (ObnoRia.frmlogin.global.v_bran_gb == "03")
                    {
                        text2 = text2 + " and A.f_bran_cd in (select '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "')";
                    }
                    if (ObnoRia.frmlogin.global.v_bran_gb == "02")
                    {
                        text2 = text2 + " and A.f_bran_cd in (select '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "' as F_BRAN_BDCD union all select b.F_BRAN_BDCD from N_COMPANY_GP a join N_COMPANY_DP b on a.F_BRAN_DPCD = b.F_BRAN_DPCD where a.F_BRAN_GPCD = '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "')";
                    }
                    if (ObnoRia.frmlogin.global.v_bran_gb == "04" || ObnoRia.frmlogin.global.v_bran_gb == "05")
                    {
                        text2 = text2 + " and A.F_BRAN_CD = '" + FrmCalc.SqlString(ObnoRia.frmlogin.global.o_bran_cd) + "'";
                    }
                }
            }
            // The customer filter is ANDed with the branch scope, and the newest order dates come
            // first.
            text2 = text2 + " and a.F_CUSTOMER_SEQ = '" + FrmCalc.SqlString(text) + "'";
            text2 += " order by a.F_ORDER_DTE desc";
            DataSet dataSet = dBCONN.GetDataSet(text2);
            // This default path is replaced by the dialog's file name; on cancel the connection is
            // closed and nothing is written.
            string path = "고객정산";
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "c:\\";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = this.saveFileDialog1.FileName;
            }
            else
            {
                dBCONN.Close();
                return;
            }
            FrmCalc.ExcelExport(dataSet.Tables[0], path, true);
            dBCONN.Close();
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote: it's
        /// becomes it''s. Null gives an empty string, so a missing selection is compared as ''.
        /// </summary>
        private static string SqlString(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Copies dataGridView14 into a new Excel workbook cell by cell through COM automation and
        /// saves it to the chosen path; captions decides whether the header row is written. Nothing
        /// happens if the dialog is cancelled.
        /// </summary>
        private void ExportExceldatagrid(bool captions)
        {
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "{Desktop}";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int charCode = 0;
                object value = System.Type.Missing;
                Microsoft.Office.Interop.Excel.Application application = null;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                Microsoft.Office.Interop.Excel.Sheets sheets;
                Microsoft.Office.Interop.Excel._Worksheet worksheet;
                string[] headerTexts = new string[this.dataGridView14.ColumnCount];
                string[] columnLetters = new string[this.dataGridView14.ColumnCount];
                for (int i = 0; i < this.dataGridView14.ColumnCount; i++)
                {
                    // Header text is read from the columns, so an empty grid still gets its
                    // header row.
                    headerTexts[i] = this.dataGridView14.Columns[i].HeaderText;
                    // Column index i maps to the letter with code 65 + i: column 0 is "A", column
                    // 2 is "C".
                    charCode = i + 65;
                    columnLetters[i] = System.Convert.ToString((char)charCode);
                }
                try
                {
                    // Creates a COM object from a fixed class ID and casts it to the Excel
                    // Application interface; a failure here or later is reported by the catch
                    // block.
                    application = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new System.Guid("00024500-0000-0000-C000-000000000046")));
                    workbook = application.Workbooks.Add(System.Reflection.Missing.Value);
                    sheets = workbook.Worksheets;
                    // Only the first sheet of the new workbook is written.
                    worksheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);
                    if (captions)
                    {
                        for (int j = 0; j < this.dataGridView14.ColumnCount; j++)
                        {
                            worksheet.get_Range(columnLetters[j] + "1", System.Reflection.Missing.Value).set_Value(System.Reflection.Missing.Value, headerTexts[j]);
                        }
                    }
                    // The loop stops one short of RowCount, so the grid's last row is not
                    // exported. Grid row k goes to sheet row k + 2 because row 1 holds the
                    // headers: row 0, column 1 lands in B2. Each value is written as its ToString
                    // text.
                    for (int k = 0; k < this.dataGridView14.RowCount - 1; k++)
                    {
                        for (int l = 0; l < this.dataGridView14.ColumnCount; l++)
                        {
                            worksheet.get_Range(columnLetters[l] + System.Convert.ToString(k + 2), System.Reflection.Missing.Value).set_Value(System.Reflection.Missing.Value, this.dataGridView14.Rows[k].Cells[l].Value.ToString());
                        }
                    }
                    // Excel stays hidden and out of user control while the file is saved.
                    application.Visible = false;
                    application.UserControl = false;
                    // xlWorkbookNormal saves in the standard workbook format under the chosen
                    // name; the other optional arguments are passed as Type.Missing.
                    workbook.SaveAs(this.saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, value, value, value, value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, value, value, value, value, value);
                    // The workbook closes without prompting because it has already been saved. The
                    // Excel application object is quit and released in the finally block.
                    workbook.Close(false, value, value);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("엑셀로 전환되었습니다");
                }
                catch (System.Exception ex)
                {
                    // Errors are shown in a message box with ex.Source given as the line; the
                    // finally block still runs afterwards.
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message + " Line: " + ex.Source, "Error");
                }
                finally
                {
                    // Runs on success and on failure: alerts are turned off so Quit does not
                    // prompt, and the COM reference to the application is released.
                    if (application != null)
                    {
                        application.DisplayAlerts = false;
                        application.Quit();
                        if (Marshal.IsComObject(application))
                            Marshal.ReleaseComObject(application);
                    }
                }
            }
        }
    }
}
