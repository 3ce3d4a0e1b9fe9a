// Stand-in for SQL Server, for this suite, over MariaDB.
// TDS wire level: packets, the tokens the stand-in sends, and the data types of parameters (read)
// and result columns (written), as SqlClient (TDS 7.2-7.4) uses them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>The client's connection is gone (closed, reset, killed): the session ends without an answer.
    /// Only the client's socket raises it; an I/O error of a file or a child process is the request's error.</summary>
    class ClientGone : Exception
    {
        public ClientGone(Exception inner) : base("The client closed the connection.", inner) { }
    }

    /// <summary>TDS packet I/O on one socket.</summary>
    class TdsStream
    {
        readonly Stream _s;
        public int PacketSize = 4096;
        public static bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";
        public TdsStream(Stream s) { _s = s; }

        void ReadExact(byte[] b, int off, int n)
        {
            while (n > 0)
            {
                int r;
                try { r = _s.Read(b, off, n); }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { throw new ClientGone(e); }
                if (r <= 0) throw new ClientGone(null);
                off += r; n -= r;
            }
        }

        /// <summary>Reads one whole message (packets up to end-of-message); returns its type, -1 at end of stream.</summary>
        public int ReadMessage(out byte[] data, out byte firstStatus)
        {
            var ms = new MemoryStream();
            byte[] h = new byte[8];
            int type = -1; firstStatus = 0; bool first = true;
            while (true)
            {
                try { ReadExact(h, 0, 8); }
                catch (ClientGone) { data = null; return -1; }
                int len = (h[2] << 8) | h[3];
                if (len < 8) throw new ClientGone(new InvalidDataException("TDS packet of length " + len + "."));
                byte[] body = new byte[len - 8];
                ReadExact(body, 0, body.Length);
                ms.Write(body, 0, body.Length);
                if (first) { type = h[0]; firstStatus = h[1]; first = false; }
                if ((h[1] & 0x01) != 0) break;
            }
            data = ms.ToArray();
            return type;
        }

        public void WritePacket(byte type, byte[] buf, int off, int count, bool eom, ref byte packetId)
        {
            byte[] p = new byte[count + 8];
            p[0] = type; p[1] = (byte)(eom ? 1 : 0);
            p[2] = (byte)((count + 8) >> 8); p[3] = (byte)(count + 8);
            // The SPID field in bytes 4 and 5 is always zero here. SQL Server puts the session's
            // id there. The window byte is zero in both.
            p[4] = 0; p[5] = 0; p[6] = packetId++; p[7] = 0;
            Buffer.BlockCopy(buf, off, p, 8, count);
            if (Trace) Console.WriteLine("<< " + BitConverter.ToString(p));
            try { _s.Write(p, 0, p.Length); if (eom) _s.Flush(); }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { throw new ClientGone(e); }
        }
    }

    /// <summary>Little-endian writer of TDS token streams.</summary>
    class TdsWriter
    {
        public MemoryStream Ms = new MemoryStream();
        public void Byte(int b) { Ms.WriteByte((byte)b); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s ?? "")); }
        public void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); Ucs2(s); }
        public void UsVarChar(string s) { s = s ?? ""; if (s.Length > 32767) s = s.Substring(0, 32767); UShort(s.Length); Ucs2(s); }
        public byte[] ToArray() { return Ms.ToArray(); }
    }

    /// <summary>Streams a response (type 4) in packets of the agreed size; holds the last DONE back so
    /// that its MORE bit can be set when something follows.</summary>
    class TdsResponse
    {
        readonly TdsStream _ts;
        public TdsWriter W = new TdsWriter();
        byte _packetId = 1;
        int _pendingDoneToken = -1, _pendingStatus, _pendingCmd; long _pendingCount;
        public TdsResponse(TdsStream ts) { _ts = ts; }

        public TdsWriter Token()
        {
            FlushDone(true);
            Spill();
            return W;
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            FlushDone(true);
            _pendingDoneToken = token; _pendingStatus = status; _pendingCmd = curCmd; _pendingCount = count;
        }

        void FlushDone(bool more)
        {
            if (_pendingDoneToken < 0) return;
            W.Byte(_pendingDoneToken);
            W.UShort(_pendingStatus | (more ? 0x01 : 0));
            W.UShort(_pendingCmd);
            W.Long(_pendingCount);
            _pendingDoneToken = -1;
        }

        void Spill()
        {
            int max = _ts.PacketSize - 8;
            if (W.Ms.Length < max * 2) return;
            byte[] all = W.Ms.ToArray();
            int off = 0;
            while (all.Length - off > max) { _ts.WritePacket(4, all, off, max, false, ref _packetId); off += max; }
            W.Ms = new MemoryStream();
            W.Ms.Write(all, off, all.Length - off);
        }

        public void End()
        {
            if (_pendingDoneToken < 0) Done(0xFD, 0, 0, 0);
            FlushDone(false);
            int max = _ts.PacketSize - 8;
            byte[] all = W.Ms.ToArray();
            int off = 0;
            while (all.Length - off > max) { _ts.WritePacket(4, all, off, max, false, ref _packetId); off += max; }
            _ts.WritePacket(4, all, off, all.Length - off, true, ref _packetId);
            W.Ms = new MemoryStream();
        }
    }

    /// <summary>Little-endian reader of client messages.</summary>
    class TdsReader
    {
        public readonly byte[] B; public int Pos;
        public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
        public bool Eof { get { return Pos >= B.Length; } }
        public byte Byte() { return B[Pos++]; }
        public int UShort() { int v = B[Pos] | (B[Pos + 1] << 8); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Ucs2(Byte()); }
        public void SkipAllHeaders() { int total = BitConverter.ToInt32(B, Pos); Pos += total; }
    }

    /// <summary>TDS data type ids.</summary>
    static class T
    {
        public const byte NULL = 0x1F, INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38, DATETIM4 = 0x3A, FLT4 = 0x3B,
            MONEY = 0x3C, DATETIME = 0x3D, FLT8 = 0x3E, MONEY4 = 0x7A, INT8 = 0x7F,
            GUID = 0x24, INTN = 0x26, DECIMAL = 0x37, NUMERIC = 0x3F, BITN = 0x68, DECIMALN = 0x6A, NUMERICN = 0x6C,
            FLTN = 0x6D, MONEYN = 0x6E, DATETIMN = 0x6F, DATEN = 0x28, TIMEN = 0x29, DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B,
            CHAR = 0x2F, VARCHAR = 0x27, BINARY = 0x2D, VARBINARY = 0x25,
            BIGVARBIN = 0xA5, BIGVARCHR = 0xA7, BIGBINARY = 0xAD, BIGCHAR = 0xAF, NVARCHAR = 0xE7, NCHAR = 0xEF, XML = 0xF1, UDT = 0xF0,
            TEXT = 0x23, IMAGE = 0x22, NTEXT = 0x63, SSVARIANT = 0x62;
    }

    /// <summary>A TYPE_INFO: the type of a parameter, a result column or an output value.</summary>
    class TypeInfo
    {
        public byte Type; public int MaxLen; public byte Prec, Scale; public byte[] Collation;
        public bool Plp { get { return MaxLen == 0xFFFF && (Type == T.NVARCHAR || Type == T.BIGVARCHR || Type == T.BIGVARBIN || Type == T.XML); } }

        public static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static TypeInfo Read(TdsReader r)
        {
            var ti = new TypeInfo { Type = r.Byte() };
            switch (ti.Type)
            {
                case T.NULL: case T.INT1: case T.BIT: case T.INT2: case T.INT4: case T.DATETIM4: case T.FLT4:
                case T.MONEY: case T.DATETIME: case T.FLT8: case T.MONEY4: case T.INT8: case T.DATEN:
                    break;
                case T.GUID: case T.INTN: case T.BITN: case T.FLTN: case T.MONEYN: case T.DATETIMN:
                case T.CHAR: case T.VARCHAR: case T.BINARY: case T.VARBINARY:
                    ti.MaxLen = r.Byte(); break;
                case T.DECIMAL: case T.NUMERIC: case T.DECIMALN: case T.NUMERICN:
                    ti.MaxLen = r.Byte(); ti.Prec = r.Byte(); ti.Scale = r.Byte(); break;
                case T.TIMEN: case T.DATETIME2N: case T.DATETIMEOFFSETN:
                    ti.Scale = r.Byte(); break;
                case T.BIGVARBIN: case T.BIGBINARY:
                    ti.MaxLen = r.UShort(); break;
                case T.BIGVARCHR: case T.BIGCHAR: case T.NVARCHAR: case T.NCHAR:
                    ti.MaxLen = r.UShort(); ti.Collation = r.Bytes(5); break;
                case T.XML:
                    ti.MaxLen = 0xFFFF;
                    // The XML schema collection (database, owning schema and collection name) is
                    // read here and then dropped, so typed XML is never checked against a schema.
                    // SQL Server validates typed XML against its collection.
                    if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.Ucs2(r.UShort()); }
                    break;
                case T.TEXT: case T.NTEXT:
                    ti.MaxLen = r.Int(); ti.Collation = r.Bytes(5); break;
                case T.IMAGE: case T.SSVARIANT:
                    ti.MaxLen = r.Int(); break;
                default:
                    // Any type without a case above, UDT included, throws here. SQL Server accepts
                    // a UDT parameter's TYPE_INFO.
                    throw new NotSupportedException("TDS type 0x" + ti.Type.ToString("X2") + " is not handled by the stand-in");
            }
            return ti;
        }

        static Encoding CollationEncoding(byte[] coll)
        {
            int lcid = coll == null ? 0x804 : (coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16));
            int cp;
            // Only these few LCIDs get a code page of their own, and a missing collation counts as
            // 0x804, which is code page 936. Any other locale, and any SQL collation (a non-zero
            // sort id in byte 4), is read as code page 1252. SQL Server takes the code page from
            // the collation's locale or sort id.
            switch (lcid & 0xFFFF)
            {
                case 0x804: case 0x1004: cp = 936; break;
                case 0x404: case 0xC04: case 0x1404: cp = 950; break;
                case 0x411: cp = 932; break;
                case 0x412: cp = 949; break;
                default: cp = 1252; break;
            }
            if (coll != null && coll[4] != 0) cp = 1252;
            try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
        }

        static byte[] ReadPlp(TdsReader r)
        {
            long total = r.Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = r.Int();
                if (chunk == 0) break;
                ms.Write(r.B, r.Pos, chunk); r.Pos += chunk;
            }
            return ms.ToArray();
        }

        /// <summary>Reads one value of this type; DBNull.Value for NULL.</summary>
        public object ReadValue(TdsReader r)
        {
            switch (Type)
            {
                case T.NULL: return DBNull.Value;
                case T.INT1: return (int)r.Byte();
                case T.BIT: return r.Byte() != 0;
                case T.INT2: return (int)(short)r.UShort();
                case T.INT4: return r.Int();
                case T.INT8: return r.Long();
                case T.FLT4: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case T.FLT8: return BitConverter.ToDouble(r.Bytes(8), 0);
                case T.MONEY: return ReadMoney8(r);
                case T.MONEY4: return r.Int() / 10000m;
                case T.DATETIME: return ReadDateTime8(r);
                case T.DATETIM4: { int d = r.UShort(), m = r.UShort(); return Base1900.AddDays(d).AddMinutes(m); }
            }
            if (Type == T.DATEN || Type == T.TIMEN || Type == T.DATETIME2N || Type == T.DATETIMEOFFSETN)
            {
                int len = r.Byte();
                if (len == 0) return DBNull.Value;
                return ReadNewDate(r.Bytes(len));
            }
            if (Type == T.TEXT || Type == T.NTEXT || Type == T.IMAGE || Type == T.SSVARIANT)
            {
                int len = r.Int();
                if (len == -1 || (Type == T.SSVARIANT && len == 0)) return DBNull.Value;
                byte[] b = r.Bytes(len);
                if (Type == T.SSVARIANT) return ReadVariant(b);
                if (Type == T.IMAGE) return b;
                return Type == T.NTEXT ? Encoding.Unicode.GetString(b) : CollationEncoding(Collation).GetString(b);
            }
            if (Type == T.BIGVARBIN || Type == T.BIGBINARY || Type == T.BIGVARCHR || Type == T.BIGCHAR || Type == T.NVARCHAR || Type == T.NCHAR || Type == T.XML)
            {
                byte[] b;
                if (Plp) b = ReadPlp(r);
                else { int len = r.UShort(); b = len == 0xFFFF ? null : r.Bytes(len); }
                if (b == null) return DBNull.Value;
                if (Type == T.BIGVARBIN || Type == T.BIGBINARY) return b;
                if (Type == T.BIGVARCHR || Type == T.BIGCHAR) return CollationEncoding(Collation).GetString(b);
                return Encoding.Unicode.GetString(b);
            }
            // byte-length types
            int n = r.Byte();
            if (n == 0) return DBNull.Value;
            byte[] v = r.Bytes(n);
            switch (Type)
            {
                case T.GUID: return new Guid(v);
                case T.INTN:
                    if (n == 1) return (int)v[0];
                    if (n == 2) return (int)BitConverter.ToInt16(v, 0);
                    if (n == 4) return BitConverter.ToInt32(v, 0);
                    return BitConverter.ToInt64(v, 0);
                case T.BITN: return v[0] != 0;
                case T.FLTN: return n == 4 ? (double)BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                case T.MONEYN: return n == 4 ? BitConverter.ToInt32(v, 0) / 10000m : ReadMoney8(new TdsReader(v));
                case T.DATETIMN:
                    if (n == 4) return Base1900.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                    return ReadDateTime8(new TdsReader(v));
                case T.DECIMAL: case T.NUMERIC: case T.DECIMALN: case T.NUMERICN:
                    return ReadDecimal(v, Scale);
                case T.CHAR: case T.VARCHAR: return CollationEncoding(null).GetString(v);
                default: return v;
            }
        }

        static decimal ReadMoney8(TdsReader r)
        {
            long hi = (uint)r.Int(); long lo = (uint)r.Int();
            return ((hi << 32) | lo) / 10000m;
        }

        static DateTime ReadDateTime8(TdsReader r)
        {
            int days = r.Int(); uint ticks = (uint)r.Int();
            return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300.0));
        }

        static decimal ReadDecimal(byte[] v, int scale)
        {
            bool pos = v[0] == 1;
            var mag = new System.Numerics.BigInteger(v.AsSpan(1), isUnsigned: true, isBigEndian: false);
            decimal d = (decimal)mag;
            for (int i = 0; i < scale; i++) d /= 10m;
            return pos ? d : -d;
        }

        object ReadNewDate(byte[] b)
        {
            // date: 3 bytes of days since 0001-01-01; time: 3-5 bytes of 10^-scale seconds; offset: 2 bytes of minutes.
            Func<int, int, long> num = (off, len) => { long x = 0; for (int i = len - 1; i >= 0; i--) x = (x << 8) | b[off + i]; return x; };
            Func<long, TimeSpan> time = units => { long t = units; for (int i = Scale; i < 7; i++) t *= 10; return new TimeSpan(t); };
            switch (Type)
            {
                case T.DATEN: return DateTime.MinValue.AddDays(num(0, 3));
                case T.TIMEN: return time(num(0, b.Length));
                case T.DATETIME2N: return DateTime.MinValue.AddDays(num(b.Length - 3, 3)) + time(num(0, b.Length - 3));
                default:
                    {
                        // The offset is folded into a plain DateTime, so the result holds the
                        // shifted time and the offset itself is lost. SQL Server keeps a
                        // datetimeoffset value's offset.
                        DateTime utc = DateTime.MinValue.AddDays(num(b.Length - 5, 3)) + time(num(0, b.Length - 5));
                        short off = (short)num(b.Length - 2, 2);
                        return utc.AddMinutes(off);
                    }
            }
        }

        static object ReadVariant(byte[] b)
        {
            var r = new TdsReader(b);
            byte baseType = r.Byte(); int propLen = r.Byte();
            var ti = new TypeInfo { Type = baseType };
            switch (baseType)
            {
                case T.DECIMALN: case T.NUMERICN: ti.Prec = r.Byte(); ti.Scale = r.Byte(); break;
                case T.BIGVARCHR: case T.BIGCHAR: case T.NVARCHAR: case T.NCHAR: ti.Collation = r.Bytes(5); ti.MaxLen = r.UShort(); break;
                case T.BIGVARBIN: case T.BIGBINARY: ti.MaxLen = r.UShort(); break;
                case T.TIMEN: case T.DATETIME2N: case T.DATETIMEOFFSETN: ti.Scale = r.Byte(); break;
                default: r.Pos += propLen; break;
            }
            int dataLen = b.Length - r.Pos;
            byte[] data = r.Bytes(dataLen);
            switch (baseType)
            {
                case T.INT1: return (int)data[0];
                case T.BIT: return data[0] != 0;
                case T.INT2: return (int)BitConverter.ToInt16(data, 0);
                case T.INT4: return BitConverter.ToInt32(data, 0);
                case T.INT8: return BitConverter.ToInt64(data, 0);
                case T.FLT4: return (double)BitConverter.ToSingle(data, 0);
                case T.FLT8: return BitConverter.ToDouble(data, 0);
                case T.MONEY: return ReadMoney8(new TdsReader(data));
                case T.MONEY4: return BitConverter.ToInt32(data, 0) / 10000m;
                case T.DATETIME: return ReadDateTime8(new TdsReader(data));
                case T.DATETIM4: return Base1900.AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
                case T.GUID: return new Guid(data);
                case T.DECIMALN: case T.NUMERICN: return ReadDecimal(data, ti.Scale);
                case T.NVARCHAR: case T.NCHAR: return Encoding.Unicode.GetString(data);
                case T.BIGVARCHR: case T.BIGCHAR: return CollationEncoding(ti.Collation).GetString(data);
                default: return data;
            }
        }

        // ---- writing (result columns and output values) ----

        public void WriteInfo(TdsWriter w)
        {
            w.Byte(Type);
            switch (Type)
            {
                case T.INTN: case T.BITN: case T.FLTN: case T.DATETIMN: case T.GUID: case T.MONEYN:
                    w.Byte(MaxLen); break;
                case T.DECIMALN: case T.NUMERICN:
                    // The length byte is always 17, the largest size, whatever the precision, and
                    // WriteValue writes 17 for every value too. SQL Server sends 5, 9, 13 or 17 to
                    // match the precision.
                    w.Byte(17); w.Byte(Prec); w.Byte(Scale); break;
                case T.NVARCHAR: case T.NCHAR: case T.BIGVARCHR: case T.BIGCHAR:
                    w.UShort(MaxLen); w.Bytes(Collation ?? Tds.DefaultCollation); break;
                case T.BIGVARBIN: case T.BIGBINARY:
                    w.UShort(MaxLen); break;
                default:
                    throw new NotSupportedException("cannot describe TDS type 0x" + Type.ToString("X2"));
            }
        }

        /// <summary>Writes a value in this type (the value converted as SQL Server would).</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (Type)
            {
                case T.INTN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(MaxLen);
                    long l = Convert.ToInt64(v is bool ? ((bool)v ? 1 : 0) : v, System.Globalization.CultureInfo.InvariantCulture);
                    if (MaxLen == 1) w.Byte((int)l); else if (MaxLen == 2) w.UShort((int)l); else if (MaxLen == 4) w.Int((int)l); else w.Long(l);
                    return;
                case T.BITN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1); w.Byte(ToBool(v) ? 1 : 0); return;
                case T.FLTN:
                    if (isNull) { w.Byte(0); return; }
                    double d = Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
                    if (MaxLen == 4) { w.Byte(4); w.Bytes(BitConverter.GetBytes((float)d)); }
                    else { w.Byte(8); w.Bytes(BitConverter.GetBytes(d)); }
                    return;
                case T.MONEYN:
                    if (isNull) { w.Byte(0); return; }
                    long money = (long)Math.Round(Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture) * 10000m);
                    if (MaxLen == 4) { w.Byte(4); w.Int((int)money); }
                    else { w.Byte(8); w.Int((int)(money >> 32)); w.Int((int)money); }
                    return;
                case T.DATETIMN:
                    {
                        if (isNull) { w.Byte(0); return; }
                        DateTime dt = v is DateTime ? (DateTime)v : Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture);
                        // A date before 1753-01-01 is sent as NULL here. SQL Server rejects such a
                        // value as out of range for datetime.
                        if (dt < new DateTime(1753, 1, 1)) { w.Byte(0); return; }
                        TimeSpan span = dt - Base1900;
                        int days = (int)Math.Floor(span.TotalDays);
                        TimeSpan rest = dt - Base1900.AddDays(days);
                        uint ticks = (uint)Math.Round(rest.Ticks * 300.0 / 10000000.0);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Byte(8); w.Int(days); w.Int((int)ticks);
                        return;
                    }
                case T.GUID:
                    {
                        if (isNull) { w.Byte(0); return; }
                        Guid g = v is Guid ? (Guid)v : v is byte[] && ((byte[])v).Length == 16 ? new Guid((byte[])v) : Guid.Parse(Convert.ToString(v));
                        w.Byte(16); w.Bytes(g.ToByteArray()); return;
                    }
                case T.DECIMALN: case T.NUMERICN:
                    {
                        if (isNull) { w.Byte(0); return; }
                        decimal m = Convert.ToDecimal(v is bool ? ((bool)v ? 1 : 0) : v, System.Globalization.CultureInfo.InvariantCulture);
                        m = Math.Round(m, Scale, MidpointRounding.AwayFromZero);
                        var big = new System.Numerics.BigInteger(Math.Abs(m) * Pow10(Scale));
                        byte[] mag = new byte[16];
                        byte[] raw = big.ToByteArray(isUnsigned: true, isBigEndian: false);
                        Buffer.BlockCopy(raw, 0, mag, 0, Math.Min(16, raw.Length));
                        w.Byte(17); w.Byte(m < 0 ? 0 : 1); w.Bytes(mag);
                        return;
                    }
                case T.NVARCHAR: case T.NCHAR: case T.BIGVARCHR: case T.BIGCHAR:
                    {
                        byte[] b = isNull ? null : Encoding.Unicode.GetBytes(ToText(v));
                        if (Type == T.BIGVARCHR || Type == T.BIGCHAR) b = isNull ? null : CollationEncoding(Collation).GetBytes(ToText(v));
                        WriteVar(w, b);
                        return;
                    }
                case T.BIGVARBIN: case T.BIGBINARY:
                    {
                        byte[] b = isNull ? null : v is byte[] ? (byte[])v : v is Guid ? ((Guid)v).ToByteArray() : Encoding.UTF8.GetBytes(ToText(v));
                        WriteVar(w, b);
                        return;
                    }
            }
            throw new NotSupportedException("cannot write TDS type 0x" + Type.ToString("X2"));
        }

        void WriteVar(TdsWriter w, byte[] b)
        {
            if (Plp)
            {
                if (b == null) { w.Long(-1); return; }
                w.Long(b.Length);
                if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                w.Int(0);
                return;
            }
            if (b == null) { w.UShort(0xFFFF); return; }
            if (b.Length > MaxLen) Array.Resize(ref b, MaxLen);
            w.UShort(b.Length); w.Bytes(b);
        }

        static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }

        static bool ToBool(object v)
        {
            if (v is bool) return (bool)v;
            // Only "1" and "true" count as true, so a string such as "2" gives false here. SQL
            // Server converts any non-zero numeric string to bit 1.
            if (v is string) { string s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
            if (v is byte[]) { foreach (byte x in (byte[])v) if (x != 0) return true; return false; }
            return Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture) != 0;
        }

        public static string ToText(object v)
        {
            // Dates become yyyy-MM-dd HH:mm:ss.fff text here. SQL Server's default style for
            // converting datetime to text uses a month-name form instead.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            if (v is IFormattable) return ((IFormattable)v).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToString(v);
        }
    }

    static class Tds
    {
        /// <summary>Chinese_PRC_CI_AS (LCID 0x804, code page 936), the suite's server collation.</summary>
        public static readonly byte[] DefaultCollation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        public static void EnvChange(TdsResponse resp, int type, string newVal, string oldVal)
        {
            var t = new TdsWriter();
            t.Byte(type); t.BVarChar(newVal); t.BVarChar(oldVal);
            byte[] b = t.ToArray();
            var w = resp.Token(); w.Byte(0xE3); w.UShort(b.Length); w.Bytes(b);
        }

        public static void EnvChangeBytes(TdsResponse resp, int type, byte[] newVal, byte[] oldVal)
        {
            var t = new TdsWriter();
            t.Byte(type);
            t.Byte(newVal == null ? 0 : newVal.Length); if (newVal != null) t.Bytes(newVal);
            t.Byte(oldVal == null ? 0 : oldVal.Length); if (oldVal != null) t.Bytes(oldVal);
            byte[] b = t.ToArray();
            var w = resp.Token(); w.Byte(0xE3); w.UShort(b.Length); w.Bytes(b);
        }

        /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
        public static void Message(TdsResponse resp, bool error, int number, int state, int cls, string text, string server, string proc, int line)
        {
            var t = new TdsWriter();
            t.Int(number); t.Byte(state); t.Byte(cls); t.UsVarChar(text); t.BVarChar(server); t.BVarChar(proc ?? ""); t.Int(line);
            byte[] b = t.ToArray();
            var w = resp.Token(); w.Byte(error ? 0xAA : 0xAB); w.UShort(b.Length); w.Bytes(b);
        }
    }
}
