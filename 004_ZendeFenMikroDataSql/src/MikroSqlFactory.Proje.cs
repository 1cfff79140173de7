/*
 * Creates a ProjeSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static ProjeSqlRepository CreateProjeRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new ProjeSqlRepository(Fabrika(baglanti, mikroDbName));
}
