namespace ZendeFen.Mikro.Gorevler
{
    /// <summary>
    /// Numbers are not in lifecycle order, for example Devralindi is 9; do not sort by value.
    /// </summary>
    public enum JobItemStatus : byte
    {
        Beklemede = 1,
        Atandi = 2,
        Yapiliyor = 3,
        Duraklatildi = 4,
        Incelemede = 5,
        Tamamlandi = 6,
        IptalEdildi = 7,
        Reddedildi = 8,
        Devralindi = 9
    }
}
