/*
 * UI tests that drive the frmcomp company form through its buttons and check both the on-screen
 * text and the database rows it writes. Each test runs its body inside Ui.Run and works on its own
 * new member company, except the opening and address tests, which use the comp_gana login. Members
 * come from FrmCompanyTests.NewMember with a starting balance, and NewMemberLogin adds a login so
 * frmcomp can be opened as that member. Outcomes are checked by comparing the exact sequence of
 * Ui.Messages, then reading balances and ledger tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class frmcompTests
    {
        // A member of its own with a login (id r<code>, password 1234).
        static string NewMemberLogin(string name, int amount, out string code)
        {
            code = FrmCompanyTests.NewMember(name, amount);
            // The staff name stored here, 직원 plus the code, is what the transfer test later
            // expects in N_ALLOWANCE.F_RECVNM.
            Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values (@p0, @p1, '1234', @p2, '1')", code, "r" + code, "직원" + code);
            return "r" + code;
        }

        static string Text(Form form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        static object Balance(string code)
        {
            // Returned as object, so the tests' comparisons with decimal literals such as 0m pass
            // only if the column comes back as decimal.
            return FrmCompanyTests.Value("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", code);
        }

        [Fact]
        public void OpeningShowsTheLoginsOwnCompany()
        {
            Ui.Run(() =>
            {
                Ui.Login("comp_gana");
                SUBPRJ main = new SUBPRJ();
                main.Show();
                Ui.Pump();
                // The menu handler is invoked by name rather than by clicking, and the form must
                // then be the single frmcomp among the MDI children.
                FrmCompanyTests.Call(main, "회원사정보ToolStripMenuItem_Click");
                frmcomp form = main.MdiChildren.OfType<frmcomp>().Single();

                // The form shows the company tied to the comp_gana login, 05003, with its bank and
                // vehicle type as display text rather than codes.
                Assert.Equal("05003", Text(form, "T_BRAN_CD"));
                Assert.Equal("가나상사", Text(form, "T_BRAN_COMPNM"));
                Assert.Equal("comp_gana", Text(form, "T_BRAN_ID"));
                Assert.Equal("010-3333-4444", Text(form, "T_BRAN_HPNO"));
                Assert.Equal("기업은행", Text(form, "T_BRAN_BANKCD"));
                Assert.Equal("YES", Text(form, "T_BRAN_OUTMONEYGB"));
                Assert.Equal("오토바이", Text(form, "T_CARGB"));
                Assert.Equal("가나상사", Text(form, "s_companye"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AddressSearchFillsThePickedAddressAndCancelKeepsIt()
        {
            Ui.Run(() =>
            {
                frmcomp form = FrmCompanyTests.Open<frmcomp>("comp_gana");
                // The handler is registered before the click that shows FrmPost, and it fills the
                // picked address fields before closing.
                FrmCompanyTests.OnDialog<FrmPost>(post =>
                {
                    post.p_Post = "04524"; post.p_Addr = "서울 중구 세종대로"; post.p_Dong = "1114010300"; post.p_Dongnm = "태평로1가"; post.p_dongnm1 = "태평로";
                    post.Close();
                });
                Ui.Click(form, "cmdPost");
                Assert.Equal("04524", Text(form, "T_BRAN_POSTNO"));
                Assert.Equal("서울 중구 세종대로", Text(form, "T_BRAN_ADDR"));
                Assert.Equal("태평로", Text(form, "T_BRAN_ADDRDONGNM1"));

                // Clearing the dong name here, then closing the dialog without a pick, shows the
                // postcode from the earlier pick survives.
                Ui.Find<TextBox>(form, "T_BRAN_ADDRDONGNM").Text = "";
                FrmCompanyTests.OnDialog<FrmPost>(post => post.Close());
                Ui.Click(form, "cmdPost");
                Assert.Equal("04524", Text(form, "T_BRAN_POSTNO"));
            });
        }

        [Fact]
        public void WithdrawalKeepsTheFeeWithinTheLimit()
        {
            Ui.Run(() =>
            {
                string code;
                frmcomp form = FrmCompanyTests.Open<frmcomp>(NewMemberLogin("출금회원", 10000, out code));
                Ui.Click(form, "button12");
                // With a balance of 10000, 9,600 is refused and 9,500 is accepted. The ledger then
                // holds 500 and 9500, which sum to the whole 10000.
                Ui.Find<TextBox>(form, "T_AMT1").Text = "9,600";
                Ui.Click(form, "button13");
                Ui.Find<TextBox>(form, "T_AMT1").Text = "9,500";
                Ui.Click(form, "button13");

                // Messages are compared as a full ordered list, so any extra dialog text fails the
                // test.
                Assert.Equal(new[] { "적립금한도액을 초과하였습니다 적립금한도액:0", "출금요청 되었습니다" }, Ui.Messages);
                Assert.Equal(0m, Balance(code));
                Assert.Equal("0", Text(form, "T_BRAN_MONEY"));
                DataTable rows = Ui.Query("select F_AMT, F_BIGO from N_COMPANYAMT_OUT where F_BRAN_CD = @p0 order by F_AMT", code);
                Assert.Equal(new object[] { 500m, 9500m }, rows.Rows.Cast<DataRow>().Select(r => r["F_AMT"]));
                // The accepted 9500 also lands in N_KISAAMT_OUT_W under the member code with F_GBN
                // 'C'.
                Assert.Equal(9500m, FrmCompanyTests.Value("select F_AMT from N_KISAAMT_OUT_W where F_SEQ = @p0 and F_GBN = 'C'", code));
            });
        }

        [Fact]
        public void WithdrawalAndTransferFromAZeroBalanceAreRefusedByTheLimit()
        {
            Ui.Run(() =>
            {
                string code;
                string id = NewMemberLogin("빈회원", 0, out code);
                string to = FrmCompanyTests.NewMember("받을회원", 0);
                // The N_COMPANY_DP row links the sender to the receiver before the form is opened.
                Ui.Exec("insert into N_COMPANY_DP (F_BRAN_DPCD, F_BRAN_BDCD) values (@p0, @p1)", code, to);
                frmcomp form = FrmCompanyTests.Open<frmcomp>(id);
                Ui.Click(form, "button12");
                Ui.Find<TextBox>(form, "T_AMT1").Text = "1,000";
                Ui.Click(form, "button13");
                Ui.Click(form, "button18");
                Ui.Find<ComboBox>(form, "s_companye").SelectedValue = to;
                Ui.Find<TextBox>(form, "T_AMT2").Text = "1,000";
                Ui.Click(form, "button19");

                // Each refusal leaves no balance change on either side.
                Assert.Equal(new[] { "적립금한도액을 초과하였습니다 적립금한도액:0", "적립금한도액을 초과하였습니다 적립금한도액:0" }, Ui.Messages);
                Assert.Equal(0m, Balance(code));
                Assert.Equal(0m, Balance(to));
            });
        }

        [Fact]
        public void TransferMovesReserveToAnotherMemberWithTheReceiver()
        {
            Ui.Run(() =>
            {
                string code;
                string id = NewMemberLogin("이체회원", 8000, out code);
                string to = FrmCompanyTests.NewMember("수취회원", 0);
                Ui.Exec("insert into N_COMPANY_DP (F_BRAN_DPCD, F_BRAN_BDCD) values (@p0, @p1)", code, to);
                frmcomp form = FrmCompanyTests.Open<frmcomp>(id);
                Ui.Click(form, "button18");
                Ui.Find<TextBox>(form, "T_AMT2").Text = "3,000";
                // The first send is made before a receiver is picked, and only the second one,
                // after picking, goes through.
                Ui.Click(form, "button19");
                Ui.Find<ComboBox>(form, "s_companye").SelectedValue = to;
                Ui.Click(form, "button19");

                Assert.Equal(new[] { "회원사를 선택하세요", "송금되었습니다" }, Ui.Messages);
                // 8000 minus the 3000 sent leaves 5000, shown on the form with a thousands
                // separator.
                Assert.Equal(5000m, Balance(code));
                Assert.Equal(3000m, Balance(to));
                Assert.Equal("5,000", Text(form, "T_BRAN_MONEY"));
                DataRow row = Ui.Query("select F_AMT, F_RECVNM from N_ALLOWANCE where F_SEQ = @p0", to).Rows[0];
                Assert.Equal(3000m, row["F_AMT"]);
                Assert.Equal("직원" + code, row["F_RECVNM"]);
                // The sender gets a matching -3000 row keyed by its own code.
                Assert.Equal(-3000m, FrmCompanyTests.Value("select F_AMT from N_ALLOWANCE where F_SEQ = @p0", code));
            });
        }

        [Fact]
        public void SecondPayoutAccountIsEditedFieldByField()
        {
            Ui.Run(() =>
            {
                string code;
                frmcomp form = FrmCompanyTests.Open<frmcomp>(NewMemberLogin("계좌회원", 0, out code));
                Ui.Find<TextBox>(form, "T_BRAN_DEPNO1").Text = "110-222-333";
                // Each button saves one field of the second payout account and answers with its
                // own confirmation message.
                Ui.Click(form, "button1");
                Ui.Find<ComboBox>(form, "T_BRAN_BANKCD1").SelectedValue = "088";
                Ui.Click(form, "button2");
                // An empty holder name is refused, and the retry with a name is then saved.
                Ui.Find<TextBox>(form, "T_BRAN_DEPNO_NAME1").Text = "";
                Ui.Click(form, "button3");
                Ui.Find<TextBox>(form, "T_BRAN_DEPNO_NAME1").Text = "홍길동";
                Ui.Click(form, "button3");

                Assert.Equal(new[] { "수정되었습니다", "수정되었습니다", "예금주를 입력하세요", "수정되었습니다" }, Ui.Messages);
                DataRow row = Ui.Query("select F_BRAN_DEPNO1, F_BRAN_BANKCD1, F_BRAN_DEPNO_NAME1 from N_COMPANY where F_BRAN_CD = @p0", code).Rows[0];
                // The dashes typed in the account number are not stored.
                Assert.Equal("110222333", row[0]);
                Assert.Equal("088", row[1]);
                Assert.Equal("홍길동", row[2]);
            });
        }
    }
}
