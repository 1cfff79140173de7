/*
 * Builds a TemsilciRaporuSqlRepository, handing it whatever Fabrika returns for the given
 * connection details and Mikro database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static TemsilciRaporuSqlRepository CreateTemsilciRaporuRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new TemsilciRaporuSqlRepository(Fabrika(baglanti, mikroDbName));
}
