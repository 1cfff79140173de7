/*
 * Pairs each admin parameter name with a numeric ID, and the IDs run consecutively from 41000 to
 * 41004 in declaration order. Because these are const, code that uses them embeds the values at
 * build time.
 */
namespace ZendeFen.Mikro.ParametreTanimlari;
public static class YonetimParametreleri
{
    public const string AdminParametreAdi = "Admin";
    public const int AdminParametreID = 41000;

    public const string AdminEpostaParametreAdi = "AdminEposta";
    public const int AdminEpostaParametreID = 41001;

    public const string AdminEpostaDogrulandiParametreAdi = "AdminEpostaDogrulandi";
    public const int AdminEpostaDogrulandiParametreID = 41002;

    public const string AdminCepTelParametreAdi = "AdminCepTel";
    public const int AdminCepTelParametreID = 41003;

    public const string AdminCepTelDogrulandiParametreAdi = "AdminCepTelDogrulandi";
    public const int AdminCepTelDogrulandiParametreID = 41004;
}
