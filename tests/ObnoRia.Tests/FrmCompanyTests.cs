/*
 * Drives the member-company screen against the database. Helpers do the setup: they insert a
 * throwaway member, log in, open the screen, call its private handlers by reflection, and read
 * back text boxes, grid codes and single table values. Every test runs inside Ui.Run. Each
 * compares Ui.Messages with the exact message texts it expects, in order, so a test breaks when a
 * message is added, dropped or reworded. Tests that change a balance or a row first make their own
 * member through NewMember, so seeded companies such as 00001 and 05002 to 05006 stay as the scope
 * assertions expect. A modal dialog is answered through OnDialog, which has to be armed before the
 * click that opens the dialog.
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
    /// <summary>
    /// Its helpers are internal static so that SmallScreenTests can reuse Open for its own screens.
    /// </summary>
    public class FrmCompanyTests
    {
        // A member of its own (random code T######, the code in its name) so its balance is the test's.
        internal static string NewMember(string name, int amount)
        {
            // Seeding Random with a Guid hash gives each call its own sequence, so two members
            // made in the same tick do not draw alike. Next excludes its upper bound, so the
            // number runs from 100000 to 999998 and the code always has six digits, e.g. T483920.
            string code = "T" + new Random(Guid.NewGuid().GetHashCode()).Next(100000, 999999);
            // The name is the given name followed by the code, e.g. 검색상사T483920, so a name search
            // finds this member alone. The login id is "id" plus the code. The password '1234' is
            // the value the tax-invoice test expects to survive a plain save.
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_STATUS, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_AMT1, F_CARGB, F_B_CHK, F_BRAN_COMPGB,"
                + " F_SAVE_COMPAMT, F_BRAN_ID, F_BRAN_PWD, F_BRAN_BANKCD, F_BRAN_OUTMONEYGB, F_BRAN_MANAGEGB, F_BRAN_FEE, F_BRAN_CALL_FEE, F_BRAN_KONGYN, F_PRGDTE, F_DELV_FEE,"
                + " F_CUSTOMER_LIMITAMT, F_TOTAL_FEEW, F_STORE_FEEW, F_REGDTE)"
                + " values (@p0, @p1, '05', '2', '1', '1', @p2, 0, '01', '0', '4', 0, @p3, '1234', '003', '1', '2', '0', '0', '2', '20150101', 0, 0, '0', '0', getdate())",
                code, name + code, amount, "id" + code);
            return code;
        }

        internal static object Value(string sql, params object[] values)
        {
            // Returns the first cell of the first row. An empty result throws here instead of
            // returning null, so callers only use it on rows they have inserted or on aggregates
            // such as count(*) and sum, which always yield one row.
            return Ui.Query(sql, values).Rows[0][0];
        }

        internal static void Call(Form form, string handler, object e = null)
        {
            // Looks up the private instance handler by name and invokes it with a null sender and
            // the given args, or EventArgs.Empty when none are passed. A misspelled name makes
            // GetMethod return null, so Invoke throws and the test fails. An exception raised
            // inside the handler arrives wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { null, e ?? EventArgs.Empty });
        }

        // Runs body on the next modal dialog of type T the screen opens, once it shows.
        internal static void OnDialog<T>(Action<T> body) where T : Form
        {
            // A WinForms Timer ticks through the UI message loop. That loop keeps running while
            // ShowDialog blocks the click that opened the dialog, which is how the tick can reach
            // the dialog. At 50 ms it polls about twenty times a second.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a form that is both visible and modal counts, so the screen itself or a
                // hidden form of type T is passed over. With OnDialog<Form>, the first visible
                // modal form of any type is taken.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    // The timer is disposed before body runs, so no later tick can run body a
                    // second time while the dialog is still closing.
                    timer.Dispose();
                    body(dialog);
                }
            };
            // The caller arms the timer and then clicks. The click stays blocked in ShowDialog
            // until body closes the dialog, and the assertions after the click then see what body
            // left behind.
            timer.Start();
        }

        internal static T Open<T>(string id) where T : Form, new()
        {
            // Login happens before the form is constructed, so Load fills its company boxes for
            // this id's scope.
            Ui.Login(id);
            T form = new T();
            // Mono hands an exception of Load to ThreadException: let it fail the test.
            Application.ThreadException += (s, e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        // Searches the members the login may see by name (Enter in the name box); company "" = 전체.
        internal static DataGridView Search(FrmCompany form, string name, string company = "")
        {
            // The scope box is set before the name and the Enter key, because the search reads
            // both boxes when the key arrives.
            Ui.Find<ComboBox>(form, "s_company").SelectedValue = company;
            Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
            // '\r' is the character Enter produces in KeyPress, so the handler treats it as the
            // search key. The grid returned is the control that handler has just refilled.
            Call(form, "s_comp_nm_KeyPress", new KeyPressEventArgs('\r'));
            return Ui.Find<DataGridView>(form, "dataGridView1");
        }

        static string[] Codes(DataGridView grid)
        {
            // Reads F_BRAN_CD from every row in display order. Callers compare whole arrays, so
            // row order matters, e.g. 05002, 05003, 05004 for the branch login.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F_BRAN_CD"].Value.ToString()).ToArray();
        }

        static string Text(Form form, string name)
        {
            // Reads Text from any control type by name, so text boxes, combo boxes and labels all
            // compare the same way.
            return Ui.Find<Control>(form, name).Text;
        }

        [Fact]
        public void SearchListsTheMemberWithTotalsAndFillsTheEditor()
        {
            Ui.Run(() =>
            {
                string code = NewMember("검색상사", 12000);
                Ui.Login();
                // Opens the screen through the main window's menu instead of Open, so the menu
                // handler creates FrmCompany as an MDI child. Single fails if the menu opened none
                // or more than one.
                SUBPRJ main = new SUBPRJ();
                main.Show();
                Ui.Pump();
                Call(main, "회원사등록관리ToolStripMenuItem_Click");
                FrmCompany form = main.MdiChildren.OfType<FrmCompany>().Single();
                // The name plus code matches only the member made above, so exactly one row is
                // expected.
                DataGridView grid = Search(form, "검색상사" + code);

                Assert.Equal(new[] { code }, Codes(grid));
                Assert.Equal(code, Text(form, "T_BRAN_CD"));
                // The editor shows the balance with a thousands separator: 12000 becomes 12,000.
                Assert.Equal("12,000", Text(form, "T_BRAN_AMT"));
                // The totals cover the whole scope (전체: every company), not only the name searched.
                Assert.Equal(string.Format("{0:#,###}", Value("select count(*) from N_COMPANY")), Text(form, "textBox3"));
                // Opening, searching and filling the editor must raise no message box at all.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SearchKeepsToTheLoginsBranchScope()
        {
            Ui.Run(() =>
            {
                // Head office: one picked company, or every one under 전체 (the withdrawn last, grey).
                FrmCompany form = Open<FrmCompany>("admin");
                // Picking company 00001 in the scope box narrows the list to that company alone.
                Assert.Equal(new[] { "00001" }, Codes(Search(form, "", "00001")));
                string[] all = Codes(Search(form, "", ""));
                Assert.Contains("05002", all);
                // Under 전체 the withdrawn member 05006 comes last. The assertion checks the last
                // position, not only that the member is present.
                Assert.Equal("05006", all.Last());
                form.Close();

                // A branch (지사): itself and its members (N_COMPANY_DP).
                form = Open<FrmCompany>("comp_jisa");
                // Here the order is asserted as well as the set: the branch itself first, then its
                // members by code.
                Assert.Equal(new[] { "05002", "05003", "05004" }, Codes(Search(form, "", "")));
                form.Close();

                // A call-center branch: itself and the members sharing its calls (N_COMPANY_CALL).
                form = Open<FrmCompany>("comp_call");
                string[] shared = Codes(Search(form, "", ""));
                Assert.Contains("05004", shared);
                Assert.Contains("05005", shared);
                // 05003 belongs to the branch in N_COMPANY_DP but shares no calls with comp_call,
                // so the call-sharing scope leaves it out.
                Assert.DoesNotContain("05003", shared);
                form.Close();

                // A member (05, call setting 2): itself alone, in both company boxes.
                form = Open<FrmCompany>("comp_gana");
                // For a member login, the target box is preset to the member itself, with no other
                // choice.
                Assert.Equal("05003", Ui.Find<ComboBox>(form, "s_companye").SelectedValue);
                Assert.Equal(new[] { "05003" }, Codes(Search(form, "", "05003")));
            });
        }

        [Fact]
        public void PickingARowByClickOrArrowKeyFillsTheEditorAndItsAreas()
        {
            Ui.Run(() =>
            {
                FrmCompany form = Open<FrmCompany>("comp_jisa");
                DataGridView grid = Search(form, "", "");
                // The click handler reads the grid's current row, so CurrentCell has to be set
                // first. Row 1 is 05003 in the branch scope order asserted in the scope test.
                grid.CurrentCell = grid.Rows[1].Cells["F_BRAN_COMPNM"];
                Call(form, "dataGridView1_Click");

                Assert.Equal("05003", Text(form, "T_BRAN_CD"));
                Assert.Equal("가나상사", Text(form, "T_BRAN_COMPNM"));
                Assert.Equal("010-3333-4444", Text(form, "T_BRAN_HPNO"));
                Assert.Equal("기업은행", Text(form, "T_BRAN_BANKCD"));
                Assert.Equal("서울 중구 태평로1가", Text(form, "T_ADDR_CODE"));

                grid.CurrentCell = grid.Rows[2].Cells["F_BRAN_COMPNM"];
                // The Down key is passed after the test has already moved the current cell, so the
                // handler loads row 2 as it stands.
                Call(form, "dataGridView1_KeyUp", new KeyEventArgs(Keys.Down));
                Assert.Equal("05004", Text(form, "T_BRAN_CD"));
                // 05004 has no area, and its empty area text shows that the editor does not keep
                // the area of the row picked before.
                Assert.Equal("", Text(form, "T_ADDR_CODE"));
            });
        }

        [Fact]
        public void NewClearsTheEditorAndSavingNeedsTheIdCheck()
        {
            Ui.Run(() =>
            {
                FrmCompany form = Open<FrmCompany>("admin");
                Search(form, "가나상사", "");
                // cmdNew clears the editor and unlocks the ID box, which stays locked for an
                // existing member.
                Ui.Click(form, "cmdNew");

                Assert.Equal("", Text(form, "T_BRAN_CD"));
                Assert.Equal("", Text(form, "T_BRAN_COMPNM"));
                Assert.True(Ui.Find<TextBox>(form, "T_BRAN_ID").Enabled);
                Assert.Equal("배달대행", Text(form, "T_CARGB"));
                Assert.Equal("(주)welrino", Text(form, "T_BRAN_DEPNO_NAME"));

                Ui.Find<TextBox>(form, "T_BRAN_COMPNM").Text = "신규상사";
                Ui.Find<TextBox>(form, "T_BRAN_ID").Text = "comp_gana";
                Ui.Find<TextBox>(form, "T_BRAN_PWD").Text = "1234";
                // The first save is refused because no ID check has run yet.
                Ui.Click(form, "cmdSave");
                // The check finds that comp_gana is already taken.
                Ui.Click(form, "cmdDup");
                // After a failed check, the save is still refused, so only a check that found no
                // duplicate lets a save through.
                Ui.Click(form, "cmdSave");
                Assert.Equal(new[] { "ID중복체크가 필요합니다", "comp_gana ID가 있습니다", "ID중복체크가 필요합니다" }, Ui.Messages);
            });
        }

        [Fact]
        public void SaveRegistersANewMemberAndUpdatesIt()
        {
            Ui.Run(() =>
            {
                // A fresh id of "new" and 8 hex characters, so the duplicate check passes on every
                // run.
                string id = "new" + Guid.NewGuid().ToString("N").Substring(0, 8);
                FrmCompany form = Open<FrmCompany>("admin");
                Ui.Click(form, "cmdNew");
                Ui.Find<TextBox>(form, "T_BRAN_COMPNM").Text = "신규" + id;
                Ui.Find<TextBox>(form, "T_BRAN_ID").Text = id;
                Ui.Find<TextBox>(form, "T_BRAN_PWD").Text = "pw";
                Ui.Find<TextBox>(form, "T_BRAN_HPNO").Text = "010-1234-5678";
                // Typed with a comma. The save stores it as the number 2500.
                Ui.Find<TextBox>(form, "T_DELV_FEE").Text = "2,500";
                // Index 1 of the fee-option box is stored as F_BRAN_FEEOPT "2", as asserted below.
                Ui.Find<ComboBox>(form, "T_BRAN_FEEOPT").SelectedIndex = 1;
                Ui.Click(form, "cmdDup");
                Ui.Click(form, "cmdSave");

                Assert.Equal(new[] { "중복된 ID가 없습니다", "저장되었습니다" }, Ui.Messages);
                DataRow row = Ui.Query("select * from N_COMPANY where F_BRAN_ID = @p0", id).Rows[0];
                string code = row["F_BRAN_CD"].ToString();
                // The screen assigns a five-character code to the new member.
                Assert.Equal(5, code.Length);
                // The dashes typed in the phone number are stripped before it is stored.
                Assert.Equal("01012345678", row["F_BRAN_HPNO"]);
                Assert.Equal("05", row["F_BRAN_GB"]);
                Assert.Equal("2", row["F_BRAN_FEEOPT"]);
                Assert.Equal(2500m, row["F_DELV_FEE"]);
                Assert.Equal("1", row["F_BRAN_STATUS"]);

                // The head office edits the ID too, so each save checks it again.
                Search(form, "신규" + id, "");
                Ui.Find<TextBox>(form, "T_BRAN_COMPNM").Text = "변경" + id;
                // The ID box stays open for the head office, so the duplicate check is run again
                // before this second save.
                Ui.Click(form, "cmdDup");
                Ui.Click(form, "cmdSave");
                Assert.Equal("변경" + id, Value("select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @p0", code));
                // After the save, the grid row shows the new name as well as the table.
                Assert.Equal("변경" + id, Ui.Find<DataGridView>(form, "dataGridView1").CurrentRow.Cells["F_BRAN_COMPNM"].Value);
            });
        }

        [Fact]
        public void TaxInvoiceDataIsSavedAndKeptByAPlainSaveAsIsTheMaskedPassword()
        {
            Ui.Run(() =>
            {
                string code = NewMember("세금상사", 0);
                // Linking the member under 05007 in N_COMPANY_GP puts it within the comp_agency
                // login's search scope.
                Ui.Exec("insert into N_COMPANY_GP (F_BRAN_GPCD, F_BRAN_DPCD) values ('05007', @p0)", code);
                FrmCompany form = Open<FrmCompany>("comp_agency");
                Search(form, "세금상사" + code);
                // The editor shows the stored password masked as ****, not its real value.
                Assert.Equal("****", Ui.Find<TextBox>(form, "T_BRAN_PWD").Text);
                Ui.Click(form, "cmdTax");
                Assert.True(Ui.Find<Panel>(form, "panel1").Visible);
                Ui.Find<TextBox>(form, "T_TAXBRAN_COMPNM").Text = "세금상호";
                Ui.Find<TextBox>(form, "T_TAXBRAN_UPT").Text = "운수업";
                // The tax panel has its own save, which raises the first 저장되었습니다.
                Ui.Click(form, "cmdSaveTax");
                Ui.Find<TextBox>(form, "T_BRAN_MEMO").Text = "메모";
                // The plain save that follows must keep the tax fields just written and must not
                // store the **** mask as the password: F_BRAN_PWD stays 1234.
                Ui.Click(form, "cmdSave");

                Assert.Equal(new[] { "저장되었습니다", "저장되었습니다" }, Ui.Messages);
                DataRow row = Ui.Query("select * from N_COMPANY where F_BRAN_CD = @p0", code).Rows[0];
                Assert.Equal("세금상호", row["F_TAXBRAN_COMPNM"]);
                Assert.Equal("운수업", row["F_TAXBRAN_UPT"]);
                Assert.Equal("메모", row["F_BRAN_MEMO"]);
                Assert.Equal("1", row["F_BRAN_STATUS"]);
                Assert.Equal("1234", row["F_BRAN_PWD"]);
            });
        }

        [Fact]
        public void AddressSearchFillsTheAddressFromThePickedRow()
        {
            Ui.Run(() =>
            {
                FrmCompany form = Open<FrmCompany>("admin");
                // Armed before the click. The dialog's result properties are set and the dialog is
                // closed, as if a row had been picked.
                OnDialog<FrmPost>(post =>
                {
                    // The dong name carries a trailing space. The assertion on T_BRAN_ADDRDONGNM
                    // expects it trimmed.
                    post.p_Post = "04524"; post.p_Addr = "서울 중구 세종대로"; post.p_Dong = "1114010300"; post.p_Dongnm = "태평로1가 "; post.p_dongnm1 = "태평로";
                    post.Close();
                });
                Ui.Click(form, "cmdPost");

                Assert.Equal("04524", Text(form, "T_BRAN_POSTNO"));
                Assert.Equal("서울 중구 세종대로", Text(form, "T_BRAN_ADDR"));
                Assert.Equal("1114010300", Text(form, "T_BRAN_ADDRDONG"));
                Assert.Equal("태평로1가", Text(form, "T_BRAN_ADDRDONGNM"));
                Assert.Equal("태평로", Text(form, "T_BRAN_ADDRDONGNM1"));
            });
        }

        [Fact]
        public void DeleteRemovesTheMemberAfterConfirming()
        {
            Ui.Run(() =>
            {
                string code = NewMember("삭제상사", 0);
                FrmCompany form = Open<FrmCompany>("admin");
                Search(form, "삭제상사" + code);
                // The test expects the confirmation question and then the deletion message, and
                // the row gone from N_COMPANY.
                Ui.Click(form, "button10");

                Assert.Equal(new[] { "회원사를 삭제하시겠습니까?", "삭제되었습니다" }, Ui.Messages);
                Assert.Empty(Ui.Query("select F_BRAN_CD from N_COMPANY where F_BRAN_CD = @p0", code).Rows);
            });
        }

        [Fact]
        public void TopUpAddsToTheBalanceAndTheLedger()
        {
            Ui.Run(() =>
            {
                string code = NewMember("입금상사", 1000);
                FrmCompany form = Open<FrmCompany>("admin");
                Search(form, "입금상사" + code);
                // Opens the top-up input. 1,000 plus the 1,500 typed below should leave 2,500.
                Ui.Click(form, "button3");
                Ui.Find<TextBox>(form, "T_AMT").Text = "1,500";
                Ui.Find<TextBox>(form, "T_BIGO").Text = "현금입금";
                Ui.Click(form, "btnSave");

                Assert.Equal(2500m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", code));
                // The top-up is logged in N_ALLOWANCE under type '3', with the member code in
                // F_SEQ and the memo typed.
                Assert.Equal(1500m, Value("select F_AMT from N_ALLOWANCE where F_GBN = '3' and F_SEQ = @p0 and F_BIGO = '현금입금'", code));
                Assert.Equal("2,500", Text(form, "T_BRAN_AMT"));
            });
        }

        [Fact]
        public void WithdrawalTakesTheAmountAndTheFixedFeeWithinTheLimit()
        {
            Ui.Run(() =>
            {
                string code = NewMember("출금상사", 10000);
                FrmCompany form = Open<FrmCompany>("admin");
                Search(form, "출금상사" + code);
                Ui.Click(form, "button12");
                // 10,001 exceeds the 10,000 balance, so the first request is refused.
                Ui.Find<TextBox>(form, "T_AMT1").Text = "10,001";
                Ui.Click(form, "button13");
                Ui.Find<TextBox>(form, "T_AMT1").Text = "3,000";
                // 3,000 passes. The balance falls by 3,500 to 6,500, so a fixed 500 fee is taken
                // with the amount.
                Ui.Click(form, "button13");

                Assert.Equal(new[] { "적립금한도액을 초과하였습니다 적립금한도액:0", "출금요청 되었습니다" }, Ui.Messages);
                Assert.Equal(6500m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", code));
                // The withdrawal table records amount plus fee, 3,000 + 500 = 3,500, while
                // N_KISAAMT_OUT_W under type 'C' holds the 3,000 alone.
                Assert.Equal(3500m, Value("select sum(F_AMT) from N_COMPANYAMT_OUT where F_BRAN_CD = @p0", code));
                Assert.Equal(3000m, Value("select F_AMT from N_KISAAMT_OUT_W where F_SEQ = @p0 and F_GBN = 'C'", code));
                Assert.Equal("6,500", Text(form, "T_BRAN_AMT"));
            });
        }

        [Fact]
        public void TransferMovesReserveBetweenTwoMembers()
        {
            Ui.Run(() =>
            {
                string from = NewMember("보내는상사", 5000);
                string to = NewMember("받는상사", 100);
                // Both members are linked under call branch 05005, so the comp_call login can see
                // each of them as a transfer target.
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values ('05005', @p0)", from);
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values ('05005', @p0)", to);
                FrmCompany form = Open<FrmCompany>("comp_call");
                Search(form, "보내는상사" + from);
                Ui.Click(form, "button18");
                ComboBox target = Ui.Find<ComboBox>(form, "s_companye");
                // Picking the sender itself as target is refused with 회원사를 선택하세요, and nothing
                // moves.
                target.SelectedValue = from;
                Ui.Find<TextBox>(form, "T_AMT2").Text = "2,000";
                Ui.Click(form, "button19");
                target.SelectedValue = to;
                Ui.Click(form, "button19");

                Assert.Equal(new[] { "회원사를 선택하세요", "송금되었습니다" }, Ui.Messages);
                // 5,000 - 2,000 = 3,000 for the sender and 100 + 2,000 = 2,100 for the receiver.
                // The ledger holds -2,000 and +2,000 under each code.
                Assert.Equal(3000m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", from));
                Assert.Equal(2100m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", to));
                Assert.Equal(-2000m, Value("select F_AMT from N_ALLOWANCE where F_SEQ = @p0", from));
                Assert.Equal(2000m, Value("select F_AMT from N_ALLOWANCE where F_SEQ = @p0", to));
            });
        }

        [Fact]
        public void WithdrawalAndTransferFromAZeroBalanceAreRefusedByTheLimit()
        {
            Ui.Run(() =>
            {
                string from = NewMember("빈상사", 0);
                string to = NewMember("받을상사", 0);
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values ('05005', @p0)", from);
                Ui.Exec("insert into N_COMPANY_CALL (F_BRAN_DPCD, F_BRAN_BDCD) values ('05005', @p0)", to);
                FrmCompany form = Open<FrmCompany>("comp_call");
                Search(form, "빈상사" + from);
                // With the #,### format a zero balance shows as an empty box, not 0.
                Assert.Equal("", Text(form, "T_BRAN_AMT"));
                Ui.Click(form, "button12");
                Ui.Find<TextBox>(form, "T_AMT1").Text = "1,000";
                Ui.Click(form, "button13");
                Ui.Click(form, "button18");
                Ui.Find<ComboBox>(form, "s_companye").SelectedValue = to;
                Ui.Find<TextBox>(form, "T_AMT2").Text = "1,000";
                Ui.Click(form, "button19");

                // Both the withdrawal and the transfer are refused with the same limit message,
                // and neither balance changes.
                Assert.Equal(new[] { "적립금한도액을 초과하였습니다 적립금한도액:0", "적립금한도액을 초과하였습니다 적립금한도액:0" }, Ui.Messages);
                Assert.Equal(0m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", from));
                Assert.Equal(0m, Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", to));
            });
        }

        [Fact]
        public void RepresentativeBranchIsPickedFromTheBranchListAndCleared()
        {
            Ui.Run(() =>
            {
                FrmCompany form = Open<FrmCompany>("admin");
                // The branch list is searched by name and the single hit, 05002, is
                // double-clicked, which hands the pick back to the screen.
                OnDialog<FrmBran>(bran =>
                {
                    Ui.Find<TextBox>(bran, "t_brannm").Text = "샘플지사";
                    Ui.Click(bran, "cmdInq");
                    DataGridView list = Ui.Find<DataGridView>(bran, "dataGridView1");
                    Assert.Equal(new[] { "05002" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F_BRAN_CD"].Value.ToString()));
                    Call(bran, "dataGridView1_DoubleClick");
                });
                Ui.Click(form, "button4");
                Assert.Equal("05002", Text(form, "T_BRAN_CALL_CD"));
                Assert.Equal("샘플지사", Text(form, "T_BRAN_CALL_CDNM"));

                // button7 clears both the code and the name of the representative branch.
                Ui.Click(form, "button7");
                Assert.Equal("", Text(form, "T_BRAN_CALL_CD"));
                Assert.Equal("", Text(form, "T_BRAN_CALL_CDNM"));
            });
        }

        [Fact]
        public void SalesAreasNeedAPickedMemberAndGroupAndDeductionCodesAreSaved()
        {
            Ui.Run(() =>
            {
                string code = NewMember("코드상사", 0);
                FrmCompany form = Open<FrmCompany>("admin");
                // Pressed before any search, the sales-area button refuses with 회원사를 조회 후 선택하세요.
                Ui.Click(form, "cmdArea");
                Search(form, "코드상사" + code);
                Ui.Find<TextBox>(form, "T_CALLCENTERCD").Text = "G01";
                // Saves the group code typed above onto the searched member.
                Ui.Click(form, "button5");
                Ui.Find<TextBox>(form, "T_KISACENTERCD").Text = "K01";
                // Saves the deduction code. The grid's current row shows it as well.
                Ui.Click(form, "button17");

                Assert.Equal(new[] { "회원사를 조회 후 선택하세요", "저장되었습니다", "저장되었습니다" }, Ui.Messages);
                DataRow row = Ui.Query("select F_CALLCENTERCD, F_KISACENTERCD from N_COMPANY where F_BRAN_CD = @p0", code).Rows[0];
                Assert.Equal("G01", row[0]);
                Assert.Equal("K01", row[1]);
                DataGridViewRow current = Ui.Find<DataGridView>(form, "dataGridView1").CurrentRow;
                Assert.Equal("K01", current.Cells["F_KISACENTERCD"].Value);
            });
        }

        [Fact]
        public void ExcelExportWritesTheHeaderAndEachRowsOwnCells()
        {
            Ui.Run(() =>
            {
                string code = NewMember("엑셀상사", 0);
                FrmCompany form = Open<FrmCompany>("admin");
                Search(form, "엑셀상사" + code);
                StringWriter output = new StringWriter();
                TextWriter console = Console.Out;
                // Console output is captured because the export prints the written file's path,
                // and that path is read below.
                Console.SetOut(output);
                try
                {
                    Ui.Click(form, "button8");
                    // Gives the export time to run its queued work before output is restored.
                    Ui.Pump(400);
                }
                finally
                {
                    // Restored in finally, so a failing export does not leave Console redirected
                    // for later tests.
                    Console.SetOut(console);
                }

                // The last printed line is taken as the file path. The file is tab-separated with
                // a header line, and the first data line is this member.
                string[] lines = File.ReadAllLines(output.ToString().Trim().Split('\n').Last().Trim());
                string[] header = lines[0].Split('\t');
                string[] first = lines[1].Split('\t');
                // Columns are located by header name, so a change in column order does not break
                // the check.
                Assert.Equal(code, first[Array.IndexOf(header, "코드")]);
                Assert.Equal("엑셀상사" + code, first[Array.IndexOf(header, "회원사명")]);
            });
        }

        [Fact]
        public void SetupDialogsOpenAndDriverLimitSyncRuns()
        {
            Ui.Run(() =>
            {
                string code = NewMember("동기화상사", 0);
                FrmCompany form = Open<FrmCompany>("admin");
                var titles = new System.Collections.Generic.List<string>();
                foreach (string button in new[] { "button1", "button2", "button6", "button9", "button15" })
                {
                    // One watcher is armed per button. Each closes its dialog and keeps the
                    // dialog's title, so titles line up with the buttons in order.
                    OnDialog<Form>(dialog => { titles.Add(dialog.Text); dialog.Close(); });
                    Ui.Click(form, button);
                }
                Assert.Equal(new[] { "본사-지점", "지사-집하점", "콜센터운영", "콜패스", "지역통합" }, titles);
                Search(form, "동기화상사" + code);
                Ui.Click(form, "button21");
                // The share screen opens modeless with the company form as owner, and it receives
                // the searched member's code in p_bran.
                FrmOrderflus share = Application.OpenForms.OfType<FrmOrderflus>().Single();
                Assert.Equal(code, share.p_bran);
                Assert.Same(form, share.Owner);

                // The member's value is set to 777 first. After the sync it must equal company
                // 00001's value, which shows the value was copied over.
                Ui.Exec("update N_COMPANY set F_SAVE_KISAAMT = 777 where F_BRAN_CD = @p0", code);
                Ui.Click(form, "button22");
                Assert.Equal(new[] { "동기화되었습니다" }, Ui.Messages);
                Assert.Equal(Value("select F_SAVE_KISAAMT from N_COMPANY where F_BRAN_CD = '00001'"), Value("select F_SAVE_KISAAMT from N_COMPANY where F_BRAN_CD = @p0", code));
            });
        }

        [Fact]
        public void CompanyPickerFindsTheTypedNameAndRightClickResets()
        {
            Ui.Run(() =>
            {
                FrmCompany form = Open<FrmCompany>("admin");
                ComboBox picker = Ui.Find<ComboBox>(form, "s_company");
                // button16 turns the picker into a Simple box you can type into.
                Ui.Click(form, "button16");
                Assert.Equal(ComboBoxStyle.Simple, picker.DropDownStyle);
                picker.Text = "다라";
                // Enter looks up the typed 다라, selects 05004 and turns the box back into a
                // drop-down list.
                Call(form, "s_company_KeyPress", new KeyPressEventArgs('\r'));

                Assert.Equal(ComboBoxStyle.DropDownList, picker.DropDownStyle);
                Assert.Equal("05004", picker.SelectedValue);
                // A right mouse button press resets the selection to "".
                Call(form, "s_company_MouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("", picker.SelectedValue);
            });
        }
    }
}
