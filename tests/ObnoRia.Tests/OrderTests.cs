using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class OrderTests
    {
        // A waiting order of the head office taken today, written as the order popup would.
        internal static string NewOrder(string compnm, string status = "00")
        {
            DataTable t = Ui.Query("insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_CUST_COMPNM, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2,"
                + " F_ORDER_TOTFEE, F_KISA_FEE, F_ORDER_RATE, F_ETC1, F_ETC2, F_ETC3, F_ETC4, F_DELV_GBN, F_CUSTOMER_SEQ1, F_RECV_SEQ)"
                + " values ('00001', @p0, @p1, @p2, @p3, N'역삼동', N'서초동', 12000, 10000, 2000, '1', '1', '1', '3', '2', '1', '1')"
                + " select max(F_SEQ) as F_SEQ from N_ORDER", status, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmm"), compnm);
            return t.Rows[0]["F_SEQ"].ToString();
        }

        // Logs in, opens the main window as the program does and hands back its order screen.
        internal static frmOrder OpenOrders()
        {
            Ui.Login();
            SUBPRJ main = new SUBPRJ();
            main.Show();
            Ui.Pump();
            return main.MdiChildren.OfType<frmOrder>().First();
        }

        internal static DataGridViewRow Inquire(frmOrder order, string compnm)
        {
            Ui.Click(order, "cmdInq");
            DataGridView grid = order.dataGridView1;
            for (int i = 0; i < 100; i++)
            {
                Ui.Pump(100);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["F_CUST_COMPNM"].Value) == compnm);
                if (row != null)
                {
                    return row;
                }
            }
            return null;
        }

        [Fact]
        public void InquiryListsTodaysOrderOfTheBranch()
        {
            string seq = NewOrder("조회상점");
            Ui.Run(() =>
            {
                frmOrder order = OpenOrders();
                DataGridViewRow row = Inquire(order, "조회상점");

                Assert.NotNull(row);
                Assert.Equal(seq, row.Cells["f_seq"].Value.ToString());
                Assert.Equal("대기", row.Cells["F_STATUSNM"].Value.ToString());
                Assert.Equal("역삼동", row.Cells["F_CUST_ADDRDONGNM1"].Value.ToString());
            });
        }
    }
}
