/*
 * Creates an AlinanTeklifGirisiSqlRepository over Fabrika for the named database, together with
 * the Mikro user number.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static AlinanTeklifGirisiSqlRepository CreateAlinanTeklifGirisiRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, int mikroKullaniciNo)
        => new AlinanTeklifGirisiSqlRepository(Fabrika(baglanti, mikroDbName), mikroKullaniciNo);
}
