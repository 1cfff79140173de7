/*
 * Builds a VaryantSqlRepository, handing it whatever Fabrika returns for the given connection
 * details and Mikro database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static VaryantSqlRepository CreateVaryantRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new VaryantSqlRepository(Fabrika(baglanti, mikroDbName));
}
