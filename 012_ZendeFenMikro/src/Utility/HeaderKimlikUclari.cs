/*
 * Rewrites URLs of known legacy service endpoints, which carry identity values as path segments,
 * into URLs for newer endpoints that expect those values in headers. The static table of Uc rows
 * is indexed once, case-insensitively, by old name. YeniUrlDene splits a URL into base, path and
 * query, looks up the first path segment, demands an exact count of following segments, pulls out
 * the identity segments and rebuilds the URL from the new name, the remaining segments and the
 * untouched query. HeaderKimlikIstek.Cevir calls it after its host checks and compares the
 * returned identity segments with AppBase values before it swaps the URL.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Header-kimlik zarfının servis uç sözleşmesi: eski URL ucu → kimliği
    /// header'da bekleyen yeni uç dönüşüm haritası.
    /// </summary>
    public static class HeaderKimlikUclari
    {
        /// <summary>
        /// Eski ad, yeni ad, addan sonraki segment sayısı ve kimlik taşıyan
        /// segmentlerin indeksleri.
        /// </summary>
        public sealed record Uc(
            string EskiAd,
            string YeniAd,
            int SegmentSayisi,
            int[] KimlikIndeksleri);

        /// <summary>
        /// Indices in KimlikIndeksleri count from the first segment after the endpoint name, so
        /// index 0 is the segment right after the name; a row whose indices do not cover every
        /// segment keeps the uncovered ones in the new URL.
        /// </summary>
        private static readonly Uc[] _uclar =
        {
            new Uc("CheckEMikroSession", "CheckEMikroSessionV2", 4, new[]{0,1,2,3}),
            new Uc("CheckSqlRead", "CheckSqlReadV2", 1, new[]{0}),
            new Uc("CheckSqlWrite", "CheckSqlWriteV2", 1, new[]{0}),
            new Uc("EvrakBagla", "EvrakBaglaV2", 2, new[]{0,1}),
            new Uc("GetAlisIadeTalepEvrakList", "GetAlisIadeTalepEvrakListV2", 5, new[]{0,1,2,3}),
            new Uc("GetAlisIadeTalepSatirlari", "GetAlisIadeTalepSatirlariV2", 6, new[]{0,1,2,3}),
            new Uc("GetCariDetayBilgileri", "GetCariDetayBilgileriV2", 4, new[]{0,1,2,3}),
            new Uc("GetCariHesapEkstre", "GetCariHesapEkstreV2", 4, new[]{0,1,2,3}),
            new Uc("GetEvdebexPaletler", "GetEvdebexPaletlerV2", 5, new[]{0,1,2,3}),
            new Uc("GetDegisenKayitlarTopluV2", "GetDegisenKayitlarTopluV3", 2, new[]{0,1}),
            new Uc("GetDepolarArasiSiparisEvrakV3", "GetDepolarArasiSiparisEvrakV4", 6, new[]{0,1,2,5}),
            new Uc("GetDepolarArasiSiparisEvrakListV4", "GetDepolarArasiSiparisEvrakListV5", 7, new[]{0,1,2,6}),
            new Uc("GetEvrakV2", "GetEvrakV3", 7, new[]{0,1,2,6}),
            new Uc("GetFormDosyasi", "GetFormDosyasiV2", 2, new[]{0}),
            new Uc("GetFormDosyasiList", "GetFormDosyasiListV2", 1, new[]{0}),
            new Uc("GetGenelEvrakRaporV3", "GetGenelEvrakRaporV4", 10, new[]{0,1,2,8}),
            new Uc("GetLastTriggerRecNoV2", "GetLastTriggerRecNoV3", 2, new[]{0,1}),
            new Uc("GetMikroDBName", "GetMikroDBNameV2", 1, new[]{0}),
            new Uc("GetNakliyedekiUrunlerV4", "GetNakliyedekiUrunlerV5", 6, new[]{0,1,2,5}),
            new Uc("GetRaporCariEkstre", "GetRaporCariEkstreV2", 6, new[]{0,1,2,5}),
            new Uc("GetRaporFileStokEnvanterV2", "GetRaporFileStokEnvanterV3", 6, new[]{0,1,2,5}),
            new Uc("GetRaporFileStokSatisV2", "GetRaporFileStokSatisV3", 6, new[]{0,1,2,5}),
            new Uc("GetRaporFileStokSiparisV2", "GetRaporFileStokSiparisV3", 6, new[]{0,1,2,5}),
            new Uc("GetRaporFileYapilacakTahsilatlarV2", "GetRaporFileYapilacakTahsilatlarV3", 6, new[]{0,1,2,5}),
            new Uc("GetRaporStokEnvanterV2", "GetRaporStokEnvanterV3", 4, new[]{0,1,2,3}),
            new Uc("GetRaporStokSatisV2", "GetRaporStokSatisV3", 4, new[]{0,1,2,3}),
            new Uc("GetRaporStokSiparisV2", "GetRaporStokSiparisV3", 4, new[]{0,1,2,3}),
            new Uc("GetRaporYapilacakTahsilatlarV2", "GetRaporYapilacakTahsilatlarV3", 4, new[]{0,1,2,3}),
            new Uc("GetRaporStokSatinalmaV2", "GetRaporStokSatinalmaV3", 4, new[]{0,1,2,3}),
            new Uc("GetRaporYapilacakOdemelerV2", "GetRaporYapilacakOdemelerV3", 4, new[]{0,1,2,3}),
            new Uc("GetRecordCountV3", "GetRecordCountV4", 5, new[]{0,4}),
            new Uc("GetSilinenKayitlarTopluV2", "GetSilinenKayitlarTopluV3", 2, new[]{0,1}),
            new Uc("GetSiparisOnaylamaListItemsV4", "GetSiparisOnaylamaListItemsV5", 9, new[]{0,1,2,6}),
            new Uc("GetSiparisOnaylamaOnaylaV4", "GetSiparisOnaylamaOnaylaV5", 8, new[]{0,1,2,5}),
            new Uc("GetSiparisOnaylamaReddetV4", "GetSiparisOnaylamaReddetV5", 9, new[]{0,1,2,6}),
            new Uc("GetStokFoto", "GetStokFotoV2", 2, new[]{0}),
            new Uc("GetStokFotoListV3", "GetStokFotoListV4", 1, new[]{0}),
            new Uc("GetTabloDegisenKayitSayilariV2", "GetTabloDegisenKayitSayilariV3", 2, new[]{0,1}),
            new Uc("GetTabloYapisiTopluV2", "GetTabloYapisiTopluV3", 2, new[]{0,1}),
            new Uc("GetTabloYeniKayitSayilariV2", "GetTabloYeniKayitSayilariV3", 2, new[]{0,1}),
            new Uc("GetYeniKayitlarTopluV2", "GetYeniKayitlarTopluV3", 2, new[]{0,1}),
            new Uc("Getmye_TextDataV2", "Getmye_TextDataV3", 2, new[]{0,1}),
            new Uc("KullaniciKontroluV3", "KullaniciKontroluV4", 4, new[]{0,1,2,3}),
            new Uc("LokasyonEkle", "LokasyonEkleV2", 2, new[]{0,1}),
            new Uc("PashaBankOdemeIsteV2", "PashaBankOdemeIsteV3", 5, new[]{0,1}),
            new Uc("PashaBankOdemeOnayla", "PashaBankOdemeOnaylaV2", 3, new[]{0}),
            new Uc("PashaBankOdemeSorgulaV2", "PashaBankOdemeSorgulaV3", 3, new[]{0,1}),
            new Uc("SaveLog", "SaveLogV2", 4, new[]{0,1,2}),
            new Uc("SaveOfflineEvrakV3", "SaveOfflineEvrakV4", 2, new[]{0,1}),
            new Uc("SendCariEkstreV2", "SendCariEkstreV3", 2, new[]{0,1}),
            new Uc("SenkronSaglik", "SenkronSaglikV2", 4, new[]{0,1,2,3}),
            new Uc("StokAmbarAdresiDegistirV2", "StokAmbarAdresiDegistirV3", 6, new[]{0,1,2,5}),
            new Uc("TTHotSalesGetDepartList", "TTHotSalesGetDepartListV2", 3, new[]{0,1}),
            new Uc("V16_GetDegisenKayitlarTopluV2", "V16_GetDegisenKayitlarTopluV3", 2, new[]{0,1}),
            new Uc("V16_GetParametreler", "V16_GetParametrelerV2", 2, new[]{0,1}),
            new Uc("V16_GetRecordCountV3", "V16_GetRecordCountV4", 3, new[]{0,2}),
            new Uc("V16_GetSilinenKayitlarTopluV3", "V16_GetSilinenKayitlarTopluV4", 2, new[]{0,1}),
            new Uc("V16_GetTabloDegisenKayitSayilariV2", "V16_GetTabloDegisenKayitSayilariV3", 2, new[]{0,1}),
            new Uc("V16_GetTabloYapisiTopluV3", "V16_GetTabloYapisiTopluV4", 2, new[]{0,1}),
            new Uc("V16_Getmye_TextDataV2", "V16_Getmye_TextDataV3", 2, new[]{0,1}),
        };

        /// <summary>
        /// Lazy builds the lookup on first use, and in its default mode it does so only once even
        /// under concurrent first calls.
        /// </summary>
        private static readonly Lazy<Dictionary<string, Uc>> _harita =
            new Lazy<Dictionary<string, Uc>>(() =>
            {
                var h = new Dictionary<string, Uc>(StringComparer.OrdinalIgnoreCase);
                // A later row with the same old name, compared ignoring case, overwrites an
                // earlier one.
                foreach (var u in _uclar) h[u.EskiAd] = u;
                return h;
            });

        /// <summary>
        /// Counts table rows, not lookup keys, so rows sharing an old name would each be counted.
        /// </summary>
        public static int Sayi => _uclar.Length;

        /// <summary>Verilen ad bilinen bir eski uç adı mı?</summary>
        public static bool Biliniyor(string eskiAd)
        {
            // Null or empty names are rejected before the lookup, since a Dictionary throws on a
            // null key.
            return !string.IsNullOrEmpty(eskiAd) && _harita.Value.ContainsKey(eskiAd);
        }

        /// <summary>
        /// url'nin ilk yol segmenti bilinen bir eski uç adıysa ve segment sayısı
        /// tutuyorsa, adı yeni adla değiştirip kimlik segmentlerini çıkararak
        /// yeni url'yi döner; true. Eşleşme yoksa false. Hata olursa url korunur.
        /// </summary>
        public static bool YeniUrlDene(string url, out string yeniUrl)
        {
            // Discards the identity segments for callers that only need the rewritten URL.
            return YeniUrlDene(url, out yeniUrl, out _);
        }

        /// <summary>
        /// Aynı çeviri + url'den çıkarılan kimlik segmentlerini de döner
        /// (HeaderKimlikIstek.KimlikUyusuyorMu için).
        /// </summary>
        public static bool YeniUrlDene(string url, out string yeniUrl, out IReadOnlyList<string> kimlikSegmentleri)
        {
            // Both outputs are set before any return so every false path hands back the input URL
            // and no identity segments.
            yeniUrl = url ?? "";
            kimlikSegmentleri = Array.Empty<string>();
            try
            {
                if (string.IsNullOrEmpty(url)) return false;
                int semaIx = url.IndexOf("://", StringComparison.Ordinal);
                // With a scheme the path starts at the first slash after the host; without one, a
                // leading slash means an empty base, as in "/Ad/x".
                int yolBaslangic = semaIx >= 0
                    ? url.IndexOf('/', semaIx + 3)
                    : url.IndexOf('/', 0);
                if (yolBaslangic < 0) return false;
                string taban = url.Substring(0, yolBaslangic);
                string yol = url.Substring(yolBaslangic + 1);
                string sorgu = "";
                // The query is cut off before splitting so its slashes and values never count as
                // segments, and it is appended unchanged at the end.
                int sorguIx = yol.IndexOf('?');
                if (sorguIx >= 0)
                {
                    sorgu = yol.Substring(sorguIx);
                    yol = yol.Substring(0, sorguIx);
                }
                // A trailing slash or a doubled slash produces empty segments that raise the
                // count, so such URLs fail the exact count check below.
                string[] segmentler = yol.Split('/');
                if (segmentler.Length < 1) return false;
                if (!_harita.Value.TryGetValue(segmentler[0], out var uc)) return false;
                int kalanSayisi = segmentler.Length - 1;
                // The count must match exactly; one extra or missing segment leaves the URL on the
                // legacy endpoint.
                if (kalanSayisi != uc.SegmentSayisi) return false;
                var yeniSegmentler = new System.Collections.Generic.List<string>(kalanSayisi);
                var kimlikler = new System.Collections.Generic.List<string>(uc.KimlikIndeksleri.Length);
                for (int i = 0; i < kalanSayisi; i++)
                {
                    if (Array.IndexOf(uc.KimlikIndeksleri, i) >= 0)
                        kimlikler.Add(segmentler[i + 1]);
                    else
                        yeniSegmentler.Add(segmentler[i + 1]);
                }
                // Segments are returned still URL-encoded; HeaderKimlikIstek decodes them before
                // comparing.
                kimlikSegmentleri = kimlikler;
                // When every segment is an identity segment, no trailing slash is added after the
                // new name.
                yeniUrl = taban + "/" + uc.YeniAd +
                          (yeniSegmentler.Count > 0 ? "/" + string.Join("/", yeniSegmentler) : "") +
                          sorgu;
                return true;
            }
            catch
            {
                // Any exception restores the input URL, matching the early returns.
                yeniUrl = url ?? "";
                return false;
            }
        }
    }
}
