/*
 * Handles the order form's toolbar and side panel: it launches GMAP.exe and the calculator, opens
 * child forms, switches the side grid between a store list and a driver list, shows driver and
 * order counts, and reacts to branch changes. Most handlers first clear the shared customer fields
 * on frmlogin.global. The branch selection is shared through frmlogin.global:
 * s_company_TextChanged saves the combo text in o_combo, and frmOrder_Activated writes it back to
 * the combo when the form is activated again.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.Sql;
using System.Data.SqlClient;
namespace ObnoRia
{
    public partial class frmOrder : Form
    {
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Starts GMAP.exe from the application's base directory with the fixed arguments "1
            // 2". BaseDirectory normally ends in a separator, so plain concatenation gives a path
            // next to the running executable.
            Process openGMAP = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = true;
            string path = AppDomain.CurrentDomain.BaseDirectory + "GMAP.exe";
            startInfo.FileName = path;
            startInfo.Arguments = "1 2";
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            openGMAP.StartInfo = startInfo;
            openGMAP.Start();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";

            FrmSms frmSms = new FrmSms();
            FormIsExist_Order(frmSms.GetType());
            frmSms.Show(this);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";
            // Runs the Windows calculator through cmd /c.
            ProcessStartInfo psInfo = new ProcessStartInfo("cmd", @"/c calc");

            Process p = new Process();
            p.StartInfo = psInfo;

            // These settings are made after psInfo is assigned to p.StartInfo. They still apply
            // because both refer to the same ProcessStartInfo object. RedirectStandardOutput
            // requires UseShellExecute to be false, which is set on the next line.
            psInfo.RedirectStandardOutput = true;
            psInfo.UseShellExecute = false;
            psInfo.CreateNoWindow = true;

            p.Start();
        }
        /// <summary>
        /// Toggles the side panel in store mode (v_inq_gbn "1"). The column headers, widths and
        /// visibility are reset on every click, even when the click collapses the panel. Only
        /// columns 1 and 3 stay visible.
        /// </summary>
        private void cmdComp_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";

            s_sgbn.SelectedIndex = 0;
            v_inq_gbn = "1";
            v_customer_seq = "";
            v_kisa_seq = "";
            label10.Text = "고객상점명";
            Inq_Seq = "0";
            s_compnm.Text = "";
            dataGridView2.Rows.Clear();
            dataGridView2.Columns[1].HeaderText = "고객상점명";
            dataGridView2.Columns[1].Width = 180;
            dataGridView2.Columns[3].Width = 35;
            dataGridView2.Columns[2].Visible = false;
            dataGridView2.Columns[3].Visible = true;
            dataGridView2.Columns[4].Visible = false;
            dataGridView2.Columns[4].Width = 70;
            dataGridView2.Columns[5].Visible = false ;
            dataGridView2.Columns[6].Visible = false ;

               
            dataGridView2.Columns[2].HeaderText = "완료";
            dataGridView2.Columns[3].HeaderText = "운행";
            dataGridView2.Columns[4].HeaderText = "적립금";          
            if (panel3.Visible == false)
            {
                // Opening widens panel2 to 310. The grid's height comes from the two main grids
                // minus the filter bar. For example, 400 + 200 - 30 - 10 = 560.
                panel2.Width = 310;
                panel3.Height = 30;
                panel3.Visible = true;
                dataGridView2.Visible = true;
                dataGridView2.Top = 33;
                dataGridView2.Height = dataGridView1.Height + dataGridView3.Height - panel3.Height - 10;
                this.s_sgbn.SelectedIndex = 0;
                this.dataGridView2.Rows.Clear();
                dataview2();
                s_compnm.Focus();
            }
            else
            {
                // Collapsing shrinks panel2 back to 50 and hides the filter bar and grid. The list
                // is not reloaded.
                panel2.Width = 50;
                panel3.Visible = false;
                dataGridView2.Visible = false;
            }
        }   
        /// <summary>
        /// Driver mode (v_inq_gbn "2") works like cmdComp_Click, but it uses a taller 85-pixel
        /// filter bar and shows columns 2 to 6. It also selects item 2 of S_CUST_GB and enables
        /// timer2 when the panel opens.
        /// </summary>
        private void cmdKisa_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";

            v_inq_gbn = "2";
            v_customer_seq = "";
            v_kisa_seq = "";
            label10.Text = "기사명";
            Inq_Seq = "0";
            s_compnm.Text = "";
            dataGridView2.Top = 86;
            dataGridView2.Rows.Clear();
            dataGridView2.Columns[1].HeaderText = "기사명";
            dataGridView2.Columns[1].Width = 70;
            dataGridView2.Columns[2].Width = 35;
            dataGridView2.Columns[4].Width = 60;
            dataGridView2.Columns[2].Visible = true ;
            dataGridView2.Columns[3].Visible = true ;
            dataGridView2.Columns[4].Visible = true;
            dataGridView2.Columns[4].Width = 70;
            dataGridView2.Columns[5].Visible = true ;
            dataGridView2.Columns[6].Visible = true ;


            dataGridView2.Columns[4].HeaderText = "매출";
            dataGridView2.Columns[6].HeaderText = "핸드폰";

            dataGridView2.Columns[2].HeaderText = "완료";
            dataGridView2.Columns[3].HeaderText = "운행";
            if (panel3.Visible == false)
            {
                this.S_CUST_GB.SelectedIndex = 2;
                panel2.Width = 310;
                panel3.Height = 85;
                panel3.Visible = true;
                dataGridView2.Visible = true;
                // Subtracts panel3.Height and another 85, so 400 + 200 - 85 - 85 = 430 for the
                // same main grids.
                dataGridView2.Height = dataGridView1.Height + dataGridView3.Height - panel3.Height - 85;
                this.dataGridView2.Rows.Clear();
                dataview2();
                s_compnm.Focus();
                timer2.Enabled = true;
            }
            else
            {
                panel2.Width = 50;
                panel3.Visible = false;
                dataGridView2.Visible = false;
            }
        }
        /// <summary>
        /// Runs two aggregate queries on one connection. The first counts drivers and fills label27
        /// and label28; the second counts today's orders and fills label29.
        /// </summary>
        private void dataview_kisastatus()
        {
            string wsql = "";
            DBCONN DB = new DBCONN();
            DB.Open();
            
            wsql = " Select ";
            // cnt1 counts drivers whose status is not '8', and cnt2 counts those with status '2'.
            wsql += "  sum(case when a.f_kisa_status != '8' then 1 else 0 end) as  cnt1    ";
            wsql += "  ,sum(case when a.f_kisa_status = '2' then 1 else 0 end) as cnt2    ";
            wsql += " from N_KISA a with(nolock) ";
            // With v_BRAN_CALLGB "1" and no company selected, the filter covers the login branch
            // plus every branch that N_COMPANY_CALL lists under it as f_bran_dpcd. With a company
            // selected, it covers only that branch. Any other v_BRAN_CALLGB value except "2" adds
            // no filter.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    // Single quotes in each code are doubled before being placed inside the SQL
                    // string literal.
                    wsql = wsql + " where (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or ";
                    wsql = wsql + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                }
                else
                {
                    wsql = wsql + " where a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                wsql = wsql + " where a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            DataSet ds2 = DB.GetDataSet(wsql);
            // An aggregate without GROUP BY returns exactly one row, so the loop sets the labels
            // once. If no rows match, SUM is NULL, and DBNull.ToString() gives an empty count in
            // the label.
            if (ds2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    this.label27.Text = "전체 " + ds2.Tables[0].Rows[i]["cnt1"].ToString() + " 명";
                    this.label28.Text = "출근 " + ds2.Tables[0].Rows[i]["cnt2"].ToString() + " 명";
                }
            }
            //운행건수
            wsql = " Select ";
            wsql += "  sum(1) as  cnt1    ";        
            wsql += " from N_ORDER a with(nolock) ";
            // Style 112 formats today's date as yyyymmdd to compare with f_order_dte. Statuses 16,
            // 17 and 18 are left out of the count.
            wsql += " where f_order_dte = convert(varchar,getdate(),112) and f_status != '16' and f_status != '17' and f_status != '18'  ";
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                if (s_company.SelectedValue.ToString() == "")
                {
                    // Uses "and" instead of "where" because this query already has a WHERE clause.
                    // Otherwise the branch filter is the same as in the driver query.
                    wsql = wsql + " and (a.F_BRAN_CD = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "' or ";
                    wsql = wsql + "    a.F_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + frmlogin.global.o_bran_cd.Replace("'", "''") + "'))";
                }
                else
                {
                    wsql = wsql + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
                }
            }
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                wsql = wsql + " and a.F_BRAN_CD = '" + s_company.SelectedValue.ToString().Replace("'", "''") + "'";
            }
            DataSet ds3 = DB.GetDataSet(wsql);
            if (ds3.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
                {
                    this.label29.Text = "운행 " + ds3.Tables[0].Rows[i]["cnt1"].ToString() + " 건";
                }
            }

            DB.Close();
        }
        private void cmdOrderhistory_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";

            // Returns with a message when the order grid is empty. Otherwise the current row's
            // f_seq is passed as p_seq before the history form is shown.
            if (dataGridView1.Rows.Count == 0 )
            {
                System.Windows.Forms.MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요");
                return;
            }
            FrmOrderHistory f = new FrmOrderHistory();
            String w_seq = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();
            f.p_seq = w_seq;
            FormIsExist_Order(f.GetType());
            f.Show(this);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";
            FrmKong f = new FrmKong();
            FormIsExist_Order(f.GetType());
            // Unlike the other child forms here, FrmKong opens modally and blocks this form until
            // it is closed.
            f.ShowDialog(this);
        }

        private void s_company_TextChanged(object sender, EventArgs e)
        {
            // Runs only when count is above zero and the combo is a DropDownList.
            if (count > 0)
            {
                if (s_company.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    // Choosing a specific company makes it the active v_bran_nm/v_bran_cd and
                    // enables cmdSave. Choosing the "전체" entry falls back to the login branch from
                    // o_bran_nm/o_bran_cd and disables cmdSave. button41 stays enabled in both
                    // cases; only its colour changes.
                    if (s_company.Text != "전체")
                    {
                        frmlogin.global.v_bran_nm = s_company.Text;
                        frmlogin.global.v_bran_cd = s_company.SelectedValue.ToString();
                        cmdSave.Enabled = true;
                        cmdSave.BackColor = Color.DodgerBlue;
                        button41.Enabled = true;
                        button41.BackColor = Color.DodgerBlue;
                    }
                    else
                    {
                        frmlogin.global.v_bran_nm = frmlogin.global.o_bran_nm;
                        frmlogin.global.v_bran_cd = frmlogin.global.o_bran_cd;
                        cmdSave.Enabled = false;
                        cmdSave.BackColor = Color.DarkGray;
                        button41.Enabled = true;
                        button41.BackColor = Color.DarkGray;
                    }

                    ((SUBPRJ)this.MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
                    // Saved so that frmOrder_Activated can restore this selection.
                    frmlogin.global.o_combo = s_company.Text;
                    // Branch types "04" and "05" load the order grid with dataview1; every other
                    // type uses dataview1_0203. cid_inq runs afterwards in both cases.
                    if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb =="05")
                        dataview1();
                    else
                        dataview1_0203();

                    cid_inq();
                }
            }
        }

        private void s_company_Click(object sender, EventArgs e)
        {

        }

        private void s_company_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmOrder_Activated(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            timer2.Enabled = true;
            if (frmlogin.global.o_combo != "")
            {
                // Assigning Text can raise s_company_TextChanged, which reloads the grids if the
                // text actually changes.
                s_company.Text = frmlogin.global.o_combo;
            }
            // Calls the timer handler directly so the view refreshes at once instead of waiting
            // for the first tick. timer_Tick must therefore accept a null sender and null
            // arguments.
            timer_Tick(null, null);
        }
    }
}
