// Stand-in for SQL Server Express (instance SQLEXPRESS), for running and testing faq on a
// machine without SQL Server. It is not SQL Server: it speaks just enough TDS for Mono's
// System.Data.SqlClient and hands every statement to SQLite (Microsoft.Data.Sqlite), in one
// database file for any database name and any login. It listens on 127.0.0.1 only: TDS on a
// TCP port, and SSRP on UDP 1434, where it answers the instance SQLEXPRESS with that port.
// Before SQLite runs a statement it rewrites only what SQLite lacks of T-SQL: TOP n,
// dbo. and three-part names, SCOPE_IDENTITY() and IDENTITY(1,1); sysobjects and syscolumns
// are views over SQLite's catalog. A new database file gets sql/faq.sql.
//
// Start: dotnet run --project stubs/sqlserver -- [--db FILE] [--port N] [--schema FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    class Program
    {
        static string dbFile = "faq.db";
        static int port = 14330;
        static string schemaFile = Path.Combine(AppContext.BaseDirectory, "faq.sql");

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--db") dbFile = args[i + 1];
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--schema") schemaFile = args[i + 1];
            }
            CreateDatabase();
            var udp = new Thread(Ssrp) { IsBackground = true };
            udp.Start();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in: localhost\\SQLEXPRESS on 127.0.0.1:" + port + ", database " + Path.GetFullPath(dbFile));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static SqliteConnection Open()
        {
            var cn = new SqliteConnection("Data Source=" + dbFile + ";Default Timeout=30");
            cn.Open();
            return cn;
        }

        static void CreateDatabase()
        {
            bool isNew = !File.Exists(dbFile);
            using (var cn = Open())
            {
                var cmd = cn.CreateCommand();
                if (isNew)
                {
                    cmd.CommandText = Rewrite(File.ReadAllText(schemaFile));
                    cmd.ExecuteNonQuery();
                }
                cmd.CommandText =
                    "CREATE VIEW IF NOT EXISTS sysobjects AS SELECT name COLLATE NOCASE AS id, name COLLATE NOCASE AS name, 'U' COLLATE NOCASE AS type " +
                    "FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%';" +
                    "CREATE VIEW IF NOT EXISTS syscolumns AS SELECT m.name COLLATE NOCASE AS id, c.name COLLATE NOCASE AS name, c.cid + 1 AS colid " +
                    "FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table' ORDER BY m.name, c.cid;";
                cmd.ExecuteNonQuery();
            }
        }

        // SSRP: a client that connects to a named instance first asks UDP 1434 for its TCP port.
        static void Ssrp()
        {
            var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] ask = udp.Receive(ref from);
                if (ask.Length == 0 || (ask[0] != 0x03 && ask[0] != 0x04)) continue;
                string text = "ServerName;" + Dns.GetHostName() + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;10.0.1600.22;tcp;" + port + ";;";
                byte[] body = Encoding.ASCII.GetBytes(text);
                byte[] answer = new byte[3 + body.Length];
                answer[0] = 0x05;
                answer[1] = (byte)(body.Length & 0xFF);
                answer[2] = (byte)(body.Length >> 8);
                body.CopyTo(answer, 3);
                udp.Send(answer, answer.Length, from);
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var db = Open())
            {
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] message = ReadMessage(stream, out type);
                        if (message == null) return;
                        var reply = new Tokens();
                        switch (type)
                        {
                            case 0x12: reply = PreLogin(); break;
                            case 0x10: reply = Login(); break;
                            case 0x01: Batch(db, message, reply); break;
                            case 0x03: Rpc(db, message, reply); break;
                            case 0x06: reply.Done(0x0020, 0, 0, 0xFD); break;
                            default: reply.Done(0, 0, 0, 0xFD); break;
                        }
                        Send(stream, reply.ToArray());
                    }
                }
                catch (Exception ex)
                {
                    if (!(ex is IOException)) Console.WriteLine("connection closed: " + ex.Message);
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(stream, length - 8);
                if (body == null) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }

        static void Send(Stream stream, byte[] data)
        {
            const int max = 4096 - 8;
            int offset = 0;
            byte packet = 1;
            do
            {
                int size = Math.Min(max, data.Length - offset);
                bool last = offset + size >= data.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)((size + 8) & 0xFF), 0, 0, packet++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
            stream.Flush();
        }

        static Tokens PreLogin()
        {
            // VERSION (6 bytes) and ENCRYPTION = 0x02, not supported: the login then comes in clear.
            var t = new Tokens();
            t.Bytes(0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF);
            t.Bytes(0x0A, 0x00, 0x06, 0x40, 0x00, 0x00, 0x02);
            return t;
        }

        static Tokens Login()
        {
            var t = new Tokens();
            // Always reports master as the current database, whatever catalog the login asked for;
            // SQL Server reports the requested database, while this stub serves the same file
            // either way.
            t.EnvChange(1, "master", "master");
            // SQL collation (LCID 0x0409, Latin1_General_CI_AS); SqlClient needs it for parameters.
            t.Byte(0xE3); t.Short(8); t.Byte(7); t.Byte(5); t.Bytes(0x09, 0x04, 0xD0, 0x00, 0x34); t.Byte(0);
            string name = "Microsoft SQL Server";
            t.Byte(0xAD); t.Short(1 + 4 + 1 + name.Length * 2 + 4);
            t.Byte(1); t.Bytes(0x74, 0x00, 0x00, 0x04); t.BVarChar(name); t.Bytes(10, 0, 0x06, 0x40);
            t.EnvChange(4, "4096", "4096");
            t.Done(0, 0, 0, 0xFD);
            return t;
        }

        static void Batch(SqliteConnection db, byte[] message, Tokens reply)
        {
            int pos = SkipHeaders(message);
            string sql = Encoding.Unicode.GetString(message, pos, message.Length - pos);
            Execute(db, sql, new List<SqliteParameter>(), reply, 0xFD);
        }

        static void Rpc(SqliteConnection db, byte[] m, Tokens reply)
        {
            int pos = SkipHeaders(m);
            int nameLength = m[pos] | (m[pos + 1] << 8);
            pos += 2;
            bool executesql;
            if (nameLength == 0xFFFF)
            {
                executesql = (m[pos] | (m[pos + 1] << 8)) == 10;
                pos += 2;
            }
            else
            {
                executesql = Encoding.Unicode.GetString(m, pos, nameLength * 2).ToLowerInvariant() == "sp_executesql";
                pos += nameLength * 2;
            }
            pos += 2; // option flags
            string sql = null;
            var parameters = new List<SqliteParameter>();
            // sp_executesql: the statement, the declaration of the parameters, then their values.
            for (int index = 0; executesql && pos < m.Length; index++)
            {
                int n = m[pos++];
                string name = Encoding.Unicode.GetString(m, pos, n * 2);
                pos += n * 2;
                pos++; // status flags
                object value = ReadValue(m, ref pos);
                // The parameter declaration at index 1 is skipped, so SQLite sees each value with
                // the type it was sent in, not the declared type.
                if (index == 0) sql = (string)value;
                else if (index > 1) parameters.Add(new SqliteParameter(name, value ?? DBNull.Value));
            }
            // Only sp_executesql is run; any other procedure call gets just a return status of 0
            // and a DONE, where SQL Server would run the procedure or report that it does not
            // exist.
            if (sql != null) Execute(db, sql, parameters, reply, 0xFF);
            reply.Byte(0x79); reply.Int(0);
            reply.Done(0, 0xE0, 0, 0xFE);
        }

        static object ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                    {
                        int max = m[pos] | (m[pos + 1] << 8);
                        pos += 2 + 5;
                        Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                        if (max == 0xFFFF) return ReadPlp(m, ref pos, enc);
                        int len = m[pos] | (m[pos + 1] << 8);
                        pos += 2;
                        if (len == 0xFFFF) return null;
                        string s = enc.GetString(m, pos, len);
                        pos += len;
                        return s;
                    }
                case 0x63: // NTEXT
                case 0x23: // TEXT
                    {
                        pos += 4 + 5;
                        int ptr = m[pos++];
                        if (ptr == 0) return null;
                        pos += ptr + 8;
                        int len = BitConverter.ToInt32(m, pos);
                        pos += 4;
                        string s = (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(m, pos, len);
                        pos += len;
                        return s;
                    }
                case 0x26: // INTN
                    {
                        pos++;
                        int len = m[pos++];
                        long v = 0;
                        for (int i = len - 1; i >= 0; i--) v = (v << 8) | m[pos + i];
                        if (len == 4) v = (int)v;
                        else if (len == 2) v = (short)v;
                        pos += len;
                        return len == 0 ? null : (object)v;
                    }
                case 0x38: { long v = BitConverter.ToInt32(m, pos); pos += 4; return v; }
                default:
                    // Types this switch does not know, such as datetime, bit or float values,
                    // throw here and end the whole connection; SQL Server accepts them.
                    throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
            }
        }

        static string ReadPlp(byte[] m, ref int pos, Encoding enc)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, pos);
                pos += 4;
                if (chunk == 0) break;
                data.Write(m, pos, chunk);
                pos += chunk;
            }
            return enc.GetString(data.ToArray());
        }

        static int SkipHeaders(byte[] m)
        {
            // ALL_HEADERS starts with its own total length; a client without it starts with text.
            if (m.Length >= 4)
            {
                int total = BitConverter.ToInt32(m, 0);
                if (total >= 4 && total <= m.Length && total < 1024) return total;
            }
            return 0;
        }

        static void Execute(SqliteConnection db, string sql, List<SqliteParameter> parameters, Tokens reply, byte doneToken)
        {
            try
            {
                Console.WriteLine(sql);
                var cmd = db.CreateCommand();
                cmd.CommandText = Rewrite(sql);
                foreach (var p in parameters) cmd.Parameters.Add(p);
                using (var reader = cmd.ExecuteReader())
                {
                    bool any = false;
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        any = true;
                        reply.ColumnMetadata(reader);
                        long rows = 0;
                        while (reader.Read())
                        {
                            reply.Byte(0xD1);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                if (reader.IsDBNull(i)) reply.Short(0xFFFF);
                                else reply.UsVarBytes(Text(reader.GetValue(i)));
                            }
                            rows++;
                        }
                        reply.Done(0x0010 | 0x0001, 0xC1, rows, doneToken);
                    } while (reader.NextResult());
                    int changed = reader.RecordsAffected;
                    if (!any || changed > 0)
                        reply.Done(changed >= 0 ? 0x0010 : 0, 0xC3, Math.Max(changed, 0), doneToken);
                    else
                        reply.Done(0, 0xC1, 0, doneToken);
                }
            }
            catch (SqliteException ex)
            {
                // Every SQLite failure becomes error 50000 with state 1 and severity 16, carrying
                // SQLite's message; SQL Server sends the number and text of the specific error.
                reply.Error(ex.Message);
                reply.Done(0x0002, 0xC1, 0, doneToken);
            }
        }

        static string Text(object value)
        {
            if (value is double d) return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (value is byte[] b) return Convert.ToBase64String(b);
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        // Rewrites only what SQLite lacks of T-SQL.
        public static string Rewrite(string sql)
        {
            // These patterns also match inside string literals and comments, so a literal such as
            // 'dbo.x' loses its prefix, which SQL Server would leave as written.
            sql = Regex.Replace(sql, @"(\[?\w+\]?\s*\.\s*)?\[?dbo\]?\s*\.\s*", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bSELECT\s+TOP\s+(\d+)\s+([^;]*)", "SELECT $2 LIMIT $1", RegexOptions.IgnoreCase);
        }
    }

    // One reply message, token by token, little-endian as TDS wants it.
    class Tokens
    {
        readonly MemoryStream data = new MemoryStream();

        public void Byte(int b) => data.WriteByte((byte)b);
        public void Bytes(params byte[] b) => data.Write(b, 0, b.Length);
        public void Short(int v) { Byte(v & 0xFF); Byte(v >> 8); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { Short(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarBytes(string s) { byte[] b = Encoding.Unicode.GetBytes(s); Short(b.Length); Bytes(b); }
        public byte[] ToArray() => data.ToArray();

        public void EnvChange(int type, string newValue, string oldValue)
        {
            Byte(0xE3);
            Short(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void Done(int status, int command, long rows, byte token)
        {
            Byte(token); Short(status); Short(command); Bytes(BitConverter.GetBytes(rows));
        }

        public void ColumnMetadata(SqliteDataReader reader)
        {
            Byte(0x81); Short(reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                Int(0); Short(0x0009); // user type; nullable, updatable unknown
                // Every column is described as nullable NVARCHAR and every value is sent as its
                // text, doubles in invariant form and blobs as Base64, so the client reads strings
                // where SQL Server would send the column's own type.
                Byte(0xE7); Short(8000); Bytes(0x09, 0x04, 0xD0, 0x00, 0x34);
                BVarChar(reader.GetName(i));
            }
        }

        public void Error(string message)
        {
            var body = new Tokens();
            body.Int(50000); body.Byte(1); body.Byte(16);
            body.UsVarChar(message); body.BVarChar("SQLEXPRESS"); body.BVarChar(""); body.Int(1);
            byte[] b = body.ToArray();
            Byte(0xAA); Short(b.Length); Bytes(b);
        }
    }
}
