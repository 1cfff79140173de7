using ZendeFen.Mikro.TablolarV16;
using ZendeFen.Mikro.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;


namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    /// <summary>
    /// Every request method here blocks on .Result and turns every exception into HasError plus
    /// ErrorMessage, so callers never see a thrown exception from a request.
    /// </summary>
    public class ServerFenveliaRestService : IServerFenveliaRestService
    {

        HttpClient _client;
        JsonSerializerOptions _serializerOptions;

        public ServerFenveliaRestService()
        {
            // The handler decompresses gzip Content-Encoding replies transparently, and every TLS
            // connection goes through MusteriTlsPin.SslStreamCallback for certificate validation.
#if NETFRAMEWORK
            var httpHandler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip,
                ServerCertificateCustomValidationCallback = (m, c, z, e) => MusteriTlsPin.SslStreamCallback(m, c, z, e)
            };
#else
            var httpHandler = new SocketsHttpHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip,
                SslOptions = new System.Net.Security.SslClientAuthenticationOptions
                {
                    RemoteCertificateValidationCallback = MusteriTlsPin.SslStreamCallback
                }
            };
#endif
            _client = new HttpClient(httpHandler);
            // Sent on every request made through this client, not only those that expect
            // compressed replies.
            _client.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));

            _serializerOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                WriteIndented = true
            };
        }

        /// <summary>
        /// Posts the four values as a JSON array. The server reads them by position, so the order
        /// and the trailing empty fourth entry must be kept.
        /// </summary>
        public RestReturnStringList FirmaKurulum(string FirmaID, string KurulumSifresi, string DeviceID, TimeSpan Timeout)
        {
            RestReturnStringList function_return = new RestReturnStringList();

            string uri_string = "https://server.example/FirmaKurulum";

            var parametreler = new List<string> { FirmaID, KurulumSifresi, DeviceID, "" };
            var httpContent = new StringContent(System.Text.Json.JsonSerializer.Serialize(parametreler, _serializerOptions), Encoding.UTF8, "application/json");
            
            HttpResponseMessage response = null;
            try
            {
                var cts = new CancellationTokenSource();
                cts.CancelAfter(Timeout);

                // The token only bounds the send. Reading the body afterwards is not covered by
                // Timeout.
                response = _client.PostAsync(new Uri(uri_string), httpContent, cts.Token).Result;

                // A non-success status leaves ReturnList empty with HasError false, so callers
                // must check for an empty list as well as HasError.
                if (response.IsSuccessStatusCode)
                {
                    string response_str = response.Content.ReadAsStringAsync().Result;

                   function_return.ReturnList.Add(response_str);
                }
            }
            catch (TaskCanceledException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }

            return function_return;
        }

    
        public RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout)
        {
            return GetServisBilgileri(FirmaID, Timeout, false);
        }

        /// <summary>
        /// FirmaID is concatenated into the path unescaped. When pinUyusmadi is true, the request
        /// also carries the pinUyusmadi=1 query flag.
        /// </summary>
        public RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout, bool pinUyusmadi)
        {
            RestReturnStringList function_return = new RestReturnStringList();

            string uri_string = "https://server.example/GetServisBilgileri/" + FirmaID + (pinUyusmadi ? "?pinUyusmadi=1" : "");

            try
            {
                var cts = new CancellationTokenSource();
                cts.CancelAfter(Timeout);

                using (var response = _client.GetAsync(new Uri(uri_string), cts.Token).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string response_str = response.Content.ReadAsStringAsync().Result;

                        // A reply starting with "Hata" is dropped silently: the list stays empty
                        // and HasError stays false.
                        if (!response_str.StartsWith("Hata"))
                        {
                            function_return.ReturnList = JsonConvert.DeserializeObject<List<string>>(response_str);
                        }
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }

            return function_return;
        }


        /// <summary>
        /// Request body layout: two length-prefixed UTF-8 strings, a 4-byte little-endian table
        /// count, then one table name per entry in list order.
        /// </summary>
        public RestReturnStringList V16_GetTabloYapisiTopluV2(string servis_adresi, string FirmaID, string MikroDBName, string KullaniciAdi, string EncryptedSifre, List<TabloV16> V16_guncellenecektablolar, TimeSpan Timeout)
        {
            RestReturnStringList function_return = new RestReturnStringList();

            string uri_string = "http://" + servis_adresi + "/V16_GetTabloYapisiTopluV2/" + FirmaID + "/" + MikroDBName;
            // Cevir may rewrite uri_string in place, so PinliUrl is applied to the rewritten
            // value.
            bool mobilKimlik = HeaderKimlikIstek.Cevir(ref uri_string, out string kimliktekiUri);
            Uri serverURI = new Uri(MusteriUcUrlMobil.PinliUrl(uri_string));

            MemoryStream memory_stream_data_to_send = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(memory_stream_data_to_send))
            {
                writer.Write(KullaniciAdi);
                writer.Write(EncryptedSifre);
                writer.Write(V16_guncellenecektablolar.Count);
                foreach( var tablo in V16_guncellenecektablolar)
                {
                    writer.Write(tablo.TabloAdi);
                }
            }

            ByteArrayContent content = new ByteArrayContent(memory_stream_data_to_send.ToArray());

            HttpResponseMessage response = null;

            try
            {
                var cts = new CancellationTokenSource();
                cts.CancelAfter(Timeout);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, serverURI);
                request.Content = content;
                using (request)
                {
                    if (mobilKimlik)
                        HeaderKimlikIstek.HeaderEkle(request);

                    response = _client.SendAsync(request, cts.Token).Result;

                    if (mobilKimlik && response.StatusCode == HttpStatusCode.NotFound)
                    {
                        HeaderKimlikIstek.GeriDusKaydet(uri_string);
                        // On 404 with the header identity, the fallback is recorded first. The
                        // whole call is then rebuilt from the original arguments, so it passes
                        // through Cevir again.
                        return V16_GetTabloYapisiTopluV2(servis_adresi, FirmaID, MikroDBName, KullaniciAdi, EncryptedSifre, V16_guncellenecektablolar, Timeout);
                    }

                    if (response.IsSuccessStatusCode)
                    {
                        // Here the body itself is expected to be a gzip stream. Handler
                        // decompression only undoes the Content-Encoding layer, so this second
                        // decompression is still needed.
                        using (var compressedStream = response.Content.ReadAsStreamAsync().Result)
                        {
                            using (var stream = new GZipStream(compressedStream, CompressionMode.Decompress))
                            {
                                var decompressedData = UseStreamDotReadMethod(stream);

                                // The first 27 decompressed bytes are skipped. A 127-byte payload
                                // leaves 100 bytes to parse. Fewer than 27 bytes gives a negative
                                // length, and the exception ends in the general catch.
                                byte[] decompressedData2 = new byte[decompressedData.Length-27];

                                Buffer.BlockCopy(decompressedData, 27, decompressedData2, 0, decompressedData.Length - 27);

                                BinaryReader reader = new BinaryReader(new MemoryStream(decompressedData2));
                                if (reader.ReadBoolean())
                                {
                                    // One string is read per requested table, in request order, so
                                    // the reply must hold exactly as many strings. A shorter reply
                                    // throws EndOfStreamException, which lands in the catch.
                                    foreach (var tablo in V16_guncellenecektablolar)
                                    {
                                        function_return.ReturnList.Add(reader.ReadString());
                                    }
                                }
                                else
                                {
                                    // A false leading flag from the server is reported as an error
                                    // with an empty message.
                                    function_return.HasError = true;
                                    function_return.ErrorMessage = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }


            return function_return;
        }

        /// <summary>
        /// Same request as V2, but the reply is read straight from the body, with no gzip layer and
        /// no skipped prefix.
        /// </summary>
        public RestReturnStringList V16_GetTabloYapisiTopluV3(string servis_adresi, string FirmaID, string MikroDBName, string KullaniciAdi, string EncryptedSifre, List<TabloV16> V16_guncellenecektablolar, TimeSpan Timeout)
        {
            RestReturnStringList function_return = new RestReturnStringList();

            string uri_string = "http://" + servis_adresi + "/V16_GetTabloYapisiTopluV3/" + FirmaID + "/" + MikroDBName;
            bool mobilKimlik = HeaderKimlikIstek.Cevir(ref uri_string, out string kimliktekiUri);
            Uri serverURI = new Uri(MusteriUcUrlMobil.PinliUrl(uri_string));

            MemoryStream memory_stream_data_to_send = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(memory_stream_data_to_send))
            {
                writer.Write(KullaniciAdi);
                writer.Write(EncryptedSifre);
                writer.Write(V16_guncellenecektablolar.Count);
                foreach (var tablo in V16_guncellenecektablolar)
                {
                    writer.Write(tablo.TabloAdi);
                }
            }

            ByteArrayContent content = new ByteArrayContent(memory_stream_data_to_send.ToArray());

            HttpResponseMessage response = null;

            try
            {
                var cts = new CancellationTokenSource();
                cts.CancelAfter(Timeout);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, serverURI);
                request.Content = content;
                using (request)
                {
                    if (mobilKimlik)
                        HeaderKimlikIstek.HeaderEkle(request);

                    response = _client.SendAsync(request, cts.Token).Result;

                    if (mobilKimlik && response.StatusCode == HttpStatusCode.NotFound)
                    {
                        HeaderKimlikIstek.GeriDusKaydet(uri_string);
                        // Retries with the same arguments after recording the fallback, as in V2.
                        return V16_GetTabloYapisiTopluV3(servis_adresi, FirmaID, MikroDBName, KullaniciAdi, EncryptedSifre, V16_guncellenecektablolar, Timeout);
                    }

                    if (response.IsSuccessStatusCode)
                    {
                        using (var stream = response.Content.ReadAsStreamAsync().Result)
                        {
                            using (BinaryReader reader = new BinaryReader(stream))
                            {
                                if (reader.ReadBoolean())
                                {
                                    foreach (var tablo in V16_guncellenecektablolar)
                                    {
                                        function_return.ReturnList.Add(reader.ReadString());
                                    }
                                }
                                else
                                {
                                    function_return.HasError = true;
                                    function_return.ErrorMessage = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }

            return function_return;
        }


        public RestReturnString GetStringResponse(string uri_string, TimeSpan timeout)
        {
            RestReturnString function_return = new RestReturnString();

            // Cevir may rewrite uri_string and returns the alternative address in kimliktekiUri.
            bool mobilKimlik = HeaderKimlikIstek.Cevir(ref uri_string, out string kimliktekiUri);
            Uri serverURI = new Uri(MusteriUcUrlMobil.PinliUrl(uri_string));

            try
            {
                var cts = new CancellationTokenSource();
                cts.CancelAfter(timeout);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, serverURI);
                using (request)
                {
                    if (mobilKimlik)
                        HeaderKimlikIstek.HeaderEkle(request);

                    using (var response = _client.SendAsync(request, cts.Token).Result)
                    {
                        if (mobilKimlik && response.StatusCode == HttpStatusCode.NotFound)
                        {
                            HeaderKimlikIstek.GeriDusKaydet(uri_string);
                            // Unlike the table calls, this retry goes to kimliktekiUri rather than
                            // to the original address.
                            return GetStringResponse(kimliktekiUri, timeout);
                        }

                        // A non-success status returns neither an error nor a value, leaving
                        // Return unset.
                        if (response.IsSuccessStatusCode)
                        {
                            string json_result = response.Content.ReadAsStringAsync().Result;

                            // Unlike GetServisBilgileri, a reply starting with "Hata" is reported
                            // as an error, with the reply text as the message.
                            if (json_result.StartsWith("Hata"))
                            {
                                function_return.HasError = true;
                                function_return.ErrorMessage = json_result;
                            }
                            else
                            {
                                function_return.Return = json_result;
                            }
                        }
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                function_return.HasError = true;
                function_return.ErrorMessage = ex.Message;
            }

            return function_return;
        }



        /// <summary>
        /// Reads until Read returns 0, which means end of stream. Take(numRead) keeps partial
        /// chunks, so 70 bytes arrive as 32, 32 and 6.
        /// </summary>
        public byte[] UseStreamDotReadMethod(Stream stream)
        {
            List<byte> byteList = new List<byte>();

            byte[] buffer = new byte[32];  // read in chunks of 32 bytes
            int numRead;
            while ((numRead = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                byteList.AddRange(buffer.Take(numRead));
            }

            return byteList.ToArray();
        }

    }
}
