namespace ZendeFen.Mikro.Promosyon
{
    /// <summary>
    /// Implicit values; esittir is zero.
    /// </summary>
    public enum enum_promosyon_operator
    {
        esittir,esitdegildir, icerir, icermez, ilebaslar, ilebiter
    }
}
