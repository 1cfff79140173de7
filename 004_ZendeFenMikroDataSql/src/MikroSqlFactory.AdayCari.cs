/*
 * Builds an AdayCariSqlRepository from Baglam rather than Fabrika, and passes the optional scope
 * and card defaults through as given, null included.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static AdayCariSqlRepository CreateAdayCariRepository(SqlBaglantiBilgileri baglanti, string mikroDbName,
        TeklifKapsami kapsam = null, AdayCariKartVarsayilanlari varsayilanlar = null)
        => new AdayCariSqlRepository(Baglam(baglanti, mikroDbName), kapsam, varsayilanlar);
}
