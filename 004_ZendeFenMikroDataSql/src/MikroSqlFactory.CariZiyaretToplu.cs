/*
 * Creates a CariZiyaretTopluSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariZiyaretTopluSqlRepository CreateCariZiyaretTopluRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariZiyaretTopluSqlRepository(Fabrika(baglanti, mikroDbName));
}
