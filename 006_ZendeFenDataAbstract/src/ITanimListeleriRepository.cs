/*
 * Groups lookups of definition data: masraflar filtered by three code strings, stok kategorileri,
 * one STOK_SERINO_TANIMLARI, and single or listed Ihracat and Ithalat records. Every single-record
 * lookup returns a nullable type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Data.Abstract;

public interface ITanimListeleriRepository
{
    /// <summary>
    /// tipKodlari, sinifKodlari and grupKodlari are each a single string, not a collection.
    /// </summary>
    Task<List<GenelListe>> MasraflarAsync(
        string tipKodlari, string sinifKodlari, string grupKodlari, CancellationToken ct = default);

    Task<List<GenelListe>> StokKategorileriAsync(
        string aramaMetni, CancellationToken ct = default);

    /// <summary>
    /// Has the same signature as StokKategorileriAsync, so only the method name separates the two.
    /// </summary>
    Task<List<GenelListe>> StokKategorileriVeyaNullAsync(
        string aramaMetni, CancellationToken ct = default);

    Task<STOK_SERINO_TANIMLARI?> StokSerinoAsync(string seriNo, CancellationToken ct = default);

    /// <summary>
    /// Ihracat and Ithalat are referenced by their Mikro.DisTicaret names rather than through a
    /// using directive.
    /// </summary>
    Task<Mikro.DisTicaret.Ihracat?> IhracatAsync(string kod, CancellationToken ct = default);
    Task<List<GenelListe>> IhracatlarAsync(CancellationToken ct = default);

    Task<Mikro.DisTicaret.Ithalat?> IthalatAsync(string kod, CancellationToken ct = default);
    Task<List<GenelListe>> IthalatlarAsync(CancellationToken ct = default);
}
