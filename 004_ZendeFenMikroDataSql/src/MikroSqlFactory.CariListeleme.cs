/*
 * Creates a CariListelemeSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariListelemeSqlRepository CreateCariListelemeRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariListelemeSqlRepository(Fabrika(baglanti, mikroDbName));
}
