/*
 * Creates an AlinanTeklifOnaylamaSqlRepository over Fabrika for the named database, with the Mikro
 * user number and an optional TeklifKapsami left null when omitted.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static AlinanTeklifOnaylamaSqlRepository CreateAlinanTeklifOnaylamaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName,
        int mikroKullaniciNo, TeklifKapsami kapsam = null)
        => new AlinanTeklifOnaylamaSqlRepository(Fabrika(baglanti, mikroDbName), mikroKullaniciNo, kapsam);
}
