using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace ObnoRia
{
    // The program's database connection: T-SQL text to Microsoft SQL Server, connection string
    // "ObnoRia" from the program's App.config. Values passed after the SQL become @p0, @p1, ...
    public partial class DBCONN
    {
        // Each command takes a pooled connection and gives it back, so a screen that never calls
        // Close holds no connection open.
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
        }

        public void Close()
        {
        }

        private static SqlCommand Command(SqlConnection conn, string sql, object[] values)
        {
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
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = Command(conn, sql, values))
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public int ExecuteSQL(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = Command(conn, sql, values))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }

    // The same connection under the names some screens use.
    public class DBCONN1 : DBCONN { }

    public class DBCONN19 : DBCONN { }
}
