/*
 * Holds the rows and the optional exception of one approval operation. Success means Hata is null,
 * and only the internal Tamam and Hatali factories build instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// <see cref="SiparisOnaylamaService"/>'in liste, onayla ve reddet işlemlerinin sonucu.
/// </summary>
public sealed class SiparisOnaylamaSonucu
{
    public IReadOnlyList<SiparisOnaylamaListItem> Satirlar { get; }
    public Exception? Hata { get; }
    public bool Basarili => Hata is null;

    /// <summary>
    /// Empty string on success, so callers can show it without a null check.
    /// </summary>
    public string HataMetni => Hata?.Message ?? "";

    public bool SayfalandiMi { get; }

    /// <summary>
    /// sayfalandiMi defaults to false, which both the error factory and the row-list Tamam rely on.
    /// </summary>
    private SiparisOnaylamaSonucu(IReadOnlyList<SiparisOnaylamaListItem> satirlar, Exception? hata, bool sayfalandiMi = false)
    {
        Satirlar = satirlar;
        Hata = hata;
        SayfalandiMi = sayfalandiMi;
    }

    /// <summary>Satırlar zaten bir liste ise aynı liste referansı korunur, kopyalanmaz.</summary>
    public List<SiparisOnaylamaListItem> Liste()
        => Satirlar as List<SiparisOnaylamaListItem> ?? Satirlar.ToList();

    internal static SiparisOnaylamaSonucu Tamam(IReadOnlyList<SiparisOnaylamaListItem> satirlar) => new(satirlar, null);
    internal static SiparisOnaylamaSonucu Tamam(ZendeFen.Data.Abstract.SiparisOnaylamaSayfasi sayfa) => new(sayfa.Satirlar, null, sayfa.SayfalandiMi);
    /// <summary>
    /// Error results carry an empty array, never null, so Satirlar can be enumerated without a
    /// check. Liste() on such a result builds a new list on each call because an array is not a
    /// List.
    /// </summary>
    internal static SiparisOnaylamaSonucu Hatali(Exception hata) => new(Array.Empty<SiparisOnaylamaListItem>(), hata);
}
