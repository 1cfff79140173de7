/*
 * Gives each outcome code an explicit value from 0 to 13, then adds aliases that share those
 * values, so one number can carry several names.
 */
namespace ZendeFen.Mikro.Evraklar

{
    public enum enum_GenelEvrakAktarimDurumu
    {
        Aktarilmamis = 0,
        Aktarilmis = 1,
        CariKoduGirilmemis=2,
        KapamaHesapKoduGirilmemis=3,
        SatirlardaSorunVar=4,
        EvrakVar=5,
        BeklenmedikHata=6,
        HesapKoduGirilmemis=7,
        MiktarSifirdanBuyukOlmali=8,
        FiyatSifirdanBuyukOlmali=9,
        EvrakSiraSifirdanBuyukOlmali=10,
        LisansBulunamadi=11,
        Basarisiz=12,
        YAZILIM_VERSIYON_HATALI=13,

        // Names the entry screens use for the codes above (same value).
        AktarimBekliyor = Aktarilmamis,
        /// <summary>
        /// Hatasiz, AKTARILACAK and AD_AKTARILMADI all equal 0, like Aktarilmamis, so a check
        /// against any one of them matches the others. Converting 0 to text may print any of these
        /// names.
        /// </summary>
        Hatasiz = Aktarilmamis,
        AKTARILACAK = Aktarilmamis,
        AD_AKTARILMADI = Aktarilmamis,
        Basarili = Aktarilmis,
        AktarildiHatasiz = Aktarilmis,
        AKTARILDI = Aktarilmis,
        Tamamlandi = Aktarilmis,
        AD_CARI_BOS = CariKoduGirilmemis,
        AD_KAPAMAHESAP_BOS = KapamaHesapKoduGirilmemis,
        Belge_Ayni_Depo = EvrakVar,
        AD_STOKHIZMET_BOS = HesapKoduGirilmemis,
        AD_MIKTAR_HATALI = MiktarSifirdanBuyukOlmali,
        AD_EVRAK_SIRA_HATALI = EvrakSiraSifirdanBuyukOlmali,
        Lisans_Hatasi = LisansBulunamadi,
        Aktarilmadi = Basarisiz,
        AKTARILMADI = Basarisiz,
        HataliAktarim = Basarisiz


    }
}
