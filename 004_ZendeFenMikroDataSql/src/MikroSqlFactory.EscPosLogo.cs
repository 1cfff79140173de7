/*
 * Creates an EscPosLogoSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static EscPosLogoSqlRepository CreateEscPosLogoRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new EscPosLogoSqlRepository(Fabrika(baglanti, mikroDbName));
}
