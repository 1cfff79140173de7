/*
 * Makes two POST calls about a current account, and each sends a request object serialised with a
 * BinaryWriter in the body. GetCariEkstreFile asks for a rendered statement in a given format and
 * file name. It returns the raw response body in a MemoryStream, which is empty when nothing came
 * back or the status was not OK. GetCariDetaylari sends a CariDetayBilgileri, gunzips and checks
 * the reply, and decodes a new CariDetayBilgileri from it. On any failure, including an exception,
 * it logs to telemetry and returns the object it was given.
 */
using static AppBase;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Utility;
using System;
using System.IO;
using System.Net;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
	public struct CariRestclient
	{

		/// <summary>
		/// The returned stream is filled by CopyTo and not rewound, so its Position equals its
		/// Length; a caller must set Position to 0 before reading. The body is returned exactly as
		/// received, without the gunzip step that GetCariDetaylari applies.
		/// </summary>
		public static MemoryStream GetCariEkstreFile(
			IServerFenveliaRestService serverFenveliaRestService,
			string servis_adresi, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi,
			CariEkstreButun ekstre)
		{
            MemoryStream memorystream = new MemoryStream();

            string url ="";

			var servis = new ServisKontrolu(1, serverFenveliaRestService);

			url = "http://" + servis_adresi + "/GetRaporCariEkstre/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + format + "/" + dosyaismi + "/" + _MikroDBName;
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");

            System.IO.MemoryStream _post_memorystream = new System.IO.MemoryStream();
            System.IO.BinaryWriter _post_binarywriter = new System.IO.BinaryWriter(_post_memorystream);
			CariEkstreButun.WriteToBinaryWriter( ekstre, _post_binarywriter, (byte) 1);

			byte[] postdata = _post_memorystream.ToArray();

            HttpWebResponse response = HttpWebUtility.GetWebResponsePost(url, postdata, false, "gzip, deflate",20000, 20000,"application");
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetCariEkstreFile", log_url, null);
                // With no response object, the caller gets an empty stream with Position 0.
                return memorystream;
            }
			try
			{
                if (response.StatusCode == HttpStatusCode.OK)
				{
                    Stream stream = response.GetResponseStream();
                    stream.CopyTo(memorystream);
				}
                else SenkronTelemetri.SunucuHatasi("GetCariEkstreFile", (int) response.StatusCode, log_url, null);
			}
			finally
			{
				// CloseableHttpClient kanalında client kendi bağlantısını bırakır; explicit Dispose doğrudan bağlantı erişimi ister ve NRE fırlatır.
				try { response.Close(); response.Dispose(); } catch { }
			}

            return memorystream;
		}

        /// <summary>
        /// Every failure path returns the same reference that was passed in, and only a successful
        /// decode returns a new object. A caller can therefore detect failure by comparing
        /// references, not by checking for null.
        /// </summary>
        public static CariDetayBilgileri GetCariDetaylari( string servis_adresi, string firmaid, string kullanici_adi, string sifre, CariDetayBilgileri cari_detay_bilgileri)
		{
            string url ="";

			url = "http://" + servis_adresi + "/GetCariDetayBilgileri/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + _MikroDBName;
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");

            System.IO.MemoryStream _post_memorystream = new System.IO.MemoryStream();
            System.IO.BinaryWriter _post_binarywriter = new System.IO.BinaryWriter(_post_memorystream);
            CariDetayBilgileri.WriteToBinaryWriter(cari_detay_bilgileri, _post_binarywriter, 1);

            byte[] postdata = _post_memorystream.ToArray();

            HttpWebResponse response = HttpWebUtility.GetWebResponsePost(url, postdata, false, "gzip, deflate", 120000, 120000, "application");
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetCariDetaylari", log_url, null);
                return cari_detay_bilgileri;
            }
			try
			{
				if (response.StatusCode != HttpStatusCode.OK)
				{
					SenkronTelemetri.SunucuHatasi("GetCariDetaylari", (int) response.StatusCode, log_url, null);
					return cari_detay_bilgileri;
				}
                System.IO.MemoryStream istream = new System.IO.MemoryStream();
                response.GetResponseStream().CopyTo(istream);

                byte[] bdata = istream.ToArray();

                istream.Dispose();
                istream = null;

                // Emptiness is checked twice: once on the compressed bytes, so an empty body never
                // reaches FromGzip, and once on the bytes FromGzip returns.
                if ( bdata.Length == 0 )
                {
                    SenkronTelemetri.BeklenmeyenYanit("GetCariDetaylari", log_url, null);
                    return cari_detay_bilgileri;
                }

                byte[] data = GenelUtility.FromGzip(bdata);

                if ( data.Length == 0 )
                {
                    SenkronTelemetri.BeklenmeyenYanit("GetCariDetaylari", log_url, null);
                    return cari_detay_bilgileri;
                }

                // The check runs on the gunzipped bytes, so a text error is caught before
                // ReadFromStream tries to parse it as an object.
                string serverError = GenelUtility.SunucuHataMetni( data );
                if ( serverError != null )
                {
                    SenkronTelemetri.SunucuMesaji("GetCariDetaylari", serverError, log_url, null);
                    return cari_detay_bilgileri;
                }

                CariDetayBilgileri? obj;
                using ( System.IO.MemoryStream memorystream = new System.IO.MemoryStream(data) )
                {
                    memorystream.Position = 0;
                    obj = CariDetayBilgileri.ReadFromStream(memorystream);
                }
                if (obj == null)
                {
                    // If ReadFromStream returns null and there are more than four bytes, it is
                    // logged as a format mismatch together with the length; four bytes or fewer
                    // count as the server sending a null object. For example, a 3-byte payload
                    // goes to SunucuNullNesne, and a 200-byte payload goes to
                    // SunucuBicimUyusmazligi with 200.
                    if (  data.Length > 4 )   SenkronTelemetri.SunucuBicimUyusmazligi("GetCariDetaylari", log_url,  data.Length);
                    else SenkronTelemetri.SunucuNullNesne("GetCariDetaylari", log_url, null);
                    return cari_detay_bilgileri;
                }
                return obj;
			}
            catch (System.Exception ex)
            {
                // Exceptions are not rethrown here; after logging, the caller gets its own object
                // back.
                SenkronTelemetri.Hata("GetCariDetaylari", ex, null, log_url);
                return cari_detay_bilgileri;
            }
			finally
			{
				// CloseableHttpClient kanalında client kendi bağlantısını bırakır; explicit Dispose doğrudan bağlantı erişimi ister ve NRE fırlatır.
				try { response.Close(); response.Dispose(); } catch { }
			}
		}
	}
}
