namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER.sip_cins, the kind of an order.
/// </summary>
public enum enum_sip_cins
{
    NormalSiparis = 0,
    KonsinyeSiparis = 1,
    ProformaSiparis = 2,
    DisTicaretSiparisi = 3,
    FasonSiparisi = 4,
    DepolarArasiSiparis = 5,
    SatinAlmaTalebi = 6,
    UretimTalebi = 7,
    DahiliSarfSiparisi = 8,
    IsEmirleri = 9,

    /// <summary>Okuma süzgeci: irsaliyeye bağlı sipariş satırları.</summary>
    ST_IRSALIYE = 100,
    /// <summary>Okuma süzgeci: alınan irsaliyeye bağlı sipariş satırları.</summary>
    ALINIRSALIYE = 101,

    FIRMA_SIPARIS_FISI = NormalSiparis,
    sck_irsaliyelesmemis_siparisler = NormalSiparis,
    Depolar_Arasi = DepolarArasiSiparis,
}
