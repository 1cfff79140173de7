/*
 * Creates a TeklifOnaylamaSqlRepository over Fabrika with the user number. Its optional kapsam
 * argument is a TeklifOnaylamaIstegi, passed on as given or as null.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static TeklifOnaylamaSqlRepository CreateTeklifOnaylamaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName,
        int mikroKullaniciNo, TeklifOnaylamaIstegi kapsam = null)
        => new TeklifOnaylamaSqlRepository(Fabrika(baglanti, mikroDbName), mikroKullaniciNo, kapsam);
}
