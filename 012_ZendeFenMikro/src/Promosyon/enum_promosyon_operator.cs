namespace ZendeFen.Mikro.Promosyon
{
    /// <summary>
    /// Implicit values; esittir is zero.
    /// </summary>
    public enum enum_promosyon_operator
    {
        esittir,esitdegildir, icerir, icermez, ilebaslar, ilebiter,

        // Names callers use for the operators above (same value).
        Ayni = esittir,
        Ayni_Degil = esitdegildir,
        Icinde_Var = icerir,
        Icinde_Yok = icermez,
        Ile_Basla = ilebaslar,
        Ile_Bit = ilebiter
    }
}
