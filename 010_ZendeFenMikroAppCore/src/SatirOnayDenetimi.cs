/*
 * Decides whether a stock line may be added by joining the document precondition errors and the
 * minimum sale price check into one Karar. Preconditions are checked first and the price reader is
 * awaited afterwards. Both checks always run, so a price violation is reported even when
 * preconditions already failed.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Satır onayı akışının orkestrasonu: evrak ön koşulları + minimum satış fiyatı okuyucusu.
    /// </summary>
    public static class SatirOnayDenetimi
    {
        /// <summary>
        /// Immutable result whose Hatalar list holds the precondition errors followed by the price
        /// violation message, when there is one.
        /// </summary>
        public sealed class Karar
        {
            public Karar() : this(Array.Empty<string>(), null) { }

            public Karar(IEnumerable<string> onKosulHatalari, string minimumFiyatIhlali)
            {
                OnKosulHatalari = new List<string>(onKosulHatalari ?? Array.Empty<string>());
                // Only null means no violation, so an empty message still counts as one and makes
                // Eklenebilir false.
                MinimumFiyatIhlaliVar = minimumFiyatIhlali != null;
                MinimumFiyatIhlali = minimumFiyatIhlali ?? "";
                var birlesik = new List<string>(OnKosulHatalari);
                if (MinimumFiyatIhlaliVar) birlesik.Add(MinimumFiyatIhlali);
                Hatalar = birlesik;
            }

            public IReadOnlyList<string> OnKosulHatalari { get; }
            public bool MinimumFiyatIhlaliVar { get; }
            public string MinimumFiyatIhlali { get; }
            public IReadOnlyList<string> Hatalar { get; }
            public bool Eklenebilir => OnKosulHatalari.Count == 0 && !MinimumFiyatIhlaliVar;
        }

        public static async System.Threading.Tasks.Task<Karar> DenetleAsync(Evrak evrak, Stok stok,
            Parametreler p,
            System.Func<Evrak, Stok, Parametreler, System.Threading.Tasks.Task<string>> minimumOku = null)
        {
            StokEklemeOnKosullari.Sonuc onKosul = StokEklemeOnKosullari.Denetle(evrak, stok, p);
            // The optional minimumOku argument replaces the price reader; when it is null,
            // MinimumSatisFiyatiOkuyucu.SatirIhlaliAsync is used.
            System.Func<Evrak, Stok, Parametreler, System.Threading.Tasks.Task<string>> minGerCagri = minimumOku ?? MinimumSatisFiyatiOkuyucu.SatirIhlaliAsync;
            var ihlal = await minGerCagri(evrak, stok, p);
            return new Karar(onKosul.Hatalar, ihlal);
        }
    }
}
