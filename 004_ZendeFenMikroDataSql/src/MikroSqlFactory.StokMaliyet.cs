/*
 * Creates a StokMaliyetSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokMaliyetSqlRepository CreateStokMaliyetRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokMaliyetSqlRepository(Fabrika(baglanti, mikroDbName));
}
