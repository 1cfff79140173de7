/*
 * GetHepsiAsync returns BEDEN_HAREKETLERI rows for one stokKodu and depoNo as a List.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Data.Abstract;

public interface IRenkBedenDepoDurumRepository
{
    Task<List<BEDEN_HAREKETLERI>> GetHepsiAsync(string stokKodu, int depoNo, CancellationToken ct = default);
}
