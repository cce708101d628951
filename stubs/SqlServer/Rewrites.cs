// Stands in for Microsoft SQL Server: the T-SQL -> SQLite rewrites. Each entry of Rewrites.All
// is one independent rewrite of the token list of one statement, applied in the order listed.
// To add one: write a static void X(List<Tok> t, RewriteContext c) below and add ("what it does", X)
// to All (keep the order comments in mind: e.g. literal rewrites run before CollateLiterals).
namespace SqlServerStandIn;

public sealed class RewriteContext
{
    /// <summary>Name of the database the session uses.</summary>
    public string CurrentDatabase = "";
    /// <summary>Attaches another database (cross-database names X.dbo.T) and returns its schema name.</summary>
    public Func<string, string> AttachDatabase = n => n;
    /// <summary>The declared type of a column name in the current database's tables (null if unknown or differing).</summary>
    public Func<string, SqlType> ColumnType = _ => null;
}

public static class Rewrites
{
    public delegate void Rewrite(List<Tok> t, RewriteContext c);

    public static readonly (string Name, Rewrite Apply)[] All =
    {
        ("X.dbo.T, dbo.T -> T (other database attached)", DatabaseNames),
        ("WITH (NOLOCK) table hints dropped", TableHints),
        ("TOP n / TOP (n) -> LIMIT n", Top),
        ("alias = expr in a select list -> expr AS alias", AliasEquals),
        ("'True'/'False' -> 1/0 (bit)", BitLiterals),
        ("datetime column compared with a text literal -> the literal read as a date", DateLiterals),
        ("CONVERT(type, x[, style]) and CAST(x AS type) -> tsql_convert", ConvertCast),
        ("ISNULL, GETDATE(), SCOPE_IDENTITY(), @@IDENTITY, SUBSTRING, LEFT/RIGHT", Functions),
        ("'text' + x -> 'text' || x", StringConcat),
        ("INSERT T / DELETE T -> INSERT INTO T / DELETE FROM T", MissingInto),
        ("text literals compare case-insensitively (COLLATE TSQLCI)", CollateLiterals),
        ("@Param names -> upper case (T-SQL names are case-insensitive)", ParamNames),
        ("AS LIMIT / AS OFFSET (aliases, SQLite keywords) -> quoted alias", KeywordAliases),
    };

    public static string Translate(List<Tok> statement, RewriteContext c)
    {
        var t = new List<Tok>(statement);
        foreach (var (_, apply) in All) apply(t, c);
        return Tokens.Join(t);
    }

    static Tok Raw(string s) => new Tok(TokKind.Raw, s);

    static void DatabaseNames(List<Tok> t, RewriteContext c)
    {
        for (int i = 0; i < t.Count; i++)
        {
            // X . dbo . T  or  X . . T
            if (i + 4 < t.Count && t[i].Kind == TokKind.Word && t[i + 1].IsOp(".") && (t[i + 2].Is("dbo") && t[i + 3].IsOp(".") || t[i + 2].IsOp(".")) && !(i > 0 && t[i - 1].IsOp(".")))
            {
                int dots = t[i + 2].IsOp(".") ? 3 : 4;
                string db = t[i].Text;
                if (string.Equals(db, c.CurrentDatabase, StringComparison.OrdinalIgnoreCase)) t.RemoveRange(i, dots);
                else { t[i] = new Tok(TokKind.Word, c.AttachDatabase(db)) { Quoted = true }; t.RemoveRange(i + 1, dots - 2); }
            }
            else if (i + 2 < t.Count && t[i].Is("dbo") && t[i + 1].IsOp(".") && t[i + 2].Kind == TokKind.Word && !(i > 0 && t[i - 1].IsOp(".")))
                t.RemoveRange(i, 2);
        }
    }

    static void TableHints(List<Tok> t, RewriteContext c)
    {
        // WITH (NOLOCK) is simply removed and has no effect here, whereas SQL Server then reads
        // rows that other transactions have not yet committed.
        for (int i = 0; i + 3 < t.Count; i++)
            if (t[i].Is("WITH") && t[i + 1].IsOp("(") && t[i + 2].Is("NOLOCK") && t[i + 3].IsOp(")")) t.RemoveRange(i, 4);
    }

    static void Top(List<Tok> t, RewriteContext c)
    {
        for (int i = 1; i < t.Count; i++)
        {
            if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL"))) continue;
            int len; string n;
            if (i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 3].IsOp(")")) { n = Arg(t[i + 2]); len = 4; }
            else if (i + 1 < t.Count) { n = Arg(t[i + 1]); len = 2; }
            else continue;
            // TOP n PERCENT loses PERCENT here and becomes LIMIT n, a row count, whereas SQL
            // Server returns that percentage of the rows.
            if (i + len < t.Count && t[i + len].Is("PERCENT")) len++;
            t.RemoveRange(i, len);
            int d = 0, end = t.Count;
            for (int k = i; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) d++;
                else if (t[k].IsOp(")")) { if (d == 0) { end = k; break; } d--; }
                else if (d == 0 && (t[k].Is("UNION") || t[k].Is("EXCEPT") || t[k].Is("INTERSECT"))) { end = k; break; }
            }
            t.Insert(end, Raw("LIMIT " + n));
        }
    }

    static string Arg(Tok x) => x.Kind == TokKind.Param ? NormalizeParam(x.Text) : x.ToSql();

    static readonly string[] SelectListEnd = { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT" };

    static void AliasEquals(List<Tok> t, RewriteContext c)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("SELECT")) continue;
            int start = i + 1;
            while (start < t.Count && (t[start].Is("DISTINCT") || t[start].Is("ALL"))) start++;
            int d = 0, end = t.Count;
            for (int k = start; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) d++;
                else if (t[k].IsOp(")")) { if (d == 0) { end = k; break; } d--; }
                else if (d == 0 && (SelectListEnd.Any(w => t[k].Is(w)) || t[k].Kind == TokKind.Raw)) { end = k; break; }
            }
            var items = Tokens.SplitCommas(t, start, end);
            if (!items.Any(it => it.Count > 2 && it[0].Kind == TokKind.Word && it[1].IsOp("="))) continue;
            var list = new List<Tok>();
            for (int j = 0; j < items.Count; j++)
            {
                var it = items[j];
                if (j > 0) list.Add(new Tok(TokKind.Op, ","));
                if (it.Count > 2 && it[0].Kind == TokKind.Word && it[1].IsOp("="))
                { list.AddRange(it.Skip(2)); list.Add(new Tok(TokKind.Word, "AS")); list.Add(new Tok(TokKind.Word, it[0].Text) { Quoted = true }); }
                else list.AddRange(it);
            }
            t.RemoveRange(start, end - start);
            t.InsertRange(start, list);
        }
    }

    static void BitLiterals(List<Tok> t, RewriteContext c)
    {
        // Every 'True' or 'False' text literal becomes 1 or 0 wherever it stands, whereas SQL
        // Server converts such strings to bit only where a bit is expected and keeps them as text
        // elsewhere, as in SELECT 'True'.
        for (int i = 0; i < t.Count; i++)
            if (t[i].Kind == TokKind.Str && (t[i].Text.Equals("True", StringComparison.OrdinalIgnoreCase) || t[i].Text.Equals("False", StringComparison.OrdinalIgnoreCase)))
                t[i] = new Tok(TokKind.Num, t[i].Text.Equals("True", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
    }

    static readonly string[] Comparisons = { "=", "<", ">", "<=", ">=", "<>", "!=" };

    static bool IsDateColumn(List<Tok> t, int i, RewriteContext c) =>
        i >= 0 && i < t.Count && t[i].Kind == TokKind.Word && (c.ColumnType(t[i].Text)?.IsDate ?? false);

    static Tok DateLiteral(Tok s) => Raw("tsql_convert('datetime', " + s.ToSql() + ")");

    static void DateLiterals(List<Tok> t, RewriteContext c)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Kind == TokKind.Op && Comparisons.Contains(t[i].Text))
            {
                if (i + 1 < t.Count && t[i + 1].Kind == TokKind.Str && IsDateColumn(t, i - 1, c)) t[i + 1] = DateLiteral(t[i + 1]);
                else if (i > 0 && t[i - 1].Kind == TokKind.Str && IsDateColumn(t, i + 1, c)) t[i - 1] = DateLiteral(t[i - 1]);
            }
            else if (t[i].Is("BETWEEN") && IsDateColumn(t, i - 1, c) && i + 3 < t.Count && t[i + 2].Is("AND"))
            {
                if (t[i + 1].Kind == TokKind.Str) t[i + 1] = DateLiteral(t[i + 1]);
                if (t[i + 3].Kind == TokKind.Str) t[i + 3] = DateLiteral(t[i + 3]);
            }
        }
    }

    static void ConvertCast(List<Tok> t, RewriteContext c)
    {
        for (int i = t.Count - 1; i >= 0; i--)
        {
            if (i + 1 >= t.Count || !t[i + 1].IsOp("(")) continue;
            bool conv = t[i].Is("CONVERT"), cast = t[i].Is("CAST");
            if (!conv && !cast) continue;
            int close = Tokens.Close(t, i + 1);
            if (close < 0) continue;
            if (conv)
            {
                var args = Tokens.SplitCommas(t, i + 2, close);
                if (args.Count < 2) continue;
                var rep = new List<Tok> { Raw("tsql_convert"), new Tok(TokKind.Op, "("), Raw("'" + string.Concat(args[0].Select(x => x.ToSql())) + "'") };
                for (int a = 1; a < args.Count; a++) { rep.Add(new Tok(TokKind.Op, ",")); rep.AddRange(args[a]); }
                rep.Add(new Tok(TokKind.Op, ")"));
                t.RemoveRange(i, close - i + 1); t.InsertRange(i, rep);
            }
            else
            {
                int d = 0, asAt = -1;
                for (int k = i + 2; k < close; k++)
                {
                    if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
                    else if (d == 0 && t[k].Is("AS")) asAt = k;
                }
                if (asAt < 0) continue;
                var rep = new List<Tok> { Raw("tsql_convert"), new Tok(TokKind.Op, "("), Raw("'" + string.Concat(t.Skip(asAt + 1).Take(close - asAt - 1).Select(x => x.ToSql())) + "'"), new Tok(TokKind.Op, ",") };
                rep.AddRange(t.Skip(i + 2).Take(asAt - i - 2));
                rep.Add(new Tok(TokKind.Op, ")"));
                t.RemoveRange(i, close - i + 1); t.InsertRange(i, rep);
            }
        }
    }

    static void Functions(List<Tok> t, RewriteContext c)
    {
        for (int i = 0; i < t.Count; i++)
        {
            bool call = i + 1 < t.Count && t[i + 1].IsOp("(");
            if (t[i].Kind == TokKind.Param && t[i].Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) t[i] = Raw("last_insert_rowid()");
            if (!call || t[i].Kind != TokKind.Word || t[i].Quoted) continue;
            // SCOPE_IDENTITY() and IDENT_CURRENT('T') both become last_insert_rowid() with their
            // arguments dropped, so IDENT_CURRENT ignores its table here, whereas SQL Server
            // returns the last identity value of that table.
            if (t[i].Is("ISNULL")) t[i] = Raw("IFNULL");
            else if (t[i].Is("GETDATE")) t[i] = Raw("tsql_getdate");
            else if (t[i].Is("SCOPE_IDENTITY") || t[i].Is("IDENT_CURRENT")) { int cl = Tokens.Close(t, i + 1); t.RemoveRange(i, cl - i + 1); t.Insert(i, Raw("last_insert_rowid()")); }
            else if (t[i].Is("SUBSTRING")) t[i] = Raw("SUBSTR");
            else if (t[i].Is("LEFT") || t[i].Is("RIGHT")) t[i] = Raw("\"" + t[i].Text.ToLowerInvariant() + "\"");
        }
    }

    static void StringConcat(List<Tok> t, RewriteContext c)
    {
        for (int i = 1; i + 1 < t.Count; i++)
            if (t[i].IsOp("+") && (t[i - 1].Kind == TokKind.Str || t[i + 1].Kind == TokKind.Str)) t[i] = new Tok(TokKind.Op, "||");
    }

    static void MissingInto(List<Tok> t, RewriteContext c)
    {
        if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(TokKind.Word, "INTO"));
        if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok(TokKind.Word, "FROM"));
    }

    static void CollateLiterals(List<Tok> t, RewriteContext c)
    {
        // Every text literal gets the case-insensitive collation whatever the other side of the
        // comparison is, whereas in SQL Server a column's own collation takes precedence over a
        // literal's.
        for (int i = t.Count - 1; i >= 0; i--)
            if (t[i].Kind == TokKind.Str && !(i > 0 && (t[i - 1].Is("ESCAPE") || t[i - 1].Is("DEFAULT"))))
                t.Insert(i + 1, Raw("COLLATE " + TsqlValues.Collation));
    }

    // 005 FRM_SALES.GridEditsAndPayments.cs: SELECT LTRIM(RTRIM(LimitIslem)) AS LIMIT FROM CARIKART ...
    static void KeywordAliases(List<Tok> t, RewriteContext c)
    {
        for (int i = 1; i < t.Count; i++)
            if (t[i - 1].Is("AS") && (t[i].Is("LIMIT") || t[i].Is("OFFSET"))) t[i].Quoted = true;
    }

    static void ParamNames(List<Tok> t, RewriteContext c)
    {
        foreach (var x in t) if (x.Kind == TokKind.Param) x.Text = NormalizeParam(x.Text);
    }

    /// <summary>A parameter name as matched: spaces dropped, '@' added when missing, upper case.</summary>
    public static string NormalizeParam(string name)
    {
        name = (name ?? "").Replace(" ", "").Trim();
        if (!name.StartsWith("@")) name = "@" + name;
        return name.ToUpperInvariant();
    }
}
