using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Cari satır şifresinin okuma erişimi.</summary>
    public sealed class CariSifreErisimi
    {
        private readonly CariSifreService _servis;

        public CariSifreErisimi(CariSifreService servis)
        {
            _servis = servis;
        }

        /// <summary>Cari satır şifresi; servisin sonucu olduğu gibi döner.</summary>
        public Task<string> OkuAsync(string cariKodu, CancellationToken ct = default)
        {
            // The service result, null included, is returned unchanged.
            return _servis.OkuAsync(cariKodu, ct);
        }
    }
}
