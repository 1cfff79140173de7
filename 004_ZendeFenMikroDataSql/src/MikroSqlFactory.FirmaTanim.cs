/*
 * Creates a FirmaTanimSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static FirmaTanimSqlRepository CreateFirmaTanimRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new FirmaTanimSqlRepository(Fabrika(baglanti, mikroDbName));
}
