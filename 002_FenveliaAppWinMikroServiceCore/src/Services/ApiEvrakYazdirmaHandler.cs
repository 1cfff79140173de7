/*
 * Prints a document on a network printer in response to a JSON POST body. The body is read under a
 * byte limit and deserialized, and its document type and sequence number are checked.
 * EvrakYazdirmaHazirlayici then prepares the print job, and AgYaziciGonderimi sends it to the
 * returned IP and port. Every outcome, success or failure, is written once as an
 * EvrakYazdirmaCevabi. A client abort is the one exception: it ends the handler without a reply.
 * Failures are reported through Basarili, Hata and Ayrinti rather than through an HTTP status
 * code.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Yazdirma;
using Microsoft.AspNetCore.Http;
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// <c>/api/EvrakYazdir</c> — evrağı hazırlayıp doğrudan ağ yazıcısına gönderir.
    /// <para>
    /// İstek gövdesi JSON olarak okunur; sonuç <c>EvrakYazdirmaCevabi</c> olarak
    /// yazılır, başarı ya da hata <c>Basarili</c> alanında belirtilir.
    /// </para>
    /// </summary>
    public static class ApiEvrakYazdirmaHandler
    {
        /// <summary>İstek gövdesi üst sınırı (bayt).</summary>
        internal const int AzamiGovdeBayt = 65536;

        /// <summary><c>EvrakYazdir</c> → <c>EvrakYazdirmaCevabi</c> (JSON).</summary>
        public static async Task EvrakYazdir(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            // A null result covers an empty or oversized body, invalid JSON and read errors alike.
            var istek = await IstekOkuAsync(ctx);
            if (istek == null)
            {
                await CevapYaz(ctx, Hata("istek_gecersiz", "İstek gövdesi okunamadı."));
                return;
            }

            // Null text fields become empty strings, so the trace text and the preparation step
            // never see null.
            istek.EvrakTipi ??= ""; istek.EvrakSeri ??= "";
            istek.SiparisCinsi ??= ""; istek.SablonAdi ??= "";
            // Enum.TryParse also accepts numeric strings, so "999" would parse to an undefined
            // value; IsDefined rejects it. Names must match case exactly, and EvrakSira must be at
            // least 1.
            if (!Enum.TryParse<enum_GenelEvrakTipleri>(istek.EvrakTipi, false, out var evrakTipi)
                || !Enum.IsDefined(evrakTipi)
                || istek.EvrakSira <= 0)
            {
                await CevapYaz(ctx, Hata("istek_gecersiz",
                    "Evrak tipi ya da sırası geçersiz: " + istek.EvrakTipi + " / " + istek.EvrakSira));
                return;
            }

            // This trace text prefixes every log line for this request, for example "kullanici=U
            // evrak=T S-5".
            var iz = "kullanici=" + kimlik.KullaniciAdi + " evrak="
                   + evrakTipi + " " + istek.EvrakSeri + "-" + istek.EvrakSira;
            EvrakYazdirmaCevabi cevap;
            try
            {
                // The abort token is passed on so preparation stops when the client disconnects.
                // Messages from the preparer are logged with the same trace prefix.
                var hazirlik = await EvrakYazdirmaHazirlayici.HazirlaAsync(
                    kimlik.Baglanti, kimlik.MikroDbName,
                    kimlik.KullaniciAdi, istek, evrakTipi,
                    ctx.RequestAborted,
                    null,
                    m => LogHelper.LogError("[api/EvrakYazdir] " + iz + " : " + m));

                // The preparation's own answer is kept as the reply; the send is attempted only
                // when Hazir is true, and its failure overwrites the reply.
                cevap = hazirlik.Cevap;
                if (hazirlik.Hazir)
                {
                    try
                    {
                        await AgYaziciGonderimi.GonderAsync(
                            hazirlik.Ip, hazirlik.Port, hazirlik.Is,
                            ctx.RequestAborted);
                    }
                    catch (Exception ex) when (ex is not OperationCanceledException
                                               || !ctx.RequestAborted.IsCancellationRequested)
                    {
                        // The filter lets a cancellation caused by the client's abort escape to
                        // the outer catch, which returns without writing. Any other send failure
                        // is logged with the printer address and reported as yazdirma_hatasi with
                        // the exception message.
                        LogHelper.LogError("[api/EvrakYazdir] " + iz
                            + " yazici=" + hazirlik.Ip + ":" + hazirlik.Port + " : " + ex.Message);
                        cevap = Hata("yazdirma_hatasi", ex.Message);
                    }
                }
            }
            catch (OperationCanceledException) when (ctx.RequestAborted.IsCancellationRequested)
            {
                return; // İstek iptal edildi; yanıt yazılmaz.
            }
            catch (Exception ex)
            {
                // Unexpected failures get a new trace id. The full exception goes to the log under
                // that id, and the client sees only the user text tied to the same id.
                var hataIzi = HataIzi.Yeni();
                LogHelper.LogError(HataIzi.GunlukOneki(hataIzi) + "[api/EvrakYazdir] " + iz + " : " + ex);
                cevap = Hata("yazdirma_hatasi", HataIzi.KullaniciMetni(hataIzi));
            }

            // This is the single write point for the outcomes of the try block.
            await CevapYaz(ctx, cevap);
        }

        // Gövde parça parça okunur; AzamiGovdeBayt aşılırsa ya da gövde boşsa null döner.
        private static async Task<EvrakYazdirmaIstegi> IstekOkuAsync(HttpContext ctx)
        {
            try
            {
                // Only a declared length is checked here; a body sent without Content-Length is
                // bounded by the loop below.
                if (ctx.Request.ContentLength > AzamiGovdeBayt) return null;

                using var tampon = new MemoryStream();
                var parca = new byte[8192];
                int okunan;
                while ((okunan = await ctx.Request.Body.ReadAsync(parca, ctx.RequestAborted)) > 0)
                {
                    // The check runs before each write, so the buffer never exceeds the limit:
                    // 61440 buffered plus a chunk of 8192 gives 69632, which is over 65536 and
                    // yields null.
                    if (tampon.Length + okunan > AzamiGovdeBayt) return null;
                    tampon.Write(parca, 0, okunan);
                }

                // An empty body returns null here instead of making Deserialize throw.
                if (tampon.Length == 0) return null;
                // A JSON literal null also deserializes to null, which the caller treats as an
                // invalid request.
                return JsonSerializer.Deserialize<EvrakYazdirmaIstegi>(tampon.ToArray(), _okumaAyari);
            }
            catch (Exception ex)
            {
                // Invalid JSON, read errors and cancellation all end here, so the caller reports
                // istek_gecersiz for each of them.
                LogHelper.LogError("[api/EvrakYazdir] istek okunamadi: " + ex.Message);
                return null;
            }
        }

        /// <summary>Gövde okumada alan adları büyük/küçük harfe duyarsız eşlenir.</summary>
        private static readonly JsonSerializerOptions _okumaAyari = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
        };

        /// <summary>
        /// Builds a failed reply; a null detail becomes an empty string so that Ayrinti is never
        /// null.
        /// </summary>
        private static EvrakYazdirmaCevabi Hata(string kod, string ayrinti) => new EvrakYazdirmaCevabi
        {
            Basarili = false,
            Hata = kod,
            Ayrinti = ayrinti ?? ""
        };

        /// <summary>
        /// Unlike the other handlers' success path, no content type is set before the reply is
        /// written.
        /// </summary>
        private static Task CevapYaz(HttpContext ctx, EvrakYazdirmaCevabi cevap)
            => ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cevap));
    }
}
