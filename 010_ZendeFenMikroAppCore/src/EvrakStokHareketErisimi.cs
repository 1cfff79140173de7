/*
 * Fetches the stock-movement rows of one invoice by packing its identifiers and the sort order
 * into a request for the injected service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Bir faturanın stok hareket satırlarının servis-öncelikli, UI-bağımsız erişimi; yalnız veri
    /// adaptörüdür.</summary>
    public sealed class EvrakStokHareketErisimi
    {
        private readonly EvrakStokHareketService _servis;

        public EvrakStokHareketErisimi(EvrakStokHareketService servis)
        {
            _servis = servis;
        }

        public Task<List<STOK_HAREKETLERI>> GetirAsync(Guid faturaGuid, int faturaRecNo, bool guidIle, enum_StokHareketleriOrdeBy siralama, CancellationToken ct = default)
        {
            // Both the GUID and the record number are set on every request together with the
            // guidIle flag, and the sort order is converted to its integer value before it reaches
            // the service.
            return _servis.GetFaturaHareketleriAsync(new EvrakStokHareketIstegi
            {
                FaturaGuid = faturaGuid,
                FaturaRecNo = faturaRecNo,
                GuidIle = guidIle,
                Siralama = (int)siralama,
            }, ct);
        }
    }
}
