/*
 * Creates a SiparisOnaylamaSqlRepository over Fabrika for the named database, carrying the Mikro
 * user number along.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SiparisOnaylamaSqlRepository CreateSiparisOnaylamaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, int mikroKullaniciNo)
        => new SiparisOnaylamaSqlRepository(Fabrika(baglanti, mikroDbName), mikroKullaniciNo);
}
