/*
 * Creates a CariRotaSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariRotaSqlRepository CreateCariRotaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariRotaSqlRepository(Fabrika(baglanti, mikroDbName));
}
