using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Alınan teklif tanım raporunun satırı: bir teklif kodu (tanım) ve ona bağlı tekliflerin sayıları.
/// </summary>
public sealed class AlinanTeklifTanimSatiri
{
    public string TeklifKodu { get; set; } = "";
    public string TeklifIsmi { get; set; } = "";
    public string Aciklama { get; set; } = "";
    public DateTime GecerlilikTarihi { get; set; }
    public DateTime IstenenTeslimTarihi { get; set; }
    public DateTime IlkTarih { get; set; }
    public DateTime SonTarih { get; set; }
    public int EvrakSayisi { get; set; }
    public int TedarikciSayisi { get; set; }
    public int UrunSayisi { get; set; }
    public int SatirSayisi { get; set; }
    public int AcikSatir { get; set; }
    public int OnayBekleyenSatir { get; set; }
    public int KapatilanSatir { get; set; }
    public int DonenSatir { get; set; }
    public int DovizliSatir { get; set; }

    /// <summary>Geçerlilik tarihi dolu ve bugünden geçmiş mi.</summary>
    public bool SuresiGectiMi(DateTime bugun) => GecerlilikTarihi.Year > 1900 && GecerlilikTarihi.Date < bugun.Date;

    [JsonIgnore] public bool IstenenTeslimVarMi => IstenenTeslimTarihi.Year > 1900;
}
