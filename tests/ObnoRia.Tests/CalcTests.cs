using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The settlement screen (정산관리), opened from the main window's menu as SUBPRJ does.
    public class CalcTests
    {
        private static FrmCalc Open()
        {
            Ui.Login();
            SUBPRJ main = new SUBPRJ();
            main.Show();
            FrmCalc calc = new FrmCalc();
            calc.MdiParent = main;
            calc.WindowState = FormWindowState.Maximized;
            calc.Show();
            Ui.Pump();
            return calc;
        }


        // Runs a handler the designer wires (grid clicks, menu items) as the control would.
        private static void Handle(FrmCalc calc, string handler, EventArgs e = null)
        {
            typeof(FrmCalc).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(calc, new object[] { null, e ?? EventArgs.Empty });
        }

        // Brings a tab page to the front, as the user does before using its buttons.
        private static void Tab(FrmCalc calc, string page)
        {
            TabControl tabs = Ui.Find<TabControl>(calc, "TabPAGES");
            tabs.SelectedTab = tabs.TabPages[page];
            Ui.Pump(50);
        }

        private static void Execute(string sql, params object[] values)
        {
            DBCONN db = new DBCONN();
            db.ExecuteSQL(sql, values);
            db.Close();
        }

        private static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        // A customer with a completed order of today: returns the customer's seq.
        private static string CustomerWithOrder(string name, int fee, int rate)
        {
            Execute("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_CLASS) values ('00001', @p0, @p1, '4')", name, "담당");
            string seq = Ui.Query("select max(F_SEQ) as seq from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0]["seq"].ToString();
            Execute("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_DAY_SEQ, F_CUSTOMER_SEQ, F_ETC1, F_ETC2, F_ETC4, F_CUST_COMPNM, F_CUST_PRS, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2, F_ORDER_FEE, F_ORDER_TFEE, F_ORDER_TOTFEE, F_ORDER_RATE, F_KISA_FEE, F_KISA_SEQ, F_ORDER_GBN, F_RECV_SEQ) "
                + "values ('00001', '16', @p0, '0930', 1, @p1, '1', '02', '2', @p2, '담당', '역삼동', '서초동', @p3, 0, @p3, @p4, @p3, 1, '1', 1)", Today, seq, name, fee, rate);
            return seq;
        }

        [Fact]
        public void ScreenOpensWithItsListsAndToday()
        {
            Ui.Run(() =>
            {
                FrmCalc calc = Open();

                Assert.Empty(Ui.Messages);
                Assert.Equal("00001", Ui.Find<ComboBox>(calc, "s_company").SelectedValue);
                Assert.Equal(DateTime.Today, Ui.Find<DateTimePicker>(calc, "T_REGDTEKB").Value.Date);
                Assert.Equal(DateTime.Now.Month - 1, Ui.Find<ComboBox>(calc, "s_month8").SelectedIndex);
            });
        }
    
        [Fact]
        public void CustomerSettlementListsTheCustomerAndItsCompletedOrders()
        {
            Ui.Run(() =>
            {
                string name = "정산고객" + Guid.NewGuid().ToString("N").Substring(0, 6);
                CustomerWithOrder(name, 15000, 3000);
                FrmCalc calc = Open();

                Ui.Find<TextBox>(calc, "s_comp_nm").Text = name;
                Ui.Click(calc, "cmdInq");
                DataGridView customers = Ui.Find<DataGridView>(calc, "dataGridView1");
                Assert.Equal(1, customers.Rows.Count);
                Assert.Equal(name, customers.Rows[0].Cells["f_cust_compnm"].Value);

                customers.CurrentCell = customers.Rows[0].Cells["f_cust_compnm"];
                Handle(calc, "dataGridView1_Click");
                DataGridView orders = Ui.Find<DataGridView>(calc, "dataGridView4");
                Assert.Equal(1, orders.Rows.Count);
                Assert.Equal("15,000", orders.Rows[0].Cells["s_ORDER_TOTFEE"].Value);
                Assert.Equal("신용", orders.Rows[0].Cells["s_ETC4NM"].Value);
                Assert.Equal("15,000", Ui.Find<TextBox>(calc, "txttotamt").Text);
                Assert.Equal("3,000", Ui.Find<TextBox>(calc, "txtfee").Text);
                Assert.Empty(Ui.Messages);
            });
        }
    
        // A driver with yesterday's closing balance: returns the driver's seq.
        private static string Driver(string name, int balance)
        {
            Execute("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_DELYN, F_KISA_CARGB, F_KISA_STATUS, F_KISA_AMT, F_KISA_AMT1) values ('00001', '777', @p0, '01099998888', '1', '01', '1', @p1, 0)", name, balance);
            string seq = Ui.Query("select max(F_SEQ) as seq from N_KISA where F_KISA_NM = @p0", name).Rows[0]["seq"].ToString();
            Execute("insert into N_KISA_ACC (F_CAC_DTE, F_KISA_SEQ, F_KISA_AMT) values (@p0, @p1, @p2)", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), seq, balance);
            return seq;
        }

        [Fact]
        public void DriverLedgerCarriesTheBalanceThroughDepositsAndFees()
        {
            Ui.Run(() =>
            {
                string name = "기사" + Guid.NewGuid().ToString("N").Substring(0, 6);
                string kisa = Driver(name, 10000);
                Execute("insert into N_ALLOWANCE (F_GBN, F_SEQ, F_AMT, F_REGDTE, F_BIGO) values ('1', @p0, 5000, @p1, '충전')", kisa, Today);
                string cust = CustomerWithOrder("기사오더" + name, 15000, 3000);
                Execute("insert into N_ORDER1 (F_SEQ, F_GBN, F_BRAN_CD, F_KISA_SEQ, F_ORDER_DTE, F_ETC1, F_ETC2, F_ETC4, F_CREDIT, R_SALE_METHOD, F_KISA_FEE, F_ORDER_RATE, F_ORDER_GBN, F_BIGO) "
                    + "select F_SEQ, 'Y', '00001', @p0, F_ORDER_DTE, '1', '02', '2', 'Y', '1', 15000, 3000, '1', '' from N_ORDER where F_CUSTOMER_SEQ = @p1", kisa, cust);
                FrmCalc calc = Open();

                Tab(calc, "tabPage2");
                Ui.Find<TextBox>(calc, "s_kisa_nm").Text = name;
                Ui.Click(calc, "cmdInq1");
                DataGridView drivers = Ui.Find<DataGridView>(calc, "dataGridView5");
                Assert.Equal(1, drivers.Rows.Count);
                Handle(calc, "dataGridView5_Click");

                DataGridView ledger = Ui.Find<DataGridView>(calc, "dataGridView2");
                Assert.Equal(new[] { "10000", "15000", "27000", "27000" }, ledger.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["addamt"].Value.ToString()).ToArray());
                Assert.Equal("27,000", Ui.Find<TextBox>(calc, "txtamt6").Text);
                Assert.Equal("완료건수", ledger.Rows[3].Cells[7].Value);
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
