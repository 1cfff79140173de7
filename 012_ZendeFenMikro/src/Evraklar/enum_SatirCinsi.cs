namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Implicit values; Stok is the default.
    /// </summary>
    public enum enum_SatirCinsi
    {
        Stok,
        Hizmet,
        Masraf
    }
}
