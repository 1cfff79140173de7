/*
 * Holds the decision rules and user messages for documents that carry a candidate account instead
 * of a real account. The eligibility helpers split a received order into two branches by the offer
 * flag, SecimEngeli decides when the candidate selection screen may open, and KayitEngeli and
 * SiparisKayitEngeli decide when saving is allowed. Each check returns an empty string when there
 * is no obstacle, and otherwise the first failing message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>Aday cari kuralı iletileri ve karar tabloları.</summary>
public static class AdayCariKurali
{
    /// <summary>
    /// These properties read the resource on every access, so each call returns the text for the
    /// current culture.
    /// </summary>
    public static string EvrakTipiIletisi => MikroLocalizationResource.aday_evrak_evrak_tipi;

    public static string KapaliIletisi => MikroLocalizationResource.aday_evrak_kapali;

    public static string KartBosIletisi => MikroLocalizationResource.aday_evrak_kart_bos;

    public static string CariKartiVarIletisi => MikroLocalizationResource.aday_evrak_cari_karti_var;

    /// <summary>
    /// A null code is treated as empty and trimmed before formatting, so the message never shows
    /// the text "null".
    /// </summary>
    public static string SiparisCariKartiVarIletisi(string kod) => string.Format(
        CultureInfo.CurrentCulture, MikroLocalizationResource.aday_siparis_cari_karti_var, (kod ?? "").Trim());

    public static string SiparisTeklifBagiYokIletisi => MikroLocalizationResource.aday_siparis_teklif_bagi_yok;

    public static string SiparisSatirCarisiIletisi => MikroLocalizationResource.aday_siparis_satir_carisi;

    /// <summary>Sipariş kolu mu.</summary>
    public static bool SiparisKoluMu(
        enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi)
        => evrakTipi == enum_GenelEvrakTipleri.AlinanSiparis && !verilenTeklifMi;

    /// <summary>Evrak aday cari alanına uygun mu — saf, servissiz. Sipariş
    /// kolunda konsinye sipariş uygun değil.</summary>
    public static bool EvrakUygunMu(
        enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi,
        bool konsinyeSiparisMi)
        => evrakTipi == enum_GenelEvrakTipleri.AlinanSiparis
            && (verilenTeklifMi || !konsinyeSiparisMi);

    /// <summary>Açma sunulur mu.</summary>
    public static bool AcmaSunulurMu(
        enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi)
        => evrakTipi == enum_GenelEvrakTipleri.AlinanSiparis && verilenTeklifMi;

    /// <summary>Aday cari seçim ekranı — saf, servissiz karar. Sıra: evrak
    /// tipi, kapı, cari kart durumu.</summary>
    public static string SecimEngeli(
        enum_GenelEvrakTipleri evrakTipi, bool verilenTeklifMi,
        bool konsinyeSiparisMi,
        bool kapiAcik, AdayCariKarti kart)
    {
        // The order matters: a wrong document type is reported before a closed gate, and a closed
        // gate before any card problem.
        if (!EvrakUygunMu(evrakTipi, verilenTeklifMi, konsinyeSiparisMi)) return EvrakTipiIletisi;
        if (!kapiAcik) return KapaliIletisi;
        // A missing or empty card, or a code longer than 25 characters, all produce the same
        // empty-card message.
        if (kart == null || kart.Bos || (kart.Kod ?? "").Length > 25)
            return KartBosIletisi;

        // If the card already has an account, the order branch (verilenTeklifMi false) gets a
        // message naming the code; any other branch gets the generic message.
        if (kart.CariKartiVar && !SiparisKoluMu(evrakTipi, verilenTeklifMi))
            return CariKartiVarIletisi;
        if (kart.CariKartiVar) return SiparisCariKartiVarIletisi(kart.Kod);
        return "";
    }

    /// <summary>Aday carili evrak, bilinen servis sürümü 4261102'den eskiyse
    /// kaydedilmez; bilinmeyen sürüm engel değildir.</summary>
    public static string KayitEngeli(bool adayCariliEvrak, int bilinenServisSurumu)
    {
        // Both 0 and negative versions count as unknown and do not block. For example, 4261101
        // blocks, while 4261102 and anything higher pass.
        if (!adayCariliEvrak || bilinenServisSurumu <= 0
            || bilinenServisSurumu >= 4261102) return "";
        return MikroLocalizationResource.aday_evrak_servis_eski_kayit;
    }

    /// <summary>Sipariş kolu kayıt kuralı: teklife bağlı satır ve tüm
    /// satırlarda aday kod.</summary>
    public static string SiparisKayitEngeli(Evrak evrak)
    {
        // Only candidate-account documents on the order branch are checked here; all others pass.
        if (evrak == null || !evrak.AdayCariliMi
            || !SiparisKoluMu(evrak.evraktipi, evrak.VerilenTeklifMi)) return "";

        string kod = evrak.cari?.cari_kod ?? "";
        // The code is trimmed only for this emptiness test; the row comparison below trims
        // trailing spaces only.
        if ((kod).Trim().Length == 0) return KartBosIletisi;

        var satirlar = evrak.GetSiparisler() ?? new List<SIPARISLER>();
        // At least one row must be linked to an offer; not every row has to be.
        if (!satirlar.Any(TeklifKarsilamaKurali.BagliMi))
            return SiparisTeklifBagiYokIletisi;

        if (!SatirlarAdayKodunda(satirlar, kod))
            return SiparisSatirCarisiIletisi;

        return "";
    }

    private static bool SatirlarAdayKodunda(
        IEnumerable<SIPARISLER> satirlar, string kod)
    {
        // The comparison is ordinal and case-sensitive after trimming trailing spaces. A null row
        // fails the check, and an empty row list passes it.
        string beklenen = (kod ?? "").TrimEnd();
        foreach (var s in satirlar ?? Enumerable.Empty<SIPARISLER>())
            if (s == null || !string.Equals((s.sip_musteri_kod ?? "").TrimEnd(), beklenen,
                    StringComparison.Ordinal)) return false;
        return true;
    }
}
