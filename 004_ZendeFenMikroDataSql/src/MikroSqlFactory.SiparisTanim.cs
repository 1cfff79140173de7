/*
 * Creates a SiparisTanimSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SiparisTanimSqlRepository CreateSiparisTanimRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SiparisTanimSqlRepository(Fabrika(baglanti, mikroDbName));
}
