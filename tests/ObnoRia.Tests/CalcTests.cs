/*
 * Exercises the settlement screen FrmCalc through xUnit tests. Each test seeds database rows with
 * SQL, opens the form, fills its inputs and clicks its buttons, then checks grids, total boxes and
 * the recorded messages. Helpers build the data a test needs (a branch, a customer with a
 * completed order of today, that order's fee rows, a driver with yesterday's closing balance), and
 * each returns the key that later SQL and form inputs use. Open creates the form under the main
 * window and can set every branch combo to 00001. Tab brings a page forward before its buttons are
 * used, and Handle calls designer-wired handlers by name through reflection. Names carry a fresh
 * Guid fragment so one test's rows do not match another test's searches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The settlement screen (정산관리), opened from the main window's menu as SUBPRJ does.
    public class CalcTests
    {
        // Opens the screen; with head, every tab's branch combo is set to the head office 00001 (the
        // lists are in registration-date order, and other branches may share its date).
        private static FrmCalc Open(bool head = true)
        {
            Ui.Login();
            SUBPRJ main = new SUBPRJ();
            main.Show();
            // The screen is made a child of the shown main window and maximized before Show is
            // called, the same order a menu open follows.
            FrmCalc calc = new FrmCalc();
            calc.MdiParent = main;
            calc.WindowState = FormWindowState.Maximized;
            calc.Show();
            Ui.Pump();
            // There are thirteen branch combos, some tabs having more than one. Pick sets each one
            // through SelectedValue, so each needs 00001 as a value in its list.
            string[] combos = { "s_company", "s_company1", "s_company1c", "s_company2", "s_company3", "s_company5", "s_company6", "s_company7", "s_company8", "s_company9", "s_company10", "s_company11", "s_company12" };
            // With head false the loop runs over an empty array, so every combo keeps the
            // selection the screen made when it opened. ScreenOpensWithItsListsAndToday and the
            // caption test read the screen in that state.
            foreach (string combo in head ? combos : new string[0])
            {
                Pick(calc, combo, "00001");
            }
            return calc;
        }


        // Runs a handler the designer wires (grid clicks, menu items) as the control would.
        private static void Handle(FrmCalc calc, string handler, EventArgs e = null)
        {
            // GetMethod looks only among non-public instance methods, and Invoke passes a null
            // sender with e, or with EventArgs.Empty when no e is given. A misspelt name makes
            // GetMethod return null and the Invoke call throw NullReferenceException. An exception
            // thrown inside the handler arrives wrapped in TargetInvocationException.
            typeof(FrmCalc).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(calc, new object[] { null, e ?? EventArgs.Empty });
        }

        // Brings a tab page to the front, as the user does before using its buttons.
        private static void Tab(FrmCalc calc, string page)
        {
            // TabPages[page] finds the page by its control name, so callers pass designer names
            // such as tabPage6 rather than the captions.
            TabControl tabs = Ui.Find<TabControl>(calc, "TabPAGES");
            tabs.SelectedTab = tabs.TabPages[page];
            Ui.Pump(50);
        }

        // A new active branch: returns its code.
        private static string Branch(string name)
        {
            // Test branches use five-character codes beginning with 8. The highest existing one
            // plus one is the next code, so 80017 gives 80018.
            object last = Ui.Query("select max(F_BRAN_CD) as cd from N_COMPANY where F_BRAN_CD like '8____'").Rows[0]["cd"];
            // max over no matching rows is NULL, which arrives as DBNull.Value and starts the
            // range at 80001. Otherwise Convert.ToInt32 parses the stored code text before adding
            // one.
            string code = last == DBNull.Value ? "80001" : (Convert.ToInt32(last) + 1).ToString();
            // The branch is inserted with a zero F_BRAN_AMT and fixed kind codes. Its code is
            // returned so callers can point orders, ledgers and combos at it.
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT) values (@p0, @p1, '04', '2', '1', 0)", code, name);
            return code;
        }

        /// <summary>
        /// Returns the newest order of the customer as a string, the F_SEQ that fee rows and
        /// settlement rows key on. CustomerWithOrder makes one order per customer, so the max is
        /// that order.
        /// </summary>
        private static string OrderOf(string customer)
        {
            return Ui.Query("select max(F_SEQ) as seq from N_ORDER where F_CUSTOMER_SEQ = @p0", customer).Rows[0]["seq"].ToString();
        }

        // An order's fee row (N_ORDER1) by the order's driver.
        private static void FeeRow(string order, string gbn, string etc2, int fee, int rate)
        {
            // Branch, driver and order date are copied from the N_ORDER row as it stands at the
            // call. An update of the order's branch made before this call flows into the fee row,
            // while one made after does not. gbn and etc2 set the row's kind; the tests use Y or
            // C, and 02 or 19. fee and rate fill F_KISA_FEE and F_ORDER_RATE, and F_REG_DTE is
            // noon of the order date.
            Ui.Exec("insert into N_ORDER1 (F_SEQ, F_GBN, F_BRAN_CD, F_KISA_SEQ, F_ORDER_DTE, F_ETC1, F_ETC2, F_ETC4, F_CREDIT, R_SALE_METHOD, F_KISA_FEE, F_ORDER_RATE, F_ORDER_TFEE, F_ORDER_ADDFEE, F_CUST_MILEAGE, F_ORDER_GBN, F_BIGO, F_REG_DTE) "
                + "select F_SEQ, @p1, F_BRAN_CD, F_KISA_SEQ, F_ORDER_DTE, '1', @p2, '2', 'Y', '1', @p3, @p4, 0, 0, 0, '1', '', dateadd(hh, 12, F_ORDER_DTE) from N_ORDER where F_SEQ = @p0", order, gbn, etc2, fee, rate);
        }

        private static void Pick(FrmCalc calc, string combo, object value)
        {
            // SelectedValue selects by the combo's value member, so branch combos take codes such
            // as 00001 and payment combos take keys such as 2.
            Ui.Find<ComboBox>(calc, combo).SelectedValue = value;
        }

        /// <summary>
        /// Today's date as a yyyyMMdd string, the form the order, ledger and allowance tables are
        /// queried with. It is read again on each use, not cached.
        /// </summary>
        private static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        // A customer with a completed order of today by the first driver: returns the customer's seq.
        private static string CustomerWithOrder(string name, int fee, int rate)
        {
            // The customer is always registered under 00001 with class 4. Tests that need another
            // branch move the order with an update and leave the customer where it is.
            Ui.Exec("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_CLASS) values ('00001', @p0, @p1, '4')", name, "담당");
            // max(F_SEQ) with the exact name finds the row just inserted, since each caller's name
            // carries a Guid fragment.
            string seq = Ui.Query("select max(F_SEQ) as seq from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0]["seq"].ToString();
            // Inserts one order dated today at 0930 with status 16. @p3 fills the fee, the total
            // fee and the driver fee, so a call with 15000 and 3000 gives an order totalling 15000
            // with a 3000 rate. The driver is the lowest N_KISA seq, not one made by Driver, which
            // is why several tests reassign the driver afterwards.
            Ui.Exec("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_DAY_SEQ, F_CUSTOMER_SEQ, F_ETC1, F_ETC2, F_ETC4, F_CUST_COMPNM, F_CUST_PRS, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2, F_ORDER_FEE, F_ORDER_TFEE, F_ORDER_ADDFEE, F_ORDER_DISFEE, F_ORDER_CARDFEE, F_ORDER_TOTFEE, F_ORDER_RATE, F_KISA_FEE, F_KISA_SEQ, F_ORDER_GBN, F_RECV_SEQ) "
                + "values ('00001', '16', @p0, '0930', 1, @p1, '1', '02', '2', @p2, '담당', '역삼동', '서초동', @p3, 0, 0, 0, 0, @p3, @p4, @p3, (select min(F_SEQ) from N_KISA), '1', 1)", Today, seq, name, fee, rate);
            return seq;
        }

        // A click on the department tab's grid headers before any search loads nothing and throws nothing.
        [Fact]
        public void DepartmentGridHeadersClickedWhileEmptyLoadNothing()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();

                Tab(calc, "tabPage6");
                foreach (string grid in new[] { "dataGridView8", "dataGridView9", "dataGridView10" })
                {
                    // Row index -1 is the header row, and each handler gets it before any search
                    // has filled the grids.
                    Handle(calc, grid + "_CellClick", new DataGridViewCellEventArgs(0, -1));
                }
                // Both lower grids, dataGridView10 and dataGridView11, must still be empty after
                // the three header clicks, and no message may have been raised.
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView10").Rows.Count);
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView11").Rows.Count);
                Assert.Empty(Ui.Messages);
            });
        }

        // An agency (대리점 05007, 02) sees the payment-type totals of its own branch's orders, whoever's
        // branch the customer is registered under.
        [Fact]
        public void DepartmentTotalsOfAnAgencyFollowTheOrdersBranch()
        {
            Ui.Run(() =>
            {
                string name = "대리부서" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string head = CustomerWithOrder(name, 12000, 2000);
                // F_CUST_AUTH 01 and F_PAY_GBN 2 are the same two values the department settlement
                // test sets on its head customer to make it a department head.
                Ui.Exec("update N_CUSTOMER set F_CUST_AUTH = '01', F_PAY_GBN = '2' where F_SEQ = @p0", head);
                // Only the order moves to 05007; the customer stays registered under 00001.
                Ui.Exec("update N_ORDER set F_BRAN_CD = '05007' where F_CUSTOMER_SEQ = @p0", head);
                // The login switches to comp_agency, and the form is then shown on its own,
                // without a main window.
                Ui.Login("comp_agency");
                FrmCalc calc = new FrmCalc();
                calc.Show();
                Ui.Pump();

                Tab(calc, "tabPage6");
                // Both branch combos the department search uses are set to the empty value, so
                // neither holds a branch code.
                Pick(calc, "s_company", "");
                Pick(calc, "s_company5", "");
                Ui.Find<TextBox>(calc, "s_comp_nm").Text = name;
                Ui.Click(calc, "button16");
                DataGridView heads = Ui.Find<DataGridView>(calc, "dataGridView8");
                Assert.Equal(1, heads.Rows.Count);
                // CurrentCell is moved to the found head row before the click handler runs, and
                // the click passes column 2, row 0, the same row.
                heads.CurrentCell = heads.Rows[0].Cells["f_cust2_compnm"];
                Handle(calc, "dataGridView8_CellClick", new DataGridViewCellEventArgs(2, 0));
                DataGridView totals = Ui.Find<DataGridView>(calc, "dataGridView10");
                Assert.Equal(1, totals.Rows.Count);
                // d_amt2 holds the head's order total of 12,000, formatted with a thousands
                // separator.
                Assert.Equal("12,000", totals.Rows[0].Cells["d_amt2"].Value);
                Assert.Empty(Ui.Messages);
            });
        }

        // 상점오더정산: a store without fee rows, looked up after one with them, shows no totals.
        [Fact]
        public void StoreOrderSettlementTotalsAreThoseOfTheStoreShown()
        {
            Ui.Run(() =>
            {
                string name = "합계상점" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string none = "무합계상점" + Guid.NewGuid().ToString("N").Substring(0, 6);
                // The first store gets an N_ORDER1 fee row; the second store, on the next line,
                // has an order but no fee row.
                FeeRow(OrderOf(CustomerWithOrder(name, 11000, 2000)), "Y", "02", 11000, 2000);
                CustomerWithOrder(none, 7000, 1000);
                FrmCalc calc = Open();

                Tab(calc, "tabPage12");
                // Each store is searched and its single row clicked in turn, so the second click
                // has to replace what the first one showed.
                foreach (string store in new[] { name, none })
                {
                    Ui.Find<TextBox>(calc, "textBox3").Text = store;
                    Ui.Click(calc, "button34");
                    Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView18").Rows.Count);
                    Handle(calc, "dataGridView18_CellClick", new DataGridViewCellEventArgs(0, 0));
                }
                // After the store without fee rows, the detail grid is empty and the three boxes
                // are blank strings, not the first store's 11,000, 2,000 and 9,000.
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView21").Rows.Count);
                Assert.Equal(new[] { "", "", "" }, new[] { "t_a1", "t_a2", "t_a3" }.Select(t => Ui.Find<TextBox>(calc, t).Text));
            });
        }

        [Fact]
        public void ScreenOpensWithItsListsAndToday()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open(false);

                Assert.Empty(Ui.Messages);
                // The first entry of s_company has the empty key, and SelectedIndex 1 is the entry
                // after it, so the screen opens on a branch rather than on the empty entry.
                Assert.Equal("", Ui.Find<ComboBox>(calc, "s_company").Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().First().Key);
                Assert.Equal(1, Ui.Find<ComboBox>(calc, "s_company").SelectedIndex);
                // T_REGDTEKB is compared by its Date part only, so the time of day the picker
                // holds does not matter.
                Assert.Equal(DateTime.Today, Ui.Find<DateTimePicker>(calc, "T_REGDTEKB").Value.Date);
                // s_month8 counts months from zero, so January expects index 0 and December index
                // 11.
                Assert.Equal(DateTime.Now.Month - 1, Ui.Find<ComboBox>(calc, "s_month8").SelectedIndex);
            });
        }
    
        [Fact]
        public void CustomerSettlementListsTheCustomerAndItsCompletedOrders()
        {
            Ui.Run(() =>
            {
                string name = "정산고객" + Guid.NewGuid().ToString("N").Substring(0, 6);
                CustomerWithOrder(name, 15000, 3000);
                FrmCalc calc = Open();

                Ui.Find<TextBox>(calc, "s_comp_nm").Text = name;
                // cmdInq searches by s_comp_nm, and the Guid fragment in the name makes exactly
                // one customer match.
                Ui.Click(calc, "cmdInq");
                DataGridView customers = Ui.Find<DataGridView>(calc, "dataGridView1");
                Assert.Equal(1, customers.Rows.Count);
                Assert.Equal(name, customers.Rows[0].Cells["f_cust_compnm"].Value);

                // CurrentCell is set on the found customer before the click handler runs, since
                // Handle passes no row or column.
                customers.CurrentCell = customers.Rows[0].Cells["f_cust_compnm"];
                Handle(calc, "dataGridView1_Click");
                DataGridView orders = Ui.Find<DataGridView>(calc, "dataGridView4");
                Assert.Equal(1, orders.Rows.Count);
                // The order's 15,000 total shows in the grid and in txttotamt, and its 3,000 rate
                // in txtfee. Its F_ETC4 of 2 is shown as 신용.
                Assert.Equal("15,000", orders.Rows[0].Cells["s_ORDER_TOTFEE"].Value);
                Assert.Equal("신용", orders.Rows[0].Cells["s_ETC4NM"].Value);
                Assert.Equal("15,000", Ui.Find<TextBox>(calc, "txttotamt").Text);
                Assert.Equal("3,000", Ui.Find<TextBox>(calc, "txtfee").Text);
                Assert.Empty(Ui.Messages);
            });
        }
    
        // A driver with yesterday's closing balance: returns the driver's seq.
        private static string Driver(string name, int balance)
        {
            // F_KISA_AMT holds the given balance and F_KISA_AMT1 starts at 0. The number, phone
            // and kind codes are the same for every test driver.
            Ui.Exec("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_DELYN, F_KISA_CARGB, F_KISA_STATUS, F_KISA_AMT, F_KISA_AMT1) values ('00001', '777', @p0, '01099998888', '1', '01', '1', @p1, 0)", name, balance);
            // The new driver's seq is read back by exact name, the same way CustomerWithOrder
            // does.
            string seq = Ui.Query("select max(F_SEQ) as seq from N_KISA where F_KISA_NM = @p0", name).Rows[0]["seq"].ToString();
            // The N_KISA_ACC row dated yesterday is the closing balance that a ledger starting
            // today runs from.
            Ui.Exec("insert into N_KISA_ACC (F_CAC_DTE, F_KISA_SEQ, F_KISA_AMT) values (@p0, @p1, @p2)", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), seq, balance);
            return seq;
        }

        [Fact]
        public void DriverLedgerCarriesTheBalanceThroughDepositsAndFees()
        {
            Ui.Run(() =>
            {
                string name = "기사" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string kisa = Driver(name, 10000);
                // A 5000 allowance of kind 1 is added for the driver, registered at noon today.
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_REG_DTE, F_BIGO) values ('1', @p0, 5000, @p1, dateadd(hh, 12, @p1), '충전')", kisa, Today);
                string cust = CustomerWithOrder("기사오더" + name, 15000, 3000);
                // The fee row is inserted by hand so that it names the new driver, where FeeRow
                // would copy the order's driver. F_ORDER_TFEE, F_ORDER_ADDFEE and F_CUST_MILEAGE
                // are left out of the insert.
                Ui.Exec("insert into N_ORDER1 (F_SEQ, F_GBN, F_BRAN_CD, F_KISA_SEQ, F_ORDER_DTE, F_ETC1, F_ETC2, F_ETC4, F_CREDIT, R_SALE_METHOD, F_KISA_FEE, F_ORDER_RATE, F_ORDER_GBN, F_BIGO, F_REG_DTE) "
                    + "select F_SEQ, 'Y', '00001', @p0, F_ORDER_DTE, '1', '02', '2', 'Y', '1', 15000, 3000, '1', '', dateadd(hh, 12, F_ORDER_DTE) from N_ORDER where F_CUSTOMER_SEQ = @p1", kisa, cust);
                FrmCalc calc = Open();

                Tab(calc, "tabPage2");
                Ui.Find<TextBox>(calc, "s_kisa_nm").Text = name;
                Ui.Click(calc, "cmdInq1");
                DataGridView drivers = Ui.Find<DataGridView>(calc, "dataGridView5");
                Assert.Equal(1, drivers.Rows.Count);
                // Handle passes no row here, so the click relies on the grid's current row, the
                // single driver found.
                Handle(calc, "dataGridView5_Click");

                DataGridView ledger = Ui.Find<DataGridView>(calc, "dataGridView2");
                // The running balance goes 10000 from yesterday's close, then 15000 after the 5000
                // deposit. It reaches 27000 after the order adds its 15000 fee less the 3000 rate
                // (15000 + 12000). The fourth row repeats 27000 as the 완료건수 summary.
                Assert.Equal(new[] { "10000", "15000", "27000", "27000" }, ledger.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["addamt"].Value.ToString()).ToArray());
                // txtamt6 shows the final running balance, 27,000, with a separator.
                Assert.Equal("27,000", Ui.Find<TextBox>(calc, "txtamt6").Text);
                // Column 7 of the last row is a text column holding the summary label.
                Assert.Equal("완료건수", ledger.Rows[3].Cells[7].Value);
                Assert.Empty(Ui.Messages);
            });
        }
    
        [Fact]
        public void DriverAndBranchSettlementRunsAreHiddenAndSaveTheBalances()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();
                // Both run buttons are hidden, so the test calls their handlers directly instead
                // of clicking them.
                Assert.False(Ui.Find<Button>(calc, "cmdkisacac").Visible);
                Assert.False(Ui.Find<Button>(calc, "cmdbrancac").Visible);
                Tab(calc, "tabPage3");
                // The settlement date picker is checked on tabPage3, the branch tab the test
                // brings forward.
                Assert.True(Ui.Find<DateTimePicker>(calc, "T_CACDTE").Visible);

                // The driver is created after the screen has opened, and the driver run still has
                // to pick it up.
                string kisa = Driver("정산기사" + Guid.NewGuid().ToString("N").Substring(0, 4), 50000);
                Handle(calc, "cmdkisacac_Click");
                // The driver run writes a closing row dated today that carries the driver's
                // current balance of 50000.
                Assert.NotEmpty(Ui.Query("select * from N_KISA_ACC where F_KISA_SEQ = @p0 and F_CAC_DTE = @p1 and F_KISA_AMT = 50000", kisa, Today).Rows);
                Ui.Find<DateTimePicker>(calc, "T_CACDTE").Value = new DateTime(2026, 3, 31);
                Handle(calc, "cmdbrancac_Click");
                // The branch run dates its row from T_CACDTE, so the query looks for the day set
                // on that picker in yyyyMMdd form rather than for today.
                Assert.NotEmpty(Ui.Query("select * from N_COMP_ACC where F_BRAN_CD = '00001' and F_CAC_DTE = '20260331'").Rows);
                // Both completion messages are expected, in the order the two runs were called.
                Assert.Equal(new[] { "기사정산 완료", "지점정산 완료" }, Ui.Messages);
            });
        }

        [Fact]
        public void BranchLedgerRunsTheBalanceFromYesterdaysClose()
        {
            Ui.Run(() =>
            {
                string bran = Branch("원장지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // Yesterday's close for the branch is 100000. The next lines add a 20000 deposit
                // of kind 3 and a 5000 withdrawal, both dated today.
                Ui.Exec("insert into N_COMP_ACC (F_CAC_DTE, F_BRAN_CD, F_BRAN_AMT) values (@p0, @p1, 100000)", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), bran);
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_REG_DTE, F_BIGO) values ('3', @p0, 20000, @p1, dateadd(hh, 12, @p1), '입금')", bran, Today);
                Ui.Exec("insert into N_COMPANYAMT_OUT (F_BRAN_CD, F_AMT, F_BIGO, F_REG_DTE) values (@p0, 5000, '출금', dateadd(hh, 12, @p1))", bran, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage3");
                Pick(calc, "s_company2", bran);
                Ui.Click(calc, "cmdInq2");
                DataGridView ledger = Ui.Find<DataGridView>(calc, "dataGridView3");
                Assert.Empty(Ui.Messages);
                // The last row's running amount is 100000 + 20000 − 5000 = 115000.
                Assert.Equal("115000", ledger.Rows[ledger.Rows.Count - 1].Cells["addamt1"].Value.ToString());
            });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(7)]
        public void BranchViewsOtherThanTheLedgerAskForOneBranch(int view)
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();
                Tab(calc, "tabPage3");
                // With the combo on its first entry and view 1 or 7 chosen, the search does not
                // run; it raises only the 접수사를 선택하세요 message.
                Ui.Find<ComboBox>(calc, "s_company2").SelectedIndex = 0;
                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = view;
                Ui.Click(calc, "cmdInq2");
                Assert.Equal(new[] { "접수사를 선택하세요" }, Ui.Messages);
            });
        }

        [Theory]
        [InlineData(3, 2)]
        [InlineData(4, 1)]
        [InlineData(6, 1)]
        public void DepositViewsPickTheirKindOfMovement(int view, int rows)
        {
            Ui.Run(() =>
            {
                string bran = Branch("입금지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // The order is moved to the new branch on the next line, so the order-linked
                // movement below belongs to that branch.
                string order = OrderOf(CustomerWithOrder("입금고객" + bran, 10000, 5000));
                Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, order);
                // Two movements for the branch are inserted. One is a 5000 order settlement
                // deposit tied to the order on payment 2, the other a 2000 share-fee deposit with
                // O_SEQ 0 on payment 1.
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, O_SEQ, F_ORDER_DTE, F_ORDER_RATE, F_ETC4, F_BIGO, F_REG_DTE) values (@p0, @p1, @p2, 5000, '2', '오더정산 입금', dateadd(hh, 12, @p2)), (@p0, 0, @p2, 2000, '1', '지분수수료입금', dateadd(hh, 12, @p2))", bran, order, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage3");
                Pick(calc, "s_company2", bran);
                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = view;
                Ui.Click(calc, "cmdInq2");
                // View 3 expects both movements, while views 4 and 6 each expect one.
                Assert.Equal(rows, Ui.Find<DataGridView>(calc, "dataGridView3").Rows.Count);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ReserveViewShowsTheBranchsReserveMovements()
        {
            Ui.Run(() =>
            {
                string bran = Branch("적립지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // A negative 7000 allowance of kind 3 is added for the branch, dated today.
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_REG_DTE, F_BIGO) values ('3', @p0, -7000, @p1, dateadd(hh, 12, @p1), '환급')", bran, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage3");
                Pick(calc, "s_company2", bran);
                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = 7;
                Ui.Click(calc, "cmdInq2");
                DataGridView rows = Ui.Find<DataGridView>(calc, "dataGridView3");
                Assert.Equal(1, rows.Rows.Count);
                // View 7 shows the negative allowance as a positive 7000 in the outgoing column.
                Assert.Equal("7000", rows.Rows[0].Cells["outamt1"].Value.ToString());
            });
        }

        [Fact]
        public void QuickOrderFeeListsTheSettledQuickOrders()
        {
            Ui.Run(() =>
            {
                string bran = Branch("퀵지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                string order = OrderOf(CustomerWithOrder("퀵고객" + bran, 20000, 4000));
                // N_COMP_CAC records the order as settled for the branch with an amount of 4000,
                // dated today.
                Ui.Exec("insert into N_COMP_CAC (F_SEQ, F_BRAN_CD, F_CAC_DTE, F_ORDER_DTE, F_AMT) values (@p0, @p1, @p2, @p2, 4000)", order, bran, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage5");
                Pick(calc, "s_company3", bran);
                Ui.Click(calc, "button9");
                DataGridView rows = Ui.Find<DataGridView>(calc, "dataGridView7");
                Assert.Equal(1, rows.Rows.Count);
                // txttotamt3 takes the order total of 20,000. txtfee3 shows 4,000, which equals
                // both the order's rate and the settled amount.
                Assert.Equal("20,000", Ui.Find<TextBox>(calc, "txttotamt3").Text);
                Assert.Equal("4,000", Ui.Find<TextBox>(calc, "txtfee3").Text);

                // the range the tab shows, not the 접수사정산 tab's
                Ui.Find<DateTimePicker>(calc, "T_REGDTEQH").Value = DateTime.Today.AddDays(-2);
                Ui.Find<DateTimePicker>(calc, "T_REGDTEQH1").Value = DateTime.Today.AddDays(-1);
                Ui.Click(calc, "button9");
                // Today's order falls outside the range from two days ago to yesterday, so the
                // same search now finds no rows.
                Assert.Equal(0, rows.Rows.Count);
            });
        }

        [Fact]
        public void HeadOfficeQuickSettlementSplitsTodaysQuickOrders()
        {
            Ui.Run(() =>
            {
                // An odd rate of 2001 shows how the split rounds: 1001 + 1000, with the extra won
                // in F_COMP1_AMT.
                string order = OrderOf(CustomerWithOrder("본사퀵" + Guid.NewGuid().ToString("N").Substring(0, 6), 10000, 2001));
                FrmCalc calc = Open();

                Tab(calc, "tabPage4");
                // button2 and then button5 are clicked before the grid is read, and the 퀵정산 완료
                // message is expected from this pair.
                Ui.Click(calc, "button2");
                Ui.Click(calc, "button5");
                // Other quick orders of today may also be listed, so the row is found by F_QSEQ,
                // and Single requires exactly one match.
                DataGridViewRow row = Ui.Find<DataGridView>(calc, "dataGridView6").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["F_QSEQ"].Value == order);
                Assert.Equal("2,001", row.Cells["F_FEE_QAMT"].Value);
                Assert.Equal("1,001", row.Cells["F_COMP1_AMT"].Value);
                Assert.Equal("1,000", row.Cells["F_COMP2_AMT"].Value);
                Assert.Equal("본사", row.Cells["F_COMP1"].Value);
                Assert.Equal(new[] { "퀵정산 완료" }, Ui.Messages);
            });
        }

        [Fact]
        public void DepartmentSettlementGoesFromHeadToStaffToOrders()
        {
            Ui.Run(() =>
            {
                string name = "부서" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string head = CustomerWithOrder(name, 12000, 2000);
                // These are the head's settings, including its F_CUST_DEPT. The staff customer
                // made next is linked under the head through N_CUSTOMER_DEPT.
                Ui.Exec("update N_CUSTOMER set F_CUST_AUTH = '01', F_PAY_GBN = '2', F_CUST_DEPT = '영업부' where F_SEQ = @p0", head);
                string staff = CustomerWithOrder(name + "직원", 8000, 1000);
                Ui.Exec("insert into N_CUSTOMER_DEPT (F_ADMIN_SEQ, F_SAWON_SEQ) values (@p0, @p1)", head, staff);
                FrmCalc calc = Open();

                Ui.Find<TextBox>(calc, "s_comp_nm").Text = name;
                Tab(calc, "tabPage6");
                Ui.Click(calc, "button16");
                DataGridView heads = Ui.Find<DataGridView>(calc, "dataGridView8");
                Assert.Equal(1, heads.Rows.Count);
                // The head row is made current and then clicked at column 2, row 0, the same way
                // the agency test does it.
                heads.CurrentCell = heads.Rows[0].Cells["f_cust2_compnm"];
                Handle(calc, "dataGridView8_CellClick", new DataGridViewCellEventArgs(2, 0));
                DataGridView staffs = Ui.Find<DataGridView>(calc, "dataGridView9");
                // With one linked staff customer, the staff grid expects two rows.
                Assert.Equal(2, staffs.Rows.Count);
                staffs.CurrentCell = staffs.Rows[0].Cells["f_cust1_compnm2"];
                Handle(calc, "dataGridView9_CellClick", new DataGridViewCellEventArgs(2, 0));
                // Clicking the first staff row must fill the order grid dataGridView11 with at
                // least one row.
                Assert.NotEqual(0, Ui.Find<DataGridView>(calc, "dataGridView11").Rows.Count);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void DriverFeeByOrderTotalsTheDriversOrders()
        {
            Ui.Run(() =>
            {
                string name = "수수료기사" + Guid.NewGuid().ToString("N").Substring(0, 4);
                string kisa = Driver(name, 0);
                string order = OrderOf(CustomerWithOrder("수수료고객" + name, 9000, 1500));
                // Both the seq and the name of the new driver are set on the order, replacing the
                // lowest-seq driver CustomerWithOrder gave it.
                Ui.Exec("update N_ORDER set F_KISA_SEQ = @p0, F_KISA_NM = @p1 where F_SEQ = @p2", kisa, name, order);
                FrmCalc calc = Open();

                Tab(calc, "tabPage8");
                Ui.Find<TextBox>(calc, "textBox1").Text = name;
                Ui.Click(calc, "button22");
                Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView13").Rows.Count);
                // textBox5 shows the order's 9,000 and textBox4 its 1,500 rate.
                Assert.Equal("9,000", Ui.Find<TextBox>(calc, "textBox5").Text);
                Assert.Equal("1,500", Ui.Find<TextBox>(calc, "textBox4").Text);
            });
        }

        [Fact]
        public void DailyDepositsAndWithdrawalsSumByPaymentType()
        {
            Ui.Run(() =>
            {
                string bran = Branch("일자지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // Three movements today: 1000 on payment 1, 2000 on payment 2, and −3000 on
                // payment 1 remarked 출금.
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, O_SEQ, F_ORDER_DTE, F_ORDER_RATE, F_ETC4, F_BIGO, F_REG_DTE) values (@p0, 0, @p1, 1000, '1', '입금', dateadd(hh, 12, @p1)), (@p0, 0, @p1, 2000, '2', '입금', dateadd(hh, 12, @p1)), (@p0, 0, @p1, -3000, '1', '출금', dateadd(hh, 12, @p1))", bran, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage10");
                Pick(calc, "s_company8", bran);
                Ui.Click(calc, "button28");
                Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView16").Rows.Count);
                // t1 and t2 take the deposits by payment type, and t9 their 3,000 sum. The −3000
                // withdrawal stays out of all three.
                Assert.Equal(new[] { "1,000", "2,000", "3,000" }, new[] { "t1", "t2", "t9" }.Select(t => Ui.Find<TextBox>(calc, t).Text));
                Tab(calc, "tabPage11");
                Pick(calc, "s_company9", bran);
                Ui.Click(calc, "button32");
                // On the withdrawal tab the −3000 shows as a positive 3,000, both in a1 and in the
                // a7 total.
                Assert.Equal(new[] { "3,000", "3,000" }, new[] { "a1", "a7" }.Select(t => Ui.Find<TextBox>(calc, t).Text));
            });
        }

        // Each exported cell takes its own grid cell, the first row's third column too.
        [Fact]
        public void ExcelExportWritesTheFirstRowCellByCell()
        {
            Ui.Run(() =>
            {
                string bran = Branch("엑셀지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, O_SEQ, F_ORDER_DTE, F_ORDER_RATE, F_ETC4, F_BIGO, F_REG_DTE) values (@p0, 0, @p1, 1000, '1', '입금', dateadd(hh, 12, @p1)), (@p0, 0, @p1, 5000, '2', '입금', dateadd(hh, 12, @p1))", bran, Today);
                FrmCalc calc = Open();
                Tab(calc, "tabPage10");
                Pick(calc, "s_company8", bran);
                Ui.Click(calc, "button28");
                DataGridViewRow row = Ui.Find<DataGridView>(calc, "dataGridView16").Rows[0];
                // start is set one second early, so a file written within the same second still
                // passes the GetLastWriteTime filter below.
                DateTime start = DateTime.Now.AddSeconds(-1);

                Ui.Click(calc, "button27");
                Ui.Pump(500);
                // Of the recent excel-*.txt files in the temp folder, exactly one may have the
                // f_amt7 header in its first line; Single fails on none or on more than one.
                string[] sheet = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "excel-*.txt")
                    .Where(f => System.IO.File.GetLastWriteTime(f) >= start).Select(f => System.IO.File.ReadAllLines(f)).Single(l => l[0].Contains("f_amt7"));
                // The sheet's second line must equal the grid's first row, with the values joined
                // by tabs in column order.
                Assert.Equal(string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString())), sheet[1]);
                Assert.StartsWith("5000", sheet[1].Split('\t')[2]);
            });
        }

        // The caption beside each total box names what the screen puts in it.
        [Fact]
        public void TotalBoxesAreCaptionedByWhatTheyHold()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open(false);
                string[] expected = { "txtamt1 요금", "txtamt2 수수료", "txtamt3 입금", "txtamt4 출금", "txtamt5 탁송료", "t1 입금1", "t9 합계", "a1 출금1", "a7 합계", "tamt4 소계", "textBox23 적립금합계", "t_b4 출금", "t_b5 탁송료" };
                string[] shown = expected.Select(e => e.Split(' ')[0]).Select(box =>
                {
                    TextBox text = Ui.Find<TextBox>(calc, box);
                    // The caption is the nearest label to the left, on the same parent, whose top
                    // lies within 4 pixels of the box's top. First throws if no such label exists.
                    Label caption = text.Parent.Controls.OfType<Label>().Where(l => Math.Abs(l.Top - text.Top) <= 4 && l.Right <= text.Left).OrderByDescending(l => l.Right).First();
                    return box + " " + caption.Text;
                }).ToArray();
                Assert.Equal(expected, shown);
                // The totals grid's d_amt4 column is headed 소계, the same word that captions tamt4.
                Assert.Equal("소계", Ui.Find<DataGridView>(calc, "dataGridView10").Columns["d_amt4"].HeaderText);
            });
        }

        [Fact]
        public void StoreReserveLedgerRunsTheStoresBalance()
        {
            Ui.Run(() =>
            {
                string name = "적립상점" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string store = CustomerWithOrder(name, 10000, 1000);
                // Yesterday's close for the store is 20000. It is followed by a 10000 charge of
                // kind 2 with F_DELVGBN set to Y, dated today.
                Ui.Exec("insert into N_CUSTOMER_ACC (F_CAC_DTE, F_SEQ, F_BRAN_AMT) values (@p0, @p1, 20000)", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), store);
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_REG_DTE, F_DELVGBN, F_BIGO) values ('2', @p0, 10000, @p1, dateadd(hh, 12, @p1), 'Y', '충전')", store, Today);
                FrmCalc calc = Open();

                Tab(calc, "tabPage9");
                Ui.Find<TextBox>(calc, "textBox2").Text = name;
                Ui.Click(calc, "button25");
                DataGridView stores = Ui.Find<DataGridView>(calc, "dataGridView15");
                Assert.Equal(1, stores.Rows.Count);
                // The click passes row 0, the single store the search found.
                Handle(calc, "dataGridView15_CellClick", new DataGridViewCellEventArgs(0, 0));
                DataGridView ledger = Ui.Find<DataGridView>(calc, "dataGridView14");
                // The running amount goes 20000, then 30000 after the charge, and the last row
                // repeats 30000 as the total.
                Assert.Equal(new[] { "20000", "30000", "30000" }, ledger.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["addamt1c"].Value.ToString()).ToArray());
                Assert.Equal("30,000", Ui.Find<TextBox>(calc, "txtamt5c").Text);
                Assert.Empty(Ui.Messages);
            });
        }

        // Sets 상점오더정산's dates to a day without the test's orders; the other order tabs keep their own.
        private static void StoreTabDates(FrmCalc calc, DateTime day)
        {
            // The tab is brought forward before its pickers are set, just as a user would do.
            Tab(calc, "tabPage12");
            Ui.Find<DateTimePicker>(calc, "txtsdte1").Value = day;
            Ui.Find<DateTimePicker>(calc, "txtsdte2").Value = day;
        }

        [Fact]
        public void StoreOrderSettlementShowsTheStoresFeeRows()
        {
            Ui.Run(() =>
            {
                string name = "오더상점" + Guid.NewGuid().ToString("N").Substring(0, 6);
                FeeRow(OrderOf(CustomerWithOrder(name, 11000, 2000)), "Y", "02", 11000, 2000);
                FrmCalc calc = Open();

                Tab(calc, "tabPage12");
                Ui.Find<TextBox>(calc, "textBox3").Text = name;
                Ui.Click(calc, "button34");
                Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView18").Rows.Count);
                Handle(calc, "dataGridView18_CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView21").Rows.Count);
                // t_a3 is the fee less the rate: 11,000 − 2,000 = 9,000.
                Assert.Equal(new[] { "11,000", "2,000", "9,000" }, new[] { "t_a1", "t_a2", "t_a3" }.Select(t => Ui.Find<TextBox>(calc, t).Text));
            });
        }

        [Fact]
        public void DriverOrderSettlementShowsTheDriversFeeRows()
        {
            Ui.Run(() =>
            {
                string name = "오더기사" + Guid.NewGuid().ToString("N").Substring(0, 4);
                string kisa = Driver(name, 0);
                string order = OrderOf(CustomerWithOrder("오더기사고객" + name, 13000, 3000));
                FeeRow(order, "Y", "02", 13000, 3000);
                // FeeRow copied the order's lowest-seq driver, so the fee row is moved to the new
                // driver afterwards.
                Ui.Exec("update N_ORDER1 set F_KISA_SEQ = @p0 where F_SEQ = @p1", kisa, order);
                // a prepaid order: its commission 4,400 is withdrawn; its consignment fee is 700
                string paid = OrderOf(CustomerWithOrder("오더기사선불" + name, 9000, 4400));
                FeeRow(paid, "Y", "02", 9000, 4400);
                Ui.Exec("update N_ORDER1 set F_KISA_SEQ = @p0, F_ETC4 = '5' where F_SEQ = @p1", kisa, paid);
                // The 700 is set on the order, not on the fee row; t_b5 expects it.
                Ui.Exec("update N_ORDER set F_ORDER_TFEE = 700 where F_SEQ = @p0", paid);
                FrmCalc calc = Open();
                StoreTabDates(calc, DateTime.Today.AddDays(-1));

                Tab(calc, "tabPage13");
                Ui.Find<TextBox>(calc, "s_kisa_nm11").Text = name;
                Ui.Click(calc, "button38");
                Assert.Equal(1, Ui.Find<DataGridView>(calc, "dataGridView19").Rows.Count);
                Handle(calc, "dataGridView19_CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(2, Ui.Find<DataGridView>(calc, "dataGridView22").Rows.Count);
                // t_b1 is 22,000 = 13,000 + 9,000, and t_b2 is 7,400 = 3,000 + 4,400. t_b3 is
                // 10,000 = 13,000 − 3,000, from the non-prepaid row only. t_b4 holds the prepaid
                // commission of 4,400, and t_b5 the 700 consignment fee taken from the order.
                Assert.Equal(new[] { "22,000", "7,400", "10,000", "4,400", "700" }, new[] { "t_b1", "t_b2", "t_b3", "t_b4", "t_b5" }.Select(t => Ui.Find<TextBox>(calc, t).Text));

                Ui.Find<DateTimePicker>(calc, "txtkdte1").Value = DateTime.Today.AddDays(-2);
                Ui.Find<DateTimePicker>(calc, "txtkdte2").Value = DateTime.Today.AddDays(-1);
                // The same row click with txtkdte1 and txtkdte2 ending yesterday finds no fee rows
                // of today, so the detail grid empties.
                Handle(calc, "dataGridView19_CellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView22").Rows.Count);
            });
        }

        [Fact]
        public void MemberCompanySettlementShowsChargedAndCancelledFeeRows()
        {
            Ui.Run(() =>
            {
                string bran = Branch("회원사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                string order = OrderOf(CustomerWithOrder("회원사고객" + bran, 14000, 2500));
                Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, order);
                FeeRow(order, "Y", "02", 14000, 2500);
                // A Y row and a C row are made for the same order, and the detail grid expects to
                // list both.
                FeeRow(order, "C", "02", 14000, 2500);
                FrmCalc calc = Open();
                StoreTabDates(calc, DateTime.Today.AddDays(-1));

                Tab(calc, "tabPage14");
                DataGridView companies = Ui.Find<DataGridView>(calc, "dataGridView20");
                Ui.Click(calc, "button42");
                // The company grid can list many branches, so the test's branch is found by code,
                // and its row index is used for both clicks.
                int row = companies.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["F_BRAN_CDcc"].Value.ToString() == bran).Index;
                companies.CurrentCell = companies.Rows[row].Cells["F_BRAN_CDcc"];
                Handle(calc, "dataGridView20_CellClick", new DataGridViewCellEventArgs(0, row));
                Assert.Equal(2, Ui.Find<DataGridView>(calc, "dataGridView23").Rows.Count);
                // t_c1 adds the 14,000 fee of both rows, giving 28,000, whether the row is Y or C.
                Assert.Equal("28,000", Ui.Find<TextBox>(calc, "t_c1").Text);

                Ui.Find<DateTimePicker>(calc, "txthdte1").Value = DateTime.Today.AddDays(-2);
                Ui.Find<DateTimePicker>(calc, "txthdte2").Value = DateTime.Today.AddDays(-1);
                Handle(calc, "dataGridView20_CellClick", new DataGridViewCellEventArgs(0, row));
                // With txthdte1 and txthdte2 ending yesterday, the click finds none of today's fee
                // rows.
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView23").Rows.Count);
            });
        }
    
        // A code-19 cancellation whose fee is taken back from the deposit column is remarked 입금 취소,
        // on each order settlement tab and on the driver's ledger.
        [Fact]
        public void Code19CancellationIsRemarkedByTheColumnItIsIn()
        {
            Ui.Run(() =>
            {
                string name = "취소기사" + Guid.NewGuid().ToString("N").Substring(0, 4);
                string kisa = Driver(name, 0);
                string bran = Branch("취소회원사" + name);
                string order = OrderOf(CustomerWithOrder("취소상점" + name, 14000, 2500));
                Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, order);
                // There is one C row with F_ETC2 19 and no Y row for the order. The next line
                // moves it to the new driver.
                FeeRow(order, "C", "19", 14000, 2500);
                Ui.Exec("update N_ORDER1 set F_KISA_SEQ = @p0 where F_SEQ = @p1", kisa, order);
                FrmCalc calc = Open();

                Tab(calc, "tabPage12");
                Ui.Find<TextBox>(calc, "textBox3").Text = "취소상점" + name;
                Ui.Click(calc, "button34");
                Handle(calc, "dataGridView18_CellClick", new DataGridViewCellEventArgs(0, 0));
                Tab(calc, "tabPage13");
                Ui.Find<TextBox>(calc, "s_kisa_nm11").Text = name;
                Ui.Click(calc, "button38");
                Handle(calc, "dataGridView19_CellClick", new DataGridViewCellEventArgs(0, 0));
                Tab(calc, "tabPage14");
                DataGridView companies = Ui.Find<DataGridView>(calc, "dataGridView20");
                Ui.Click(calc, "button42");
                int row = companies.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["F_BRAN_CDcc"].Value.ToString() == bran).Index;
                companies.CurrentCell = companies.Rows[row].Cells["F_BRAN_CDcc"];
                Handle(calc, "dataGridView20_CellClick", new DataGridViewCellEventArgs(0, row));
                Tab(calc, "tabPage2");
                Ui.Find<TextBox>(calc, "s_kisa_nm").Text = name;
                Ui.Click(calc, "cmdInq1");
                Handle(calc, "dataGridView5_Click");

                // Each entry holds a grid, its deposit column and its remark column. The last
                // entry is the driver ledger on tabPage2.
                foreach (string[] grid in new[] { new[] { "dataGridView21", "inamt111", "bigo111" }, new[] { "dataGridView22", "inamtb", "bigob" }, new[] { "dataGridView23", "inamtc", "bigoc" }, new[] { "dataGridView2", "inamt", "bigo" } })
                {
                    // Each grid must hold exactly one row whose remark begins with 오더수수료.
                    DataGridViewRow fee = Ui.Find<DataGridView>(calc, grid[0]).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[grid[2]].Value).StartsWith("오더수수료"));
                    // The deposit column takes back the fee less the rate: −(14,000 − 2,500) =
                    // −11,500.
                    Assert.Equal("-11500", fee.Cells[grid[1]].Value.ToString());
                    Assert.Equal("오더수수료 입금 취소", fee.Cells[grid[2]].Value.ToString());
                }
            });
        }

        // The tab's own branch, dates and name; what is left on the 접수사정산 tab does not count.
        [Fact]
        public void IncomeReserveRunsTheBranchsDepositsByItsOwnTabsInputs()
        {
            Ui.Run(() =>
            {
                string name = "수입지사" + Guid.NewGuid().ToString("N").Substring(0, 4);
                string bran = Branch(name);
                string other = Branch("다른지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // The target branch gets 6000 at noon and 4000 at one o'clock, and the other
                // branch gets 9000, all dated today.
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_REG_DTE, F_BIGO) values ('3', @p0, 6000, @p1, dateadd(hh, 12, @p1), '입금'), ('3', @p0, 4000, @p1, dateadd(hh, 13, @p1), '입금'), ('3', @p2, 9000, @p1, dateadd(hh, 12, @p1), '입금')", bran, Today, other);
                FrmCalc calc = Open();

                Tab(calc, "tabPage3");
                // The 접수사정산 tab is filled with the other branch, the name ABC and a range ending
                // yesterday. Any of these would exclude the target rows if tabPage7 read them.
                Pick(calc, "s_company2", other);
                Ui.Find<TextBox>(calc, "s_comp_nm1").Text = "ABC";
                Ui.Find<DateTimePicker>(calc, "T_REGDTEKB").Value = DateTime.Today.AddDays(-2);
                Ui.Find<DateTimePicker>(calc, "T_REGDTEKB1").Value = DateTime.Today.AddDays(-1);
                Tab(calc, "tabPage7");
                Pick(calc, "s_company6", bran);
                // Substring(2) drops the first two characters of the name, so the search matches
                // on part of it.
                Ui.Find<TextBox>(calc, "s_comp_nm6").Text = name.Substring(2);
                Ui.Click(calc, "button20");
                DataGridView rows = Ui.Find<DataGridView>(calc, "dataGridView12");
                // The running sums follow registration time: 6000, then 6000 + 4000 = 10000. The
                // other branch's 9000 is not counted.
                Assert.Equal(new[] { "6000", "10000" }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["addamt11"].Value.ToString()).ToArray());

                Ui.Find<TextBox>(calc, "s_comp_nm6").Text = "ABC";
                Ui.Click(calc, "button20");
                // ABC matches no branch name, so the same search on the tab's own inputs returns
                // no rows.
                Assert.Equal(0, rows.Rows.Count);
            });
        }

        [Theory]
        [InlineData("지난달")]
        [InlineData("최근1주일")]
        public void CalendarMenuSetsEveryDatePair(string preset)
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();
                PictureBox icon = Ui.Find<PictureBox>(calc, "imgCalendar2");
                // The preset is picked by its text from imgCalendar2's context menu, and Single
                // requires exactly one item with that text.
                MenuItem item = icon.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == preset);
                item.PerformClick();

                DateTime today = DateTime.Today;
                // 지난달 runs from the first of the previous month to the day before the first of
                // this month. 최근1주일 runs from seven days ago to yesterday.
                DateTime from = preset == "지난달" ? new DateTime(today.Year, today.Month, 1).AddMonths(-1) : today.AddDays(-7);
                DateTime to = preset == "지난달" ? new DateTime(today.Year, today.Month, 1).AddDays(-1) : today.AddDays(-1);
                foreach (string pair in new[] { "T_REGDTE", "T_REGDTEKB", "T_REGDTEKc" })
                {
                    Assert.Equal(from, Ui.Find<DateTimePicker>(calc, pair).Value.Date);
                    // T_REGDTEKc pairs with T_REGDTEK1c; for the other two, the end picker's name
                    // is the start picker's name with 1 appended.
                    Assert.Equal(to, Ui.Find<DateTimePicker>(calc, pair == "T_REGDTEKc" ? "T_REGDTEK1c" : pair + "1").Value.Date);
                }
                // The store order tab's start date txtsdte1 is expected to follow the preset as
                // well.
                Assert.Equal(from, Ui.Find<DateTimePicker>(calc, "txtsdte1").Value.Date);
            });
        }

        [Fact]
        public void MonthComboSetsEveryMonthAndEveryDatePair()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();
                // The year is read before the month changes, and the new dates are expected in
                // that year.
                int year = Ui.Find<DateTimePicker>(calc, "T_REGDTE").Value.Year;
                Tab(calc, "tabPage10");
                // Index 1 is the second month. The other month combos and the date pairs are
                // expected to follow this one combo.
                Ui.Find<ComboBox>(calc, "s_month8").SelectedIndex = 1;

                Assert.Equal("2월", Ui.Find<ComboBox>(calc, "s_month").Text);
                Assert.Equal(1, Ui.Find<ComboBox>(calc, "s_month12").SelectedIndex);
                Assert.Equal(new DateTime(year, 2, 1), Ui.Find<DateTimePicker>(calc, "T_DAYDTE").Value.Date);
                // The end date is the day before 1 March, so a leap year gives the 29th and other
                // years the 28th.
                Assert.Equal(new DateTime(year, 3, 1).AddDays(-1), Ui.Find<DateTimePicker>(calc, "T_DAYDTE1").Value.Date);
                Assert.Equal(new DateTime(year, 2, 1), Ui.Find<DateTimePicker>(calc, "T_REGDTEKB").Value.Date);
            });
        }

        [Fact]
        public void BranchPickerTypesPicksByEnterAndResetsOnRightClick()
        {
            Ui.Run(() =>
            {
                string name = "찾기지사" + Guid.NewGuid().ToString("N").Substring(0, 4);
                string bran = Branch(name);
                FrmCalc calc = Open();
                Tab(calc, "tabPage3");
                ComboBox combo = Ui.Find<ComboBox>(calc, "s_company2");

                Ui.Click(calc, "button11");
                // button11 turns the combo into a Simple one so a name can be typed into it.
                Assert.Equal(ComboBoxStyle.Simple, combo.DropDownStyle);
                combo.Text = name.Substring(2);
                // Character 13 is Enter. The typed part of the name has to select the new branch
                // and turn the combo back into a DropDownList.
                Handle(calc, "s_company2_KeyPress", new KeyPressEventArgs((char)13));
                Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
                Assert.Equal(bran, combo.SelectedValue);
                // A right mouse press puts the combo back on its first entry.
                Handle(calc, "s_company2_MouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal(0, combo.SelectedIndex);
            });
        }

        // A call-sharing agency (03, 1) sees "전체" once and its own branch; a call centre (04, 2) only its own.
        [Theory]
        [InlineData("03", "1", true)]
        [InlineData("04", "2", false)]
        public void BranchListsFollowTheLoginsBranchScope(string gb, string callgb, bool all)
        {
            Ui.Run(() =>
            {
                string bran = Branch("범위지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                // The new branch takes the scope codes under test, and an N_RECV login is made for
                // it on the next line.
                Ui.Exec("update N_COMPANY set F_BRAN_GB = @p1, F_BRAN_CALLGB = @p2 where F_BRAN_CD = @p0", bran, gb, callgb);
                Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values (@p0, @p1, '1234', '공유', '1')", bran, "id" + bran);
                Ui.Login("id" + bran, "1234");
                FrmCalc calc = new FrmCalc();
                calc.Show();
                Ui.Pump();

                ComboBox combo = Ui.Find<ComboBox>(calc, "s_company");
                // With all true the list expects the empty key followed by the branch's own code;
                // otherwise it expects only the branch's code.
                Assert.Equal(all ? new[] { "", bran } : new[] { bran }, combo.Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().Select(p => p.Key).ToArray());
                Assert.Equal(bran, combo.SelectedValue);
                // Neither scope's screen has tabPage4, the page the head-office quick settlement
                // test uses.
                Assert.False(Ui.Find<TabControl>(calc, "TabPAGES").TabPages.ContainsKey("tabPage4"));
            });
        }

        [Fact]
        public void CustomerOrdersGoToAVisibleExcelSheet()
        {
            Ui.Run(() =>
            {
                string name = "엑셀고객" + Guid.NewGuid().ToString("N").Substring(0, 6);
                CustomerWithOrder(name, 15000, 3000);
                FrmCalc calc = Open();
                Ui.Find<TextBox>(calc, "s_comp_nm").Text = name;
                Ui.Click(calc, "cmdInq");
                // The single customer found is current, so the click loads its order grid before
                // the export.
                Handle(calc, "dataGridView1_Click");
                DateTime start = DateTime.Now.AddSeconds(-1);

                // button8 exports the customer's orders. The test expects one recent excel-*.txt
                // file that contains the customer's name, the 합계요금 label and the 15,000 total.
                Ui.Click(calc, "button8");
                Ui.Pump(500);
                string sheet = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "excel-*.txt")
                    .Where(f => System.IO.File.GetLastWriteTime(f) >= start).Select(f => System.IO.File.ReadAllText(f)).Single(t => t.Contains(name));
                Assert.Contains("합계요금", sheet);
                Assert.Contains("15,000", sheet);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ExcelExportWritesAnXmlSpreadsheet()
        {
            // This test runs without opening the form: the static export gets a one-row table and
            // a fresh .xls path in the temp folder.
            DataTable table = new DataTable();
            table.Columns.Add("접수사");
            table.Columns.Add("입금", typeof(decimal));
            table.Rows.Add("본사", 1500m);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            FrmCalc.ExcelExport(table, path, false);

            string xml = System.IO.File.ReadAllText(path);
            // The text column is written as a String cell and the decimal 1500m as a Number cell
            // holding 1500.
            Assert.Contains("<ss:Data ss:Type=\"String\">접수사</ss:Data>", xml);
            Assert.Contains("<ss:Data ss:Type=\"Number\">1500</ss:Data>", xml);
        }

        // Each payment-type combo keeps its own choice: picking one on the branch tab leaves the others on "전체".
        [Fact]
        public void PaymentCombosAreSetApart()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();
                // Only s_etc4_c is set; s_etc4 and k_etc4 must both stay on the empty value.
                Pick(calc, "s_etc4_c", "2");
                Assert.Equal("2", Ui.Find<ComboBox>(calc, "s_etc4_c").SelectedValue);
                Assert.Equal("", Ui.Find<ComboBox>(calc, "s_etc4").SelectedValue);
                Assert.Equal("", Ui.Find<ComboBox>(calc, "k_etc4").SelectedValue);
            });
        }

        // A driver search that finds nobody shows 0 in both balance boxes, not the last search's sums.
        [Fact]
        public void DriverSearchWithNoRowsResetsTheBalances()
        {
            Ui.Run(() =>
            {
                string name = "잔액기사" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string kisa = Driver(name, 10000);
                // F_KISA_AMT1 is set to 3000, the value txtamto shows after the first search.
                Ui.Exec("update N_KISA set F_KISA_AMT1 = 3000 where F_SEQ = @p0", kisa);
                FrmCalc calc = Open();
                Tab(calc, "tabPage2");
                Ui.Find<TextBox>(calc, "s_kisa_nm").Text = name;
                Ui.Click(calc, "cmdInq1");
                Assert.Equal("3,000", Ui.Find<TextBox>(calc, "txtamto").Text);

                Ui.Find<TextBox>(calc, "s_kisa_nm").Text = name + "없음";
                Ui.Click(calc, "cmdInq1");
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView5").Rows.Count);
                // With no driver rows, both boxes show 0 rather than the 3,000 or the other sums
                // from the first search.
                Assert.Equal("0", Ui.Find<TextBox>(calc, "txtamtk").Text);
                Assert.Equal("0", Ui.Find<TextBox>(calc, "txtamto").Text);
            });
        }

        // A branch view that finds no rows after one that did leaves its total boxes empty.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void BranchViewWithNoRowsClearsTheTotals(int view)
        {
            Ui.Run(() =>
            {
                string bran = Branch("합계지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                string order = OrderOf(CustomerWithOrder("합계고객" + bran, 10000, 5000));
                Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, order);
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, O_SEQ, F_ORDER_DTE, F_ORDER_RATE, F_ETC4, F_BIGO, F_REG_DTE) values (@p0, @p1, @p2, 5000, '2', '오더정산 입금', dateadd(hh, 12, @p2))", bran, order, Today);
                FrmCalc calc = Open();
                Tab(calc, "tabPage3");
                Pick(calc, "s_company2", bran);
                // View 3 runs first and fills textamt3 with 5,000, so a total left over from it
                // would show in the next check.
                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = 3;
                Ui.Click(calc, "cmdInq2");
                Assert.Equal("5,000", Ui.Find<TextBox>(calc, "textamt3").Text);

                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = view;
                // A name that matches nothing is used with each view under test.
                Ui.Find<TextBox>(calc, "s_comp_nm1").Text = "없는이름";
                Ui.Click(calc, "cmdInq2");
                Assert.Equal(0, Ui.Find<DataGridView>(calc, "dataGridView3").Rows.Count);
                // All six total boxes are empty strings, not 0 and not the earlier 5,000.
                Assert.Equal(new[] { "", "", "", "", "", "" }, new[] { "textamt1", "textamt2", "textamt3", "textamt4", "textamt5", "textamt6" }.Select(t => Ui.Find<TextBox>(calc, t).Text).ToArray());
                Assert.Empty(Ui.Messages);
            });
        }

        // The deposit view's remark search looks at the remark alone, not also at the company name.
        [Fact]
        public void DepositViewSearchesTheRemark()
        {
            Ui.Run(() =>
            {
                string bran = Branch("적요지사" + Guid.NewGuid().ToString("N").Substring(0, 4));
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, O_SEQ, F_ORDER_DTE, F_ORDER_RATE, F_ETC4, F_BIGO, F_REG_DTE) values (@p0, 0, @p1, 2000, '1', '지분수수료입금', dateadd(hh, 12, @p1))", bran, Today);
                FrmCalc calc = Open();
                Tab(calc, "tabPage3");
                Pick(calc, "s_company2", bran);
                Ui.Find<ComboBox>(calc, "s_gbn1").SelectedIndex = 3;
                // With S_SIDO on index 2, s_comp_nm1 is matched against the remark.
                Ui.Find<ComboBox>(calc, "S_SIDO").SelectedIndex = 2;
                Ui.Find<TextBox>(calc, "s_comp_nm1").Text = "지분수수료";
                Ui.Click(calc, "cmdInq2");
                DataGridView rows = Ui.Find<DataGridView>(calc, "dataGridView3");
                Assert.Equal(1, rows.Rows.Count);
                // The one row found carries the share-fee remark 지분수수료입금.
                Assert.StartsWith("지분수수료입금", rows.Rows[0].Cells["bigo1"].Value.ToString());
            });
        }
    }
}
