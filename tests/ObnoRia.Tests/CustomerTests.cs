/*
 * Drives the customer screen FrmCustomer end to end inside Ui.Run, checking both what its controls
 * show and what the database holds, read back with Ui.Query. Each test opens the screen as an MDI
 * child of SUBPRJ under a login id. It then clicks the screen's buttons or calls private handlers
 * by reflection. Shared helpers build state in a fixed order: Open, then Create to register a
 * store, then Search to bring it on screen, and cmdTax to open the fee panel. Later steps read
 * values such as T_SEQ that the earlier steps put there. Names from Unique let each assertion pick
 * out the rows its own test made.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    /// <summary>
    /// Tests that need a second store of branch 00001 insert it directly with SQL, so the bulk
    /// applies have a target besides the store on screen.
    /// </summary>
    public class CustomerTests
    {
        // Opens the customer screen as the main window's menu does.
        private static FrmCustomer Open(string id = "admin")
        {
            // Login runs before FrmCustomer is built, because the tests expect the screen to
            // reflect the login: AdjustFeeAndHeadOfficeControlsShowByLoginBranch and
            // CallSharingBranchOpensTheScreenWithItsBranches open it under other ids.
            Ui.Login(id);
            SUBPRJ main = new SUBPRJ();
            main.Show();
            // The form gets its MdiParent before Show, so it opens inside the already shown main
            // window.
            FrmCustomer form = new FrmCustomer();
            form.MdiParent = main;
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>
        /// The default dataGridView1 is the customer list. Other grids are passed by name:
        /// dataGridView9 holds distance bands, 10 weight fares, 11 contract counts and 12 dong
        /// fares, as the assertions below compare them with those tables.
        /// </summary>
        private static DataGridView Grid(Form form, string name = "dataGridView1")
        {
            return Ui.Find<DataGridView>(form, name);
        }

        /// <summary>
        /// Only the name box is set here. Other filters such as s_company, s_etc4 and checkBox1/2
        /// stay as the caller left them, so the filter test sets those before calling Search.
        /// </summary>
        private static void Search(FrmCustomer form, string name)
        {
            Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
            Ui.Click(form, "cmdInq");
            Ui.Pump(50);
        }

        [Fact]
        public void SearchListsTheCustomersOfTheNameAndTheirCount()
        {
            // Relies on existing data in which exactly one customer matches the partial name 가나상,
            // namely 가나상사.
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                Search(form, "가나상");

                Assert.Empty(Ui.Messages);
                DataGridView grid = Grid(form);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("가나상사", grid.Rows[0].Cells["F_CUST_COMPNM"].Value);
                Assert.Equal("010-1234-5678", grid.Rows[0].Cells["F_CUST_HPNO"].Value);
                // The first listed customer is also loaded into the detail boxes, so T_CUST_COMPNM
                // matches the grid row.
                Assert.Equal("가나상사", Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text);
                // textBox2 holds the count after the fixed text "총고객수 : ", so one match gives
                // "총고객수 : 1".
                Assert.Equal("총고객수 : 1", Ui.Find<TextBox>(form, "textBox2").Text);
            });
        }

        /// <summary>
        /// Appends the time of day to the millisecond, nine digits. A prefix 신규상사 at 14:03:07.125
        /// gives 신규상사140307125. Tests that need two names use different prefixes, so those names
        /// differ even within one millisecond.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        // Registers a customer through 신규 and 저장 under the head office.
        private static void Create(FrmCustomer form, string name)
        {
            // cmdNew comes first so the save registers a new row rather than updating the customer
            // on screen. SavingAShownCustomerUpdatesItsRow shows that cmdSave alone updates the
            // shown one.
            Ui.Click(form, "cmdNew");
            // s_company value 00001 puts the store under the head office, which the bulk apply
            // tests rely on as their branch.
            Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
            Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text = name;
            Ui.Find<TextBox>(form, "T_CUST_PRS").Text = "홍길동";
            // The phone is typed with dashes; NewThenSaveRegistersTheCustomerAndListsIt expects it
            // stored as 01055556666.
            Ui.Find<TextBox>(form, "T_CUST_HPNO").Text = "010-5555-6666";
            Ui.Click(form, "cmdSave");
            Ui.Pump(50);
        }

        [Fact]
        public void ClickingACustomerShowsItsDetailAndDistanceBands()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("상세표시");
                Create(form, name);
                // Adds two distance bands keyed by the new customer's F_SEQ, found by name: 0 to 3
                // km at 3000 and 3 to 5 km at 4000. It also adds one weight fare of 2000 and one
                // contract row with count 300. The trailing select 1 makes the batch return a row.
                Ui.Query("insert into N_CUSTOMER_DTS (F_SEQ, F_S_KM, F_E_KM, F_AMT) select F_SEQ, 0, 3, 3000 from N_CUSTOMER where F_CUST_COMPNM = @p0"
                    + " insert into N_CUSTOMER_DTS (F_SEQ, F_S_KM, F_E_KM, F_AMT) select F_SEQ, 3, 5, 4000 from N_CUSTOMER where F_CUST_COMPNM = @p0"
                    + " insert into N_CUSTOMER_WHT (F_SEQ, F_WHT, F_AMT) select F_SEQ, 10, 2000 from N_CUSTOMER where F_CUST_COMPNM = @p0"
                    + " insert into N_STORE_CONTRACTCNT (F_SEQ, F_MON_AMT, F_CONTRACT_CNT) select F_SEQ, 50000, 300 from N_CUSTOMER where F_CUST_COMPNM = @p0 select 1", name);
                // The search comes after the inserts so the screen loads the band, weight and
                // contract rows along with the customer.
                Search(form, name);

                Assert.Equal(name, Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text);
                Assert.Equal("홍길동", Ui.Find<TextBox>(form, "T_CUST_PRS").Text);
                Assert.Equal("010-5555-6666", Ui.Find<TextBox>(form, "T_CUST_HPNO").Text);
                DataGridView bands = Grid(form, "dataGridView9");
                Assert.Equal(2, bands.Rows.Count);
                // Row 1 is the second band, 3 to 5 km, so its fare is 4000. ToString makes the
                // comparison independent of the cell's numeric type.
                Assert.Equal("4000", bands.Rows[1].Cells["f_delvamt"].Value.ToString());
                Assert.Equal("2000", Grid(form, "dataGridView10").Rows[0].Cells["F_DELVAMT1"].Value.ToString());
                Assert.Equal("300", Grid(form, "dataGridView11").Rows[0].Cells["f_contract_cnt"].Value.ToString());
            });
        }

        [Fact]
        public void NewThenSaveRegistersTheCustomerAndListsIt()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("신규상사");
                Create(form, name);

                // The only expected message is 저장되었습니다; the messages of Open and Create are all
                // that the list holds here.
                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                DataTable rows = Ui.Query("select F_BRAN_CD, F_CUST_PRS, F_CUST_HPNO, F_CUST_CD, F_SEQ from N_CUSTOMER where F_CUST_COMPNM = @p0", name);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("00001", rows.Rows[0]["F_BRAN_CD"]);
                // The dashed number typed in Create comes back without dashes.
                Assert.Equal("01055556666", rows.Rows[0]["F_CUST_HPNO"]);
                // F_CUST_CD is expected to equal the row's own F_SEQ as text, so the customer code
                // follows the sequence number.
                Assert.Equal(rows.Rows[0]["F_SEQ"].ToString(), rows.Rows[0]["F_CUST_CD"]);
                // The saved customer is expected as row 0 of the list right after the save,
                // without a separate Search.
                Assert.Equal(name, Grid(form).Rows[0].Cells["F_CUST_COMPNM"].Value);
            });
        }

        // 신규 after showing a customer with both VAT boxes ticked clears them, so the new customer is saved without.
        [Fact]
        public void NewAfterAVatCustomerSavesTheNextWithoutVat()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string shown = Unique("부가세");
                Create(form, shown);
                // The flags are set with SQL rather than through the boxes, so the next Search
                // loads a customer with both flags at '1'.
                Ui.Query("update N_CUSTOMER set F_VAT_CHK = '1', F_VAT_CHK1 = '1' where F_CUST_COMPNM = @p0 select 1", shown);
                Search(form, shown);
                string next = Unique("부가세없음");
                Create(form, next);

                DataRow row = Ui.Query("select F_VAT_CHK, F_VAT_CHK1 from N_CUSTOMER where F_CUST_COMPNM = @p0", next).Rows[0];
                // The flags are stored as the strings '0' and '1', so both are compared as
                // strings.
                Assert.Equal(new[] { "0", "0" }, new[] { row["F_VAT_CHK"].ToString(), row["F_VAT_CHK1"].ToString() });
            });
        }

        [Fact]
        public void SavingAShownCustomerUpdatesItsRow()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("수정상사");
                Create(form, name);
                Search(form, name);
                // Only the contact person changes. cmdSave runs without cmdNew, so it targets the
                // shown customer's row.
                Ui.Find<TextBox>(form, "T_CUST_PRS").Text = "박담당";
                Ui.Click(form, "cmdSave");

                Assert.Equal("박담당", Ui.Query("select F_CUST_PRS from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
                // The list's current row is refreshed as well as the database row.
                Assert.Equal("박담당", Grid(form).CurrentRow.Cells["F_CUST_PRS"].Value);
            });
        }

        [Fact]
        public void CarType19RefusesAnIdAnotherCustomerHas()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string id = Unique("id");
                // A bare customer whose name and F_CUST_ID are both the id, so the id is already
                // taken when the new store tries to use it.
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_ID) values ('00001', @p0, @p0) select 1", id);
                Ui.Click(form, "cmdNew");
                Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
                Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text = "배달상점" + id;
                Ui.Find<TextBox>(form, "T_CUST_ID").Text = id;
                // Car type 19 is the case in which the id clash is checked, as the test's name
                // states.
                Ui.Find<ComboBox>(form, "T_CUST_CARGB").SelectedValue = "19";
                Ui.Click(form, "cmdSave");

                // The refusal message is the id followed by " ID로 고객이 있습니다", and no save message
                // follows it.
                Assert.Equal(new[] { id + " ID로 고객이 있습니다" }, Ui.Messages);
                // No row exists under the new name, so the refusal stopped the save before any
                // insert.
                Assert.Empty(Ui.Query("select F_SEQ from N_CUSTOMER where F_CUST_COMPNM = @p0", "배달상점" + id).Rows);
            });
        }

        [Fact]
        public void SaveWithApplyToAllSetsTheSurchargeOfEveryStoreOfTheBranch()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("할증상사");
                Create(form, name);
                // The seeded store 다라치킨 is the one on screen when saving. The assertion, however,
                // reads the store made by Create, which is reached only through 전체적용.
                Search(form, "다라치킨");
                // Typing 전체적용 into TR_AMT_HAL chooses apply to all; it is set by Text rather than
                // by index.
                Ui.Find<ComboBox>(form, "TR_AMT_HAL").Text = "전체적용";
                Ui.Find<CheckBox>(form, "C_HAL_SNOW").Checked = true;
                Ui.Find<TextBox>(form, "TR_HAL_RAIN").Text = "700";
                // Clearing here leaves in Ui.Messages only what the save adds.
                Ui.Messages.Clear();
                Ui.Click(form, "cmdSave");

                // The confirmation question comes before 저장되었습니다. The rain surcharge 700 reaches
                // the other 00001 store and is read back as the string "700".
                Assert.Equal(new[] { "전체 상점에 할증적용하시겠습니까", "저장되었습니다" }, Ui.Messages);
                Assert.Equal("700", Ui.Query("select R_HAL_RAIN from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
            });
        }

        [Fact]
        public void CopyRegistersTheShownCustomerAgainUnderTheLoginBranch()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("복사상사");
                Create(form, name);
                Search(form, name);
                // The copy runs with a dong code in T_CUST_ADDRDONG and Create's contact person
                // still on screen.
                Ui.Find<TextBox>(form, "T_CUST_ADDRDONG").Text = "1168010100";
                Ui.Messages.Clear();
                Ui.Click(form, "cmdCopy");

                DataTable rows = Ui.Query("select F_BRAN_CD, F_CUST_PRS from N_CUSTOMER where F_CUST_COMPNM = @p0", name);
                // Two rows now carry the name: the original and its copy. Both keep the contact
                // person set by Create.
                Assert.Equal(2, rows.Rows.Count);
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("홍길동", r["F_CUST_PRS"]));
            });
        }

        [Fact]
        public void CopyWithoutContactPersonIsRefused()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("복사거절");
                Create(form, name);
                Search(form, name);
                // A blank contact person is the only change, so the refusal below is due to that
                // box alone.
                Ui.Find<TextBox>(form, "T_CUST_PRS").Text = "";
                Ui.Messages.Clear();
                Ui.Click(form, "cmdCopy");

                Assert.Equal(new[] { "담당자를 입력하세요" }, Ui.Messages);
                // A single row under the name means the refused copy inserted nothing.
                Assert.Single(Ui.Query("select F_SEQ from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows);
            });
        }

        [Fact]
        public void DoubleClickOpensTheDetailPopupWhichSavesAndReturnsTheCustomer()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("상세상사");
                Create(form, name);
                Search(form, name);
                // dataGridView1_DoubleClick is private, so it is called by reflection with the
                // grid as sender instead of simulating a mouse double click.
                typeof(FrmCustomer).GetMethod("dataGridView1_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { Grid(form), EventArgs.Empty });
                Ui.Pump(50);
                // Single throws if no FrmCustInfo is open, or more than one.
                FrmCustInfo info = Application.OpenForms.OfType<FrmCustInfo>().Single();
                Assert.Equal(name, Ui.Find<TextBox>(info, "T_CUST_COMPNM").Text);
                Ui.Find<TextBox>(info, "T_CUST_PRS").Text = "최상세";
                Ui.Click(info, "cmdSave");

                // After the popup's cmdSave, its p_CUST_PRS and p_CUST_HPNO hold the saved values,
                // with the phone undashed, for the customer screen to read back.
                Assert.Equal("최상세", info.p_CUST_PRS);
                Assert.Equal("01055556666", info.p_CUST_HPNO);
                Assert.Equal("최상세", Ui.Query("select F_CUST_PRS from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
            });
        }

        [Fact]
        public void ReserveAdjustAddsTheAmountAndTheHistoryWindowListsIt()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("적립상사");
                Create(form, name);
                Search(form, name);
                // button3 shows the reserve adjust boxes T_AMT and T_BIGO and their btnSave. The
                // amount is typed with a thousands comma, and 5,000 is stored as 5000.
                Ui.Click(form, "button3");
                Ui.Find<TextBox>(form, "T_AMT").Text = "5,000";
                Ui.Find<TextBox>(form, "T_BIGO").Text = "이벤트적립";
                Ui.Click(form, "btnSave");

                Assert.Equal("5000", Ui.Query("select F_CUST_AMT from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0].ToString());
                // The list cell is compared with the string 5000, so the grid holds the amount as
                // text.
                Assert.Equal("5000", Grid(form).CurrentRow.Cells["F_CUST_AMT"].Value);
                // button7 opens FrmAllow. Its first grid lists the one adjustment, and cell 2
                // holds the memo typed into T_BIGO.
                Ui.Click(form, "button7");
                Ui.Pump(50);
                FrmAllow history = Application.OpenForms.OfType<FrmAllow>().Single();
                DataGridView rows = Ui.Find<DataGridView>(history, "dataGridView1");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("이벤트적립", rows.Rows[0].Cells[2].Value);
            });
        }

        // A number box left holding only a minus reads as zero: the amount box shows 0, the others blank.
        [Fact]
        public void NumberBoxesLeftWithOnlyAMinusReadAsZero()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                Search(form, "가나상");
                Ui.Click(form, "button3");
                string[] boxes = { "T_AMT", "T_AMT1", "T_CUST_COUPON_STD", "T_CUST_COUPON" };
                foreach (string box in boxes)
                {
                    // Each box gets focus, then the lone '-', and then focus moves to T_BIGO, so
                    // each box is left after the edit and not just typed into.
                    Ui.Find<TextBox>(form, box).Focus();
                    Ui.Find<TextBox>(form, box).Text = "-";
                    Ui.Find<TextBox>(form, "T_BIGO").Focus();
                }

                // Results follow the order of boxes: T_AMT shows 0, while T_AMT1 and both coupon
                // boxes end blank.
                Assert.Equal(new[] { "0", "", "", "" }, boxes.Select(b => Ui.Find<TextBox>(form, b).Text));
            });
        }

        // Answers each save dialog the screen opens with the next of the given paths.
        private static Timer AnswerSaveDialogs(params string[] paths)
        {
            // next lives in the tick handler's closure and counts dialogs answered across ticks. A
            // dialog beyond the given paths makes paths[next++] throw inside the handler.
            int next = 0;
            // The Timer is the System.Windows.Forms one, so Tick runs on the UI thread and still
            // fires while the click waits on the screen's dialog. It checks every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Dialogs are found by the type name DialogForm. ToList copies the matches first,
                // because pressing Save closes a dialog and changes Application.OpenForms during
                // the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                    // The file name box is the combo box whose text is still TempName. First
                    // throws if none matches.
                    controls.OfType<ComboBox>().First(c => c.Text == "TempName").Text = paths[next++];
                    controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            // Callers dispose the timer with using, which stops its ticks once the click has
            // returned.
            return timer;
        }

        [Fact]
        public void ExcelExportWritesTheListedCustomers()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                Search(form, "다라치킨");
                // Both paths share one Unique stamp: the query file is the grid path with "grid"
                // replaced by "query".
                string grid = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("grid") + ".xls"), query = grid.Replace("grid", "query");
                using (AnswerSaveDialogs(grid, query))
                {
                    // button8 opens two save dialogs in turn, first for the list and then for the
                    // query, and they are answered in that order.
                    Ui.Click(form, "button8");
                }

                // The first message has no path, while the second starts with the query file's
                // path.
                Assert.Equal(new[] { "엑셀로 전환되었습니다.", query + " 엑셀로 전환되었습니다." }, Ui.Messages);
                string[] gridLines = System.IO.File.ReadAllLines(grid);
                Assert.Contains("상호", gridLines[0]);
                Assert.Contains("다라치킨", gridLines[1]);
            });
        }

        // 엑셀 before any search has no list to write: only the query's file is written.
        [Fact]
        public void ExcelExportOfTheEmptyListWritesTheQueryOnly()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string query = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("query") + ".xls");
                // One path only: with no list to write, the screen is expected to open a single
                // dialog.
                using (AnswerSaveDialogs(query))
                {
                    Ui.Click(form, "button8");
                }

                Assert.Equal(new[] { query + " 엑셀로 전환되었습니다." }, Ui.Messages);
            });
        }

        [Fact]
        public void VirtualAccountIsGivenFromThePoolToTheShownCustomer()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("계좌상사");
                Create(form, name);
                Search(form, name);
                Ui.Messages.Clear();
                // button10 takes an account from the pool for the customer on screen and fills
                // T_CUST_DEPNO1.
                Ui.Click(form, "button10");

                Assert.Equal(new[] { "가상계좌가 부여되었습니다" }, Ui.Messages);
                string account = Ui.Find<TextBox>(form, "T_CUST_DEPNO1").Text;
                // The given number begins with 5620, and the same number is stored in
                // F_CUST_DEPNO1.
                Assert.StartsWith("5620", account);
                Assert.Equal(account, Ui.Query("select F_CUST_DEPNO1 from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
                // A second click on a customer that already has an account gives 가상계좌가 부여되어있습니다
                // and no new account.
                Ui.Click(form, "button10");
                Assert.Equal("가상계좌가 부여되어있습니다", Ui.Messages.Last());
            });
        }

        [Fact]
        public void DeletingTheVirtualAccountFreesItInThePool()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("계좌삭제");
                Create(form, name);
                Search(form, name);
                Ui.Click(form, "button10");
                string account = Ui.Find<TextBox>(form, "T_CUST_DEPNO1").Text;
                // button65 removes the account from the customer on screen.
                Ui.Click(form, "button65");

                Assert.Equal("", Ui.Find<TextBox>(form, "T_CUST_DEPNO1").Text);
                Assert.Equal("", Ui.Query("select F_CUST_DEPNO1 from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
                // The pool row for the account is found by F_DEPNO. Its F_SEQ becomes the empty
                // string rather than null, which marks the account as free again.
                Assert.Equal("", Ui.Query("select F_SEQ from N_DEPNOW where F_DEPNO = @p0", account).Rows[0][0]);
            });
        }

        [Fact]
        public void BulkVirtualAccountsGiveEveryStoreOfTheBranchOneAndBulkDeleteTakesThemBack()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("일괄계좌");
                Create(form, name);
                // s_company picks branch 00001 as the target of the bulk run; the new store from
                // Create belongs to it.
                Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
                Ui.Messages.Clear();
                // label24_Click is private, so it is invoked by reflection with a null sender.
                typeof(FrmCustomer).GetMethod("label24_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });

                // The confirmation question comes first, then the result message.
                Assert.Equal(new[] { "전체 상점에 가상계좌 일괄생성하시겠습니까", "가상계좌가 부여되었습니다" }, Ui.Messages);
                Assert.StartsWith("5620", Ui.Query("select F_CUST_DEPNO1 from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0].ToString());

                // button79 takes the accounts back in bulk. The checks below span the whole
                // tables, not just this test's rows: no 00001 customer keeps an account and no
                // pool row keeps an F_SEQ.
                Ui.Click(form, "button79");
                Assert.Empty(Ui.Query("select F_SEQ from N_CUSTOMER where F_BRAN_CD = '00001' and F_CUST_DEPNO1 <> ''").Rows);
                Assert.Empty(Ui.Query("select F_DEPNO from N_DEPNOW where F_SEQ <> ''").Rows);
            });
        }

        // A new store, shown, with its fee panel open.
        private static FrmCustomer OpenFeePanel(string name)
        {
            // The Create and Search messages are cleared after cmdTax, so fee tests see only the
            // messages of their own steps.
            FrmCustomer form = Open();
            Create(form, name);
            Search(form, name);
            Ui.Click(form, "cmdTax");
            Ui.Messages.Clear();
            return form;
        }

        private static void GenerateBands(FrmCustomer form)
        {
            // button56 shows the generator inputs and button60 builds the bands from them. The
            // tests below expect four bands with fares rising by txtamt1's 500 from txtamt's 3000,
            // the third band ending at 4 km.
            Ui.Click(form, "button56");
            Ui.Find<TextBox>(form, "txtkm").Text = "2";
            Ui.Find<TextBox>(form, "txtskm").Text = "0";
            Ui.Find<TextBox>(form, "txtekm").Text = "6";
            Ui.Find<TextBox>(form, "txtakm").Text = "2";
            Ui.Find<TextBox>(form, "txtamt").Text = "3000";
            Ui.Find<TextBox>(form, "txtamt1").Text = "500";
            Ui.Click(form, "button60");
        }

        private static DataTable Bands(string name)
        {
            // Joins the bands to the store by F_SEQ and orders them by SEQ, so index 1 of the
            // result is compared with row 1 of the grid.
            return Ui.Query("select a.F_S_KM, a.F_E_KM, a.F_AMT from N_CUSTOMER_DTS a join N_CUSTOMER b on a.F_SEQ = b.F_SEQ where b.F_CUST_COMPNM = @p0 order by a.SEQ", name);
        }

        [Fact]
        public void DistanceBandGeneratorAddsABandPerStepWithRisingFares()
        {
            Ui.Run(() =>
            {
                string name = Unique("구간상점");
                FrmCustomer form = OpenFeePanel(name);
                GenerateBands(form);

                DataTable bands = Bands(name);
                Assert.Equal(4, bands.Rows.Count);
                Assert.Equal(new[] { "3000", "3500", "4000", "4500" }, bands.Rows.Cast<DataRow>().Select(r => r["F_AMT"].ToString()));
                // F_E_KM is compared as a decimal because it holds fractions, as 2.5 in the update
                // test.
                Assert.Equal(4.0m, Convert.ToDecimal(bands.Rows[2]["F_E_KM"]));
                // The grid shows the new bands without a new Search.
                Assert.Equal(4, Grid(form, "dataGridView9").Rows.Count);
            });
        }

        [Fact]
        public void DistanceBandUpdateChangesTheCurrentBand()
        {
            Ui.Run(() =>
            {
                string name = Unique("구간수정");
                FrmCustomer form = OpenFeePanel(name);
                GenerateBands(form);
                DataGridView grid = Grid(form, "dataGridView9");
                // Setting CurrentCell to row 1 makes the second band the one that button55 changes
                // through T_S_KM, T_E_KM and T_DELVAMT.
                grid.CurrentCell = grid.Rows[1].Cells["F_S_KM"];
                Ui.Find<TextBox>(form, "T_S_KM").Text = "1";
                Ui.Find<TextBox>(form, "T_E_KM").Text = "2.5";
                // The fare is typed with a comma and stored as 3300.
                Ui.Find<TextBox>(form, "T_DELVAMT").Text = "3,300";
                Ui.Click(form, "button55");

                DataRow band = Bands(name).Rows[1];
                Assert.Equal(2.5m, Convert.ToDecimal(band["F_E_KM"]));
                Assert.Equal("3300", band["F_AMT"].ToString());
            });
        }

        [Fact]
        public void DistanceBandDeleteAllEmptiesTheStoresBands()
        {
            Ui.Run(() =>
            {
                string name = Unique("구간삭제");
                FrmCustomer form = OpenFeePanel(name);
                GenerateBands(form);
                // button57 deletes every band of the shown store; the grid is emptied as well as
                // the table.
                Ui.Click(form, "button57");

                Assert.Empty(Bands(name).Rows);
                Assert.Empty(Grid(form, "dataGridView9").Rows);
            });
        }

        [Fact]
        public void DistanceBandsApplyToEveryOtherStoreOfTheBranch()
        {
            Ui.Run(() =>
            {
                string other = Unique("적용대상");
                FrmCustomer form = Open();
                // The target store is created first, so it already exists when button45 copies the
                // bands. Both stores belong to 00001 through Create.
                Create(form, other);
                string name = Unique("구간원본");
                Create(form, name);
                Search(form, name);
                Ui.Click(form, "cmdTax");
                GenerateBands(form);
                Ui.Messages.Clear();
                // button45 asks once, and the assertion then compares both stores' fares band by
                // band, in SEQ order.
                Ui.Click(form, "button45");

                Assert.Equal(new[] { "전체 상점에 거리별요금을 적용하시겠습니까" }, Ui.Messages);
                Assert.Equal(Bands(name).Rows.Cast<DataRow>().Select(r => r["F_AMT"].ToString()), Bands(other).Rows.Cast<DataRow>().Select(r => r["F_AMT"].ToString()));
            });
        }

        // Two dong fares of the branch set for the store, imported with 동요금가져오기.
        private static FrmCustomer OpenDongFares(string name)
        {
            FrmCustomer form = OpenFeePanel(name);
            // T_SEQ holds the shown store's F_SEQ. It serves as F_CUSTSEQ and as the 분 key F_BUN
            // that links the dong header to its two detail rows, numbered 11 and 12.
            string seq = Ui.Find<TextBox>(form, "T_SEQ").Text;
            Ui.Query("insert into N_DELV_DONG (F_BRAN_CD, F_CUSTSEQ, F_BUN, F_BUILDINGBUN) values ('00001', @p0, @p0, 'B1')"
                + " insert into N_DELV_DONGDETAIL (F_BUNHO, F_BUN, F_BRAN_CD, F_DONG_NAME, F_BUILDINGBUN, F_ADDR, F_AMT) values ('11', @p0, '00001', '역삼동', 'B1', '역삼로 1', 3000)"
                + " insert into N_DELV_DONGDETAIL (F_BUNHO, F_BUN, F_BRAN_CD, F_DONG_NAME, F_BUILDINGBUN, F_ADDR, F_AMT) values ('12', @p0, '00001', '삼성동', 'B1', '삼성로 2', 3500) select 1", seq);
            // The dong page of tabControl2 is selected before button53 imports, as the user does.
            Ui.Find<TabControl>(form, "tabControl2").SelectedIndex = 1;
            Ui.Click(form, "button53");
            return form;
        }

        private static DataTable DongFares(string name)
        {
            // The store table keys the store by F_CUSTSEQ as text, hence the convert of F_SEQ.
            // Ordering by number puts 11 before 12.
            return Ui.Query("select a.F_BUNHO, a.F_AMT from N_DELV_DONGDETAILCUST a join N_CUSTOMER b on a.F_CUSTSEQ = convert(varchar, b.F_SEQ) where b.F_CUST_COMPNM = @p0 order by a.F_BUNHO", name);
        }

        [Fact]
        public void DongFareImportCopiesTheBranchDongsToTheStoreAndListsThem()
        {
            Ui.Run(() =>
            {
                string name = Unique("동요금");
                FrmCustomer form = OpenDongFares(name);

                Assert.Equal(new[] { "11", "12" }, DongFares(name).Rows.Cast<DataRow>().Select(r => r["F_BUNHO"].ToString()));
                DataGridView grid = Grid(form, "dataGridView12");
                Assert.Equal(2, grid.Rows.Count);
                // Row 1 is 삼성동 at 3500, and f_amt is compared as a string here.
                Assert.Equal("삼성동", grid.Rows[1].Cells["c_dong_name"].Value);
                Assert.Equal("3500", grid.Rows[1].Cells["f_amt"].Value);
            });
        }

        [Fact]
        public void DongFareDeleteRemovesTheCurrentDong()
        {
            Ui.Run(() =>
            {
                string name = Unique("동삭제");
                FrmCustomer form = OpenDongFares(name);
                DataGridView grid = Grid(form, "dataGridView12");
                // Row 0 is 역삼동, number 11, which becomes the current row for button43.
                grid.CurrentCell = grid.Rows[0].Cells["c_dong_name"];
                Ui.Click(form, "button43");

                Assert.Equal(new[] { "삭제되었습니다" }, Ui.Messages);
                Assert.Equal(new[] { "12" }, DongFares(name).Rows.Cast<DataRow>().Select(r => r["F_BUNHO"].ToString()));
                Assert.Equal(1, grid.Rows.Count);
            });
        }

        // Two dongs share the number 11 under different 분 keys: the delete takes only the current one.
        [Fact]
        public void DongFareDeleteKeepsTheOtherDongOfTheSameNumber()
        {
            Ui.Run(() =>
            {
                string name = Unique("동번호");
                FrmCustomer form = OpenDongFares(name);
                string seq = Ui.Find<TextBox>(form, "T_SEQ").Text;
                // A second header keyed by seq plus "1" (@p1) carries another detail row also
                // numbered 11, 도곡동, so two dongs now share one number.
                Ui.Query("insert into N_DELV_DONG (F_BRAN_CD, F_CUSTSEQ, F_BUN, F_BUILDINGBUN) values ('00001', @p0, @p1, 'B1')"
                    + " insert into N_DELV_DONGDETAIL (F_BUNHO, F_BUN, F_BRAN_CD, F_DONG_NAME, F_BUILDINGBUN, F_ADDR, F_AMT) values ('11', @p1, '00001', '도곡동', 'B1', '도곡로 3', 3200) select 1", seq, seq + "1");
                // Importing again brings 도곡동 into the grid with the first two.
                Ui.Click(form, "button53");
                DataGridView grid = Grid(form, "dataGridView12");
                // The row is picked by dong name rather than by index, because two rows now carry
                // number 11.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["c_dong_name"].Value.ToString() == "역삼동").Cells["c_dong_name"];
                Ui.Click(form, "button43");

                // Number 11 remains through 도곡동, so the delete matched number and 분 key together,
                // not the number alone.
                Assert.Equal(new[] { "11", "12" }, DongFares(name).Rows.Cast<DataRow>().Select(r => r["F_BUNHO"].ToString()));
            });
        }

        [Fact]
        public void DongFareDeleteAllEmptiesTheStoresDongs()
        {
            Ui.Run(() =>
            {
                string name = Unique("동전체");
                FrmCustomer form = OpenDongFares(name);
                // button54 deletes every dong of the store; both the table and the grid end empty.
                Ui.Click(form, "button54");

                Assert.Equal(new[] { "전체삭제되었습니다" }, Ui.Messages);
                Assert.Empty(DongFares(name).Rows);
                Assert.Empty(Grid(form, "dataGridView12").Rows);
            });
        }

        [Fact]
        public void DongFaresApplyToEveryOtherStoreOfTheBranch()
        {
            Ui.Run(() =>
            {
                string other = Unique("동적용대상");
                Ui.Login();
                // The target is a bare 00001 store inserted directly, with no fares of its own.
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM) values ('00001', @p0) select 1", other);
                string name = Unique("동원본");
                FrmCustomer form = OpenDongFares(name);
                // tabControl2 goes back to page 0 before button46 is clicked.
                Ui.Find<TabControl>(form, "tabControl2").SelectedIndex = 0;
                Ui.Click(form, "button46");

                Assert.Equal(new[] { "전체 상점에 동별요금을 적용하시겠습니까" }, Ui.Messages);
                // The other store ends with the same two numbers as the source store.
                Assert.Equal(new[] { "11", "12" }, DongFares(other).Rows.Cast<DataRow>().Select(r => r["F_BUNHO"].ToString()));
            });
        }

        private static void Handler(FrmCustomer form, string name)
        {
            // GetMethod returns null for a name the form lacks, and the Invoke call then throws
            // NullReferenceException. The handler gets a null sender.
            typeof(FrmCustomer).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // A second store of the head office, made directly, that the bulk applies must reach.
        private static DataRow OtherStore(string name, string columns)
        {
            // columns is placed into the SQL text as given. Rows[0] throws if no customer has the
            // name. The helper also reads the test's own store.
            return Ui.Query("select " + columns + " from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0];
        }

        [Fact]
        public void SurchargesApplyToEveryStoreOfTheBranch()
        {
            Ui.Run(() =>
            {
                string other = Unique("할증대상");
                Ui.Login();
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM) values ('00001', @p0) select 1", other);
                FrmCustomer form = OpenFeePanel(Unique("할증원본"));
                // Each triple holds a box, its value, and the label whose click applies that one
                // surcharge.
                string[,] boxes = { { "TR_HAL_RAIN", "600", "label102" }, { "TR_HAL_K", "700", "label103" }, { "TR_HAL_KONG", "800", "label105" },
                    { "TR_HAL_I", "900", "label184" }, { "TR_HAL_W", "100", "label111" }, { "TR_HAL_U", "300", "label110" }, { "TR_HAL_C", "400", "label154" } };
                for (int i = 0; i < boxes.GetLength(0); i++)
                {
                    Ui.Find<TextBox>(form, boxes[i, 0]).Text = boxes[i, 1];
                    Handler(form, boxes[i, 2] + "_Click");
                }
                // TR_HAL_I changes to 1,000 after its label was applied, then ice and
                // radioButton13 are set before button76. The other store ends with R_HAL_I at
                // 1000, so button76's apply comes last.
                Ui.Find<TextBox>(form, "TR_HAL_I").Text = "1,000";
                Ui.Find<CheckBox>(form, "C_HAL_ICE").Checked = true;
                Ui.Find<RadioButton>(form, "radioButton13").Checked = true;
                Ui.Click(form, "button76");

                // Eight messages are expected for eight clicks: the seven labels and button76.
                Assert.Equal(8, Ui.Messages.Count);
                DataRow row = OtherStore(other, "R_HAL_RAIN, R_HAL_K, R_HAL_KONG, R_HAL_W, R_HAL_U, R_HAL_C, R_HAL_I, R_HAL_ICE, R_HAL_IGBN");
                // The values are compared in the order of the selected columns: the seven amounts
                // as strings, then the ice flag and radioButton13's choice, each stored as "1".
                Assert.Equal(new object[] { "600", "700", "800", "100", "300", "400", "1000", "1", "1" }, row.ItemArray);
            });
        }

        [Fact]
        public void OpeningAndNightHoursApplyToEveryStoreOfTheBranch()
        {
            Ui.Run(() =>
            {
                string other = Unique("시간대상");
                Ui.Login();
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM) values ('00001', @p0) select 1", other);
                FrmCustomer form = OpenFeePanel(Unique("시간원본"));
                Ui.Find<TextBox>(form, "TR_OPEN_TIMEF").Text = "0900";
                Ui.Find<TextBox>(form, "TR_OPEN_TIMEE").Text = "2200";
                // button78 applies the opening hours and button77 the night hours; each asks
                // first, giving the two messages below.
                Ui.Click(form, "button78");
                Ui.Find<ComboBox>(form, "TR_NHT1_TIMEF").Text = "22";
                Ui.Find<ComboBox>(form, "TR_NHT1_TIMEE").Text = "06";
                Ui.Click(form, "button77");

                Assert.Equal(new[] { "전체 상점에 업무시간적용하시겠습니까", "전체 상점에 심야시간적용하시겠습니까" }, Ui.Messages);
                Assert.Equal(new object[] { "0900", "2200", "22", "06" }, OtherStore(other, "R_OPEN_TIMEF, R_OPEN_TIMEE, R_NHT1_TIMEF, R_NHT1_TIMEE").ItemArray);
            });
        }

        [Fact]
        public void CompanyFlagsApplyToEveryStoreOfTheChosenBranch()
        {
            Ui.Run(() =>
            {
                string other = Unique("기준대상");
                Ui.Login();
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM) values ('00001', @p0) select 1", other);
                FrmCustomer form = OpenFeePanel(Unique("기준원본"));
                // The branch chosen in s_company decides which stores the label handlers reach.
                Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
                // SelectedIndex 1 is stored as "2" in R_FEE_YN, and index 0 later as "1": the
                // stored value is the index plus one.
                Ui.Find<ComboBox>(form, "TR_FEE_YN").SelectedIndex = 1;
                Handler(form, "label99_Click");
                Ui.Find<ComboBox>(form, "TR_CONN_YN").SelectedIndex = 1;
                Handler(form, "label98_Click");
                // The text 요청 in T_REQYN is stored as F_REQYN "0".
                Ui.Find<ComboBox>(form, "T_REQYN").Text = "요청";
                Handler(form, "label168_Click");
                Ui.Find<TextBox>(form, "T_ADJUST_AMT").Text = "1,500";
                Handler(form, "label188_Click");

                // label188 runs last, so its 조정요금이 생성되었습니다 ends the message list; 1,500 is stored
                // as 1500.
                Assert.Equal("조정요금이 생성되었습니다", Ui.Messages.Last());
                // Convert.ToString makes the four columns comparable as strings whatever their SQL
                // types.
                Assert.Equal(new[] { "2", "2", "0", "1500" }, OtherStore(other, "R_FEE_YN, R_CONN_YN, F_REQYN, F_ADJUST_AMT").ItemArray.Select(Convert.ToString));
                Ui.Find<ComboBox>(form, "TR_FEE_YN").SelectedIndex = 0;
                // button80 reapplies the fee flag as the head-office standard and brings R_FEE_YN
                // back to "1".
                Ui.Click(form, "button80");
                Assert.Contains("본사 회원사 상점에 요금여부 기준적용하시겠습니까", Ui.Messages);
                Assert.Equal("1", OtherStore(other, "R_FEE_YN")[0]);
            });
        }

        [Fact]
        public void ContractUseCountIsSavedForTheStore()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("사용횟수");
                Create(form, name);
                Search(form, name);
                Ui.Messages.Clear();
                // textBox6 holds the contract use count, which button73 saves for the shown store
                // only.
                Ui.Find<TextBox>(form, "textBox6").Text = "30";
                Ui.Click(form, "button73");

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                Assert.Equal("30", OtherStore(name, "R_CONTRACT_USECNT")[0]);
            });
        }

        [Fact]
        public void ParentBranchLinkIsSavedAndShownByName()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("상위지사");
                Create(form, name);
                Search(form, name);
                // comboBox2 lists branches by code. After button75 saves F_BRAN_CDS, a new Search
                // shows the name 본사 for that code.
                Ui.Find<ComboBox>(form, "comboBox2").SelectedValue = "00001";
                Ui.Click(form, "button75");

                Assert.Equal("00001", OtherStore(name, "F_BRAN_CDS")[0]);
                Search(form, name);
                Assert.Equal("본사", Ui.Find<ComboBox>(form, "comboBox2").Text);
            });
        }

        [Fact]
        public void StorePopupsOpenWithTheStoresKeys()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("팝업상점");
                Create(form, name);
                Search(form, name);
                Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
                // T_SEQ is read after Search and before cmdTax shows the panel that holds the
                // popup buttons.
                string seq = Ui.Find<TextBox>(form, "T_SEQ").Text;
                Ui.Click(form, "cmdTax");
                // Each button opens one popup. The Single calls below expect exactly one of each,
                // carrying s_company's branch and the store's keys or name.
                foreach (string button in new[] { "button66", "button69", "button47", "button58", "button9" })
                {
                    Ui.Click(form, button);
                }
                Ui.Pump(50);

                FrmCustKisa kisa = Application.OpenForms.OfType<FrmCustKisa>().Single();
                Assert.Equal(new[] { "00001", seq }, new[] { kisa.p_bran, kisa.p_seq });
                FrmCustKisam kisam = Application.OpenForms.OfType<FrmCustKisam>().Single();
                Assert.Equal(new[] { "00001", seq }, new[] { kisam.p_bran1, kisam.p_seq1 });
                Assert.Equal("00001", Application.OpenForms.OfType<FrmFarconfig>().Single().p_brancd);
                Assert.Equal(name, Application.OpenForms.OfType<FrmAddrdevl1>().Single().p_nm);
                Assert.Single(Application.OpenForms.OfType<FrmCustExl>());
            });
        }

        // Shows the tab page that holds the control, as the user does before using it.
        private static void ShowTabOf(FrmCustomer form, string name)
        {
            Control control = Ui.Find<Control>(form, name);
            while (!(control is TabPage)) control = control.Parent;
            // Only pages of tabControl1 are selected this way. Visible stays false for a control
            // on an unselected page, so callers show the page before reading it.
            Ui.Find<TabControl>(form, "tabControl1").SelectedTab = (TabPage)control;
            Ui.Pump(50);
        }

        [Fact]
        public void DatePresetsSetTheRangeFromTheMenuAndTheMonthBox()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                ShowTabOf(form, "s_month");
                PictureBox calendar = Ui.Find<PictureBox>(form, "imgCalendar");
                // The 최근3일 item sets T_REGDTE2 to four days before today and T_REGDTE1 to
                // yesterday.
                calendar.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "최근3일").PerformClick();

                Assert.Equal(DateTime.Today.AddDays(-4), Ui.Find<DateTimePicker>(form, "T_REGDTE2").Value.Date);
                Assert.Equal(DateTime.Today.AddDays(-1), Ui.Find<DateTimePicker>(form, "T_REGDTE1").Value.Date);
                Ui.Find<DateTimePicker>(form, "T_REGDTE2").Value = new DateTime(2024, 6, 10);
                // s_month index 1 gives the second month of the year held in T_REGDTE2. With a
                // leap year there, the range runs from day 1 to day 29.
                Ui.Find<ComboBox>(form, "s_month").SelectedIndex = 1;
                Assert.Equal(new DateTime(2024, 2, 1), Ui.Find<DateTimePicker>(form, "T_REGDTE2").Value.Date);
                Assert.Equal(new DateTime(2024, 2, 29), Ui.Find<DateTimePicker>(form, "T_REGDTE1").Value.Date);
            });
        }

        // A month preset gives one month of one year (the year its code reads), also when the range spans two years.
        [Theory]
        [InlineData("s_month1", "T_DTE", "T_DTE1", "2월", 2025)]
        [InlineData("s_month1", "T_DTE", "T_DTE1", "5월", 2025)]
        [InlineData("s_month3", "T_DTE7", "T_DTE8", "2월", 2024)]
        [InlineData("s_month3", "T_DTE7", "T_DTE8", "5월", 2024)]
        public void MonthPresetKeepsTheRangeInOneYear(string month, string start, string end, string pick, int year)
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                ShowTabOf(form, month);
                // Start and end span a change of year, December of one year to January of the
                // next.
                Ui.Find<DateTimePicker>(form, start).Value = new DateTime(2024, 12, 1);
                Ui.Find<DateTimePicker>(form, end).Value = new DateTime(2025, 1, 31);
                // pick such as 5월 is trimmed to 5, and index 4 is selected.
                int m = int.Parse(pick.TrimEnd('월'));
                Ui.Find<ComboBox>(form, month).SelectedIndex = m - 1;

                // The data shows which year each box keeps: s_month1 uses the end's year and
                // s_month3 the start's year.
                Assert.Equal(new DateTime(year, m, 1), Ui.Find<DateTimePicker>(form, start).Value.Date);
                Assert.Equal(new DateTime(year, m, DateTime.DaysInMonth(year, m)), Ui.Find<DateTimePicker>(form, end).Value.Date);
            });
        }

        private static string[] Names(FrmCustomer form)
        {
            // The names are sorted, so assertions do not depend on list order.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F_CUST_COMPNM"].Value.ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void SearchFiltersByBranchPayTypeClassAndStoreType()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string p = Unique("필터");
                // Four rows: A has class 4, pay 2 and type 1; B has class 1, pay 1 and type 1; C
                // has class 4, pay 1 and type 7; D matches B but belongs to branch 00099.
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_CLASS, F_PAY_GBN, F_CUST_GB) values ('00001', @p0 + 'A', '', '', '4', '2', '1')"
                    + " insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_CLASS, F_PAY_GBN, F_CUST_GB) values ('00001', @p0 + 'B', '', '', '1', '1', '1')"
                    + " insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_CLASS, F_PAY_GBN, F_CUST_GB) values ('00001', @p0 + 'C', '', '', '4', '1', '7')"
                    + " insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_CLASS, F_PAY_GBN, F_CUST_GB) values ('00099', @p0 + 'D', '', '', '1', '1', '1') select 1", p);
                ComboBox branch = Ui.Find<ComboBox>(form, "s_company");
                // An empty branch value searches every branch and lists A, B and D. C is left out,
                // since type 7 is listed only with checkBox2 ticked.
                branch.SelectedValue = "";
                Search(form, p);
                Assert.Equal(new[] { p + "A", p + "B", p + "D" }, Names(form));
                branch.SelectedValue = "00001";
                Search(form, p);
                Assert.Equal(new[] { p + "A", p + "B" }, Names(form));
                // With branch 00001 the list holds A and B, yet the count reads 3: it also counts
                // C, which the list leaves out.
                Assert.Equal("총고객수 : 3", Ui.Find<TextBox>(form, "textBox2").Text);
                // s_etc4 value 1 keeps only B, the row whose class and pay are both 1.
                Ui.Find<ComboBox>(form, "s_etc4").SelectedValue = "1";
                Search(form, p);
                Assert.Equal(new[] { p + "B" }, Names(form));
                Ui.Find<ComboBox>(form, "s_etc4").SelectedValue = "";
                // With s_etc4 cleared, checkBox1 leaves only A, the row with class 4 and pay 2.
                Ui.Find<CheckBox>(form, "checkBox1").Checked = true;
                Search(form, p);
                Assert.Equal(new[] { p + "A" }, Names(form));
                // Adding checkBox2 leaves only C, the type 7 row.
                Ui.Find<CheckBox>(form, "checkBox2").Checked = true;
                Search(form, p);
                Assert.Equal(new[] { p + "C" }, Names(form));
            });
        }

        [Fact]
        public void ScrollingToTheLastRowsLoadsTheNextFifty()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string p = Unique("페이지");
                // Each pool row yields one customer, so the two pool counts give the number of
                // rows inserted without fixed numbers.
                int pool = Convert.ToInt32(Ui.Query("select count(*) as n from N_DEPNOW").Rows[0]["n"]);
                int pool1 = Convert.ToInt32(Ui.Query("select count(*) as n from N_DEPNOW1").Rows[0]["n"]);
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_GB, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS) select '00001', '1', @p0 + F_DEPNO, '', '' from N_DEPNOW"
                    + " insert into N_CUSTOMER (F_BRAN_CD, F_CUST_GB, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS) select '00001', '1', @p0 + 'x' + F_DEPNO, '', '' from N_DEPNOW1 select 1", p);
                ShowTabOf(form, "dataGridView1");
                Search(form, p);
                DataGridView grid = Grid(form);
                // The first search shows all the new rows at once.
                Assert.Equal(pool + pool1, grid.Rows.Count);
                Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_GB, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS) select '00001', '1', @p0 + 'y' + F_DEPNO, '', '' from N_DEPNOW select 1", p);
                Search(form, p);
                // After pool more rows are added, the list stops at 50 while textBox2 counts all 2
                // * pool + pool1. With pool 30 and pool1 10, it would show 50 of 70.
                Assert.Equal(50, grid.Rows.Count);
                Assert.Equal("총고객수 : " + (2 * pool + pool1), Ui.Find<TextBox>(form, "textBox2").Text);
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // GetDisplayedRowsCount gives how many rows fit on screen. A new scroll value of
                // 50 - shown puts the last visible row at index 49, the last one loaded. With 20
                // shown, the value 30 shows rows 30 to 49.
                int shown = (int)typeof(FrmCustomer).GetMethod("GetDisplayedRowsCount", flags).Invoke(form, null);
                typeof(FrmCustomer).GetMethod("dataGridView1_Scroll", flags).Invoke(form,
                    new object[] { grid, new ScrollEventArgs(ScrollEventType.SmallIncrement, 49 - shown, 50 - shown) });

                // The scroll to the end loads the remaining rows, so every match is now listed.
                Assert.Equal(2 * pool + pool1, grid.Rows.Count);
            });
        }

        // A call-sharing branch (05005, F_BRAN_CALLGB 1, group 03) gets its 전체 entry from the query alone.
        [Fact]
        public void CallSharingBranchOpensTheScreenWithItsBranches()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open("comp_call");
                ComboBox company = Ui.Find<ComboBox>(form, "s_company");

                // The items are KeyValuePair<string, string>. The first three keys are the empty
                // 전체 entry, 05004 and 05005.
                Assert.Equal(new[] { "", "05004", "05005" }, company.Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().Select(i => i.Key).Take(3));
                // The selection starts on 05004 rather than on the empty entry.
                Assert.Equal("05004", company.SelectedValue);
            });
        }

        // 조정요금배분 shows only for a login branch with additional fees (F_ADDFEE_YN "Y"); the map, coordinate,
        // VAT, contract and parent-branch controls only for head office 00001 (admin; kisa6 is of 00061, group 04).
        [Theory]
        [InlineData("admin", false, true)]
        [InlineData("kisa6", true, false)]
        public void AdjustFeeAndHeadOfficeControlsShowByLoginBranch(string id, bool shown, bool headOffice)
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open(id);
                // button81 sits on a tab page, so its page is shown before Visible is read.
                ShowTabOf(form, "button81");

                Assert.Equal(shown, Ui.Find<Button>(form, "button81").Visible);
                string[] names = { "label190", "label189", "textBox10", "textBox7", "label187", "txtlat1", "label186", "txtlng1", "button80", "button79",
                    "label183", "textBox6", "button73", "button75", "comboBox2", "button74", "T_VAT_CHK", "T_VAT_CHK1", "chkvat", "label168" };
                Ui.Click(form, "cmdTax"); // 요금/계약 opens the panel that holds chkvat and label168
                // Each name's page is shown before its Visible is read. For kisa6 none of them
                // should be visible, and for admin all of them, in the listed order.
                Assert.Equal(headOffice ? names : new string[0], names.Where(n => { ShowTabOf(form, n); return Ui.Find<Control>(form, n).Visible; }));
            });
        }

        [Fact]
        public void FeePanelSaveStoresEachFareInItsColumnAndShowsItBack()
        {
            Ui.Run(() =>
            {
                string name = Unique("요금저장");
                FrmCustomer form = OpenFeePanel(name);
                Ui.Find<TextBox>(form, "TR_BASIC_AMT").Text = "3,500";
                Ui.Find<TextBox>(form, "TR_BASIC_DISTANCE").Text = "2";
                Ui.Find<TextBox>(form, "TR_ADD_METER").Text = "500";
                Ui.Find<TextBox>(form, "TR_ADD_AMT").Text = "600";
                // The combo indexes are stored as index plus one: TR_SALE_METHOD 1 becomes "2" and
                // TR_TIME_STD 12 becomes "13". T_TAX_GBN index 1 is stored as "1".
                Ui.Find<ComboBox>(form, "TR_SALE_METHOD").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "TR_TIME_STD").SelectedIndex = 12;
                Ui.Find<ComboBox>(form, "T_TAX_GBN").SelectedIndex = 1;
                Ui.Find<TextBox>(form, "T_ADJUST_AMT").Text = "3,000";
                Ui.Click(form, "cmdSaveTax");

                // F_ADJUST_AMT is converted to varchar in the query so that all eight values
                // compare as strings; 3,000 is stored as 3000.
                Assert.Equal(new object[] { "3500", "2", "500", "600", "2", "13", "1", "3000" },
                    OtherStore(name, "R_BASIC_AMT, R_BASIC_DISTANCE, R_ADD_METER, R_ADD_AMT, R_SALE_METHOD, R_TIME_STD, F_TAX_GBN, convert(varchar, F_ADJUST_AMT)").ItemArray);
                Search(form, name);
                // After a fresh Search the basic amount may show a thousands comma, which is
                // stripped before comparing.
                Assert.Equal("3500", Ui.Find<TextBox>(form, "TR_BASIC_AMT").Text.Replace(",", ""));
                Assert.Equal(12, Ui.Find<ComboBox>(form, "TR_TIME_STD").SelectedIndex);
                // Index 1 of TR_SALE_METHOD reads back as 현금거래.
                Assert.Equal("현금거래", Ui.Find<ComboBox>(form, "TR_SALE_METHOD").Text);
            });
        }
    }
}
