/*
 * Asynchronous contract for bank data: one account by code, a filtered account list, and local
 * bank, city and branch lists.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Bankalar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Bank accounts and the local bank, city and branch lists.
/// </summary>
public interface IBankaRepository
{
    Task<Banka?> GetirAsync(string bankaKodu, CancellationToken ct = default);

    Task<List<BankaListItem>> ListeAsync(int firmaNo, int dovizCinsi, string listelenecekKodlar, CancellationToken ct = default);

    Task<List<GenelListe>> YerelBankalarAsync(CancellationToken ct = default);

    Task<List<GenelListe>> YerelIllerAsync(string bankaKodu, CancellationToken ct = default);

    /// <summary>
    /// Takes the bank code as well as the city code, so a branch list follows a choice from the two
    /// lists above.
    /// </summary>
    Task<List<GenelListe>> YerelSubelerAsync(string bankaKodu, string ilKodu, CancellationToken ct = default);
}
