/*
 * These tests drive the order popup through its forms and check both its fields and the rows
 * written to the database. Most tests reach the popup the way a user does: from the order screen's
 * buttons, its list's double-click or its context menu. The helpers then type into boxes, raise
 * key and click events, and arm OnDialog before any step that opens a dialog. Tests that change
 * branch 00001's company settings put back the old value in a finally block. Each saved order
 * carries a fresh GUID memo, so the test finds exactly its own row in N_ORDER.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The order popup (FrmOrderPop / FrmOrderPops) as frmOrder opens it, on the seed customer 한빛상사
    // (at 강남역) and the seed addresses and fare bands of branch 00001.
    public class OrderPopTests
    {
        // The customer screen's tests apply an adjustment fee to every store of branch 00001: the seed customer's comes back.
        public OrderPopTests()
        {
            // xUnit builds a new instance for every test, so this reset runs before each one.
            // Every test therefore starts with the seed customer's adjustment fee at 1000, which
            // later shows up in T_ORDER_ADDFEE and in the totals.
            Ui.Query("update N_CUSTOMER set F_ADJUST_AMT = 1000 where F_CUST_COMPNM = N'한빛상사' select 1");
        }

        /// <summary>
        /// The instance is created by the caller, so object-initializer properties such as p_gbn
        /// are already set when Show runs. Show is modeless, so control comes back here at once and
        /// the same instance is returned.
        /// </summary>
        private static T Open<T>(T pop) where T : FrmOrderPop
        {
            Ui.Login();
            pop.Show();
            Ui.Pump(50);
            return pop;
        }

        // The popup as the order screen's 접수 (cmdSave) opens it for a new order.
        private static FrmOrderPop NewOrderPop()
        {
            // The popup is not created here; clicking cmdSave on a freshly opened order screen
            // makes the screen open it.
            frmOrder order = OrderTests.OpenOrders();
            Ui.Click(order, "cmdSave");
            Ui.Pump(50);
            // The exact-type check leaves out any visible form that derives from FrmOrderPop.
            // Single throws unless exactly one plain popup is open and visible.
            return Application.OpenForms.OfType<FrmOrderPop>().Single(f => f.Visible && f.GetType() == typeof(FrmOrderPop));
        }

        // A double-click on the order's row of the list, as the user opens it.
        private static FrmOrderPop OpenFromList(frmOrder order, string seq)
        {
            // The 3000 is the wait limit for the row to appear. If the list never shows it, the
            // fallback below runs an inquiry for that seq on the f_seq column.
            DataGridViewRow row = Ui.WaitFor(() => order.dataGridView1.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["f_seq"].Value) == seq), 3000);
            if (row == null)
            {
                row = OrderTests.Inquire(order, seq, "f_seq");
            }
            // The current cell is set before the handler runs, so the handler sees the same
            // selection a real click would leave.
            order.dataGridView1.CurrentCell = row.Cells["F_CUST_COMPNM"];
            // The private grid handler is called directly through reflection, with the row's index
            // in the event arguments.
            typeof(frmOrder).GetMethod("dataGridView1_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(order, new object[] { order.dataGridView1, new DataGridViewCellEventArgs(12, row.Index) });
            Ui.Pump(50);
            // LastOrDefault picks the most recently opened visible popup and returns null if none
            // opened; the callers assert NotNull.
            return Application.OpenForms.OfType<FrmOrderPop>().LastOrDefault(f => f.Visible);
        }

        // The Enter key as the window with the focus gets it: key down, then its character.
        private static void PressEnter(Control focused)
        {
            // 0x100 and 0x102 are the Windows WM_KEYDOWN and WM_CHAR messages, and 13 is the
            // carriage-return key code. Reading Handle forces the window to be created if it does
            // not exist yet.
            foreach (int msg in new[] { 0x100, 0x102 })
            {
                Message m = Message.Create(focused.Handle, msg, (IntPtr)13, IntPtr.Zero);
                // The message first goes through PreProcessMessage, as the message loop would do.
                // WndProc, which is protected, is called only when preprocessing did not consume
                // the message.
                if (!focused.PreProcessMessage(ref m))
                {
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, new object[] { m });
                }
            }
            Ui.Pump(50);
        }

        /// <summary>
        /// This raises only KeyPress with '\r', so it skips the message path and key preprocessing
        /// that PressEnter goes through.
        /// </summary>
        private static void Enter(TextBox box)
        {
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        // Runs body with branch 00001's distance fares switched on (FrmDistancefare's 거리별요금적용).
        private static void WithDistanceFares(Action body)
        {
            // isnull turns a missing flag into 'N'. Because of this, a NULL setting is restored as
            // 'N', not as NULL.
            string was = Ui.Query("select isnull(F_YN,'N') from N_COMPANY where F_BRAN_CD = '00001'").Rows[0][0].ToString();
            DBCONN db = new DBCONN();
            // The flag is switched on through a separate connection, which stays open until the
            // restore in the finally block.
            db.ExecuteSQL("update N_COMPANY set F_YN = 'Y' where F_BRAN_CD = '00001'");
            try
            {
                Ui.Run(body);
            }
            finally
            {
                // The restore runs even when an assertion in body throws, so later tests see the
                // branch's original setting.
                db.ExecuteSQL("update N_COMPANY set F_YN = @p0 where F_BRAN_CD = '00001'", was);
                db.Close();
            }
        }

        private static void Raise(Control control, string on, EventArgs e)
        {
            // The overload is chosen by the runtime type of e. A KeyPressEventArgs therefore binds
            // OnKeyPress(KeyPressEventArgs), and EventArgs.Empty binds the plain EventArgs
            // overload such as OnDoubleClick.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // Does answer on the first dialog of type T that the next action opens.
        private static void OnDialog<T>(Action<T> answer) where T : Form
        {
            // This must be armed before the action that opens the dialog, because a modal dialog
            // does not return until it closes. A Windows Forms timer still ticks inside the
            // dialog's own message loop, checking every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) { return; }
                // The timer is disposed before answer runs. If answer opens another dialog of the
                // same type, this handler does not fire again. Nested OnDialog calls inside answer
                // arm their own timers.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        // The seed's first 한빛상사 (the settlement seed has a second one of that name).
        private static string SeedCustomer()
        {
            // min picks the lowest F_SEQ of the rows with that name.
            return Ui.Query("select min(F_SEQ) from N_CUSTOMER where F_CUST_COMPNM = N'한빛상사'").Rows[0][0].ToString();
        }

        private static void PickCustomer(FrmOrderPop pop)
        {
            // Only part of the name is typed, so the customer search dialog lists candidates and
            // the handler below chooses the seed row by its seq.
            Ui.Find<TextBox>(pop, "s_comp_nm").Text = "한빛";
            OnDialog<FrmCustPop>(d =>
            {
                DataGridView list = Ui.Find<DataGridView>(d, "dataGridView1");
                string seed = SeedCustomer();
                // The row is matched through its bound DataRowView, not a grid cell, so the F_SEQ
                // column does not need to be shown in the grid.
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["F_SEQ"].ToString() == seed);
                // The first visible cell is used because setting CurrentCell to a hidden cell
                // throws in a DataGridView.
                list.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Click(d, "cmdSelect");
            });
            // The Enter comes after the handler is armed because it is the step that opens the
            // search dialog.
            Enter(Ui.Find<TextBox>(pop, "s_comp_nm"));
        }

        private static void LookUp(FrmOrderPop pop, string dong)
        {
            Ui.Find<TextBox>(pop, "T_CUST_ADDRDONGNM1").Text = dong;
            Enter(Ui.Find<TextBox>(pop, "T_CUST_ADDRDONGNM1"));
        }

        private static string Text(FrmOrderPop pop, string name)
        {
            return Ui.Find<Control>(pop, name).Text;
        }

        [Fact]
        public void CustomerPickFillsBothBlocksPaymentTypeAndBalance()
        {
            Ui.Run(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                PickCustomer(pop);

                string seq = SeedCustomer();
                // The seq lands in both the order block and the customer block; the 1000 below is
                // the fee set in the constructor.
                Assert.Equal(seq, Text(pop, "T_CUSTOMER_SEQ"));
                Assert.Equal(seq, Text(pop, "T_CUSTOMER_SEQ1"));
                Assert.Equal("한빛상사", Text(pop, "T_CUST_COMPNM1"));
                Assert.Equal("5층", Text(pop, "T_CUST_YAKDO1"));
                Assert.Equal("역삼1동", Text(pop, "T_CUST_ADDRDONGNM_O1"));
                Assert.Equal("30분", Text(pop, "T_REQ_TIME"));
                Assert.Equal("1000", Text(pop, "T_ORDER_ADDFEE"));
                Assert.Equal("15,000", Text(pop, "txt_amt"));
                Assert.Equal("본사", Text(pop, "s_company"));
                Assert.True(Ui.Find<CheckBox>(pop, "checkBox1").Checked);
                Assert.Equal(Color.Yellow, Ui.Find<Button>(pop, "cmddelv4b").BackColor);
                Assert.Equal(Color.White, Ui.Find<Button>(pop, "cmddelv4").BackColor);
                Assert.Equal(Color.Yellow, Ui.Find<Button>(pop, "cmdMap1").BackColor);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void NewCustomerOpensTheCustomerFormWithTheTypedNameAndCancelLeavesTheOrder()
        {
            Ui.Run(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                Ui.Find<TextBox>(pop, "s_comp_nm").Text = "새고객";
                FrmCustInfo asked = null;
                // The inner handler is armed inside the outer one, before cmdNew is clicked,
                // because that click opens the customer form. The form is closed without saving,
                // which acts as the cancel.
                OnDialog<FrmCustPop>(d => { OnDialog<FrmCustInfo>(c => { asked = c; c.Close(); }); Ui.Click(d, "cmdNew"); });
                Enter(Ui.Find<TextBox>(pop, "s_comp_nm"));

                Assert.Equal("새고객", asked.Order_custnm);
                Assert.Equal("본사", asked.Order_company);
                // After the cancel, the popup's customer name is still empty.
                Assert.Equal("", Text(pop, "T_CUST_COMPNM"));
            });
        }

        [Fact]
        public void ReservationModeShowsTheReservationButton()
        {
            Ui.Run(() =>
            {
                // p_gbn "R" is set before Show, so the popup opens in reservation mode.
                FrmOrderPop pop = Open(new FrmOrderPop { p_gbn = "R" });

                Assert.True(Ui.Find<Button>(pop, "button23").Visible);
                Assert.False(Ui.Find<CheckBox>(pop, "T_ORDER_RSVCHK").Visible);
            });
        }

        [Fact]
        public void AddressLookupFillsTheOriginAndPricesTheDistanceBand()
        {
            WithDistanceFares(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                PickCustomer(pop);
                // "잠실" is a partial name; this test expects a single match, so no address dialog
                // opens.
                LookUp(pop, "잠실");

                // 강남역 -> 잠실동 is 5.2 km: the motorbike band 5~10 km, 8,000, plus the customer's 1,000.
                Assert.Equal("잠실동", Text(pop, "T_CUST_ADDRDONGNM1"));
                Assert.Equal("서울 송파구 잠실동 ", Text(pop, "T_CUST_ADDR1"));
                Assert.Equal("1171010100", Text(pop, "T_CUST_ADDRDONG1"));
                Assert.Equal(1, Ui.Find<ComboBox>(pop, "T_ORDER_FEETYPE").SelectedIndex);
                Assert.Equal("8,000", Text(pop, "T_ORDER_FEE"));
                // 9,000 is the 8,000 distance fare plus the 1,000 adjustment fee from the
                // constructor.
                Assert.Equal("9,000", Text(pop, "T_ORDER_TOTFEE"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AddressWithSeveralMatchesIsPickedInTheAddressSearchAndPriced()
        {
            WithDistanceFares(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                PickCustomer(pop);
                // "동" matches several addresses, so the address search dialog opens. The handler
                // picks the 잠실동 row and double-clicks it as a user would.
                OnDialog<FrmPost>(d =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(d, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["f_dong_name"].Value.ToString() == "잠실동").Cells["f_dong_name"];
                    Raise(grid, "OnDoubleClick", EventArgs.Empty);
                });
                LookUp(pop, "동");

                Assert.Equal("잠실동", Text(pop, "T_CUST_ADDRDONGNM1"));
                Assert.Equal("서울 송파구 잠실동 ", Text(pop, "T_CUST_ADDR1"));
                Assert.Equal("8,000", Text(pop, "T_ORDER_FEE"));
            });
        }

        [Fact]
        public void CouponAtItsStandardTakesTheFareOff()
        {
            WithDistanceFares(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                PickCustomer(pop);
                LookUp(pop, "잠실");
                // With the coupon button on, T_ORDER_DISFEE is -8,000, which cancels the 8,000
                // fare, so the total is only the 1,000 adjustment fee.
                Ui.Click(pop, "cmddelv1a");

                Assert.Equal(Color.Yellow, Ui.Find<Button>(pop, "cmddelv1a").BackColor);
                Assert.Equal("-8,000", Text(pop, "T_ORDER_DISFEE"));
                Assert.Equal("1,000", Text(pop, "T_ORDER_TOTFEE"));
            });
        }

        [Fact]
        public void MileageFollowsTheAmountBandAndPrepaidLowersTheDriverShare()
        {
            Ui.Run(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                // 500 is set first, so both cases below include it.
                Ui.Find<TextBox>(pop, "T_ORDER_TFEE").Text = "500";

                Ui.Find<TextBox>(pop, "T_ORDER_FEE").Text = "7,000";
                Ui.Click(pop, "cmddelv4");
                // The assertions give: 7,000 fare plus 500 makes the 7,500 total, and the 6,800
                // driver share equals the 7,000 fare less the 200 mileage.
                Assert.Equal("200", Text(pop, "T_MILEAGE"));
                Assert.Equal("7,500", Text(pop, "T_ORDER_TOTFEE"));
                Assert.Equal("6,800", Text(pop, "T_KISA_FEE"));

                Ui.Find<TextBox>(pop, "T_ORDER_FEE").Text = "25,000";
                // With the fare at 25,000 and cmddelv4a clicked, mileage is 0 and the driver share
                // is 25,500, which is the fare plus the 500.
                Ui.Click(pop, "cmddelv4a");
                Assert.Equal("0", Text(pop, "T_MILEAGE"));
                Assert.Equal("25,500", Text(pop, "T_KISA_FEE"));
            });
        }

        [Fact]
        public void NewOrderIsSavedToNOrderAndTheOrderScreenIsTold()
        {
            WithDistanceFares(() =>
            {
                int told = 0;
                FrmOrderPop.toform1Handler refresh = () => told++;
                // The static event outlives this form and this test, so the handler is removed in
                // the finally block.
                FrmOrderPop.toform1 += refresh;
                try
                {
                    FrmOrderPop pop = NewOrderPop();
                    pop.FormSendEvent += obj => told++;
                    PickCustomer(pop);
                    LookUp(pop, "잠실");
                    Ui.Find<TextBox>(pop, "T_CUST_ADDRDONGNM2").Text = "삼성동";
                    // A GUID memo makes the row below unique to this run, so Assert.Single does
                    // not see rows left by other tests.
                    string memo = Guid.NewGuid().ToString("N");
                    Ui.Find<TextBox>(pop, "textBox1").Text = memo;
                    Ui.Click(pop, "cmdOrder1");

                    DataTable rows = Ui.Query("select * from N_ORDER where F_ORDER_BIGO = @p0", memo);
                    Assert.Single(rows.Rows);
                    DataRow r = rows.Rows[0];
                    Assert.Equal("00001", r["F_BRAN_CD"].ToString());
                    Assert.Equal("한빛상사", r["F_CUST_COMPNM"].ToString());
                    Assert.Equal("잠실동", r["F_CUST_ADDRDONGNM1"].ToString());
                    Assert.Equal("삼성동", r["F_CUST_ADDRDONGNM2"].ToString());
                    Assert.Equal(8000m, Convert.ToDecimal(r["F_ORDER_FEE"]));
                    Assert.Equal(9000m, Convert.ToDecimal(r["F_ORDER_TOTFEE"]));
                    Assert.Equal("3", r["F_ETC4"].ToString());
                    Assert.Equal("02", r["F_REQ_TIME"].ToString());
                    Assert.Equal("01", r["F_STATUS"].ToString());
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), r["F_ORDER_DTE"].ToString());
                    // told counts calls from both the static toform1 and this popup's
                    // FormSendEvent, so 2 is their sum after one save.
                    Assert.Equal(2, told);
                    Assert.False(pop.Visible);
                }
                finally
                {
                    FrmOrderPop.toform1 -= refresh;
                }
            });
        }

        // A new order of the seed customer taken in the order screen's popup; its seq.
        private static string SaveNewOrder(frmOrder order, string memo)
        {
            Ui.Click(order, "cmdSave");
            Ui.Pump(50);
            FrmOrderPop pop = Application.OpenForms.OfType<FrmOrderPop>().Single(f => f.Visible);
            PickCustomer(pop);
            Ui.Find<TextBox>(pop, "textBox1").Text = memo;
            Ui.Click(pop, "cmdOrder1");
            // No address is looked up here. Rows[0] throws if the save wrote no row carrying the
            // memo.
            return Ui.Query("select F_SEQ from N_ORDER where F_ORDER_BIGO = @p0", memo).Rows[0][0].ToString();
        }

        // After a popup has been open and closed, a double-click on the list opens the clicked order;
        // its changes are saved to that order.
        [Fact]
        public void DoubleClickedOrderIsLoadedAndItsChangesSaved()
        {
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                string memo = Guid.NewGuid().ToString("N");
                // The order is saved through a first popup, so the double-click below happens
                // after a popup has opened and closed.
                string seq = SaveNewOrder(order, memo);

                FrmOrderPop edit = OpenFromList(order, seq);
                Assert.NotNull(edit);
                Assert.Equal("한빛상사", Text(edit, "T_CUST_COMPNM"));
                Assert.Equal(Color.Yellow, Ui.Find<Button>(edit, "cmddelv4b").BackColor);
                Assert.Equal("30분", Text(edit, "T_REQ_TIME"));
                Assert.Equal(memo, Text(edit, "textBox1"));
                string memo2 = Guid.NewGuid().ToString("N");
                Ui.Find<TextBox>(edit, "textBox1").Text = memo2;
                Ui.Click(edit, "cmdOrder1");

                Assert.Equal(memo2, Ui.Query("select F_ORDER_BIGO from N_ORDER where F_SEQ = @p0", Convert.ToInt32(seq)).Rows[0][0].ToString());
                // If the edit had been inserted as a new order, the first memo would still exist;
                // no row has it, so the original row was updated.
                Assert.Empty(Ui.Query("select F_SEQ from N_ORDER where F_ORDER_BIGO = @p0", memo).Rows);
            });
        }

        [Fact]
        public void CardPaymentOpensForTheDoubleClickedOrder()
        {
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                string seq = SaveNewOrder(order, Guid.NewGuid().ToString("N"));
                FrmOrderPop pop = OpenFromList(order, seq);
                Ui.Click(pop, "cmdCard");

                // Single also checks that exactly one card payment form is open.
                Assert.Equal(seq, Application.OpenForms.OfType<FrmCardpay>().Single().p_seq);
            });
        }

        // The new-order popup closed with its window button: the list's double-click opens the next one.
        [Fact]
        public void ClosedPopupLeavesTheListsDoubleClickOpeningOrders()
        {
            // Ticks makes the store name unique, so the popup's customer name can only come from
            // this test's order.
            string name = "상점" + DateTime.Now.Ticks;
            // The order is created before Ui.Run, outside the screen under test.
            string seq = OrderTests.NewOrder(name);
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Click(order, "cmdSave");
                Ui.Pump(50);
                // The popup is closed directly rather than saved, so no order is written before
                // the double-click.
                Application.OpenForms.OfType<FrmOrderPop>().Single(f => f.Visible).Close();
                Ui.Pump(50);

                FrmOrderPop pop = OpenFromList(order, seq);
                Assert.NotNull(pop);
                Assert.Equal(name, Text(pop, "T_CUST_COMPNM"));
            });
        }

        // A customer's payment type and the chosen vehicle, saved, show in the list under the names
        // the buttons carry; a 직권배송 order keeps its status name after a refresh.
        [Fact]
        public void PaymentAndVehicleShowInTheListAsTheButtonsNameThem()
        {
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Click(order, "cmdSave");
                Ui.Pump(50);
                FrmOrderPop pop = Application.OpenForms.OfType<FrmOrderPop>().Single(f => f.Visible);
                PickCustomer(pop);
                // The button's text is read before saving, and the list is later compared against
                // it.
                string pay = Ui.Find<Button>(pop, "cmddelv4b").Text;
                Assert.Equal(Color.Yellow, Ui.Find<Button>(pop, "cmddelv4b").BackColor);
                Ui.Click(pop, "cmddelv2a");
                string car = Ui.Find<Button>(pop, "cmddelv2a").Text;
                // The unique name lets the inquiry below find this one saved row.
                string name = "차량" + DateTime.Now.Ticks;
                Ui.Find<TextBox>(pop, "T_CUST_COMPNM").Text = name;
                Ui.Click(pop, "cmdOrder1");

                // The save's own refresh may still run, and a search while one runs is not started.
                DataGridViewRow row = OrderTests.Inquire(order, name) ?? OrderTests.Inquire(order, name);
                Assert.Equal("카드", pay);
                Assert.Equal("카드", row.Cells["F_ETC4NM"].Value);
                Assert.Equal(car, row.Cells["F_ETC2NM"].Value);
                Assert.Equal("차량", order.dataGridView1.Columns["F_ETC2NM"].HeaderText);

                // The status is changed through the list's menu, and the re-inquiry checks the
                // name after the refresh.
                OrderTests.Menu(order, row, "직권배송");
                Assert.Equal("직권배송", (OrderTests.Inquire(order, name) ?? OrderTests.Inquire(order, name)).Cells["F_STATUSNM"].Value);
            });
        }

        // 상점 list, right-click 상점접수하기: the popup opens with the store as its customer. The menu keeps the
        // user's click on 고객명, so the Enter meant for it first reaches the branch box that has the focus;
        // the lookup still gets the branch.
        [Fact]
        public void StoreOrderLooksUpInTheBranchAfterAnEnterOnTheBranchBox()
        {
            Ui.Run(() =>
            {
                frmOrder order = OrderTests.OpenOrders();
                Ui.Click(order, "button15");
                DataGridViewRow row = order.dataGridView2.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["F_CUSTCOMPNM"].Value) == "다라치킨");
                order.dataGridView2.CurrentCell = row.Cells["F_CUSTCOMPNM"];
                // The context menu item is clicked in code, so the grid keeps the current cell set
                // just above.
                order.dataGridView2.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "상점접수하기").PerformClick();
                FrmOrderPops pop = Application.OpenForms.OfType<FrmOrderPops>().Single();
                Ui.Pump(50);
                Assert.Equal(row.Cells["F_SEQ1"].Value.ToString(), Text(pop, "T_CUSTOMER_SEQ1"));
                Assert.Equal("서울 강남구 삼성동 2", Text(pop, "T_CUST_ADDR1"));
                Assert.Equal("5,000", Text(pop, "txt_amt"));
                // ActiveControl is whatever has focus when the popup opens, so this Enter goes
                // through PressEnter's message path, unlike the direct KeyPress raised further
                // down.
                PressEnter(pop.ActiveControl);

                FrmCustPop asked = null;
                OnDialog<FrmCustPop>(d => { asked = d; d.Close(); });
                Enter(Ui.Find<TextBox>(pop, "s_comp_nm"));
                // The search dialog is closed at once; only the branch and text it received are
                // checked.
                Assert.Equal("00001", asked.p_COMP_CD);
                Assert.Equal("다라치킨", asked.p_Text);
            });
        }

        [Fact]
        public void OrderWithoutCustomerIsRefused()
        {
            Ui.Run(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                string memo = Guid.NewGuid().ToString("N");
                Ui.Find<TextBox>(pop, "textBox1").Text = memo;
                Ui.Click(pop, "cmdOrder1");

                // The save stops at this message: the popup stays open and no row carries the
                // memo.
                Assert.Equal(new[] { "고객을 선택하세요" }, Ui.Messages);
                Assert.True(pop.Visible);
                Assert.Empty(Ui.Query("select F_SEQ from N_ORDER where F_ORDER_BIGO = @p0", memo).Rows);
            });
        }

        [Fact]
        public void ANewCustomerSavedWithoutAnAmountFillsTheOrder()
        {
            Ui.Run(() =>
            {
                // A slice of the ticks keeps the name short while still varying between runs.
                string name = "새고객" + DateTime.Now.Ticks.ToString().Substring(10, 6);
                try
                {
                    FrmOrderPop pop = NewOrderPop();
                    Ui.Find<TextBox>(pop, "s_comp_nm").Text = name;
                    // cmdSave on the new-customer form is clicked without any amount entered.
                    OnDialog<FrmCustPop>(d => { OnDialog<FrmCustInfo>(c => Ui.Click(c, "cmdSave")); Ui.Click(d, "cmdNew"); });
                    Enter(Ui.Find<TextBox>(pop, "s_comp_nm"));

                    Assert.Equal(name, Text(pop, "T_CUST_COMPNM"));
                    Assert.Equal(name, Text(pop, "T_CUST_COMPNM1"));
                    // With no amount saved, txt_amt stays empty.
                    Assert.Equal("", Text(pop, "txt_amt"));
                }
                finally
                {
                    // The customer is deleted even when an assertion fails, so the name does not
                    // collect in N_CUSTOMER.
                    Ui.Exec("delete from N_CUSTOMER where F_CUST_COMPNM = @p0", name);
                }
            });
        }

        [Fact]
        public void AnOfficeCutWithCentsIsRoundedWhenTheAddressIsLookedUp()
        {
            Ui.Run(() =>
            {
                // isnull turns a NULL setting into 0, so decimal.Parse in the finally block always
                // has a number to restore.
                string was = Ui.Query("select isnull(F_ORDER_FEE,0) from N_COMPANY where F_BRAN_CD = '00001'").Rows[0][0].ToString();
                Ui.Exec("update N_COMPANY set F_ORDER_FEE = 20 where F_BRAN_CD = '00001'");
                try
                {
                    FrmOrderPop pop = NewOrderPop();
                    PickCustomer(pop);
                    // The fare is typed before the lookup, and the lookup is what recomputes the
                    // rate from it.
                    Ui.Find<TextBox>(pop, "T_ORDER_FEE").Text = "1,234";
                    LookUp(pop, "잠실");

                    // 1,234 x 20% = 246.8.
                    Assert.Equal("잠실동", Text(pop, "T_CUST_ADDRDONGNM1"));
                    // 246.8 becomes 247, so the cut is rounded rather than truncated to 246.
                    Assert.Equal("247", Text(pop, "T_ORDER_RATE"));
                }
                finally
                {
                    Ui.Exec("update N_COMPANY set F_ORDER_FEE = @p0 where F_BRAN_CD = '00001'", decimal.Parse(was));
                }
            });
        }

        [Fact]
        public void TheNoteAfterASlashIsKeptWhenTheAddressIsPicked()
        {
            Ui.Run(() =>
            {
                FrmOrderPop pop = NewOrderPop();
                PickCustomer(pop);
                OnDialog<FrmPost>(d =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(d, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["f_dong_name"].Value.ToString() == "잠실동").Cells["f_dong_name"];
                    Raise(grid, "OnDoubleClick", EventArgs.Empty);
                });
                // The part before the slash is the search term. After 잠실동 is picked in the dialog,
                // the text after the slash is appended again to the chosen name.
                LookUp(pop, "동/3층 정문 앞");

                Assert.Equal("잠실동/3층 정문 앞", Text(pop, "T_CUST_ADDRDONGNM1"));
            });
        }
    }
}
