/*
 * Looks up a STOK_RENK_TANIMLARI by renkKodu and a STOK_BEDEN_TANIMLARI by bedenKodu. Both results
 * are nullable, so each must be checked.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Data.Abstract;

public interface IRenkBedenRepository
{
    Task<STOK_RENK_TANIMLARI?> GetRenkTanimiAsync(string renkKodu, CancellationToken ct = default);
    Task<STOK_BEDEN_TANIMLARI?> GetBedenTanimiAsync(string bedenKodu, CancellationToken ct = default);
}
