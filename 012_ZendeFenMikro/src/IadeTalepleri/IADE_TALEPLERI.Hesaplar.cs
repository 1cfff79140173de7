using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.IadeTalepleri;

/// <summary>
/// Satırın renk/beden kırılımı ve satır tutarlarından türetilen birim değerler. itlp_tutar brüt
/// satır tutarı, itlp_iskonto_1..6 düşülen, itlp_masraf_1..4 eklenen tutarlardır. Talep satırı KDV
/// taşımaz; KDV stokun toptan vergi işaretçisiyle (sto_toptan_vergi_yeni) hesaplanır.
/// </summary>
public partial class IADE_TALEPLERI
{
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new();

    public double KdvHaricBrutFiyatBirim => itlp_miktari == 0 ? 0 : itlp_tutar / itlp_miktari;

    public double KdvHaricNetFiyatBirim => itlp_miktari == 0 ? 0
        : (itlp_tutar - itlp_iskonto_1 - itlp_iskonto_2 - itlp_iskonto_3 - itlp_iskonto_4 - itlp_iskonto_5 - itlp_iskonto_6
           + itlp_masraf_1 + itlp_masraf_2 + itlp_masraf_3 + itlp_masraf_4) / itlp_miktari;

    /// <summary>Net birim fiyatın KDV'si; vergi tanımları yüklenmemişse 0.</summary>
    public double KdvTutariBirim
    {
        get
        {
            var tanimlar = AppBase._vergitanimlari;
            if (tanimlar == null || sto_toptan_vergi_yeni < 0 || sto_toptan_vergi_yeni >= tanimlar.Count) return 0;
            return KdvHaricNetFiyatBirim * VergiTanimiSecici.YuzdeBul(tanimlar, sto_toptan_vergi_yeni) / 100;
        }
    }

    public double KdvTutariBirimBrut(IReadOnlyList<VergiTanimi> vergiTanimlari, int vergiPntr)
        => KdvHaricBrutFiyatBirim * VergiTanimiSecici.YuzdeBul(vergiTanimlari, vergiPntr) / 100;
}
