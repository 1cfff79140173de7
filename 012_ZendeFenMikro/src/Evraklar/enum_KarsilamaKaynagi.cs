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
        AlinanTeklif
    }
}
