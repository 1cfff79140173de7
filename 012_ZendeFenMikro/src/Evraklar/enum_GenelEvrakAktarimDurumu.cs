namespace ZendeFen.Mikro.Evraklar

{
    /// <summary>
    /// Codes are explicit and may be stored, so never renumber them. Append new codes after
    /// LisansBulunamadi.
    /// </summary>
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
        LisansBulunamadi=11


    }
}
