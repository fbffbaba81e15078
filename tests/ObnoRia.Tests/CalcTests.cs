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
    }
}
