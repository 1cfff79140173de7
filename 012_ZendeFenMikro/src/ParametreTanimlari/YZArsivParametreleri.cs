/*
 * Holds a name constant and a numeric ID constant for one parameter, together with its program
 * string.
 */
namespace ZendeFen.Mikro.ParametreTanimlari;
public static class YZArsivParametreleri
{
    public const string ParametreProgram = "akilli";
    public const string ParametreAdi = "YZArsivVeritabanlari";
    public const int ParametreID = 40146;
}
