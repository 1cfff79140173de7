using System;
using System.Collections.Concurrent;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Servis surum tespiti sonucunu oturum boyunca host bazinda onbellekler.
/// </summary>
public static class HeaderKimlikDurum
{
    public const int AsgariServisSurumu = 4260801;

    private static readonly ConcurrentDictionary<string, int> _surum =
        new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Host bazinda "yeni uc yok" hafizasi; oturum sifirlandiginda temizlenir.
    /// </summary>
    private static readonly ConcurrentDictionary<string, byte> _yeniUcYok =
        new ConcurrentDictionary<string, byte>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// login-header kimlik dagitici kullanilsin mi karari.
    /// Bos durum Acik sayilir; istisna aninda da Acik.
    /// </summary>
    public static Func<bool>? HeaderKimligiKarariniOku;

    static HeaderKimlikDurum()
    {
        // Registration runs only when this class is first touched, and the session reset applies
        // from then on.
        OturumKapsami.Kaydet("HeaderKimlikDurum", OturumSifirla);
    }

    /// <summary>
    /// A session reset clears only the "no new endpoint" marks. Known versions stay until Sifirla.
    /// </summary>
    private static void OturumSifirla()
    {
        _yeniUcYok.Clear();
    }

    public static bool Acik
    {
        get
        {
            try
            {
                // A missing delegate, or one that throws, counts as on.
                return HeaderKimligiKarariniOku?.Invoke() ?? true;
            }
            catch
            {
                return true;
            }
        }
        set
        {
            // Replaces any previously set delegate with this fixed value.
            HeaderKimligiKarariniOku = () => value;
        }
    }

    public static string HostAdi(string? adres)
    {
        return MusteriTlsDurum.HostAyikla(adres);
    }

    public static void SurumKaydet(string? host, int surum)
    {
        string anahtar = MusteriTlsDurum.HostAyikla(host);
        // Empty host keys and versions of 1 or less are ignored, leaving any stored value
        // unchanged.
        if (string.IsNullOrEmpty(anahtar) || surum <= 1)
        {
            return;
        }

        _surum[anahtar] = surum;

        // asgari surum veya ustu geldiyse "yeni uc yok" hafizasi gecersiz olur.
        if (_yeniUcYok.ContainsKey(anahtar) && surum >= AsgariServisSurumu)
        {
            _yeniUcYok.TryRemove(anahtar, out _);
        }
    }

    public static void YeniUcYokIsaretle(string? host)
    {
        string anahtar = MusteriTlsDurum.HostAyikla(host);
        if (!string.IsNullOrEmpty(anahtar))
        {
            _yeniUcYok[anahtar] = 1;
        }
    }

    public static bool YeniUcYokMu(string? host)
    {
        string anahtar = MusteriTlsDurum.HostAyikla(host);
        return !string.IsNullOrEmpty(anahtar) && _yeniUcYok.ContainsKey(anahtar);
    }

    /// <summary>
    /// Host icin bilinen servis surum sayisal degeri; 0 = bilinmiyor.
    /// </summary>
    public static int Surum(string? host)
    {
        string anahtar = MusteriTlsDurum.HostAyikla(host);
        int surum;
        if (string.IsNullOrEmpty(anahtar) || !_surum.TryGetValue(anahtar, out surum))
        {
            return 0;
        }

        return surum;
    }

    /// <summary>
    /// Dagitici hazir mi: karar Acik, host "yeni uc yok" isaretlenmemis ve surum asgari surum veya ustu.
    /// </summary>
    public static bool KullanilsinMi(string? host)
    {
        if (!Acik)
        {
            return false;
        }

        // A marked host stays off even with a high stored version, until a version at or above the
        // minimum clears the mark.
        if (YeniUcYokMu(host))
        {
            return false;
        }

        // An unknown version (0) is below the minimum, so an unseen host never qualifies.
        return Surum(host) >= AsgariServisSurumu;
    }

    /// <summary>
    /// Tum statik durumu temizler.
    /// </summary>
    public static void Sifirla()
    {
        _surum.Clear();
        _yeniUcYok.Clear();
    }
}
