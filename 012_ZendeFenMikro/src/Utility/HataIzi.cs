using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Hata detayini kullanicidan gizleyip gunlukle eslestirmek icin kisa mesaj kimligi.
/// </summary>
public static class HataIzi
{
    public static string Yeni()
    {
        // The first 8 hex digits of a new GUID, e.g. "3F2A9C1B". Short enough to read out, but not
        // guaranteed unique.
        return Guid.NewGuid()
            .ToString("N")
            .Substring(0, 8)
            .ToUpperInvariant();
    }

    public static string KullaniciMetni(string iz)
    {
        return "Beklenmeyen bir hata oluştu (iz: " + iz + ").";
    }

    public static string GunlukOneki(string iz)
    {
        return "[iz:" + iz + "] ";
    }
}
