using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Varyantlar;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Kırılımlı depo ayrılımı sayfasının tek okuma noktası.
///
/// Stok varyanta <b>takipliyse</b> kırılım kaynağı
/// <c>VARYANT_HAREKETLERI</c>'dir (<c>GetDepoDurumuAsync</c> + <c>Esle</c>); asla
/// <c>HepsiAsync</c> değil. Değilse renk/beden okuması aynen kalır.
/// Stok yoksa (<c>null</c>) boş liste döner.
/// </summary>
public static class VaryantDepoKirilimiOkuyucu
{
    /// <summary>
    /// Kırılımlı okumanın hangi yolu izleyeceği.
    /// <c>true</c> iken (varyant bayrağı açık ve stok takipli) okuma
    /// <c>VARYANT_HAREKETLERI</c>'nden; aksi halde renk/beden yolundan.
    /// </summary>
    public static bool VaryantYolu(bool varyantParametresiAcik, Stok stok)
    {
        // Variant mode needs both the parameter flag and a variant-tracked stock; a null stock
        // always falls back to the color/size path.
        return varyantParametresiAcik && stok is not null && stok.VaryantTakipliMi();
    }

    /// <summary>
    /// Satır listesini okur. `null` Bilinmiyor anlamına gelir ve çağıran listeyi
    /// KORUR; boş liste "bu depoda hiç satır yok" demektir.
    /// </summary>
    public static async Task<List<BEDEN_HAREKETLERI>?> OkuAsync(
        Stok stok, int depoNo, bool varyantParametresiAcik, CancellationToken ct = default)
    {
        // A missing stock is answered with an empty list, not null, so the caller clears its rows
        // instead of keeping them.
        if (stok is null) return [];

        // Non-variant stocks keep reading color/size depot status; variant stocks never reach
        // HepsiAsync.
        if (!VaryantYolu(varyantParametresiAcik, stok))
            return await IxmeTroDataServices.RenkBedenDepoDurum.HepsiAsync(
                stok.sto_kod, depoNo, ct).ConfigureAwait(false);

        IReadOnlyList<VaryantDepoDurum>? durumlar = await IxmeTroDataServices.Varyant
            .GetDepoDurumuAsync(stok.sto_kod, depoNo, ct).ConfigureAwait(false);
        // A null status list means the state is unknown; passing it on as null tells the caller to
        // keep its current list.
        if (durumlar is null) return null;

        // One name list per variant dimension, in the order VaryantBoyutKodlari returns them, so
        // the name dictionary is built from every dimension.
        var boyutlar = new List<IReadOnlyList<VaryantKirilim>>();
        foreach (string hatKodu in stok.VaryantBoyutKodlari())
            boyutlar.Add(await IxmeTroDataServices.Varyant
                .GetKirilimlarAsync(hatKodu, ct).ConfigureAwait(false));

        // Depot rows are matched to dimension names here, so each variant row can show readable
        // names.
        return VaryantDepoKirilimi.Esle(durumlar, VaryantDepoKirilimi.AdSozlugu(boyutlar));
    }

    /// <summary>
    /// Bir ayrılım satırının sol sütunundaki kırılım özeti. Varyantlı satırda kırılım
    /// adları, renk/beden satırında Renk + " " + Beden (kırpılmış). <c>null</c> satır "".
    /// </summary>
    public static string SatirEtiketi(
        BEDEN_HAREKETLERI? satir, STOK_RENK_TANIMLARI renkTanimi, STOK_BEDEN_TANIMLARI bedenTanimi)
    {
        if (satir is null) return "";

        string? varyant = satir.VaryantTumBoyutAdlari();
        // A variant row's dimension names take priority; color and size are read only when that
        // text is null or empty.
        if (!string.IsNullOrEmpty(varyant)) return varyant!;

        // Trim drops the joining space when the color or size name is empty.
        return (satir.GetRenkAdi(renkTanimi) + " " + satir.GetBedenAdi(bedenTanimi)).Trim();
    }

    /// <summary>
    /// Kırılımsız satır — varyantlı satır DEĞİL ve BdnHar_BedenNo sıfır.
    /// </summary>
    public static bool KirilimsizMi(BEDEN_HAREKETLERI? satir)
    {
        // A variant row never counts as unbroken, even when its size number is zero.
        return satir is not null && !satir.VaryantliMi() && satir.BdnHar_BedenNo == 0;
    }

    /// <summary>
    /// Liste filtresi (renk/beden filtresi). Varyantlı satır filtreden her zaman
    /// geçer; renk/beden satırında sıfır pointer "hepsi" anlamına gelir.
    /// </summary>
    public static bool SatirGosterilsin(BEDEN_HAREKETLERI? satir, int renkPntr, int bedenPntr)
    {
        // A zero color or size pointer matches every value. For example, renkPntr 0 with bedenPntr
        // 3 shows only rows whose size number is 3, in any color.
        return satir is not null && (satir.VaryantliMi() ||
            ((renkPntr == satir.GetRenkNo() || renkPntr == 0) &&
             (bedenPntr == satir.GetBedenNo() || bedenPntr == 0)));
    }
}
