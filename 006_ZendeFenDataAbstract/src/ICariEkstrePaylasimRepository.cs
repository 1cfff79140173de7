using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Produces the customer statement file in the requested format.
/// </summary>
public interface ICariEkstrePaylasimRepository
{
    Task<byte[]> EkstreDosyasiAsync(string format, string? dosyaAdi, CariEkstreButun ekstre, CancellationToken ct = default);
}
