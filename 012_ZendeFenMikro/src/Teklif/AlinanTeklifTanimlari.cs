/*
 * Defines the quote definition card, its paged search query and its open/edit request. Each string
 * property stores an empty string when null is assigned, so trimming and concatenation never meet
 * null. Any date whose year is 1900 or earlier is treated as empty.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Alınan teklif tanım kartı.
/// </summary>
public sealed class AlinanTeklifTanimKarti
{
    public string Kodu { get => _kodu; set => _kodu = value ?? ""; }
    public string Ismi { get => _ismi; set => _ismi = value ?? ""; }
    public string Aciklama { get => _aciklama; set => _aciklama = value ?? ""; }
    public string ProjeKodu { get => _proje; set => _proje = value ?? ""; }
    public string SorumlulukMerkeziKodu { get => _srm; set => _srm = value ?? ""; }
    public string SorumluKodu { get => _sorumlu; set => _sorumlu = value ?? ""; }

    public DateTime BaslangicTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public DateTime IstenenTeslimTarihi { get; set; }

    public int TeklifSayisi { get; set; }
    public int SonSiraNo { get; set; }

    /// <summary>
    /// A code made only of whitespace counts as empty.
    /// </summary>
    [JsonIgnore]
    public bool DoluMu => Kodu.Trim().Length > 0;

    /// <summary>
    /// Geçerlilik tarihi dolu ve bugünden geçmiş mi.
    /// </summary>
    public bool SuresiGectiMi(DateTime bugun)
        => GecerlilikTarihi.Year > 1900 && GecerlilikTarihi.Date < bugun.Date;

    /// <summary>
    /// İstenen teslim tarihi dolu mu.
    /// </summary>
    [JsonIgnore]
    public bool IstenenTeslimVarMi => IstenenTeslimTarihi.Year > 1900;

    /// <summary>
    /// Uses the trimmed code and name; for example, code A1 with name Boru gives A1 — Boru, and a
    /// blank name shows the code alone.
    /// </summary>
    [JsonIgnore]
    public string Gosterim => Ismi.Trim().Length > 0 ? Kodu.Trim() + " — " + Ismi.Trim() : Kodu.Trim();

    private string _kodu = "";
    private string _ismi = "";
    private string _aciklama = "";
    private string _proje = "";
    private string _srm = "";
    private string _sorumlu = "";
}

/// <summary>
/// Paged search over definition cards; parsing trims the search text and raises a negative cursor
/// or count to zero.
/// </summary>
public sealed class AlinanTeklifTanimIstegi
{
    public string Arama { get => _arama; set => _arama = value ?? ""; }
    public int Imlec { get; set; }
    public int Adet { get; set; }

    public AlinanTeklifTanimIstegi Normalize()
    {
        // No null check is needed because the setter has already turned null into an empty string.
        Arama = Arama.Trim();
        if (Imlec < 0) Imlec = 0;
        if (Adet < 0) Adet = 0;
        return this;
    }

    /// <summary>
    /// Only the search text is escaped; the numbers are written with the invariant culture.
    /// </summary>
    public string SorguDizesi()
        => "arama=" + System.Uri.EscapeDataString(Arama)
           + "&imlec=" + Imlec.ToString(CultureInfo.InvariantCulture)
           + "&adet=" + Adet.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// A missing search value becomes empty, and the numbers come from IstekOkuma.Sayi.
    /// </summary>
    public static AlinanTeklifTanimIstegi Coz(System.Func<string, string> oku)
        => new AlinanTeklifTanimIstegi
        {
            Arama = oku("arama") ?? "",
            Imlec = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "imlec"),
            Adet = ZendeFen.Mikro.Siparis.IstekOkuma.Sayi(oku, "adet"),
        }.Normalize();

    private string _arama = "";
}

/// <summary>Teklif tanım kartı aç/düzenle isteği.</summary>
public sealed class AlinanTeklifTanimAcIstegi
{
    public string Kodu { get => _kodu; set => _kodu = value ?? ""; }
    public string Ismi { get => _ismi; set => _ismi = value ?? ""; }
    public string Aciklama { get => _aciklama; set => _aciklama = value ?? ""; }
    public string ProjeKodu { get => _proje; set => _proje = value ?? ""; }
    public string SorumlulukMerkeziKodu { get => _srm; set => _srm = value ?? ""; }
    public string SorumluKodu { get => _sorumlu; set => _sorumlu = value ?? ""; }
    public DateTime BaslangicTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public DateTime IstenenTeslimTarihi { get; set; }

    /// <summary>
    /// A real date keeps only its date part, so an afternoon time becomes midnight of that day; a
    /// year of 1900 or earlier maps to AlinanTeklifGirisiSozlesmesi.BosTarih.
    /// </summary>
    public static DateTime TarihDegeri(DateTime t)
        => t.Year > 1900 ? t.Date : AlinanTeklifGirisiSozlesmesi.BosTarih;

    private string _kodu = "";
    private string _ismi = "";
    private string _aciklama = "";
    private string _proje = "";
    private string _srm = "";
    private string _sorumlu = "";
}
