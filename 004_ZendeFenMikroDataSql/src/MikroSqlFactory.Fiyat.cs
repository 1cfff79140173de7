/*
 * Creates a FiyatSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static FiyatSqlRepository CreateFiyatRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new FiyatSqlRepository(Fabrika(baglanti, mikroDbName));
}
