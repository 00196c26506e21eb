// Stand-in for Microsoft SQL Server: the TDS (MS-TDS 7.x) side of the stand-in server.
// Packet framing, reading request payloads (LOGIN7, SQL batch, RPC parameters) and writing response tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads and writes whole TDS messages (one or more 8-byte-header packets).</summary>
    public class TdsPackets
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06,
            TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;

        readonly Stream _stream;
        public int PacketSize = 4096;
        /// <summary>
        /// Every packet carries this fixed session id, 51 by default, unless a caller changes it;
        /// SQL Server gives each connection its own id.
        /// </summary>
        public ushort Spid = 51;

        public TdsPackets(Stream stream) { _stream = stream; }

        /// <summary>Reads one message; returns its type, or -1 when the client has gone.
        /// status carries the first packet's status bits (RESETCONNECTION etc.).</summary>
        public int Read(out byte[] payload, out byte status)
        {
            var body = new MemoryStream();
            payload = null;
            status = 0;
            int type = -1;
            var header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8)) return -1;
                if (type < 0) { type = header[0]; status = header[1]; }
                int length = (header[2] << 8) | header[3];
                var data = new byte[Math.Max(0, length - 8)];
                if (!ReadFully(data, data.Length)) return -1;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            payload = body.ToArray();
            return type;
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = _stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        public void Write(byte type, byte[] payload)
        {
            int max = PacketSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(Spid >> 8);
                packet[5] = (byte)Spid;
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            _stream.Flush();
        }
    }

    /// <summary>One parameter of an RPC call, already decoded to a .NET value (DBNull for NULL).</summary>
    public class TdsParam
    {
        public string Name;
        public object Value;
        public bool Output;
    }

    /// <summary>Cursor over a request payload (little-endian values, UCS-2 strings).</summary>
    public class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        public static readonly Encoding Ansi = GetAnsi();

        public TdsReader(byte[] payload, int pos = 0) { _b = payload; Pos = pos; }

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1252); } catch { return Encoding.GetEncoding(28591); }
        }

        public bool AtEnd { get { return Pos >= _b.Length; } }
        public byte Byte() { return _b[Pos++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(Byte()); }
        public string UsVarChar() { return Unicode(UShort()); }

        /// <summary>Skips the ALL_HEADERS block that starts SQL batch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            int total = BitConverter.ToInt32(_b, Pos);
            if (total >= 4 && total <= _b.Length - Pos) Pos += total;
        }

        /// <summary>Reads one RPC parameter: name, status flags, TYPE_INFO and value.</summary>
        public TdsParam Param()
        {
            var p = new TdsParam();
            p.Name = BVarChar();
            p.Output = (Byte() & 0x01) != 0;
            p.Value = TypedValue();
            return p;
        }

        object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                // fixed-length types
                case 0x1F: return DBNull.Value;
                case 0x30: return (int)Byte();
                case 0x32: return Byte() != 0;
                case 0x34: return (int)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return Int();
                case 0x7F: return Long();
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3D: return DateTime8();
                case 0x3A: return DateTime4();
                case 0x3C: return Money(8);
                case 0x7A: return Money(4);
                // byte-length types
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        Byte();                       // max length
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        switch (type)
                        {
                            case 0x68: return Byte() != 0;
                            case 0x24: return new Guid(Bytes(16));
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                            case 0x6E: return Money(len);
                            case 0x6F: return len == 4 ? DateTime4() : DateTime8();
                            default:
                                if (len == 1) return (int)Byte();
                                if (len == 2) return (int)BitConverter.ToInt16(Bytes(2), 0);
                                if (len == 4) return Int();
                                return Long();
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); Byte();
                        int scale = Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        bool positive = Byte() == 1;
                        var mag = new byte[16];
                        Buffer.BlockCopy(_b, Pos, mag, 0, len - 1);
                        Pos += len - 1;
                        var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, (byte)scale);
                        return d;
                    }
                case 0x28:
                    {
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        return new DateTime(1, 1, 1).AddDays(Int24());
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = new byte[8];
                        Buffer.BlockCopy(_b, Pos, tb, 0, timeLen);
                        Pos += timeLen;
                        long ticks = BitConverter.ToInt64(tb, 0);
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        if (type == 0x29) return new DateTime(1900, 1, 1).AddTicks(ticks);
                        var dt = new DateTime(1, 1, 1).AddDays(Int24()).AddTicks(ticks);
                        // The offset is added to the stored UTC time and then dropped, so the
                        // value comes back as a plain DateTime with no offset; SQL Server keeps
                        // the offset as part of a datetimeoffset value.
                        if (type == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(Bytes(2), 0)); // stored as UTC: show local time of the offset
                        return dt;
                    }
                // ushort-length types (or PLP when the max length is 0xFFFF)
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int max = UShort();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) Bytes(5);           // collation
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else
                        {
                            int len = UShort();
                            data = len == 0xFFFF ? null : Bytes(len);
                        }
                        return Decode(type, data);
                    }
                // int-length types (text, ntext, image)
                case 0x23: case 0x63: case 0x22:
                    {
                        Int();
                        if (type != 0x22) Bytes(5);
                        int len = Int();
                        byte[] data = len == -1 ? null : Bytes(len);
                        return Decode(type, data);
                    }
                case 0xF1:
                    {
                        if (Byte() != 0) { BVarChar(); BVarChar(); UsVarChar(); }
                        return Decode(0xE7, Plp());
                    }
                default:
                    throw new NotSupportedException(string.Format("parameter type 0x{0:X2} is not supported by the stand-in", type));
            }
        }

        static object Decode(byte type, byte[] data)
        {
            if (data == null) return DBNull.Value;
            switch (type)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(data);
                default: return data;
            }
        }

        byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(_b, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        int Int24() { int v = _b[Pos] | (_b[Pos + 1] << 8) | (_b[Pos + 2] << 16); Pos += 3; return v; }

        DateTime DateTime8()
        {
            int days = Int();
            uint ticks300 = UInt();
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks300 / 0.3));
        }

        DateTime DateTime4()
        {
            int days = UShort();
            int minutes = UShort();
            return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
        }

        decimal Money(int len)
        {
            long v = len == 4 ? Int() : ((long)Int() << 32) | UInt();
            return v / 10000m;
        }
    }

    /// <summary>The SQL Server type a result column is sent as.</summary>
    public enum TdsKind { Int, Bit, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

    public class TdsColumn
    {
        public string Name;
        public TdsKind Kind;
        public int Size = 4;        // bytes of Int (1, 2, 4, 8) and Float (4, 8)
        public byte Precision = 38, Scale;
    }

    /// <summary>Builds a response message from tokens.</summary>
    public class TdsWriter
    {
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10, DoneAttn = 0x20;
        public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case/kana/width-insensitive, sort id 52 (code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly MemoryStream _ms = new MemoryStream();
        readonly BinaryWriter _w;

        public TdsWriter() { _w = new BinaryWriter(_ms); }

        public byte[] ToArray() { _w.Flush(); return _ms.ToArray(); }
        public long Length { get { _w.Flush(); return _ms.Length; } }

        public void Byte(byte v) { _w.Write(v); }
        public void UShort(int v) { _w.Write((ushort)v); }
        public void Int(int v) { _w.Write(v); }
        public void Raw(byte[] v) { _w.Write(v); }
        void Unicode(string s) { _w.Write(Encoding.Unicode.GetBytes(s ?? "")); }
        public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Unicode(s); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Unicode(s); }

        /// <summary>Byte length of a string written as B_VARCHAR.</summary>
        static int BLen(string s) { return 1 + 2 * (s ?? "").Length; }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            _w.Write(count);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void Message(bool error, int number, byte state, byte severity, string text, string server, int line)
        {
            Byte(error ? (byte)0xAA : (byte)0xAB);
            UShort(4 + 1 + 1 + 2 + 2 * text.Length + BLen(server) + BLen("") + 4);
            Int(number);
            Byte(state);
            Byte(severity);
            UsVarChar(text);
            BVarChar(server);
            // The procedure name is always sent empty here, whereas SQL Server names the procedure
            // in which the message was raised.
            BVarChar("");
            Int(line);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(1 + BLen(newValue) + BLen(oldValue));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length);
            Raw(newValue);
            Byte((byte)oldValue.Length);
            Raw(oldValue);
        }

        public void LoginAck(uint tdsVersion, string progName)
        {
            Byte(0xAD);
            UShort(1 + 4 + BLen(progName) + 4);
            Byte(1);                                  // SQL_TSQL
            Byte((byte)(tdsVersion >> 24)); Byte((byte)(tdsVersion >> 16));
            Byte((byte)(tdsVersion >> 8)); Byte((byte)tdsVersion);
            BVarChar(progName);
            // The server version is the same whatever TDS version was agreed, unlike SQL Server,
            // which reports its own build.
            Byte(11); Byte(0); Byte(0x08); Byte(0x34); // version 11.0.2100
        }

        public void ColMetadata(IList<TdsColumn> cols)
        {
            Byte(0x81);
            UShort(cols.Count);
            foreach (var c in cols)
            {
                Int(0);                               // user type
                // Every result column is marked nullable here, whereas SQL Server marks NOT NULL
                // columns as not nullable.
                UShort(0x0001 | 0x0008);              // nullable, updatability unknown
                switch (c.Kind)
                {
                    case TdsKind.Int: Byte(0x26); Byte((byte)c.Size); break;
                    case TdsKind.Bit: Byte(0x68); Byte(1); break;
                    case TdsKind.Float: Byte(0x6D); Byte((byte)c.Size); break;
                    // Decimal columns always use the 17-byte length whatever the precision; SQL
                    // Server sends 5, 9, 13 or 17 bytes according to the precision.
                    case TdsKind.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                    case TdsKind.DateTime: Byte(0x6F); Byte(8); break;
                    case TdsKind.Guid: Byte(0x24); Byte(16); break;
                    // Text and binary columns are always sent as nvarchar(max) or varbinary(max)
                    // in PLP chunks, and text columns always carry this one collation; SQL Server
                    // sends each column's declared length and its own collation.
                    case TdsKind.NVarChar: Byte(0xE7); UShort(0xFFFF); Raw(Collation); break;
                    case TdsKind.VarBinary: Byte(0xA5); UShort(0xFFFF); break;
                }
                BVarChar(c.Name);
            }
        }

        /// <summary>Writes one ROW token; each value is already converted by Convert() below.</summary>
        public void Row(IList<TdsColumn> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                object v = values[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Kind)
                {
                    case TdsKind.Int:
                        if (isNull) { Byte(0); break; }
                        Byte((byte)c.Size);
                        long l = (long)v;
                        if (c.Size == 1) Byte((byte)l);
                        else if (c.Size == 2) _w.Write((short)l);
                        else if (c.Size == 4) _w.Write((int)l);
                        else _w.Write(l);
                        break;
                    case TdsKind.Bit:
                        if (isNull) { Byte(0); break; }
                        Byte(1); Byte((bool)v ? (byte)1 : (byte)0);
                        break;
                    case TdsKind.Float:
                        if (isNull) { Byte(0); break; }
                        Byte((byte)c.Size);
                        if (c.Size == 4) _w.Write((float)(double)v); else _w.Write((double)v);
                        break;
                    case TdsKind.Decimal:
                        if (isNull) { Byte(0); break; }
                        {
                            decimal d = (decimal)v;
                            decimal unscaled = decimal.Truncate(Math.Round(Math.Abs(d) * Pow10(c.Scale)));
                            int[] bits = decimal.GetBits(unscaled);
                            Byte(17);
                            Byte(d < 0 ? (byte)0 : (byte)1);
                            Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                        }
                        break;
                    case TdsKind.DateTime:
                        if (isNull) { Byte(0); break; }
                        {
                            DateTime dt = (DateTime)v;
                            int days = (int)Math.Floor((dt.Date - Base1900).TotalDays);
                            long ticks300 = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                            if (ticks300 >= 25920000) { days++; ticks300 = 0; }
                            Byte(8); Int(days); _w.Write((uint)ticks300);
                        }
                        break;
                    case TdsKind.Guid:
                        if (isNull) { Byte(0); break; }
                        Byte(16); Raw(((Guid)v).ToByteArray());
                        break;
                    case TdsKind.NVarChar:
                    case TdsKind.VarBinary:
                        if (isNull) { _w.Write(0xFFFFFFFFFFFFFFFF); break; }
                        {
                            byte[] data = c.Kind == TdsKind.NVarChar ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                            _w.Write((ulong)data.Length);
                            if (data.Length > 0) { Int(data.Length); Raw(data); }
                            Int(0);
                        }
                        break;
                }
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        /// <summary>Converts a value read from SQLite to the .NET type Row() writes for the column's kind.</summary>
        public static object Convert(TdsColumn c, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            switch (c.Kind)
            {
                case TdsKind.Int:
                    if (v is string) return (long)decimal.Parse((string)v, NumberStyles.Float, inv);
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (v is DateTime || v is Guid || v is byte[]) throw new InvalidCastException("Conversion failed for column " + c.Name);
                    return System.Convert.ToInt64(v, inv);
                case TdsKind.Bit:
                    if (v is string)
                    {
                        string s = ((string)v).Trim();
                        if (string.Equals(s, "true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (string.Equals(s, "false", StringComparison.OrdinalIgnoreCase)) return false;
                        return decimal.Parse(s, NumberStyles.Float, inv) != 0;
                    }
                    return System.Convert.ToDouble(v, inv) != 0;
                case TdsKind.Float:
                    return System.Convert.ToDouble(v, inv);
                case TdsKind.Decimal:
                    if (v is string) return decimal.Parse((string)v, NumberStyles.Float, inv);
                    return System.Convert.ToDecimal(v, inv);
                case TdsKind.DateTime:
                    if (v is DateTime) return v;
                    if (v is string) return ParseDate((string)v);
                    throw new InvalidCastException("Conversion failed when converting to datetime in column " + c.Name);
                case TdsKind.Guid:
                    if (v is Guid) return v;
                    if (v is byte[]) return new Guid((byte[])v);
                    return new Guid(v.ToString());
                case TdsKind.VarBinary:
                    if (v is byte[]) return v;
                    if (v is Guid) return ((Guid)v).ToByteArray();
                    return Encoding.UTF8.GetBytes(System.Convert.ToString(v, inv));
                default:
                    if (v is DateTime) return FormatDate((DateTime)v);
                    if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
                    if (v is bool) return (bool)v ? "1" : "0";
                    if (v is Guid) return ((Guid)v).ToString("D").ToUpperInvariant();
                    return System.Convert.ToString(v, inv);
            }
        }

        /// <summary>How dates are kept in the SQLite file: ISO text that sorts and compares as text.</summary>
        public static string FormatDate(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }

        public static DateTime ParseDate(string s)
        {
            DateTime d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            throw new FormatException("Conversion failed when converting date and/or time from character string: " + s);
        }
    }
}
