/*
 * Defines the approval list row, the paged approval query, the approval body with its guid list,
 * and the approval result. The query trims its search text and raises a negative cursor or count
 * to zero. The body refuses a missing code or sequence, a guid list holding only empty guids, and
 * more than 500 distinct guids. Both the body and the result store an empty list when a null guid
 * list is assigned.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Onay bekleyen teklif listesi satırı.
/// </summary>
public sealed class AlinanTeklifOnayListItem
{
    public int SiraNo { get; set; }
    public string TeklifKodu { get; set; } = "";
    public string TeklifIsmi { get; set; } = "";
    public string BelgeNo { get; set; } = "";
    public DateTime Tarih { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public int CariTipi { get; set; }
    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";
    public double NetTutar { get; set; }
    public double Vergi { get; set; }
    public int SatirSayisi { get; set; }
    public int ToplamSatirSayisi { get; set; }
    public int DovizCinsi { get; set; }

    [JsonIgnore] public double GenelToplam => NetTutar + Vergi;

    [JsonIgnore] public bool AdayCariMi => CariTipi == 1;
    [JsonIgnore] public string TemsilciAdSoyad => (TemsilciAdi + " " + TemsilciSoyadi).Trim();
    /// <summary>
    /// Joins code and sequence with a dash and formats the number invariantly; for example, code
    /// T01 with SiraNo 3 gives T01-3.
    /// </summary>
    [JsonIgnore] public string TeklifNo => TeklifKodu + "-" + SiraNo.ToString(CultureInfo.InvariantCulture);

    /// <summary>Geçerlilik tarihi dolu ve bugünden geçmiş mi.</summary>
    public bool SuresiGectiMi(DateTime bugun) => GecerlilikTarihi.Year > 1900 && GecerlilikTarihi.Date < bugun.Date;
}

/// <summary>
/// Onaylama sorgusu; <c>imlec</c>/<c>adet</c> ile sayfalanır.
/// </summary>
public sealed class AlinanTeklifOnaylamaIstegi
{
    public string Arama { get; set; } = "";
    public int Imlec { get; set; }
    public int Adet { get; set; }

    public AlinanTeklifOnaylamaIstegi Normalize()
    {
        Arama = (Arama ?? "").Trim();
        // Negative cursor and count become 0; no upper bound is applied here.
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    public string SorguDizesi()
        => "arama=" + Uri.EscapeDataString(Arama ?? "")
           + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture)
           + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Missing search text becomes empty, and the numbers come from IstekOkuma.Sayi before
    /// Normalize runs.
    /// </summary>
    public static AlinanTeklifOnaylamaIstegi Coz(Func<string, string> oku)
        => new AlinanTeklifOnaylamaIstegi
        {
            Arama = oku("arama") ?? "",
            Imlec = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "imlec"),
            Adet = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();
}

/// <summary>
/// Onay gövdesi: teklif kodu, sıra numarası ve işlenecek teklif satırlarının guid'leri.
/// </summary>
public sealed class AlinanTeklifOnayIslemi
{
    public string TeklifKodu { get; set; } = "";

    public int SiraNo { get; set; }

    /// <summary>
    /// Assigning null stores a new empty list, so SatirIslemiMi and TekilSatirlar never read null.
    /// </summary>
    public List<Guid> SatirGuidleri { get => _satirGuidleri; set => _satirGuidleri = value ?? new List<Guid>(); }

    /// <summary>
    /// A list holding only Guid.Empty counts as no line operation.
    /// </summary>
    [JsonIgnore] public bool SatirIslemiMi => SatirGuidleri.Any(g => g != Guid.Empty);

    /// <summary>
    /// Drops empty guids and repeated guids.
    /// </summary>
    public List<Guid> TekilSatirlar() => SatirGuidleri.Where(g => g != Guid.Empty).Distinct().ToList();

    /// <summary>
    /// Gövdenin yapısal reddi; geçerli gövdede boş metin döner.
    /// </summary>
    public string GovdeReddi()
    {
        // This check runs first, so a body without a code or a positive sequence fails before its
        // guids are counted.
        if (string.IsNullOrWhiteSpace(TeklifKodu) || SiraNo <= 0) return "Teklif kodu / sıra bilgisi eksik.";
        int adet = TekilSatirlar().Count;
        // A non-empty list whose guids are all empty gets the same message as a missing code,
        // while an empty list is accepted.
        if (SatirGuidleri.Count > 0 && adet == 0) return "Teklif kodu / sıra bilgisi eksik.";
        // The limit counts distinct non-empty guids; for example, 501 entries with one duplicate
        // leave 500, which passes.
        if (adet > 500) return "Tek işlemde en çok 500 teklif satırı işlenebilir.";
        return "";
    }

    private List<Guid> _satirGuidleri = new List<Guid>();
}

/// <summary>
/// Onay işleminin sonucu: etkilenen satır sayısı ve işlenen satırların guid'leri.
/// </summary>
public sealed class AlinanTeklifOnayIslemSonucu
{
    public int EtkilenenSatir { get; set; }
    /// <summary>
    /// A null assignment is replaced by an empty list, as in the approval body.
    /// </summary>
    public List<Guid> IslenenSatirlar { get => _islenenSatirlar; set => _islenenSatirlar = value ?? new List<Guid>(); }

    private List<Guid> _islenenSatirlar = new List<Guid>();
}
