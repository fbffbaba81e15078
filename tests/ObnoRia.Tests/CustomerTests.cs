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

        private static string Unique(string prefix)
        {
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        // Registers a customer through 신규 and 저장 under the head office.
        private static void Create(FrmCustomer form, string name)
        {
            Ui.Click(form, "cmdNew");
            Ui.Find<ComboBox>(form, "s_company").SelectedValue = "00001";
            Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text = name;
            Ui.Find<TextBox>(form, "T_CUST_PRS").Text = "홍길동";
            Ui.Find<TextBox>(form, "T_CUST_HPNO").Text = "010-5555-6666";
            Ui.Click(form, "cmdSave");
            Ui.Pump(50);
        }

        [Fact]
        public void ClickingACustomerShowsItsDetailAndDistanceBands()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                Search(form, "다라치킨");

                Assert.Equal("다라치킨", Ui.Find<TextBox>(form, "T_CUST_COMPNM").Text);
                Assert.Equal("이영희", Ui.Find<TextBox>(form, "T_CUST_PRS").Text);
                Assert.Equal("상점", Ui.Find<ComboBox>(form, "T_CUST_CLASS").Text);
                DataGridView bands = Grid(form, "dataGridView9");
                Assert.Equal(2, bands.Rows.Count);
                Assert.Equal("4000", bands.Rows[1].Cells["f_delvamt"].Value.ToString());
            });
        }

        [Fact]
        public void NewThenSaveRegistersTheCustomerAndListsIt()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("신규상사");
                Create(form, name);

                Assert.Equal(new[] { "저장되었습니다" }, Ui.Messages);
                DataTable rows = Ui.Query("select F_BRAN_CD, F_CUST_PRS, F_CUST_HPNO, F_CUST_CD, F_SEQ from N_CUSTOMER where F_CUST_COMPNM = @p0", name);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("00001", rows.Rows[0]["F_BRAN_CD"]);
                Assert.Equal("01055556666", rows.Rows[0]["F_CUST_HPNO"]);
                Assert.Equal(rows.Rows[0]["F_SEQ"].ToString(), rows.Rows[0]["F_CUST_CD"]);
                Assert.Equal(name, Grid(form).Rows[0].Cells["F_CUST_COMPNM"].Value);
            });
        }

        [Fact]
        public void SavingAShownCustomerUpdatesItsRow()
        {
            Ui.Run(() =>
            {
                FrmCustomer form = Open();
                string name = Unique("수정상사");
                Create(form, name);
                Search(form, name);
                Ui.Find<TextBox>(form, "T_CUST_PRS").Text = "박담당";
                Ui.Click(form, "cmdSave");

                Assert.Equal("박담당", Ui.Query("select F_CUST_PRS from N_CUSTOMER where F_CUST_COMPNM = @p0", name).Rows[0][0]);
                Assert.Equal("박담당", Grid(form).CurrentRow.Cells["F_CUST_PRS"].Value);
            });
        }
    }
}
