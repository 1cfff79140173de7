using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace IxmeTro.Win.Form.DevEx.Raporlar
{
    /// <summary>
    /// Rapor .repx dosyalarındaki eski tip isimlerini yeni karşılıklarına çeviren
    /// çalışma zamanı çevirici.
    ///
    /// <code>
    ///      IxmeTro.GenelEvrakSatirlari           ->  ZendeFen.Mikro.Evraklar.GenelEvrakSatirlari
    ///      IxmeTro.GenelEvrak                    ->  ZendeFen.Mikro.Evraklar.GenelEvrak
    ///      Fenvelia.Utility.GenelUtility                ->  ZendeFen.Mikro.Utility.GenelUtility
    /// </code>
    ///
    /// Kalıplar <c>(?&lt;![\w.])ID(?![\w])</c> — tam tanımlayıcı eşleşmesi; alt string'ler
    /// (örn. <c>MyFenvelia.Mikro.GenelEvrak</c>) etkilenmez. Derlenmiş regex kullanılır.
    /// </summary>
    public static class RaporLayoutDonusturucu
    {
        // (eski, yeni) tip ismi eşlemeleri.
        private static readonly (string Eskİ, string Yeni)[] Eslemeler =
        {
            ("IxmeTro.GenelEvrakSatirlari", "ZendeFen.Mikro.Evraklar.GenelEvrakSatirlari"),
            ("IxmeTro.GenelEvrak",          "ZendeFen.Mikro.Evraklar.GenelEvrak"),
            ("Fenvelia.Utility.GenelUtility",      "ZendeFen.Mikro.Utility.GenelUtility"),
        };

        private static (Regex Kalip, string Yeni)[] DerleKaliplar()
        {
            var liste = new System.Collections.Generic.List<(Regex Kalip, string Yeni)>(Eslemeler.Length);
            foreach (var (eski, yeni) in Eslemeler)
            {
                // The lookbehind rejects a preceding word character or dot, so
                // "X.IxmeTro.GenelEvrak" is untouched. The lookahead rejects only word
                // characters, so "IxmeTro.GenelEvrak.Alan" still has its prefix rewritten and
                // "IxmeTro.GenelEvrakSatirlari" is not hit by the GenelEvrak pattern.
                liste.Add((new Regex(@"(?<![\w.])" + Regex.Escape(eski) + @"(?![\w])",
                                     RegexOptions.Compiled), yeni));
            }
            return liste.ToArray();
        }

        // (regex, yeni) — Eslemeler'den derlenir (bkz. DerleKaliplar).
        private static readonly (Regex Kalip, string Yeni)[] Kaliplar = DerleKaliplar();

        /// <summary>
        /// Layout'u yükler. Eski (CodeDOM) formatta kaydedilmiş layout reddedilir.
        /// İçerikte eski tip isimleri varsa çevrilmiş metin yüklenir; yoksa ya da çeviri
        /// başarısız olursa dosya doğrudan yüklenir. Ardından detay bantları raporun
        /// veri kaynağına bağlanır.
        /// </summary>
        public static void LoadLayoutDonustur(this XtraReport rapor, string dosyaYolu)
        {
            string ham = null;
            // A read failure leaves ham null; the later LoadLayout(dosyaYolu) then raises the real
            // file error to the caller.
            try { ham = System.IO.File.ReadAllText(dosyaYolu); } catch { /* ham YÜKLEME hata ile belgelensin */ }
            // Checked before conversion so a CodeDOM layout is rejected even when it holds no
            // outdated names and the fallback would otherwise load it.
            if (ham != null && CodeDomFormatiMi(ham))
                throw new System.NotSupportedException(
                    "Rapor dosyası ESKİ (CodeDOM) formatında kaydedilmiş ve .NET tarafında yüklenemez; "
                    + "XML formatına dönüştürülmelidir (offline, .NET Framework aracıyla): " + dosyaYolu);
            if (ham != null)
            {
                try
                {
                    var donusmus = Donustur(ham, out bool degisti);
                    // When nothing changed, the file itself is loaded by path rather than from the
                    // text read here.
                    if (degisti)
                    {
                        // The converted text is re-encoded as UTF-8 for the stream, whatever the
                        // file's original encoding was.
                        using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(donusmus)))
                            rapor.LoadLayout(ms);
                        DetayBantlariniKaynagaBagla(rapor);
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    // A conversion or stream load failure falls through to loading the unconverted
                    // file by path.
                    System.Diagnostics.Trace.TraceError("RaporLayoutDonusturucu: layout çevrilemedi, "
                        + "ham LoadLayout'a düşülüyor — " + dosyaYolu + " — " + ex);
                }
            }
            rapor.LoadLayout(dosyaYolu);
            DetayBantlariniKaynagaBagla(rapor);
        }

        /// <summary>
        /// Detay bandının DataSource'u YOKSA ve DataMember doluysa, bant raporun
        /// DataSource'una bağlanır (DataMember yoksa atama yapılmaz). İç içe detay
        /// bantları da gezilir. Hatalar izlemeye yazılıp yoksayılır.
        /// </summary>
        private static void DetayBantlariniKaynagaBagla(XtraReport rapor)
        {
            try
            {
                // With no report-level data source there is nothing to link, so bands are left as
                // loaded.
                var kaynak = ((XtraReportBase)rapor)?.DataSource;
                if (kaynak == null) return;
                DetayBantlariniGez(((XtraReportBase)rapor).Bands, kaynak);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.TraceError(
                    "RaporLayoutDonusturucu: detay bandı yeniden bağlama başarısız (yoksayıldı) — " + ex);
            }
        }

        private static void DetayBantlariniGez(BandCollection bantlar, object kaynak)
        {
            if (bantlar == null) return;
            foreach (Band band in bantlar)
            {
                if (band is DetailReportBand d)
                {
                    // Only bands with no source of their own but a DataMember are linked; bands
                    // with an explicit source keep it.
                    if (((XtraReportBase)d).DataSource == null
                        && !string.IsNullOrEmpty(((XtraReportBase)d).DataMember))
                        ((XtraReportBase)d).DataSource = kaynak;
                    // İç içe detay bantları
                    DetayBantlariniGez(((XtraReportBase)d).Bands, kaynak);
                }
            }
        }

        /// <summary>Eski (CodeDOM) formattaki .repx'ler BOM + "///" satırıyla başlar ya da <c>&lt;XRTypeInfo&gt;</c> içerir.</summary>
        private static bool CodeDomFormatiMi(string icerik)
        {
            if (string.IsNullOrEmpty(icerik)) return false;
            // A BOM or leading whitespace must not hide the "///" header; the <XRTypeInfo> search
            // uses the untrimmed text.
            var bas = icerik.TrimStart('\uFEFF', ' ', '\t', '\r', '\n');
            return bas.StartsWith("///", System.StringComparison.Ordinal)
                || icerik.IndexOf("<XRTypeInfo>", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// İçerik metnindeki (.repx xml) eski tip isimlerini yeni karşılıklarıyla değiştirir.
        /// Tüm (ID, Yeni) kalıpları sırayla uygulanır; <paramref name="degisti"/> herhangi
        /// bir değişiklik olup olmadığını belirtir.
        /// </summary>
        public static string Donustur(string icerik, out bool degisti)
        {
            degisti = false;
            // Null or empty input is returned as-is with degisti false.
            if (string.IsNullOrEmpty(icerik)) return icerik;
            var sonuc = icerik;
            foreach (var (kalip, yeni) in Kaliplar)
            {
                var once = sonuc;
                sonuc = kalip.Replace(sonuc, yeni);
                // Ordinal comparison per pattern; degisti becomes true if any one pattern replaced
                // something.
                if (!string.Equals(once, sonuc, System.StringComparison.Ordinal))
                    degisti = true;
            }
            return sonuc;
        }
    }
}
