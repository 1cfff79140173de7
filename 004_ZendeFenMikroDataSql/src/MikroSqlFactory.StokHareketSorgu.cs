/*
 * Creates a StokHareketSorguSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokHareketSorguSqlRepository CreateStokHareketSorguRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokHareketSorguSqlRepository(Fabrika(baglanti, mikroDbName));
}
