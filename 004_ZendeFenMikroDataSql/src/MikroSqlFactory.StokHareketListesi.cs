/*
 * Creates a StokHareketListesiSqlRepository over Fabrika for the given connection details and the
 * named database.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokHareketListesiSqlRepository CreateStokHareketListesiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokHareketListesiSqlRepository(Fabrika(baglanti, mikroDbName));
}
