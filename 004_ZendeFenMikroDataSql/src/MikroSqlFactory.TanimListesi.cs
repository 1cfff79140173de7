/*
 * Creates a TanimListesiSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static TanimListesiSqlRepository CreateTanimListesiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new TanimListesiSqlRepository(Fabrika(baglanti, mikroDbName));
}
