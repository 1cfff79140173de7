namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Implicit values; Stok is the default.
    /// </summary>
    public enum enum_SatirCinsi
    {
        Stok,
        Hizmet,
        Masraf,

        // Names the desktop entry screen uses for the kinds above (same value).
        Urun = Stok,
        scStok = Stok,
        scHizmet = Hizmet,
        scMasraf = Masraf,
        STHAR_GCKODU = Stok,
        STHAR_HZKODU = Hizmet,
        STHAR_MSKODU = Masraf
    }
}
