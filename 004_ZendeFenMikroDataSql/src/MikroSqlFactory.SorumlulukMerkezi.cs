/*
 * Creates a SorumlulukMerkeziSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SorumlulukMerkeziSqlRepository CreateSorumlulukMerkeziRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SorumlulukMerkeziSqlRepository(Fabrika(baglanti, mikroDbName));
}
