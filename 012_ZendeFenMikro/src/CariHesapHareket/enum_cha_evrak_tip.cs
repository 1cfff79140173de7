namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_evrak_tip; 63 is the sales invoice (the invoice approval list asks
/// for it by that number).
/// </summary>
public enum enum_cha_evrak_tip
{
    AlisFaturasi = 0,
    TahsilatMakbuzu = 1,
    TediyeMakbuzu = 64,
    SatisFaturasi = 63,

    CHA_EVRAKTIP_TAHSILAT = TahsilatMakbuzu,
    CHA_EVRAKTIP_ODEME = TediyeMakbuzu,
    MusteriIade = AlisFaturasi,
}
