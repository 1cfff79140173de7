/*
 * Creates a CariIskontoGrupSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static CariIskontoGrupSqlRepository CreateCariIskontoGrupRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new CariIskontoGrupSqlRepository(Fabrika(baglanti, mikroDbName));
}
