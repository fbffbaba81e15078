// Stand-in for the LG U+ telephony server (텔서버) of the order screen: listens on 127.0.0.1 (port
// TELSERVER_PORT, default 9100); for each caller number given on the command line or typed, it
// records the call in N_CID through pr_cid_insert_brumi (database TELSERVER_DB, default the
// program's stand-in on 127.0.0.1,14330) and sends the connected desks "ring:<number>" and then
// "send:<number>:SIP/70-<extension>:<call id>" (extension TELSERVER_NBUN, default 1001; branch
// TELSERVER_BRAN, default 00001), as the order screen's UpdateTextFunc parses them.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TelServer
{
    internal static class Program
    {
        static readonly List<TcpClient> desks = new List<TcpClient>();

        static string Setting(string name, string value)
        {
            return Environment.GetEnvironmentVariable(name) ?? value;
        }

        static void Main(string[] args)
        {
            int port = int.Parse(Setting("TELSERVER_PORT", "9100"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("telephony server stand-in on 127.0.0.1:" + port);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient desk = listener.AcceptTcpClient();
                    lock (desks)
                        desks.Add(desk);
                    Console.WriteLine("desk connected");
                }
            }) { IsBackground = true }.Start();

            foreach (string number in args)
            {
                while (desks.Count == 0)
                    Thread.Sleep(200);
                Call(number);
            }
            string line;
            while (args.Length == 0 && (line = Console.ReadLine()) != null)
            {
                if (line.Trim() != "")
                    Call(line.Trim());
            }
            Thread.Sleep(1000);
        }

        static void Call(string number)
        {
            string uniqueid = DateTime.Now.ToString("HHmmssfff");
            string nbun = Setting("TELSERVER_NBUN", "1001");
            using (SqlConnection db = new SqlConnection(Setting("TELSERVER_DB", "Data Source=127.0.0.1,14330;Initial Catalog=obnoria;User ID=obnoria;Password=obnoria;Encrypt=false")))
            {
                db.Open();
                SqlCommand cmd = new SqlCommand("exec pr_cid_insert_brumi @p0, @p1, @p2, @p3", db);
                cmd.Parameters.AddWithValue("@p0", number);
                cmd.Parameters.AddWithValue("@p1", Setting("TELSERVER_BRAN", "00001"));
                cmd.Parameters.AddWithValue("@p2", uniqueid);
                cmd.Parameters.AddWithValue("@p3", nbun);
                cmd.ExecuteNonQuery();
            }
            Send("ring:" + number + "\n");
            Thread.Sleep(500);
            Send("send:" + number + ":SIP/70-" + nbun + ":" + uniqueid + "\n");
            Console.WriteLine("call " + number + " id " + uniqueid);
        }

        static void Send(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            lock (desks)
            {
                foreach (TcpClient desk in desks.ToArray())
                {
                    try
                    {
                        desk.GetStream().Write(bytes, 0, bytes.Length);
                    }
                    catch (Exception)
                    {
                        desks.Remove(desk);
                    }
                }
            }
        }
    }
}
