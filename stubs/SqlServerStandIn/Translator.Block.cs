// Stand-in for Microsoft SQL Server: a T-SQL batch with variables, cursors and WHILE loops (as the SQL maintenance
// service sends) as one PL/pgSQL block. Variables keep their names as quoted identifiers ("@name"), @@FETCH_STATUS is a
// variable that each FETCH sets; USE and DBCC have no effect (tempdb and SQL Server's files have no counterpart here).
using System.Text;

namespace SqlServerStandIn;

sealed partial class Translator
{
	static readonly string[] BlockWords = ["DECLARE", "WHILE", "OPEN", "FETCH", "CLOSE", "DEALLOCATE", "USE", "DBCC"];

	/// <summary>The batch as a `DO` block, or null when it has no statement that needs one.</summary>
	public static string Block(List<Tok> all, bool inTran)
	{
		var sts = BlockStatements(all);
		if (!sts.Any(s => BlockWords.Contains(Upper(s[0])))) return null;
		var decl = new StringBuilder("\"@@fetch_status\" integer := -1;\n");
		var body = new StringBuilder();
		var ends = new Stack<string>();
		bool loop = false;
		foreach (var raw in sts)
		{
			var s = raw.Select(k => k.Kind == K.Param || k.Kind == K.SysVar && k.Text.Equals("@@FETCH_STATUS", StringComparison.OrdinalIgnoreCase)
				? new Tok(K.QId, k.Text) : k).ToList();
			var tr = new Translator(s, 0, inTran);
			string line = "";
			switch (tr.First)
			{
				case "DECLARE" when tr.IsWord(2, "CURSOR"):
					int forAt = tr.FindTop(3, s.Count, K.Word, "FOR");
					decl.Append(Quote(s[1].Text) + " CURSOR FOR " + tr.Tr(forAt + 1, s.Count) + ";\n");
					break;
				case "DECLARE":
					for (int a = 1, z; a < s.Count; a = z + 1)
					{
						z = tr.FindTop(a, s.Count, K.Comma);
						if (z < 0) z = s.Count;
						int eq = tr.FindTop(a + 1, z, K.Op, "=");
						decl.Append(Quote(s[a].Text) + " " + tr.MapType(IsWord(s[a + 1], "AS") ? a + 2 : a + 1, eq < 0 ? z : eq) + (eq < 0 ? "" : " := " + tr.Tr(eq + 1, z)) + ";\n");
					}
					break;
				case "SET" when s.Count > 2 && s[1].Kind == K.QId && s[2].Text == "=":
					line = Quote(s[1].Text) + " := " + tr.Tr(3, s.Count) + ";";
					break;
				case "SELECT" when s.Count > 2 && s[1].Kind == K.QId && s[1].Text.StartsWith('@') && s[2].Text == "=":
					// SELECT @a = x, @b = y FROM ... → SELECT x, y INTO "@a", "@b" FROM ...
					int from = tr.FindTop(1, s.Count, K.Word, "FROM");
					if (from < 0) from = s.Count;
					var sel = new List<Tok> { s[0] };
					var into = new List<Tok> { new(K.Word, "INTO") };
					for (int a = 1, z; a < from; a = z + 1)
					{
						z = tr.FindTop(a, from, K.Comma);
						if (z < 0) z = from;
						if (a > 1) { sel.Add(s[a - 1]); into.Add(s[a - 1]); }
						sel.AddRange(s.GetRange(a + 2, z - a - 2));
						into.Add(s[a]);
					}
					sel.AddRange(into);
					sel.AddRange(s.Skip(from));
					line = new Translator(sel, 0, inTran).Translate() + ";";
					break;
				case "FETCH":
					line = tr.Translate() + "; \"@@fetch_status\" := CASE WHEN FOUND THEN 0 ELSE -1 END;";
					break;
				case "OPEN" or "CLOSE":
					line = tr.Translate() + ";";
					break;
				case "DEALLOCATE" or "USE" or "DBCC" or "SET":
					break;
				case "WHILE":
					body.Append("WHILE " + tr.Tr(1, s.Count) + " LOOP\n");
					loop = true;
					continue;
				case "BEGIN":
					ends.Push(loop ? "END LOOP;" : "END;");
					if (!loop) line = "BEGIN";
					loop = false;
					break;
				case "END":
					line = ends.Count > 0 ? ends.Pop() : "END;";
					break;
				case "EXEC" or "EXECUTE":
					var call = tr.Exec();
					line = "PERFORM " + (tr.IsWord(1, "tds") && s[2].Kind == K.Dot ? "tds" : "dbo") + "." + Quote(call.Name.ToLowerInvariant()) + "(" + string.Join(", ", call.Args) + ");";
					break;
				default:
					line = tr.Translate() + ";";
					break;
			}
			if (line != "") body.Append(line + "\n");
			if (loop) { body.Append("END LOOP;\n"); loop = false; }
		}
		return "DO $tds$\nDECLARE\n" + decl + "BEGIN\n" + body + "END\n$tds$";
	}

	static string Upper(Tok k) => k.Kind == K.Word ? k.Text.ToUpperInvariant() : "";

	static bool IsWord(Tok k, string w) => k.Kind == K.Word && k.Text.Equals(w, StringComparison.OrdinalIgnoreCase);

	static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

	/// <summary>The batch's statements, also split before OPEN, FETCH, CLOSE, DEALLOCATE, DBCC and END (not a CASE's), with a
	/// cursor's DECLARE and its SELECT kept together.</summary>
	static List<List<Tok>> BlockStatements(List<Tok> all)
	{
		var joined = new List<List<Tok>>();
		foreach (var st in Split(all))
			if (joined.Count > 0 && Upper(joined[^1][0]) == "DECLARE" && IsWord(joined[^1][^1], "FOR")) joined[^1].AddRange(st);
			else joined.Add(st);
		var res = new List<List<Tok>>();
		foreach (var st in joined)
		{
			var cur = new List<Tok>();
			int depth = 0, cases = 0;
			foreach (var k in st)
			{
				depth += k.Kind == K.LP ? 1 : k.Kind == K.RP ? -1 : 0;
				var w = depth == 0 ? Upper(k) : "";
				if (w == "CASE") cases++;
				if (w == "END" && cases > 0) { cases--; w = ""; }
				if (cur.Count > 0 && w is "OPEN" or "FETCH" or "CLOSE" or "DEALLOCATE" or "DBCC" or "END") { res.Add(cur); cur = []; }
				cur.Add(k);
			}
			if (cur.Count > 0) res.Add(cur);
		}
		return res;
	}
}
