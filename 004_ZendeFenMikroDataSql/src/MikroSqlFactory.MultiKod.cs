/*
 * Creates a MultiKodSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static MultiKodSqlRepository CreateMultiKodRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new MultiKodSqlRepository(Fabrika(baglanti, mikroDbName));
}
