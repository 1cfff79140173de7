/*
 * Handles a price-label print request from start to finish. It checks the caller with ApiKimlik
 * and reads a size-capped JSON body into a FiyatEtiketiYazdirmaIstegi. It rejects a body it cannot
 * read or a copy count that is not positive. It then loads the mobile user's stored parameters and
 * lets FiyatEtiketiKurali prepare the job. When the job is ready, the copies go to a network
 * printer through AgYaziciGonderimi. Apart from failed authentication and an aborted client, every
 * path ends by writing exactly one FiyatEtiketiYazdirmaCevabi as JSON through CevapYaz.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Yazdirma;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Fiyat etiketi yazdırma ucu: JSON istek gövdesini okur, mobil kullanıcının parametrelerine
    /// göre basımı hazırlar (<see cref="ZendeFen.Mikro.Yazdirma.FiyatEtiketiKurali"/>) ve
    /// istenen sayıda kopyayı ağ yazıcısına gönderir; sonuç JSON olarak döner.
    /// </summary>
    public static class ApiFiyatEtiketiYazdirmaHandler
    {
        /// <summary>
        /// One shared options instance is used for every request; case-insensitive matching binds
        /// "adet" and "Adet" to the same property.
        /// </summary>
        private static readonly JsonSerializerOptions _okumaAyari = new()
        {
            PropertyNameCaseInsensitive = true,
        };

        public static async Task FiyatEtiketiYazdir(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // A null identity ends the request here; this handler writes nothing more for it.
            if (kimlik == null) return;

            // Null covers several cases: a body over the size cap, an empty body, a read or parse
            // failure, or a JSON literal null.
            var istek = await IstekOkuAsync(ctx);
            if (istek == null)
            {
                await CevapYaz(ctx, Hata("istek_gecersiz", "İstek gövdesi okunamadı."));
                return;
            }
            // Metin is normalized so that the Length in the trace below and everything downstream
            // never see null.
            istek.Metin ??= "";

            // The count is checked before any database work. For example, Adet = 0 or -3 gets
            // istek_gecersiz with the count in the detail.
            if (istek.Adet <= 0)
            {
                await CevapYaz(ctx, Hata("istek_gecersiz", "Kopya sayısı geçersiz: " + istek.Adet));
                return;
            }

            // The trace string records the text length, not the label text itself, and is reused
            // in both error logs.
            var iz = "kullanici=" + kimlik.KullaniciAdi + " adet=" + istek.Adet
                + " metin=" + istek.Metin.Length;

            FiyatEtiketiYazdirmaCevabi cevap;
            try
            {
                // Default mobile-user parameters are created first, then overwritten with the
                // values stored under "akilli" for this user.
                var parametreler = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
                ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, parametreler,
                    "akilli", kimlik.KullaniciAdi, "", "");

                var hazirlik = FiyatEtiketiKurali.BasimHazirla(parametreler, istek);
                // The prepared reply becomes the answer even when Hazir is false, so a job that
                // cannot be prepared returns that reply without printing.
                cevap = hazirlik.Cevap;

                if (hazirlik.Hazir)
                {
                    // The stopwatch starts just before the copy run; the clock delegate below
                    // reports the milliseconds elapsed since then.
                    var sure = Stopwatch.StartNew();
                    // The copy loop receives the count, the wait between copies, a per-copy send
                    // delegate that takes a token, the clock, the request-abort token and 30000.
                    // It returns the number of copies printed and any failure as a value instead
                    // of throwing.
                    var (basilan, hata) = await FiyatEtiketiKurali.KopyalariBasAsync(
                        istek.Adet,
                        hazirlik.BeklemeMs,
                        t => AgYaziciGonderimi.GonderAsync(hazirlik.Ip, hazirlik.Port,
                            hazirlik.Is, t),
                        () => sure.ElapsedMilliseconds,
                        ctx.RequestAborted,
                        30000);

                    // Basilan is set even when a copy fails, so a run that stops after 2 of 5
                    // copies reports 2.
                    cevap.Basilan = basilan;
                    if (hata != null)
                    {
                        LogHelper.LogError(
                            "[api/FiyatEtiketiYazdir] " + iz
                            + " yazici=" + hazirlik.Ip + ":" + hazirlik.Port
                            + " basilan=" + basilan + " : " + hata.Message);
                        cevap.Basarili = false;
                        cevap.Hata = "yazdirma_hatasi";
                        cevap.Ayrinti = hata.Message;
                    }
                }
            }
            catch (OperationCanceledException) when (ctx.RequestAborted.IsCancellationRequested)
            {
                return;   // istemci zaten gitmiş — cevap/log yok
            }
            catch (Exception ex)
            {
                // A new trace id prefixes the full exception in the log, while the client only
                // gets the user text tied to that id.
                var iz2 = ZendeFen.Mikro.Utility.HataIzi.Yeni();
                LogHelper.LogError(ZendeFen.Mikro.Utility.HataIzi.GunlukOneki(iz2) + "[api/FiyatEtiketiYazdir] "
                    + iz + " : " + ex);
                cevap = Hata("yazdirma_hatasi", ZendeFen.Mikro.Utility.HataIzi.KullaniciMetni(iz2));
            }

            await CevapYaz(ctx, cevap);
        }

        /// <summary>
        /// The request body is read in 8 KB chunks into memory. The declared Content-Length is
        /// checked first and the running total is checked again while reading, because the header
        /// may be missing or wrong. Any exception is logged and turned into null.
        /// </summary>
        private static async Task<FiyatEtiketiYazdirmaIstegi> IstekOkuAsync(HttpContext ctx)
        {
            try
            {
                const long sinir = 2L * 1024 * 1024;   // 2 MB üstü gövde kabul edilmez
                if (ctx.Request.ContentLength.HasValue && ctx.Request.ContentLength.Value > sinir)
                    return null;

                using (var tampon = new MemoryStream())
                {
                    var parca = new byte[8192];
                    int okunan;
                    while ((okunan = await ctx.Request.Body
                               .ReadAsync(parca, ctx.RequestAborted)) > 0)
                    {
                        // The cap is enforced before writing, so a chunk that would push the
                        // buffer past 2 MB rejects the whole body.
                        if (tampon.Length + okunan > sinir) return null;
                        tampon.Write(parca, 0, okunan);
                    }
                    // An empty body returns null directly instead of being handed to the
                    // deserializer.
                    if (tampon.Length == 0) return null;
                    return JsonSerializer.Deserialize<FiyatEtiketiYazdirmaIstegi>(
                        tampon.ToArray(), _okumaAyari);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/FiyatEtiketiYazdir] istek okunamadi: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A null detail becomes an empty string, so Ayrinti is never null in an error reply.
        /// </summary>
        private static FiyatEtiketiYazdirmaCevabi Hata(string kod, string ayrinti)
        {
            return new FiyatEtiketiYazdirmaCevabi
            {
                Basarili = false,
                Hata = kod,
                Ayrinti = ayrinti ?? "",
            };
        }

        private static Task CevapYaz(HttpContext ctx, FiyatEtiketiYazdirmaCevabi cevap)
        {
            var govde = JsonSerializer.Serialize(cevap);
            return ResponseHelper.WriteTextMessage(ctx, govde);
        }
    }
}
