/*
 * Logs a receptionist in by matching the typed ID and password against N_RECV joined to its branch
 * row in N_COMPANY. On a match it copies the receptionist's and branch's columns into the static
 * global class that other screens read. It then records a row in N_LOGIN with the date and this
 * machine's MAC address, and closes with OK. A failed match or any error keeps the dialog open.
 * Fn_condenm resolves code names from N_CODE for some of those globals, and each lookup creates
 * its own DBCONN, which is closed in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class frmlogin : Form
    {
        // What the logged-in receptionist and his branch (company) give every screen.
        public static class global
        {
            /// <summary>
            /// Set to the login branch by SetGlobals; the v_bran_cd and v_bran_nm pair starts as a
            /// copy of these two.
            /// </summary>
            public static string o_bran_cd = "";
            public static string o_bran_nm = "";
            public static string o_combo = "";
            public static string v_bran_cd = "";
            public static string v_bran_nm = "";
            public static string v_bran_gb = "";
            public static string v_BRAN_CALLGB = "";
            public static string v_BRAN_status = "";
            public static string v_recv_seq = "";
            public static string v_recv_id = "";
            public static string v_recv_nm = "";
            public static string v_RECV_JOBTYPE = "";
            public static string v_RECV_JOBTYPENM = "";
            public static string v_strName = "";
            public static string v_LOGIN_YN = "";
            /// <summary>
            /// The month as two digits, "01" to "12", taken at login.
            /// </summary>
            public static string v_mm = "";
            public static string v_cust_seq = "";
            public static string v_cust_hpno = "";
            public static string v_t_seq = "";
            public static string v_job_cd = "";
            public static bool v_popyn = true;
            /// <summary>
            /// Amounts are kept as strings. SetGlobals stores "0" in place of an empty column, so
            /// these never hold "" after a login.
            /// </summary>
            public static string v_BRAN_AMT = "0";
            public static string v_BRAN_AMT1 = "0";
            public static string v_SMS_JAN = "0";
            public static string v_LTON_FEE = "0";
            public static string v_DAMAS_FEE = "0";
            public static string v_VAN_FEE = "0";
            public static string v_STON_FEE = "0";
            public static string v_SUBWAY_FEE = "0";
            public static string v_AUTO_FEE = "0";
            public static string v_order_fee = "0";
            public static string v_SAVE_COMPAMT = "0";
            public static string v_F_SAVE_KISAAMT = "0";
            public static string v_callcentercd = "";
            public static string v_callcentercd1 = "";
            public static string v_f_area_cd = "";
            public static string v_ADDR_GBN = "";
            public static string v_F_YN = "";
            public static string v_F_B_CHK = "";
            public static string v_F_BRAN_COMPGB = "";
            public static string v_F_STOREAMT_YN = "";
            public static string v_F_STOREAMTYN = "";
            public static string v_KISA_AMTYN = "";
            public static string v_F_AMTMODYN = "";
            public static string v_AMT_MODYN = "";
            public static string v_F_KISAAMT_YN = "";
            public static string v_F_ADDFEE_YN = "";
            public static string v_MEMOYN = "";
            public static string v_ORDERGBN = "";
            public static string v_F_MAIN_INQGBN = "";
            public static string v_cargbnm = "";

            // The name of a code of N_CODE group codeGroup; "" when there is none.
            public static string Fn_condenm(string codeGroup, string code)
            {
                DBCONN dbcon = new DBCONN();
                try
                {
                    DataSet ds = dbcon.GetDataSet("select f_codenm from N_CODE where f_gb = @p0 and f_code = @p1", codeGroup, code);
                    // Only the first row counts if several rows match the group and code; no match
                    // gives "".
                    return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["f_codenm"].ToString() : "";
                }
                finally
                {
                    // Closes the connection even when the query throws. The exception still
                    // reaches the caller; during login that is btnLogin_Click's catch.
                    dbcon.Close();
                }
            }
        }

        public frmlogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The ID is checked and sent trimmed, but the password is used exactly as typed, so
            // spaces in it count.
            if (T_ID.Text.Trim() == "")
            {
                MessageBox.Show("아이디를 입력하세요");
                T_ID.Focus();
                return;
            }
            if (T_PWD.Text == "")
            {
                MessageBox.Show("비밀번호를 입력하세요");
                T_PWD.Focus();
                return;
            }

            DBCONN dbcon = new DBCONN();
            try
            {
                // Only a receptionist not marked deleted (F_DELYN null or 'N') of a branch whose
                // F_BRAN_DELYN is '1' can log in; b.* brings every branch column that SetGlobals
                // reads.
                string sql = " select a.F_SEQ, a.F_RECV_ID, a.F_RECV_NM, a.F_JOBTYPE, b.* from N_RECV a";
                sql += " join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD";
                sql += " where a.F_RECV_ID = @p0 and a.F_RECV_PWD = @p1 and isnull(a.F_DELYN,'N') = 'N' and b.F_BRAN_DELYN = '1'";
                DataSet ds = dbcon.GetDataSet(sql, T_ID.Text.Trim(), T_PWD.Text);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("아이디 또는 비밀번호가 맞지 않습니다");
                    T_PWD.Focus();
                    return;
                }
                // If several rows match, only the first is used.
                SetGlobals(dbcon, ds.Tables[0].Rows[0]);

                // Must run after SetGlobals, because it records global.o_bran_cd and
                // global.v_recv_seq; F_REGDTE gets the date as eight digits, year, month, day.
                dbcon.ExecuteSQL(" insert into N_LOGIN (F_BRAN_CD, F_RECV_SEQ, F_REGDTE, F_MAC, F_YN, F_INDTE) values (@p0, @p1, @p2, @p3, 'Y', getdate())",
                    global.o_bran_cd, global.v_recv_seq, DateTime.Now.ToString("yyyyMMdd"), MacAddress());
            }
            catch (Exception ex)
            {
                // An error in the query, in SetGlobals or in the insert shows its message and
                // keeps the dialog open; globals already set before the error stay set.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                dbcon.Close();
            }

            // As an MDI child the form only closes. As Main's startup dialog, DialogResult OK is
            // what lets Main start the main window.
            if (MdiParent == null)
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private static void SetGlobals(DBCONN dbcon, DataRow row)
        {
            // A NULL column gives "" through ToString; a column name missing from the row throws,
            // which btnLogin_Click's catch reports.
            Func<string, string> col = name => row[name].ToString();
            // For example, a NULL F_VAN_FEE gives "" and then "0", while "15000" stays "15000"; no
            // check is made that the text is a number.
            Func<string, string> amount = name => col(name) == "" ? "0" : col(name);

            global.o_bran_cd = col("F_BRAN_CD");
            global.o_bran_nm = col("F_BRAN_COMPNM");
            global.v_bran_cd = global.o_bran_cd;
            global.v_bran_nm = global.o_bran_nm;
            global.v_bran_gb = col("F_BRAN_GB");
            global.v_BRAN_CALLGB = col("F_BRAN_CALLGB");
            global.v_BRAN_status = col("F_BRAN_STATUS");
            global.v_recv_seq = col("F_SEQ");
            global.v_recv_id = col("F_RECV_ID");
            global.v_recv_nm = col("F_RECV_NM");
            global.v_strName = global.v_recv_nm;
            global.v_RECV_JOBTYPE = col("F_JOBTYPE");
            // Looks up the job type's name in code group "030", which is one more query on its own
            // connection.
            global.v_RECV_JOBTYPENM = global.Fn_condenm("030", global.v_RECV_JOBTYPE);
            global.v_LOGIN_YN = "N";
            global.v_mm = DateTime.Now.ToString("MM");
            global.v_popyn = true;

            global.v_LTON_FEE = amount("F_LTON_FEE");
            global.v_DAMAS_FEE = amount("F_DAMAS_FEE");
            global.v_VAN_FEE = amount("F_VAN_FEE");
            global.v_STON_FEE = amount("F_STON_FEE");
            global.v_SUBWAY_FEE = amount("F_SUBWAY_FEE");
            global.v_AUTO_FEE = amount("F_AUTO_FEE");
            global.v_order_fee = amount("F_ORDER_FEE");
            global.v_SAVE_COMPAMT = amount("F_SAVE_COMPAMT");
            global.v_F_SAVE_KISAAMT = amount("F_SAVE_KISAAMT");

            global.v_callcentercd = col("F_CALLCENTERCD");
            global.v_callcentercd1 = col("F_CALLCENTERCD1");
            global.v_f_area_cd = col("F_AREA_CD");
            global.v_ADDR_GBN = col("F_ADDR_GBN");
            global.v_F_YN = col("F_MAP_YN");
            global.v_F_B_CHK = col("F_B_CHK");
            global.v_F_BRAN_COMPGB = col("F_BRAN_COMPGB");
            global.v_F_STOREAMT_YN = col("F_STOREAMTYN");
            global.v_F_STOREAMTYN = col("F_STOREAMTYN");
            global.v_KISA_AMTYN = col("F_KISA_AMTYN");
            global.v_F_AMTMODYN = col("F_AMT_MODYN");
            global.v_AMT_MODYN = col("F_AMT_MODYN");
            global.v_F_KISAAMT_YN = col("F_KISAAMT_YN");
            global.v_F_ADDFEE_YN = col("F_ADDFEE_YN");
            global.v_MEMOYN = col("F_MEMOYN");
            global.v_ORDERGBN = col("F_ORDERGBN");
            global.v_F_MAIN_INQGBN = col("F_MAIN_INQGBN");
            // The vehicle code's name comes from code group "024".
            global.v_cargbnm = global.Fn_condenm("024", col("F_CARGB"));

            // Runs on the login connection. If it returns no row, v_BRAN_AMT, v_BRAN_AMT1 and
            // v_SMS_JAN keep their earlier values, "0" on the first login.
            DataSet amt = dbcon.GetDataSet("exec pr_bran_amt @p0", global.o_bran_cd);
            if (amt.Tables[0].Rows.Count > 0)
            {
                DataRow a = amt.Tables[0].Rows[0];
                global.v_BRAN_AMT = a["f_bran_amt"].ToString() == "" ? "0" : a["f_bran_amt"].ToString();
                global.v_BRAN_AMT1 = a["f_bran_amt1"].ToString() == "" ? "0" : a["f_bran_amt1"].ToString();
                global.v_SMS_JAN = a["F_SMS_JAN"].ToString() == "" ? "0" : a["F_SMS_JAN"].ToString();
            }
        }

        // The MAC of the first working network adapter, without separators (the F_MAC form).
        internal static string MacAddress()
        {
            // Takes the first adapter, in the order GetAllNetworkInterfaces lists them, that is up
            // and not loopback.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            // PhysicalAddress.ToString gives the hex digits with no separators; with no such
            // adapter the result is "".
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // When the form was shown by Main, this makes ShowDialog return Cancel, so the program
            // ends without opening the main window.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
