// A stand-in for Microsoft SQL Server over PostgreSQL: creates the database, loads db/, then listens for TDS on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    static class Program
    {
        public static Translator Translator;
        public static NpgsqlDataSource Pg;
        public static string Database;
        static readonly object logLock = new object();

        public static void Log(string text)
        {
            lock (logLock)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        public static string ErrorText(Exception e) =>
            e is PostgresException pe ? pe.SqlState + ": " + pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : "") : e.Message;

        public static string Short(string text)
        {
            text = text.Trim();
            return text.Length <= 300 ? text : text.Substring(0, 300) + "...";
        }

        static int Main(string[] args)
        {
            int port = 14330;
            Database = Environment.GetEnvironmentVariable("SQLSTANDIN_DB") ?? "obnoria";
            string setup = null, schema = null;
            if (int.TryParse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT"), out int envPort))
                port = envPort;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--database": Database = args[i + 1]; break;
                    case "--setup": setup = args[i + 1]; break;
                    case "--schema": schema = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            if (!Regex.IsMatch(Database, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                Console.Error.WriteLine("bad database name " + Database);
                return 2;
            }
            bool lenient = Environment.GetEnvironmentVariable("SQLSTANDIN_LENIENT") == "1";
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            var csb = new NpgsqlConnectionStringBuilder
            {
                Host = "127.0.0.1", Port = 5432, Username = "obnoria", Password = "obnoria",
                Database = "postgres", Pooling = false
            };
            try
            {
                CreateDatabase(csb.ConnectionString);
            }
            catch (Exception e)
            {
                Log("cannot create the PostgreSQL database " + Database + ": " + ErrorText(e));
                return 1;
            }
            csb.Database = Database;
            csb.Pooling = true;
            string zone = TimeZoneInfo.Local.Id;
            if (zone.Contains('/') || zone == "UTC")
                csb.Timezone = zone;
            Pg = NpgsqlDataSource.Create(csb.ConnectionString);
            Translator = new Translator();

            if (setup != null && File.Exists(setup) && !RunPlainFile(setup) && !lenient)
                return 1;
            if (schema != null)
            {
                foreach (string name in new[] { "schema.sql", "seed.sql" })
                {
                    string file = Path.Combine(schema, name);
                    if (File.Exists(file) && !RunTsqlFile(file) && !lenient)
                        return 1;
                }
            }

            // Only loopback connections are taken, on port 14330 unless set otherwise, rather than
            // SQL Server's usual port 1433.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("ready: listening on 127.0.0.1:" + port + ", PostgreSQL database " + Database);
            int count = 0;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int id = Interlocked.Increment(ref count);
                new Thread(() => new TdsSession(client, id).Run()) { IsBackground = true }.Start();
            }
        }

        static void CreateDatabase(string adminConnection)
        {
            using var conn = new NpgsqlConnection(adminConnection);
            conn.Open();
            // Each start drops the database and builds it again from the setup and schema files,
            // so nothing that clients wrote outlives a restart, unlike a SQL Server database.
            Execute(conn, "DROP DATABASE IF EXISTS \"" + Database + "\" WITH (FORCE)");
            // Korean ordering like the Korean_Wansung collation a Korean SQL Server has.
            Execute(conn, "CREATE DATABASE \"" + Database + "\" TEMPLATE template0 ENCODING 'UTF8'"
                + " LOCALE_PROVIDER icu ICU_LOCALE 'ko-KR' LC_COLLATE 'C.UTF-8' LC_CTYPE 'C.UTF-8'");
            Log("created PostgreSQL database " + Database);
        }

        static void Execute(NpgsqlConnection conn, string sql)
        {
            using var cmd = new NpgsqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }

        // PgSetup.sql is plain PostgreSQL: run as it is.
        static bool RunPlainFile(string file)
        {
            try
            {
                using var conn = Pg.OpenConnection();
                Execute(conn, File.ReadAllText(file));
                Log("ran " + file);
                return true;
            }
            catch (Exception e)
            {
                Log("FAILED " + file + ": " + ErrorText(e));
                return false;
            }
        }

        // db/*.sql is T-SQL: batches split at GO lines, each translated, each statement run in order.
        static bool RunTsqlFile(string file)
        {
            var batches = new List<string>();
            var current = new StringBuilder();
            foreach (string line in File.ReadAllLines(file))
            {
                // Only a line holding GO alone splits batches; a GO with a repeat count, such as
                // GO 5, which SQL Server's tools run repeatedly, is kept as text of the batch.
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    batches.Add(current.ToString());
                    current.Clear();
                }
                else
                    current.AppendLine(line);
            }
            batches.Add(current.ToString());

            bool ok = true;
            using var conn = Pg.OpenConnection();
            foreach (string batch in batches)
            {
                if (batch.Trim().Length == 0)
                    continue;
                string sql = null;
                try
                {
                    foreach (PgStatement st in Translator.Translate(batch))
                    {
                        sql = st.Sql;
                        Execute(conn, sql);
                    }
                }
                catch (Exception e)
                {
                    Log("FAILED in " + file + ": " + ErrorText(e) + "\n--- batch:\n" + batch.Trim()
                        + (sql != null ? "\n--- PostgreSQL statement:\n" + sql : ""));
                    ok = false;
                }
            }
            Log((ok ? "ran " : "ran with errors ") + file);
            return ok;
        }
    }
}
