using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class KisaTests
    {
        // Logs in and opens the driver screen as the main window's menu does.
        private static FrmKisa Open(string id = "admin")
        {
            Ui.Login(id);
            SUBPRJ main = new SUBPRJ();
            main.Show();
            FrmKisa form = new FrmKisa();
            form.MdiParent = main;
            form.Show();
            Ui.Pump();
            return form;
        }

        private static DataGridView Grid(Form form, string name)
        {
            return Ui.Find<DataGridView>(form, name);
        }

        private static void Tab(FrmKisa form, string page)
        {
            TabControl tabs = Ui.Find<TabControl>(form, "tabControl1");
            tabs.SelectedTab = (TabPage)Ui.Find<Control>(form, page);
            Ui.Pump(50);
        }

        [Fact]
        public void OpeningTheScreenLoadsTheCodeListsAndTheDrivers()
        {
            Ui.Run(() =>
            {
                FrmKisa form = Open();

                Assert.Empty(Ui.Messages);
                Assert.Equal(19, Ui.Find<ComboBox>(form, "T_KISA_CARGB").Items.Count);
                Assert.Equal("전체", Ui.Find<ComboBox>(form, "S_KISA_CARGB").Text);
                Assert.Equal("00001", Ui.Find<ComboBox>(form, "s_company").SelectedValue);
                DataGridView grid = Grid(form, "dataGridView1");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["F_KISA_NM"].Value.ToString() == "김철수");
                Assert.StartsWith("총기사수 : ", Ui.Find<TextBox>(form, "textBox2").Text);
            });
        }
    }
}
