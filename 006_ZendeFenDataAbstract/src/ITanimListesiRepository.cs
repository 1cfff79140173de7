/*
 * Declares asynchronous reads of definition lists by kind with an optional parent code, of one
 * definition's name by kind and code, and of stock package definitions by an optional package
 * code. It also declares a save of a definition card that takes the Mikro user number and reports
 * the result as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar.StokPaketleri;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Definition lists (groups, brands, …), definition names, stock packages and saving a definition card.
/// </summary>
public interface ITanimListesiRepository
{
    Task<List<GenelListe>> GetListeAsync(enum_TanimTuru tur, string? ustKod = null, CancellationToken ct = default);

    Task<string> GetAdAsync(enum_TanimTuru tur, string kod, string? ustKod = null, CancellationToken ct = default);

    Task<List<STOK_PAKET_TANIMLARI>> GetStokPaketAsync(string? paketKodu, CancellationToken ct = default);

    Task<bool> TanimKaydetAsync(enum_TanimTuru tur, string kod, string ad, int mikroKullaniciNo, CancellationToken ct = default);
}
