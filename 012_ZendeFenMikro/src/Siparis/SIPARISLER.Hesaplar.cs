using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Satırın alt listeleri ve satır tutarlarından türetilen değerler. sip_tutar brüt satır tutarı,
/// sip_iskonto_1..6 düşülen, sip_masraf_1..4 eklenen, sip_vergi satırın KDV tutarıdır; miktarlar
/// ana birimdedir.
/// </summary>
public partial class SIPARISLER
{
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new();

    public List<STOK_SERINO_TANIMLARI> stok_serinolari { get; set; } = new();

    public double KdvHaricBrutFiyatBirim => sip_miktar == 0 ? 0 : sip_tutar / sip_miktar;

    public double KdvHaricNetFiyatBirim => sip_miktar == 0 ? 0
        : (sip_tutar - sip_iskonto_1 - sip_iskonto_2 - sip_iskonto_3 - sip_iskonto_4 - sip_iskonto_5 - sip_iskonto_6
           + sip_masraf_1 + sip_masraf_2 + sip_masraf_3 + sip_masraf_4) / sip_miktar;

    public double KdvTutariBirim => sip_miktar == 0 ? 0 : sip_vergi / sip_miktar;

    public double KdvTutariBirimBrut(IReadOnlyList<VergiTanimi> vergiTanimlari)
        => KdvHaricBrutFiyatBirim * VergiTanimiSecici.YuzdeBul(vergiTanimlari, sip_vergi_pntr) / 100;

    /// <summary>Henüz teslim edilmemiş miktar (ana birimde).</summary>
    public double KalanMiktar => sip_miktar - sip_teslim_miktar;

    public double KalanMiktarFarkliBirim(int birim)
        => BirimCevirisi.AnaBirimden(KalanMiktar, BirimCevirisi.Katsayi(birim, sto_birim1_katsayi, sto_birim2_katsayi, sto_birim3_katsayi, sto_birim4_katsayi));

    /// <summary>Kalan miktarın KDV hariç net tutarı.</summary>
    public double GosterKalanTutar => KalanMiktar * KdvHaricNetFiyatBirim;

    /// <summary>Satırın kendi biriminde sipariş, teslim ve kalan miktarları ile birim adı (sipariş karşılama ekranlarının kolonları).</summary>
    public double GosterMiktar => BirimCevirisi.AnaBirimden(sip_miktar, Katsayi(sip_birim_pntr));

    public double GosterTeslimMiktar => BirimCevirisi.AnaBirimden(sip_teslim_miktar, Katsayi(sip_birim_pntr));

    public double GosterKalanMiktar => KalanMiktarFarkliBirim(sip_birim_pntr);

    public string GosterBirimAdi => BirimCevirisi.Ad(sip_birim_pntr, sto_birim1_ad, sto_birim2_ad, sto_birim3_ad, sto_birim4_ad);

    private double Katsayi(int birim) => BirimCevirisi.Katsayi(birim, sto_birim1_katsayi, sto_birim2_katsayi, sto_birim3_katsayi, sto_birim4_katsayi);
}
