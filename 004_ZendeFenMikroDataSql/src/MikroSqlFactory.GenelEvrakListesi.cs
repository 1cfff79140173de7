/*
 * Creates a GenelEvrakListesiSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static GenelEvrakListesiSqlRepository CreateGenelEvrakListesiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new GenelEvrakListesiSqlRepository(Fabrika(baglanti, mikroDbName));
}
