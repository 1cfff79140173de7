/*
 * Creates a StokSonHareketSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokSonHareketSqlRepository CreateStokSonHareketRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokSonHareketSqlRepository(Fabrika(baglanti, mikroDbName));
}
