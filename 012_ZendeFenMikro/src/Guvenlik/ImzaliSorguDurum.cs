using System;
using System.Collections.Concurrent;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Guvenlik
{
    /// <summary>
    /// İmzalı sorgu kullanımının host bazında kararı.
    /// </summary>
    public static class ImzaliSorguDurum
    {
        /// <summary>İmzalı sorgu kalıbını uygulayabilen asgari servis sürümü.</summary>
        public const int AsgariServisSurumu = 4260901;

        /// <summary>Acil kapatma bayrağı.</summary>
        public const string KapatmaBayragi = "imzali_sorgu_kapat";

        /// <summary>
        /// Hosts that refused signed queries; keys ignore case so differently cased host names
        /// share one entry. Cleared when the session resets.
        /// </summary>
        private static readonly ConcurrentDictionary<string, byte> _ucYok = new(StringComparer.OrdinalIgnoreCase);

        public static Func<bool>? ImzaliSorguKarariniOku;

        static ImzaliSorguDurum()
        {
            OturumKapsami.Kaydet(nameof(ImzaliSorguDurum), OturumSifirla);
        }

        private static void OturumSifirla() => _ucYok.Clear();

        /// <summary>Karar delegesi yoksa ya da hata verirse açık sayılır.</summary>
        public static bool Acik
        {
            get
            {
                // A missing delegate or one that throws counts as on, so signing stays active
                // unless explicitly turned off.
                try { return ImzaliSorguKarariniOku?.Invoke() ?? true; }
                catch { return true; }
            }
            // Setting freezes the value in a new delegate, replacing any earlier decision source.
            set => ImzaliSorguKarariniOku = () => value;
        }

        public static void UcYokIsaretle(string? host)
        {
            string h = HeaderKimlikDurum.HostAdi(host);
            // Empty host names are never recorded, so they can never be marked as refusing.
            if (!string.IsNullOrEmpty(h)) _ucYok[h] = 1;
        }

        public static bool UcYokMu(string? host)
        {
            string h = HeaderKimlikDurum.HostAdi(host);
            return !string.IsNullOrEmpty(h) && _ucYok.ContainsKey(h);
        }

        /// <summary>Kullanıcı kapatmadıysa, bu host daha önce "anlamıyor"
        /// dememediyse ve sürümü asgariye ulaşıyorsa true.</summary>
        public static bool KullanilsinMi(string? host)
        {
            // Checks run cheapest first: switch, refusal cache, then the host's service version,
            // which must be at least 4260901.
            if (!Acik) return false;
            if (UcYokMu(host)) return false;
            return HeaderKimlikDurum.Surum(host) >= AsgariServisSurumu;
        }

        /// <summary>Önbelleği ve karar delegesini temizler.</summary>
        public static void Sifirla()
        {
            _ucYok.Clear();
            // After this, Acik reads true again until a new delegate or value is set.
            ImzaliSorguKarariniOku = null;
        }
    }
}
