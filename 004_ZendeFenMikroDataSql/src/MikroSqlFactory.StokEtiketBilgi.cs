/*
 * Creates a StokEtiketBilgiSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokEtiketBilgiSqlRepository CreateStokEtiketBilgiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokEtiketBilgiSqlRepository(Fabrika(baglanti, mikroDbName));
}
