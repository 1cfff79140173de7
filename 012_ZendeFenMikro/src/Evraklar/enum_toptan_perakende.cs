namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Toptan is zero and is the default.
    /// </summary>
    public enum enum_toptan_perakende
    {
        Toptan,
        Perakende,

        // Names callers use for the prices above (same value).
        TOPTAN = Toptan,
        PERAKENDE = Perakende,
        PerakendeSatisFiyat = Perakende
    }
}
