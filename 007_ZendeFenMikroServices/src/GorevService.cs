/*
 * Passes the task-management repository through to the UI as thin async wrappers that add no logic
 * of their own beyond fixed arguments. Several calls fill an extra repository parameter with null
 * or an empty string, and PerformansGetirAsync maps a bool onto a scope string. No method here
 * catches, so results, nulls and exceptions from the repository reach the caller as they are.
 * YetkileriYukleAsync is the one stateful method and rewrites the shared
 * AppBase.GorevYetkiHaritasi. The permission properties ask AppBase on every read.
 */
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Mikro.Services;

// Görev Yönetimi — UI buna bağlanır, işlemler depoya iletilir.
public sealed class GorevService
{
    /// <summary>
    /// Sole dependency of the class, and every method delegates to it.
    /// </summary>
    private readonly ZendeFen.Data.Abstract.IGorevRepository _repo;

    public GorevService(ZendeFen.Data.Abstract.IGorevRepository repo) => _repo = repo;

    /// <summary>
    /// Returns whatever Guid the repository assigns; nothing on the passed JobItem is checked here.
    /// </summary>
    public System.Threading.Tasks.Task<System.Guid> OlusturAsync(JobItem gorev, System.Threading.CancellationToken ct = default)
        => _repo.CreateJobAsync(gorev, ct);

    public System.Threading.Tasks.Task<JobItem?> GetirAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.GetJobAsync(id, ct);

    /// <summary>
    /// Optional filters are forwarded as null when omitted, in the same positional order the
    /// repository takes. Paging defaults to page 1 with 20 rows.
    /// </summary>
    public System.Threading.Tasks.Task<JobListResult> ListeleAsync(
        string? assigneePersonelKodu = null,
        System.Collections.Generic.IReadOnlyList<JobItemStatus>? statuses = null,
        string? searchTerm = null,
        int pageNumber = 1,
        int pageSize = 20,
        string? creatorPersonelKodu = null,
        System.Threading.CancellationToken ct = default)
        => _repo.GetJobsAsync(assigneePersonelKodu, statuses, searchTerm, pageNumber, pageSize, creatorPersonelKodu, ct);

    /// <summary>
    /// Fills the repository's second argument with null. DurumDegistirAsync, AtamalariAyarlaAsync,
    /// AtamaDurumDegistirAsync and AsamaDurumDegistirAsync do the same with their extra parameter,
    /// so that value is never supplied from this service.
    /// </summary>
    public System.Threading.Tasks.Task<bool> GuncelleAsync(JobItem gorev, System.Threading.CancellationToken ct = default)
        => _repo.UpdateJobAsync(gorev, null, ct);

    public System.Threading.Tasks.Task<bool> SilAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.DeleteJobAsync(id, ct);

    public System.Threading.Tasks.Task<bool> DurumDegistirAsync(System.Guid id, JobItemStatus status, System.Threading.CancellationToken ct = default)
        => _repo.ChangeJobStatusAsync(id, status, null, ct);

    /// <summary>
    /// The whole assignment list goes to the repository in a single call together with the job id.
    /// </summary>
    public System.Threading.Tasks.Task<bool> AtamalariAyarlaAsync(System.Guid jobId, System.Collections.Generic.IReadOnlyList<JobAssignment> atamalar, System.Threading.CancellationToken ct = default)
        => _repo.SetAssignmentsAsync(jobId, atamalar, null, ct);

    public System.Threading.Tasks.Task<bool> AtamaDurumDegistirAsync(System.Guid assignmentId, AssignmentStatus status, System.Threading.CancellationToken ct = default)
        => _repo.ChangeAssignmentStatusAsync(assignmentId, status, null, ct);

    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobLog>> LoglariGetirAsync(System.Guid jobId, System.Guid? stageId = null, System.Threading.CancellationToken ct = default)
        => _repo.GetLogsAsync(jobId, stageId, ct);

    public System.Threading.Tasks.Task<System.Guid> LogEkleAsync(JobLog log, System.Threading.CancellationToken ct = default)
        => _repo.AddLogAsync(log, ct);

    // Log satırını siler; silen kişi createdBy ile depoya iletilir.
    public System.Threading.Tasks.Task<bool> LogSilAsync(System.Guid logId, string createdBy, System.Threading.CancellationToken ct = default)
        => _repo.DeleteLogAsync(logId, createdBy, ct);

    // --- Görev tipleri ---
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobType>> TipleriGetirAsync(bool sadeceAktif = true, System.Threading.CancellationToken ct = default)
        => _repo.GetJobTypesAsync(sadeceAktif, ct);

    public System.Threading.Tasks.Task<JobType?> TipGetirAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.GetJobTypeAsync(id, ct);

    public System.Threading.Tasks.Task<System.Guid> TipKaydetAsync(JobType tip, System.Threading.CancellationToken ct = default)
        => _repo.SaveJobTypeAsync(tip, ct);

    public System.Threading.Tasks.Task<bool> TipSilAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.DeleteJobTypeAsync(id, ct);

    // Bağlı veriler.
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobLinkedData>> BagliVeriGetirAsync(System.Guid jobId, System.Threading.CancellationToken ct = default)
        => _repo.GetLinkedDataAsync(jobId, ct);

    public System.Threading.Tasks.Task<bool> BagliVeriAyarlaAsync(System.Guid jobId, System.Collections.Generic.IReadOnlyList<JobLinkedData> items, System.Threading.CancellationToken ct = default)
        => _repo.SetLinkedDataAsync(jobId, items, ct);

    // Bağlı veri aday bulucu.
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GorevVeriAdayi>> LookupAsync(string configKey, string term, int limit = 30, System.Threading.CancellationToken ct = default)
        => _repo.LookupAsync(configKey, term, limit, ct);

    /// <summary>
    /// Same term and limit contract as LookupAsync, with limit defaulting to 30, but without a
    /// configKey.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GorevVeriAdayi>> PersonelAraAsync(string term, int limit = 30, System.Threading.CancellationToken ct = default)
        => _repo.PersonelAraAsync(term, limit, ct);

    // Gorev asamalari.
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobStage>> AsamalariGetirAsync(System.Guid jobId, System.Threading.CancellationToken ct = default)
        => _repo.GetStagesAsync(jobId, ct);

    public System.Threading.Tasks.Task<bool> AsamalariAyarlaAsync(System.Guid jobId, System.Collections.Generic.IReadOnlyList<JobStage> asamalar, System.Threading.CancellationToken ct = default)
        => _repo.SetStagesAsync(jobId, asamalar, ct);

    public System.Threading.Tasks.Task<bool> AsamaDurumDegistirAsync(System.Guid stageId, StageStatus status, System.Threading.CancellationToken ct = default)
        => _repo.ChangeStageStatusAsync(stageId, status, null, ct);

    // --- Panel özeti / bildirimler / cihaz token ---
    public System.Threading.Tasks.Task<GorevOzet> PanelOzetiGetirAsync(System.Threading.CancellationToken ct = default)
        => _repo.GetDashboardAsync(null, ct);

    /// <summary>
    /// Paging defaults to page 1 with 30 rows. The repository's first argument is an empty string
    /// here, as it is in the other notification calls and in CihazTokenKaydetAsync.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobNotification>> BildirimleriGetirAsync(bool sadeceOkunmamis = false, int pageNumber = 1, int pageSize = 30, System.Threading.CancellationToken ct = default)
        => _repo.GetNotificationsAsync("", sadeceOkunmamis, pageNumber, pageSize, ct);

    public System.Threading.Tasks.Task<int> OkunmamisBildirimSayisiAsync(System.Threading.CancellationToken ct = default)
        => _repo.GetUnreadNotificationCountAsync("", ct);

    public System.Threading.Tasks.Task<bool> BildirimOkunduAsync(System.Guid notificationId, System.Threading.CancellationToken ct = default)
        => _repo.MarkNotificationReadAsync(notificationId, "", ct);

    /// <summary>
    /// Returns the int count reported by the repository, not a bool.
    /// </summary>
    public System.Threading.Tasks.Task<int> TumBildirimleriOkunduAsync(System.Threading.CancellationToken ct = default)
        => _repo.MarkAllNotificationsReadAsync("", ct);

    public System.Threading.Tasks.Task CihazTokenKaydetAsync(string token, string platform, System.Threading.CancellationToken ct = default)
        => _repo.RegisterDeviceTokenAsync("", token, platform, ct);

    /// <summary>
    /// Unlike CihazTokenKaydetAsync, only the token is passed, with no platform and no empty-string
    /// argument.
    /// </summary>
    public System.Threading.Tasks.Task CihazTokenSilAsync(string token, System.Threading.CancellationToken ct = default)
        => _repo.UnregisterDeviceTokenAsync(token, ct);

    // --- Log medyaları + performans + denetim kaydı ---
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobLogMedia>> MedyalariGetirAsync(System.Guid jobId, System.Threading.CancellationToken ct = default)
        => _repo.GetMediaAsync(jobId, ct);

    /// <summary>
    /// The file content travels as one byte array next to its metadata. The caller gets back the
    /// JobLogMedia returned by the repository, not meta.
    /// </summary>
    public System.Threading.Tasks.Task<JobLogMedia> MedyaYukleAsync(JobLogMedia meta, byte[] icerik, System.Threading.CancellationToken ct = default)
        => _repo.UploadMediaAsync(meta, icerik, ct);

    /// <summary>
    /// A null from the repository is passed back as is, so callers must handle a missing download.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]?> MedyaIndirAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.DownloadMediaAsync(id, ct);

    /// <summary>
    /// Passes an empty string as the second argument next to the id.
    /// </summary>
    public System.Threading.Tasks.Task<bool> MedyaSilAsync(System.Guid id, System.Threading.CancellationToken ct = default)
        => _repo.DeleteMediaAsync(id, "", ct);

    /// <summary>
    /// tumEkip true sends a null scope and false sends "self". Both dates may be null and are
    /// forwarded unchanged.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<GorevPerformans>> PerformansGetirAsync(System.DateTime? baslangic, System.DateTime? bitis, bool tumEkip, System.Threading.CancellationToken ct = default)
        => _repo.GetPerformansAsync(baslangic, bitis, tumEkip ? null : "self", ct);

    /// <summary>
    /// Audit pages default to 100 rows, against 20 for the job list.
    /// </summary>
    public System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<JobAuditLog>> DenetimKaydiGetirAsync(System.Guid jobId, int pageNumber = 1, int pageSize = 100, System.Threading.CancellationToken ct = default)
        => _repo.GetAuditLogsAsync(jobId, pageNumber, pageSize, ct);

    // Kullanıcının görev yetkileri depodan çekilip AppBase.GorevYetkiHaritasi'na yazılır.
    public async System.Threading.Tasks.Task YetkileriYukleAsync(System.Threading.CancellationToken ct = default)
    {
        // The repository call finishes before the map is touched, so if it throws, the previous
        // permissions stay in place.
        var yetkiler = await _repo.GetMyPermissionsAsync(ct);
        var harita = AppBase.GorevYetkiHaritasi;
        // Clearing first removes any key missing from the new result instead of leaving a stale
        // grant behind.
        harita.Clear();
        // The indexer overwrites, so a key that appears more than once in yetkiler keeps its last
        // value.
        foreach (var kvp in yetkiler)
            harita[kvp.Key] = kvp.Value;
    }

    /// <summary>
    /// Every permission property goes through this helper, so each read asks AppBase again and
    /// nothing is cached in this class.
    /// </summary>
    private static bool Yetki(string parametreAdi) => AppBase.GorevYetkisi(parametreAdi);

    // Yerel yetki haritasından okunan yetkiler.
    public bool OlusturabilirMi => Yetki("GorevOlusturabilir");
    public bool AtayabilirMi => Yetki("GorevAtayabilir");
    public bool SilebilirMi => Yetki("GorevSilebilir");
    public bool GuncelleyebilirMi => Yetki("GorevGuncelleyebilir");
    public bool IptalEdebilirMi => Yetki("GorevIptalEdebilir");
    public bool DenetimGorebilirMi => Yetki("GorevDenetimKaydiGorebilir");
    /// <summary>
    /// Reads "PatronModu" through the same helper, although its name lacks the Gorev prefix of the
    /// others.
    /// </summary>
    public bool PatronMu => Yetki("PatronModu");
}
