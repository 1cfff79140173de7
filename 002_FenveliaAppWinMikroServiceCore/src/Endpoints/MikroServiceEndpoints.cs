/*
 * Registers the service's HTTP routes on an endpoint route builder. Each route is a small lambda
 * that forwards to a static handler method, and that handler writes the response itself. Untyped
 * `ctx => ...` lambdas bind as RequestDelegate, so the handler gets only the HttpContext and reads
 * route values, query and body from it. Typed lambdas let the framework bind each route segment to
 * the string parameter of the same name. Path-based routes carry firm id, user, password and
 * database name in the URL. Their higher-numbered siblings near the end get those values from
 * FenveliaKimlik per request and call the same handlers, so one implementation serves both.
 */
using System.Threading;
using Fenvelia.App.Win.MikroService.Core.Services;
using ZendeFen.Mikro.Siparis;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Fenvelia.App.Win.MikroService.Core.Endpoints;

/// <summary>
/// SuperApi'nin tüm yayınlanmış uç noktalarının .NET Core 10 minimal API olarak
/// kaydedilmesi. Path şablonları aynı tutulur ki eski FenveliaAndroid APK çağrıları
/// değişmesin.
/// </summary>
public static class MikroServiceEndpoints
{
    /// <summary>
    /// Call this once at startup with the application's route builder; it only adds endpoint
    /// definitions and does no I/O. Registration order does not decide which route wins, because
    /// endpoint routing ranks templates by precedence. Registering the same method and template
    /// twice, for example by calling Map twice, makes matching requests fail with an
    /// ambiguous-match error at request time. Path matching is case-insensitive, so a route added
    /// later must differ from existing ones in spelling, not just in letter case.
    /// </summary>
    public static void Map(IEndpointRouteBuilder ep)
    {
        #region CariAktar + Gorev (Dalga 6)

        // The untyped lambda binds as RequestDelegate, so CariAktar gets the raw HttpContext. It
        // must read all of its input from the request and set the status and body itself; nothing
        // is model-bound or written by the framework.
        ep.MapPost("/CariAktar", async ctx => await MikroServiceHandler.CariAktar(ctx));

        // Saha mobil GÖREV/TALEP modülü (M3)
        ep.MapPost("/Gorev/List",        async ctx => await GorevServiceHandler.GorevList(ctx));
        // All Gorev routes are POST with fixed literal paths and no template parameters. Any task,
        // log, stage or media identifier must therefore travel inside the request, and each
        // GorevServiceHandler method reads it from ctx. A GET to any of these paths matches the
        // path but not the method, so routing answers 405 instead of calling the handler.
        ep.MapPost("/Gorev/Get",         async ctx => await GorevServiceHandler.GorevGet(ctx));
        // Create, Update and Delete are separate literal paths rather than one resource path with
        // different verbs. The client picks the operation only by URL, and every request in this
        // group uses POST.
        ep.MapPost("/Gorev/Create",      async ctx => await GorevServiceHandler.GorevCreate(ctx));
        ep.MapPost("/Gorev/Update",      async ctx => await GorevServiceHandler.GorevUpdate(ctx));
        ep.MapPost("/Gorev/Delete",      async ctx => await GorevServiceHandler.GorevDelete(ctx));
        // Status changes have their own path and handler method, separate from the general Update
        // route. A client that only calls Update does not reach GorevChangeStatus.
        ep.MapPost("/Gorev/ChangeStatus", async ctx => await GorevServiceHandler.GorevChangeStatus(ctx));
        // Assignments have a write route (SetAssignments) and a per-assignment status route
        // (ChangeAssignmentStatus). Both are separate handler methods, so changing one path leaves
        // the other untouched.
        ep.MapPost("/Gorev/SetAssignments", async ctx => await GorevServiceHandler.GorevSetAssignments(ctx));
        ep.MapPost("/Gorev/ChangeAssignmentStatus", async ctx => await GorevServiceHandler.GorevChangeAssignmentStatus(ctx));
        // Logs form a list/add/delete trio on three literal paths. Which task the log belongs to
        // has to come from the request, because none of these paths has a segment for it.
        ep.MapPost("/Gorev/Logs",        async ctx => await GorevServiceHandler.GorevLogs(ctx));
        ep.MapPost("/Gorev/AddLog",      async ctx => await GorevServiceHandler.GorevAddLog(ctx));
        ep.MapPost("/Gorev/DeleteLog",   async ctx => await GorevServiceHandler.GorevDeleteLog(ctx));
        // Job types follow the list/get/save/delete pattern. There is a single Save path rather
        // than separate create and update paths, so GorevSaveJobType receives both kinds of
        // request.
        ep.MapPost("/Gorev/JobTypes",    async ctx => await GorevServiceHandler.GorevJobTypes(ctx));
        ep.MapPost("/Gorev/JobTypeGet",  async ctx => await GorevServiceHandler.GorevJobTypeGet(ctx));
        ep.MapPost("/Gorev/SaveJobType", async ctx => await GorevServiceHandler.GorevSaveJobType(ctx));
        ep.MapPost("/Gorev/DeleteJobType", async ctx => await GorevServiceHandler.GorevDeleteJobType(ctx));
        // LinkedData and SetLinkedData are a read/write pair on separate paths. The same
        // read-path/Set-path shape repeats for Stages and SetStages below.
        ep.MapPost("/Gorev/LinkedData",    async ctx => await GorevServiceHandler.GorevLinkedData(ctx));
        ep.MapPost("/Gorev/SetLinkedData", async ctx => await GorevServiceHandler.GorevSetLinkedData(ctx));
        // Lookup and PersonelAra are helper queries in the Gorev group. Like the rest of the group
        // they are POST, so search terms arrive in the request rather than in the URL.
        ep.MapPost("/Gorev/Lookup",        async ctx => await GorevServiceHandler.GorevLookup(ctx));
        ep.MapPost("/Gorev/PersonelAra",   async ctx => await GorevServiceHandler.GorevPersonelAra(ctx));
        // Stages has the read/Set pair plus ChangeStageStatus, which mirrors the task-level
        // ChangeStatus route. Each of the three goes to its own handler method.
        ep.MapPost("/Gorev/Stages",            async ctx => await GorevServiceHandler.GorevStages(ctx));
        ep.MapPost("/Gorev/SetStages",         async ctx => await GorevServiceHandler.GorevSetStages(ctx));
        ep.MapPost("/Gorev/ChangeStageStatus", async ctx => await GorevServiceHandler.GorevChangeStageStatus(ctx));
        // Dashboard and the notification routes share the Gorev prefix but serve per-user counters
        // and flags. The MarkNotificationRead and MarkAllNotificationsRead paths differ only in
        // wording, so a client must use the exact literal to reach the right method.
        ep.MapPost("/Gorev/Dashboard", async ctx => await GorevServiceHandler.GorevDashboard(ctx));
        ep.MapPost("/Gorev/Notifications", async ctx => await GorevServiceHandler.GorevNotifications(ctx));
        ep.MapPost("/Gorev/UnreadCount", async ctx => await GorevServiceHandler.GorevUnreadCount(ctx));
        ep.MapPost("/Gorev/MarkNotificationRead", async ctx => await GorevServiceHandler.GorevMarkNotificationRead(ctx));
        ep.MapPost("/Gorev/MarkAllNotificationsRead", async ctx => await GorevServiceHandler.GorevMarkAllNotificationsRead(ctx));
        // RegisterDevice and UnregisterDevice form a pair. Everything that identifies the device
        // comes from the request body or headers read inside the handler.
        ep.MapPost("/Gorev/RegisterDevice", async ctx => await GorevServiceHandler.GorevRegisterDevice(ctx));
        ep.MapPost("/Gorev/UnregisterDevice", async ctx => await GorevServiceHandler.GorevUnregisterDevice(ctx));
        // Performans, AuditLogs and MyPermissions are read-style operations but are still
        // registered as POST, like everything in this group. A browser-style GET to them gets 405.
        ep.MapPost("/Gorev/Performans", async ctx => await GorevServiceHandler.GorevPerformans(ctx));
        ep.MapPost("/Gorev/AuditLogs", async ctx => await GorevServiceHandler.GorevAuditLogs(ctx));
        ep.MapPost("/Gorev/MyPermissions", async ctx => await GorevServiceHandler.GorevMyPermissions(ctx));
        // The media routes cover list, single item, upload, download and delete on five separate
        // literal paths. Upload and download content goes through the same POST mechanism, and the
        // handler decides what to read and what to write back.
        ep.MapPost("/Gorev/MediaList",     async ctx => await GorevServiceHandler.GorevMediaList(ctx));
        ep.MapPost("/Gorev/MediaGet",      async ctx => await GorevServiceHandler.GorevMediaGet(ctx));
        ep.MapPost("/Gorev/MediaUpload",   async ctx => await GorevServiceHandler.GorevMediaUpload(ctx));
        ep.MapPost("/Gorev/MediaDownload", async ctx => await GorevServiceHandler.GorevMediaDownload(ctx));
        ep.MapPost("/Gorev/MediaDelete",   async ctx => await GorevServiceHandler.GorevMediaDelete(ctx));

        // AI yapabilme matrisi: istemcinin hangi uc noktalarin dolu oldugunu ayirt etmesi icin.
        ep.MapGet("/ai/capabilities", () => Results.Json(new
        {
            cariOzeti     = true,
            cariDetay     = true,
            cariAramaZ    = 1,
            adayCari      = true,
            raporStokSatis= true,
            queryGuvenli  = true,
            imzaliSorgu   = true,
            stokTahmini   = true,
            musteriMutabakati = true,
            bakiyeTakibi  = true,
            teklifBelgesi = true,
            faturaTaslagi = true,
            // F4: imzali sorgu icin HTTPS portu ve sertifika parmak izi de bildirilir.
            imzaliSorguHttpsPort = Configuration.TlsBilgi.HttpsPort,
            imzaliSorguParmakIzi = Configuration.TlsBilgi.ParmakIzi,
        }));

        #endregion

        #region YönetimFenveliaAndroid (Dalga 6)

        // This uses the RequestDelegate form even though the template has parameters. firmaid,
        // mikrodbname and kullanici are not bound to lambda parameters, so ParamOku must take them
        // from the request's route values. A URL missing any of the three segments does not match
        // this template and gets 404.
        ep.MapGet("/yonetim/param-oku/{firmaid}/{mikrodbname}/{kullanici}",
            async ctx => await YonetimServiceHandler.ParamOku(ctx));
        // The write counterpart of param-oku is a POST on a fixed path. The data to store, and
        // which firm and database it belongs to, must come from the request rather than from the
        // path.
        ep.MapPost("/yonetim/param-yaz",
            async ctx => await YonetimServiceHandler.ParamYaz(ctx));
        // `{kod?}` is optional, so both `.../{program}` and `.../{program}/{kod}` reach
        // GrupParamOku. When the last segment is absent there is no kod route value, and the
        // handler must cope with that.
        ep.MapGet("/yonetim/grup-param-oku/{firmaid}/{mikrodbname}/{program}/{kod?}",
            async ctx => await YonetimServiceHandler.GrupParamOku(ctx));
        // This is a fixed POST path like param-yaz. None of the read route's segments appear here,
        // so the full key travels in the request.
        ep.MapPost("/yonetim/grup-param-yaz",
            async ctx => await YonetimServiceHandler.GrupParamYaz(ctx));
        // This route has the same three required segments as grup-param-oku but no code segment.
        // The two templates differ in their literal prefix, so they never compete for the same
        // request.
        ep.MapGet("/yonetim/grup-kod-liste/{firmaid}/{mikrodbname}/{program}",
            async ctx => await YonetimServiceHandler.GrupKodListe(ctx));
        // topkod and anagrubu are required and only altkod is optional. A URL that stops after
        // program or after topkod does not match and gets 404 rather than reaching GrupAltParamOku
        // with missing values.
        ep.MapGet("/yonetim/grup-alt-param-oku/{firmaid}/{mikrodbname}/{program}/{topkod}/{anagrubu}/{altkod?}",
            async ctx => await YonetimServiceHandler.GrupAltParamOku(ctx));
        // This is the write counterpart of grup-alt-param-oku. It is a fixed POST path, so topkod,
        // anagrubu and altkod must be sent in the request.
        ep.MapPost("/yonetim/grup-alt-param-yaz",
            async ctx => await YonetimServiceHandler.GrupAltParamYaz(ctx));
        // This takes the same five required segments as grup-alt-param-oku without the optional
        // altkod. It is a separate handler method, GrupAltKodListe.
        ep.MapGet("/yonetim/grup-alt-kod-liste/{firmaid}/{mikrodbname}/{program}/{topkod}/{anagrubu}",
            async ctx => await YonetimServiceHandler.GrupAltKodListe(ctx));
        // The param-genel trio (select, yaz, sil) uses POST on fixed paths, even for the select.
        // All selection criteria arrive in the request, which ParamGenelSelect reads from ctx.
        ep.MapPost("/yonetim/param-genel-select",
            async ctx => await YonetimServiceHandler.ParamGenelSelect(ctx));
        ep.MapPost("/yonetim/param-genel-yaz",
            async ctx => await YonetimServiceHandler.ParamGenelYaz(ctx));
        ep.MapPost("/yonetim/param-genel-sil",
            async ctx => await YonetimServiceHandler.ParamGenelSil(ctx));
        // The dosya routes (liste, indir, yukle, sil) are all POST with no path segments. File
        // names and any content come from the request, and each YonetimServiceHandler method
        // writes its own response, including any file body.
        ep.MapPost("/yonetim/dosya-liste",
            async ctx => await YonetimServiceHandler.DosyaListe(ctx));
        ep.MapPost("/yonetim/dosya-indir",
            async ctx => await YonetimServiceHandler.DosyaIndir(ctx));
        ep.MapPost("/yonetim/dosya-yukle",
            async ctx => await YonetimServiceHandler.DosyaYukle(ctx));
        ep.MapPost("/yonetim/dosya-sil",
            async ctx => await YonetimServiceHandler.DosyaSil(ctx));

        #endregion

        #region YönetimFormActions (Dalga 6)

        // The /ai routes other than execute-query use the RequestDelegate form. They get no
        // automatic cancellation token or service injection, and each MikroServiceHandler method
        // reads what it needs from ctx. These are separate from the /api/... handlers with similar
        // names, such as ApiAdayCariHandler.
        ep.MapPost("/ai/cari-detay", async ctx => await MikroServiceHandler.CariDetay(ctx));
        // AdayCariOlustur on MikroServiceHandler is a different method from ApiAdayCariHandler.Ac
        // behind /api/AdayCariAc. The two paths do not share code here.
        ep.MapPost("/ai/aday-cari-olustur", async ctx => await MikroServiceHandler.AdayCariOlustur(ctx));
        // The /ai stock-sales report is served by MikroServiceHandler.RaporStokSatis. This is a
        // separate method from the GetRaporStokSatis* family further down.
        ep.MapPost("/ai/rapor-stok-satis", async ctx => await MikroServiceHandler.RaporStokSatis(ctx));
        // In this typed lambda, ct binds to the request-aborted token and QuerySecurityValidator
        // is taken from the service container. The validator must be registered at startup,
        // because an unregistered complex parameter on a POST would be read from the request body
        // instead. The /api/ImzaliSorgu route registered next receives the same validator type and
        // ImzaliSorguAyarlari the same way.
        ep.MapPost("/ai/execute-query", async (HttpContext ctx, CancellationToken ct,
                                               ZendeFen.Claude.Shared.QuerySecurityValidator validator) =>
            await MikroServiceHandler.ExecuteQuery(ctx, ct, validator));
        // F4: Imzali sorgu. /ai/execute-query ile ayni denetleyiciyi kullanir, ek olarak
        // imzali sorgu ayarlarini alir.
        ep.MapPost("/api/ImzaliSorgu", async (HttpContext ctx, CancellationToken ct,
                                               ZendeFen.Claude.Shared.QuerySecurityValidator validator,
                                               ZendeFen.Claude.Shared.ImzaliSorguAyarlari imzaliSorguAyarlari) =>
            await MikroServiceHandler.ImzaliSorguCalistir(ctx, ct, validator, imzaliSorguAyarlari));

        #endregion

        #region FenveliaAndroidService

        // /GetCapabilities is served by MikroServiceHandler independently of the inline
        // /ai/capabilities matrix, so the two answers can differ. IsAlive, GetVersion and
        // GetCapabilities pass nothing but ctx to their handlers.
        ep.MapGet("/IsAlive", async ctx => await MikroServiceHandler.IsAlive(ctx));
        ep.MapGet("/GetVersion", async ctx => await MikroServiceHandler.GetVersion(ctx));
        ep.MapGet("/GetCapabilities", async ctx => await MikroServiceHandler.GetCapabilities(ctx));
        // The /api/Get... routes are GET RequestDelegates with no template parameters, so their
        // inputs, such as codes and filters, come from ctx rather than from path segments. One
        // handler class often serves several routes; ApiCariHandler covers GetByKod, GetBakiye,
        // GetRiskBilgileri and GetYapilacakTahsilatlar.
        ep.MapGet("/api/GetByKod", async ctx => await ApiCariHandler.GetByKod(ctx));
        ep.MapGet("/api/GetBakiye", async ctx => await ApiCariHandler.GetBakiye(ctx));
        ep.MapGet("/api/GetRiskBilgileri", async ctx => await ApiCariHandler.GetRiskBilgileri(ctx));
        ep.MapGet("/api/GetYapilacakTahsilatlar", async ctx => await ApiCariHandler.GetYapilacakTahsilatlar(ctx));
        // The Tarihli variant is a separate literal path on the same ApiHareketsizCariHandler
        // class, not a parameter of the first route. Each route calls its own method.
        ep.MapGet("/api/GetHareketsizCariler", async ctx => await ApiHareketsizCariHandler.GetHareketsizCariler(ctx));
        ep.MapGet("/api/GetHareketsizCarilerTarihli", async ctx => await ApiHareketsizCariHandler.GetHareketsizCarilerTarihli(ctx));
        // GetFiyat, GetFiyatListesi, GetFiyatListeleri and the GetFiyatlarToplu route further down
        // are all distinct paths. GetFiyatListesi and GetFiyatListeleri differ only in their
        // ending but go to different methods of ApiFiyatListesiHandler.
        ep.MapGet("/api/GetFiyat", async ctx => await ApiFiyatHandler.GetFiyat(ctx));
        ep.MapGet("/api/GetStok", async ctx => await ApiStokHandler.GetStok(ctx));
        ep.MapGet("/api/GetDepoMevcudu", async ctx => await ApiDepoMevcuduHandler.GetDepoMevcudu(ctx));
        ep.MapGet("/api/GetFiyatListesi", async ctx => await ApiFiyatListesiHandler.GetFiyatListesi(ctx));
        ep.MapGet("/api/GetFiyatListeleri", async ctx => await ApiFiyatListesiHandler.GetFiyatListeleri(ctx));
        // ApiBarkodHandler serves the four barcode routes here and GetAsortiList further down. Any
        // shared state in that class affects all five endpoints.
        ep.MapGet("/api/GetBarkodBilgisi", async ctx => await ApiBarkodHandler.GetBarkodBilgisi(ctx));
        ep.MapGet("/api/GetBarkodKodu", async ctx => await ApiBarkodHandler.GetBarkodKodu(ctx));
        ep.MapGet("/api/GetBarkodList", async ctx => await ApiBarkodHandler.GetBarkodList(ctx));
        ep.MapGet("/api/GetStokBarkodlari", async ctx => await ApiBarkodHandler.GetStokBarkodlari(ctx));
        ep.MapGet("/api/GetMultiKod", async ctx => await ApiMultiKodHandler.GetMultiKod(ctx));
        // EvrakYazdir, FiyatEtiketiYazdir and TTKodBilgisi are POST among mostly GET routes. A GET
        // to these paths matches the path but not the method, so routing answers 405.
        ep.MapPost("/api/EvrakYazdir", async ctx => await ApiEvrakYazdirmaHandler.EvrakYazdir(ctx));
        ep.MapPost("/api/FiyatEtiketiYazdir", async ctx => await ApiFiyatEtiketiYazdirmaHandler.FiyatEtiketiYazdir(ctx));
        // TTKodBilgisi calls ApiTTHotSalesHandler.KodBilgisi. This is a different path and class
        // from the TTHotSalesGetDepartList routes, which go to MikroServiceHandler.
        ep.MapPost("/api/TTKodBilgisi", async ctx => await ApiTTHotSalesHandler.KodBilgisi(ctx));
        // This route goes to ApiBarkodHandler like the barcode routes above even though it is
        // registered apart from them. Registration position has no effect on matching.
        ep.MapGet("/api/GetAsortiList", async ctx => await ApiBarkodHandler.GetAsortiList(ctx));
        ep.MapGet("/api/GetRenkTanimi", async ctx => await ApiRenkBedenHandler.GetRenkTanimi(ctx));
        ep.MapGet("/api/GetBedenTanimi", async ctx => await ApiRenkBedenHandler.GetBedenTanimi(ctx));
        // ApiTanimHandler serves GetTanimListesi, GetTanimAdi and GetStokPaket.
        ep.MapGet("/api/GetTanimListesi", async ctx => await ApiTanimHandler.GetTanimListesi(ctx));
        ep.MapGet("/api/GetTanimAdi", async ctx => await ApiTanimHandler.GetTanimAdi(ctx));
        ep.MapGet("/api/GetStokPaket", async ctx => await ApiTanimHandler.GetStokPaket(ctx));
        // ApiCariPersonelHandler serves these four representative and staff routes.
        // GetTemsilciRaporu, despite its name, goes to a separate ApiTemsilciRaporuHandler.
        ep.MapGet("/api/GetCariPersonelListesi", async ctx => await ApiCariPersonelHandler.GetCariPersonelListesi(ctx));
        ep.MapGet("/api/GetTemsilci", async ctx => await ApiCariPersonelHandler.GetTemsilci(ctx));
        ep.MapGet("/api/GetBolgeTemsilcileri", async ctx => await ApiCariPersonelHandler.GetBolgeTemsilcileri(ctx));
        ep.MapGet("/api/GetTemsilciAdi", async ctx => await ApiCariPersonelHandler.GetTemsilciAdi(ctx));
        ep.MapGet("/api/GetTemsilciRaporu", async ctx => await ApiTemsilciRaporuHandler.GetTemsilciRaporu(ctx));
        ep.MapGet("/api/GetPromosyonBedelsizSayaclari", async ctx => await ApiPromosyonSayaciHandler.GetPromosyonBedelsizSayaclari(ctx));
        ep.MapGet("/api/GetCariBayraklari", async ctx => await ApiCariBayrakHandler.GetCariBayraklari(ctx));
        ep.MapGet("/api/GetStokPartiKodlari", async ctx => await ApiPartiLotHandler.GetStokPartiKodlari(ctx));
        ep.MapGet("/api/GetStokLotNolari", async ctx => await ApiPartiLotHandler.GetStokLotNolari(ctx));
        ep.MapGet("/api/GetRenkBedenHareketleri", async ctx => await ApiRenkBedenHareketHandler.GetRenkBedenHareketleri(ctx));
        ep.MapGet("/api/GetStokEtiketBilgileri", async ctx => await ApiStokEtiketBilgiHandler.GetStokEtiketBilgileri(ctx));
        ep.MapGet("/api/GetCariIskontoGruplari", async ctx => await ApiCariIskontoGrupHandler.GetCariIskontoGruplari(ctx));
        // /api/GetCariEkstre, /api/GetCariHesapEkstre and the POST /GetCariHesapEkstre/... route
        // are three distinct endpoints with separate handler methods. Changing one does not change
        // the others.
        ep.MapGet("/api/GetCariEkstre", async ctx => await ApiCariEkstreHandler.GetCariEkstre(ctx));
        ep.MapGet("/api/GetSonEvrakUrunleri", async ctx => await ApiSonEvrakUrunHandler.GetSonEvrakUrunleri(ctx));
        ep.MapGet("/api/GetCariRota", async ctx => await ApiCariRotaHandler.GetCariRota(ctx));
        // /api/GetGenelEvrakListesi (GET, ApiGenelEvrakListesiHandler) and /GetGenelEvrakList
        // (POST, MikroServiceHandler, further down) are different paths served by different
        // classes.
        ep.MapGet("/api/GetGenelEvrakListesi", async ctx => await ApiGenelEvrakListesiHandler.GetGenelEvrakListesi(ctx));
        ep.MapGet("/api/GetStokListesi", async ctx => await ApiStokListelemeHandler.GetStokListesi(ctx));
        ep.MapGet("/api/GetFiyatlarToplu", async ctx => await ApiFiyatTopluHandler.GetFiyatlarToplu(ctx));
        ep.MapGet("/api/GetStokMaliyetleri", async ctx => await ApiStokMaliyetHandler.GetStokMaliyetleri(ctx));
        // ApiProjeSormerkHandler serves both project and responsibility-centre routes, a
        // single-item and a list route for each.
        ep.MapGet("/api/GetProje", async ctx => await ApiProjeSormerkHandler.GetProje(ctx));
        ep.MapGet("/api/GetProjeListesi", async ctx => await ApiProjeSormerkHandler.GetProjeListesi(ctx));
        ep.MapGet("/api/GetSorumlulukMerkezi", async ctx => await ApiProjeSormerkHandler.GetSorumlulukMerkezi(ctx));
        ep.MapGet("/api/GetSorumlulukMerkeziListesi", async ctx => await ApiProjeSormerkHandler.GetSorumlulukMerkeziListesi(ctx));
        ep.MapGet("/api/GetHizmet", async ctx => await ApiHizmetHandler.GetHizmet(ctx));
        // GetStoklarToplu (ApiStokTopluHandler) and GetStokListesi (ApiStokListelemeHandler) are
        // separate handlers. A client switching between them gets whatever each class produces.
        ep.MapGet("/api/GetStoklarToplu", async ctx => await ApiStokTopluHandler.GetStoklarToplu(ctx));
        ep.MapGet("/api/GetStokPozisyonBayraklari", async ctx => await ApiStokPozisyonBayrakHandler.GetStokPozisyonBayraklari(ctx));
        ep.MapGet("/api/GetStokSayfaVerileri", async ctx => await ApiStokSayfaVerileriHandler.GetStokSayfaVerileri(ctx));
        ep.MapGet("/api/GetCariListesi", async ctx => await ApiCariListelemeHandler.GetCariListesi(ctx));
        ep.MapGet("/api/GetCariBakiyeleriToplu", async ctx => await ApiCariBakiyeTopluHandler.GetCariBakiyeleriToplu(ctx));
        ep.MapGet("/api/GetCariZiyaretleri", async ctx => await ApiCariZiyaretTopluHandler.GetCariZiyaretleri(ctx));
        ep.MapGet("/api/GetStokHareketListesi", async ctx => await ApiStokHareketListesiHandler.GetStokHareketListesi(ctx));
        // ApiStokHareketSorguHandler serves GetMuhurPaletleri and GetSonIrsaliyeUrunleri.
        // GetMuhurPaletleri is unrelated to the GetEvdebexPaletler routes, which go to
        // MikroServiceHandler.
        ep.MapGet("/api/GetMuhurPaletleri", async ctx => await ApiStokHareketSorguHandler.GetMuhurPaletleri(ctx));
        ep.MapGet("/api/GetSonIrsaliyeUrunleri", async ctx => await ApiStokHareketSorguHandler.GetSonIrsaliyeUrunleri(ctx));
        ep.MapGet("/api/GetEvrakStokHareketleri", async ctx => await ApiEvrakStokHareketHandler.GetEvrakStokHareketleri(ctx));
        // One ApiSiparisEvrakListesiHandler class serves the order list and the inter-warehouse
        // list. The path-based /GetDepolarArasiSiparisEvrakList... routes below use
        // MikroServiceHandler instead.
        ep.MapGet("/api/GetSiparisEvrakListesi", async ctx => await ApiSiparisEvrakListesiHandler.GetSiparisEvrakListesi(ctx));
        ep.MapGet("/api/GetDepolarArasiEvrakListesi", async ctx => await ApiSiparisEvrakListesiHandler.GetDepolarArasiEvrakListesi(ctx));
        ep.MapGet("/api/GetSiparisSatirlari", async ctx => await ApiSiparisSatirHandler.GetSiparisSatirlari(ctx));
        // The close-reason and delivery-type definitions are read through ApiSiparisTanimHandler.
        // The kapama_kodu segment of the Reddet routes is passed straight from the path and is not
        // checked against this list here.
        ep.MapGet("/api/GetKapamaNedenleri", async ctx => await ApiSiparisTanimHandler.GetKapamaNedenleri(ctx));
        ep.MapGet("/api/GetTeslimTurleri", async ctx => await ApiSiparisTanimHandler.GetTeslimTurleri(ctx));
        // Given-offer approval is a GET list plus two POST actions, Onayla and Reddet. A client
        // must switch verbs between listing and acting.
        ep.MapGet("/api/GetTeklifOnayListesi", async ctx => await ApiTeklifOnaylamaHandler.GetOnayListesi(ctx));
        ep.MapPost("/api/TeklifOnayla", async ctx => await ApiTeklifOnaylamaHandler.Onayla(ctx));
        ep.MapPost("/api/TeklifReddet", async ctx => await ApiTeklifOnaylamaHandler.Reddet(ctx));
        // The method names GetListe and GetOzet recur on ApiTeklifRaporuHandler and
        // ApiAlinanTeklifRaporuHandler. The class, not the method name, decides which report is
        // produced.
        ep.MapGet("/api/GetTeklifRaporu", async ctx => await ApiTeklifRaporuHandler.GetListe(ctx));
        ep.MapGet("/api/GetTeklifRaporOzeti", async ctx => await ApiTeklifRaporuHandler.GetOzet(ctx));
        ep.MapGet("/api/GetAlinanTeklifRaporu", async ctx => await ApiAlinanTeklifRaporuHandler.GetListe(ctx));
        ep.MapGet("/api/GetAlinanTeklifRaporuOzeti", async ctx => await ApiAlinanTeklifRaporuHandler.GetOzet(ctx));
        // The received-offer report class also exposes GetTanimlar and GetKarsilastirma. All four
        // received-offer report routes share ApiAlinanTeklifRaporuHandler.
        ep.MapGet("/api/GetAlinanTeklifTanimlari", async ctx => await ApiAlinanTeklifRaporuHandler.GetTanimlar(ctx));
        ep.MapGet("/api/GetAlinanTeklifKarsilastirma", async ctx => await ApiAlinanTeklifRaporuHandler.GetKarsilastirma(ctx));
        // The received-offer approval flow has Onayla and Kapat rather than Onayla and Reddet. Its
        // list method shares the name GetOnayListesi with the given-offer class.
        ep.MapGet("/api/GetAlinanTeklifOnayListesi", async ctx => await ApiAlinanTeklifOnaylamaHandler.GetOnayListesi(ctx));
        ep.MapPost("/api/AlinanTeklifOnayla", async ctx => await ApiAlinanTeklifOnaylamaHandler.Onayla(ctx));
        ep.MapPost("/api/AlinanTeklifKapat", async ctx => await ApiAlinanTeklifOnaylamaHandler.Kapat(ctx));
        // Callable offers come in given and received versions, each with a header list
        // (GetTeklifler) and a lines route (GetSatirlar) on its own handler class.
        ep.MapGet("/api/GetCagrilabilirTeklifler", async ctx => await ApiTeklifCagirmaHandler.GetTeklifler(ctx));
        ep.MapGet("/api/GetCagrilabilirTeklifSatirlari", async ctx => await ApiTeklifCagirmaHandler.GetSatirlar(ctx));
        ep.MapGet("/api/GetCagrilabilirAlinanTeklifler", async ctx => await ApiAlinanTeklifCagirmaHandler.GetTeklifler(ctx));
        ep.MapGet("/api/GetCagrilabilirAlinanTeklifSatirlari", async ctx => await ApiAlinanTeklifCagirmaHandler.GetSatirlar(ctx));
        // Received-offer entry reads definitions by GET and opens one by POST to
        // AlinanTeklifTanimiAc. TeklifKalaniKapat is a separate POST on its own handler.
        ep.MapGet("/api/GetAlinanTeklifGirisTanimlari", async ctx => await ApiAlinanTeklifGirisiHandler.GetTanimlar(ctx));
        ep.MapPost("/api/AlinanTeklifTanimiAc", async ctx => await ApiAlinanTeklifGirisiHandler.TanimAc(ctx));
        ep.MapPost("/api/TeklifKalaniKapat", async ctx => await ApiTeklifKalaniKapatHandler.KalaniKapat(ctx));
        // ApiAdayCariHandler serves candidate list, single candidate, code suggestion and the POST
        // that opens one. These are distinct from /ai/aday-cari-olustur on MikroServiceHandler.
        ep.MapGet("/api/GetAdayCariler", async ctx => await ApiAdayCariHandler.GetAdaylar(ctx));
        ep.MapGet("/api/GetAdayCari", async ctx => await ApiAdayCariHandler.GetAday(ctx));
        ep.MapGet("/api/GetAdayCariKodOnerisi", async ctx => await ApiAdayCariHandler.GetKodOnerisi(ctx));
        ep.MapPost("/api/AdayCariAc", async ctx => await ApiAdayCariHandler.Ac(ctx));
        // ApiFirmaHandler serves the single-firm and firm-list routes. /GetFirmalar further down
        // is a different path on MikroServiceHandler.
        ep.MapGet("/api/GetFirma", async ctx => await ApiFirmaHandler.GetFirma(ctx));
        ep.MapGet("/api/GetFirmaListesi", async ctx => await ApiFirmaHandler.GetFirmaListesi(ctx));
        // ApiCariHesapHareketHandler serves balance and statement under /api. The POST
        // /GetCariHesapEkstre/... routes use MikroServiceHandler.GetCariHesapEkstre instead.
        ep.MapGet("/api/GetCariHesapBakiye", async ctx => await ApiCariHesapHareketHandler.GetCariHesapBakiye(ctx));
        ep.MapGet("/api/GetCariHesapEkstre", async ctx => await ApiCariHesapHareketHandler.GetCariHesapEkstre(ctx));
        ep.MapGet("/api/GetStokSonHareketleri", async ctx => await ApiStokSonHareketHandler.GetStokSonHareketleri(ctx));
        // Colour/size and variant warehouse status are separate handlers with separate paths, even
        // though their names are similar.
        ep.MapGet("/api/GetRenkBedenDepoDurumu", async ctx => await ApiRenkBedenDepoDurumHandler.GetRenkBedenDepoDurumu(ctx));
        ep.MapGet("/api/GetVaryantDepoDurumu", async ctx => await ApiVaryantDepoDurumHandler.GetVaryantDepoDurumu(ctx));
        // GetErrorLog is a parameterless GET on MikroServiceHandler. It sits among the /api routes
        // but has no /api prefix, so clients must call it at the root.
        ep.MapGet("/GetErrorLog", async ctx => await MikroServiceHandler.GetErrorLog(ctx));
        // Typed lambda: each template token binds by name to the string parameter of the same
        // name. If a token is renamed without renaming the parameter, the framework looks for the
        // value in the query string instead and rejects the request with 400 when it is missing.
        // Route values are URL-decoded except for an encoded slash, which stays as %2F.
        ep.MapGet("/SenkronSaglik/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                // SenkronSaglik is also reached from /SenkronSaglikV2, which passes the same four
                // values from FenveliaKimlik instead of the path. Both routes share this handler.
                await MikroServiceHandler.SenkronSaglik(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // GetFirmalar and CheckSqlConnection pass only ctx. Any firm selection they need has to
        // come from the request itself.
        ep.MapGet("/GetFirmalar", async ctx => await MikroServiceHandler.GetFirmalar(ctx));
        ep.MapGet("/CheckSqlConnection", async ctx => await MikroServiceHandler.CheckSqlConnection(ctx));
        // CheckEMikroSessionV2 further down calls this same handler with the four values from
        // FenveliaKimlik, so a change to the handler's parameter order affects both routes.
        ep.MapGet("/CheckEMikroSession/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.CheckEMikroSession(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // CheckSqlRead needs only firmaid; CheckSqlReadV2 supplies it from FenveliaKimlik. The
        // write check below follows the same pattern.
        ep.MapGet("/CheckSqlRead/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.CheckSqlRead(ctx, firmaid);
            });
        ep.MapGet("/CheckSqlWrite/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.CheckSqlWrite(ctx, firmaid);
            });
        // This literal segment includes the file extension. It matches only that exact name,
        // case-insensitively, and GetApkFile is responsible for the response content and type.
        ep.MapGet("/foraandroid.apk", async ctx => await MikroServiceHandler.GetApkFile(ctx));
        // GetMikroDBName takes only firmaid. GetMikroDBNameV2 calls the same handler with
        // FenveliaKimlik.FirmaId(ctx).
        ep.MapGet("/GetMikroDBName/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetMikroDBName(ctx, firmaid);
            });
        // KullaniciKontroluV2 has no database segment, and no identity-based route calls its
        // handler. KullaniciKontroluV4 further down goes to the V3 handler.
        ep.MapGet("/KullaniciKontroluV2/{firmaid}/{kullanici_adi}/{sifre}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre) =>
            {
                await MikroServiceHandler.KullaniciKontroluV2(ctx, firmaid, kullanici_adi, sifre);
            });
        // V3 adds mikrodbname as the fourth segment. KullaniciKontroluV4 reuses this handler with
        // all four values taken from FenveliaKimlik.
        ep.MapGet("/KullaniciKontroluV3/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.KullaniciKontroluV3(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // The unversioned trigger-record route takes only firmaid, and no identity-based route
        // reaches its handler. GetLastTriggerRecNoV3 goes to the V2 handler below.
        ep.MapGet("/GetLastTriggerRecNo/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetLastTriggerRecNo(ctx, firmaid);
            });
        // V2 adds mikrodbname. GetLastTriggerRecNoV3 calls this same handler with firm and
        // database from FenveliaKimlik.
        ep.MapGet("/GetLastTriggerRecNoV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetLastTriggerRecNoV2(ctx, firmaid, mikrodbname);
            });
        // last_rec_no is bound as a string with no route constraint. A non-numeric value still
        // matches, and GetRecordCountV2 must parse or reject it. tablo_adi and tablo_id_field
        // arrive as raw path text too.
        ep.MapGet("/GetRecordCountV2/{firmaid}/{tablo_adi}/{tablo_id_field}/{last_rec_no}",
            async (HttpContext ctx, string firmaid, string tablo_adi, string tablo_id_field,
                   string last_rec_no) =>
            {
                await MikroServiceHandler.GetRecordCountV2(
                    ctx, firmaid, tablo_adi, tablo_id_field, last_rec_no);
            });
        // V3 appends mikrodbname after last_rec_no. GetRecordCountV4 further down reaches this
        // handler with firm and database from FenveliaKimlik and the other three segments from its
        // own path.
        ep.MapGet("/GetRecordCountV3/{firmaid}/{tablo_adi}/{tablo_id_field}/{last_rec_no}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string tablo_adi, string tablo_id_field,
                   string last_rec_no, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRecordCountV3(
                    ctx, firmaid, tablo_adi, tablo_id_field, last_rec_no, mikrodbname);
            });
        // The V16_ variant takes only the table name besides firm and database, with no id field
        // or last record number. V16_GetRecordCountV4 calls it with identity values.
        ep.MapGet("/V16_GetRecordCountV3/{firmaid}/{tablo_adi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string tablo_adi, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetRecordCountV3(
                    ctx, firmaid, tablo_adi, mikrodbname);
            });
        // The sync routes come in families: new-record counts, changed-record counts, table
        // structures, and new, changed and deleted records in bulk. Each has an unversioned
        // firmaid-only form, a V2 form adding mikrodbname, sometimes V16_ forms, and
        // identity-based forms that call the V2 or V16_ handlers. This is a POST with only firmaid
        // in the path, so the rest comes from the request.
        ep.MapPost("/GetTabloYeniKayitSayilari/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetTabloYeniKayitSayilari(ctx, firmaid);
            });
        // GetTabloYeniKayitSayilariV3 calls this handler with firm and database from
        // FenveliaKimlik. The unversioned handler above has no identity-based caller.
        ep.MapPost("/GetTabloYeniKayitSayilariV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetTabloYeniKayitSayilariV2(
                    ctx, firmaid, mikrodbname);
            });
        // The changed-record count route takes only firmaid and has no identity-based sibling.
        ep.MapPost("/GetTabloDegisenKayitSayilari/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetTabloDegisenKayitSayilari(ctx, firmaid);
            });
        // GetTabloDegisenKayitSayilariV3 reaches this handler with identity values instead of path
        // segments.
        ep.MapPost("/GetTabloDegisenKayitSayilariV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetTabloDegisenKayitSayilariV2(
                    ctx, firmaid, mikrodbname);
            });
        // The V16_ variant is a separate handler method. V16_GetTabloDegisenKayitSayilariV3 calls
        // it with FenveliaKimlik values.
        ep.MapPost("/V16_GetTabloDegisenKayitSayilariV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetTabloDegisenKayitSayilariV2(
                    ctx, firmaid, mikrodbname);
            });
        // The firmaid-only table-structure route has no identity-based sibling.
        ep.MapPost("/GetTabloYapisiToplu/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetTabloYapisiToplu(ctx, firmaid);
            });
        // GetTabloYapisiTopluV3 calls this handler with firm and database from FenveliaKimlik.
        ep.MapPost("/GetTabloYapisiTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetTabloYapisiTopluV2(ctx, firmaid, mikrodbname);
            });
        // V16_GetTabloYapisiTopluV2 is reachable only through this path-based route. The
        // identity-based V16_GetTabloYapisiTopluV4 goes to the V16_ V3 handler instead.
        ep.MapPost("/V16_GetTabloYapisiTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetTabloYapisiTopluV2(ctx, firmaid, mikrodbname);
            });
        // V16_GetTabloYapisiTopluV4 reaches this handler with identity values.
        ep.MapPost("/V16_GetTabloYapisiTopluV3/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetTabloYapisiTopluV3(ctx, firmaid, mikrodbname);
            });
        // The firmaid-only bulk new-record route has no identity-based sibling.
        ep.MapPost("/GetYeniKayitlarToplu/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetYeniKayitlarToplu(ctx, firmaid);
            });
        // GetYeniKayitlarTopluV3 calls this handler with FenveliaKimlik firm and database.
        ep.MapPost("/GetYeniKayitlarTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetYeniKayitlarTopluV2(ctx, firmaid, mikrodbname);
            });
        // The firmaid-only bulk changed-record route has no identity-based sibling.
        ep.MapPost("/GetDegisenKayitlarToplu/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetDegisenKayitlarToplu(ctx, firmaid);
            });
        // GetDegisenKayitlarTopluV3 reaches this handler with identity values.
        ep.MapPost("/GetDegisenKayitlarTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetDegisenKayitlarTopluV2(ctx, firmaid, mikrodbname);
            });
        // V16_GetDegisenKayitlarTopluV3 calls this handler with firm and database from
        // FenveliaKimlik.
        ep.MapPost("/V16_GetDegisenKayitlarTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetDegisenKayitlarTopluV2(
                    ctx, firmaid, mikrodbname);
            });
        // The firmaid-only bulk deleted-record route has no identity-based sibling.
        ep.MapPost("/GetSilinenKayitlarToplu/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetSilinenKayitlarToplu(ctx, firmaid);
            });
        // GetSilinenKayitlarTopluV3 reaches this handler with identity values.
        ep.MapPost("/GetSilinenKayitlarTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.GetSilinenKayitlarTopluV2(ctx, firmaid, mikrodbname);
            });
        // V16_GetSilinenKayitlarTopluV2 is reachable only through this path. The identity-based
        // V16_GetSilinenKayitlarTopluV4 calls the V16_ V3 handler.
        ep.MapPost("/V16_GetSilinenKayitlarTopluV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetSilinenKayitlarTopluV2(
                    ctx, firmaid, mikrodbname);
            });
        // V16_GetSilinenKayitlarTopluV4 calls this handler with FenveliaKimlik firm and database.
        ep.MapPost("/V16_GetSilinenKayitlarTopluV3/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetSilinenKayitlarTopluV3(
                    ctx, firmaid, mikrodbname);
            });
        // SaveLog has no database segment. SaveLogV2 passes firm, user and password from
        // FenveliaKimlik plus its own etkinlik_adi, and passes no database either.
        ep.MapGet("/SaveLog/{firmaid}/{kullanici_adi}/{sifre}/{etkinlik_adi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string etkinlik_adi) =>
            {
                await MikroServiceHandler.SaveLog(
                    ctx, firmaid, kullanici_adi, sifre, etkinlik_adi);
            });
        // Each version of the order-approval list appends one segment: V2 adds mikrodbname, V3
        // proforma and V4 siparistipi. Each version has its own handler method. The identity-based
        // V5 route reuses the V4 handler, and V6 reuses the handler named V5.
        ep.MapGet("/GetSiparisOnaylamaListItems/{firmaid}/{kullanici_adi}/{sifre}/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItems(
                    ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek,
                    CariListelemeAktifGrup, TemsilciKodu);
            });
        // V2 adds mikrodbname as the last segment. Its handler is not reached from any
        // identity-based route.
        ep.MapGet("/GetSiparisOnaylamaListItemsV2/{firmaid}/{kullanici_adi}/{sifre}/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu, string mikrodbname) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV2(
                    ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek,
                    CariListelemeAktifGrup, TemsilciKodu, mikrodbname);
            });
        // V3 adds proforma after mikrodbname. All values are strings, so proforma is whatever text
        // the path holds and the handler must interpret it.
        ep.MapGet("/GetSiparisOnaylamaListItemsV3/{firmaid}/{kullanici_adi}/{sifre}/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{mikrodbname}/{proforma}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu,
                   string mikrodbname, string proforma) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV3(
                    ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek,
                    CariListelemeAktifGrup, TemsilciKodu, mikrodbname, proforma);
            });
        // V4 adds siparistipi. GetSiparisOnaylamaListItemsV5 further down calls this handler with
        // firm, user, password and database from FenveliaKimlik in the same argument positions.
        ep.MapGet("/GetSiparisOnaylamaListItemsV4/{firmaid}/{kullanici_adi}/{sifre}/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{mikrodbname}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string CariListelemeSecenek, string CariListelemeAktifGrup, string TemsilciKodu,
                   string mikrodbname, string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV4(
                    ctx, firmaid, kullanici_adi, sifre, CariListelemeSecenek,
                    CariListelemeAktifGrup, TemsilciKodu, mikrodbname, proforma, siparistipi);
            });
        // acilismuhuru is the only non-identity segment. GetEvdebexPaletlerV2 passes just that
        // segment and takes the rest from FenveliaKimlik.
        ep.MapGet("/GetEvdebexPaletler/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{acilismuhuru}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string acilismuhuru) =>
            {
                await MikroServiceHandler.GetEvdebexPaletler(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, acilismuhuru);
            });
        // GetAlisIadeTalepEvrakListV2 reaches this handler with only carikodu in its path.
        ep.MapGet("/GetAlisIadeTalepEvrakList/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{carikodu}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string carikodu) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepEvrakList(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, carikodu);
            });
        // GetAlisIadeTalepSatirlariV2 reaches this handler with evrak_seri and evrak_sira from its
        // path and identity values for the rest.
        ep.MapGet("/GetAlisIadeTalepSatirlari/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepSatirlari(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, evrak_seri, evrak_sira);
            });
        // SaveOfflineEvrakV2 takes only firmaid, and no identity-based route reaches its handler.
        // SaveOfflineEvrakV4 goes to the V3 handler.
        ep.MapPost("/SaveOfflineEvrakV2/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.SaveOfflineEvrakV2(ctx, firmaid);
            });
        // SaveOfflineEvrakV4 calls this handler with firm and database from FenveliaKimlik. The
        // document content arrives in the POST request.
        ep.MapPost("/SaveOfflineEvrakV3/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.SaveOfflineEvrakV3(ctx, firmaid, mikrodbname);
            });
        // The first payment-request route takes only firm and database, and no identity-based
        // route reaches its handler. PashaBankOdemeIsteV3 goes to the V2 handler.
        ep.MapPost("/PashaBankOdemeIste/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.PashaBankOdemeIste(ctx, firmaid, mikrodbname);
            });
        // V2 adds tthotsales, departtoid and esasmeblagbankakodu as raw path strings.
        // PashaBankOdemeIsteV3 passes these three from its own path and firm and database from
        // FenveliaKimlik.
        ep.MapPost("/PashaBankOdemeIsteV2/{firmaid}/{mikrodbname}/{tthotsales}/{departtoid}/{esasmeblagbankakodu}",
            async (HttpContext ctx, string firmaid, string mikrodbname, string tthotsales,
                   string departtoid, string esasmeblagbankakodu) =>
            {
                await MikroServiceHandler.PashaBankOdemeIsteV2(ctx, firmaid, mikrodbname,
                    tthotsales, departtoid, esasmeblagbankakodu);
            });
        // This is a POST whose inputs are all in the path, including vergidairesi.
        // TTHotSalesGetDepartListV2 reaches the same handler with identity values.
        ep.MapPost("/TTHotSalesGetDepartList/{firmaid}/{mikrodbname}/{vergidairesi}",
            async (HttpContext ctx, string firmaid, string mikrodbname,
                   string vergidairesi) =>
            {
                await MikroServiceHandler.TTHotSalesGetDepartList(
                    ctx, firmaid, mikrodbname, vergidairesi);
            });
        // The first payment-status route takes only firm and database, and no identity-based route
        // reaches its handler.
        ep.MapPost("/PashaBankOdemeSorgula/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.PashaBankOdemeSorgula(ctx, firmaid, mikrodbname);
            });
        // PashaBankOdemeSorgulaV3 calls this handler with tthotsales from its path and identity
        // values for firm and database.
        ep.MapPost("/PashaBankOdemeSorgulaV2/{firmaid}/{mikrodbname}/{tthotsales}",
            async (HttpContext ctx, string firmaid, string mikrodbname, string tthotsales) =>
            {
                await MikroServiceHandler.PashaBankOdemeSorgulaV2(
                    ctx, firmaid, mikrodbname, tthotsales);
            });
        // This route has no firmaid segment; the handler gets only database name, tin and orderId.
        // PashaBankOdemeOnaylaV2 supplies only the database from FenveliaKimlik.
        ep.MapGet("/PashaBankOdemeOnayla/{mikrodbname}/{tin}/{orderId}",
            async (HttpContext ctx, string mikrodbname, string tin, string orderId) =>
            {
                await MikroServiceHandler.PashaBankOdemeOnayla(
                    ctx, mikrodbname, tin, orderId);
            });
        // pay_status is a RequestDelegate POST with no template parameters. Everything it acts on
        // must come from the request content that pay_status reads from ctx.
        ep.MapPost("/pay_status", async ctx => await MikroServiceHandler.pay_status(ctx));
        // EvrakBagla takes firm and database from the path. EvrakBaglaV2 passes the same two
        // values from FenveliaKimlik to this handler.
        ep.MapPost("/EvrakBagla/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.EvrakBagla(ctx, firmaid, mikrodbname);
            });
        // The approve routes grow like the list routes: V2 adds mikrodbname, V3 proforma and V4
        // siparistipi. Each version has its own handler method.
        ep.MapGet("/GetSiparisOnaylamaOnayla/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaOnayla(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira);
            });
        // V2 appends mikrodbname after evrak_sira. Its handler has no identity-based caller.
        ep.MapGet("/GetSiparisOnaylamaOnaylaV2/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaOnaylaV2(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname);
            });
        // V3 adds proforma after mikrodbname. This handler is reachable only through this path.
        ep.MapGet("/GetSiparisOnaylamaOnaylaV3/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}/{proforma}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname, string proforma) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaOnaylaV3(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname, proforma);
            });
        // GetSiparisOnaylamaOnaylaV5 reaches this handler with identity values plus evrak_seri,
        // evrak_sira, proforma and siparistipi from its own path.
        ep.MapGet("/GetSiparisOnaylamaOnaylaV4/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname, string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaOnaylaV4(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname, proforma, siparistipi);
            });
        // The reject routes mirror the approve routes but carry kapama_kodu right after
        // evrak_sira. Every later version keeps that position.
        ep.MapGet("/GetSiparisOnaylamaReddet/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{kapama_kodu}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string kapama_kodu) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaReddet(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu);
            });
        // V2 adds mikrodbname after kapama_kodu. No identity-based route reaches this handler.
        ep.MapGet("/GetSiparisOnaylamaReddetV2/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{kapama_kodu}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaReddetV2(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, mikrodbname);
            });
        // V3 adds proforma. This handler is reachable only through this path.
        ep.MapGet("/GetSiparisOnaylamaReddetV3/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{kapama_kodu}/{mikrodbname}/{proforma}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname, string proforma) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaReddetV3(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, mikrodbname, proforma);
            });
        // GetSiparisOnaylamaReddetV5 reaches this handler with identity values. kapama_kodu,
        // proforma and siparistipi come from its own path.
        ep.MapGet("/GetSiparisOnaylamaReddetV4/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{kapama_kodu}/{mikrodbname}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string kapama_kodu, string mikrodbname, string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaReddetV4(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, kapama_kodu, mikrodbname, proforma, siparistipi);
            });
        // The inter-warehouse order list takes source and target depot numbers and a sort option
        // as raw strings. There are no route constraints, so non-numeric depot values still match.
        ep.MapGet("/GetDepolarArasiSiparisEvrakListV3/{firmaid}/{kullanici_adi}/{sifre}/{kaynak_depo_no}/{hedef_depo_no}/{siralama}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string kaynak_depo_no, string hedef_depo_no, string siralama) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakListV3(
                    ctx, firmaid, kullanici_adi, sifre, kaynak_depo_no,
                    hedef_depo_no, siralama);
            });
        // V4 adds mikrodbname. GetDepolarArasiSiparisEvrakListV5 calls this handler with its three
        // segments and identity values, keeping the same argument order.
        ep.MapGet("/GetDepolarArasiSiparisEvrakListV4/{firmaid}/{kullanici_adi}/{sifre}/{kaynak_depo_no}/{hedef_depo_no}/{siralama}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string kaynak_depo_no, string hedef_depo_no, string siralama,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakListV4(
                    ctx, firmaid, kullanici_adi, sifre, kaynak_depo_no,
                    hedef_depo_no, siralama, mikrodbname);
            });
        // The single inter-warehouse order route takes evrak_seri and evrak_sira. Its handler has
        // no identity-based caller.
        ep.MapGet("/GetDepolarArasiSiparisEvrakV2/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakV2(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira);
            });
        // GetDepolarArasiSiparisEvrakV4 reaches this handler, with mikrodbname passed last as
        // here.
        ep.MapGet("/GetDepolarArasiSiparisEvrakV3/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakV3(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname);
            });
        // The in-transit products route takes transport and target depot numbers. The versions
        // differ only in their extra segments and handler methods.
        ep.MapGet("/GetNakliyedekiUrunlerV2/{firmaid}/{kullanici_adi}/{sifre}/{nakliye_depo_no}/{hedef_depo_no}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string nakliye_depo_no, string hedef_depo_no) =>
            {
                await MikroServiceHandler.GetNakliyedekiUrunlerV2(
                    ctx, firmaid, kullanici_adi, sifre, nakliye_depo_no, hedef_depo_no);
            });
        // V3 and V4 have identical templates apart from the literal name but call different
        // handler methods. A client's choice of path decides which implementation runs.
        ep.MapGet("/GetNakliyedekiUrunlerV3/{firmaid}/{kullanici_adi}/{sifre}/{nakliye_depo_no}/{hedef_depo_no}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string nakliye_depo_no, string hedef_depo_no, string mikrodbname) =>
            {
                await MikroServiceHandler.GetNakliyedekiUrunlerV3(
                    ctx, firmaid, kullanici_adi, sifre, nakliye_depo_no, hedef_depo_no, mikrodbname);
            });
        // GetNakliyedekiUrunlerV5 reaches this V4 handler with identity values, passing its two
        // depot segments in the same positions.
        ep.MapGet("/GetNakliyedekiUrunlerV4/{firmaid}/{kullanici_adi}/{sifre}/{nakliye_depo_no}/{hedef_depo_no}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string nakliye_depo_no, string hedef_depo_no, string mikrodbname) =>
            {
                await MikroServiceHandler.GetNakliyedekiUrunlerV4(
                    ctx, firmaid, kullanici_adi, sifre, nakliye_depo_no, hedef_depo_no, mikrodbname);
            });
        // The document report routes carry format and dosyaismi before the document keys. V2 adds
        // mikrodbname and V3 adds teklifmi.
        ep.MapGet("/GetGenelEvrakRapor/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{evraktipi}/{evrakseri}/{evraksira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string evraktipi, string evrakseri,
                   string evraksira) =>
            {
                await MikroServiceHandler.GetGenelEvrakRapor(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi,
                    evraktipi, evrakseri, evraksira);
            });
        // V2 appends mikrodbname after evraksira. This handler is reachable only through this
        // path.
        ep.MapGet("/GetGenelEvrakRaporV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{evraktipi}/{evrakseri}/{evraksira}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string evraktipi, string evrakseri,
                   string evraksira, string mikrodbname) =>
            {
                await MikroServiceHandler.GetGenelEvrakRaporV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi,
                    evraktipi, evrakseri, evraksira, mikrodbname);
            });
        // GetGenelEvrakRaporV4 calls this handler with identity values and one extra argument
        // decoded from the sipcins query value. A path-based call passes ten strings without that
        // argument.
        ep.MapGet("/GetGenelEvrakRaporV3/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{evraktipi}/{evrakseri}/{evraksira}/{mikrodbname}/{teklifmi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string evraktipi, string evrakseri,
                   string evraksira, string mikrodbname, string teklifmi) =>
            {
                await MikroServiceHandler.GetGenelEvrakRaporV3(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi,
                    evraktipi, evrakseri, evraksira, mikrodbname, teklifmi);
            });
        // GetEvrak without a database segment has no identity-based caller.
        ep.MapGet("/GetEvrak/{firmaid}/{kullanici_adi}/{sifre}/{evraktipi}/{evrakseri}/{evraksira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evraktipi, string evrakseri, string evraksira) =>
            {
                await MikroServiceHandler.GetEvrak(
                    ctx, firmaid, kullanici_adi, sifre, evraktipi, evrakseri, evraksira);
            });
        // GetEvrakV3 reaches this handler with an extra argument taken from the sipcins query
        // value. Path-based callers do not pass it.
        ep.MapGet("/GetEvrakV2/{firmaid}/{kullanici_adi}/{sifre}/{evraktipi}/{evrakseri}/{evraksira}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evraktipi, string evrakseri, string evraksira, string mikrodbname) =>
            {
                await MikroServiceHandler.GetEvrakV2(
                    ctx, firmaid, kullanici_adi, sifre, evraktipi, evrakseri, evraksira, mikrodbname);
            });
        // The storage-address change is a GET that carries stok_kodu and ambaradresi in the path.
        // V2 adds mikrodbname.
        ep.MapGet("/StokAmbarAdresiDegistir/{firmaid}/{kullanici_adi}/{sifre}/{stok_kodu}/{ambaradresi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string stok_kodu, string ambaradresi) =>
            {
                await MikroServiceHandler.StokAmbarAdresiDegistir(
                    ctx, firmaid, kullanici_adi, sifre, stok_kodu, ambaradresi);
            });
        // StokAmbarAdresiDegistirV3 calls this handler with its two path segments and identity
        // values.
        ep.MapGet("/StokAmbarAdresiDegistirV2/{firmaid}/{kullanici_adi}/{sifre}/{stok_kodu}/{ambaradresi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string stok_kodu, string ambaradresi, string mikrodbname) =>
            {
                await MikroServiceHandler.StokAmbarAdresiDegistirV2(
                    ctx, firmaid, kullanici_adi, sifre, stok_kodu, ambaradresi, mikrodbname);
            });
        // The unversioned statement-send route takes only firmaid and has no identity-based
        // sibling.
        ep.MapPost("/SendCariEkstre/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.SendCariEkstre(ctx, firmaid);
            });
        // SendCariEkstreV3 calls this handler with firm and database from FenveliaKimlik.
        ep.MapPost("/SendCariEkstreV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.SendCariEkstreV2(ctx, firmaid, mikrodbname);
            });
        // This is a POST with credentials and database in the path; the rest of the request is
        // read from ctx. GetCariHesapEkstreV2 reaches the same handler with identity values.
        ep.MapPost("/GetCariHesapEkstre/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetCariHesapEkstre(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // GetCariDetayBilgileriV2 reaches this handler with all four values from FenveliaKimlik.
        ep.MapPost("/GetCariDetayBilgileri/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetCariDetayBilgileri(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // GetStokFotoListV4 calls this handler with FenveliaKimlik.FirmaId(ctx).
        ep.MapGet("/GetStokFotoListV3/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetStokFotoListV3(ctx, firmaid);
            });
        // filename is a single path segment, so a name containing a slash must be percent-encoded
        // and stays as %2F in the route value. GetStokFotoV2 reaches the same handler.
        ep.MapGet("/GetStokFoto/{firmaid}/{filename}",
            async (HttpContext ctx, string firmaid, string filename) =>
            {
                await MikroServiceHandler.GetStokFoto(ctx, firmaid, filename);
            });
        // GetFormDosyasiListV2 reaches this handler with the firm id from FenveliaKimlik.
        ep.MapGet("/GetFormDosyasiList/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetFormDosyasiList(ctx, firmaid);
            });
        // As with GetStokFoto, filename is one segment passed through unchanged to the handler.
        // GetFormDosyasiV2 shares it.
        ep.MapGet("/GetFormDosyasi/{firmaid}/{filename}",
            async (HttpContext ctx, string firmaid, string filename) =>
            {
                await MikroServiceHandler.GetFormDosyasi(ctx, firmaid, filename);
            });
        // The unversioned text-data route takes only firmaid and has no identity-based sibling.
        ep.MapPost("/Getmye_TextData/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.Getmye_TextData(ctx, firmaid);
            });
        // Getmye_TextDataV3 calls this handler with identity values.
        ep.MapPost("/Getmye_TextDataV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.Getmye_TextDataV2(ctx, firmaid, mikrodbname);
            });
        // V16_Getmye_TextDataV3 reaches this handler with identity values.
        ep.MapPost("/V16_Getmye_TextDataV2/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_Getmye_TextDataV2(ctx, firmaid, mikrodbname);
            });
        // LokasyonEkleV2 calls this handler with firm and database from FenveliaKimlik.
        ep.MapPost("/LokasyonEkle/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.LokasyonEkle(ctx, firmaid, mikrodbname);
            });
        // V16_GetParametrelerV2 reaches this handler with identity values.
        ep.MapGet("/V16_GetParametreler/{firmaid}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string mikrodbname) =>
            {
                await MikroServiceHandler.V16_GetParametreler(ctx, firmaid, mikrodbname);
            });
        // GetRaporCariEkstreV2 calls this handler with format and dosyaismi from its path and
        // identity values for the rest.
        ep.MapPost("/GetRaporCariEkstre/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporCariEkstre(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        // The report routes come in file and data forms, GetRaporFile... and GetRapor.... The file
        // form adds format and dosyaismi, and V2 of each adds mikrodbname.
        ep.MapPost("/GetRaporFileStokSatis/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileStokSatis(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi);
            });
        // GetRaporFileStokSatisV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporFileStokSatisV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporFileStokSatisV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        // GetRaporFileStokEnvanterV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporFileStokEnvanterV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporFileStokEnvanterV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        // The unversioned stock-sales report has no database segment and no identity-based caller.
        ep.MapPost("/GetRaporStokSatis/{firmaid}/{kullanici_adi}/{sifre}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre) =>
            {
                await MikroServiceHandler.GetRaporStokSatis(ctx, firmaid, kullanici_adi, sifre);
            });
        // This route passes no flag, while the purchase-report routes call the same handler with
        // true as an extra argument. GetRaporStokSatisV3 passes false explicitly, so this route
        // and GetRaporStokSatisV3 reach the handler differently.
        ep.MapPost("/GetRaporStokSatisV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporStokSatisV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // GetRaporStokEnvanterV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporStokEnvanterV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporStokEnvanterV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // The unversioned order file report has no identity-based caller.
        ep.MapPost("/GetRaporFileStokSiparis/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileStokSiparis(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi);
            });
        // GetRaporFileStokSiparisV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporFileStokSiparisV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporFileStokSiparisV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        // The unversioned order report has no identity-based caller.
        ep.MapPost("/GetRaporStokSiparis/{firmaid}/{kullanici_adi}/{sifre}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre) =>
            {
                await MikroServiceHandler.GetRaporStokSiparis(ctx, firmaid, kullanici_adi, sifre);
            });
        // GetRaporStokSiparisV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporStokSiparisV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporStokSiparisV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        // The unversioned receivables file report has no identity-based caller.
        ep.MapPost("/GetRaporFileYapilacakTahsilatlar/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileYapilacakTahsilatlar(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi);
            });
        // GetRaporFileYapilacakTahsilatlarV3 reaches this handler with identity values.
        ep.MapPost("/GetRaporFileYapilacakTahsilatlarV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporFileYapilacakTahsilatlarV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        // The unversioned receivables report has no identity-based caller.
        ep.MapPost("/GetRaporYapilacakTahsilatlar/{firmaid}/{kullanici_adi}/{sifre}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre) =>
            {
                await MikroServiceHandler.GetRaporYapilacakTahsilatlar(
                    ctx, firmaid, kullanici_adi, sifre);
            });
        // As with stock sales, this route passes no flag. The payables routes below call the same
        // handler with true.
        ep.MapPost("/GetRaporYapilacakTahsilatlarV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporYapilacakTahsilatlarV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        ep.MapPost("/GetRaporStokSatinalmaV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                // The purchase report has no handler of its own. It reuses GetRaporStokSatisV2
                // with true appended, so a change to that handler also affects this route.
                await MikroServiceHandler.GetRaporStokSatisV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, true);
            });
        ep.MapPost("/GetRaporYapilacakOdemelerV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                // The payables report reuses the receivables handler with true appended. The flag
                // is the only thing separating the two routes, so changes to
                // GetRaporYapilacakTahsilatlarV2 affect both.
                await MikroServiceHandler.GetRaporYapilacakTahsilatlarV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, true);
            });
        // GetGenelEvrakList and GetFaturaStokHareketleri are RequestDelegate POSTs with no
        // template parameters. All their inputs come from ctx.
        ep.MapPost("/GetGenelEvrakList", async ctx => await MikroServiceHandler.GetGenelEvrakList(ctx));
        ep.MapPost("/GetFaturaStokHareketleri", async ctx => await MikroServiceHandler.GetFaturaStokHareketleri(ctx));

        // The routes from here on take firm id, user, password and database from FenveliaKimlik,
        // evaluated inside the lambda on every request. They call the same handler methods as the
        // path-based routes above. Every argument is a string, so swapping two positions still
        // compiles; each call must keep the order of its path-based counterpart.
        ep.MapGet("/CheckEMikroSessionV2",
            async ctx => await MikroServiceHandler.CheckEMikroSession(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx),
                FenveliaKimlik.Sifre(ctx), FenveliaKimlik.Veritabani(ctx)));
        // Only the firm id is needed; the database name from FenveliaKimlik is not passed to this
        // handler.
        ep.MapGet("/CheckSqlReadV2",
            async ctx => await MikroServiceHandler.CheckSqlRead(ctx, FenveliaKimlik.FirmaId(ctx)));
        ep.MapGet("/CheckSqlWriteV2",
            async ctx => await MikroServiceHandler.CheckSqlWrite(ctx, FenveliaKimlik.FirmaId(ctx)));
        // EvrakBagla receives the same firm and database pair as the path-based
        // /EvrakBagla/{firmaid}/{mikrodbname}.
        ep.MapPost("/EvrakBaglaV2",
            async ctx => await MikroServiceHandler.EvrakBagla(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // carikodu is the only path segment. The identity values fill the four positions before
        // it, in the same order as the path-based route.
        ep.MapGet("/GetAlisIadeTalepEvrakListV2/{carikodu}",
            async (HttpContext ctx, string carikodu) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepEvrakList(
                    ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    FenveliaKimlik.Veritabani(ctx), carikodu);
            });
        // evrak_seri and evrak_sira come from the path and follow the four identity values,
        // matching GetAlisIadeTalepSatirlari's path-based call.
        ep.MapGet("/GetAlisIadeTalepSatirlariV2/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepSatirlari(
                    ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    FenveliaKimlik.Veritabani(ctx), evrak_seri, evrak_sira);
            });
        // This is a POST with no path segments; the statement or detail criteria are read from the
        // request by the handler.
        ep.MapPost("/GetCariDetayBilgileriV2",
            async ctx => await MikroServiceHandler.GetCariDetayBilgileri(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx),
                FenveliaKimlik.Sifre(ctx), FenveliaKimlik.Veritabani(ctx)));
        ep.MapPost("/GetCariHesapEkstreV2",
            async ctx => await MikroServiceHandler.GetCariHesapEkstre(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx),
                FenveliaKimlik.Sifre(ctx), FenveliaKimlik.Veritabani(ctx)));
        // acilismuhuru comes after the four identity values, as in the path-based
        // GetEvdebexPaletler route.
        ep.MapGet("/GetEvdebexPaletlerV2/{acilismuhuru}",
            async (HttpContext ctx, string acilismuhuru) =>
            {
                await MikroServiceHandler.GetEvdebexPaletler(
                    ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    FenveliaKimlik.Veritabani(ctx), acilismuhuru);
            });
        // The V3 route calls the V2 handler. Route version numbers are one higher than the handler
        // version they reach.
        ep.MapPost("/GetDegisenKayitlarTopluV3",
            async ctx => await MikroServiceHandler.GetDegisenKayitlarTopluV2(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // In this handler the database name comes last, after evrak_seri and evrak_sira, so
        // Veritabani is placed at the end here too.
        ep.MapGet("/GetDepolarArasiSiparisEvrakV4/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakV3(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    evrak_seri, evrak_sira, FenveliaKimlik.Veritabani(ctx));
            });
        // The depot numbers and sort option keep their positions, with the database appended last
        // as in the path-based V4 route.
        ep.MapGet("/GetDepolarArasiSiparisEvrakListV5/{kaynak_depo_no}/{hedef_depo_no}/{siralama}",
            async (HttpContext ctx, string kaynak_depo_no, string hedef_depo_no,
                   string siralama) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakListV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    kaynak_depo_no, hedef_depo_no, siralama, FenveliaKimlik.Veritabani(ctx));
            });
        // ctx.Request.Query["sipcins"] yields a StringValues, and ToString joins repeated keys
        // with commas. SiparisCinsiTeli.Coz receives that text and its result is passed as the
        // extra argument that path-based GetEvrakV2 calls do not supply.
        ep.MapGet("/GetEvrakV3/{evraktipi}/{evrakseri}/{evraksira}",
            async (HttpContext ctx, string evraktipi, string evrakseri, string evraksira) =>
            {
                await MikroServiceHandler.GetEvrakV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    evraktipi, evrakseri, evraksira, FenveliaKimlik.Veritabani(ctx),
                    SiparisCinsiTeli.Coz(ctx.Request.Query["sipcins"].ToString()));
            });
        // Only the firm id is taken from identity; filename is a single path segment passed
        // through unchanged.
        ep.MapGet("/GetFormDosyasiV2/{filename}",
            async (HttpContext ctx, string filename) =>
            {
                await MikroServiceHandler.GetFormDosyasi(ctx, FenveliaKimlik.FirmaId(ctx), filename);
            });
        // The list needs only the firm id, so the database is not used here.
        ep.MapGet("/GetFormDosyasiListV2",
            async ctx => await MikroServiceHandler.GetFormDosyasiList(ctx, FenveliaKimlik.FirmaId(ctx)));
        // This is the identity-based form of the document report. teklifmi stays in the path, and
        // the sipcins query value is decoded by SiparisCinsiTeli.Coz into the extra argument, as
        // in GetEvrakV3.
        ep.MapGet("/GetGenelEvrakRaporV4/{format}/{dosyaismi}/{evraktipi}/{evrakseri}/{evraksira}/{teklifmi}",
            async (HttpContext ctx, string format, string dosyaismi, string evraktipi,
                   string evrakseri, string evraksira, string teklifmi) =>
            {
                await MikroServiceHandler.GetGenelEvrakRaporV3(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, evraktipi, evrakseri, evraksira,
                    FenveliaKimlik.Veritabani(ctx), teklifmi,
                    SiparisCinsiTeli.Coz(ctx.Request.Query["sipcins"].ToString()));
            });
        // The trigger-record route needs firm and database only and reaches the V2 handler.
        ep.MapGet("/GetLastTriggerRecNoV3",
            async ctx => await MikroServiceHandler.GetLastTriggerRecNoV2(
                ctx, FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // Only the firm id is needed to look up the database name. The database is not read from
        // FenveliaKimlik for this route.
        ep.MapGet("/GetMikroDBNameV2",
            async ctx => await MikroServiceHandler.GetMikroDBName(ctx, FenveliaKimlik.FirmaId(ctx)));
        // The V5 route reaches the V4 handler, with the database appended after the two depot
        // numbers.
        ep.MapGet("/GetNakliyedekiUrunlerV5/{nakliye_depo_no}/{hedef_depo_no}",
            async (HttpContext ctx, string nakliye_depo_no, string hedef_depo_no) =>
            {
                await MikroServiceHandler.GetNakliyedekiUrunlerV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    nakliye_depo_no, hedef_depo_no, FenveliaKimlik.Veritabani(ctx));
            });
        // Format and file name come from the path. Firm, user, password and database come from
        // identity in the path-based order.
        ep.MapPost("/GetRaporCariEkstreV2/{format}/{dosyaismi}",
            async (HttpContext ctx, string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporCariEkstre(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, FenveliaKimlik.Veritabani(ctx));
            });
        // The V3 file route reaches the V2 handler with the database last.
        ep.MapPost("/GetRaporFileStokEnvanterV3/{format}/{dosyaismi}",
            async (HttpContext ctx, string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileStokEnvanterV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, FenveliaKimlik.Veritabani(ctx));
            });
        // This is the same pattern for the sales file report: V3 route, V2 handler.
        ep.MapPost("/GetRaporFileStokSatisV3/{format}/{dosyaismi}",
            async (HttpContext ctx, string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileStokSatisV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, FenveliaKimlik.Veritabani(ctx));
            });
        // This is the same pattern for the order file report.
        ep.MapPost("/GetRaporFileStokSiparisV3/{format}/{dosyaismi}",
            async (HttpContext ctx, string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileStokSiparisV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, FenveliaKimlik.Veritabani(ctx));
            });
        // This is the same pattern for the receivables file report.
        ep.MapPost("/GetRaporFileYapilacakTahsilatlarV3/{format}/{dosyaismi}",
            async (HttpContext ctx, string format, string dosyaismi) =>
            {
                await MikroServiceHandler.GetRaporFileYapilacakTahsilatlarV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    format, dosyaismi, FenveliaKimlik.Veritabani(ctx));
            });
        // The data-form inventory report needs no path segments at all.
        ep.MapPost("/GetRaporStokEnvanterV3",
            async ctx => await MikroServiceHandler.GetRaporStokEnvanterV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx)));
        // Here false is passed explicitly, while the path-based /GetRaporStokSatisV2 route passes
        // no flag. This selects the sales form of the shared handler; the purchase routes pass
        // true.
        ep.MapPost("/GetRaporStokSatisV3",
            async ctx => await MikroServiceHandler.GetRaporStokSatisV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx), false));
        // The order report reaches the V2 handler with identity values only.
        ep.MapPost("/GetRaporStokSiparisV3",
            async ctx => await MikroServiceHandler.GetRaporStokSiparisV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx)));
        // false selects the receivables form of the shared handler; the payables route below
        // passes true.
        ep.MapPost("/GetRaporYapilacakTahsilatlarV3",
            async ctx => await MikroServiceHandler.GetRaporYapilacakTahsilatlarV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx), false));
        // This is the identity-based purchase report, the same handler as sales with true.
        ep.MapPost("/GetRaporStokSatinalmaV3",
            async ctx => await MikroServiceHandler.GetRaporStokSatisV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx), true));
        // This is the identity-based payables report, the same handler as receivables with true.
        ep.MapPost("/GetRaporYapilacakOdemelerV3",
            async ctx => await MikroServiceHandler.GetRaporYapilacakTahsilatlarV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx), true));
        // tablo_adi, tablo_id_field and last_rec_no stay in the path. Firm comes first and the
        // database last, matching GetRecordCountV3.
        ep.MapGet("/GetRecordCountV4/{tablo_adi}/{tablo_id_field}/{last_rec_no}",
            async (HttpContext ctx, string tablo_adi, string tablo_id_field,
                   string last_rec_no) =>
            {
                await MikroServiceHandler.GetRecordCountV3(ctx,
                    FenveliaKimlik.FirmaId(ctx), tablo_adi, tablo_id_field, last_rec_no,
                    FenveliaKimlik.Veritabani(ctx));
            });
        // The bulk deleted-records route reaches the V2 handler with identity values.
        ep.MapPost("/GetSilinenKayitlarTopluV3",
            async ctx => await MikroServiceHandler.GetSilinenKayitlarTopluV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The V5 route reaches the V4 handler. The three identity values go first, then the three
        // listing segments, then the database, then proforma and siparistipi, in the order the V4
        // path-based route uses.
        ep.MapGet("/GetSiparisOnaylamaListItemsV5/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string CariListelemeSecenek, string CariListelemeAktifGrup,
                   string TemsilciKodu, string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
                    FenveliaKimlik.Veritabani(ctx), proforma, siparistipi);
            });
        // İmleç ve adet ile sayfalı liste biçimi; eski FenveliaAndroid APK bunu çağırmaz,
        // V5 biçimini kullanır.
        ep.MapGet("/GetSiparisOnaylamaListItemsV6/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{proforma}/{siparistipi}/{imlec}/{adet}",
            async (HttpContext ctx, string CariListelemeSecenek, string CariListelemeAktifGrup,
                   string TemsilciKodu, string proforma, string siparistipi,
                   string imlec, string adet) =>
            {
                // This is the paged listing: imlec and adet come from the path as strings and are
                // passed last to the handler named V5. No route constraint checks that they are
                // numbers, so the handler must parse them.
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV5(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
                    FenveliaKimlik.Veritabani(ctx), proforma, siparistipi, imlec, adet);
            });
        // The V5 approve route reaches the V4 handler. The database sits between evrak_sira and
        // proforma, as in the path-based V4 route.
        ep.MapGet("/GetSiparisOnaylamaOnaylaV5/{evrak_seri}/{evrak_sira}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string evrak_seri, string evrak_sira, string proforma,
                   string siparistipi) =>
            {
                // Argument order must stay evrak_seri, evrak_sira, database, proforma,
                // siparistipi. Swapping the strings would still compile but would send the wrong
                // values to the handler.
                await MikroServiceHandler.GetSiparisOnaylamaOnaylaV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    evrak_seri, evrak_sira, FenveliaKimlik.Veritabani(ctx), proforma, siparistipi);
            });
        // The V5 reject route reaches the V4 handler, with kapama_kodu kept directly after
        // evrak_sira.
        ep.MapGet("/GetSiparisOnaylamaReddetV5/{evrak_seri}/{evrak_sira}/{kapama_kodu}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string evrak_seri, string evrak_sira, string kapama_kodu,
                   string proforma, string siparistipi) =>
            {
                // The database goes after kapama_kodu and before proforma, matching the path-based
                // GetSiparisOnaylamaReddetV4 order.
                await MikroServiceHandler.GetSiparisOnaylamaReddetV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    evrak_seri, evrak_sira, kapama_kodu, FenveliaKimlik.Veritabani(ctx),
                    proforma, siparistipi);
            });
        // Only the firm id comes from identity; filename is a single path segment.
        ep.MapGet("/GetStokFotoV2/{filename}",
            async (HttpContext ctx, string filename) =>
            {
                await MikroServiceHandler.GetStokFoto(ctx, FenveliaKimlik.FirmaId(ctx), filename);
            });
        // The V4 list route reaches the V3 handler with the firm id only.
        ep.MapGet("/GetStokFotoListV4",
            async ctx => await MikroServiceHandler.GetStokFotoListV3(ctx, FenveliaKimlik.FirmaId(ctx)));
        // The changed-record counts route reaches the V2 handler with identity values.
        ep.MapPost("/GetTabloDegisenKayitSayilariV3",
            async ctx => await MikroServiceHandler.GetTabloDegisenKayitSayilariV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The table-structure route reaches the V2 handler with identity values.
        ep.MapPost("/GetTabloYapisiTopluV3",
            async ctx => await MikroServiceHandler.GetTabloYapisiTopluV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The new-record counts route reaches the V2 handler with identity values.
        ep.MapPost("/GetTabloYeniKayitSayilariV3",
            async ctx => await MikroServiceHandler.GetTabloYeniKayitSayilariV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The bulk new-records route reaches the V2 handler with identity values.
        ep.MapPost("/GetYeniKayitlarTopluV3",
            async ctx => await MikroServiceHandler.GetYeniKayitlarTopluV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The text-data route reaches the V2 handler with identity values.
        ep.MapPost("/Getmye_TextDataV3",
            async ctx => await MikroServiceHandler.Getmye_TextDataV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The user check reaches the V3 handler, with all four values from FenveliaKimlik and none
        // from the path.
        ep.MapGet("/KullaniciKontroluV4",
            async ctx => await MikroServiceHandler.KullaniciKontroluV3(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx)));
        // The location insert reaches LokasyonEkle with firm and database from identity; the rest
        // comes from the POST request.
        ep.MapPost("/LokasyonEkleV2",
            async ctx => await MikroServiceHandler.LokasyonEkle(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The three payment segments stay in the path and follow firm and database, as in
        // PashaBankOdemeIsteV2.
        ep.MapPost("/PashaBankOdemeIsteV3/{tthotsales}/{departtoid}/{esasmeblagbankakodu}",
            async (HttpContext ctx, string tthotsales, string departtoid,
                   string esasmeblagbankakodu) =>
            {
                await MikroServiceHandler.PashaBankOdemeIsteV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx),
                    tthotsales, departtoid, esasmeblagbankakodu);
            });
        // Only the database comes from identity, matching the path-based route, which has no firm
        // id either.
        ep.MapGet("/PashaBankOdemeOnaylaV2/{tin}/{orderId}",
            async (HttpContext ctx, string tin, string orderId) =>
            {
                await MikroServiceHandler.PashaBankOdemeOnayla(ctx,
                    FenveliaKimlik.Veritabani(ctx), tin, orderId);
            });
        // tthotsales comes from the path and follows firm and database.
        ep.MapPost("/PashaBankOdemeSorgulaV3/{tthotsales}",
            async (HttpContext ctx, string tthotsales) =>
            {
                await MikroServiceHandler.PashaBankOdemeSorgulaV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx), tthotsales);
            });
        // SaveLog takes no database argument, so only firm, user and password are read from
        // FenveliaKimlik.
        ep.MapGet("/SaveLogV2/{etkinlik_adi}",
            async (HttpContext ctx, string etkinlik_adi) =>
            {
                await MikroServiceHandler.SaveLog(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    etkinlik_adi);
            });
        // The offline-document save reaches the V3 handler with firm and database from identity.
        ep.MapPost("/SaveOfflineEvrakV4",
            async ctx => await MikroServiceHandler.SaveOfflineEvrakV3(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The statement send reaches the V2 handler with identity values.
        ep.MapPost("/SendCariEkstreV3",
            async ctx => await MikroServiceHandler.SendCariEkstreV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The sync health route takes all four values from identity and reaches the same handler
        // as /SenkronSaglik.
        ep.MapGet("/SenkronSaglikV2",
            async ctx => await MikroServiceHandler.SenkronSaglik(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                FenveliaKimlik.Veritabani(ctx)));
        // stok_kodu and ambaradresi come from the path, with the database appended last.
        ep.MapGet("/StokAmbarAdresiDegistirV3/{stok_kodu}/{ambaradresi}",
            async (HttpContext ctx, string stok_kodu, string ambaradresi) =>
            {
                await MikroServiceHandler.StokAmbarAdresiDegistirV2(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    stok_kodu, ambaradresi, FenveliaKimlik.Veritabani(ctx));
            });
        // vergidairesi comes from the path, with firm and database from identity.
        ep.MapPost("/TTHotSalesGetDepartListV2/{vergidairesi}",
            async (HttpContext ctx, string vergidairesi) =>
            {
                await MikroServiceHandler.TTHotSalesGetDepartList(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx), vergidairesi);
            });
        // The V16_ changed-records route reaches the V16_ V2 handler with identity values.
        ep.MapPost("/V16_GetDegisenKayitlarTopluV3",
            async ctx => await MikroServiceHandler.V16_GetDegisenKayitlarTopluV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The V16_ parameters route reaches the same handler as the path-based one.
        ep.MapGet("/V16_GetParametrelerV2",
            async ctx => await MikroServiceHandler.V16_GetParametreler(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // tablo_adi comes from the path and sits between firm and database.
        ep.MapGet("/V16_GetRecordCountV4/{tablo_adi}",
            async (HttpContext ctx, string tablo_adi) =>
            {
                await MikroServiceHandler.V16_GetRecordCountV3(ctx,
                    FenveliaKimlik.FirmaId(ctx), tablo_adi, FenveliaKimlik.Veritabani(ctx));
            });
        // The V16_ deleted-records route reaches the V16_ V3 handler with identity values.
        ep.MapPost("/V16_GetSilinenKayitlarTopluV4",
            async ctx => await MikroServiceHandler.V16_GetSilinenKayitlarTopluV3(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The V16_ changed-record counts route reaches the V16_ V2 handler with identity values.
        ep.MapPost("/V16_GetTabloDegisenKayitSayilariV3",
            async ctx => await MikroServiceHandler.V16_GetTabloDegisenKayitSayilariV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The V16_ table-structure route reaches the V16_ V3 handler with identity values.
        ep.MapPost("/V16_GetTabloYapisiTopluV4",
            async ctx => await MikroServiceHandler.V16_GetTabloYapisiTopluV3(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        // The V16_ text-data route reaches the V16_ V2 handler with identity values.
        ep.MapPost("/V16_Getmye_TextDataV3",
            async ctx => await MikroServiceHandler.V16_Getmye_TextDataV2(ctx,
                FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Veritabani(ctx)));
        #endregion
    }
}
