/*
 * Runs the order screen of the dispatch program against a live database, one scenario per test.
 * Each test first seeds rows with SQL through Ui.Query or Ui.Exec. Inside Ui.Run it then logs in,
 * opens the main window and takes its order screen. It drives the screen by control name, by
 * context-menu text, or by invoking private handlers and fields through reflection, and checks the
 * database or the screen afterwards. NewOrder, OpenOrders, Inquire, Menu, Choose and When are the
 * shared steps. When is armed before the action that shows a dialog, because that action does not
 * return until the dialog is gone. Customer names carry DateTime.Now.Ticks, so a test finds its
 * own rows among those other tests and earlier runs left in the same tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    /// <summary>
    /// Holds no state of its own: every test builds its data, screen and dialogs afresh, and the
    /// shared branch 00001 settings that some tests change are written back in finally blocks.
    /// </summary>
    public class OrderTests
    {
        // A waiting order of the head office taken today, written as the order popup would.
        internal static string NewOrder(string compnm, string status = "00")
        {
            // The insert and the max(F_SEQ) select go as one batch, so the returned table carries
            // the new order's key as its only row. The date is written as yyyyMMdd and the time as
            // HHmm, so an order taken at 20:05 gets F_ORDER_TIME 2005. Branch 00001 is the one the
            // admin login works in. The fee columns are fixed at 12000, 10000 and 2000, and F_ETC4
            // is '3', which the payment filter test relies on.
            DataTable t = Ui.Query("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_CUST_COMPNM, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2,"
                + " F_ORDER_TOTFEE, F_KISA_FEE, F_ORDER_RATE, F_ETC1, F_ETC2, F_ETC3, F_ETC4, F_DELV_GBN, F_CUSTOMER_SEQ1, F_RECV_SEQ, F_DAY_SEQ)"
                + " values ('00001', @p0, @p1, @p2, @p3, N'역삼동', N'서초동', 12000, 10000, 2000, '1', '1', '1', '3', '2', '1', '1', '1')"
                + " select max(F_SEQ) as F_SEQ from N_ORDER", status, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmm"), compnm);
            // The key comes back as a string. Callers compare it with grid cells as text and pass
            // it through Convert.ToInt32 when they use it in a where clause.
            return t.Rows[0]["F_SEQ"].ToString();
        }

        // Logs in, opens the main window as the program does and hands back its order screen.
        internal static frmOrder OpenOrders(string id = "admin", string password = "1234")
        {
            // The login comes before the main window is built, the order the program itself takes.
            Ui.Login(id, password);
            SUBPRJ main = new SUBPRJ();
            main.Show();
            // Pumping lets the shown main window open its MDI children before they are searched.
            // First throws when no order screen was opened, so a failed start shows up here rather
            // than later.
            Ui.Pump();
            return main.MdiChildren.OfType<frmOrder>().First();
        }

        /// <summary>
        /// Lists the day's orders and returns the first row whose cell in column matches value as
        /// text, waiting up to a minute for the list to fill.
        /// </summary>
        internal static DataGridViewRow Inquire(frmOrder order, string value, string column = "F_CUST_COMPNM")
        {
            DataGridView grid = order.dataGridView1;
            // 조회 starts no search while the list's last refresh still runs: that one ends first.
            Ui.PumpUntil(() => !new[] { "worker4", "worker5" }.Any(w => ((System.ComponentModel.BackgroundWorker)typeof(frmOrder)
                .GetField(w, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(order)).IsBusy), 60000);
            // Clearing before the search means the wait below can only find a row this search
            // added, not one left from an earlier list.
            grid.Rows.Clear();
            // All of the day's orders, not the first 100: other tests add orders too. Each row
            // looks its code names up, so late in a run the list takes a while.
            Ui.Find<ComboBox>(order, "S_ORDER_CNT").SelectedIndex = 0;
            // The click starts the search and returns at once. The rows arrive while the wait
            // below pumps messages.
            Ui.Click(order, "cmdInq");
            // Cells are read through Convert.ToString, so an empty cell compares as "" and never
            // throws. The row is looked up by name because the grid order depends on everything
            // else in the table.
            return Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value), 60000);
        }

        // The order list's auto-refresh timer.
        static System.Windows.Forms.Timer Refresh(frmOrder order)
        {
            // Reads the private field timer1 by reflection. Each call hands back the same live
            // timer, so setting Enabled and then reading it reaches the screen's own refresh.
            return (System.Windows.Forms.Timer)typeof(frmOrder).GetField("timer1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(order);
        }

        // The driver picker of each direct dispatch (menu, driver column, F5), closed without a driver.
        [Fact]
        public void DriverPickerClosedWithoutADriverLeavesTheAutoRefreshOn()
        {
            // The tick count makes this store name differ from every other test's row, so the
            // lookups below find this order only.
            string name = "상점" + DateTime.Now.Ticks;
            NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, name);
                // The three ways to the driver picker: the context menu item, a click on cell 21
                // (the driver column) and the F5 key sent through ProcessCmdKey with an empty
                // Message.
                Action[] ways =
                {
                    () => Menu(order, row, "직권배차"),
                    () => typeof(frmOrder).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(order, new object[] { order.dataGridView1, new DataGridViewCellEventArgs(21, row.Index) }),
                    () => typeof(frmOrder).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(order, new object[] { new Message(), Keys.F5 }),
                };
                for (int k = 0; k < ways.Length; k++)
                {
                    // Each way starts from the same state: the current cell is on this order's
                    // driver column and the refresh timer is on. A way that leaves the timer off
                    // then fails the assert with its own index.
                    order.dataGridView1.CurrentCell = row.Cells[21];
                    Refresh(order).Enabled = true;
                    // Armed before the way, because the picker stays open inside the way's call.
                    // The timer closes the picker without a choice, and that lets the call return.
                    When<FrmKisapop>(p => p.Close());
                    ways[k]();
                    // The message carries k, so a failure names which of the three entry points
                    // switched the refresh off.
                    Assert.True(Refresh(order).Enabled, "way " + k);
                }
            });
        }

        // 전체 in the branch combo: the store's credit is still checked.
        [Fact]
        public void StoreWithTooLittleCreditKeepsItsStatusWithAllBranchesShown()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A store of branch 00001 with F_CUST_AMT1 5000, R_SALE_METHOD '1' and M_AMT_YN '0'.
            // The test's name treats that credit as too little for the order. The batch returns
            // the store's new key.
            string cust = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_AMT1, R_SALE_METHOD, M_AMT_YN) values ('00001', @p0, 5000, '1', '0')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            string seq = NewOrder(name);
            // Linking the order to the store through F_CUSTOMER_SEQ is what brings this store's
            // credit into the status change.
            Ui.Query("update N_ORDER set F_CUSTOMER_SEQ = @p0 where F_SEQ = @p1 select 1 as x", cust, Convert.ToInt32(seq));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Index 0 of s_company is 전체, as the branch switch test below asserts.
                order.s_company.SelectedIndex = 0;
                Menu(order, Inquire(order, name), "접수");

                // Ui.Messages holds the texts of the message boxes shown. The credit message has
                // to be among them.
                Assert.Contains("상점적립금이 부족합니다", Ui.Messages);
                // Read straight from the table: the order is still waiting, with the 00 it was
                // given by NewOrder.
                Assert.Equal("00", Status(seq));
            });
        }

        [Fact]
        public void F5OnAnEmptyListOpensNothing()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // With no rows there is no current order for F5 to act on.
                order.dataGridView1.Rows.Clear();
                typeof(frmOrder).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { new Message(), Keys.F5 });
                // No driver picker may be left open after F5 on the empty list.
                Assert.Empty(Application.OpenForms.OfType<FrmKisapop>());
            });
        }

        // The customer side list open and empty: its menu does nothing, and 다건접수 opens with no customer.
        static frmOrder OpenEmptyCustomerList()
        {
            // The customer side list is shown by cmdComp, then filtered by a store name that no
            // row has, because the tick count is part of it.
            frmOrder order = OpenOrders();
            Ui.Click(order, "cmdComp");
            Ui.Find<TextBox>(order, "s_compnm").Text = "없는상점" + DateTime.Now.Ticks;
            // The private dataview2 is invoked directly, so the side list reloads with the filter
            // before the row count is read.
            typeof(frmOrder).GetMethod("dataview2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(order, null);
            // A precondition for the two tests that use this list: they only mean something when
            // the side list really is empty.
            Assert.Equal(0, order.dataGridView2.Rows.Count);
            return order;
        }

        [Fact]
        public void SideListMenuOnAnEmptyListOpensNothing()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenEmptyCustomerList();
                // With no row in the side list, the menu item has no customer to take an order
                // for.
                order.dataGridView2.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "상점접수하기").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<FrmOrderPops>());
            });
        }

        [Fact]
        public void MultiOrderButtonWithAnEmptySideListOpensWithNoCustomer()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenEmptyCustomerList();
                // button41 is the 다건접수 button. It opens FrmOrderPops even with no customer row,
                // and p_seq then stays empty.
                Ui.Click(order, "button41");
                // Single throws when no FrmOrderPops or more than one is open, so it also checks
                // that exactly one popup came up.
                FrmOrderPops many = Application.OpenForms.OfType<FrmOrderPops>().Single();
                Assert.Equal("", many.p_seq);
            });
        }

        [Fact]
        public void InquiryListsTodaysOrderOfTheBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The list is searched with checkBox4 cleared.
                Ui.Find<CheckBox>(order, "checkBox4").Checked = false;
                DataGridViewRow row = Inquire(order, name);

                Assert.NotNull(row);
                // The row carries the key NewOrder returned, so it is this order and not another
                // one of the same name.
                Assert.Equal(seq, row.Cells["f_seq"].Value.ToString());
                // Status 00 is shown in the list as 대기.
                Assert.Equal("대기", row.Cells["F_STATUSNM"].Value.ToString());
                Assert.Equal("역삼동", row.Cells["F_CUST_ADDRDONGNM1"].Value.ToString());

                // The refresh rings the order bell: Bell2.wav from the folder the program runs in.
                System.Media.SoundPlayer bell = (System.Media.SoundPlayer)typeof(frmOrder).GetField("player", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(order);
                // PumpUntil returns whether the condition came true within three seconds. A bell
                // that never finished loading fails here.
                Assert.True(Ui.PumpUntil(() => bell.IsLoadCompleted, 3000));
            });
        }
    
        // Runs the action on the first open form of type T (a dialog the screen shows modally).
        internal static void When<T>(Action<T> action) where T : Form
        {
            // Polls every 100 ms. Ticks only arrive while the UI thread pumps messages, for
            // example inside the modal loop of the dialog being waited for.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form of type T that is built but not yet shown,
                // or already hidden, is skipped.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // The timer is disposed before the action runs. If the action itself blocks,
                    // for example behind a message box, the timer would otherwise tick again and
                    // run the action a second time on the same open form.
                    timer.Dispose();
                    action(form);
                }
            };
            // If no form of type T ever becomes visible, the timer keeps polling and the action
            // never runs.
            timer.Start();
        }

        // A double-click on the row whose column holds the value, through the handler the dialog wires.
        internal static void Choose(Form dialog, DataGridView grid, string column, string value)
        {
            // First throws when no row holds the value, so a missing driver or branch fails inside
            // the dialog action.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // The current cell is moved to the chosen row, as a real double-click would do, before
            // the handler runs.
            grid.CurrentCell = row.Cells[column];
            // The handler is looked up on the dialog's own type, so any dialog with a private
            // dataGridView1_CellDoubleClick can be driven. The event args carry column 0 and the
            // row's index.
            dialog.GetType().GetMethod("dataGridView1_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { grid, new DataGridViewCellEventArgs(0, row.Index) });
        }

        // The status menu item of the order's row, clicked.
        internal static void Menu(frmOrder order, DataGridViewRow row, string text)
        {
            // The current cell decides which order the context menu acts on. The company name
            // column is used because every row has it.
            order.dataGridView1.CurrentCell = row.Cells["F_CUST_COMPNM"];
            // The menu item is found by its text. First throws when the menu has no such item.
            order.dataGridView1.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == text).PerformClick();
        }

        internal static string Status(string seq)
        {
            // Reads the status fresh from the table, so the check does not depend on the grid
            // having refreshed. The key is passed as an int, as in every F_SEQ lookup here.
            return Ui.Query("select F_STATUS from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0]["F_STATUS"].ToString();
        }

        [Fact]
        public void StatusMenuChangesTheOrderStatus()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // 접수 turns the waiting order into status 01.
                Menu(order, Inquire(order, name), "접수");

                Assert.Equal("01", Status(seq));
                // A second Inquire clears the grid and searches again, so the status name comes
                // from a fresh list and not from the row clicked.
                Assert.Equal("접수", Inquire(order, name).Cells["F_STATUSNM"].Value.ToString());
            });
        }

        [Fact]
        public void StoreWithTooLittleCreditKeepsItsStatus()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string cust = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_AMT1, R_SALE_METHOD, M_AMT_YN) values ('00001', @p0, 5000, '1', '0')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            string seq = NewOrder(name);
            Ui.Query("update N_ORDER set F_CUSTOMER_SEQ = @p0 where F_SEQ = @p1 select 1 as x", cust, Convert.ToInt32(seq));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Unlike the variant above, this one keeps the branch combo as the screen opened
                // it.
                Menu(order, Inquire(order, name), "접수");

                Assert.Contains("상점적립금이 부족합니다", Ui.Messages);
                Assert.Equal("00", Status(seq));
            });
        }

        [Fact]
        public void OrderCopyAddsAWaitingCopy()
        {
            string name = "상점" + DateTime.Now.Ticks;
            NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // 오더복제 adds a second order with the same customer name.
                Menu(order, Inquire(order, name), "오더복제");

                // Ordering by key puts the original first, so the second row is taken as the copy.
                // It has to be waiting, status 00.
                DataTable copies = Ui.Query("select F_STATUS from N_ORDER where F_CUST_COMPNM = @p0 order by F_SEQ", name);
                Assert.Equal(2, copies.Rows.Count);
                Assert.Equal("00", copies.Rows[1]["F_STATUS"].ToString());
            });
        }

        [Fact]
        public void CallPassHandsTheCheckedWaitingOrderToTheChosenBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, name);
                // Cell 0 is the row's check box. Call pass works on the checked orders rather than
                // the current one.
                row.Cells[0].Value = true;
                // Armed before the click, because FrmPass stays open inside the click. The
                // double-click on branch 00001 chooses it.
                When<FrmPass>(p => Choose(p, p.dataGridView1, "F_BRAN_CD", "00001"));
                Ui.Click(order, "button6");

                // The chosen branch is written to O_BRAN_CD of the checked order.
                Assert.Equal("00001", Ui.Query("select O_BRAN_CD from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0]["O_BRAN_CD"].ToString());
            });
        }

        [Fact]
        public void DirectDispatchThroughTheDriverColumnAssignsTheChosenDriver()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, name);
                // The picker's double-click on driver number 301 chooses that driver for the
                // order.
                When<FrmKisapop>(p => Choose(p, p.dataGridView1, "F_KISA_BUN", "301"));
                order.dataGridView1.CurrentCell = row.Cells[21];
                typeof(frmOrder).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { order.dataGridView1, new DataGridViewCellEventArgs(21, row.Index) });

                // The order keeps the driver's key as text in F_KISA_SEQ, so the join converts
                // N_KISA.F_SEQ to varchar. No row comes back unless a driver was written.
                DataTable o = Ui.Query("select a.F_STATUS, b.F_KISA_NM from N_ORDER a join N_KISA b on a.F_KISA_SEQ = convert(varchar, b.F_SEQ) where a.F_SEQ = @p0", Convert.ToInt32(seq));
                Assert.Equal("김기사", o.Rows[0]["F_KISA_NM"].ToString());
            });
        }
    
        [Fact]
        public void DeliveryBranchListsItsOwnOrdersThroughItsWorker()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A branch code of 7 followed by the last four digits of the tick count. Ticks ending
            // in 0042 give 70042, five characters like 00001.
            string bran = "7" + (DateTime.Now.Ticks % 10000).ToString("0000");
            // The branch needs its company row, a fee row and a receiver account (job type '1',
            // password 1234) before it can log in.
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT) values (@p0, @p1, '04', '2', '1', 0)", bran, "배달" + bran);
            Ui.Exec("insert into N_COMPANY_BRANFEE (F_BRAN_CD) values (@p0)", bran);
            Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values (@p0, @p1, '1234', '배달', '1')", bran, "id" + bran);
            // One order is moved to the new branch. The one made next, prefixed 본사, stays at 00001
            // and must not show.
            Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, Convert.ToInt32(NewOrder(name)));
            NewOrder("본사" + name);
            Ui.Run(() =>
            {
                // Logging in with the new receiver's id puts the screen in that branch.
                frmOrder order = OpenOrders("id" + bran, "1234");

                Assert.NotNull(Inquire(order, name));
                // Rows is read after Inquire returned, so the list has finished loading when the
                // head office order is looked for.
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == "본사" + name);
            });
        }

        [Fact]
        public void F5DispatchesTheCurrentOrderWithoutADriver()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // F5 acts on the current order, so the current cell is set on this order's row
                // first.
                order.dataGridView1.CurrentCell = Inquire(order, name).Cells["F_CUST_COMPNM"];
                When<FrmKisapop>(p => Choose(p, p.dataGridView1, "F_KISA_BUN", "301"));
                typeof(frmOrder).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { new Message(), Keys.F5 });

                DataTable o = Ui.Query("select a.F_STATUS, b.F_KISA_NM from N_ORDER a join N_KISA b on a.F_KISA_SEQ = convert(varchar, b.F_SEQ) where a.F_SEQ = @p0", Convert.ToInt32(seq));
                // 08 is the status that the 직권배송 menu item sets, per the theory below.
                Assert.Equal("08", o.Rows[0]["F_STATUS"].ToString());
                Assert.Equal("김기사", o.Rows[0]["F_KISA_NM"].ToString());
            });
        }

        // Another desk dispatched 이기사 meanwhile; F5 with 김기사 and the prompt answered OK.
        [Fact]
        public void F5OverAnotherDeskDispatchWritesTheDriverAsNumberThenName()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            // The key of driver number 302, read as text, ready to be written into F_KISA_SEQ.
            string other = Ui.Query("select F_SEQ from N_KISA where F_KISA_BUN = '302'").Rows[0][0].ToString();
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                order.dataGridView1.CurrentCell = Inquire(order, name).Cells["F_CUST_COMPNM"];
                // The update happens after the list is loaded. The screen still shows the order
                // without a driver while the table already holds driver 302, as another desk's
                // dispatch would leave it.
                Ui.Exec("update N_ORDER set F_KISA_SEQ = @p0 where F_SEQ = @p1", other, Convert.ToInt32(seq));
                When<FrmKisapop>(p => Choose(p, p.dataGridView1, "F_KISA_BUN", "301"));
                typeof(frmOrder).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { new Message(), Keys.F5 });

                // The prompt names the driver already in the table, and it is answered with
                // Ui.Answer as it stands.
                Assert.Contains("이기사 기사가 배차되어있습니다 상태변경하시겠습니까?", Ui.Messages);
                // F_KISA_NM is written as driver number, a dash and the name, for example 301
                // followed by the name.
                Assert.Equal("301-김기사", Ui.Query("select F_KISA_NM from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0][0].ToString());
            });
        }

        // The status toggles (groupBox1) show whole, and a click on each lands on it.
        [Fact]
        public void StatusTogglesAreWhereAClickReachesThem()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                GroupBox box = Ui.Find<GroupBox>(order, "groupBox1");
                foreach (Button toggle in box.Controls.OfType<Button>())
                {
                    // Each toggle has to lie wholly inside the group box's client area, so no part
                    // of it is clipped.
                    Assert.True(box.ClientRectangle.Contains(toggle.Bounds), toggle.Name);
                    // The toggle's centre in the coordinates of the box's parent is the box offset
                    // plus the toggle offset plus half its size. A box at (10, 20) with a 60 by 24
                    // toggle at (5, 5) gives (45, 37).
                    System.Drawing.Point center = new System.Drawing.Point(box.Left + toggle.Left + toggle.Width / 2, box.Top + toggle.Top + toggle.Height / 2);
                    // GetChildAtPoint returns the topmost child at that point, so getting the box
                    // back means no sibling control covers the toggle there.
                    Assert.Same(box, box.Parent.GetChildAtPoint(center));
                    Assert.True(box.Parent.ClientRectangle.Contains(center), toggle.Name);
                }
                // So does a click on every other control of the panel: the dates, the counts of panel8.
                foreach (Control control in box.Parent.Controls.Cast<Control>().Where(c => c.Visible))
                {
                    // Only visible controls are checked. Each one has to fit inside the parent and
                    // be the topmost child at its own centre.
                    Assert.True(box.Parent.ClientRectangle.Contains(control.Bounds), control.Name);
                    Assert.Same(control, box.Parent.GetChildAtPoint(new System.Drawing.Point(control.Left + control.Width / 2, control.Top + control.Height / 2)));
                }
            });
        }

        [Fact]
        public void HoursAndCountFiltersNarrowTheList()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string early = NewOrder("이른" + name);
            string inside = NewOrder(name);
            // One statement sets both times: the early order to 0930 and the other to 1100.
            Ui.Query("update N_ORDER set F_ORDER_TIME = case when F_SEQ = @p0 then '0930' else '1100' end where F_SEQ in (@p0, @p1) select 1 as x", Convert.ToInt32(early), Convert.ToInt32(inside));
            // More than a hundred of today's orders.
            Ui.Exec("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_CUST_COMPNM, F_ORDER_TOTFEE, F_KISA_FEE, F_ORDER_RATE, F_ETC1, F_ETC2, F_ETC3, F_ETC4, F_DELV_GBN, F_CUSTOMER_SEQ1, F_RECV_SEQ, F_DAY_SEQ)"
                + " select top 101 '00001', '00', @p0, '0800', N'묶음', 12000, 10000, 2000, '1', '1', '1', '3', '2', '1', '1', '1' from N_CODE a cross join N_CODE b", DateTime.Now.ToString("yyyyMMdd"));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // checkBox8 turns on the hours filter, here from 10 to 12. The 1100 order is in
                // the range and the 0930 one is not.
                Ui.Find<CheckBox>(order, "checkBox8").Checked = true;
                Ui.Find<ComboBox>(order, "comboBox3").Text = "10";
                Ui.Find<ComboBox>(order, "comboBox4").Text = "12";

                Assert.NotNull(Inquire(order, name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == "이른" + name);

                Ui.Find<CheckBox>(order, "checkBox8").Checked = false;
                // Index 1 of S_ORDER_CNT caps the list. With more than a hundred orders today, the
                // list stops at 100 rows.
                Ui.Find<ComboBox>(order, "S_ORDER_CNT").SelectedIndex = 1;
                // Cleared, so the wait below sees only rows of this search. Inquire is not used
                // here because it would reset the count combo to index 0.
                order.dataGridView1.Rows.Clear();
                Ui.Click(order, "cmdInq");
                // Waits for the first rows. The count checked next is the cap, not the number of
                // orders in the table.
                Ui.PumpUntil(() => order.dataGridView1.Rows.Count > 0, 60000);
                Assert.Equal(100, order.dataGridView1.Rows.Count);
            });
        }

        [Fact]
        public void EnterInTheKeywordBoxListsOnlyMatchingOrders()
        {
            string name = "상점" + DateTime.Now.Ticks;
            NewOrder(name);
            NewOrder("다른" + name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The refresh of the screen's load is over first: a search while one runs is not started.
                Inquire(order, name);
                // s_comp_nm is the keyword box. 다른 occurs only in the second order's name.
                TextBox keyword = Ui.Find<TextBox>(order, "s_comp_nm");
                keyword.Text = "다른";
                order.dataGridView1.Rows.Clear();
                // The Enter key is sent as character 13 straight to the private KeyPress handler,
                // which starts the keyword search.
                typeof(frmOrder).GetMethod("s_comp_nm_KeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { keyword, new KeyPressEventArgs((char)13) });
                Ui.PumpUntil(() => order.dataGridView1.Rows.Count > 0, 5000);

                string[] names = order.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value)).ToArray();
                Assert.Contains("다른" + name, names);
                // The plain name does not contain 다른, so the keyword has to leave it out.
                Assert.DoesNotContain(name, names);
            });
        }

        [Fact]
        public void NewOrderButtonsOpenTheOrderPopups()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // cmdSave opens the single-order popup FrmOrderPop. The exact type is compared, so
                // the multi-order FrmOrderPops would not count.
                Ui.Click(order, "cmdSave");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == typeof(FrmOrderPop) && f.Visible);

                Ui.Click(order, "button41");
                FrmOrderPops many = Application.OpenForms.OfType<FrmOrderPops>().Single();
                // button41 opens the multi-order popup as a new entry (신규) for the logged-in
                // branch 00001.
                Assert.Equal("신규", many.p_gbn);
                Assert.Equal("00001", many.p_brancd);
            });
        }

        [Fact]
        public void DoubleClickLocksTheOrderAndItsHistoryShowsIt()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, name);
                order.dataGridView1.CurrentCell = row.Cells["F_CUST_COMPNM"];
                // A double-click on a cell of the order's row opens the order in FrmOrderPop,
                // which is what locks it.
                typeof(frmOrder).GetMethod("dataGridView1_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { order.dataGridView1, new DataGridViewCellEventArgs(12, row.Index) });

                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == typeof(FrmOrderPop) && f.Visible);
                // The history is opened after the double-click, so its first row must be that
                // entry, with this order's key.
                Ui.Click(order, "cmdOrderhistory");
                Ui.Pump();
                FrmOrderHistory history = Application.OpenForms.OfType<FrmOrderHistory>().Single();
                Assert.Equal("관리자", history.dataGridView1.Rows[0].Cells["f_recvnm"].Value.ToString());
                Assert.Equal(seq, history.dataGridView1.Rows[0].Cells["f_seq"].Value.ToString());
            });
        }

        [Fact]
        public void StoreDelaySettingIsSavedForTheBranch()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // button9 opens the settings panel panel7, which a save closes again.
                Ui.Click(order, "button9");
                // Index 2 of cmdstorekongi is saved as 30 for the branch.
                Ui.Find<ComboBox>(order, "cmdstorekongi").SelectedIndex = 2;
                Ui.Click(order, "button20");

                Assert.Equal("30", Ui.Query("select F_STOREKONGI from N_COMPANY where F_BRAN_CD = '00001'").Rows[0]["F_STOREKONGI"].ToString());
                Assert.False(order.panel7.Visible);

                // The per-branch list shows the delay and saves the one typed into it.
                Ui.Click(order, "button9");
                // dataGridView4 lists the branches' settings. The row is found by branch code
                // because the row order is not fixed.
                DataGridViewRow branch = Ui.Find<DataGridView>(order, "dataGridView4").Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_BRAN_CD1"].Value) == "00001");
                // The grid shows the delay with 분 after it, while the table holds the bare number.
                Assert.Equal("30분", branch.Cells["skongi"].Value.ToString());
                branch.Cells["skongi"].Value = "20분";
                // button30 saves the typed value, and the table then holds 20, without the 분
                // suffix.
                Ui.Click(order, "button30");
                Assert.Equal("20", Ui.Query("select F_STOREKONGI from N_COMPANY where F_BRAN_CD = '00001'").Rows[0]["F_STOREKONGI"].ToString());
            });
        }

        [Fact]
        public void OrderWaitAndExtraDelayAreSavedForTheChosenBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Index 1 of s_company is branch 00001, the branch the waits are saved for.
                order.s_company.SelectedIndex = 1;
                order.dataGridView1.CurrentCell = Inquire(order, name).Cells["F_CUST_COMPNM"];
                // The panel is opened again before each step, because a save closes it.
                Ui.Click(order, "button9");
                // button22 saves the current order's key into F_ORDERWAIT.
                Ui.Click(order, "button22");
                Assert.Equal(seq, Ui.Query("select F_ORDERWAIT from N_COMPANY where F_BRAN_CD = '00001'").Rows[0]["F_ORDERWAIT"].ToString());

                Ui.Click(order, "button9");
                // button21 sets the wait back to 0. The extra delay typed into textBox2 is then
                // saved by button36.
                Ui.Click(order, "button21");
                Ui.Click(order, "button9");
                Ui.Find<TextBox>(order, "textBox2").Text = "15";
                Ui.Click(order, "button36");
                DataRow branch = Ui.Query("select F_ORDERWAIT, F_ADD_DELAY from N_COMPANY where F_BRAN_CD = '00001'").Rows[0];
                Assert.Equal("0", branch["F_ORDERWAIT"].ToString());
                Assert.Equal("15", branch["F_ADD_DELAY"].ToString());
            });
        }

        [Fact]
        public void ExcelExportWritesTheListRowByRow()
        {
            string name = "상점" + DateTime.Now.Ticks;
            NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Inquire(order, name);
                // Files are taken from one second before the click on, so a write time rounded
                // down to the second is still found.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Ui.Click(order, "button4");
                // Half a second of pumping lets the export finish writing its file.
                Ui.Pump(500);

                // The newest excel-* file in the temp folder written since the click. Last throws
                // if the export wrote none.
                string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "excel-*")
                    .Where(f => System.IO.File.GetLastWriteTime(f) >= start).OrderBy(f => System.IO.File.GetLastWriteTime(f)).Last();
                string[] lines = System.IO.File.ReadAllLines(file);
                // No message box may appear during the export.
                Assert.Empty(Ui.Messages);
                Assert.Equal(Convert.ToString(order.dataGridView1.Rows[0].Cells["F_ORDER_TIME"].Value), lines[1].Split('\t')[2]);
                Assert.Contains(lines, l => l.Contains(name));
            });
        }
    
        [Fact]
        public void DriverSideListShowsTheBranchsDriversAtWork()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // cmdKisa fills the side list with the branch's drivers, named as number, dash and
                // name.
                Ui.Click(order, "cmdKisa");

                string[] names = order.dataGridView2.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["F_CUSTCOMPNM"].Value)).ToArray();
                Assert.Contains("301-김기사", names);
                Assert.DoesNotContain("302-이기사", names);
                // The at-work count comes from the table (status 2 at branch 00001), so the label
                // is checked against whatever drivers the database holds.
                string atWork = Ui.Query("select count(*) as n from N_KISA where F_BRAN_CD = '00001' and F_KISA_STATUS = '2'").Rows[0]["n"].ToString();
                Assert.Equal("출근 " + atWork + " 명", Ui.Find<Label>(order, "label28").Text);
            });
        }
    
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void AutoRefreshPutsTheBranchBalanceInTheStatusBar(int company)
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The current balance and SMS count are kept so the finally block can write them
                // back.
                DataRow before = Ui.Query("select F_BRAN_AMT, F_SMS_JAN from N_COMPANY where F_BRAN_CD = '00001'").Rows[0];
                // The trailing select 1 gives the update batch a result set for Query to return.
                Ui.Query("update N_COMPANY set F_BRAN_AMT = 1234000, F_SMS_JAN = 77 where F_BRAN_CD = '00001' select 1 as x");
                try
                {
                    // 전체 reads pr_bran_amt_all, one branch pr_bran_amt.
                    order.s_company.SelectedIndex = company;
                    // Index 4 of s_sgbn starts a list refresh before the tick.
                    Ui.Find<ComboBox>(order, "s_sgbn").SelectedIndex = 4;
                    // The refresh this starts shares the screen's connection: its tick waits for it.
                    Ui.Pump(1000);
                    // timer3_Tick is run by hand, so the status bar updates now instead of when
                    // the timer next fires.
                    typeof(frmOrder).GetMethod("timer3_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(order, new object[] { null, EventArgs.Empty });
                }
                finally
                {
                    // Restored even when the tick throws, so branch 00001 keeps its real balance
                    // for the other tests.
                    Ui.Query("update N_COMPANY set F_BRAN_AMT = @p0, F_SMS_JAN = @p1 where F_BRAN_CD = '00001' select 1 as x", before["F_BRAN_AMT"], before["F_SMS_JAN"]);
                }

                // The balance is shown with thousands separators: 1234000 appears as 1,234,000.
                Assert.Equal("회사적립금: 1,234,000 원  SMS: 77 건", ((SUBPRJ)order.MdiParent).toolStripStatusLabel4.Text);
            });
        }
    
        [Fact]
        public void BranchSwitchToAllLocksNewOrdersAndBackToTheBranchOpensThem()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                SUBPRJ main = (SUBPRJ)order.MdiParent;
                Button save = Ui.Find<Button>(order, "cmdSave");

                // Mono's ComboBox raises no TextChanged on a new selection: the wired handler is called.
                System.Reflection.MethodInfo changed = typeof(frmOrder).GetMethod("s_company_TextChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                order.s_company.SelectedIndex = 0;
                // The handler is called after each selection so the screen reacts as it would to a
                // real change.
                changed.Invoke(order, new object[] { order.s_company, EventArgs.Empty });
                Assert.Equal("전체", order.s_company.Text);
                // With 전체 selected no single branch is chosen, so new orders are locked.
                Assert.False(save.Enabled);
                // The logged-in branch stays 00001 even while the screen shows every branch.
                Assert.Equal("00001", frmlogin.global.v_bran_cd);

                order.s_company.SelectedIndex = 1;
                changed.Invoke(order, new object[] { order.s_company, EventArgs.Empty });
                Assert.True(save.Enabled);
                // Choosing the branch again unlocks new orders and writes the branch to the main
                // window's status bar.
                Assert.Equal("본사: 회사코드:00001", main.toolStripStatusLabel2.Text);
            });
        }

        [Fact]
        public void LaunchersOpenTheirScreens()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Closes the first FrmKong that becomes visible, so a launcher showing it modally
                // returns and the loop can go on.
                When<FrmKong>(f => f.Close());
                foreach (string picture in new[] { "pictureBox1", "pictureBox3" })
                {
                    // The picture boxes' private Click handlers are called with a null sender,
                    // which these handlers accept here.
                    typeof(frmOrder).GetMethod(picture + "_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(order, new object[] { null, EventArgs.Empty });
                }
                Ui.Click(order, "button1");

                // Both screens have to be open once all three launchers have run.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmSms);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmEan13);
            });
        }
    
        // An order dispatched to the seeded driver 301.
        internal static string DispatchedOrder(string name)
        {
            string seq = NewOrder(name);
            // The subquery writes driver 301's key as text into F_KISA_SEQ, the same form the
            // dispatch writes.
            Ui.Query("update N_ORDER set F_KISA_SEQ = (select convert(varchar, F_SEQ) from N_KISA where F_KISA_BUN = '301') where F_SEQ = @p0 select 1 as x", Convert.ToInt32(seq));
            return seq;
        }

        [Fact]
        public void DriverSmsOpensWithTheDriversPhoneAndBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            DispatchedOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                order.dataGridView1.CurrentCell = Inquire(order, name).Cells["F_CUST_COMPNM"];
                FrmSmsKisa sms = null;
                // The dialog is kept in sms before it is closed, so its fields can be read after
                // the click returns.
                When<FrmSmsKisa>(f => { sms = f; f.Close(); });
                Ui.Click(order, "button18");

                // The dialog gets the driver as number and name, the driver's phone number, and 본사
                // as the branch name.
                Assert.Equal("301-김기사", sms.p_kisanm);
                Assert.Equal("010-8888-0001", sms.p_hpno);
                Assert.Equal("본사", sms.p_comp);
            });
        }

        [Fact]
        public void DriverInfoOpensForTheOrdersDriver()
        {
            string name = "상점" + DateTime.Now.Ticks;
            DispatchedOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                order.dataGridView1.CurrentCell = Inquire(order, name).Cells["F_CUST_COMPNM"];
                Ui.Click(order, "button17");

                // Single requires exactly one driver info window, and it carries the order's
                // driver name and driver key.
                FrmKisaInfo info = Application.OpenForms.OfType<FrmKisaInfo>().Single();
                Assert.Equal("301-김기사", info.Order_kisa);
                Assert.Equal(Ui.Query("select F_SEQ from N_KISA where F_KISA_BUN = '301'").Rows[0]["F_SEQ"].ToString(), info.Order_kisaseq);
            });
        }
    
        [Fact]
        public void StatusToggleLeavesCompletedOrdersOutOfTheList()
        {
            string name = "상점" + DateTime.Now.Ticks;
            NewOrder(name);
            // Status 16 is the one the 배송완료 menu item sets.
            NewOrder("완료" + name, "16");
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Before the toggle, the completed order is listed too.
                Assert.NotNull(Inquire(order, "완료" + name));
                // cmd6 is the toggle that leaves completed orders out of the list.
                Ui.Click(order, "cmd6");

                Assert.NotNull(Inquire(order, name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == "완료" + name);
            });
        }
    
        [Fact]
        public void HiddenCallerIdPanelStaysHiddenAtTheNextStart()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // button33 hides the caller id panel, and its text becomes CID보기.
                Ui.Click(order, "button33");
                Assert.Equal("CID보기", Ui.Find<Button>(order, "button33").Text);

                // A second login and main window read the setting again, as a new start would.
                frmOrder again = OpenOrders();
                // The panel's state is read before the click that shows it again.
                bool hidden = !Ui.Find<Panel>(again, "panel5").Visible;
                Ui.Click(again, "button33");
                Assert.True(hidden);
                Assert.True(Ui.Find<Panel>(again, "panel5").Visible);
            });
        }
    
        [Fact]
        public void ColumnLayoutIsSavedForTheUser()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The width is set on the grid column, as a drag would set it.
                order.dataGridView1.Columns["F_CUST_COMPNM"].Width = 155;
                Ui.Click(order, "button11");

                // button11 writes each width under HKCU\Order, named after the column with W
                // appended, as F_CUST_COMPNMW.
                Assert.Equal("155", Convert.ToString(Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Order").GetValue("F_CUST_COMPNMW")));
            });
        }
    
        [Fact]
        public void UnreadNoticePopsUpOnceWithTheList()
        {
            string name = "공지" + DateTime.Now.Ticks;
            NewOrder(name);
            // An unread notice for branch 00001, titled with the same tick-based name, so the
            // popup and its confirmation can be told apart from other tests'.
            Ui.Query("insert into N_KONGI (F_BRAN_CD, F_TITLE, F_BIGO) values ('00001', @p0, N'내용') select 1 as x", name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Inquire(order, name);
                // Gives the list refresh time to show the notice.
                Ui.Pump(300);

                // Single fails if the notice popped up twice.
                FrmKongGi notice = Application.OpenForms.OfType<FrmKongGi>().Single();
                Assert.Equal(name, notice.p_title);
                // One confirmation row for this notice. The join converts the notice key to text
                // to match c.f_seq.
                Assert.Equal("1", Ui.Query("select count(*) as n from N_KONGI_CONFIRM c join N_KONGI k on c.f_seq = convert(varchar, k.F_SEQ) where k.F_TITLE = @p0", name).Rows[0]["n"].ToString());
            });
        }
    
        [Fact]
        public void DriverBarredByTheStoreIsNotDispatchedWhenTheOperatorDeclines()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            // A store key of S and the last eight digits of the tick count, so the limit row
            // belongs to this test only.
            string store = "S" + (DateTime.Now.Ticks % 100000000);
            // The order is tied to that store, and driver 301 is entered in N_STORE_KISALIMIT for
            // it, so choosing 301 raises the prompt.
            Ui.Query("update N_ORDER set F_CUSTOMER_SEQ1 = @p0 where F_SEQ = @p1"
                + " insert into N_STORE_KISALIMIT (f_store_seq, f_kisa_seq) select @p0, convert(varchar, F_SEQ) from N_KISA where F_KISA_BUN = '301' select 1 as x", store, Convert.ToInt32(seq));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, name);
                // Ui.Answer is set inside the dialog action, just before the choice that raises
                // the prompt, so that prompt is answered Cancel.
                When<FrmKisapop>(p => { Ui.Answer = DialogResult.Cancel; Choose(p, p.dataGridView1, "F_KISA_BUN", "301"); });
                Menu(order, row, "직권배차");

                Assert.Contains("기사 제한 등록된 기사입니다 지정배차 진행 하시겠습니까?", Ui.Messages);
                // isnull turns a missing driver into "". The declined dispatch must leave
                // F_KISA_SEQ empty.
                Assert.Equal("", Ui.Query("select isnull(F_KISA_SEQ, '') as k from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0]["k"].ToString());
            });
        }

        [Fact]
        public void LateOrdersBoxListsOnlyOrdersPastTheirRequestedTime()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string late = NewOrder("지연" + name);
            NewOrder(name);
            // The late order gets F_REQ_TIME 10 and an entry time 30 minutes back, which puts it
            // past its requested time. The other order was entered just now.
            Ui.Query("update N_ORDER set F_REQ_TIME = '10', F_INPUTDTE = dateadd(mi, -30, getdate()) where F_SEQ = @p0 select 1 as x", Convert.ToInt32(late));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // checkBox3 limits the list to late orders.
                Ui.Find<CheckBox>(order, "checkBox3").Checked = true;

                Assert.NotNull(Inquire(order, "지연" + name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == name);
            });
        }
    
        [Fact]
        public void DriverRowClickListsThatDriversOrders()
        {
            string name = "상점" + DateTime.Now.Ticks;
            DispatchedOrder(name);
            NewOrder("다른" + name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Ui.Click(order, "cmdKisa");
                // The driver row for driver 301 is made current, and the click handler reads it
                // from there.
                order.dataGridView2.CurrentCell = order.dataGridView2.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_CUSTCOMPNM"].Value) == "301-김기사").Cells["F_CUSTCOMPNM"];
                order.dataGridView1.Rows.Clear();
                // dataGridView2_Click replaces the order list with that driver's orders. Only the
                // order dispatched to 301 may appear.
                typeof(frmOrder).GetMethod("dataGridView2_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { order.dataGridView2, EventArgs.Empty });

                string[] names = order.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value)).ToArray();
                Assert.Contains(name, names);
                Assert.DoesNotContain("다른" + name, names);
            });
        }
    
        [Fact]
        public void BranchSurchargeFlagsAreSavedForTheBranchAndItsStores()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A class 4 store of branch 00001 with R_HAL_SNOW 0, so the saved 1 can only come from
            // the branch flag.
            string store = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_CLASS, R_HAL_SNOW) values ('00001', @p0, '4', '0')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Ui.Click(order, "button9");
                DataGridView flags = Ui.Find<DataGridView>(order, "dataGridView4");
                // The branch's R_HAL_SNOW cell is set to 1 in the settings grid, and button28
                // saves it.
                flags.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_BRAN_CD1"].Value) == "00001").Cells["R_HAL_SNOW"].Value = "1";
                Ui.Click(order, "button28");

                // The flag lands in the branch's N_CUST_CONFIG row and in its store.
                Assert.Equal("1", Ui.Query("select R_HAL_SNOW from N_CUST_CONFIG where F_BRAN_CD = '00001'").Rows[0]["R_HAL_SNOW"].ToString());
                Assert.Equal("1", Ui.Query("select R_HAL_SNOW from N_CUSTOMER where F_SEQ = @p0", Convert.ToInt32(store)).Rows[0]["R_HAL_SNOW"].ToString());
            });
        }
    
        [Fact]
        public void SurchargesOnAllStoresReachTheCheckedBranchsStoresOnly()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string store = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_CLASS) values ('00001', @p0, '4')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            // Two stores with the same name, one in 00001 and one in 99999. Only the first may
            // take the surcharges.
            string other = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_CLASS) values ('99999', @p0, '4')"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Ui.Click(order, "button9");
                // Each button saves its own pair. button37 sets snow checked and rain 1,000,
                // button38 sets H checked and K 2000, button39 sets NHT cleared and KONG 3000.
                Ui.Find<CheckBox>(order, "C_HAL_SNOW").Checked = true;
                Ui.Find<TextBox>(order, "TR_HAL_RAIN").Text = "1,000";
                Ui.Click(order, "button37");
                Ui.Find<CheckBox>(order, "C_HAL_H").Checked = true;
                Ui.Find<TextBox>(order, "TR_HAL_K").Text = "2000";
                Ui.Click(order, "button38");
                Ui.Find<CheckBox>(order, "C_HAL_NHT").Checked = false;
                Ui.Find<TextBox>(order, "TR_HAL_KONG").Text = "3000";
                Ui.Click(order, "button39");

                DataRow row = Ui.Query("select * from N_CUSTOMER where F_SEQ = @p0", Convert.ToInt32(store)).Rows[0];
                // The comma is dropped, so 1,000 is stored as 1000. The cleared NHT check leaves
                // its column empty, and a NULL reads as "" through ToString.
                Assert.Equal(new[] { "1000", "1", "2000", "1", "3000", "" },
                    new[] { "R_HAL_RAIN", "R_HAL_SNOW", "R_HAL_K", "R_HAL_H", "R_HAL_KONG", "R_HAL_NHT" }.Select(c => row[c].ToString()));
                // The other branch's store keeps no rain surcharge, so isnull returns "".
                Assert.Equal("", Ui.Query("select isnull(R_HAL_RAIN, '') as r from N_CUSTOMER where F_SEQ = @p0", Convert.ToInt32(other)).Rows[0]["r"].ToString());
            });
        }
    
        [Fact]
        public void InternetStopNeedsABranchAndIsSavedForIt()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                order.s_company.SelectedIndex = 0;
                Ui.Click(order, "button9");
                // With 전체 selected the internet stop time shows 대기.
                Assert.Equal("대기", Ui.Find<ComboBox>(order, "T_INTERNETSTOP_TIME1").Text);
                Ui.Click(order, "button35");
                // The exact array means the branch prompt is the only message shown, and nothing
                // is saved.
                Assert.Equal(new[] { "회원사를 선택하세요" }, Ui.Messages);

                order.s_company.SelectedIndex = 1;
                // Index 1 of the time combo is saved as 2 for branch 00001.
                Ui.Find<ComboBox>(order, "T_INTERNETSTOP_TIME1").SelectedIndex = 1;
                Ui.Click(order, "button35");
                try
                {
                    Assert.Equal("2", Ui.Query("select F_INTERNETSTOP_TIME1 from N_COMPANY_MANAGE where F_BRAN_CD = '00001'").Rows[0]["F_INTERNETSTOP_TIME1"].ToString());
                }
                finally
                {
                    // Runs even when the assert fails, so the branch goes back to 1 for later
                    // tests.
                    Ui.Query("update N_COMPANY_MANAGE set F_INTERNETSTOP_TIME1 = '1' where F_BRAN_CD = '00001' select 1 as x");
                }
            });
        }
    
        [Fact]
        public void YesterdayPresetListsYesterdaysOrdersOnly()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string old = NewOrder("어제" + name);
            NewOrder(name);
            // One order is moved to yesterday's date, in the same yyyyMMdd form.
            Ui.Query("update N_ORDER set F_ORDER_DTE = @p0 where F_SEQ = @p1 select 1 as x", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), Convert.ToInt32(old));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The 어제 item of the calendar icon's menu sets the date range to yesterday.
                Ui.Find<PictureBox>(order, "imgCalendar").ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "어제").PerformClick();

                Assert.NotNull(Inquire(order, "어제" + name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == name);
            });
        }
    
        [Fact]
        public void CustomerSideListAndItsStoreNoticeMenu()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A customer with F_CUST_AMT 0, linked to a waiting order so it shows in the side
            // list.
            string cust = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_AMT) values ('00001', @p0, 0)"
                + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", name).Rows[0]["F_SEQ"].ToString();
            string seq = NewOrder(name);
            Ui.Query("update N_ORDER set F_CUSTOMER_SEQ = @p0 where F_SEQ = @p1 select 1 as x", cust, Convert.ToInt32(seq));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Ui.Click(order, "cmdComp");
                DataGridViewRow row = order.dataGridView2.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_CUSTCOMPNM"].Value) == name);
                order.dataGridView2.CurrentCell = row.Cells["F_CUSTCOMPNM"];
                // The notice screen is opened for the current side-list row, the customer just
                // made.
                order.dataGridView2.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "고객/상점공지").PerformClick();

                FrmKongstore notice = Application.OpenForms.OfType<FrmKongstore>().Single();
                Assert.Equal(cust, notice.p_cust_SEQ);
                Assert.Equal(name, notice.p_cust_NM);
            });
        }
    
        [Theory]
        [InlineData("공유", "02")]
        [InlineData("오더배차", "03")]
        [InlineData("오더픽업", "04")]
        [InlineData("직권배송", "08")]
        [InlineData("배송확인", "14")]
        [InlineData("배송완료", "16")]
        [InlineData("취소", "18")]
        public void EveryStatusItemOfTheMenuSetsItsStatus(string item, string to)
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Menu(order, Inquire(order, name), item);

                // Each menu item writes its own code, for example 공유 gives 02 and 취소 gives 18.
                Assert.Equal(to, Status(seq));
                // The list names the status as the menu does.
                Assert.Equal(item, Inquire(order, name).Cells["F_STATUSNM"].Value);
            });
        }

        [Fact]
        public void PassedCallIsReturnedAndAMissingSignatureIsSaid()
        {
            string name = "상점" + DateTime.Now.Ticks;
            string seq = NewOrder(name);
            // Setting O_BRAN_CD makes the order a call passed to branch 00001.
            Ui.Query("update N_ORDER set O_BRAN_CD = '00001' where F_SEQ = @p0 select 1 as x", Convert.ToInt32(seq));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                Menu(order, Inquire(order, name), "서명보기");
                // The order has no signature, so 서명보기 only shows that message.
                Assert.Contains("서명이 없습니다", Ui.Messages);

                Menu(order, Inquire(order, name), "콜패스돌려주기");
                // Returning the call empties O_BRAN_CD, which isnull reads as "".
                Assert.Equal("", Ui.Query("select isnull(O_BRAN_CD, '') as o from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0]["o"].ToString());
            });
        }
    
        [Fact]
        public void MonthChoiceSetsTheWholeMonthAsTheRange()
        {
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // Index 1 of s_month is February of the current year.
                Ui.Find<ComboBox>(order, "s_month").SelectedIndex = 1;
                Ui.Pump(100);

                int year = DateTime.Now.Year;
                Assert.Equal(new DateTime(year, 2, 1), Ui.Find<DateTimePicker>(order, "T_REGDTE").Value.Date);
                // The range ends on the month's last day: DaysInMonth gives 28, or 29 in a leap
                // year such as 2024.
                Assert.Equal(new DateTime(year, 2, DateTime.DaysInMonth(year, 2)), order.T_REGDTE1.Value.Date);
            });
        }

        // The list queries and the summary fields of the order screen.

        // A head-office list for its own branch with 수주구분 일반 leaves out another branch's orders.
        [Fact]
        public void OrderKindFilterKeepsTheListToTheChosenBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A second branch coded 9 and four tick digits, whose order must stay out of the
            // head-office list.
            string bran = "9" + (DateTime.Now.Ticks % 10000).ToString("0000");
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT) values (@p0, @p1, '04', '2', '1', 0)", bran, "타점" + bran);
            Ui.Exec("insert into N_COMPANY_BRANFEE (F_BRAN_CD) values (@p0)", bran);
            NewOrder(name);
            // The 타점 order is moved to that branch. The plain one stays at 00001.
            Ui.Exec("update N_ORDER set F_BRAN_CD = @p0 where F_SEQ = @p1", bran, Convert.ToInt32(NewOrder("타점" + name)));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                // The branch is chosen by value, and the change handler is called to apply it.
                order.s_company.SelectedValue = "00001";
                typeof(frmOrder).GetMethod("s_company_TextChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(order, new object[] { order.s_company, EventArgs.Empty });
                // S_ORDERGB value 1 is the 수주구분 일반 choice.
                Ui.Find<ComboBox>(order, "S_ORDERGB").SelectedValue = "1";

                Assert.NotNull(Inquire(order, name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == "타점" + name);
            });
        }

        // A delivery branch's list filtered by payment leaves out a call passed to it that is paid otherwise.
        [Fact]
        public void PaymentFilterAlsoNarrowsTheCallsPassedToADeliveryBranch()
        {
            string name = "상점" + DateTime.Now.Ticks;
            // A delivery branch coded 8 and four tick digits, with its own receiver login.
            string bran = "8" + (DateTime.Now.Ticks % 10000).ToString("0000");
            Ui.Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT) values (@p0, @p1, '04', '2', '1', 0)", bran, "배달" + bran);
            Ui.Exec("insert into N_COMPANY_BRANFEE (F_BRAN_CD) values (@p0)", bran);
            Ui.Exec("insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) values (@p0, @p1, '1234', '배달', '1')", bran, "id" + bran);
            // The branch's own order is paid with F_ETC4 1. The passed call keeps NewOrder's
            // F_ETC4 3, so a filter on 1 must drop it.
            Ui.Exec("update N_ORDER set F_BRAN_CD = @p0, F_ETC4 = '1' where F_SEQ = @p1", bran, Convert.ToInt32(NewOrder("현금" + name)));
            Ui.Exec("update N_ORDER set O_BRAN_CD = @p0 where F_SEQ = @p1", bran, Convert.ToInt32(NewOrder(name)));
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders("id" + bran, "1234");
                // s_etc4 value 1 filters the list by payment.
                Ui.Find<ComboBox>(order, "s_etc4").SelectedValue = "1";

                Assert.NotNull(Inquire(order, "현금" + name));
                Assert.DoesNotContain(order.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == name);
            });
        }

        // A customer with no order in the range, clicked after one with an order, leaves no totals of the first.
        [Fact]
        public void CustomerWithoutOrdersClearsTheTotalsOfThePreviousCustomer()
        {
            string name = "고객" + DateTime.Now.Ticks;
            foreach (string customer in new[] { name, "어제" + name })
            {
                // Each customer gets a store row and an order linked to it through F_CUSTOMER_SEQ.
                string cust = Ui.Query("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_AMT) values ('00001', @p0, 0)"
                    + " select max(F_SEQ) as F_SEQ from N_CUSTOMER", customer).Rows[0]["F_SEQ"].ToString();
                Ui.Exec("update N_ORDER set F_CUSTOMER_SEQ = @p0 where F_SEQ = @p1", cust, Convert.ToInt32(NewOrder(customer)));
            }
            // The 어제 customer's order moves to yesterday, outside a range that starts today.
            Ui.Exec("update N_ORDER set F_ORDER_DTE = @p0 where F_CUST_COMPNM = @p1", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), "어제" + name);
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DateTimePicker from = Ui.Find<DateTimePicker>(order, "T_REGDTE");
                // The range starts yesterday, so the first customer's order is in it.
                from.Value = DateTime.Today.AddDays(-1);
                Ui.Click(order, "cmdComp");
                // Makes the named customer's row current and calls the side list's click handler,
                // as a click on that row would.
                Action<string> pick = customer =>
                {
                    order.dataGridView2.CurrentCell = order.dataGridView2.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_CUSTCOMPNM"].Value) == customer).Cells["F_CUSTCOMPNM"];
                    typeof(frmOrder).GetMethod("dataGridView2_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(order, new object[] { order.dataGridView2, EventArgs.Empty });
                };
                pick(name);
                // t_cnt3 shows the order count of the customer clicked.
                Assert.Equal("1", Ui.Find<TextBox>(order, "t_cnt3").Text);

                // Today only: yesterday's customer has no order in the range.
                from.Value = DateTime.Today;
                pick("어제" + name);

                // The second customer has no order from today on, so the list is empty and every
                // total is blank, with nothing kept from the first customer.
                Assert.Equal(0, order.dataGridView1.Rows.Count);
                Assert.Equal("", Ui.Find<TextBox>(order, "t_cnt3").Text);
                Assert.Equal("", Ui.Find<Button>(order, "button34").Text);
            });
        }
    }
}
