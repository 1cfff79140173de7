/*
 * Creates a SiparisEvrakListesiSqlRepository over Fabrika for the given connection details and the
 * named database.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SiparisEvrakListesiSqlRepository CreateSiparisEvrakListesiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SiparisEvrakListesiSqlRepository(Fabrika(baglanti, mikroDbName));
}
