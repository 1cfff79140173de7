/*
 * UrunEklendi is 0 and UrunSiparisteYok is set to 2, so no member has value 1. The members after
 * it count on from 3 up to AciklamaFormulHatas_ at 16. Basarili and Siparis_Yok alias 0 and 2.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_evrak_siparis_ekleme_sonuc
    {
        UrunEklendi,
        UrunSiparisteYok = 2,
        UrunMiktariSiparisMiktarindanFazla,
        MaksimumSatirSayisinaUlasildi,
        StokSeviyesiYeterliDegil,
        MiktarSifirOlamaz,
        SeriNoGirilmekZorunda,
        SeriNoDahaOnceEklenmis,
        SiparisKarsilamaDisiGirisYapilamaz,
        GenelHata,
        BuStoguBuEvrakCinsindeSecemezsiniz,
        Stok_Yok,
        Cari_Yok,
        Kayitli_Degil,
        Cari_Eslesmiyor,
        AciklamaFormulHatas_,

        // Names callers use for the results above (same value).
        Basarili = UrunEklendi,
        Siparis_Yok = UrunSiparisteYok
    }
}
