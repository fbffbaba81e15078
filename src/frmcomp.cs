/*
 * Loads and edits the settings of the logged-in member company in a WinForms form, reading and
 * writing SQL Server tables through DBCONN with SQL text built by string concatenation. On load,
 * dataview binds the code and bank combo boxes, then dataview1 fills every field from the
 * N_COMPANY row of frmlogin.global.o_bran_cd, then dataview_comp lists the companies that can
 * receive a balance transfer. That order matters because dataview1 selects items in lists that
 * dataview has just bound. Two panels handle money: panel4 requests a withdrawal of the stored
 * balance plus a fixed 500 fee, and panel5 moves balance to another company, each as one
 * transaction batch. Other buttons look up postal addresses through FrmPost or update a single
 * column of the secondary account, and values quoted into SQL pass through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Management;
using System.Drawing.Printing;
using System.Timers;
using System.ServiceModel;

namespace ObnoRia
{
    public partial class frmcomp : Form
    {
        /// <summary>
        /// Sets the painting styles before the designer code builds the controls. Together
        /// DoubleBuffer, AllPaintingInWmPaint and UserPaint make the form paint through an
        /// offscreen buffer during WM_PAINT only. ResizeRedraw repaints the whole client area on
        /// every resize rather than just the newly exposed strip.
        /// </summary>
        public frmcomp()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();
        }

        /// <summary>
        /// Fills the six lookup combo boxes from one batch of six SELECT statements. Tables[0]
        /// through Tables[5] are read as one table per statement in batch order, so the assignments
        /// below must stay aligned with the order of the SELECTs. N_CODE rows are filtered by the
        /// group code f_gb, and every list is ordered by its code so positions stay stable between
        /// loads.
        /// </summary>
        private void dataview()
        {
            DBCONN DbConn = new DBCONN();
            DbConn.Open();
            
            string cmdQuery = "Select f_code	,f_codenm";
            cmdQuery = cmdQuery + " from N_CODE with(nolock) where f_gb = '001' order by f_code asc";
            cmdQuery = cmdQuery + " Select f_code	,f_codenm";
            cmdQuery = cmdQuery + " from N_CODE with(nolock) where f_gb = '002' order by f_code asc";
            // The bank list is queried three times rather than binding one table to three boxes.
            // Combo boxes bound to the same list within one BindingContext share a single
            // position, so picking a bank in one would move the others.
            cmdQuery = cmdQuery + " Select f_bankcd	,f_banknm";
            cmdQuery = cmdQuery + " from N_BANK with(nolock) order by f_bankcd asc";
            cmdQuery = cmdQuery + " Select f_bankcd	,f_banknm";
            cmdQuery = cmdQuery + " from N_BANK with(nolock) order by f_bankcd asc";
            cmdQuery = cmdQuery + " Select f_bankcd	,f_banknm";
            cmdQuery = cmdQuery + " from N_BANK with(nolock) order by f_bankcd asc";
            cmdQuery = cmdQuery + " Select f_code	,f_codenm";
            cmdQuery = cmdQuery + " from N_CODE with(nolock) where f_gb = '024' order by f_code asc";
            DataSet MyDataSet = DbConn.GetDataSet(cmdQuery);

            // For each list, DisplayMember is the name column that is shown and ValueMember is the
            // code column returned by SelectedValue. The N_CODE lists use f_codenm and f_code; the
            // bank lists use f_banknm and f_bankcd.
            T_BRAN_COMPGB.DataSource = MyDataSet.Tables[0];
            T_BRAN_COMPGB.DisplayMember = "f_codenm";
            T_BRAN_COMPGB.ValueMember = "f_code";

            T_BRAN_GB.DataSource = MyDataSet.Tables[1];
            T_BRAN_GB.DisplayMember = "f_codenm";
            T_BRAN_GB.ValueMember = "f_code";

            T_BRAN_BANKCD.DataSource = MyDataSet.Tables[2];
            T_BRAN_BANKCD.DisplayMember = "f_banknm";
            T_BRAN_BANKCD.ValueMember = "f_bankcd";

            T_TAXBRAN_BANKCD.DataSource = MyDataSet.Tables[3];
            T_TAXBRAN_BANKCD.DisplayMember = "f_banknm";
            T_TAXBRAN_BANKCD.ValueMember = "f_bankcd";

            T_BRAN_BANKCD1.DataSource = MyDataSet.Tables[4];
            T_BRAN_BANKCD1.DisplayMember = "f_banknm";
            T_BRAN_BANKCD1.ValueMember = "f_bankcd";

            T_CARGB.DataSource = MyDataSet.Tables[5];
            T_CARGB.DisplayMember = "f_codenm";
            T_CARGB.ValueMember = "f_code";

            // T_BRAN_STATUS is not bound here; it starts at its first designer item until
            // dataview1 replaces the selection with the stored status.
            T_BRAN_STATUS.SelectedIndex = 0;
            DbConn.Close();
        }

        /// <summary>
        /// Builds the recipient list for the panel5 transfer according to
        /// frmlogin.global.v_BRAN_CALLGB. "1" runs an inline query, "2" executes pr_call_bran with
        /// the current company code, and any other value leaves the query text empty.
        /// </summary>
        private void dataview_comp()
        {
            DBCONN DbConn = new DBCONN();
            DbConn.Open();

            string cmdQuery = "";
            if (frmlogin.global.v_BRAN_CALLGB == "1" )
            {
                // With "1", the list is the current company itself plus every company linked to it
                // in N_COMPANY_CALL where it is the F_BRAN_DPCD side, with names taken from
                // N_COMPANY through the join. "order by 3" sorts the union by its third column,
                // F_REGDTE, oldest first.
                cmdQuery += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                cmdQuery += " from N_COMPANY with(nolock) ";
                cmdQuery += " where F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'";
                cmdQuery += " union all";
                cmdQuery += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                cmdQuery += " from N_COMPANY_CALL a with(nolock) ";
                cmdQuery += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
                cmdQuery += " where a.F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "' ";
                cmdQuery += " order by 3 asc";
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2" )
            {
                cmdQuery += " exec [dbo].[pr_call_bran]  '" + frmlogin.global.o_bran_cd + "'";
            }
            DataSet MyDataSet = DbConn.GetDataSet(cmdQuery);
            
            // The dictionary maps company code to name. Dictionary.Add throws ArgumentException on
            // a repeated key, so each F_BRAN_CD may appear only once in the result. Both query
            // branches must return columns named F_BRAN_CD and F_BRAN_COMPNM.
            Dictionary<string, string> combo = new Dictionary<string, string>();
            combo.Clear();
            if (MyDataSet.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < MyDataSet.Tables[0].Rows.Count; j++)
                {
                    combo.Add(MyDataSet.Tables[0].Rows[j]["F_BRAN_CD"].ToString(), MyDataSet.Tables[0].Rows[j]["F_BRAN_COMPNM"].ToString());
                }
                // A BindingSource over a Dictionary exposes KeyValuePair items, so Value is the
                // displayed name and Key becomes SelectedValue. With zero rows the box is left
                // unbound and has no selection, and button19 relies on that selection.
                s_companye.DataSource = new BindingSource(combo, null);
                s_companye.DisplayMember = "Value";
                s_companye.ValueMember = "Key";
                s_companye.SelectedIndex = 0;
            }



            DbConn.Close();
        }




        private void cmdSave_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Loads the N_COMPANY row for frmlogin.global.o_bran_cd into the form's controls. Several
        /// columns are shaped in SQL first: bank codes become names through FN_BANKNM, and isnull
        /// supplies defaults for the C# conversions below. For example, a null F_BRAN_AMT becomes 0
        /// and a null F_BRAN_KONGYN becomes '2'.
        /// </summary>
        private void dataview1()
        {
            DBCONN DbConn = new DBCONN();
            DbConn.Open();

            string cmdQuery = " Select F_BRAN_GB ";
            cmdQuery += " ,F_BRAN_CD ";
            cmdQuery += " ,F_BRAN_COMPGB ";
            cmdQuery += " ,F_BRAN_ID ";
            cmdQuery += " ,F_BRAN_PWD ";
            cmdQuery += " ,F_BRAN_COMPNM ";
            cmdQuery += " ,F_BRAN_DEPNM ";
            cmdQuery += " ,[dbo].[FN_HANDPH](F_BRAN_HPNO) F_BRAN_HPNO";
            cmdQuery += " ,F_BRAN_TELNO ";
            cmdQuery += " ,F_BRAN_FAXNO ";
            cmdQuery += " ,F_BRAN_EMAIL ";
            cmdQuery += " ,F_BRAN_HOMEPAGE ";
            cmdQuery += " ,F_BRAN_ADDRDONG ";
            cmdQuery += " ,F_BRAN_ADDRDONGNM ";
            // Shows a stored postal code with a dash after the third character, e.g. '123456'
            // gives '123-456'. SUBSTRING from position 4 takes up to six characters, so nothing
            // after the sixth is lost, and an empty code stays empty.
            cmdQuery += " ,CASE WHEN F_BRAN_POSTNO = '' THEN '' ELSE  SUBSTRING(F_BRAN_POSTNO,1,3) + '-' + SUBSTRING(F_BRAN_POSTNO,4,6) END AS F_BRAN_POSTNO";
            cmdQuery += " ,F_BRAN_ADDR ";
            cmdQuery += " ,F_BRAN_ADDR_DETAIL ";
            cmdQuery += " ,F_BRAN_YAKDO ";
            cmdQuery += " ,F_BRAN_BIGO ";
            cmdQuery += " ,F_BRAN_MEMO ";
            cmdQuery += " ,F_BRAN_DEPNO ";
            cmdQuery += " ,F_BRAN_BANKCD ";
            cmdQuery += " ,F_BRAN_DEPNO_NAME ";
            cmdQuery += " ,isnull(F_BRAN_AMT,0) as  F_BRAN_AMT";
            cmdQuery += " ,F_BRAN_OUTMONEYGB ";
            cmdQuery += " ,F_BRAN_MANAGEGB ";
            cmdQuery += " ,F_BRAN_FEE ";
            cmdQuery += " ,F_BRAN_CALLGB ";
            cmdQuery += " ,F_BRAN_CALL_CD ";
            cmdQuery += " ,F_BRAN_CALL_FEE ";
            cmdQuery += " ,F_BRAN_DELYN ";
            cmdQuery += " ,F_REGDTE ";
            cmdQuery += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD) AS F_BRAN_BANKNM";
            cmdQuery += " ,F_TAXBRAN_DEPNM ";
            cmdQuery += " ,F_TAXBRAN_COMPNM ";
            cmdQuery += " ,F_TAXBRAN_ADDR";
            cmdQuery += " ,F_TAXBRAN_BANKCD ";
            cmdQuery += " ,[dbo].[FN_BANKNM](F_TAXBRAN_BANKCD) AS F_TAXBRAN_BANKNM";
            cmdQuery += " ,F_TAXBRAN_DEPNO ";
            cmdQuery += " ,F_TAXBRAN_DEPNO_NAME ";
            cmdQuery += " ,F_TAXBRAN_COMPNO ";
            cmdQuery += " ,F_TAXBRAN_COMPNO1 ";
            cmdQuery += " ,F_TAXBRAN_COMPNO2 ";
            cmdQuery += " ,F_TAXBRAN_CORPNO ";
            cmdQuery += " ,F_TAXBRAN_CORPNO1 ";
            cmdQuery += " ,F_TAXBRAN_CORPNO2";
            cmdQuery += " ,F_TAXBRAN_UPT";
            cmdQuery += " ,F_TAXBRAN_MOK";
            cmdQuery += " ,F_BRAN_ADDRDONGNM1";
            cmdQuery += " ,F_BRAN_STATUS";
            cmdQuery += " ,F_DOMAIN_CD";
            cmdQuery += " ,F_BRAN_AMT1";
            cmdQuery += " ,F_BRAN_DEPNO1";
            cmdQuery += " ,[dbo].[FN_BANKNM](F_BRAN_BANKCD1) AS F_BRAN_BANKNM1";
            cmdQuery += " ,F_BRAN_DEPNO_NAME1";
            cmdQuery += " ,isnull(F_BRAN_AMT1,0) as  F_BRAN_AMT1";
            cmdQuery += " ,[dbo].[FN_CONDTE](F_PRGDTE)  as F_PRGDTE	";
            cmdQuery += " ,isnull(F_BRAN_KONGYN,'2') as F_BRAN_KONGYN ";
            cmdQuery += " ,F_BRAN_CARDGB,isnull(F_DELV_FEE,'0') as F_DELV_FEE ";
            cmdQuery += " ,isnull(F_KISA_CARDYN,'') as F_KISA_CARDYN ";
            cmdQuery += " ,isnull(F_AMT_MODYN,'') as F_AMT_MODYN ";
            // Sorting by F_REGDTE descending means that if several rows share the code, the most
            // recently registered one is the row read below.
            cmdQuery += " from N_COMPANY where F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "' ";
            cmdQuery += " order by F_REGDTE desc";
            DataSet MyDataSet = DbConn.GetDataSet(cmdQuery);
            

            // Only the first row is used. When no row exists, the controls keep whatever they
            // already held.
            if (MyDataSet.Tables[0].Rows.Count > 0)
            {
                String ls_BRAN_GB = MyDataSet.Tables[0].Rows[0]["F_BRAN_GB"].ToString();
                String ls_BRAN_CD = MyDataSet.Tables[0].Rows[0]["F_BRAN_CD"].ToString();
                String ls_BRAN_COMPGB = MyDataSet.Tables[0].Rows[0]["F_BRAN_COMPGB"].ToString();
                String ls_BRAN_ID = MyDataSet.Tables[0].Rows[0]["F_BRAN_ID"].ToString();
                String ls_BRAN_PWD = MyDataSet.Tables[0].Rows[0]["F_BRAN_PWD"].ToString();
                String ls_BRAN_COMPNM = MyDataSet.Tables[0].Rows[0]["F_BRAN_COMPNM"].ToString();
                String ls_BRAN_DEPNM = MyDataSet.Tables[0].Rows[0]["F_BRAN_DEPNM"].ToString();
                String ls_BRAN_HPNO = MyDataSet.Tables[0].Rows[0]["F_BRAN_HPNO"].ToString();
                String ls_BRAN_TELNO = MyDataSet.Tables[0].Rows[0]["F_BRAN_TELNO"].ToString();
                String ls_BRAN_FAXNO = MyDataSet.Tables[0].Rows[0]["F_BRAN_FAXNO"].ToString();
                String ls_BRAN_EMAIL = MyDataSet.Tables[0].Rows[0]["F_BRAN_EMAIL"].ToString();
                String ls_BRAN_HOMEPAGE = MyDataSet.Tables[0].Rows[0]["F_BRAN_HOMEPAGE"].ToString();
                String ls_BRAN_ADDRDONG = MyDataSet.Tables[0].Rows[0]["F_BRAN_ADDRDONG"].ToString();
                String ls_BRAN_ADDRDONGNM = MyDataSet.Tables[0].Rows[0]["F_BRAN_ADDRDONGNM"].ToString();
                String ls_BRAN_POSTNO = MyDataSet.Tables[0].Rows[0]["F_BRAN_POSTNO"].ToString();
                String ls_BRAN_ADDR = MyDataSet.Tables[0].Rows[0]["F_BRAN_ADDR"].ToString();
                String ls_BRAN_ADDR_DETAIL = MyDataSet.Tables[0].Rows[0]["F_BRAN_ADDR_DETAIL"].ToString();
                String ls_BRAN_YAKDO = MyDataSet.Tables[0].Rows[0]["F_BRAN_YAKDO"].ToString();
                String ls_BRAN_BIGO = MyDataSet.Tables[0].Rows[0]["F_BRAN_BIGO"].ToString();
                String ls_BRAN_MEMO = MyDataSet.Tables[0].Rows[0]["F_BRAN_MEMO"].ToString();
                String ls_BRAN_DEPNO = MyDataSet.Tables[0].Rows[0]["F_BRAN_DEPNO"].ToString();
                String ls_BRAN_BANKCD = MyDataSet.Tables[0].Rows[0]["F_BRAN_BANKCD"].ToString();
                String ls_BRAN_DEPNO_NAME = MyDataSet.Tables[0].Rows[0]["F_BRAN_DEPNO_NAME"].ToString();
                String ls_BRAN_AMT = MyDataSet.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();
                String ls_BRAN_OUTMONEYGB = MyDataSet.Tables[0].Rows[0]["F_BRAN_OUTMONEYGB"].ToString();
                String ls_BRAN_MANAGEGB = MyDataSet.Tables[0].Rows[0]["F_BRAN_MANAGEGB"].ToString();
                String ls_BRAN_FEE = MyDataSet.Tables[0].Rows[0]["F_BRAN_FEE"].ToString();
                String ls_BRAN_CALLGB = MyDataSet.Tables[0].Rows[0]["F_BRAN_CALLGB"].ToString();
                String ls_BRAN_CALL_CD = MyDataSet.Tables[0].Rows[0]["F_BRAN_CALL_CD"].ToString();
                String ls_BRAN_CALL_FEE = MyDataSet.Tables[0].Rows[0]["F_BRAN_CALL_FEE"].ToString();
                String ls_BRAN_DELYN = MyDataSet.Tables[0].Rows[0]["F_BRAN_DELYN"].ToString();
                String ls_BRAN_BANKNM = MyDataSet.Tables[0].Rows[0]["F_BRAN_BANKNM"].ToString();
                String ls_REGDTE = MyDataSet.Tables[0].Rows[0]["F_REGDTE"].ToString();
                String ls__TAXBRAN_DEPNM = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_DEPNM"].ToString();
                String ls__TAXBRAN_COMPNM = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_COMPNM"].ToString();
                String ls__TAXBRAN_ADDR = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_ADDR"].ToString();
                String ls__TAXBRAN_BANKCD = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_BANKCD"].ToString();
                String ls__TAXBRAN_BANKNM = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_BANKNM"].ToString();
                String ls_TAXBRAN_DEPNO = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_DEPNO"].ToString();
                String ls_TAXBRAN_DEPNO_NAME = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_DEPNO_NAME"].ToString();
                String ls_TAXBRAN_COMPNO = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_COMPNO"].ToString();
                String ls_TAXBRAN_COMPNO1 = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_COMPNO1"].ToString();
                String ls_TAXBRAN_COMPNO2 = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_COMPNO2"].ToString();
                String ls_TAXBRAN_CORPNO = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_CORPNO"].ToString();
                String ls_TAXBRAN_CORPNO1 = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_CORPNO1"].ToString();
                String ls_TAXBRAN_CORPNO2 = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_CORPNO2"].ToString();
                String ls_TAXBRAN_UPT = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_UPT"].ToString();
                String ls_TAXBRAN_MOK = MyDataSet.Tables[0].Rows[0]["F_TAXBRAN_MOK"].ToString();
                String ls_BRAN_ADDRDONGNM1 = MyDataSet.Tables[0].Rows[0]["F_BRAN_ADDRDONGNM1"].ToString();
                String ls_BRAN_STATUS = MyDataSet.Tables[0].Rows[0]["F_BRAN_STATUS"].ToString();
                String ls_DOMAIN_CD = MyDataSet.Tables[0].Rows[0]["F_DOMAIN_CD"].ToString();
                String ls_PRGDTE = MyDataSet.Tables[0].Rows[0]["F_PRGDTE"].ToString();
                String ls_BRAN_DEPNO1 = MyDataSet.Tables[0].Rows[0]["F_BRAN_DEPNO1"].ToString();
                String ls_BRAN_BANKNM1 = MyDataSet.Tables[0].Rows[0]["F_BRAN_BANKNM1"].ToString();
                String ls_BRAN_DEPNO_NAME1 = MyDataSet.Tables[0].Rows[0]["F_BRAN_DEPNO_NAME1"].ToString();
                String ls_BRAN_AMT1 = MyDataSet.Tables[0].Rows[0]["F_BRAN_AMT1"].ToString();
                String ls_BRAN_KONGYN = MyDataSet.Tables[0].Rows[0]["F_BRAN_KONGYN"].ToString();
                String ls_BRAN_CARDGB = MyDataSet.Tables[0].Rows[0]["F_BRAN_CARDGB"].ToString();
                String ls_DELV_FEE = MyDataSet.Tables[0].Rows[0]["F_DELV_FEE"].ToString();
                
                // Card type "1" and "2" select positions 1 and 2. Any other value leaves
                // T_BRAN_CARDGB at its current selection, which is not reset here.
                if (ls_BRAN_CARDGB == "1")
                {
                    T_BRAN_CARDGB.SelectedIndex = 1;
                }
                if (ls_BRAN_CARDGB == "2")
                {
                    T_BRAN_CARDGB.SelectedIndex = 2;
                }
                


                // "1" selects the first entry. Anything else, including the '2' substituted for
                // null in the query, selects the second, which matches the default frmcomp_Load
                // sets before loading.
                if (ls_BRAN_KONGYN == "1")
                {
                    T_BRAN_KONGYN.SelectedIndex = 0;
                }
                else
                {
                    T_BRAN_KONGYN.SelectedIndex = 1;
                }

                // DateTime.Parse uses the current culture, so FN_CONDTE's output must be a date
                // string that culture accepts. If it is not, a FormatException stops the rest of
                // this method and every field assigned after this line stays unfilled.
                T_PRGDTE.Value = DateTime.Parse(ls_PRGDTE);

                // The index i is reused by each switch below. Each switch maps a stored code to a
                // fixed list position and falls back to 0 for unknown codes, e.g. F_BRAN_GB "03"
                // selects position 2.
                Int32 i = 0;
                switch (ls_BRAN_GB)
                {
                    case "01":
                        i = 0;
                        break;
                    case "02":
                        i = 1;
                        break;
                    case "03":
                        i = 2;
                        break;
                    case "04":
                        i = 3;
                        break;
                    case "05":
                        i = 4;
                        break;
                    default:
                        i = 0;
                        break;

                }

                // T_BRAN_GB is bound to table 1 from dataview, so these positions refer to that
                // list's f_code order. The mapping expects its first five entries to be codes 01
                // through 05.
                T_BRAN_GB.SelectedIndex = i;
                T_BRAN_CD.Text = ls_BRAN_CD;

                switch (ls_BRAN_COMPGB)
                {
                    case "1":
                        i = 0;
                        break;
                    case "2":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }
                T_BRAN_COMPGB.SelectedIndex = i;
                T_BRAN_ID.Text = ls_BRAN_ID;
                T_BRAN_PWD.Text = ls_BRAN_PWD;
                T_BRAN_COMPNM.Text = ls_BRAN_COMPNM;
                T_BRAN_DEPNM.Text = ls_BRAN_DEPNM;
                T_BRAN_HPNO.Text = ls_BRAN_HPNO;
                T_BRAN_TELNO.Text = ls_BRAN_TELNO;
                T_BRAN_FAXNO.Text = ls_BRAN_FAXNO;
                T_BRAN_EMAIL.Text = ls_BRAN_EMAIL;
                T_BRAN_HOMEPAGE.Text = ls_BRAN_HOMEPAGE;
                T_BRAN_ADDRDONG.Text = ls_BRAN_ADDRDONG;
                T_BRAN_ADDRDONGNM.Text = ls_BRAN_ADDRDONGNM;
                T_BRAN_POSTNO.Text = ls_BRAN_POSTNO;
                T_BRAN_ADDR.Text = ls_BRAN_ADDR;
                T_BRAN_ADDR_DETAIL.Text = ls_BRAN_ADDR_DETAIL;
                T_BRAN_YAKDO.Text = ls_BRAN_YAKDO;
                T_BRAN_BIGO.Text = ls_BRAN_BIGO;
                T_BRAN_MEMO.Text = ls_BRAN_MEMO;
                T_BRAN_DEPNO.Text = ls_BRAN_DEPNO;
                T_BRAN_ADDRDONGNM1.Text = ls_BRAN_ADDRDONGNM1;
                // The bank combo boxes receive the bank name, not the code. Setting Text on a
                // bound ComboBox selects the item whose displayed f_banknm matches, which is why
                // the query resolves names through FN_BANKNM.
                T_BRAN_BANKCD.Text = ls_BRAN_BANKNM;
                T_BRAN_DEPNO_NAME.Text = ls_BRAN_DEPNO_NAME;
                T_BRAN_BANKCD1.Text = ls_BRAN_BANKNM1;
                T_BRAN_DEPNO_NAME1.Text = ls_BRAN_DEPNO_NAME1;
                T_BRAN_DEPNO1.Text = ls_BRAN_DEPNO1;
                // "{0:#,##0}" always shows at least one digit, so 0 shows "0" and 1234567 shows
                // "1,234,567". The delivery fee uses "#,###", which shows 0 as an empty string.
                // Convert.ToInt32 needs whole-number text within Int32 range.
                T_BRAN_MONEY.Text = string.Format("{0:#,##0}", Convert.ToInt32(ls_BRAN_AMT));
                T_DELV_FEE.Text = string.Format("{0:#,###}", Convert.ToInt32(ls_DELV_FEE));

                // Status codes "1" to "3" select positions 0 to 2; any other value selects the
                // first entry.
                switch (ls_BRAN_STATUS)
                {
                    case "1":
                        T_BRAN_STATUS.SelectedIndex = 0;
                        break;
                    case "2":
                        T_BRAN_STATUS.SelectedIndex = 1;
                        break;
                    case "3":
                        T_BRAN_STATUS.SelectedIndex = 2;
                        break;
                    default:
                        T_BRAN_STATUS.SelectedIndex = 0;
                        break;

                }

                // This selection matters beyond display: button12 checks this box's Text for "YES"
                // before allowing a withdrawal request.
                switch (ls_BRAN_OUTMONEYGB)
                {
                    case "1":
                        i = 0;
                        break;
                    case "2":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }

                T_BRAN_OUTMONEYGB.SelectedIndex = i;

                switch (ls_BRAN_MANAGEGB)
                {
                    case "1":
                        i = 0;
                        break;
                    case "2":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }


                T_BRAN_MANAGEGB.SelectedIndex = i;
                T_BRAN_FEE.Text = ls_BRAN_FEE;
                // The call type and, below, the delete flag use the same mapping as the other
                // flags: "1" gives 0, "2" gives 1, and anything else gives 0.
                switch (ls_BRAN_CALLGB)
                {
                    case "1":
                        i = 0;
                        break;
                    case "2":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }

                T_BRAN_CALLGB.SelectedIndex = i;
                T_BRAN_CALL_CD.Text = ls_BRAN_CALL_CD;
                T_BRAN_CALL_FEE.Text = ls_BRAN_CALL_FEE;
                switch (ls_BRAN_DELYN)
                {
                    case "1":
                        i = 0;
                        break;
                    case "2":
                        i = 1;
                        break;
                    default:
                        i = 0;
                        break;
                }

                T_BRAN_DELYN.SelectedIndex = i;
                T_REGDTE.Text = ls_REGDTE;
                T_TAXBRAN_DEPNM.Text = ls__TAXBRAN_DEPNM;
                T_TAXBRAN_COMPNM.Text = ls__TAXBRAN_COMPNM;
                T_TAXBRAN_ADDR.Text = ls__TAXBRAN_ADDR;
                T_TAXBRAN_BANKCD.Text = ls__TAXBRAN_BANKNM;
                T_TAXBRAN_DEPNO.Text = ls_TAXBRAN_DEPNO;
                T_TAXBRAN_DEPNO_NAME.Text = ls_TAXBRAN_DEPNO_NAME;
                T_TAXBRAN_COMPNO.Text = ls_TAXBRAN_COMPNO;
                T_TAXBRAN_COMPNO1.Text = ls_TAXBRAN_COMPNO1;
                T_TAXBRAN_COMPNO2.Text = ls_TAXBRAN_COMPNO2;
                T_TAXBRAN_CORPNO.Text = ls_TAXBRAN_CORPNO;
                T_TAXBRAN_CORPNO1.Text = ls_TAXBRAN_CORPNO1;
                T_TAXBRAN_CORPNO2.Text = ls_TAXBRAN_CORPNO2;
                T_TAXBRAN_UPT.Text = ls_TAXBRAN_UPT;
                T_TAXBRAN_MOK.Text = ls_TAXBRAN_MOK;

                T_DOMAIN_CD.Text = ls_DOMAIN_CD;
            }




            DbConn.Close();
        }

        /// <summary>
        /// Reloads the current company's row, overwriting edits in every field that dataview1
        /// assigns, provided the row still exists.
        /// </summary>
        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataview1();
        }

        /// <summary>
        /// Copies FrmPost's p_Post into the dong-name box and p_Addr into the address as they stand
        /// after the dialog closes. No empty-result check is made here, unlike cmdPost_Click_1.
        /// </summary>
        private void cmdPost_Click(object sender, EventArgs e)
        {
            FrmPost f = new FrmPost();

            f.ShowDialog();


            T_BRAN_ADDRDONGNM.Text = f.p_Post;
            T_BRAN_ADDR.Text = f.p_Addr;
        }
         

        private void cmdDup_Click(object sender, EventArgs e)
        {
        }

        private void T_BRAN_ADDRDONGNM_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter (key char 13) in a non-empty dong-name box opens FrmPost seeded with the typed
        /// text as its search term. The four address fields are overwritten only when a postal code
        /// comes back non-null and non-empty. Enter in an empty box just keeps focus there.
        /// </summary>
        private void T_BRAN_ADDRDONGNM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (T_BRAN_ADDRDONGNM.Text != "")
            {
                if (e.KeyChar == (char)13)
                {
                    FrmPost f = new FrmPost();
                    f.p_Text = T_BRAN_ADDRDONGNM.Text;
                    f.ShowDialog();

                    if (f.p_Post != "" && f.p_Post != null)
                    {

                        T_BRAN_POSTNO.Text = f.p_Post;
                        T_BRAN_ADDR.Text = f.p_Addr;
                        T_BRAN_ADDRDONG.Text = f.p_Dong;
                        T_BRAN_ADDRDONGNM.Text = f.p_Dongnm.Trim();
                    }
                }
            }
            else
            {
                if (e.KeyChar == (char)13)
                {
                    T_BRAN_ADDRDONGNM.Focus();
                }
            }
        }

        /// <summary>
        /// Defaults are set first. Then dataview binds the lists so dataview1 can select items in
        /// them, and dataview_comp fills the transfer list. T_CARGB then takes the name held in
        /// frmlogin.global.v_cargbnm, replacing the first bound item dataview left selected.
        /// </summary>
        private void frmcomp_Load(object sender, EventArgs e)
        {
            this.T_BRAN_FEEOPT.SelectedIndex = 0;
            this.T_BRAN_KONGYN.SelectedIndex = 1;
            dataview();
            dataview1();
            dataview_comp();
            this.T_CARGB.Text = frmlogin.global.v_cargbnm;
            button18.Visible = true;
            // Company type "05" locks the password and account fields, and type "02" locks only
            // the account number. Other types leave all of these enabled.
            if (frmlogin.global.v_bran_gb == "05")
            {
                T_BRAN_PWD.Enabled = false;
                T_BRAN_DEPNO_NAME.Enabled = false;
                T_BRAN_DEPNO.Enabled = false;
                T_BRAN_DEPNO_NAME.Enabled = false;
            }

            if (frmlogin.global.v_bran_gb == "02")
            {
                T_BRAN_DEPNO.Enabled = false;
            }
            
        }

        /// <summary>
        /// Performs the same lookup as the Enter-key path, but also fills T_BRAN_ADDRDONGNM1 and
        /// trims every value. A null or empty p_Post means no address was picked, and nothing
        /// changes. Focus then moves to the detail address for the remaining input.
        /// </summary>
        private void cmdPost_Click_1(object sender, EventArgs e)
        {
            FrmPost f = new FrmPost();
            f.p_Text = T_BRAN_ADDRDONGNM.Text;
            f.ShowDialog();

            if (f.p_Post == null || f.p_Post == "")
            {
                return;
            }

            T_BRAN_POSTNO.Text = f.p_Post.Trim();
            T_BRAN_ADDR.Text = f.p_Addr.Trim();
            T_BRAN_ADDRDONG.Text = f.p_Dong.Trim();
            T_BRAN_ADDRDONGNM.Text = f.p_Dongnm.Trim();
            T_BRAN_ADDRDONGNM1.Text = f.p_dongnm1.Trim();
            T_BRAN_ADDR_DETAIL.Focus();
        }

        /// <summary>
        /// Closes the withdrawal panel opened by button12 without any database change.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            this.panel4.Visible = false;  
        }

        /// <summary>
        /// Opens the withdrawal panel only when a company is loaded, T_BRAN_OUTMONEYGB reads "YES",
        /// and the loaded code equals the login code frmlogin.global.o_bran_cd. The amount box is
        /// reset to "0" each time.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            // The check compares displayed text, so it depends on the item text that dataview1
            // selected from F_BRAN_OUTMONEYGB.
            if (this.T_BRAN_OUTMONEYGB.Text != "YES")
            {
                MessageBox.Show("출금요청 권한이 없습니다");
                return;
            }

            // A company may request a withdrawal only from its own balance; a loaded code that
            // differs from the login code is refused with the same message.
            if (wl_BRAN_CD  != frmlogin.global.o_bran_cd)
            {
                MessageBox.Show("출금요청 권한이 없습니다");
                return;
            }

            this.panel4.Visible = true;
            T_AMT1.Text = "0";
            T_AMT1.Focus();
        }

        /// <summary>
        /// Submits a withdrawal request from the T_AMT1 amount. The amount must pass IsNumeric and
        /// be non-negative before the balance floor is checked and the database is touched.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            // Thousands separators are stripped first, so "3,000" is checked and stored as 3000.
            String wl_FEE_AMT = T_AMT1.Text.Replace(",", "");

            String wl_BIGO = "출금요청";

            if (IsNumeric(wl_FEE_AMT) == false)
            {
                MessageBox.Show("숫자를 입력하세요");

                return;
            }

            if (Convert.ToDouble(wl_FEE_AMT) < 0)
            {
                MessageBox.Show("마이너스 금액은 입력할 수 없습니다");
                T_AMT1.Text = "0";
                T_AMT1.Focus();
                return;
            }

            // The balance must cover the amount plus the fixed 500 fee and still stay at or above
            // v_SAVE_COMPAMT. For example, with a balance of 10,000, a request of 3,000 and a
            // floor of 5,000, 10000 - 3000 - 500 = 6500 is not below 5000, so the request
            // proceeds. A request of 5,000 gives 4500 and is refused.
            if (Convert.ToDouble(T_BRAN_MONEY.Text.Replace(",", "")) - Convert.ToDouble(wl_FEE_AMT) - 500 < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
            {
                MessageBox.Show("적립금한도액을 초과하였습니다 적립금한도액:" + frmlogin.global.v_SAVE_COMPAMT);
                return;
            }

            DBCONN Dbcon = new DBCONN();
            Dbcon.Open();

            String cmdquery;
            Double wl_AMT = Convert.ToDouble(wl_FEE_AMT);
            // Runs everything as one batch in one transaction. It records the request in
            // N_COMPANYAMT_OUT with F_YN 'N', subtracts it from F_BRAN_AMT, queues it in
            // N_KISAAMT_OUT_W with F_GBN 'C', then records and subtracts the 500 fee the same way.
            // With XACT_ABORT ON, a runtime error in any statement rolls back the whole
            // transaction, so the balance and the records change together or not at all.
            cmdquery = " set xact_abort on begin tran";
            cmdquery = cmdquery + " insert into N_COMPANYAMT_OUT (F_BRAN_CD,F_REG_DTE,F_AMT,F_BIGO,F_YN) values";
            cmdquery = cmdquery + " ('" + SqlText(wl_BRAN_CD) + "',getdate()," + wl_AMT + ",'" + wl_BIGO + "','N')";

            //적립금 마이너스
            cmdquery = cmdquery + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - " + wl_AMT;
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";

            //출금요청 테이블에 추가
            cmdquery = cmdquery + " insert into N_KISAAMT_OUT_W (F_SEQ,F_AMT,F_GBN) values ";
            cmdquery = cmdquery + " ('" + SqlText(wl_BRAN_CD) + "','" + wl_AMT + "','C')  ";
            


            // wl_AMT and wl_BIGO are reused for the fee rows, so the request rows must already be
            // appended to the batch before these values are overwritten.
            wl_AMT = 500;
            wl_BIGO = "출금수수료";
            //수수료차감
            cmdquery = cmdquery + " insert into N_COMPANYAMT_OUT (F_BRAN_CD,F_REG_DTE,F_AMT,F_BIGO,F_YN) values";
            
            cmdquery = cmdquery + " ('" + SqlText(wl_BRAN_CD) + "',getdate()," + wl_AMT + ",'" + wl_BIGO + "','N')";

            //적립금 마이너스
            cmdquery = cmdquery + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - " + wl_AMT;
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";
            cmdquery = cmdquery + " commit tran";

            Dbcon.ExecuteSQL(cmdquery);


            //금액갱신
            cmdquery = " select F_BRAN_AMT from N_COMPANY with(nolock)";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "' ";

            DataSet MyDataSet = Dbcon.GetDataSet(cmdquery);

            if (MyDataSet.Tables[0].Rows.Count > 0)
            {
                T_BRAN_MONEY.Text = MyDataSet.Tables[0].Rows[0]["F_BRAN_AMT"].ToString();
            }

            Dbcon.Close();


            MessageBox.Show("출금요청 되었습니다");
 
        }

        private Boolean IsNumeric(String str)
        {

            try
            {
                Convert.ToInt32(str);
            }
            catch
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static String SqlText(String str)
        {
            if (str == null)
            {
                return "";
            }
            return str.Replace("'", "''");
        }

        /// <summary>
        /// Shows the transfer panel; frmcomp_Load makes this button visible.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            this.panel5.Visible = true;  
        }

        /// <summary>
        /// Hides the transfer panel without any database change.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            this.panel5.Visible = false;  
        }

        /// <summary>
        /// Transfers balance from the loaded company to the company chosen in s_companye.
        /// s_companye must have a selection, which dataview_comp sets only when it found rows;
        /// otherwise SelectedValue is null here.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }
            // Choosing the source company as the target is refused, since the "1" query in
            // dataview_comp puts the current company in the list too.
            if (this.T_BRAN_CD.Text == s_companye.SelectedValue.ToString())
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }

            if (s_companye.SelectedValue.ToString() == "")
            {
                MessageBox.Show("회원사를 선택하세요");
                return;
            }
            

            String ls_memo = this.textBox1.Text;
            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            String wl_FEE_AMT = T_AMT2.Text.Replace(",", "");

            // This memo text is extended below with both company names and codes before it is
            // written to both N_ALLOWANCE rows.
            String wl_BIGO = "회원사 적립금 이체" + textBox1.Text + " " + frmlogin.global.v_recv_id +  " " + frmlogin.global.v_recv_nm;

            if (IsNumeric(wl_FEE_AMT) == false)
            {
                MessageBox.Show("숫자를 입력하세요");

                return;
            }

            if (Convert.ToDouble(wl_FEE_AMT) < 0)
            {
                MessageBox.Show("마이너스 금액은 입력할 수 없습니다");
                T_AMT2.Text = "0";
                T_AMT2.Focus();
                return;
            }

            // Unlike the withdrawal, no fee is added: the balance minus the amount must stay at or
            // above v_SAVE_COMPAMT. For example, 10,000 minus 4,000 against a floor of 5,000
            // leaves 6,000, so the transfer passes.
            if (Convert.ToDouble(T_BRAN_MONEY.Text.Replace(",", "")) - Convert.ToDouble(wl_FEE_AMT) < Convert.ToDouble(frmlogin.global.v_SAVE_COMPAMT))
            {
                MessageBox.Show("적립금한도액을 초과하였습니다 적립금한도액:" + frmlogin.global.v_SAVE_COMPAMT);
                return;
            }

            DBCONN Dbcon = new DBCONN();
            Dbcon.Open();

            

            // The final memo names the sender before the receiver, each as name(code), ahead of
            // the earlier text. SqlText is applied when the memo enters the SQL.
            wl_BIGO = this.T_BRAN_COMPNM.Text + "(" + this.T_BRAN_CD.Text + ")->" + this.s_companye.Text + "(" + s_companye.SelectedValue.ToString() + ")" + wl_BIGO;

            // Writes a matched pair of N_ALLOWANCE rows with F_GBN '3', negative for the sender
            // and positive for the receiver, and moves F_BRAN_AMT by the same amount on both
            // companies within one XACT_ABORT transaction. The amount is sent as a quoted string
            // that SQL Server converts implicitly, so '3000'*-1 yields -3000. Style 112 gives
            // F_REGDTE an eight-digit yyyymmdd text.
            string cmdquery  = " set xact_abort on begin tran";
            cmdquery = cmdquery + " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
            cmdquery = cmdquery + " ('3','" + SqlText(wl_BRAN_CD) + "','" + wl_FEE_AMT + "'*-1,'" + SqlText(wl_BIGO) + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";
  
            //적립금 마이너스
            cmdquery = cmdquery + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + wl_FEE_AMT + "'";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";

            //송금
            cmdquery = cmdquery + " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM) values";
            cmdquery = cmdquery + " ('3','" + SqlText(s_companye.SelectedValue.ToString()) + "','" + wl_FEE_AMT + "','" + SqlText(wl_BIGO) + "',convert(varchar,getdate(),112),'" + frmlogin.global.v_recv_seq + "','" + frmlogin.global.v_recv_nm + "')";

            //적립금 플러스
            cmdquery = cmdquery + " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) + '" + wl_FEE_AMT + "'";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(s_companye.SelectedValue.ToString()) + "'";
            cmdquery = cmdquery + " commit tran";

            

            Dbcon.ExecuteSQL(cmdquery);


            Dbcon.Close();

            // Reloads the whole company row so the displayed balance reflects the deduction.
            this.dataview1();

            MessageBox.Show("송금되었습니다");
            T_AMT2.Text = "0";
            panel5.Visible = false;  
 
  
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves only the secondary account number, with hyphens removed, so 123-45-678 is stored
        /// as 12345678. An empty result is refused before any connection opens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            String wl_F_BRAN_DEPNO1 = this.T_BRAN_DEPNO1.Text.Replace("-","");

            if (wl_F_BRAN_DEPNO1 == "")
            {
                MessageBox.Show("계좌를 입력하세요");
                return;
            }

            DBCONN Dbcon = new DBCONN();
            Dbcon.Open();

            String cmdquery;
            cmdquery = " update N_COMPANY set F_BRAN_DEPNO1 = '" + SqlText(wl_F_BRAN_DEPNO1) + "'";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";
            Dbcon.ExecuteSQL(cmdquery);

            Dbcon.Close();

            MessageBox.Show("수정되었습니다");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            // The value is the f_bankcd that dataview bound as this box's ValueMember, so the
            // stored bank code comes from the list rather than the displayed name.
            String wl_F_BRAN_BANKCD1 = this.T_BRAN_BANKCD1.SelectedValue.ToString();

            if (wl_F_BRAN_BANKCD1 == "")
            {
                MessageBox.Show("은행을 선택하세요");
                return;
            }

            DBCONN Dbcon = new DBCONN();
            Dbcon.Open();

            String cmdquery;
            cmdquery = " update N_COMPANY set F_BRAN_BANKCD1 = '" + SqlText(wl_F_BRAN_BANKCD1) + "'";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";
            Dbcon.ExecuteSQL(cmdquery);

            Dbcon.Close();

            MessageBox.Show("수정되었습니다");

        }

        /// <summary>
        /// Saves only the secondary account holder name. Hyphens are removed as with the account
        /// number, and an empty result is refused before any connection opens.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.T_BRAN_CD.Text == "")
            {
                MessageBox.Show("업체를 선택하세요");
                return;
            }

            String wl_BRAN_CD = this.T_BRAN_CD.Text;

            String wl_DEPNO_NAME1 = this.T_BRAN_DEPNO_NAME1.Text.Replace("-", "");

            if (wl_DEPNO_NAME1 == "")
            {
                MessageBox.Show("예금주를 입력하세요");
                return;
            }

            DBCONN Dbcon = new DBCONN();
            Dbcon.Open();

            String cmdquery;
            cmdquery = " update N_COMPANY set F_BRAN_DEPNO_NAME1 = '" + SqlText(wl_DEPNO_NAME1) + "'";
            cmdquery = cmdquery + " where F_BRAN_CD = '" + SqlText(wl_BRAN_CD) + "'";
            Dbcon.ExecuteSQL(cmdquery);

            Dbcon.Close();

            MessageBox.Show("수정되었습니다");
        }
    }
}
