using System;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Fiyat etiketi düzeltmeleri için geri alma kapılarının okuma noktası.
    /// Karar okunamazsa (kurulmamış ya da hata verirse) düzeltme açık sayılır.
    /// </summary>
    public static class EtiketDuzeltmeleriDurum
    {
        public const string HesapKapatmaBayragi = "fiyat_etiketi_duzeltmeleri_kapat";
        public const string KacisKapatmaBayragi = "etiket_deger_kacisi_kapat";

        /// <summary>Kurma noktası: hesap düzeltmesi kararının okunması.</summary>
        public static Func<bool> HesapKarariOku;

        /// <summary>Kurma noktası: ham etiket gönderim kararının okunması.</summary>
        public static Func<bool> HamGonderimKarariOku;

        /// <summary>Kurma noktası: değer kaçışı kararının okunması.</summary>
        public static Func<bool> KacisKarariOku;

        /// <summary>Hesap düzeltmesi açık mı?</summary>
        public static bool HesapDuzeltmeleri => KararOku(HesapKarariOku, nameof(HesapDuzeltmeleri));

        /// <summary>Değer kaçışı açık mı?</summary>
        public static bool DegerKacisi => KararOku(KacisKarariOku, nameof(DegerKacisi));

        /// <summary>
        /// Ham etiket gönderiminin uzak kararı; okunamazsa açık sayılır.
        /// </summary>
        public static bool HamGonderimUzaktanAcik => KararOku(HamGonderimKarariOku, nameof(HamGonderimUzaktanAcik));

        public static bool HamGonder(Parametreler p) => HamGonder(p, () => HamGonderimUzaktanAcik);

        public static bool HamGonder(Parametreler p, Func<bool> uzaktanAcik)
        {
            // Raw sending needs both the local parameter and the remote decision. If the parameter
            // is missing, null or false, it stays off whatever the remote decision says.
            if (p?._GetParametre("StokEtiketiHamGonder")?._GetBoolean == true)
                return uzaktanAcik == null || uzaktanAcik();
            return false;
        }

        /// <summary>
        /// Kararı okur; karar yoksa ya da okuma hata verirse true döner.
        /// </summary>
        public static bool KararOku(Func<bool> karar, string ad)
        {
            try
            {
                // Fail-open: a missing decision function or an exception both count as true, so
                // the fix stays on unless it is explicitly turned off. The ad argument does not
                // change the result.
                return karar == null || karar();
            }
            catch
            {
                return true;
            }
        }
    }
}
