namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Members up to GidenHavale take implicit values 0 to 12, and TahsildekiCekOdemeBordrosu jumps
    /// to 14, so 13 is unused. Inserting a member above GidenHavale would shift every implicit
    /// value. Explicit numbers from 14 onward must stay unique.
    /// </summary>
    public enum enum_GenelEvrakTipleri
    {
        Tanimsiz,
        SatisFaturasi,
        SatisIrsaliyesi,
        AlisFaturasi,
        AlisIrsaliyesi,
        AlinanSiparis,
        Tahsilat,
        SayimSonuclariGirisFisi,
        DepolarArasiSevk,
        DepolarArasiSiparis,
        Masraf,
        GelenHavale,
        GidenHavale,
        TahsildekiCekOdemeBordrosu = 14,
        KonsinyeIrsaliyesi = 15,
        KonsinyedenIadeIrsaliyesi = 16,
        TahsileCekCikisBordrosu = 17,
        BankadanKasayaNakitCekmeMakbuzu = 18,
        KasadanBankayaNakitYatirmaMakbuzu = 19,
        TahsileSenetCikisBordrosu = 20,
        TahsildekiSenetOdemeBordrosu = 21,
        VerilenFirmaCekiOdemeBordrosu = 22,
        VerilenFirmaSenediOdemeBordrosu = 23,
        DepolarArasiNakliyeFisi=24,
        DepolarArasiNakliyeOnaylama=25,
        BarkodKontrolluFaturaOnaylama=26,
        BakimTalep=27,
        ProformaSiparis=28,
        BankalarArasiVirmanDekontu=29,
        VerilenSiparis=30,
        StokFiyatEtiketiYazdirma = 31,
        Tediye = 32,
        StokEtiketBasimi=33,
        SatinAlmaTalep=34,
        AlisIadeTalepFisiSatisinIadesi=35,
        SatisIadeTalepFisiAlisinIadesi=36,
        SarfCikisiDepoFisi=37,
        MuhurIleMalKabulu=38,
        StokVirmanFisi=39,
        SayimGirisiDepoFisi=40,
        UretimeCikisFisi=41,
        UrunGirisFisi=42,
        UretimdenIadeGirisFisi=43,
        UretimeIadeCikisFisi=44,
        UretimHareketFisi=45,
        FasonaCikisFisi=46,
        FasondanGirisFisi=47,
        FasondanIadeGirisFisi=48,
        FasonaIadeCikisFisi=49,
        FasonHareketFisi=50,
        UretimTalepFisi=51,
        KonsinyeAlisIrsaliyesi=52,
        KonsinyeIadeCikisIrsaliyesi=53,
        KonsinyeSayimCikisiDepoFisi=54,
        KonsinyeSayimGirisiDepoFisi=55

    }
}
