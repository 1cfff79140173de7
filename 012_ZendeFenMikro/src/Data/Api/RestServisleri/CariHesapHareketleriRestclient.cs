/*
 * Fetches the statement (ekstre) for one current account over a date range. The filter is packed
 * with a BinaryWriter and POSTed to the GetCariHesapEkstre endpoint. The reply body is gunzipped,
 * checked for a plain-text server error, and decoded as an Int32 count followed by that many
 * fixed-layout records. No response, a non-OK status or a server text message each give an empty
 * list after a telemetry call. An exception during decoding is logged and rethrown, and the
 * response is closed in every case once it exists.
 */
using static AppBase;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
	public struct CariHesapHareketleriRestclient
	{
		public static List<CariHesapEkstre> GetCariHesapEkstre(
			string servis_adresi, string firmaid, string kullanici_adi, string sifre, string cari_kod, enum_cha_cari_cins cari_cins, string grupnolari,
			DateTime	baslangic,
			DateTime	bitis)
		{
            List<CariHesapEkstre> _items = new List<CariHesapEkstre>();
            
            string url = "";

			url = "http://" + servis_adresi + "/GetCariHesapEkstre/" + firmaid + "/" + FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + FenveliaPlatformTools.UrlEncode(sifre) + "/" + _MikroDBName;
            string log_url = string.IsNullOrEmpty(sifre) ? url : url.Replace("/" + FenveliaPlatformTools.UrlEncode(sifre) + "/", "/***/");

            System.IO.MemoryStream memorystream = new System.IO.MemoryStream();
            System.IO.BinaryWriter binarywriter = new System.IO.BinaryWriter(memorystream);

			// The server must read these fields in the same order: string cari_kod, Int32
			// cari_cins, string grupnolari, then two Int64 tick counts. BinaryWriter prefixes each
			// string with its byte length, so cari_kod "120" is written as one length byte 3
			// followed by three UTF-8 bytes.
			binarywriter.Write(cari_kod);
			binarywriter.Write((Int32)cari_cins);
			binarywriter.Write(grupnolari);

			// Dates are sent as raw Ticks, so DateTimeKind is not carried; the reader below
			// rebuilds dates the same way with new DateTime(ticks).
			binarywriter.Write(baslangic.Ticks);
            binarywriter.Write(bitis.Ticks);

			byte[] postdata = memorystream.ToArray();
            HttpWebResponse response = HttpWebUtility.GetWebResponsePost(url, postdata, false, "gzip, deflate",120000, 120000,"application");
            if (response == null)
            {
                SenkronTelemetri.YanitYok("GetCariHesapEkstre", log_url, null);
                return _items;
            }
			try
			{
				if (response.StatusCode != HttpStatusCode.OK)
				{
					SenkronTelemetri.SunucuHatasi("GetCariHesapEkstre", (int) response.StatusCode, log_url, null);
					return _items;
				}
                System.IO.MemoryStream istream = new System.IO.MemoryStream();
                response.GetResponseStream().CopyTo(istream);
                istream.Position = 0;

                byte[] bdata = GenelUtility.FromGzip( istream.ToArray() );

                istream.Dispose();
                istream = null;

                if ( bdata.Length == 0 )
                {
                    SenkronTelemetri.BeklenmeyenYanit("GetCariHesapEkstre", log_url, null);
                }

                // Sunucu bazen metin (SQL hatası, "Lisans geçersiz" vb.) dönüyor; sessizce atlamak yerine sebep loglanıyor.
                string serverError = GenelUtility.SunucuHataMetni(bdata);
                if (serverError != null)
                {
                    SenkronTelemetri.SunucuMesaji("GetCariHesapEkstre", serverError, log_url, null);
                    return _items;
                }

                System.IO.MemoryStream datastream = new System.IO.MemoryStream(bdata);
                datastream.Position = 0;
				System.IO.BinaryReader binaryreader = new System.IO.BinaryReader(datastream);

				// Each record must be read in exactly the order the server wrote it; one field
				// read out of place shifts every later field, and reading past the end throws an
				// exception that the catch below logs and rethrows. A count of zero or less skips
				// the loop and returns an empty list.
				int itemcount = binaryreader.ReadInt32();
				for (int i = 0; i < itemcount; i++)
				{
                    var item = new CariHesapEkstre();

					item.cha_tarihi = new DateTime(binaryreader.ReadInt64());
					item.cha_evrakno_seri = binaryreader.ReadString();
					item.cha_evrakno_sira = binaryreader.ReadInt32();
					item.cha_belge_no = binaryreader.ReadString();

					item.cha_evrak_tip = (enum_cha_evrak_tip)binaryreader.ReadInt32();
					item.cha_cinsi = (enum_cha_cinsi)binaryreader.ReadInt32();
					item.cha_trefno = binaryreader.ReadString();
					item.cha_vade = new DateTime(binaryreader.ReadInt64());
					item.cha_aciklama = binaryreader.ReadString();
					item.cha_grupno = binaryreader.ReadInt32();
					item.cha_cari_cins = (enum_cha_cari_cins)binaryreader.ReadInt32();
					item.cha_kod = binaryreader.ReadString();
					item.cha_karsidgrupno = binaryreader.ReadInt32();
					item.cha_kasa_hizmet = (enum_cha_cari_cins)binaryreader.ReadInt32();
					item.cha_kasa_hizkod = binaryreader.ReadString();
					item.cha_srmrkkodu = binaryreader.ReadString();
					item.cha_karsisrmrkkodu = binaryreader.ReadString();
					item.cha_projekodu = binaryreader.ReadString();
					item.meblag = binaryreader.ReadDouble();
					item.bakiye = binaryreader.ReadDouble();
					item.cha_ciro_cari_kodu = binaryreader.ReadString();

                    _items.Add(item);
				}

                datastream.Dispose();
                datastream = null;

            }
            catch (System.Exception ex) {
                SenkronTelemetri.Hata("GetCariHesapEkstre", ex, null, log_url);
				throw;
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
