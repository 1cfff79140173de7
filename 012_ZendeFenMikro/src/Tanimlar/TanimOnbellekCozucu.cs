using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;

namespace ZendeFen.Mikro.Tanimlar;

/// <summary>
/// In-memory copy of the definitions last read from the device's local tables (the *Sqlite
/// readers record every non-empty answer here). The access classes fall back to it when a read
/// comes back empty, and use it alone when no local reader is given. A miss is null.
/// </summary>
public static class TanimOnbellekCozucu
{
    private static readonly ConcurrentDictionary<string, object> _kayitlar = new ConcurrentDictionary<string, object>(StringComparer.Ordinal);

    internal static string Anahtar(params object?[] parcalar)
    {
        var metinler = new string[parcalar.Length];
        for (int i = 0; i < parcalar.Length; i++)
            metinler[i] = Convert.ToString(parcalar[i], CultureInfo.InvariantCulture) ?? "";
        return string.Join("|", metinler);
    }

    /// <summary>Records a read answer under its key; null and empty answers are not recorded.</summary>
    internal static T Kaydet<T>(string anahtar, T deger, Func<T, bool> bosMu)
    {
        if (deger != null && !bosMu(deger))
            _kayitlar[anahtar] = deger;
        return deger;
    }

    /// <summary>Forgets every recorded definition (e.g. when the firm changes).</summary>
    internal static void Temizle() => _kayitlar.Clear();

    private static T? Al<T>(string anahtar) where T : class
        => _kayitlar.TryGetValue(anahtar, out object? deger) ? deger as T : null;

    public static Banka? Banka(string bankaKodu) => Al<Banka>(Anahtar("banka", bankaKodu));
    public static List<BankaListItem>? BankaListesi(int firmaNo, int dovizCinsi, string listelenecekKodlar)
        => Al<List<BankaListItem>>(Anahtar("banka_liste", firmaNo, dovizCinsi, listelenecekKodlar));
    public static List<GenelListe>? YerelBankaListesi() => Al<List<GenelListe>>(Anahtar("yerel_bankalar"));
    public static List<GenelListe>? YerelIlListesi(string bankaKodu) => Al<List<GenelListe>>(Anahtar("yerel_iller", bankaKodu));
    public static List<GenelListe>? YerelSubeListesi(string bankaKodu, string ilKodu) => Al<List<GenelListe>>(Anahtar("yerel_subeler", bankaKodu, ilKodu));

    public static Kasa? Kasa(string kasaKodu) => Al<Kasa>(Anahtar("kasa", kasaKodu));
    public static List<KasaListItem>? KasaListesi(enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar)
        => Al<List<KasaListItem>>(Anahtar("kasa_liste", (int)kasaTipi, firmaNo, listelenecekKodlar));

    public static Depo? Depo(int depoNo) => Al<Depo>(Anahtar("depo", depoNo));
    public static List<GenelListe>? DepoListesi(int firmaNo, bool sadeceNakliyeDepolari)
        => Al<List<GenelListe>>(Anahtar("depo_liste", firmaNo, sadeceNakliyeDepolari));

    public static Kur? Kur(int dovizNo, string? fiyatNo) => Al<Kur>(Anahtar("kur", dovizNo, fiyatNo));
    public static Kur? Kur(int dovizNo, string? fiyatNo, DateTime tarih) => Al<Kur>(Anahtar("kur", dovizNo, fiyatNo, tarih.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));

    public static Proje? Proje(string projeKodu) => Al<Proje>(Anahtar("proje", projeKodu));
    public static List<GenelListe>? ProjeListesi(string aramaMetni, string cariKodu, bool cariyeGoreGetir)
        => Al<List<GenelListe>>(Anahtar("proje_liste", aramaMetni, cariKodu, cariyeGoreGetir));

    public static SorumlulukMerkezi? SorumlulukMerkezi(string kod) => Al<SorumlulukMerkezi>(Anahtar("sorumluluk_merkezi", kod));
    public static List<GenelListe>? SorumlulukMerkeziListesi(string aramaMetni)
        => Al<List<GenelListe>>(Anahtar("sorumluluk_merkezi_liste", aramaMetni));

    public static Sube? Sube(int subeNo) => Al<Sube>(Anahtar("sube", subeNo));
    public static List<GenelListe>? SubeListesi() => Al<List<GenelListe>>(Anahtar("sube_liste"));
}

/// <summary>The primary answer, or the fallback's when the primary is empty.</summary>
public static class TanimYedegi
{
    /// <summary>
    /// <paramref name="birincil"/> unless <paramref name="bosMu"/> says it is empty; then the
    /// fallback's answer, or the empty primary when the fallback has none.
    /// </summary>
    public static T Coz<T>(T birincil, Func<T, bool> bosMu, Func<T?> yedek) where T : class
        => !bosMu(birincil) ? birincil : yedek() ?? birincil;
}
