/*
 * Defines a report row for received quotes and the query that requests the report. Derived
 * properties are marked JsonIgnore, so they are computed on read and not serialised. Durum and
 * SuresiGectiMi delegate to a TeklifRaporSatiri that RaporSatiri builds anew on each call. The
 * query reduces its dates to the date part, fills an empty Bugun with today, replaces an undefined
 * filter with Tumu and raises negative paging values to zero.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Alınan teklif raporu satırı.
/// </summary>
public sealed class AlinanTeklifRaporSatiri
{
    public string TeklifKodu { get; set; } = "";
    public string TeklifIsmi { get; set; } = "";
    public string BelgeNo { get; set; } = "";
    public int SiraNo { get; set; }
    public DateTime Tarih { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public int CariTipi { get; set; }
    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";
    public int SatirSayisi { get; set; }
    public int AcikSatir { get; set; }
    public int OnayBekleyenSatir { get; set; }
    public int OnayliSatir { get; set; }
    public int KapatilanSatir { get; set; }
    public int DonenSatir { get; set; }
    public double NetTutar { get; set; }
    public double Vergi { get; set; }
    public double DonenNetTutar { get; set; }
    public double AcikNetTutar { get; set; }

    public int DovizCinsi { get; set; }

    public int SiparisEvrakSayisi { get; set; }

    public int SiparisSira { get; set; }

    /// <summary>
    /// Net plus tax; for example, 1000 net with 180 tax gives 1180.
    /// </summary>
    [JsonIgnore] public double GenelToplam => NetTutar + Vergi;

    /// <summary>
    /// Dönen net tutarın net tutara oranı, en çok 1; net tutar sıfırsa 0.
    /// </summary>
    [JsonIgnore] public double DonusumOrani => NetTutar > 0d ? Math.Min(DonenNetTutar / NetTutar, 1d) : 0d;
    [JsonIgnore] public bool AdayCariMi => CariTipi == 1;

    /// <summary>
    /// Any non-zero currency code counts as foreign currency.
    /// </summary>
    [JsonIgnore] public bool DovizliMi => DovizCinsi != 0;

    [JsonIgnore] public string TemsilciAdSoyad
        => (TemsilciAdi + " " + TemsilciSoyadi).Trim();

    /// <summary>
    /// Same format as the approval row, for example T01-3.
    /// </summary>
    [JsonIgnore] public string TeklifNo => TeklifKodu + "-" + SiraNo.ToString(CultureInfo.InvariantCulture);

    /// <summary>Tek siparişe çevrilmiş teklifin sipariş numarası; aksi halde boş.</summary>
    [JsonIgnore] public string SiparisEvrakNo =>
        SiparisEvrakSayisi == 1 && SiparisSira > 0
            ? (string.IsNullOrEmpty(SiparisSeri) ? "" : SiparisSeri + "-") + SiparisSira.ToString(CultureInfo.InvariantCulture)
            : "";

    /// <summary>
    /// Builds a fresh TeklifRaporSatiri on every read, so the status follows the current field
    /// values.
    /// </summary>
    [JsonIgnore] public TeklifRaporDurumu Durum
        => RaporSatiri().Durum;

    /// <summary>
    /// Needs both open lines and lines awaiting approval; for example, AcikSatir 0 with
    /// OnayBekleyenSatir 2 gives false.
    /// </summary>
    [JsonIgnore] public bool OnayBekliyor => AcikSatir > 0 && OnayBekleyenSatir > 0;
    /// <summary>
    /// Prefix for SiparisEvrakNo: series S with SiparisSira 12 gives S-12, and an empty series
    /// gives 12 with no dash.
    /// </summary>
    public string SiparisSeri { get; set; } = "";

    public bool SuresiGectiMi(DateTime bugun) => RaporSatiri().SuresiGectiMi(bugun);

    /// <summary>
    /// TeklifKodu maps to EvrakSeri, SiraNo to EvrakSira and DonenSatir to TeslimliSatir, and null
    /// strings become empty. OnayliSatir and the order fields are not passed on.
    /// </summary>
    public TeklifRaporSatiri RaporSatiri() => new()
    {
        EvrakSeri = TeklifKodu ?? "", EvrakSira = SiraNo, EvrakTarihi = Tarih, GecerlilikTarihi = GecerlilikTarihi,
        CariKodu = CariKodu ?? "", CariTipi = CariTipi, CariUnvan = CariUnvan ?? "", TemsilciKodu = TemsilciKodu ?? "", TemsilciAdi = TemsilciAdi ?? "", TemsilciSoyadi = TemsilciSoyadi ?? "",
        SatirSayisi = SatirSayisi, AcikSatir = AcikSatir, OnayBekleyenSatir = OnayBekleyenSatir, KapatilanSatir = KapatilanSatir, TeslimliSatir = DonenSatir,
        NetTutar = NetTutar, Vergi = Vergi, DonenNetTutar = DonenNetTutar, AcikNetTutar = AcikNetTutar, DovizCinsi = DovizCinsi,
    };
}

/// <summary>
/// Alınan teklif raporu sorgusu: tarih aralığı, durum süzgeci, arama, teklif kodu, bugün ve sayfalama.
/// </summary>
public sealed class AlinanTeklifRaporuIstegi
{
    public DateTime Baslangic { get; set; }
    public DateTime Bitis { get; set; }
    public TeklifRaporDurumSuzgeci Durum { get; set; }
    public string Arama { get; set; } = "";
    public string TeklifKodu { get; set; } = "";
    /// <summary>
    /// Süresi geçmiş süzgecinin "bugün" değeri; boşsa <c>DateTime.Today</c> kullanılır.
    /// </summary>
    public DateTime Bugun { get; set; }
    public int Imlec { get; set; }
    public int Adet { get; set; }

    public AlinanTeklifRaporuIstegi Normalize()
    {
        Baslangic = Baslangic.Date; Bitis = Bitis.Date;
        // DateTime.MinValue means no value was supplied, so today's date is used; any other value
        // keeps only its date part.
        Bugun = Bugun == DateTime.MinValue ? DateTime.Today : Bugun.Date;
        Arama = (Arama ?? "").Trim(); TeklifKodu = (TeklifKodu ?? "").Trim();
        // A numeric value outside the enum's defined members falls back to Tumu.
        if (!Enum.IsDefined(typeof(TeklifRaporDurumSuzgeci), Durum)) Durum = TeklifRaporDurumSuzgeci.Tumu;
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    /// <summary>
    /// Writes durum by its enum name, which Coz parses back ignoring case.
    /// </summary>
    public string SorguDizesi() => "baslangic=" + Tarih(Baslangic) + "&bitis=" + Tarih(Bitis)
        + "&durum=" + Durum + "&arama=" + Uri.EscapeDataString(Arama ?? "")
        + "&teklif=" + Uri.EscapeDataString(TeklifKodu ?? "") + "&bugun=" + Tarih(Bugun)
        + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture) + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);

    public static AlinanTeklifRaporuIstegi Coz(Func<string, string> oku)
        => new AlinanTeklifRaporuIstegi()
        {
            Baslangic = ZendeFen.Mikro.Siparis.IstekOkuma.Tarih(oku, "baslangic"),
            Bitis = ZendeFen.Mikro.Siparis.IstekOkuma.Tarih(oku, "bitis"),
            Durum = Enum.TryParse<TeklifRaporDurumSuzgeci>(oku("durum") ?? "", true, out TeklifRaporDurumSuzgeci d) ? d : TeklifRaporDurumSuzgeci.Tumu,
            Arama = oku("arama") ?? "",
            TeklifKodu = oku("teklif") ?? "",
            Bugun = ZendeFen.Mikro.Siparis.IstekOkuma.Tarih(oku, "bugun"),
            Imlec = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "imlec"),
            Adet = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();

    /// <summary>
    /// DateTime.MinValue is written as an empty string, not as a formatted date.
    /// </summary>
    private static string Tarih(DateTime t) => t == DateTime.MinValue ? "" : t.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
