// Stand-in for Microsoft SQL Server: a small TDS endpoint on 127.0.0.1 that Mono's System.Data.SqlClient
// connects to, keeping the data in a SQLite file. Usage: mono SqlServerStandIn.exe <port> <file.sqlite>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        static readonly object LogLock = new object();
        static int _nextSpid = 51;

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <port> <file.sqlite>");
                return 2;
            }
            string file = Path.GetFullPath(args[1]);
            SqliteEngine.Prepare(file);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log(0, "SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int spid = Interlocked.Increment(ref _nextSpid);
                var thread = new Thread(() => new Session(client, file, spid).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public static void Log(int spid, string text)
        {
            lock (LogLock)
            {
                Console.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, spid, text);
                Console.Out.Flush();
            }
        }
    }

    /// <summary>One client connection: PRELOGIN, LOGIN7, then SQL batches, RPC calls and transaction requests.</summary>
    class Session
    {
        readonly TcpClient _client;
        readonly string _file;
        readonly int _spid;
        TdsPackets _packets;
        SqliteEngine _engine;
        long _transactionId;

        public Session(TcpClient client, string file, int spid) { _client = client; _file = file; _spid = spid; }

        public void Run()
        {
            try
            {
                using (_client)
                {
                    _packets = new TdsPackets(_client.GetStream());
                    _packets.Spid = (ushort)_spid;
                    while (true)
                    {
                        byte[] payload;
                        byte status;
                        int type = _packets.Read(out payload, out status);
                        if (type < 0) break;
                        if ((status & 0x08) != 0 && _engine != null) _engine.Reset();
                        switch (type)
                        {
                            case TdsPackets.PreLogin: PreLogin(); break;
                            case TdsPackets.Login7: Login(payload); break;
                            case TdsPackets.SqlBatch: Batch(payload); break;
                            case TdsPackets.Rpc: Rpc(payload); break;
                            case TdsPackets.TransactionManager: Transaction(payload); break;
                            case TdsPackets.Attention:      // Mono's SqlClient sends it after the reply: acknowledge
                                var w = new TdsWriter();
                                w.Done(TdsWriter.TokDone, TdsWriter.DoneAttn, 0, 0);
                                Send(w);
                                break;
                            default:
                                Program.Log(_spid, string.Format("unsupported message type 0x{0:X2}, closing", type));
                                return;
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Program.Log(_spid, "connection failed: " + e); }
            finally
            {
                if (_engine != null) _engine.Dispose();
                Program.Log(_spid, "disconnected");
            }
        }

        void Send(TdsWriter w) { _packets.Write(TdsPackets.Reply, w.ToArray()); }

        /// <summary>
        /// The client's PRELOGIN options are not read, and the reply offers no encryption (2),
        /// where SQL Server can negotiate TLS.
        /// </summary>
        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS (off), terminator
            var data = new List<byte[]>
            {
                new byte[] { 11, 0, 0x08, 0x34, 0, 0 },
                new byte[] { 2 },
                new byte[] { 0 },
                new byte[0],
                new byte[] { 0 },
            };
            var w = new TdsWriter();
            int offset = data.Count * 5 + 1;
            for (int i = 0; i < data.Count; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(data[i].Length >> 8)); w.Byte((byte)data[i].Length);
                offset += data[i].Length;
            }
            w.Byte(0xFF);
            foreach (var d in data) w.Raw(d);
            Send(w);
        }

        /// <summary>
        /// Any user name and password are accepted: the password field is never read, where SQL
        /// Server authenticates the login.
        /// </summary>
        void Login(byte[] p)
        {
            uint tdsVersion = BitConverter.ToUInt32(p, 4);
            int packetSize = BitConverter.ToInt32(p, 8);
            string user = Field(p, 40), database = Field(p, 68);
            if (string.IsNullOrEmpty(database)) database = "master";
            packetSize = Math.Max(512, Math.Min(32767, packetSize <= 0 ? 4096 : packetSize));
            Program.Log(_spid, string.Format("login user={0} database={1} tds=0x{2:X8} packet={3}", user, database, tdsVersion, packetSize));
            _engine = new SqliteEngine(_file, database, _spid);
            var w = new TdsWriter();
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            // The acknowledged TDS version is the client's own, capped at 7.4 (0x74000004).
            w.LoginAck(Math.Min(tdsVersion, 0x74000004u), "Microsoft SQL Server");
            w.EnvChange(4, packetSize.ToString(), _packets.PacketSize.ToString());
            w.Done(TdsWriter.TokDone, 0, 0, 0);
            Send(w);
            _packets.PacketSize = packetSize;
        }

        static string Field(byte[] p, int at)
        {
            int offset = BitConverter.ToUInt16(p, at), length = BitConverter.ToUInt16(p, at + 2);
            return Encoding.Unicode.GetString(p, offset, length * 2);
        }

        void Batch(byte[] payload)
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(payload, r.Pos, payload.Length - r.Pos);
            var w = new TdsWriter();
            if (_engine.Run(sql, new List<TdsParam>(), w, false))
                w.Done(TdsWriter.TokDone, _engine.InTransaction ? TdsWriter.DoneInXact : (ushort)0, 0, 0);
            else
                w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
            Send(w);
        }

        void Rpc(byte[] payload)
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            var w = new TdsWriter();
            while (!r.AtEnd)
            {
                string proc;
                int nameLength = r.UShort();
                if (nameLength == 0xFFFF)
                {
                    int id = r.UShort();
                    // Only sp_executesql (id 10) runs; any other procedure, by id or by name,
                    // answers error 2812, where SQL Server runs its system procedures such as
                    // sp_prepare and sp_execute.
                    proc = id == 10 ? "sp_executesql" : "#proc" + id;
                }
                else proc = r.Unicode(nameLength);
                r.UShort();                           // option flags
                var args = new List<TdsParam>();
                while (!r.AtEnd)
                {
                    byte next = payload[r.Pos];
                    if (next == 0x80 || next == 0xFF || next == 0xFE) { r.Pos++; break; }
                    args.Add(r.Param());
                }
                bool ok;
                // The second argument, sp_executesql's parameter declaration list, is skipped, and
                // the parameters after it are passed on as sent.
                if (string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0)
                    ok = _engine.Run(System.Convert.ToString(args[0].Value), args.GetRange(Math.Min(2, args.Count), args.Count - Math.Min(2, args.Count)), w, true);
                else
                {
                    Program.Log(_spid, "rpc " + proc + ": unknown procedure");
                    w.Message(true, 2812, 62, 16, string.Format("Could not find stored procedure '{0}'.", proc), "STANDIN", 1);
                    ok = false;
                }
                if (ok) w.ReturnStatus(0);
                w.Done(TdsWriter.TokDoneProc, ok ? (ushort)0 : TdsWriter.DoneError, 0, 0);
            }
            Send(w);
        }

        void Transaction(byte[] payload)
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            // Only the request type is read. The isolation level and name that a begin request
            // carries are ignored, and request types other than begin, commit, rollback and save
            // answer an error.
            int request = r.UShort();
            var w = new TdsWriter();
            string error = null;
            byte[] none = new byte[0];
            try
            {
                switch (request)
                {
                    case 5:                           // TM_BEGIN_XACT
                        _engine.Execute("BEGIN IMMEDIATE");
                        _transactionId++;
                        w.EnvChange(8, BitConverter.GetBytes(_transactionId), none);
                        break;
                    case 7:                           // TM_COMMIT_XACT
                        _engine.Execute("COMMIT");
                        w.EnvChange(9, none, BitConverter.GetBytes(_transactionId));
                        break;
                    case 8:                           // TM_ROLLBACK_XACT (to a savepoint when named)
                        {
                            string name = r.BVarChar();
                            if (name.Length > 0) _engine.Execute("ROLLBACK TO \"" + name.Replace("\"", "\"\"") + "\"");
                            else
                            {
                                _engine.Execute("ROLLBACK");
                                w.EnvChange(10, none, BitConverter.GetBytes(_transactionId));
                            }
                        }
                        break;
                    case 9:                           // TM_SAVE_XACT
                        _engine.Execute("SAVEPOINT \"" + r.BVarChar().Replace("\"", "\"\"") + "\"");
                        break;
                    default:
                        error = "transaction request " + request + " is not supported by the stand-in";
                        break;
                }
            }
            catch (Exception e) { error = e.Message; }
            Program.Log(_spid, "transaction request " + request + (error == null ? "" : ": " + error));
            if (error != null) w.Message(true, 3902, 1, 16, error, "STANDIN", 1);
            w.Done(TdsWriter.TokDone, error == null ? (ushort)0 : TdsWriter.DoneError, 0, 0);
            Send(w);
        }
    }
}
