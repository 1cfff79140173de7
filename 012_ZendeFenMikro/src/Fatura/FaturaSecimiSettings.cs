/*
 * Holds the options for an invoice selection: title, tag, search text, extra filter, warehouse,
 * account, size limits and the selection mode, with defaults set in the constructor.
 */
namespace ZendeFen.Mikro.Fatura;

public class FaturaSecimiSettings : ZendeFen.Mikro.FenveliaServis.FenveliaServisBase
{
    public string BaslikOzel { get; set; }
    public string Tag { get; set; }
    public bool MultiSelect { get; set; }
    public string SearchString { get; set; }
    public double MaksimumGenislik { get; set; }
    public double MaksimumYukseklik { get; set; }
    public CariHesapHareket.enum_cha_evrak_tip evrak_tip { get; set; }
    public string EkstraWhere { get; set; }
    public string DepoNo { get; set; }
    public bool Online { get; set; }
    public string CariKodu { get; set; }

    public FaturaSecimiSettings()
    {
        BaslikOzel = "";
        Tag = "";
        SearchString = "";
        EkstraWhere = "";
        // The warehouse number is kept as the string "0", not as a number.
        DepoNo = "0";
        CariKodu = "";
        Online = false;
        MultiSelect = false;
        // The defaults are a maximum width of 360 and a maximum height of 1500; evrak_tip is left
        // at its enum default.
        MaksimumGenislik = 360;
        MaksimumYukseklik = 1500;
    }
}
