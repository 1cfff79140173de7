/*
 * Creates an EvrakYazmaSqlRepository over Fabrika and also hands it the database name itself and
 * the user's Parametreler.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static EvrakYazmaSqlRepository CreateEvrakYazmaRepository(SqlBaglantiBilgileri baglanti, string mikroDbName, Parametreler kullaniciParametreleri)
        => new EvrakYazmaSqlRepository(Fabrika(baglanti, mikroDbName), mikroDbName, kullaniciParametreleri);
}
