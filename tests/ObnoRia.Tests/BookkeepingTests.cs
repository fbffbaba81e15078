using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // 경리관리 (FrmAcc) and 적립금관리 (FrmAmt): each test makes its own branch, customers, drivers and orders.
    public class BookkeepingTests
    {
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        private static void Exec(string sql, params object[] values)
        {
            DBCONN db = new DBCONN();
            try { db.ExecuteSQL(sql, values); } finally { db.Close(); }
        }

        private static string NewBranch()
        {
            string code = "B" + (DateTime.Now.Ticks / 1000 % 100000000).ToString("00000000");
            Exec("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_DEPNM, F_BRAN_HPNO, F_BRAN_TELNO, F_BRAN_CARDGB) values (@p0, @p1, '04', '2', '1', 70000, N'대표', '0101', '0201', '4')",
                code, "지점" + code);
            System.Threading.Thread.Sleep(2);
            return code;
        }

        private static string NewCustomer(string branch, string name, int amount = 0)
        {
            Exec("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_HPNO, F_CUST_AMT, F_TAX_GBN, F_CUST_CLASS) values (@p0, @p1, N'담당', '0102', @p2, '1', '1')", branch, name, amount);
            return Ui.Query("select max(F_SEQ) as s from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0]["s"].ToString();
        }

        private static string NewDriver(string branch, string name, int amount = 0)
        {
            Exec("insert into N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_JOBGB, F_KISA_AMT) values (@p0, '7', @p1, '0103', '1', @p2)", branch, name, amount);
            return Ui.Query("select max(F_SEQ) as s from N_KISA where F_KISA_NM = @p0", name).Rows[0]["s"].ToString();
        }

        // A completed (16) order unless told otherwise; its pickup area is served by the head office.
        private static void NewOrder(string branch, string customer, string name, string driver, int fee, int rate,
            string status = "16", string payment = "2", int mileage = 0, string date = null)
        {
            Exec("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_CUSTOMER_SEQ, F_CUST_COMPNM, F_CUST_ADDRDONG1, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2, F_KISA_SEQ, F_ETC4, F_CREDIT, F_ORDER_FEE, F_ORDER_TOTFEE, F_ORDER_RATE, F_KISA_FEE, F_CUST_MILEAGE) values (@p0, @p1, @p2, '1030', @p3, @p4, 'A1', N'역삼동', N'서초동', @p5, @p6, 'Y', @p7, @p7, @p8, @p7, @p9)",
                branch, status, date ?? Today, Convert.ToInt32(customer), name, Convert.ToInt32(driver ?? "0"), payment, fee, rate, mileage);
        }

        private static T Open<T>() where T : Form, new()
        {
            Ui.Login();
            T form = new T();
            form.Show();
            Ui.Pump();
            return form;
        }

        private static void Call(object form, string handler, params object[] args)
        {
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        private static void ClickRow(Form form, string grid, int row, string handler)
        {
            DataGridView view = Ui.Find<DataGridView>(form, grid);
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            if (handler.EndsWith("CellClick"))
                Call(form, handler, view, new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, row));
            else
                Call(form, handler, view, EventArgs.Empty);
        }

        private static object[] Column(Form form, string grid, string column)
        {
            return Ui.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        private static string Text(Form form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        // ---------------------------------------------------------------- FrmAcc 경리관리

        [Fact]
        public void AccCustomerCompletedOrdersListsTheCustomerAndItsOrders()
        {
            Ui.Run(() =>
            {
                string branch = NewBranch();
                string name = "완료고객" + branch;
                string customer = NewCustomer(branch, name);
                Exec("insert into N_COMPANY_AREA (F_BRAN_CD, F_ADDR_CODE) values ('00001', 'A1')");
                NewOrder(branch, customer, name, null, 12000, 2000);
                NewOrder(branch, customer, name, null, 3000, 500);
                NewOrder(branch, customer, name, null, 9000, 900, status: "18");

                FrmAcc form = Open<FrmAcc>();
                form.s_company.SelectedValue = branch;
                Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
                Ui.Click(form, "cmdInq");

                Assert.Equal(new object[] { customer }, Column(form, "dataGridView1", "f_custseq"));
                Assert.Equal(new object[] { "2" }, Column(form, "dataGridView1", "cnt"));
                Assert.Equal("2", Text(form, "txttotcnt"));

                ClickRow(form, "dataGridView1", 0, "dataGridView1_Click");
                Assert.Equal(new object[] { "12,000", "3,000" }, Column(form, "dataGridView4", "s_ORDER_TOTFEE").OrderByDescending(v => v.ToString().Length).ToArray());
                Assert.Equal("15,000", Text(form, "txttotamt"));
                Assert.Equal("2,500", Text(form, "txtfee"));
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
