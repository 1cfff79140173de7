/*
 * Creates a HizmetSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static HizmetSqlRepository CreateHizmetRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new HizmetSqlRepository(Fabrika(baglanti, mikroDbName));
}
