/*
 * Opens SUBPRJ after a login inside Ui.Run and checks it against the database. It covers which
 * menu items a receptionist's branch and job type leave available or enabled, that menu clicks
 * reuse screens, and logout and re-login inside the window. It also checks N_LOGIN session rows on
 * exit and when a second machine is active, the chat panel poll, notices written to N_KISA_CHAT,
 * and the map programs started with their arguments. Helpers seed receptionists and driver
 * messages straight into the tables before Ui.Run, find menu items in either menu strip, and call
 * private event handlers by reflection. The tests share one database, so seeding skips existing
 * IDs and notices carry a GUID to find only their own rows.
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
    // The main window (SUBPRJ): menus and their rights, the driver chat panel, the session guard
    // and the map programs.
    public class MainWindowTests
    {
        /// <summary>
        /// Pumps once after Show so that whatever showing the window triggers has run before any
        /// assert.
        /// </summary>
        private static SUBPRJ Open()
        {
            SUBPRJ main = new SUBPRJ();
            main.Show();
            Ui.Pump();
            return main;
        }

        private static ToolStripMenuItem Item(SUBPRJ main, string name)
        {
            // Searches menuStrip first, including nested items, then falls back to the side menu
            // menuStrip1. A name found in neither makes the [0] throw IndexOutOfRangeException.
            ToolStripItem[] found = main.menuStrip.Items.Find(name, true);
            return (ToolStripMenuItem)(found.Length > 0 ? found[0] : main.menuStrip1.Items.Find(name, true)[0]);
        }

        // Calls a handler the designer wires to a grid event.
        private static void Raise(Form form, string handler, object args)
        {
            // The sender passed is the form itself. A wrong handler name makes GetMethod return
            // null, and the Invoke then throws NullReferenceException.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { form, args });
        }

        private static void AddReceptionist(string id, string branch, string jobType)
        {
            // Inserts a row with password 1234 only when the ID is absent, so reruns do not fail
            // on duplicates. The trailing select 1 ends the batch with a result set, as every
            // insert and update here does.
            Ui.Query("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) select @p0, @p1, '1234', N'시험', @p2"
                + " where not exists (select 1 from N_RECV where F_RECV_ID = @p1); select 1", branch, id, jobType);
        }

        [Fact]
        public void HeadOfficeAdminGetsEveryMenu()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();

                // These items disappear for non-head-office users, so Available is checked rather
                // than Enabled. The item name doubles as the failure message.
                foreach (string name in new[] { "환경설정ToolStripMenuItem", "고객센터ToolStripMenuItem", "주소추가ToolStripMenuItem", "리베이트관리ToolStripMenuItem", "회원사등록관리ToolStripMenuItem" })
                {
                    Assert.True(Item(main, name).Available, name);
                }
                Assert.True(Item(main, "고객관리ToolStripMenuItem").Enabled);
                Assert.True(Item(main, "파일ToolStripMenuItem").Enabled);
                // Logout stays hidden right after login, and the side menu starts hidden.
                Assert.False(Item(main, "로그아웃ToolStripMenuItem").Available);
                Assert.False(main.menuStrip1.Visible);
            });
        }

        [Fact]
        public void BranchCounsellorLosesHeadOfficeAndManagementMenus()
        {
            // Branch 00002 with job type 3 is the non-head-office case. The row must exist before
            // Ui.Run logs in with this ID.
            AddReceptionist("t4_sub3", "00002", "3");
            Ui.Run(() =>
            {
                Ui.Login("t4_sub3");
                SUBPRJ main = Open();

                foreach (string name in new[] { "환경설정ToolStripMenuItem", "고객센터ToolStripMenuItem", "주소추가ToolStripMenuItem", "리베이트관리ToolStripMenuItem", "회원사등록관리ToolStripMenuItem" })
                {
                    Assert.False(Item(main, name).Available, name);
                }
                // Unlike the items above, these stay visible but disabled.
                foreach (string name in new[] { "고객관리ToolStripMenuItem", "기사관리ToolStripMenuItem", "정산관리ToolStripMenuItem", "sMS관리ToolStripMenuItem", "퀵낭채팅ToolStripMenuItem", "파일ToolStripMenuItem" })
                {
                    Assert.False(Item(main, name).Enabled, name);
                }
                Assert.True(Item(main, "접수ToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void ReceptionistKeepsManagementMenusButNotTheSideMenuToggle()
        {
            // Job type 2 at head office keeps the management menus enabled. The file menu and
            // toolStripMenuItem1 are disabled.
            AddReceptionist("t4_sub2", "00001", "2");
            Ui.Run(() =>
            {
                Ui.Login("t4_sub2");
                SUBPRJ main = Open();

                Assert.True(Item(main, "고객관리ToolStripMenuItem").Enabled);
                Assert.True(Item(main, "sMS관리ToolStripMenuItem").Enabled);
                Assert.False(Item(main, "파일ToolStripMenuItem").Enabled);
                Assert.False(Item(main, "toolStripMenuItem1").Enabled);
            });
        }

        [Fact]
        public void MenuItemsOpenTheirScreenOnceAndFileTogglesTheSideMenu()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();
                frmOrder order = main.MdiChildren.OfType<frmOrder>().Single();

                // toolStripMenuItem1 shows menuStrip1 and hides the order screen. The reception
                // item clicked further down reverses both.
                Item(main, "toolStripMenuItem1").PerformClick();
                Assert.True(main.menuStrip1.Visible);
                Assert.False(order.Visible);

                foreach (string name in new[] { "접수자등록관리ToolStripMenuItem", "환경설정ToolStripMenuItem", "리베이트관리ToolStripMenuItem", "고객관리ToolStripMenuItem", "기사관리ToolStripMenuItem" })
                {
                    // Each item is clicked twice. The Single asserts below fail if the second
                    // click adds another MDI child instead of reusing the first.
                    Item(main, name).PerformClick();
                    Item(main, name).PerformClick();
                    Ui.Pump(50);
                }
                Assert.Single(main.MdiChildren.OfType<FrmCompanyR>());
                Assert.Single(main.MdiChildren.OfType<FrmConfig>());
                Assert.Single(main.MdiChildren.OfType<FrmRebate>());
                Assert.Single(main.MdiChildren.OfType<FrmCustomer>());
                Assert.Single(main.MdiChildren.OfType<FrmKisa>());
                // The SMS screen is not an MDI child, so it is counted among
                // Application.OpenForms.
                Item(main, "sMS관리ToolStripMenuItem").PerformClick();
                Item(main, "sMS관리ToolStripMenuItem").PerformClick();
                Assert.Single(Application.OpenForms.OfType<FrmCompSms>());

                Item(main, "접수ToolStripMenuItem").PerformClick();
                Assert.False(main.menuStrip1.Visible);
                Assert.True(order.Visible);
                // Reception brings back the same frmOrder instance rather than creating a new one.
                Assert.Same(order, main.MdiChildren.OfType<frmOrder>().Single());

                // Each of these two items answers with the same single message, one per click.
                Item(main, "게시판ToolStripMenuItem").PerformClick();
                Item(main, "접수자권한관리ToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "준비중입니다", "준비중입니다" }, Ui.Messages);
            });
        }

        [Fact]
        public void LogoutAndLoginAgainInsideTheMainWindow()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();

                // The handler is raised directly. Its question is the only message, and the
                // asserts show logout then goes ahead: v_bran_cd is emptied, the order screen is
                // closed and a frmlogin is opened as an MDI child.
                Raise(main, "로그아웃ToolStripMenuItem_Click", EventArgs.Empty);
                Assert.Equal(new[] { "로그아웃하시겠습니까?" }, Ui.Messages);
                Assert.Equal("", frmlogin.global.v_bran_cd);
                frmlogin login = main.MdiChildren.OfType<frmlogin>().Single();
                Assert.DoesNotContain(main.MdiChildren, f => f is frmOrder);

                // Logging in again on that embedded form refills the globals and leaves no visible
                // frmlogin.
                Ui.Find<TextBox>(login, "T_ID").Text = "admin";
                Ui.Find<TextBox>(login, "T_PWD").Text = "1234";
                Ui.Click(login, "btnLogin");
                Ui.Pump();
                Assert.Equal("00001", frmlogin.global.v_bran_cd);
                Assert.DoesNotContain(main.MdiChildren, f => f is frmlogin && f.Visible);
            });
        }

        [Fact]
        public void OrderScreenOpensAgainAfterLogoutAndLogin()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();
                Raise(main, "로그아웃ToolStripMenuItem_Click", EventArgs.Empty);
                frmlogin login = main.MdiChildren.OfType<frmlogin>().Single();
                Ui.Find<TextBox>(login, "T_ID").Text = "admin";
                Ui.Find<TextBox>(login, "T_PWD").Text = "1234";
                Ui.Click(login, "btnLogin");
                Ui.Pump();

                // Logout closed the old order screen, so reception must show a live, undisposed
                // one rather than the closed instance.
                Item(main, "접수ToolStripMenuItem").PerformClick();
                Ui.Pump();
                frmOrder order = main.MdiChildren.OfType<frmOrder>().Single();
                Assert.True(order.Visible);
                Assert.False(order.IsDisposed);
            });
        }

        [Fact]
        public void ClosingEndsTheSessionRows()
        {
            Ui.Run(() =>
            {
                frmlogin login = Ui.Login();
                SUBPRJ main = Open();
                string seq = frmlogin.global.v_recv_seq;

                // Exit closes or hides the window, disposes the login form, and ends the sessions.
                // No row with F_YN = 'Y' may remain, and at least one row must have 'N' and an out
                // time.
                Item(main, "종료ToolStripMenuItem").PerformClick();
                Ui.Pump();

                Assert.True(main.IsDisposed || !main.Visible);
                Assert.True(login.IsDisposed);
                Assert.Empty(Ui.Query("select F_SEQ from N_LOGIN where F_RECV_SEQ = @p0 and F_YN = 'Y'", seq).Rows);
                Assert.NotEmpty(Ui.Query("select F_SEQ from N_LOGIN where F_RECV_SEQ = @p0 and F_YN = 'N' and F_OUTDTE is not null", seq).Rows);
            });
        }

        /// <summary>
        /// Adds one driver message with F_GBN 'K' and F_SEQ1 0. The branch and driver number are
        /// copied from the N_KISA row with that phone, so an unknown phone inserts nothing.
        /// </summary>
        private static void DriverMessage(string hpno, string text)
        {
            Ui.Query("insert into N_KISA_CHAT (F_BRAN_CD, F_KISA_SEQ, F_HPNO, F_GBN, F_TITLE, F_TALK, F_SEQ1, F_INPUTDTE)"
                + " select F_BRAN_CD, F_SEQ, F_KISA_HPNO, 'K', '', @p1, 0, getdate() from N_KISA where F_KISA_HPNO = @p0; select 1", hpno, text);
        }

        // Waits for the 5-second poll of the chat panel to show what the test expects. The poll
        // runs on ticks whose second ends in 0 or 5, and a late tick can skip one, so up to two
        // polls are waited for.
        private static void NextPoll(Func<bool> seen)
        {
            // 11000 ms is two 5-second polls plus one second of margin.
            Ui.PumpUntil(seen, 11000);
        }

        [Fact]
        public void ChatPollListsUnansweredMessagesInRedAndPopsUpOnANewOne()
        {
            // Seeded before login, so the message should appear in the list without the panel
            // popping up.
            DriverMessage("01077770001", "t4 배차 문의");
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();
                Panel panel = Ui.Find<Panel>(main, "panel1");
                // Re-evaluated on every call, so the wait sees rows added by later polls.
                Func<DataGridViewRow> message = () => main.dataGridView2.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["f_talk"].Value.ToString() == "t4 배차 문의");
                NextPoll(() => message() != null);

                DataGridViewRow row = message();
                Assert.Equal("김기사", row.Cells["F_KISANM"].Value);
                // Unanswered messages are drawn in red. A message already present at the first
                // poll leaves panel1 hidden.
                Assert.Equal(System.Drawing.Color.Red, row.Cells["f_talk"].Style.ForeColor);
                Assert.False(panel.Visible);

                // A message that arrives after the window has polled must make panel1 visible on a
                // later poll.
                DriverMessage("01077770002", "t4 두번째");
                NextPoll(() => panel.Visible);
                Assert.True(panel.Visible);
            });
        }

        [Fact]
        public void DriverSearchPicksADriverAndSendsHimANotice()
        {
            // The GUID keeps this run's notice apart from rows left in the shared table by earlier
            // runs.
            string notice = "t4 공지 " + Guid.NewGuid().ToString("N");
            DriverMessage("01077770002", notice + " 대기");
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();
                Item(main, "퀵낭채팅ToolStripMenuItem").PerformClick();

                // A partial name in s_compnm, searched with button14, must list the matching
                // driver first.
                Ui.Find<TextBox>(main, "s_compnm").Text = "이기";
                Ui.Click(main, "button14");
                Assert.Equal("이기사", main.dataGridView1.Rows[0].Cells["f_kisanm1"].Value);
                main.dataGridView1.CurrentCell = main.dataGridView1.Rows[0].Cells["f_kisanm1"];
                // CurrentCell is set first so the row is selected the way a real double-click
                // would leave it. The handler then copies the phone into textBox3 and hides the
                // result grid.
                Raise(main, "dataGridView1_CellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("01077770002", Ui.Find<TextBox>(main, "textBox3").Text);
                Assert.False(main.dataGridView1.Visible);

                Ui.Find<TextBox>(main, "T_msg").Text = notice;
                // Sending must write exactly one reply row (F_GBN 'R') for that driver. The
                // driver's waiting message must also no longer have F_SEQ1 0.
                Ui.Click(main, "button1");

                Assert.Empty(Ui.Messages);
                DataTable sent = Ui.Query("select F_HPNO from N_KISA_CHAT where F_GBN = 'R' and F_TALK = @p0", notice);
                Assert.Equal(new[] { "01077770002" }, sent.Rows.Cast<DataRow>().Select(r => r["F_HPNO"].ToString()));
                Assert.Empty(Ui.Query("select F_SEQ from N_KISA_CHAT where F_GBN = 'K' and F_TALK = @p0 and F_SEQ1 = 0", notice + " 대기").Rows);
            });
        }

        [Fact]
        public void NoticeToAllDriversAndTheRefusals()
        {
            string notice = "t4 전체공지 " + Guid.NewGuid().ToString("N");
            Ui.Run(() =>
            {
                Ui.Login();
                SUBPRJ main = Open();
                Item(main, "퀵낭채팅ToolStripMenuItem").PerformClick();

                // Three refusals in order: searching with no name, sending with no text, and
                // sending text with no driver chosen. None of them may write a row.
                Ui.Click(main, "button14");
                Ui.Click(main, "button1");
                Ui.Find<TextBox>(main, "T_msg").Text = "t4 아무도";
                Ui.Click(main, "button1");
                Assert.Equal(new[] { "기사명/번호를 입력하세요", "내용을 입력하세요", "기사를 선택하세요" }, Ui.Messages);
                Assert.Empty(Ui.Query("select F_SEQ from N_KISA_CHAT where F_TALK = 't4 아무도'").Rows);

                // With chk8 checked, the notice goes to every branch 00001 driver with
                // F_KISA_DELYN '1'. The sorted phone lists of drivers and reply rows must match
                // one for one.
                Ui.Find<CheckBox>(main, "chk8").Checked = true;
                Ui.Find<TextBox>(main, "T_msg").Text = notice;
                Ui.Click(main, "button1");
                DataTable sent = Ui.Query("select F_HPNO from N_KISA_CHAT where F_GBN = 'R' and F_TALK = @p0 order by F_HPNO", notice);
                DataTable drivers = Ui.Query("select F_KISA_HPNO from N_KISA where F_BRAN_CD = '00001' and F_KISA_DELYN = '1' order by F_KISA_HPNO");
                Assert.Equal(drivers.Rows.Cast<DataRow>().Select(r => r["F_KISA_HPNO"].ToString()), sent.Rows.Cast<DataRow>().Select(r => r["F_HPNO"].ToString()));
            });
        }

        [Fact]
        public void SameReceptionistActiveOnAnotherMachineClosesTheWindow()
        {
            // A separate ID keeps this test's session rows away from those of admin.
            AddReceptionist("t4_twice", "00001", "1");
            Ui.Run(() =>
            {
                Ui.Login("t4_twice");
                string seq = frmlogin.global.v_recv_seq;
                // Adds an active session for today under another machine name, so the receptionist
                // appears logged in twice.
                Ui.Query("insert into N_LOGIN (F_BRAN_CD, F_RECV_SEQ, F_REGDTE, F_MAC, F_YN, F_INDTE) values ('00001', @p0, @p1, 'OTHERMACHINE', 'Y', getdate()); select 1",
                    seq, DateTime.Now.ToString("yyyyMMdd"));
                try
                {
                    SUBPRJ main = Open();
                    // Allows up to 65000 ms for the window to close or hide on its own.
                    Ui.PumpUntil(() => main.IsDisposed || !main.Visible, 65000);
                    Assert.True(main.IsDisposed || !main.Visible);
                    // Only this machine's rows are closed; the other machine's session stays.
                    Assert.NotEmpty(Ui.Query("select F_SEQ from N_LOGIN where F_RECV_SEQ = @p0 and F_MAC = 'OTHERMACHINE' and F_YN = 'Y'", seq).Rows);
                    Assert.Empty(Ui.Query("select F_SEQ from N_LOGIN where F_RECV_SEQ = @p0 and F_MAC != 'OTHERMACHINE' and F_YN = 'Y'", seq).Rows);
                }
                finally
                {
                    // Ends every session of this ID, including the inserted one, so a later login
                    // with it starts with no active rows.
                    Ui.Query("update N_LOGIN set F_YN = 'N' where F_RECV_SEQ = @p0; select 1", seq);
                }
            });
        }

        [Fact]
        public void MapMenusStartTheMapProgramsWithTheirArguments()
        {
            string log = Path.Combine(Path.GetTempPath(), "obnoria-maps-" + Guid.NewGuid().ToString("N") + ".txt");
            // Each started program is expected to add one line to the file named here. Child
            // processes inherit this variable from the test process.
            Environment.SetEnvironmentVariable("MAPPROGRAMS_LOG", log);
            // The code starts BaseDirectory + "GMAP.exe"; under the test runner that is the runner's folder,
            // so the programs built beside ObnoRia.exe are copied to that path for the test.
            string[] names = { "GMAP.exe", "GMAP1.exe", "DELVMAP.exe" };
            string built = Path.GetDirectoryName(typeof(MainWindowTests).Assembly.Location);
            foreach (string name in names)
            {
                // Any copy already at the target path is overwritten.
                File.Copy(Path.Combine(built, name), AppDomain.CurrentDomain.BaseDirectory + name, true);
            }
            try
            {
                Ui.Run(() =>
                {
                    Ui.Login();
                    SUBPRJ main = Open();

                    // One at a time, so that the programs' lines don't meet in the log.
                    string[] menus = { "관제ToolStripMenuItem", "상점기사관제ToolStripMenuItem", "배차판ToolStripMenuItem" };
                    for (int i = 0; i < menus.Length; i++)
                    {
                        Item(main, menus[i]).PerformClick();
                        // Waits until the log has i + 1 lines before clicking the next menu, for
                        // example 2 after the second one. Each program gets up to 30000 ms.
                        Ui.PumpUntil(() => File.Exists(log) && File.ReadAllLines(log).Length >= i + 1, 30000);
                    }
                });
                string[] lines = File.ReadAllLines(log);
                foreach (string name in names)
                {
                    // Each program must log a line ending in its own name followed by the
                    // arguments 1 2.
                    Assert.Contains(lines, l => l.EndsWith(name + " 1 2"));
                }
                // Three lines mean each menu started its program exactly once.
                Assert.Equal(3, lines.Length);
            }
            finally
            {
                // Runs even after a failure. It clears the variable and deletes the log and the
                // copied programs; File.Delete does not throw when a file is absent.
                Environment.SetEnvironmentVariable("MAPPROGRAMS_LOG", null);
                File.Delete(log);
                foreach (string name in names)
                {
                    File.Delete(AppDomain.CurrentDomain.BaseDirectory + name);
                }
            }
        }
    }
}
