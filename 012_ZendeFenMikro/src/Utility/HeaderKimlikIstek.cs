using System.Net;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// URL segmentindeki bayi kimliğini header'a taşıyan çağrı noktalarının
    /// ortak yardımcıları. Tüm varyantlar (HttpWebRequest + HttpClient)
    /// bu sınıfı kullanır.
    /// </summary>
    public static class HeaderKimlikIstek
    {
        /// <summary>
        /// url bilinen bir eski uçsa ve seçili host için zarf açıksa yeni url'ye çevirir
        /// ve true döner; aksi halde url'yi olduğu gibi bırakıp false döner.
        /// Kimlik segmentleri yeni url'de yer almaz, header'la gönderilir.
        /// Hata olursa url korunur, false döner.
        /// </summary>
        public static bool Cevir(ref string url, out string eskiUrl)
        {
            // eskiUrl always holds the incoming url, and every false return leaves url unchanged,
            // so the caller can compare the two to see whether a rewrite happened.
            eskiUrl = url;
            try
            {
                // Without a host there is no per-host switch to consult, so the legacy url is
                // kept.
                string host = MusteriTlsDurum.HostAyikla(url);
                if (string.IsNullOrEmpty(host)) return false;
                if (!HeaderKimlikDurum.KullanilsinMi(host)) return false;
                string yeni;
                System.Collections.Generic.IReadOnlyList<string> kimlikSegmentleri;
                if (!HeaderKimlikUclari.YeniUrlDene(url, out yeni, out kimlikSegmentleri))
                    return false;
                // Identity segments are checked as a set against the account values, not by
                // position. A url whose entry has no identity segments passes.
                if (!KimlikUyusuyorMu(kimlikSegmentleri))
                {
                    // URL'deki kimlik bu aracın kimliğiyle örtüşmüyor: eski uç kullanılır.
                    SenkronTelemetri.LegacyUcKullanildi(
                        "kimlik_uyusmadi", host, HeaderKimlikDurum.Surum(host));
                    return false;
                }
                // This is the only place the caller's url is replaced.
                url = yeni;
                return true;
            }
            catch
            {
                eskiUrl = url;
                return false;
            }
        }

        /// <summary>
        /// X-FirmaId/X-KullaniciAdi/X-Sifre/X-Veritabani header'larını ekler.
        /// Kullanıcı adı ve şifre URL-encode edilir. Alan boş/hata → sessizce geçilir.
        /// </summary>
        public static void HeaderEkle(HttpWebRequest req)
        {
            if (req == null) return;
            try
            {
                // Empty fields are left out, so only headers with a value are sent. User name and
                // password are escaped; firm id and database name go as they are.
                Ekle(req, "X-FirmaId", AppBase._FirmaID, false);
                Ekle(req, "X-KullaniciAdi", AppBase._KullaniciAdi, true);
                Ekle(req, "X-Sifre", AppBase._Sifre, true);
                Ekle(req, "X-Veritabani", AppBase._MikroDBName, false);
            }
            catch { }
        }

        public static void HeaderEkle(System.Net.Http.HttpRequestMessage req)
        {
            if (req == null) return;
            try
            {
                Ekle(req, "X-FirmaId", AppBase._FirmaID, false);
                Ekle(req, "X-KullaniciAdi", AppBase._KullaniciAdi, true);
                Ekle(req, "X-Sifre", AppBase._Sifre, true);
                Ekle(req, "X-Veritabani", AppBase._MikroDBName, false);
            }
            catch { }
        }

        /// <summary>
        /// Çağrı noktaları çeviri sonrası 404 aldıklarında çağırır: yeni uç servis
        /// tarafında yok. Host işaretlenir ve telemetriye eski uç kullanımı yazılır.
        /// Hata: sessizce yutulur.
        /// </summary>
        public static void GeriDusKaydet(string url)
        {
            try
            {
                string host = MusteriTlsDurum.HostAyikla(url);
                // The version is read before the host is marked, so the logged version is the one
                // the failed call ran under.
                int surum = HeaderKimlikDurum.Surum(host);
                HeaderKimlikDurum.YeniUcYokIsaretle(host);
                SenkronTelemetri.LegacyUcKullanildi("404_geri_dusme", host, surum);
            }
            catch { }
        }

        // Uç URL'sinden çıkarılan kimlik segmentlerinin her biri, AppBase'teki
        // kimlik değerlerinden biriyle aynı mı? Segment yoksa true.
        private static bool KimlikUyusuyorMu(System.Collections.Generic.IReadOnlyList<string> segmentler)
        {
            if (segmentler == null || segmentler.Count == 0) return true;
            // Empty account fields are skipped, so an empty segment never matches and fails the
            // whole check.
            string[] hesap = { AppBase._FirmaID, AppBase._KullaniciAdi, AppBase._Sifre, AppBase._MikroDBName };
            foreach (string seg in segmentler)
            {
                // Segments arrive URL-encoded while account values are plain. UrlDecode also turns
                // '+' into a space.
                string coz = WebUtility.UrlDecode(seg ?? "");
                bool eslesti = false;
                foreach (string h in hesap)
                {
                    if (!string.IsNullOrEmpty(h) && string.Equals(h, coz, System.StringComparison.Ordinal))
                    {
                        eslesti = true;
                        break;
                    }
                }
                if (!eslesti) return false;
            }
            return true;
        }

        private static void Ekle(HttpWebRequest req, string ad, string deger, bool encode)
        {
            if (string.IsNullOrEmpty(deger)) return;
            // The indexer replaces an existing header of the same name. EscapeDataString turns "a
            // b&c" into "a%20b%26c".
            req.Headers[ad] = encode ? System.Uri.EscapeDataString(deger) : deger;
        }

        private static void Ekle(System.Net.Http.HttpRequestMessage req, string ad, string deger, bool encode)
        {
            if (string.IsNullOrEmpty(deger)) return;
            // TryAddWithoutValidation appends, so calling this twice on one message gives the
            // header two values.
            req.Headers.TryAddWithoutValidation(ad, encode ? System.Uri.EscapeDataString(deger) : deger);
        }
    }
}
