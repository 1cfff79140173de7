using System.Globalization;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Onay bekleyen bir verilen teklif evrakı: başlık bilgileri ve satırlarının yerel para toplamları.
/// </summary>
public sealed class TeklifOnaylamaListItem
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public DateTime EvrakTarihi { get; set; }
    public DateTime GecerlilikTarihi { get; set; }
    public string CariKodu { get; set; } = "";

    /// <summary>0 Müşteri, 1 Aday.</summary>
    public int CariTipi { get; set; }

    public string CariUnvan { get; set; } = "";
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string TemsilciSoyadi { get; set; } = "";
    public double AraToplam { get; set; }
    public double Iskonto { get; set; }
    public double Masraf { get; set; }
    public double Vergi { get; set; }
    public int SatirSayisi { get; set; }
    public int DovizCinsi { get; set; }

    /// <summary>Brüt tutardan iskontolar düşülür, masraflar ve vergi eklenir.</summary>
    [JsonIgnore] public double GenelToplam => AraToplam - Iskonto + Masraf + Vergi;

    [JsonIgnore] public bool AdayCariMi => CariTipi == 1;

    [JsonIgnore] public string TemsilciAdSoyad => (TemsilciAdi + " " + TemsilciSoyadi).Trim();

    /// <summary>Series and number, e.g. "A" and 12 give "A-12"; without a series only the number.</summary>
    [JsonIgnore]
    public string EvrakNo => (EvrakSeri ?? "").Trim().Length == 0
        ? EvrakSira.ToString(CultureInfo.InvariantCulture)
        : (EvrakSeri ?? "").Trim() + "-" + EvrakSira.ToString(CultureInfo.InvariantCulture);

    /// <summary>Geçerlilik tarihi dolu ve bugünden geçmiş mi.</summary>
    public bool SuresiGectiMi(DateTime bugun) => GecerlilikTarihi.Year > 1900 && GecerlilikTarihi.Date < bugun.Date;
}
