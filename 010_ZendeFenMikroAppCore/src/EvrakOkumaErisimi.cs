/*
 * Reads a single document with its lines: the key and type parameters are copied into a read
 * request that the injected service answers.
 */
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Tek bir evrakın satırlarıyla birlikte servis-öncelikli, açık parametreyle okunması.
    /// </summary>
    public sealed class EvrakOkumaErisimi
    {
        private readonly EvrakOkumaService _servis;

        public EvrakOkumaErisimi(EvrakOkumaService servis)
        {
            _servis = servis;
        }

        /// <summary>Tek evrak + satırları.</summary>
        public Task<Evrak> GetirAsync(string evrakSeri, int evrakSira, enum_GenelEvrakTipleri evrakTipi, int alternatifDovizCinsi, enum_sip_cins sipCins, enum_sth_cins sthCins, CancellationToken ct = default)
        {
            // Every argument is copied as given, with no default for a null series, and both the
            // order kind and the stock-movement kind are set on every request whatever the
            // document type.
            var istek = new EvrakOkumaIstegi
            {
                EvrakSeri = evrakSeri,
                EvrakSira = evrakSira,
                EvrakTipi = evrakTipi,
                AlternatifDovizCinsi = alternatifDovizCinsi,
                SiparisCinsi = sipCins,
                StokHareketCinsi = sthCins,
            };
            return _servis.GetEvrakAsync(istek, ct);
        }
    }
}
