/*
 * Carries a responsibility centre's code, name and som_MuhArtikeli; the one-argument constructor
 * turns a null code into an empty string.
 */
namespace ZendeFen.Mikro.SorumlulukMerkezleri;

/// <summary>Sorumluluk merkezi (Mikro SORUMLULUK_MERKEZLERI satırı).</summary>
public class SorumlulukMerkezi
{
    public string som_kod { get; set; } = "";
    public string som_isim { get; set; } = "";
    public string som_MuhArtikeli { get; set; } = "";

    public SorumlulukMerkezi()
    {
    }

    public SorumlulukMerkezi(string kod)
    {
        som_kod = kod ?? "";
    }
}
