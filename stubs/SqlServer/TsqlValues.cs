// Stands in for Microsoft SQL Server: T-SQL types, value conversions (as a server with
// language Turkish, dateformat dmy, converts text), the case-insensitive collation and the
// SQL functions the rewrites call (tsql_*).
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>A T-SQL type as declared ("decimal(18,4)", "nvarchar(50)", "int").</summary>
public sealed class SqlType
{
    public string Name = "nvarchar"; // lower case base name
    public int Precision = 18, Scale = 0, Length = -1; // Length -1 = max/unspecified

    public static SqlType Parse(string decl)
    {
        var t = new SqlType();
        if (string.IsNullOrWhiteSpace(decl)) return t;
        decl = decl.Trim().ToLowerInvariant();
        string args = "";
        int p = decl.IndexOf('(');
        if (p >= 0) { args = decl.Substring(p + 1).TrimEnd(')', ' '); decl = decl.Substring(0, p).Trim(); }
        else if (decl.Contains('_')) { var parts = decl.Split('_'); decl = parts[0]; args = string.Join(",", parts.Skip(1)); }
        t.Name = decl switch { "integer" => "int", "numeric" => "decimal", "dec" => "decimal", "double" => "float", "sysname" => "nvarchar", "text" => "varchar", "ntext" => "nvarchar", _ => decl };
        var a = args.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (t.Name == "decimal")
        {
            t.Precision = a.Length > 0 && int.TryParse(a[0], out var pr) ? pr : 18;
            t.Scale = a.Length > 1 && int.TryParse(a[1], out var sc) ? sc : 0;
        }
        else if (t.Name == "money") { t.Precision = 19; t.Scale = 4; }
        else if (t.Name == "smallmoney") { t.Precision = 10; t.Scale = 4; }
        else if (a.Length > 0 && int.TryParse(a[0], out var len)) t.Length = len;
        return t;
    }

    /// <summary>The SQLite column type: the T-SQL declaration without parentheses, so that
    /// sqlite3_column_decltype hands it back whole and SQLite still picks the right affinity.</summary>
    public static string ToSqlite(string decl) =>
        decl.Trim().Replace(" ", "").Replace("(", "_").Replace(",", "_").Replace(")", "");

    public bool IsText => Name is "char" or "varchar" or "nchar" or "nvarchar";
    public bool IsInteger => Name is "int" or "bigint" or "smallint" or "tinyint";
    public bool IsDecimal => Name is "decimal" or "money" or "smallmoney";
    public bool IsFloat => Name is "float" or "real";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date" or "datetime2";
    public bool IsBit => Name == "bit";
}

public static class TsqlValues
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);

    static readonly string[] IsoFormats = {
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm",
        "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm",
        "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-ddTHH:mm:ss.fffffff" };
    static readonly string[] DmyFormats = {
        "d.M.yyyy H:m:s.fff", "d.M.yyyy H:m:s", "d.M.yyyy H:m", "d.M.yyyy",
        "d/M/yyyy H:m:s.fff", "d/M/yyyy H:m:s", "d/M/yyyy H:m", "d/M/yyyy",
        "d-M-yyyy H:m:s", "d-M-yyyy H:m", "d-M-yyyy", "d.M.yy", "d/M/yy",
        "H:m:s.fff", "H:m:s", "H:m" };

    /// <summary>Text to datetime as SQL Server with language Turkish reads it; null if it can't.</summary>
    public static DateTime? ParseDate(string s)
    {
        s = s.Trim();
        if (s.Length == 0) return Base1900;
        if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.None, out var d)) return d;
        if (DateTime.TryParseExact(s, DmyFormats, Inv, DateTimeStyles.NoCurrentDateDefault, out d))
            return d.Year == 1 ? Base1900.Add(d.TimeOfDay) : d;
        // "Dec 14 2026 10:00AM" (style 0) and the like
        if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
        return null;
    }

    public static DateTime? ToDate(object v) => v switch
    {
        null or DBNull => null,
        DateTime d => d,
        long l => Base1900.AddDays(l),
        double f => Base1900.AddDays(f),
        string s => ParseDate(s),
        _ => ParseDate(System.Convert.ToString(v, Inv)),
    };

    static string Show(object v) => v is string s ? s : System.Convert.ToString(v, Inv);

    /// <summary>Converts a value to a T-SQL type as SQL Server's implicit/explicit conversion
    /// would, returning what SQLite stores (long, double, canonical date text, string, bytes).
    /// Throws with SQL Server's message when SQL Server would refuse.</summary>
    public static object To(SqlType t, object v)
    {
        if (v is null || v is DBNull) return null;
        if (t.IsInteger)
        {
            // Values outside the range of int, smallint or tinyint are returned as they are, where
            // SQL Server raises an arithmetic overflow error.
            switch (v)
            {
                case long l: return l;
                case double f: return (long)Math.Truncate(f);
                case bool b: return b ? 1L : 0L;
                case decimal m: return (long)Math.Truncate(m);
            }
            string s = Show(v).Trim();
            if (s.Length == 0) return 0L;
            if (long.TryParse(s, NumberStyles.AllowLeadingSign, Inv, out var r)) return r;
            throw new TsqlException(245, $"Conversion failed when converting the {(v is string ? "nvarchar" : "")} value '{Show(v)}' to data type {t.Name}.".Replace("the  value", "the value"));
        }
        if (t.IsBit)
        {
            switch (v)
            {
                case long l: return l != 0 ? 1L : 0L;
                case double f: return f != 0 ? 1L : 0L;
                case bool b: return b ? 1L : 0L;
            }
            string s = Show(v).Trim();
            if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
            if (s.Equals("false", StringComparison.OrdinalIgnoreCase) || s.Length == 0) return 0L;
            if (double.TryParse(s, NumberStyles.Float, Inv, out var f2)) return f2 != 0 ? 1L : 0L;
            throw new TsqlException(245, $"Conversion failed when converting the nvarchar value '{s}' to data type bit.");
        }
        if (t.IsDecimal || t.IsFloat)
        {
            switch (v)
            {
                case long l: return l;
                // Math.Round on a double rounds half to even, so 2.5 to decimal(3,0) gives 2 here
                // where SQL Server gives 3; the precision is never checked for overflow.
                case double f: return t.IsDecimal ? Math.Round(f, t.Scale) : f;
                case decimal m: return (double)m;
                case bool b: return b ? 1L : 0L;
            }
            string s = Show(v).Trim();
            if (s.Length == 0 && !t.IsDecimal) return 0L;
            if (t.Name is "money" or "smallmoney") s = s.Replace(",", "");
            if (double.TryParse(s, NumberStyles.Float, Inv, out var r))
                return t.IsDecimal ? Math.Round(r, t.Scale) : r;
            throw new TsqlException(8114, t.IsDecimal ? "Error converting data type nvarchar to numeric." : "Error converting data type nvarchar to float.");
        }
        if (t.IsDate)
        {
            var d = ToDate(v) ?? throw new TsqlException(241, "Conversion failed when converting date and/or time from character string.");
            // smalldatetime here drops the seconds, where SQL Server rounds to the nearest minute,
            // so 10:00:40 stays 10:00 here but becomes 10:01 there.
            return t.Name == "date" ? d.ToString("yyyy-MM-dd", Inv) : FormatDate(t.Name == "smalldatetime" ? d.AddSeconds(-d.Second).AddMilliseconds(-d.Millisecond) : d);
        }
        if (t.IsText)
        {
            // Style 0 here pads the day with a zero (Jan 01 2024), where SQL Server pads it with a
            // space (Jan  1 2024).
            string s = v switch
            {
                double f => f.ToString("0.##############", Inv),
                bool b => b ? "1" : "0",
                DateTime d => d.ToString("MMM dd yyyy h:mmtt", Inv),
                _ => Show(v),
            };
            return s;
        }
        if (t.Name == "uniqueidentifier") return Show(v).ToUpperInvariant();
        return v;
    }

    /// <summary>CONVERT(type, value, style) for the styles the code uses (0, 104, 108, 120, 121...).</summary>
    public static object Convert(string type, object v, long? style)
    {
        if (v is null || v is DBNull) return null;
        var t = SqlType.Parse(type);
        if (t.IsText)
        {
            DateTime? d = v is string s0 ? (LooksLikeStoredDate(s0) ? ParseDate(s0) : null) : null;
            if (d.HasValue)
            {
                string r = (style ?? 0) switch
                {
                    104 => d.Value.ToString("dd.MM.yyyy", Inv),
                    4 => d.Value.ToString("dd.MM.yy", Inv),
                    103 => d.Value.ToString("dd/MM/yyyy", Inv),
                    108 or 8 or 24 => d.Value.ToString("HH:mm:ss", Inv),
                    112 => d.Value.ToString("yyyyMMdd", Inv),
                    120 or 20 => d.Value.ToString("yyyy-MM-dd HH:mm:ss", Inv),
                    121 or 21 => d.Value.ToString(DateFormat, Inv),
                    23 => d.Value.ToString("yyyy-MM-dd", Inv),
                    _ => d.Value.ToString("MMM dd yyyy h:mmtt", Inv),
                };
                return t.Length > 0 && r.Length > t.Length ? r.Substring(0, t.Length) : r;
            }
            var text = (string)To(t, v);
            // A type with no length, such as plain varchar, is never cut here, where SQL Server's
            // CONVERT gives it a length of 30 characters.
            return t.Length > 0 && text.Length > t.Length ? text.Substring(0, t.Length) : text;
        }
        return To(t, v);
    }

    /// <summary>True for text in the form dates are stored in (yyyy-MM-dd[ HH:mm:ss.fff]).</summary>
    public static bool LooksLikeStoredDate(string s) =>
        (s.Length == 23 || s.Length == 10 || s.Length == 19) && s.Length >= 10 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]) && char.IsDigit(s[9])
        && (s.Length == 10 || s[10] == ' ' || s[10] == 'T');

    // ---- collation: case-insensitive, accent-sensitive, trailing spaces ignored (SQL Server's = rules)
    public static string Fold(string s)
    {
        var sb = new StringBuilder(s.Length);
        foreach (char c in s.TrimEnd(' '))
        {
            char u = c switch { 'i' or 'ı' or 'İ' => 'I', _ => char.ToUpperInvariant(c) };
            sb.Append(u);
        }
        return sb.ToString();
    }

    public static int Compare(string a, string b) => string.CompareOrdinal(Fold(a ?? ""), Fold(b ?? ""));

    public const string Collation = "TSQLCI";

    public static void Register(SqliteConnection c)
    {
        // Order is ordinal on the folded text, not Turkish, so Ç sorts after Z here while a
        // Turkish collation puts it between C and D.
        c.CreateCollation(Collation, (a, b) => Compare(a, b));
        c.CreateFunction("tsql_convert", (string type, object v) => Convert(type, v, null), isDeterministic: true);
        c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(type, v, style is long l ? l : style is double f ? (long)f : null), isDeterministic: true);
        c.CreateFunction("tsql_to", (string type, object v) => To(SqlType.Parse(type), v), isDeterministic: true);
        c.CreateFunction("tsql_getdate", () => FormatDate(DateTime.Now));
        c.CreateFunction("quotename", (string s) => s == null ? null : "[" + s.Replace("]", "]]") + "]", isDeterministic: true);
        c.CreateFunction("upper", (string s) => s?.ToUpperInvariant(), isDeterministic: true);
        c.CreateFunction("lower", (string s) => s?.ToLowerInvariant(), isDeterministic: true);
        c.CreateFunction("len", (object v) => v is null or DBNull ? (long?)null : (long)Show(v).TrimEnd(' ').Length, isDeterministic: true);
        c.CreateFunction("charindex", (string find, string s) => s == null || find == null ? (long?)null : (long)(s.IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1), isDeterministic: true);
        c.CreateFunction("left", (string s, long n) => s == null ? null : s.Substring(0, (int)Math.Min(n, s.Length)), isDeterministic: true);
        c.CreateFunction("right", (string s, long n) => s == null ? null : s.Substring(s.Length - (int)Math.Min(n, s.Length)), isDeterministic: true);
    }
}

/// <summary>An error with SQL Server's number and message, sent to the client as an ERROR token.</summary>
public sealed class TsqlException : Exception
{
    public int Number;
    public TsqlException(int number, string message) : base(message) { Number = number; }
}
