/*
 * Creates a FiyatListesiSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static FiyatListesiSqlRepository CreateFiyatListesiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new FiyatListesiSqlRepository(Fabrika(baglanti, mikroDbName));
}
