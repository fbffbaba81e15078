using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace ObnoRia
{
    // The program's database connection: T-SQL text to Microsoft SQL Server, connection string
    // "ObnoRia" from the program's App.config. Values passed after the SQL become @p0, @p1, ...
    public partial class DBCONN
    {
        private SqlConnection conn;

        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["ObnoRia"]
                    ?? ConfigurationManager.OpenExeConfiguration(typeof(DBCONN).Assembly.Location).ConnectionStrings.ConnectionStrings["ObnoRia"];
                return setting.ConnectionString;
            }
        }

        public void Open()
        {
            if (conn == null)
            {
                conn = new SqlConnection(ConnectionString);
            }
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
        }

        public void Close()
        {
            if (conn != null)
            {
                conn.Close();
            }
        }

        private SqlCommand Command(string sql, object[] values)
        {
            Open();
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
            }
            return cmd;
        }

        // Every result set of the batch, in order, as Tables[0..n].
        public DataSet GetDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = Command(sql, values))
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public int ExecuteSQL(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }

    // The same connection under the names some screens use.
    public class DBCONN1 : DBCONN { }

    public class DBCONN19 : DBCONN { }
}
