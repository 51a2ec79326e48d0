// Stand-in for Microsoft SQL Server: the server's own objects that the SQL maintenance service (002_part) uses, kept
// in PostgreSQL (schema tds, and dbo for BlockingMon and the two procedures), and the batches of SQL Server's own kind
// that it sends: CREATE PROCEDURE, and T-SQL with variables, cursors and WHILE loops.
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class ServerObjects
{
	const string Version = "SqlServerStandIn server objects 1";
	static readonly SemaphoreSlim gate = new(1, 1);

	static readonly string[] Script =
	[
		"CREATE SCHEMA IF NOT EXISTS tds",
		"CREATE SCHEMA IF NOT EXISTS dbo",
		// sys.procedures: the procedures that batches created (CREATE PROCEDURE is recorded, its body is not run)
		"""
		CREATE TABLE IF NOT EXISTS tds.procedures (object_id serial PRIMARY KEY, name text NOT NULL,
			create_date timestamp NOT NULL DEFAULT CAST(statement_timestamp() AS timestamp), definition text NOT NULL)
		""",
		"CREATE UNIQUE INDEX IF NOT EXISTS procedures_name ON tds.procedures (lower(name))",
		// master.dbo.sysdatabases, dbo.sysfiles (the current database's data and its write-ahead log) and DB_ID()
		"""
		CREATE OR REPLACE VIEW tds.sysdatabases AS SELECT CAST(datname AS text) AS name, CAST(oid AS integer) AS dbid,
			'base/' || oid AS filename FROM pg_database WHERE datallowconn AND NOT datistemplate
		""",
		"""
		CREATE OR REPLACE VIEW tds.sysfiles AS
			SELECT 1 AS fileid, 1 AS groupid, CAST(pg_database_size(oid) / 8192 AS integer) AS size, 2 AS status, CAST(datname AS text) AS name,
				'base/' || oid AS filename FROM pg_database WHERE datname = current_database()
			UNION ALL SELECT 2, 0, CAST(pg_size_bytes(current_setting('max_wal_size')) / 8192 AS integer), 66, current_database() || '_log', 'pg_wal'
		""",
		"CREATE OR REPLACE FUNCTION tds.db_id() RETURNS integer LANGUAGE sql STABLE AS 'SELECT CAST(oid AS integer) FROM pg_database WHERE datname = current_database()'",
		// master..xp_delete_file: SQL Server's backup folder (a Windows folder) has no counterpart here
		"CREATE OR REPLACE FUNCTION tds.xp_delete_file(integer, text, text DEFAULT NULL, text DEFAULT NULL, integer DEFAULT 0) RETURNS void LANGUAGE plpgsql AS 'BEGIN END'",
		// msdb.dbo.SQLAgentJobsStatus: the agent job of the maintenance service, with the server's current time
		"""
		CREATE OR REPLACE VIEW tds.sqlagentjobsstatus AS
			SELECT jobname, CAST(statement_timestamp() AS timestamp) AS currenttime FROM (VALUES ('CYVERA_BelmeRel')) AS j(jobname)
		""",
		// BlockingMon: one row for each blocked session and the session blocking it at each sp_CaptureBlocks; StartTime is the
		// capture's time, row_number counts the captures of the same block (same sessions, same blocked statement)
		"""
		CREATE TABLE IF NOT EXISTS dbo.blockingmon (blockmonitorrecid serial PRIMARY KEY, textdata text, duration bigint, reads bigint,
			writes bigint, cpu integer, starttime timestamp, endtime timestamp, eventclass integer, blockingspid integer, blockedspid integer,
			blockedloginname text, blockedhostname text, blockedapplicationname text, blockedsqlcommand text, blockingloginname text,
			blockinghostname text, blockingapplicationname text, blockingsqlcommand text, transactionscount integer, sessionloginname text,
			isrowrefered boolean, lockrequestmode text, lockresourcetype text, killspid integer, row_number integer, blockedsince timestamp)
		""",
		"""
		CREATE OR REPLACE FUNCTION dbo.sp_captureblocks() RETURNS void LANGUAGE sql AS $$
			INSERT INTO dbo.blockingmon (textdata, duration, starttime, eventclass, blockingspid, blockedspid, blockedloginname, blockedhostname,
				blockedapplicationname, blockedsqlcommand, blockingloginname, blockinghostname, blockingapplicationname, blockingsqlcommand,
				transactionscount, sessionloginname, lockrequestmode, lockresourcetype, killspid, blockedsince, row_number)
			SELECT d.query, CAST(extract(epoch FROM clock_timestamp() - d.query_start) * 1000000 AS bigint), CAST(statement_timestamp() AS timestamp),
				137, g.pid, d.pid, d.usename, host(d.client_addr), d.application_name, d.query, g.usename, host(g.client_addr), g.application_name,
				g.query, CASE WHEN g.xact_start IS NULL THEN 0 ELSE 1 END, session_user, l.mode, l.locktype, g.pid, CAST(d.query_start AS timestamp),
				1 + (SELECT CAST(count(*) AS integer) FROM dbo.blockingmon m
					WHERE m.blockingspid = g.pid AND m.blockedspid = d.pid AND m.blockedsince = CAST(d.query_start AS timestamp))
			FROM pg_stat_activity d
			CROSS JOIN LATERAL unnest(pg_blocking_pids(d.pid)) AS b(pid)
			JOIN pg_stat_activity g ON g.pid = b.pid
			LEFT JOIN LATERAL (SELECT k.mode, k.locktype FROM pg_locks k WHERE k.pid = d.pid AND NOT k.granted LIMIT 1) l ON true
		$$
		""",
		// sp_KillSpid ends the session (its PostgreSQL backend)
		"CREATE OR REPLACE FUNCTION dbo.sp_killspid(spid integer) RETURNS void LANGUAGE plpgsql AS 'BEGIN PERFORM pg_terminate_backend(spid); END'",
		$"COMMENT ON TABLE tds.procedures IS '{Version}'",
	];

	/// <summary>Creates the objects in the connection's database unless they are there already.</summary>
	public static async Task Ensure(NpgsqlConnection pg)
	{
		if (await Marker(pg, null) == Version) return;
		await gate.WaitAsync();
		try
		{
			await using var tx = await pg.BeginTransactionAsync();
			await using (var lk = new NpgsqlCommand("SELECT pg_advisory_xact_lock(735800102)", pg, tx)) await lk.ExecuteNonQueryAsync();
			if (await Marker(pg, tx) != Version)
				foreach (var sql in Script)
					await using (var c = new NpgsqlCommand(sql, pg, tx)) await c.ExecuteNonQueryAsync();
			await tx.CommitAsync();
		}
		catch (PostgresException e) { Console.Error.WriteLine($"server objects not set up in {pg.Database}: {e.MessageText}"); }
		finally { gate.Release(); }
	}

	static async Task<string> Marker(NpgsqlConnection pg, NpgsqlTransaction tx)
	{
		await using var q = new NpgsqlCommand("SELECT obj_description(to_regclass('tds.procedures'), 'pg_class')", pg, tx);
		return await q.ExecuteScalarAsync() as string;
	}

	static readonly Tok Tds = new(K.Word, "tds"), Dot = new(K.Dot, ".");

	/// <summary>SQL Server's own objects where this stand-in keeps them: master.dbo.X, master..X, msdb.dbo.X, sys.X,
	/// [dbo.]sysfiles and DB_ID() become tds.X; the table hint WITH (NOLOCK) is dropped.</summary>
	public static List<Tok> Rename(List<Tok> t)
	{
		string Name(int j) => j >= 0 && j < t.Count && t[j].Kind is K.Word or K.QId ? t[j].Text.ToLowerInvariant() : null;
		bool IsDot(int j) => j >= 0 && j < t.Count && t[j].Kind == K.Dot;
		var r = new List<Tok>();
		for (int i = 0; i < t.Count; i++)
		{
			var n = IsDot(i - 1) ? null : Name(i);
			if (n is "master" or "msdb" && IsDot(i + 1) && (IsDot(i + 2) || Name(i + 2) == "dbo" && IsDot(i + 3)))
			{
				r.Add(Tds); r.Add(Dot);
				i += IsDot(i + 2) ? 2 : 3;
			}
			else if (n == "sys" && IsDot(i + 1)) { r.Add(Tds); r.Add(Dot); i++; }
			else if (n == "dbo" && IsDot(i + 1) && Name(i + 2) == "sysfiles") { r.Add(Tds); r.Add(Dot); i++; }
			else if (n == "sysfiles" || n == "db_id" && i + 1 < t.Count && t[i + 1].Kind == K.LP) { r.Add(Tds); r.Add(Dot); r.Add(t[i]); }
			else if (n == "with" && t[i].Kind == K.Word && i + 3 < t.Count && t[i + 1].Kind == K.LP && Name(i + 2) == "nolock" && t[i + 3].Kind == K.RP) i += 3;
			else r.Add(t[i]);
		}
		return r;
	}
}

sealed partial class Session
{
	/// <summary>A batch of SQL Server's own kind: CREATE PROCEDURE (recorded in tds.procedures, so that sys.procedures lists
	/// it) or T-SQL with variables, cursors, WHILE loops, USE or DBCC (one PL/pgSQL block); null for any other batch.</summary>
	async Task<bool?> ServerBatch(string text, List<Tok> t, TdsWriter w, bool inProc)
	{
		bool IsWord(int i, params string[] ws) => i < t.Count && t[i].Kind == K.Word && ws.Contains(t[i].Text.ToUpperInvariant());
		try
		{
			if (IsWord(0, "CREATE") && IsWord(1, "PROC", "PROCEDURE") && t.Count > 2)
			{
				int i = 2;
				while (i + 2 < t.Count && t[i + 1].Kind == K.Dot) i += 2;
				var name = t[i].Text;
				List<Param> ps = [new Param { Value = name, Type = NpgsqlDbType.Text }, new Param { Value = text.Trim(), Type = NpgsqlDbType.Text }];
				try { WriteResult(w, await Query("INSERT INTO tds.procedures (name, definition) VALUES ($1, $2)", ps, new(), null), inProc); }
				catch (PostgresException e) when (e.SqlState == "23505") { throw new SqlError(2714, $"There is already an object named '{name}' in the database."); }
				return true;
			}
			var block = Translator.Block(t, inTran);
			if (block == null) return null;
			WriteResult(w, await Query(block, [], new(), null), inProc);
			return true;
		}
		catch (Exception e) when (e is not IOException) { WriteError(w, e); return false; }
	}
}
