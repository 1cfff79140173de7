namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Implicit values; add new members only at the end.
    /// </summary>
    public enum enum_KarsilamaKaynagi
    {
        Siparis,
        DepolarArasiSiparis,
        IsEmriPlani,
        VerilenTeklif,
        AlinanTeklif,
        TeklifMakine,
        Baslik,
        CariFiyat,
        CariPuanKazanci,

        // Names callers use for the sources above (same value).
        Rezervasyon = DepolarArasiSiparis,
        Uretim = IsEmriPlani,
        Teklif = VerilenTeklif
    }
}
