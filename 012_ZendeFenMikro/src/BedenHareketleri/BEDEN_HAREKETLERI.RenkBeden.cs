using System.Linq;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.BedenHareketleri;

/// <summary>
/// Renk/beden hücresi: BdnHar_BedenNo renk başına 40 beden olmak üzere ikisini birden taşır,
/// hücre = (renk − 1) × 40 + beden; 0 hücre renk/beden yok demektir.
/// </summary>
public partial class BEDEN_HAREKETLERI
{
    public const int RenkBasinaBedenSayisi = 40;

    /// <summary>1 tabanlı renk numarası; hücre yoksa 0.</summary>
    public int GetRenkNo() => BdnHar_BedenNo > 0 ? (BdnHar_BedenNo - 1) / RenkBasinaBedenSayisi + 1 : 0;

    /// <summary>1 tabanlı beden numarası; hücre yoksa 0.</summary>
    public int GetBedenNo() => BdnHar_BedenNo > 0 ? (BdnHar_BedenNo - 1) % RenkBasinaBedenSayisi + 1 : 0;

    /// <summary>Stokun renk tanımından hücrenin renk adı; tanım ya da hücre yoksa "".</summary>
    public string GetRenkAdi(STOK_RENK_TANIMLARI renkTanimi) => renkTanimi?.RenkAdi(GetRenkNo()) ?? "";

    /// <summary>Stokun beden tanımından hücrenin beden adı; tanım ya da hücre yoksa "".</summary>
    public string GetBedenAdi(STOK_BEDEN_TANIMLARI bedenTanimi) => bedenTanimi?.BedenAdi(GetBedenNo()) ?? "";

    /// <summary>Varyant kırılım adları, boş olanlar atlanarak boşlukla birleşik; hiçbiri yoksa "".</summary>
    public string VaryantTumBoyutAdlari()
        => string.Join(" ", new[] { varyant_kirilim_isim1, varyant_kirilim_isim2, varyant_kirilim_isim3, varyant_kirilim_isim4, varyant_kirilim_isim5 }
            .Where(a => !string.IsNullOrWhiteSpace(a)).Select(a => a.Trim()));
}
