/*
 * Builds a lazily created, shared catalog of admin-writable parameter groups keyed by program
 * name, where every field is free text up to AdminMetinMaxUzunluk characters. Each flat group gets
 * its field set by calling its factory with an empty code and collecting the parameter names of
 * the returned sample. Nested groups hold no fields of their own; instead they hold tiers, each
 * with its own factory and a field set built the same way. YonetimGrup and YonetimTier expose
 * sorted field lists and name lookups, and the static class serves the groups through Liste and
 * TryGet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// One main-group level of a nested group, with its own two-argument factory and field map; in the
/// catalog, the listed tiers are those whose factory adds an entry named by its second argument and
/// returns that entry.
/// </summary>
public sealed class YonetimTier
{
    private readonly IReadOnlyDictionary<string, YonetimYazilabilirParametre> _alanlar;

    public string AnaGrubu { get; }
    public string GorunenAd { get; }
    public bool Listeli { get; }
    public string AltKodKimlikAlani { get; }
    public Func<string, string, Parametreler> Fabrika { get; }

    internal YonetimTier(string anaGrubu, string gorunenAd, bool listeli, string altKodKimlikAlani,
                         Func<string, string, Parametreler> fabrika,
                         IReadOnlyDictionary<string, YonetimYazilabilirParametre> alanlar)
    {
        AnaGrubu = anaGrubu;
        GorunenAd = gorunenAd;
        Listeli = listeli;
        // A null identity field name is stored as empty, which is also what the non-listed tiers
        // pass.
        AltKodKimlikAlani = altKodKimlikAlani ?? "";
        Fabrika = fabrika;
        _alanlar = alanlar;
    }

    /// <summary>
    /// Builds a new list, sorted by field name with ordinal comparison, on every read, so each
    /// caller gets its own snapshot instead of the underlying map.
    /// </summary>
    public IReadOnlyList<YonetimYazilabilirParametre> Alanlar =>
        _alanlar.Values.OrderBy(p => p.Ad, StringComparer.Ordinal).ToList();

    /// <summary>
    /// Exact, case-sensitive lookup by field name; a null name returns false with tanim set to null
    /// rather than throwing.
    /// </summary>
    public bool AlanVar(string ad, out YonetimYazilabilirParametre tanim)
    {
        if (ad == null)
        {
            tanim = null;
            return false;
        }

        return _alanlar.TryGetValue(ad, out tanim);
    }
}

/// <summary>
/// A writable group for one program: flat groups use Fabrika and their own field map, while nested
/// groups leave that map empty and keep their fields under Katmanlar.
/// </summary>
public sealed class YonetimGrup
{
    private readonly IReadOnlyDictionary<string, YonetimYazilabilirParametre> _alanlar;

    public string Program { get; }
    public string GorunenAd { get; }
    public YonetimGrupSekli Sekil { get; }
    public Func<string, Parametreler> Fabrika { get; }

    public string AnaGrubu { get; }
    public string IsimAlani { get; }
    public IReadOnlyList<YonetimTier> Katmanlar { get; }

    internal YonetimGrup(string program, string gorunenAd, YonetimGrupSekli sekil,
                         Func<string, Parametreler> fabrika,
                         IReadOnlyDictionary<string, YonetimYazilabilirParametre> alanlar,
                         string anaGrubu, string isimAlani,
                         IReadOnlyList<YonetimTier> katmanlar = null)
    {
        Program = program;
        GorunenAd = gorunenAd;
        Sekil = sekil;
        Fabrika = fabrika;
        _alanlar = alanlar;
        AnaGrubu = anaGrubu ?? "";
        // An empty or null name field falls back to "RaporAdi", the same default Ekle uses.
        IsimAlani = string.IsNullOrEmpty(isimAlani) ? "RaporAdi" : isimAlani;
        Katmanlar = katmanlar ?? new List<YonetimTier>();
    }

    /// <summary>
    /// Linear ordinal search through the tiers by main group; returns null when nothing matches or
    /// when given null.
    /// </summary>
    public YonetimTier TierBul(string anaGrubu)
    {
        if (anaGrubu == null)
        {
            return null;
        }

        foreach (var t in Katmanlar)
        {
            if (string.Equals(t.AnaGrubu, anaGrubu, StringComparison.Ordinal))
            {
                return t;
            }
        }

        return null;
    }

    public IReadOnlyList<YonetimYazilabilirParametre> Alanlar =>
        _alanlar.Values.OrderBy(p => p.Ad, StringComparer.Ordinal).ToList();

    public bool AlanVar(string ad, out YonetimYazilabilirParametre tanim)
    {
        if (ad == null)
        {
            tanim = null;
            return false;
        }

        return _alanlar.TryGetValue(ad, out tanim);
    }
}

public static class YonetimYazilabilirGruplar
{
    /// <summary>
    /// Length cap given to every catalog field, far above the 200 used for the user display texts.
    /// </summary>
    public const int AdminMetinMaxUzunluk = 100000;

    /// <summary>
    /// Published once built; volatile so that other threads reading it see the fully filled
    /// dictionary.
    /// </summary>
    private static volatile IReadOnlyDictionary<string, YonetimGrup> _harita;
    private static readonly object _kilit = new object();

    /// <summary>
    /// Double-checked lazy initialization: a lock-free read first, then a second check inside the
    /// lock, so only one thread builds the map and later callers reuse it.
    /// </summary>
    private static IReadOnlyDictionary<string, YonetimGrup> Harita()
    {
        var h = _harita;
        if (h != null)
        {
            return h;
        }

        lock (_kilit)
        {
            if (_harita != null)
            {
                return _harita;
            }

            var dic = new Dictionary<string, YonetimGrup>(StringComparer.Ordinal);

            // The key is the program name; a repeated name would replace the earlier group,
            // because Ekle and EkleNested assign through the indexer.
            Ekle(dic, "IxmeTro", "Fenvelia Genel Parametreleri", YonetimGrupSekli.Singleton,
                _ => ParametrelerDefault.IxmeTro(), anaGrubu: "", isimAlani: "RaporAdi");

            Ekle(dic, "MobilRaporStokSatis", "Stok Satış Raporu Parametreleri", YonetimGrupSekli.KodBazliUser,
                kod => ParametrelerDefault.MobilRaporStokSatis(kod), anaGrubu: "", isimAlani: "RaporAdi");

            Ekle(dic, "MobilRaporStokEnvanter", "Stok Envanter Raporu Parametreleri", YonetimGrupSekli.KodBazliUser,
                kod => ParametrelerDefault.MobilRaporStokEnvanter(kod), anaGrubu: "", isimAlani: "RaporAdi");

            Ekle(dic, "MobilRaporStokSiparis", "Stok Sipariş Raporu Parametreleri", YonetimGrupSekli.KodBazliUser,
                kod => ParametrelerDefault.MobilRaporStokSiparis(kod), anaGrubu: "", isimAlani: "RaporAdi");

            Ekle(dic, "MobilRaporYapilacakTahsilatlar", "Yapılacak Tahsilatlar Raporu Parametreleri", YonetimGrupSekli.KodBazliUser,
                kod => ParametrelerDefault.MobilRaporYapilacakTahsilatlar(kod), anaGrubu: "", isimAlani: "RaporAdi");

            // Unlike the report groups, this group's parameters sit under main group GenelAyarlar
            // and are named by SablonAdi.
            Ekle(dic, "BarkodOkumaAyarlari", "Barkod Okuma Ayarları", YonetimGrupSekli.KodBazliUser,
                kod => new Yazdirma.BarkodOkumaAyarlari(kod).genelayarlar,
                anaGrubu: "GenelAyarlar", isimAlani: "SablonAdi");

            EkleNested(dic, "YaziciAyarlari", "Yazıcı Ayarları", "SablonAdi",
                Tier("GenelAyarlar", "Genel Ayarlar", listeli: false, altKodKimlikAlani: "",
                    fabrika: (t, a) => new Yazdirma.YaziciAyarlari(t).genelayarlar),
                Tier("Alan", "Basılacak Alan", listeli: true, altKodKimlikAlani: "Isim",
                    fabrika: (t, a) =>
                    {
                        // Builds fresh settings for code t, adds one field entry named a and
                        // returns that last entry, so this tier's fields come from a single field
                        // entry.
                        var y = new Yazdirma.YaziciAyarlari(t);
                        y.alanekle(a);
                        return y.alanlar[y.alanlar.Count - 1];
                    }));

            // One general settings tier plus two listed tiers, each listed factory returning the
            // entry it has just added.
            EkleNested(dic, "PromosyonTanimlari", "Promosyon Tanımları", "promosyon_adi",
                Tier("GenelAyarlar", "Genel Ayarlar", listeli: false, altKodKimlikAlani: "",
                    fabrika: (t, a) => new Promosyon.PromosyonTanimiParametre(t).genelayarlar),
                Tier("EvrakBazliSart", "Evrak Bazlı Şart", listeli: true, altKodKimlikAlani: "sart_ismi",
                    fabrika: (t, a) =>
                    {
                        var p = new Promosyon.PromosyonTanimiParametre(t);
                        p.evrak_bazli_sart_ekle(a);
                        return p.evrak_bazli_sartlar[p.evrak_bazli_sartlar.Count - 1];
                    }),
                Tier("SatirBazliBedelsizUrun", "Satır Bazlı Bedelsiz Ürün", listeli: true, altKodKimlikAlani: "sart_ismi",
                    fabrika: (t, a) =>
                    {
                        var p = new Promosyon.PromosyonTanimiParametre(t);
                        p.satir_bazli_bedelisiz_urun_ekle(a);
                        return p.satir_bazli_bedelsiz_urunler[p.satir_bazli_bedelsiz_urunler.Count - 1];
                    }));

            // Assigned only after every group is added, so no reader sees a partly filled map.
            _harita = dic;
            return dic;
        }
    }

    /// <summary>
    /// Builds a sample with code "" and turns each distinct non-empty parameter name into a Metin
    /// field. The field's display name is the parameter name itself, and its group label is the
    /// group's display name; later duplicates are skipped.
    /// </summary>
    private static void Ekle(Dictionary<string, YonetimGrup> d, string program, string gorunenAd,
                             YonetimGrupSekli sekil, Func<string, Parametreler> fabrika,
                             string anaGrubu = "", string isimAlani = "RaporAdi")
    {
        var ornek = fabrika("");
        var dic = new Dictionary<string, YonetimYazilabilirParametre>(StringComparer.Ordinal);
        foreach (var p in ornek.ParametreListesi)
        {
            var ad = p.ParametreAdi;
            if (string.IsNullOrEmpty(ad) || dic.ContainsKey(ad))
            {
                continue;
            }

            dic[ad] = new YonetimYazilabilirParametre(ad, ad, gorunenAd,
                YonetimYazTip.Metin, AdminMetinMaxUzunluk);
        }

        d[program] = new YonetimGrup(program, gorunenAd, sekil, fabrika, dic, anaGrubu, isimAlani);
    }

    /// <summary>
    /// Nested groups get an empty field map and a factory returning a blank Parametreler, so their
    /// writable fields are reachable only through TierBul.
    /// </summary>
    private static void EkleNested(Dictionary<string, YonetimGrup> d, string program, string gorunenAd,
                                   string isimAlani, params YonetimTier[] katmanlar)
    {
        d[program] = new YonetimGrup(program, gorunenAd, YonetimGrupSekli.Nested,
            _ => new Parametreler(), new Dictionary<string, YonetimYazilabilirParametre>(StringComparer.Ordinal),
            anaGrubu: "", isimAlani: isimAlani, katmanlar: katmanlar);
    }

    /// <summary>
    /// Same field collection as Ekle, but the sample is built with code "" and entry name "ornek";
    /// for listed tiers that yields the entry added under that name.
    /// </summary>
    private static YonetimTier Tier(string anaGrubu, string gorunenAd, bool listeli,
                                    string altKodKimlikAlani, Func<string, string, Parametreler> fabrika)
    {
        var ornek = fabrika("", "ornek");
        var dic = new Dictionary<string, YonetimYazilabilirParametre>(StringComparer.Ordinal);
        foreach (var p in ornek.ParametreListesi)
        {
            var ad = p.ParametreAdi;
            if (string.IsNullOrEmpty(ad) || dic.ContainsKey(ad))
            {
                continue;
            }

            dic[ad] = new YonetimYazilabilirParametre(ad, ad, gorunenAd, YonetimYazTip.Metin, AdminMetinMaxUzunluk);
        }

        return new YonetimTier(anaGrubu, gorunenAd, listeli, altKodKimlikAlani, fabrika, dic);
    }

    /// <summary>
    /// Sorted by display name with ordinal comparison, so order follows character codes rather than
    /// Turkish alphabetical order.
    /// </summary>
    public static IReadOnlyList<YonetimGrup> Liste()
    {
        return Harita().Values.OrderBy(g => g.GorunenAd, StringComparer.Ordinal).ToList();
    }

    /// <summary>
    /// Case-sensitive lookup by program name; the first call to this or Liste builds the catalog.
    /// </summary>
    public static bool TryGet(string program, out YonetimGrup grup)
    {
        if (program == null)
        {
            grup = null;
            return false;
        }

        return Harita().TryGetValue(program, out grup);
    }
}
