/*
 * Lets a user look up, register and edit kisa records on a Windows Forms screen. dataview runs one
 * batched query and binds its result tables, by position, to the edit and search combo boxes. The
 * branch list in that batch depends on frmlogin.global.v_BRAN_CALLGB and v_bran_gb. cmdSave_Click
 * checks the fields, rejects a phone number already held by another active record, turns every
 * control into a string and passes them all in one RegisterKisa call. It reads SelectedValue from
 * the combo boxes that dataview binds, so dataview must run before a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Data.OleDb;
using System.Data;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        string Inq_Seq = "0";
        string v_SEQ = "";
        /// <summary>
        /// Sizes the form to the primary screen, shows or hides the extra fields by branch code,
        /// and attaches the quick-date menus. The combo boxes are not filled here.
        /// </summary>
        public FrmKisa()
        {
            InitializeComponent();

            int x = Screen.PrimaryScreen.Bounds.Height;
            int xw = Screen.PrimaryScreen.Bounds.Width;
            int dtop = dataGridView1.Top;
            // Worked example: with a screen height of 1080 and dataGridView1.Top at 200, dhei is
            // 1080 - 200 - 110 = 770. The form becomes 770 + 200 + 50 = 1020 high and
            // dataGridView2 becomes 770 + 280 = 1050 high.
            int dhei = x - dtop - 110;
            this.Height = dhei + dtop + 50;
            dataGridView1.ScrollBars = ScrollBars.Both;
            // The branch name shown comes from frmlogin.global.v_bran_nm.
            T_BRAN_NM.Text = frmlogin.global.v_bran_nm;
            dataGridView2.Height = dhei + 280;
            // Only the text 인증 in T_KISA_CERTI is saved as Y. Every other choice is saved as N.
            T_KISA_CERTI.SelectedIndex = 0;
            // Only branch code 00001 has all eight controls made visible.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                label70.Visible = true;
                label69.Visible = true;
                T_KISA_INSDTE.Visible = true;
                T_KISA_CONTENTDTE.Visible = true;
                label71.Visible = true;
                T_KISA_AMT1.Visible = true;
                button7.Visible = true;
                button33.Visible = true;
            }
            else
            {
                // For other branches just these four are hidden. label71, T_KISA_AMT1, button7 and
                // button33 keep their designer visibility. Hidden date pickers are still read and
                // saved by cmdSave_Click.
                label70.Visible = false;
                label69.Visible = false;
                T_KISA_INSDTE.Visible = false;
                T_KISA_CONTENTDTE.Visible = false;
            }
            // Both calendar images get the same eight labels. imgCalendar sends them to
            // imgClickEventHandler and imgCalendar1 to imgClickEventHandler1. All items in one
            // menu share one handler, so only the sender MenuItem tells which entry was clicked.
            imgCalendar.ContextMenu = new ContextMenu((new System.Windows.Forms.MenuItem[] {
                new System.Windows.Forms.MenuItem("오늘", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("어제", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("내일", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("최근3일", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("최근1주일", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("최근3개월", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("지난달", new System.EventHandler(this.imgClickEventHandler)),
                new System.Windows.Forms.MenuItem("이번달", new System.EventHandler(this.imgClickEventHandler))}));
            imgCalendar1.ContextMenu = new ContextMenu((new System.Windows.Forms.MenuItem[] {
                new System.Windows.Forms.MenuItem("오늘", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("어제", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("내일", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("최근3일", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("최근1주일", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("최근3개월", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("지난달", new System.EventHandler(this.imgClickEventHandler1)),
                new System.Windows.Forms.MenuItem("이번달", new System.EventHandler(this.imgClickEventHandler1))}));

        }
        /// <summary>
        /// Builds one SQL batch of SELECT statements and runs it with a single GetDataSet call.
        /// Each statement becomes one table in statement order, and the bindings below depend on
        /// that order.
        /// </summary>
        private void dataview()
        {
            DBCONN db = new DBCONN();
            db.Open();
            // Table order: 0 group 024, 1 group 016, 2 group 017, 3 and 4 group 012, 5 group 004,
            // 6 all banks, 7 group 015, 8 group 027, 9 group 028, 10 group 029, 11 group 030, 12
            // group 031, 13 three banks, 14 branches. Adding or moving a statement shifts every
            // later index.
            string dsql = "Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '024' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '016' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '017' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '012' order by f_code asc";
            // Tables 3 and 4 both read group 012, so T_DELYN and T_KISA_OUTREQ list the same
            // entries.
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '012' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '004' order by f_code asc";
            dsql = dsql + " Select f_bankcd	,f_banknm";
            dsql = dsql + " from N_BANK with(nolock) order by f_bankcd asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '015' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '027' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '028' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '029' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '030' order by f_code asc";
            dsql = dsql + " Select f_code	,f_codenm";
            dsql = dsql + " from N_CODE with(nolock) where f_gb = '031' order by f_code asc";
            // Table 13 holds only bank codes 003, 088 and 000. It feeds T_KISA_BANKCD1.
            dsql = dsql + " Select f_bankcd	,f_banknm";
            dsql = dsql + " from N_BANK with(nolock) where f_bankcd in ('003','088','000')";
            // Table 14 is added only when the call type is 1, or when it is 2 and v_bran_gb is 01
            // to 05. The Tables[14] reads further down depend on one of these branches having run.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // The leading 전체 row has an empty code and a date of 19000101. Because of that
                // date, order by 3 puts it first when real F_REGDTE values sort after it. The
                // union then adds the user's own active branch and the active branches that
                // N_COMPANY_CALL links to it as F_BRAN_DPCD.
                dsql = dsql + " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                dsql = dsql + " union all";
                dsql = dsql + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                dsql = dsql + " from N_COMPANY with(nolock) ";
                dsql = dsql + " where F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'  and F_BRAN_DELYN = '1'";
                dsql = dsql + " union all";
                dsql = dsql + " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                dsql = dsql + " from N_COMPANY_CALL a with(nolock) ";
                dsql = dsql + " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd  and b.F_BRAN_DELYN = '1'";
                dsql = dsql + " where a.F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "' ";
                dsql = dsql + " order by 3 asc";
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // With call type 2 the branch list is chosen by group. Group 01 gets every active
                // company. Group 03 gets its own code plus the N_COMPANY_DP entries for it. Group
                // 02 gets its own code plus the N_COMPANY_GP entries for it. Groups 04 and 05 get
                // only their own branch. Every list keeps only rows where F_BRAN_DELYN is 1.
                if (frmlogin.global.v_bran_gb == "01")
                {
                    dsql = dsql + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    dsql = dsql + " from N_COMPANY with(nolock) where  F_BRAN_DELYN = '1' ";
                    dsql = dsql + " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "03")
                {
                    dsql = dsql + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    dsql = dsql + " from N_COMPANY with(nolock) ";
                    dsql = dsql + " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + frmlogin.global.o_bran_cd + "')";
                    dsql = dsql + " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "02")
                {
                    dsql = dsql + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    dsql = dsql + " from N_COMPANY with(nolock) ";
                    dsql = dsql + " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + frmlogin.global.o_bran_cd + "' as F_BRAN_BDCD union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + frmlogin.global.o_bran_cd + "')";
                    dsql = dsql + " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    dsql = dsql + " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    dsql = dsql + " from N_COMPANY with(nolock) ";
                    dsql = dsql + " where F_BRAN_CD = '" + frmlogin.global.o_bran_cd + "'  and F_BRAN_DELYN = '1'";
                    dsql = dsql + " order by 3 asc";
                }
            }
            DataSet ds = db.GetDataSet(dsql);
            // The edit combo boxes bind straight to their tables. They show the name column and
            // store the code column, which cmdSave_Click later reads as SelectedValue.
            T_KISA_CARGB.DataSource = ds.Tables[0];
            T_KISA_CARGB.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_CARGB.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_JOBGB.DataSource = ds.Tables[1];
            T_KISA_JOBGB.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_JOBGB.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_JOBTYPE.DataSource = ds.Tables[2];
            T_KISA_JOBTYPE.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_JOBTYPE.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_DELYN.DataSource = ds.Tables[3];
            T_DELYN.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_DELYN.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_OUTREQ.DataSource = ds.Tables[4];
            T_KISA_OUTREQ.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_OUTREQ.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_STATUS.DataSource = ds.Tables[5];
            T_KISA_STATUS.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_STATUS.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_BANKCD.DataSource = ds.Tables[6];
            T_KISA_BANKCD.DisplayMember = "f_banknm"; // 콤보박스에 표시될 항목
            T_KISA_BANKCD.ValueMember = "f_bankcd"; // 콤보박스의 각 항목에 대한 값
            T_KISA_DRVGB.DataSource = ds.Tables[7];
            T_KISA_DRVGB.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_DRVGB.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_DEGREE.DataSource = ds.Tables[8];
            T_KISA_DEGREE.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_DEGREE.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_INS.DataSource = ds.Tables[9];
            T_KISA_INS.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_INS.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_STOPCD.DataSource = ds.Tables[10];
            T_KISA_STOPCD.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_STOPCD.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_JUNGGP.DataSource = ds.Tables[11];
            T_KISA_JUNGGP.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_JUNGGP.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값
            T_KISA_SEX.DataSource = ds.Tables[12];
            T_KISA_SEX.DisplayMember = "f_codenm"; // 콤보박스에 표시될 항목
            T_KISA_SEX.ValueMember = "f_code"; // 콤보박스의 각 항목에 대한 값

            // dsdomae builds each search list with an empty key, shown as 전체, ahead of the codes.
            // Dictionary.Add throws on a repeated key. A table that already holds an empty code,
            // or holds one code twice, raises an exception here.
            Dictionary<string, string> dsdomae = new Dictionary<string, string>();

            // If a table has no rows, its search combo is left unbound and gets no 전체 entry.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dsdomae.Add("", "전체");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dsdomae.Add(ds.Tables[0].Rows[i]["f_code"].ToString(), ds.Tables[0].Rows[i]["f_codenm"].ToString());
                }
                S_KISA_CARGB.DataSource = new BindingSource(dsdomae, null);
                S_KISA_CARGB.DisplayMember = "Value";
                S_KISA_CARGB.ValueMember = "Key";

            }
            dsdomae.Clear();
            if (ds.Tables[1].Rows.Count > 0)
            {
                dsdomae.Add("", "전체");
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    dsdomae.Add(ds.Tables[1].Rows[i]["f_code"].ToString(), ds.Tables[1].Rows[i]["f_codenm"].ToString());
                }
                S_KISA_JOBGB.DataSource = new BindingSource(dsdomae, null);
                S_KISA_JOBGB.DisplayMember = "Value";
                S_KISA_JOBGB.ValueMember = "Key";

            }
            dsdomae.Clear();
            if (ds.Tables[2].Rows.Count > 0)
            {
                dsdomae.Add("", "전체");
                for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                {
                    dsdomae.Add(ds.Tables[2].Rows[i]["f_code"].ToString(), ds.Tables[2].Rows[i]["f_codenm"].ToString());
                }
                S_KISA_JOBTYPE.DataSource = new BindingSource(dsdomae, null);
                S_KISA_JOBTYPE.DisplayMember = "Value";
                S_KISA_JOBTYPE.ValueMember = "Key";

            }
            dsdomae.Clear();
            // Table 5 also feeds T_KISA_STATUS. Here it fills the two customer-type search boxes,
            // which are bound to the same dictionary.
            if (ds.Tables[5].Rows.Count > 0)
            {
                dsdomae.Add("", "전체");
                for (int i = 0; i < ds.Tables[5].Rows.Count; i++)
                {
                    dsdomae.Add(ds.Tables[5].Rows[i]["f_code"].ToString(), ds.Tables[5].Rows[i]["f_codenm"].ToString());
                }
                S_CUST_GB.DataSource = new BindingSource(dsdomae, null);
                S_CUST_GB.DisplayMember = "Value";
                S_CUST_GB.ValueMember = "Key";
                S_CUST_GB1.DataSource = new BindingSource(dsdomae, null);
                S_CUST_GB1.DisplayMember = "Value";
                S_CUST_GB1.ValueMember = "Key";

            }
            T_KISA_BANKCD1.DataSource = ds.Tables[13];
            T_KISA_BANKCD1.DisplayMember = "f_banknm"; // 콤보박스에 표시될 항목
            T_KISA_BANKCD1.ValueMember = "f_bankcd"; // 콤보박스의 각 항목에 대한 값
            // Everything after this works on the in-memory DataSet, so the connection can be
            // closed before the branch lists are built.
            db.Close();
            dsdomae.Clear();
            // Worked example: a call type 2, group 02 user gets [전체, own branch, linked
            // branches…], so index 1 picks the own branch. A call type 1 user's list already
            // starts with the query's empty-code row. A group 04 or 05 user has only the own
            // branch, at index 0. The index 1 path needs at least two entries, or setting
            // SelectedIndex throws.
            if (ds.Tables[14].Rows.Count > 0)
            {
                // Only groups 01, 02 and 03 get the empty-key 전체 entry (call type 1 has it from
                // its query already). Save refuses an empty s_company value, so a specific branch
                // must be chosen.
                if(frmlogin.global.v_BRAN_CALLGB != "1" && (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02"|| frmlogin.global.v_bran_gb =="03")) { 
                dsdomae.Add("", "전체");
                }
                for (int i = 0; i < ds.Tables[14].Rows.Count; i++)
                {
                    dsdomae.Add(ds.Tables[14].Rows[i]["F_BRAN_CD"].ToString(), ds.Tables[14].Rows[i]["F_BRAN_COMPNM"].ToString());
                }
                // All seven branch combo boxes are built from the same dsdomae contents and get
                // the same starting index below.
                s_company.DataSource = new BindingSource(dsdomae, null);
                s_company.DisplayMember = "Value";
                s_company.ValueMember = "Key";

                s_company1.DataSource = new BindingSource(dsdomae, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

                s_company2.DataSource = new BindingSource(dsdomae, null);
                s_company2.DisplayMember = "Value";
                s_company2.ValueMember = "Key";

                s_company3.DataSource = new BindingSource(dsdomae, null);
                s_company3.DisplayMember = "Value";
                s_company3.ValueMember = "Key";

                s_company4.DataSource = new BindingSource(dsdomae, null);
                s_company4.DisplayMember = "Value";
                s_company4.ValueMember = "Key";

                s_company5.DataSource = new BindingSource(dsdomae, null);
                s_company5.DisplayMember = "Value";
                s_company5.ValueMember = "Key";

                s_company6.DataSource = new BindingSource(dsdomae, null);
                s_company6.DisplayMember = "Value";
                s_company6.ValueMember = "Key";
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    s_company.SelectedIndex = 1;
                    s_company1.SelectedIndex = 1;
                    s_company2.SelectedIndex = 1;
                    s_company3.SelectedIndex = 1;
                    s_company4.SelectedIndex = 1;
                    s_company5.SelectedIndex = 1;
                    s_company6.SelectedIndex = 1;
                }
                else
                {
                    s_company.SelectedIndex = 0;
                    s_company1.SelectedIndex = 0;
                    s_company2.SelectedIndex = 0;
                    s_company3.SelectedIndex = 0;
                    s_company4.SelectedIndex = 0;
                    s_company5.SelectedIndex = 0;
                    s_company6.SelectedIndex = 0;
                }
            }
            cbgbn.SelectedIndex = 0;
            // T_KISA_BANKCD1 starts on the first bank from table 13.
            if (frmOrder.v_bonsacd == "62728")
            {
                T_KISA_BANKCD1.SelectedIndex = 0;
            }
            else
            {
                T_KISA_BANKCD1.SelectedIndex = 0;
            }
            // Focus lands on the name field, which is the first required field that cmdSave_Click
            // checks after the limit amount.
            T_KISA_NM.Focus();
        }
        /// <summary>
        /// Runs the checks in a fixed order. The first one that fails shows a message, focuses its
        /// field and returns before anything is written. After that it turns every control into a
        /// string for RegisterKisa and then refreshes either one record or the whole search.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (T_KISA_LIMITAMT.Text == "")
            {
                T_KISA_LIMITAMT.Text = "0";
            }
            // A limit of 0 skips the comparison. Worked example: with v_F_SAVE_KISAAMT at 10,000,
            // an entry of 5,000 is rejected because 10000 > 5000. An entry of 10,000 passes,
            // because the test is a strict greater-than.
            if (Convert.ToDouble(T_KISA_LIMITAMT.Text.Replace(",", "")) > 0)
            {
                if (Convert.ToDouble(frmlogin.global.v_F_SAVE_KISAAMT.Replace(",", "")) > Convert.ToDouble(T_KISA_LIMITAMT.Text.Replace(",", "")))
                {
                    MessageBox.Show("출금제한금액은 " + frmlogin.global.v_F_SAVE_KISAAMT + "보다 큰 금액을 입력하세요");
                    T_KISA_LIMITAMT.Focus();
                    return;
                }
            }
            // Name, mobile number and kisa number are required, and they are checked in that
            // order.
            if (T_KISA_NM.Text == "")
            {
                MessageBox.Show("기사명을 입력하세요");
                T_KISA_NM.Focus();
                return;
            }
            if (T_KISA_HPNO.Text == "")
            {
                MessageBox.Show("핸드폰을 입력하세요");
                T_KISA_HPNO.Focus();
                return;
            }
            if (T_KISA_BUN.Text == "")
            {
                MessageBox.Show("기사번호를 입력하세요");
                T_KISA_BUN.Focus();
                return;
            }
            double dn;
            // The number is trimmed before parsing, so " 123 " passes and "12a" is rejected.
            if (double.TryParse(T_KISA_BUN.Text.Trim(), out dn) == false)
            {
                MessageBox.Show("기사번호를 숫자로 입력하세요");
                T_KISA_BUN.Focus();
                return;
            }

            DBCONN db = new DBCONN();
            db.Open();
            string dsql;
            string msg1 = "";
            dsql = " select a.f_kisa_nm,[dbo].[FN_BRANNM](a.F_BRAN_CD) as FN_BRANNM,b.f_bran_telno,a.f_kisa_bun ";
            dsql = dsql + " from dbo.n_kisa a with(nolock)";
            dsql = dsql + " join dbo.n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd ";
            // The phone number is searched with hyphens removed and quotes doubled, so
            // 010-1234-5678 matches a stored 01012345678. Records with status 6, 7 or 8 are
            // ignored. When an existing record is being edited, its own f_seq is left out so it
            // cannot match itself.
            dsql = dsql + " where a.f_kisa_hpno = '" + T_KISA_HPNO.Text.Replace("-", "").Replace("'", "''") + "' and a.f_kisa_status not in ('6','7','8')";
            if (T_SEQ.Text != "")
            {
                dsql = dsql + " and a.f_seq != '" + T_SEQ.Text.Replace("'", "''") + "'";
            }
            DataSet ds = db.GetDataSet(dsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each match adds its branch name, phone, kisa number and name to msg1, with
                    // no separator between rows. The whole list is shown in one message.
                    msg1 = msg1 + ds.Tables[0].Rows[i]["FN_BRANNM"].ToString() + "(" + ds.Tables[0].Rows[i]["f_bran_telno"].ToString() + ")  (기사번호:" + ds.Tables[0].Rows[i]["f_kisa_bun"].ToString() + ")  " + ds.Tables[0].Rows[i]["f_kisa_nm"].ToString();
                }
                MessageBox.Show(msg1 + " 에 가입되어있습니다.");

                // The connection is closed on both the rejection path and the normal path.
                db.Close();
                return;
            }
            db.Close();

            // This check comes after the duplicate lookup, so a phone conflict is reported before
            // a missing branch.
            if (s_company.SelectedValue.ToString() == "")
            {
                MessageBox.Show("접수사를 선택하세요");
                s_company.Focus();
                return;
            }
            // An empty T_SEQ means a new record. A non-empty one is the sequence of the record
            // being edited.
            string F_SEQ = T_SEQ.Text;
            string F_BRAN_CD = "";
            if (F_SEQ == "")
            {
                F_BRAN_CD = s_company.SelectedValue.ToString();
            }
            else if (frmlogin.global.o_bran_cd == "00001" || frmlogin.global.v_bran_gb =="02" || frmlogin.global.v_bran_gb == "03")
            {
                F_BRAN_CD = s_company.SelectedValue.ToString();
            }
            else
            {
                // In this case s_company is set back to the branch name of dataGridView1's current
                // row, so a row must be selected.
                F_BRAN_CD = "";
                string F_BRAN_NM = dataGridView1.CurrentRow.Cells["F_BRAN_NM"].Value.ToString();
                s_company.Text = F_BRAN_NM;
            }
            
            string F_DAY_CANCELCNT = T_DAY_CANCELCNT.Text;
            string F_KISA_ID = T_KISA_ID.Text;
            string F_KISA_PWD = T_KISA_PWD.Text;
            string F_KISA_NM = T_KISA_NM.Text;
            string F_KISA_BUN = T_KISA_BUN.Text;
            string F_KISA_JUMIN1 = T_KISA_JUMIN1.Text;
            string F_KISA_JUMIN2 = T_KISA_JUMIN2.Text;
            string F_KISA_GROUP = T_KISA_GROUP.Text;
            // Hyphens are removed from the phone numbers and the postcode, matching how the
            // duplicate check searches.
            string F_KISA_TELNO = T_KISA_TELNO.Text.Replace("-", "");
            string F_KISA_HPNO = T_KISA_HPNO.Text.Replace("-", "");
            string F_KISA_DRVGB = T_KISA_DRVGB.SelectedValue.ToString();
            string F_KISA_JOBGB = T_KISA_JOBGB.SelectedValue.ToString();
            string F_KISA_CARGB = T_KISA_CARGB.SelectedValue.ToString();
            string F_KISA_JOBTYPE = T_KISA_JOBTYPE.SelectedValue.ToString();
            string F_KISA_ADDRDONG = T_KISA_ADDRDONG.Text;
            string F_KISA_ADDRDONGNM = T_KISA_ADDRDONGNM.Text;
            string F_KISA_POSTNO = T_KISA_POSTNO.Text.Replace("-", "");
            string F_KISA_ADDR = T_KISA_ADDR.Text;
            string F_KISA_BIGO = T_KISA_BIGO.Text;
            string F_KISA_DEPNO = T_KISA_DEPNO.Text;
            string F_KISA_DEPNONM = T_KISA_DEPNONM.Text;
            string F_KISA_BANKCD = T_KISA_BANKCD.SelectedValue.ToString();
            // Commas are removed from the amount fields. Only some of them get a 0 default further
            // down.
            string F_KISA_FEE = T_KISA_FEE.Text.Replace(",", "");
            string F_KISA_JFEEFLUSA = T_KISA_JFEEFLUSA.Text.Replace(",", "");
            string F_KISA_OUTREQ = T_KISA_OUTREQ.SelectedValue.ToString();
            string F_KISA_KDEPNO = T_KISA_KDEPNO.Text;
            string F_KISA_AMT = T_KISA_AMT1.Text.Replace(",", "");
            string F_KISA_MEMO = T_KISA_MEMO.Text;
            string F_KISA_RETIREDTE = T_KISA_RETIREDTE.Value.ToString("yyyyMMdd");
            string F_KISA_STOPDTE = T_KISA_STOPDTE.Value.ToString("yyyyMMdd");
            string F_KISA_IPSADTE = T_KISA_IPSADTE.Value.ToString("yyyyMMdd");
            string F_DELYN = T_DELYN.SelectedValue.ToString();
            string F_KISA_CARNUM = T_KISA_CARNUM.Text;
            string F_KISA_DEGREE = T_KISA_DEGREE.SelectedValue.ToString();
            string F_KISA_INS = T_KISA_INS.SelectedValue.ToString();
            string F_KISA_SHINCARD = T_KISA_SHINCARD.Text;
            string F_KISA_STOPCD = T_KISA_STOPCD.SelectedValue.ToString();
            string F_KISA_JUNGGP = T_KISA_JUNGGP.SelectedValue.ToString();
            string F_KISA_DAYAMT = T_KISA_DAYAMT.Text.Replace(",", "");
            string F_KISA_ADDAMT = T_KISA_ADDAMT.Text.Replace(",", "");
            string F_KISA_SEX = T_KISA_SEX.SelectedValue.ToString();
            string F_KISA_ADDRDONGNM1 = T_KISA_ADDRDONGNM1.Text;
            string F_KISA_STATUS = T_KISA_STATUS.SelectedValue.ToString();
            // These two pickers are read even when the constructor hid them, so their current
            // values are always sent.
            string F_KISA_INSDTE = T_KISA_INSDTE.Value.ToString("yyyyMMdd");
            string F_KISA_CONTENTDTE = T_KISA_CONTENTDTE.Value.ToString("yyyyMMdd");
            string F_DAYEND = T_KISA_DAYEND.Value.ToString("yyyyMMdd");
            string F_ADDEND = T_KISA_ADDEND.Value.ToString("yyyyMMdd");
            string F_KISA_KFEE = T_KISA_KFEE.Text.Replace(",", "");
            string F_KISA_LIMITAMT = T_KISA_LIMITAMT.Text.Replace(",", "");
            string F_KISA_JFEEFLUS = T_KISA_JFEEFLUS.Text.Replace(",", "");
            string F_KISA_DAYAMT1 = T_KISA_DAYAMT1.Text.Replace(",", "");
            string F_KISA_ADDAMT1 = T_KISA_ADDAMT1.Text.Replace(",", "");
            string F_DAYEND1 = T_KISA_DAYEND1.Text.Replace(",", "");
            string F_ADDEND1 = T_KISA_ADDEND1.Text.Replace(",", "");
            string F_MINUS_DTE = T_MINUS_DTE.Text.Replace("-", "");
            // Each of these on/off flags is sent as 1 or as an empty string. That differs from the
            // Y/N flags further down.
            string F_GPS = "";
            if (T_GPSON.Checked)
            {
                F_GPS = "1";
            }
            else
            {
                F_GPS = "";
            }
            if (F_KISA_JFEEFLUS == "")
            {
                F_KISA_JFEEFLUS = "0";
            }
            else
            {
                F_KISA_JFEEFLUS = Convert.ToString(Convert.ToDouble(F_KISA_JFEEFLUS) * 0.01);
            }
            if (F_KISA_KFEE == "")
            {
                F_KISA_KFEE = "0";
            }
            else
            {
                F_KISA_KFEE = Convert.ToString(Convert.ToDouble(F_KISA_KFEE) * 0.01);
            }
            string F_KISA_JFEE = T_KISA_JFEE.Text.Replace(",", "");
            if (F_KISA_JFEE == "")
            {
                F_KISA_JFEE = "0";
            }
            else
            {
                F_KISA_JFEE = Convert.ToString(Convert.ToDouble(F_KISA_JFEE) * 0.01);
            }
            string F_KISA_JFEE1 = T_KISA_JFEE1.Text.Replace(",", "");
            if (F_KISA_JFEE1 == "")
            {
                F_KISA_JFEE1 = "0";
            }
            else
            {
                F_KISA_JFEE1 = Convert.ToString(Convert.ToDouble(F_KISA_JFEE1) * 0.01);
            }
            // Minute and count fields are not scaled and keep any commas. Only an empty value is
            // replaced by 0.
            string F_KISA_KMIN = T_KISA_KMIN.Text;
            if (F_KISA_KMIN == "")
            {
                F_KISA_KMIN = "0";
            }
            string F_KISA_KCNT = T_KISA_KCNT.Text;
            if (F_KISA_KCNT == "")
            {
                F_KISA_KCNT = "0";
            }
            string F_KISA_JMIN = T_KISA_JMIN.Text;
            if (F_KISA_JMIN == "")
            {
                F_KISA_JMIN = "0";
            }
            string F_KISA_JCNT = T_KISA_JCNT.Text;
            if (F_KISA_JCNT == "")
            {
                F_KISA_JCNT = "0";
            }

            // Each of the twelve order checkboxes becomes Y when checked and N when not.
            string F_KISA_ORDER1 = "Y";
            if (T_KISA_ORDER1.Checked == false)
            {
                F_KISA_ORDER1 = "N";
            }
            string F_KISA_ORDER2 = "Y";
            if (T_KISA_ORDER2.Checked == false)
            {
                F_KISA_ORDER2 = "N";
            }
            string F_KISA_ORDER3 = "Y";
            if (T_KISA_ORDER3.Checked == false)
            {
                F_KISA_ORDER3 = "N";
            }
            string F_KISA_ORDER4 = "Y";
            if (T_KISA_ORDER4.Checked == false)
            {
                F_KISA_ORDER4 = "N";
            }
            string F_KISA_ORDER5 = "Y";
            if (T_KISA_ORDER5.Checked == false)
            {
                F_KISA_ORDER5 = "N";
            }
            string F_KISA_ORDER6 = "Y";
            if (T_KISA_ORDER6.Checked == false)
            {
                F_KISA_ORDER6 = "N";
            }
            string F_KISA_ORDER7 = "Y";
            if (T_KISA_ORDER7.Checked == false)
            {
                F_KISA_ORDER7 = "N";
            }
            string F_KISA_ORDER8 = "Y";
            if (T_KISA_ORDER8.Checked == false)
            {
                F_KISA_ORDER8 = "N";
            }
            string F_KISA_ORDER9 = "Y";
            if (T_KISA_ORDER9.Checked == false)
            {
                F_KISA_ORDER9 = "N";
            }
            string F_KISA_ORDER10 = "Y";
            if (T_KISA_ORDER10.Checked == false)
            {
                F_KISA_ORDER10 = "N";
            }
            string F_KISA_ORDER11 = "Y";
            if (T_KISA_ORDER11.Checked == false)
            {
                F_KISA_ORDER11 = "N";
            }
            string F_KISA_ORDER12 = "Y";
            if (T_KISA_ORDER12.Checked == false)
            {
                F_KISA_ORDER12 = "N";
            }
            string F_KISA_MFEE = T_KISA_MFEE.Text.Replace(",", "");
            if (F_KISA_MFEE == "")
            {
                F_KISA_MFEE = "0";
            }
            // The order-scope text is mapped as 전체오더 to 1, 공유오더 to Y and 자사오더 to N. Any other text
            // is passed on unchanged.
            string F_KISA_ORDERYN = T_KISA_ORDERYN.Text;
            if (F_KISA_ORDERYN == "전체오더")
            {
                F_KISA_ORDERYN = "1";
            }
            if (F_KISA_ORDERYN == "공유오더")
            {
                F_KISA_ORDERYN = "Y";
            }
            if (F_KISA_ORDERYN == "자사오더")
            {
                F_KISA_ORDERYN = "N";
            }
            // Empty money fields become 0 here.
            if (F_KISA_FEE == "")
            {
                F_KISA_FEE = "0";
            }
            if (F_KISA_AMT == "")
            {
                F_KISA_AMT = "0";
            }
            if (F_KISA_DAYAMT == "")
            {
                F_KISA_DAYAMT = "0";
            }
            if (F_KISA_ADDAMT == "")
            {
                F_KISA_ADDAMT = "0";
            }
            // The certification flag is Y only for the exact text 인증.
            string F_KISA_CERTI = "";
            if (T_KISA_CERTI.Text == "인증")
            {
                F_KISA_CERTI = "Y";
            }
            else
            {
                F_KISA_CERTI = "N";
            }
            string F_BRAN_JUNGSAN = "";
            if (T_ONE.Checked)
            {
                F_BRAN_JUNGSAN = "1";
            }
            else
            {
                F_BRAN_JUNGSAN = "";
            }
            string F_BRAN_JUNGSAN1 = "";
            if (T_ONE1.Checked)
            {
                F_BRAN_JUNGSAN1 = "1";
            }
            else
            {
                F_BRAN_JUNGSAN1 = "";
            }
            string F_TANA = "";
            if (T_PAY_UPNO.Checked)
            {
                F_TANA = "1";
            }
            else
            {
                F_TANA = "";
            }
            string F_PCTRANS = "";
            if (T_ONE2.Checked)
            {
                F_PCTRANS = "1";
            }
            else
            {
                F_PCTRANS = "";
            }
            // The three tax flags and the JFEE flag are sent as Y or N, not 1 or empty.
            string F_KISA_TAXYN = "";
            if (T_KISA_TAXYN.Checked)
            {
                F_KISA_TAXYN = "Y";
            }
            else
            {
                F_KISA_TAXYN = "N";
            }
            string F_KISA_TAXYN1 = "";
            if (T_KISA_TAXYN1.Checked)
            {
                F_KISA_TAXYN1 = "Y";
            }
            else
            {
                F_KISA_TAXYN1 = "N";
            }
            string F_KISA_TAXYN2 = "";
            if (T_KISA_TAXYN2.Checked)
            {
                F_KISA_TAXYN2 = "Y";
            }
            else
            {
                F_KISA_TAXYN2 = "N";
            }
            string F_KISA_JFEEYN = "";
            if (T_KISA_JFEEYN.Checked)
            {
                F_KISA_JFEEYN = "Y";
            }
            else
            {
                F_KISA_JFEEYN = "N";
            }
            // An empty daily cancel count is sent as 0.
            if(F_DAY_CANCELCNT == "")
            {
                F_DAY_CANCELCNT = "0";
            }
            // RegisterKisa takes every value by position. The list has to stay in exactly the
            // order of its parameters, and inserting one shifts all the later values. Between
            // F_KISA_CERTI and F_KISA_ADDRDONGNM1 it gets a fixed bank code, 003, which is one of
            // the codes table 13 is limited to, and a fixed company-name literal.
            DBCONN db1 = new DBCONN();
            db1.Open();
            db1.RegisterKisa(F_SEQ, F_BRAN_CD, F_KISA_ID, F_KISA_PWD, F_KISA_NM, F_KISA_BUN, F_KISA_JUMIN1, F_KISA_JUMIN2,
                F_KISA_GROUP, F_KISA_TELNO, F_KISA_HPNO, F_KISA_DRVGB, F_KISA_JOBGB, F_KISA_CARGB, F_KISA_JOBTYPE,
                F_KISA_POSTNO, F_KISA_ADDR, F_KISA_BIGO, F_KISA_DEPNO, F_KISA_DEPNONM, F_KISA_BANKCD,
                F_KISA_FEE, F_KISA_OUTREQ, F_KISA_KDEPNO, F_KISA_AMT, F_KISA_MEMO, F_KISA_RETIREDTE,
                F_KISA_STOPDTE, F_KISA_IPSADTE, F_DELYN, F_KISA_CARNUM, F_KISA_DEGREE, F_KISA_INS, F_KISA_SHINCARD,
                F_KISA_STOPCD, F_KISA_JUNGGP, F_KISA_DAYAMT, F_KISA_SEX, F_KISA_ADDRDONG, F_KISA_ADDRDONGNM,
                F_KISA_CERTI, "003", "(주)가나다상사", F_KISA_ADDRDONGNM1, F_KISA_STATUS,
                F_KISA_KFEE, F_KISA_JFEE, F_KISA_KMIN, F_KISA_KCNT, F_KISA_JMIN, F_KISA_JCNT, F_KISA_ORDER1, F_KISA_ORDER2,
                F_KISA_ORDER3, F_KISA_ORDER4, F_KISA_ORDER5, F_KISA_ORDER6, F_KISA_ORDER7, F_KISA_ORDER8,
                F_KISA_ORDER9, F_KISA_ORDER10, F_KISA_MFEE, F_KISA_ORDERYN,
                F_KISA_INSDTE, F_KISA_CONTENTDTE, F_KISA_ORDER11, F_KISA_ORDER12, F_BRAN_JUNGSAN, F_KISA_TAXYN,
                F_DAYEND, F_KISA_ADDAMT, F_ADDEND, F_KISA_JFEEYN,
                F_KISA_LIMITAMT, F_KISA_JFEE1, F_BRAN_JUNGSAN1, F_DAY_CANCELCNT, F_KISA_JFEEFLUS, F_KISA_JFEEFLUSA,
                F_KISA_TAXYN1, F_PCTRANS, F_KISA_TAXYN2, F_KISA_DAYAMT1, F_KISA_ADDAMT1, F_DAYEND1, F_ADDEND1,
                F_MINUS_DTE, F_TANA, F_GPS);
            db1.Close();
            // The confirmation appears after the connection is closed.
            MessageBox.Show("저장되었습니다");
            // An edited record is reloaded on its own through dataview1_one. A new record has no
            // sequence to reload, so the search handler is called directly with null sender and
            // arguments.
            if (F_SEQ != "")
            {
                dataview1_one(F_SEQ);
            }
            else
            {
                cmdInq_Click(null, null);
            }
        }
    }
}
