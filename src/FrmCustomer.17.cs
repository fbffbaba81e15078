using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCustomer : Form
    {
        /// <summary>
        /// Loads the store's dong fares (N_DELV_DONGDETAILCUST of the store in T_SEQ) into
        /// dataGridView12, one row per dong detail, as dataview55_one reloads a single row.
        /// </summary>
        private void dataview55()
        {
            dataGridView12.Rows.Clear();
            DBCONN user_DB = new DBCONN();
            user_DB.Open();
            string sSQL = " select a.f_addr_code as c_addr_code, a.f_addr_code_1 as c_addr_code_1, a.f_addr_code_2 as c_addr_code_2, a.f_dong_name as c_dong_name";
            sSQL += " ,a.f_lat as c_lat, a.f_lng as c_lng, a.f_bun as c_bun, a.f_bunho as c_bunho, a.f_buildingbun as c_buildingbun, a.f_gbn as c_gbn";
            sSQL += " ,a.f_addr as c_addr, a.f_bungi as c_bungi, a.f_extra as c_extra, isnull(a.f_amt,0) as f_amt";
            sSQL += " from dbo.N_DELV_DONGDETAILCUST a with(nolock) where a.f_custseq = @p0 order by a.f_bunho";
            DataSet ds_ret = user_DB.GetDataSet(sSQL, this.T_SEQ.Text);
            foreach (DataRow dr in ds_ret.Tables[0].Rows)
            {
                int idx = dataGridView12.Rows.Add();
                foreach (DataColumn col in ds_ret.Tables[0].Columns)
                {
                    dataGridView12.Rows[idx].Cells[col.ColumnName].Value = dr[col].ToString();
                }
            }
            user_DB.Close();
        }

        // Usage customers (dataGridView4) and store reserve (dataGridView13): written with issue 8 (Customers 2).
        private void dataview4() { }

        private void dataview13() { }

        private void dataGridView13_CellClick(object sender, DataGridViewCellEventArgs e) { }
    }
}
