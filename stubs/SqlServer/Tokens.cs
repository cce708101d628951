// Stands in for Microsoft SQL Server: the T-SQL tokenizer the rewrites (Rewrites.cs) work on.
using System.Text;

namespace SqlServerStandIn;

public enum TokKind { Word, Str, Num, Param, Op, Raw }

/// <summary>One token of T-SQL text. Words keep their spelling (brackets and quotes removed,
/// Quoted set); strings keep their value without quotes; Raw is text the rewrites put in as it is.</summary>
public sealed class Tok
{
    public TokKind Kind;
    public string Text;
    public bool Quoted;
    public int Start, End; // offsets in the source text (for bodies of procedures)

    public Tok(TokKind kind, string text) { Kind = kind; Text = text; }

    public bool Is(string word) => (Kind == TokKind.Word && !Quoted) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == TokKind.Op && Text == op;

    public string ToSql() => Kind switch
    {
        TokKind.Str => "'" + Text.Replace("'", "''") + "'",
        TokKind.Word => Quoted || NeedsQuotes(Text) ? "\"" + Text.Replace("\"", "\"\"") + "\"" : Text,
        _ => Text,
    };

    static bool NeedsQuotes(string w)
    {
        if (w.Length == 0) return true;
        foreach (char c in w) if (!(char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#')) return true;
        return false;
    }

    public override string ToString() => ToSql();
}

public static class Tokens
{
    public static List<Tok> Read(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            int start = i;
            Tok t;
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; t = ReadString(sql, ref i); }
            else if (c == '\'') t = ReadString(sql, ref i);
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t = new Tok(TokKind.Word, sb.ToString()) { Quoted = true };
            }
            else if (c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                t = new Tok(TokKind.Param, sql.Substring(start, i - start));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                // A binary literal such as 0xFF is not one token here: the 0 becomes a number and
                // the rest a word, unlike SQL Server.
                t = new Tok(TokKind.Num, sql.Substring(start, i - start));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#')) i++;
                t = new Tok(TokKind.Word, sql.Substring(start, i - start));
            }
            else
            {
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "+=" or "-=") { i += 2; t = new Tok(TokKind.Op, two); }
                else { i++; t = new Tok(TokKind.Op, c.ToString()); }
            }
            t.Start = start; t.End = i;
            list.Add(t);
        }
        return list;
    }

    static Tok ReadString(string sql, ref int i)
    {
        var sb = new StringBuilder(); i++;
        while (i < sql.Length)
        {
            if (sql[i] == '\'') { if (i + 1 < sql.Length && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
            sb.Append(sql[i++]);
        }
        return new Tok(TokKind.Str, sb.ToString());
    }

    public static string Join(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        foreach (var t in toks) { if (sb.Length > 0) sb.Append(' '); sb.Append(t.ToSql()); }
        return sb.ToString();
    }

    /// <summary>Index of the ')' matching the '(' at <paramref name="open"/>, or -1.</summary>
    public static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
        }
        return -1;
    }

    /// <summary>Splits t[from..to) at commas of depth 0.</summary>
    public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
    {
        var parts = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        for (int i = from; i < to; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            if (d == 0 && x.IsOp(",")) { parts.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        parts.Add(cur);
        return parts;
    }

    /// <summary>Splits a token list into statements at ';' of depth 0 (empty ones dropped).</summary>
    public static List<List<Tok>> SplitStatements(List<Tok> t)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        foreach (var x in t)
        {
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            if (d == 0 && x.IsOp(";")) { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        if (cur.Count > 0) res.Add(cur);
        return res;
    }
}
