/*
 * Checks entered production quantities against each row's planned quantity plus a tolerance
 * percentage taken from parameters. `Davranis` turns an integer parameter into free, warn or
 * block. `AsimMesaji` returns a text describing the first row that exceeds its limit, or "" when
 * nothing is checked or nothing exceeds. The message is the same for warn and block, so the caller
 * must use `Davranis` to decide what to do with it.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Üretim sarf miktarını planlanan miktara (ve izin verilen tolerans yüzdesine) göre denetleme.
    /// </summary>
    public static class UretimSarfMiktarKurali
    {
        /// <summary>
        /// A missing parameter reads as 0 and gives `Serbest`, as does any value other than 1 or 2,
        /// such as 3 or -1.
        /// </summary>
        public static enum_SarfAsimDavranisi Davranis(Parametreler? parametreler)
        {
            int deger = UretimEvrakParametreleri.SayiOku(parametreler, "UretimSarfMiktarKontrolu");
            if (deger == 1) return enum_SarfAsimDavranisi.Uyar;
            if (deger == 2) return enum_SarfAsimDavranisi.Engelle;
            return enum_SarfAsimDavranisi.Serbest;
        }

        /// <summary>
        /// Missing, zero or negative values all become 0%, so the limit then equals the plan
        /// exactly.
        /// </summary>
        public static double ToleransYuzdesi(Parametreler? parametreler)
        {
            int deger = UretimEvrakParametreleri.SayiOku(parametreler, "UretimSarfFazlaYuzdesi");
            return deger > 0 ? deger : 0;
        }

        /// <summary>
        /// Example: plan 100 with 10% tolerance gives 110. A plan of zero or less gives 0.
        /// </summary>
        public static double UstSinir(double planlanan, double toleransYuzdesi)
        {
            if (planlanan <= 0) return 0;
            return planlanan * (1.0 + toleransYuzdesi / 100.0);
        }

        /// <summary>
        /// Tolerans dışına taşan ilk satır için uyarı metni. "" döndürürse kontrol
        /// yapılmadı veya fiş toleransın içinde.
        /// </summary>
        public static string AsimMesaji(IReadOnlyList<UretimKarsilamaSatiri>? satirlar, Parametreler? parametreler)
        {
            if (satirlar == null || satirlar.Count == 0) return "";
            // With `Serbest` no row is examined and no message is produced.
            if (Davranis(parametreler) == enum_SarfAsimDavranisi.Serbest) return "";

            double toleransYuzdesi = ToleransYuzdesi(parametreler);
            string urunAdi = "";
            double planlananTopla = 0;
            double yazilanTopla = 0;
            int asanSatirSayisi = 0;

            foreach (UretimKarsilamaSatiri satir in satirlar)
            {
                // Rows without a positive plan are never counted as exceeding, whatever quantity
                // was entered.
                if (satir == null || satir.Planlanan <= 0) continue;
                double ustSinir = UstSinir(satir.Planlanan, toleransYuzdesi);
                // The 1e-06 margin absorbs floating-point error: with plan 100 and 0% tolerance,
                // 100.0000005 passes but 100.01 exceeds.
                if (satir.NetUretilen <= ustSinir + 1e-06) continue;
                asanSatirSayisi++;
                // Only the first exceeding row's name and quantities are kept; later rows only
                // raise the count, so the `...Topla` values are not sums.
                if (asanSatirSayisi == 1)
                {
                    urunAdi = satir.GosterilecekAd;
                    planlananTopla = satir.Planlanan;
                    yazilanTopla = satir.NetUretilen;
                }
            }

            if (asanSatirSayisi == 0) return "";

            // Example: first exceeding row "X" with plan 100, entered 120, tolerance 10%, and two
            // rows over gives "X: planlanan 100, girilen 120 (izin verilen üst sınır 110) — toplam
            // 2 satır planı aşıyor."
            string mesaj = urunAdi + ": planlanan " + Yuvarla(planlananTopla) + ", girilen " + Yuvarla(yazilanTopla);
            if (toleransYuzdesi > 0)
                mesaj += " (izin verilen üst sınır " + Yuvarla(UstSinir(planlananTopla, toleransYuzdesi)) + ")";
            if (asanSatirSayisi > 1)
                mesaj += " — toplam " + asanSatirSayisi.ToString() + " satır planı aşıyor";
            return mesaj + ".";
        }

        static string Yuvarla(double deger)
        {
            // `Math.Round` rounds midpoints to even by default, and `ToString()` follows the
            // current culture, so the decimal separator depends on the running thread.
            return Math.Round(deger, 2).ToString();
        }
    }
}
