using System.Text.Json.Serialization;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Teklif raporu satırı. Bir satır bir teklif evrağıdır.
/// </summary>
public sealed class TeklifRaporSatiri
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public DateTime EvrakTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }

    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";

    /// <summary>0 Müşteri, 1 Aday.</summary>
    public int CariTipi { get; set; }

    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";

    public int SatirSayisi { get; set; }

    /// <summary>DURUMU = 0.</summary>
    public int AcikSatir { get; set; }

    /// <summary>ONAY_DURUMU = 0.</summary>
    public int OnayBekleyenSatir { get; set; }

    /// <summary>DURUMU = 2.</summary>
    public int KapatilanSatir { get; set; }

    /// <summary>TESLIM_MIKTARI &gt; 0.</summary>
    public int TeslimliSatir { get; set; }

    public double NetTutar { get; set; }
    public double Vergi { get; set; }
    public double DonenNetTutar { get; set; }
    public double AcikNetTutar { get; set; }
    public int DovizCinsi { get; set; }

    [JsonIgnore] // türetilmiş; istemci zaten hesaplayabilir.
    public double GenelToplam => NetTutar + Vergi;

    /// <summary>
    /// Dönen tutarın net tutara oranı; fazla teslimatta %100'de sınırlanır.
    /// </summary>
    [JsonIgnore] // türetilmiş; istemci zaten hesaplayabilir.
    public double DonusumOrani => NetTutar > 0 ? Math.Min(DonenNetTutar / NetTutar, 1d) : 0;

    [JsonIgnore]
    public bool AdayCariMi => CariTipi == 1;

    [JsonIgnore]
    public string TemsilciAdSoyad => $"{TemsilciAdi} {TemsilciSoyadi}".Trim();

    /// <summary>
    /// Öncelik: Açık (teslimli satır varsa Kısmen Döndü) → Kapatıldı → Siparişe Döndü.
    /// </summary>
    [JsonIgnore]
    public TeklifRaporDurumu Durum
    {
        get
        {
            // Order matters: any open line wins over closed lines, so a quote with both open and
            // closed lines reports Acik or KismenDondu, never Kapatildi.
            if (AcikSatir > 0)
                return TeslimliSatir > 0 ? TeklifRaporDurumu.KismenDondu : TeklifRaporDurumu.Acik;

            // With no open lines, a single closed line is enough for Kapatildi; only a quote with
            // every line delivered counts as SipariseDondu.
            return KapatilanSatir > 0 ? TeklifRaporDurumu.Kapatildi : TeklifRaporDurumu.SipariseDondu;
        }
    }

    /// <summary>En az bir satırı açık ve onay bekleyen satırı var — "onay bekliyor" rozeti.</summary>
    [JsonIgnore]
    public bool OnayBekliyor => AcikSatir > 0 && OnayBekleyenSatir > 0;

    /// <summary>
    /// Bugünün tarihi dışarıdan verilir.
    /// </summary>
    public bool SuresiGectiMi(DateTime bugun) => AcikSatir > 0 && GecerlilikTarihi.Year > 1900
        && GecerlilikTarihi.Date < bugun.Date;

    /// <summary>Evrağın en az bir açık satırı varsa kalanı kapatılabilir; evrak bazında.</summary>
    [JsonIgnore]
    public bool KalaniKapatilabilir => AcikSatir > 0;
}

public sealed class TeklifRaporuIstegi
{
    public DateTime Baslangic { get; set; }
    public DateTime Bitis { get; set; }
    public TeklifRaporDurumSuzgeci Durum { get; set; }
    public string Arama { get; set; } = "";
    public DateTime Bugun { get; set; }
    public int Imlec { get; set; }
    public int Adet { get; set; }

    /// <summary>
    /// Returns this so Coz can normalise in the same expression; it mutates the instance in place.
    /// </summary>
    public TeklifRaporuIstegi Normalize()
    {
        Baslangic = Baslangic.Date;
        Bitis = Bitis.Date;
        // A missing "bugun" parses to MinValue and falls back to the local date, so expiry checks
        // always have a real day to compare against.
        Bugun = Bugun == DateTime.MinValue ? DateTime.Today : Bugun.Date;
        Arama = (Arama ?? "").Trim();
        // Enum casts accept any int, so out-of-range filters from callers are folded into Tumu
        // here.
        if (!Enum.IsDefined(typeof(TeklifRaporDurumSuzgeci), Durum)) Durum = TeklifRaporDurumSuzgeci.Tumu;
        // Negative cursor and page size are clamped to zero; zero is passed through and its
        // meaning is left to the consumer.
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    /// <summary>Sayılar ve tarihler kültürden bağımsız yazılır.</summary>
    public string SorguDizesi() => "baslangic=" + Tarih(Baslangic)
        + "&bitis=" + Tarih(Bitis)
        + "&durum=" + Durum
        + "&arama=" + Uri.EscapeDataString(Arama ?? "")
        + "&bugun=" + Tarih(Bugun)
        + "&imlec=" + Imlec.ToString(System.Globalization.CultureInfo.InvariantCulture)
        + "&adet=" + Adet.ToString(System.Globalization.CultureInfo.InvariantCulture);

    public static TeklifRaporuIstegi Coz(Func<string, string> oku)
    {
        // An unknown or missing status leaves d at its default; Normalize then resets values
        // outside the enum to Tumu.
        Enum.TryParse(oku("durum") ?? "", true, out TeklifRaporDurumSuzgeci d);
        return new TeklifRaporuIstegi
        {
            Baslangic = IstekOkuma.Tarih(oku, "baslangic"),
            Bitis = IstekOkuma.Tarih(oku, "bitis"),
            Durum = d,
            Arama = oku("arama") ?? "",
            Bugun = IstekOkuma.Tarih(oku, "bugun"),
            Imlec = IstekOkuma.Sayi(oku, "imlec"),
            Adet = IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();
    }

    /// <summary>
    /// MinValue is written as an empty value so an unset date round-trips through Coz back to
    /// MinValue.
    /// </summary>
    private static string Tarih(DateTime t) =>
        t == DateTime.MinValue ? "" : t.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
}

public static class TeklifRaporuDurum
{
    public const string KapatmaBayragi = "teklif_raporu_kapat";

    /// <summary>
    /// `false` dönerse rapor kapalıdır. Atanmamışsa rapor açık sayılır.
    /// </summary>
    public static Func<bool>? KarariOku;

    public static bool Acik
    {
        get
        {
            // A throwing decision reader is treated like an unset one, so a failing flag source
            // leaves the report open rather than hiding it.
            try { return KarariOku?.Invoke() ?? true; }
            catch { return true; }
        }
    }

    /// <summary>
    /// Rapor açık olmalı ve iki menü bayrağı birlikte görünür olmalı.
    /// </summary>
    public static bool MenudeGorunur(ZendeFen.Mikro.ParametreTanimlari.Parametreler parametreler) =>
        Acik
        && ZendeFen.Mikro.Menu.MenuKurucu.Bayrak(parametreler, "Goster_AnaMenu_Teklif_Raporu")
        && ZendeFen.Mikro.Menu.MenuKurucu.Bayrak(parametreler, "Goster_AnaMenu_Analizler");
}
