/*
 * Handles recurring job generation, assignment replacement, job logs and job type loading for the
 * job repository. Recurrence copies the job with every date shifted by one step and saves the copy
 * through CreateJobAsync. SetAssignmentsAsync reads the old assignees first and then swaps the
 * whole assignment set in one transaction. It then diffs old against new to send notifications and
 * writes an audit record. Log add and delete follow the same order: the main write, then
 * notification and audit calls on the same connection with no transaction, each wrapped in the
 * *GuvenliAsync helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public partial class GorevSqlRepository : IGorevRepository
    {
        // ── Recurring üretimi ──────────────────────────────────────────────

        private async Task TekrarUretGerekirseAsync(Guid id, CancellationToken ct)
        {
            // The job is read again by id, and nothing is created when it is missing, not
            // recurring, or uses the calendar-based trigger mode, which is not driven from here.
            JobItem? job = await GetJobAsync(id, ct).ConfigureAwait(false);
            if (job is null || !job.IsRecurring) return;
            if (job.RecurrenceTriggerMode == RecurrenceTriggerMode.TakvimTabanli) return;

            RecurrenceType periyot = job.RecurrenceType ?? RecurrenceType.Gunluk;
            // A missing, zero or negative interval counts as 1, so the next date always moves at
            // least one period.
            int aralik = (job.RecurrenceInterval is { } iaV && iaV > 0) ? iaV : 1;
            int onceki = job.OccurrenceCount ?? 0;
            // The occurrence limit is checked against the count the new copy would get. With
            // MaxOccurrences 3 and OccurrenceCount 2, 2+1 >= 3 returns and nothing is created.
            // With OccurrenceCount 1 it gives 2 < 3, so a copy with count 2 is created.
            if (job.MaxOccurrences is { } mOcc && (onceki + 1) >= mOcc) return;

            DateTime? referans = job.StartDate ?? job.DueDate;
            // One shift is computed from the reference date (start, else due) and added to both
            // dates, which keeps the gap between them. For example, if SonrakiTarih moves a Monday
            // start to the next Monday, the shift is 7 days and a Wednesday due date also moves to
            // the next Wednesday. With no dates the one-day fallback shifts nothing, since both
            // results stay null.
            TimeSpan aralikSureci = referans.HasValue
                ? GorevTekrar.SonrakiTarih(referans.Value, periyot, aralik,
                    job.RecurrenceDaysOfWeek, job.RecurrenceDayOfMonth, job.TimesPerPeriod) - referans.Value
                : TimeSpan.FromDays(1);

            DateTime? yeniStart = job.StartDate.HasValue ? job.StartDate.Value.Add(aralikSureci) : null;
            DateTime? yeniDue   = job.DueDate.HasValue   ? job.DueDate.Value.Add(aralikSureci)   : null;
            // The end-date check uses the new due date, or the new start if there is no due date.
            // With neither date, the end date is not checked.
            DateTime? sonrakiTarih = yeniDue ?? yeniStart;

            // A next date past RecurrenceEndDate stops the series here.
            if (job.RecurrenceEndDate is { } endDate && sonrakiTarih.HasValue && sonrakiTarih.Value > endDate)
                return;

            // The copy gets fresh assignment, stage and linked-data objects, so nothing is shared
            // with the source job. Assignments and stages start as Beklemede, and the status is
            // Atandi only when the source had assignees. ParentRecurringId is the source's own Id
            // on the first copy and the inherited value after that, so every occurrence points to
            // the same root job.
            JobItem yeni = new()
            {
                Title                    = job.Title,
                Description              = job.Description,
                JobTypeId                = job.JobTypeId,
                Priority                 = job.Priority,
                AssignmentMode           = job.AssignmentMode,
                Status                   = job.Assignments.Count > 0 ? JobItemStatus.Atandi : JobItemStatus.Atanmadi,
                StartDate                = yeniStart,
                DueDate                  = yeniDue,
                CreatedBy                = job.CreatedBy,
                CreatedByPersonelKodu    = job.CreatedByPersonelKodu,
                IsRecurring              = true,
                RecurrenceType           = job.RecurrenceType,
                RecurrenceInterval       = job.RecurrenceInterval,
                RecurrenceEndDate        = job.RecurrenceEndDate,
                RecurrenceTriggerMode    = job.RecurrenceTriggerMode,
                MaxOccurrences           = job.MaxOccurrences,
                RecurrenceDaysOfWeek     = job.RecurrenceDaysOfWeek,
                RecurrenceDayOfMonth     = job.RecurrenceDayOfMonth,
                TimesPerPeriod           = job.TimesPerPeriod,
                OccurrenceCount          = onceki + 1,
                ParentRecurringId        = job.ParentRecurringId ?? job.Id,
                Assignments              = job.Assignments.Select(a => new JobAssignment
                {
                    AssigneePersonelKodu = a.AssigneePersonelKodu,
                    AssignedBy           = a.AssignedBy,
                    AssignedByPersonelKodu = a.AssignedByPersonelKodu,
                    Status               = AssignmentStatus.Beklemede,
                }).ToList(),
                LinkedData = job.LinkedData.Select(d => new JobLinkedData
                {
                    ConfigKey   = d.ConfigKey,
                    FieldLabel  = d.FieldLabel,
                    DataId      = d.DataId,
                    DataDisplay = d.DataDisplay,
                }).ToList(),
                Stages = job.Stages.Select(s => new JobStage
                {
                    StageOrder           = s.StageOrder,
                    Title                = s.Title,
                    Description          = s.Description,
                    AssigneePersonelKodu = s.AssigneePersonelKodu,
                    IsRequired           = s.IsRequired,
                    Status               = StageStatus.Beklemede,
                    LinkedData           = s.LinkedData.Select(d => new JobLinkedData
                    {
                        ConfigKey   = d.ConfigKey,
                        FieldLabel  = d.FieldLabel,
                        DataId      = d.DataId,
                        DataDisplay = d.DataDisplay,
                    }).ToList(),
                }).ToList(),
            };
            // Persistence and any side effects of creation are left to CreateJobAsync.
            await CreateJobAsync(yeni, ct).ConfigureAwait(false);
        }

        // ── Atamalar ───────────────────────────────────────────────────────

        public async Task<bool> SetAssignmentsAsync(
            Guid jobId,
            IReadOnlyList<JobAssignment> assignments,
            string? actorPersonelKodu = null,
            CancellationToken ct = default)
        {
            using SqlConnection conn = _factory.CreateOpenConnection();

            // Eski durumu oku (fark bildirimi için) — değiştirmeden önce.
            List<string> eskiAtananlar = new();
            // The previous assignees are read before the transaction starts, because the diff for
            // notifications needs the state from before the delete. NULL codes are skipped.
            using (SqlCommand ec = conn.CreateCommand())
            {
                ec.CommandText = "SELECT AssigneePersonelKodu FROM JobAssignments WHERE JobId=@JobId";
                ec.Parameters.AddWithValue("@JobId", jobId);
                using SqlDataReader er = await ec.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await er.ReadAsync(ct).ConfigureAwait(false))
                    if (!er.IsDBNull(0)) eskiAtananlar.Add(er.GetValue(0)?.ToString() ?? "");
            }

            // Delete-all then reinsert runs in one transaction, so a failed insert rolls back to
            // the old set. The exception is rethrown, so no notifications or audit record are
            // written for a failed change.
            using (SqlTransaction tx = conn.BeginTransaction())
            {
                try
                {
                    using (SqlCommand del = conn.CreateCommand())
                    {
                        del.Transaction = tx;
                        del.CommandText = "DELETE FROM JobAssignments WHERE JobId=@JobId";
                        del.Parameters.AddWithValue("@JobId", jobId);
                        await del.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }
                    foreach (JobAssignment a in assignments)
                    {
                        // The caller's assignment objects are changed in place: each gets this
                        // jobId before insert.
                        a.JobId = jobId;
                        await InsertAssignmentAsync(conn, tx, a, ct).ConfigureAwait(false);
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }

            // When no actor is passed, the first non-blank AssignedByPersonelKodu among the new
            // assignments is used as the actor, or null if there is none.
            string? atayan = actorPersonelKodu;
            if (string.IsNullOrWhiteSpace(atayan))
                atayan = assignments.Select(a => a.AssignedByPersonelKodu).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));

            // AtamaFarki returns the codes added and removed between the old and new assignee
            // lists. An unchanged list gives two empty sets, so no notification is sent.
            var (eklenen, cikarilan) = GorevBildirimKarari.AtamaFarki(eskiAtananlar, assignments.Select(a => a.AssigneePersonelKodu));

            // Beklendi: atanan kişilere görev atandı/kaldırıldı bildirimi.
            if (eklenen.Count > 0 || cikarilan.Count > 0)
            {
                // The job title is only loaded when at least one side of the diff is non-empty. A
                // null title is sent as an empty string.
                var (baslik, _, _) = await GorevIlgilileriAsync(conn, jobId, ct).ConfigureAwait(false);
                // Added assignees get GorevAtandi with the actor as sender. If the actor is among
                // the added codes (matched case-insensitively after trim), the actor also gets a
                // separate GorevAtandiKendi notice below.
                if (eklenen.Count > 0)
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, eklenen, atayan,
                        NotificationType.GorevAtandi, jobId, baslik ?? "", $"Size görev atandı: {baslik}", ct)).ConfigureAwait(false);
                // Removed assignees get GorevAtamasiKaldirildi.
                if (cikarilan.Count > 0)
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, cikarilan, atayan,
                        NotificationType.GorevAtamasiKaldirildi, jobId, baslik ?? "", $"{baslik} görevindeki atamanız kaldırıldı.", ct)).ConfigureAwait(false);
                // Atayan kendine atadıysa ayrıca bilgilendir.
                if (!string.IsNullOrWhiteSpace(atayan) && eklenen.Any(k => string.Equals(k, atayan.Trim(), StringComparison.OrdinalIgnoreCase)))
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, new[] { atayan },
                        null, NotificationType.GorevAtandiKendi, jobId, baslik ?? "", $"Bu görevi kendinize atadınız: {baslik}", ct)).ConfigureAwait(false);
            }

            // Denetime: atamalar/kaldırma.
            string atayanKod = atayan ?? "";
            // With no actor from either source, the audit record falls back to the job's CreatedBy
            // column, and to an empty string if that is NULL.
            if (string.IsNullOrWhiteSpace(atayanKod))
            {
                using SqlCommand cc = conn.CreateCommand();
                cc.CommandText = "SELECT CreatedBy FROM JobItems WHERE Id=@Id";
                cc.Parameters.AddWithValue("@Id", jobId);
                object? olusturanKod = await cc.ExecuteScalarAsync(ct).ConfigureAwait(false);
                atayanKod = olusturanKod is not null && olusturanKod != DBNull.Value ? olusturanKod.ToString() ?? "" : "";
            }
            // The audit text reports the new assignee count, or that all assignments were removed
            // when the list is empty.
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "Job", jobId.ToString(), "Assign", null, null,
                assignments.Count > 0 ? $"Atamalar güncellendi ({assignments.Count} kişi)." : "Atamalar kaldırıldı.", atayanKod, ct)).ConfigureAwait(false);

            // The result is true on every path that returns; failures surface only as exceptions
            // from the transaction block or the reads.
            return true;
        }

        /// <summary>
        /// Maps assignment notification types to the Turkish verb used in message text. Any other
        /// type falls back to the generic "updated" wording.
        /// </summary>
        private static string AtamaEylemMetni(NotificationType tip) => tip switch
        {
            NotificationType.AtamaDevredildi => "devraldı",
            NotificationType.AtamaBaslatildi => "başlattı",
            NotificationType.AtamaDuraklatildi => "duraklattı",
            NotificationType.AtamaDevamEdildi => "devam ettirdi",
            NotificationType.AtamaTamamlandi => "tamamladı",
            _ => "güncelledi",
        };

        /// <summary>Personel kodundan okunabilir ad çözer, yoksa kod döner.</summary>
        private async Task<string> KullaniciAdiCozAsync(SqlConnection conn, string? kod, CancellationToken ct)
        {
            // A blank code gives the generic "a user" label.
            if (string.IsNullOrWhiteSpace(kod)) return "Bir kullanıcı";
            try
            {
                using SqlCommand cmd = conn.CreateCommand();
                // The name-resolution SQL from AppKullaniciAdCozumSql is wrapped as a derived
                // table, which must expose kod and ad columns. Any query error is caught and the
                // raw code is returned, so name lookup never breaks the caller.
                cmd.CommandText = $"SELECT TOP 1 ad FROM ({AppKullaniciAdCozumSql()}) x WHERE x.kod=@kod";
                cmd.Parameters.AddWithValue("@kod", kod);
                string? ad = (await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false))?.ToString();
                // A blank or NULL name falls back to the code itself, while a found name is
                // trimmed.
                return string.IsNullOrWhiteSpace(ad) ? kod! : ad!.Trim();
            }
            catch { return kod!; }
        }

        // ── Logs ───────────────────────────────────────────────────────────
        public async Task<IReadOnlyList<JobLog>> GetLogsAsync(Guid jobId, Guid? stageId = null, CancellationToken ct = default)
        {
            List<JobLog> list = new();
            using SqlConnection conn = _factory.CreateOpenConnection();
            using SqlCommand    cmd  = conn.CreateCommand();
            // Entries are ordered oldest first by LogDate. When stageId is given, only that
            // stage's entries are returned; otherwise entries of every stage and of no stage are
            // included.
            cmd.CommandText = stageId.HasValue
                ? "SELECT * FROM JobLogs WHERE JobId=@JobId AND StageId=@StageId ORDER BY LogDate ASC"
                : "SELECT * FROM JobLogs WHERE JobId=@JobId ORDER BY LogDate ASC";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            if (stageId.HasValue) cmd.Parameters.AddWithValue("@StageId", stageId.Value);
            using SqlDataReader r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await r.ReadAsync(ct).ConfigureAwait(false)) list.Add(OkuLog(r));
            return list;
        }

        public async Task<Guid> AddLogAsync(JobLog log, CancellationToken ct = default)
        {
            // Missing values are filled on the caller's object before insert: a new Guid, and
            // local time for LogDate and CreatedAt when they are left at default.
            if (log.Id        == Guid.Empty)  log.Id        = Guid.NewGuid();
            if (log.LogDate   == default)      log.LogDate   = DateTime.Now;
            if (log.CreatedAt == default)      log.CreatedAt = DateTime.Now;

            using SqlConnection conn = _factory.CreateOpenConnection();
            using SqlCommand    cmd  = conn.CreateCommand();
            cmd.CommandText = @"INSERT INTO JobLogs
                (Id, JobId, StageId, LogDate, Content, LogType, CreatedBy, CreatedByPersonelKodu, CreatedAt)
                VALUES (@Id, @JobId, @StageId, @LogDate, @Content, @LogType, @CreatedBy, @CreatedByPersonelKodu, @CreatedAt)";
            cmd.Parameters.AddWithValue("@Id",       log.Id);
            cmd.Parameters.AddWithValue("@JobId",    log.JobId);
            // A null StageId is stored as NULL, meaning a job-level note.
            cmd.Parameters.AddWithValue("@StageId",  (object?)log.StageId ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@LogDate",  log.LogDate);
            // A null Content or CreatedBy is stored as an empty string, while a null personnel
            // code stays NULL.
            cmd.Parameters.AddWithValue("@Content",  log.Content ?? "");
            // LogType is written as a byte, matching the GetByte cast in OkuLog.
            cmd.Parameters.AddWithValue("@LogType",  (byte)log.LogType);
            cmd.Parameters.AddWithValue("@CreatedBy",            log.CreatedBy ?? "");
            cmd.Parameters.AddWithValue("@CreatedByPersonelKodu", (object?)log.CreatedByPersonelKodu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CreatedAt", log.CreatedAt);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

            // Beklendi: eklenen not oluşturan + atananlara "notu ekleyen adı, görev" şeklinde ulaşsın.
            var (baslik, olusturan, atananlar) = await GorevIlgilileriAsync(conn, log.JobId, ct).ConfigureAwait(false);
            string notAd = await KullaniciAdiCozAsync(conn, log.CreatedByPersonelKodu, ct).ConfigureAwait(false);
            // The note notification goes to all current assignees plus the job creator, with the
            // note author passed as sender. The message uses the author's resolved display name.
            var alicilar = new List<string>(atananlar);
            alicilar.Add(olusturan);
            await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar,
                log.CreatedByPersonelKodu, NotificationType.YeniNot, log.JobId, baslik ?? "", $"{notAd} '{baslik}' görevine not ekledi.", ct)).ConfigureAwait(false);

            // Denetime de düş.
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, log.JobId, "Log", log.Id.ToString(),
                "LogAdd", null, null, "Günlük/not eklendi.", log.CreatedBy, ct)).ConfigureAwait(false);

            // Returns the stored Id, which is the generated one when the caller left it empty.
            return log.Id;
        }

        public async Task<bool> DeleteLogAsync(Guid logId, string createdBy, CancellationToken ct = default)
        {
            using SqlConnection conn = _factory.CreateOpenConnection();

            // İlgili işi bul (denetim kaydı için)
            Guid jobId = Guid.Empty;
            using (SqlCommand fc = conn.CreateCommand())
            {
                // The job lookup uses the same id-and-creator filter as the delete. jobId
                // therefore stays Guid.Empty when the log does not exist or belongs to someone
                // else.
                fc.CommandText = "SELECT JobId FROM JobLogs WHERE Id=@Id AND CreatedBy=@CreatedBy";
                fc.Parameters.AddWithValue("@Id",        logId);
                fc.Parameters.AddWithValue("@CreatedBy", createdBy ?? "");
                object? f = await fc.ExecuteScalarAsync(ct).ConfigureAwait(false);
                if (f is not null && f != DBNull.Value) jobId = (Guid)f;
            }

            using SqlCommand    cmd  = conn.CreateCommand();
            // Only the author can delete a note, and only while the note is job-level or its stage
            // is neither Tamamlandi nor Atlandi. Notes on finished or skipped stages stay. A
            // blocked or missing row affects 0 rows and gives false.
            cmd.CommandText = "DELETE FROM JobLogs WHERE Id=@Id AND CreatedBy=@CreatedBy AND (StageId IS NULL OR NOT EXISTS (SELECT 1 FROM JobStages s WHERE s.Id = JobLogs.StageId AND s.Status IN (@sTamam,@sAtlandi)))";
            cmd.Parameters.AddWithValue("@Id",        logId);
            cmd.Parameters.AddWithValue("@CreatedBy", createdBy ?? "");
            cmd.Parameters.AddWithValue("@sTamam",    (byte)StageStatus.Tamamlandi);
            cmd.Parameters.AddWithValue("@sAtlandi",  (byte)StageStatus.Atlandi);
            int affected = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            bool ok = affected > 0;

            // The audit record is written only when a row was actually deleted and its job id was
            // found earlier.
            if (ok && jobId != Guid.Empty)
            {
                await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "Log", logId.ToString(),
                    "LogDelete", null, null, "Günlük/not silindi.", createdBy, ct)).ConfigureAwait(false);
            }
            return ok;
        }

        /// <summary>
        /// Maps one JobLogs row. The nullable StageId and CreatedByPersonelKodu columns are read
        /// through the null-aware helpers, while the date and id columns are expected to be
        /// non-null.
        /// </summary>
        private static JobLog OkuLog(SqlDataReader r) => new()
        {
            Id          = r.GetGuid(r.GetOrdinal("Id")),
            JobId       = r.GetGuid(r.GetOrdinal("JobId")),
            StageId     = GetGuidN(r, "StageId"),
            LogDate     = r.GetDateTime(r.GetOrdinal("LogDate")),
            Content     = GetStr(r, "Content"),
            LogType     = (LogType)GetByte(r, "LogType"),
            CreatedBy   = GetStr(r, "CreatedBy"),
            CreatedByPersonelKodu = GetStrN(r, "CreatedByPersonelKodu"),
            CreatedAt   = r.GetDateTime(r.GetOrdinal("CreatedAt")),
        };

        // ── JobTypes ───────────────────────────────────────────────────────
        public async Task<IReadOnlyList<JobType>> GetJobTypesAsync(bool sadeceAktif = true, CancellationToken ct = default)
        {
            List<JobType> list = new();
            using SqlConnection conn = _factory.CreateOpenConnection();
            using (SqlCommand cmd = conn.CreateCommand())
            {
                // System types come first, then types are sorted by name. With sadeceAktif,
                // inactive types are left out.
                cmd.CommandText = "SELECT * FROM JobTypes" + (sadeceAktif ? " WHERE IsActive = 1" : "") + " ORDER BY IsSystem DESC, Name ASC";
                using SqlDataReader r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await r.ReadAsync(ct).ConfigureAwait(false)) list.Add(OkuTip(r));
            }
            // Types are indexed by Id so their data fields can be attached from one query instead
            // of one query per type.
            Dictionary<Guid, JobType> idx = new();
            foreach (JobType t in list) idx[t.Id] = t;
            // With no types loaded, the field query is skipped.
            if (idx.Count > 0)
            {
                using SqlCommand cmd = conn.CreateCommand();
                // All fields are read in FieldOrder, so each type's DataFields list keeps that
                // order.
                cmd.CommandText = "SELECT * FROM JobTypeDataFields ORDER BY FieldOrder ASC";
                using SqlDataReader r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await r.ReadAsync(ct).ConfigureAwait(false))
                {
                    JobTypeDataField f = OkuDataField(r);
                    // Fields whose type was not loaded, for example an inactive type filtered out
                    // above, are dropped.
                    if (idx.TryGetValue(f.JobTypeId, out JobType? t)) t.DataFields.Add(f);
                }
            }
            // The returned types already carry their attached data fields.
            return list;
        }

    }
}
