/*
 * Creates a TeklifCagirmaSqlRepository over Fabrika for the named database, passing on the
 * optional TeklifKapsami, which is null when omitted.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static TeklifCagirmaSqlRepository CreateTeklifCagirmaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, TeklifKapsami kapsam = null)
        => new TeklifCagirmaSqlRepository(Fabrika(baglanti, mikroDbName), kapsam);
}
