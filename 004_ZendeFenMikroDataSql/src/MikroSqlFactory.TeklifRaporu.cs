/*
 * Creates a TeklifRaporuSqlRepository over Fabrika for the named database, passing on the optional
 * TeklifKapsami, which is null when omitted.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static TeklifRaporuSqlRepository CreateTeklifRaporuRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, TeklifKapsami kapsam = null)
        => new TeklifRaporuSqlRepository(Fabrika(baglanti, mikroDbName), kapsam);
}
