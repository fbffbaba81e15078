/*
 * Drives the order screen's caller-ID paths and checks the database rows and windows they produce.
 * Each test seeds a customer or driver whose phone number comes from the clock's ticks. Where
 * needed it records the call with pr_cid_insert_brumi, then hands the screen a telephony message:
 * over a loopback TcpListener that plays the server, or straight through UpdateTextFunc or
 * SetText1. All screen work runs inside Ui.Run, and popups are found by polling
 * Application.OpenForms with Ui.WaitFor. Tests that open a socket close it through HangUp while
 * the screen is still alive, and stop the listener in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class CallerIdTests
    {
        // A customer of the head office whose phone number is the caller's.
        static string NewCaller(string compnm)
        {
            // The number is "010" plus the tick count modulo 10^8, padded to eight digits: ticks
            // ending in 123456789 give 01023456789. Two callers collide only if their tick counts
            // agree in those eight digits.
            string hpno = "010" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            // The customer belongs to branch '00001' and is matched on F_CUST_HPNO; the trailing
            // "select 1 as ok" ends the batch with a one-row result.
            Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_HPNO) values ('00001', @p0, N'담당', @p1) select 1 as ok", compnm, hpno);
            return hpno;
        }

        // The screen hears the desk's close on a socket thread and hands it to its own; waiting for it
        // keeps that thread from meeting the disposed screen after the test.
        static void HangUp(frmOrder order, TcpClient desk)
        {
            desk.Close();
            // Fails the test if "Closed" has not reached txtMessage within 5000 ms.
            Assert.True(Ui.PumpUntil(() => Ui.Find<TextBox>(order, "txtMessage").Text.Contains("Closed"), 5000));
        }

        // A read of the telephony server's stream shorter than a message's four-letter head.
        [Fact]
        public void ShortTelephonyReadIsShownAndNotActedOn()
        {
            Ui.Run(() =>
            {
                // Two letters are fewer than any four-letter head, so the screen can only show
                // them; the assertion checks that the log holds exactly that text and nothing
                // added by a handler.
                frmOrder order = OrderTests.OpenOrders();
                TextBox log = Ui.Find<TextBox>(order, "txtMessage");
                order.UpdateTextFunc(log, "ok");
                Assert.Equal("ok", log.Text);
            });
        }

        // An "ldkp" call while the call list has no current row (a ring has just cleared it).
        [Fact]
        public void LineCallWithAnEmptyCallListIsStillRecordedAndPopsUp()
        {
            string hpno = NewCaller("빈목록고객" + DateTime.Now.Ticks);
            // The unique id reuses the phone's eight tick digits behind a "6": 01023456789 gives
            // 623456789, which keeps it apart from the ids of the other tests, which start with 7
            // or 8 or are pure tick counts.
            string uniqueid = "6" + hpno.Substring(3);
            // The empty fourth argument records the call with no extension, so the later "ldkp"
            // message is what supplies the line and extension.
            Ui.Query("exec pr_cid_insert_brumi @p0, '00001', @p1, '' select 1 as ok", hpno, uniqueid);
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Find<TextBox>(order, "f_nbun").Text = "1002";
                // checkBox1 is ticked before every popup this file expects; the waits below rely
                // on it.
                Ui.Find<CheckBox>(order, "checkBox1").Checked = true;
                Ui.Pump(500);
                // Clearing the rows after the pump leaves the call list with no current row when
                // the message arrives.
                order.dataGridView3.Rows.Clear();
                // Fields after "ldkp:" are the unique id, the extension 1002, the dialled number
                // 02155555 and the callee 00001, ended by a newline.
                order.UpdateTextFunc(Ui.Find<TextBox>(order, "txtMessage"), "ldkp:" + uniqueid + ":1002:02155555:00001\n");

                Assert.NotNull(Ui.WaitFor(() => Application.OpenForms.OfType<FrmOrderPop>().FirstOrDefault(f => f.Visible)));
                DataTable call = Ui.Query("select f_nbun, f_recv_seq from N_CID where UNIQUEID = @p0", uniqueid);
                // The expected f_nbun is 0215, the first four digits of the dialled 02155555, and
                // f_recv_seq 1 shows the call was marked received.
                Assert.Equal("0215", call.Rows[0]["f_nbun"].ToString());
                Assert.Equal("1", call.Rows[0]["f_recv_seq"].ToString());
            });
        }

        [Fact]
        public void TelephonyServerCallPopsUpTheCustomersOrderAndListsTheCall()
        {
            string name = "전화고객" + DateTime.Now.Ticks;
            string hpno = NewCaller(name);
            // This id is the bare tick count modulo 10^9, with no padding or prefix.
            string uniqueid = (DateTime.Now.Ticks % 1000000000).ToString();
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint and
            // typed into the screen.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                Ui.Run(() =>
                {
                    frmOrder order = OrderTests.OpenOrders();
                    order.panel4.Visible = true;
                    Ui.Find<TextBox>(order, "f_telserveip").Text = "127.0.0.1";
                    Ui.Find<TextBox>(order, "f_telserverport").Text = ((IPEndPoint)server.LocalEndpoint).Port.ToString();
                    Ui.Find<TextBox>(order, "f_id").Text = "cid";
                    Ui.Find<TextBox>(order, "f_pwd").Text = "cid";
                    Ui.Find<TextBox>(order, "f_nbun").Text = "1001";
                    Ui.Find<CheckBox>(order, "checkBox1").Checked = true;
                    // button3 connects to the first telephony server; the registry key TELCLIENT
                    // then holds the address, and panel4 is hidden.
                    Ui.Click(order, "button3");
                    Assert.Equal("127.0.0.1", Microsoft.Win32.Registry.CurrentUser.OpenSubKey("TELCLIENT").GetValue("call_server"));
                    Assert.False(order.panel4.Visible);

                    // The server records the call, then tells the desk of extension 1001.
                    TcpClient desk = null;
                    // The accept callback runs on a pool thread and only assigns desk, so WaitFor
                    // polls until the screen's connection has arrived.
                    server.BeginAcceptTcpClient(ar => desk = server.EndAcceptTcpClient(ar), null);
                    Assert.NotNull(Ui.WaitFor(() => desk));
                    // The call is recorded for extension 1001 before the message is sent, so the
                    // row exists when the screen acts on it.
                    Ui.Query("exec pr_cid_insert_brumi @p0, '00001', @p1, '1001' select 1 as ok", hpno, uniqueid);
                    // A "send" message is phone, channel naming extension 1001, and unique id,
                    // separated by colons and ended by a newline.
                    byte[] message = Encoding.UTF8.GetBytes("send:" + hpno + ":SIP/70-1001:" + uniqueid + "\n");
                    desk.GetStream().Write(message, 0, message.Length);

                    FrmOrderPop pop = Ui.WaitFor(() => Application.OpenForms.OfType<FrmOrderPop>().FirstOrDefault(f => f.Visible));
                    Assert.NotNull(pop);
                    Assert.Equal(name, Ui.Find<TextBox>(pop, "T_CUST_COMPNM").Text);
                    Assert.Equal(hpno, Ui.Find<TextBox>(pop, "T_CUST_HPNO").Text);
                    // The popup's customer sequence must equal the F_SEQ of the customer found by
                    // this phone number.
                    Assert.Equal(Ui.Query("select F_SEQ from N_CUSTOMER where F_CUST_HPNO = @p0", hpno).Rows[0][0].ToString(), Ui.Find<TextBox>(pop, "T_CUSTOMER_SEQ").Text);
                    Assert.Equal("1", Ui.Query("select f_recv_seq from N_CID where UNIQUEID = @p0", uniqueid).Rows[0][0].ToString());
                    Assert.Equal("00001", frmlogin.global.v_bran_cd);

                    // The call list shows it after a refresh.
                    Ui.Click(order, "button7");
                    DataGridView calls = order.dataGridView3;
                    Assert.NotNull(Ui.WaitFor(() => calls.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["C_HPNO"].Value) == hpno)));
                    HangUp(order, desk);
                });
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion inside Ui.Run throws.
                server.Stop();
            }
        }

        // Mono's SerialPort opens no pseudo-terminal (its stream sets the modem lines, which a pty
        // refuses), so the box's frame is handed to SetText1 as sp2_DataReceived hands it on.
        // The caller is known by the customer's office number (F_CUST_TELNO).
        [Fact]
        public void CallerIdBoxFramePopsUpTheCustomersOrder()
        {
            string name = "부르미고객" + DateTime.Now.Ticks;
            // "02" plus eight tick digits gives a ten-digit office number, stored in F_CUST_TELNO
            // rather than the mobile column.
            string hpno = "02" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_TELNO) values ('00001', @p0, N'담당', @p1) select 1 as ok", name, hpno);
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Find<ComboBox>(order, "comboBox1").Text = "부르미";
                Ui.Find<ComboBox>(order, "c_port").Text = "COM3";
                Ui.Find<ComboBox>(order, "c_bit").Text = "9600";
                Ui.Find<CheckBox>(order, "checkBox1").Checked = true;
                // button40 stores the box type, port and speed under ResCust as CIDGBN, CIDID and
                // CIDPWD.
                Ui.Click(order, "button40");
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ResCust");
                Assert.Equal("부르미", key.GetValue("CIDGBN"));
                Assert.Equal("COM3", key.GetValue("CIDID"));
                Assert.Equal("9600", key.GetValue("CIDPWD"));

                // The frame is "I", the number and a carriage return.
                order.SetText1("I" + hpno + "\r");

                FrmOrderPop pop = Ui.WaitFor(() => Application.OpenForms.OfType<FrmOrderPop>().FirstOrDefault(f => f.Visible));
                Assert.NotNull(pop);
                Assert.Equal(name, Ui.Find<TextBox>(pop, "T_CUST_COMPNM").Text);
                DataTable call = Ui.Query("select gbn, UNIQUEID, f_recv_seq from N_CID where f_hpno = @p0", hpno);
                Assert.Equal("1", call.Rows[0]["gbn"].ToString());
                // With no id from the box, the recorded UNIQUEID is the caller's number itself,
                // and gbn is 1.
                Assert.Equal(hpno, call.Rows[0]["UNIQUEID"].ToString());
                Assert.Equal("1", call.Rows[0]["f_recv_seq"].ToString());

                // The next screens open without the box again.
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key.DeleteValue("CIDGBN");
                key.DeleteValue("CIDID");
                key.DeleteValue("CIDPWD");
            });
        }

        // Settings saved on one start are in panel4 at the next, and 텔서버OFF connects with them.
        [Fact]
        public void TelephonySettingsAreReadBackAndTheOffButtonConnectsWithThem()
        {
            string name = "재시작고객" + DateTime.Now.Ticks;
            string hpno = NewCaller(name);
            string uniqueid = (DateTime.Now.Ticks % 1000000000).ToString();
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // The port is kept as text to compare with what the second screen reads back.
            string port = ((IPEndPoint)server.LocalEndpoint).Port.ToString();
            try
            {
                Ui.Run(() =>
                {
                    frmOrder order = OrderTests.OpenOrders();
                    order.panel4.Visible = true;
                    Ui.Find<TextBox>(order, "f_telserveip").Text = "127.0.0.1";
                    Ui.Find<TextBox>(order, "f_telserverport").Text = port;
                    Ui.Find<TextBox>(order, "f_id").Text = "cid";
                    Ui.Find<TextBox>(order, "f_pwd").Text = "cid";
                    Ui.Find<TextBox>(order, "f_nbun").Text = "1003";
                    TcpClient desk = null;
                    // The accept is armed before button3, since that click is what makes the
                    // screen connect.
                    server.BeginAcceptTcpClient(ar => desk = server.EndAcceptTcpClient(ar), null);
                    Ui.Click(order, "button3");
                    Assert.NotNull(Ui.WaitFor(() => desk));
                    HangUp(order, desk);

                    // A second screen of the same run must read the address, port and extension
                    // back from the saved settings.
                    frmOrder again = OrderTests.OpenOrders();
                    Assert.Equal("127.0.0.1", Ui.Find<TextBox>(again, "f_telserveip").Text);
                    Assert.Equal(port, Ui.Find<TextBox>(again, "f_telserverport").Text);
                    Assert.Equal("1003", Ui.Find<TextBox>(again, "f_nbun").Text);
                    TcpClient desk2 = null;
                    server.BeginAcceptTcpClient(ar => desk2 = server.EndAcceptTcpClient(ar), null);
                    // button13 connects with the settings already in the boxes; no message box may
                    // appear.
                    Ui.Click(again, "button13");
                    Assert.NotNull(Ui.WaitFor(() => desk2));
                    Assert.Empty(Ui.Messages);

                    // A call with the settings panel never opened: the screen's own thread opens the
                    // popup with the caller in it.
                    Ui.Find<CheckBox>(again, "checkBox1").Checked = true;
                    Ui.Query("exec pr_cid_insert_brumi @p0, '00001', @p1, '1003' select 1 as ok", hpno, uniqueid);
                    byte[] message = Encoding.UTF8.GetBytes("send:" + hpno + ":SIP/70-1003:" + uniqueid + "\n");
                    desk2.GetStream().Write(message, 0, message.Length);
                    FrmOrderPop pop = Ui.WaitFor(() => Application.OpenForms.OfType<FrmOrderPop>().FirstOrDefault(f => f.Visible));
                    Assert.NotNull(pop);
                    // InvokeRequired false shows the popup belongs to the test's UI thread, not to
                    // the socket thread that received the message.
                    Assert.False(pop.InvokeRequired);
                    Assert.Equal(name, Ui.Find<TextBox>(pop, "T_CUST_COMPNM").Text);
                    HangUp(again, desk2);
                });
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void CallListRowOfADriverOpensTheDriverWindowAndTheListWindowShowsTheCall()
        {
            string name = "전화기사" + DateTime.Now.Ticks % 100000;
            // "011" plus eight tick digits; the driver number is "9" plus the last four of them.
            string hpno = "011" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            Ui.Query("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO) values ('00001', '9" + hpno.Substring(7) + "', @p0, @p1) select 1 as ok", name, hpno);
            // The call id is "7" plus the eight tick digits, recorded for extension 1001.
            Ui.Query("exec pr_cid_insert_brumi @p0, '00001', @p1, '1001' select 1 as ok", hpno, "7" + hpno.Substring(3));
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Click(order, "button7");
                DataGridView calls = order.dataGridView3;
                DataGridViewRow row = Ui.WaitFor(() => calls.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["C_HPNO"].Value) == hpno));
                Assert.NotNull(row);
                // A number matching a driver is listed as "기사" with his name.
                Assert.Equal("기사", row.Cells["gbnnm"].Value);
                Assert.Equal(name, row.Cells["c_kisa_nm"].Value);

                calls.CurrentCell = row.Cells["C_HPNO"];
                // The handler is private, so it is found by reflection and called with column 0
                // and the row's index, as a click on that row raises it.
                order.GetType().GetMethod("dataGridView3_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { calls, new DataGridViewCellEventArgs(0, row.Index) });
                FrmKisaInfo driver = Ui.WaitFor(() => Application.OpenForms.OfType<FrmKisaInfo>().FirstOrDefault(f => f.Visible));
                Assert.NotNull(driver);
                Assert.Equal(name, driver.Order_kisa);
                Assert.Equal(Ui.Query("select F_SEQ from N_KISA where F_KISA_HPNO = @p0", hpno).Rows[0][0].ToString(), driver.Order_kisaseq);

                // button8 opens the call-list window, whose grid must include this number.
                Ui.Click(order, "button8");
                FrmCidList list = Ui.WaitFor(() => Application.OpenForms.OfType<FrmCidList>().FirstOrDefault(f => f.Visible));
                Assert.NotNull(list);
                DataGridView grid = Ui.Find<DataGridView>(list, "dataGridView1");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["f_hpno"].Value) == hpno);
            });
        }

        // Server 2 and the "ldkp" form: the dialled line (N_LG_CALL 0215 of callee 00001) names the branch.
        [Fact]
        public void SecondServerLineCallNamesTheBranchOfTheDialledLine()
        {
            string hpno = NewCaller("회선고객" + DateTime.Now.Ticks);
            // Prefix "8" keeps this id apart from the "6" and "7" ids used above.
            string uniqueid = "8" + hpno.Substring(3);
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                Ui.Run(() =>
                {
                    frmOrder order = OrderTests.OpenOrders();
                    order.panel4.Visible = true;
                    // These are the second server's boxes; f_2nbun and f_nbun both hold extension
                    // 1002, and button26 connects and saves call_2nbun.
                    Ui.Find<TextBox>(order, "f_telserveip1").Text = "127.0.0.1";
                    Ui.Find<TextBox>(order, "f_telserverport1").Text = ((IPEndPoint)server.LocalEndpoint).Port.ToString();
                    Ui.Find<TextBox>(order, "f_id1").Text = "cid";
                    Ui.Find<TextBox>(order, "f_pwd1").Text = "cid";
                    Ui.Find<TextBox>(order, "f_2nbun").Text = "1002";
                    Ui.Find<TextBox>(order, "f_nbun").Text = "1002";
                    Ui.Find<CheckBox>(order, "checkBox1").Checked = true;
                    Ui.Click(order, "button26");
                    Assert.Equal("1002", Microsoft.Win32.Registry.CurrentUser.OpenSubKey("TELCLIENT").GetValue("call_2nbun"));

                    TcpClient desk = null;
                    server.BeginAcceptTcpClient(ar => desk = server.EndAcceptTcpClient(ar), null);
                    Assert.NotNull(Ui.WaitFor(() => desk));
                    Ui.Query("exec pr_cid_insert_brumi @p0, '00001', @p1, '' select 1 as ok", hpno, uniqueid);
                    // Unlike the empty-list test, the call list is refreshed and holds the call
                    // before the line message arrives.
                    Ui.Click(order, "button7");
                    Assert.NotNull(Ui.WaitFor(() => order.dataGridView3.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["C_HPNO"].Value) == hpno)));
                    byte[] message = Encoding.UTF8.GetBytes("ldkp:" + uniqueid + ":1002:02155555:00001\n");
                    desk.GetStream().Write(message, 0, message.Length);

                    Assert.NotNull(Ui.WaitFor(() => Application.OpenForms.OfType<FrmOrderPop>().FirstOrDefault(f => f.Visible)));
                    DataTable call = Ui.Query("select f_nbun, f_nbun1, f_recv_seq from N_CID where UNIQUEID = @p0", uniqueid);
                    Assert.Equal("0215", call.Rows[0]["f_nbun"].ToString());
                    // The second server's extension lands in f_nbun1, while f_nbun gets the
                    // dialled line's 0215.
                    Assert.Equal("1002", call.Rows[0]["f_nbun1"].ToString());
                    Assert.Equal("1", call.Rows[0]["f_recv_seq"].ToString());
                    HangUp(order, desk);
                });
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
