/*
 * Forwards recipe reads to the injected repository. For PatlatAsync, it feeds the rows read for
 * the product and definition straight into RecetePatlatma.Patlat together with the quantity and
 * the work order code.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Receteler;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Reçete okumaları ve reçetenin iş emri satırlarına patlatılması. </summary>
    public sealed class ReceteService
    {
        private readonly IReceteRepository _repo;

        public ReceteService(IReceteRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// A null tanimKodu is turned into an empty string before it reaches the repository. The
        /// same rule holds in ReceteVarMiAsync and, through this method, in PatlatAsync.
        /// </summary>
        public Task<IReadOnlyList<ReceteSatiri>> GetSatirlarAsync(string urunKodu, string tanimKodu = "", CancellationToken ct = default)
            => _repo.GetSatirlarAsync(urunKodu, tanimKodu ?? "", ct);

        public Task<bool> ReceteVarMiAsync(string urunKodu, string tanimKodu = "", CancellationToken ct = default)
            => _repo.ReceteVarMiAsync(urunKodu, tanimKodu ?? "", ct);

        /// <summary>Belirli bir ürün/tanım reçetesini `uretilecekMiktar` için patlatıp iş emrine
        /// verilebilecek satırları döndürür; yazmaz, yalnız çevirir.</summary>
        public async Task<IReadOnlyList<IsEmriPlanSatiri>> PatlatAsync(string urunKodu, double uretilecekMiktar, string isEmriKodu = "", string tanimKodu = "", CancellationToken ct = default)
            => RecetePatlatma.Patlat(await GetSatirlarAsync(urunKodu, tanimKodu, ct), uretilecekMiktar, isEmriKodu);
    }
}
