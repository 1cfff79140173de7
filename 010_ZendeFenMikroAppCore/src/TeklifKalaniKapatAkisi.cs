/*
 * Builds the display and decision pieces of the "close the remainder of a given quotation" action.
 * KapiAcik and EylemGorunur decide whether the action appears at all. NedenSecimModeli builds the
 * single-choice list of close reasons. Once a reason is chosen, SoruMetni writes the confirmation
 * question from the report row and the reason, and BasariIletisi or HataIletisi phrase the
 * outcome. Nothing here calls a service or changes state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.AppCore;


/// <summary>
/// Verilen teklifin kalanını kapatma eyleminin (Teklifler penceresi) saf UI-karar parçaları: eylemin
/// görünürlüğü, neden seçim modeli, soru / başarı / hata metinleri.
/// </summary>
public static class TeklifKalaniKapatAkisi
{
    /// <summary>Eylemin parametre kapısı açık mı?</summary>
    public static bool KapiAcik(Parametreler? parametreler)
        => TeklifCagirmaDurum.Kullanilabilir(parametreler);

    /// <summary>Kapı açıksa ve satırın kalanı kapatılabiliyorsa eylem görünür
    /// (<see cref="TeklifRaporSatiri.KalaniKapatilabilir"/>).</summary>
    public static bool EylemGorunur(TeklifRaporSatiri? satir, bool kapiAcik)
        => kapiAcik && satir is not null && satir.KalaniKapatilabilir;

    /// <summary>Seçim penceresi, <paramref name="nedenler"/> sırasını olduğu gibi korur; boş ve tekrarlanan
    /// kodlar atlanır.</summary>
    public static GenelListeModel NedenSecimModeli(IEnumerable<string>? nedenler)
    {
        // Single selection with search and both code and name columns; SiralamaYok keeps the
        // caller's order in the list.
        var model = new GenelListeModel
        {
            BaslikOzel = MikroLocalizationResource.teklif_kalani_kapat_neden_baslik,
            MultiSelect = false,
            AramaGoster = true,
            KodGoster = true,
            IsimGoster = true,
            SiralamaSekli = GenelListeModel.enum_SiralamaSekli.SiralamaYok,
            MaksimumGenislik = 360,
            MaksimumYukseklik = 600,
            Liste = new List<GenelListe>()
        };
        // Duplicates are detected by extracted code with an ordinal comparison, so the first
        // occurrence of a code wins and later ones are dropped.
        var gorulen = new HashSet<string>(StringComparer.Ordinal);
        foreach (string ham in nedenler ?? Enumerable.Empty<string>())
        {
            string kod = SiparisKapamaNedeni.Kod(ham);
            // An entry whose extracted code is empty is skipped entirely.
            if (kod.Length == 0 || !gorulen.Add(kod)) continue;
            string ad = SiparisKapamaNedeni.Ad(ham);
            // When the name part is empty, the code is shown as the name.
            model.Liste.Add(new GenelListe(kod, ad.Length > 0 ? ad : kod));
        }
        return model;
    }

    /// <summary>Seçimden kodu al; seçim yoksa boş.</summary>
    public static string NedenKodu(GenelListe? neden) => (neden?.Kodu ?? "").Trim();

    /// <summary>Evet/Hayır onay sorusu: evrak no, cari, açık satır sayısı ve neden.</summary>
    public static string SoruMetni(TeklifRaporSatiri satir, GenelListe? neden)
    {
        string metin = MikroLocalizationResource.teklif_kalani_kapat_sorusu;
        // A null row still gives a question, with empty document number and cari and 0 open rows.
        return string.Format(CultureInfo.CurrentCulture, metin, EvrakNo(satir), CariMetni(satir), satir?.AcikSatir ?? 0, NedenMetni(neden));
    }

    public static string BasariIletisi(int etkilenenSatir)
        => string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_kalani_kapat_tamam, etkilenenSatir);

    /// <summary>
    /// Known server messages are matched exactly after trimming; any other text is shown below the
    /// generic failure heading, and empty text gives the heading alone.
    /// </summary>
    public static string HataIletisi(string? hataMetni)
    {
        string metin = (hataMetni ?? "").Trim();
        if (string.Equals(metin, "Tekliften sipariş için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.", StringComparison.Ordinal))
            return MikroLocalizationResource.teklif_cagir_servis_eski;
        if (string.Equals(metin, "Teklifin kapatılacak açık satırı yok; teklif bu arada siparişe dönmüş, kapatılmış ya da kapsamınız dışında olabilir.", StringComparison.Ordinal))
            return MikroLocalizationResource.teklif_kalani_kapat_satir_yok;
        if (string.Equals(metin, "Seçilen kapama nedeni Mikro'da tanımlı değil; başka bir kapama nedeni seçin.", StringComparison.Ordinal))
            return MikroLocalizationResource.teklif_kalani_kapat_neden_tanimsiz;
        if (string.Equals(metin, "Kapama nedeni seçilmeli.", StringComparison.Ordinal))
            return MikroLocalizationResource.web_siparis_kapama_nedeni_secin;
        return metin.Length == 0
            ? MikroLocalizationResource.teklif_kalani_kapat_yapilamadi
            : $"{MikroLocalizationResource.teklif_kalani_kapat_yapilamadi}\n{metin}";
    }

    /// <summary>
    /// Same "seri-sira" format as the quotation list, e.g. seri "B" and sira 7 give "B-7".
    /// </summary>
    private static string EvrakNo(TeklifRaporSatiri? satir)
    {
        if (satir is null) return "";
        string seri = (satir.EvrakSeri ?? "").Trim();
        string sira = satir.EvrakSira.ToString(CultureInfo.InvariantCulture);
        return seri.Length == 0 ? sira : $"{seri}-{sira}";
    }

    /// <summary>
    /// The trimmed title is preferred; without one the trimmed cari code is shown.
    /// </summary>
    private static string CariMetni(TeklifRaporSatiri? satir)
    {
        if (satir is null) return "";
        string unvan = (satir.CariUnvan ?? "").Trim();
        return unvan.Length == 0 ? (satir.CariKodu ?? "").Trim() : unvan;
    }

    /// <summary>
    /// Reason code "K1" with name "Fiyat" gives "K1 — Fiyat"; an empty name, or a name equal to the
    /// code, gives just "K1".
    /// </summary>
    private static string NedenMetni(GenelListe? neden)
    {
        string kod = NedenKodu(neden);
        string ad = (neden?.Ismi ?? "").Trim();
        return ad.Length == 0 || string.Equals(ad, kod, StringComparison.Ordinal) ? kod : $"{kod} — {ad}";
    }
}
