/*
 * Drives the customer screen's other tabs end to end, seeding rows straight into the database with
 * Ui.Query or Ui.Exec and then working the form the way a user would. Each test logs in, opens
 * FrmCustomer as a child of the main window, switches to a tab, fills boxes, clicks buttons and
 * checks the grids, total boxes, Ui.Messages or the tables afterwards. Unique gives every test its
 * own name, and the searches filter on it, so rows left by other tests or earlier runs stay out of
 * the results. Exported reads only the export files created by one click. Two tests call private
 * members of the form or grid by reflection to raise scroll and cell-click handling that no public
 * call reaches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The other tabs of the customer screen (세금계산서고객 … 상점일별통계).
    public class CustomerTabsTests
    {
        // Opens the customer screen as the main window's menu does, on the named tab.
        private static FrmCustomer Open(string tab, string id = "admin")
        {
            // The login happens before the main window and the customer screen are created, so
            // anything those forms read about the user when they are built or shown sees this id.
            Ui.Login(id);
            SUBPRJ main = new SUBPRJ();
            main.Show();
            FrmCustomer form = new FrmCustomer();
            // The parent is set before Show, so the screen opens as a child window of the main
            // form rather than as a top-level window.
            form.MdiParent = main;
            form.Show();
            // The pump lets the handlers queued by the two Show calls run before the tab is
            // switched.
            Ui.Pump();
            Tab(form, tab);
            return form;
        }

        private static void Tab(Form form, string tab)
        {
            // Setting SelectedTab raises the tab control's selection events, and the short pump
            // afterwards lets whatever those handlers queue finish before the test reads the page.
            Ui.Find<TabControl>(form, "tabControl1").SelectedTab = Ui.Find<TabPage>(form, tab);
            Ui.Pump(50);
        }

        private static DataGridView Grid(Form form, string name)
        {
            return Ui.Find<DataGridView>(form, name);
        }

        private static void Type(Form form, string box, string text)
        {
            // Setting Text skips key events, so only handlers tied to text changes or focus see
            // the value.
            Ui.Find<Control>(form, box).Text = text;
        }

        private static string Unique(string prefix)
        {
            // The suffix runs to the millisecond, so names differ between runs. Where one test
            // needs several customers, it appends fixed suffixes to one Unique result so that they
            // stay related.
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        // A customer of the branch; returns its F_SEQ.
        private static string Customer(string name, string bran = "00001", string gb = "1", string cls = "1", string auth = "02",
            string tax = "N", int amt = 0, string vat = "0", string dong = "")
        {
            // The insert and the select run as one batch, and the result is the highest F_SEQ
            // among rows with this company name, which is the row just inserted. The amount goes
            // to F_CUST_AMT while F_CUST_AMT1 starts at 0, and F_CUST_PRS is always the same fixed
            // name, which shows up later in the unlink warning.
            return Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_DEPT, F_CUST_HPNO, F_CUST_GB, F_CUST_CLASS, F_CUST_AUTH,"
                + " F_TAX_YN, F_CUST_AMT, F_CUST_AMT1, VAT_YN, F_CUST_ADDRDONG, F_PAY_GBN, F_DELYN) values (@p0, @p1, N'홍길동', N'', '01011112222', @p2, @p3, @p4, @p5, @p6, 0, @p7, @p8, '1', '1')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER where F_CUST_COMPNM = @p1", bran, name, gb, cls, auth, tax, amt, vat, dong).Rows[0][0].ToString();
        }

        private static void Orders(string seq, int count, string day)
        {
            // Every order carries a total of 5000 and a fee of 4000, so two orders add up to
            // 10,000 and 8,000 in the daily stats. The trailing select 1 gives the query a result
            // set to return.
            for (int i = 0; i < count; i++)
            {
                Ui.Query("insert into N_ORDER (F_BRAN_CD, F_CUSTOMER_SEQ, F_ORDER_DTE, F_ORDER_TOTFEE, F_ORDER_FEE) values ('00001', @p0, @p1, 5000, 4000) select 1", seq, day);
            }
        }

        // The text of the workbooks the export shows (the Excel stand-in writes each to a new file).
        private static string Exported(Form form, string button)
        {
            // Files that already exist before the click are remembered, so only workbooks written
            // by this click are read, not those left by earlier exports.
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(Path.GetTempPath(), "excel-*.txt"));
            Ui.Click(form, button);
            // The long pump gives the export time to write its files before the folder is listed
            // again.
            Ui.Pump(600);
            return string.Join("\n", Directory.GetFiles(Path.GetTempPath(), "excel-*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText));
        }

        private static List<string> Column(DataGridView grid, string column)
        {
            // Convert.ToString turns a null cell value into an empty string, so empty cells
            // compare as "" rather than throwing.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        [Fact]
        public void TaxInvoiceCustomersAreListedAndExported()
        {
            Ui.Run(() =>
            {
                string name = Unique("세금고객");
                // Both customers share the same leading text, and only the one with F_TAX_YN 'Y'
                // is expected in the tax-invoice list.
                Customer(name, tax: "Y");
                Customer(name + "무", tax: "N");
                FrmCustomer form = Open("tabPage2");
                Type(form, "s_comp_nm1", name);
                Ui.Click(form, "cmdInq1");

                DataGridView grid = Grid(form, "dataGridView2");
                Assert.Equal(new[] { name }, Column(grid, "F_CUST_COMPNM1"));
                // Each cell of the first row is exported under its own column, as in the other rows.
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => Convert.ToString(grid.Rows[0].Cells[c.Index].Value)),
                    Exported(form, "button2").Split(new[] { "\r\n" }, StringSplitOptions.None)[1].Split('\t'));
                // Ui.Messages collects the message boxes shown, so an empty list means neither the
                // search nor the export raised one.
                Assert.Empty(Ui.Messages);
            });
        }

        // The tax-invoice list shows the customer's dong name and its legal dong, each under its own header.
        [Fact]
        public void TaxInvoiceCustomersShowTheirDongAndLegalDong()
        {
            Ui.Run(() =>
            {
                string name = Unique("세금동명");
                // Customer returns the new F_SEQ, which goes straight in as @p0, because Customer
                // does not fill the two dong-name columns.
                Ui.Exec("update N_CUSTOMER set F_CUST_ADDRDONGNM = N'역삼동', F_CUST_ADDRDONGNM1 = N'역삼1동' where F_SEQ = @p0", Customer(name, tax: "Y"));
                FrmCustomer form = Open("tabPage2");
                Type(form, "s_comp_nm1", name);
                Ui.Click(form, "cmdInq1");

                // Cells are picked by header text but kept in column order, so the 동명 column must
                // come before the 법정동 column for the expected pair to match.
                DataGridViewRow row = Grid(form, "dataGridView2").Rows[0];
                Assert.Equal(new[] { "동명:역삼동", "법정동:역삼1동" }, row.Cells.Cast<DataGridViewCell>()
                    .Where(c => c.OwningColumn.HeaderText == "동명" || c.OwningColumn.HeaderText == "법정동").Select(c => c.OwningColumn.HeaderText + ":" + c.Value));
            });
        }

        [Fact]
        public void RegionTreeListsTheDongsAndTheCustomersOfADong()
        {
            Ui.Run(() =>
            {
                string name = Unique("지역고객");
                // Only the address-dong value places this customer in the region tree.
                Customer(name, dong: "1168010100100010000");
                FrmCustomer form = Open("tabPage3");
                TreeView tree = Ui.Find<TreeView>(form, "treeView1");
                // The tree keys are the first 5 and 10 characters of the customer's dong value.
                // The parent node is selected first, and its child is looked up only after that,
                // so the selection is expected to fill in the children.
                tree.SelectedNode = tree.Nodes["11680"];
                Ui.Pump(50);
                TreeNode dong = tree.Nodes["11680"].Nodes["1168010100"];
                Assert.Equal("역삼동", dong.Text);
                // Selecting the dong node loads that dong's customers into dataGridView3, which
                // the next two checks read.
                tree.SelectedNode = dong;
                Ui.Pump(50);

                // The region grid's columns carry an s_ prefix; the name only has to appear among
                // the dong's customers.
                Assert.Contains(name, Column(Grid(form, "dataGridView3"), "s_CUST_COMPNM1"));
                Assert.Contains(name, Exported(form, "button4"));
            });
        }

        // The region and best-customer lists show the customer's dong name and its legal dong, each in its own column.
        [Fact]
        public void RegionAndBestListsShowTheDongAndTheLegalDong()
        {
            Ui.Run(() =>
            {
                string name = Unique("동명둘");
                // Group 2 is used because the best-customer list shows only group-2 customers (see
                // BestCustomersListTradingCustomersAndExport), while the dong value places the
                // customer in the region list.
                Ui.Exec("update N_CUSTOMER set F_CUST_ADDRDONGNM = N'역삼동', F_CUST_ADDRDONGNM1 = N'역삼1동' where F_SEQ = @p0", Customer(name, gb: "2", dong: "1168010100100010000"));
                FrmCustomer form = Open("tabPage3");
                Type(form, "s_comp_nm2", name);
                Ui.Click(form, "cmdInq2");
                // Switching tabs keeps the region grid's rows, so both grids can be checked after
                // both searches.
                Tab(form, "tabPage5");
                Type(form, "s_comp_nm4", name);
                Ui.Click(form, "cmdInq4");

                foreach (string grid in new[] { "dataGridView3", "dataGridView5" })
                {
                    // In each grid, only the cells whose value starts with 역삼 are kept. In column
                    // order they must be the dong name followed by the legal dong.
                    Assert.Equal(new[] { "역삼동", "역삼1동" }, Grid(form, grid).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).Where(v => v.StartsWith("역삼")));
                }
            });
        }

        // The region and best-customer searches read their own tab's name box.
        [Fact]
        public void RegionAndBestSearchesFilterByTheirOwnNameBox()
        {
            Ui.Run(() =>
            {
                string name = Unique("자기탭");
                Customer(name, gb: "2", dong: "1168010100100010000");
                // The second customer shares the dong but has a different name, so it appears only
                // if a search ignores its own tab's name box.
                Customer(Unique("딴곳"), gb: "3", dong: "1168010100100010000");
                FrmCustomer form = Open("tabPage3");
                Type(form, "s_comp_nm2", name);
                Ui.Click(form, "cmdInq2");
                Tab(form, "tabPage5");
                // Each tab has its own name box, s_comp_nm2 on the region tab and s_comp_nm4 on
                // the best tab, and each gets the same name.
                Type(form, "s_comp_nm4", name);
                Ui.Click(form, "cmdInq4");

                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView3"), "s_CUST_COMPNM1"));
                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView5"), "b_CUST_COMPNM1"));
            });
        }

        // An agency (05007, group 02) searching 전체 lists the customers of the member it groups (05004).
        [Fact]
        public void RegionSearchOfAnAgencyListsTheCustomersOfItsMember()
        {
            Ui.Run(() =>
            {
                string name = Unique("대리점회원");
                Customer(name, bran: "05004", dong: "1168010100100010000");
                FrmCustomer form = Open("tabPage3", "comp_agency");
                // The empty value picks the all-company entry, which is what makes the member
                // branch's customer reachable for this login.
                Ui.Find<ComboBox>(form, "s_company2").SelectedValue = "";
                Type(form, "s_comp_nm2", name);
                Ui.Click(form, "cmdInq2");

                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView3"), "s_CUST_COMPNM1"));
            });
        }

        // The region list loads 50 rows; scrolling to its end loads the rest.
        [Fact]
        public void RegionListLoadsTheNextPageOnScroll()
        {
            Ui.Run(() =>
            {
                string name = Unique("지역페이지");
                // All 55 rows are inserted in one batch with the same name parameter. Only the
                // columns the region search needs are filled.
                Ui.Query(string.Concat(Enumerable.Range(0, 55).Select(i => "insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_ADDRDONG)"
                    + " values ('00001', @p0, '', '', '1168010100100010000') ")) + "select 1", name);
                FrmCustomer form = Open("tabPage3");
                Type(form, "s_comp_nm2", name);
                Ui.Click(form, "cmdInq2");
                DataGridView grid = Grid(form, "dataGridView3");
                // Only the first page of 50 rows is loaded after the search.
                Assert.Equal(50, grid.Rows.Count);
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The scroll arguments are built from the form's own count of displayed rows. For
                // example, with 10 rows shown, the new value is 40, so rows 40 to 49 are displayed
                // and the last loaded row is reached.
                int shown = (int)typeof(FrmCustomer).GetMethod("GetDisplayedRowsCount3", flags).Invoke(form, null);
                // The private scroll handler is called directly, because programmatic scrolling
                // may not raise Scroll. Reaching the end of the loaded rows should append the
                // remaining 5.
                typeof(FrmCustomer).GetMethod("dataGridView3_Scroll", flags).Invoke(form,
                    new object[] { grid, new ScrollEventArgs(ScrollEventType.SmallIncrement, 49 - shown, 50 - shown) });

                Assert.Equal(55, grid.Rows.Count);
            });
        }

        [Fact]
        public void UsageCustomersCountTheirOrdersInThePeriod()
        {
            Ui.Run(() =>
            {
                string name = Unique("이용고객");
                string today = DateTime.Now.ToString("yyyyMMdd");
                // The second customer gets more orders than the first, and the expected order of
                // the grid shows the list is sorted by order count, highest first.
                Orders(Customer(name), 2, today);
                Orders(Customer(name + "2"), 3, today);
                // These orders are dated a year back, outside the period from yesterday to today,
                // so that customer must not appear at all.
                Orders(Customer(name + "3"), 1, DateTime.Now.AddYears(-1).ToString("yyyyMMdd"));
                FrmCustomer form = Open("tabPage4");
                Type(form, "s_comp_nm3", name);
                Ui.Find<DateTimePicker>(form, "T_REGDTE2").Value = DateTime.Today.AddDays(-1);
                Ui.Find<DateTimePicker>(form, "T_REGDTE1").Value = DateTime.Today;
                Ui.Click(form, "cmdInq3");

                DataGridView grid = Grid(form, "dataGridView4");
                Assert.Equal(new[] { name + "2", name }, Column(grid, "a_CUST_COMPNM1"));
                // The counts are compared as text, because Column converts every cell value to a
                // string.
                Assert.Equal(new[] { "3", "2" }, Column(grid, "cnt"));
                Assert.Contains(name, Exported(form, "button5"));
            });
        }

        [Fact]
        public void BestCustomersListTradingCustomersAndExport()
        {
            Ui.Run(() =>
            {
                string name = Unique("우수고객");
                // Only the group-2 customer is expected; the group-1 customer with the same
                // leading name is left out.
                Customer(name, gb: "2");
                Customer(name + "일반", gb: "1");
                FrmCustomer form = Open("tabPage5");
                Type(form, "s_comp_nm4", name);
                Ui.Click(form, "cmdInq4");

                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView5"), "b_CUST_COMPNM1"));
                Assert.Contains(name, Exported(form, "button6"));
            });
        }

        // Picks the admin row of the given name in the admin grid as its current row.
        private static void PickAdmin(FrmCustomer form, string grid, string column, string seq)
        {
            DataGridView admins = Grid(form, grid);
            // First throws if no row holds the key, so a missing admin fails the test here.
            DataGridViewRow row = admins.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == seq);
            // The current cell must be in a visible column, because setting CurrentCell to a
            // hidden cell throws. Moving the current cell is what makes this row the current row.
            admins.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        private static string Linked(string admin)
        {
            // The keys come back sorted by the database and joined with commas, so they can be
            // compared as one string.
            return string.Join(",", Ui.Query("select F_SAWON_SEQ from N_CUSTOMER_DEPT where F_ADMIN_SEQ = @p0 order by F_SAWON_SEQ", admin)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        // The user reaches a control of the tab where it shows: at its centre the tab page has the
        // bar that holds it, not a grid laid over it.
        private static T Shown<T>(Form form, string name) where T : Control
        {
            T control = Ui.Find<T>(form, name);
            // The control is assumed to sit in a bar that is itself a direct child of the tab
            // page.
            Control bar = control.Parent, page = bar.Parent;
            Point centre = page.PointToClient(control.PointToScreen(new Point(control.Width / 2, control.Height / 2)));
            // GetChildAtPoint returns the page's child at that point, so a grid covering the
            // control's centre would be returned instead of the bar.
            Assert.True(page.GetChildAtPoint(centre) == bar, name + " is hidden");
            return control;
        }

        // List the admins, list an admin's staff, search the unlinked staff, link the ticked ones,
        // unlink: only staff whose balance is 0 are unlinked; the others are named in a warning.
        [Fact]
        public void AdminStaffTabListsLinksAndUnlinksStaffFromItsShownControls()
        {
            Ui.Run(() =>
            {
                string name = Unique("직원연결");
                // Auth 01 makes this customer an admin; the staff customers keep the default 02.
                string admin = Customer(name + "관리", auth: "01");
                // Only the first staff customer gets a non-zero balance (1500 in F_CUST_AMT),
                // which is what later blocks its unlinking.
                string rich = Customer(name + "가", amt: 1500), poor = Customer(name + "나");
                // The first staff customer starts out linked to the admin, so only the second is
                // left as a candidate.
                Ui.Query("insert into N_CUSTOMER_DEPT (F_ADMIN_SEQ, F_SAWON_SEQ, F_REGDTE) values (@p0, @p1, '20240101') select 1", admin, rich);
                FrmCustomer form = Open("tabPage6");
                Shown<ComboBox>(form, "s_company5").SelectedValue = "00001";
                Shown<Button>(form, "btnadmininq").PerformClick();
                PickAdmin(form, "dataGridadmin", "f_adminseq", admin);
                Shown<Button>(form, "btnAreaSearch").PerformClick();
                DataGridView linked = Grid(form, "dataGridsawon1");
                // Cell 7 of the linked-staff grid shows the balance with thousands separators, so
                // 1500 reads as 1,500.
                Assert.Equal(new[] { "1,500" }, linked.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value.ToString()));
                Shown<TextBox>(form, "txtsearch").Text = name;
                Shown<Button>(form, "btnSearch").PerformClick();
                DataGridView staff = Grid(form, "dataGridsawon");
                // Of the three customers matching the name, the admin and the already-linked one
                // are expected to be left out, leaving only the unlinked staff. Cell 1 holds its
                // F_SEQ.
                Assert.Equal(new[] { poor }, staff.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                // Cell 0 is the tick box that marks a candidate for linking.
                staff.Rows[0].Cells[0].Value = true;
                Shown<Button>(form, "cmdAreaSave").PerformClick();

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                // The string order of the two keys must match the database's order of F_SAWON_SEQ.
                Assert.Equal(string.Join(",", new[] { rich, poor }.OrderBy(s => s)), Linked(admin));
                // After saving, the linked grid is reloaded and shows the new link with balance 0
                // after the existing one.
                Assert.Equal(new[] { "1,500", "0" }, linked.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[7].Value.ToString()));
                // The candidate grid empties once its only row is linked.
                Assert.Equal(0, staff.Rows.Count);
                // The messages are cleared so the next check sees only what the unlink produces.
                Ui.Messages.Clear();
                foreach (DataGridViewRow row in linked.Rows)
                    row.Cells[0].Value = true;
                Shown<Button>(form, "btnAreaDel").PerformClick();

                // The non-zero-balance staff member is refused with a warning that names its
                // F_CUST_PRS, while the zero-balance one is removed, so the run still ends with
                // the deleted message.
                Assert.Equal(new[] { "홍길동 적립금이 0원 이상이어서 삭제가 불가능합니다.", "삭제되었습니다" }, Ui.Messages);
                Assert.Equal(rich, Linked(admin));
            });
        }

        [Fact]
        public void TickedCandidatesAreCopiedIntoTheAdminsAddressBook()
        {
            Ui.Run(() =>
            {
                string name = Unique("주소록");
                string admin = Customer(name + "관리", auth: "01");
                Customer(name + "가");
                FrmCustomer form = Open("tabPage7");
                Ui.Find<ComboBox>(form, "s_company6").SelectedValue = "00001";
                // The admin search box takes the admin's full name, so only that admin is listed
                // for PickAdmin to find.
                Type(form, "textBox5", name + "관리");
                Ui.Click(form, "button15");
                PickAdmin(form, "dataGridView8", "f_adminseqc", admin);
                Type(form, "txtsearch1", name);
                Ui.Click(form, "button13");
                DataGridViewCheckBoxCell tick = (DataGridViewCheckBoxCell)Grid(form, "dataGridView7").Rows[0].Cells["chk1"];
                // TrueValue is used rather than true, so the tick matches whatever value the check
                // cell counts as checked.
                tick.Value = tick.TrueValue;
                Ui.Click(form, "button14");

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                // Saving reloads the admin's address book with the copied candidate.
                Assert.Equal(new[] { name + "가" }, Column(Grid(form, "dataGridView6"), "F_CUST_COMPNMc"));
                Assert.Contains(name + "가", Exported(form, "button86"));
                Ui.Click(form, "button61");
                // button61 is expected to open an FrmCustExl1 window, so the test looks for one
                // among the open forms.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmCustExl1);
            });
        }

        // Finds the store on the reserve tab and makes it the current row (its history shows).
        private static FrmCustomer OpenStore(string name, string id = "admin")
        {
            FrmCustomer form = Open("tabPage12", id);
            Type(form, "S_STORENM", name);
            // The search fills the store grid, and the date pickers are set afterwards so that
            // history reads cover today.
            Ui.Click(form, "button51");
            Ui.Find<DateTimePicker>(form, "T_DTE1").Value = DateTime.Today;
            Ui.Find<DateTimePicker>(form, "T_DTE").Value = DateTime.Today;
            return form;
        }

        /// <summary>
        /// The sign of the amount decides the move: a positive amount is a deposit and a negative
        /// one is a withdrawal, as the tests below show.
        /// </summary>
        private static void Deposit(FrmCustomer form, string amount, string memo)
        {
            Type(form, "T_AMT2", amount);
            Type(form, "T_BIGO2", memo);
            Ui.Click(form, "button52");
        }

        [Fact]
        public void StoreReserveDepositShowsInTheListAndHistoryAndTheMemoCanBeEdited()
        {
            Ui.Run(() =>
            {
                string name = Unique("적립상점");
                string seq = Customer(name, cls: "1");
                FrmCustomer form = OpenStore(name);
                Assert.Equal(new[] { seq }, Column(Grid(form, "dataGridView13"), "F_SEQa"));
                Deposit(form, "5000", "입금");

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                // The store list shows the new balance with a thousands separator, while the
                // history cell holds the plain number.
                Assert.Equal("5,000", Grid(form, "dataGridView13").Rows[0].Cells["R_CUST_AMTa"].Value);
                DataGridView history = Grid(form, "dataGridView14");
                Assert.Equal("5000", history.Rows[0].Cells["f_amt1"].Value.ToString());
                // The saved memo begins with the typed memo and has further text after it, so only
                // the start is compared.
                Assert.StartsWith("입금회사입금", history.Rows[0].Cells["f_bigo1"].Value.ToString());

                Type(form, "t_bigo11", "메모수정");
                Ui.Click(form, "button48");
                // Only one F_GBN '2' entry exists for this store, so Rows[0] is the deposit whose
                // memo button48 rewrote.
                Assert.Equal("메모수정", Ui.Query("select F_BIGO from N_ALLOWANCE where F_GBN = '2' and F_SEQ = @p0", seq).Rows[0][0]);
                Assert.Equal("메모수정", history.Rows[0].Cells["f_bigo1"].Value);
                Assert.Contains("메모수정", Exported(form, "button50"));
            });
        }

        // The deposit amount box left holding a lone minus reads as none, as an empty one does.
        [Fact]
        public void StoreDepositAmountLeftWithALoneMinusReadsAsNone()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = OpenStore(Unique("부호상점"));
                // Focus goes into the amount box and then to the memo box, so the amount box's
                // focus-leaving handling runs on the lone minus.
                Ui.Find<TextBox>(form, "T_AMT2").Focus();
                Type(form, "T_AMT2", "-");
                Ui.Find<TextBox>(form, "T_BIGO2").Focus();

                Assert.Equal("", Ui.Find<TextBox>(form, "T_AMT2").Text);
            });
        }

        // A class-4 store with VAT pays VAT (amount - amount/1.1) and a 300-won fee; without VAT only
        // the amount goes in; a withdrawal pays neither.
        [Fact]
        public void ClassFourDepositTakesVatAndFee()
        {
            Ui.Run(() =>
            {
                string name = Unique("부가상점");
                string vat = Customer(name + "가", cls: "4", vat: "1"), plain = Customer(name + "나", cls: "4", vat: "0");
                FrmCustomer form = OpenStore(name);
                DataGridView stores = Grid(form, "dataGridView13");
                stores.CurrentCell = stores.Rows[0].Cells["F_CUST_COMPNMa"];
                // For the VAT store, 11000 yields VAT 11000 - 11000/1.1 = 1000 and a fee of 300,
                // so the net F_SAMT is 11000 - 1000 - 300 = 9700.
                Deposit(form, "11000", "");
                // The withdrawal takes no VAT and no fee, so its net amount is -1000 and the
                // balance becomes 9700 - 1000 = 8700.
                Deposit(form, "-1000", "");
                // Row 1 is expected to be the store without VAT, whose 11000 goes in whole.
                stores.CurrentCell = stores.Rows[1].Cells["F_CUST_COMPNMa"];
                Deposit(form, "11000", "");

                // Ordering by SEQ lists the entries in the order they were saved, matching the
                // expected sequence.
                DataTable rows = Ui.Query("select F_SEQ, F_AMT, F_VAT, F_FEE, F_SAMT from N_ALLOWANCE where F_GBN = '2' and F_SEQ in (@p0, @p1) order by SEQ", vat, plain);
                Assert.Equal(new[] { vat + ":11000:1000:300:9700", vat + ":-1000:0:0:-1000", plain + ":11000:0:0:11000" },
                    rows.Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray.Select(Convert.ToString))));
                Assert.Equal(8700, Convert.ToInt32(Ui.Query("select F_CUST_AMT1 from N_CUSTOMER where F_SEQ = @p0", vat).Rows[0][0]));
            });
        }

        // For a member company that keeps the reserve (F_KISA_AMTYN 'N'), a deposit is taken off the
        // company's balance and a withdrawal given back, each with a mirrored company entry; a
        // deposit above that balance and a withdrawal above the store's balance are refused.
        [Fact]
        public void MemberCompanyMovesMirrorIntoItsBalanceAndBalancesAreChecked()
        {
            Ui.Run(() =>
            {
                string name = Unique("회원상점");
                string seq = Customer(name, bran: "08001");
                // The company balance is read fresh on each call, because each move changes it.
                Func<int> company = () => Convert.ToInt32(Ui.Query("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = '08001'").Rows[0][0]);
                int before = company();
                FrmCustomer form = OpenStore(name, "cust2");
                // The deposit of 3000 takes 3000 off the company, and the withdrawal of 1000 gives
                // 1000 back, so the company ends 2000 lower.
                Deposit(form, "3000", "");
                Deposit(form, "-1000", "");
                // This withdrawal of 5000 is more than the store's balance of 2000 and is refused.
                Deposit(form, "-5000", "");
                // The amount is one more than the company's current balance, so this deposit is
                // refused by the company check.
                Deposit(form, (company() + 1).ToString(), "");

                Assert.Equal(new[] { "저장되었습니다", "저장되었습니다", "고객 적립금잔액이 부족합니다 잔액이 0원 이상 가능합니다", "회원사 적립금잔액이 부족합니다 잔액이 0원 이상 가능합니다" }, Ui.Messages);
                Assert.Equal(before - 2000, company());
                // The mirrored company entries are F_GBN '3' rows keyed by the branch code, and
                // their memos start with the store's name.
                DataTable mirror = Ui.Query("select F_AMT, F_BIGO from N_ALLOWANCE where F_GBN = '3' and F_SEQ = '08001' and F_BIGO like @p0 order by SEQ", name + "%");
                Assert.Equal(new[] { "-3000:" + name + " 회사적립금차감(cust2:적립담당)", "1000:" + name + " 회사적립금입금(cust2:적립담당)" },
                    mirror.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]) + ":" + r[1]));
                // The store keeps 3000 - 1000 = 2000, because the two refused moves change
                // nothing.
                Assert.Equal(2000, Convert.ToInt32(Ui.Query("select F_CUST_AMT1 from N_CUSTOMER where F_SEQ = @p0", seq).Rows[0][0]));
            });
        }

        [Fact]
        public void ReservePaidListShowsTheStoresEntriesAndTheirTotal()
        {
            Ui.Run(() =>
            {
                string name = Unique("지급상점");
                string seq = Customer(name);
                // The two entries, 7000 and -2000, should total 5,000 in the paid list.
                Ui.Query("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('2', @p0, 7000, N'입금', @p1), ('2', @p0, -2000, N'출금', @p1) select 1",
                    seq, DateTime.Now.ToString("yyyyMMdd"));
                FrmCustomer form = Open("tabPage13");
                Ui.Find<ComboBox>(form, "s_company8").SelectedValue = "00001";
                Type(form, "S_KISA_NM2", name);
                Ui.Click(form, "button64");

                Assert.Equal(new[] { "7000", "-2000" }, Column(Grid(form, "dataGridView15"), "f_amt2"));
                Assert.Equal("5,000", Ui.Find<TextBox>(form, "txttotsamt").Text);
                Assert.Contains(name, Exported(form, "button63"));
            });
        }

        [Fact]
        public void FeeIncomeListsMonthlyDailyAndStoreFeesWithTheirTotals()
        {
            Ui.Run(() =>
            {
                string tag = Unique("관리비");
                string today = DateTime.Now.ToString("yyyyMMdd");
                // The new order's F_SEQ is returned so the fee history row can point at it through
                // o_seq.
                string order = Ui.Query("insert into N_ORDER (F_BRAN_CD, F_CUSTOMER_SEQ, F_ORDER_DTE) values ('00001', @p0, @p1) select max(F_SEQ) from N_ORDER",
                    Customer(tag + "상점"), today).Rows[0][0].ToString();
                // One monthly entry (50000), one daily entry (3000) and one per-order fee (500)
                // are seeded, each tagged, so the count is 3 and each total box holds one of them.
                Ui.Query("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('3', '00001', 50000, @p0, @p1), ('3', '00001', 3000, @p2, @p1)"
                    + " insert into N_BRAN_AMTHIS (F_BRAN_CD, F_BIGO, F_ORDER_RATE, F_ORDER_DTE, o_seq) values ('00001', @p3, 500, @p1, @p4) select 1",
                    "월회비입금 " + tag, today, "일회비입금 " + tag, "관리비 " + tag, Convert.ToInt32(order));
                FrmCustomer form = Open("tabPage14");
                Ui.Find<ComboBox>(form, "s_company9").SelectedValue = "00001";
                // 전체 selects every fee type, so all three kinds are listed.
                Ui.Find<ComboBox>(form, "comboBox1").SelectedItem = "전체";
                Ui.Find<DateTimePicker>(form, "T_DTE5").Value = DateTime.Today;
                Ui.Find<DateTimePicker>(form, "T_DTE6").Value = DateTime.Today;
                Type(form, "textBox9", tag);
                Ui.Click(form, "button72");

                Assert.Equal("3", Ui.Find<TextBox>(form, "txttotcnt1").Text);
                Assert.Equal(new[] { "50,000", "3,000", "500" }, new[] { "txttotsamt1", "txttotsamt11", "txttotsamt111" }.Select(b => Ui.Find<TextBox>(form, b).Text));
                Assert.Contains("일회비입금 " + tag, Exported(form, "button71"));
            });
        }

        private static void Preset(Form form, string calendar, string item)
        {
            // The calendar's legacy context menu holds the date presets; First throws if no item
            // has that text.
            Ui.Find<PictureBox>(form, calendar).ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == item).PerformClick();
        }

        // 이번달 sets each date pair from the month's first day to its last, so today's reserve entry
        // shows in the store's history and today's orders in the store stats.
        [Fact]
        public void ThisMonthPresetCoversTodayInTheReserveHistoryAndTheStoreStats()
        {
            Ui.Run(() =>
            {
                string name = Unique("이번달상점");
                string seq = Customer(name), today = DateTime.Now.ToString("yyyyMMdd");
                Orders(seq, 1, today);
                Ui.Query("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('2', @p0, 7000, N'입금', @p1) select 1", seq, today);
                FrmCustomer form = Open("tabPage12");
                // The preset is applied before the search so the store's history is read over the
                // whole month.
                Preset(form, "imgCalendar1", "이번달");
                Type(form, "S_STORENM", name);
                Ui.Click(form, "button51");
                DataGridView stores = Grid(form, "dataGridView13");
                // OnCellClick is called by reflection to raise CellClick on row 0, which is what
                // loads that store's history.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(stores, new object[] { new DataGridViewCellEventArgs(stores.Columns["F_CUST_COMPNMa"].Index, 0) });
                Assert.Equal(new[] { "7000" }, Column(Grid(form, "dataGridView14"), "f_amt1"));

                Tab(form, "tabPage15");
                // The stats tab has its own calendar and presets, so the month is set again there.
                Preset(form, "imgCalendar3", "이번달");
                Ui.Find<ComboBox>(form, "s_company10").SelectedValue = "00001";
                Type(form, "textBox12", name);
                Ui.Click(form, "button85");
                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView17"), "a2"));
            });
        }

        [Fact]
        public void StoreDailyStatsSumTheStoresOrders()
        {
            Ui.Run(() =>
            {
                string name = Unique("통계상점");
                // Two orders of 5000 total and 4000 fee give the expected 2, 10,000 and 8,000 in
                // the three total boxes.
                Orders(Customer(name), 2, DateTime.Now.ToString("yyyyMMdd"));
                FrmCustomer form = Open("tabPage15");
                Ui.Find<ComboBox>(form, "s_company10").SelectedValue = "00001";
                Ui.Find<DateTimePicker>(form, "T_DTE7").Value = DateTime.Today;
                Ui.Find<DateTimePicker>(form, "T_DTE8").Value = DateTime.Today;
                Type(form, "textBox12", name);
                Ui.Click(form, "button85");

                Assert.Equal(new[] { name }, Column(Grid(form, "dataGridView17"), "a2"));
                Assert.Equal(new[] { "2", "10,000", "8,000" }, new[] { "tbox1", "tbox2", "tbox3" }.Select(b => Ui.Find<TextBox>(form, b).Text));
                Assert.Contains(name, Exported(form, "button84"));
            });
        }
    }
}
