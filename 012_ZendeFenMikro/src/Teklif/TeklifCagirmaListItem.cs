using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Siparişe çağrılabilecek bir verilen teklif evrakı (teklif çağırma listesinin satırı): başlık
/// bilgileri ve açık satırlarının kalan tutarları.
/// </summary>
public sealed class TeklifCagirmaListItem
{
    /// <summary>The server's refusal text for a quote in a foreign currency.</summary>
    public const string DovizliNedeni = "Dövizli teklif Fenvelia'dan siparişe çağrılamaz; Mikro'dan çevrilir.";

    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public DateTime EvrakTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";
    public int SatirSayisi { get; set; }
    public double KalanNetTutar { get; set; }
    public double KalanVergi { get; set; }
    public int DovizCinsi { get; set; }

    [JsonIgnore] public double KalanGenelToplam => KalanNetTutar + KalanVergi;

    [JsonIgnore] public string TemsilciAdSoyad => (TemsilciAdi + " " + TemsilciSoyadi).Trim();

    /// <summary>A quote in a foreign currency is not recalled here (the line read refuses it too).</summary>
    [JsonIgnore] public bool Cagrilabilir => DovizCinsi == 0;

    /// <summary>Empty for a callable quote.</summary>
    [JsonIgnore] public string CagrilamamaNedeni => Cagrilabilir ? "" : DovizliNedeni;

    /// <summary>Geçerlilik tarihi dolu ve bugünden geçmiş mi.</summary>
    public bool SuresiGectiMi(DateTime bugun) => GecerlilikTarihi.Year > 1900 && GecerlilikTarihi.Date < bugun.Date;
}
