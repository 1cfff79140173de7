/*
 * Creates a CariEkstreSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariEkstreSqlRepository CreateCariEkstreRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariEkstreSqlRepository(Fabrika(baglanti, mikroDbName));
}
