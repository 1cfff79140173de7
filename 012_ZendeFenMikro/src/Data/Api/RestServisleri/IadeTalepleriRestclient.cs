/*
 * Makes two GET calls for purchase-return requests (iade talepleri). One lists the request
 * documents for an account code, and the other lists the lines of one document, identified by
 * series and sequence number. Both read the uncompressed body as an Int32 count followed by that
 * many records, each parsed by the record type's ReadFromBinaryReader. Both return an empty list
 * when there is no response or the status is not OK. Parse exceptions reach the caller, and only
 * the line query logs them first.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Utility;
using static AppBase;
using System;
using System.IO;
using System.Net;
using System.Text;


namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    public struct IadeTalepleriRestclient
    {
        public static List<IadeTalepleriListItem?> GetIadeTalepleriListItem(string servis_adresi, string firmaid, string kullanici_adi, string sifre, string? CariKodu)
        {
            List<IadeTalepleriListItem?> _items = new List<IadeTalepleriListItem?>();
            var _encoding = System.Text.Encoding.UTF8;

            // CariKodu is appended as the last path segment exactly as given; a null value leaves
            // the URL ending in "/".
            string url = "http://" + servis_adresi + "/GetAlisIadeTalepEvrakList/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + AppBase._MikroDBName + "/" + CariKodu;
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");
            HttpWebResponse response = HttpWebUtility.GetWebResponseGet(url, false, "gzip, deflate", 20000, 20000);
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetIadeTalepleriListItem", log_url, null);
                return _items;
            }
            try
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    System.IO.Stream istream = new System.IO.MemoryStream();
                    response.GetResponseStream().CopyTo(istream);
                    istream.Position = 0;
                    System.IO.BinaryReader binaryreader = new System.IO.BinaryReader(istream);

                    // The record count comes first. Zero or a negative count yields an empty list,
                    // and a count larger than the data ends in an exception that discards the
                    // partly filled list.
                    int itemcount = binaryreader.ReadInt32();
                    try
                    {
                        for (int i = 0; i < itemcount; i++) _items.Add(IadeTalepleriListItem.ReadFromBinaryReader(binaryreader));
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
                else SenkronTelemetri.SunucuHatasi("GetIadeTalepleriListItem", (int) response.StatusCode, log_url, null);
            }
            finally
            {
                // CloseableHttpClient kanalında client kendi bağlantısını bırakır; explicit Dispose doğrudan bağlantı erişimi ister ve NRE fırlatır.
                try { response.Close(); response.Dispose(); } catch { }
            }

            return _items;
        }


        //GetIadeTalepSatirlari
        public static List<IADE_TALEPLERI?> GetIadeTalepSatirlari(string servis_adresi, string firmaid, string kullanici_adi, string sifre, string? EvrakSeri, int EvrakSira)
        {
            List<IADE_TALEPLERI?> _items = new List<IADE_TALEPLERI?>();
            var _encoding = System.Text.Encoding.UTF8;
            // The series is prefixed with "_" so its path segment is never empty: EvrakSeri "A"
            // gives "/_A/", and null or "" gives "/_/". EvrakSira follows as decimal text, so 15
            // becomes "/15".
            string url = "http://" + servis_adresi + "/GetAlisIadeTalepSatirlari/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + AppBase._MikroDBName + "/_"+ EvrakSeri +  "/" + EvrakSira.ToString();
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");
            HttpWebResponse response = HttpWebUtility.GetWebResponseGet(url, false, "gzip, deflate", 20000, 20000);
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetIadeTalepSatirlari", log_url, null);
                return _items;
            }
            try
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is buffered into a MemoryStream and rewound to 0 before the
                    // BinaryReader reads it; no gunzip is applied.
                    System.IO.Stream istream = new System.IO.MemoryStream();
                    response.GetResponseStream().CopyTo(istream);
                    istream.Position = 0;
                    System.IO.BinaryReader binaryreader = new System.IO.BinaryReader(istream);

                    int itemcount = binaryreader.ReadInt32();
                    try
                    {
                        for (int i = 0; i < itemcount; i++) _items.Add(IADE_TALEPLERI.ReadFromBinaryReader(binaryreader));
                    }
                    catch (Exception e)
                    {
                        // Parse failures are logged under the name "GetIadeTalepleri" and then
                        // rethrown; the finally block still closes the response.
                        SenkronTelemetri.Hata("GetIadeTalepleri", e, null, log_url);
                        throw;
                    }

                    binaryreader.Dispose();
                    binaryreader = null;
                    istream.Dispose();
                    istream = null;


                }
                else SenkronTelemetri.SunucuHatasi("GetIadeTalepSatirlari", (int) response.StatusCode, log_url, null);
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
