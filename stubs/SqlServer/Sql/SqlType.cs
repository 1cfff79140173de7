// Stand-in for SQL Server (stubs/SqlServer): T-SQL data types as the stand-in knows them, and the value
// conversions between SQLite storage values, client (CLR) values and T-SQL types.
// Storage form in SQLite: integers and bits as INTEGER, float/decimal/money as REAL, text as TEXT, binary as BLOB,
// uniqueidentifier as upper-case text, every date/time type as text 'yyyy-MM-dd HH:mm:ss.fff'.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Sql;

public enum TypeKind
{
    Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal, Money, SmallMoney,
    NVarChar, NChar, VarBinary, Binary, DateTime, SmallDateTime, Date, Time, DateTime2, DateTimeOffset, Guid
}

public sealed class SqlType
{
    public TypeKind Kind;
    public int Length;          // characters (text) or bytes (binary); -1 = MAX
    public byte Precision = 18;
    public byte Scale;
    public string Name = "";    // T-SQL base name as declared (lower case)

    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    public SqlType(TypeKind kind, int length = 0, string name = null) { Kind = kind; Length = length; Name = name ?? kind.ToString().ToLowerInvariant(); }

    public static SqlType Int => new(TypeKind.Int);
    public static SqlType BigInt => new(TypeKind.BigInt);
    public static SqlType Float => new(TypeKind.Float);
    public static SqlType DateTime => new(TypeKind.DateTime);
    public static SqlType Guid => new(TypeKind.Guid, 0, "uniqueidentifier");
    public static SqlType NVarChar(int len) => new(TypeKind.NVarChar, len, "nvarchar");
    public static SqlType VarBinary(int len) => new(TypeKind.VarBinary, len, "varbinary");
    public static SqlType Decimal(int p, int s) => new(TypeKind.Decimal, 0, "decimal") { Precision = (byte)p, Scale = (byte)s };

    public bool IsText => Kind is TypeKind.NVarChar or TypeKind.NChar;
    public bool IsDateLike => Kind is TypeKind.DateTime or TypeKind.SmallDateTime or TypeKind.Date or TypeKind.DateTime2 or TypeKind.DateTimeOffset;
    public bool IsInteger => Kind is TypeKind.Int or TypeKind.BigInt or TypeKind.SmallInt or TypeKind.TinyInt or TypeKind.Bit;
    public bool IsExactOrApprox => Kind is TypeKind.Float or TypeKind.Real or TypeKind.Decimal or TypeKind.Money or TypeKind.SmallMoney;

    /// <summary>Parses a declared type ("nvarchar(50)", "decimal(18, 6)", "int", "datetime" …); null when unknown.</summary>
    public static SqlType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        if (decl == "REAL") return new(TypeKind.Float, 0, "float");   // SQLite's own name for a double column
        string s = decl.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
        int p = s.IndexOf('(');
        string name = (p < 0 ? s : s[..p]).Trim();
        if (name.StartsWith("sys.") || name.StartsWith("dbo.")) name = name[4..];
        string[] args = p < 0 ? Array.Empty<string>() : s[(p + 1)..].TrimEnd(')', ' ').Split(',', StringSplitOptions.TrimEntries);
        int Arg(int i, int def) => args.Length > i ? (args[i] == "max" ? -1 : int.TryParse(args[i], out var v) ? v : def) : def;
        name = name.Split(' ')[0];
        switch (name)
        {
            case "int": case "integer": return new(TypeKind.Int, 0, "int");
            case "bigint": return new(TypeKind.BigInt, 0, name);
            case "smallint": return new(TypeKind.SmallInt, 0, name);
            case "tinyint": return new(TypeKind.TinyInt, 0, name);
            case "bit": case "boolean": return new(TypeKind.Bit, 0, "bit");
            case "float": case "double": return Arg(0, 53) <= 24 ? new(TypeKind.Real, 0, "real") : new(TypeKind.Float, 0, "float");
            case "real": return new(TypeKind.Real, 0, name);
            case "decimal": case "numeric": case "dec":
                return new(TypeKind.Decimal, 0, name == "dec" ? "decimal" : name) { Precision = (byte)Math.Clamp(Arg(0, 18), 1, 38), Scale = (byte)Math.Clamp(Arg(1, 0), 0, 38) };
            case "money": return new(TypeKind.Money, 0, name) { Precision = 19, Scale = 4 };
            case "smallmoney": return new(TypeKind.SmallMoney, 0, name) { Precision = 10, Scale = 4 };
            case "nvarchar": case "varchar": case "sysname": case "character": case "nvarchar2": case "varchar2":
                // A length left out gives 30 here in every context, and varbinary below does the
                // same. SQL Server uses 30 only in CAST and CONVERT and uses 1 in a declaration,
                // so DECLARE @s nvarchar holds a single character there.
                return new(TypeKind.NVarChar, name == "sysname" ? 128 : Arg(0, 30), name);
            case "nchar": case "char": return new(TypeKind.NChar, Arg(0, 1), name);
            case "text": case "ntext": case "xml": case "clob": return new(TypeKind.NVarChar, -1, name);
            // sql_variant is held as nvarchar(4000), so a value comes back as text and
            // SystemTypeId reports 231. SQL Server keeps each value's base type and numbers
            // sql_variant 98.
            case "sql_variant": return new(TypeKind.NVarChar, 4000, name);
            case "varbinary": return new(TypeKind.VarBinary, Arg(0, 30), name);
            case "binary": return new(TypeKind.Binary, Arg(0, 1), name);
            case "image": case "blob": return new(TypeKind.VarBinary, -1, name);
            case "timestamp": case "rowversion": return new(TypeKind.Binary, 8, name);
            case "datetime": return new(TypeKind.DateTime, 0, name);
            case "smalldatetime": return new(TypeKind.SmallDateTime, 0, name);
            case "date": return new(TypeKind.Date, 0, name);
            case "time": return new(TypeKind.Time, 0, name) { Scale = 7 };
            case "datetime2": return new(TypeKind.DateTime2, 0, name) { Scale = 7 };
            case "datetimeoffset": return new(TypeKind.DateTimeOffset, 0, name) { Scale = 7 };
            case "uniqueidentifier": return new(TypeKind.Guid, 0, name);
            default: return null;
        }
    }

    public override string ToString() => Kind switch
    {
        TypeKind.NVarChar or TypeKind.NChar or TypeKind.VarBinary or TypeKind.Binary => $"{Name}({(Length < 0 ? "max" : Length.ToString())})",
        TypeKind.Decimal => $"{Name}({Precision},{Scale})",
        _ => Name
    };

    /// <summary>Max length in bytes as sys.columns / COL_LENGTH report it.</summary>
    public int MaxBytes => Kind switch
    {
        TypeKind.TinyInt or TypeKind.Bit => 1, TypeKind.SmallInt => 2, TypeKind.Int or TypeKind.Real or TypeKind.SmallMoney or TypeKind.SmallDateTime => 4,
        TypeKind.BigInt or TypeKind.Float or TypeKind.Money or TypeKind.DateTime or TypeKind.DateTime2 => 8,
        TypeKind.Decimal => Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17,
        TypeKind.Date => 3, TypeKind.Time => 5, TypeKind.DateTimeOffset => 10, TypeKind.Guid => 16,
        TypeKind.NVarChar or TypeKind.NChar => Length < 0 ? -1 : Length * (Name.StartsWith("n") ? 2 : 1),
        _ => Length
    };

    /// <summary>system_type_id as sys.columns / sys.types number it.</summary>
    public int SystemTypeId => Kind switch
    {
        TypeKind.Int => 56, TypeKind.BigInt => 127, TypeKind.SmallInt => 52, TypeKind.TinyInt => 48, TypeKind.Bit => 104,
        TypeKind.Float => 62, TypeKind.Real => 59, TypeKind.Decimal => Name == "numeric" ? 108 : 106, TypeKind.Money => 60, TypeKind.SmallMoney => 122,
        TypeKind.NVarChar => Name switch { "varchar" => 167, "text" => 35, "ntext" => 99, "xml" => 241, _ => 231 },
        TypeKind.NChar => Name == "char" ? 175 : 239,
        TypeKind.VarBinary => Name == "image" ? 34 : 165, TypeKind.Binary => Name is "timestamp" or "rowversion" ? 189 : 173,
        TypeKind.DateTime => 61, TypeKind.SmallDateTime => 58, TypeKind.Date => 40, TypeKind.Time => 41, TypeKind.DateTime2 => 42,
        TypeKind.DateTimeOffset => 43, TypeKind.Guid => 36, _ => 0
    };

    /// <summary>Precedence of T-SQL data types (higher wins in an expression).</summary>
    public int Precedence => Kind switch
    {
        TypeKind.DateTimeOffset => 30, TypeKind.DateTime2 => 29, TypeKind.DateTime => 28, TypeKind.SmallDateTime => 27, TypeKind.Date => 26, TypeKind.Time => 25,
        TypeKind.Float => 24, TypeKind.Real => 23, TypeKind.Decimal => 22, TypeKind.Money => 21, TypeKind.SmallMoney => 20,
        TypeKind.BigInt => 19, TypeKind.Int => 18, TypeKind.SmallInt => 17, TypeKind.TinyInt => 16, TypeKind.Bit => 15,
        TypeKind.Guid => 13, TypeKind.NVarChar => 11, TypeKind.NChar => 10, TypeKind.VarBinary => 8, _ => 7
    };

    // ---------------------------------------------------------------- conversions

    public static bool TryParseDate(string s, out System.DateTime d)
    {
        s = s.Trim();
        if (System.DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
        if (DateTimeOffset.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF zzz", "yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz", "yyyy-MM-ddTHH:mm:ss.FFFFFFFZ" }, Inv, DateTimeStyles.None, out var o))
        { d = o.DateTime; return true; }
        return false;
    }

    static readonly string[] DateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
        "yyyy-MM-ddTHH:mm", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss",
        "dd.MM.yyyy HH:mm", "d.M.yyyy", "d.M.yyyy HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy",
        "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "dd/MM/yyyy", "HH:mm:ss.FFFFFFF", "HH:mm:ss", "HH:mm"
    };

    public static string FormatDate(System.DateTime d) => d.ToString(DateFormat, Inv);

    public static bool TryDate(object v, out System.DateTime d)
    {
        d = default;
        switch (v)
        {
            case System.DateTime dt: d = dt; return true;
            case DateTimeOffset o: d = o.DateTime; return true;
            case string s: return TryParseDate(s, out d);
            // A long from 17530101 to 99991231 is read as a yyyyMMdd date. SQL Server converts an
            // int to datetime as a day count from 1900-01-01 in every case, as the next line does
            // for other values.
            case long l when l >= 17530101 && l <= 99991231:
                return System.DateTime.TryParseExact(l.ToString(Inv), "yyyyMMdd", Inv, DateTimeStyles.None, out d);
            case long l: d = new System.DateTime(1900, 1, 1).AddDays(l); return true;
            case double x: d = new System.DateTime(1900, 1, 1).AddDays(x); return true;
        }
        return false;
    }

    public static bool TryDouble(object v, out double r)
    {
        r = 0;
        switch (v)
        {
            case long l: r = l; return true;
            case int i: r = i; return true;
            case short sh: r = sh; return true;
            case byte b: r = b; return true;
            case bool bo: r = bo ? 1 : 0; return true;
            case double d: r = d; return true;
            case float f: r = f; return true;
            case decimal m: r = (double)m; return true;
            case string s: return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out r);
        }
        return false;
    }

    public static bool TryLong(object v, out long r)
    {
        r = 0;
        if (v is long l) { r = l; return true; }
        if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out r)) return true;
        if (v is string s2 && (s2.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s2.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)))
        { r = s2.Trim().Length == 4 ? 1 : 0; return true; }
        if (!TryDouble(v, out var d) || double.IsNaN(d) || Math.Abs(d) > 9.2e18) return false;
        r = (long)Math.Truncate(d);
        return true;
    }

    public static bool TryDecimal(object v, out decimal r)
    {
        r = 0;
        if (v is decimal m) { r = m; return true; }
        if (v is long l) { r = l; return true; }
        if (v is string s) return decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out r);
        if (!TryDouble(v, out var d) || double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e28) return false;
        r = (decimal)d;
        return true;
    }

    public static bool TryGuid(object v, out System.Guid g)
    {
        g = default;
        if (v is System.Guid x) { g = x; return true; }
        if (v is string s) return System.Guid.TryParse(s.Trim(), out g);
        if (v is byte[] b)
        {
            var bytes = new byte[16];
            Array.Copy(b, 0, bytes, 0, Math.Min(16, b.Length));
            g = new System.Guid(bytes);
            return true;
        }
        return false;
    }

    public static long ToInt(object v) => TryLong(v, out var l) ? l : throw new SqlError(245, $"Conversion failed when converting the value '{Text(v)}' to data type int.");

    public static string Text(object v) => v switch
    {
        null => null,
        string s => s,
        double d => FormatFloat(d),
        float f => FormatFloat(f),
        decimal m => m.ToString(Inv),
        bool b => b ? "1" : "0",
        System.DateTime dt => FormatDate(dt),
        System.Guid g => g.ToString("D").ToUpperInvariant(),
        byte[] bytes => Encoding.Unicode.GetString(bytes),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    static string FormatFloat(double d) => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("R", Inv);

    /// <summary>Converts any value to the form stored in SQLite for this type; throws when it cannot.</summary>
    public object ToStorage(object v)
    {
        if (v == null || v is DBNull) return null;
        switch (Kind)
        {
            case TypeKind.Int: case TypeKind.BigInt: case TypeKind.SmallInt: case TypeKind.TinyInt:
                // The day count from 1900-01-01 is truncated toward zero, so 1900-01-02 18:00
                // gives 1. SQL Server rounds a datetime to the nearest day when casting it to int
                // and gives 2.
                if (v is System.DateTime dti) return (long)(dti - new System.DateTime(1900, 1, 1)).TotalDays;
                if (TryLong(v, out var l)) return l;
                break;
            case TypeKind.Bit:
                if (TryLong(v, out var b)) return b != 0 ? 1L : 0L;
                break;
            case TypeKind.Float: case TypeKind.Real:
                if (TryDouble(v, out var d)) return d;
                break;
            case TypeKind.Decimal: case TypeKind.Money: case TypeKind.SmallMoney:
                // Decimal, money and smallmoney values are rounded to the scale and then kept as a
                // double. SQL Server stores them as exact decimals, so digits beyond a double's
                // precision are lost here.
                if (TryDecimal(v, out var m)) return (double)Math.Round(m, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                break;
            case TypeKind.NVarChar: case TypeKind.NChar:
            {
                var s = Text(v);
                return Length > 0 && s.Length > Length ? s[..Length] : s;
            }
            case TypeKind.VarBinary: case TypeKind.Binary:
                return v switch
                {
                    byte[] bytes => bytes,
                    string s => Encoding.Unicode.GetBytes(s),
                    System.Guid g => g.ToByteArray(),
                    long n => BitConverter.GetBytes((int)n).Reverse().ToArray(),
                    _ => throw Fail(v)
                };
            case TypeKind.Guid:
                if (TryGuid(v, out var guid)) return guid.ToString("D").ToUpperInvariant();
                break;
            case TypeKind.Time:
                // Only milliseconds are kept, while SQL Server's default time(7) keeps 100 ns.
                if (v is TimeSpan ts) return FormatDate(System.DateTime.MinValue.Add(ts))[11..];
                if (TryDate(v, out var t)) return FormatDate(t)[11..];
                break;
            case TypeKind.Date:
                if (TryDate(v, out var dd)) return FormatDate(dd.Date);
                break;
            case TypeKind.SmallDateTime:
                if (TryDate(v, out var sd)) return FormatDate(new System.DateTime(sd.Year, sd.Month, sd.Day, sd.Hour, sd.Minute, 0).AddMinutes(sd.Second >= 30 ? 1 : 0));
                break;
            default:
                // datetime2 and datetimeoffset also land here. All of them are stored to the
                // millisecond, and a datetimeoffset loses its offset. SQL Server keeps 100 ns
                // precision and the offset, and rounds datetime to 1/300 s steps.
                if (TryDate(v, out var dt)) return FormatDate(dt);
                break;
        }
        throw Fail(v);
    }

    Exception Fail(object v) => new SqlError(245, $"Conversion failed when converting the value '{Text(v)}' to data type {this}.");

    /// <summary>Converts a SQLite storage value to the CLR value the TDS encoder writes for this type.</summary>
    public bool TryClr(object v, out object r)
    {
        r = null;
        if (v == null || v is DBNull) return true;
        switch (Kind)
        {
            case TypeKind.Int:
                if (TryLong(v, out var i) && i >= int.MinValue && i <= int.MaxValue && !(v is double dd && dd != Math.Floor(dd))) { r = (int)i; return true; }
                return false;
            case TypeKind.BigInt:
                if (TryLong(v, out var l) && !(v is double d2 && d2 != Math.Floor(d2))) { r = l; return true; }
                return false;
            case TypeKind.SmallInt:
                if (TryLong(v, out var s) && s >= short.MinValue && s <= short.MaxValue) { r = (short)s; return true; }
                return false;
            case TypeKind.TinyInt:
                if (TryLong(v, out var t) && t >= 0 && t <= 255) { r = (byte)t; return true; }
                return false;
            case TypeKind.Bit:
                if (TryLong(v, out var b)) { r = b != 0; return true; }
                return false;
            case TypeKind.Float:
                if (v is not string && TryDouble(v, out var f)) { r = f; return true; }
                if (v is string fs && TryDouble(fs, out f)) { r = f; return true; }
                return false;
            case TypeKind.Real:
                if (TryDouble(v, out var rf)) { r = (float)rf; return true; }
                return false;
            case TypeKind.Decimal: case TypeKind.Money: case TypeKind.SmallMoney:
                if (TryDecimal(v, out var m))
                {
                    m = Math.Round(m, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                    if (Kind == TypeKind.Decimal && Precision < 29 && Math.Abs(m) >= (decimal)BigInteger.Pow(10, Precision - Scale)) return false;
                    r = m; return true;
                }
                return false;
            case TypeKind.NVarChar: case TypeKind.NChar:
                r = v is byte[] bytes ? "0x" + Convert.ToHexString(bytes) : Text(v);
                if (Kind == TypeKind.NChar && Length > 0) r = ((string)r).PadRight(Length);
                return true;
            case TypeKind.VarBinary: case TypeKind.Binary:
                if (v is byte[] bb) { r = bb; return true; }
                if (v is string str) { r = Encoding.Unicode.GetBytes(str); return true; }
                return false;
            case TypeKind.Guid:
                if (TryGuid(v, out var g)) { r = g; return true; }
                return false;
            case TypeKind.Time:
                if (TryDate(v, out var tm)) { r = tm.TimeOfDay; return true; }
                return false;
            case TypeKind.DateTimeOffset:
                if (v is string os && DateTimeOffset.TryParse(os, Inv, DateTimeStyles.AssumeLocal, out var o)) { r = o; return true; }
                if (TryDate(v, out var od)) { r = new DateTimeOffset(od, TimeSpan.Zero); return true; }
                return false;
            default:
                if (v is not double && TryDate(v, out var dt) && dt.Year >= (Kind == TypeKind.DateTime ? 1753 : 1)) { r = Kind == TypeKind.Date ? dt.Date : dt; return true; }
                return false;
        }
    }

    /// <summary>Type of a value when nothing else is known about the column.</summary>
    public static SqlType OfValue(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? Int : BigInt,
        double => Float,
        byte[] => VarBinary(-1),
        _ => NVarChar(4000)
    };
}

/// <summary>An error reported to the client as a TDS ERROR token.</summary>
public sealed class SqlError : Exception
{
    public int Number { get; }
    public byte Class { get; }
    /// <summary>The T-SQL statement that failed (named in the message the client sees).</summary>
    public string Statement { get; set; }
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}
