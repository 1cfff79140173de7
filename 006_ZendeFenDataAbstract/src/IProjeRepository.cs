/*
 * Fetches one Proje by code, with a nullable result, or lists projects as GenelListe entries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Projeler;

namespace ZendeFen.Data.Abstract;

public interface IProjeRepository
{
    Task<Proje?> GetirAsync(string projeKodu, CancellationToken ct = default);

    /// <summary>
    /// aramaMetni and cariKodu are nullable, and cariyeGoreGetir is a required bool passed with
    /// them.
    /// </summary>
    Task<List<GenelListe>> ListeAsync(
        string? aramaMetni,
        string? cariKodu,
        bool cariyeGoreGetir,
        CancellationToken ct = default);
}
