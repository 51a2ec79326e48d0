// Stand-in for Microsoft SQL Server: one client connection — login, SQL batches, RPCs (sp_executesql, prepared
// statements, stored procedures), transactions, resets and attentions — run on its own PostgreSQL connection.
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using System.Threading.Channels;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>An error with the number and class SQL Server would give it.</summary>
sealed class SqlError(int number, string message, byte cls = 16) : Exception(message)
{
	public int Number = number;
	public byte Class = cls;
}

sealed class Result
{
	public List<Column> Cols;
	public List<object[]> Rows = [];
	public long Count = -1;
}

/// <summary>A PostgreSQL function that stands for a stored procedure.</summary>
sealed record Fn(string Name, string Kind, int NArgs, int NDefaults, string[] ArgTypes, string[] OutTypes);

sealed partial class Session(TcpClient client, Options opt)
{
	NetworkStream net;
	readonly Channel<Message> inbox = Channel.CreateUnbounded<Message>();
	NpgsqlConnection pg;
	int packetSize = 4096;
	bool inTran, noCount;
	long tranId;
	volatile CancellationTokenSource cts = new();
	readonly Dictionary<int, (string Sql, List<string> Names)> prepared = [];
	int nextHandle;
	static readonly ConcurrentDictionary<(string, uint, short), string> columnTypes = new();

	public async Task Run()
	{
		net = client.GetStream();
		_ = Pump();
		try
		{
			var m = await Next();
			if (m?.Type == 0x12) { await Prelogin(); m = await Next(); }
			if (m?.Type != 0x10 || !await Login(m)) return;
			while ((m = await Next()) != null)
			{
				var w = new TdsWriter();
				if (cts.IsCancellationRequested) cts = new();
				if ((m.Status & 0x18) != 0) await Reset(w, (m.Status & 0x08) != 0);
				switch (m.Type)
				{
					case 0x01: await Batch(m, w); break;
					case 0x03: await Rpc(m, w); break;
					case 0x0E: await Tm(m, w); break;
					case 0x06: w.Done(0xFD, 0x20, 0); break;
					default: w.Message(true, 50000, 1, 16, $"TDS message type {m.Type} is not supported"); w.Done(0xFD, 2, 0); break;
				}
				await Packets.Write(net, w.ToArray(), packetSize);
				if (pg.FullState.HasFlag(System.Data.ConnectionState.Broken)) break;
			}
		}
		catch (Exception e) when (e is IOException or ObjectDisposedException or SocketException) { }
		catch (Exception e) { Console.Error.WriteLine(e); }
		finally
		{
			if (pg != null)
			{
				if (inTran) try { await Simple("ROLLBACK"); } catch (Exception) { }
				await pg.DisposeAsync();
			}
			client.Dispose();
		}
	}

	/// <summary>Reads the socket all the time, so that an attention or a closed socket cancels the running PostgreSQL command.</summary>
	async Task Pump()
	{
		try
		{
			for (Message m; (m = await Packets.Read(net)) != null;)
			{
				if (m.Type == 0x06) cts.Cancel();
				inbox.Writer.TryWrite(m);
			}
		}
		catch (Exception) { }
		cts.Cancel();
		inbox.Writer.TryComplete();
	}

	async Task<Message> Next() => await inbox.Reader.WaitToReadAsync() && inbox.Reader.TryRead(out var m) ? m : null;

	async Task Prelogin()
	{
		byte[][] values = [[0x0B, 0x00, 0x08, 0x34, 0x00, 0x00], [0x02], [0x00], [], [0x00]];
		var w = new TdsWriter();
		int off = values.Length * 5 + 1;
		for (int i = 0; i < values.Length; i++)
		{
			w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(values[i].Length);
			off += values[i].Length;
		}
		w.U8(0xFF);
		foreach (var v in values) w.Raw(v);
		await Packets.Write(net, w.ToArray(), 4096);
	}

	async Task<bool> Login(Message m)
	{
		var d = m.Data;
		byte[] Field(int at) => d.AsSpan(BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2)) * 2).ToArray();
		int size = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
		var pass = Field(44).Select(b => (byte)((b ^ 0xA5) << 4 | (b ^ 0xA5) >> 4)).ToArray();
		string user = Encoding.Unicode.GetString(Field(40)), password = Encoding.Unicode.GetString(pass), db = Encoding.Unicode.GetString(Field(68));
		var w = new TdsWriter();
		try
		{
			// PostgreSQL checks the user name and password, not SQL Server logins.
			var csb = new NpgsqlConnectionStringBuilder
			{
				Host = opt.PgHost, Port = opt.PgPort, Username = user, Password = password,
				Database = db == "" ? null : db.ToLowerInvariant(), ApplicationName = "SqlServerStandIn", CommandTimeout = 0,
				Pooling = false, // the client pools its connections; an idle PostgreSQL pool would also keep DROP DATABASE out
			};
			// GETDATE() is the local time of the machine SQL Server runs on
			var zone = TimeZoneInfo.Local.Id;
			if (zone.Contains('/') || zone == "UTC") csb.Timezone = zone;
			pg = new NpgsqlConnection(csb.ConnectionString);
			await pg.OpenAsync();
			await Shims.Ensure(pg);
			await ServerObjects.Ensure(pg);
			await Simple("SET search_path = dbo, public");
		}
		catch (Exception e)
		{
			Console.Error.WriteLine($"login of {user} to {db} failed: {e.Message}");
			if (e is PostgresException { SqlState: "3D000" })
				w.Message(true, 4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
			else
				w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.");
			w.Done(0xFD, 2, 0);
			await Packets.Write(net, w.ToArray(), 4096);
			return false;
		}
		packetSize = size < 512 ? 4096 : Math.Min(size, 32767);
		w.EnvChange(1, db, "master");
		w.Message(false, 5701, 2, 0, $"Changed database context to '{db}'.");
		w.EnvChangeBytes(7, [0x09, 0x04, 0xD0, 0x00, 0x34], []);
		w.EnvChange(2, "us_english", "");
		w.Message(false, 5703, 1, 0, "Changed language setting to us_english.");
		w.LoginAck();
		w.EnvChange(4, packetSize.ToString(), "4096");
		if ((d[27] & 0x10) != 0) { w.U8(0xAE); w.U8(0xFF); }
		w.Done(0xFD, 0, 0);
		await Packets.Write(net, w.ToArray(), 4096);
		return true;
	}

	async Task Simple(string sql)
	{
		if (opt.Verbose) Console.WriteLine("  pg: " + sql);
		await using var c = new NpgsqlCommand(sql, pg);
		await c.ExecuteNonQueryAsync();
	}

	/// <summary>The reset-connection bit: a connection handed back by the client's pool starts afresh.</summary>
	async Task Reset(TdsWriter w, bool rollback)
	{
		if (inTran && rollback) { await Simple("ROLLBACK"); inTran = false; }
		await Simple("RESET ALL; SET search_path = dbo, public");
		noCount = false;
		prepared.Clear();
		w.EnvChangeBytes(18, [], []);
	}

	async Task Batch(Message m, TdsWriter w)
	{
		var r = new TdsReader(m.Data);
		r.SkipAllHeaders();
		var text = r.Ucs2((m.Data.Length - r.Pos) / 2);
		bool ok = await RunSql(text, [], w, false);
		w.Done(0xFD, ok ? 0 : 2, 0);
	}

	async Task Rpc(Message m, TdsWriter w)
	{
		var r = new TdsReader(m.Data);
		r.SkipAllHeaders();
		int nameLen = r.U16(), procId = 0;
		string name = "";
		if (nameLen == 0xFFFF) procId = r.U16();
		else name = r.Ucs2(nameLen);
		r.U16();
		var bare = name.Split('.')[^1].Trim('[', ']');
		if (procId == 0)
			procId = bare.ToLowerInvariant() switch { "sp_executesql" => 10, "sp_prepare" => 11, "sp_execute" => 12, "sp_prepexec" => 13, "sp_unprepare" => 15, _ => 0 };
		var outs = new List<(int Ordinal, Param P, Column Col, object Value)>();
		bool ok = true;
		try
		{
			var ps = new List<Param>();
			while (!r.End && m.Data[r.Pos] is not (0x80 or 0xFF or 0xFE))
			{
				var p = new Param { Name = r.BVarChar() };
				p.Output = (r.U8() & 0x01) != 0;
				(p.Value, p.Type) = r.TypedValue();
				ps.Add(p);
			}
			switch (procId)
			{
				case 10:
					ok = await RunSql((string)ps[0].Value, Named(ps.Skip(2)), w, true);
					break;
				case 11 or 13:
					int h = ++nextHandle;
					var sql = (string)ps[2].Value;
					prepared[h] = (sql, DeclaredNames((string)ps[1].Value));
					if (procId == 13) ok = await RunSql(sql, Named(ps.Skip(3)), w, true);
					outs.Add((0, ps[0], new Column { Type = Ct.Int4 }, h));
					break;
				case 12:
					if (!prepared.TryGetValue(Convert.ToInt32(ps[0].Value), out var pr)) throw new SqlError(8179, "Could not find prepared statement with handle " + ps[0].Value + ".");
					var vals = ps.Skip(1).ToList();
					for (int i = 0; i < vals.Count && i < pr.Names.Count; i++) if (vals[i].Name == "") vals[i].Name = "@" + pr.Names[i];
					ok = await RunSql(pr.Sql, Named(vals), w, true);
					break;
				case 15:
					prepared.Remove(Convert.ToInt32(ps[0].Value));
					break;
				case 0:
					outs = await CallProc(bare, ps, w);
					break;
				default: throw new SqlError(2812, $"Could not find stored procedure with id {procId}.");
			}
		}
		catch (Exception e) when (e is not IOException) { WriteError(w, e, bare); ok = false; }
		w.U8(0x79); w.I32(0);
		foreach (var o in outs)
		{
			w.U8(0xAC); w.U16(o.Ordinal); w.BVarChar(o.P.Name); w.U8(0x01); w.I32(0); w.U16(0x0001);
			w.TypeInfo(o.Col); w.Value(o.Col, o.Value);
		}
		w.Done(0xFE, ok ? 0 : 2, 0);
	}

	static Dictionary<string, Param> Named(IEnumerable<Param> ps) =>
		ps.Where(p => p.Name != "").GroupBy(p => p.Name.TrimStart('@').ToLowerInvariant()).ToDictionary(g => g.Key, g => g.First());

	static List<string> DeclaredNames(string decl) =>
		Translator.Tokenize(decl ?? "").Where(k => k.Kind == K.Param).Select(k => k.Text[1..].ToLowerInvariant()).ToList();

	/// <summary>Runs a T-SQL batch statement by statement; false after an error (which is written).</summary>
	async Task<bool> RunSql(string text, Dictionary<string, Param> ps, TdsWriter w, bool inProc)
	{
		if (opt.Verbose) Console.WriteLine("tsql: " + text);
		long prev = 0;
		var tokens = ServerObjects.Rename(Translator.Tokenize(text));
		if (await ServerBatch(text, tokens, w, inProc) is bool done) return done;
		// The batch stops at the first failing statement, whereas SQL Server goes on after
		// statement-level errors such as a constraint violation unless XACT_ABORT is ON.
		foreach (var st in Translator.Split(tokens))
		{
			var tr = new Translator(st, prev, inTran);
			try
			{
				Result res;
				// Every SET but NOCOUNT is skipped without effect, whereas SQL Server applies
				// options such as XACT_ABORT, DATEFORMAT or LANGUAGE.
				if (tr.First == "SET")
				{
					if (st.Count == 3 && st[1].Text.Equals("NOCOUNT", StringComparison.OrdinalIgnoreCase)) noCount = st[2].Text.Equals("ON", StringComparison.OrdinalIgnoreCase);
					continue;
				}
				if (tr.First is "EXEC" or "EXECUTE")
				{
					var call = tr.Exec();
					var fn = Pick(await Lookup(call.Name), call.Name, call.Args.Count);
					res = await Query(CallSql(fn, call.Args), Bind(tr.Params, ps), new() { [fn.Name.ToLowerInvariant()] = call.Name }, fn.OutTypes);
				}
				else
				{
					var sql = tr.Translate();
					res = await Query(sql, Bind(tr.Params, ps), tr.Spelling, null);
				}
				WriteResult(w, res, inProc);
				prev = Math.Max(res.Count, 0);
			}
			catch (Exception e) when (e is not IOException) { WriteError(w, e); return false; }
		}
		return true;
	}

	static List<Param> Bind(List<string> names, Dictionary<string, Param> ps) => names.Select(n => ps.TryGetValue(n, out var p) ? p
		: throw new SqlError(8178, $"The parameterized query expects the parameter '@{n}', which was not supplied.")).ToList();

	/// <summary>A stored procedure by RPC: the PostgreSQL function of that name, arguments in the order they came.</summary>
	async Task<List<(int, Param, Column, object)>> CallProc(string name, List<Param> ps, TdsWriter w)
	{
		var fns = await Lookup(name);
		var args = fns.Any(f => f.NArgs == ps.Count) || !ps.Any(p => p.Output) ? ps : ps.Where(p => !p.Output).ToList();
		var fn = Pick(fns, name, args.Count);
		var sql = CallSql(fn, args.Select((_, i) => "$" + (i + 1)).ToList());
		var res = await Query(sql, args, new() { [fn.Name.ToLowerInvariant()] = name }, fn.OutTypes);
		var outs = new List<(int, Param, Column, object)>();
		var outParams = ps.Select((p, i) => (p, i)).Where(x => x.p.Output).ToList();
		if (outParams.Count == 0 || res.Cols == null) { WriteResult(w, res, true); return outs; }
		for (int k = 0; k < outParams.Count && k < res.Cols.Count; k++)
			outs.Add((outParams[k].i, outParams[k].p, res.Cols[k], res.Rows.Count > 0 ? res.Rows[0][k] : null));
		w.Done(0xFF, 0x01, 0);
		return outs;
	}

	async Task<List<Fn>> Lookup(string name)
	{
		const string sql = """
			SELECT p.proname::text, p.prokind::text, p.pronargs::int, p.pronargdefaults::int,
				ARRAY(SELECT format_type(x.a, NULL) FROM unnest(p.proargtypes::oid[]) WITH ORDINALITY x(a, n) ORDER BY x.n),
				ARRAY(SELECT ty.typname::text FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY x(a, n)
					JOIN pg_type ty ON ty.oid = x.a WHERE coalesce(p.proargmodes[x.n::int], 'i') IN ('o', 'b', 't') ORDER BY x.n),
				ARRAY(SELECT ty.typname::text FROM pg_attribute at JOIN pg_type ty ON ty.oid = at.atttypid
					WHERE at.attrelid = rt.typrelid AND at.attnum > 0 AND NOT at.attisdropped ORDER BY at.attnum),
				rt.typname::text
			FROM pg_proc p JOIN pg_namespace ns ON ns.oid = p.pronamespace JOIN pg_type rt ON rt.oid = p.prorettype
			WHERE ns.nspname = 'dbo' AND lower(p.proname) = $1
			""";
		await using var c = new NpgsqlCommand(sql, pg);
		c.Parameters.Add(new NpgsqlParameter { Value = name.ToLowerInvariant() });
		var fns = new List<Fn>();
		await using var rd = await c.ExecuteReaderAsync();
		while (await rd.ReadAsync())
		{
			string[] outs = rd.GetFieldValue<string[]>(5), attrs = rd.GetFieldValue<string[]>(6);
			fns.Add(new Fn(rd.GetString(0), rd.GetString(1), rd.GetInt32(2), rd.GetInt32(3), rd.GetFieldValue<string[]>(4),
				outs.Length > 0 ? outs : attrs.Length > 0 ? attrs : [rd.GetString(7)]));
		}
		return fns;
	}

	static Fn Pick(List<Fn> fns, string name, int n)
	{
		if (fns.Count == 0) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
		return fns.FirstOrDefault(f => f.NArgs == n) ?? fns.FirstOrDefault(f => f.NArgs - f.NDefaults <= n && n <= f.NArgs)
			?? throw (n > fns.Max(f => f.NArgs)
				? new SqlError(8144, $"Procedure or function {name} has too many arguments specified.")
				: new SqlError(201, $"Procedure or function '{name}' expects a parameter, which was not supplied."));
	}

	static string CallSql(Fn f, List<string> args) =>
		(f.Kind == "p" ? "CALL " : "SELECT * FROM ") + "dbo.\"" + f.Name.Replace("\"", "\"\"") + "\"("
		+ string.Join(", ", args.Select((a, i) => $"CAST({a} AS {f.ArgTypes[i]})")) + ")";

	/// <summary>Runs one PostgreSQL statement; inside a transaction a failure undoes only this statement, as in SQL Server.</summary>
	async Task<Result> Query(string sql, List<Param> ps, Dictionary<string, string> spelling, string[] outTypes)
	{
		if (opt.Verbose) Console.WriteLine("  pg: " + sql);
		bool sp = inTran;
		if (sp) await Simple("SAVEPOINT tds_s");
		try
		{
			var res = await QueryCore(sql, ps, spelling, outTypes);
			if (sp) await Simple("RELEASE SAVEPOINT tds_s");
			return res;
		}
		catch (Exception e) when (e is PostgresException or OperationCanceledException)
		{
			// A deadlock also undoes only this statement and the transaction goes on, whereas SQL
			// Server rolls back the deadlock victim's whole transaction.
			if (sp) await Simple("ROLLBACK TO SAVEPOINT tds_s; RELEASE SAVEPOINT tds_s");
			// a string parameter PostgreSQL cannot type from its context (e.g. `@p IS NULL`) goes again as text
			if (e is PostgresException { SqlState: "42P18" } && ps.Any(p => p.Type == NpgsqlDbType.Unknown))
				return await Query(sql, ps.Select(p => p.Type == NpgsqlDbType.Unknown ? new Param { Name = p.Name, Value = p.Value, Type = NpgsqlDbType.Text } : p).ToList(), spelling, outTypes);
			throw;
		}
	}

	async Task<Result> QueryCore(string sql, List<Param> ps, Dictionary<string, string> spelling, string[] outTypes)
	{
		var res = new Result();
		var origins = new List<(uint Rel, short Att)>();
		var pgTypes = new List<string>();
		await using (var cmd = new NpgsqlCommand(sql, pg))
		{
			foreach (var p in ps) cmd.Parameters.Add(new NpgsqlParameter { Value = p.Value ?? DBNull.Value, NpgsqlDbType = p.Type });
			await using var rd = await cmd.ExecuteReaderAsync(cts.Token);
			if (rd.FieldCount > 0 && !(rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void"))
			{
				var schema = rd.GetColumnSchema();
				res.Cols = [];
				for (int i = 0; i < rd.FieldCount; i++)
				{
					var type = rd.GetPostgresType(i).InternalName;
					var name = rd.GetName(i);
					if (name == "?column?") name = "";
					else if (name == name.ToLowerInvariant() && spelling.TryGetValue(name, out var sp)) name = sp;
					res.Cols.Add(new Column { Name = name, Type = Kind(type), Scale = (byte)(schema[i].NumericScale ?? 255) });
					pgTypes.Add(type);
					origins.Add((schema[i].TableOID, schema[i].ColumnAttributeNumber ?? 0));
				}
				while (await rd.ReadAsync(cts.Token))
				{
					var row = new object[rd.FieldCount];
					for (int i = 0; i < row.Length; i++) row[i] = await rd.IsDBNullAsync(i) ? null : Read(rd, i, res.Cols[i].Type, pgTypes[i]);
					res.Rows.Add(row);
				}
				res.Count = res.Rows.Count;
			}
			else
			{
				bool isVoid = rd.FieldCount > 0;
				while (await rd.ReadAsync(cts.Token)) { }
				await rd.CloseAsync();
				res.Count = isVoid ? -1 : rd.RecordsAffected;
			}
		}
		if (res.Cols == null) return res;
		for (int i = 0; i < res.Cols.Count; i++)
		{
			var c = res.Cols[i];
			if (c.Type is Ct.Int2 or Ct.Dec)
			{
				var domain = outTypes != null ? (i < outTypes.Length ? outTypes[i] : null) : origins[i].Rel != 0 ? await ColumnType(origins[i]) : null;
				if (domain == "tinyint") c.Type = Ct.Int1;
				if (domain == "money") c.Type = Ct.Money;
			}
			if (c.Type == Ct.Dec && c.Scale == 255) c.Scale = (byte)Math.Min(28, res.Rows.Select(r => r[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max());
			if (c.Type == Ct.NVar) c.Plp = res.Rows.Any(r => r[i] is string s && s.Length > 4000);
			if (c.Type == Ct.Bin) c.Plp = res.Rows.Any(r => r[i] is byte[] b && b.Length > 8000);
		}
		return res;
	}

	static Ct Kind(string pgType) => pgType switch
	{
		"int2" => Ct.Int2, "int4" => Ct.Int4, "int8" or "oid" => Ct.Int8, "bool" => Ct.Bit, "float4" => Ct.Flt4, "float8" => Ct.Flt8,
		"numeric" => Ct.Dec, "money" => Ct.Money, "bytea" => Ct.Bin, "timestamp" or "timestamptz" => Ct.DateTime, "date" => Ct.Date,
		"time" => Ct.Time, "uuid" => Ct.Guid, _ => Ct.NVar
	};

	static object Read(NpgsqlDataReader rd, int i, Ct k, string pgType)
	{
		switch (k)
		{
			case Ct.Int2: return rd.GetInt16(i);
			case Ct.Int4: return rd.GetInt32(i);
			case Ct.Int8: return pgType == "oid" ? (long)rd.GetFieldValue<uint>(i) : rd.GetInt64(i);
			case Ct.Bit: return rd.GetBoolean(i);
			case Ct.Flt4: return rd.GetFloat(i);
			case Ct.Flt8: return rd.GetDouble(i);
			case Ct.Dec or Ct.Money: return rd.GetDecimal(i);
			case Ct.Bin: return rd.GetFieldValue<byte[]>(i);
			case Ct.DateTime: return pgType == "timestamptz" ? rd.GetDateTime(i).ToLocalTime() : rd.GetDateTime(i);
			case Ct.Date: return rd.GetFieldValue<DateTime>(i);
			case Ct.Time: return rd.GetFieldValue<TimeSpan>(i);
			case Ct.Guid: return rd.GetGuid(i);
		}
		if (pgType is "text" or "varchar" or "bpchar" or "citext" or "name") return rd.GetString(i);
		try { return Convert.ToString(rd.GetValue(i), System.Globalization.CultureInfo.InvariantCulture); }
		catch (Exception) { return rd.GetFieldValue<string>(i); }
	}

	/// <summary>The declared type name of a table column (domains such as tinyint and money do not show on the wire).</summary>
	async Task<string> ColumnType((uint Rel, short Att) o)
	{
		if (columnTypes.TryGetValue((pg.Database, o.Rel, o.Att), out var t)) return t;
		await using var c = new NpgsqlCommand("SELECT a.attnum, t.typname::text FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE a.attrelid = $1 AND a.attnum > 0", pg);
		c.Parameters.Add(new NpgsqlParameter { Value = o.Rel, NpgsqlDbType = NpgsqlDbType.Oid });
		await using var rd = await c.ExecuteReaderAsync();
		while (await rd.ReadAsync()) columnTypes[(pg.Database, o.Rel, rd.GetInt16(0))] = rd.GetString(1);
		return columnTypes.GetValueOrDefault((pg.Database, o.Rel, o.Att));
	}

	void WriteResult(TdsWriter w, Result r, bool inProc)
	{
		if (r.Cols != null)
		{
			w.ColMetadata(r.Cols);
			foreach (var row in r.Rows) w.Row(r.Cols, row);
		}
		w.Done(inProc ? 0xFF : 0xFD, 0x01 | (r.Count >= 0 && !noCount ? 0x10 : 0), Math.Max(r.Count, 0), r.Cols != null ? 0xC1 : 0);
	}

	static readonly Dictionary<string, (int, byte)> ErrorNumbers = new()
	{
		["23505"] = (2627, 14), ["23503"] = (547, 16), ["23502"] = (515, 16), ["42P01"] = (208, 16), ["42703"] = (207, 16),
		["42601"] = (102, 15), ["22001"] = (8152, 16), ["40P01"] = (1205, 13), ["40001"] = (1205, 13), ["42883"] = (195, 15),
		["57014"] = (3617, 11), ["22012"] = (8134, 16), ["23514"] = (547, 16),
	};

	static void WriteError(TdsWriter w, Exception e, string proc = "")
	{
		switch (e)
		{
			case SqlError se: w.Message(true, se.Number, 1, se.Class, se.Message, proc); break;
			case PostgresException pe:
				var (num, cls) = ErrorNumbers.GetValueOrDefault(pe.SqlState, (50000, (byte)16));
				// The number follows SQL Server, but the text is PostgreSQL's message with its
				// SQLSTATE, not SQL Server's wording.
				w.Message(true, num, 1, cls, $"{pe.MessageText}{(pe.Detail != null ? " " + pe.Detail : "")} (SQLSTATE {pe.SqlState})", proc);
				break;
			case OperationCanceledException: w.Message(true, 3617, 1, 11, "The query was cancelled.", proc); break;
			default: w.Message(true, 50000, 1, 16, e.Message, proc); break;
		}
	}

	/// <summary>Transaction-manager requests: begin, commit, rollback.</summary>
	async Task Tm(Message m, TdsWriter w)
	{
		var r = new TdsReader(m.Data);
		r.SkipAllHeaders();
		int type = r.U16();
		bool ok = true;
		try
		{
			if (type == 5) await Begin(w, r.U8());
			else if (type is 7 or 8)
			{
				r.BVarChar();
				int flags = r.End ? 0 : r.U8();
				if (!inTran) throw new SqlError(type == 7 ? 3902 : 3903, $"The {(type == 7 ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
				inTran = false;
				w.EnvChangeBytes(type == 7 ? 9 : 10, [], Descriptor());
				await Simple(type == 7 ? "COMMIT" : "ROLLBACK");
				if ((flags & 1) != 0) await Begin(w, r.U8());
			}
			else throw new SqlError(50000, $"Transaction request {type} is not supported.");
		}
		catch (Exception e) when (e is not IOException) { WriteError(w, e); ok = false; }
		w.Done(0xFD, ok ? 0 : 2, 0);
	}

	async Task Begin(TdsWriter w, int isolation)
	{
		// A BEGIN inside a transaction adds no level, so the first COMMIT ends it, whereas SQL
		// Server counts nested BEGINs in @@TRANCOUNT and commits only at the outermost.
		if (!inTran)
		{
			// PostgreSQL treats READ UNCOMMITTED as READ COMMITTED, so dirty reads never occur,
			// unlike in SQL Server.
			var level = isolation switch { 1 => "READ UNCOMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => "READ COMMITTED" };
			await Simple("BEGIN ISOLATION LEVEL " + level);
			inTran = true;
			tranId++;
		}
		w.EnvChangeBytes(8, Descriptor(), []);
	}

	byte[] Descriptor() => BitConverter.GetBytes(tranId);
}
