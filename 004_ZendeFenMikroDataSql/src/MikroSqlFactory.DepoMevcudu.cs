/*
 * Creates a DepoMevcuduSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static DepoMevcuduSqlRepository CreateDepoMevcuduRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new DepoMevcuduSqlRepository(Fabrika(baglanti, mikroDbName));
}
