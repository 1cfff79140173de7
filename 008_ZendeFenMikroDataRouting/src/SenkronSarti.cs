/*
 * Holds one or more parameter names. A single name converts implicitly from a string, and
 * HerhangiBiri builds a condition over several names.
 */
namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Senkron icin acik olmasi gereken parametre(ler).</summary>
public sealed class SenkronSarti
{
    private SenkronSarti(string[] parametreler) => Parametreler = parametreler;

    public IReadOnlyList<string> Parametreler { get; }

    public static implicit operator SenkronSarti(string parametreAdi) => new(new[] { parametreAdi });

    public static SenkronSarti HerhangiBiri(params string[] parametreler) => new(parametreler);
}
