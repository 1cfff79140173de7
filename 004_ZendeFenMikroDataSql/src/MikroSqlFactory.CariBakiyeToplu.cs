/*
 * Creates a CariBakiyeTopluSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariBakiyeTopluSqlRepository CreateCariBakiyeTopluRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariBakiyeTopluSqlRepository(Fabrika(baglanti, mikroDbName));
}
