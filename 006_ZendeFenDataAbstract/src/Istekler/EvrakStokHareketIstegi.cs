using System;
using System.Globalization;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Stock lines of one invoice: its Guid (V16 and later) or its record number (V15), and the sort
/// order (<see cref="enum_StokHareketleriOrdeBy"/> value).
/// </summary>
public sealed class EvrakStokHareketIstegi
{
    public Guid FaturaGuid { get; set; }
    public int FaturaRecNo { get; set; }
    public bool GuidIle { get; set; }
    public int Siralama { get; set; }

    /// <summary>
    /// oku returns the raw query value for a name, or null when it is missing; a missing or bad
    /// value becomes Guid.Empty, 0 or false.
    /// </summary>
    public static EvrakStokHareketIstegi Coz(Func<string, string> oku)
    {
        return new EvrakStokHareketIstegi
        {
            FaturaGuid = Guid.TryParse(oku("faturaGuid"), out Guid g) ? g : Guid.Empty,
            FaturaRecNo = Sayi(oku, "faturaRecNo"),
            GuidIle = oku("guidIle") == "1",
            Siralama = Sayi(oku, "siralama"),
        };
    }

    private static int Sayi(Func<string, string> oku, string ad)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
}
