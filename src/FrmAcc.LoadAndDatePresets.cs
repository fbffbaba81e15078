/*
 * Prepares the account form when it opens, based on the logged-in user's values in
 * frmlogin.global. It preselects the current month in five month combos, puts today's date into
 * ten date boxes (five start/end pairs), and attaches the same menu of date presets to five
 * calendar images. It then runs one batched query and fills the company and code combos from its
 * result sets, read back by position. Picking a preset rewrites all five date pairs, whichever
 * calendar opened the menu. FormIsExist_Order sets a shared popup offset from the number of open
 * forms of a given type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Management;


namespace ObnoRia
{
    public partial class FrmAcc : Form
    {
        /// <summary>
        /// Load handler. The month combos are set first, then the date boxes, then the preset
        /// menus, then dataview() fills the company and code combos, and only then are comboBox1 to
        /// comboBox4 given a selection and the branch-specific tab rule applied.
        /// </summary>
        private void FrmAcc_Load(object sender, EventArgs e)
        {

            //콤보박스 세팅
            
            switch(frmlogin.global.v_mm) 
            {
                // v_mm is matched as a two-digit string, so "01" to "12" map to index 0 to 11 in
                // each of the five month combos. Any other value, such as "1" or null, matches no
                // case and leaves the combos' selection unchanged.
                case "01": s_month.SelectedIndex       = 0;
                           s_month1.SelectedIndex      = 0;
                           s_month2.SelectedIndex      = 0;
                           s_month4.SelectedIndex      = 0;
                           s_month5.SelectedIndex      = 0; break;
                
                case "02": s_month.SelectedIndex       = 1;
                           s_month1.SelectedIndex      = 1;
                           s_month2.SelectedIndex      = 1;
                           s_month4.SelectedIndex      = 1;
                           s_month5.SelectedIndex      = 1; break;
                
                case "03": s_month.SelectedIndex       = 2;
                           s_month1.SelectedIndex      = 2;
                           s_month2.SelectedIndex      = 2; 
                           s_month4.SelectedIndex      = 2;
                           s_month5.SelectedIndex      = 2; break;
                
                case "04": s_month.SelectedIndex       = 3;
                           s_month1.SelectedIndex      = 3;
                           s_month2.SelectedIndex      = 3; 
                           s_month4.SelectedIndex      = 3;
                           s_month5.SelectedIndex      = 3; break;
                
                case "05": s_month.SelectedIndex       = 4;
                           s_month1.SelectedIndex      = 4;
                           s_month2.SelectedIndex      = 4;
                           s_month4.SelectedIndex      = 4;
                           s_month5.SelectedIndex      = 4; break;
                
                case "06": s_month.SelectedIndex       = 5;
                           s_month1.SelectedIndex      = 5;
                           s_month2.SelectedIndex      = 5;  
                           s_month4.SelectedIndex      = 5;
                           s_month5.SelectedIndex      = 5; break;
                
                case "07": s_month.SelectedIndex       = 6;
                           s_month1.SelectedIndex      = 6;
                           s_month2.SelectedIndex      = 6;
                           s_month4.SelectedIndex      = 6;
                           s_month5.SelectedIndex      = 6;break; 
                
                case "08": s_month.SelectedIndex       = 7;
                           s_month1.SelectedIndex      = 7;
                           s_month2.SelectedIndex      = 7;   
                           s_month4.SelectedIndex      = 7;
                           s_month5.SelectedIndex      = 7;break;
                
                case "09": s_month.SelectedIndex       = 8;
                           s_month1.SelectedIndex      = 8;
                           s_month2.SelectedIndex      = 8;   
                           s_month4.SelectedIndex      = 8;
                           s_month5.SelectedIndex      = 8;break;
                
                case "10": s_month.SelectedIndex       = 9;
                           s_month1.SelectedIndex      = 9;
                           s_month2.SelectedIndex      = 9;   
                           s_month4.SelectedIndex      = 9;
                           s_month5.SelectedIndex      = 9;break;
                
                case "11": s_month.SelectedIndex       = 10;
                           s_month1.SelectedIndex      = 10;
                           s_month2.SelectedIndex      = 10;
                           s_month4.SelectedIndex      = 10;
                           s_month5.SelectedIndex      = 10;break;
                
                case "12": s_month.SelectedIndex       = 11;
                           s_month1.SelectedIndex      = 11;
                           s_month2.SelectedIndex      = 11;
                           s_month4.SelectedIndex      = 11;
                           s_month5.SelectedIndex      = 11;break;
            }
            // DateTime.Now is read once so that every box gets the same day, even if the clock
            // passes midnight while this runs. ToShortDateString formats the date in the current
            // culture's short pattern.
            DateTime today = DateTime.Now;

            T_REGDTE.Text   = today.ToShortDateString();
            T_REGDTE1.Text  = today.ToShortDateString();
            
            T_REGDTEK.Text  = today.ToShortDateString();
            T_REGDTEK1.Text = today.ToShortDateString();
            
            T_REGDTEKB.Text  = today.ToShortDateString();
            T_REGDTEKB1.Text = today.ToShortDateString();
            
            T_REGDTEW.Text  = today.ToShortDateString();
            T_REGDTEW1.Text = today.ToShortDateString();

            T_REGDTEWD.Text = today.ToShortDateString();
            T_REGDTEWD1.Text = today.ToShortDateString();

            // Each of the five menus is built with the same seven captions and the same handler.
            // imgClickEventHandler tells the presets apart by the caption text, so a caption
            // changed here must also be changed in its switch.
            imgCalendar.ContextMenu = new ContextMenu(new MenuItem[] {
               new MenuItem("오늘", imgClickEventHandler)
              ,new MenuItem("어제", imgClickEventHandler)
              ,new MenuItem("최근3일", imgClickEventHandler)
              ,new MenuItem("최근1주일", imgClickEventHandler)
              ,new MenuItem("최근3개월", imgClickEventHandler)
              ,new MenuItem("지난달", imgClickEventHandler)
              ,new MenuItem("이번달", imgClickEventHandler)
            });
            imgCalendar1.ContextMenu = new ContextMenu(new MenuItem[] {
               new MenuItem("오늘", imgClickEventHandler)
              ,new MenuItem("어제", imgClickEventHandler)
              ,new MenuItem("최근3일", imgClickEventHandler)
              ,new MenuItem("최근1주일", imgClickEventHandler)
              ,new MenuItem("최근3개월", imgClickEventHandler)
              ,new MenuItem("지난달", imgClickEventHandler)
              ,new MenuItem("이번달", imgClickEventHandler)
            });
            imgCalendar2.ContextMenu = new ContextMenu(new MenuItem[] {
               new MenuItem("오늘", imgClickEventHandler)
              ,new MenuItem("어제", imgClickEventHandler)
              ,new MenuItem("최근3일", imgClickEventHandler)
              ,new MenuItem("최근1주일", imgClickEventHandler)
              ,new MenuItem("최근3개월", imgClickEventHandler)
              ,new MenuItem("지난달", imgClickEventHandler)
              ,new MenuItem("이번달", imgClickEventHandler)
            });
            imgCalendar3.ContextMenu = new ContextMenu(new MenuItem[] {
               new MenuItem("오늘", imgClickEventHandler)
              ,new MenuItem("어제", imgClickEventHandler)
              ,new MenuItem("최근3일", imgClickEventHandler)
              ,new MenuItem("최근1주일", imgClickEventHandler)
              ,new MenuItem("최근3개월", imgClickEventHandler)
              ,new MenuItem("지난달", imgClickEventHandler)
              ,new MenuItem("이번달", imgClickEventHandler)
            });
            imgCalendar4.ContextMenu = new ContextMenu(new MenuItem[] {
               new MenuItem("오늘", imgClickEventHandler)
              ,new MenuItem("어제", imgClickEventHandler)
              ,new MenuItem("최근3일", imgClickEventHandler)
              ,new MenuItem("최근1주일", imgClickEventHandler)
              ,new MenuItem("최근3개월", imgClickEventHandler)
              ,new MenuItem("지난달", imgClickEventHandler)
              ,new MenuItem("이번달", imgClickEventHandler)
            });

            // dataview() binds the company and code combos. It has to run before any code that
            // sets a SelectedIndex on those combos.
            dataview();
            comboBox1.SelectedIndex = 0;

            // For these branch codes, comboBox3's designer items are replaced by a fixed list.
            // Each block clears the combo first, so only the block whose code matches decides the
            // final list.
            if (frmlogin.global.o_bran_cd == "26091")
            {
                comboBox3.Items.Clear();
                comboBox3.Items.Add("샘플가(스마트로)");
                comboBox3.Items.Add("샘플가(이지체크)");
            }
            if (frmlogin.global.o_bran_cd == "48504")
            {
                comboBox3.Items.Clear();
                comboBox3.Items.Add("다우데이타");
                comboBox3.Items.Add("KICC(이지체크)");
            }
            if (frmlogin.global.o_bran_cd == "93651")
            {
                comboBox3.Items.Clear();
                comboBox3.Items.Add("샘플다(스마트로)");
                comboBox3.Items.Add("샘플다(이지체크)");
            }
            if (frmlogin.global.o_bran_cd == "24704")
            {
                comboBox3.Items.Clear();
                comboBox3.Items.Add("샘플나(스마트로)");
                comboBox3.Items.Add("샘플나(이지체크)");
                comboBox3.Items.Add("샘플나(나이스)");
            }
            // This branch code gets the union of the lists for 24704 and 26091, five entries in
            // all.
            if (frmlogin.global.o_bran_cd == "00001")
            {
                comboBox3.Items.Clear();
                comboBox3.Items.Add("샘플나(스마트로)");
                comboBox3.Items.Add("샘플나(이지체크)");
                comboBox3.Items.Add("샘플나(나이스)");
                comboBox3.Items.Add("샘플가(스마트로)");
                comboBox3.Items.Add("샘플가(이지체크)");
            }
            // SelectedIndex 0 needs comboBox3 to hold at least one item. For the five listed
            // branches, the blocks above ensure that.
            comboBox3.SelectedIndex = 0;

            comboBox4.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;

            // Logins from any branch other than the five listed above lose tabPage4. This is the
            // same set of codes that gets a custom comboBox3 list.
            if (!(frmlogin.global.o_bran_cd == "00001") && !(frmlogin.global.o_bran_cd == "24704") && !(frmlogin.global.o_bran_cd == "26091") && !(frmlogin.global.o_bran_cd == "48504") && !(frmlogin.global.o_bran_cd == "93651"))
            {
                tabControl1.TabPages.Remove(tabPage4);
            }
        }

        /// <summary>
        /// Builds one SQL batch of several SELECTs, runs it once, and binds the results by table
        /// index. Table 0 is the companies this login may see, tables 1 and 2 are code lists, and
        /// table 3 is the list for s_company3. The statements must stay in this order, because the
        /// binding code below reads ds.Tables[0] to [3] in the order they are written.
        /// </summary>
        private void dataview()
        {
            // The connection is opened here and closed at the end of the method, after every table
            // has been read.
            DBCONN _d = new DBCONN();
            _d.Open();

            string sql = "";
            // Doubling single quotes lets the branch code sit inside the quoted SQL literals
            // below. A null code becomes an empty string, so the concatenation still yields valid
            // SQL text.
            string bran_cd = frmlogin.global.o_bran_cd == null ? "" : frmlogin.global.o_bran_cd.Replace("'", "''");
            
            //결제
            //M 본사인경우 하위자사까지 보여지게끔
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                // When v_BRAN_CALLGB is "1", the company list is the "all" row (empty key), the
                // login's own company, and every company linked to it in N_COMPANY_CALL.
                // with(nolock) reads without taking shared locks, so rows that are not yet
                // committed can appear.
                sql += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                sql += " union all";
                sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                sql += " from N_COMPANY with(nolock) ";
                sql += " where F_BRAN_CD = '" + bran_cd + "'";
                sql += " union all";
                sql += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                sql += " from N_COMPANY_CALL a with(nolock) ";
                sql += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd ";
                sql += " where a.F_BRAN_DPCD = '"+bran_cd+"' ";
                // "order by 3" sorts the combined rows by F_REGDTE, the third column. The
                // synthetic row carries '19000101' so that it sorts ahead of rows with later
                // registration values.
                sql += " order by 3 asc";
            }
            //본사(마스터 계정인경우만)
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                // When v_BRAN_CALLGB is "2", the scope depends on v_bran_gb. "01" sees every
                // company, "03" sees itself plus its N_COMPANY_DP children, "02" sees itself plus
                // its N_COMPANY_GP members, and "04" or "05" see only themselves.
                if (frmlogin.global.v_bran_gb == "01") // M: 본사
                { 

                    sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += " from N_COMPANY with(nolock)  ";
                    sql += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "03") // K: 사업부
                { 
                    sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += " from N_COMPANY with(nolock) ";
                    // The OR adds the companies whose F_BRAN_DPCD in N_COMPANY_DP equals this
                    // login's code to the login's own row.
                    sql += " where F_BRAN_CD = '" + bran_cd + "' or f_bran_cd in (select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + bran_cd + "')";
                    sql += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "02") // B: 부문
                {
                    sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += " from N_COMPANY with(nolock) ";
                    // The subquery unions the login's own code with the F_BRAN_DPCD values grouped
                    // under it, so one IN list covers both.
                    sql += " where f_bran_cd in (select '" + bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + bran_cd + "')";
                    sql += " order by 3 asc";
                }
                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")// D : 유통 , C 고객사
                {
                    sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    sql += " from N_COMPANY with(nolock) ";
                    sql += " where F_BRAN_CD = '" + bran_cd + "'";
                    sql += " order by 3 asc";
                }
            }
            // These two code lists become tables 1 and 2. Each is filtered by its f_gb group and
            // ordered by code, so the combos show them in code order.
            sql += " Select f_code	,f_codenm";
            sql += " from N_CODE with(nolock) where f_gb = '016' order by f_code asc";
            sql += " Select f_code	,f_codenm";
            sql += " from N_CODE with(nolock) where f_gb = '026' order by f_code asc";
            //결제
            sql += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
            sql += " union all";
            // Table 3 puts each company name together with its two phone columns into a single
            // display string. Under SQL Server's default null handling, a NULL in any part makes
            // the whole name NULL, and DBNull.ToString() then shows an empty entry.
            sql += " Select F_BRAN_CD	,F_BRAN_COMPNM+'   TEL: '+F_BRAN_HPNO+' HPNO: '+F_BRAN_TELNO AS F_BRAN_COMPNM ,F_REGDTE";
            sql += " from N_COMPANY with(nolock) ";
            // Only these four branch codes narrow table 3 with a WHERE clause. Any other login
            // gets every N_COMPANY row plus the "all" row.
            if (frmlogin.global.o_bran_cd == "24704")
            {
                sql += "  where (F_BRAN_CARDGB = '4' or F_BRAN_CARDGB = '5' or F_BRAN_CARDGB = '6' or F_IDLOGIN = 'Y') ";
                sql += "  and (F_BRAN_COMPGB = '4' or F_BRAN_COMPGB = '1') ";
            }
            if (frmlogin.global.o_bran_cd == "26091")
            {
                sql += "  where (F_BRAN_CARDGB = '7' or F_BRAN_CARDGB = '8')  ";
            }
            if (frmlogin.global.o_bran_cd == "48504")
            {
                sql += "  where F_BRAN_CARDGB in ('11','13')  ";
            }
            // This clause uses the same group-membership subquery as the "02" company scope above.
            if (frmlogin.global.o_bran_cd == "93651")
            {
                sql += " where f_bran_cd in (select '" + bran_cd + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + bran_cd + "')";
            }
            // Every SELECT in the batch comes back in the same DataSet. The index-based reads
            // below assume that each block added above produced its table.
            DataSet ds = _d.GetDataSet(sql);


            // One dictionary is reused for all four lists, and it is cleared before each one. Its
            // keys become the combos' ValueMember and its values the displayed text. Add throws
            // ArgumentException on a repeated key, so every code in a result set must be unique,
            // the empty "all" key included.
            Dictionary<string, string> items = new Dictionary<string, string>();
            items.Clear();
            // If table 0 has no rows, none of the five company combos is bound, and their
            // SelectedIndex is not set.
            if (ds.Tables[0].Rows.Count > 0)
            {
                //본사 지점 사업부 마스터인경우 전체선택가능 (v_BRAN_CALLGB "1"은 SQL에 전체 행이 있다)
                if (frmlogin.global.v_BRAN_CALLGB != "1" && (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03"))
                {
                    // The "all" entry is added here only for levels "01" to "03" when the SQL did
                    // not already supply it. With v_BRAN_CALLGB "1", the query's first row plays
                    // that role.
                    items.Add("", "전체");
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    items.Add(ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString(), ds.Tables[0].Rows[i]["F_BRAN_COMPNM"].ToString());
                }
                // The five company combos are bound to the same dictionary contents, each through
                // its own BindingSource, so moving the selection in one does not move the others.
                s_company.DataSource = new BindingSource(items, null);
                s_company.DisplayMember = "Value";
                s_company.ValueMember = "Key";

                s_company1.DataSource = new BindingSource(items, null);
                s_company1.DisplayMember = "Value";
                s_company1.ValueMember = "Key";

               s_company2.DataSource = new BindingSource(items, null);
               s_company2.DisplayMember = "Value";
               s_company2.ValueMember = "Key";



               s_company4.DataSource = new BindingSource(items, null);
               s_company4.DisplayMember = "Value";
               s_company4.ValueMember = "Key";

               s_company5.DataSource = new BindingSource(items, null);
               s_company5.DisplayMember = "Value";
               s_company5.ValueMember = "Key";

                
                // For levels "01" to "03", index 1 skips the "all" entry and selects the first
                // real company. For example, with v_BRAN_CALLGB "2" and level "01", index 0 is the
                // added "all" entry and index 1 is the earliest-registered company. This needs at
                // least two items. Only the first three company combos are set here.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                {
                    s_company.SelectedIndex = 1;
                    s_company1.SelectedIndex = 1;
                    s_company2.SelectedIndex = 1;
                }
                else
                {
                    s_company.SelectedIndex = 0;
                    s_company1.SelectedIndex = 0;
                    s_company2.SelectedIndex = 0;
                }
                
            }
            // Tables 1 and 2 always get an "all" entry with an empty key placed in front of the
            // codes, so an empty selected value can stand for no filter.
            items.Clear();
            if (ds.Tables[1].Rows.Count > 0)
            {
                items.Add("", "전체");
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    items.Add(ds.Tables[1].Rows[i]["f_code"].ToString(), ds.Tables[1].Rows[i]["f_codenm"].ToString());
                }
                S_KISA_JOBGB.DataSource = new BindingSource(items, null);
                S_KISA_JOBGB.DisplayMember = "Value";
                S_KISA_JOBGB.ValueMember = "Key";
            }
            items.Clear();
            if (ds.Tables[2].Rows.Count > 0)
            {
                items.Add("", "전체");
                for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                {
                    items.Add(ds.Tables[2].Rows[i]["f_code"].ToString(), ds.Tables[2].Rows[i]["f_codenm"].ToString());
                }
                S_ORDERGB.DataSource = new BindingSource(items, null);
                S_ORDERGB.DisplayMember = "Value";
                S_ORDERGB.ValueMember = "Key";
            }

            //결제 콤보
            items.Clear();
            // Table 3 gets no added "all" entry because its SQL already starts with one. The combo
            // therefore lists the empty key first.
            if (ds.Tables[3].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                {
                    items.Add(ds.Tables[3].Rows[i]["F_BRAN_CD"].ToString(), ds.Tables[3].Rows[i]["F_BRAN_COMPNM"].ToString());
                }
                s_company3.DataSource = new BindingSource(items, null);
                s_company3.DisplayMember = "Value";
                s_company3.ValueMember = "Key";
            }
            // The close is reached only if every step above succeeds. An exception while reading
            // or binding skips it.
            _d.Close();

        }

        /// <summary>
        /// The position is reset to 10 and then raised by 20 for each open form whose exact type is
        /// tp. With two such forms open, it becomes 50. The result always comes back as false, so
        /// callers use it only for its effect on P_ORDERPOP_POS.
        /// </summary>
        public bool FormIsExist_Order(Type tp) //열려 있는 같은 종류 폼 수에 따라 팝업 위치 계산
        {
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (var frm in Application.OpenForms)
            {
                if (frm.GetType() == tp)
                    Common.order_global.P_ORDERPOP_POS = Common.order_global.P_ORDERPOP_POS + 20;
            }
            return false;
        }
        //달력 menu
        private void imgClickEventHandler(object sender, EventArgs e)
        {
            // today and yesterday are taken once, and every preset range is built from them. Each
            // case then writes a start box and an end box in all five date pairs.
            DateTime today = DateTime.Now;
            DateTime yesterday = today.AddDays(-1);
            // The case is chosen by the clicked item's caption, so the strings here must match the
            // captions given to the menus in FrmAcc_Load. A caption that matches no case changes
            // nothing.
            switch ((sender as MenuItem).Text)
            {
                case "오늘":
                    T_REGDTE.Text  = today.ToShortDateString();
                    T_REGDTE1.Text = today.ToShortDateString();

                    T_REGDTEK.Text  = today.ToShortDateString();
                    T_REGDTEK1.Text = today.ToShortDateString();

                    T_REGDTEKB.Text  = today.ToShortDateString();
                    T_REGDTEKB1.Text = today.ToShortDateString();

                    T_REGDTEW.Text  = today.ToShortDateString();
                    T_REGDTEW1.Text = today.ToShortDateString();

                    T_REGDTEWD.Text = today.ToShortDateString();
                    T_REGDTEWD1.Text = today.ToShortDateString();
                    break;
                case "어제":
                    T_REGDTE.Text = yesterday.ToShortDateString();
                    T_REGDTE1.Text = yesterday.ToShortDateString();

                    T_REGDTEK.Text = yesterday.ToShortDateString();
                    T_REGDTEK1.Text = yesterday.ToShortDateString();

                    T_REGDTEKB.Text = yesterday.ToShortDateString();
                    T_REGDTEKB1.Text = yesterday.ToShortDateString();

                    T_REGDTEW.Text = yesterday.ToShortDateString();
                    T_REGDTEW1.Text = yesterday.ToShortDateString();

                    T_REGDTEWD.Text = yesterday.ToShortDateString();
                    T_REGDTEWD1.Text = yesterday.ToShortDateString();
                    break;
                case "최근3일":
                    // With today on day 15, this preset writes day 11 as the start and day 14
                    // (yesterday) as the end.
                    DateTime before = today.AddDays(-4);
                    T_REGDTE.Text = before.ToShortDateString();
                    T_REGDTE1.Text = yesterday.ToShortDateString();

                    T_REGDTEK.Text = before.ToShortDateString();
                    T_REGDTEK1.Text = yesterday.ToShortDateString();

                    T_REGDTEKB.Text = before.ToShortDateString();
                    T_REGDTEKB1.Text = yesterday.ToShortDateString();

                    T_REGDTEW.Text = before.ToShortDateString();
                    T_REGDTEW1.Text = yesterday.ToShortDateString();

                    T_REGDTEWD.Text = before.ToShortDateString();
                    T_REGDTEWD1.Text = yesterday.ToShortDateString();
                    break;
                case "최근1주일":
                     DateTime before1 = today.AddDays(-7);
                     T_REGDTE.Text = before1.ToShortDateString();
                     T_REGDTE1.Text = yesterday.ToShortDateString();

                     T_REGDTEK.Text = before1.ToShortDateString();
                     T_REGDTEK1.Text = yesterday.ToShortDateString();

                     T_REGDTEKB.Text = before1.ToShortDateString();
                     T_REGDTEKB1.Text = yesterday.ToShortDateString();

                     T_REGDTEW.Text = before1.ToShortDateString();
                     T_REGDTEW1.Text = yesterday.ToShortDateString();

                     T_REGDTEWD.Text = before1.ToShortDateString();
                     T_REGDTEWD1.Text = yesterday.ToShortDateString();
                    break;
                case "최근3개월":
                     // AddMonths clamps to the last valid day. On day 31, going three months back
                     // into a 30-day month gives day 30 of that month. The end is still yesterday.
                     DateTime before2 = today.AddMonths(-3);
                     T_REGDTE.Text = before2.ToShortDateString();
                     T_REGDTE1.Text = yesterday.ToShortDateString();

                     T_REGDTEK.Text = before2.ToShortDateString();
                     T_REGDTEK1.Text = yesterday.ToShortDateString();

                     T_REGDTEKB.Text = before2.ToShortDateString();
                     T_REGDTEKB1.Text = yesterday.ToShortDateString();

                     T_REGDTEW.Text = before2.ToShortDateString();
                     T_REGDTEW1.Text = yesterday.ToShortDateString();

                     T_REGDTEWD.Text = before2.ToShortDateString();
                     T_REGDTEWD1.Text = yesterday.ToShortDateString();
                    break;
                case "지난달":
                    // AddMonths(-1) lands in the previous month, and AddDays(1 - Day) steps back
                    // to its first day. For example, day 31 of a month after a 30-day month clamps
                    // to day 30, and 1 - 30 = -29 days then gives day 1.
                    DateTime firstDayOfMonth = today.AddMonths(-1);
                    DateTime firstDay = firstDayOfMonth.AddDays(1 - firstDayOfMonth.Day);
                    T_REGDTE.Text = firstDay.ToShortDateString();
                    T_REGDTEW.Text = firstDay.ToShortDateString();
                    T_REGDTEK.Text = firstDay.ToShortDateString();
                    T_REGDTEKB.Text = firstDay.ToShortDateString();
                    T_REGDTEWD.Text = firstDay.ToShortDateString();

                    // The last day is found as the first of the following month minus one day, so
                    // months of 28 to 31 days all come out right.
                    DateTime firstDayOfNextMonth = firstDay.AddMonths(1);
                    DateTime lastDay = firstDayOfNextMonth.AddDays(-1);
                    T_REGDTE1.Text = lastDay.ToShortDateString();
                    T_REGDTEW1.Text = lastDay.ToShortDateString();
                    T_REGDTEK1.Text = lastDay.ToShortDateString();
                    T_REGDTEKB1.Text = lastDay.ToShortDateString();
                    T_REGDTEWD1.Text = lastDay.ToShortDateString();
                    break;
                case "이번달":
                    // Subtracting Day - 1 days gives the first of the current month. The end box
                    // gets the month's last day, which can lie after today.
                    DateTime firstDayOfMonth1 = today.AddDays(1 - today.Day);
                    T_REGDTE.Text = firstDayOfMonth1.ToShortDateString();
                    T_REGDTEW.Text = firstDayOfMonth1.ToShortDateString();
                    T_REGDTEK.Text = firstDayOfMonth1.ToShortDateString();
                    T_REGDTEKB.Text = firstDayOfMonth1.ToShortDateString();
                    T_REGDTEWD.Text = firstDayOfMonth1.ToShortDateString();

                    DateTime firstDayOfNextMonth1 = firstDayOfMonth1.AddMonths(1);
                    DateTime lastDay1 = firstDayOfNextMonth1.AddDays(-1);
                    T_REGDTE1.Text = lastDay1.ToShortDateString();
                    T_REGDTEW1.Text = lastDay1.ToShortDateString();
                    T_REGDTEK1.Text = lastDay1.ToShortDateString();
                    T_REGDTEKB1.Text = lastDay1.ToShortDateString();
                    T_REGDTEWD1.Text = lastDay1.ToShortDateString();
                    break;
            }
        }
        //분실관리달력
        private void imgCalendar_Click(object sender, EventArgs e)
        {
            // The preset menu opens at an offset of (10, 20) pixels from the image's top-left
            // corner, in the image's own coordinates.
            imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
        }
       //카드관리달력
        private void imgCalendar1_Click(object sender, EventArgs e)
        {
            imgCalendar1.ContextMenu.Show(imgCalendar1, new Point(10, 20));
        }
        //용지관리달력
        private void imgCalendar2_Click(object sender, EventArgs e)
        {
            imgCalendar2.ContextMenu.Show(imgCalendar2, new Point(10, 20));
        }
    }
}
