/*
 * Determines the materials to be consumed for a work order. GetirAsync first uses the work order's
 * own plan rows. If there are none, it takes the product and quantity from the first usable
 * production row and explodes that product's recipe. If neither yields rows, the result asks for a
 * product. KullaniciSecimiyleGetirAsync skips these lookups and explodes the recipe for a product
 * and quantity supplied by the caller. Each outcome is a UretimSarfListesiSonucu whose Kademe
 * records which path produced it.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Receteler;
using System.Threading;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Aliased members share their underlying value, so IsEmriPlani equals PlanSatirlari and a
    /// switch cannot list both names as separate cases.
    /// </summary>
    public enum SarfKademesi
    {
        PlanSatirlari, ReceteGerekli, Recete, UrunSorulacak,
        /// <summary>No list was read (no evrak, not a header-sourced evrak, or the read failed).</summary>
        Belirsiz,
        /// <summary>The work order's own plan rows (010's name for PlanSatirlari).</summary>
        IsEmriPlani = PlanSatirlari,
        /// <summary>The product's recipe (kit) components (010's name for Recete).</summary>
        KitBilesenleri = Recete,
    }
    public sealed class UretimSarfListesiService
    {
        private readonly IIsEmriRepository _isEmriRepo;
        private readonly IReceteRepository _receteRepo;
        public UretimSarfListesiService(IIsEmriRepository isEmriRepo, IReceteRepository receteRepo)
        {
            _isEmriRepo = isEmriRepo;
            _receteRepo = receteRepo;
        }
        public async Task<UretimSarfListesiSonucu> GetirAsync(string isEmriKodu, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(isEmriKodu)) return UretimSarfListesiSonucu.UrunSorulmali();
            var plan = await _isEmriRepo.GetPlanSatirlariAsync(isEmriKodu, ct);
            // Plan rows take precedence: when any exist, neither the production rows nor the
            // recipe is read.
            if (plan != null && plan.Count > 0)
                return UretimSarfListesiSonucu.Plandan(plan);
            var (urunKodu, miktar) = UrunVeMiktarBul(await _isEmriRepo.GetUretimSatirlariAsync(isEmriKodu, ct));
            // UrunVeMiktarBul returns ("", 0) when no row qualifies, and that result ends here.
            if (string.IsNullOrWhiteSpace(urunKodu) || miktar <= 0)
                return UretimSarfListesiSonucu.UrunSorulmali();
            return await ReceteydenGetirAsync(isEmriKodu, urunKodu, miktar, ct);
        }
        public Task<UretimSarfListesiSonucu> KullaniciSecimiyleGetirAsync(string isEmriKodu, string urunKodu, double uretimMiktari, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(urunKodu) || uretimMiktari <= 0)
                return Task.FromResult(UretimSarfListesiSonucu.UrunSorulmali());
            return ReceteydenGetirAsync(isEmriKodu, urunKodu, uretimMiktari, ct);
        }
        private async Task<UretimSarfListesiSonucu> ReceteydenGetirAsync(string isEmriKodu, string urunKodu, double uretimMiktari, CancellationToken ct)
        {
            var receteSatirlari = await _receteRepo.GetSatirlarAsync(urunKodu, "", ct);
            var plan = RecetePatlatma.Patlat(receteSatirlari, uretimMiktari, isEmriKodu);
            // An empty explosion keeps the product and quantity in the result, unlike the earlier
            // UrunSorulmali calls, which carry "" and 0.
            if (plan.Count == 0) return UretimSarfListesiSonucu.UrunSorulmali(urunKodu, uretimMiktari);
            return UretimSarfListesiSonucu.Receteden(plan, urunKodu, uretimMiktari);
        }
        /// <summary>
        /// Returns the first row that has a non-blank product code and a positive quantity,
        /// skipping null rows. For example, rows (blank, 5), (A, 0), (B, 3) give (B, 3). A null
        /// list or a list with no match gives ("", 0).
        /// </summary>
        private static (string UrunKodu, double Miktar) UrunVeMiktarBul(IReadOnlyList<IsEmriUretimSatiri> satirlar)
        {
            if (satirlar == null) return ("", 0);
            foreach (var s in satirlar)
            {
                if (s == null) continue;
                if (string.IsNullOrWhiteSpace(s.tkt_UretimStokKodu)) continue;
                if (s.tkt_UretimMiktari <= 0) continue;
                return (s.tkt_UretimStokKodu, s.tkt_UretimMiktari);
            }
            return ("", 0);
        }
    }
    public sealed class UretimSarfListesiSonucu
    {
        public SarfKademesi Kademe { get; private set; }
        public IReadOnlyList<IsEmriPlanSatiri> Satirlar { get; private set; }
        public string UrunKodu { get; private set; }
        public double UretimMiktari { get; private set; }
        /// <summary>
        /// The private constructor forces creation through the factories. Its defaults give
        /// UrunSorulmali results an empty Satirlar and a non-null UrunKodu.
        /// </summary>
        private UretimSarfListesiSonucu()
        {
            Satirlar = new List<IsEmriPlanSatiri>();
            UrunKodu = "";
        }
        public static UretimSarfListesiSonucu Plandan(IReadOnlyList<IsEmriPlanSatiri> satirlar)
            => new UretimSarfListesiSonucu { Kademe = SarfKademesi.PlanSatirlari, Satirlar = satirlar };
        public static UretimSarfListesiSonucu Receteden(IReadOnlyList<IsEmriPlanSatiri> satirlar, string urunKodu, double uretimMiktari)
            => new UretimSarfListesiSonucu { Kademe = SarfKademesi.Recete, Satirlar = satirlar, UrunKodu = urunKodu ?? "", UretimMiktari = uretimMiktari };
        public static UretimSarfListesiSonucu UrunSorulmali(string urunKodu = "", double uretimMiktari = 0)
            => new UretimSarfListesiSonucu { Kademe = SarfKademesi.UrunSorulacak, UrunKodu = urunKodu ?? "", UretimMiktari = uretimMiktari };
    }
}
