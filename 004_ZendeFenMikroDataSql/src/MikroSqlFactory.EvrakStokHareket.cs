/*
 * Creates an EvrakStokHareketSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static EvrakStokHareketSqlRepository CreateEvrakStokHareketRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new EvrakStokHareketSqlRepository(Fabrika(baglanti, mikroDbName));
}
