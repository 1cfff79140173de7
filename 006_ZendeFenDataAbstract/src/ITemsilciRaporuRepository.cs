using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Daily representative report rows.
/// </summary>
public interface ITemsilciRaporuRepository
{
    /// <summary>
    /// temsilciKodlari may be null.
    /// </summary>
    Task<List<TemsilciGunlukRaporSatir>> SatirlariOlusturAsync(DateTime baslangicTarihi, DateTime bitisTarihi, IReadOnlyList<string>? temsilciKodlari, CancellationToken ct = default);
}
