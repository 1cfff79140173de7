/*
 * Creates a StokSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokSqlRepository CreateStokRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokSqlRepository(Fabrika(baglanti, mikroDbName));
}
