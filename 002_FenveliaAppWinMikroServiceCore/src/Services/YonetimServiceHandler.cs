/*
 * Serves the management endpoints that let a remote panel read and change rows of the
 * _FENVELIA_PARAMETRELER table in a resolved database, and manage files under the service's data
 * folder. Each public handler follows the same path: it takes its inputs from route values and
 * headers or from a JSON body, checks the signature through YonetimImza, and checks names and
 * values against the whitelist or group catalog. Only then does it load connection settings,
 * resolve or compare the database name, and touch SQL or disk. The class keeps no state between
 * calls, and each handler opens and closes its own connection. Every outcome is written back as
 * JSON by Yanit, with basari and, on failure, a mesaj code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Every handler writes its reply through Yanit, and every rejection is followed at once by
    /// return, so each path sends a single reply. Helpers such as DbCoz and DosyaYolCoz write their
    /// own error reply and return null, leaving the caller only to return.
    /// </summary>
    public static class YonetimServiceHandler
    {
        // /api/v1/firma/{firmaid}/yonetim/param-oku/{mikrodbname}/{kullanici} — GET.
        // web yonetim panelinin kullanici secildigi anda dolu parametre alanlarini
        // cihazdaki mevcut degerleriyle formu doldurmasi icin okur.
        public static async Task ParamOku(HttpContext ctx)
        {
            // Each route value is cast to string, and a missing segment becomes "". The signature
            // check below therefore runs over "" instead of failing on null.
            string firmaid = (string)ctx.Request.RouteValues["firmaid"] ?? "";
            // Rota segmenti dogrudan db adidir.
            string mikrodbname = (string)ctx.Request.RouteValues["mikrodbname"] ?? "";
            string kullanici = (string)ctx.Request.RouteValues["kullanici"] ?? "";

            // Rota parametreleriyle imzayi dogrula.
            string zaman = ctx.Request.Headers["X-Yonetim-Zaman"];
            string imza = ctx.Request.Headers["X-Yonetim-Imza"];
            // Verification binds firma, user and the action name "param-oku", so a signature made
            // for param-yaz or for another user does not pass. The current UTC time and the value
            // 5 are passed to Dogrula unchanged.
            if (!YonetimImza.Dogrula(firmaid, kullanici, "param-oku", zaman, imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/param-oku imza reddi: firma=" + firmaid + " kullanici=" + kullanici);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            // Connection settings are loaded only after the signature passes, so an unsigned
            // request never reaches the configuration. A throw here is logged in full and answered
            // with BAGLANTI_YOK.
            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
                await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" });
                return;
            }

            // Demo/web senaryosu: mikrodbname segmentinde "_auto"
            // gonderilirse lisansDB kullanilir; lisans yoksa hata. Istek db adi verilmisse karsilastirma yapilir
            // (farkliysa VERITABANI_UYUSMAZ). Boylece ayni endpoint hem mobil hem web icin calisir.
            if (mikrodbname == "_auto")
            {
                // "_auto" is replaced by the licensed name itself, so every call after this point
                // uses the resolved name.
                mikrodbname = ConfigHelper.GetMikroDbName(firmaid);
                if (string.IsNullOrWhiteSpace(mikrodbname))
                {
                    await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_COZULEMEDI" });
                    return;
                }
            }
            else if (!MikroDbNameUyumlu(firmaid, mikrodbname))
            {
                await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_UYUSMAZ" });
                return;
            }

            try
            {
                // KullaniciTanimliMi runs inside the try, so a database error there also ends as
                // OKUNAMADI. Its result is only reported as kullaniciTanimli and does not stop the
                // read, so a user without a stored record still gets a filled form.
                bool kullanici_tanimli = KullaniciTanimliMi(baglantibilgileri, mikrodbname, kullanici);
                // The MobilKullanici template is passed to ParametreOku for program "akilli", with
                // the user name as key and empty group values. Whatever the template holds
                // afterwards is what the form shows.
                Parametreler parametreler = ParametrelerDefault.MobilKullanici(kullanici);
                ParametreData.ParametreOku(baglantibilgileri, mikrodbname, parametreler, "akilli", kullanici, "", "");

                // YALNIZ whitelist'teki alanlar.
                var liste = YonetimYazilabilirParametreler.Liste().Select(p =>
                {
                    // A whitelisted name missing from the template yields "" here rather than an
                    // error. The write path rejects the same case as GECERSIZ_PARAMETRE.
                    var degisken = parametreler._GetParametre(p.Ad);
                    // Each entry carries the whitelist's display name, group and type as text next
                    // to the current value, so the panel can build the form without its own
                    // catalog. Entries keep the order of YonetimYazilabilirParametreler.Liste().
                    return new
                    {
                        ad = p.Ad,
                        gorunenAd = p.GorunenAd,
                        grup = p.Grup,
                        tip = p.Tip.ToString(),
                        deger = (degisken == null) ? "" : (degisken._GetString ?? "")
                    };
                }).ToList();

                // Besides this success reply, the panel can see IMZA_GECERSIZ, BAGLANTI_YOK,
                // VERITABANI_COZULEMEDI, VERITABANI_UYUSMAZ or OKUNAMADI from this endpoint.
                await Yanit(ctx, new { basari = true, kullaniciTanimli = kullanici_tanimli, parametreler = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/param-oku hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // /api/v1/firma/{firmaid}/yonetim/param-yaz — POST.
        // whitelist disi ad veya deger ilk bozuk oldugunda REDDEDILIR.
        public static async Task ParamYaz(HttpContext ctx)
        {
            YonetimParamYazRequest istek;
            try
            {
                // ReadFromJsonAsync throws on malformed JSON or on a non-JSON content type. Both
                // end as GOVDE_GECERSIZ, and only the exception message is logged.
                istek = await ctx.Request.ReadFromJsonAsync<YonetimParamYazRequest>();
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/param-yaz gövde okunamadı: " + ex.Message);
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            // A body of literal null deserializes to null, and a present body may still lack
            // fields. An empty Degerler map is also rejected, so an accepted write always names at
            // least one field.
            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.MikroDbName) || string.IsNullOrWhiteSpace(istek.Kullanici) || istek.Degerler == null || istek.Degerler.Count == 0)
            {
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            // Here the action is "param-yaz", and Zaman and Imza come from the body. The check
            // runs before the whitelist, so an unsigned request gets IMZA_GECERSIZ whether or not
            // its names are whitelisted.
            if (!YonetimImza.Dogrula(istek.FirmaId, istek.Kullanici, "param-yaz", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/param-yaz imza reddi: firma=" + istek.FirmaId + " kullanici=" + istek.Kullanici);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            // Whitelist denetimi — template'e gitmeden once.
            foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
            {
                // The first bad entry, in the map's enumeration order, stops the whole request, so
                // nothing is written when any one name or value is bad. The rejected name is
                // echoed back in ad.
                YonetimYazilabilirParametre alan;
                if (!YonetimYazilabilirParametreler.TryGet(giris.Key, out alan))
                {
                    LogHelper.LogError("yonetim/param-yaz whitelist dışı ad reddi: firma=" + istek.FirmaId + " kullanici=" + istek.Kullanici + " ad=" + giris.Key);
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                    return;
                }
                // Deger de ilk bozuk oldugunda REDDEDILIR.
                if (!YonetimYazilabilirParametreler.DegerGecerli(alan, giris.Value))
                {
                    // DegerGecerli judges the text against the whitelist entry found above. Unlike
                    // the name rejection, a rejected value is not logged.
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_DEGER", ad = giris.Key });
                    return;
                }
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
                await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" });
                return;
            }

            // Demo/web senaryosu: mikrodbname "_auto" ise lisansDB getirilir; degilse karsilastirma yapilir.
            if (istek.MikroDbName == "_auto")
            {
                // The resolved licensed name overwrites istek.MikroDbName, so the user check, the
                // read, the write and the readback below all use it.
                istek.MikroDbName = ConfigHelper.GetMikroDbName(istek.FirmaId);
                if (string.IsNullOrWhiteSpace(istek.MikroDbName))
                {
                    await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_COZULEMEDI" });
                    return;
                }
            }
            else if (!MikroDbNameUyumlu(istek.FirmaId, istek.MikroDbName))
            {
                await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_UYUSMAZ" });
                return;
            }

            try
            {
                // Yazma tablosunda var olan kullanici disina blok ACILMAZ: once mevcudiyet denetimi.
                if (!KullaniciTanimliMi(baglantibilgileri, istek.MikroDbName, istek.Kullanici))
                {
                    // No template is built for a user without the Sifre row that
                    // KullaniciTanimliMi looks for, so a mistyped user name ends here with
                    // KULLANICI_YOK and nothing is written.
                    await Yanit(ctx, new { basari = false, mesaj = "KULLANICI_YOK" });
                    return;
                }

                // The stored set is loaded before any change is applied. That order is what lets
                // the snapshot below record stored values, and it lets ParametreYaz receive the
                // fields the request did not mention with their current values.
                Parametreler parametreler = ParametrelerDefault.MobilKullanici(istek.Kullanici);
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, parametreler, "akilli", istek.Kullanici, "", "");

                var gonderilen_adlar = istek.Degerler.Keys.ToList();
                // once is taken after the read and before any _SetString, so it holds the stored
                // values of the sent names only. It is returned together with sonra so the panel
                // can show before and after.
                var once = SeciliFotograf(parametreler, gonderilen_adlar);

                // Yalniz istekteki alanlar. Degistirilmemis alanlar mevcut degeri korur.
                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    // A null here means the template lacks a whitelisted name. Earlier fields may
                    // already be set in memory, but returning before ParametreYaz keeps them out
                    // of the database.
                    Parametre parametre = parametreler._GetParametre(giris.Key);
                    if (parametre == null)
                    {
                        // Ikinci savunma hatti: whitelist sapmis olsa bile
                        // template'te yoksa net reddedilir.
                        LogHelper.LogError("yonetim/param-yaz template'te yok: ad=" + giris.Key);
                        await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                        return;
                    }
                    // Values are assigned as text through _SetString. Whether the stored text
                    // equals the sent text is only known after the readback below.
                    parametre._SetString = giris.Value;
                }

                // ParametreYaz gets the whole template, not only the changed fields. A false
                // return is logged and answered with YAZILAMADI, and no readback is done.
                bool yazildi = ParametreData.ParametreYaz(baglantibilgileri, istek.MikroDbName, parametreler);
                if (!yazildi)
                {
                    LogHelper.LogError("yonetim/param-yaz ParametreYaz false döndü: firma=" + istek.FirmaId + " kullanici=" + istek.Kullanici);
                    await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
                    return;
                }

                // OK donmeden once yaziyi geri oku.
                Parametreler okundugu = ParametrelerDefault.MobilKullanici(istek.Kullanici);
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, okundugu, "akilli", istek.Kullanici, "", "");
                var sonra = SeciliFotograf(okundugu, gonderilen_adlar);
                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    string okunan;
                    // Each sent value must equal the read-back text under an ordinal,
                    // case-sensitive comparison. For example, sending "true" when the stored text
                    // reads back as "True" ends the request with YAZMA_DOGRULANAMADI.
                    if (!string.Equals(sonra.TryGetValue(giris.Key, out okunan) ? okunan : null, giris.Value, StringComparison.Ordinal))
                    {
                        LogHelper.LogError("yonetim/param-yaz yazma doğrulanamadı: firma=" + istek.FirmaId + " kullanici=" + istek.Kullanici + " ad=" + giris.Key);
                        // On a mismatch the write has already happened and is not undone. The
                        // reply carries once and sonra so the panel can see what is now stored.
                        await Yanit(ctx, new { basari = false, mesaj = "YAZMA_DOGRULANAMADI", once = once, sonra = sonra });
                        return;
                    }
                }

                // The success line records firm, user and every sent name, which gives a log trail
                // of each accepted change.
                LogHelper.LogError("yonetim/param-yaz OK: firma=" + istek.FirmaId + " kullanici=" + istek.Kullanici + " alanlar=" + String.Join(",", gonderilen_adlar));
                await Yanit(ctx, new { basari = true, once = once, sonra = sonra });
            }
            catch (Exception ex)
            {
                // Any exception after the connection settings, including one from
                // KullaniciTanimliMi or from the readback, is answered with YAZILAMADI. A throw
                // during the readback therefore reports failure even though ParametreYaz had
                // already returned true.
                LogHelper.LogError("yonetim/param-yaz hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
            }
        }

        // Istenen alanlarin mevcut degerleri.
        private static System.Collections.Generic.Dictionary<string, string> SeciliFotograf(Parametreler parametreler, System.Collections.Generic.IEnumerable<string> adlar)
        {
            // Ordinal keys match the ordinal comparison used in the readback check, so names that
            // differ only in case stay separate entries.
            var foto = new System.Collections.Generic.Dictionary<string, string>(StringComparer.Ordinal);
            foreach (string ad in adlar)
            {
                var p = parametreler._GetParametre(ad);
                // A name absent from the template and a null value both map to "", so the snapshot
                // never holds null. For example, names ["A","B"], where only A exists with "5",
                // give {A:"5", B:""}.
                foto[ad] = (p == null) ? "" : (p._GetString ?? "");
            }
            return foto;
        }

        private static async Task Yanit(HttpContext ctx, object yanit)
        {
            // System.Text.Json with default options keeps property names exactly as written in the
            // anonymous objects. Clients therefore see basari and mesaj, and mixed-case names such
            // as TabloKodlari and AltKodlar, as they stand.
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(yanit));
        }

        // Demo/web senaryosu ve endpoint tutarlılığı: mikrodbname segmenti varsa firma lisansındaki
        // ile karşılaştırılır. Lisans db adı tanımsızsa (geçiş dönemi) atlanır.
        private static bool MikroDbNameUyumlu(string firmaid, string mikrodbname)
        {
            // When the firm has no licensed name, any requested name is accepted. Otherwise case
            // is ignored, so a licensed "DB_A" matches a requested "db_a" but not "DB_B".
            string lisans = ConfigHelper.GetMikroDbName(firmaid);
            if (string.IsNullOrWhiteSpace(lisans)) return true;
            return string.Equals(lisans, mikrodbname, StringComparison.OrdinalIgnoreCase);
        }

        // Parametre tablosunda kullanici tanimli mi? (akilli programinda Sifre kaydi aranir.)
        private static bool KullaniciTanimliMi(SqlBaglantiBilgileri baglantibilgileri, string mikrodbname, string kullanici)
        {
            // The finally closes the connection whether the query succeeds or throws. An exception
            // still propagates to the calling handler's catch.
            SqlDB Db = new SqlDB();
            try
            {
                Db.ConnectionOpen(baglantibilgileri, mikrodbname);
                using (SqlCommand cmd = Db.Connection.CreateCommand())
                {
                    // A user counts as defined only if a row named Sifre exists for program
                    // "akilli". Other stored fields without that row still give false.
                    cmd.CommandText = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER " +
                                      "WHERE ParametreProgram='akilli' AND ParametreUser=@ParametreUser AND ParametreAdi='Sifre'";
                    cmd.Parameters.AddWithValue("@ParametreUser", kullanici);
                    // COUNT(*) comes back as an object, is turned to text and parsed, and any
                    // count above zero gives true.
                    return int.Parse(cmd.ExecuteScalar().ToString()) != 0;
                }
            }
            finally
            {
                Db.ConnectionClose();
            }
        }

        // =============================================================
        // GRUP TABANLI GENEL YONETIM
        // =============================================================

        // GET grup-param-oku/{firmaid}/{mikrodbname}/{program}/{kod} — kod secimine gore grup parametre formunu doldurur.
        // Alanlar ve okuma fabrikasi whitelist'ten/sabit katalogdan gelir.

        public static async Task GrupParamOku(HttpContext ctx)
        {
            // kod is kept as sent for the signature and for the echoed reply, even for a group
            // that ignores it when reading.
            string firmaid = (string)ctx.Request.RouteValues["firmaid"] ?? "";
            string mikrodbname0 = (string)ctx.Request.RouteValues["mikrodbname"] ?? "";
            string program = (string)ctx.Request.RouteValues["program"] ?? "";
            string kod = (string)ctx.Request.RouteValues["kod"] ?? "";

            string zaman = ctx.Request.Headers["X-Yonetim-Zaman"];
            string imza = ctx.Request.Headers["X-Yonetim-Imza"];
            // DogrulaGrup binds firma, program, kod and the action name, so a signature made for
            // one kod does not pass for another.
            if (!YonetimImza.DogrulaGrup(firmaid, program, kod, "grup-param-oku", zaman, imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-param-oku imza reddi: firma=" + firmaid + " program=" + program + " kod=" + kod);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimGrup grup;
            // program selects the catalog entry. A program missing from YonetimYazilabilirGruplar
            // is rejected before any configuration or database work.
            if (!YonetimYazilabilirGruplar.TryGet(program, out grup))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            // A null return means DbCoz has already written VERITABANI_COZULEMEDI or
            // VERITABANI_UYUSMAZ.
            string mikrodbname = await DbCoz(ctx, firmaid, mikrodbname0);
            if (mikrodbname == null) return;

            try
            {
                // Anahtarsiz grupta kod yok sayilir.
                string altkod = grup.Sekil == YonetimGrupSekli.AnahtarsizTekKayit ? "" : kod;
                // grup.Fabrika builds the template for the chosen key. ParametreOku then gets
                // program, the key in the position that carries the user name in ParamOku,
                // grup.AnaGrubu as main group, and an empty sub-group.
                Parametreler parametreler = grup.Fabrika(altkod);
                ParametreData.ParametreOku(baglantibilgileri, mikrodbname, parametreler, program, altkod, grup.AnaGrubu, "");

                // Fields come from grup.Alanlar rather than the global whitelist, so each group
                // exposes only its own fields. A name missing from the template shows as "".
                var liste = grup.Alanlar.Select(p =>
                {
                    var degisken = parametreler._GetParametre(p.Ad);
                    return new
                    {
                        ad = p.Ad,
                        gorunenAd = p.GorunenAd,
                        grup = p.Grup,
                        tip = p.Tip.ToString(),
                        deger = (degisken == null) ? "" : (degisken._GetString ?? "")
                    };
                }).ToList();

                // kod echoes the route value even for a keyless group, where the read itself used
                // "".
                await Yanit(ctx, new { basari = true, program = program, kod = kod, parametreler = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-param-oku hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // POST grup-param-yaz/{firmaid} — grup formunu yazar; yazma sonrasi geri okuma dogrulamasi.

        public static async Task GrupParamYaz(HttpContext ctx)
        {
            YonetimGrupParamYazRequest istek;
            // The body and signature flow is the same as in ParamYaz, but keyed by program and kod
            // instead of a user, and there is no check that the record already exists.
            try { istek = await ctx.Request.ReadFromJsonAsync<YonetimGrupParamYazRequest>(); }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-param-yaz gövde okunamadı: " + ex.Message);
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.MikroDbName) || string.IsNullOrWhiteSpace(istek.Program) || istek.Degerler == null || istek.Degerler.Count == 0)
            {
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            // A missing Kod becomes "" before verification, so in that case the signer must have
            // signed the empty string.
            string grupKod = istek.Kod ?? "";
            if (!YonetimImza.DogrulaGrup(istek.FirmaId, istek.Program, grupKod, "grup-param-yaz", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-param-yaz imza reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " kod=" + grupKod);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimGrup grup;
            if (!YonetimYazilabilirGruplar.TryGet(istek.Program, out grup))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }

            // Anahtarli grupta kod zorunlu: bos kod sessizce varsayilan kayda yazardi.
            if (grup.Sekil == YonetimGrupSekli.AnahtarliCokKayit && string.IsNullOrWhiteSpace(grupKod))
            {
                // Only the AnahtarliCokKayit shape requires kod. A keyless group accepts any kod,
                // because it is replaced by "" below.
                await Yanit(ctx, new { basari = false, mesaj = "KOD_GEREKLI" });
                return;
            }

            // Whitelist denetimi — bir deger gecersizse REDDEDILIR.
            foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
            {
                YonetimYazilabilirParametre alan;
                // grup.AlanVar checks the name against this group's own fields and returns the
                // entry that DegerGecerli then uses. A name valid in another group is still
                // GECERSIZ_PARAMETRE here.
                if (!grup.AlanVar(giris.Key, out alan))
                {
                    LogHelper.LogError("yonetim/grup-param-yaz whitelist dışı ad reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " ad=" + giris.Key);
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                    return;
                }
                if (!YonetimYazilabilirParametreler.DegerGecerli(alan, giris.Value))
                {
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_DEGER", ad = giris.Key });
                    return;
                }
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            string mikrodbname = await DbCoz(ctx, istek.FirmaId, istek.MikroDbName);
            if (mikrodbname == null) return;
            // The resolved name is stored back into the request, so the read, the write and the
            // readback all use it.
            istek.MikroDbName = mikrodbname;

            try
            {
                // This is the same key rule as in GrupParamOku: a keyless group always reads and
                // writes the record keyed by "", whatever kod was sent.
                string altkod = grup.Sekil == YonetimGrupSekli.AnahtarsizTekKayit ? "" : grupKod;
                Parametreler parametreler = grup.Fabrika(altkod);
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, parametreler, istek.Program, altkod, grup.AnaGrubu, "");

                var gonderilen_adlar = istek.Degerler.Keys.ToList();
                // The snapshot is taken before any value is set, so once holds the stored values
                // of the sent names.
                var once = SeciliFotograf(parametreler, gonderilen_adlar);

                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    Parametre parametre = parametreler._GetParametre(giris.Key);
                    if (parametre == null)
                    {
                        LogHelper.LogError("yonetim/grup-param-yaz template'te yok: program=" + istek.Program + " ad=" + giris.Key);
                        await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                        return;
                    }
                    parametre._SetString = giris.Value;
                }

                // ParametreYaz receives the template as filled for this program, key and main
                // group. The failure log includes kod so the record can be identified.
                bool yazildi = ParametreData.ParametreYaz(baglantibilgileri, istek.MikroDbName, parametreler);
                if (!yazildi)
                {
                    LogHelper.LogError("yonetim/grup-param-yaz ParametreYaz false: firma=" + istek.FirmaId + " program=" + istek.Program + " kod=" + grupKod);
                    await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
                    return;
                }

                // Geri okuma dogrulamasi — yalniz istekteki alanlar.
                Parametreler okundugu = grup.Fabrika(altkod);
                // A second Fabrika call gives a clean template for the readback. The arguments
                // must match the first read exactly, otherwise the comparison would look at a
                // different record.
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, okundugu, istek.Program, altkod, grup.AnaGrubu, "");
                var sonra = SeciliFotograf(okundugu, gonderilen_adlar);
                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    string okunan;
                    // The first sent name whose stored text differs in ordinal comparison ends the
                    // request with both snapshots. The write itself stays in place.
                    if (!string.Equals(sonra.TryGetValue(giris.Key, out okunan) ? okunan : null, giris.Value, StringComparison.Ordinal))
                    {
                        LogHelper.LogError("yonetim/grup-param-yaz yazma doğrulanamadı: firma=" + istek.FirmaId + " program=" + istek.Program + " kod=" + grupKod + " ad=" + giris.Key);
                        await Yanit(ctx, new { basari = false, mesaj = "YAZMA_DOGRULANAMADI", once = once, sonra = sonra });
                        return;
                    }
                }

                LogHelper.LogError("yonetim/grup-param-yaz OK: firma=" + istek.FirmaId + " program=" + istek.Program + " kod=" + grupKod + " alanlar=" + String.Join(",", gonderilen_adlar));
                await Yanit(ctx, new { basari = true, once = once, sonra = sonra });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-param-yaz hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
            }
        }

        // GET grup-kod-liste/{firmaid}/{mikrodbname}/{program} — anahtarli grubun icindeki kayitli kod + ad listesi.

        public static async Task GrupKodListe(HttpContext ctx)
        {
            string firmaid = (string)ctx.Request.RouteValues["firmaid"] ?? "";
            string mikrodbname0 = (string)ctx.Request.RouteValues["mikrodbname"] ?? "";
            string program = (string)ctx.Request.RouteValues["program"] ?? "";

            string zaman = ctx.Request.Headers["X-Yonetim-Zaman"];
            string imza = ctx.Request.Headers["X-Yonetim-Imza"];
            // The list call signs with kod "", because it names no single record.
            if (!YonetimImza.DogrulaGrup(firmaid, program, "", "grup-kod-liste", zaman, imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-kod-liste imza reddi: firma=" + firmaid + " program=" + program);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimGrup grup;
            if (!YonetimYazilabilirGruplar.TryGet(program, out grup))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }
            // A keyless group answers basari true with an empty TabloKodlari before configuration
            // or database are touched.
            if (grup.Sekil == YonetimGrupSekli.AnahtarsizTekKayit)
            {
                // Anahtarsiz grubun kodu yok; tanimli olup olmadigi grup-param-oku ile okunur.
                await Yanit(ctx, new { basari = true, TabloKodlari = new List<object>() });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            string mikrodbname = await DbCoz(ctx, firmaid, mikrodbname0);
            if (mikrodbname == null) return;

            try
            {
                // grup.IsimAlani names the field whose value becomes each code's display name.
                // GrupKodlariOku falls back to RaporAdi when it is empty.
                var liste = GrupKodlariOku(baglantibilgileri, mikrodbname, program, grup.IsimAlani);
                await Yanit(ctx, new { basari = true, TabloKodlari = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-kod-liste hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // Anahtarli grubun kod+ad listesi: grubun isim alani ad olarak kullanilir.
        private static List<object> GrupKodlariOku(SqlBaglantiBilgileri baglantibilgileri, string mikrodbname, string program, string isimAlani)
        {
            var sonuc = new List<object>();
            SqlDB Db = new SqlDB();
            try
            {
                Db.ConnectionOpen(baglantibilgileri, mikrodbname);
                using (SqlCommand cmd = Db.Connection.CreateCommand())
                {
                    // There is one result row per distinct ParametreUser under the program.
                    // MAX(CASE ...) picks the value stored under the name field, or NULL when a
                    // code has none. For example, rows (K1, RaporAdi, "Satis") and (K1, Tarih,
                    // "x") collapse to kod K1 with isim "Satis".
                    cmd.CommandText = "SELECT ParametreUser AS kod, MAX(CASE WHEN ParametreAdi=@IsimAlani THEN ParametreDegeri END) AS isim " +
                                      "FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram=@Program " +
                                      "GROUP BY ParametreUser ORDER BY ParametreUser";
                    cmd.Parameters.AddWithValue("@Program", program);
                    cmd.Parameters.AddWithValue("@IsimAlani", string.IsNullOrEmpty(isimAlani) ? "RaporAdi" : isimAlani);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // NULL columns become "". Rows whose code is empty are dropped, so a
                            // record keyed by "" never appears in the list.
                            string kod = reader.IsDBNull(0) ? "" : reader.GetString(0);
                            string ad = reader.IsDBNull(1) ? "" : reader.GetString(1);
                            if (!string.IsNullOrEmpty(kod))
                            {
                                sonuc.Add(new { kod = kod, ad = ad });
                            }
                        }
                    }
                }
            }
            finally
            {
                Db.ConnectionClose();
            }
            return sonuc;
        }

        // =============================================================
        // IKILI-MODEL YONETIM ENDPOINT'LERI (alt-tier formlari)
        // Tier sozlugu grup tablosunda aranir, liste/template o tier'in uzerinden calisir.
        // =============================================================

        // GET grup-alt-param-oku/{firmaid}/{mikrodbname}/{program}/{topkod}/{anagrubu}/{altkod} — alt-tier formunu doldurur.

        public static async Task GrupAltParamOku(HttpContext ctx)
        {
            // topkod selects the parent record, anagrubu selects the tier within the group, and
            // altkod selects the record inside a listed tier.
            string firmaid = (string)ctx.Request.RouteValues["firmaid"] ?? "";
            string mikrodbname0 = (string)ctx.Request.RouteValues["mikrodbname"] ?? "";
            string program = (string)ctx.Request.RouteValues["program"] ?? "";
            string topkod = (string)ctx.Request.RouteValues["topkod"] ?? "";
            string anagrubu = (string)ctx.Request.RouteValues["anagrubu"] ?? "";
            string altkod = (string)ctx.Request.RouteValues["altkod"] ?? "";

            string zaman = ctx.Request.Headers["X-Yonetim-Zaman"];
            string imza = ctx.Request.Headers["X-Yonetim-Imza"];
            // DogrulaGrupAlt binds program, topkod, anagrubu and altkod along with the action, so
            // each sub-record needs its own signature.
            if (!YonetimImza.DogrulaGrupAlt(firmaid, program, topkod, anagrubu, altkod, "grup-alt-param-oku", zaman, imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-alt-param-oku imza reddi: firma=" + firmaid + " program=" + program + " topkod=" + topkod + " ana=" + anagrubu + " alt=" + altkod);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimTier tier;
            YonetimGrup grup;
            // GrupTierCoz returns false for an unknown program, for a group not of the
            // IkiliModelliGrup shape, and for an anagrubu with no tier. All three are answered
            // with GECERSIZ_GRUP.
            if (!GrupTierCoz(program, anagrubu, out grup, out tier))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }
            // YALNIZ anahtarli tier'de alt-kod zorunlu (bos alt-kod ile okuma/yazma yasak).
            if (tier.Listeli && string.IsNullOrWhiteSpace(altkod))
            {
                await Yanit(ctx, new { basari = false, mesaj = "ALT_KOD_GEREKLI" });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            string mikrodbname = await DbCoz(ctx, firmaid, mikrodbname0);
            if (mikrodbname == null) return;

            try
            {
                // For a tier that is not listed, the sub-record key is forced to "", so every
                // altkod sent to such a tier reads the same single record.
                string ikinciSevi = tier.Listeli ? altkod : "";
                // tier.Fabrika gets both keys. ParametreOku gets topkod in the position ParamOku
                // uses for the user, tier.AnaGrubu as main group and ikinciSevi as sub-group.
                Parametreler parametreler = tier.Fabrika(topkod, ikinciSevi);
                ParametreData.ParametreOku(baglantibilgileri, mikrodbname, parametreler, program, topkod, tier.AnaGrubu, ikinciSevi);

                var liste = tier.Alanlar.Select(p =>
                {
                    var degisken = parametreler._GetParametre(p.Ad);
                    return new
                    {
                        ad = p.Ad,
                        gorunenAd = p.GorunenAd,
                        grup = p.Grup,
                        tip = p.Tip.ToString(),
                        deger = (degisken == null) ? "" : (degisken._GetString ?? "")
                    };
                }).ToList();

                // altkod in the reply is ikinciSevi, so a tier that is not listed answers "" even
                // when the route carried a code.
                await Yanit(ctx, new { basari = true, program = program, topkod = topkod, anagrubu = anagrubu, altkod = ikinciSevi, parametreler = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-alt-param-oku hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // POST grup-alt-param-yaz/{firmaid} — alt-tier formunu yazar; yazma sonrasi geri okuma dogrulamasi.

        public static async Task GrupAltParamYaz(HttpContext ctx)
        {
            YonetimGrupAltParamYazRequest istek;
            try { istek = await ctx.Request.ReadFromJsonAsync<YonetimGrupAltParamYazRequest>(); }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-alt-param-yaz gövde okunamadı: " + ex.Message);
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            // TopKod and AnaGrubu are required in the body. AltKod may be absent and is signed as
            // "".
            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.MikroDbName) || string.IsNullOrWhiteSpace(istek.Program) || string.IsNullOrWhiteSpace(istek.TopKod) || string.IsNullOrWhiteSpace(istek.AnaGrubu) || istek.Degerler == null || istek.Degerler.Count == 0)
            {
                await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" });
                return;
            }

            string altkod = istek.AltKod ?? "";
            if (!YonetimImza.DogrulaGrupAlt(istek.FirmaId, istek.Program, istek.TopKod, istek.AnaGrubu, altkod, "grup-alt-param-yaz", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-alt-param-yaz imza reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " topkod=" + istek.TopKod + " ana=" + istek.AnaGrubu + " alt=" + altkod);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimTier tier;
            YonetimGrup grup;
            // Tier resolution happens before the alt-code rule and the whitelist, because both of
            // them need the tier.
            if (!GrupTierCoz(istek.Program, istek.AnaGrubu, out grup, out tier))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }
            // YALNIZ anahtarli tier'de alt-kod zorunlu (bos alt-kod ile yazma yasak).
            if (tier.Listeli && string.IsNullOrWhiteSpace(altkod))
            {
                await Yanit(ctx, new { basari = false, mesaj = "ALT_KOD_GEREKLI" });
                return;
            }

            // Whitelist denetimi — bir deger gecersizse tumu REDDEDILIR.
            foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
            {
                YonetimYazilabilirParametre alan;
                // tier.AlanVar limits names to this tier's fields, so a field of a sibling tier or
                // of the parent is rejected.
                if (!tier.AlanVar(giris.Key, out alan))
                {
                    LogHelper.LogError("yonetim/grup-alt-param-yaz whitelist dışı ad reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " tier=" + istek.AnaGrubu + " ad=" + giris.Key);
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                    return;
                }
                if (!YonetimYazilabilirParametreler.DegerGecerli(alan, giris.Value))
                {
                    await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_DEGER", ad = giris.Key });
                    return;
                }
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            string mikrodbname = await DbCoz(ctx, istek.FirmaId, istek.MikroDbName);
            if (mikrodbname == null) return;
            istek.MikroDbName = mikrodbname;

            try
            {
                // The same key forcing as in the read applies, so a write to a tier that is not
                // listed always targets the record keyed by "".
                string ikinciSevi = tier.Listeli ? altkod : "";
                Parametreler parametreler = tier.Fabrika(istek.TopKod, ikinciSevi);
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, parametreler, istek.Program, istek.TopKod, tier.AnaGrubu, ikinciSevi);

                var gonderilen_adlar = istek.Degerler.Keys.ToList();
                // The snapshot is taken before _SetString, so once shows the stored values of the
                // sent names.
                var once = SeciliFotograf(parametreler, gonderilen_adlar);

                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    Parametre parametre = parametreler._GetParametre(giris.Key);
                    if (parametre == null)
                    {
                        LogHelper.LogError("yonetim/grup-alt-param-yaz template'te yok: program=" + istek.Program + " tier=" + istek.AnaGrubu + " ad=" + giris.Key);
                        await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_PARAMETRE", ad = giris.Key });
                        return;
                    }
                    parametre._SetString = giris.Value;
                }

                // The failure log names program, parent key, tier and sub-key, so the affected
                // record can be identified.
                bool yazildi = ParametreData.ParametreYaz(baglantibilgileri, istek.MikroDbName, parametreler);
                if (!yazildi)
                {
                    LogHelper.LogError("yonetim/grup-alt-param-yaz ParametreYaz false: firma=" + istek.FirmaId + " program=" + istek.Program + " topkod=" + istek.TopKod + " ana=" + istek.AnaGrubu + " alt=" + ikinciSevi);
                    await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
                    return;
                }

                // The readback uses the same three keys as the first read; any difference would
                // compare against another record.
                Parametreler okundugu = tier.Fabrika(istek.TopKod, ikinciSevi);
                ParametreData.ParametreOku(baglantibilgileri, istek.MikroDbName, okundugu, istek.Program, istek.TopKod, tier.AnaGrubu, ikinciSevi);
                var sonra = SeciliFotograf(okundugu, gonderilen_adlar);
                foreach (System.Collections.Generic.KeyValuePair<string, string> giris in istek.Degerler)
                {
                    string okunan;
                    // Any ordinal difference between sent and read-back text rejects the request,
                    // with both snapshots in the reply.
                    if (!string.Equals(sonra.TryGetValue(giris.Key, out okunan) ? okunan : null, giris.Value, StringComparison.Ordinal))
                    {
                        LogHelper.LogError("yonetim/grup-alt-param-yaz yazma doğrulanamadı: firma=" + istek.FirmaId + " program=" + istek.Program + " topkod=" + istek.TopKod + " ana=" + istek.AnaGrubu + " alt=" + ikinciSevi + " ad=" + giris.Key);
                        await Yanit(ctx, new { basari = false, mesaj = "YAZMA_DOGRULANAMADI", once = once, sonra = sonra });
                        return;
                    }
                }

                LogHelper.LogError("yonetim/grup-alt-param-yaz OK: firma=" + istek.FirmaId + " program=" + istek.Program + " topkod=" + istek.TopKod + " ana=" + istek.AnaGrubu + " alt=" + ikinciSevi + " alanlar=" + String.Join(",", gonderilen_adlar));
                await Yanit(ctx, new { basari = true, once = once, sonra = sonra });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-alt-param-yaz hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
            }
        }

        // GET grup-alt-kod-liste/{firmaid}/{mikrodbname}/{program}/{topkod}/{anagrubu} — alt-tier tablo icindeki kod+ad listesi.

        public static async Task GrupAltKodListe(HttpContext ctx)
        {
            string firmaid = (string)ctx.Request.RouteValues["firmaid"] ?? "";
            string mikrodbname0 = (string)ctx.Request.RouteValues["mikrodbname"] ?? "";
            string program = (string)ctx.Request.RouteValues["program"] ?? "";
            string topkod = (string)ctx.Request.RouteValues["topkod"] ?? "";
            string anagrubu = (string)ctx.Request.RouteValues["anagrubu"] ?? "";

            string zaman = ctx.Request.Headers["X-Yonetim-Zaman"];
            string imza = ctx.Request.Headers["X-Yonetim-Imza"];
            // AltKod bu liste cagrisi icin anlamsiz; imza "" ile dogrulanir.
            if (!YonetimImza.DogrulaGrupAlt(firmaid, program, topkod, anagrubu, "", "grup-alt-kod-liste", zaman, imza, DateTime.UtcNow, 5))
            {
                LogHelper.LogError("yonetim/grup-alt-kod-liste imza reddi: firma=" + firmaid + " program=" + program + " topkod=" + topkod + " ana=" + anagrubu);
                await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" });
                return;
            }

            YonetimTier tier;
            YonetimGrup grup;
            // The same resolution is used as in the read and write, so the list and the forms
            // agree on which tiers exist.
            if (!GrupTierCoz(program, anagrubu, out grup, out tier))
            {
                await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_GRUP" });
                return;
            }
            if (!tier.Listeli)
            {
                // Anahtarsiz alt-tier'de alt-kod yok; listesi bos doner (istemci dogrudan alt-param-oku cagirir).
                await Yanit(ctx, new { basari = true, AltKodlar = new List<object>() });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }

            string mikrodbname = await DbCoz(ctx, firmaid, mikrodbname0);
            if (mikrodbname == null) return;

            try
            {
                // GrupAltKodlariOku receives tier.AnaGrubu and the tier's AltKodKimlikAlani, which
                // names the field that labels each sub-code. An empty AltKodKimlikAlani falls back
                // to Isim.
                var liste = GrupAltKodlariOku(baglantibilgileri, mikrodbname, program, topkod, tier.AnaGrubu, tier.AltKodKimlikAlani);
                await Yanit(ctx, new { basari = true, AltKodlar = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("yonetim/grup-alt-kod-liste hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // Program + ana grup adiyla ikili-model grubun tier'ini cozer.

        private static bool GrupTierCoz(string program, string anaGrubu, out YonetimGrup grup, out YonetimTier tier)
        {
            // tier is set to null first so the out parameter is assigned on the early return. grup
            // comes from TryGet and can be non-null even when false is returned because of the
            // wrong shape.
            tier = null;
            if (!YonetimYazilabilirGruplar.TryGet(program, out grup)
                || grup.Sekil != YonetimGrupSekli.IkiliModelliGrup)
            {
                return false;
            }
            // A null from TierBul means the group has no tier for anaGrubu.
            tier = grup.TierBul(anaGrubu);
            return tier != null;
        }

        // Alt-tier listesi: top-kod + ana-grup altinda YALNIZ o tier'in alt kodlari.
        private static List<object> GrupAltKodlariOku(SqlBaglantiBilgileri baglantibilgileri, string mikrodbname, string program, string topKod, string anaGrubu, string kimlikAlani)
        {
            var sonuc = new List<object>();
            SqlDB Db = new SqlDB();
            try
            {
                Db.ConnectionOpen(baglantibilgileri, mikrodbname);
                using (SqlCommand cmd = Db.Connection.CreateCommand())
                {
                    // Rows are limited to one parent (ParametreUser equals topKod) and one main
                    // group, then grouped by ParametreAltGrubu, with the identity field's value as
                    // the label. For example, rows under sub-code S1 holding Isim "Depo" and
                    // another field give altkod S1 with ad "Depo".
                    cmd.CommandText = "SELECT ParametreAltGrubu AS altkod, MAX(CASE WHEN ParametreAdi=@KimlikAlani THEN ParametreDegeri END) AS isim " +
                                      "FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram=@Program AND ParametreUser=@TopKod AND ParametreAnaGrubu=@AnaGrubu " +
                                      "GROUP BY ParametreAltGrubu ORDER BY ParametreAltGrubu";
                    cmd.Parameters.AddWithValue("@Program", program);
                    cmd.Parameters.AddWithValue("@TopKod", topKod);
                    cmd.Parameters.AddWithValue("@AnaGrubu", anaGrubu);
                    cmd.Parameters.AddWithValue("@KimlikAlani", string.IsNullOrEmpty(kimlikAlani) ? "Isim" : kimlikAlani);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // NULL becomes "", and a sub-code of "" is dropped, so the record of a
                            // tier that is not listed never shows as a list entry.
                            string kod = reader.IsDBNull(0) ? "" : reader.GetString(0);
                            string ad = reader.IsDBNull(1) ? "" : reader.GetString(1);
                            if (!string.IsNullOrEmpty(kod))
                            {
                                sonuc.Add(new { altkod = kod, ad = ad });
                            }
                        }
                    }
                }
            }
            finally
            {
                Db.ConnectionClose();
            }
            return sonuc;
        }

        // Demo/web senaryosunda mikrodbname "_auto" gelirse lisans dosyasindan coz, yoksa dogrula, uyusmuyorsa VERITABANI_UYUSMAZ.

        private static async Task<string> DbCoz(HttpContext ctx, string firmaid, string mikrodbname)
        {
            // A null return always means a reply has already been written. Otherwise the result is
            // the licensed name for "_auto", or the request's name as sent.
            if (mikrodbname == "_auto")
            {
                string lisans_db = ConfigHelper.GetMikroDbName(firmaid);
                if (string.IsNullOrWhiteSpace(lisans_db))
                {
                    await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_COZULEMEDI" });
                    return null;
                }
                return lisans_db;
            }
            if (!MikroDbNameUyumlu(firmaid, mikrodbname))
            {
                await Yanit(ctx, new { basari = false, mesaj = "VERITABANI_UYUSMAZ" });
                return null;
            }
            return mikrodbname;
        }


        // =============================================================
        // GENEL (grup/alt-grup tablolari DISI) PARAMETRE YONETIMI
        // POST param-genel-select/{firmaid}

        public static async Task ParamGenelSelect(HttpContext ctx)
        {
            YonetimParamGenelSelectRequest istek;
            try { istek = await ctx.Request.ReadFromJsonAsync<YonetimParamGenelSelectRequest>(); }
            catch (Exception ex) { LogHelper.LogError("param-genel-select gövde: " + ex.Message); await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            // Only FirmaId and Program are required. A missing MikroDbName is treated as "_auto"
            // below.
            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.Program))
            { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            // DogrulaGenel binds firma, program and the action name. The filter fields are not
            // part of what is verified.
            if (!YonetimImza.DogrulaGenel(istek.FirmaId, istek.Program, "param-genel-select", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("param-genel-select imza reddi: firma=" + istek.FirmaId + " program=" + istek.Program); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }
            string mikrodbname = await DbCoz(ctx, istek.FirmaId, istek.MikroDbName ?? "_auto");
            if (mikrodbname == null) return;

            try
            {
                var liste = new List<object>();
                SqlDB db = new SqlDB();
                try
                {
                    db.ConnectionOpen(baglantibilgileri, mikrodbname);
                    using (SqlCommand cmd = db.Connection.CreateCommand())
                    {
                        // The statement grows from fixed text only. Each filter adds a
                        // parameterized clause, so request values never enter the SQL text. The
                        // NOLOCK table hint lets the read run without waiting on locks held by
                        // writers.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder("SELECT ParametreProgram,ParametreUser,ParametreAnaGrubu,ParametreAltGrubu,ParametreID,ParametreAdi,ParametreDegeri FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram=@Program");
                        cmd.Parameters.AddWithValue("@Program", istek.Program);
                        // A null filter is left out, but an empty string is applied. For example,
                        // User null returns the rows of all users, while User "" returns only rows
                        // whose ParametreUser is empty.
                        if (istek.User != null) { sb.Append(" AND ParametreUser=@User"); cmd.Parameters.AddWithValue("@User", istek.User); }
                        if (istek.AnaGrubu != null) { sb.Append(" AND ParametreAnaGrubu=@AnaGrubu"); cmd.Parameters.AddWithValue("@AnaGrubu", istek.AnaGrubu); }
                        if (istek.AltGrubu != null) { sb.Append(" AND ParametreAltGrubu=@AltGrubu"); cmd.Parameters.AddWithValue("@AltGrubu", istek.AltGrubu); }
                        if (istek.Adi != null) { sb.Append(" AND ParametreAdi=@Adi"); cmd.Parameters.AddWithValue("@Adi", istek.Adi); }
                        // The sort order groups records by user, then main group, then sub-group,
                        // then ParametreID, so related rows arrive together.
                        sb.Append(" ORDER BY ParametreUser,ParametreAnaGrubu,ParametreAltGrubu,ParametreID");
                        cmd.CommandText = sb.ToString();
                        // Columns 0 to 5 are read with GetString and GetInt32 as they stand, and
                        // ParametreDegeri NULL becomes "".
                        using (SqlDataReader r = cmd.ExecuteReader())
                            while (r.Read())
                                liste.Add(new
                                {
                                    ParametreProgram = r.GetString(0),
                                    ParametreUser = r.GetString(1),
                                    ParametreAnaGrubu = r.GetString(2),
                                    ParametreAltGrubu = r.GetString(3),
                                    ParametreID = r.GetInt32(4),
                                    ParametreAdi = r.GetString(5),
                                    ParametreDegeri = r.IsDBNull(6) ? "" : r.GetString(6)
                                });
                    }
                }
                finally { db.ConnectionClose(); }
                // The connection is closed before the reply is written. Kayitlar holds every
                // matching row in a single reply.
                await Yanit(ctx, new { basari = true, Program = istek.Program, Kayitlar = liste });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("param-genel-select hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" });
            }
        }

        // POST param-genel-yaz/{firmaid}
        public static async Task ParamGenelYaz(HttpContext ctx)
        {
            YonetimParamGenelYazRequest istek;
            try { istek = await ctx.Request.ReadFromJsonAsync<YonetimParamGenelYazRequest>(); }
            catch (Exception ex) { LogHelper.LogError("param-genel-yaz gövde: " + ex.Message); await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            // The batch must name a program and hold at least one row.
            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.Program) || istek.Satirlar == null || istek.Satirlar.Count == 0)
            { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            if (!YonetimImza.DogrulaGenel(istek.FirmaId, istek.Program, "param-genel-yaz", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("param-genel-yaz imza reddi: firma=" + istek.FirmaId + " program=" + istek.Program); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            // Every row needs Adi, and a null row is rejected here. This runs before the
            // forbidden-name check, which therefore never sees a null name.
            foreach (YonetimParamGenelSatir s in istek.Satirlar)
                if (s == null || String.IsNullOrEmpty(s.Adi)) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ", ayrinti = "Adi zorunlu" }); return; }

            // YAZMA YASAGI: bu yoldan yazilmasi yasak parametreler.
            string yasakAdi = YonetimGenelYazmaYasagi.IlkYasakAd(istek.Satirlar.ConvertAll(x => x?.Adi));
            // IlkYasakAd receives the names in row order and returns the first forbidden one, or
            // null. A single forbidden name rejects the whole batch before any connection is
            // opened.
            if (yasakAdi != null)
            {
                LogHelper.LogError("param-genel-yaz YASAK PARAMETRE reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " ad='" + yasakAdi + "'");
                await Yanit(ctx, new { basari = false, mesaj = "PARAMETRE_YASAK", ayrinti = yasakAdi });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }
            string mikrodbname = await DbCoz(ctx, istek.FirmaId, istek.MikroDbName ?? "_auto");
            if (mikrodbname == null) return;

            try
            {
                // sayac counts rows processed by the loop, not records changed in the table.
                int sayac = 0;
                SqlDB db = new SqlDB();
                try
                {
                    // The version check reads from the database that was just opened, so it
                    // decides the INSERT form for this connection's target.
                    db.ConnectionOpen(baglantibilgileri, mikrodbname);
                    // parametre ID UUID ise INSERT yalniz UUID sutunla calissin.
                    bool id_uuid = MikroUtility.GetMikroVersiyon(mikrodbname) >= 16;
                    // Tek transaction — ayni (program,user,anagrubu,altgrubu,adi) icin
                    // DELETE/INSERT arasindaki yaris kapanir; bir satir fail olursa tum istek reddedilir.
                    using (SqlTransaction tr = db.Connection.BeginTransaction())
                    {
                        // Rows run in request order inside one transaction. If any DELETE or
                        // INSERT throws, the using block disposes the transaction without Commit,
                        // which rolls it back, and the catch answers YAZILAMADI.
                        foreach (YonetimParamGenelSatir s in istek.Satirlar)
                        {
                            // Null key parts and a null value are stored as "", so a row without
                            // User targets the records whose ParametreUser is empty.
                            string user = s.User ?? "";
                            string anag = s.AnaGrubu ?? "";
                            string altg = s.AltGrubu ?? "";
                            string deger = s.Deger ?? "";
                            // Ayni anahtar (program,user,anagrubu,altgrubu,adi) varsa once temizle, sonra tek kayit gir.
                            using (SqlCommand del = db.Connection.CreateCommand())
                            {
                                // Each command must be enlisted in tr explicitly. SqlClient
                                // refuses to run a command on a connection with a pending local
                                // transaction unless the command's Transaction is set.
                                del.Transaction = tr;
                                del.CommandText = "DELETE FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram=@P AND ParametreUser=@U AND ParametreAnaGrubu=@A AND ParametreAltGrubu=@B AND ParametreAdi=@Ad";
                                del.Parameters.AddWithValue("@P", istek.Program);
                                del.Parameters.AddWithValue("@U", user);
                                del.Parameters.AddWithValue("@A", anag);
                                del.Parameters.AddWithValue("@B", altg);
                                del.Parameters.AddWithValue("@Ad", s.Adi);
                                // The delete matches program, user, both groups and name, but not
                                // ParametreID. So a later row with the same key in the same batch
                                // removes the earlier row's insert: rows (U1, "X", "1") then (U1,
                                // "X", "2") leave one record "2", and sayac is 2.
                                del.ExecuteNonQuery();
                            }
                            using (SqlCommand cmd = db.Connection.CreateCommand())
                            {
                                cmd.Transaction = tr;
                                // INSERT: parametre ID UUID ise UUID sutunla, degilse eski sutunlarla.
                                if (id_uuid)
                                    cmd.CommandText = "INSERT INTO _FENVELIA_PARAMETRELER(ID,ParametreProgram,ParametreUser,ParametreAnaGrubu,ParametreAltGrubu,ParametreID,ParametreAdi,ParametreDegeri) VALUES(@ID,@P,@U,@A,@B,@PID,@Ad,@Deg)";
                                else
                                    cmd.CommandText = "INSERT INTO _FENVELIA_PARAMETRELER(ParametreProgram,ParametreUser,ParametreAnaGrubu,ParametreAltGrubu,ParametreID,ParametreAdi,ParametreDegeri) VALUES(@P,@U,@A,@B,@PID,@Ad,@Deg)";
                                // When the version check is true, each insert gets a new Guid in
                                // ID; otherwise the ID column is left out of the statement.
                                if (id_uuid) cmd.Parameters.AddWithValue("@ID", Guid.NewGuid());
                                cmd.Parameters.AddWithValue("@P", istek.Program);
                                cmd.Parameters.AddWithValue("@U", user);
                                cmd.Parameters.AddWithValue("@A", anag);
                                cmd.Parameters.AddWithValue("@B", altg);
                                // ParametreID is stored exactly as sent in the row.
                                cmd.Parameters.AddWithValue("@PID", s.ParametreID);
                                cmd.Parameters.AddWithValue("@Ad", s.Adi);
                                cmd.Parameters.AddWithValue("@Deg", deger);
                                cmd.ExecuteNonQuery();
                            }
                            sayac++;
                        }
                        // Commit runs only after every row has succeeded. The finally then closes
                        // the connection.
                        tr.Commit();
                    }
                }
                finally { db.ConnectionClose(); }
                // The log line records how many rows were processed in the committed batch.
                LogHelper.LogError("param-genel-yaz OK: firma=" + istek.FirmaId + " program=" + istek.Program + " satir=" + sayac);
                await Yanit(ctx, new { basari = true, yazilan = sayac });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("param-genel-yaz hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" });
            }
        }

        // POST param-genel-sil/{firmaid}
        public static async Task ParamGenelSil(HttpContext ctx)
        {
            YonetimParamGenelSilRequest istek;
            try { istek = await ctx.Request.ReadFromJsonAsync<YonetimParamGenelSilRequest>(); }
            catch (Exception ex) { LogHelper.LogError("param-genel-sil gövde: " + ex.Message); await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            // The delete batch has the same required fields as the write batch.
            if (istek == null || string.IsNullOrWhiteSpace(istek.FirmaId) || string.IsNullOrWhiteSpace(istek.Program) || istek.Satirlar == null || istek.Satirlar.Count == 0)
            { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            if (!YonetimImza.DogrulaGenel(istek.FirmaId, istek.Program, "param-genel-sil", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("param-genel-sil imza reddi: firma=" + istek.FirmaId + " program=" + istek.Program); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            // Every row needs Adi, so a delete always names a single field of a key.
            foreach (YonetimParamGenelSatir s in istek.Satirlar)
                if (s == null || String.IsNullOrEmpty(s.Adi)) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ", ayrinti = "Adi zorunlu" }); return; }

            // YAZMA YASAGI — sil de yasak parametreleri kabul etmiyor.
            var yasakAdi = YonetimGenelYazmaYasagi.IlkYasakAd(istek.Satirlar.ConvertAll(x => x?.Adi));
            // The same forbidden-name list applies, so names that cannot be written here cannot be
            // deleted here either.
            if (yasakAdi != null)
            {
                LogHelper.LogError("param-genel-sil YASAK PARAMETRE reddi: firma=" + istek.FirmaId + " program=" + istek.Program + " ad='" + yasakAdi + "'");
                await Yanit(ctx, new { basari = false, mesaj = "PARAMETRE_YASAK", ayrinti = yasakAdi });
                return;
            }

            SqlBaglantiBilgileri baglantibilgileri;
            try { baglantibilgileri = ConfigHelper.GetBaglantiBilgileri(); }
            catch (Exception ex) { LogHelper.LogError(ex.ToString()); await Yanit(ctx, new { basari = false, mesaj = "BAGLANTI_YOK" }); return; }
            string mikrodbname = await DbCoz(ctx, istek.FirmaId, istek.MikroDbName ?? "_auto");
            if (mikrodbname == null) return;

            try
            {
                int silinen = 0;
                SqlDB db = new SqlDB();
                try
                {
                    db.ConnectionOpen(baglantibilgileri, mikrodbname);
                    // All deletes share one transaction, so a throw on any row undoes the earlier
                    // deletes of the batch.
                    using (SqlTransaction tr = db.Connection.BeginTransaction())
                    {
                        foreach (YonetimParamGenelSatir s in istek.Satirlar)
                        {
                            using (SqlCommand cmd = db.Connection.CreateCommand())
                            {
                                cmd.Transaction = tr;
                                cmd.CommandText = "DELETE FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram=@P AND ParametreUser=@U AND ParametreAnaGrubu=@A AND ParametreAltGrubu=@B AND ParametreAdi=@Ad";
                                cmd.Parameters.AddWithValue("@P", istek.Program);
                                // Null key parts become "", as in ParamGenelYaz, so a delete
                                // targets exactly the key that a write with the same row would
                                // store.
                                cmd.Parameters.AddWithValue("@U", s.User ?? "");
                                cmd.Parameters.AddWithValue("@A", s.AnaGrubu ?? "");
                                cmd.Parameters.AddWithValue("@B", s.AltGrubu ?? "");
                                cmd.Parameters.AddWithValue("@Ad", s.Adi);
                                // silinen adds the affected-row count of each delete, so a key
                                // with no record adds 0 and the reply is still basari true. For
                                // example, two rows where only one matches a single record give
                                // silinen 1.
                                silinen += cmd.ExecuteNonQuery();
                            }
                        }
                        tr.Commit();
                    }
                }
                finally { db.ConnectionClose(); }
                LogHelper.LogError("param-genel-sil OK: firma=" + istek.FirmaId + " program=" + istek.Program + " silinen=" + silinen);
                await Yanit(ctx, new { basari = true, silinen = silinen });
            }
            catch (Exception ex)
            {
                LogHelper.LogError("param-genel-sil hata: " + ex);
                await Yanit(ctx, new { basari = false, mesaj = "SILINEMEDI" });
            }
        }


        // =============================================================
        // DOSYA YONETIMI (data/ erisimi)
        // =============================================================

        // GorelYol'u data/ kokunun icine kilitler; gecersizse null.

        private static string DataKok() { return System.IO.Path.Combine(System.AppContext.BaseDirectory, "data"); }

        /// <summary>
        /// The data root and the relative path go to GuvenliYolCoz. On null, GECERSIZ_YOL has
        /// already been sent, so callers return without replying again. The root is recomputed from
        /// AppContext.BaseDirectory on each call.
        /// </summary>
        private static async System.Threading.Tasks.Task<string> DosyaYolCoz(HttpContext ctx, string gorelYol)
        {
            string t = ZendeFen.Mikro.Utility.DosyaGuvenlik.GuvenliYolCoz(DataKok(), gorelYol);
            if (t == null) { await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_YOL" }); return null; }
            return t;
        }

        // data/<gorelYol> icindeki alt klasor/dosya listesi (yalniz ad/boyut/tarih — icerik DONMEZ).
        public static async Task DosyaListe(HttpContext ctx)
        {
            // A null from DosyaIstekOku covers an unreadable body, a null body and a blank
            // FirmaId.
            YonetimDosyaRequest istek = await DosyaIstekOku(ctx);
            if (istek == null) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            // A missing GorelYol means the data root itself, and the signature is checked over
            // that defaulted "".
            string gorelYol = istek.GorelYol ?? "";
            if (!ZendeFen.Mikro.Utility.YonetimImza.DogrulaDosya(istek.FirmaId, gorelYol, "dosya-liste", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("dosya-liste imza reddi: firma=" + istek.FirmaId + " yol=" + gorelYol); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            string yol = await DosyaYolCoz(ctx, gorelYol);
            if (yol == null) return;
            // A path that resolves but is not a folder, a file for example, is answered with
            // KLASOR_YOK.
            if (!System.IO.Directory.Exists(yol)) { await Yanit(ctx, new { basari = false, mesaj = "KLASOR_YOK" }); return; }
            try
            {
                // The full path of the root is used so GetRelativePath returns entries relative to
                // data.
                string kokTam = System.IO.Path.GetFullPath(DataKok());
                var liste = new System.Collections.Generic.List<object>();
                // Folders are listed before files. Folders report boyut 0 and sir false, and their
                // timestamp comes from SafeYazma, which gives "" if it cannot be read.
                foreach (string d in System.IO.Directory.GetDirectories(yol))
                    liste.Add(new { ad = System.IO.Path.GetFileName(d), gorelYol = GorelDondur(kokTam, d), klasor = true, boyut = 0L, degistirme = SafeYazma(d), sir=false });
                foreach (string f in System.IO.Directory.GetFiles(yol))
                {
                    var fi = new System.IO.FileInfo(f);
                    // Each file entry carries its size, its UTC last-write time in round-trip "o"
                    // format, and SirMi of its name, so the panel can mark protected files without
                    // receiving any content.
                    liste.Add(new { ad = fi.Name, gorelYol = GorelDondur(kokTam, f), klasor = false, boyut = fi.Length, degistirme = fi.LastWriteTimeUtc.ToString("o"), sir = ZendeFen.Mikro.Utility.DosyaGuvenlik.SirMi(fi.Name) });
                }
                // gorelYol in the reply is the normalized relative form of the listed folder, ""
                // for the root.
                await Yanit(ctx, new { basari = true, gorelYol = GorelDondur(kokTam, yol), Kayitlar = liste });
            }
            catch (Exception ex) { LogHelper.LogError("dosya-liste hata: " + ex); await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" }); }
        }

        // Dosya indirme: icerik base64 olarak doner (JSON gomulu).
        public static async Task DosyaIndir(HttpContext ctx)
        {
            YonetimDosyaRequest istek = await DosyaIstekOku(ctx);
            // GorelYol is required here, so the root folder itself can never be requested as a
            // file.
            if (istek == null || string.IsNullOrWhiteSpace(istek.GorelYol)) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            if (!ZendeFen.Mikro.Utility.YonetimImza.DogrulaDosya(istek.FirmaId, istek.GorelYol, "dosya-indir", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("dosya-indir imza reddi: firma=" + istek.FirmaId + " yol=" + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            string dosya = await DosyaYolCoz(ctx, istek.GorelYol);
            if (dosya == null) return;
            // SirMi is checked before existence, so a protected path answers SIR_DOSYA whether or
            // not a file is there.
            if (ZendeFen.Mikro.Utility.DosyaGuvenlik.SirMi(dosya))
            { LogHelper.LogError("dosya-indir SIR reddi: " + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "SIR_DOSYA" }); return; }
            // A folder path also ends here, since File.Exists is false for a directory.
            if (!System.IO.File.Exists(dosya)) { await Yanit(ctx, new { basari = false, mesaj = "DOSYA_YOK" }); return; }
            try
            {
                var fi = new System.IO.FileInfo(dosya);
                // 50 MB ust siniri.
                if (fi.Length > 50L * 1024 * 1024) { await Yanit(ctx, new { basari = false, mesaj = "COK_BUYUK", boyut = fi.Length }); return; }
                // The whole file is read into memory and base64-encoded into the JSON, so the
                // reply is about 4/3 of the file size: a 3 MB file becomes about 4 MB of text.
                byte[] icerik = System.IO.File.ReadAllBytes(dosya);
                await Yanit(ctx, new { basari = true, ad = fi.Name, boyut = fi.Length, icerikBase64 = Convert.ToBase64String(icerik) });
            }
            catch (Exception ex) { LogHelper.LogError("dosya-indir hata: " + ex); await Yanit(ctx, new { basari = false, mesaj = "OKUNAMADI" }); }
        }

        // POST dosya-yukle/{firmaid} — base64 icerik; data/<gorelYol>'e yazar (varsa uzerine yazar).
        public static async Task DosyaYukle(HttpContext ctx)
        {
            YonetimDosyaRequest istek = await DosyaIstekOku(ctx);
            // IcerikBase64 must be present but may be "", which decodes to zero bytes and writes
            // an empty file.
            if (istek == null || string.IsNullOrWhiteSpace(istek.GorelYol) || istek.IcerikBase64 == null) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            if (!ZendeFen.Mikro.Utility.YonetimImza.DogrulaDosya(istek.FirmaId, istek.GorelYol, "dosya-yukle", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("dosya-yukle imza reddi: firma=" + istek.FirmaId + " yol=" + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            // The path rules are the same as for download; the checks below then refuse protected
            // names and existing folders.
            string dosya = await DosyaYolCoz(ctx, istek.GorelYol);
            if (dosya == null) return;
            // Sir dosyalar servis tarafinda da korunur.
            if (ZendeFen.Mikro.Utility.DosyaGuvenlik.SirMi(dosya))
            { LogHelper.LogError("dosya-yukle SIR reddi: " + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "SIR_DOSYA" }); return; }

            // Mevcut bir klasor dosya adi olarak yazilamaz.
            if (System.IO.Directory.Exists(dosya)) { await Yanit(ctx, new { basari = false, mesaj = "KLASORE_YAZILAMAZ" }); return; }

            // 50 MB ust sinirin base64 karsiligi once
            // karakter sayisiyla reddedilir; cozme oncesi ucuz denetim.
            long maxB64 = (50L * 1024 * 1024 + 2) / 3 * 4;
            // 50 MB is 52,428,800 bytes. (52,428,800 + 2) / 3 with integer division gives
            // 17,476,267 groups, and times 4 that is 69,905,068 characters, the padded base64
            // length for that many bytes. Longer text is refused before decoding.
            if (istek.IcerikBase64.Length > maxB64) { await Yanit(ctx, new { basari = false, mesaj = "COK_BUYUK" }); return; }
            // FromBase64String throws on text that is not valid base64, and any throw here is
            // answered with GECERSIZ_ICERIK.
            byte[] icerik; try { icerik = System.Convert.FromBase64String(istek.IcerikBase64); } catch { await Yanit(ctx, new { basari = false, mesaj = "GECERSIZ_ICERIK" }); return; }
            // Text at the character limit can decode to 17,476,267 × 3 = 52,428,801 bytes, one
            // byte over 50 MB, and this check rejects exactly such input.
            if (icerik.Length > 50L * 1024 * 1024) { await Yanit(ctx, new { basari = false, mesaj = "COK_BUYUK", boyut = (long)icerik.Length }); return; }
            try
            {
                string klasor = System.IO.Path.GetDirectoryName(dosya);
                // Missing parent folders under data are created, so a new subfolder path can be
                // written in one call.
                if (!string.IsNullOrEmpty(klasor)) System.IO.Directory.CreateDirectory(klasor);
                // The content goes first to a uniquely named file next to the target and is then
                // moved over it with overwrite. An existing target is replaced only after the full
                // content is on disk, and a failure in WriteAllBytes leaves it as it was.
                string gecici = dosya + ".tmp_" + Guid.NewGuid().ToString("N");
                System.IO.File.WriteAllBytes(gecici, icerik);
                System.IO.File.Move(gecici, dosya, overwrite: true);
                LogHelper.LogError("dosya-yukle OK: firma=" + istek.FirmaId + " yol=" + istek.GorelYol + " boyut=" + icerik.Length);
                // The reply carries the file name and the decoded byte count, not the relative
                // path.
                await Yanit(ctx, new { basari = true, ad = System.IO.Path.GetFileName(dosya), boyut = (long)icerik.Length });
            }
            catch (Exception ex) { LogHelper.LogError("dosya-yukle hata: " + ex); await Yanit(ctx, new { basari = false, mesaj = "YAZILAMADI" }); }
        }

        // POST dosya-sil/{firmaid} — path'li tek dosya. Klasor silinmez.
        public static async Task DosyaSil(HttpContext ctx)
        {
            YonetimDosyaRequest istek = await DosyaIstekOku(ctx);
            if (istek == null || string.IsNullOrWhiteSpace(istek.GorelYol)) { await Yanit(ctx, new { basari = false, mesaj = "GOVDE_GECERSIZ" }); return; }
            if (!ZendeFen.Mikro.Utility.YonetimImza.DogrulaDosya(istek.FirmaId, istek.GorelYol, "dosya-sil", istek.Zaman, istek.Imza, DateTime.UtcNow, 5))
            { LogHelper.LogError("dosya-sil imza reddi: firma=" + istek.FirmaId + " yol=" + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "IMZA_GECERSIZ" }); return; }
            string dosya = await DosyaYolCoz(ctx, istek.GorelYol);
            if (dosya == null) return;
            // The checks run in this order: protected name, then folder, then existence. A
            // protected path is refused before anything about it is reported.
            if (ZendeFen.Mikro.Utility.DosyaGuvenlik.SirMi(dosya))
            { LogHelper.LogError("dosya-sil SIR reddi: " + istek.GorelYol); await Yanit(ctx, new { basari = false, mesaj = "SIR_DOSYA" }); return; }
            // This check must come before the existence check, because File.Exists is false for a
            // directory and a folder path would otherwise answer DOSYA_YOK.
            if (System.IO.Directory.Exists(dosya)) { await Yanit(ctx, new { basari = false, mesaj = "KLASOR_SILINEMEZ" }); return; }
            if (!System.IO.File.Exists(dosya)) { await Yanit(ctx, new { basari = false, mesaj = "DOSYA_YOK" }); return; }
            // Only a single file is removed; the log records firm and relative path.
            try { System.IO.File.Delete(dosya); LogHelper.LogError("dosya-sil OK: firma=" + istek.FirmaId + " yol=" + istek.GorelYol); await Yanit(ctx, new { basari = true }); }
            catch (Exception ex) { LogHelper.LogError("dosya-sil hata: " + ex); await Yanit(ctx, new { basari = false, mesaj = "SILINEMEDI" }); }
        }

        // Ortak gövde okuyucu (yukleme/indirme/liste/silme) — YonetimDosyaRequest.
        private static async System.Threading.Tasks.Task<YonetimDosyaRequest> DosyaIstekOku(HttpContext ctx)
        {
            try
            {
                // One body type serves all four file actions, and each caller decides which fields
                // it needs.
                YonetimDosyaRequest r = await ctx.Request.ReadFromJsonAsync<YonetimDosyaRequest>();
                // A null body and a blank FirmaId both return null, and the caller answers
                // GOVDE_GECERSIZ. Only a parse exception is logged.
                if (r == null || string.IsNullOrWhiteSpace(r.FirmaId)) return null;
                return r;
            }
            catch (Exception ex) { LogHelper.LogError("dosya isteği gövde: " + ex.Message); return null; }
        }

        private static string GorelDondur(string kokTam, string tam)
        {
            // Backslashes become forward slashes. For example, data\rapor\x.txt under the root
            // gives "rapor/x.txt".
            string r = System.IO.Path.GetRelativePath(kokTam, tam).Replace('\\', '/');
            // GetRelativePath returns "." for the root itself, which is reported as "".
            return r == "." ? "" : r;
        }

        private static string SafeYazma(string dizin)
        {
            // Any failure reading the folder's time yields "", so one unreadable folder does not
            // fail the whole listing.
            try { return System.IO.Directory.GetLastWriteTimeUtc(dizin).ToString("o"); }
            catch { return ""; }
        }
    }
}
