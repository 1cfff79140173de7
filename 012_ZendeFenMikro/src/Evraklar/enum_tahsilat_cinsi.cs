namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Implicit values; add new members only at the end.
    /// </summary>
    public enum enum_tahsilat_cinsi
    {
        Nakit,
        MusteriCeki,
        MusteriSenedi,
        MusteriKrediKarti,
        GelenHavale,
        GidenHavale,
        MusteriOdemeSozu,
        MusteriHavaleSozu,
        BuyumeCariCeki,
        BuyumeCariSenedi,
        Bilinmiyor,

        // Row kinds of the desktop collection entry; their numbers are the IDs of its
        // "satir_cinsi_sabit_deger" list (0 cash, 1 note, 2 cheque, 3 card, 4 and 5 transfers).
        eTC_Nakit = 0,
        eTC_Musteri_Senet = 1,
        eTC_Musteri_Cek = 2,
        eTC_Musteri_Kredi_Karti = 3,
        eTC_Gelen_Havale = 4,
        eTC_Giden_Havale = 5,
        TahsilatNakit = eTC_Nakit,
        TahsilatMusteriSenedi = eTC_Musteri_Senet,
        TahsilatMusteriCeki = eTC_Musteri_Cek,
        TahsilatKrediKarti = eTC_Musteri_Kredi_Karti,
        TahsilatGelenHavale = eTC_Gelen_Havale,
        TahsilatGidenHavale = eTC_Giden_Havale,
        SENET_TAHSILATI = eTC_Musteri_Senet,
        CEK_TAHSILATI = eTC_Musteri_Cek
    }
}
