/*
 * Asynchronous contract for the task module store, declared in the order of its section markers.
 * Jobs are keyed by Guid; assignments, stages and linked data are set as whole lists for one job,
 * while single status changes go through their own Guid. Several calls that change a job or its
 * parts take an optional actorPersonelKodu, and deleting a log or a media item takes a createdBy
 * or deletedBy string. Listing calls page with pageNumber defaulting to 1 and a pageSize chosen
 * per method.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Task module store: schema, users and permissions, jobs, assignments, logs, types, linked data,
/// stages, dashboard, notifications, device tokens, media, performance and audit.
/// actorPersonelKodu may be null everywhere it appears.
/// </summary>
public interface IGorevRepository
{
    /// <summary>
    /// Returns a bare Task, so a failure reaches the caller only as the task's exception.
    /// </summary>
    Task EnsureSchemaAsync(CancellationToken ct = default);

    Task EnsureUserAsync(string userName, CancellationToken ct = default);

    /// <summary>
    /// Permissions come back as a read-only map of names to flags; this contract fixes no set of
    /// names.
    /// </summary>
    Task<IReadOnlyDictionary<string, bool>> GetUserPermissionsAsync(string userName, CancellationToken ct = default);

    /// <summary>
    /// Permissions of the user the repository was opened for.
    /// </summary>
    Task<IReadOnlyDictionary<string, bool>> GetMyPermissionsAsync(CancellationToken ct = default);

    // ── Görevler ──
    Task<Guid> CreateJobAsync(JobItem job, CancellationToken ct = default);

    Task<JobItem?> GetJobAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// Reads only what an authorisation check needs. The result may be null.
    /// </summary>
    Task<JobItem?> GetJobForAuthzAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// All filters default to null and paging to page 1 of 20 rows; the result is a JobListResult
    /// rather than a bare list.
    /// </summary>
    Task<JobListResult> GetJobsAsync(string? assigneePersonelKodu = null, IReadOnlyList<JobItemStatus>? statuses = null,
        string? searchTerm = null, int pageNumber = 1, int pageSize = 20, string? creatorPersonelKodu = null,
        CancellationToken ct = default);

    Task<bool> UpdateJobAsync(JobItem job, string? actorPersonelKodu = null, CancellationToken ct = default);

    Task<bool> DeleteJobAsync(Guid id, CancellationToken ct = default);

    Task<bool> ChangeJobStatusAsync(Guid id, JobItemStatus status, string? actorPersonelKodu = null, CancellationToken ct = default);

    // ── Atamalar ──
    Task<bool> SetAssignmentsAsync(Guid jobId, IReadOnlyList<JobAssignment> assignments, string? actorPersonelKodu = null,
        CancellationToken ct = default);

    Task<bool> ChangeAssignmentStatusAsync(Guid assignmentId, AssignmentStatus status, string? actorPersonelKodu = null,
        CancellationToken ct = default);

    // ── Loglar ──
    Task<IReadOnlyList<JobLog>> GetLogsAsync(Guid jobId, Guid? stageId = null, CancellationToken ct = default);

    /// <summary>
    /// Returns a Guid, as CreateJobAsync does.
    /// </summary>
    Task<Guid> AddLogAsync(JobLog log, CancellationToken ct = default);

    /// <summary>
    /// Takes createdBy with the log id, unlike DeleteJobAsync, which takes only the id.
    /// </summary>
    Task<bool> DeleteLogAsync(Guid logId, string createdBy, CancellationToken ct = default);

    // ── Tipler ──
    Task<IReadOnlyList<JobType>> GetJobTypesAsync(bool sadeceAktif = true, CancellationToken ct = default);

    Task<JobType?> GetJobTypeAsync(Guid id, CancellationToken ct = default);

    Task<Guid> SaveJobTypeAsync(JobType type, CancellationToken ct = default);

    Task<bool> DeleteJobTypeAsync(Guid id, CancellationToken ct = default);

    // ── Bağlı veri ──
    Task<IReadOnlyList<JobLinkedData>> GetLinkedDataAsync(Guid jobId, CancellationToken ct = default);

    /// <summary>
    /// Takes every linked item of one job in a single call, the same shape as SetStagesAsync and
    /// SetAssignmentsAsync.
    /// </summary>
    Task<bool> SetLinkedDataAsync(Guid jobId, IReadOnlyList<JobLinkedData> items, CancellationToken ct = default);

    /// <summary>
    /// limit defaults to 30, as in PersonelAraAsync; both return GorevVeriAdayi candidates.
    /// </summary>
    Task<IReadOnlyList<GorevVeriAdayi>> LookupAsync(string configKey, string term, int limit = 30, CancellationToken ct = default);

    Task<IReadOnlyList<GorevVeriAdayi>> PersonelAraAsync(string term, int limit = 30, CancellationToken ct = default);

    // ── Aşamalar ──
    Task<IReadOnlyList<JobStage>> GetStagesAsync(Guid jobId, CancellationToken ct = default);

    Task<bool> SetStagesAsync(Guid jobId, IReadOnlyList<JobStage> stages, CancellationToken ct = default);

    Task<bool> ChangeStageStatusAsync(Guid stageId, StageStatus status, string? actorPersonelKodu = null, CancellationToken ct = default);

    // ── Panel ve bildirimler ──
    /// <summary>
    /// assigneePersonelKodu may be null.
    /// </summary>
    Task<GorevOzet> GetDashboardAsync(string? assigneePersonelKodu, CancellationToken ct = default);

    /// <summary>
    /// Unread filtering is off by default and pages default to page 1 of 30, against 20 for jobs
    /// and 100 for audit logs.
    /// </summary>
    Task<IReadOnlyList<JobNotification>> GetNotificationsAsync(string recipientPersonelKodu, bool onlyUnread = false,
        int pageNumber = 1, int pageSize = 30, CancellationToken ct = default);

    Task<int> GetUnreadNotificationCountAsync(string recipientPersonelKodu, CancellationToken ct = default);

    /// <summary>
    /// Takes the recipient as well as the notification id, as the count and mark-all calls also key
    /// on the recipient.
    /// </summary>
    Task<bool> MarkNotificationReadAsync(Guid notificationId, string recipientPersonelKodu, CancellationToken ct = default);

    /// <summary>
    /// Returns an int where MarkNotificationReadAsync returns a bool.
    /// </summary>
    Task<int> MarkAllNotificationsReadAsync(string recipientPersonelKodu, CancellationToken ct = default);

    // ── Cihaz tokenları ve push ──
    Task RegisterDeviceTokenAsync(string personelKodu, string token, string platform, CancellationToken ct = default);

    /// <summary>
    /// Takes only the token, while registering also needs personelKodu and platform.
    /// </summary>
    Task UnregisterDeviceTokenAsync(string token, CancellationToken ct = default);

    /// <summary>
    /// Sends the pending push notices through sender; returns how many were sent.
    /// </summary>
    Task<int> BekleyenPushGonderAsync(IGorevPushSender sender, int maxYasSaat = 48, CancellationToken ct = default);

    // ── Medya ──
    Task<IReadOnlyList<JobLogMedia>> GetMediaAsync(Guid jobId, CancellationToken ct = default);

    Task<JobLogMedia?> GetMediaByIdAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// Metadata and bytes are passed apart; DownloadMediaAsync returns the bytes alone, and its
    /// result may be null.
    /// </summary>
    Task<JobLogMedia> UploadMediaAsync(JobLogMedia meta, byte[] icerik, CancellationToken ct = default);

    Task<byte[]?> DownloadMediaAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// Takes deletedBy with the id, as DeleteLogAsync takes createdBy.
    /// </summary>
    Task<bool> DeleteMediaAsync(Guid id, string deletedBy, CancellationToken ct = default);

    // ── Performans ve denetim ──
    /// <summary>
    /// filtrePersonelKodu null lists the whole team.
    /// </summary>
    Task<IReadOnlyList<GorevPerformans>> GetPerformansAsync(DateTime? baslangic, DateTime? bitis, string? filtrePersonelKodu,
        CancellationToken ct = default);

    Task<IReadOnlyList<JobAuditLog>> GetAuditLogsAsync(Guid jobId, int pageNumber = 1, int pageSize = 100, CancellationToken ct = default);
}
