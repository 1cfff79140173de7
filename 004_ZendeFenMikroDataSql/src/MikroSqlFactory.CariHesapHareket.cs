/*
 * Creates a CariHesapHareketSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariHesapHareketSqlRepository CreateCariHesapHareketRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariHesapHareketSqlRepository(Fabrika(baglanti, mikroDbName));
}
