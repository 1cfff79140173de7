/*
 * Saves a document by handing it to the injected writing service and returns that service's result
 * task unchanged.
 */
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Evrak yazma akışının UI-bağımsız erişimi.</summary>
    public sealed class EvrakYazmaErisimi
    {
        private readonly EvrakYazmaService _servis;

        public EvrakYazmaErisimi(EvrakYazmaService servis)
        {
            _servis = servis;
        }

        /// <summary>Evrakı servis üzerinden kaydeder ve sonucu döndürür.</summary>
        public Task<EvrakYazmaSonucu> KaydetAsync(Evrak evrak, CancellationToken ct = default)
        {
            // No validation or copying happens here; the same document instance goes to the
            // service.
            return _servis.KaydetAsync(evrak, ct);
        }
    }
}
