/*
 * Drives the address search FrmPost, the map address pick FrmPostn and the sales area screen
 * FrmArea over seeded addresses. It checks their grids, the values FrmPost hands back through its
 * p_ properties, and what FrmArea saves in N_COMPANY_AREA. Modeless screens are opened through
 * Search, which sets the search text before Show and pumps so the result is listed. Modal ones are
 * driven through WhenOpen, which must be armed before ShowDialog because that call blocks until
 * the scripted actions close the dialog. Column reads one grid column as strings for the
 * assertions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObnoRia.Tests
{
    // Address search (FrmPost, FrmPostn) and a branch's sales area (FrmArea), over the seed's
    // addresses of 서울 중구 (area A01).
    public class AddressTests
    {
        // Acts on the modal form of type T once it is up (the caller's ShowDialog waits for it).
        private static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so its Tick runs inside the message
            // loop of the caller's ShowDialog; every 100 ms it looks for the first visible open
            // form of type T.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Visible leaves out forms of type T that exist but are not shown yet; until one
                // is shown, the tick does nothing and the timer keeps running.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // Disposing stops the timer before act runs, so the actions run once even if
                    // act closes the form or itself waits in another message loop.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        private static FrmPost Search(string text, string custseq = null)
        {
            // p_Text and p_custseq are set before Show so they are in place when the form loads;
            // the callers read the grid right after the pump, so the search has to have run by
            // then.
            FrmPost post = new FrmPost();
            post.p_Text = text;
            post.p_custseq = custseq;
            post.Show();
            Ui.Pump();
            return post;
        }

        private static string[] Column(Form form, string column)
        {
            // Each cell's Value is turned into a string, so a null cell in the column throws; an
            // empty grid gives an empty array.
            return Ui.Find<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void AddressSearchHandsThePickedAddressToItsCaller()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                // As the member-company screen's 검색 (cmdPost_Click) opens it; that screen itself
                // needs its own group's tables (N_BANK...) to be built.
                FrmPost search = new FrmPost();
                // With 명동 the grid lists 명동1가 then 명동2가, so row 1 below is 명동2가; the list is
                // captured while the dialog is still up.
                search.p_Text = "명동";
                string[] listed = null;
                WhenOpen<FrmPost>(post =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(post, "dataGridView1");
                    listed = Column(post, "f_dong_name");
                    // Selecting a cell of row 1 and typing lot number 12 sets up the pick that
                    // button1 hands back; the expected p_Addr joins that row's address with the
                    // number: 서울특별시 중구 명동2가 12.
                    grid.CurrentCell = grid.Rows[1].Cells["f_addr_name_2"];
                    Ui.Find<TextBox>(post, "T_BUNGI1").Text = "12";
                    Ui.Click(post, "button1");
                });
                search.ShowDialog();

                Assert.Equal(new[] { "명동1가", "명동2가" }, listed);
                Assert.Equal("100-022", search.p_Post);
                Assert.Equal("서울특별시 중구 명동2가 12", search.p_Addr.Trim());
                Assert.Equal("1114010200", search.p_Dong);
                Assert.Equal("명동2가", search.p_Dongnm);
                Assert.Equal("12", search.p_BUNGI);
            });
        }

        [Fact]
        public void DongTextIsAContainsMatchAndRoadTextAPrefixMatchWithTheNumber()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                // 중구 을지 is found inside the full address 서울특별시 중구 을지로1가, so the dong text is
                // matched anywhere in the address, not only at its start.
                Assert.Equal(new[] { "서울특별시 중구 을지로1가" }, Column(Search("중구 을지"), "f_addr_name_2"));
                // A road name alone lists its buildings' zip codes; for 명동길 only 100-021 is
                // expected.
                Assert.Equal(new[] { "100-021" }, Column(Search("명동길"), "f_zip_code"));

                FrmPost road = Search("세종대로");
                // Both buildings on 세종대로 are listed; the grid order is not asserted, so the
                // numbers are sorted first.
                Assert.Equal(new[] { "110", "124" }, Column(road, "GunMulMNo").OrderBy(n => n));
                // With 12 in t_bungi a new search keeps 124 and drops 110, since 124 begins with
                // 12 and 110 does not.
                Ui.Find<TextBox>(road, "t_bungi").Text = "12";
                Ui.Click(road, "cmdInq");
                Assert.Equal(new[] { "서울특별시 중구 세종대로 124-0 프레스센터" }, Column(road, "f_addr_name_2"));

                // An empty t_dong stops the search with a message instead of listing anything.
                Ui.Find<TextBox>(road, "t_dong").Text = "";
                Ui.Click(road, "cmdInq");
                Assert.Equal(new[] { "동 이름을 입력하세요" }, Ui.Messages);
            });
        }

        // A click on a column header of an empty result (the grid raises CellClick with row -1) fills nothing.
        [Fact]
        public void HeaderClickOnAnEmptyResultLeavesTheFieldsEmpty()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                // A dong that matches nothing leaves the grid empty, so there is no row a click
                // could fill from.
                FrmPost post = Search("없는동");
                Assert.Empty(Column(post, "f_addr_name_2"));
                // The handler is private, so it is called by reflection with the grid as sender.
                typeof(FrmPost).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(post, new object[] { Ui.Find<DataGridView>(post, "dataGridView1"), new DataGridViewCellEventArgs(0, -1) });

                Assert.Equal("", Ui.Find<TextBox>(post, "T_BUNGI1").Text);
            });
        }

        [Fact]
        public void CustomerSearchListsTheCurrentAreaThenTheSavedAddresses()
        {
            // Seeds branch T4ADR in area A01, its receptionist t4_adr, its area list and one saved
            // address for customer 77 in 명동1가 with amount 3000; the guarded inserts and the
            // deletes let the test run again on the same database.
            Ui.Query("insert into N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_ADDR_GBN, F_AREA_CD)"
                + " select 'T4ADR', 'T4ADR', '04', '2', '1', '2', 'A01' where not exists (select 1 from N_COMPANY where F_BRAN_CD = 'T4ADR');"
                + " insert into N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) select 'T4ADR', 't4_adr', '1234', 'adr', '1'"
                + " where not exists (select 1 from N_RECV where F_RECV_ID = 't4_adr');"
                + " delete from n_area_code where f_bran_cd = 'T4ADR'; insert into n_area_code (f_bran_cd, f_area_cd, f_seq) values ('T4ADR', 'A01', 1);"
                + " delete from N_DELV_DONGDETAILCUST where f_bran_cd = 'T4ADR';"
                + " insert into N_DELV_DONGDETAILCUST (f_bran_cd, f_custseq, f_addr_code_1, f_buildingbun, f_dong_name, f_bungi, f_addr, f_lat, f_lng, f_amt)"
                + " values ('T4ADR', '77', '11140', '1114010100', '명동1가', '5', '명동빌딩', '37.5', '126.9', 3000); select 1");
            Ui.Run(() =>
            {
                // Logging in as t4_adr makes T4ADR the branch searched for, and custseq 77 names
                // the customer whose saved address is listed.
                Ui.Login("t4_adr");
                FrmPost post = Search("명동", "77");

                // Rows are told apart by f_seq: the two 명동 dongs of the current area come first
                // with 999999998, then the saved address with 999999997.
                Assert.Equal(new[] { "999999998", "999999998", "999999997" }, Column(post, "f_seq"));
                DataGridView grid = Ui.Find<DataGridView>(post, "dataGridView1");
                // Row 2 is the saved address; picking it hands back its building text and amount,
                // giving p_Addr 서울특별시중구 명동1가 5 명동빌딩 and p_amt 3000.
                grid.CurrentCell = grid.Rows[2].Cells["f_addr_name_2"];
                Ui.Find<TextBox>(post, "T_BUNGI1").Text = "5";
                Ui.Click(post, "button1");
                Assert.Equal("서울특별시중구 명동1가 5 명동빌딩", post.p_Addr);
                Assert.Equal("3000", post.p_amt);
            });
        }

        [Fact]
        public void MapAddressPickStillListsTheDongAddresses()
        {
            Ui.Run(() =>
            {
                Ui.Login();
                FrmPostn map = new FrmPostn();
                map.p_Text = "명동";
                map.Show();
                Ui.Pump();

                // FrmPostn lists the same two 명동 dongs in its f_addr column; they are sorted
                // because the grid order is not asserted.
                Assert.Equal(new[] { "서울특별시 중구 명동1가", "서울특별시 중구 명동2가" }, Column(map, "f_addr").OrderBy(a => a));
            });
        }

        [Fact]
        public void SalesAreaTicksAndSavesRoadAddresses()
        {
            // Branch 00002 starts with no sales area, so the only saved row afterwards is the one
            // ticked here.
            Ui.Query("delete from N_COMPANY_AREA where f_bran_cd = '00002'; select 1");
            Ui.Run(() =>
            {
                Ui.Login();
                // As the member-company screen's 지역등록 (cmdArea_Click) opens it.
                FrmArea Frm = new FrmArea();
                Frm.p_Brancd = "00002";
                string[] found = null, kept = null;
                object first = null;
                WhenOpen<FrmArea>(area =>
                {
                    // The first item of cbosigun1 is read through its DataRowView and must be the
                    // 전체 entry; then 11140, the code the seeded 중구 addresses begin with, is
                    // chosen.
                    first = ((DataRowView)Ui.Find<ComboBox>(area, "cbosigun1").Items[0])["f_sigu"];
                    Ui.Find<ComboBox>(area, "cbosigun1").SelectedValue = "11140";
                    Ui.Find<TextBox>(area, "t_dong").Text = "세종대로";
                    Ui.Click(area, "cmdInq");
                    found = Column(area, "f_addr_code");
                    DataGridView grid = Ui.Find<DataGridView>(area, "dataGridView1");
                    // Single requires exactly one listed address containing 124; only that row's
                    // v_chk is ticked before button1 saves.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["f_addr_name_2"].Value.ToString().Contains("124")).Cells["v_chk"].Value = true;
                    Ui.Click(area, "button1");
                    // Read after saving: only the ticked row is still checked, and the two
                    // messages are the confirmation question and the saved notice, in that order.
                    kept = grid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["v_chk"].Value).Select(r => r.Cells["f_addr_code"].Value.ToString()).ToArray();
                    area.Close();
                });
                Frm.ShowDialog();

                Assert.Equal("전체", first);
                Assert.Equal(new[] { "1114010300100010000", "1114010300100020000" }, found.OrderBy(c => c));
                Assert.Equal(new[] { "저장 하시겠습니까?", "저장되었습니다" }, Ui.Messages);
                Assert.Equal(new[] { "1114010300100020000" }, kept);
                DataTable saved = Ui.Query("select f_addr_code, f_dong_name from N_COMPANY_AREA where f_bran_cd = '00002'");
                // Single also proves that saving wrote only the ticked code and nothing for the
                // unticked 110 row.
                Assert.Equal("1114010300100020000", saved.Rows.Cast<DataRow>().Single()["f_addr_code"]);
            });
        }

        [Fact]
        public void SalesAreaSavedUnderANumberFilterKeepsTheAreasOutsideIt()
        {
            // Branch 00003 starts with 세종대로 124 already saved as a sales area.
            Ui.Exec("delete from N_COMPANY_AREA where f_bran_cd = '00003'");
            Ui.Exec("insert into N_COMPANY_AREA (f_bran_cd, f_addr_code, f_dong_name) values ('00003', '1114010300100020000', '세종대로 124')");
            Ui.Run(() =>
            {
                Ui.Login();
                FrmArea Frm = new FrmArea();
                Frm.p_Brancd = "00003";
                WhenOpen<FrmArea>(area =>
                {
                    Ui.Find<TextBox>(area, "t_dong").Text = "세종대로";
                    // The number filter 110 leaves one row, which Single checks before it is
                    // ticked; 124 is then outside the grid being saved.
                    Ui.Find<TextBox>(area, "txtbun").Text = "110";
                    Ui.Click(area, "cmdInq");
                    Ui.Find<DataGridView>(area, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells["v_chk"].Value = true;
                    Ui.Click(area, "button1");
                    area.Close();
                });
                Frm.ShowDialog();

                DataTable saved = Ui.Query("select f_addr_code from N_COMPANY_AREA where f_bran_cd = '00003' order by f_addr_code");
                // Both codes remain: the saved 124 row that the filtered grid did not show is
                // kept, and 110 is added.
                Assert.Equal(new object[] { "1114010300100010000", "1114010300100020000" }, saved.Rows.Cast<DataRow>().Select(r => r[0]));
            });
        }
    }
}
