using System.Collections.Generic;
using ZendeFen.Mikro.IsEmirleri;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Üretim başlığından yüklenen iş emri planı: plan satırları, önerilen iş merkezi ve planın hangi
/// kademeden okunduğu (servis tarafının SarfKademesi değeri, sayı olarak).
/// </summary>
public partial class Evrak
{
    private List<IsEmriPlanSatiri>? _isEmriPlanSatirlari;

    /// <summary>Yüklenen plan; yüklenmemişse ya da okunamadıysa null.</summary>
    public List<IsEmriPlanSatiri>? GetIsEmriPlanSatirlari() => _isEmriPlanSatirlari;

    /// <summary>Planı değiştirir; null planı kaldırır.</summary>
    public void SetIsEmriPlanSatirlari(List<IsEmriPlanSatiri>? satirlar) => _isEmriPlanSatirlari = satirlar;

    /// <summary>İş emrinin önerdiği iş merkezi: satırlara ön değer olarak verilen iş merkezinin kendisi.</summary>
    public string OnerilenIsMerkeziKodu
    {
        get => IsMerkeziOnDegeri;
        set => IsMerkeziOnDegeri = value ?? "";
    }

    /// <summary>Planın okunduğu sarf kademesi (SarfKademesi'nin sayı değeri).</summary>
    public int SarfKademesiDegeri { get; set; }
}
