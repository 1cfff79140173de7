/*
 * Fetches the pallets for one opening seal (AcilisMuhuru) with a GET request, putting the
 * URL-encoded seal in the last path segment. An OK body is read as it arrives, without gunzip, as
 * an Int32 count followed by that many MUHUR_PALETLERI records, each parsed by that type's own
 * reader. No response or a non-OK status gives an empty list after a telemetry call. Parse
 * exceptions are not logged here; they reach the caller after the finally block closes the
 * response.
 */
using static AppBase;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    public struct EvdebexPaletlerRestClient
    {
        public static List<MUHUR_PALETLERI> GetEvdebexPaletler(
            string servis_adresi, string firmaid, string kullanici_adi, string sifre, string AcilisMuhuru)
		{
            List<MUHUR_PALETLERI> _items = new List<MUHUR_PALETLERI>();

            string url = "";
            url = "http://" + servis_adresi + "/GetEvdebexPaletler/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + AppBase._MikroDBName
				+ "/" + FenveliaPlatformTools.UrlEncode(AcilisMuhuru);
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");

            HttpWebResponse response = HttpWebUtility.GetWebResponseGet(url, false, "gzip, deflate",5000,5000);
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetEvdebexPaletler", log_url, null);
                return _items;
            }
            try
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The network stream is copied into memory and rewound to 0, so the
                    // BinaryReader reads a buffered copy from its start.
                    System.IO.Stream istream = new System.IO.MemoryStream();
                    response.GetResponseStream().CopyTo(istream);
                    istream.Position = 0;
                    System.IO.BinaryReader binaryreader = new System.IO.BinaryReader(istream);

                    // A count of zero or less skips the loop and returns an empty list. A count
                    // larger than the records present ends in a reader exception, and no partial
                    // list is returned.
                    int itemcount = binaryreader.ReadInt32();
                    try
                    {
                        for (int i = 0; i < itemcount; i++) _items.Add(MUHUR_PALETLERI.ReadFromBinaryReader(binaryreader));
                    }
                    catch
                    {
                        throw;
                    }

                    binaryreader.Dispose();
                    binaryreader = null;

                    istream.Dispose();
                    istream = null;
            
                }
                else SenkronTelemetri.SunucuHatasi("GetEvdebexPaletler", (int) response.StatusCode, log_url, null);
            }
            finally
            {
                // CloseableHttpClient kanalında client kendi bağlantısını bırakır; explicit Dispose doğrudan bağlantı erişimi ister ve NRE fırlatır.
                try { response.Close(); response.Dispose(); } catch { }
            }

            return _items;
		}
    }
}
