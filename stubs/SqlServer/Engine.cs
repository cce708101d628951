// Stands in for Microsoft SQL Server: databases kept as SQLite files, created from T-SQL schema
// scripts (CREATE TABLE / VIEW / PROCEDURE, GO separators), and the statement executor.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public sealed class ProcParam { public string Name; public SqlType Type; public bool HasDefault; public object Default; }
public sealed class Proc { public string Name; public List<ProcParam> Params = new(); public string Body; }

public sealed class Database
{
    public static string DataDir = ".";
    static readonly Dictionary<string, Database> all = new(StringComparer.OrdinalIgnoreCase);
    static readonly object gate = new();

    public string Name, File;
    public readonly Dictionary<string, Dictionary<string, SqlType>> Tables = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);
    Dictionary<string, SqlType> columnTypes;

    public static IEnumerable<string> Names { get { lock (gate) return all.Keys.ToList(); } }

    public static Database Get(string name)
    {
        lock (gate) return name != null && all.TryGetValue(name, out var d) ? d : null;
    }

    /// <summary>Registers a database; creates its file from the scripts unless the file exists.</summary>
    public static Database Configure(string name, IList<string> scripts)
    {
        var db = new Database { Name = name, File = Path.Combine(DataDir, name + ".sqlite") };
        bool fresh = !System.IO.File.Exists(db.File);
        using (var c = db.Open())
        {
            if (fresh)
            {
                Exec(c, "PRAGMA journal_mode=WAL");
                Exec(c, "CREATE TABLE __tsql_columns (tbl TEXT, col TEXT, type TEXT, ord INTEGER)");
                Exec(c, "CREATE TABLE __tsql_procs (name TEXT PRIMARY KEY, params TEXT, body TEXT)");
                using var tx = c.BeginTransaction();
                foreach (var s in scripts)
                {
                    try { new ScriptRunner(db, c).Run(System.IO.File.ReadAllText(s)); }
                    catch (Exception e) { throw new Exception($"{s}: {e.Message}", e); }
                }
                tx.Commit();
            }
            db.LoadCatalog(c);
        }
        lock (gate) all[name] = db;
        return db;
    }

    public SqliteConnection Open()
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = File, Pooling = false, DefaultTimeout = 30 }.ToString());
        c.Open();
        TsqlValues.Register(c);
        Exec(c, "PRAGMA busy_timeout=30000");
        return c;
    }

    public static void Exec(SqliteConnection c, string sql)
    {
        using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
    }

    public void LoadCatalog(SqliteConnection c)
    {
        Tables.Clear(); Procs.Clear();
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT tbl, col, type FROM __tsql_columns ORDER BY tbl, ord";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                if (!Tables.TryGetValue(r.GetString(0), out var cols)) Tables[r.GetString(0)] = cols = new(StringComparer.OrdinalIgnoreCase);
                cols[r.GetString(1)] = SqlType.Parse(r.GetString(2));
            }
        }
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT name, params, body FROM __tsql_procs";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                var p = new Proc { Name = r.GetString(0), Body = r.GetString(2) };
                foreach (var line in r.GetString(1).Split('\n', StringSplitOptions.RemoveEmptyEntries))
                {
                    var f = line.Split('\t');
                    p.Params.Add(new ProcParam { Name = f[0], Type = SqlType.Parse(f[1]), HasDefault = f[2] == "1", Default = f[3] == "\u0001" ? null : f[3] });
                }
                Procs[p.Name] = p;
            }
        }
        var types = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        var clash = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var cols in Tables.Values)
            foreach (var (col, t) in cols)
                if (types.TryGetValue(col, out var o) && o.Name != t.Name) clash.Add(col); else types[col] = t;
        foreach (var x in clash) types.Remove(x);
        columnTypes = types;
    }

    public SqlType ColumnType(string column) => columnTypes != null && columnTypes.TryGetValue(column, out var t) ? t : null;
}

/// <summary>Runs a T-SQL schema or data script into a fresh database.</summary>
public sealed class ScriptRunner
{
    readonly Database db; readonly SqliteConnection c;
    public ScriptRunner(Database db, SqliteConnection c) { this.db = db; this.c = c; }

    static readonly Regex Go = new(@"^\s*GO\s*(--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
    static readonly string[] StatementStarts = { "CREATE", "INSERT", "UPDATE", "DELETE", "ALTER", "DROP" };

    public void Run(string script)
    {
        foreach (var chunk in Go.Split(script))
        {
            if (string.IsNullOrWhiteSpace(chunk) || chunk.TrimStart().StartsWith("--") && Tokens.Read(chunk).Count == 0) continue;
            var toks = Tokens.Read(chunk);
            if (toks.Count == 0) continue;
            if (toks[0].Is("CREATE") && toks.Count > 1 && (toks[1].Is("PROCEDURE") || toks[1].Is("PROC"))) { CreateProc(chunk, toks); continue; }
            if (toks[0].Is("CREATE") && toks.Count > 1 && toks[1].Is("VIEW")) { CreateView(toks); continue; }
            foreach (var st in SplitScript(toks)) RunStatement(st);
        }
    }

    static List<List<Tok>> SplitScript(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        foreach (var st in Tokens.SplitStatements(toks))
        {
            var cur = new List<Tok>(); int d = 0;
            foreach (var x in st)
            {
                if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
                if (d == 0 && cur.Count > 0 && StatementStarts.Any(w => x.Is(w)) && !(cur[^1].Is("ON") || cur[^1].Is("FOR") || cur[^1].Is("AFTER"))) { res.Add(cur); cur = new List<Tok>(); }
                cur.Add(x);
            }
            if (cur.Count > 0) res.Add(cur);
        }
        return res;
    }

    public void RunStatement(List<Tok> st)
    {
        if (st[0].Is("USE") || st[0].Is("SET") || st[0].Is("PRINT") || (st[0].Is("CREATE") && st.Count > 1 && st[1].Is("DATABASE"))) return;
        if (st[0].Is("CREATE") && st.Count > 1 && st[1].Is("TABLE")) { CreateTable(st); return; }
        if (st[0].Is("CREATE") && st.Count > 1 && st[1].Is("VIEW")) { CreateView(st); return; }
        var ex = new Executor(db, c);
        ex.Run(st, new Dictionary<string, object>(), _ => { });
    }

    static (string name, int next) ObjectName(List<Tok> t, int i)
    {
        // [dbo.]name
        if (i + 2 < t.Count && t[i + 1].IsOp(".")) return (t[i + 2].Text, i + 3);
        return (t[i].Text, i + 1);
    }

    static readonly string[] ColumnOptionWords = { "NOT", "NULL", "DEFAULT", "PRIMARY", "UNIQUE", "IDENTITY", "CONSTRAINT", "COLLATE", "ROWGUIDCOL", "REFERENCES", "CHECK", "FOREIGN" };

    void CreateTable(List<Tok> t)
    {
        var (name, i) = ObjectName(t, 2);
        if (i >= t.Count || !t[i].IsOp("(")) throw new Exception($"CREATE TABLE {name}: '(' expected");
        int close = Tokens.Close(t, i);
        var items = Tokens.SplitCommas(t, i + 1, close);
        var cols = new List<(string name, string type, string sql, bool identity, bool pk)>();
        var tableConstraints = new List<string>();
        foreach (var it0 in items)
        {
            var it = it0;
            if (it.Count == 0) continue;
            if (it[0].Is("CONSTRAINT")) it = it.Skip(2).ToList();
            if (it[0].Is("PRIMARY") || it[0].Is("UNIQUE"))
            {
                int o = it.FindIndex(x => x.IsOp("("));
                var keyCols = Tokens.SplitCommas(it, o + 1, Tokens.Close(it, o)).Select(p => p[0].ToSql());
                tableConstraints.Add((it[0].Is("PRIMARY") ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", keyCols) + ")");
                continue;
            }
            // Table-level FOREIGN KEY, CHECK and INDEX items are dropped, so unlike SQL Server the
            // stub never rejects a row for breaking them.
            if (it[0].Is("FOREIGN") || it[0].Is("CHECK") || it[0].Is("INDEX")) continue;
            string col = it[0].Text;
            int k = 1;
            var type = new StringBuilder(it[k++].Text);
            if (k < it.Count && it[k].IsOp("("))
            {
                int cl = Tokens.Close(it, k);
                type.Append('(').Append(string.Join(",", it.Skip(k + 1).Take(cl - k - 1).Where(x => !x.IsOp(",")).Select(x => x.Text))).Append(')');
                k = cl + 1;
            }
            bool identity = false, pk = false, notNull = false; string def = null;
            while (k < it.Count)
            {
                var x = it[k];
                // IDENTITY's seed and increment are skipped, and the column becomes SQLite
                // AUTOINCREMENT, numbering from 1 by 1 whatever SQL Server was told. Column-level
                // REFERENCES and CHECK options fall to the final else and are ignored, unlike in
                // SQL Server.
                if (x.Is("IDENTITY")) { identity = true; k++; if (k < it.Count && it[k].IsOp("(")) k = Tokens.Close(it, k) + 1; }
                else if (x.Is("NOT") && k + 1 < it.Count && it[k + 1].Is("NULL")) { notNull = true; k += 2; }
                else if (x.Is("NULL")) k++;
                else if (x.Is("PRIMARY")) { pk = true; k += 2; while (k < it.Count && (it[k].Is("CLUSTERED") || it[k].Is("NONCLUSTERED"))) k++; }
                else if (x.Is("CONSTRAINT")) k += 2;
                else if (x.Is("COLLATE")) k += 2;
                else if (x.Is("DEFAULT"))
                {
                    int e = k + 1;
                    while (e < it.Count && !ColumnOptionWords.Any(w => it[e].Is(w))) e++;
                    var expr = it.Skip(k + 1).Take(e - k - 1).ToList();
                    string text = Tokens.Join(expr).Replace(" ", "");
                    // Any DEFAULT whose text contains getdate becomes CURRENT_TIMESTAMP, which
                    // SQLite gives in UTC without milliseconds, while SQL Server's GETDATE() is
                    // local time. An expression wrapped around getdate, such as DATEADD, is
                    // dropped.
                    def = text.Contains("getdate", StringComparison.OrdinalIgnoreCase) ? "CURRENT_TIMESTAMP" : "(" + Rewrites.Translate(expr, new RewriteContext()).Replace(" COLLATE " + TsqlValues.Collation, "") + ")";
                    k = e;
                }
                else k++;
            }
            var st = SqlType.Parse(type.ToString());
            string sql = identity ? $"\"{col}\" INTEGER PRIMARY KEY AUTOINCREMENT"
                : $"\"{col}\" {SqlType.ToSqlite(type.ToString())}" + (notNull ? " NOT NULL" : "") + (def != null ? " DEFAULT " + def : "") + (st.IsText ? " COLLATE " + TsqlValues.Collation : "");
            cols.Add((col, type.ToString(), sql, identity, pk));
        }
        bool hasIdentity = cols.Any(x => x.identity);
        var defs = cols.Select(x => x.sql + (x.pk && !x.identity ? (hasIdentity ? " UNIQUE" : " PRIMARY KEY") : "")).ToList();
        defs.AddRange(tableConstraints.Select(x => hasIdentity && x.StartsWith("PRIMARY") ? x.Replace("PRIMARY KEY", "UNIQUE") : x));
        Database.Exec(c, $"CREATE TABLE \"{name}\" (\n  {string.Join(",\n  ", defs)}\n)");
        int ord = 0;
        foreach (var x in cols)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "INSERT INTO __tsql_columns VALUES ($t, $c, $ty, $o)";
            cmd.Parameters.AddWithValue("$t", name); cmd.Parameters.AddWithValue("$c", x.name);
            cmd.Parameters.AddWithValue("$ty", x.identity ? "int" : x.type); cmd.Parameters.AddWithValue("$o", ord++);
            cmd.ExecuteNonQuery();
            var st = SqlType.Parse(x.type);
            if (x.identity || !(st.IsInteger || st.IsBit || st.IsDecimal || st.IsFloat || st.IsDate)) continue;
            // Text written into a typed column is converted as SQL Server converts it (or refused).
            string when = $"typeof(NEW.\"{x.name}\") = 'text'" + (st.IsDate ? $" AND NOT (NEW.\"{x.name}\" GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9].[0-9][0-9][0-9]')" : "");
            string body = $"BEGIN UPDATE \"{name}\" SET \"{x.name}\" = tsql_to('{x.type}', NEW.\"{x.name}\") WHERE rowid = NEW.rowid; END";
            Database.Exec(c, $"CREATE TRIGGER \"__to_{name}_{x.name}_i\" AFTER INSERT ON \"{name}\" WHEN {when} {body}");
            Database.Exec(c, $"CREATE TRIGGER \"__to_{name}_{x.name}_u\" AFTER UPDATE OF \"{x.name}\" ON \"{name}\" WHEN {when} {body}");
        }
        if (!db.Tables.ContainsKey(name)) db.Tables[name] = new(StringComparer.OrdinalIgnoreCase);
        foreach (var x in cols) db.Tables[name][x.name] = SqlType.Parse(x.identity ? "int" : x.type);
    }

    void CreateView(List<Tok> t)
    {
        var (name, i) = ObjectName(t, 2);
        if (!t[i].Is("AS")) throw new Exception($"CREATE VIEW {name}: AS expected");
        var sel = t.Skip(i + 1).ToList();
        var ctx = new RewriteContext { CurrentDatabase = db.Name, ColumnType = db.ColumnType };
        Database.Exec(c, $"CREATE VIEW \"{name}\" AS {Rewrites.Translate(sel, ctx)}");
    }

    void CreateProc(string chunk, List<Tok> t)
    {
        var (name, i) = ObjectName(t, 2);
        int asAt = -1, d = 0;
        for (int k = i; k < t.Count; k++)
        {
            if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
            else if (d == 0 && t[k].Is("AS")) { asAt = k; break; }
        }
        if (asAt < 0) throw new Exception($"CREATE PROCEDURE {name}: AS expected");
        int from = i, to = asAt;
        if (from < to && t[from].IsOp("(") && t[to - 1].IsOp(")")) { from++; to--; }
        var sb = new StringBuilder();
        if (from < to)
            foreach (var p in Tokens.SplitCommas(t, from, to))
            {
                if (p.Count == 0) continue;
                int eq = p.FindIndex(x => x.IsOp("="));
                var typeToks = p.Skip(1).Take((eq < 0 ? p.Count : eq) - 1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT") && !x.Is("READONLY")).ToList();
                string type = string.Concat(typeToks.Select(x => x.Kind == TokKind.Op ? x.Text : x.Text));
                string def = "\u0001"; bool hasDef = eq >= 0; // not NUL: SQLite text would end there
                if (hasDef && eq + 1 < p.Count && !p[eq + 1].Is("NULL")) def = (eq + 2 < p.Count && p[eq + 1].IsOp("-") ? "-" + p[eq + 2].Text : p[eq + 1].Text);
                sb.Append(Rewrites.NormalizeParam(p[0].Text)).Append('\t').Append(type).Append('\t').Append(hasDef ? "1" : "0").Append('\t').Append(def).Append('\n');
            }
        int bodyStart = t[asAt].End, bodyEnd = chunk.Length;
        var bt = t.Skip(asAt + 1).ToList();
        if (bt.Count >= 2 && bt[0].Is("BEGIN") && bt[^1].Is("END")) { bodyStart = bt[0].End; bodyEnd = bt[^1].Start; }
        using var cmd = c.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO __tsql_procs VALUES ($n, $p, $b)";
        cmd.Parameters.AddWithValue("$n", name); cmd.Parameters.AddWithValue("$p", sb.ToString());
        cmd.Parameters.AddWithValue("$b", chunk.Substring(bodyStart, bodyEnd - bodyStart));
        cmd.ExecuteNonQuery();
    }
}

/// <summary>One result of a statement: a result set (Columns != null) or a row count.</summary>
public sealed class StatementResult
{
    public List<ResultColumn> Columns;
    public List<object[]> Rows;
    public long Count = -1;
    public ushort CurCmd;
}

public sealed class ResultColumn { public string Name; public SqlType Type; }

/// <summary>Translates and runs T-SQL statements on one SQLite connection.</summary>
public sealed class Executor
{
    readonly Database db; readonly SqliteConnection c; readonly RewriteContext ctx;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);

    public Executor(Database db, SqliteConnection c)
    {
        this.db = db; this.c = c;
        ctx = new RewriteContext { CurrentDatabase = db.Name, ColumnType = db.ColumnType, AttachDatabase = Attach };
    }

    string Attach(string name)
    {
        var other = Database.Get(name) ?? throw new TsqlException(208, $"Invalid object name '{name}'. (database not configured in the stand-in)");
        if (attached.Add(other.Name)) Database.Exec(c, $"ATTACH DATABASE '{other.File.Replace("'", "''")}' AS \"{other.Name}\"");
        return other.Name;
    }

    /// <summary>Runs a batch: statements separated by ';'.</summary>
    public void RunBatch(string sql, Dictionary<string, object> prms, Action<StatementResult> emit)
    {
        foreach (var st in Tokens.SplitStatements(Tokens.Read(sql))) Run(st, prms, emit);
    }

    public void Run(List<Tok> st, Dictionary<string, object> prms, Action<StatementResult> emit)
    {
        if (st.Count == 0) return;
        if (st[0].Is("SET") && st.Count > 1 && st[1].Kind == TokKind.Word) return; // SET NOCOUNT/ANSI_* ...
        // PRINT sends no message and USE does not switch the database, unlike SQL Server.
        if (st[0].Is("PRINT") || st[0].Is("USE") || st[0].Is("GO")) return;
        // Transaction statements are ignored. Unlike SQL Server, ROLLBACK undoes nothing, and each
        // statement is committed on its own.
        if (st[0].Is("BEGIN") && st.Count > 1 && (st[1].Is("TRAN") || st[1].Is("TRANSACTION"))) return;
        if (st[0].Is("COMMIT") || st[0].Is("ROLLBACK")) return;
        if (st[0].Is("EXEC") || st[0].Is("EXECUTE")) { Exec(st, prms, emit); return; }
        if (st[0].Is("CREATE") && st.Count > 1 && (st[1].Is("TABLE") || st[1].Is("VIEW")))
        {
            new ScriptRunner(db, c).RunStatement(st);
            db.LoadCatalog(c);
            emit(new StatementResult());
            return;
        }
        // SQL Server runs DECLARE, IF and WHILE; the stub throws error 50000 instead.
        if (st[0].Is("DECLARE") || st[0].Is("IF") || st[0].Is("WHILE"))
            throw new TsqlException(50000, "The SQL Server stand-in does not run control flow (DECLARE/IF/WHILE): " + Tokens.Join(st));
        string sql = Rewrites.Translate(st, ctx);
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        foreach (var name in st.Where(x => x.Kind == TokKind.Param && !x.Text.StartsWith("@@")).Select(x => Rewrites.NormalizeParam(x.Text)).Distinct())
        {
            if (!prms.TryGetValue(name, out var v)) throw new TsqlException(137, $"Must declare the scalar variable \"{name}\".");
            cmd.Parameters.AddWithValue(name, ToSqlite(v));
        }
        var res = new StatementResult { CurCmd = st[0].Is("SELECT") ? (ushort)0xC1 : st[0].Is("INSERT") ? (ushort)0xC3 : st[0].Is("DELETE") ? (ushort)0xC4 : st[0].Is("UPDATE") ? (ushort)0xC5 : (ushort)0 };
        try
        {
            using var r = cmd.ExecuteReader();
            if (r.FieldCount > 0)
            {
                var rows = new List<object[]>();
                var decl = new string[r.FieldCount];
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
                for (int i = 0; i < decl.Length; i++) { try { decl[i] = r.GetDataTypeName(i); } catch { decl[i] = null; } }
                res.Columns = new List<ResultColumn>();
                var hints = ResultTypes.Hints(st, r.FieldCount, db.ColumnType);
                for (int i = 0; i < r.FieldCount; i++)
                    res.Columns.Add(new ResultColumn { Name = ColumnName(r.GetName(i)), Type = ResultTypes.Decide(decl[i], rows, i, hints != null && i < hints.Count ? hints[i] : null) });
                res.Rows = rows; res.Count = rows.Count; res.CurCmd = 0xC1;
            }
            else res.Count = r.RecordsAffected;
        }
        catch (SqliteException e)
        {
            // Only SQLite constraint errors (code 19) are mapped, and all of them become 2627. SQL
            // Server reports a NOT NULL violation as 515. Every other failure becomes 102 whatever
            // its cause, where SQL Server would report the actual error.
            throw new TsqlException(e.SqliteErrorCode == 19 ? 2627 : 102, Unwrap(e.Message) + "   [stand-in SQL: " + sql + "]");
        }
        emit(res);
    }

    static string Unwrap(string m)
    {
        var x = Regex.Match(m, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        return x.Success ? x.Groups[1].Value : m;
    }

    /// <summary>An unaliased expression has no name in SQL Server.</summary>
    static string ColumnName(string n)
    {
        foreach (char ch in n) if (!(char.IsLetterOrDigit(ch) || ch == '_' || ch == '#' || ch == '$' || ch == '@' || ch == ' ')) return "";
        return n;
    }

    /// <summary>
    /// Decimal values are passed as double, so digits beyond double precision are lost, unlike SQL
    /// Server's exact decimal.
    /// </summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => TsqlValues.FormatDate(d),
        decimal m => (double)m,
        bool b => b ? 1L : 0L,
        Guid g => g.ToString().ToUpperInvariant(),
        int i => (long)i,
        short s => (long)s,
        byte y => (long)y,
        float f => (double)f,
        _ => v,
    };

    void Exec(List<Tok> st, Dictionary<string, object> prms, Action<StatementResult> emit)
    {
        // EXEC name [@p = value | value], ...
        int i = 1;
        if (i < st.Count && st[i].Kind == TokKind.Param && i + 1 < st.Count && st[i + 1].IsOp("=")) i += 2; // EXEC @rc = proc
        var (name, next) = (st[i].Text, i + 1);
        while (next + 1 < st.Count && st[next].IsOp(".")) { name = st[next + 1].Text; next += 2; }
        var args = new Dictionary<string, object>();
        var positional = new List<object>();
        foreach (var a in Tokens.SplitCommas(st, next, st.Count))
        {
            if (a.Count == 0) continue;
            if (a.Count >= 3 && a[0].Kind == TokKind.Param && a[1].IsOp("=")) args[Rewrites.NormalizeParam(a[0].Text)] = Literal(a.Skip(2).ToList(), prms);
            else positional.Add(Literal(a, prms));
        }
        if (!db.Procs.TryGetValue(name.Trim(), out var p)) throw new TsqlException(2812, $"Could not find stored procedure '{name}'.");
        // Extra positional arguments beyond the procedure's parameters are silently dropped; SQL
        // Server raises an error for too many arguments.
        for (int k = 0; k < positional.Count && k < p.Params.Count; k++) args[p.Params[k].Name] = positional[k];
        RunProc(p, args, emit);
    }

    static object Literal(List<Tok> a, Dictionary<string, object> prms)
    {
        var x = a[^1]; bool neg = a.Count > 1 && a[0].IsOp("-");
        return x.Kind switch
        {
            TokKind.Str => x.Text,
            TokKind.Num => x.Text.Contains('.') ? (object)((neg ? -1 : 1) * double.Parse(x.Text, System.Globalization.CultureInfo.InvariantCulture)) : (neg ? -1 : 1) * long.Parse(x.Text),
            TokKind.Param => prms.TryGetValue(Rewrites.NormalizeParam(x.Text), out var v) ? v : null,
            _ => x.Is("NULL") ? null : x.Text,
        };
    }

    public Proc FindProc(string name)
    {
        name = (name ?? "").Trim();
        if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
        return db.Procs.TryGetValue(name, out var p) ? p : null;
    }

    /// <summary>Runs a stored procedure; args are keyed by normalized name (Rewrites.NormalizeParam).</summary>
    public void RunProc(Proc p, Dictionary<string, object> args, Action<StatementResult> emit)
    {
        foreach (var k in args.Keys)
            if (!p.Params.Any(x => x.Name == k)) throw new TsqlException(8145, $"{k} is not a parameter for procedure {p.Name}.");
        var prms = new Dictionary<string, object>();
        foreach (var x in p.Params)
        {
            // SQL Server raises error 201 when a parameter without a default is not supplied.
            object v = args.TryGetValue(x.Name, out var given) ? given : x.HasDefault ? x.Default : null; // a left-out parameter is NULL
            prms[x.Name] = TsqlValues.To(x.Type, ToSqlite(v));
        }
        RunBatch(p.Body, prms, emit);
    }
}

/// <summary>Decides the SQL Server type of a result column: the declared type of a table
/// column, else one inferred from the values as SQL Server's type rules would give it.</summary>
public static class ResultTypes
{
    static readonly string[] StorageNames = { "INTEGER", "REAL", "TEXT", "BLOB", "NULL" };

    static readonly string[] NotColumns = { "CASE", "WHEN", "THEN", "ELSE", "END", "IS", "NULL", "NOT", "AND", "OR", "AS", "IN", "LIKE", "BETWEEN", "DISTINCT" };

    /// <summary>Types of the select list's expressions as SQL Server would derive them from the
    /// columns they use: COUNT is int; an expression over a decimal column is decimal with its scale.
    /// Null where unknown (the values decide) or when the list has a *.</summary>
    public static List<SqlType> Hints(List<Tok> st, int count, Func<string, SqlType> columnType)
    {
        if (st.Count == 0 || !st[0].Is("SELECT")) return null;
        int start = 1;
        while (start < st.Count && (st[start].Is("DISTINCT") || st[start].Is("ALL"))) start++;
        if (start < st.Count && st[start].Is("TOP")) start += start + 1 < st.Count && st[start + 1].IsOp("(") ? 4 : 2;
        int d = 0, end = st.Count;
        for (int k = start; k < st.Count; k++)
        {
            if (st[k].IsOp("(")) d++; else if (st[k].IsOp(")")) d--;
            else if (d == 0 && (st[k].Is("FROM") || st[k].Is("INTO") || st[k].Is("UNION"))) { end = k; break; }
        }
        var items = Tokens.SplitCommas(st, start, end);
        if (items.Count != count || items.Any(it => it.Count == 0 || it[^1].IsOp("*"))) return null;
        var res = new List<SqlType>();
        foreach (var it in items)
        {
            SqlType hint = null;
            if (it.Count >= 2 && it[0].Is("COUNT") && it[1].IsOp("(")) hint = SqlType.Parse("int");
            else
            {
                int scale = -1; bool anyInt = false, other = false;
                for (int k = 0; k < it.Count; k++)
                {
                    var x = it[k];
                    if (x.Kind != TokKind.Word || NotColumns.Any(w => x.Is(w)) || (k > 0 && it[k - 1].Is("AS")) || (k + 1 < it.Count && it[k + 1].IsOp("(")) || (k + 1 < it.Count && it[k + 1].IsOp("="))) continue;
                    var t = columnType(x.Text);
                    if (t != null && t.IsDecimal) scale = Math.Max(scale, t.Scale);
                    else if (t != null && t.IsInteger) anyInt = true;
                    else if (t != null) other = true;
                }
                if (scale >= 0) hint = SqlType.Parse($"decimal(38,{scale})");
                else if (anyInt && !other) hint = SqlType.Parse("int");
            }
            res.Add(hint);
        }
        return res;
    }

    public static SqlType Decide(string decl, List<object[]> rows, int i, SqlType hint = null)
    {
        if (!string.IsNullOrEmpty(decl) && !StorageNames.Contains(decl, StringComparer.Ordinal)) return SqlType.Parse(decl);
        if (hint != null && !(hint.IsInteger && rows.Any(r => r[i] is double)) && rows.All(r => r[i] is long or double or DBNull || r[i] is string s && double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _)))
            return hint;
        if (decl == "INTEGER" && rows.All(r => r[i] is long or DBNull)) { /* identity column or integers */ }
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, allTextNumeric = true, allTextDates = true;
        long max = 0; int scale = 0;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case long l: anyLong = true; max = Math.Max(max, Math.Abs(l)); break;
                case double d:
                    anyDouble = true;
                    var s = d.ToString("0.########", System.Globalization.CultureInfo.InvariantCulture);
                    int dot = s.IndexOf('.'); if (dot >= 0) scale = Math.Max(scale, s.Length - dot - 1);
                    break;
                case string s2:
                    anyText = true;
                    if (!TsqlValues.LooksLikeStoredDate(s2)) allTextDates = false;
                    if (!double.TryParse(s2, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _)) allTextNumeric = false;
                    else { int dot2 = s2.IndexOf('.'); if (dot2 >= 0) scale = Math.Max(scale, s2.Length - dot2 - 1); }
                    break;
                case byte[]: anyBlob = true; break;
            }
        }
        if (anyBlob) return SqlType.Parse("varbinary(max)");
        var text = SqlType.Parse(rows.Any(r => r[i] is string s3 && s3.Length > 4000) ? "nvarchar(max)" : "nvarchar(4000)");
        if (anyText && !(anyLong || anyDouble)) return allTextDates ? SqlType.Parse("datetime") : text;
        if (anyText && !allTextNumeric) return text;
        // A fractional value is typed decimal(38,s), where s is the most decimal places seen,
        // capped at 10. For example, 2.5 and 1.125 give decimal(38,3). SQL Server types such a
        // value from the expression, not from the values returned.
        if (anyDouble || scale > 0) return SqlType.Parse($"decimal(38,{Math.Min(scale, 10)})");
        if (anyLong || anyText) return max > int.MaxValue ? SqlType.Parse("bigint") : SqlType.Parse("int");
        return SqlType.Parse("nvarchar(4000)");
    }
}
