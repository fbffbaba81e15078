/*
 * Exercises the bookkeeping screen FrmAcc and the deposit screen FrmAmt, and the main window menus
 * that open them, on data each test inserts under a branch of its own. Small helpers write
 * branches, customers, drivers and orders with parameters and return the new keys as strings that
 * later feed grid lookups and further inserts. Each test logs in, shows a screen and pumps, picks
 * a tab, fills the search boxes and then clicks buttons or calls private handlers by reflection.
 * Grid columns and total boxes are compared as the formatted text the screen shows. Exports are
 * answered by SaveAs, whose timer fills in the screen's save dialog, and the written files are
 * read back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // 경리관리 (FrmAcc) and 적립금관리 (FrmAmt): each test makes its own branch, customers, drivers and orders.
    public class BookkeepingTests
    {
        /// <summary>
        /// Taken once, on the class's first use, so every order, request and settlement row a run
        /// inserts bears the same day.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        private static string NewBranch()
        {
            // Ticks count 100 ns, so Ticks / 1000 counts 100 µs steps and % 100000000 keeps the
            // last eight digits: Ticks 638000000123456789 gives 638000000123456, then 00123456, so
            // the code is B00123456. The value wraps every 10,000 seconds.
            string code = "B" + (DateTime.Now.Ticks / 1000 % 100000000).ToString("00000000");
            // F_BRAN_AMT 70000 and the texts 대표, 0101 and 0201 come back in later assertions, such
            // as the 98,000 cash total and the exported settlement line.
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_DEPNM, F_BRAN_HPNO, F_BRAN_TELNO, F_BRAN_CARDGB) values (@p0, @p1, '04', '2', '1', 70000, N'대표', '0101', '0201', '4')",
                code, "지점" + code);
            // A 2 ms pause is 20 steps of the code above, so two calls made back to back differ as
            // long as the clock has moved on.
            System.Threading.Thread.Sleep(2);
            return code;
        }

        private static string NewCustomer(string branch, string name, int amount = 0)
        {
            // amount goes to F_CUST_AMT, the balance FrmAmt's customer list shows (5000 appears as
            // 5,000).
            Ui.Exec("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_HPNO, F_CUST_AMT, F_TAX_GBN, F_CUST_CLASS) values (@p0, @p1, N'담당', '0102', @p2, '1', '1')", branch, name, amount);
            // The new sequence is taken as the highest F_SEQ under that name, with no branch
            // filter, so callers build names that carry the branch code to keep them apart.
            return Ui.Query("select max(F_SEQ) as s from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0]["s"].ToString();
        }

        private static string NewDriver(string branch, string name, int amount = 0)
        {
            // Every driver gets number 7 and the given amount in F_KISA_AMT, the balance FrmAmt's
            // driver list and withdrawal totals show.
            Ui.Exec("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_JOBGB, F_KISA_AMT) values (@p0, '7', @p1, '0103', '1', @p2)", branch, name, amount);
            return Ui.Query("select max(F_SEQ) as s from N_KISA where F_KISA_NM = @p0", name).Rows[0]["s"].ToString();
        }

        // A completed (16) order unless told otherwise; its pickup area is served by the head office.
        private static void NewOrder(string branch, string customer, string name, string driver, int fee, int rate,
            string status = "16", string payment = "2", int mileage = 0, string date = null)
        {
            // fee fills the order fee, the total fee and the driver fee alike (@p7 three times),
            // rate goes to F_ORDER_RATE and payment to F_ETC4; a null driver is stored as 0 and a
            // null date as Today. customer and driver must be numeric strings for Convert.ToInt32.
            Ui.Exec("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_CUSTOMER_SEQ, F_CUST_COMPNM, F_CUST_ADDRDONG1, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2, F_KISA_SEQ, F_ETC4, F_CREDIT, F_ORDER_FEE, F_ORDER_TOTFEE, F_ORDER_RATE, F_KISA_FEE, F_CUST_MILEAGE) values (@p0, @p1, @p2, '1030', @p3, @p4, 'A1', N'역삼동', N'서초동', @p5, @p6, 'Y', @p7, @p7, @p8, @p7, @p9)",
                branch, status, date ?? Today, Convert.ToInt32(customer), name, Convert.ToInt32(driver ?? "0"), payment, fee, rate, mileage);
        }

        private static T Open<T>() where T : Form, new()
        {
            // Login comes before the form is built; the pump lets the shown form handle its
            // pending messages so its load work is done before the test reads the controls.
            Ui.Login();
            T form = new T();
            form.Show();
            Ui.Pump();
            return form;
        }

        // A user sees a tab's buttons only once the tab is picked (PerformClick needs that too).
        private static void Tab(Form form, string page)
        {
            // The page is found by name anywhere in the form and its parent taken as the
            // TabControl, so callers name only the page.
            TabControl tabs = (TabControl)Ui.Find<TabPage>(form, page).Parent;
            tabs.SelectedTab = (TabPage)tabs.Controls[page];
            Ui.Pump(50);
        }

        private static void Call(object form, string handler, params object[] args)
        {
            try
            {
                // Only non-public instance methods are found; an unknown name makes GetMethod
                // return null and this line throw a NullReferenceException, which the catch does
                // not handle.
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its original stack trace instead of
                // the reflection wrapper, so a failing screen or assertion shows as itself.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        private static void ClickRow(Form form, string grid, int row, string handler)
        {
            DataGridView view = Ui.Find<DataGridView>(form, grid);
            // The current cell goes to the row's first visible cell, because DataGridView refuses
            // an invisible current cell; handlers that read CurrentCell then see this row.
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // CellClick handlers get the column and row as the grid would pass them; any other
            // handler, such as a Click, gets EventArgs.Empty and has to find the row through
            // CurrentCell.
            if (handler.EndsWith("CellClick"))
                Call(form, handler, view, new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, row));
            else
                Call(form, handler, view, EventArgs.Empty);
        }

        private static object[] Column(Form form, string grid, string column)
        {
            // Values come back as they are, strings for the formatted columns, so assertions
            // compare against object arrays; a null cell gives null rather than throwing.
            return Ui.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        private static string Text(Form form, string name)
        {
            // Any control kind is accepted, so text boxes, combo boxes and buttons are read alike.
            return Ui.Find<Control>(form, name).Text;
        }

        // ---------------------------------------------------------------- FrmAcc 경리관리

        [Fact]
        public void MainWindowMenusOpenBothScreensOnce()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                // SUBPRJ is the main window; its menu items are fields, read by reflection and
                // clicked.
                SUBPRJ main = new SUBPRJ();
                main.Show();
                Ui.Pump();
                // 경리관리 is clicked twice with 회계관리 between; a single FrmAcc afterwards shows the
                // second click opened no second copy.
                foreach (string item in new[] { "경리관리ToolStripMenuItem", "회계관리ToolStripMenuItem", "경리관리ToolStripMenuItem" })
                {
                    ((ToolStripMenuItem)typeof(SUBPRJ).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main)).PerformClick();
                    Ui.Pump();
                }

                Assert.Single(main.MdiChildren.OfType<FrmAcc>());
                // 회계관리 opened FrmAmt, whose s_month7 starts on the current month, written as its
                // number followed by 월.
                Assert.Equal(DateTime.Now.Month + "월", Ui.Find<ComboBox>(main.MdiChildren.OfType<FrmAmt>().Single(), "s_month7").Text);
                Assert.Empty(Ui.Messages);
            });
        }


        [Fact]
        public void AccCustomerCompletedOrdersListsTheCustomerAndItsOrders()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "완료고객" + branch;
                string customer = NewCustomer(branch, name);
                // The head office 00001 gets area A1, the pickup area NewOrder writes on every
                // order.
                Ui.Exec("insert into N_COMPANY_AREA (F_BRAN_CD, F_ADDR_CODE) values ('00001', 'A1')");
                NewOrder(branch, customer, name, null, 12000, 2000);
                NewOrder(branch, customer, name, null, 3000, 500);
                // A status 18 order is added, so the count of 2 shows that only the completed (16)
                // orders are counted.
                NewOrder(branch, customer, name, null, 9000, 900, status: "18");

                FrmAcc form = Open<FrmAcc>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");

                Assert.Equal(new object[] { customer }, Column(form, "dataGridView1", "f_custseq"));
                Assert.Equal(new object[] { "2" }, Column(form, "dataGridView1", "cnt"));
                Assert.Equal("2", Text(form, "txttotcnt"));

                ClickRow(form, "dataGridView1", 0, "dataGridView1_Click");
                // Sorting by text length puts 12,000 before 3,000 whatever order the grid uses.
                Assert.Equal(new object[] { "12,000", "3,000" }, Column(form, "dataGridView4", "s_ORDER_TOTFEE").OrderByDescending(v => v.ToString().Length).ToArray());
                // Totals: 12,000 + 3,000 = 15,000 and rates 2,000 + 500 = 2,500; the status 18
                // order's 9,000 and 900 are left out.
                Assert.Equal("15,000", Text(form, "txttotamt"));
                Assert.Equal("2,500", Text(form, "txtfee"));
                Assert.Empty(Ui.Messages);

                string file = Path.Combine(Path.GetTempPath(), "orders-" + branch + ".xls");
                // The save dialog opens inside the click, so the answering timer has to be running
                // first; disposing it afterwards keeps it from answering any later dialog.
                using (SaveAs(form, file))
                {
                    Ui.Click(form, "button8");
                }
                Assert.Equal(new[] { "엑셀로 전환되었습니다." }, Ui.Messages);
                // A header line and one line per listed order make three lines; field 12 of a data
                // line holds the customer name.
                Assert.Equal(3, File.ReadAllLines(file).Length);
                Assert.Equal(name, File.ReadAllLines(file)[1].Split('\t')[12]);
            });
        }

        [Fact]
        public void AccDriverSettlementUsesItsOwnDatesAndNameThenListsTheDriversOrders()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "정산기사" + branch);
                string customer = NewCustomer(branch, "기사고객" + branch);
                Ui.Exec("insert into N_COMPANY_AREA (F_BRAN_CD, F_ADDR_CODE) values ('00001', 'A1')");
                // Two settlement rows for today of 50000 each, with order amounts 10000 and 20000.
                Ui.Exec("insert into N_KISA_CAC (F_CAC_DTE, F_KISA_SEQ, F_AMT, F_ORDER_AMT) values (@p0, @p1, 50000, 10000)", Today, Convert.ToInt32(driver));
                Ui.Exec("insert into N_KISA_CAC (F_CAC_DTE, F_KISA_SEQ, F_AMT, F_ORDER_AMT) values (@p0, @p1, 50000, 20000)", Today, Convert.ToInt32(driver));
                NewOrder(branch, customer, "기사고객" + branch, driver, 8000, 1000);
                NewOrder(branch, customer, "기사고객" + branch, driver, 3000, 300);

                FrmAcc form = Open<FrmAcc>();
                // the first tab's boxes hold another search
                Ui.Find<DateTimePicker>(form, "T_REGDTE").Value = new DateTime(2020, 1, 1);
                Ui.Find<DateTimePicker>(form, "T_REGDTE1").Value = new DateTime(2020, 1, 31);
                Ui.Find<TextBox>(form, "s_comp_nm").Text = "다른고객";
                // The driver tab's own range is set to today, where the settlement rows lie.
                Ui.Find<DateTimePicker>(form, "T_REGDTEK").Value = DateTime.Today;
                Ui.Find<DateTimePicker>(form, "T_REGDTEK1").Value = DateTime.Today;
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                // 정산기사 is only the start of the driver's name, which carries the branch code.
                Ui.Find<TextBox>(form, "s_kisa_nm").Text = "정산기사";
                Ui.Click(form, "cmdInq1");

                Assert.Equal(new object[] { driver }, Column(form, "dataGridView5", "s1_kisa_seq"));
                Assert.Equal(new object[] { "50,000" }, Column(form, "dataGridView5", "s1_amt"));
                // s1_amt shows 50,000 while s1_order_amt1 shows 30000, the sum 10000 + 20000,
                // unformatted.
                Assert.Equal(new object[] { "30000" }, Column(form, "dataGridView5", "s1_order_amt1"));
                Assert.Equal("50,000", Text(form, "txtamt1"));

                ClickRow(form, "dataGridView5", 0, "dataGridView5_Click");
                Assert.Equal(2, form.dataGridView2.Rows.Count);
                // The driver's two orders: 8,000 + 3,000 = 11,000, and rates 1,000 + 300 = 1,300.
                Assert.Equal("11,000", Text(form, "txttotamt1"));
                Assert.Equal("1,300", Text(form, "txtfee1"));

                // a search on the first tab leaves this tab's orders alone
                Tab(form, "tabPage1");
                Ui.Click(form, "cmdInq");
                // Still the two driver orders, though the first tab's search was for 다른고객 in
                // another month.
                Assert.Equal(2, form.dataGridView2.Rows.Count);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AccBranchSettlementListsAndAnEmptySearchResetsItsOwnTotals()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string empty = NewBranch();
                string customer = NewCustomer(branch, "지점고객" + branch);
                NewOrder(branch, customer, "지점고객" + branch, null, 12000, 2000);
                string order = Ui.Query("select max(F_SEQ) as s from N_ORDER where F_CUST_COMPNM = @p0", "지점고객" + branch).Rows[0]["s"].ToString();
                // One branch settlement of 1500 for the order, with order amount 12000 and today
                // as both the settlement date and the order date.
                Ui.Exec("insert into N_COMP_CAC (F_CAC_DTE, F_BRAN_CD, F_SEQ, F_ORDER_DTE, F_AMT, F_ORDER_AMT) values (@p0, @p1, @p2, @p0, 1500, 12000)", Today, branch, Convert.ToInt32(order));

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage2");
                form.s_company2.SelectedValue = branch;
                Ui.Click(form, "cmdInq2");

                Assert.Equal(new object[] { "지점" + branch }, Column(form, "dataGridView3", "s2_BRAN_COMPNM"));
                Assert.Equal(new object[] { "1,500" }, Column(form, "dataGridView3", "s2_AMT"));
                // txttotamt2 shows the order's 12,000 and txtfee2 its rate of 2,000, not the
                // settlement's 1,500.
                Assert.Equal("12,000", Text(form, "txttotamt2"));
                Assert.Equal("2,000", Text(form, "txtfee2"));

                // A branch without settlement rows empties the grid and writes 0 into both totals
                // instead of keeping the earlier ones.
                form.s_company2.SelectedValue = empty;
                Ui.Click(form, "cmdInq2");
                Assert.Empty(Column(form, "dataGridView3", "s2_AMT"));
                Assert.Equal("0", Text(form, "txttotamt2"));
                Assert.Equal("0", Text(form, "txtfee2"));
            });
        }

        [Fact]
        public void AccCardRequestsCountTodayAndAllThenSaveTheTerminal()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "카드상점" + branch;
                string today = NewCustomer(branch, name);
                string older = NewCustomer(branch, name + "2");
                // Both customers have an open request (F_REQYN 0, empty TID): one made today, the
                // other two days ago.
                Ui.Exec("update N_CUSTOMER set F_REQYN = '0', F_REQYNDTE = @p1, F_TID = '' where F_SEQ = @p0", Convert.ToInt32(today), Today);
                Ui.Exec("update N_CUSTOMER set F_REQYN = '0', F_REQYNDTE = @p1, F_TID = '' where F_SEQ = @p0", Convert.ToInt32(older), DateTime.Now.AddDays(-2).ToString("yyyyMMdd"));

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage4");
                // 저장 before any request is listed saves nothing
                Ui.Click(form, "button5");
                form.s_company3.SelectedValue = branch;
                // The range starts three days back, so both requests fall inside it.
                Ui.Find<DateTimePicker>(form, "dateTimePicker2").Value = DateTime.Today.AddDays(-3);
                Ui.Click(form, "button4");

                Assert.Equal(new[] { "요청", "요청" }, Column(form, "dataGridView6", "F_CUST_GBNMc").Select(v => v.ToString()).ToArray());
                // Today's count is 1 and the total 2; the eight spaces are part of the expected
                // text.
                Assert.Equal("당일요청건수: 1        총요청건수: 2", Text(form, "button6"));
                Button counts = Ui.Find<Button>(form, "button6");
                // The counts must fit in the button at its font, as measured by TextRenderer.
                Assert.True(TextRenderer.MeasureText(counts.Text, counts.Font).Width <= counts.ClientSize.Width, "the counts are cut off");
                Assert.Equal(24, Ui.Find<DataGridView>(form, "dataGridView6").Columns.Count);

                DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView6");
                // The row is found by sequence, since the grid order is not asserted.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["F_SEQ"].Value.ToString() == today).Index;
                ClickRow(form, "dataGridView6", row, "dataGridView6_CellClick");
                Assert.Equal(name, Text(form, "T_TAX_NM"));
                Ui.Find<TextBox>(form, "T_LOGIN").Text = "card01";
                Ui.Find<TextBox>(form, "T_PWD").Text = "pw01";
                Ui.Find<TextBox>(form, "T_TID").Text = "TID0001";
                Ui.Click(form, "button5");

                DataRow saved = Ui.Query("select F_REQYN, F_TID, F_LOGIN, F_REQYNDTEEND, F_CARDRECV1 from N_CUSTOMER where F_SEQ = @p0", Convert.ToInt32(today)).Rows[0];
                // Saving closes the request: F_REQYN 1, the typed TID and login, today as the end
                // date, and the logged-in receptionist's sequence in F_CARDRECV1.
                Assert.Equal(new object[] { "1", "TID0001", "card01", Today, frmlogin.global.v_recv_seq }, saved.ItemArray);
                // The grid row turns to 완료 in place, with no new search.
                Assert.Equal("완료", grid.Rows[row].Cells["F_CUST_GBNMc"].Value);
            });
        }

        [Fact]
        public void AccCardRequestsRefreshOnTheTimerAndLeaveTheFirstTabAlone()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "타이머상점" + branch;
                string first = NewCustomer(branch, name);
                Ui.Exec("update N_CUSTOMER set F_REQYN = '0', F_REQYNDTE = @p1 where F_SEQ = @p0", Convert.ToInt32(first), Today);
                NewOrder(branch, first, name, null, 5000, 500);

                FrmAcc form = Open<FrmAcc>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");
                Assert.Single(Column(form, "dataGridView1", "f_custseq"));

                Tab(form, "tabPage4");
                form.s_company3.SelectedValue = branch;
                // Picking 20초 sets the refresh period, which the listing starts: the timer then
                // runs every 20000 ms.
                Ui.Find<ComboBox>(form, "comboBox1").Text = "20초";
                Ui.Click(form, "button4");
                Timer timer = (Timer)typeof(FrmAcc).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(20000, timer.Interval);
                Assert.True(timer.Enabled);
                Assert.Single(Column(form, "dataGridView6", "F_SEQ"));

                string second = NewCustomer(branch, name + "2");
                Ui.Exec("update N_CUSTOMER set F_REQYN = '0', F_REQYNDTE = @p1 where F_SEQ = @p0", Convert.ToInt32(second), Today);
                // The tick is called directly instead of waiting 20 seconds; it relists the
                // requests with the second customer, while dataGridView1 on the first tab keeps
                // its single row.
                Call(form, "timer1_Tick", timer, EventArgs.Empty);
                Assert.Equal(2, Column(form, "dataGridView6", "F_SEQ").Length);
                Assert.Equal("당일요청건수: 2        총요청건수: 2", Text(form, "button6"));
                Assert.Single(Column(form, "dataGridView1", "f_custseq"));
            });
        }

        [Fact]
        public void AccCardRequestsOfBranch24704LeaveOutTheOtherBrandsIdLoginCompanies()
        {
            Ui.Run(() =>
            {
                // Branch 24704 and its receptionist card24704 are created only when missing, so
                // the test can run again.
                Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT) select '24704', N'카드본사', '03', '2', '1', 0 where not exists (select 1 from N_COMPANY where F_BRAN_CD = '24704')");
                Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) select '24704', 'card24704', '1234', N'카드접수', '1' where not exists (select 1 from N_RECV where F_RECV_ID = 'card24704')");
                string own = NewBranch();
                string other = NewBranch();
                // Both new branches get F_BRAN_COMPGB 4 and F_IDLOGIN Y and differ only in
                // F_BRAN_CARDGB: 4 for own, 7 for other.
                Ui.Exec("update N_COMPANY set F_BRAN_COMPGB = '4', F_IDLOGIN = 'Y', F_BRAN_CARDGB = @p1 where F_BRAN_CD = @p0", own, "4");
                Ui.Exec("update N_COMPANY set F_BRAN_COMPGB = '4', F_IDLOGIN = 'Y', F_BRAN_CARDGB = @p1 where F_BRAN_CD = @p0", other, "7");
                string name = "아이디상점" + own;
                foreach (string customer in new[] { NewCustomer(own, name + "가"), NewCustomer(other, name + "다") })
                {
                    Ui.Exec("update N_CUSTOMER set F_REQYN = '0', F_REQYNDTE = @p1, F_TID = '' where F_SEQ = @p0", Convert.ToInt32(customer), Today);
                }

                Ui.Login("card24704", "1234");
                FrmAcc form = new FrmAcc();
                form.Show();
                Ui.Pump();
                Tab(form, "tabPage4");
                Ui.Find<TextBox>(form, "textBox1").Text = name;
                Ui.Click(form, "button4");
                // Of the two customers sharing the typed prefix, only the one under the branch
                // with F_BRAN_CARDGB 4 is listed.
                Assert.Equal(new object[] { name + "가" }, Column(form, "dataGridView6", "F_CUST_COMPNMc"));
            });
        }

        [Fact]
        public void AccCommissionStatementWithholdsIncomeAndLocalTax()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "계산서고객" + branch;
                string customer = NewCustomer(branch, name);
                NewOrder(branch, customer, name, NewDriver(branch, "계산서기사" + branch), 10000, 2000);

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage5");
                form.s_company4.SelectedValue = branch;
                Ui.Find<TextBox>(form, "textBox2").Text = name;
                // With checkBox11 ticked the customer is found; with checkBox1 instead, below, the
                // same search lists nothing.
                Ui.Find<CheckBox>(form, "checkBox11").Checked = true;
                Ui.Click(form, "button12");
                Assert.Equal(new object[] { customer }, Column(form, "dataGridView8", "f_custseq1"));

                ClickRow(form, "dataGridView8", 0, "dataGridView8_CellClick");
                // For fee 10,000 and rate 2,000 the base g is 8,000; the withheld j of 264 is 240
                // (3 % of 8,000) plus 24 (10 % of 240), and textBox4 shows 8,000 − 264 = 7,736.
                Assert.Equal(new object[] { "10,000" }, Column(form, "dataGridView7", "e"));
                Assert.Equal(new object[] { "8,000" }, Column(form, "dataGridView7", "g"));
                Assert.Equal(new object[] { "264" }, Column(form, "dataGridView7", "j"));
                Assert.Equal("10,000", Text(form, "textBox5"));
                Assert.Equal("7,736", Text(form, "textBox4"));
                string file = Path.Combine(Path.GetTempPath(), "tax-" + branch + ".xls");
                using (SaveAs(form, file))
                {
                    Ui.Click(form, "button11");
                }
                Assert.Equal(new[] { "엑셀로 전환되었습니다." }, Ui.Messages);
                // The exported row ends with fee, rate, base, the two withheld parts, their sum
                // and the net, each with thousands separators.
                Assert.EndsWith("\t10,000\t2,000\t8,000\t240\t24\t264\t7,736", File.ReadAllLines(file)[1]);

                Ui.Find<CheckBox>(form, "checkBox11").Checked = false;
                Ui.Find<CheckBox>(form, "checkBox1").Checked = true;
                Ui.Click(form, "button12");
                Assert.Empty(Column(form, "dataGridView8", "f_custseq1"));
            });
        }

        [Fact]
        public void AccDailySummaryCountsAndSumsByPayment()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string customer = NewCustomer(branch, "일별고객" + branch);
                // Three orders today: payment 1 for 5,000, payment 2 for 7,000, and a status 18
                // order of 4,000.
                NewOrder(branch, customer, "일별고객", null, 5000, 500, payment: "1");
                NewOrder(branch, customer, "일별고객", null, 7000, 700, payment: "2");
                NewOrder(branch, customer, "일별고객", null, 4000, 400, status: "18");

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage6");
                form.s_company5.SelectedValue = branch;
                Ui.Click(form, "button14");

                DataGridViewRow row = Ui.Find<DataGridView>(form, "dataGridView9").Rows.Cast<DataGridViewRow>().Single();
                // The single row for today holds 3, 2 and 1, the total 16,000 = 5,000 + 7,000 +
                // 4,000, the per-payment sums 5,000 and 7,000, and two empty cells.
                Assert.Equal(new object[] { DateTime.Now.ToString("yyyy-MM-dd"), "3", "2", "1", "16,000", "5,000", "7,000", "", "" },
                    row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                Assert.Equal("3", Text(form, "t1"));
                Assert.Equal("16,000", Text(form, "t4"));
                string file = Path.Combine(Path.GetTempPath(), "daily-" + branch + ".xls");
                using (SaveAs(form, file))
                {
                    Ui.Click(form, "button13");
                }
                // The export writes the row as shown, tab-separated, with the two empty cells at
                // its end.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + "\t3\t2\t1\t16,000\t5,000\t7,000\t\t", File.ReadAllLines(file)[1]);

                // a day without orders shows no rows and zero totals
                Ui.Find<DateTimePicker>(form, "T_REGDTEWD").Value = new DateTime(2020, 1, 1);
                Ui.Find<DateTimePicker>(form, "T_REGDTEWD1").Value = new DateTime(2020, 1, 1);
                Ui.Click(form, "button14");
                Assert.Empty(Column(form, "dataGridView9", "a1"));
                Assert.Equal(new[] { "0", "0" }, new[] { Text(form, "t1"), Text(form, "t4") });
            });
        }

        // Answers the screen's save dialog with the given file, as a user picking it would.
        private static Timer SaveAs(Form form, string path)
        {
            // The dialog is the screen's own saveFileDialog1 field, read by reflection.
            SaveFileDialog dialog = (SaveFileDialog)form.GetType().GetField("saveFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Timer timer = new Timer { Interval = 100 };
            // Every 100 ms the tick reads the form the dialog keeps in CommonDialog's private
            // field; the ?. makes a missing field count as no dialog shown.
            timer.Tick += (s, e) =>
            {
                Form shown = (Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog);
                // Once that form is visible, the path is typed into the file name box and the save
                // button clicked, which ends the dialog so the screen writes the file; the timer
                // keeps ticking until the caller disposes it.
                if (shown != null && shown.Visible)
                {
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AccExcelExportWritesTheBranchSettlementGrid()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string customer = NewCustomer(branch, "엑셀고객" + branch);
                NewOrder(branch, customer, "엑셀고객" + branch, null, 12000, 2000);
                string order = Ui.Query("select max(F_SEQ) as s from N_ORDER where F_CUST_COMPNM = @p0", "엑셀고객" + branch).Rows[0]["s"].ToString();
                // A settlement of 1500 for the order, so the branch tab has one row to export.
                Ui.Exec("insert into N_COMP_CAC (F_CAC_DTE, F_BRAN_CD, F_SEQ, F_ORDER_DTE, F_AMT, F_ORDER_AMT) values (@p0, @p1, @p2, @p0, 1500, 12000)", Today, branch, Convert.ToInt32(order));
                string file = Path.Combine(Path.GetTempPath(), "acc-" + branch + ".xls");

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage2");
                form.s_company2.SelectedValue = branch;
                Ui.Click(form, "cmdInq2");
                using (SaveAs(form, file))
                {
                    Ui.Click(form, "button3");
                }

                Assert.Equal(new[] { "엑셀로 전환되었습니다." }, Ui.Messages);
                string[] lines = File.ReadAllLines(file);
                // The header carries the grid's column titles in order; the first data line starts
                // with name, date, 대표, 0101 and 0201 from NewBranch, the settlement 1,500, the raw
                // order amount 12000, the formatted total 12,000 and the fee 2,000.
                Assert.Equal("지점명\t정산일\t대표자\t휴대폰\t전화\t정산금액\t오더금액\t합계요금\t수수료\t동\t주소", lines[0]);
                Assert.StartsWith("지점" + branch + "\t" + DateTime.Now.ToString("yyyy-MM-dd") + "\t대표\t0101\t0201\t1,500\t12000\t12,000\t2,000", lines[1]);

                // the driver tab's order grid goes out the same way
                string driver = NewDriver(branch, "엑셀기사" + branch);
                NewOrder(branch, customer, "엑셀고객" + branch, driver, 8000, 800);
                Ui.Exec("insert into N_KISA_CAC (F_CAC_DTE, F_KISA_SEQ, F_AMT, F_ORDER_AMT) values (@p0, @p1, 7200, 8000)", Today, Convert.ToInt32(driver));
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                ClickRow(form, "dataGridView5", 0, "dataGridView5_Click");
                // The first export's message is cleared, so the next assertion sees only the
                // driver export's.
                Ui.Messages.Clear();
                using (SaveAs(form, file + "2"))
                {
                    Ui.Click(form, "button1");
                }
                Assert.Equal(new[] { "엑셀로 전환되었습니다." }, Ui.Messages);
                // The driver's 8,000 order shows up in the exported line of the driver tab's order
                // grid.
                Assert.Contains("\t8,000\t", File.ReadAllLines(file + "2")[1]);
            });
        }

        [Fact]
        public void AccDriverWithoutOrdersAfterAnotherShowsNoTotals()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "합계기사" + branch);
                string idle = NewDriver(branch, "무오더기사" + branch);
                string customer = NewCustomer(branch, "합계고객" + branch);
                Ui.Exec("insert into N_COMPANY_AREA (F_BRAN_CD, F_ADDR_CODE) values ('00001', 'A1')");
                Ui.Exec("insert into N_KISA_CAC (F_CAC_DTE, F_KISA_SEQ, F_AMT, F_ORDER_AMT) values (@p0, @p1, 7200, 8000)", Today, Convert.ToInt32(driver));
                // The idle driver has a settlement row, 1000 with no order amount, so it is
                // listed, but it has no orders.
                Ui.Exec("insert into N_KISA_CAC (F_CAC_DTE, F_KISA_SEQ, F_AMT, F_ORDER_AMT) values (@p0, @p1, 1000, 0)", Today, Convert.ToInt32(idle));
                NewOrder(branch, customer, "합계고객" + branch, driver, 8000, 800);

                FrmAcc form = Open<FrmAcc>();
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                object[] drivers = Column(form, "dataGridView5", "s1_kisa_seq");
                // Rows are found by the driver's sequence, since the grid order is not asserted;
                // IndexOf compares the cell strings by value.
                ClickRow(form, "dataGridView5", Array.IndexOf(drivers, driver), "dataGridView5_Click");
                Assert.Equal("8,000", Text(form, "txttotamt1"));
                // Picking the idle driver after the busy one has to clear the order grid and set
                // both totals to 0 rather than keep 8,000.
                ClickRow(form, "dataGridView5", Array.IndexOf(drivers, idle), "dataGridView5_Click");
                Assert.Empty(Column(form, "dataGridView2", "v_seq"));
                Assert.Equal(new[] { "0", "0" }, new[] { Text(form, "txttotamt1"), Text(form, "txtfee1") });
            });
        }

        [Fact]
        public void AccExportsOfEmptyGridsWriteTheirHeaders()
        {
            Ui.Run(() =>
            {
                FrmAcc form = Open<FrmAcc>();
                // A tick-based prefix keeps each run's files apart; each export adds its button's
                // name.
                string file = Path.Combine(Path.GetTempPath(), "empty-" + DateTime.Now.Ticks + "-");
                // Each pair names a tab and the export button on it; on a fresh screen with no
                // search, every grid is empty.
                foreach (string[] export in new[] { new[] { "tabPage1", "button8" }, new[] { "tabPage3", "button1" }, new[] { "tabPage2", "button3" }, new[] { "tabPage5", "button11" }, new[] { "tabPage6", "button13" } })
                {
                    Tab(form, export[0]);
                    using (SaveAs(form, file + export[1] + ".xls"))
                    {
                        Ui.Click(form, export[1]);
                    }
                    // An empty grid still exports exactly one line, the header.
                    Assert.Single(File.ReadAllLines(file + export[1] + ".xls"));
                }
                Assert.Equal(Enumerable.Repeat("엑셀로 전환되었습니다.", 5), Ui.Messages);
            });
        }

        // ---------------------------------------------------------------- FrmAmt 적립금관리

        [Fact]
        public void AmtCustomerMileageListsCustomersWithABalanceAndTheirMileageOrders()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "적립고객" + branch;
                string customer = NewCustomer(branch, name, 5000);
                // Two completed orders with mileage 300 and 200, one without mileage, and a status
                // 18 order with 100.
                NewOrder(branch, customer, name, null, 10000, 1000, mileage: 300);
                NewOrder(branch, customer, name, null, 8000, 800, mileage: 200);
                NewOrder(branch, customer, name, null, 8000, 800);
                NewOrder(branch, customer, name, null, 8000, 800, status: "18", mileage: 100);
                // A customer with the same name prefix but no balance, which the list leaves out.
                NewCustomer(branch, name + "무적립");

                FrmAmt form = Open<FrmAmt>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");

                Assert.Equal(new object[] { customer }, Column(form, "dataGridView1", "f_custseq"));
                // cnt shows the balance 5,000 from F_CUST_AMT, not an order count.
                Assert.Equal(new object[] { "5,000" }, Column(form, "dataGridView1", "cnt"));
                Assert.Equal("5,000", Text(form, "txttotcnt"));

                ClickRow(form, "dataGridView1", 0, "dataGridView1_Click");
                // Only completed orders with mileage are listed: 300 + 200 = 500; the order
                // without mileage and the status 18 order's 100 are not.
                Assert.Equal(new object[] { "300", "200" }, Column(form, "dataGridView4", "f_amt"));
                Assert.Equal("500", Text(form, "txttotamt"));
            });
        }

        [Fact]
        public void AmtCustomerWithoutMileageOrdersAfterAnotherShowsNoTotal()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "합계적립" + branch;
                string customer = NewCustomer(branch, name + "가", 5000);
                string idle = NewCustomer(branch, name + "나", 3000);
                NewOrder(branch, customer, name + "가", null, 10000, 1000, mileage: 300);

                FrmAmt form = Open<FrmAmt>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");
                object[] customers = Column(form, "dataGridView1", "f_custseq");
                ClickRow(form, "dataGridView1", Array.IndexOf(customers, customer), "dataGridView1_Click");
                Assert.Equal("300", Text(form, "txttotamt"));
                // The customer without mileage orders, picked after the first, empties the grid
                // and sets the total to 0.
                ClickRow(form, "dataGridView1", Array.IndexOf(customers, idle), "dataGridView1_Click");
                Assert.Empty(Column(form, "dataGridView4", "f_amt"));
                Assert.Equal("0", Text(form, "txttotamt"));
            });
        }

        [Fact]
        public void AmtExcelExportWritesTheGridAsShown()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "엑셀적립" + branch;
                string customer = NewCustomer(branch, name, 1000);
                NewOrder(branch, customer, name, null, 10000, 1000, mileage: 300);

                FrmAmt form = Open<FrmAmt>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");
                ClickRow(form, "dataGridView1", 0, "dataGridView1_Click");

                // This export goes through the Excel interop rather than the save dialog; all
                // console output during the click is taken as the path of the file it produced,
                // and the console is restored even if the click throws.
                TextWriter console = Console.Out;
                StringWriter printed = new StringWriter();
                Console.SetOut(printed);
                try { Ui.Click(form, "button8"); } finally { Console.SetOut(console); }
                Ui.Pump(400);

                string[] lines = File.ReadAllLines(printed.ToString().Trim());
                Assert.Equal("선택\t오더번호\t고객번호\t적립금\t출발지\t도착지\t비고\t일자\t관련오더", lines[0]);
                // Fields 2 to 4 of the first data line: customer sequence, mileage 300, and the
                // pickup dong 역삼동 that NewOrder writes.
                Assert.Equal(customer, lines[1].Split('\t')[2]);
                Assert.Equal("300", lines[1].Split('\t')[3]);
                Assert.Equal("역삼동", lines[1].Split('\t')[4]);
                // No message here, unlike FrmAcc's exports through the save dialog.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AmtDriverDepositListShowsDriversWithABalance()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "적립기사" + branch, 9000);
                // A driver with no balance, which the list leaves out.
                NewDriver(branch, "무적립기사" + branch);

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                Assert.Equal(new object[] { driver }, Column(form, "dataGridView5", "s1_kisa_seq"));
                Assert.Equal("9,000", Text(form, "txtamt1"));
            });
        }

        [Fact]
        public void AmtDriverDepositLedgerRunsTheBalanceFromTheOpeningRow()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "원장기사" + branch, 9000);
                int seq = Convert.ToInt32(driver);
                string customer = NewCustomer(branch, "원장고객" + branch);
                NewOrder(branch, customer, "원장고객" + branch, driver, 5000, 1000, payment: "2");
                // Yesterday's closing of 10000 becomes the opening row; today a bonus of 2000, a
                // charge of 500 and a withdrawal of 3000 follow the order.
                Ui.Exec("insert into N_KISA_ACC (F_CAC_DTE, F_KISA_SEQ, F_KISA_AMT) values (@p0, @p1, 10000)", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), seq);
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO) values ('1', @p0, 2000, @p1, N'보너스')", driver, Today);
                Ui.Exec("insert into N_KISA_AMTHIS (F_SEQ, F_ORDER_DTE, F_KISA_FEE, F_ETC4, F_BIGO) values (@p0, @p1, 500, '9', N'관리비')", seq, Today);
                Ui.Exec("insert into N_KISAAMT_OUT (F_SEQ, F_REG_DTE, F_AMT) values (@p0, convert(datetime, @p1), 3000)", seq, Today);

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                ClickRow(form, "dataGridView5", 0, "dataGridView5_Click");
                Assert.Equal(20, form.dataGridView2.Columns.Count);
                // Rows come in gbn order 5 (opening), 1 (the order), 2 (the bonus), 3 (the
                // charge), 4 (the withdrawal).
                Assert.Equal(new[] { "5", "1", "2", "3", "4" }, Column(form, "dataGridView2", "gbn").Select(v => v.ToString()).ToArray());
                Assert.Equal(new[] { "10000", "14000", "16000", "15500", "12500" }, Column(form, "dataGridView2", "addamt").Select(v => Convert.ToDouble(v).ToString()).ToArray());
                // Totals: fees 5,000, rates 1,000, additions 4,000 + 2,000 = 6,000, deductions 500
                // + 3,000 = 3,500, and the closing 10,000 + 6,000 − 3,500 = 12,500.
                Assert.Equal(new[] { "5,000", "1,000", "6,000", "3,500", "12,500" },
                    new[] { "txtamt1", "txtamt2", "txtamt3", "txtamt4", "txtamt6" }.Select(b => Text(form, b)).ToArray());
            });
        }

        [Fact]
        public void AmtDriverLedgerTakesAWithdrawalMadeDuringItsLastDay()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "출금원장기사" + branch, 9000);
                // The withdrawal is stamped 10:00 today, past the start of the range's last day,
                // and still has to be counted.
                Ui.Exec("insert into N_KISAAMT_OUT (F_SEQ, F_REG_DTE, F_AMT) values (@p0, @p1, 3000)", Convert.ToInt32(driver), DateTime.Today.AddHours(10));

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                ClickRow(form, "dataGridView5", 0, "dataGridView5_Click");
                // With no closing row the withdrawal is the only row, and its 3,000 is the
                // deduction total.
                Assert.Equal(new[] { "4" }, Column(form, "dataGridView2", "gbn").Select(v => v.ToString()).ToArray());
                Assert.Equal("3,000", Text(form, "txtamt4"));
            });
        }

        [Fact]
        public void AmtDriverLedgerWithoutRowsAfterAnotherShowsNoTotalsAndExportsEmpty()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "합계원장기사" + branch, 9000);
                string idle = NewDriver(branch, "빈원장기사" + branch, 4000);
                string customer = NewCustomer(branch, "합계원장고객" + branch);
                NewOrder(branch, customer, "합계원장고객" + branch, driver, 5000, 1000);

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage3");
                form.s_company1.SelectedValue = branch;
                Ui.Click(form, "cmdInq1");
                object[] drivers = Column(form, "dataGridView5", "s1_kisa_seq");
                ClickRow(form, "dataGridView5", Array.IndexOf(drivers, driver), "dataGridView5_Click");
                Assert.Equal("5,000", Text(form, "txtamt1"));
                ClickRow(form, "dataGridView5", Array.IndexOf(drivers, idle), "dataGridView5_Click");
                Assert.Empty(Column(form, "dataGridView2", "gbn"));
                // An empty ledger leaves all six totals blank here, not 0 as on FrmAcc.
                Assert.Equal(new[] { "", "", "", "", "", "" }, new[] { "txtamt1", "txtamt2", "txtamt3", "txtamt4", "txtamt5", "txtamt6" }.Select(b => Text(form, b)).ToArray());

                string file = Path.Combine(Path.GetTempPath(), "ledger-" + branch + ".xls");
                using (SaveAs(form, file))
                {
                    // ExportExcel1 is called directly with true; the empty ledger exports only its
                    // header.
                    Call(form, "ExportExcel1", true);
                }
                Assert.Equal(new[] { "엑셀로 전환되었습니다." }, Ui.Messages);
                Assert.Single(File.ReadAllLines(file));
            });
        }

        [Fact]
        public void AmtBranchSettlementListsAndAnEmptySearchResetsItsOwnTotals()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string empty = NewBranch();
                string customer = NewCustomer(branch, "적립지점" + branch);
                NewOrder(branch, customer, "적립지점" + branch, null, 12000, 2000);
                string order = Ui.Query("select max(F_SEQ) as s from N_ORDER where F_CUST_COMPNM = @p0", "적립지점" + branch).Rows[0]["s"].ToString();
                Ui.Exec("insert into N_COMP_CAC (F_CAC_DTE, F_BRAN_CD, F_SEQ, F_ORDER_DTE, F_AMT, F_ORDER_AMT) values (@p0, @p1, @p2, @p0, 1500, 12000)", Today, branch, Convert.ToInt32(order));

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage2");
                form.s_company2.SelectedValue = branch;
                Ui.Click(form, "cmdInq2");
                Assert.Equal(new object[] { "1,500" }, Column(form, "dataGridView3", "s2_AMT"));
                Assert.Equal("12,000", Text(form, "txttotamt2"));
                // Here txtfee2 shows the settlement's 1,500, where FrmAcc with the same data shows
                // the order's rate 2,000.
                Assert.Equal("1,500", Text(form, "txtfee2"));

                form.s_company2.SelectedValue = empty;
                Ui.Click(form, "cmdInq2");
                Assert.Equal("0", Text(form, "txttotamt2"));
                Assert.Equal("0", Text(form, "txtfee2"));
            });
        }

        [Fact]
        public void AmtWithdrawalRequestsListAllThreeKindsAndSaveThePaidFlags()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "출금기사" + branch, 20000);
                string customer = NewCustomer(branch, "출금고객" + branch, 8000);
                string day = DateTime.Now.ToString("yyyy-MM-dd");
                // One request of each kind today: the driver's 7000 at 10:00, the customer's 5000
                // at 11:00, the branch's 30000 at 12:00.
                Ui.Exec("insert into N_KISAAMT_OUT (F_SEQ, F_REG_DTE, F_AMT, F_BANKNM, F_DEPNO) values (@p0, @p1, 7000, N'국민', '111')", Convert.ToInt32(driver), day + " 10:00:00");
                Ui.Exec("insert into N_MILEOUT (F_SEQ, F_REG_DTE, F_AMT) values (@p0, @p1, 5000)", Convert.ToInt32(customer), day + " 11:00:00");
                Ui.Exec("insert into N_COMPANYAMT_OUT (F_BRAN_CD, F_REG_DTE, F_AMT) values (@p0, @p1, 30000)", branch, day + " 12:00:00");

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage4");
                // The branch code typed in t_customer narrows the list to this test's three
                // requests.
                Ui.Find<TextBox>(form, "t_customer").Text = branch;
                Ui.Click(form, "cmdInq4");

                // They are listed company, customer, driver, the reverse of their times.
                Assert.Equal(new object[] { "회사", "고객", "기사" }, Column(form, "dataGridView6", "o_gbn"));
                Assert.Equal(new object[] { "30,000", "5,000", "7,000" }, Column(form, "dataGridView6", "o_outamt"));
                // totout = 30,000 + 5,000 + 7,000 = 42,000; totcash = 70,000 + 20,000 + 8,000 =
                // 98,000, the balances of branch, driver and customer.
                Assert.Equal("42,000", Text(form, "totout"));
                Assert.Equal("98,000", Text(form, "totcash"));

                DataGridView grid = Ui.Find<DataGridView>(form, "dataGridView6");
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // A left click on the header of column 0 (row -1) ticks every row; saving then
                // writes Y into each kind's table.
                Call(form, "dataGridView6_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, mouse));
                Ui.Click(form, "cmdSave4");
                Assert.Equal(new object[] { "Y", "Y", "Y" }, Column(form, "dataGridView6", "F_YN"));
                Assert.Equal("Y", Ui.Query("select F_YN from N_KISAAMT_OUT where F_SEQ = @p0", Convert.ToInt32(driver)).Rows[0][0]);
                Assert.Equal("Y", Ui.Query("select F_YN from N_COMPANYAMT_OUT where F_BRAN_CD = @p0", branch).Rows[0][0]);

                // a second header click unchecks every row again
                Call(form, "dataGridView6_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, mouse));
                Ui.Click(form, "cmdSave4");
                // After the second header click and save, every f_chk is 0 and the customer's
                // request is back to N.
                Assert.Equal(new object[] { 0, 0, 0 }, Column(form, "dataGridView6", "f_chk"));
                Assert.Equal("N", Ui.Query("select F_YN from N_MILEOUT where F_SEQ = @p0", Convert.ToInt32(customer)).Rows[0][0]);
            });
        }

        [Fact]
        public void AmtVirtualAccountDepositsBySource()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string driver = NewDriver(branch, "입금기사" + branch);
                string customer = NewCustomer(branch, "입금고객" + branch);
                string mark = "가상계좌 은행입금";
                // One marked deposit with a registration time per kind (3 branch, 2 customer, 1
                // driver); the driver's fourth, 수기입금 without a time, is not listed.
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO, F_REG_DTE) values ('3', @p0, 10000, @p1, @p2, @p3)", branch, Today, mark, DateTime.Today.AddHours(9));
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO, F_REG_DTE) values ('2', @p0, 20000, @p1, @p2, @p3)", customer, Today, mark, DateTime.Today.AddHours(10));
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO, F_REG_DTE) values ('1', @p0, 30000, @p1, @p2, @p3)", driver, Today, mark, DateTime.Today.AddHours(11));
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO) values ('1', @p0, 40000, @p1, N'수기입금')", driver, Today);

                FrmAmt form = Open<FrmAmt>();
                Tab(form, "tabPage5");
                form.s_company4.SelectedValue = branch;
                Ui.Click(form, "button5");
                // Listed as 30,000, 20,000, 10,000; 3 rows and 60,000 in all, the manual 40,000
                // left out.
                Assert.Equal(new object[] { "30,000", "20,000", "10,000" }, Column(form, "dataGridView7", "F_AMT1"));
                Assert.Equal("3", Text(form, "textBox3"));
                Assert.Equal("60,000", Text(form, "textBox4"));

                Ui.Find<ComboBox>(form, "cbgbn").Text = "기사";
                Ui.Click(form, "button5");
                // The 기사 kind keeps only the driver's deposit, shown by the driver's name.
                Assert.Equal(new object[] { "입금기사" + branch }, Column(form, "dataGridView7", "bnm"));
                Assert.Equal("30,000", Text(form, "textBox4"));

                // member companies of every branch, narrowed by the typed name
                NewBranch();
                // Another branch now exists, yet only the branch whose name is typed is listed.
                form.s_company4.SelectedValue = "";
                Ui.Find<ComboBox>(form, "cbgbn").Text = "회원사";
                Ui.Find<TextBox>(form, "txtcompnm").Text = "지점" + branch;
                Ui.Click(form, "button5");
                Assert.Equal(new object[] { "지점" + branch }, Column(form, "dataGridView7", "bnm"));
            });
        }

        [Fact]
        public void AmtMonthComboAndCalendarMenuSetEveryDateRange()
        {
            Ui.Run(() =>
            {
                FrmAmt form = Open<FrmAmt>();
                // The year comes from T_REGDTE as the screen set it, so 2월 means February of that
                // year.
                int year = Ui.Find<DateTimePicker>(form, "T_REGDTE").Value.Year;
                Tab(form, "tabPage2");
                Ui.Find<ComboBox>(form, "s_month2").Text = "2월";
                // The month combo of tabPage2 moves every start picker on every tab to 1 February,
                // custdte22 to the last day (28 or 29) and s_month7 to 2월.
                string[] pickers = { "T_REGDTE", "T_REGDTEK", "T_REGDTEKB", "t_outdte1", "depdte1", "compdte1", "custdte1", "custdte11" };
                foreach (string from in pickers)
                    Assert.Equal(new DateTime(year, 2, 1), Ui.Find<DateTimePicker>(form, from).Value.Date);
                Assert.Equal(new DateTime(year, 2, DateTime.DaysInMonth(year, 2)), Ui.Find<DateTimePicker>(form, "custdte22").Value.Date);
                Assert.Equal("2월", Ui.Find<ComboBox>(form, "s_month7").Text);

                DateTime last = DateTime.Today.AddMonths(-1);
                // 지난달 on imgCalendar4 sets the pickers to the whole previous month: in March, 1
                // February to the last day of February, and AddMonths(-1) carries a January back
                // into the year before.
                Ui.Find<PictureBox>(form, "imgCalendar4").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "지난달").PerformClick();
                Assert.Equal(new DateTime(last.Year, last.Month, 1), Ui.Find<DateTimePicker>(form, "depdte1").Value.Date);
                Assert.Equal(new DateTime(last.Year, last.Month, DateTime.DaysInMonth(last.Year, last.Month)), Ui.Find<DateTimePicker>(form, "T_REGDTE1").Value.Date);
            });
        }

        [Fact]
        public void BothScreensOpenForAReceptionistOfACallSharingBranch()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string partner = NewBranch();
                // The branch becomes call-sharing (F_BRAN_GB 03, F_BRAN_CALLGB 1) and is linked to
                // partner in N_COMPANY_CALL, and its own receptionist logs in.
                Ui.Exec("update N_COMPANY set F_BRAN_GB = '03', F_BRAN_CALLGB = '1' where F_BRAN_CD = @p0", branch);
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values (@p0, @p1)", branch, partner);
                Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values (@p0, @p1, '1234', N'콜접수', '1')", branch, "c" + branch);
                Ui.Login("c" + branch, "1234");

                FrmAcc acc = new FrmAcc();
                acc.Show();
                FrmAmt amt = new FrmAmt();
                amt.Show();
                Ui.Pump();

                // the card requests and the gift-voucher tabs stay with the head office
                Assert.Equal(5, Ui.Find<TabControl>(acc, "tabControl1").TabPages.Count);
                Assert.Equal(5, Ui.Find<TabControl>(amt, "s_month10").TabPages.Count);
                foreach (ComboBox box in new[] { acc.s_company, amt.s_company })
                {
                    // Each company box lists the empty entry, the own branch and the partner, read
                    // through each item's Key property by reflection, and preselects the own
                    // branch.
                    Assert.Equal(new[] { "", branch, partner }, box.Items.Cast<object>().Select(i => (string)i.GetType().GetProperty("Key").GetValue(i)).OrderBy(k => k).ToArray());
                    Assert.Equal(branch, box.SelectedValue);
                }
            });
        }
    }
}
