/*
 * Lists parti kodlari for a stock, lot numbers for a stock and parti pair, and PartiKodundanStok
 * rows for one parti kodu.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IPartiLotRepository
{
    Task<List<GenelListe>> GetPartiKodlariAsync(string stokKodu, CancellationToken ct = default);

    /// <summary>
    /// Needs both stokKodu and partiKodu; the first query supplies the parti codes that are valid
    /// for the stock.
    /// </summary>
    Task<List<GenelListe>> GetLotNolariAsync(string stokKodu, string partiKodu, CancellationToken ct = default);

    Task<List<PartiKodundanStok>> GetPartiKoduStoklariAsync(string partiKodu, CancellationToken ct = default);
}
