/*
 * Exposes the task (Gorev) module over HTTP. Every public handler first calls YetkilendirAsync,
 * which checks a user name and encrypted password against the firm database. It then picks the
 * database that holds the task tables, ensures the schema and user rows once per process, and
 * loads the caller's permission flags into an IstekBaglami. The handler reads a JSON body, opens a
 * DI scope, lets RepoHazirlaAsync point the scoped SqlConnectionContext at those databases, calls
 * one IGorevRepository method and writes a GorevYanit envelope. Ownership and assignment rules are
 * checked here against a job loaded by GorevYukleAsync. Write paths call PushTetikle afterwards so
 * notifications go out without delaying the reply.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Gorevler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

#nullable enable

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Görev modülü HTTP API isteklerini IGorevRepository'ye bağlayan statik handler'lar.
/// Kimlik doğrulama: X-* header'ları (FenveliaKimlik) ya da header alanları (kullanici_adi/sifre/veritabani).
/// </summary>
public static class GorevServiceHandler
{
    /// <summary>
    /// Process-wide record of task databases whose schema has already been ensured. Names compare
    /// case-insensitively, so 'DB1' and 'db1' count as one entry. Entries are only added, except
    /// when EnsureSchemaAsync fails: the name is then removed so the next request tries again.
    /// Every read and write goes through _semaKilit.
    /// </summary>
    private static readonly HashSet<string> _semaKuruldu = new(StringComparer.OrdinalIgnoreCase);   // DbName
    /// <summary>
    /// Process-wide record of database and user pairs that have already gone through
    /// EnsureUserAsync. YetkilendirAsync builds each key by joining the task database name and the
    /// user name with the \x1 character, so 'TASKDB' and 'user1' give 'TASKDB\x1user1'. It shares
    /// _semaKilit with _semaKuruldu.
    /// </summary>
    private static readonly HashSet<string> _kullaniciKuruldu = new(StringComparer.OrdinalIgnoreCase); // DbName|kullanici_adi
    /// <summary>
    /// One lock guards both HashSet fields, because HashSet is not thread-safe and handlers run
    /// concurrently. The lock is held only around Add and Remove and never across an await, which a
    /// lock statement does not allow.
    /// </summary>
    private static readonly object _semaKilit = new();

    // ---- kimlik doğrulama bağlamı ----

    /// <summary>Bağlantı bilgileri + kullanıcı adı + o kullanıcının yetkileri (her istek için bir kez okunur).</summary>
    private sealed class IstekBaglami
    {
        /// <summary>
        /// Server connection settings read from ConfigHelper. The same object is used for both the
        /// firm and the task database; only the database name differs.
        /// </summary>
        public SqlBaglantiBilgileri Baglanti = new();
        /// <summary>
        /// The firm database named by the caller's header. The password is checked here and user
        /// parameters are read from here.
        /// </summary>
        public string MikroDbName = "";
        /// <summary>
        /// The database holding the task tables. It is the main database resolved from MikroDbName,
        /// or MikroDbName itself when resolution is switched off or fails.
        /// </summary>
        public string GorevDbName = "";
        /// <summary>
        /// The authenticated user name. It also serves as the personnel code in assignments,
        /// notifications and ownership checks (see PersonelKodu and Sahip).
        /// </summary>
        public string KullaniciAdi = "";
        /// <summary>
        /// Holds stored permission flags only; Yetki falls back to GorevYetkileri defaults for
        /// names missing here. It stays empty when loading permissions failed, so every check then
        /// uses the defaults.
        /// </summary>
        public Dictionary<string, bool> Yetkiler = new(StringComparer.OrdinalIgnoreCase);
    }

    // ---- listeleme / detay ----

    public static async Task GorevList(HttpContext ctx)
    {
        // Every handler starts this way. A null context means YetkilendirAsync has already written
        // the error reply, so the handler just returns.
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevListeIstegi istek;
        // A body that deserializes to null is replaced by a default request, so listing works with
        // a literal null body. Malformed JSON or a non-JSON content type throws and is reported as
        // an unreadable body.
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevListeIstegi>() ?? new GorevListeIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            // A fresh scope per request gives a SqlConnectionContext that only this call
            // configures. The scope and its services are disposed when the method leaves.
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Filters and paging go to the repository unchanged; this handler applies no per-user
            // filter of its own.
            var sonuc = await repo.GetJobsAsync(istek.AssigneePersonelKodu, istek.Statuses, istek.SearchTerm, istek.PageNumber, istek.PageSize, istek.CreatorPersonelKodu);
            // Both success and failure replies are serialized GorevYanit envelopes written through
            // ResponseHelper.WriteTextMessage, so clients read the Basarili flag in the body.
            await Yaz(ctx, GorevYanit<JobListResult>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            // The exception message is appended to the user-facing text, while the full stack
            // trace goes only to the log.
            await HataYaz(ctx, "Görev listesi alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevGet(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // Reads a job by id only; no ownership or assignment check is made for reading a
            // single job.
            var gorev = await repo.GetJobAsync(istek.Id);
            await Yaz(ctx, GorevYanit<JobItem>.Ok(gorev));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev alınamadı: " + ex.Message);
        }
    }

    // ---- oluşturma / güncelleme / silme / durum ----

    public static async Task GorevCreate(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        // Permission is checked before the body is read, so a caller without GorevOlusturabilir
        // gets the refusal even when the body is invalid.
        if (!Yetki(b, "GorevOlusturabilir")) { await HataYaz(ctx, "Görev oluşturma yetkiniz yok."); return; }

        JobItem gorev;
        try { gorev = await ctx.Request.ReadFromJsonAsync<JobItem>() ?? new JobItem(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        // CreatedBy boş gelirse oturumdaki kullanıcı yazılır.
        if (string.IsNullOrWhiteSpace(gorev.CreatedBy)) gorev.CreatedBy = b.KullaniciAdi;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var yeniId = await repo.CreateJobAsync(gorev);
            // Runs only after the write succeeds and before the reply. It only schedules
            // background work, so the reply is not held up by sending notifications.
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<Guid>.Ok(yeniId));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev oluşturulamadı: " + ex.Message);
        }
    }

    public static async Task GorevUpdate(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        if (!Yetki(b, "GorevGuncelleyebilir")) { await HataYaz(ctx, "Görev güncelleme yetkiniz yok."); return; }

        JobItem gorev;
        try { gorev = await ctx.Request.ReadFromJsonAsync<JobItem>() ?? new JobItem(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            // The stored row decides ownership, not the incoming body. GorevYukleAsync has already
            // written 'not found' when it returns null.
            var varMi = await GorevYukleAsync(ctx, repo, gorev.Id);
            if (varMi is null) return;
            // Ownership is a case-insensitive match of the stored CreatedBy against the caller's
            // user name, so changing CreatedBy in the body does not grant access.
            if (!Sahip(varMi, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevi güncelleyebilirsiniz."); return; }

            // The caller's code is passed along with the update as the acting user.
            var sonuc = await repo.UpdateJobAsync(gorev, PersonelKodu(b));
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev güncellenemedi: " + ex.Message);
        }
    }

    public static async Task GorevDelete(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        if (!Yetki(b, "GorevSilebilir")) { await HataYaz(ctx, "Görev silme yetkiniz yok."); return; }

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            var varMi = await GorevYukleAsync(ctx, repo, istek.Id);
            if (varMi is null) return;
            if (!Sahip(varMi, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevi silebilirsiniz."); return; }
            // Only Draft or Assigned jobs may be deleted. Any other status is refused with a hint
            // to cancel the job instead.
            if (varMi.Status is not (JobItemStatus.Draft or JobItemStatus.Assigned))
            { await HataYaz(ctx, "Başlatılmış görev silinemez; iptal edebilirsiniz."); return; }

            // Deleting triggers no push, unlike create, update and the status changes.
            var sonuc = await repo.DeleteJobAsync(istek.Id);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev silinemedi: " + ex.Message);
        }
    }

    /// <summary>
    /// Checks run in a fixed order: the job exists, the job is not closed, then either the cancel
    /// rules or the turn rule apply.
    /// </summary>
    public static async Task GorevChangeStatus(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevDurumIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevDurumIstegi>() ?? new GorevDurumIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            var gorev = await GorevYukleAsync(ctx, repo, istek.Id);
            if (gorev is null) return;

            // Done, Cancelled and Rejected are final here: no further status change is accepted,
            // including a move back to an open status.
            if (Kapali(gorev.Status)) { await HataYaz(ctx, "Görev kapalı; işlem yapılamaz."); return; }

            // Cancelling is the creator's action and also needs GorevIptalEdebilir. Any other
            // target status is allowed only to the person whose turn it is, and no permission flag
            // is checked for it.
            if (istek.Status == JobItemStatus.Cancelled)
            {
                if (!Sahip(gorev, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevi iptal edebilirsiniz."); return; }
                if (!Yetki(b, "GorevIptalEdebilir")) { await HataYaz(ctx, "Görev iptal etme yetkiniz yok."); return; }
            }
            else if (!GuncelKatilimci(gorev, PersonelKodu(b)))
            {
                // Aşama tabanlı görevde yetki = sıradaki aşamanın ataması; aşama yoksa ana atama.
                await HataYaz(ctx, "Bu görevde işlem yapamazsınız (size atanmamış)."); return;
            }

            // Beyond the closed check and the turn check above, this handler applies no transition
            // rule between the current and the target status.
            var sonuc = await repo.ChangeJobStatusAsync(istek.Id, istek.Status, PersonelKodu(b));
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Durum değiştirilemedi: " + ex.Message);
        }
    }

    // ---- atamalar ----

    public static async Task GorevSetAssignments(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        if (!Yetki(b, "GorevAtayabilir")) { await HataYaz(ctx, "Görev atama yetkiniz yok."); return; }

        AtamalarIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<AtamalarIstegi>() ?? new AtamalarIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            var gorev = await GorevYukleAsync(ctx, repo, istek.JobId);
            if (gorev is null) return;
            // Besides GorevAtayabilir, replacing assignments also requires being the job's
            // creator.
            if (!Sahip(gorev, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevin atamalarını değiştirebilirsiniz."); return; }

            // The whole assignment list is sent in one call together with the acting user's code.
            var sonuc = await repo.SetAssignmentsAsync(istek.JobId, istek.Assignments, PersonelKodu(b));
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Atamalar kaydedilemedi: " + ex.Message);
        }
    }

    public static async Task GorevChangeAssignmentStatus(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        AtamaDurumIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<AtamaDurumIstegi>() ?? new AtamaDurumIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // No job is preloaded here; the repository receives the assignment id and the caller's
            // code. A false result becomes a refusal whose text covers both missing rights and an
            // unsuitable job state.
            var sonuc = await repo.ChangeAssignmentStatusAsync(istek.AssignmentId, istek.Status, PersonelKodu(b));
            if (!sonuc) { await HataYaz(ctx, "Atama durumu değiştirilemedi: yetkiniz yok veya görev uygun durumda değil."); return; }
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Atama durumu değiştirilemedi: " + ex.Message);
        }
    }

    // ---- günlük (sohbet/log) ----

    public static async Task GorevLogs(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevLogIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevLogIstegi>() ?? new GorevLogIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // StageId is passed along with JobId. No ownership or assignment check guards reading
            // logs.
            var loglar = await repo.GetLogsAsync(istek.JobId, istek.StageId);
            await Yaz(ctx, GorevYanit<List<JobLog>>.Ok(new List<JobLog>(loglar)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Günlük alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevAddLog(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        JobLog log;
        try { log = await ctx.Request.ReadFromJsonAsync<JobLog>() ?? new JobLog(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        // CreatedBy is always overwritten with the caller, so a client cannot post a log under
        // another name. Job creation differs: there a non-blank CreatedBy from the body is kept.
        log.CreatedBy = b.KullaniciAdi;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            var gorev = await GorevYukleAsync(ctx, repo, log.JobId);
            if (gorev is null) return;
            // Closed jobs refuse new logs before the participation check runs.
            if (Kapali(gorev.Status)) { await HataYaz(ctx, "Görev kapalı; günlük eklenemez."); return; }
            // A user who holds an assignment may log only while still able to contribute. A user
            // with no assignment at all may log only on jobs they created.
            if (!GunlukMedyaEkleyebilir(gorev, PersonelKodu(b), b)) { await HataYaz(ctx, "Bu göreve günlük ekleyemezsiniz (size atanmamış, işinizi tamamladınız ya da görevi başkası devraldı)."); return; }

            var sonuc = await repo.AddLogAsync(log);
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<Guid>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Not eklenemedi: " + ex.Message);
        }
    }

    public static async Task GorevDeleteLog(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // The caller's user name is passed with the log id; this handler makes no other check
            // before deleting.
            var sonuc = await repo.DeleteLogAsync(istek.Id, b.KullaniciAdi);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Not silinemedi: " + ex.Message);
        }
    }

    // ---- görev tipi kataloğu ----

    public static async Task GorevJobTypes(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevTipListeIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevTipListeIstegi>() ?? new GorevTipListeIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // SadeceAktif is forwarded as given. With a default request it takes the default value
            // of the request type.
            var liste = await repo.GetJobTypesAsync(istek.SadeceAktif);
            await Yaz(ctx, GorevYanit<List<JobType>>.Ok(new List<JobType>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev tipleri alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevJobTypeGet(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var tip = await repo.GetJobTypeAsync(istek.Id);
            await Yaz(ctx, GorevYanit<JobType>.Ok(tip));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev tipi alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevSaveJobType(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;
        // Managing job types needs PatronModu. Like every flag, it falls back to its default when
        // no stored value exists.
        if (!Yetki(b, "PatronModu")) { await HataYaz(ctx, "Görev tiplerini yönetme yetkiniz yok (patron modu gerekli)."); return; }

        JobType tip;
        try { tip = await ctx.Request.ReadFromJsonAsync<JobType>() ?? new JobType(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }
        // As with jobs, a blank CreatedBy is filled with the caller's name, while a non-blank one
        // is kept.
        if (string.IsNullOrWhiteSpace(tip.CreatedBy)) tip.CreatedBy = b.KullaniciAdi;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var sonuc = await repo.SaveJobTypeAsync(tip);
            await Yaz(ctx, GorevYanit<Guid>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev tipi kaydedilemedi: " + ex.Message);
        }
    }

    public static async Task GorevDeleteJobType(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;
        if (!Yetki(b, "PatronModu")) { await HataYaz(ctx, "Görev tiplerini yönetme yetkiniz yok (patron modu gerekli)."); return; }

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var sonuc = await repo.DeleteJobTypeAsync(istek.Id);
            // A false result becomes an error reply whose text covers two cases: a system type, or
            // a type that was not found.
            if (!sonuc) { await HataYaz(ctx, "Sistem tipi silinemez veya tip bulunamadı."); return; }
            await Yaz(ctx, GorevYanit<bool>.Ok(true));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Görev tipi silinemedi: " + ex.Message);
        }
    }

    // ---- iş kartı bağlı verisi ----

    public static async Task GorevLinkedData(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            var liste = await repo.GetLinkedDataAsync(istek.Id);
            await Yaz(ctx, GorevYanit<List<JobLinkedData>>.Ok(new List<JobLinkedData>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Bağlı veri alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevSetLinkedData(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;
        // Either create or update permission is enough to edit linked data. The creator check
        // below still applies as well.
        if (!Yetki(b, "GorevOlusturabilir") && !Yetki(b, "GorevGuncelleyebilir"))
        { await HataYaz(ctx, "Görev düzenleme yetkiniz yok."); return; }

        BagliVeriIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<BagliVeriIstegi>() ?? new BagliVeriIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var gorev = await GorevYukleAsync(ctx, repo, istek.JobId);
            if (gorev is null) return;
            if (!Sahip(gorev, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevi düzenleyebilirsiniz."); return; }

            var sonuc = await repo.SetLinkedDataAsync(istek.JobId, istek.Items);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Bağlı veri kaydedilemedi: " + ex.Message);
        }
    }

    public static async Task GorevLookup(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevLookupIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevLookupIstegi>() ?? new GorevLookupIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // Lookups are normally narrowed by the caller's stored user parameters. Setting
            // Gorev:LookupKapsamKapat to true in configuration switches to the unrestricted scope.
            var kapsam = LookupKapsamiKapali(ctx)
                ? GorevLookupKapsami.Kisitsiz
                : GorevLookupKapsami.Kur(KullaniciParametreleriOku(b));
            // LookupAsync is called on the concrete class, so this cast needs the registered
            // IGorevRepository to be a GorevSqlRepository. Any other registration throws
            // InvalidCastException, which is reported as a failed search.
            var sonuc = await ((GorevSqlRepository)repo).LookupAsync(istek.ConfigKey, istek.Term, istek.Limit, kapsam);
            await Yaz(ctx, GorevYanit<List<GorevVeriAdayi>>.Ok(new List<GorevVeriAdayi>(sonuc)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Arama başarısız: " + ex.Message);
        }
    }

    /// <summary>
    /// When IConfiguration is missing, the null-conditional chain yields null, which does not equal
    /// true, so the flag counts as off. An absent key also reads as false.
    /// </summary>
    private static bool LookupKapsamiKapali(HttpContext ctx)
        => ctx.RequestServices.GetService<IConfiguration>()?
               .GetSection("Gorev").GetValue<bool>("LookupKapsamKapat", false) == true;

    private static Parametreler KullaniciParametreleriOku(IstekBaglami b)
    {
        // Starts from the mobile-user defaults. ParametreOku then overwrites them with values
        // stored in the firm database for this user under the 'akilli' program name, the same
        // program name the password check uses.
        var p = ParametrelerDefault.MobilKullanici(b.KullaniciAdi);
        ParametreData.ParametreOku(b.Baglanti, b.MikroDbName, p, "akilli", b.KullaniciAdi, "", "");
        return p;
    }

    public static async Task GorevPersonelAra(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevPersonelAraIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevPersonelAraIstegi>() ?? new GorevPersonelAraIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // Term and Limit go to the repository unchanged. Searching staff has no permission
            // check.
            var sonuc = await repo.PersonelAraAsync(istek.Term, istek.Limit);
            await Yaz(ctx, GorevYanit<List<GorevVeriAdayi>>.Ok(new List<GorevVeriAdayi>(sonuc)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Personel arama başarısız: " + ex.Message);
        }
    }

    // ---- ardışık aşamalar ----

    public static async Task GorevStages(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Reading stages needs authentication only; no ownership or assignment check is made.
            var liste = await repo.GetStagesAsync(istek.Id);
            await Yaz(ctx, GorevYanit<List<JobStage>>.Ok(new List<JobStage>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Aşamalar alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevSetStages(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;
        // As with linked data, either the create or the update permission suffices, and the
        // creator check follows.
        if (!Yetki(b, "GorevOlusturabilir") && !Yetki(b, "GorevGuncelleyebilir"))
        { await HataYaz(ctx, "Görev düzenleme yetkiniz yok."); return; }

        AsamalarIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<AsamalarIstegi>() ?? new AsamalarIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var gorev = await GorevYukleAsync(ctx, repo, istek.JobId);
            if (gorev is null) return;
            if (!Sahip(gorev, b)) { await HataYaz(ctx, "Yalnız kendi oluşturduğunuz görevi düzenleyebilirsiniz."); return; }

            // The full stage list for the job is sent in one call.
            var sonuc = await repo.SetStagesAsync(istek.JobId, istek.Stages);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Aşamalar kaydedilemedi: " + ex.Message);
        }
    }

    public static async Task GorevChangeStageStatus(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        AsamaDurumIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<AsamaDurumIstegi>() ?? new AsamaDurumIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // This handler makes no turn check of its own. A false result from the repository is
            // reported as either missing permission or not the caller's turn.
            var sonuc = await repo.ChangeStageStatusAsync(istek.StageId, istek.Status, PersonelKodu(b));
            if (!sonuc) { await HataYaz(ctx, "Aşama durumu değiştirilemedi: yetkiniz yok veya sıra sizde değil."); return; }
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Aşama durumu değiştirilemedi: " + ex.Message);
        }
    }

    // ---- panel özeti / bildirimler / cihaz kaydı ----

    public static async Task GorevDashboard(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // The summary is requested for the caller's own code only.
            var ozet = await repo.GetDashboardAsync(PersonelKodu(b));
            await Yaz(ctx, GorevYanit<GorevOzet>.Ok(ozet));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Panel özeti alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevNotifications(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        BildirimListeIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<BildirimListeIstegi>() ?? new BildirimListeIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Notifications are always fetched for the caller's code. The body only sets
            // unread-only filtering and paging.
            var liste = await repo.GetNotificationsAsync(PersonelKodu(b), istek.SadeceOkunmamis, istek.PageNumber, istek.PageSize);
            await Yaz(ctx, GorevYanit<List<JobNotification>>.Ok(new List<JobNotification>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Bildirimler alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevUnreadCount(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // The unread count is requested for the caller's code only.
            var sayi = await repo.GetUnreadNotificationCountAsync(PersonelKodu(b));
            await Yaz(ctx, GorevYanit<int>.Ok(sayi));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Okunmamış sayısı alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevMarkNotificationRead(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // The caller's code is passed along with the notification id.
            var sonuc = await repo.MarkNotificationReadAsync(istek.Id, PersonelKodu(b));
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Bildirim okundu yapılamadı: " + ex.Message);
        }
    }

    public static async Task GorevMarkAllNotificationsRead(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Sends back the count the repository returns, as the data value of the envelope.
            var sayi = await repo.MarkAllNotificationsReadAsync(PersonelKodu(b));
            await Yaz(ctx, GorevYanit<int>.Ok(sayi));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Bildirimler okundu yapılamadı: " + ex.Message);
        }
    }

    public static async Task GorevRegisterDevice(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        CihazTokenIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<CihazTokenIstegi>() ?? new CihazTokenIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Stores the device token against the caller's code, together with the platform string
            // from the body.
            await repo.RegisterDeviceTokenAsync(PersonelKodu(b), istek.Token, istek.Platform);
            await Yaz(ctx, GorevYanit<bool>.Ok(true));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Cihaz kaydı yapılamadı: " + ex.Message);
        }
    }

    public static async Task GorevUnregisterDevice(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        CihazTokenSilIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<CihazTokenSilIstegi>() ?? new CihazTokenSilIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // Unregistering passes only the token; the caller's code is not involved.
            await repo.UnregisterDeviceTokenAsync(istek.Token);
            await Yaz(ctx, GorevYanit<bool>.Ok(true));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Cihaz kaydı silinemedi: " + ex.Message);
        }
    }

    // ---- medya (görsel/ses/belge eklentileri) ----

    public static async Task GorevMediaList(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            // The id from the body is passed to GetMediaAsync; no ownership or assignment check
            // guards listing media.
            var liste = await repo.GetMediaAsync(istek.Id);
            await Yaz(ctx, GorevYanit<List<JobLogMedia>>.Ok(new List<JobLogMedia>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Medya listesi alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevMediaGet(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            var medya = await repo.GetMediaByIdAsync(istek.Id);
            // The ! operator has no runtime effect. A null result is sent as an Ok envelope with
            // null data.
            await Yaz(ctx, GorevYanit<JobLogMedia>.Ok(medya!));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Medya alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevMediaUpload(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        MedyaYukleIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<MedyaYukleIstegi>() ?? new MedyaYukleIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        byte[] icerik;
        // A missing Base64Icerik becomes an empty string, which decodes to an empty array and is
        // then refused by the length check. Text that is not valid Base64 throws FormatException
        // and is refused here without being logged.
        try { icerik = Convert.FromBase64String(istek.Base64Icerik ?? ""); }
        catch { await HataYaz(ctx, "Geçersiz dosya içeriği."); return; }   // Base64 değil
        if (icerik.Length == 0) { await HataYaz(ctx, "Boş dosya yüklenemez."); return; }

        // Metadata is built from the request, but the uploader fields always come from the
        // authenticated caller.
        var meta = new JobLogMedia
        {
            JobId = istek.JobId,
            LogId = istek.LogId,
            StageId = istek.StageId,
            FileName = istek.FileName ?? "",
            MediaType = istek.MediaType ?? "",
            UploadedBy = b.KullaniciAdi,
            UploadedByPersonelKodu = PersonelKodu(b),
        };

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);

            // The same closed and participation rules that apply to logs apply to media, checked
            // against the job named in the request.
            var gorev = await GorevYukleAsync(ctx, repo, istek.JobId);
            if (gorev is null) return;
            if (Kapali(gorev.Status)) { await HataYaz(ctx, "Görev kapalı; medya eklenemez."); return; }
            if (!GunlukMedyaEkleyebilir(gorev, PersonelKodu(b), b)) { await HataYaz(ctx, "Bu göreve medya ekleyemezsiniz (size atanmamış, işinizi tamamladınız ya da görevi başkası devraldı)."); return; }

            // Content bytes and metadata go to the repository together, and the record it returns
            // is sent back.
            var sonuc = await repo.UploadMediaAsync(meta, icerik);
            PushTetikle(ctx, b);
            await Yaz(ctx, GorevYanit<JobLogMedia>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Medya yüklenemedi: " + ex.Message);
        }
    }

    public static async Task GorevMediaDownload(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);

            // Metadata is read first so that a missing item is reported as 'not found' and the
            // content type is known before the bytes are loaded.
            var meta = await repo.GetMediaByIdAsync(istek.Id);
            if (meta is null) { await HataYaz(ctx, "Medya bulunamadı."); return; }

            var icerik = await repo.DownloadMediaAsync(istek.Id);
            // A blank MediaType falls back to application/octet-stream, the generic binary type.
            var contentType = string.IsNullOrWhiteSpace(meta.MediaType) ? "application/octet-stream" : meta.MediaType;
            // The whole content is already in memory; the MemoryStream only adapts the byte array
            // to the stream-based writer.
            await ResponseHelper.WriteFileStream(ctx, new MemoryStream(icerik), contentType);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Medya indirilemedi: " + ex.Message);
        }
    }

    public static async Task GorevMediaDelete(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevIdIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevIdIstegi>() ?? new GorevIdIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            var repo = await RepoHazirlaAsync(scope, b);
            // The caller's user name is passed with the media id; this handler makes no other
            // check before deleting.
            var sonuc = await repo.DeleteMediaAsync(istek.Id, b.KullaniciAdi);
            await Yaz(ctx, GorevYanit<bool>.Ok(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Medya silinemedi: " + ex.Message);
        }
    }

    // ---- performans / denetim izi / yetki özeti ----

    public static async Task GorevPerformans(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        GorevPerformansIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevPerformansIstegi>() ?? new GorevPerformansIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        // TumEkip=true yalnız patron modunda tüm ekibi kapsar; aksi halde sessizce kendi satırına düşer.
        var tumEkipUygun = istek.TumEkip && Yetki(b, "PatronModu");
        // A null filter means all staff; otherwise the list is limited to the caller. For example,
        // TumEkip=true without PatronModu gives the caller's own code instead of an error.
        var filtreKod = tumEkipUygun ? null : PersonelKodu(b);

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            var liste = await repo.GetPerformansAsync(istek.Baslangic, istek.Bitis, filtreKod);
            await Yaz(ctx, GorevYanit<List<GorevPerformans>>.Ok(new List<GorevPerformans>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Performans alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevAuditLogs(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;
        // The permission is checked before the body is read, so a refusal never depends on the
        // request content.
        if (!Yetki(b, "GorevDenetimKaydiGorebilir")) { await HataYaz(ctx, "Görev denetim kaydını görme yetkiniz yok."); return; }

        GorevDenetimIstegi istek;
        try { istek = await ctx.Request.ReadFromJsonAsync<GorevDenetimIstegi>() ?? new GorevDenetimIstegi(); }
        catch (Exception ex) { LogHelper.LogError(ex.ToString()); await HataYaz(ctx, "İstek gövdesi okunamadı."); return; }

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            IGorevRepository repo = await RepoHazirlaAsync(scope, b);
            var liste = await repo.GetAuditLogsAsync(istek.JobId, istek.PageNumber, istek.PageSize);
            await Yaz(ctx, GorevYanit<List<JobAuditLog>>.Ok(new List<JobAuditLog>(liste)));
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Denetim kaydı alınamadı: " + ex.Message);
        }
    }

    public static async Task GorevMyPermissions(HttpContext ctx)
    {
        var b = await YetkilendirAsync(ctx);
        if (b is null) return;

        // Tüm bilinen yetki alanları — kayıt yoksa varsayılan değer gösterilir.
        var sonuc = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        // Each known permission is reported through Yetki, so stored values win and missing ones
        // show their default. Names that are stored but not in GorevYetkileri.Items are not
        // listed.
        foreach (var item in GorevYetkileri.Items)
            sonuc[item.ParametreAdi] = Yetki(b, item.ParametreAdi);
        await Yaz(ctx, GorevYanit<Dictionary<string, bool>>.Ok(sonuc));
    }

    // ---- paylaşılan yardımcılar ----

    private static async Task<IstekBaglami?> YetkilendirAsync(HttpContext ctx)
    {
        // İki yol: X-* header'ları (FenveliaKimlik, kaçışları çözülmüş gelir) ya da header alanları.
        string kullanici_adi;
        string sifre;
        string mikrodbname;

        // The X-* headers take priority. The plain kullanici_adi, sifre and veritabani headers are
        // read only when FenveliaKimlik yields no user name.
        var hamKullanici = FenveliaKimlik.Kullanici(ctx);
        if (!string.IsNullOrEmpty(hamKullanici))
        {
            kullanici_adi = hamKullanici;
            sifre = FenveliaKimlik.Sifre(ctx);
            mikrodbname = FenveliaKimlik.Veritabani(ctx);
        }
        else
        {
            // StringValues.ToString returns an empty string for a missing header, so these
            // variables never hold null.
            kullanici_adi = ctx.Request.Headers["kullanici_adi"].ToString();
            sifre = ctx.Request.Headers["sifre"].ToString();
            mikrodbname = ctx.Request.Headers["veritabani"].ToString();
        }

        // The password is compared in encrypted form: the header value is passed through
        // GenelUtility.EncryptText and matched against the stored Sifre parameter. This step runs
        // before the database-name check, even for requests that are then refused.
        var sifreStr = GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", sifre, true);

        // Without a firm database there is nothing to check the password against, so the request
        // stops here.
        if (string.IsNullOrWhiteSpace(mikrodbname))
        {
            await HataYaz(ctx, "Veritabanı bilgisi eksik.");
            return null;
        }

        SqlBaglantiBilgileri baglanti;
        // Connection settings come from configuration, not from the request. A failure to read
        // them is logged and ends the request.
        try { baglanti = ConfigHelper.GetBaglantiBilgileri(); }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Sunucu bağlantı bilgisi okunamadı.");
            return null;
        }

        // Kimlik doğrulama kullanıcının firma (Mikro) veritabanına karşı yapılır.
        var ok = false;
        try
        {
            // Opens a direct connection to the firm database, separate from the scoped
            // repositories used later, and closes it after the count.
            var db = new SqlDB();
            db.ConnectionOpen(baglanti, mikrodbname);
            using (var cmd = db.Connection.CreateCommand())
            {
                // A parameterized query: the user name and the encrypted password are bound as
                // parameters, not concatenated into the text. A row with ParametreProgram 'akilli'
                // and ParametreAdi 'Sifre' matching both values means the credentials are valid.
                cmd.CommandText = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram='akilli' AND ParametreUser=@u AND ParametreAdi='Sifre' AND ParametreDegeri=@s";
                cmd.Parameters.AddWithValue("@u", kullanici_adi);
                cmd.Parameters.AddWithValue("@s", sifreStr);
                var sonuc = await cmd.ExecuteScalarAsync();
                // Any count above zero passes, so several matching rows are accepted the same as
                // one.
                ok = Convert.ToInt32(sonuc) != 0;
            }
            db.ConnectionClose();
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await HataYaz(ctx, "Kimlik doğrulama hatası.");
            return null;
        }

        // Failed logins are logged with the user name only; the password is not written to the
        // log.
        if (!ok)
        {
            LogHelper.LogError("Görev modülü giriş başarısız: kullanici=" + kullanici_adi);
            await HataYaz(ctx, "Kullanıcı adı veya şifre hatalı.");
            return null;
        }

        // "Gorev:AnaDBKullan" (varsayılan true) açıksa görev tabloları firma DB adından çözülen ana DB'de tutulur.
        var gorevDb = mikrodbname;
        // A missing IConfiguration or an absent key both leave AnaDBKullan on, so by default the
        // task tables live in the main database.
        var anaDbKullan = ctx.RequestServices.GetService<IConfiguration>()?
            .GetSection("Gorev").GetValue<bool>("AnaDBKullan", true) ?? true;
        if (anaDbKullan)
        {
            // If the name cannot be resolved, the firm database is used and the fallback is
            // logged; the request still goes on.
            var anaDb = GorevDbCozumleyici.AnaDbAdiCoz(mikrodbname);
            if (!string.IsNullOrEmpty(anaDb)) gorevDb = anaDb;
            else LogHelper.LogError($"[Gorev] ana DB adı '{mikrodbname}' formatından çözülemedi; firma DB kullanılacak. kullanici={kullanici_adi}");
        }
        // Starts empty, so a setup failure below still leaves a permission set where every check
        // uses defaults.
        var yetkiler = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        try
        {
            using var scope = ctx.RequestServices.CreateScope();
            // The scoped context is filled before the repository is resolved from the same scope,
            // in the same order RepoHazirlaAsync uses.
            var baglantiCtx = scope.ServiceProvider.GetRequiredService<SqlConnectionContext>();
            baglantiCtx.BaglantiBilgileri = baglanti;
            baglantiCtx.DbName = gorevDb;
            baglantiCtx.FirmaDbName = mikrodbname;
            var repo = scope.ServiceProvider.GetRequiredService<IGorevRepository>();

            bool semaIlk;
            // Add returns true only for the first caller per database name in this process, so
            // EnsureSchemaAsync runs once per database until the process restarts or a run fails.
            lock (_semaKilit) { semaIlk = _semaKuruldu.Add(gorevDb); }
            if (semaIlk)
            {
                // On failure the name is removed so a later request retries. The exception is
                // rethrown to the outer catch, which logs it and lets the request continue.
                try { await repo.EnsureSchemaAsync(); }
                catch { lock (_semaKilit) { _semaKuruldu.Remove(gorevDb); } throw; }
            }

            var uKey = gorevDb + "\x1" + kullanici_adi;
            bool uIlk;
            // A blank user name never produces a key, so EnsureUserAsync is never called for it.
            lock (_semaKilit) { uIlk = !string.IsNullOrWhiteSpace(kullanici_adi) && _kullaniciKuruldu.Add(uKey); }
            if (uIlk)
            {
                // A failed user upsert is only logged, and its key is removed so a later request
                // retries; permission loading still continues.
                try { await repo.EnsureUserAsync(kullanici_adi); }
                catch (Exception exUr) { lock (_semaKilit) { _kullaniciKuruldu.Remove(uKey); } LogHelper.LogError($"[Gorev] JobUsers upsert hata: {exUr.Message}"); }
            }
            // Stored flags are copied into a case-insensitive dictionary, so a lookup of
            // 'gorevsilebilir' matches 'GorevSilebilir'.
            var kayitliYetkiler = await repo.GetUserPermissionsAsync(kullanici_adi ?? "");
            foreach (var kv in kayitliYetkiler)
                yetkiler[kv.Key] = kv.Value;
        }
        catch (Exception ex)
        {
            // Setup errors are logged but do not refuse the request. The caller goes on with
            // whatever permissions were loaded, possibly none, in which case Yetki uses the
            // defaults.
            LogHelper.LogError($"[Gorev] şema/yetki hazırlık hatası: {ex.Message}");
        }

        return new IstekBaglami
        {
            Baglanti = baglanti,
            MikroDbName = mikrodbname,
            GorevDbName = gorevDb,
            KullaniciAdi = kullanici_adi ?? "",
            Yetkiler = yetkiler,
        };
    }

    /// <summary>
    /// A stored flag overrides the default; a name with no stored value takes
    /// GorevYetkileri.VarsayilanDegerAcik. For example, a stored GorevSilebilir=false blocks
    /// deletion whatever its default, while an unstored GorevAtayabilir takes its default.
    /// </summary>
    private static bool Yetki(IstekBaglami b, string parametreAdi)
        => b.Yetkiler.TryGetValue(parametreAdi, out var deger) ? deger : GorevYetkileri.VarsayilanDegerAcik(parametreAdi);

    /// <summary>
    /// The user name is used directly as the personnel code; there is no separate mapping.
    /// </summary>
    private static string PersonelKodu(IstekBaglami b) => b.KullaniciAdi ?? "";

    /// <summary>Bekleyen push bildirimlerini yanıtı geciktirmeden arka planda gönderir; hata olursa yalnız loglanır.</summary>
    private static void PushTetikle(HttpContext ctx, IstekBaglami b)
    {
        // The scope factory is taken now because the request's service scope ends with the
        // request, while the background task outlives it.
        var scopeFactory = ctx.RequestServices.GetRequiredService<IServiceScopeFactory>();
        _ = Task.Run(async () =>
        {
            try
            {
                using var scope = scopeFactory.CreateScope();
                var sender = scope.ServiceProvider.GetRequiredService<ZendeFen.Data.Abstract.IGorevPushSender>();
                // When the sender is not active, the task stops before any database work.
                if (!sender.Aktif) return;
                var baglantiCtx = scope.ServiceProvider.GetRequiredService<SqlConnectionContext>();
                // The background scope gets the same connection settings as the request, copied
                // from the captured IstekBaglami.
                baglantiCtx.BaglantiBilgileri = b.Baglanti;
                baglantiCtx.DbName = b.GorevDbName;
                baglantiCtx.FirmaDbName = b.MikroDbName;
                var repo = (GorevSqlRepository)scope.ServiceProvider.GetRequiredService<IGorevRepository>();
                // Casts to the concrete repository to call BekleyenPushGonderAsync, passing the
                // sender and the value 48 as given.
                await repo.BekleyenPushGonderAsync(sender, 48);
            }
            catch (Exception ex)
            {
                // Exceptions from a discarded task cannot reach the request, so they are only
                // logged here.
                LogHelper.LogError($"[GorevPush] anlık tetik hatası: {ex.Message}");
            }
        });
    }

    /// <summary>
    /// Done, Cancelled and Rejected count as closed; every other status counts as open.
    /// </summary>
    private static bool Kapali(JobItemStatus s) => s is JobItemStatus.Done or JobItemStatus.Cancelled or JobItemStatus.Rejected;

    /// <summary>
    /// A null CreatedBy never equals a non-null user name, so such a job has no owner for these
    /// checks.
    /// </summary>
    private static bool Sahip(JobItem j, IstekBaglami b)
        => string.Equals(j.CreatedBy, b.KullaniciAdi, StringComparison.OrdinalIgnoreCase);

    /// <summary>Aşamalı görevde sıra sizde mi (sıraya göre tamamlanmamış ilk aşama); aşama yoksa düz atama listesine bakar.</summary>
    private static bool GuncelKatilimci(JobItem j, string user)
    {
        if (j.Stages != null && j.Stages.Count > 0)
        {
            // Example: stages ordered 1 Completed (A), 2 Skipped (B), 3 unfinished (C) and 4
            // unfinished (D) make C the current participant. When every stage is Completed or
            // Skipped, nobody matches.
            var siradaki = j.Stages.OrderBy(s => s.StageOrder).FirstOrDefault(s => s.Status is not (StageStatus.Completed or StageStatus.Skipped));
            return siradaki != null && string.Equals(siradaki.AssigneePersonelKodu, user, StringComparison.OrdinalIgnoreCase);
        }
        // Without stages, any assigned user counts, whatever the assignment's status.
        return j.Assignments != null && j.Assignments.Any(a => string.Equals(a.AssigneePersonelKodu, user, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// A user counts as assigned if they appear on any stage, past or future. When the job has no
    /// stages, the assignment list is checked instead.
    /// </summary>
    private static bool KullaniciAtanmis(JobItem j, string user)
    {
        if (j.Stages != null && j.Stages.Count > 0)
            return j.Stages.Any(s => string.Equals(s.AssigneePersonelKodu, user, StringComparison.OrdinalIgnoreCase));
        return j.Assignments != null && j.Assignments.Any(a => string.Equals(a.AssigneePersonelKodu, user, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// For a staged job, only the assignee of the current stage may contribute. Otherwise the user
    /// needs an assignment that is not locked and whose status is neither Completed nor Devredildi.
    /// </summary>
    private static bool KatkiYapabilir(JobItem j, string user)
    {
        if (j.Stages != null && j.Stages.Count > 0)
            return GuncelKatilimci(j, user);
        return j.Assignments != null && j.Assignments.Any(a =>
            string.Equals(a.AssigneePersonelKodu, user, StringComparison.OrdinalIgnoreCase) && !a.IsLocked && a.Status is not (AssignmentStatus.Completed or AssignmentStatus.Devredildi));
    }

    /// <summary>Atanmış kullanıcı katkı yapabilir durumdaysa ekleyebilir; atanmamışsa yalnız görevin sahibi ekleyebilir.</summary>
    private static bool GunlukMedyaEkleyebilir(JobItem j, string user, IstekBaglami b) => KullaniciAtanmis(j, user) ? KatkiYapabilir(j, user) : Sahip(j, b);

    /// <summary>
    /// Loads the job through GetJobForAuthzAsync and writes 'not found' itself, so callers only
    /// need to return when it gives null.
    /// </summary>
    private static async Task<JobItem?> GorevYukleAsync(HttpContext ctx, IGorevRepository repo, Guid id)
    {
        var gorev = await repo.GetJobForAuthzAsync(id);
        if (gorev is null) await HataYaz(ctx, "Görev bulunamadı.");
        return gorev;
    }

    /// <summary>
    /// Points the scoped SqlConnectionContext at the task database, keeps the firm database name
    /// alongside, then resolves the repository from the same scope. It all runs synchronously, and
    /// the result is wrapped in a completed task.
    /// </summary>
    private static Task<IGorevRepository> RepoHazirlaAsync(IServiceScope scope, IstekBaglami b)
    {
        var ctx = scope.ServiceProvider.GetRequiredService<SqlConnectionContext>();
        ctx.BaglantiBilgileri = b.Baglanti;
        ctx.DbName = b.GorevDbName;
        ctx.FirmaDbName = b.MikroDbName;
        return Task.FromResult(scope.ServiceProvider.GetRequiredService<IGorevRepository>());
    }

    /// <summary>
    /// Serializes with default System.Text.Json options, so property names are written as declared.
    /// </summary>
    private static Task Yaz<T>(HttpContext ctx, GorevYanit<T> yanit)
        => ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(yanit));

    /// <summary>
    /// Error replies use GorevYanit&lt;object&gt; with Basarili set to false and the message in
    /// Hata. They are written the same way as success replies.
    /// </summary>
    private static Task HataYaz(HttpContext ctx, string mesaj)
        => ResponseHelper.WriteTextMessage(ctx, System.Text.Json.JsonSerializer.Serialize(new GorevYanit<object> { Basarili = false, Hata = mesaj }));
}
