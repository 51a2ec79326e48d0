// Stand-in for Microsoft SQL Server: turns the T-SQL that EF4's SqlClient provider and the site's raw SQL send into
// PostgreSQL, one statement at a time.
using System.Text;

namespace SqlServerStandIn;

enum K { Word, QId, Str, Num, Hex, Param, SysVar, Op, LP, RP, Comma, Dot, Semi }

readonly record struct Tok(K Kind, string Text);

/// <summary>An `exec Name args` statement: the procedure name and its arguments already in PostgreSQL.</summary>
sealed record ExecCall(string Name, List<string> Args);

sealed partial class Translator
{
	readonly List<Tok> t;
	readonly long prevRows;
	readonly bool inTran;
	/// <summary>Lower-case parameter names in the order of their $n placeholders.</summary>
	public readonly List<string> Params = [];
	/// <summary>How the T-SQL spelled each identifier (key: lower case), to name result columns as SQL Server would.</summary>
	public readonly Dictionary<string, string> Spelling = [];

	public Translator(List<Tok> tokens, long prevRows, bool inTran) { t = tokens; this.prevRows = prevRows; this.inTran = inTran; }

	public string First => t.Count > 0 && t[0].Kind == K.Word ? t[0].Text.ToUpperInvariant() : "";

	public static List<Tok> Tokenize(string s)
	{
		var r = new List<Tok>();
		int i = 0;
		while (i < s.Length)
		{
			char c = s[i];
			int st = i;
			if (char.IsWhiteSpace(c)) { i++; continue; }
			if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
			if (c == '/' && At(s, i + 1) == '*')
			{
				int depth = 0;
				do
				{
					if (s[i] == '/' && At(s, i + 1) == '*') { depth++; i += 2; }
					else if (s[i] == '*' && At(s, i + 1) == '/') { depth--; i += 2; }
					else i++;
				} while (depth > 0 && i < s.Length);
				continue;
			}
			if ((c is 'N' or 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
			if (c == '\'')
			{
				var sb = new StringBuilder();
				for (i++; i < s.Length; i++)
				{
					if (s[i] == '\'') { if (At(s, i + 1) == '\'') { sb.Append("''"); i++; } else { i++; break; } }
					else sb.Append(s[i]);
				}
				r.Add(new(K.Str, sb.ToString()));
				continue;
			}
			if (c is '[' or '"')
			{
				char close = c == '[' ? ']' : '"';
				var sb = new StringBuilder();
				for (i++; i < s.Length; i++)
				{
					if (s[i] == close) { if (At(s, i + 1) == close) { sb.Append(close); i++; } else { i++; break; } }
					else sb.Append(s[i]);
				}
				r.Add(new(K.QId, sb.ToString()));
				continue;
			}
			if (c == '0' && (At(s, i + 1) is 'x' or 'X'))
			{
				i += 2;
				while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
				r.Add(new(K.Hex, s[(st + 2)..i]));
				continue;
			}
			if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
			{
				while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
				if (i < s.Length && (s[i] is 'e' or 'E') && (char.IsDigit(At(s, i + 1)) || (At(s, i + 1) is '+' or '-')))
				{
					i += 2;
					while (i < s.Length && char.IsDigit(s[i])) i++;
				}
				r.Add(new(K.Num, s[st..i]));
				continue;
			}
			if (char.IsLetter(c) || c is '_' or '@' or '#')
			{
				i++;
				while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
				var w = s[st..i];
				r.Add(new(w.StartsWith("@@") ? K.SysVar : w[0] == '@' ? K.Param : K.Word, w));
				continue;
			}
			i++;
			var two = i < s.Length ? s.Substring(st, 2) : "";
			if (two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "::") { i++; r.Add(new(K.Op, two)); continue; }
			r.Add(new(c switch { '(' => K.LP, ')' => K.RP, ',' => K.Comma, '.' => K.Dot, ';' => K.Semi, _ => K.Op }, c.ToString()));
		}
		return r;
	}

	static char At(string s, int i) => i < s.Length ? s[i] : '\0';

	static readonly HashSet<string> StatementWords =
		["SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "SET", "DECLARE", "IF", "WHILE", "PRINT", "BEGIN",
		 "COMMIT", "ROLLBACK", "RETURN", "USE", "CREATE", "ALTER", "DROP", "TRUNCATE", "GRANT", "WITH"];

	/// <summary>Splits a batch into statements: at `;` and at statement keywords on the outermost level.</summary>
	public static List<List<Tok>> Split(List<Tok> all)
	{
		var res = new List<List<Tok>>();
		var cur = new List<Tok>();
		int depth = 0;
		bool seenSet = false, seenBody = false;
		for (int i = 0; i < all.Count; i++)
		{
			var k = all[i];
			if (k.Kind == K.LP) depth++;
			if (k.Kind == K.RP) depth--;
			if (depth == 0 && k.Kind == K.Semi) { if (cur.Count > 0) res.Add(cur); cur = []; seenSet = seenBody = false; continue; }
			if (depth == 0 && k.Kind == K.Word && cur.Count > 0)
			{
				var w = k.Text.ToUpperInvariant();
				var first = cur[0].Kind == K.Word ? cur[0].Text.ToUpperInvariant() : "";
				var prev = cur[^1].Kind == K.Word ? cur[^1].Text.ToUpperInvariant() : "";
				bool starts = StatementWords.Contains(w) && prev is not ("ON" or "UNION" or "ALL" or "EXCEPT" or "INTERSECT");
				if (w == "SELECT" && (first is "INSERT" or "WITH") && !seenBody) starts = false;
				if (w == "SET" && first == "UPDATE" && !seenSet) starts = seenSet = false;
				if (w == "WITH" && all.Count > i + 1 && all[i + 1].Kind == K.LP) starts = false;
				if (w is "SELECT" or "VALUES" or "EXEC" or "EXECUTE") seenBody = true;
				if (w == "SET") seenSet = true;
				if (starts) { res.Add(cur); cur = []; seenSet = seenBody = false; }
			}
			cur.Add(k);
		}
		if (cur.Count > 0) res.Add(cur);
		return res;
	}

	int Match(int open)
	{
		for (int d = 0, i = open; i < t.Count; i++)
		{
			if (t[i].Kind == K.LP) d++;
			if (t[i].Kind == K.RP && --d == 0) return i;
		}
		return t.Count;
	}

	/// <summary>Index of the first token of kind <paramref name="kind"/> (or word <paramref name="word"/>) on the outer level of [s,e), or -1.</summary>
	int FindTop(int s, int e, K kind, string word = null, bool last = false)
	{
		int found = -1;
		for (int i = s; i < e; i++)
		{
			if (t[i].Kind == K.LP) { i = Match(i); continue; }
			if (t[i].Kind == kind && (word == null || t[i].Text.Equals(word, StringComparison.OrdinalIgnoreCase)))
			{
				found = i;
				if (!last) break;
			}
		}
		return found;
	}

	bool IsWord(int i, string w) => i >= 0 && i < t.Count && t[i].Kind == K.Word && t[i].Text.Equals(w, StringComparison.OrdinalIgnoreCase);

	public string Translate() => Tr(0, t.Count);

	/// <summary>`exec [dbo].[Name] a, @b, N'c'`: name and translated arguments.</summary>
	public ExecCall Exec()
	{
		int i = 1;
		if (t.Count > 2 && t[1].Kind == K.Param && t[2].Text == "=") i = 3;
		string name = t[i++].Text;
		while (i + 1 < t.Count && t[i].Kind == K.Dot) { name = t[i + 1].Text; i += 2; }
		var args = new List<string>();
		while (i < t.Count)
		{
			int e = FindTop(i, t.Count, K.Comma);
			if (e < 0) e = t.Count;
			int s = i;
			if (e - s > 2 && t[s].Kind == K.Param && t[s + 1].Text == "=") s += 2;
			int end = e;
			if (IsWord(end - 1, "OUTPUT") || IsWord(end - 1, "OUT")) end--;
			args.Add(Tr(s, end));
			i = e + 1;
		}
		return new ExecCall(name, args);
	}

	/// <summary>
	/// LEN keeps trailing spaces here, unlike SQL Server's LEN. DATALENGTH counts UTF-8 bytes
	/// rather than the two bytes per character SQL Server gives for nvarchar.
	/// </summary>
	static readonly Dictionary<string, string> Renames = new(StringComparer.OrdinalIgnoreCase)
	{
		["ISNULL"] = "coalesce", ["LEN"] = "length", ["DATALENGTH"] = "octet_length", ["NEWID"] = "gen_random_uuid",
		["CHARINDEX"] = "tds.charindex", ["STR"] = "tds.str", ["SUM"] = "tds.sum", ["REPLICATE"] = "repeat",
		["COUNT_BIG"] = "count", ["CEILING"] = "ceil",
	};

	const string Now = "CAST(statement_timestamp() AS timestamp)";

	string Tr(int s, int e)
	{
		var o = new List<string>();
		string limit = null;
		for (int i = s; i < e; i++)
		{
			var k = t[i];
			switch (k.Kind)
			{
				case K.LP:
					int c = Match(i);
					o.Add("(" + Tr(i + 1, Math.Min(c, e)) + ")");
					i = c;
					break;
				case K.QId:
					Spell(i, k.Text);
					o.Add("\"" + k.Text.ToLowerInvariant().Replace("\"", "\"\"") + "\"");
					break;
				case K.Str: o.Add("'" + k.Text + "'"); break;
				case K.Hex: o.Add("'\\x" + k.Text + "'::bytea"); break;
				case K.Param:
					var pn = k.Text[1..].ToLowerInvariant();
					if (!Params.Contains(pn)) Params.Add(pn);
					o.Add("$" + (Params.IndexOf(pn) + 1));
					break;
				case K.SysVar:
					// @@ROWCOUNT is fixed when the statement is translated, so it never follows
					// statements later in the same text. @@TRANCOUNT is never above 1, where SQL
					// Server counts nested transactions. lastval() gives the session's last
					// sequence value from any scope, triggers included.
					o.Add(k.Text.ToUpperInvariant() switch
					{
						"@@ROWCOUNT" => prevRows.ToString(),
						"@@IDENTITY" => "lastval()",
						"@@TRANCOUNT" => inTran ? "1" : "0",
						"@@SPID" => "pg_backend_pid()",
						_ => k.Text
					});
					break;
				case K.Op: o.Add(k.Text switch { "!<" => ">=", "!>" => "<=", _ => k.Text }); break;
				case K.Word:
					i = Word(i, e, o, ref limit);
					break;
				default: o.Add(k.Text); break;
			}
		}
		if (limit != null) o.Add("LIMIT " + limit);
		var sb = new StringBuilder();
		foreach (var x in o)
		{
			if (sb.Length > 0 && x is not ("," or "." or ")") && sb[^1] is not ('.' or '(')) sb.Append(' ');
			sb.Append(x);
		}
		return sb.ToString();
	}

	void Spell(int i, string name)
	{
		var key = name.ToLowerInvariant();
		if (IsWord(i - 1, "AS")) Spelling[key] = name;
		else Spelling.TryAdd(key, name);
	}

	/// <summary>Translates the word at i (and what belongs to it); returns the index of its last token.</summary>
	int Word(int i, int e, List<string> o, ref string limit)
	{
		var text = t[i].Text;
		var w = text.ToUpperInvariant();
		bool call = i + 1 < e && t[i + 1].Kind == K.LP && (i == 0 || t[i - 1].Kind != K.Dot);
		if (w == "TOP" && (IsWord(i - 1, "SELECT") || IsWord(i - 1, "DISTINCT")) && i + 1 < e)
		{
			if (call) { int c = Match(i + 1); limit = Tr(i + 2, c); return c; }
			limit = Tr(i + 1, i + 2);
			return i + 1;
		}
		if (call)
		{
			int c = Match(i + 1);
			switch (w)
			{
				case "COUNT": o.Add("CAST(count(" + Tr(i + 2, c) + ") AS integer)"); return c;
				case "GETDATE" or "SYSDATETIME" or "CURRENT_TIMESTAMP": o.Add(Now); return c;
				case "GETUTCDATE" or "SYSUTCDATETIME": o.Add("(statement_timestamp() AT TIME ZONE 'UTC')"); return c;
				case "SCOPE_IDENTITY": o.Add("lastval()"); return c;
				case "YEAR" or "MONTH" or "DAY": o.Add("tds.datepart('" + w.ToLowerInvariant() + "', CAST(" + Tr(i + 2, c) + " AS timestamp))"); return c;
				case "DATEADD" or "DATEDIFF" or "DATEPART":
					// the date arguments go as timestamp, whether they are date, datetime or datetimeoffset
					var args = new List<string>();
					for (int a = FindTop(i + 2, c, K.Comma) + 1, z; a <= c; a = z + 1)
					{
						z = FindTop(a, c, K.Comma);
						if (z < 0) z = c;
						args.Add(w == "DATEADD" && args.Count == 0 ? Tr(a, z) : "CAST(" + Tr(a, z) + " AS timestamp)");
					}
					o.Add("tds." + w.ToLowerInvariant() + "('" + DatePart(t[i + 2].Text) + "', " + string.Join(", ", args) + ")");
					return c;
				// TRY_CAST becomes a plain CAST, so a failed conversion raises an error instead of
				// giving NULL as in SQL Server.
				case "CAST" or "TRY_CAST":
					int asAt = FindTop(i + 2, c, K.Word, "AS", last: true);
					o.Add("CAST(" + Tr(i + 2, asAt) + " AS " + MapType(asAt + 1, c) + ")");
					return c;
				// A CONVERT style argument is ignored, so the output never follows SQL Server's
				// date and number styles.
				case "CONVERT":
					int c1 = FindTop(i + 2, c, K.Comma), c2 = FindTop(c1 + 1, c, K.Comma);
					o.Add("CAST(" + Tr(c1 + 1, c2 < 0 ? c : c2) + " AS " + MapType(i + 2, c1) + ")");
					return c;
			}
			o.Add(Renames.TryGetValue(w, out var r) ? r : text);
			return i;
		}
		switch (w)
		{
			case "CURRENT_TIMESTAMP": o.Add(Now); return i;
			case "CROSS" when IsWord(i + 1, "APPLY"): o.Add("CROSS JOIN LATERAL"); return i + 1;
			case "OUTER" when IsWord(i + 1, "APPLY") && i + 2 < e && t[i + 2].Kind == K.LP:
				int c = Match(i + 2);
				int alias = IsWord(c + 1, "AS") ? c + 2 : c + 1;
				o.Add("LEFT JOIN LATERAL (" + Tr(i + 3, c) + ") AS " + Tr(alias, alias + 1) + " ON true");
				return alias;
			case "INSERT" when i == 0 && !IsWord(1, "INTO"): o.Add("INSERT INTO"); return i;
			case "DELETE" when i == 0 && !IsWord(1, "FROM"): o.Add("DELETE FROM"); return i;
		}
		Spell(i, text);
		o.Add(text);
		return i;
	}

	static string DatePart(string p) => p.ToLowerInvariant() switch
	{
		"yy" or "yyyy" => "year", "qq" or "q" => "quarter", "mm" or "m" => "month", "dy" or "y" => "dayofyear",
		"dd" or "d" => "day", "wk" or "ww" => "week", "dw" or "w" => "weekday", "hh" => "hour", "mi" or "n" => "minute",
		"ss" or "s" => "second", "ms" => "millisecond", "mcs" => "microsecond", var x => x
	};

	/// <summary>A T-SQL type name (with its arguments) as a PostgreSQL type.</summary>
	string MapType(int s, int e)
	{
		var name = t[s].Text.ToLowerInvariant();
		var args = e > s + 1 ? string.Concat(t.GetRange(s + 1, e - s - 1).Select(x => x.Text)) : "";
		bool max = args.Contains("max", StringComparison.OrdinalIgnoreCase) || args == "";
		return name switch
		{
			"bit" => "boolean",
			"tinyint" => "smallint",
			"int" => "integer",
			"float" => "double precision",
			"money" or "smallmoney" => "numeric(19,4)",
			"datetime" or "datetime2" or "smalldatetime" => "timestamp",
			"time" => "time",
			"datetimeoffset" => "timestamptz",
			"uniqueidentifier" => "uuid",
			"nvarchar" or "varchar" or "sysname" => max ? "text" : "varchar" + args,
			"nchar" or "char" => max ? "text" : "char" + args,
			"ntext" or "text" => "text",
			"varbinary" or "binary" or "image" => "bytea",
			_ => name + args
		};
	}
}
