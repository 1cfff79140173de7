/*
 * Picks the responsibility center to assign when the project changes. It gives nothing when the
 * parameter is off or the project has no center code; otherwise it returns the resolved center.
 */
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Mikro.Evraklar;

public static class ProjeSorumlulukMerkeziKurali
{
    public const string ParametreAdi = "ProjeDegisinceSorumlulukMerkeziniAta";

    public const int ParametreID = 4101;

    public static SorumlulukMerkezi? Belirle(
        bool parametreAcik,
        Proje? secilenProje,
        Func<string, SorumlulukMerkezi?>? merkeziCoz)
    {
        if (!parametreAcik)
            return null;
        string? merkezKodu = secilenProje?.pro_sormerkodu;
        if (string.IsNullOrWhiteSpace(merkezKodu))
            return null;
        SorumlulukMerkezi? cozulen = merkeziCoz?.Invoke(merkezKodu);
        // If the resolver is missing, returns null or has an empty som_kod, a new center is built
        // from the project's code alone, so the code is still applied.
        if (cozulen == null || string.IsNullOrEmpty(cozulen.som_kod))
            return new SorumlulukMerkezi(merkezKodu);
        return cozulen;
    }
}
