// Stand-in for Microsoft SQL Server: the pieces of SQL Server's built-in behaviour that PostgreSQL lacks, set up once
// per database (schema tds, operators in public, search_path dbo, public).
using Npgsql;

namespace SqlServerStandIn;

static class Shims
{
	const string Version = "SqlServerStandIn shims 1";
	static readonly SemaphoreSlim gate = new(1, 1);

	static readonly string[] Script =
	[
		"CREATE SCHEMA IF NOT EXISTS tds",
		"GRANT USAGE ON SCHEMA tds TO PUBLIC",
		// bit columns compared with 1/0, as EF writes `[IsVip] = 1` and the raw SQL `P.IsActive!=0`
		"CREATE OR REPLACE FUNCTION tds.bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)'",
		"CREATE OR REPLACE FUNCTION tds.bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)'",
		"CREATE OR REPLACE FUNCTION tds.int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2'",
		"CREATE OR REPLACE FUNCTION tds.int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2'",
		// datetime + datetime adds the second value's distance from 1900-01-01 (so `timestamp + 'untyped literal'` now reads
		// the literal as a timestamp: PostgreSQL code has to write interval '1 hour'); + on strings concatenates
		"CREATE OR REPLACE FUNCTION tds.datetime_add(timestamp, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$SELECT $1 + ($2 - timestamp '1900-01-01')$$",
		"CREATE OR REPLACE FUNCTION tds.text_add(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2'",
		"""
		DO $$
		DECLARE o record;
		BEGIN
			FOR o IN SELECT * FROM (VALUES ('=', 'boolean', 'integer', 'tds.bool_eq_int'), ('<>', 'boolean', 'integer', 'tds.bool_ne_int'),
				('=', 'integer', 'boolean', 'tds.int_eq_bool'), ('<>', 'integer', 'boolean', 'tds.int_ne_bool'),
				('+', 'timestamp', 'timestamp', 'tds.datetime_add'), ('+', 'text', 'text', 'tds.text_add')) v(op, l, r, f)
			LOOP
				IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = o.op AND oprleft = o.l::regtype AND oprright = o.r::regtype) THEN
					EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = %s, FUNCTION = %s)', o.op, o.l, o.r, o.f);
				END IF;
			END LOOP;
		END $$
		""",
		// CHARINDEX is case-insensitive under SQL_Latin1_General_CP1_CI_AS
		"""
		CREATE OR REPLACE FUNCTION tds.charindex(text, text, integer DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$
			SELECT CASE WHEN $1 = '' THEN 0 ELSE coalesce(nullif(strpos(lower(substr($2, greatest($3, 1))), lower($1)), 0) + greatest($3, 1) - 1, 0) END $$
		""",
		"""
		CREATE OR REPLACE FUNCTION tds.str(double precision, integer DEFAULT 10, integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$
			SELECT CASE WHEN length(s) > $2 THEN repeat('*', $2) ELSE lpad(s, $2) END FROM (SELECT round($1::numeric, least($3, 16))::text AS s) x $$
		""",
		"""
		CREATE OR REPLACE FUNCTION tds.dateadd(text, double precision, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS $$
			SELECT $3 + trunc($2) * CASE $1 WHEN 'year' THEN interval '1 year' WHEN 'quarter' THEN interval '3 months'
				WHEN 'month' THEN interval '1 month' WHEN 'week' THEN interval '7 days' WHEN 'hour' THEN interval '1 hour'
				WHEN 'minute' THEN interval '1 minute' WHEN 'second' THEN interval '1 second' WHEN 'millisecond' THEN interval '1 millisecond'
				WHEN 'microsecond' THEN interval '1 microsecond' ELSE interval '1 day' END $$
		""",
		// DATEDIFF counts the boundaries crossed (weeks begin on Sunday)
		"""
		CREATE OR REPLACE FUNCTION tds.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$
			SELECT CAST(CASE $1
				WHEN 'year' THEN date_part('year', $3) - date_part('year', $2)
				WHEN 'quarter' THEN (date_part('year', $3) - date_part('year', $2)) * 4 + date_part('quarter', $3) - date_part('quarter', $2)
				WHEN 'month' THEN (date_part('year', $3) - date_part('year', $2)) * 12 + date_part('month', $3) - date_part('month', $2)
				WHEN 'week' THEN (date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7
				WHEN 'hour' THEN (date_part('epoch', date_trunc('hour', $3)) - date_part('epoch', date_trunc('hour', $2))) / 3600
				WHEN 'minute' THEN (date_part('epoch', date_trunc('minute', $3)) - date_part('epoch', date_trunc('minute', $2))) / 60
				WHEN 'second' THEN date_part('epoch', date_trunc('second', $3)) - date_part('epoch', date_trunc('second', $2))
				WHEN 'millisecond' THEN floor(date_part('epoch', $3) * 1000) - floor(date_part('epoch', $2) * 1000)
				ELSE $3::date - $2::date END AS integer) $$
		""",
		"""
		CREATE OR REPLACE FUNCTION tds.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$
			SELECT CAST(CASE $1 WHEN 'dayofyear' THEN date_part('doy', $2) WHEN 'weekday' THEN date_part('dow', $2) + 1
				WHEN 'week' THEN tds.datediff('week', date_trunc('year', $2), $2) + 1 WHEN 'second' THEN floor(date_part('second', $2))
				WHEN 'millisecond' THEN floor(date_part('milliseconds', $2))::int % 1000
				WHEN 'microsecond' THEN floor(date_part('microseconds', $2))::int % 1000000 ELSE date_part($1, $2) END AS integer) $$
		""",
		// SUM keeps the argument's type as in T-SQL (int stays int; PostgreSQL would give bigint)
		"CREATE OR REPLACE FUNCTION tds.sum_int2(integer, smallint) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $2 IS NULL THEN $1 ELSE coalesce($1, 0) + $2 END'",
		"CREATE OR REPLACE AGGREGATE tds.sum(smallint) (SFUNC = tds.sum_int2, STYPE = integer)",
		"CREATE OR REPLACE AGGREGATE tds.sum(integer) (SFUNC = int4pl, STYPE = integer)",
		"CREATE OR REPLACE AGGREGATE tds.sum(bigint) (SFUNC = int8pl, STYPE = bigint)",
		"CREATE OR REPLACE AGGREGATE tds.sum(numeric) (SFUNC = numeric_add, STYPE = numeric)",
		"CREATE OR REPLACE AGGREGATE tds.sum(real) (SFUNC = float4pl, STYPE = real)",
		"CREATE OR REPLACE AGGREGATE tds.sum(double precision) (SFUNC = float8pl, STYPE = double precision)",
		// INSERT ... VALUES (0) into a bit column (superuser only), and the search path
		"""
		DO $$
		BEGIN
			IF (SELECT rolsuper FROM pg_roles WHERE rolname = current_user) THEN
				UPDATE pg_catalog.pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
			END IF;
			EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database());
		EXCEPTION WHEN insufficient_privilege THEN NULL;
		END $$
		""",
		$"COMMENT ON SCHEMA tds IS '{Version}'",
	];

	/// <summary>Creates the shims in the connection's database unless they are there already (checked at every login, so
	/// that a database dropped and made anew gets them too).</summary>
	public static async Task Ensure(NpgsqlConnection pg)
	{
		if (await Marker(pg, null) == Version) return;
		await gate.WaitAsync();
		try
		{
			await using var tx = await pg.BeginTransactionAsync();
			await using (var lk = new NpgsqlCommand("SELECT pg_advisory_xact_lock(735800101)", pg, tx)) await lk.ExecuteNonQueryAsync();
			if (await Marker(pg, tx) != Version)
				foreach (var sql in Script)
					await using (var c = new NpgsqlCommand(sql, pg, tx)) await c.ExecuteNonQueryAsync();
			await tx.CommitAsync();
		}
		catch (PostgresException e) { Console.Error.WriteLine($"shims not set up in {pg.Database}: {e.MessageText}"); }
		finally { gate.Release(); }
	}

	static async Task<string> Marker(NpgsqlConnection pg, NpgsqlTransaction tx)
	{
		await using var q = new NpgsqlCommand("SELECT obj_description(oid, 'pg_namespace') FROM pg_namespace WHERE nspname = 'tds'", pg, tx);
		return await q.ExecuteScalarAsync() as string;
	}
}
