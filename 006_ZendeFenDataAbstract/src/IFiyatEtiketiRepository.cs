/*
 * Lists FiyatEtiketiFormDosyasi entries, loads one form by dosyaAdi as a byte array, and runs a
 * print from a FiyatEtiketiYazdirmaIstegi.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Data.Abstract;

public interface IFiyatEtiketiRepository
{
    Task<IReadOnlyList<FiyatEtiketiFormDosyasi>> FormListesiAsync(CancellationToken ct = default);

    Task<byte[]> FormAsync(string dosyaAdi, CancellationToken ct = default);

    /// <summary>
    /// The outcome comes back as a FiyatEtiketiYazdirmaCevabi object rather than a plain value.
    /// </summary>
    Task<FiyatEtiketiYazdirmaCevabi> YazdirAsync(
        FiyatEtiketiYazdirmaIstegi istek,
        CancellationToken ct = default);
}
