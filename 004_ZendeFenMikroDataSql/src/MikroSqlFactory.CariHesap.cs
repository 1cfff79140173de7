/*
 * Creates a CariHesapSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariHesapSqlRepository CreateCariHesapRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariHesapSqlRepository(Fabrika(baglanti, mikroDbName));
}
