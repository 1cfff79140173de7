using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Satırın alt listeleri ve satır tutarlarından türetilen birim değerler. sth_tutar brüt satır
/// tutarı, sth_iskonto1..6 düşülen, sth_masraf1..4 eklenen, sth_vergi satırın KDV tutarıdır;
/// sth_miktar ana birimdedir.
/// </summary>
public partial class STOK_HAREKETLERI
{
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new();

    public List<STOK_SERINO_TANIMLARI> stok_serinolari { get; set; } = new();

    public double KdvHaricBrutFiyatBirim => sth_miktar == 0 ? 0 : sth_tutar / sth_miktar;

    public double KdvHaricNetFiyatBirim => sth_miktar == 0 ? 0
        : (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6
           + sth_masraf1 + sth_masraf2 + sth_masraf3 + sth_masraf4) / sth_miktar;

    public double KdvTutariBirim => sth_miktar == 0 ? 0 : sth_vergi / sth_miktar;

    /// <summary>Brüt birim fiyatın, satırın vergi işaretçisindeki orana göre KDV'si.</summary>
    public double KdvTutariBirimBrut(IReadOnlyList<VergiTanimi> vergiTanimlari)
        => KdvHaricBrutFiyatBirim * VergiTanimiSecici.YuzdeBul(vergiTanimlari, sth_vergi_pntr) / 100;

    /// <summary>Ana birimdeki miktarın verilen birimdeki karşılığı (satıra taşınan sto_birimN_katsayi ile).</summary>
    public double MiktarFarkliBirim(int birim)
        => BirimCevirisi.AnaBirimden(sth_miktar, BirimCevirisi.Katsayi(birim, sto_birim1_katsayi, sto_birim2_katsayi, sto_birim3_katsayi, sto_birim4_katsayi));

    /// <summary>Satırın kendi biriminde miktar.</summary>
    public double GosterMiktar => MiktarFarkliBirim(sth_birim_pntr);

    public string GosterBirimAdi => BirimCevirisi.Ad(sth_birim_pntr, sto_birim1_ad, sto_birim2_ad, sto_birim3_ad, sto_birim4_ad);
}
