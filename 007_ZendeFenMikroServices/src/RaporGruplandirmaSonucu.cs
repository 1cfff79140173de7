/*
 * Holds grouped rows or the exception that stopped grouping; a failed result built by Hatali
 * carries an empty array instead of null.
 */
namespace ZendeFen.Mikro.Services;

/// <summary>
/// Rapor gruplama işleminin sonucu: başarılıysa satırlar, değilse hata.
/// </summary>
public sealed class RaporGruplandirmaSonucu<TSatir>
{
    public IReadOnlyList<TSatir> Satirlar { get; }

    public Exception? Hata { get; }

    public bool Basarili => Hata == null;

    public string HataMetni => Hata?.Message ?? "";

    private RaporGruplandirmaSonucu(IReadOnlyList<TSatir> satirlar, Exception? hata)
    {
        Satirlar = satirlar;
        Hata = hata;
    }

    /// <summary>
    /// Returns the same List instance when Satirlar is one, otherwise a new copy; a failed result
    /// gives a new empty list.
    /// </summary>
    public List<TSatir> Liste() => Satirlar as List<TSatir> ?? Satirlar.ToList();

    internal static RaporGruplandirmaSonucu<TSatir> Tamam(IReadOnlyList<TSatir> satirlar) => new(satirlar, null);

    internal static RaporGruplandirmaSonucu<TSatir> Hatali(Exception hata) => new(Array.Empty<TSatir>(), hata);
}
