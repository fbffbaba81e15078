/*
 * Exercises the driver-management screen FrmKisa against the database, as the head office
 * ("admin") and as branch users such as "kisa6". Each test seeds drivers through NewDriver and
 * other rows through Ui.Exec, opens the screen through the main window's menu, and works it by
 * setting controls, clicking buttons or invoking private handlers with Raise. Checks cover the
 * grids and boxes, the messages collected in Ui.Messages, and the saved rows. Names from Unique
 * keep a search to the test's own drivers. WhenShown serves modal dialogs and must be armed before
 * the click that opens one, since that click does not return until the dialog closes.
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
    public class KisaTests
    {
        // Logs in and opens the driver screen as the main window's menu does.
        private static FrmKisa Open(string id = "admin")
        {
            // Each call logs in again and builds a new main window, so Single only looks at that
            // window's children and fails if the menu opened none or several.
            Ui.Login(id);
            SUBPRJ main = new SUBPRJ();
            main.Show();
            // Find searches nested menu items too; PerformClick runs the menu's own handler, and
            // Pump lets the child window load.
            main.Controls.OfType<MenuStrip>().First().Items.Find("기사관리ToolStripMenuItem", true)[0].PerformClick();
            Ui.Pump();
            return main.MdiChildren.OfType<FrmKisa>().Single();
        }

        private static string Value(string sql, params object[] values)
        {
            // Returns the first cell of the first row as text; a DBNull gives "", and a query with
            // no rows throws.
            return Ui.Query(sql, values).Rows[0][0].ToString();
        }

        // A driver of the branch with a unique name and phone; returns his F_SEQ.
        private static string NewDriver(string bran, string name, decimal amt = 0, string taxyn = "N", string status = "1")
        {
            // Eight digits from the eleventh on of the tick count: ticks 638712345678901234 give
            // 01078901234.
            string phone = "010" + DateTime.Now.Ticks.ToString().Substring(10, 8);
            // Every seeded driver gets number '900', vehicle type '01', status from the argument,
            // commissions 0.2 and 0.2, F_KISA_AMT1 0 and the given reserve and tax flag. Later
            // tests rely on these: type 01 shows as "오토바이", 0.2 as "20", and a listed name as
            // "900" plus the name.
            Ui.Exec("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_CARGB, F_KISA_JOBGB, F_KISA_JOBTYPE, F_KISA_STATUS, F_DELYN,"
                + " F_KISA_BANKCD, F_KISA_OUTREQ, F_KISA_AMT, F_KISA_AMT1, F_KISA_KFEE, F_KISA_JFEE, F_KISA_JFEE1, F_KISA_JFEEFLUS, F_KISA_TAXYN)"
                + " values (@p0, '900', @p1, @p2, '01', '01', '1', @p3, '1', '003', '1', @p4, 0, 0.2, 0.2, 0, 0, @p5)", bran, name, phone, status, amt, taxyn);
            // max picks the newest row if the name was used before.
            return Value("select max(F_SEQ) from N_KISA where F_KISA_NM = @p0", name);
        }

        private static string Unique(string prefix)
        {
            // Six digits from the tenth on of the tick count: for an 18-digit count such as
            // 638712345678901234 this gives "678901", which steps every 0.1 ms and repeats after
            // 100 seconds.
            return prefix + DateTime.Now.Ticks.ToString().Substring(9, 6);
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        private static void Tab(FrmKisa form, string page)
        {
            // Pump lets the tab's own change handlers run before the test uses the page.
            Find<TabControl>(form, "tabControl1").SelectedTab = Find<TabPage>(form, page);
            Ui.Pump(50);
        }

        // Runs one of the screen's handlers as its control raises it.
        private static void Raise(object form, string handler, object sender, EventArgs e)
        {
            // Only a non-public instance method is found; a wrong name gives null and a
            // NullReferenceException, and an exception in the handler arrives wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });
        }

        // Searches the driver tab for one name and makes his row current.
        private static DataGridView Search(FrmKisa form, string name)
        {
            Find<TextBox>(form, "S_KISA_NM").Text = name;
            // Rows[0] below throws if the search found nothing.
            Ui.Click(form, "cmdInq");
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            // Setting CurrentCell raises no CellClick, so the handler that fills the edit panel is
            // raised by hand with the same column 4 and row 0.
            grid.CurrentCell = grid.Rows[0].Cells[4];
            Raise(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(4, 0));
            return grid;
        }

        // Acts on a modal dialog of type T once it is up, then closes it.
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Forms timer ticks on the UI thread and keeps ticking inside a modal dialog's
            // message loop, so the action runs while ShowDialog is still blocking the click.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Ticks before the dialog is visible are ignored; polling goes on every 100 ms.
                if (dialog == null || !dialog.Visible) return;
                // Stopping first makes the action run once only; closing the dialog afterwards
                // lets the blocked click return.
                timer.Stop();
                act(dialog);
                dialog.Close();
            };
            timer.Start();
        }

        [Fact]
        public void OpeningTheScreenLoadsTheCodeListsAndTheDrivers()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();

                Assert.Empty(Ui.Messages);
                // The vehicle-type box offers 19 entries, and the search's type starts at "전체".
                Assert.Equal(19, Find<ComboBox>(form, "T_KISA_CARGB").Items.Count);
                Assert.Equal("전체", Find<ComboBox>(form, "S_KISA_CARGB").Text);
                // The head office's branch filter starts on 00001, and the grid must include the
                // existing driver 김철수.
                Assert.Equal("00001", Find<ComboBox>(form, "s_company").SelectedValue);
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["F_KISA_NM"].Value.ToString() == "김철수");
                Assert.StartsWith("총기사수 : ", Find<TextBox>(form, "textBox2").Text);
            });
        }

        [Fact]
        public void SearchFindsADriverByNameAndShowsHisDetailsAndAreas()
        {
            Ui.Run(() =>
            {
                string name = Unique("검색");
                string seq = NewDriver("00001", name);
                // The service area is stored per driver in N_KISA_SIGU and shown in T_KISA_AREA.
                Ui.Exec("insert into N_KISA_SIGU (F_SEQ, F_ADDR_NAME_2) values (@p0, '마포구')", int.Parse(seq));
                FrmKisa form = Open();

                DataGridView grid = Search(form, name);

                // A unique name gives one row, and the count box reads "총기사수 : 1".
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("총기사수 : 1", Find<TextBox>(form, "textBox2").Text);
                Assert.Equal(seq, Find<TextBox>(form, "T_SEQ").Text);
                Assert.Equal(name, Find<TextBox>(form, "T_KISA_NM").Text);
                Assert.Equal("오토바이", Find<ComboBox>(form, "T_KISA_CARGB").Text);
                Assert.Equal("마포구", Find<TextBox>(form, "T_KISA_AREA").Text);
            });
        }

        [Fact]
        public void RetiredDriversAreLeftOutUnlessAskedForAndShownGrey()
        {
            Ui.Run(() =>
            {
                string name = Unique("퇴사");
                // Status '8' is the retired status: a plain search leaves him out.
                NewDriver("00001", name, status: "8");
                FrmKisa form = Open();
                Find<TextBox>(form, "S_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq");
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                Assert.Equal(0, grid.RowCount);

                // checkBox3 brings retired drivers in, shown as "퇴사" with column 4 painted
                // LightGray.
                Find<CheckBox>(form, "checkBox3").Checked = true;
                Ui.Click(form, "cmdInq");

                Assert.Equal(1, grid.RowCount);
                Assert.Equal("퇴사", grid.Rows[0].Cells["F_KISA_STATUS"].Value);
                Assert.Equal(System.Drawing.Color.LightGray, grid.Rows[0].Cells[4].Style.BackColor);
            });
        }

        [Fact]
        public void ANewDriverIsSavedAndAnEditKeepsHisReserve()
        {
            Ui.Run(() =>
            {
                string name = Unique("신규");
                string phone = "010" + DateTime.Now.Ticks.ToString().Substring(10, 8);
                FrmKisa form = Open();
                Ui.Click(form, "cmdNew");
                Find<TextBox>(form, "T_KISA_NM").Text = name;
                // The phone is typed with dashes, as 010-7890-1234, and must be stored without
                // them.
                Find<TextBox>(form, "T_KISA_HPNO").Text = phone.Substring(0, 3) + "-" + phone.Substring(3, 4) + "-" + phone.Substring(7);
                Find<TextBox>(form, "T_KISA_BUN").Text = "777";
                Find<TextBox>(form, "T_KISA_ADDR").Text = "서울 강남구";

                Ui.Click(form, "cmdSave");

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                DataTable row = Ui.Query("select * from N_KISA where F_KISA_NM = @p0", name);
                Assert.Equal(1, row.Rows.Count);
                Assert.Equal(phone, row.Rows[0]["F_KISA_HPNO"]);
                Assert.Equal("00001", row.Rows[0]["F_BRAN_CD"]);
                // With no type chosen a new driver is saved with vehicle type "03", and the
                // branch's name "(주)가나다상사" is stored in F_KISA_DEPNO_NAME1.
                Assert.Equal("03", row.Rows[0]["F_KISA_CARGB"]);
                Assert.Equal("(주)가나다상사", row.Rows[0]["F_KISA_DEPNO_NAME1"]);

                // An edit (in a branch that shows reserves) keeps the driver's reserve F_KISA_AMT.
                name = Unique("수정");
                // Branch 00061 shows reserves; the reserve is 12000, and F_KISA_AMT1 is set to 500
                // to differ from it.
                string seq = NewDriver("00061", name, 12000);
                Ui.Exec("update N_KISA set F_KISA_AMT1 = 500 where F_SEQ = @p0", int.Parse(seq));
                form = Open("kisa6");
                Search(form, name);
                Find<TextBox>(form, "T_KISA_MEMO").Text = "메모 수정";
                Ui.Click(form, "cmdSave");

                row = Ui.Query("select F_KISA_MEMO, F_KISA_AMT, F_BRAN_CD from N_KISA where F_SEQ = @p0", int.Parse(seq));
                Assert.Equal("메모 수정", row.Rows[0]["F_KISA_MEMO"]);
                Assert.Equal("00061", row.Rows[0]["F_BRAN_CD"]);
                // After saving a memo change the reserve is still 12000, not the 500 of
                // F_KISA_AMT1.
                Assert.Equal(12000m, row.Rows[0]["F_KISA_AMT"]);

                // In a branch that hides reserves the list shows 0, and an edit still keeps the reserve.
                name = Unique("적립숨김");
                seq = NewDriver("00001", name, 100000);
                form = Open();
                Search(form, name);
                // Branch 00001 shows 0 in place of the 100000 reserve, yet saving that form must
                // leave 100000 stored.
                Assert.Equal("0", Find<TextBox>(form, "T_KISA_AMT1").Text);
                Ui.Click(form, "cmdSave");
                Assert.Equal("100000", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
            });
        }

        [Fact]
        public void APhoneOfAnActiveDriverIsRefusedButARetiredOnesIsFree()
        {
            Ui.Run(() =>
            {
                string active = NewDriver("00001", Unique("사용중"));
                string retired = NewDriver("00001", Unique("퇴직"), status: "8");
                FrmKisa form = Open();
                Ui.Click(form, "cmdNew");
                string name = Unique("중복");
                Find<TextBox>(form, "T_KISA_NM").Text = name;
                Find<TextBox>(form, "T_KISA_BUN").Text = "778";
                // The new driver is given the active driver's stored phone.
                Find<TextBox>(form, "T_KISA_HPNO").Text = Value("select F_KISA_HPNO from N_KISA where F_SEQ = @p0", int.Parse(active));
                Ui.Click(form, "cmdSave");

                Assert.Single(Ui.Messages);
                // The refusal names where the number is registered, here the head office "본사(",
                // and nothing is saved.
                Assert.EndsWith(" 에 가입되어있습니다.", Ui.Messages[0]);
                Assert.Contains("본사(", Ui.Messages[0]);
                Assert.Equal("0", Value("select count(*) from N_KISA where F_KISA_NM = @p0", name));

                Ui.Messages.Clear();
                // The same form, now with the retired driver's phone, saves once.
                Find<TextBox>(form, "T_KISA_HPNO").Text = Value("select F_KISA_HPNO from N_KISA where F_SEQ = @p0", int.Parse(retired));
                Ui.Click(form, "cmdSave");
                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                Assert.Equal("1", Value("select count(*) from N_KISA where F_KISA_NM = @p0", name));
            });
        }

        /// <summary>
        /// Each row breaks one rule in the order the save checks them: name, phone, number, then a
        /// number with a letter, as "7a".
        /// </summary>
        [Theory]
        [InlineData("", "", "778", "기사명을 입력하세요")]
        [InlineData("홍", "", "778", "핸드폰을 입력하세요")]
        [InlineData("홍", "01099998888", "", "기사번호를 입력하세요")]
        [InlineData("홍", "01099998888", "7a", "기사번호를 숫자로 입력하세요")]
        public void SaveNeedsNamePhoneAndANumericDriverNumber(string name, string phone, string bun, string message)
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();
                Ui.Click(form, "cmdNew");
                Find<TextBox>(form, "T_KISA_NM").Text = name;
                Find<TextBox>(form, "T_KISA_HPNO").Text = phone;
                Find<TextBox>(form, "T_KISA_BUN").Text = bun;
                Ui.Click(form, "cmdSave");
                Assert.Equal(new[] { message }, Ui.Messages);
            });
        }

        [Fact]
        public void DoubleClickOpensTheDriverDetailWindow()
        {
            Ui.Run(() =>
            {
                string name = Unique("상세");
                string seq = NewDriver("00001", name);
                FrmKisa form = Open();
                DataGridView grid = Search(form, name);

                Raise(form, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(4, 0));
                // Pump lets the detail window show; Single fails unless exactly one is open.
                Ui.Pump();

                FrmKisaInfo info = Application.OpenForms.OfType<FrmKisaInfo>().Single();
                Assert.Equal(seq, info.Order_kisaseq);
                Assert.Equal(name, info.p_KISA_NM);
                // The detail window receives the driver's sequence and name, and its grid lists
                // him in column 1.
                Assert.Equal(name, Find<DataGridView>(info, "dataGridView1").Rows[0].Cells[1].Value);
            });
        }

        [Fact]
        public void TickedDriversAreMarkedBadListedAndCleared()
        {
            Ui.Run(() =>
            {
                string name = Unique("불량");
                string seq = NewDriver("00001", name);
                FrmKisa form = Open();
                DataGridView grid = Search(form, name);
                // Ticking column 0 selects the row for cmdBad.
                grid.Rows[0].Cells[0].Value = true;
                Ui.Click(form, "cmdBad");
                Assert.Equal("Y", Value("select F_KISA_BADYN from N_KISA where F_SEQ = @p0", int.Parse(seq)));

                Tab(form, "tabPage2");
                Find<TextBox>(form, "B_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq1");
                DataGridView bad = Find<DataGridView>(form, "dataGridView2");
                // The bad-driver list on tabPage2 shows the sequence and type name; ticking it
                // there lets cmdGood clear the mark.
                Assert.Equal(seq, bad.Rows[0].Cells["bd_SEQ"].Value.ToString());
                Assert.Equal("오토바이", bad.Rows[0].Cells["bd_KISA_CARGBNM"].Value);
                bad.Rows[0].Cells[0].Value = true;
                Ui.Click(form, "cmdGood");

                // Both confirmation questions are collected in Ui.Messages along with the results,
                // and the actions go through.
                Assert.Equal(new[] { "불량기사로 등록하시겠습니까?", "불량기사로 등록되었습니다", "불량기사를 해제하시겠습니까?", "불량기사 해제되었습니다" }, Ui.Messages);
                Assert.Equal("N", Value("select F_KISA_BADYN from N_KISA where F_SEQ = @p0", int.Parse(seq)));
            });
        }

        [Fact]
        public void AVirtualAccountIsAssignedReleasedAndReleasedForTheWholeBranch()
        {
            Ui.Run(() =>
            {
                string name = Unique("계좌");
                string seq = NewDriver("00001", name);
                FrmKisa form = Open();
                Search(form, name);
                // button1 assigns a virtual account: the driver's F_KISA_KDEPNO and the account's
                // row in N_DEPNOW must both point to each other.
                Ui.Click(form, "button1");
                string account = Find<TextBox>(form, "T_KISA_KDEPNO").Text;
                Assert.NotEqual("", account);
                Assert.Equal(account, Value("select F_KISA_KDEPNO from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                Assert.Equal(seq, Value("select F_SEQ from N_DEPNOW where F_DEPNO = @p0", account));

                // button25 releases it: the box empties, and the account's F_SEQ reads "" (null or
                // empty).
                Ui.Click(form, "button25");
                Assert.Equal("", Find<TextBox>(form, "T_KISA_KDEPNO").Text);
                Assert.Equal("", Value("select F_SEQ from N_DEPNOW where F_DEPNO = @p0", account));

                // Assigning again gives back the same account, which button33 then releases with
                // every account of the branch.
                Ui.Click(form, "button1");
                Assert.Equal(account, Find<TextBox>(form, "T_KISA_KDEPNO").Text);
                Ui.Click(form, "button33");
                Assert.Equal("", Value("select isnull(F_KISA_KDEPNO, '') from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                Assert.Equal("", Value("select F_SEQ from N_DEPNOW where F_DEPNO = @p0", account));
                // The single release and the whole-branch release each add only their question to
                // Ui.Messages.
                Assert.Equal(new[] { "가상계좌가 부여되었습니다", "가상계좌를 삭제 하시겠습니까?", "가상계좌가 부여되었습니다", "기사 가상계좌 전체 삭제하시겠습니까" }, Ui.Messages);
            });
        }

        [Fact]
        public void AReserveDepositFromTheEditPanelRaisesTheBalanceAndTakesItFromTheCompany()
        {
            Ui.Run(() =>
            {
                string name = Unique("적립");
                string seq = NewDriver("00061", name, 1000);
                // The company's reserve is read first so the deduction can be checked against it.
                decimal company = decimal.Parse(Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = '00061'"));
                FrmKisa form = Open("kisa6");
                Search(form, name);
                // button7 opens the reserve panel panel5; the amount is typed with a thousands
                // comma.
                Ui.Click(form, "button7");
                Assert.True(Find<Panel>(form, "panel5").Visible);
                Find<TextBox>(form, "T_AMT1").Text = "20,000";
                Find<TextBox>(form, "T_BIGO1").Text = "보너스";
                // checkBox1 takes the deposit from the company's reserve; button10 posts it.
                Find<CheckBox>(form, "checkBox1").Checked = true;
                Ui.Click(form, "button10");

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                // 1000 held plus 20000 deposited gives 21000, stored and shown in T_KISA_AMT1.
                Assert.Equal("21000", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                Assert.Equal("21000", Find<TextBox>(form, "T_KISA_AMT1").Text);
                DataTable move = Ui.Query("select F_AMT, F_BIGO, F_CURAMT from N_ALLOWANCE where F_GBN = '1' and F_SEQ = @p0", seq);
                Assert.Equal(20000m, move.Rows[0]["F_AMT"]);
                // The move's note is the typed note, " /", the user id and " 배차원"; F_CURAMT holds
                // the balance after the move.
                Assert.Equal("보너스 /kisa6 배차원", move.Rows[0]["F_BIGO"]);
                Assert.Equal(21000m, move.Rows[0]["F_CURAMT"]);
                // The company row is F_GBN '3' with the branch code as F_SEQ and -20000; its note
                // starts with the driver's name.
                Assert.Equal((company - 20000).ToString(), Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = '00061'"));
                Assert.Equal(name + " 회사적립금차감 kisa6 배차원",
                    Value("select F_BIGO from N_ALLOWANCE where F_GBN = '3' and F_SEQ = '00061' and F_AMT = -20000 order by SEQ desc"));
            });
        }

        [Fact]
        public void AWithdrawalOfATaxedDriverTakesTheFeeAndVat()
        {
            Ui.Run(() =>
            {
                string name = Unique("출금");
                string seq = NewDriver("00061", name, 50000, "Y");
                FrmKisa form = Open("kisa6");
                Search(form, name);
                Ui.Click(form, "button7");
                Find<TextBox>(form, "T_AMT1").Text = "-10000";
                Ui.Click(form, "button10");

                // With tax flag Y, a 10000 withdrawal adds a fee of 300 and a tenth of it, 30, so
                // 10330 leaves: 50000 - 10330 = 39670.
                Assert.Equal("39670", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                DataTable move = Ui.Query("select F_AMT, F_TAX, F_TAX1 from N_ALLOWANCE where F_GBN = '1' and F_SEQ = @p0", seq);
                Assert.Equal(-10330m, move.Rows[0]["F_AMT"]);
                Assert.Equal(-300m, move.Rows[0]["F_TAX"]);
                Assert.Equal(-30m, move.Rows[0]["F_TAX1"]);
            });
        }

        [Fact]
        public void AWithdrawalBelowZeroAndADepositBeyondTheCompanyReserveAreRefused()
        {
            Ui.Run(() =>
            {
                string name = Unique("부족");
                string seq = NewDriver("00061", name, 5000);
                FrmKisa form = Open("kisa6");
                Search(form, name);
                Ui.Click(form, "button7");
                // 5000 - 6000 is below zero and is refused.
                Find<TextBox>(form, "T_AMT1").Text = "-6000";
                Ui.Click(form, "button10");
                // 900000000 is beyond the company's reserve and is refused; neither attempt may
                // change the balance or write a move.
                Find<TextBox>(form, "T_AMT1").Text = "900000000";
                Find<CheckBox>(form, "checkBox1").Checked = true;
                Ui.Click(form, "button10");

                Assert.Equal(new[] { "기사 적립금잔액이 부족합니다 0원 이상 가능합니다", "회원사 적립금잔액이 부족합니다 잔액이 0원 이상 가능합니다" }, Ui.Messages);
                Assert.Equal("5000", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                Assert.Equal("0", Value("select count(*) from N_ALLOWANCE where F_SEQ = @p0", seq));
            });
        }

        [Fact]
        public void TheReserveTabMovesMoneyPushesTheDriverAndEditsTheMemo()
        {
            Ui.Run(() =>
            {
                string name = Unique("적립탭");
                string seq = NewDriver("00061", name, 3000);
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage4");
                // tabPage4 searches with button14; the driver's row in dataGridView6 gives his
                // sequence.
                Find<TextBox>(form, "S_KISA_NM1").Text = name;
                Ui.Click(form, "button14");
                DataGridView drivers = Find<DataGridView>(form, "dataGridView6");
                Assert.Equal(seq, drivers.Rows[0].Cells["s1_kisa_seq"].Value.ToString());
                Find<TextBox>(form, "textBox4").Text = "5,000";
                Find<TextBox>(form, "textBox3").Text = "입금";
                // button23 deposits 5000: 3000 becomes 8000, and a chat message titled '적립금입금'
                // tells the driver.
                Ui.Click(form, "button23");

                Assert.Equal("8000", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                Assert.Equal("회사에서 5000원 입금했습니다",
                    Value("select F_TALK from N_KISA_CHAT where F_KISA_SEQ = @p0 and F_TITLE = '적립금입금'", int.Parse(seq)));
                DataGridView history = Find<DataGridView>(form, "dataGridView4");
                Assert.Equal(1, history.RowCount);
                // The driver grid and the one-row history are refreshed after the move.
                Assert.Equal("8000", drivers.Rows[0].Cells["s1_amt"].Value.ToString());

                // Clicking the move fills t_bigo11 with its note; button24 saves an edited note to
                // that N_ALLOWANCE row.
                Raise(form, "dataGridView4_CellClick", history, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("입금 /kisa6 배차원", Find<TextBox>(form, "t_bigo11").Text);
                Find<TextBox>(form, "t_bigo11").Text = "입금 정정";
                Ui.Click(form, "button24");
                string moveSeq = history.Rows[0].Cells["SEQ"].Value.ToString();
                Assert.Equal("입금 정정", Value("select F_BIGO from N_ALLOWANCE where SEQ = @p0", int.Parse(moveSeq)));

                // A double click opens the history window, whose "적요" column shows the edited
                // note.
                Raise(form, "dataGridView4_CellDoubleClick", history, new DataGridViewCellEventArgs(0, 0));
                Ui.Pump();
                Formkisaamthis his = Application.OpenForms.OfType<Formkisaamthis>().Single();
                Assert.Equal("입금 정정", Find<DataGridView>(his, "dataGridView1").Rows[0].Cells["적요"].Value);
                Assert.Equal(new[] { "저장되었습니다", "저장되었습니다" }, Ui.Messages);
            });
        }

        [Fact]
        public void TheLedgerListsTheDriversMovesOfTheBranchWithTotals()
        {
            Ui.Run(() =>
            {
                string name = Unique("원장");
                string seq = NewDriver("00061", name);
                string today = DateTime.Now.ToString("yyyyMMdd");
                // Two moves of today, +7000 and -2000, are written straight to N_ALLOWANCE.
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('1', @p0, 7000, '입금', @p1)", seq, today);
                Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('1', @p0, -2000, '출금', @p1)", seq, today);
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage5");
                Find<TextBox>(form, "S_KISA_NM2").Text = name;
                Ui.Click(form, "button15");
                // The ledger counts both and nets them: 7000 - 2000 = 5,000.
                Assert.Equal("2", Find<TextBox>(form, "txttotcnt1").Text);
                Assert.Equal("5,000", Find<TextBox>(form, "txttotsamt1").Text);

                // Filtering on "출금" keeps only the -2000 row; the name column shows the driver
                // number 900 before the name.
                Find<ComboBox>(form, "cbgbn").Text = "출금";
                Ui.Click(form, "button15");
                DataGridView grid = Find<DataGridView>(form, "dataGridView5");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("900" + name, grid.Rows[0].Cells["f_kisa_nm2"].Value);
            });
        }

        [Fact]
        public void ExtraFeeHistoryListsTheBranchsExtraFeesAndDailyDeductions()
        {
            Ui.Run(() =>
            {
                string name = Unique("추가");
                string today = DateTime.Now.ToString("yyyyMMdd");
                // The extra-fee note is "기사추가비 입금 " followed by the name; the daily-deduction note
                // has no space before the name.
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, F_BIGO, F_ORDER_RATE, F_ORDER_DTE) values ('00061', @p0, 3000, @p1)", "기사추가비 입금 " + name, today);
                Ui.Exec("insert into N_BRAN_AMTHIS (F_BRAN_CD, F_BIGO, F_ORDER_RATE, F_ORDER_DTE) values ('00061', @p0, 1000, @p1)", "기사일차금 입금" + name, today);
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage6");
                Find<TextBox>(form, "textBox9").Text = name;
                Find<ComboBox>(form, "comboBox1").Text = "추가비";
                Ui.Click(form, "button31");
                DataGridView grid = Find<DataGridView>(form, "dataGridView8");
                Assert.Equal(1, grid.RowCount);
                // With the "추가비" filter only the 3000 row is listed, and the name column shows the
                // text after the note's prefix.
                Assert.Equal(name, grid.Rows[0].Cells["f_kisa_nm1v"].Value);
                Assert.Equal("3,000", Find<TextBox>(form, "txttotsamt1").Text);

                // "전체" lists both, 3000 and 1000.
                Find<ComboBox>(form, "comboBox1").Text = "전체";
                Ui.Click(form, "button31");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("2", Find<TextBox>(form, "txttotcnt1").Text);
            });
        }

        [Fact]
        public void AttendanceCountsTheDaysAndAmountsOfTheMonth()
        {
            Ui.Run(() =>
            {
                string name = Unique("출근");
                string seq = NewDriver("00061", name);
                Ui.Exec("insert into N_KISA_INOUT (F_KISA_SEQ, F_BRAN_CD, F_INOUT_DTE, F_AMT) values (@p0, '00061', '20250303', 10000)", int.Parse(seq));
                Ui.Exec("insert into N_KISA_INOUT (F_KISA_SEQ, F_BRAN_CD, F_INOUT_DTE, F_AMT) values (@p0, '00061', '20250304', 12000)", int.Parse(seq));
                // The April row lies outside the month asked for.
                Ui.Exec("insert into N_KISA_INOUT (F_KISA_SEQ, F_BRAN_CD, F_INOUT_DTE, F_AMT) values (@p0, '00061', '20250401', 9000)", int.Parse(seq));
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage7");
                Find<ComboBox>(form, "comboBox2").Text = "2025";
                Find<ComboBox>(form, "s_month2").Text = "03";
                Find<TextBox>(form, "textBox10").Text = name;
                Ui.Click(form, "button45");

                DataGridView grid = Find<DataGridView>(form, "dataGridView7");
                Assert.Equal(1, grid.RowCount);
                // March has two days, 10000 + 12000 = 22,000, all in one grid row for the driver.
                Assert.Equal("2", Find<TextBox>(form, "txttotcnt1").Text);
                Assert.Equal("22,000", Find<TextBox>(form, "txttotsamt1").Text);
            });
        }

        [Fact]
        public void TheDriverListTabListsDriversByNameAndStatus()
        {
            Ui.Run(() =>
            {
                string name = Unique("명단");
                string seq = NewDriver("00061", name);
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage3");
                Find<TextBox>(form, "B_KISA_NM1").Text = name;
                Ui.Click(form, "button6");
                DataGridView grid = Find<DataGridView>(form, "dataGridView3");
                Assert.Equal(1, grid.RowCount);
                // This grid holds the sequence as text, so it is compared without ToString.
                Assert.Equal(seq, grid.Rows[0].Cells["bd_SEQ1"].Value);
                Assert.Equal(name, grid.Rows[0].Cells["bd_KISA_NM1"].Value);
                Assert.Equal("오토바이", grid.Rows[0].Cells["bd_KISA_CARGBNM1"].Value);

                // Filtering on status 8 leaves out the seeded driver, whose status is 1.
                Find<ComboBox>(form, "S_CUST_GB1").SelectedValue = "8";
                Ui.Click(form, "button6");
                Assert.Equal(0, grid.RowCount);
            });
        }

        [Fact]
        public void ExcelExportWritesTheVisibleColumnsOfTheGrid()
        {
            Ui.Run(() =>
            {
                string name = Unique("엑셀");
                string seq = NewDriver("00061", name);
                FrmKisa form = Open("kisa6");
                Tab(form, "tabPage3");
                Find<TextBox>(form, "B_KISA_NM1").Text = name;
                Ui.Click(form, "button6");
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                // The export prints the path of the file it wrote, so console output is captured
                // and the real writer restored in finally.
                Console.SetOut(output);
                try
                {
                    Ui.Click(form, "button5");
                }
                finally
                {
                    Console.SetOut(console);
                }
                // Pump gives the write time to finish before the file is read.
                Ui.Pump(400);
                string[] lines = File.ReadAllLines(output.ToString().Trim());
                // The file is tab-separated: a header, then one line per row starting with
                // sequence, branch code and name.
                Assert.StartsWith("순번\t회원사코드\t기사명\t", lines[0]);
                Assert.StartsWith(seq + "\t00061\t" + name + "\t", lines[1]);
            });
        }

        [Fact]
        public void ThePerDriverSettingPopupsSaveTheirTimesLimitsAndFees()
        {
            Ui.Run(() =>
            {
                string name = Unique("설정");
                string seq = NewDriver("00061", name);
                FrmKisa form = Open("kisa6");
                Search(form, name);
                // button28 opens panel12; button26 saves the work hours 0900 to 1200 and the count
                // 3.
                Ui.Click(form, "button28");
                Assert.True(Find<Panel>(form, "panel12").Visible);
                Find<TextBox>(form, "t_stime1").Text = "0900";
                Find<TextBox>(form, "t_etime1").Text = "1200";
                Find<TextBox>(form, "t_cnt1").Text = "3";
                Ui.Click(form, "button26");
                // button39 is clicked before each limit: button37 saves the cancel limit, button40
                // the order-limit time.
                Ui.Click(form, "button39");
                Find<TextBox>(form, "T_CANCEL_TIMEF").Text = "1800";
                Find<TextBox>(form, "T_CANCEL_CNT").Text = "2";
                Ui.Click(form, "button37");
                Ui.Click(form, "button39");
                Find<TextBox>(form, "T_ORDERLIMT_TIMEF").Text = "2200";
                Ui.Click(form, "button40");
                Panel limits = Find<Panel>(form, "panel15");
                // The close button must lie within the panel's client area, and clicking it hides
                // the panel.
                Assert.True(limits.ClientRectangle.Contains(Find<Button>(form, "button41").Bounds));
                Ui.Click(form, "button41");
                Assert.False(limits.Visible);
                // label41 opens panel14 for the daily amount and its end date; button35 saves
                // them.
                Raise(form, "label41_Click", null, EventArgs.Empty);
                Assert.True(Find<Panel>(form, "panel14").Visible);
                Find<TextBox>(form, "T_KISA_DAYAMT1").Text = "5";
                Find<DateTimePicker>(form, "T_KISA_DAYEND1").Value = new DateTime(2026, 3, 31);
                Ui.Click(form, "button35");

                DataTable row = Ui.Query("select f_stime1, f_etime1, f_cnt1, F_CANCEL_TIMEF, F_CANCEL_CNT, F_ORDERLIMT_TIMEF, F_KISA_DAYAMT1, F_KISA_DAYEND1"
                    + " from N_KISA where F_SEQ = @p0", int.Parse(seq));
                // All values are stored as text, and the date as yyyyMMdd; the grid shows it as
                // 2026-03-31.
                Assert.Equal(new object[] { "0900", "1200", "3", "1800", "2", "2200", "5", "20260331" }, row.Rows[0].ItemArray);
                Assert.Equal("2026-03-31", Find<DataGridView>(form, "dataGridView1").Rows[0].Cells["F_KISA_DAYEND1"].Value);
                Assert.False(Find<Panel>(form, "panel14").Visible);
                // Each of the four saves adds its own message.
                Assert.Equal(Enumerable.Repeat("저장되었습니다", 4), Ui.Messages);
            });
        }

        [Fact]
        public void TheHeadOfficeAppliesDatesStatusCertificationAndRequestsToEveryDriverOfABranch()
        {
            Ui.Run(() =>
            {
                // The branch is deleted and recreated so a rerun starts from the same row.
                Ui.Exec("delete from N_COMPANY where F_BRAN_CD = '00062'");
                Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN) values ('00062', '일괄지사', '04', '2', '1')");
                string one = NewDriver("00062", Unique("일괄"));
                string two = NewDriver("00062", Unique("일괄"));
                FrmKisa form = Open();
                Find<ComboBox>(form, "s_company").SelectedValue = "00062";
                Find<DateTimePicker>(form, "T_KISA_INSDTE").Value = new DateTime(2026, 5, 1);
                // button21, button32, label19 and label42 each apply one value to every driver of
                // the chosen branch.
                Ui.Click(form, "button21");
                Find<ComboBox>(form, "T_KISA_STATUS").SelectedValue = "5";
                Ui.Click(form, "button32");
                // The text "인증" is stored as "Y".
                Find<ComboBox>(form, "T_KISA_CERTI").Text = "인증";
                Raise(form, "label19_Click", null, EventArgs.Empty);
                Find<ComboBox>(form, "T_KISA_OUTREQ").SelectedValue = "2";
                Raise(form, "label42_Click", null, EventArgs.Empty);

                DataTable rows = Ui.Query("select distinct F_KISA_INSDTE, F_KISA_STATUS, F_KISA_CERTI, F_KISA_OUTREQ from N_KISA where F_BRAN_CD = '00062'");
                // One distinct row proves both drivers got the same four values; the check on 김철수
                // shows other branches keep theirs.
                Assert.Single(rows.Rows);
                Assert.Equal(new object[] { "20260501", "5", "Y", "2" }, rows.Rows[0].ItemArray);
                Assert.Equal("1", Value("select F_KISA_STATUS from N_KISA where F_BRAN_CD = '00001' and F_KISA_NM = '김철수'"));
            });
        }

        [Fact]
        public void ABranchOtherThanTheHeadOfficeCannotApplyStatusOrCertificationToAll()
        {
            Ui.Run(() =>
            {
                string seq = NewDriver("00061", Unique("지사"));
                FrmKisa form = Open("kisa6");
                // For a branch user the same controls change nothing and show no message.
                Find<ComboBox>(form, "T_KISA_STATUS").SelectedValue = "5";
                Ui.Click(form, "button32");
                Raise(form, "label19_Click", null, EventArgs.Empty);

                Assert.Empty(Ui.Messages);
                Assert.Equal("1", Value("select F_KISA_STATUS from N_KISA where F_SEQ = @p0", int.Parse(seq)));
                // The bulk import button and the enrolment date stay hidden for a branch.
                Assert.False(Find<Button>(form, "button9").Visible);
                Assert.False(Find<DateTimePicker>(form, "T_KISA_INSDTE").Visible);
            });
        }

        [Fact]
        public void TheHeadOfficeSeesEveryBranchAndABranchOnlyItsOwnDrivers()
        {
            Ui.Run(() =>
            {
                string name = Unique("범위");
                NewDriver("00001", name);
                NewDriver("00061", name);
                FrmKisa form = Open();
                // Index 0 is the all-branches entry, so both drivers of the name are found.
                Find<ComboBox>(form, "s_company").SelectedIndex = 0;
                Find<TextBox>(form, "S_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq");
                Assert.Equal(2, Find<DataGridView>(form, "dataGridView1").RowCount);
                form.Close();

                form = Open("kisa6");
                // A branch user's filter holds only his own branch, and only the 00061 driver is
                // listed.
                Assert.Single(Find<ComboBox>(form, "s_company").Items);
                Find<TextBox>(form, "S_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq");
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("00061", grid.Rows[0].Cells["F_BRAN_CD"].Value);
            });
        }

        [Fact]
        public void AdjustmentFeeSharesAreSavedAndDeletedInTheirDialog()
        {
            Ui.Run(() =>
            {
                string giver = Unique("배분");
                string giverSeq = NewDriver("00061", giver);
                string taker = Unique("수령");
                string takerSeq = NewDriver("00061", taker);
                FrmKisa form = Open("kisa6");
                Assert.True(Find<Button>(form, "button34").Visible);
                Search(form, giver);
                // Armed before button34, as that click blocks until the dialog is closed.
                WhenShown<FrmKisaaddfeeamt>(dialog =>
                {
                    Assert.Equal(giver + " 조정요금배분창", dialog.Text);
                    DataGridView grid = Find<DataGridView>(dialog, "dataGridView1");
                    // Rows are edited in the grid's DataTable: chk ticks the receiving driver, e
                    // holds his share.
                    DataRow row = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r["f_seq"].ToString() == takerSeq);
                    row["chk"] = 1;
                    row["e"] = 2000;
                    Ui.Click(dialog, "button1");
                    Assert.Equal("2000", Value("select F_FEE from N_KISA_GIVEAMT where F_SEQ = @p0 and S_SEQ = @p1", int.Parse(giverSeq), int.Parse(takerSeq)));
                    // After the save, the grid lists the saved driver first; button2 then deletes
                    // the shares.
                    Assert.Equal(takerSeq, grid.Rows[0].Cells["f_seq"].Value.ToString());
                    Ui.Click(dialog, "button2");
                });
                Ui.Click(form, "button34");

                Assert.Equal(new[] { "저장되었습니다", "삭제되었습니다" }, Ui.Messages);
                // No share of the giving driver remains.
                Assert.Equal("0", Value("select count(*) from N_KISA_GIVEAMT where F_SEQ = @p0", int.Parse(giverSeq)));
            });
        }

        [Fact]
        public void BulkImportAndServiceAreasOpenTheirWindows()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();
                Ui.Click(form, "button9");
                // The import window opens without blocking, so it is already listed after the
                // click.
                Assert.Single(Application.OpenForms.OfType<FrmKisaExl>());
                bool shown = false;
                WhenShown<FrmKisaArea>(dialog => shown = true);
                Ui.Click(form, "btnkisaarea");
                // The area window is modal; shown can only be true here because the click returned
                // after WhenShown ran and closed it.
                Assert.True(shown);
            });
        }

        [Fact]
        public void AVehicleTypeSetsTheBranchCommissionForANewDriverOnly()
        {
            Ui.Run(() =>
            {
                string name = Unique("차종");
                NewDriver("00061", name);
                // Branch 00061's DAMAS fee is set to 0.15.
                Ui.Exec("update N_COMPANY set F_DAMAS_FEE = 0.15 where F_BRAN_CD = '00061'");
                FrmKisa form = Open("kisa6");
                Ui.Click(form, "cmdNew");
                Find<ComboBox>(form, "T_KISA_CARGB").SelectedValue = "04";
                // A new driver of type 04 gets 15 in both commission boxes.
                Assert.Equal("15", Find<TextBox>(form, "T_KISA_KFEE").Text);
                Assert.Equal("15", Find<TextBox>(form, "T_KISA_JFEE").Text);

                Search(form, name);
                Find<ComboBox>(form, "T_KISA_CARGB").SelectedValue = "05";
                Assert.Equal("15", Find<TextBox>(form, "T_KISA_KFEE").Text);
                // For the searched driver, changing to type 05 shows 15 in T_KISA_KFEE while
                // T_KISA_JFEE keeps his stored 0.2, shown as 20.
                Assert.Equal("20", Find<TextBox>(form, "T_KISA_JFEE").Text);
            });
        }

        [Fact]
        public void ViewingADriverAfterOneOfAnotherTypeKeepsHisCommission()
        {
            Ui.Run(() =>
            {
                string prefix = Unique("차종보기");
                NewDriver("00061", prefix + "오토");
                string seq = NewDriver("00061", prefix + "다마스");
                // The second driver is type 04 with his own commission 0.25, above the branch's
                // 0.15.
                Ui.Exec("update N_KISA set F_KISA_CARGB = '04', F_KISA_KFEE = 0.25 where F_SEQ = @p0", int.Parse(seq));
                Ui.Exec("update N_COMPANY set F_DAMAS_FEE = 0.15 where F_BRAN_CD = '00061'");
                FrmKisa form = Open("kisa6");
                Find<TextBox>(form, "S_KISA_NM").Text = prefix;
                Ui.Click(form, "cmdInq");
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                foreach (string name in new[] { prefix + "오토", prefix + "다마스" })
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["F_KISA_NM"].Value.ToString() == name);
                    grid.CurrentCell = row.Cells[4];
                    // Rows are clicked in turn, so the last one shown follows a driver of type 01.
                    Raise(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(4, row.Index));
                }

                Assert.Equal("다마스", Find<ComboBox>(form, "T_KISA_CARGB").Text);
                // The form must show his own 25, not 15, and saving must keep 0.25.
                Assert.Equal("25", Find<TextBox>(form, "T_KISA_KFEE").Text);
                Ui.Click(form, "cmdSave");
                Assert.Equal(0.25m, Convert.ToDecimal(Value("select F_KISA_KFEE from N_KISA where F_SEQ = @p0", int.Parse(seq))));
            });
        }

        [Fact]
        public void ABranchComboTakesTypedTextAndRightClickGoesBackToAll()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();
                ComboBox combo = Find<ComboBox>(form, "s_company");
                // button16 turns the branch box into a typing box.
                Ui.Click(form, "button16");
                Assert.Equal(ComboBoxStyle.Simple, combo.DropDownStyle);
                combo.Text = "강남";
                // Enter picks the branch matching the typed text, 00061, and restores the
                // drop-down list.
                Raise(form, "s_company_KeyPress", combo, new KeyPressEventArgs('\r'));
                Assert.Equal("00061", combo.SelectedValue);
                Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);

                // A right button press selects the all entry, whose value is "".
                Raise(form, "s_company_MouseDown", combo, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("", combo.SelectedValue);
            });
        }

        [Fact]
        public void TheAddressSearchNeedsADistrictName()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();
                Find<TextBox>(form, "T_KISA_ADDRDONGNM").Text = "";
                Ui.Click(form, "cmdPost");
                Assert.Equal(new[] { "주소를 입력하세요" }, Ui.Messages);
            });
        }

        [Fact]
        public void ACallSharingBranchOpensWithItsPartnersAndAllEntry()
        {
            Ui.Run(() =>
            {
                // Earlier rows of these branches, their link and the user are removed so the
                // inserts succeed on a rerun.
                Ui.Exec("delete from N_COMPANY where F_BRAN_CD in ('00063', '00064')");
                Ui.Exec("delete from N_COMPANY_CALL where F_BRAN_DPCD = '00063'");
                Ui.Exec("delete from N_RECV where F_RECV_ID = 'kisa63'");
                Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN) values ('00063', '공유지사', '03', '1', '1')");
                Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN) values ('00064', '협력지사', '04', '1', '1')");
                // N_COMPANY_CALL links 00063 to its partner 00064; the user kisa63 belongs to
                // 00063.
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values ('00063', '00064')");
                Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values ('00063', 'kisa63', '1234', '공유', '2')");
                string name = Unique("공유");
                NewDriver("00064", name);
                FrmKisa form = Open("kisa63");

                ComboBox combo = Find<ComboBox>(form, "s_company");
                // The filter holds three entries and starts on the user's own branch.
                Assert.Equal(3, combo.Items.Count);
                Assert.Equal("00063", combo.SelectedValue);
                // Index 0, the all entry, finds the partner branch's driver.
                combo.SelectedIndex = 0;
                Find<TextBox>(form, "S_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq");
                Assert.Equal(1, Find<DataGridView>(form, "dataGridView1").RowCount);
            });
        }

        [Fact]
        public void MonthAndCalendarPresetsSetTheReserveHistoryDates()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();
                Tab(form, "tabPage4");
                int year = DateTime.Now.Year;
                // Choosing "2월" sets the range to the first and last day of February of this year,
                // 28 or 29.
                Find<ComboBox>(form, "s_month").Text = "2월";
                Assert.Equal(new DateTime(year, 2, 1), Find<DateTimePicker>(form, "T_DTE").Value.Date);
                Assert.Equal(new DateTime(year, 2, DateTime.DaysInMonth(year, 2)), Find<DateTimePicker>(form, "T_DTE1").Value.Date);

                MenuItem lastMonth = Find<PictureBox>(form, "imgCalendar").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "지난달");
                lastMonth.PerformClick();
                // AddMonths(-1) crosses the year: in January this is December 1 of last year, and
                // the end is December 31.
                DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
                Assert.Equal(first, Find<DateTimePicker>(form, "T_DTE").Value.Date);
                Assert.Equal(first.AddMonths(1).AddDays(-1), Find<DateTimePicker>(form, "T_DTE1").Value.Date);

                TextBox amount = Find<TextBox>(form, "textBox4");
                amount.Text = "1234567";
                // Enter in the amount box reformats 1234567 as 1,234,567.
                Raise(form, "textBox4_KeyPress", amount, new KeyPressEventArgs('\r'));
                Assert.Equal("1,234,567", amount.Text);
            });
        }

        [Fact]
        public void ReleasingTheLastListedBadDriverEmptiesTheBadList()
        {
            Ui.Run(() =>
            {
                string name = Unique("해제");
                string seq = NewDriver("00001", name);
                // The driver is marked bad straight in the table so the list holds only him.
                Ui.Exec("update N_KISA set F_KISA_BADYN = 'Y' where F_SEQ = @p0", int.Parse(seq));
                FrmKisa form = Open();
                Tab(form, "tabPage2");
                Find<TextBox>(form, "B_KISA_NM").Text = name;
                Ui.Click(form, "cmdInq1");
                DataGridView bad = Find<DataGridView>(form, "dataGridView2");
                bad.Rows[0].Cells[0].Value = true;
                Ui.Click(form, "cmdGood");

                // After the release the list is reloaded and is empty.
                Assert.Equal(0, bad.RowCount);
            });
        }

        [Fact]
        public void ATaxedDriverCannotWithdrawHisWholeBalanceAsTheFeeAndVatComeOnTop()
        {
            Ui.Run(() =>
            {
                string name = Unique("전액");
                string seq = NewDriver("00061", name, 10000, "Y");
                FrmKisa form = Open("kisa6");
                Search(form, name);
                Ui.Click(form, "button7");
                // 10000 plus the 330 of fee and tax would leave -330, so the withdrawal is refused
                // and the balance stays 10000.
                Find<TextBox>(form, "T_AMT1").Text = "-10000";
                Ui.Click(form, "button10");

                Assert.Equal(new[] { "기사 적립금잔액이 부족합니다 0원 이상 가능합니다" }, Ui.Messages);
                Assert.Equal("10000", Value("select F_KISA_AMT from N_KISA where F_SEQ = @p0", int.Parse(seq)));
            });
        }

        [Fact]
        public void TheLedgerOnAllBranchesListsTheMovesOfEveryBranch()
        {
            Ui.Run(() =>
            {
                string name = Unique("전체원장");
                string today = DateTime.Now.ToString("yyyyMMdd");
                foreach (string bran in new[] { "00001", "00061" })
                {
                    // Two drivers of the same name, one per branch, each get a 1000 move of today.
                    Ui.Exec("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_BIGO, F_REGDTE) values ('1', @p0, 1000, '입금', @p1)", NewDriver(bran, name), today);
                }
                FrmKisa form = Open();
                Tab(form, "tabPage5");
                // Index 0 of s_company4 is all branches, so both moves are counted.
                Find<ComboBox>(form, "s_company4").SelectedIndex = 0;
                Find<TextBox>(form, "S_KISA_NM2").Text = name;
                Ui.Click(form, "button15");

                Assert.Equal("2", Find<TextBox>(form, "txttotcnt1").Text);
            });
        }
    }
}
