/*
 * Creates a CariBayrakSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariBayrakSqlRepository CreateCariBayrakRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariBayrakSqlRepository(Fabrika(baglanti, mikroDbName));
}
