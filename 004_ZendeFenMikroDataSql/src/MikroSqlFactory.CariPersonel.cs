/*
 * Creates a CariPersonelSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariPersonelSqlRepository CreateCariPersonelRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariPersonelSqlRepository(Fabrika(baglanti, mikroDbName));
}
