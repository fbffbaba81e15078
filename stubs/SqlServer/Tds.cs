// A stand-in for Microsoft SQL Server over PostgreSQL: the TDS conversation with one client (login, batches, RPC, results).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        // Korean_Wansung_CI_AS (LCID 0x412, code page 949), as a Korean SQL Server has.
        public static readonly byte[] Collation = { 0x12, 0x04, 0xD0, 0x00, 0x00 };

        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly int id;
        readonly TdsWriter w;
        NpgsqlConnection pg;

        // The last DONE-kind token is held back until it is known whether more tokens follow it.
        bool pending;
        byte pendingToken;
        int pendingStatus, pendingCmd;
        long pendingCount;

        public TdsSession(TcpClient client, int id)
        {
            this.client = client;
            this.id = id;
            client.NoDelay = true;
            net = client.GetStream();
            w = new TdsWriter(net);
        }

        void Log(string text) => Program.Log("#" + id + " " + text);

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = ReadMessage(out byte type);
                    if (msg == null)
                        break;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        // An attention only gets its acknowledging DONE: messages are handled one
                        // at a time on this thread, so no request is still running to be cancelled
                        // as on SQL Server.
                        case 0x06: SetDone(Done, DoneAttention, 0, 0); Finish(); break;
                        // A transaction manager request is answered with a bare DONE: no
                        // transaction is begun, committed or rolled back, and no transaction
                        // ENVCHANGE goes back, unlike SQL Server.
                        case 0x0E: SetDone(Done, 0, 0, 0); Finish(); break;
                        default:
                            Log("unsupported message type 0x" + type.ToString("X2"));
                            Error("The SQL Server stand-in does not support TDS message type 0x" + type.ToString("X2"));
                            Finish();
                            break;
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Log("connection failed: " + e);
            }
            finally
            {
                pg?.Dispose();
                client.Dispose();
            }
        }

        // One client message, made of one or more packets; null when the client has gone.
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var header = new byte[8];
            var body = new MemoryStream();
            bool first = true;
            while (true)
            {
                int got = 0;
                while (got < 8)
                {
                    int n = net.Read(header, got, 8 - got);
                    if (n == 0)
                    {
                        if (first && got == 0)
                            return null;
                        throw new IOException("connection closed inside a packet");
                    }
                    got += n;
                }
                if (first)
                    type = header[0];
                first = false;
                int length = (header[2] << 8 | header[3]) - 8;
                var data = new byte[length];
                net.ReadExactly(data, 0, length);
                body.Write(data, 0, length);
                if ((header[1] & 0x01) != 0)
                    return body.ToArray();
            }
        }

        /// <summary>
        /// The client's pre-login options are not read; every client gets the same answer.
        /// </summary>
        void PreLogin()
        {
            // Option table: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS (off), terminator.
            byte[] table =
            {
                0x00, 0, 26, 0, 6,
                0x01, 0, 32, 0, 1,
                0x02, 0, 33, 0, 1,
                0x03, 0, 34, 0, 0,
                0x04, 0, 34, 0, 1,
                0xFF,
                16, 0, 0x03, 0xE8, 0, 0,
                0x02,
                0x00,
                0x00
            };
            w.Bytes(table);
            w.Send(true);
        }

        void Login(byte[] msg)
        {
            // Only the packet size and database name are read from the login. The requested size
            // is echoed as the old value while 4096 is always set, and the named database is only
            // logged and echoed, every query going to the one PostgreSQL database, where SQL
            // Server would switch to that database or refuse the login.
            int requested = BitConverter.ToInt32(msg, 8);
            int dbOffset = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(msg, dbOffset, dbLength * 2) : Program.Database;
            Log("login, database " + database);

            const string program = "Microsoft SQL Server";
            w.Byte(0xAD);
            w.UShort(1 + 4 + 1 + program.Length * 2 + 4);
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(program);
            w.Bytes(new byte[] { 16, 0, 0x03, 0xE8 });

            EnvChange(1, database, "master");
            w.Byte(0xE3);
            w.UShort(1 + 1 + Collation.Length + 1);
            w.Byte(7);
            w.Byte(Collation.Length);
            w.Bytes(Collation);
            w.Byte(0);
            EnvChange(4, TdsWriter.PacketSize.ToString(CultureInfo.InvariantCulture),
                requested.ToString(CultureInfo.InvariantCulture));

            SetDone(Done, 0, 0xC1, 0);
            Finish();
        }

        void EnvChange(int type, string newValue, string oldValue)
        {
            w.Byte(0xE3);
            w.UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            w.Byte(type);
            w.BVarChar(newValue);
            w.BVarChar(oldValue);
        }

        static int SkipAllHeaders(byte[] msg) => msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0;

        void Batch(byte[] msg)
        {
            int start = SkipAllHeaders(msg);
            string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
            Log("batch: " + Program.Short(sql));
            RunTsql(sql, Done);
            Finish();
        }

        void Rpc(byte[] msg)
        {
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            int nameLength = r.UShort();
            string proc = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength * 2);
            if (proc == "#10")
                proc = "sp_executesql";
            r.UShort(); // option flags
            var names = new List<string>();
            var values = new List<object>();
            try
            {
                while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF)
                {
                    names.Add(r.Unicode(r.Byte() * 2));
                    // The status byte is skipped, so output parameters are read as inputs and no
                    // value comes back for them, unlike SQL Server.
                    r.Byte(); // status flags
                    values.Add(ReadParameter(r));
                }
            }
            catch (Exception e)
            {
                Log("rpc " + proc + ": " + e.Message);
                Error(e.Message);
                Finish();
                return;
            }

            string sql;
            string bare = proc.Replace("[", "").Replace("]", "");
            bare = bare.Substring(bare.LastIndexOf('.') + 1);
            if (bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string statement = values.Count > 0 ? values[0] as string ?? "" : "";
                string declarations = values.Count > 1 ? values[1] as string ?? "" : "";
                var declared = Regex.Matches(declarations, @"@[\w@#$]+");
                var literals = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 2; i < values.Count; i++)
                {
                    string name = names[i];
                    if (name.Length == 0 && i - 2 < declared.Count)
                        name = declared[i - 2].Value;
                    literals[name] = Literal(values[i]);
                }
                // Parameter values are pasted into the statement text as literals instead of being
                // bound as SQL Server binds them.
                sql = Substitute(statement, literals);
            }
            else if (proc.StartsWith("#"))
            {
                // Procedure ids other than sp_executesql's, such as those of the prepare, execute
                // and cursor procedures, get an error here, while SQL Server runs them.
                Log("rpc: unsupported system procedure " + proc);
                Error("The SQL Server stand-in does not support system procedure id " + proc.Substring(1));
                Finish();
                return;
            }
            else
            {
                var sb = new StringBuilder("exec " + proc);
                for (int i = 0; i < values.Count; i++)
                {
                    sb.Append(i == 0 ? " " : ", ");
                    if (names[i].Length > 0)
                        sb.Append(names[i]).Append('=');
                    sb.Append(Literal(values[i]));
                }
                sql = sb.ToString();
            }
            Log("rpc " + proc + ": " + Program.Short(sql));
            if (RunTsql(sql, DoneInProc))
            {
                FlushPending(true);
                // The return status is always 0, whatever the procedure itself returned.
                w.Byte(0x79);
                w.Int(0);
                SetDone(DoneProc, 0, 0xE0, 0);
            }
            else
                SetDone(DoneProc, DoneError, 0xE0, 0);
            Finish();
        }

        static string Literal(object value)
        {
            if (value is byte[] bytes)
                return "0x" + Convert.ToHexString(bytes);
            if (value is Guid || value is TimeSpan)
                value = value.ToString();
            if (value is float f)
                value = (double)f;
            return Translator.Literal(value);
        }

        // Each @name outside string literals, quoted names and comments becomes its literal.
        static string Substitute(string sql, Dictionary<string, string> literals)
        {
            var sb = new StringBuilder(sql.Length + 64);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int end = i + 1;
                if (c == '\'')
                {
                    while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (c == '[')
                {
                    end = sql.IndexOf(']', i);
                    end = end < 0 ? sql.Length : end + 1;
                }
                else if (c == '-' && end < sql.Length && sql[end] == '-')
                {
                    end = sql.IndexOf('\n', i);
                    end = end < 0 ? sql.Length : end;
                }
                else if (c == '/' && end < sql.Length && sql[end] == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 2;
                }
                else if (c == '@' && (i == 0 || !IsNameChar(sql[i - 1])))
                {
                    while (end < sql.Length && IsNameChar(sql[end]))
                        end++;
                    if (literals.TryGetValue(sql.Substring(i, end - i), out string literal))
                    {
                        sb.Append(literal);
                        i = end;
                        continue;
                    }
                }
                sb.Append(sql, i, end - i);
                i = end;
            }
            return sb.ToString();
        }

        static bool IsNameChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        // A parameter of an RPC request: its TYPE_INFO, then its value.
        static object ReadParameter(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
                {
                    int max = r.UShort();
                    byte[] collation = r.Bytes(5);
                    byte[] data = max == 0xFFFF ? r.Plp() : r.UShortBytes();
                    return data == null ? null : Text(type == 0xE7 || type == 0xEF, collation, data);
                }
                case 0x63: case 0x23: // NTEXT, TEXT
                {
                    r.Int();
                    byte[] collation = r.Bytes(5);
                    byte[] data = r.IntBytes();
                    return data == null ? null : Text(type == 0x63, collation, data);
                }
                case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                    return r.UShort() == 0xFFFF ? r.Plp() : r.UShortBytes();
                case 0x22: // IMAGE
                    r.Int();
                    return r.IntBytes();
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID
                {
                    r.Byte();
                    int length = r.Byte();
                    if (length == 0)
                        return null;
                    byte[] d = r.Bytes(length);
                    switch (type)
                    {
                        case 0x26:
                            return length == 1 ? d[0] : length == 2 ? BitConverter.ToInt16(d, 0)
                                : length == 4 ? BitConverter.ToInt32(d, 0) : (object)BitConverter.ToInt64(d, 0);
                        case 0x68:
                            return d[0] != 0;
                        case 0x6D:
                            return length == 4 ? BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                        case 0x6E:
                            long money = length == 4 ? BitConverter.ToInt32(d, 0)
                                : (long)BitConverter.ToInt32(d, 0) << 32 | BitConverter.ToUInt32(d, 4);
                            return money / 10000m;
                        case 0x6F:
                            if (length == 4)
                                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0))
                                    .AddMinutes(BitConverter.ToUInt16(d, 2));
                            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0))
                                .AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                        default:
                            return new Guid(d);
                    }
                }
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                {
                    r.Byte();
                    r.Byte();
                    int scale = r.Byte();
                    int length = r.Byte();
                    if (length == 0)
                        return null;
                    bool positive = r.Byte() == 1;
                    var magnitude = new BigInteger(r.Bytes(length - 1), isUnsigned: true);
                    decimal value = scale <= 28 && magnitude.GetBitLength() <= 96
                        ? new decimal((int)(uint)(magnitude & uint.MaxValue), (int)(uint)(magnitude >> 32 & uint.MaxValue),
                            (int)(uint)(magnitude >> 64), false, (byte)scale)
                        : (decimal)((double)magnitude / Math.Pow(10, scale));
                    return positive ? value : -value;
                }
                case 0x28: // DATEN
                {
                    int length = r.Byte();
                    return length == 0 ? null : (object)DateTime.MinValue.AddDays(r.UInt(3));
                }
                case 0x2A: // DATETIME2N
                {
                    int scale = r.Byte();
                    int length = r.Byte();
                    if (length == 0)
                        return null;
                    long time = r.UInt(length - 3);
                    for (int i = scale; i < 7; i++)
                        time *= 10;
                    return DateTime.MinValue.AddDays(r.UInt(3)).AddTicks(time);
                }
                default:
                    // Types not handled above, TIME, DATETIMEOFFSET, XML and table-valued
                    // parameters among them, end the request with an error, though SQL Server
                    // takes them.
                    throw new NotSupportedException("The SQL Server stand-in does not support parameter type 0x" + type.ToString("X2"));
            }
        }

        static string Text(bool unicode, byte[] collation, byte[] data)
        {
            if (unicode)
                return Encoding.Unicode.GetString(data);
            int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
            // Only four LCIDs get their own code page; narrow text under any other collation is
            // read as code page 1252, where SQL Server uses that collation's code page.
            int codePage = lcid == 0x412 ? 949 : lcid == 0x411 ? 932 : lcid == 0x804 ? 936 : lcid == 0x404 ? 950 : 1252;
            return Encoding.GetEncoding(codePage).GetString(data);
        }

        // Translates and runs one T-SQL batch; its results go out, an error ends it. False after an error.
        bool RunTsql(string tsql, byte doneToken)
        {
            List<PgStatement> statements;
            try
            {
                lock (Program.Translator)
                    statements = Program.Translator.Translate(tsql);
            }
            catch (Exception e)
            {
                Log("ERROR translating: " + e.Message + "\n    batch: " + tsql);
                Error(e.Message, doneToken);
                return false;
            }
            foreach (PgStatement statement in statements)
            {
                try
                {
                    RunStatement(statement, doneToken);
                }
                catch (Exception e)
                {
                    string message = Program.ErrorText(e);
                    Log("ERROR: " + message + "\n    batch: " + tsql + "\n    PostgreSQL statement: " + statement.Sql);
                    if (pg != null && pg.State != System.Data.ConnectionState.Open)
                    {
                        pg.Dispose();
                        pg = null;
                    }
                    // The first failing statement ends the batch, whereas SQL Server goes on with
                    // the next statement after many statement-level errors, such as a broken
                    // constraint.
                    Error(message, doneToken);
                    return false;
                }
            }
            return true;
        }

        void RunStatement(PgStatement statement, byte doneToken)
        {
            pg ??= Program.Pg.OpenConnection();
            using var cmd = new NpgsqlCommand(statement.Sql, pg);
            using var reader = cmd.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount > 0)
                {
                    results = true;
                    SendResultSet(reader, statement.ColumnNames, doneToken);
                }
            }
            while (reader.NextResult());
            if (!results)
            {
                int count = reader.RecordsAffected;
                if (count >= 0)
                    SetDone(doneToken, DoneCount, CommandCode(statement.Sql), count);
                else
                    SetDone(doneToken, 0, 0, 0);
            }
        }

        static int CommandCode(string sql)
        {
            string s = sql.TrimStart().ToUpperInvariant();
            return s.StartsWith("INSERT") ? 0xC3 : s.StartsWith("DELETE") ? 0xC4 : s.StartsWith("UPDATE") ? 0xC5 : 0xC3;
        }

        enum Kind { Text, Int4, Int8, Decimal, Float, DateTime, Bit, Binary }

        void SendResultSet(NpgsqlDataReader reader, string[] columnNames, byte doneToken)
        {
            int n = reader.FieldCount;
            var kinds = new Kind[n];
            for (int i = 0; i < n; i++)
            {
                Type t = reader.GetFieldType(i);
                // Types follow the .NET type of each column rather than a declared SQL Server
                // type: short, int and byte go out as int, DateOnly and DateTimeOffset as
                // datetime, and any type not listed as text.
                kinds[i] = t == typeof(string) || t == typeof(char) ? Kind.Text
                    : t == typeof(short) || t == typeof(int) || t == typeof(byte) ? Kind.Int4
                    : t == typeof(long) ? Kind.Int8
                    : t == typeof(decimal) ? Kind.Decimal
                    : t == typeof(float) || t == typeof(double) ? Kind.Float
                    : t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset) ? Kind.DateTime
                    : t == typeof(bool) ? Kind.Bit
                    : t == typeof(byte[]) ? Kind.Binary
                    : Kind.Text;
            }

            // All rows first: the column's longest text and largest decimal scale decide its metadata.
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (reader.IsDBNull(i))
                        continue;
                    object v = reader.GetValue(i);
                    row[i] = kinds[i] == Kind.Text && !(v is string) ? Convert.ToString(v, CultureInfo.InvariantCulture) : v;
                }
                rows.Add(row);
            }

            var large = new bool[n];
            var scales = new int[n];
            for (int i = 0; i < n; i++)
            {
                if (kinds[i] == Kind.Text)
                    large[i] = rows.Exists(row => row[i] is string s && s.Length > 4000);
                else if (kinds[i] == Kind.Binary)
                    large[i] = rows.Exists(row => row[i] is byte[] b && b.Length > 8000);
                else if (kinds[i] == Kind.Decimal)
                {
                    int scale = 0, integerDigits = 1;
                    foreach (object[] row in rows)
                    {
                        if (row[i] is decimal d)
                        {
                            scale = Math.Max(scale, d.Scale);
                            integerDigits = Math.Max(integerDigits, Math.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture).Length);
                        }
                    }
                    // Decimal columns always go out with precision 38, and the scale is the
                    // largest among the values read rather than a declared one, capped so the
                    // integer digits still fit: values 12.5 and 3.125 give scale 3, while a
                    // 36-digit integer part caps it at 2.
                    scales[i] = Math.Min(scale, 38 - integerDigits);
                }
            }

            FlushPending(true);
            w.Byte(0x81);
            w.UShort(n);
            for (int i = 0; i < n; i++)
            {
                w.Int(0);      // user type
                w.UShort(0x01); // nullable
                switch (kinds[i])
                {
                    case Kind.Text:
                        w.Byte(0xE7);
                        w.UShort(large[i] ? 0xFFFF : 8000);
                        w.Bytes(Collation);
                        break;
                    case Kind.Int4: w.Byte(0x26); w.Byte(4); break;
                    case Kind.Int8: w.Byte(0x26); w.Byte(8); break;
                    case Kind.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(scales[i]); break;
                    case Kind.Float: w.Byte(0x6D); w.Byte(8); break;
                    case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
                    case Kind.Binary: w.Byte(0xA5); w.UShort(large[i] ? 0xFFFF : 8000); break;
                }
                string name = columnNames != null && columnNames.Length == n && columnNames[i] != null
                    ? columnNames[i] : reader.GetName(i);
                w.BVarChar(name.Length > 128 ? name.Substring(0, 128) : name);
            }

            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++)
                    WriteValue(kinds[i], large[i], scales[i], row[i]);
                w.Send(false);
            }
            SetDone(doneToken, DoneCount, 0xC1, rows.Count);
        }

        void WriteValue(Kind kind, bool large, int scale, object v)
        {
            switch (kind)
            {
                case Kind.Text:
                case Kind.Binary:
                {
                    byte[] data = v == null ? null : v is string s ? Encoding.Unicode.GetBytes(s) : (byte[])v;
                    if (large)
                    {
                        w.Long(data == null ? -1 : data.Length);
                        if (data == null)
                            return;
                        if (data.Length > 0)
                        {
                            w.Int(data.Length);
                            w.Bytes(data);
                        }
                        w.Int(0);
                    }
                    else if (data == null)
                        w.UShort(0xFFFF);
                    else
                    {
                        w.UShort(data.Length);
                        w.Bytes(data);
                    }
                    return;
                }
                case Kind.Int4:
                    if (v == null) w.Byte(0);
                    else { w.Byte(4); w.Int(Convert.ToInt32(v)); }
                    return;
                case Kind.Int8:
                    if (v == null) w.Byte(0);
                    else { w.Byte(8); w.Long(Convert.ToInt64(v)); }
                    return;
                case Kind.Float:
                    if (v == null) w.Byte(0);
                    else { w.Byte(8); w.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); }
                    return;
                case Kind.Bit:
                    if (v == null) w.Byte(0);
                    else { w.Byte(1); w.Byte((bool)v ? 1 : 0); }
                    return;
                case Kind.DateTime:
                {
                    if (v == null)
                    {
                        w.Byte(0);
                        return;
                    }
                    DateTime d = v is DateOnly date ? date.ToDateTime(TimeOnly.MinValue)
                        : v is DateTimeOffset dto ? dto.LocalDateTime
                        : (DateTime)v;
                    // UTC values and offsets are shifted to this machine's local time, unlike SQL
                    // Server, which sends a datetimeoffset with its offset kept.
                    if (d.Kind == DateTimeKind.Utc)
                        d = d.ToLocalTime();
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    // Times are rounded to DATETIME's 1/300-second steps, so finer fractions are
                    // lost; one that rounds to a full day rolls over, as 23:59:59.999, whose
                    // 25,919,999.7 steps round to 300 × 86400 and go out as the next day with 0.
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    if (ticks >= 300L * 86400)
                    {
                        days++;
                        ticks = 0;
                    }
                    w.Byte(8);
                    w.Int(days);
                    w.Int((int)ticks);
                    return;
                }
                case Kind.Decimal:
                {
                    if (v == null)
                    {
                        w.Byte(0);
                        return;
                    }
                    decimal d = (decimal)v;
                    if (d.Scale > scale)
                        d = Math.Round(d, scale);
                    int[] bits = decimal.GetBits(d);
                    var magnitude = (BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0];
                    magnitude *= BigInteger.Pow(10, scale - d.Scale);
                    var bytes = new byte[16];
                    magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                    w.Byte(17);
                    w.Byte(d < 0 ? 0 : 1);
                    w.Bytes(bytes);
                    return;
                }
            }
        }

        void Error(string message, byte doneToken = Done)
        {
            if (message.Length > 4000)
                message = message.Substring(0, 4000);
            const string server = "SQLSTANDIN";
            FlushPending(true);
            w.Byte(0xAA);
            w.UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            // Every error goes out as number 50000 with state 1, severity 16 and PostgreSQL's
            // message text, where SQL Server sends the number and severity of the actual error.
            w.Int(50000);
            w.Byte(1);
            w.Byte(16);
            w.UShort(message.Length);
            w.Bytes(Encoding.Unicode.GetBytes(message));
            w.BVarChar(server);
            w.BVarChar("");
            w.Int(1);
            SetDone(doneToken, DoneError, 0, 0);
        }

        void SetDone(byte token, int status, int cmd, long count)
        {
            FlushPending(true);
            pending = true;
            pendingToken = token;
            pendingStatus = status;
            pendingCmd = cmd;
            pendingCount = count;
        }

        void FlushPending(bool more)
        {
            if (!pending)
                return;
            pending = false;
            w.Byte(pendingToken);
            w.UShort(more ? pendingStatus | DoneMore : pendingStatus);
            w.UShort(pendingCmd);
            w.Long(pendingCount);
        }

        // Ends the answer: the last DONE without the MORE bit, and the message out.
        void Finish()
        {
            if (!pending)
                SetDone(Done, 0, 0, 0);
            FlushPending(false);
            w.Send(true);
        }
    }

    // Builds one server message and sends it in packets of the negotiated size.
    sealed class TdsWriter
    {
        public const int PacketSize = 4096;
        readonly Stream net;
        readonly MemoryStream buffer = new MemoryStream();
        byte packetId = 1;

        public TdsWriter(Stream net) => this.net = net;

        public void Byte(int b) => buffer.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => buffer.Write(b, 0, b.Length);

        public void BVarChar(string s)
        {
            Byte(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        // Sends every full packet; with last, also the rest as the message's final packet.
        public void Send(bool last)
        {
            byte[] data = buffer.GetBuffer();
            int length = (int)buffer.Length, pos = 0, max = PacketSize - 8;
            while (length - pos > max)
            {
                Packet(data, pos, max, false);
                pos += max;
            }
            if (last)
            {
                Packet(data, pos, length - pos, true);
                pos = length;
                packetId = 1;
            }
            System.Buffer.BlockCopy(data, pos, data, 0, length - pos);
            buffer.SetLength(length - pos);
            buffer.Position = length - pos;
        }

        void Packet(byte[] data, int offset, int count, bool last)
        {
            var packet = new byte[count + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((count + 8) >> 8);
            packet[3] = (byte)(count + 8);
            packet[5] = 0x34;
            packet[6] = packetId++;
            System.Buffer.BlockCopy(data, offset, packet, 8, count);
            net.Write(packet, 0, packet.Length);
        }
    }

    // Reads the fields of a client message.
    sealed class TdsReader
    {
        readonly byte[] data;
        int pos;

        public TdsReader(byte[] data, int pos)
        {
            this.data = data;
            this.pos = pos;
        }

        public bool AtEnd => pos >= data.Length;
        public byte Peek() => data[pos];
        public byte Byte() => data[pos++];
        public int UShort() { int v = BitConverter.ToUInt16(data, pos); pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, pos); pos += 4; return v; }

        public long UInt(int bytes)
        {
            long v = 0;
            for (int i = 0; i < bytes; i++)
                v |= (long)data[pos + i] << (8 * i);
            pos += bytes;
            return v;
        }

        public byte[] Bytes(int count)
        {
            var b = new byte[count];
            System.Buffer.BlockCopy(data, pos, b, 0, count);
            pos += count;
            return b;
        }

        public string Unicode(int bytes) => Encoding.Unicode.GetString(Bytes(bytes));

        public byte[] UShortBytes()
        {
            int length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        public byte[] IntBytes()
        {
            int length = Int();
            return length == -1 ? null : Bytes(length);
        }

        // PLP: total length (all ones = NULL), then chunks, each with its length, until a zero length.
        public byte[] Plp()
        {
            long total = (long)UInt(4) | (long)UInt(4) << 32;
            if (total == -1)
                return null;
            var result = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0)
                    return result.ToArray();
                result.Write(data, pos, chunk);
                pos += chunk;
            }
        }
    }
}
