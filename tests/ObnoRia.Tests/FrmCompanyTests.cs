using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    public class FrmCompanyTests
    {
        // A member of its own (five-digit code, name with the code) so balances are the test's.
        internal static string NewMember(string name, int amount, string branch = "05", string outmoney = "1")
        {
            string code = new Random().Next(70000, 99999).ToString();
            DBCONN db = new DBCONN();
            db.ExecuteSQL("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_STATUS, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_AMT1, F_CARGB, F_B_CHK, F_BRAN_COMPGB,"
                + " F_BRAN_ID, F_BRAN_PWD, F_BRAN_BANKCD, F_BRAN_OUTMONEYGB, F_BRAN_MANAGEGB, F_BRAN_FEE, F_BRAN_CALL_FEE, F_BRAN_KONGYN, F_PRGDTE, F_DELV_FEE, F_CUSTOMER_LIMITAMT, F_TOTAL_FEEW, F_STORE_FEEW)"
                + " values (@p0, @p1, @p2, '2', '1', '1', @p3, 0, '01', '0', '4', @p4, '1234', '003', @p5, '2', '0', '0', '2', '20150101', 0, 0, '0', '0')",
                code, name + code, branch, amount, "id" + code, outmoney);
            db.Close();
            return code;
        }

        internal static FrmCompany Open(string id = "admin")
        {
            Ui.Login(id);
            FrmCompany form = new FrmCompany();
            // Mono hands an exception of Load to ThreadException: let it fail the test.
            Application.ThreadException += (s, e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        // Searches every member the login may see by name, as typed with Enter.
        internal static DataGridView Search(FrmCompany form, string name, string company = "")
        {
            Ui.Find<ComboBox>(form, "s_company").SelectedValue = company;
            TextBox box = Ui.Find<TextBox>(form, "s_comp_nm");
            box.Text = name;
            typeof(FrmCompany).GetMethod("s_comp_nm_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { box, new KeyPressEventArgs('\r') });
            return Ui.Find<DataGridView>(form, "dataGridView1");
        }

        [Fact]
        public void SearchListsTheMemberWithTotalsAndFillsTheEditor()
        {
            Ui.Run(() =>
            {
                string code = NewMember("검색상사", 12000);
                FrmCompany form = Open();
                DataGridView grid = Search(form, "검색상사" + code);

                Assert.Equal(new[] { code }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F_BRAN_CD"].Value.ToString()));
                Assert.Equal(code, Ui.Find<TextBox>(form, "T_BRAN_CD").Text);
                Assert.Equal("12,000", Ui.Find<TextBox>(form, "T_BRAN_AMT").Text);
                Assert.NotEqual("", Ui.Find<TextBox>(form, "textBox3").Text);
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
