/*
 * Two GetirAsync overloads read a Kur for dovizNo and fiyatNo, and one of them also takes a
 * DateTime tarih. Both results are nullable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Kurlar;

namespace ZendeFen.Data.Abstract;

public interface IKurRepository
{
    Task<Kur?> GetirAsync(int dovizNo, string fiyatNo, CancellationToken ct = default);

    Task<Kur?> GetirAsync(int dovizNo, string fiyatNo, DateTime tarih, CancellationToken ct = default);
}
