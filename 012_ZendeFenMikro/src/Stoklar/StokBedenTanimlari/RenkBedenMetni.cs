using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.Stoklar.StokBedenTanimlari;

/// <summary>
/// Colour/size text of a line: "quantity colour size " for each colour/size cell, the names taken
/// from the stock card's colour and size definitions. A movement's cell number packs both, 40 sizes
/// per colour: cell = (colour - 1) * 40 + size.
/// </summary>
public static class RenkBedenMetni
{
    /// <summary>All cells of a line's colour/size movements, in their order.</summary>
    public static string Kur(List<BEDEN_HAREKETLERI> hareketler, STOK_BEDEN_TANIMLARI beden, STOK_RENK_TANIMLARI renk)
        => string.Concat((hareketler ?? new List<BEDEN_HAREKETLERI>()).Where(h => h.BdnHar_BedenNo > 0).Select(h =>
            Kur(h.BdnHar_HarGor.ToString(), (h.BdnHar_BedenNo - 1) % 40 + 1, (h.BdnHar_BedenNo - 1) / 40 + 1, beden, renk)));

    /// <summary>One cell given by its size and colour numbers; a number of 0 or a missing name is left out.</summary>
    public static string Kur(string miktar, int bedenNo, int renkNo, STOK_BEDEN_TANIMLARI beden, STOK_RENK_TANIMLARI renk)
    {
        string s = miktar + " ";
        string renkAdi = renk?.RenkAdi(renkNo) ?? "";
        string bedenAdi = beden?.BedenAdi(bedenNo) ?? "";
        if (renkAdi != "") s += renkAdi + " ";
        if (bedenAdi != "") s += bedenAdi + " ";
        return s;
    }
}
