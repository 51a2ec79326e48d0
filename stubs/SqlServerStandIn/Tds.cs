// Stand-in for Microsoft SQL Server: the TDS 7.4 wire format (packets, the tokens of a reply, RPC parameter values)
// as far as Mono's System.Data.SqlClient uses it.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>A whole client message: the packets up to EOM joined, with the status of its first packet.</summary>
sealed class Message
{
	public byte Type, Status;
	public byte[] Data;
}

/// <summary>A value the client sent: an RPC parameter, typed for Npgsql.</summary>
sealed class Param
{
	public string Name = "";
	public bool Output;
	public object Value;
	public NpgsqlDbType Type;
}

static class Packets
{
	/// <summary>Reads one message; null when the client has closed the socket.</summary>
	public static async Task<Message> Read(NetworkStream s)
	{
		var header = new byte[8];
		var body = new MemoryStream();
		Message m = null;
		while (true)
		{
			if (!await Fill(s, header)) return null;
			int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
			var part = new byte[Math.Max(0, len - 8)];
			if (!await Fill(s, part)) return null;
			m ??= new Message { Type = header[0], Status = header[1] };
			body.Write(part);
			if ((header[1] & 0x01) != 0) break;
		}
		m.Data = body.ToArray();
		return m;
	}

	static async Task<bool> Fill(NetworkStream s, byte[] buf)
	{
		int got = 0;
		while (got < buf.Length)
		{
			int n = await s.ReadAsync(buf.AsMemory(got));
			if (n == 0) return false;
			got += n;
		}
		return true;
	}

	/// <summary>Sends a reply (type 4) split into packets of the negotiated size.</summary>
	public static async Task Write(NetworkStream s, byte[] data, int packetSize, byte type = 4)
	{
		int chunk = packetSize - 8, off = 0;
		byte id = 1;
		var buf = new MemoryStream();
		do
		{
			int n = Math.Min(chunk, data.Length - off);
			bool last = off + n >= data.Length;
			buf.WriteByte(type);
			buf.WriteByte((byte)(last ? 1 : 0));
			buf.WriteByte((byte)((n + 8) >> 8));
			buf.WriteByte((byte)(n + 8));
			buf.Write([0, 0, id++, 0]);
			buf.Write(data, off, n);
			off += n;
		} while (off < data.Length);
		await s.WriteAsync(buf.ToArray());
	}
}

/// <summary>Reads the little-endian fields of a request body.</summary>
sealed class TdsReader(byte[] d, int pos = 0)
{
	public int Pos = pos;
	public bool End => Pos >= d.Length;
	public byte U8() => d[Pos++];
	public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
	public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
	public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
	public byte[] Bytes(int n) { var v = d.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
	public string Ucs2(int chars) { var v = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return v; }
	public string BVarChar() => Ucs2(U8());

	/// <summary>Skips ALL_HEADERS, which starts every batch, RPC and transaction-manager request.</summary>
	public void SkipAllHeaders() { int len = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += len; }

	byte[] Plp()
	{
		ulong total = U64();
		if (total == ulong.MaxValue) return null;
		var ms = new MemoryStream();
		for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
		return ms.ToArray();
	}

	/// <summary>Reads TYPE_INFO and the value of one RPC parameter.</summary>
	public (object, NpgsqlDbType) TypedValue()
	{
		byte t = U8();
		switch (t)
		{
			case 0x30: return (U8(), NpgsqlDbType.Smallint);
			case 0x34: return (Fixed(2), NpgsqlDbType.Smallint);
			case 0x38: return (Fixed(4), NpgsqlDbType.Integer);
			case 0x7F: return (Fixed(8), NpgsqlDbType.Bigint);
			case 0x32: return (U8() != 0, NpgsqlDbType.Boolean);
			case 0x3B: return (BitConverter.ToSingle(Bytes(4)), NpgsqlDbType.Real);
			case 0x3E: return (BitConverter.ToDouble(Bytes(8)), NpgsqlDbType.Double);
			case 0x3D: return (DateTime(8), NpgsqlDbType.Timestamp);
			case 0x3A: return (DateTime(4), NpgsqlDbType.Timestamp);
			case 0x3C: return (Money(8), NpgsqlDbType.Numeric);
			case 0x7A: return (Money(4), NpgsqlDbType.Numeric);
		}
		int max = t is 0x28 ? 0 : t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD ? U16() : t is 0x23 or 0x63 or 0x22 ? I32() : U8();
		byte prec = 0, scale = 0;
		if (t is 0x6A or 0x6C) { prec = U8(); scale = U8(); }
		// The collation is skipped. Non-Unicode text is then always read as Latin-1, where SQL
		// Server would use the code page of the collation that was sent.
		if (t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x23 or 0x63) Pos += 5; // collation
		if (t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD or 0x23 or 0x63 or 0x22)
		{
			byte[] raw;
			if (t is 0x23 or 0x63 or 0x22) { int n = I32(); raw = n == -1 ? null : Bytes(n); }
			else if (max == 0xFFFF) raw = Plp();
			else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
			if (t is 0xA5 or 0xAD or 0x22) return (raw, NpgsqlDbType.Bytea);
			var enc = t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Encoding.Latin1;
			return (raw == null ? null : enc.GetString(raw), NpgsqlDbType.Unknown);
		}
		int len = U8();
		switch (t)
		{
			case 0x26:
				var it = max switch { 8 => NpgsqlDbType.Bigint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Smallint };
				return (len == 0 ? null : len == 1 ? (short)U8() : Fixed(len), it);
			case 0x68: return (len == 0 ? null : U8() != 0, NpgsqlDbType.Boolean);
			case 0x6D:
				return len == 0 ? (null, max == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double)
					: len == 4 ? (BitConverter.ToSingle(Bytes(4)), NpgsqlDbType.Real) : (BitConverter.ToDouble(Bytes(8)), NpgsqlDbType.Double);
			case 0x6E: return (len == 0 ? null : Money(len), NpgsqlDbType.Numeric);
			case 0x6F: return (len == 0 ? null : DateTime(len), NpgsqlDbType.Timestamp);
			case 0x6A: case 0x6C:
				if (len == 0) return (null, NpgsqlDbType.Numeric);
				bool pos = U8() == 1;
				var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
				var dec = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
				return (pos ? dec : -dec, NpgsqlDbType.Numeric);
			case 0x24: return (len == 0 ? null : new Guid(Bytes(16)), NpgsqlDbType.Uuid);
			case 0x28: return (len == 0 ? null : Date(), NpgsqlDbType.Date);
			case 0x29: return (len == 0 ? null : Time(len, max), NpgsqlDbType.Time);
			case 0x2A:
				if (len == 0) return (null, NpgsqlDbType.Timestamp);
				var tm = Time(len - 3, max);
				return (Date().Add(tm), NpgsqlDbType.Timestamp);
			case 0x2B:
				if (len == 0) return (null, NpgsqlDbType.TimestampTz);
				var utc = Time(len - 5, max);
				var dt = Date().Add(utc);
				// The offset is dropped, so only the UTC instant reaches PostgreSQL, unlike SQL
				// Server, which stores the offset with the value.
				Pos += 2; // offset: the value is already in UTC
				return (System.DateTime.SpecifyKind(dt, DateTimeKind.Utc), NpgsqlDbType.TimestampTz);
		}
		// Any other type throws here, including types SQL Server accepts such as xml, sql_variant
		// and table-valued parameters.
		throw new NotSupportedException($"TDS type 0x{t:X2} is not supported");
	}

	object Fixed(int n) => n switch { 2 => (object)BinaryPrimitives.ReadInt16LittleEndian(Bytes(2)), 4 => I32(), _ => (long)U64() };
	decimal Money(int n) => n == 4 ? I32() / 10000m : (((long)I32() << 32) | (uint)I32()) / 10000m;
	DateTime DateTime(int n)
	{
		if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
		int d = I32(); uint ticks = (uint)I32();
		return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(ticks * 10000000.0 / 300));
	}
	DateTime Date() { int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3; return new DateTime(1, 1, 1).AddDays(days); }
	TimeSpan Time(int n, int scale)
	{
		long v = 0;
		for (int i = 0; i < n; i++) v |= (long)d[Pos + i] << (8 * i);
		Pos += n;
		for (int i = scale; i < 7; i++) v *= 10;
		return new TimeSpan(v);
	}
}

/// <summary>Column (and RETURNVALUE) types the stand-in answers with.</summary>
enum Ct { Int1, Int2, Int4, Int8, Bit, Flt4, Flt8, Dec, Money, NVar, Bin, DateTime, Date, Time, Guid }

sealed class Column
{
	public string Name;
	public Ct Type;
	public byte Scale;
	public bool Plp;
}

/// <summary>Builds the token stream of one reply.</summary>
sealed class TdsWriter
{
	readonly MemoryStream ms = new();
	static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
	public bool Empty => ms.Length == 0;
	public byte[] ToArray() => ms.ToArray();

	public void U8(int v) => ms.WriteByte((byte)v);
	public void U16(int v) { U8(v); U8(v >> 8); }
	public void I32(int v) { U16(v); U16(v >> 16); }
	public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
	public void Raw(byte[] b) => ms.Write(b);
	public void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
	public void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

	/// <summary>A token with a u16 length prefix, written by the callback.</summary>
	void Sized(int token, Action<TdsWriter> body)
	{
		var inner = new TdsWriter();
		body(inner);
		U8(token);
		U16((int)inner.ms.Length);
		Raw(inner.ToArray());
	}

	public void EnvChange(int type, string newV, string oldV) => Sized(0xE3, w => { w.U8(type); w.BVarChar(newV); w.BVarChar(oldV); });
	public void EnvChangeBytes(int type, byte[] newV, byte[] oldV) =>
		Sized(0xE3, w => { w.U8(type); w.U8(newV.Length); w.Raw(newV); w.U8(oldV.Length); w.Raw(oldV); });

	/// <summary>ERROR (0xAA) or INFO (0xAB).</summary>
	public void Message(bool error, int number, byte state, byte cls, string msg, string proc = "") => Sized(error ? 0xAA : 0xAB, w =>
	{
		w.I32(number); w.U8(state); w.U8(cls);
		w.UsVarChar(msg.Length > 4000 ? msg[..4000] : msg);
		// The server name is fixed and the line number is always 1, whereas SQL Server reports its
		// own name and the failing line.
		w.BVarChar("SQLSTANDIN"); w.BVarChar(proc); w.I32(1);
	});

	public void LoginAck() => Sized(0xAD, w =>
	{
		w.U8(1); w.Raw([0x74, 0x00, 0x00, 0x04]);
		w.BVarChar("Microsoft SQL Server"); w.Raw([0x0B, 0x00, 0x08, 0x34]);
	});

	/// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
	public void Done(int token, int status, long count, int curCmd = 0) { U8(token); U16(status); U16(curCmd); I64(count); }

	public void ColMetadata(List<Column> cols)
	{
		U8(0x81); U16(cols.Count);
		foreach (var c in cols) { I32(0); U16(0x0001); TypeInfo(c); BVarChar(c.Name.Length > 128 ? c.Name[..128] : c.Name); }
	}

	public void TypeInfo(Column c)
	{
		switch (c.Type)
		{
			case Ct.Int1: U8(0x26); U8(1); break;
			case Ct.Int2: U8(0x26); U8(2); break;
			case Ct.Int4: U8(0x26); U8(4); break;
			case Ct.Int8: U8(0x26); U8(8); break;
			case Ct.Bit: U8(0x68); U8(1); break;
			case Ct.Flt4: U8(0x6D); U8(4); break;
			case Ct.Flt8: U8(0x6D); U8(8); break;
			// Decimal columns are always declared with precision 38, not the column's own
			// precision as SQL Server sends.
			case Ct.Dec: U8(0x6A); U8(17); U8(38); U8(c.Scale); break;
			case Ct.Money: U8(0x6E); U8(8); break;
			case Ct.NVar: U8(0xE7); U16(c.Plp ? 0xFFFF : 8000); Raw(Collation); break;
			case Ct.Bin: U8(0xA5); U16(c.Plp ? 0xFFFF : 8000); break;
			case Ct.DateTime: U8(0x6F); U8(8); break;
			case Ct.Date: U8(0x28); break;
			case Ct.Time: U8(0x29); U8(7); break;
			case Ct.Guid: U8(0x24); U8(16); break;
		}
	}

	public void Row(List<Column> cols, object[] row)
	{
		U8(0xD1);
		for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
	}

	public void Value(Column c, object v)
	{
		if (v == null)
		{
			if (c.Plp) I64(-1);
			else if (c.Type is Ct.NVar or Ct.Bin) U16(0xFFFF);
			else U8(0);
			return;
		}
		switch (c.Type)
		{
			case Ct.Int1: U8(1); U8(Convert.ToByte(v)); break;
			case Ct.Int2: U8(2); U16(Convert.ToInt16(v)); break;
			case Ct.Int4: U8(4); I32(Convert.ToInt32(v)); break;
			case Ct.Int8: U8(8); I64(Convert.ToInt64(v)); break;
			case Ct.Bit: U8(1); U8((bool)v ? 1 : 0); break;
			case Ct.Flt4: U8(4); Raw(BitConverter.GetBytes(Convert.ToSingle(v))); break;
			case Ct.Flt8: U8(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v))); break;
			case Ct.Money:
				long m = (long)Math.Round((decimal)v * 10000m, MidpointRounding.AwayFromZero);
				U8(8); I32((int)(m >> 32)); I32((int)m);
				break;
			case Ct.Dec:
				var d = Math.Round((decimal)v, Math.Min((int)c.Scale, 28), MidpointRounding.AwayFromZero);
				var bits = decimal.GetBits(d);
				var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
				mag *= BigInteger.Pow(10, c.Scale - d.Scale);
				var bytes = new byte[16];
				mag.TryWriteBytes(bytes, out _, isUnsigned: true);
				U8(17); U8(d < 0 ? 0 : 1); Raw(bytes);
				break;
			case Ct.NVar: Blob(c, Encoding.Unicode.GetBytes((string)v)); break;
			case Ct.Bin: Blob(c, (byte[])v); break;
			case Ct.DateTime:
				var dt = (DateTime)v;
				int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
				long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
				if (ticks >= 300L * 86400) { days++; ticks -= 300L * 86400; }
				U8(8); I32(days); I32((int)ticks);
				break;
			case Ct.Date:
				U8(3); Date((DateTime)v);
				break;
			case Ct.Time:
				long t = ((TimeSpan)v).Ticks;
				U8(5); I32((int)t); U8((int)(t >> 32));
				break;
			case Ct.Guid: U8(16); Raw(((Guid)v).ToByteArray()); break;
		}
	}

	void Date(DateTime d) { int days = (int)(d.Date - DateTime.MinValue).TotalDays; U8(days); U8(days >> 8); U8(days >> 16); }

	void Blob(Column c, byte[] b)
	{
		if (!c.Plp) { U16(b.Length); Raw(b); return; }
		I64(b.Length);
		if (b.Length > 0) { I32(b.Length); Raw(b); }
		I32(0);
	}
}
