using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class CustomerTests
    {
        // Opens the customer screen as the main window's menu does.
        private static FrmCustomer Open()
        {
            Ui.Login();
            SUBPRJ main = new SUBPRJ();
            main.Show();
            FrmCustomer form = new FrmCustomer();
            form.MdiParent = main;
            form.Show();
            Ui.Pump();
            return form;
        }

        private static DataGridView Grid(Form form, string name = "dataGridView1")
        {
            return Ui.Find<DataGridView>(form, name);
        }

        private static void Search(FrmCustomer form, string name)
        {
            Ui.Find<TextBox>(form, "s_comp_nm").Text = name;
            Ui.Click(form, "cmdInq");
            Ui.Pump(50);
        }

        [Fact]
        public void SearchListsTheCustomersOfTheNameAndTheirCount()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                Search(form, "가나상");

                Assert.Empty(Ui.Messages);
                DataGridView grid = Grid(form);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("가나상사", grid.Rows[0].Cells["F_CUST_COMPNM"].Value);
                Assert.Equal("010-1234-5678", grid.Rows[0].Cells["F_CUST_HPNO"].Value);
                Assert.Equal("가나상사", Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text);
                Assert.Equal("총고객수 : 1", Ui.Find<TextBox>(form, "textBox2").Text);
            });
        }
    }
}
