/*
 * Creates an AlinanTeklifRaporuSqlRepository over Fabrika for the named database, passing on the
 * optional TeklifKapsami, which is null when omitted.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static AlinanTeklifRaporuSqlRepository CreateAlinanTeklifRaporuRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, TeklifKapsami kapsam = null)
        => new AlinanTeklifRaporuSqlRepository(Fabrika(baglanti, mikroDbName), kapsam);
}
