using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// One page of the stock list: the listing option and its active group (as
/// <see cref="StokListelemeYetkiKurali"/> opens it), a search text and the paging cursor of
/// <see cref="StokListeSayfalayici"/>.
/// </summary>
public sealed class StokListelemeIstegi
{
    public enum_StokListelemeSecenekleri Secenek { get; set; }
    public string AktifGrup { get; set; } = "";
    public string AktifAltGrup { get; set; } = "";
    public string Arama { get; set; } = "";
    public int Imlec { get; set; }
    public int SayfaBoyutu { get; set; } = StokListeSayfalayici.VarsayilanSayfaBoyutu;

    /// <summary>
    /// Keys "secenek" (name or number; unknown lists all stocks), "aktifGrup", "aktifAltGrup",
    /// "arama", "imlec" and "sayfaBoyutu" (missing or not positive: the default page size).
    /// </summary>
    public static StokListelemeIstegi Coz(Func<string, string> oku)
    {
        int boyut = StokKoduListesi.Sayi(oku, "sayfaBoyutu");
        return new StokListelemeIstegi
        {
            Secenek = SecenekCoz(oku("secenek")),
            AktifGrup = oku("aktifGrup") ?? "",
            AktifAltGrup = oku("aktifAltGrup") ?? "",
            Arama = oku("arama") ?? "",
            Imlec = Math.Max(0, StokKoduListesi.Sayi(oku, "imlec")),
            SayfaBoyutu = boyut > 0 ? boyut : StokListeSayfalayici.VarsayilanSayfaBoyutu,
        };
    }

    internal static enum_StokListelemeSecenekleri SecenekCoz(string ham)
        => Enum.TryParse((ham ?? "").Trim(), true, out enum_StokListelemeSecenekleri s) && Enum.IsDefined(typeof(enum_StokListelemeSecenekleri), s)
            ? s
            : enum_StokListelemeSecenekleri.TumStoklar;
}

/// <summary>A page of the stock list: its rows, where the next page starts and whether one exists.</summary>
public sealed class StokListelemeSonucu
{
    public List<StokListItem> Satirlar { get; set; } = new();
    public int SonrakiImlec { get; set; }
    public bool DahaVarMi { get; set; }
}

/// <summary>
/// The stock page's lookup data: the definitions (code and name) of one listing option; for the
/// main-group option with an active group, that group's sub-groups.
/// </summary>
public sealed class StokSayfaVerileriIstegi
{
    public enum_StokListelemeSecenekleri Secenek { get; set; }
    public string AktifGrup { get; set; } = "";

    /// <summary>Keys "secenek" (name or number) and "aktifGrup".</summary>
    public static StokSayfaVerileriIstegi Coz(Func<string, string> oku) => new()
    {
        Secenek = StokListelemeIstegi.SecenekCoz(oku("secenek")),
        AktifGrup = oku("aktifGrup") ?? "",
    };
}

/// <summary>Definitions for the requested option, code → name, in the order read.</summary>
public sealed class StokSayfaVerileriSonucu
{
    public List<KeyValuePair<string, string>> Tanimlar { get; set; } = new();
}
