/*
 * Checks a document's header fields against per-type "required" parameters and stops at the first
 * one that is empty. ParametreOneki turns the document type into a key prefix. Denetle's local
 * Zorunlu joins that prefix, the field name and "Zorunlu" into the key it reads as a boolean.
 * Checks run in a fixed order: series, sequence number, document number, then descriptions 1 to
 * 10, so the earliest missing field is always the one reported.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak tipinin "{tip}EvrakSeriZorunlu", "{tip}EvrakSiraZorunlu", "{tip}BelgeNoZorunlu" ve
/// "{tip}Aciklama1..10Zorunlu" parametreleriyle zorunlu başlık alanları. Bu parametreler alış
/// irsaliyesi ve satın alma talebinde tanımlıdır; diğer tiplerde denetim yoktur. İlk boş alanın
/// iletisiyle reddedilir.
/// </summary>
public static class EvrakZorunluAlanDenetimi
{
    public static EvrakDenetimSonucu Denetle(Evrak evrak, Parametreler p)
    {
        string on = ParametreOneki(evrak.evraktipi);
        // An unmapped type yields the empty prefix, so every type other than the two in
        // ParametreOneki passes unchecked. A null parameter set also passes instead of throwing.
        if (on == "" || p == null) return EvrakDenetimSonucu.Gecerli;

        // Example: for SatinAlmaTalep and "BelgeNo" the key read is
        // "SatinAlmaTalepBelgeNoZorunlu".
        bool Zorunlu(string ad) => p._GetParametre(on + ad + "Zorunlu")._GetBoolean;

        if (Zorunlu("EvrakSeri") && string.IsNullOrWhiteSpace(evrak.EvrakNoSeri))
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_zorunlu_evrak_seri);
        // The sequence number is an int, so only 0 counts as missing; a negative value passes.
        if (Zorunlu("EvrakSira") && evrak.EvrakNoSira == 0)
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_zorunlu_evrak_sira);
        if (Zorunlu("BelgeNo") && string.IsNullOrWhiteSpace(evrak.BelgeNo))
            return new EvrakDenetimSonucu(MikroLocalizationResource.evrakgirisi_zorunlu_belge_no);

        string[] aciklamalar =
        {
            evrak.Aciklama1, evrak.Aciklama2, evrak.Aciklama3, evrak.Aciklama4, evrak.Aciklama5,
            evrak.Aciklama6, evrak.Aciklama7, evrak.Aciklama8, evrak.Aciklama9, evrak.Aciklama10,
        };
        // Parallel to aciklamalar: index i holds the message for Aciklama(i+1), so both arrays
        // must keep the same order and a length of ten.
        string[] iletiler =
        {
            MikroLocalizationResource.evrakgirisi_zorunlu_aciklama1, MikroLocalizationResource.evrakgirisi_zorunlu_aciklama2,
            MikroLocalizationResource.evrakgirisi_zorunlu_aciklama3, MikroLocalizationResource.evrakgirisi_zorunlu_aciklama4,
            MikroLocalizationResource.evrakgirisi_zorunlu_aciklama5, MikroLocalizationResource.evrakgirisi_zorunlu_aciklama6,
            MikroLocalizationResource.evrakgirisi_zorunlu_aciklama7, MikroLocalizationResource.evrakgirisi_zorunlu_aciklama8,
            MikroLocalizationResource.evrakgirisi_zorunlu_aciklama9, MikroLocalizationResource.evrakgirisi_zorunlu_aciklama10,
        };
        // At i = 0 the key is prefix + "Aciklama1Zorunlu", checked against Aciklama1; text that is
        // only whitespace counts as empty.
        for (int i = 0; i < aciklamalar.Length; i++)
            if (Zorunlu("Aciklama" + (i + 1)) && string.IsNullOrWhiteSpace(aciklamalar[i]))
                return new EvrakDenetimSonucu(iletiler[i]);

        return EvrakDenetimSonucu.Gecerli;
    }

    private static string ParametreOneki(enum_GenelEvrakTipleri tip)
    {
        switch (tip)
        {
            case enum_GenelEvrakTipleri.AlisIrsaliyesi: return "AlisIrsaliyesi";
            case enum_GenelEvrakTipleri.SatinAlmaTalep: return "SatinAlmaTalep";
            default: return "";
        }
    }
}
