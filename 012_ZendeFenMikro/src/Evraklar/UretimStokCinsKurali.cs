/*
 * Builds an SQL condition that limits the stock list of a production document to allowed
 * `sto_cins` values. The condition is "" when the document is outside the production range or the
 * filter is not switched on. Sarf-side documents get `SarfCinsleri`, mamul-side documents get
 * `MamulCinsleri`, and any other production type gets their sorted union.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Üretim evrakı stok listesi süzgeci: evrak tipine göre sarf ya da mamul
    /// stok cinslerine izin verir.
    /// </summary>
    public static class UretimStokCinsKurali
    {
        /// <summary>
        /// The two sets overlap on 2 and 3. `IzinliCinsler` returns these same array instances, not
        /// copies.
        /// </summary>
        public static readonly int[] SarfCinsleri = new[] { 1, 2, 3, 6, 7, 11 };
        public static readonly int[] MamulCinsleri = new[] { 2, 3, 4, 5, 10 };

        public static bool Uygulanir(enum_GenelEvrakTipleri evraktipi, Parametreler? parametreler)
        {
            if (!UretimEvrakKimligi.UretimEvrakiMi(evraktipi))
                return false;
            // The parameter is phrased negatively and defaults to true. So a null `parametreler`
            // or a missing parameter means no filter; only an explicit false turns it on.
            return !UretimEvrakParametreleri.BoolOku(parametreler, "UretimStokCinsFiltresiUygulanmasin", true);
        }

        public static int[] IzinliCinsler(enum_GenelEvrakTipleri evraktipi)
        {
            // Uses the same sarf/mamul split as `KarsilamaMamulSatirlariMi`, so the two must
            // change together.
            switch (evraktipi)
            {
                case enum_GenelEvrakTipleri.UretimeCikisFisi:
                case enum_GenelEvrakTipleri.UretimdenIadeGirisFisi:
                case enum_GenelEvrakTipleri.FasonaCikisFisi:
                case enum_GenelEvrakTipleri.FasondanIadeGirisFisi:
                    return SarfCinsleri;

                case enum_GenelEvrakTipleri.UrunGirisFisi:
                case enum_GenelEvrakTipleri.UretimeIadeCikisFisi:
                case enum_GenelEvrakTipleri.FasondanGirisFisi:
                case enum_GenelEvrakTipleri.FasonaIadeCikisFisi:
                    return MamulCinsleri;

                default:
                    // Reached by the combined `HareketFisi` documents and any other type, since
                    // their rows may be either sarf or mamul.
                    return Birlesik();
            }
        }

        /// <summary>
        /// Example: {1,2,3,6,7,11} merged with {2,3,4,5,10} gives 1,2,3,4,5,6,7,10,11. A new array
        /// is built on each call.
        /// </summary>
        public static int[] Birlesik()
        {
            var liste = new List<int>(SarfCinsleri);
            foreach (int cins in MamulCinsleri)
                if (!liste.Contains(cins)) liste.Add(cins);
            liste.Sort();
            return liste.ToArray();
        }

        public static string SqlKosulu(enum_GenelEvrakTipleri evraktipi, Parametreler? parametreler)
        {
            if (!Uygulanir(evraktipi, parametreler))
                return "";
            int[] cinsler = IzinliCinsler(evraktipi);
            if (cinsler == null || cinsler.Length == 0)
                return "";
            // Example for `UretimeCikisFisi`: "STOKLAR.sto_cins IN (1,2,3,6,7,11)". Only integers
            // are joined into the text.
            return "STOKLAR.sto_cins IN (" + string.Join(",", cinsler) + ")";
        }
    }
}
