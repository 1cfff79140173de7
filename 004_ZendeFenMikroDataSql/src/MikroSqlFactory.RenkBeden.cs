/*
 * Creates a RenkBedenSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static RenkBedenSqlRepository CreateRenkBedenRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new RenkBedenSqlRepository(Fabrika(baglanti, mikroDbName));
}
