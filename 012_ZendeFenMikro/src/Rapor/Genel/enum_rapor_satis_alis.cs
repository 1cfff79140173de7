namespace ZendeFen.Mikro.Rapor.Genel
{
    /// <summary>
    /// Satis is zero and is the default.
    /// </summary>
    public enum enum_rapor_satis_alis
    {
        Satis,
        Satinalma,

        // Names callers use for the sides above (same value).
        satishareketleri = Satis,
        satinalmayonu = Satinalma
    }
}
