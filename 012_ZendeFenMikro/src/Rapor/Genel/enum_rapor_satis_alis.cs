namespace ZendeFen.Mikro.Rapor.Genel
{
    /// <summary>
    /// Satis is zero and is the default.
    /// </summary>
    public enum enum_rapor_satis_alis
    {
        Satis,
        Satinalma
    }
}
