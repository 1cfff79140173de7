// Stand-in for SQL Server (stubs/SqlServer): the T-SQL built-in functions, LIKE and the case-insensitive
// collation (Turkish_CI_AS-like) registered on every SQLite connection.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Sql;

public static class Functions
{
    static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");
    static readonly CompareInfo TrCompare = Tr.CompareInfo;

    /// <summary>Case-insensitive, trailing-space-insensitive comparison, as SQL Server's _CI_AS collations compare.
    /// The dotted and dotless i of Turkish and the Latin i all fold to one letter, so both Turkish and English spellings match.</summary>
    public static int CompareCi(string a, string b) => TrCompare.Compare(Fold(a).TrimEnd(' '), Fold(b).TrimEnd(' '), CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);

    public static string Fold(string s)
    {
        var chars = s.ToCharArray();
        for (int i = 0; i < chars.Length; i++) chars[i] = chars[i] is 'ı' or 'i' or 'İ' ? 'I' : char.ToUpperInvariant(chars[i]);
        return new string(chars);
    }

    public static void Register(SqliteConnection c, Func<string> currentDb, Func<string, bool> dbExists)
    {
        c.CreateCollation("NOCASE", (a, b) => CompareCi(a, b));
        F(c, "like", a => Like(SqlType.Text(a[1]), SqlType.Text(a[0]), a.Length > 2 ? SqlType.Text(a[2]) : null));
        F(c, "upper", a => a[0] == null ? null : SqlType.Text(a[0]).ToUpper(Tr));
        F(c, "lower", a => a[0] == null ? null : SqlType.Text(a[0]).ToLower(Tr));
        F(c, "tsql_add", a => Arith(a[0], a[1], true));
        F(c, "tsql_sub", a => Arith(a[0], a[1], false));
        F(c, "tsql_div", a => Divide(a[0], a[1], a[2] is long exact && (exact == 1 || (exact == 2 && a[0] is long && a[1] is long))));
        F(c, "tsql_convert", a => Convert(SqlType.Text(a[0]), a[1], a.Length > 2 ? a[2] : null, a.Length > 3 && a[3] is long t && t != 0));
        F(c, "tsql_getdate", a => SqlType.FormatDate(DateTime.Now));
        F(c, "tsql_getutcdate", a => SqlType.FormatDate(DateTime.UtcNow));
        F(c, "tsql_newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant());
        F(c, "tsql_len", a => a[0] == null ? null : (object)(long)(a[0] is byte[] b ? b.Length : SqlType.Text(a[0]).TrimEnd(' ').Length));
        // DATALENGTH here counts every string as two bytes per character and every non-binary,
        // non-string value as 8 bytes, whereas SQL Server counts varchar at one byte per character
        // and an int as 4 bytes.
        F(c, "tsql_datalength", a => a[0] switch { null => null, byte[] b => (long)b.Length, string s => (long)s.Length * 2, _ => 8L });
        F(c, "tsql_left", a => Str(a[0], s => s[..(int)Math.Clamp(N(a[1]), 0, s.Length)]));
        F(c, "tsql_right", a => Str(a[0], s => s[(s.Length - (int)Math.Clamp(N(a[1]), 0, s.Length))..]));
        F(c, "tsql_charindex", a => a[0] == null || a[1] == null ? null : (object)(long)(CharIndex(SqlType.Text(a[0]), SqlType.Text(a[1]), a.Length > 2 ? (int)N(a[2]) : 1)));
        F(c, "tsql_patindex", a => a[0] == null || a[1] == null ? null : (object)PatIndex(SqlType.Text(a[0]), SqlType.Text(a[1])));
        F(c, "tsql_replicate", a => Str(a[0], s => string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, N(a[1]))))));
        F(c, "tsql_space", a => new string(' ', (int)Math.Max(0, N(a[0]))));
        F(c, "tsql_reverse", a => Str(a[0], s => new string(s.Reverse().ToArray())));
        F(c, "tsql_stuff", a => Str(a[0], s => Stuff(s, (int)N(a[1]), (int)N(a[2]), SqlType.Text(a[3]) ?? "")));
        F(c, "tsql_concat", a => string.Concat(a.Select(x => SqlType.Text(x) ?? "")));
        F(c, "tsql_concat_ws", a => string.Join(SqlType.Text(a[0]) ?? "", a.Skip(1).Where(x => x != null).Select(SqlType.Text)));
        // STR here pads to the given width but never shortens, so a number wider than the width
        // comes back whole, where SQL Server returns a string of asterisks.
        F(c, "tsql_str", a => a[0] == null ? null : SqlType.TryDouble(a[0], out var d) ? d.ToString("F" + (a.Length > 2 ? N(a[2]) : 0), SqlType.Inv).PadLeft(a.Length > 1 ? (int)N(a[1]) : 10) : null);
        F(c, "tsql_dateadd", a => DateAdd(SqlType.Text(a[0]), a[1], a[2]));
        F(c, "tsql_datediff", a => DateDiff(SqlType.Text(a[0]), a[1], a[2]));
        F(c, "tsql_datepart", a => SqlType.TryDate(a[1], out var d) ? DatePart(SqlType.Text(a[0]), d) : null);
        // Month and weekday names always come from the Turkish culture here, whereas SQL Server
        // names them in the session's language.
        F(c, "tsql_datename", a => !SqlType.TryDate(a[1], out var d) ? null : Part(SqlType.Text(a[0])) switch
        {
            "month" => d.ToString("MMMM", Tr), "weekday" => d.ToString("dddd", Tr), var p => SqlType.Text(DatePart(p, d))
        });
        F(c, "tsql_eomonth", a => SqlType.TryDate(a[0], out var d) ? SqlType.FormatDate(new DateTime(d.Year, d.Month, 1).AddMonths(1 + (a.Length > 1 ? (int)N(a[1]) : 0)).AddDays(-1)) : null);
        F(c, "tsql_datefromparts", a => a.Any(x => x == null) ? null : SqlType.FormatDate(new DateTime((int)N(a[0]), (int)N(a[1]), (int)N(a[2]))));
        F(c, "tsql_isnumeric", a => a[0] != null && SqlType.TryDouble(a[0], out _) ? 1L : 0L);
        F(c, "tsql_isdate", a => a[0] is string && SqlType.TryDate(a[0], out _) ? 1L : 0L);
        F(c, "tsql_format", a => a[0] == null ? null : Format(a[0], SqlType.Text(a[1]), a.Length > 2 ? SqlType.Text(a[2]) : null));
        F(c, "tsql_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(D(a[0])));
        F(c, "tsql_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(D(a[0])));
        F(c, "tsql_power", a => a[0] == null || a[1] == null ? null : Num(Math.Pow(D(a[0]), D(a[1])), a[0] is long));
        F(c, "tsql_sqrt", a => a[0] == null ? null : Math.Sqrt(D(a[0])));
        F(c, "tsql_round", a => a[0] == null ? null : Round(a[0], a.Length > 1 ? (int)N(a[1]) : 0, a.Length > 2 && N(a[2]) != 0));
        // The value is a simple multiply-by-31 hash over the folded texts joined with '|', so
        // CHECKSUM results here will not match the numbers SQL Server computes for the same input;
        // equal folded inputs do give equal results.
        F(c, "tsql_checksum", a => (long)string.Join("|", a.Select(x => SqlType.Text(x) is { } t ? Fold(t) : "")).Aggregate(17, (h, ch) => unchecked(h * 31 + ch)));
        F(c, "tsql_objname", a => ObjName(SqlType.Text(a[0])));
        F(c, "tsql_objtype", a => a[0] == null ? null : SqlType.Text(a[0]).Trim().ToUpperInvariant());
        F(c, "tsql_typename", a => SqlType.Parse(SqlType.Text(a[0]))?.Name ?? SqlType.Text(a[0])?.ToLowerInvariant());
        F(c, "tsql_typeid", a => (long)(SqlType.Parse(SqlType.Text(a[0]))?.SystemTypeId ?? 0));
        F(c, "tsql_maxlen", a => (long)(SqlType.Parse(SqlType.Text(a[0]))?.MaxBytes ?? 0));
        F(c, "tsql_charlen", a => SqlType.Parse(SqlType.Text(a[0])) is { IsText: true } t ? (object)(long)t.Length : null);
        F(c, "tsql_precision", a => SqlType.Parse(SqlType.Text(a[0])) is { } t && (t.IsExactOrApprox || t.IsInteger) ? (object)(long)(t.Kind switch
        { TypeKind.Int => 10, TypeKind.BigInt => 19, TypeKind.SmallInt => 5, TypeKind.TinyInt => 3, TypeKind.Bit => 1, TypeKind.Float => 53, TypeKind.Real => 24, _ => t.Precision }) : null);
        F(c, "tsql_scale", a => SqlType.Parse(SqlType.Text(a[0])) is { } t && (t.IsExactOrApprox || t.IsInteger) ? (object)(long)t.Scale : null);
        // DB_NAME with a non-null argument always gives null here, while SQL Server returns the
        // name of the database with that id.
        F(c, "tsql_dbname", a => a.Length == 0 || a[0] == null ? currentDb() : null);
        // DB_ID() with no argument is fixed at 5 here, and for a named database the id comes from
        // string.GetHashCode, which .NET randomizes per process, so ids can differ between runs,
        // unlike the stored ids SQL Server returns, and DB_NAME here cannot map them back to a
        // name.
        F(c, "tsql_dbid", a => a.Length == 0 || a[0] == null ? 5L : dbExists(SqlType.Text(a[0])) ? (object)(long)(Math.Abs(SqlType.Text(a[0]).ToUpperInvariant().GetHashCode()) % 30000 + 5) : null);
        // SERVERPROPERTY here answers from constant values for these few properties rather than
        // from the running server, and every other property name gives null.
        F(c, "tsql_serverproperty", a => SqlType.Text(a[0])?.ToLowerInvariant() switch
        {
            "productversion" => "16.0.1000.6", "productlevel" => "RTM", "edition" => "Developer Edition (64-bit)", "engineedition" => 3L,
            "collation" => "Turkish_CI_AS", "machinename" or "servername" => Environment.MachineName, _ => null
        });
    }

    /// <summary>The last error a function raised on this thread, so that its number reaches the client.</summary>
    [ThreadStatic] public static SqlError LastError;

    static void F(SqliteConnection c, string name, Func<object[], object> f) => c.CreateFunction<object>(name, args =>
    {
        try { return f(args); }
        catch (SqlError e) { LastError = e; throw; }
    }, false);

    static double D(object v) => SqlType.TryDouble(v, out var d) ? d : throw new SqlError(8114, $"Error converting data type to numeric: '{SqlType.Text(v)}'.");
    static long N(object v) => v == null ? 0 : SqlType.TryLong(v, out var l) ? l : throw new SqlError(245, $"Conversion failed when converting the value '{SqlType.Text(v)}' to data type int.");
    static object Num(double d, bool asLong) => asLong ? (long)d : d;
    static object Str(object v, Func<string, string> f) => v == null ? null : f(SqlType.Text(v));

    /// <summary>'+' and '-' as T-SQL types them at run time: text + text concatenates, date ± number moves days, else arithmetic.</summary>
    static object Arith(object a, object b, bool add)
    {
        if (a == null || b == null) return null;
        if (add && a is string sa && b is string sb) return sa + sb;
        if (add && (a is byte[] || b is byte[])) return (a as byte[] ?? Array.Empty<byte>()).Concat(b as byte[] ?? Array.Empty<byte>()).ToArray();
        if (a is string da && !SqlType.TryDouble(da, out _) && SqlType.TryDate(da, out var d) && SqlType.TryDouble(b, out var days))
            return SqlType.FormatDate(d.AddDays(add ? days : -days));
        if (!add && a is string x1 && b is string x2 && SqlType.TryDate(x1, out var d1) && SqlType.TryDate(x2, out var d2) && !SqlType.TryDouble(x1, out _))
            return SqlType.FormatDate(new DateTime(1900, 1, 1).Add(d1 - d2));
        if (a is long la && b is long lb) return add ? la + lb : la - lb;
        if ((a is string || b is string) && add && !(SqlType.TryDouble(a, out _) && SqlType.TryDouble(b, out _)))
            throw new SqlError(245, $"Conversion failed when converting the varchar value '{SqlType.Text(a is string ? a : b)}' to data type int.");
        if (SqlType.TryLong(a, out var ia) && SqlType.TryLong(b, out var ib) && !(a is double) && !(b is double) && !(a is string s1 && s1.Contains('.')) && !(b is string s2 && s2.Contains('.')))
            return add ? ia + ib : ia - ib;
        return add ? D(a) + D(b) : D(a) - D(b);
    }

    static object Divide(object a, object b, bool exact)
    {
        if (a == null || b == null) return null;
        if (SqlType.TryDouble(b, out var d) && d == 0) throw new SqlError(8134, "Divide by zero error encountered.");
        if (exact && SqlType.TryLong(a, out var x) && SqlType.TryLong(b, out var y) && a is not double && b is not double) return x / y;
        return D(a) / D(b);
    }

    /// <summary>CAST / CONVERT (with the date styles the code uses) to a T-SQL type, in SQLite storage form.</summary>
    public static object Convert(string typeName, object v, object style, bool tryOnly)
    {
        var t = SqlType.Parse(typeName) ?? throw new SqlError(243, $"Type {typeName} is not a defined system type.");
        if (v == null) return null;
        try
        {
            if (t.IsText && style != null && v is string ds && !SqlType.TryDouble(ds, out _) && SqlType.TryDate(ds, out var d))
                return t.ToStorage(DateStyle(d, (int)N(style)));
            if (t.IsDateLike && v is string s && style != null && TryStyleDate(s, (int)N(style), out var sd)) return t.ToStorage(sd);
            if (t.Kind == TypeKind.Guid && v is byte[] b) return t.ToStorage(b);
            if ((t.IsInteger || t.IsExactOrApprox) && v is byte[] bin) return t.ToStorage(bin.TakeLast(8).Aggregate(0L, (acc, x) => (acc << 8) | x));
            if (t.IsInteger && v is string si && si.Trim().Contains('.')) throw new SqlError(245, $"Conversion failed when converting the varchar value '{si}' to data type {t}.");
            if (t.IsInteger && v is double dv) return t.ToStorage((double)Math.Truncate(dv));
            return t.ToStorage(v);
        }
        catch (SqlError) when (tryOnly) { return null; }
    }

    static string DateStyle(DateTime d, int style) => (style % 100) switch
    {
        1 => d.ToString(style >= 100 ? "MM/dd/yyyy" : "MM/dd/yy", SqlType.Inv),
        3 => d.ToString(style >= 100 ? "dd/MM/yyyy" : "dd/MM/yy", SqlType.Inv),
        4 => d.ToString(style >= 100 ? "dd.MM.yyyy" : "dd.MM.yy", SqlType.Inv),
        5 => d.ToString(style >= 100 ? "dd-MM-yyyy" : "dd-MM-yy", SqlType.Inv),
        8 or 24 => d.ToString("HH:mm:ss", SqlType.Inv),
        11 => d.ToString(style >= 100 ? "yyyy/MM/dd" : "yy/MM/dd", SqlType.Inv),
        12 => d.ToString(style >= 100 ? "yyyyMMdd" : "yyMMdd", SqlType.Inv),
        14 => d.ToString("HH:mm:ss.fff", SqlType.Inv),
        20 => d.ToString("yyyy-MM-dd HH:mm:ss", SqlType.Inv),
        21 or 25 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", SqlType.Inv),
        23 => d.ToString("yyyy-MM-dd", SqlType.Inv),
        26 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", SqlType.Inv),
        27 => d.ToString("yyyy-MM-ddTHH:mm:ss", SqlType.Inv),
        _ => d.ToString("yyyy-MM-dd HH:mm:ss", SqlType.Inv)
    };

    static bool TryStyleDate(string s, int style, out DateTime d)
    {
        var fmt = (style % 100) switch { 3 => "dd/MM/yyyy", 4 => "dd.MM.yyyy", 5 => "dd-MM-yyyy", 1 => "MM/dd/yyyy", 12 => "yyyyMMdd", _ => null };
        if (fmt != null && DateTime.TryParseExact(s.Trim(), new[] { fmt, fmt + " HH:mm:ss", fmt + " HH:mm" }, SqlType.Inv, DateTimeStyles.None, out d)) return true;
        return SqlType.TryParseDate(s, out d);
    }

    static string Part(string p) => (p ?? "").Trim('\'', '"', ' ').ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", var x => x
    };

    static object DateAdd(string part, object n, object v)
    {
        if (n == null || v == null) return null;
        if (!SqlType.TryDate(v, out var d)) throw new SqlError(241, $"Conversion failed when converting date and/or time from character string '{SqlType.Text(v)}'.");
        double k = D(n);
        var r = Part(part) switch
        {
            "year" => d.AddYears((int)k), "quarter" => d.AddMonths(3 * (int)k), "month" => d.AddMonths((int)k),
            "day" or "dayofyear" or "weekday" => d.AddDays((int)k), "week" => d.AddDays(7 * (int)k), "hour" => d.AddHours((int)k),
            "minute" => d.AddMinutes((int)k), "second" => d.AddSeconds((int)k), "millisecond" => d.AddMilliseconds((int)k),
            _ => throw new SqlError(155, $"'{part}' is not a recognized dateadd option.")
        };
        return SqlType.FormatDate(r);
    }

    static object DateDiff(string part, object a, object b)
    {
        if (a == null || b == null) return null;
        if (!SqlType.TryDate(a, out var x) || !SqlType.TryDate(b, out var y)) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year), "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month), "day" or "dayofyear" => (long)(y.Date - x.Date).TotalDays,
            "week" => (long)Math.Floor(((y.Date - x.Date).TotalDays + ((int)x.DayOfWeek - (int)y.DayOfWeek)) / 7.0),
            "hour" => (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours),
            "minute" => (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes,
            "second" => (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds,
            "millisecond" => (long)(y - x).TotalMilliseconds,
            _ => throw new SqlError(155, $"'{part}' is not a recognized datediff option.")
        };
    }

    static DateTime Trunc(DateTime d, long unit) => new(d.Ticks - d.Ticks % unit);

    static object DatePart(string part, DateTime d) => Part(part) switch
    {
        "year" => (long)d.Year, "quarter" => (long)((d.Month - 1) / 3 + 1), "month" => (long)d.Month, "dayofyear" => (long)d.DayOfYear,
        "day" => (long)d.Day, "week" => (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1),
        "weekday" => (long)((int)d.DayOfWeek + 1), "hour" => (long)d.Hour, "minute" => (long)d.Minute, "second" => (long)d.Second,
        "millisecond" => (long)d.Millisecond, _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option.")
    };

    static object Round(object v, int digits, bool truncate)
    {
        if (v is long l)
        {
            if (digits >= 0) return l;
            long p = (long)Math.Pow(10, -digits);
            return truncate ? l / p * p : (long)Math.Round((double)l / p, MidpointRounding.AwayFromZero) * p;
        }
        double d = D(v);
        if (truncate) { double p = Math.Pow(10, digits); return Math.Truncate(d * p) / p; }
        if (digits >= 0) return (double)Math.Round((decimal)d, Math.Min(digits, 28), MidpointRounding.AwayFromZero);
        double q = Math.Pow(10, -digits);
        return Math.Round(d / q, MidpointRounding.AwayFromZero) * q;
    }

    static string Format(object v, string fmt, string culture)
    {
        var ci = culture == null ? Tr : CultureInfo.GetCultureInfo(culture);
        if (v is string s && !SqlType.TryDouble(s, out _) && SqlType.TryDate(s, out var d)) return d.ToString(fmt, ci);
        if (v is long l) return l.ToString(fmt, ci);
        return SqlType.TryDouble(v, out var x) ? x.ToString(fmt, ci) : SqlType.Text(v);
    }

    static int CharIndex(string find, string s, int start)
    {
        if (find.Length == 0) return 0;
        start = Math.Max(1, start);
        if (start > s.Length) return 0;
        return Fold(s).IndexOf(Fold(find), start - 1, StringComparison.Ordinal) + 1;
    }

    static string Stuff(string s, int start, int len, string ins)
    {
        if (start < 1 || start > s.Length || len < 0) return null;
        return s[..(start - 1)] + ins + s[Math.Min(s.Length, start - 1 + len)..];
    }

    public static string ObjName(string s)
    {
        if (s == null) return null;
        var parts = SplitName(s);
        return parts.Count == 0 ? s : parts[^1];
    }

    /// <summary>Splits 'db.dbo.[T]' or 'tempdb..#x' into its unbracketed parts (empty parts dropped).</summary>
    public static List<string> SplitName(string s)
    {
        var parts = new List<string>();
        var sb = new StringBuilder();
        for (int i = 0; i < s.Length; i++)
        {
            char ch = s[i];
            if (ch == '[') { int j = s.IndexOf(']', i); if (j < 0) j = s.Length; sb.Append(s, i + 1, j - i - 1); i = j; }
            else if (ch == '"') { int j = s.IndexOf('"', i + 1); if (j < 0) j = s.Length; sb.Append(s, i + 1, j - i - 1); i = j; }
            else if (ch == '.') { if (sb.Length > 0) parts.Add(sb.ToString()); sb.Clear(); }
            else sb.Append(ch);
        }
        if (sb.Length > 0) parts.Add(sb.ToString().Trim());
        return parts;
    }

    // ---------------------------------------------------------------- LIKE with [] classes, case-insensitive

    public static object Like(string value, string pattern, string escape)
    {
        if (value == null || pattern == null) return null;
        return Match(Fold(value), 0, Fold(pattern), 0, string.IsNullOrEmpty(escape) ? '\0' : escape[0], new Dictionary<(int, int), bool>()) ? 1L : 0L;
    }

    static bool Match(string v, int i, string p, int j, char esc, Dictionary<(int, int), bool> memo)
    {
        if (memo.TryGetValue((i, j), out var known)) return known;
        bool r;
        if (j == p.Length) r = i == v.Length || v[i..].TrimEnd(' ').Length == 0;
        else if (p[j] == '%') r = Match(v, i, p, j + 1, esc, memo) || (i < v.Length && Match(v, i + 1, p, j, esc, memo));
        else if (i == v.Length) r = p[j..].All(ch => ch == '%');
        else if (p[j] == esc && j + 1 < p.Length) r = v[i] == p[j + 1] && Match(v, i + 1, p, j + 2, esc, memo);
        else if (p[j] == '_') r = Match(v, i + 1, p, j + 1, esc, memo);
        else if (p[j] == '[' && p.IndexOf(']', j + 1) is var end && end > j)
        {
            string set = p[(j + 1)..end];
            bool neg = set.StartsWith('^') && set.Length > 1;
            if (neg) set = set[1..];
            bool hit = false;
            for (int k = 0; k < set.Length && !hit; k++)
            {
                if (k + 2 < set.Length && set[k + 1] == '-') { hit = v[i] >= set[k] && v[i] <= set[k + 2]; k += 2; }
                else hit = v[i] == set[k];
            }
            r = hit != neg && Match(v, i + 1, p, end + 1, esc, memo);
        }
        else r = v[i] == p[j] && Match(v, i + 1, p, j + 1, esc, memo);
        memo[(i, j)] = r;
        return r;
    }

    static long PatIndex(string pattern, string value)
    {
        string up = Fold(value), pat = Fold(pattern);
        bool lead = pat.StartsWith('%');
        string inner = lead ? pat[1..] : pat;
        for (int i = 0; i <= (lead ? up.Length : 0); i++)
            if (Match(up, i, inner, 0, '\0', new())) return i + 1;
        return 0;
    }
}
