/*
 * Byte-backed states numbered 1 to 9, so the type's zero default names no state. The aliases that
 * follow give other names to the same values, and Devredildi shares 9 with Devralindi.
 */
namespace ZendeFen.Mikro.Gorevler
{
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
        Devralindi = 9,

        // Names callers use for the states above (same value).
        Pending = Beklemede,
        Bekliyor = Beklemede,
        Draft = Beklemede,
        Atanmadi = Beklemede,
        Assigned = Atandi,
        InProgress = Yapiliyor,
        Paused = Duraklatildi,
        InReview = Incelemede,
        Completed = Tamamlandi,
        Done = Tamamlandi,
        Tamam = Tamamlandi,
        Cancelled = IptalEdildi,
        Iptal = IptalEdildi,
        Rejected = Reddedildi,
        Devredildi = Devralindi
    }
}
