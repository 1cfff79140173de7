/*
 * Creates a RaporAnaliziSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static RaporAnaliziSqlRepository CreateRaporAnaliziRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new RaporAnaliziSqlRepository(Fabrika(baglanti, mikroDbName));
}
