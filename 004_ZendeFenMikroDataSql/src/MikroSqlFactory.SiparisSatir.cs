/*
 * Creates a SiparisSatirSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SiparisSatirSqlRepository CreateSiparisSatirRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SiparisSatirSqlRepository(Fabrika(baglanti, mikroDbName));
}
