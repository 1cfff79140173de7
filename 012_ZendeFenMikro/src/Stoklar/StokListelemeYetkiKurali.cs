using System;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Which stock listing option, active group and (for the main-group option) active sub-group the
/// stock list opens with, from the user's stock selection defaults.
/// </summary>
public static class StokListelemeYetkiKurali
{
    /// <summary>
    /// The option is stored by name; an empty or unknown name lists all stocks. Unlike the customer
    /// rule there is no own code of the user to fall back on, so tanimYedegiAktif changes nothing.
    /// </summary>
    public static Sonuc IlkAcilis(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, bool tanimYedegiAktif = true)
    {
        if (!Enum.TryParse(Metin(p, "StokSecimiDefaultSecenek"), true, out enum_StokListelemeSecenekleri secenek))
            secenek = enum_StokListelemeSecenekleri.TumStoklar;
        return new Sonuc(secenek, Metin(p, "StokSecimiDefaultAktifGrup"),
            secenek == enum_StokListelemeSecenekleri.AnaGrup ? Metin(p, "StokSecimiDefaultAktifAltGrup") : "");
    }

    private static string Metin(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
        => p?._GetParametre(ad)?._GetString ?? "";

    public sealed record Sonuc(enum_StokListelemeSecenekleri Secenek, string AktifGrup, string AktifAltGrup);
}
