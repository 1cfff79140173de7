/*
 * Carries one licence-status reply and derives a display warning level from it. A parser fills the
 * fields. UyariSeviyesi then checks Okunabildi, PremiumSuresiz, IptalMi and KalanGun in that fixed
 * order, so an unreadable reply, unlimited premium or cancelled licence yields no day-count
 * warning.
 */
using System;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro
{
    /// <summary>
    /// Lisans sunucusunun lisans durumu yaniti (alanlar:
    /// maksMikroSurum, uyelikBitis, lisansBitis, sunucuTarihi, premiumBitis,
    /// premiumSuresiz, premiumYetkili, lisansTipi).
    /// </summary>
    public class LisansDurumuBilgisi
    {
        public string LisansTipi { get; set; } = "";
        public int MaksMikroSurum { get; set; }
        public DateTime? UyelikBitis { get; set; }
        public DateTime? LisansBitis { get; set; }
        public DateTime? PremiumBitis { get; set; }
        public bool PremiumSuresiz { get; set; }
        public bool PremiumYetkili { get; set; }
        public int? KalanGun { get; set; }
        public DateTime? Tazelenme { get; set; }
        public bool Okunabildi { get; set; }

        /// <summary>Iptal lisansinin tutarsiz tarih/premium alanlari asla tetiklemesin diye once kontrol edilir.</summary>
        public enum_LisansUyariSeviyesi UyariSeviyesi
        {
            get
            {
                // An unreadable reply and unlimited premium both outrank cancellation, so they
                // return Yok even when the type reads as cancelled.
                if (!Okunabildi || PremiumSuresiz)
                {
                    return enum_LisansUyariSeviyesi.Yok;
                }
                if (IptalMi)
                {
                    return enum_LisansUyariSeviyesi.Iptal;
                }
                // A missing day count becomes int.MaxValue and falls through to Yok. Otherwise
                // KalanGun 3 or -2 gives Kirmizi, 10 gives Sari, and 15 gives Yok.
                int kalan = KalanGun ?? int.MaxValue;
                if (kalan < 5)
                {
                    return enum_LisansUyariSeviyesi.Kirmizi;
                }
                if (kalan < 15)
                {
                    return enum_LisansUyariSeviyesi.Sari;
                }
                return enum_LisansUyariSeviyesi.Yok;
            }
        }

        public bool IptalMi
        {
            get
            {
                // Null becomes empty. Any İ or ı left after invariant lower-casing is replaced by
                // plain i, so Turkish spellings of the word also equal "iptal".
                string n = (LisansTipi ?? "")
                    .Trim()
                    .ToLowerInvariant()
                    .Replace('İ', 'i')
                    .Replace('ı', 'i');
                return n == "iptal";
            }
        }
    }
}
