/*
 * Creates a FiyatTopluSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static FiyatTopluSqlRepository CreateFiyatTopluRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new FiyatTopluSqlRepository(Fabrika(baglanti, mikroDbName));
}
