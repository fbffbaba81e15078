using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // The small screens the main window and the member-company screen open: SMS credits, distance
    // fares, address search and sales areas, card payments.
    public class SmallScreenTests
    {
        private static void Branch(string code, int deposit)
        {
            Ui.Query("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_SMS_JAN, F_REGDTE)"
                + " select @p0, @p0, '04', '2', '1', @p1, 0, '2020-01-03' where not exists (select 1 from N_COMPANY where F_BRAN_CD = @p0); select 1", code, deposit);
        }

        private static decimal Deposit(string branch, string column = "F_BRAN_AMT")
        {
            return Convert.ToDecimal(Ui.Query("select " + column + " from N_COMPANY where F_BRAN_CD = @p0", branch).Rows[0][0]);
        }

        private static FrmCompSms OpenSms(string branch)
        {
            FrmCompSms sms = new FrmCompSms();
            sms.Show();
            Ui.Pump();
            Ui.Find<ComboBox>(sms, "s_company").SelectedValue = branch;
            return sms;
        }

        [Fact]
        public void BuyingSmsCreditsTakesCountTimesPriceOffTheDeposit()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                decimal deposit = Deposit("00002"), credits = Deposit("00002", "F_SMS_JAN");
                FrmCompSms sms = OpenSms("00002");

                Ui.Click(sms, "button4");
                Assert.Equal(string.Format("{0:#,###}", deposit), Ui.Find<TextBox>(sms, "T_JANGO").Text);
                Ui.Find<ComboBox>(sms, "T_BUYCNT").SelectedIndex = 1;
                Assert.Equal("2,000", Ui.Find<ComboBox>(sms, "T_BUYCNT").Text);
                Assert.Equal("26,000", Ui.Find<TextBox>(sms, "T_TOTAL").Text);
                Ui.Click(sms, "btnSave");

                Assert.Equal(new[] { "결제되었습니다" }, Ui.Messages);
                Assert.Equal(deposit - 26000, Deposit("00002"));
                Assert.Equal(credits + 2000, Deposit("00002", "F_SMS_JAN"));
                Assert.Equal(deposit - 26000, Convert.ToDecimal(frmlogin.global.v_BRAN_AMT));
                DataGridView grid = Ui.Find<DataGridView>(sms, "dataGridView1");
                DataGridViewRow last = grid.Rows[grid.Rows.Count - 1];
                Assert.Equal("2000수량:13단가", last.Cells["F_BIGO"].Value);
                Assert.Equal(deposit - 26000, Convert.ToDecimal(last.Cells["F_JANGO1"].Value));
            });
        }

        [Fact]
        public void SmsPurchaseBeyondTheDepositIsRefused()
        {
            Branch("T4LOW", 5000);
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCompSms sms = OpenSms("T4LOW");

                Ui.Click(sms, "button4");
                Ui.Click(sms, "btnSave");

                Assert.Equal(new[] { "회사현잔고가 부족합니다" }, Ui.Messages);
                Assert.Equal(5000, Deposit("T4LOW"));
                Assert.Empty(Ui.Query("select F_SEQ from N_COMPANY_SMSM where F_BRAN_CD = 'T4LOW'").Rows);
            });
        }

        [Fact]
        public void SmsHistoryRangeFollowsTheMonthComboAndCalendarPresets()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmCompSms sms = OpenSms("00002");
                DateTimePicker from = Ui.Find<DateTimePicker>(sms, "T_REGDTE"), to = Ui.Find<DateTimePicker>(sms, "T_REGDTE1");
                Assert.Equal(DateTime.Today, from.Value.Date);

                Ui.Find<ComboBox>(sms, "s_month").SelectedIndex = 1;
                Assert.Equal(new DateTime(DateTime.Today.Year, 2, 1), from.Value.Date);
                Assert.Equal(new DateTime(DateTime.Today.Year, 2, DateTime.DaysInMonth(DateTime.Today.Year, 2)), to.Value.Date);

                Ui.Find<PictureBox>(sms, "imgCalendar").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "최근1주일").PerformClick();
                Assert.Equal(DateTime.Today.AddDays(-7), from.Value.Date);
                Assert.Equal(DateTime.Today.AddDays(-1), to.Value.Date);

                Ui.Click(sms, "button1");
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
