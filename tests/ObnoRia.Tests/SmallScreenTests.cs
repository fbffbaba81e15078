/*
 * Exercises the smaller screens: SMS credit purchase, distance fares and mileage, and the card
 * payment history. Branch and Office seed N_COMPANY, N_RECV and N_COMPANY_DP with insert … where
 * not exists, so reruns on the same database reuse earlier rows instead of failing on the key.
 * OpenSms and OpenFares show a screen and then select the branch under test. Raise and Type drive
 * private handlers and text boxes. Card tests insert an N_ORDER row and their N_CARDPAY rows
 * before Ui.Run, hand the order number to the form through p_seq, and then read back the grid, the
 * boxes and the branch deposit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The small screens the main window and the member-company screen open: SMS credits, distance
    // fares, address search and sales areas, card payments.
    public class SmallScreenTests
    {
        /// <summary>
        /// Because of the not-exists guard, a second call leaves the stored deposit as it was, so
        /// tests that rely on the deposit only assert it after actions that should leave it
        /// unchanged.
        /// </summary>
        private static void Branch(string code, int deposit)
        {
            Ui.Query("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_SMS_JAN, F_REGDTE)"
                + " select @p0, @p0, '04', '2', '1', @p1, 0, '2020-01-03' where not exists (select 1 from N_COMPANY where F_BRAN_CD = @p0); select 1", code, deposit);
        }

        private static decimal Deposit(string branch, string column = "F_BRAN_AMT")
        {
            // The column name is concatenated into the SQL. Callers pass only fixed column names,
            // with F_BRAN_AMT as the default.
            return Convert.ToDecimal(Ui.Query("select " + column + " from N_COMPANY where F_BRAN_CD = @p0", branch).Rows[0][0]);
        }

        private static FrmCompSms OpenSms(string branch)
        {
            // The screen is shown and pumped before the branch is picked, so Load's filling of
            // s_company comes first and the selection made after it stays.
            FrmCompSms sms = new FrmCompSms();
            sms.Show();
            Ui.Pump();
            Ui.Find<ComboBox>(sms, "s_company").SelectedValue = branch;
            return sms;
        }

        [Fact]
        public void BuyingSmsCreditsTakesCountTimesPriceOffTheDeposit()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                // 00002 is shared across runs, so its deposit and credits are read first and the
                // assertions compare differences.
                decimal deposit = Deposit("00002"), credits = Deposit("00002", "F_SMS_JAN");
                FrmCompSms sms = OpenSms("00002");

                Ui.Click(sms, "button4");
                Assert.Equal(string.Format("{0:#,###}", deposit), Ui.Find<TextBox>(sms, "T_JANGO").Text);
                // Index 1 is 2,000 credits. At 13 per credit, the total is 2,000 × 13 = 26,000.
                Ui.Find<ComboBox>(sms, "T_BUYCNT").SelectedIndex = 1;
                Assert.Equal("2,000", Ui.Find<ComboBox>(sms, "T_BUYCNT").Text);
                Assert.Equal("26,000", Ui.Find<TextBox>(sms, "T_TOTAL").Text);
                Ui.Click(sms, "btnSave");

                Assert.Equal(new[] { "결제되었습니다" }, Ui.Messages);
                Assert.Equal(deposit - 26000, Deposit("00002"));
                Assert.Equal(credits + 2000, Deposit("00002", "F_SMS_JAN"));
                // The logged-in session's balance in frmlogin.global is lowered along with the
                // table.
                Assert.Equal(deposit - 26000, Convert.ToDecimal(frmlogin.global.v_BRAN_AMT));
                DataGridView grid = Ui.Find<DataGridView>(sms, "dataGridView1");
                DataGridViewRow last = grid.Rows[grid.Rows.Count - 1];
                // The history's last row carries the count and unit price as memo text, and the
                // deposit left after the purchase.
                Assert.Equal("2000수량:13단가", last.Cells["F_BIGO"].Value);
                Assert.Equal(deposit - 26000, Convert.ToDecimal(last.Cells["F_JANGO1"].Value));
            });
        }

        [Fact]
        public void SmsPurchaseBeyondTheDepositIsRefused()
        {
            Branch("T4LOW", 5000);
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCompSms sms = OpenSms("T4LOW");

                Ui.Click(sms, "button4");
                // The total for the default count exceeds T4LOW's 5,000, so the purchase is
                // refused. The deposit and N_COMPANY_SMSM stay untouched.
                Ui.Click(sms, "btnSave");

                Assert.Equal(new[] { "회사현잔고가 부족합니다" }, Ui.Messages);
                Assert.Equal(5000, Deposit("T4LOW"));
                Assert.Empty(Ui.Query("select F_SEQ from N_COMPANY_SMSM where F_BRAN_CD = 'T4LOW'").Rows);
            });
        }

        // A branch office (type 03, call type 2) with a login of the same id, and the branches linked under it.
        private static void Office(string code, params string[] linked)
        {
            // Adds the office as type '03' together with an N_RECV login whose id equals the code,
            // so Ui.Login(code) and Open(code) can sign in as it.
            Ui.Query("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_SMS_JAN, F_REGDTE)"
                + " select @p0, @p0, '03', '2', '1', 0, 0, '2020-01-02' where not exists (select 1 from N_COMPANY where F_BRAN_CD = @p0);"
                + " insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) select @p0, @p0, '1234', N'시험', '1'"
                + " where not exists (select 1 from N_RECV where F_RECV_ID = @p0); select 1", code);
            // Each linked branch gets its own N_COMPANY_DP row, guarded against duplicates on
            // rerun.
            foreach (string branch in linked)
            {
                Ui.Query("insert into N_COMPANY_DP (F_BRAN_DPCD, F_BRAN_BDCD) select @p0, @p1"
                    + " where not exists (select 1 from N_COMPANY_DP where F_BRAN_DPCD = @p0 and F_BRAN_BDCD = @p1); select 1", code, branch);
            }
        }

        [Fact]
        public void SmsPurchaseChecksTheBranchSelectedAtSave()
        {
            Branch("T4SWAP", 5000);
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCompSms sms = OpenSms("00002");

                // The price is worked out while 00002 is selected. T4SWAP is then picked before
                // the save, and the refusal shows the balance check uses T4SWAP's 5,000.
                Ui.Click(sms, "button4");
                Ui.Find<ComboBox>(sms, "s_company").SelectedValue = "T4SWAP";
                Ui.Click(sms, "btnSave");

                Assert.Equal(new[] { "회사현잔고가 부족합니다" }, Ui.Messages);
                Assert.Equal(5000, Deposit("T4SWAP"));
                Assert.Empty(Ui.Query("select F_SEQ from N_COMPANY_SMSM where F_BRAN_CD = 'T4SWAP'").Rows);
            });
        }

        [Fact]
        public void SmsBranchListOfABranchOfficeLeavesOutDeletedLinkedBranches()
        {
            Branch("T4LIVE", 0);
            Branch("T4GONE", 0);
            // F_BRAN_DELYN '2' is the deleted state the office's list should leave out.
            Ui.Query("update N_COMPANY set F_BRAN_DELYN = '2' where F_BRAN_CD = 'T4GONE'; select 1");
            Office("T4OFFICE", "T4LIVE", "T4GONE");
            Ui.Run(() =>
            {
                Ui.Login("T4OFFICE");
                FrmCompSms sms = new FrmCompSms();
                sms.Show();
                Ui.Pump();

                ComboBox company = Ui.Find<ComboBox>(sms, "s_company");
                // Items are sorted by key because the combo's own order is not asserted. Only the
                // office itself and its live branch remain.
                Assert.Equal(new[] { "T4LIVE", "T4OFFICE" }, company.Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().Select(i => i.Key).OrderBy(k => k));
            });
        }

        [Fact]
        public void SmsHistoryRangeFollowsTheMonthComboAndCalendarPresets()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCompSms sms = OpenSms("00002");
                DateTimePicker from = Ui.Find<DateTimePicker>(sms, "T_REGDTE"), to = Ui.Find<DateTimePicker>(sms, "T_REGDTE1");
                // Both pickers start on today's date.
                Assert.Equal(DateTime.Today, from.Value.Date);

                // Index 1 selects February of the current year: the 1st to the month's last day,
                // which DaysInMonth gives as 28 or 29.
                Ui.Find<ComboBox>(sms, "s_month").SelectedIndex = 1;
                Assert.Equal(new DateTime(DateTime.Today.Year, 2, 1), from.Value.Date);
                Assert.Equal(new DateTime(DateTime.Today.Year, 2, DateTime.DaysInMonth(DateTime.Today.Year, 2)), to.Value.Date);

                // The 최근1주일 preset spans from seven days ago to yesterday, not to today.
                Ui.Find<PictureBox>(sms, "imgCalendar").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "최근1주일").PerformClick();
                Assert.Equal(DateTime.Today.AddDays(-7), from.Value.Date);
                Assert.Equal(DateTime.Today.AddDays(-1), to.Value.Date);

                Ui.Click(sms, "button1");
                Assert.Empty(Ui.Messages);
            });
        }
            private static void Raise(Form form, string handler, object args)
        {
            // Unlike Call, the form itself is passed as sender. args must match the handler's
            // parameter type or Invoke throws.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { form, args });
        }

        private static void Type(Form form, params string[] nameValues)
        {
            // Reads the array as name/value pairs, e.g. "txtkm", "0", so an even count is
            // expected.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                Ui.Find<TextBox>(form, nameValues[i]).Text = nameValues[i + 1];
            }
        }

        // Opens the fare screen on a test branch of its own (fare class 03, the screen's default).
        private static FrmDistancefare OpenFares(string branch)
        {
            // The four fare tables are emptied for this branch, so bands and settings left by an
            // earlier run do not show up in the grids.
            Branch(branch, 0);
            foreach (string table in new[] { "N_BRAN_dts", "N_BRAN_DTS_H", "N_BRAN_MILE", "N_BRAN_AMTMILE" })
            {
                Ui.Query("delete from " + table + " where F_BRAN_CD = @p0; select 1", branch);
            }
            FrmDistancefare fares = new FrmDistancefare();
            fares.Show();
            Ui.Pump();
            // The fare class box has to be on 03 before the branch is picked, because the bands
            // asserted below belong to that class.
            Assert.Equal("03", Ui.Find<ComboBox>(fares, "F_ETC1").SelectedValue);
            Ui.Find<ComboBox>(fares, "s_company").SelectedValue = branch;
            return fares;
        }

        private static string[] Bands(DataGridView grid)
        {
            // The grid's query has no order; the bands are compared by their start.
            return grid.Rows.Cast<DataGridViewRow>().OrderBy(r => Convert.ToDecimal(r.Cells["F_S_KM"].Value)).Select(r => string.Format("{0:0.###}~{1:0.###} {2} {3}",
                r.Cells["F_S_KM"].Value, r.Cells["F_E_KM"].Value, r.Cells["F_DELVAMT"].Value, r.Cells["F_MILE"].Value)).ToArray();
        }

        [Fact]
        public void DistanceBandsAreGeneratedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmDistancefare fares = OpenFares("T4DTS");
                DataGridView grid = Ui.Find<DataGridView>(fares, "dataGridView9");

                // Base 0 km, start 5, end 20, step 5, amount 10,000, mileage 1,000, percent 10.
                Type(fares, "txtkm", "0", "txtskm", "5", "txtekm", "20", "txtakm", "5", "txtamt", "10000", "txtamt1", "1000", "textBox1", "10");
                Ui.Click(fares, "button60");
                // The first band runs from the base to the start, 0~5, at the base amounts. Each
                // later band starts 0.001 km after the previous end and adds 10% of the base, not
                // of the previous band: 11,000, 12,000, 13,000 and mileage 1,100, 1,200, 1,300.
                Assert.Equal(new[] { "0~5 10000 1000", "5.001~10 11000 1100", "10.001~15 12000 1200", "15.001~20 13000 1300" }, Bands(grid));

                grid.CurrentCell = grid.Rows[1].Cells["F_S_KM"];
                // The cell click loads the band into the editor boxes, and button55 then updates
                // that one band from the edited amount.
                Raise(fares, "dataGridView9_CellClick", new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("11000", Ui.Find<TextBox>(fares, "T_DELVAMT").Text);
                Type(fares, "T_DELVAMT", "11,500");
                Ui.Click(fares, "button55");
                Assert.Equal("5.001~10 11500 1100", Bands(grid)[1]);

                // The band starting at 0 is found by value because the grid's order is not fixed,
                // and button27 removes it.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["F_S_KM"].Value) == 0).Cells["F_S_KM"];
                Ui.Click(fares, "button27");
                Type(fares, "T_S_KM", "20.001", "T_E_KM", "25", "T_DELVAMT", "14000", "textBox2", "1400");
                // A band of 20.001~25 is added from the editor boxes. The list then holds the
                // three remaining bands and the new one.
                Ui.Click(fares, "button25");
                Assert.Equal(new[] { "5.001~10 11500 1100", "10.001~15 12000 1200", "15.001~20 13000 1300", "20.001~25 14000 1400" }, Bands(grid));

                // button57 removes every band of the branch.
                Ui.Click(fares, "button57");
                Assert.Empty(Bands(grid));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void BandGenerationRefusesMissingOrZeroSteps()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmDistancefare fares = OpenFares("T4DTS0");

                Type(fares, "txtskm", "");
                Ui.Click(fares, "button60");
                Type(fares, "txtskm", "5", "txtekm", "20", "txtakm", "0", "txtamt", "10000", "txtamt1", "1000");
                // An empty start km is refused first. A zero step is then refused with its own
                // message, and no band is stored either time.
                Ui.Click(fares, "button60");

                Assert.Equal(new[] { "시작km를 입력하세요", "증가km를 입력하세요" }, Ui.Messages);
                Assert.Empty(Ui.Query("select seq from N_BRAN_dts where F_BRAN_CD = 'T4DTS0'").Rows);
            });
        }

        [Fact]
        public void BandGenerationRefusesAnEmptyBaseKmOrPercent()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmDistancefare fares = OpenFares("T4DTSE");

                Type(fares, "txtkm", "", "txtskm", "5", "txtekm", "20", "txtakm", "5", "txtamt", "10000", "txtamt1", "1000", "textBox1", "10");
                Ui.Click(fares, "button60");
                Type(fares, "txtkm", "0", "textBox1", "");
                // An empty base km is refused, and then an empty percent, each with its own
                // message. Nothing reaches N_BRAN_dts.
                Ui.Click(fares, "button60");

                Assert.Equal(new[] { "기준km를 입력하세요", "퍼센트를 입력하세요" }, Ui.Messages);
                Assert.Empty(Ui.Query("select seq from N_BRAN_dts where F_BRAN_CD = 'T4DTSE'").Rows);
            });
        }

        [Fact]
        public void FaresOpenForABranchOfficeWithNoLinkedBranches()
        {
            Office("T4ALONE");
            Ui.Run(() =>
            {
                // Open is reused from FrmCompanyTests. For an office with no links, the branch box
                // still selects the office itself.
                FrmDistancefare fares = FrmCompanyTests.Open<FrmDistancefare>("T4ALONE");

                Assert.Equal("T4ALONE", Ui.Find<ComboBox>(fares, "s_company").SelectedValue);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SurchargesAndTheDistanceFareSwitchAreStoredPerBranch()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmDistancefare fares = OpenFares("T4DTSH");

                // "1,000" is stored as 1000 and an empty day-off box as 0, as the reload below
                // shows.
                Type(fares, "T_EARLY", "1,000", "T_NIGHT", "2000", "T_DAYOFF", "", "T_SNOW", "500");
                Ui.Find<CheckBox>(fares, "T_NIGHTCHK").Checked = true;
                Ui.Click(fares, "button2");
                // Saving twice still leaves a single N_BRAN_DTS_H row for the branch.
                Ui.Click(fares, "button2");
                Type(fares, "T_EARLY", "9");
                // The unsaved 9 is replaced by the stored 1000 when button3 reloads.
                Ui.Click(fares, "button3");

                Assert.Equal(new[] { "1000", "0", "2000", "500" }, new[] { "T_EARLY", "T_DAYOFF", "T_NIGHT", "T_SNOW" }.Select(n => Ui.Find<TextBox>(fares, n).Text));
                Assert.True(Ui.Find<CheckBox>(fares, "T_NIGHTCHK").Checked);
                Assert.False(Ui.Find<CheckBox>(fares, "T_EARLYCHK").Checked);
                Assert.Single(Ui.Query("select F_BRAN_CD from N_BRAN_DTS_H where F_BRAN_CD = 'T4DTSH'").Rows);

                Ui.Find<CheckBox>(fares, "T_YN").Checked = true;
                // Stores the distance-fare switch in N_COMPANY.F_YN as 'Y'.
                Ui.Click(fares, "button4");
                Assert.Equal("Y", Ui.Query("select F_YN from N_COMPANY where F_BRAN_CD = 'T4DTSH'").Rows[0][0]);

                // The amount-band list leaves the switch as stored, so pressing it again keeps 'Y'.
                Ui.Click(fares, "button11");
                Assert.True(Ui.Find<CheckBox>(fares, "T_YN").Checked);
                Ui.Click(fares, "button4");
                Assert.Equal("Y", Ui.Query("select F_YN from N_COMPANY where F_BRAN_CD = 'T4DTSH'").Rows[0][0]);
            });
        }

        [Fact]
        public void MileageSettingsAndAmountBands()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmDistancefare fares = OpenFares("T4MILE");

                // "3,000" is stored as 3000 and an empty box as 0, as the reloaded boxes show.
                Type(fares, "T_CUST_MILE", "3,000", "T_REC_MILE", "");
                Ui.Find<CheckBox>(fares, "T_CUST_MILEC").Checked = true;
                Ui.Click(fares, "button6");
                Assert.Equal(new[] { "저장되었습니다." }, Ui.Messages);
                Assert.Equal("3000", Ui.Find<TextBox>(fares, "T_CUST_MILE").Text);
                Assert.Equal("0", Ui.Find<TextBox>(fares, "T_REC_MILE").Text);
                Assert.True(Ui.Find<CheckBox>(fares, "T_CUST_MILEC").Checked);

                DataGridView grid = Ui.Find<DataGridView>(fares, "dataGridView1");
                Type(fares, "T_S_AMT", "0", "T_E_AMT", "10,000", "T_MILE", "100");
                Ui.Click(fares, "button8");
                Type(fares, "T_S_AMT", "10001", "T_E_AMT", "20000", "T_MILE", "200");
                Ui.Click(fares, "button8");
                // Two amount bands are added, 0~10,000 and 10,001~20,000.
                Assert.Equal(2, grid.Rows.Count);

                grid.CurrentCell = grid.Rows[1].Cells["F_S_AMT"];
                Raise(fares, "dataGridView1_CellClick", new DataGridViewCellEventArgs(1, 1));
                Type(fares, "T_MILE", "250");
                Ui.Click(fares, "button7");
                // The cell click loads band 1 into the editor, button7 updates its mileage, and
                // the grid shows 250.
                Assert.Equal("250", grid.Rows[1].Cells["F_MILE1"].Value.ToString());

                grid.CurrentCell = grid.Rows[0].Cells["F_S_AMT"];
                Ui.Click(fares, "button10");
                // button10 deletes the current band, band 0, which leaves only the 10,001 band.
                Assert.Equal("10001", grid.Rows.Cast<DataGridViewRow>().Single().Cells["F_S_AMT"].Value.ToString());
                // button9 empties the branch's amount bands in the table.
                Ui.Click(fares, "button9");
                Assert.Empty(Ui.Query("select F_SEQ from N_BRAN_AMTMILE where F_BRAN_CD = 'T4MILE'").Rows);
            });
        }

        [Fact]
        public void CardHistoryOfTheOrdersCustomer()
        {
            // The time down to milliseconds serves as a customer number that differs from run to
            // run.
            string customer = DateTime.Now.ToString("HHmmssfff");
            // The insert and the max(f_seq) lookup run in one batch, so the order number comes
            // back with the insert.
            string order = Ui.Query("insert into N_ORDER (f_bran_cd, f_customer_seq, f_cust_compnm) values ('00001', @p0, N'카드상사'); select max(f_seq) from N_ORDER where f_customer_seq = @p0", customer).Rows[0][0].ToString();
            Ui.Query("insert into N_CARDPAY (f_seq, f_customer_seq, f_gbn, resultCd, transactionDate, authCd, trackId, amount, f_nm, f_card, f_yymm, f_regdte)"
                + " values (@p1, @p0, 'P', '0000', '20261201101010', 'A100', 'TR100', 11000, N'홍길동', '4111', '2812', '20261201');"
                + " insert into N_CARDPAY (f_seq, f_customer_seq, f_gbn, resultCd, transactionDate, authCd, trackId, amount, f_nm, f_card, f_yymm, f_regdte)"
                + " values (@p1, @p0, 'C', '0000', '20261202101010', 'A100', 'TR101', 11000, N'홍길동', '4111', '2812', '20261202'); select 1", customer, order);
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCardpay pay = new FrmCardpay();
                pay.p_seq = order;
                pay.Show();
                Ui.Pump();

                pay.button3.PerformClick();
                DataGridView grid = Ui.Find<DataGridView>(pay, "dataGridView1");
                // The grid lists the cancel row C before the payment row P. The test expects
                // exactly these two rows for the order.
                Assert.Equal(new[] { "C", "P" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["f_gbn"].Value.ToString()));
                Assert.Equal("TR100", grid.Rows[1].Cells["trackId"].Value);

                grid.CurrentCell = grid.Rows[1].Cells["trackId"];
                // Picking the payment row fills the name and amount boxes from that row.
                Raise(pay, "dataGridView1_CellClick", new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("홍길동", Ui.Find<TextBox>(pay, "t_nm").Text);
                Assert.Equal("11000", Ui.Find<TextBox>(pay, "t_amt1").Text);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void CardCancelWithNoPaymentRowsDoesNothing()
        {
            string order = Ui.Query("insert into N_ORDER (f_bran_cd, f_customer_seq, f_cust_compnm) values ('00001', @p0, N'카드상사'); select max(f_seq) from N_ORDER where f_customer_seq = @p0",
                DateTime.Now.ToString("HHmmssfff")).Rows[0][0].ToString();
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCardpay pay = new FrmCardpay();
                pay.p_seq = order;
                pay.Show();
                Ui.Pump();

                pay.button3.PerformClick();
                pay.button8.PerformClick();
                // With no card rows, the list, button8 and button5 do nothing: no message, and
                // button5 stays enabled.
                Ui.Click(pay, "button5");

                Assert.True(Ui.Find<Button>(pay, "button5").Enabled);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void DeclinedCardPaymentAfterAnEarlierSuccessCreditsNothing()
        {
            Branch("T4CARD", 0);
            string customer = DateTime.Now.ToString("HHmmssfff");
            string order = Ui.Query("insert into N_ORDER (f_bran_cd, f_customer_seq, f_cust_compnm) values ('T4CARD', @p0, N'카드상사'); select max(f_seq) from N_ORDER where f_customer_seq = @p0", customer).Rows[0][0].ToString();
            // The earlier payment row is approved ('0000'). The later one is declined ('9999').
            Ui.Query("insert into N_CARDPAY (f_seq, f_customer_seq, f_gbn, resultCd, transactionDate, authCd, trackId, amount, f_regdte)"
                + " values (@p1, @p0, 'P', '0000', '20261201101010', 'A200', 'TR200', 11000, '20261201');"
                + " insert into N_CARDPAY (f_seq, f_customer_seq, f_gbn, resultCd, transactionDate, authCd, trackId, amount, f_regdte)"
                + " values (@p1, @p0, 'P', '9999', '20261202101010', '', 'TR201', 11000, '20261202'); select 1", customer, order);
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCardpay pay = new FrmCardpay();
                pay.p_seq = order;
                pay.Show();
                Ui.Pump();

                Ui.Find<TextBox>(pay, "t_amt").Text = "11,000";
                // pay_after is invoked directly because it takes no parameters. The expectation is
                // that neither the deposit nor N_ALLOWANCE changes.
                typeof(FrmCardpay).GetMethod("pay_after", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pay, null);

                Assert.Equal(0, Deposit("T4CARD"));
                Assert.Empty(Ui.Query("select F_AMT from N_ALLOWANCE where F_SEQ = 'T4CARD'").Rows);
            });
        }

        // The refund page loads, and loads once more: a declined refund deducts nothing, an approved one once.
        [Fact]
        public void CardRefundDeductsOnceAndOnlyWhenApproved()
        {
            // The branch code is "R" plus the time-based customer number, so each run starts from
            // a fresh zero deposit.
            string customer = DateTime.Now.ToString("HHmmssfff"), branch = "R" + customer;
            Branch(branch, 0);
            string order = Ui.Query("insert into N_ORDER (f_bran_cd, f_customer_seq, f_cust_compnm) values (@p1, @p0, N'카드상사'); select max(f_seq) from N_ORDER where f_customer_seq = @p0", customer, branch).Rows[0][0].ToString();
            // The refund row's type, result code and date are passed in, so the same statement
            // inserts the approved payment here and the declined and approved refunds below.
            string refund = "insert into N_CARDPAY (f_seq, f_customer_seq, f_gbn, resultCd, transactionDate, authCd, trackId, amount, f_regdte) values (@p1, @p0, @p2, @p3, @p4, 'A300', 'TR300', 11000, '20261201'); select 1";
            Ui.Query(refund, customer, order, "P", "0000", "20261201101010");
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCardpay pay = new FrmCardpay();
                pay.p_seq = order;
                pay.Show();
                Ui.Pump();
                WebBrowser page = Ui.Find<WebBrowser>(pay, "webBrowser2");
                // Lists the rows and picks the newest inserted row as the last grid row, then
                // presses button8 and button5. DocumentCompleted is raised twice for the same URL,
                // as a page that loads twice.
                Action refundTwice = () =>
                {
                    pay.button3.PerformClick();
                    DataGridView grid = Ui.Find<DataGridView>(pay, "dataGridView1");
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["trackId"];
                    Raise(pay, "dataGridView1_CellClick", new DataGridViewCellEventArgs(1, grid.Rows.Count - 1));
                    pay.button8.PerformClick();
                    Ui.Click(pay, "button5");
                    Raise(pay, "webBrowser2_DocumentCompleted", new WebBrowserDocumentCompletedEventArgs(page.Url));
                    Raise(pay, "webBrowser2_DocumentCompleted", new WebBrowserDocumentCompletedEventArgs(page.Url));
                };

                Ui.Query(refund, customer, order, "C", "9999", "20261202101010");
                refundTwice();
                // After the declined refund the deposit stays 0, nothing is logged, and button5 is
                // enabled again.
                Assert.Equal(0, Deposit(branch));
                Assert.Empty(Ui.Query("select F_AMT from N_ALLOWANCE where F_SEQ = @p0", branch).Rows);
                Assert.True(Ui.Find<Button>(pay, "button5").Enabled);

                Ui.Query(refund, customer, order, "C", "0000", "20261203101010");
                refundTwice();
                // After the approved refund the deposit falls once, to -9,650. The single
                // N_ALLOWANCE row shows that the second page load added nothing.
                Assert.Equal(-9650, Deposit(branch));
                Assert.Single(Ui.Query("select F_AMT from N_ALLOWANCE where F_SEQ = @p0", branch).Rows);
            });
        }
    }
}
