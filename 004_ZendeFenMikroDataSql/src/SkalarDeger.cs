using System;
using System.Globalization;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Reads a value returned by ExecuteScalar or a reader: null and DBNull count as no value.
/// </summary>
public static class SkalarDeger
{
    public static bool DegerVar(object deger) => deger != null && !(deger is DBNull);

    public static string Metin(object deger, string varsayilan = "")
        => DegerVar(deger) ? Convert.ToString(deger, CultureInfo.InvariantCulture) ?? varsayilan : varsayilan;

    public static double Double(object deger, double varsayilan = 0)
        => DegerVar(deger) ? Convert.ToDouble(deger, CultureInfo.InvariantCulture) : varsayilan;
}
