/*
 * Creates a BarkodSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static BarkodSqlRepository CreateBarkodRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new BarkodSqlRepository(Fabrika(baglanti, mikroDbName));
}
