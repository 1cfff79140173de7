/*
 * Posts a stock inventory report request to the remote service. It either parses the
 * gzip-compressed reply into a raw result or copies a generated report file into a stream. Both
 * methods build the URL twice: once with the URL-encoded password for the call, and once with that
 * segment masked as *** for SenkronTelemetri. No response, a non-OK status or server error text
 * are each logged, and a default result is returned. Only an exception while reading is logged and
 * then rethrown. Once a response exists, it is closed in finally on every path.
 */
using ZendeFen.Mikro.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.Rapor;
using ZendeFen.Mikro.Rapor.StokEnvanter;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    public struct RaporStokEnvanterRestClient
    {
        /// <summary>
        /// Returns a freshly constructed RaporStokEnvanterSonucHam on every handled failure, so
        /// callers get the same default object for "no data" and for a logged error.
        /// </summary>
        public static RaporStokEnvanterSonucHam GetRaporStokEnvanter(
            IServerFenveliaRestService serverFenveliaRestService,
            string servis_adresi, string firmaid, string kullanici_adi, string sifre,
            RaporStokEnvanterSecenekleri rapor_secenekleri, string DepoNo, string StokKodu,
            string StokAnaGrupKodu, string StokUreticiKodu, string StokMarkaKodu, string StokReyonKodu,
            string StokKategoriKodu)
        {
            RaporStokEnvanterSonucHam returner = new RaporStokEnvanterSonucHam();
            string uri = "";
            ServisKontrolu kontrol = new ServisKontrolu(1, serverFenveliaRestService);
            // Credentials travel as URL path segments, while the database name comes from
            // AppBase._MikroDBName rather than from a parameter.
            uri = "http://" + servis_adresi + "/GetRaporStokEnvanterV2/" + firmaid + "/" + AppBase.FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + AppBase.FenveliaPlatformTools.UrlEncode(sifre) + "/" + AppBase._MikroDBName;
            string uri_log = "http://" + servis_adresi + "/GetRaporStokEnvanterV2/" + firmaid + "/" + AppBase.FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/***/" + AppBase._MikroDBName;

            MemoryStream svm_stream = new MemoryStream();
            BinaryWriter writer_svm_stream = new BinaryWriter(svm_stream);

            // The seven codes are written in this fixed order as length-prefixed strings, and the
            // server must read them back in the same order. A null argument makes
            // BinaryWriter.Write throw before any request is sent.
            writer_svm_stream.Write(DepoNo);
            writer_svm_stream.Write(StokKodu);
            writer_svm_stream.Write(StokAnaGrupKodu);
            writer_svm_stream.Write(StokUreticiKodu);
            writer_svm_stream.Write(StokMarkaKodu);
            writer_svm_stream.Write(StokReyonKodu);
            writer_svm_stream.Write(StokKategoriKodu);
            // The options are appended after the seven codes, so they occupy the tail of the body.
            RaporStokEnvanterSecenekleri.WriteToBinaryWriter(rapor_secenekleri, writer_svm_stream, 1);

            byte[] byteArray = svm_stream.ToArray();

            // This report call passes 120000 for both numeric limits, compared with 20000 in the
            // file download below.
            var response = Utility.HttpWebUtility.GetWebResponsePost(uri, byteArray, RaporKeepAliveDurum.Acik, "gzip, deflate", 120000, 120000, type: "application");
            if (response == null)
            {
                Utility.SenkronTelemetri.YanitYok("GetRaporStokEnvanter", uri_log);
                return returner;
            }

            try
            {
                // On a non-OK status, the body is drained before returning; the finally block
                // still closes the response.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    Utility.SenkronTelemetri.SunucuHatasi("GetRaporStokEnvanter", (int)response.StatusCode, uri_log);
                    Utility.HttpWebUtility.GovdeyiBosalt(response);
                    return returner;
                }

                MemoryStream ms_yanit = new MemoryStream();
                // The whole body is buffered first because FromGzip takes a complete byte array,
                // not a stream.
                response.GetResponseStream().CopyTo(ms_yanit);

                ms_yanit.Position = 0;
                // Sunucu yaniti gzip sikistirilmis: once inflate edilir, sonra okunur
                byte[] byteArray_Decompressed = Utility.GenelUtility.FromGzip(ms_yanit.ToArray());
                ms_yanit.Dispose();
                ms_yanit = null;

                // An empty decompressed payload is only logged; execution still continues into the
                // error-text check and the parse below.
                if (byteArray_Decompressed.Length == 0)
                    Utility.SenkronTelemetri.BeklenmeyenYanit("GetRaporStokEnvanter", uri_log);

                // A non-null result means the payload is a server message rather than report data,
                // so it is logged and the default result is returned.
                string svt_StokEnvanter_hata = Utility.GenelUtility.SunucuHataMetni(byteArray_Decompressed);
                if (svt_StokEnvanter_hata != null)
                {
                    Utility.SenkronTelemetri.SunucuMesaji("GetRaporStokEnvanter", svt_StokEnvanter_hata, uri_log);
                    return returner;
                }

                MemoryStream ms = new MemoryStream(byteArray_Decompressed) { Position = 0 };
                // The default returner is replaced only here, after every check has passed.
                returner = RaporStokEnvanterSonucHam.ReadFromStream(ms);
                ms.Dispose();
            }
            catch (Exception ex)
            {
                Utility.SenkronTelemetri.Hata("GetRaporStokEnvanter", ex, null, uri_log);
                // The plain throw keeps the original stack trace, and the finally block still
                // closes the response.
                throw;
            }
            finally
            {
                // Errors from Close or Dispose are swallowed so they cannot replace the normal
                // return value or the rethrown exception.
                try
                {
                    response.Close();
                    response.Dispose();
                }
                catch { }
            }

            return returner;
        }

        /// <summary>
        /// Sends a finished report and gets back the rendered file bytes. If there is no response
        /// or the status is not OK, it returns an empty stream.
        /// </summary>
        public static MemoryStream GetRaporStokEnvanterFile(IServerFenveliaRestService serverFenveliaRestService, string servis_adresi, string firmaid, string kullanici_adi,
            string sifre, string format, string dosyaismi, RaporStokEnvanterSonuc rapor)
        {
            MemoryStream returner = new MemoryStream();
            string uri = "";
            ServisKontrolu kontrol = new ServisKontrolu(1, serverFenveliaRestService);
            // Unlike the user name and password, format and dosyaismi go into the path without URL
            // encoding, so they must already be valid path segments.
            uri = "http://" + servis_adresi + "/GetRaporFileStokEnvanterV2/" + firmaid + "/" + AppBase.FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/" + AppBase.FenveliaPlatformTools.UrlEncode(sifre) + "/" + format + "/" + dosyaismi + "/" + AppBase._MikroDBName;
            string uri_log = "http://" + servis_adresi + "/GetRaporFileStokEnvanterV2/" + firmaid + "/" + AppBase.FenveliaPlatformTools.UrlEncode(kullanici_adi) + "/***/" + format + "/" + dosyaismi + "/" + AppBase._MikroDBName;

            // Gonderen tarafi: Servis gonder hazirligi yapiyor, serialize edip arraye ceviriyor.
            MemoryStream svm_stream = new MemoryStream();
            BinaryWriter writer_svm_stream = new BinaryWriter(svm_stream);
            // The whole report object is serialized as the request body.
            RaporStokEnvanterSonuc.WriteToBinaryWriter(rapor, writer_svm_stream, 1);

            byte[] byteArray = svm_stream.ToArray();

            var response = Utility.HttpWebUtility.GetWebResponsePost(uri, byteArray, false, "gzip, deflate", 20000, 20000, type: "application");
            if (response == null)
            {
                Utility.SenkronTelemetri.YanitYok("GetRaporStokEnvanterFile", uri_log);
                return returner;
            }

            try
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // After CopyTo, the stream's position sits at its end, so callers must set
                    // Position to 0 before reading the file.
                    response.GetResponseStream().CopyTo(returner);
                }
                else
                {
                    Utility.SenkronTelemetri.SunucuHatasi("GetRaporStokEnvanterFile", (int)response.StatusCode, uri_log);
                }
            }
            finally
            {
                try
                {
                    response.Close();
                    response.Dispose();
                }
                catch { }
            }

            return returner;
        }
    }
}
