/*
 * Drives the login form through Ui.Run and checks what a login leaves behind: the static
 * frmlogin.global fields that the main window reads, today's N_LOGIN row, the single message shown
 * for refused input, and the status bar of the window opened afterwards. Each test logs in and
 * asserts within the same run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SeedLoginFillsTheGlobalsAndWritesTheLoginRow()
        {
            Ui.Run(() =>
            {
                frmlogin login = Ui.Login();

                // A good login shows no message. The values below are those of the seeded admin
                // account in branch 00001.
                Assert.Empty(Ui.Messages);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("00001", frmlogin.global.o_bran_cd);
                Assert.Equal("00001", frmlogin.global.v_bran_cd);
                Assert.Equal("본사", frmlogin.global.v_bran_nm);
                Assert.Equal("01", frmlogin.global.v_bran_gb);
                Assert.Equal("관리자", frmlogin.global.v_recv_nm);
                Assert.Equal("관리자", frmlogin.global.v_RECV_JOBTYPENM);
                // v_mm is the current month as two digits, so this check follows the clock at run
                // time. For example, March gives "03".
                Assert.Equal(DateTime.Now.ToString("MM"), frmlogin.global.v_mm);
                Assert.Equal("1000000", frmlogin.global.v_BRAN_AMT);
                Assert.Equal("500", frmlogin.global.v_SMS_JAN);

                // Looks for the active (F_YN = 'Y') row of this receptionist for today, with the
                // date key written as yyyyMMdd.
                DataTable rows = Ui.Query("select F_MAC from N_LOGIN where F_RECV_SEQ = @p0 and F_REGDTE = @p1 and F_YN = 'Y'",
                    frmlogin.global.v_recv_seq, DateTime.Now.ToString("yyyyMMdd"));
                Assert.NotEmpty(rows.Rows);
                // The stored machine address must be kept without colon separators.
                Assert.DoesNotContain(":", rows.Rows[0]["F_MAC"].ToString());
            });
        }

        [Theory]
        [InlineData("admin", "wrong", "아이디 또는 비밀번호가 맞지 않습니다")]
        [InlineData("", "1234", "아이디를 입력하세요")]
        [InlineData("admin", "", "비밀번호를 입력하세요")]
        public void BadLoginIsRefusedWithItsMessage(string id, string password, string message)
        {
            Ui.Run(() =>
            {
                frmlogin login = Ui.Login(id, password);

                // Exactly one message is shown, and it is the expected one. The form stays open
                // with a DialogResult other than OK, so the user can try again.
                Assert.Equal(new[] { message }, Ui.Messages);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.True(login.Visible);
            });
        }

        [Fact]
        public void MainWindowShowsTheBranchAndReceptionist()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = new SUBPRJ();
                main.Show();
                Ui.Pump();

                // The labels are built from the login globals. The amount 1000000 appears with
                // thousands separators as 1,000,000, next to the SMS count of 500.
                Assert.Equal("본사: 회사코드:00001", main.toolStripStatusLabel2.Text);
                Assert.Equal("관리자:관리자: ID:admin", main.toolStripStatusLabel3.Text);
                Assert.Equal("회사적립금: 1,000,000 원  SMS: 500 건", main.toolStripStatusLabel4.Text);
                Assert.Contains(main.MdiChildren, f => f is frmOrder);
            });
        }
    }
}
