/*
 * Reads a column by ordinal, maps SQL NULL to a default, and converts any other value with Convert
 * under the invariant culture, so results do not depend on the machine's locale.
 */
using System;
using System.Globalization;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Core.Data.Sql
{
    /// <summary>
    /// Null-safe column readers: a NULL column gives the type's empty value ("" for strings,
    /// 0, false, DateTime.MinValue, Guid.Empty). Any other value is converted to the asked type,
    /// so an int column can be read as Int16 or Double. Callable as SQL.GetSafeString(reader, i)
    /// or reader.GetSafeString(i).
    /// </summary>
    public static class SQL
    {
        public static string GetSafeString(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            // Formatting is invariant, so a decimal 12.5 reads as "12.5", never "12,5".
            return deger is DBNull ? "" : Convert.ToString(deger, CultureInfo.InvariantCulture);
        }

        public static short GetSafeInt16(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            // Convert throws OverflowException when the value does not fit; for example, an int
            // column holding 40000.
            return deger is DBNull ? (short)0 : Convert.ToInt16(deger, CultureInfo.InvariantCulture);
        }

        public static int GetSafeInt32(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            // A float or decimal value is rounded to even, so 2.5 reads as 2 and 3.5 as 4.
            return deger is DBNull ? 0 : Convert.ToInt32(deger, CultureInfo.InvariantCulture);
        }

        public static long GetSafeInt64(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            return deger is DBNull ? 0L : Convert.ToInt64(deger, CultureInfo.InvariantCulture);
        }

        public static double GetSafeDouble(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            return deger is DBNull ? 0d : Convert.ToDouble(deger, CultureInfo.InvariantCulture);
        }

        public static bool GetSafeBoolean(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            // Numbers map 0 to false and anything else to true. A string must be "True" or "False"
            // in any case, so "1" throws FormatException.
            return deger is not DBNull && Convert.ToBoolean(deger, CultureInfo.InvariantCulture);
        }

        public static byte GetSafeByte(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            return deger is DBNull ? (byte)0 : Convert.ToByte(deger, CultureInfo.InvariantCulture);
        }

        public static DateTime GetSafeDateTime(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            return deger is DBNull ? DateTime.MinValue : Convert.ToDateTime(deger, CultureInfo.InvariantCulture);
        }

        public static Guid GetSafeGuid(this SqlDataReader reader, int ordinal)
        {
            var deger = reader.GetValue(ordinal);
            // A uniqueidentifier column arrives as a Guid, and 16 bytes of binary follow the
            // Guid(byte[]) byte order. A non-empty string must parse, or Guid.Parse throws. NULL,
            // an empty string, other byte lengths and other types give Guid.Empty.
            switch (deger)
            {
                case Guid g: return g;
                case byte[] b when b.Length == 16: return new Guid(b);
                case string s when s.Length > 0: return Guid.Parse(s);
                default: return Guid.Empty;
            }
        }
    }
}
