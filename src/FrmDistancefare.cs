/*
 * Form code for editing per-branch fare settings kept in database tables: distance bands,
 * surcharges, mileage rules and amount-based mileage bands. Load fills the F_ETC1 code combo and
 * the s_company branch combo from one batched query, which depends on the login role held in
 * frmlogin.global. Every later query and write is keyed by the branch code in
 * s_company.SelectedValue, and the distance bands also by the F_ETC1 code. Each section works the
 * same way: a query button fills a grid or boxes, clicking a grid row copies it into edit boxes,
 * and save, update or delete buttons build SQL text, run it on a fresh DBCONN and then reload.
 * v_gbn holds back the F_ETC1 reload until the form has been shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmDistancefare : Form
    {

        /// <summary>
        /// Stays empty through Load and becomes "1" in FrmDistancefare_Shown.
        /// F_ETC1_SelectedIndexChanged checks it, so the selection changes made while Load binds
        /// F_ETC1 do not start a band query before s_company has its list.
        /// </summary>
        string v_gbn = "";

        public FrmDistancefare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the SQL text
        /// built below, and turns null into an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void button59_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Generates a full set of distance bands for the selected branch and F_ETC1 code. It
        /// writes one opening band at the txtamt price, then equal steps of txtakm km, each priced
        /// txtamt1 higher, with mileage taken as a percentage of each price.
        /// </summary>
        private void button60_Click(object sender, EventArgs e)
        {

            if (txtskm.Text == "")
            {
                MessageBox.Show("시작km를 입력하세요");
                txtskm.Focus();
                return;
            }

            if (txtekm.Text == "")
            {
                MessageBox.Show("종료km를 입력하세요");
                txtekm.Focus();
                return;
            }

            if (txtakm.Text == "")
            {
                MessageBox.Show("증가km를 입력하세요");
                txtakm.Focus();
                return;
            }

            if (txtamt.Text == "")
            {
                MessageBox.Show("기본요금을 입력하세요");
                txtamt.Focus();
                return;
            }

            if (txtamt1.Text == "")
            {
                MessageBox.Show("증가요금을 입력하세요");
                txtamt1.Focus();
                return;
            }

            if (txtkm.Text == "")
            {
                MessageBox.Show("기준km를 입력하세요");
                txtkm.Focus();
                return;
            }

            if (textBox1.Text == "")
            {
                MessageBox.Show("퍼센트를 입력하세요");
                textBox1.Focus();
                return;
            }


            double v_km = Convert.ToDouble(txtkm.Text);
            double v_skm = Convert.ToDouble(txtskm.Text);
            double v_ekm = Convert.ToDouble(txtekm.Text);
            double v_akm = Convert.ToDouble(txtakm.Text);
            double v_amt = Convert.ToDouble(txtamt.Text);
            double v_amt1 = Convert.ToDouble(txtamt1.Text);
            double v_per = Convert.ToDouble(textBox1.Text);
            double v_mile = 0;

            // v_akm is both the divisor for the band count and the width of each step, so zero or
            // negative values are refused before any row is written.
            if (v_akm <= 0)
            {
                MessageBox.Show("증가km를 입력하세요");
                txtakm.Focus();
                return;
            }


            double v_vkm = v_skm;
            double v_vakm = v_akm;
            double v_vamt = 0;

            double v_endcnt = 0;
            // Number of stepped bands after the opening one, rounded up. Example: txtskm 2, txtekm
            // 5, txtakm 1 gives ceil(3/1)=3. With txtekm 5.5 it gives ceil(3.5)=4, so the last
            // band runs past txtekm to 6. If txtekm is below txtskm the count is zero or negative,
            // and only the opening band is written.
            v_endcnt = Math.Ceiling(Convert.ToDouble((v_ekm - v_skm) / v_akm));
            // Mileage is the percentage of the price, cut to a whole number. Example: 3000 at 10
            // percent gives 300, and 3055 at 10 percent gives 305.
            v_mile = Math.Truncate(v_amt*(v_per/100));

            string v_fare_ETC1 =  F_ETC1.SelectedValue.ToString();


            string v_sql = "";
            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " insert into N_BRAN_dts (F_BRAN_CD,F_ETC1,F_S_KM,F_E_KM,F_AMT,F_MILE )  VALUES ";
            // Opening band. F_S_KM comes from txtkm and F_E_KM from txtskm, so the band covers
            // txtkm up to txtskm at the base price. Example with txtkm 0, txtskm 2, txtamt 3000
            // and textBox1 10: row 0 to 2, price 3000, mileage 300.
            v_sql = v_sql + " ( '" + SqlText(s_company.SelectedValue.ToString()) + "','"+SqlText(v_fare_ETC1)+"','" + v_km + "','" + v_vkm + "','" + v_amt + "','"+v_mile+"')";

           
            // The price is raised before the loop, so the first stepped band already costs txtamt
            // plus txtamt1.
            v_amt = v_amt + v_amt1;

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
                // Sets up the first stepped band. It ends one step past txtskm and starts 0.001
                // above txtskm, so neighbouring bands never share an endpoint; in the example it
                // runs from 2.001 to 3.
                v_vakm = v_vkm + v_akm;
                v_vkm = v_vkm + 0.001;
            }

            // Each pass writes the current band, then moves the start to 0.001 past the old end,
            // the end one step further and the price up by txtamt1. Continuing the example with
            // txtakm 1 and txtamt1 500: 2.001–3 at 3500 (350), 3.001–4 at 4000 (400), 4.001–5 at
            // 4500 (450).
            for (int i = 0; i < v_endcnt; i++)
            {
                // Recomputed on every pass because the price grows each time.
                v_mile = Math.Truncate(v_amt * (v_per / 100));
                v_sql = " insert into N_BRAN_dts (F_BRAN_CD,F_ETC1,F_S_KM,F_E_KM,F_AMT,F_MILE )  VALUES ";
                v_sql = v_sql + " ('" + SqlText(s_company.SelectedValue.ToString()) + "','" + SqlText(v_fare_ETC1) + "','" + v_vkm + "','" + v_vakm + "','" + v_amt + "','" + v_mile + "')";

             
                // The new start is taken from the old end before the end is advanced; swapping
                // these two lines would skip a step.
                v_vkm = v_vakm + 0.001;
                v_vakm += v_akm;
                v_amt = v_amt + v_amt1;
                if (v_sql != "")
                {
                    // Nothing here deletes earlier bands for this branch and code, so generating
                    // again adds a second set. The all-delete button (button57) clears them first.
                    db.ExecuteSQL(v_sql);
             
                }

            }

            db.Close();

            if (v_sql != "")
            {
                // Reloads the grid so the new bands and the company flag are shown.
                dataview1_DTS();
            }
        }



        /// <summary>
        /// Fills dataGridView9 with the bands of the selected branch and F_ETC1 code, and sets T_YN
        /// from the company's F_YN. The aliases f_delvamt and sunbun match the grid columns'
        /// DataPropertyName. sunbun carries the row's seq, which the update and delete buttons read
        /// back.
        /// </summary>
        private void dataview1_DTS()
        {

            // Cleared first, so an empty result or a flag other than Y leaves the box unchecked.
            T_YN.Checked = false;

            DBCONN db = new DBCONN();
            db.Open();
            
            string v_fare_ETC1 =  F_ETC1.SelectedValue.ToString();
            string v_sql = "";
            v_sql = " select a.f_s_km,a.f_e_km,a.f_amt as f_delvamt ,a.seq as sunbun,a.F_MILE,b.F_YN  ";
            v_sql = v_sql + " from [dbo].[N_BRAN_dts] a with(nolock) ";
            // Inner join, so bands whose branch has no n_company row are not listed.
            v_sql = v_sql + " join n_company b with(nolock) on a.F_BRAN_CD = b.F_BRAN_CD ";
            v_sql = v_sql + " where a.F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "' and F_ETC1 = '"+SqlText(v_fare_ETC1)+"'";

            DataSet rs = db.GetDataSet(v_sql);
            this.dataGridView9.DataSource = rs.Tables[0];
            if (rs.Tables[0].Rows.Count > 0)
            {
                // F_YN comes from the joined company row and repeats on every band, so reading the
                // first row is enough.
                if (rs.Tables[0].Rows[0]["F_YN"].ToString() == "Y")
                    T_YN.Checked = true;
            }
            db.Close();
        }
        /// <summary>
        /// Loads the four surcharge values and their Y/N switches for the selected branch into
        /// panel1. Boxes are reset to 0 and unchecked first, so a branch with no row shows zeros.
        /// If several rows come back, the last one read wins, although button2 keeps it to one row
        /// per branch.
        /// </summary>
        private void dataview1_DTS_H()
        {
            T_EARLY.Text = "0";
            T_DAYOFF.Text = "0";
            T_NIGHT.Text = "0";
            T_SNOW.Text = "0";

            T_EARLYCHK.Checked = false;
            T_DAYOFFCHK.Checked = false;
            T_NIGHTCHK.Checked = false;
            T_SNOWCHK.Checked = false;

            DBCONN db = new DBCONN();
            db.Open();

            string v_sql = "";
            v_sql = " select a.F_EARLY,a.F_DAYOFF,a.F_NIGHT as F_NIGHT ,a.F_SNOW as F_SNOW,a.F_EARLYCHK,a.F_DAYOFFCHK,a.F_NIGHTCHK,a.F_SNOWCHK  ";
            // Not filtered by F_ETC1: surcharges are kept per branch only.
            v_sql = v_sql + " from [dbo].[N_BRAN_DTS_H] a with(nolock) where a.F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "'  ";

            DataSet rs = db.GetDataSet(v_sql);
            if (rs.Tables[0].Rows.Count > 0)
            {
                for(int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    T_EARLY.Text = rs.Tables[0].Rows[i]["F_EARLY"].ToString();
                    T_DAYOFF.Text = rs.Tables[0].Rows[i]["F_DAYOFF"].ToString();
                    T_NIGHT.Text = rs.Tables[0].Rows[i]["F_NIGHT"].ToString();
                    T_SNOW.Text = rs.Tables[0].Rows[i]["F_SNOW"].ToString();

                    if (rs.Tables[0].Rows[i]["F_EARLYCHK"].ToString() == "Y")
                        T_EARLYCHK.Checked = true;
                    else
                        T_EARLYCHK.Checked = false;
                    
                    if (rs.Tables[0].Rows[i]["F_DAYOFFCHK"].ToString() == "Y")
                        T_DAYOFFCHK.Checked = true;
                    else
                        T_DAYOFFCHK.Checked = false;
                    
                    if (rs.Tables[0].Rows[i]["F_NIGHTCHK"].ToString() == "Y")
                        T_NIGHTCHK.Checked = true;
                    else
                        T_NIGHTCHK.Checked = false;

                    if (rs.Tables[0].Rows[i]["F_SNOWCHK"].ToString() == "Y")
                        T_SNOWCHK.Checked = true;
                    else
                        T_SNOWCHK.Checked = false;
                    
                }
            }
            db.Close();
        }


        /// <summary>
        /// Adds one band from the edit boxes, with mileage taken from textBox2, for the selected
        /// branch and F_ETC1 code. It does not compare the range with existing bands.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {

            if (T_S_KM.Text == "")
            {
                MessageBox.Show("시작km를 입력하세요");
                T_S_KM.Focus();
                return;
            }

            if (T_E_KM.Text == "")
            {
                MessageBox.Show("종료km를 입력하세요");
                T_E_KM.Focus();
                return;
            }

            if (T_DELVAMT.Text == "")
            {
                MessageBox.Show("기본요금을 입력하세요");
                T_DELVAMT.Focus();
                return;
            }

            string v_sql = "";

            string v_fare_ETC1 = F_ETC1.SelectedValue.ToString();

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " insert into N_BRAN_dts (F_BRAN_CD,F_ETC1 ,F_S_KM,F_E_KM,F_AMT,F_MILE )  VALUES ";
            // Commas are stripped from each box, so typed thousands separators such as 3,000 are
            // stored as 3000.
            v_sql = v_sql + " ('" + SqlText(s_company.SelectedValue.ToString()) + "','" + SqlText(v_fare_ETC1) + "','" + SqlText(T_S_KM.Text.Replace(",", "")) + "','" + SqlText(T_E_KM.Text.Replace(",", "")) + "','" + SqlText(T_DELVAMT.Text.Replace(",", "")) + "','" + SqlText(textBox2.Text.Replace(",", "")) + "')";

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_DTS();
            }
        }

        /// <summary>
        /// Overwrites the band behind the grid's current row with the edit boxes. The row is found
        /// by its sunbun (seq) value alone, so its branch and F_ETC1 stay as they were. Normally a
        /// row is clicked first, so dataGridView9_CellClick has already filled the boxes.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to read sunbun from.
            if (dataGridView9.RowCount < 1)
            {
                return;
            }


            if (T_S_KM.Text == "")
            {
                MessageBox.Show("시작km를 입력하세요");
                T_S_KM.Focus();
                return;
            }

            if (T_E_KM.Text == "")
            {
                MessageBox.Show("종료km를 입력하세요");
                T_E_KM.Focus();
                return;
            }

            if (T_DELVAMT.Text == "")
            {
                MessageBox.Show("기본요금을 입력하세요");
                T_DELVAMT.Focus();
                return;
            }

            string v_sql = "";
            string v_fare_ETC1 =  F_ETC1.SelectedValue.ToString();
            string v_seq = dataGridView9.CurrentRow.Cells["sunbun"].Value.ToString().Trim();

            DBCONN db = new DBCONN();
            db.Open();
            v_sql = " update N_BRAN_dts set F_S_KM = '" + SqlText(T_S_KM.Text.Replace(",", "")) + "',F_E_KM = '" + SqlText(T_E_KM.Text.Replace(",", "")) + "',F_AMT = '" + SqlText(T_DELVAMT.Text.Replace(",", "")) + "',F_MILE = '" + SqlText(textBox2.Text.Replace(",", "")) + "'";
            v_sql = v_sql + " where seq ='" + SqlText(v_seq) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_DTS();
            }
        }

        /// <summary>
        /// Deletes only the band behind the current grid row, matched by seq.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (dataGridView9.RowCount < 1)
            {
                return;
            }

            string v_sql = "";
            string v_fare_ETC1 =  F_ETC1.SelectedValue.ToString();
            string v_seq = dataGridView9.CurrentRow.Cells["sunbun"].Value.ToString().Trim();

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " DELETE N_BRAN_dts WHERE SEQ = '" + SqlText(v_seq) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_DTS();
            }
        }

        /// <summary>
        /// Deletes every band of the selected branch and F_ETC1 code, the same set dataview1_DTS
        /// shows. It does nothing while the grid is empty, so a query must show rows first.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {

            if (dataGridView9.RowCount < 1)
            {
                return;
            }

            string v_fare_ETC1 =  F_ETC1.SelectedValue.ToString();

            string v_sql = "";

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " DELETE N_BRAN_dts where F_ETC1 = '" + SqlText(v_fare_ETC1) + "' and f_bran_cd = '" + SqlText(s_company.SelectedValue.ToString()) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_DTS();
            }
        }

        /// <summary>
        /// Runs before Shown, so v_gbn is still empty while dataview binds F_ETC1.
        /// </summary>
        private void FrmDistancefare_Load(object sender, EventArgs e)
        {
            dataview();
        }
        /// <summary>
        /// Sends one batch of two SELECTs. Table 0 lists the N_CODE rows with f_gb 024 for F_ETC1.
        /// Table 1 lists the branches this login may choose in s_company, and which branch query is
        /// appended depends on frmlogin.global.v_BRAN_CALLGB and v_bran_gb.
        /// </summary>
        private void dataview()
        {
            

            DBCONN db = new DBCONN();
            db.Open();

            string v_sql = " ";
            
            // Every appended piece starts with a space, so the concatenated statements stay
            // separated.
            v_sql += " select f_code	,f_codenm from N_CODE with(nolock) where f_gb = '024' order by f_code asc";
            // CALLGB 1 returns a 전체 row with an empty code and date 19000101, the login's own
            // branch, and the branches linked to it in N_COMPANY_CALL. Ordering by column 3
            // (F_REGDTE) normally puts 전체 first.
            if (frmlogin.global.v_BRAN_CALLGB == "1")
            {
                v_sql += " Select '' as F_BRAN_CD	,'전체' as F_BRAN_COMPNM,'19000101' as F_REGDTE";
                v_sql += " union all";
                v_sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                v_sql += " from N_COMPANY with(nolock) ";
                v_sql += " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "'  and F_BRAN_DELYN = '1'";
                v_sql += " union all";
                v_sql += " Select a.F_BRAN_BDCD as F_BRAN_CD	,b.f_bran_compnm,b.F_REGDTE";
                v_sql += " from N_COMPANY_CALL a with(nolock) ";
                v_sql += " join  N_COMPANY b with(nolock) on a.F_BRAN_BDCD = b.f_bran_cd  and b.F_BRAN_DELYN = '1'";
                v_sql += " where a.F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "' ";
                v_sql += " order by 3 asc";
            }

            // CALLGB 2 depends on v_bran_gb. 01 sees all branches with F_BRAN_DELYN 1; 03 sees its
            // own plus those under it in N_COMPANY_DP; 02 sees its own plus those under it in
            // N_COMPANY_GP; 04 and 05 see only their own.
            if (frmlogin.global.v_BRAN_CALLGB == "2")
            {
                if (frmlogin.global.v_bran_gb == "01")
                {
                    v_sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    v_sql += " from N_COMPANY with(nolock) ";
                    v_sql += " where  F_BRAN_DELYN = '1'";
                    v_sql += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "03")
                {
                    v_sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    v_sql += " from N_COMPANY with(nolock) ";
                    v_sql += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_DP with(nolock) where F_BRAN_DPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    v_sql += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "02")
                {
                    v_sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    v_sql += " from N_COMPANY with(nolock) ";
                    v_sql += " where  F_BRAN_DELYN = '1' and f_bran_cd in (select '" + SqlText(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select a.F_BRAN_DPCD from N_COMPANY_GP a where a.F_BRAN_GPCD = '" + SqlText(frmlogin.global.o_bran_cd) + "')";
                    v_sql += " order by 3 asc";
                }

                if (frmlogin.global.v_bran_gb == "04" || frmlogin.global.v_bran_gb == "05")
                {
                    v_sql += " Select F_BRAN_CD	,F_BRAN_COMPNM,F_REGDTE";
                    v_sql += " from N_COMPANY with(nolock) ";
                    v_sql += " where F_BRAN_CD = '" + SqlText(frmlogin.global.o_bran_cd) + "' and F_BRAN_DELYN = '1'";
                    v_sql += " order by 3 asc";
                }
            }


            // Tables[1] exists only when one of the branch queries above was appended; any other
            // role value returns a single table.
            DataSet rs1 = db.GetDataSet(v_sql);

            Dictionary<string, string> choices2 = new Dictionary<string, string>();

            this.F_ETC1.DataSource = rs1.Tables[0];
            this.F_ETC1.DisplayMember = "f_codenm";
            this.F_ETC1.ValueMember = "f_code";
            // Preselects the third code, so N_CODE must return at least three rows for f_gb 024.
            // This selection change, like the binding, fires F_ETC1_SelectedIndexChanged, which
            // returns early here because v_gbn is not yet set.
            F_ETC1.SelectedIndex = 2;


            choices2.Clear();

            if (rs1.Tables[1].Rows.Count > 0)
            {
                for (int i = 0; i < rs1.Tables[1].Rows.Count; i++)
                {
                    // Dictionary keys must be unique: a branch code returned twice by the union
                    // makes Add throw ArgumentException.
                    choices2.Add(rs1.Tables[1].Rows[i]["F_BRAN_CD"].ToString(), rs1.Tables[1].Rows[i]["F_BRAN_COMPNM"].ToString());

                }
                // Each item is a KeyValuePair of code and name. SelectedValue gives the code used
                // by every query, and Items[i].ToString() gives text in the form [code, name],
                // which the Enter search matches against.
                this.s_company.DataSource = new BindingSource(choices2, null);
                this.s_company.DisplayMember = "Value";
                this.s_company.ValueMember = "Key";
                // Index 1 skips the first entry, so it is used only with at least two branches. When
                // v_BRAN_CALLGB is "2", no 전체 row is added, so index 1 is the second real branch.
                if (frmlogin.global.v_bran_gb == "01" || frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
                    s_company.SelectedIndex = s_company.Items.Count > 1 ? 1 : 0;
                else
                    s_company.SelectedIndex = 0;

            }
            db.Close();
        }

        /// <summary>
        /// Refreshes both the band grid and the surcharge boxes for the current branch and code.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dataview1_DTS();
            dataview1_DTS_H();
        }

        /// <summary>
        /// Copies the clicked band into the edit boxes used by button25 and button55; the mileage
        /// goes to textBox2.
        /// </summary>
        private void dataGridView9_CellClick(object sender, DataGridViewCellEventArgs e)
        {


            string v_temp1 = dataGridView9.CurrentRow.Cells["F_S_KM"].Value.ToString();
            string v_temp2 = dataGridView9.CurrentRow.Cells["F_E_KM"].Value.ToString();
            string v_temp3 = dataGridView9.CurrentRow.Cells["F_DELVAMT"].Value.ToString();
            string v_temp4 = dataGridView9.CurrentRow.Cells["F_MILE"].Value.ToString();

            T_S_KM.Text = v_temp1;
            T_E_KM.Text = v_temp2;
            T_DELVAMT.Text = v_temp3;
            textBox2.Text = v_temp4;

        }


       

        /// <summary>
        /// Reloads the bands when the code changes, but only after Shown has set v_gbn.
        /// </summary>
        private void F_ETC1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (v_gbn != "1")
            {
                return;
            }

            dataview1_DTS();
        }

        /// <summary>
        /// Switches s_company between a pick-only list and Simple style, where the user can type
        /// search text. The KeyPress handlers switch back after a match.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (this.s_company.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                this.s_company.DropDownStyle = ComboBoxStyle.Simple;
                s_company.Focus();
            }
            else
            {
                this.s_company.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// On Enter, searches the items in order and selects the first whose [code, name] text
        /// contains the typed text. Empty text matches the first item, because IndexOf of an empty
        /// string returns 0. With no match the combo stays in Simple style.
        /// </summary>
        private void button16_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    string vcont = s_company.Items[i].ToString();
                    string btntxt = s_company.Text;

                    if (vcont.IndexOf(btntxt) != -1)
                    {
                        this.s_company.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.s_company.SelectedIndex = i;
                        break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Same search as button16_KeyPress, for Enter pressed inside the combo itself.
        /// </summary>
        private void s_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < s_company.Items.Count; i++)
                {
                    string vcont = s_company.Items[i].ToString();
                    string btntxt = s_company.Text;

                    if (vcont.IndexOf(btntxt) != -1)
                    {
                        this.s_company.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.s_company.SelectedIndex = i;
                        break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// A right click jumps to the first item, which under CALLGB 1 is the 전체 row with an empty
        /// code.
        /// </summary>
        private void s_company_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
                s_company.SelectedIndex = 0;
        }

        /// <summary>
        /// From here on, F_ETC1 changes reload the band grid.
        /// </summary>
        private void FrmDistancefare_Shown(object sender, EventArgs e)
        {
            v_gbn = "1";

        }

        private void button3_Click(object sender, EventArgs e)
        {
            dataview1_DTS_H();
        }

        /// <summary>
        /// Replaces the surcharge row of the selected branch. Blank boxes are stored as 0 and
        /// checkboxes as Y or N, then the boxes are reloaded from the table.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            string v_sql = "";

            string v_early = SqlText(T_EARLY.Text.Replace(",", ""));
            string v_dayoff = SqlText(T_DAYOFF.Text.Replace(",", ""));
            string v_night = SqlText(T_NIGHT.Text.Replace(",", ""));
            string v_snow = SqlText(T_SNOW.Text.Replace(",", ""));
            string v_earlychk = "N";
            string v_dayoffchk ="N"; 
            string v_nightchk = "N";
            string v_snowchk = "N";

            if (T_EARLYCHK.Checked)
                v_earlychk = "Y";

            if (T_DAYOFFCHK.Checked)
                v_dayoffchk = "Y";

            if (T_NIGHTCHK.Checked)
                v_nightchk = "Y";

            if (T_SNOWCHK.Checked)
                v_snowchk = "Y";

            if (v_early == "")
                v_early = "0";

            if (v_dayoff  == "")
                v_dayoff = "0";

            if (v_night == "")
                v_night = "0";

            if (v_snow == "")
                v_snow = "0";



            DBCONN db = new DBCONN();
            db.Open();

            // The DELETE and INSERT go in one SQL text, with the delete first, so saving again
            // does not add a second row for the branch.
            v_sql = " delete N_BRAN_DTS_H  from [dbo].[N_BRAN_DTS_H]  where F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "' ";

            v_sql += " insert into N_BRAN_DTS_H (F_BRAN_CD,F_EARLY ,F_DAYOFF,F_NIGHT,F_SNOW,F_EARLYCHK,F_DAYOFFCHK,F_NIGHTCHK,F_SNOWCHK )  VALUES ";
            v_sql = v_sql + " ('" + SqlText(s_company.SelectedValue.ToString()) + "','" + v_early + "','" + v_dayoff + "','" + v_night + "' ";
            v_sql = v_sql + " ,'" + v_snow + "','" + v_earlychk + "','" + v_dayoffchk + "','" + v_nightchk + "','" + v_snowchk + "')";

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_DTS_H();
            }



        }

        private void T_YN_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes T_YN as Y or N into F_YN of the branch's n_company row, the flag that
        /// dataview1_DTS reads back. The grid is not reloaded.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string v_sql = "";

            string v_YN = "N";
            string v_fare_ETC1 = F_ETC1.SelectedValue.ToString();

            if (T_YN.Checked)
                v_YN = "Y";

            DBCONN db = new DBCONN();
            db.Open();
            v_sql = v_sql + " update n_company set F_YN = '" + v_YN + "' where F_BRAN_CD = '"+SqlText(s_company.SelectedValue.ToString())+"'";

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            dataview1_MILE();
        }

        /// <summary>
        /// Loads the branch's N_BRAN_MILE settings. All boxes are reset to 0 first, including the
        /// call ratio boxes whose designer defaults are 9 and 1, so a branch with no row shows 0
        /// and 0.
        /// </summary>
        private void dataview1_MILE()
        {
           
            T_CUST_MILE.Text = "0";
            T_REC_MILE.Text = "0";
            T_DEPNO_MILE.Text = "0";
            T_CUST_CALLMILE.Text = "0";
            T_REC_CALLMILE.Text = "0";

            T_CUST_MILEC.Checked = false;
            T_REC_MILEC.Checked = false;
            T_DEPNO_MILEC.Checked = false; 
            T_CALL_MILEC.Checked = false; 
        
            DBCONN db = new DBCONN();
            db.Open();

            string v_sql = "";
            v_sql = " select a.F_CUST_MILE,a.F_CUST_MILEC,a.F_REC_MILE ,a.F_REC_MILEC ,a.F_DEPNO_MILE,a.F_DEPNO_MILEC,a.F_CUST_CALLMILE,a.F_REC_CALLMILE,a.F_CALL_MILEC  ";
            // Filtered by branch only, like the surcharges.
            v_sql = v_sql + " from [dbo].[N_BRAN_MILE] a with(nolock) where a.F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "'  ";

            DataSet rs = db.GetDataSet(v_sql);
            if (rs.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    T_CUST_MILE.Text = rs.Tables[0].Rows[i]["F_CUST_MILE"].ToString();
                    T_REC_MILE.Text = rs.Tables[0].Rows[i]["F_REC_MILE"].ToString();
                    T_DEPNO_MILE.Text = rs.Tables[0].Rows[i]["F_DEPNO_MILE"].ToString();
                    T_CUST_CALLMILE.Text = rs.Tables[0].Rows[i]["F_CUST_CALLMILE"].ToString();
                    T_REC_CALLMILE.Text = rs.Tables[0].Rows[i]["F_REC_CALLMILE"].ToString();

                    if (rs.Tables[0].Rows[i]["F_CUST_MILEC"].ToString() == "Y")
                        T_CUST_MILEC.Checked = true;
                    else
                        T_CUST_MILEC.Checked = false;

                    if (rs.Tables[0].Rows[i]["F_REC_MILEC"].ToString() == "Y")
                        T_REC_MILEC.Checked = true;
                    else
                        T_REC_MILEC.Checked = false;

                    if (rs.Tables[0].Rows[i]["F_DEPNO_MILEC"].ToString() == "Y")
                        T_DEPNO_MILEC.Checked = true;
                    else
                        T_DEPNO_MILEC.Checked = false;

                    if (rs.Tables[0].Rows[i]["F_CALL_MILEC"].ToString() == "Y")
                        T_CALL_MILEC.Checked = true;
                    else
                        T_CALL_MILEC.Checked = false;
                }
            }
            db.Close();
        }

        /// <summary>
        /// Saves the mileage settings with the same delete-then-insert SQL text as button2, storing
        /// blanks as 0 and checkboxes as Y or N. It then shows a confirmation and reloads.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            
            string v_sql = "";
            string v_cust_mile = SqlText(T_CUST_MILE.Text.Replace(",", ""));
            string v_rec_mile = SqlText(T_REC_MILE.Text.Replace(",", ""));
            string v_depno_mile = SqlText(T_DEPNO_MILE.Text.Replace(",", ""));
            string v_cust_callmile = SqlText(T_CUST_CALLMILE.Text.Replace(",", ""));
            string v_rec_callmile = SqlText(T_REC_CALLMILE.Text.Replace(",", ""));
            
            string v_cust_milec = "N";
            string v_rec_milec = "N";
            string v_depno_milec = "N";
            string v_callnno_milec = "N";

            if (T_CUST_MILEC.Checked)
                v_cust_milec = "Y";

            if (T_REC_MILEC.Checked)
                v_rec_milec = "Y";

            if (T_DEPNO_MILEC.Checked)
                v_depno_milec = "Y";

            if (T_CALL_MILEC.Checked)
                v_callnno_milec = "Y";

            if (v_cust_mile == "")
                v_cust_mile = "0";

            if (v_rec_mile  == "")
                v_rec_mile = "0";

            if (v_depno_mile  == "")
                v_depno_mile = "0";

            if (v_cust_callmile  == "")
                v_cust_callmile = "0";

            if (v_rec_callmile == "")
                v_rec_callmile = "0";



            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " delete N_BRAN_MILE  from [dbo].[N_BRAN_MILE]  where F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "' ";

            v_sql += " insert into N_BRAN_MILE (F_BRAN_CD,F_CUST_MILE,F_CUST_MILEC ,F_REC_MILE,F_REC_MILEC,F_DEPNO_MILE,F_DEPNO_MILEC,F_CUST_CALLMILE,F_REC_CALLMILE,F_CALL_MILEC )  VALUES ";
            v_sql = v_sql + " ('" + SqlText(s_company.SelectedValue.ToString()) + "','" + v_cust_mile + "','" + v_cust_milec + "','" + v_rec_mile + "' ";
            v_sql = v_sql + " ,'" + v_rec_milec + "','" + v_depno_mile + "','" + v_depno_milec + "','" + v_cust_callmile + "','" + v_rec_callmile + "','" + v_callnno_milec + "')";

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                MessageBox.Show("저장되었습니다.");
                dataview1_MILE();
            }


        }

        /// <summary>
        /// Adds an amount band and its mileage for the selected branch. Amount bands are not split
        /// by F_ETC1.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            // An empty code is the 전체 row from dataview, and nothing is stored for it.
            if (s_company.SelectedValue.ToString() == "")
            {
                return;
            }

            if (T_S_AMT.Text == "")
            {
                MessageBox.Show("시작요금을 입력하세요");
                T_S_AMT.Focus();
                return;
            }

            if (T_E_AMT.Text == "")
            {
                MessageBox.Show("종료요금을 입력하세요");
                T_E_AMT.Focus();
                return;
            }

            if (T_MILE.Text == "")
            {
                MessageBox.Show("마일리지를 입력하세요");
                T_MILE.Focus();
                return;
            }

            string v_sql = "";

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " insert into N_BRAN_AMTMILE (F_BRAN_CD,F_S_AMT ,F_E_AMT,F_MILE )  VALUES ";
            v_sql = v_sql + " ('" + SqlText(s_company.SelectedValue.ToString()) + "','" + SqlText(T_S_AMT.Text.Replace(",", "")) + "','" + SqlText(T_E_AMT.Text.Replace(",", "")) + "','" + SqlText(T_MILE.Text.Replace(",", "")) + "')";

            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_AMTMILE();
            }
        }

        /// <summary>
        /// Lists the amount bands of the selected branch in dataGridView1. F_MILE is aliased
        /// F_MILE1 to match that grid's column name.
        /// </summary>
        private void dataview1_AMTMILE()
        {
            DBCONN db = new DBCONN();
            db.Open();

            string v_fare_ETC1 = F_ETC1.SelectedValue.ToString();
            string v_sql = "";
            v_sql = " select a.F_SEQ,a.F_S_AMT ,a.F_E_AMT, a.F_MILE as F_MILE1 ";
            v_sql = v_sql + " from [dbo].[N_BRAN_AMTMILE] a with(nolock) ";
            v_sql = v_sql + " where a.F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "' ";

            DataSet rs = db.GetDataSet(v_sql);
            this.dataGridView1.DataSource = rs.Tables[0];
         
            db.Close();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            dataview1_AMTMILE();
        }

        /// <summary>
        /// Deletes the amount band behind the current row, matched by F_SEQ alone.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount < 1)
            {
                return;
            }

            string v_sql = "";
            string v_seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString().Trim();

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " DELETE N_BRAN_AMTMILE WHERE F_SEQ = '" + SqlText(v_seq) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_AMTMILE();
            }
        }

        /// <summary>
        /// Deletes all amount bands of the selected branch. It runs only while the grid has rows.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount < 1)
            {
                return;
            }

            string v_sql = "";

            DBCONN db = new DBCONN();
            db.Open();

            v_sql = " DELETE N_BRAN_AMTMILE WHERE F_BRAN_CD = '" + SqlText(s_company.SelectedValue.ToString()) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_AMTMILE();
            }
        }

        /// <summary>
        /// Updates the current row's amount band from the three edit boxes, matched by F_SEQ.
        /// Clicking a row first fills the boxes through dataGridView1_CellClick.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount < 1)
            {
                return;
            }

                    
            if (T_S_AMT.Text == "")
            {
                MessageBox.Show("시작요금을 입력하세요");
                T_S_AMT.Focus();
                return;
            }

            if (T_E_AMT.Text == "")
            {
                MessageBox.Show("종료요금을 입력하세요");
                T_E_AMT.Focus();
                return;
            }

            if (T_MILE.Text == "")
            {
                MessageBox.Show("마일리지를 입력하세요");
                T_MILE.Focus();
                return;
            }

            string v_sql = "";
            string v_seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString().Trim();

            DBCONN db = new DBCONN();
            db.Open();
            v_sql = " update N_BRAN_AMTMILE set F_S_AMT = '" + SqlText(T_S_AMT.Text.Replace(",", "")) + "',F_E_AMT = '" + SqlText(T_E_AMT.Text.Replace(",", "")) + "',F_MILE = '" + SqlText(T_MILE.Text.Replace(",", "")) + "'";
            v_sql = v_sql + " where F_SEQ ='" + SqlText(v_seq) + "'";


            if (v_sql != "")
            {
                db.ExecuteSQL(v_sql);
            }
            db.Close();

            if (v_sql != "")
            {
                dataview1_AMTMILE();
            }
        }

        /// <summary>
        /// Copies the clicked amount band into T_S_AMT, T_E_AMT and T_MILE, for editing with
        /// button7 or saving as a new band with button8.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            string v_temp1 = dataGridView1.CurrentRow.Cells["F_S_AMT"].Value.ToString();
            string v_temp2 = dataGridView1.CurrentRow.Cells["F_E_AMT"].Value.ToString();
            string v_temp3 = dataGridView1.CurrentRow.Cells["F_MILE1"].Value.ToString();
           
            T_S_AMT.Text = v_temp1;
            T_E_AMT.Text = v_temp2;
            T_MILE.Text = v_temp3;

          
        }
    }
}
