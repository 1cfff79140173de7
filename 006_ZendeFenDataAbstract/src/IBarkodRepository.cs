/*
 * Asynchronous contract for barcodes: lookup of one barcode, the code for a stock and unit,
 * per-stock lists, assortment lines, saving a barcode and a batch barcode.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Barcode lookup, lists, assortments, batch barcodes and barcode definition.
/// </summary>
public interface IBarkodRepository
{
    Task<Barkod?> GetBarkodBilgisiAsync(string barkod, CancellationToken ct = default);

    /// <summary>
    /// renkPntr and bedenPntr default to null, so a call may give only the stock code and unit.
    /// </summary>
    Task<string> GetBarkodKoduAsync(string stokKodu, int birimPntr, int? renkPntr = null, int? bedenPntr = null, CancellationToken ct = default);

    /// <summary>
    /// The result may be null as well as empty, here and in the two list calls below.
    /// </summary>
    Task<List<GenelListe>?> GetBarkodListAsync(string stokKodu, CancellationToken ct = default);

    Task<List<string>?> GetStokBarkodlariAsync(string stokKodu, CancellationToken ct = default);

    Task<List<BEDEN_HAREKETLERI>?> GetAsortiListAsync(string stokKodu, string asortiTanimKodu, int bedenSira, int renkSira, CancellationToken ct = default);

    /// <summary>
    /// Returns false, writing nothing, when the barcode already exists.
    /// </summary>
    Task<bool> KaydetAsync(string barkod, string stokKodu, int birimPntr, int mikroKullaniciNo, CancellationToken ct = default);

    Task<string> GetPartiBarkoduAsync(string stokKodu, string partiKodu, int lotNo, CancellationToken ct = default);
}
