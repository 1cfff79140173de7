/*
 * Stores and reads jobs in SQL Server through ADO.NET, covering user setup, job creation, job
 * reads, paged job lists, deletion and status changes. The write paths are user provisioning with
 * default permission rows and job creation, which inserts the job with its assignments, linked
 * data and stages. The read paths load a job with its child rows, or a filtered, paged job list
 * enriched with assignee names. Each public method opens one connection from _factory and runs
 * every command on it, including the child loads and the post-commit notification and audit
 * writes, which pass a null transaction. Multi-row writes run inside a SqlTransaction that is
 * rolled back and rethrown on any exception, and notifications and audit rows are written only
 * after commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using ZendeFen.Mikro.ParametreTanimlari;
using JobStageStatus = ZendeFen.Mikro.Gorevler.StageStatus;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Görev yönetim sistemi için SQL Server erişim sınıfı — ADO.NET (SqlConnection + SqlCommand) ile.
    /// Tablolar: JobItems, JobTypes, JobStages, JobAssignments, JobLinkedData.
    /// </summary>
    public partial class GorevSqlRepository : IGorevRepository
    {
        // ── Kullanıcı & Yetki ────────────────────────────────────────

        public async Task EnsureUserAsync(string userName, CancellationToken ct = default)
        {
            // A blank or whitespace name returns before a connection is opened, so no user or
            // permission rows are ever created for it.
            if (string.IsNullOrWhiteSpace(userName)) return;
            using var conn = _factory.CreateOpenConnection();

            // HOLDLOCK ile atomik check-then-insert — race condition önlenir
            using (var cmd = conn.CreateCommand())
            {
                // The UPDLOCK and HOLDLOCK hints on the existence check hold a key-range lock for
                // the statement, so two concurrent callers with the same name cannot both see "not
                // exists" and both insert.
                cmd.CommandText =
                    "IF NOT EXISTS (SELECT 1 FROM JobUsers WITH (UPDLOCK, HOLDLOCK) WHERE UserName=@u)" +
                    "   INSERT INTO JobUsers (Id, UserName, Status, CreatedAt) VALUES (NEWID(), @u, 0, getdate());";
                cmd.Parameters.AddWithValue("@u", userName);
                await cmd.ExecuteNonQueryAsync(ct);
            }

            // Yetki satırlarını yetki tanım tablosundan üret
            foreach (var yetki in GorevYetkileri.Items)
            {
                // Each permission definition gets its own autocommit statement, so a failure
                // partway leaves the earlier permissions inserted. Existing rows are never
                // updated, so changing a default in GorevYetkileri only affects permissions the
                // user does not have yet.
                using var cmd = conn.CreateCommand();
                cmd.CommandText =
                    "IF NOT EXISTS (SELECT 1 FROM JobUserPermissions WITH (UPDLOCK, HOLDLOCK) WHERE UserName=@u AND PermissionKey=@k)" +
                    "   INSERT INTO JobUserPermissions (Id, UserName, PermissionKey, Granted, CreatedAt) VALUES (NEWID(), @u, @k, @g, getdate());";
                cmd.Parameters.AddWithValue("@u", userName);
                cmd.Parameters.AddWithValue("@k", yetki.ParametreAdi);
                // Granted is stored as true only when the default value is exactly the string "1";
                // any other value stores false.
                cmd.Parameters.AddWithValue("@g", yetki.VarsayilanDeger == "1");
                await cmd.ExecuteNonQueryAsync(ct);
            }
        }

        public async Task<IReadOnlyDictionary<string, bool>> GetUserPermissionsAsync(string userName, CancellationToken ct = default)
        {
            // Keys are compared case-insensitively so callers can look up a permission regardless
            // of casing. A blank user name gets this empty dictionary without a database call.
            var sonuc = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrWhiteSpace(userName))
                return sonuc;

            using var conn = _factory.CreateOpenConnection();

            using var cmd = conn.CreateCommand();
            // The OBJECT_ID guard skips the SELECT when the permissions table does not exist, so
            // the reader yields no rows and an empty dictionary is returned. NOLOCK means rows
            // from uncommitted transactions may be read.
            cmd.CommandText =
                "IF OBJECT_ID(N'[dbo].[JobUserPermissions]', N'U') IS NOT NULL " +
                "SELECT PermissionKey, Granted FROM JobUserPermissions WITH (NOLOCK) WHERE UserName=@u";
            cmd.Parameters.AddWithValue("@u", userName);

            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
            {
                // Rows with a null key are skipped and a null Granted counts as false. Keys that
                // differ only in case collapse into one entry, and the last row read wins.
                if (!r.IsDBNull(0))
                    sonuc[r.GetString(0)] = !r.IsDBNull(1) && r.GetBoolean(1);
            }
            return sonuc;
        }

        // ── Job CRUD ─────────────────────────────────────────────────

        public async Task<Guid> CreateJobAsync(JobItem job, CancellationToken ct = default)
        {
            // Id, CreatedAt and JobCode are written onto the caller's own object, so after the
            // call it holds the stored values. CreatedAt uses local server time, not UTC.
            if (job.Id == Guid.Empty) job.Id = Guid.NewGuid();
            if (job.CreatedAt == default) job.CreatedAt = DateTime.Now;

            // A code is generated only when none was supplied; a supplied code is inserted as
            // given.
            if (string.IsNullOrWhiteSpace(job.JobCode))
                job.JobCode = UretJobKodu();

            using (var conn = _factory.CreateOpenConnection())
            {
                // The job row and all its child rows share this transaction. If any insert throws,
                // everything is rolled back and the exception reaches the caller, so no
                // notification or audit row is written.
                using var tx = conn.BeginTransaction();
                try
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = tx;
                        cmd.CommandText =
                            "INSERT INTO JobItems (Id, JobCode, Title, Description, JobTypeId, Priority, Status, " +
                            "AssignmentMode, StartDate, DueDate, CompletedAt, " +
                            "CreatedBy, CreatedByPersonelKodu, CreatedAt, UpdatedAt, " +
                            "IsRecurring, RecurrenceType, RecurrenceInterval, RecurrenceEndDate, " +
                            "RecurrenceTriggerMode, MaxOccurrences, OccurrenceCount, ParentRecurringId, " +
                            "RecurrenceDaysOfWeek, RecurrenceDayOfMonth, TimesPerPeriod) " +
                            "VALUES (@Id, @JobCode, @Title, @Description, @JobTypeId, @Priority, @Status, " +
                            "@AssignmentMode, @StartDate, @DueDate, @CompletedAt, " +
                            "@CreatedBy, @CreatedByPersonelKodu, @CreatedAt, @UpdatedAt, " +
                            "@IsRecurring, @RecurrenceType, @RecurrenceInterval, @RecurrenceEndDate, " +
                            "@RecurrenceTriggerMode, @MaxOccurrences, @OccurrenceCount, @ParentRecurringId, " +
                            "@RecurrenceDaysOfWeek, @RecurrenceDayOfMonth, @TimesPerPeriod)";
                        // DoldurJobParametreleri must supply every parameter named in the VALUES
                        // list above, so a column added there needs a matching parameter.
                        DoldurJobParametreleri(cmd, job);
                        await cmd.ExecuteNonQueryAsync(ct);
                    }

                    // Assignments
                    foreach (var a in job.Assignments)
                    {
                        // Each child's JobId is overwritten with the parent id before insert, so
                        // any JobId the caller set on a child is ignored.
                        a.JobId = job.Id;
                        await InsertAssignmentAsync(conn, tx, a, ct);
                    }

                    // Linked Data
                    foreach (var ld in job.LinkedData)
                    {
                        ld.JobId = job.Id;
                        await InsertLinkedDataAsync(conn, tx, ld, ct);
                    }

                    // Stages
                    foreach (var s in job.Stages)
                    {
                        s.JobId = job.Id;
                        await InsertStageAsync(conn, tx, s, ct);
                    }

                    // Commit comes before the notifications and the audit write, so those later
                    // writes cannot undo the stored job.
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }

                // Bildirim: assignee'ye (asıl transaction dışı — best-effort)
                if (job.Assignments.Count > 0)
                {
                    // Runs on the same connection with a null transaction after commit. Every
                    // assignment's AssigneePersonelKodu is a recipient and the creator is passed
                    // as sender.
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null,
                        job.Assignments.Select(a => a.AssigneePersonelKodu),
                        job.CreatedByPersonelKodu,
                        NotificationType.JobAssigned, job.Id, job.Title,
                        "Size yeni görev atandı: " + job.Title, ct));
                }

                // Transaction DIŞI — kendine atama bildirimi
                if (!string.IsNullOrWhiteSpace(job.CreatedByPersonelKodu) &&
                    job.Assignments.Any(a => string.Equals(a.AssigneePersonelKodu?.Trim(),
                        job.CreatedByPersonelKodu.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    // Fires when any assignee matches the creator after trimming, ignoring case.
                    // For example, creator "P01" and assignee " p01 " match. Such a creator is
                    // also among the assignment recipients above, so they get both notices.
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null,
                        new[] { job.CreatedByPersonelKodu },
                        null,
                        NotificationType.SelfAssigned, job.Id, job.Title,
                        "Bu görevi kendinize atadınız: " + job.Title, ct));
                }

                // Transaction DIŞI — aşama sorumlularına atandı bildirimi
                if (job.Stages != null && job.Stages.Count > 0)
                {
                    // Each stage with a non-blank assignee sends its own notice naming the stage
                    // order and title, so a person responsible for two stages receives two.
                    foreach (var st in job.Stages.Where(s => !string.IsNullOrWhiteSpace(s.AssigneePersonelKodu)))
                    {
                        var stSnap = st;
                        await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null,
                            new[] { stSnap.AssigneePersonelKodu },
                            job.CreatedByPersonelKodu,
                            NotificationType.JobAssigned, job.Id, job.Title,
                            $"Size görev atandı: {job.Title} — Aşama {stSnap.StageOrder}: {stSnap.Title}", ct));
                    }
                }

                // The audit row records the creation against the new job id and is attributed to
                // job.CreatedBy.
                await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, job.Id, "Job", job.Id.ToString(), "Create", null, null, "Görev oluşturuldu: " + job.Title, job.CreatedBy, ct));
                return job.Id;
            }
        }

        /// <summary>
        /// Reads the job row first, then its assignments, linked data and stages with separate
        /// queries on the same connection. When no row matches, it returns null without running the
        /// child queries.
        /// </summary>
        public async Task<JobItem?> GetJobAsync(Guid id, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            JobItem? job = null;

            using (var cmd = conn.CreateCommand())
            {
                // At most one row is expected for an id; only the first row read is mapped.
                cmd.CommandText = "SELECT * FROM JobItems WHERE Id = @Id";
                cmd.Parameters.AddWithValue("@Id", id);
                using var r = await cmd.ExecuteReaderAsync(ct);
                if (await r.ReadAsync(ct))
                    job = OkuJob(r);
            }

            if (job is not null)
            {
                // Children are read only after the job reader's using block has closed it, so the
                // next command can run on the same connection.
                job.Assignments = await GetAssignmentsInternalAsync(conn, null, id, ct);
                job.LinkedData = await GetLinkedDataInternalAsync(conn, null, id, ct);
                job.Stages = await GetStagesInternalAsync(conn, null, id, ct);
            }

            return job;
        }

        /// <summary>
        /// Yetki denetimi icin hafif okuma — yalnizca gorev, atamalar ve asamalar yuklenir;
        /// bagli veriler (LinkedData) yuklenmez.
        /// </summary>
        public async Task<JobItem?> GetJobForAuthzAsync(Guid id, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            JobItem? job = null;

            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM JobItems WHERE Id = @Id";
                cmd.Parameters.AddWithValue("@Id", id);
                using var r = await cmd.ExecuteReaderAsync(ct);
                if (await r.ReadAsync(ct))
                    job = OkuJob(r);
            }

            if (job is not null)
            {
                // Only the collections an authorization check needs are queried, which saves the
                // linked-data round trip.
                job.Assignments = await GetAssignmentsInternalAsync(conn, null, id, ct);
                job.Stages = await GetStagesInternalAsync(conn, null, id, ct);
                // LinkedData bilerek yuklenmiyor.
            }

            return job;
        }

        public async Task<JobListResult> GetJobsAsync(string? assigneePersonelKodu = null, IReadOnlyList<JobItemStatus>? statuses = null, string? searchTerm = null, int pageNumber = 1, int pageSize = 20, string? creatorPersonelKodu = null, CancellationToken ct = default)
        {
            // A page number below 1 becomes 1 and a size below 1 becomes 20; larger sizes are not
            // capped.
            if (pageNumber < 1) pageNumber = 1;
            if (pageSize < 1) pageSize = 20;

            // Filter fragments are joined with AND, and their values go into prms. Both the count
            // and page commands get the same list, so the total and the page always reflect
            // identical filters.
            var whereClauses = new List<string>();
            var prms = new List<(string key, object value)>();

            if (!string.IsNullOrWhiteSpace(assigneePersonelKodu))
            {
                // A job matches the assignee when that code holds either a job-level assignment or
                // a stage responsibility.
                whereClauses.Add(
                    "(EXISTS (SELECT 1 FROM JobAssignments a WHERE a.JobId = j.Id AND a.AssigneePersonelKodu = @assignee)" +
                    " OR EXISTS (SELECT 1 FROM JobStages s2 WHERE s2.JobId = j.Id AND s2.AssigneePersonelKodu = @assignee))");
                prms.Add(("@assignee", assigneePersonelKodu));
            }

            if (!string.IsNullOrWhiteSpace(creatorPersonelKodu))
            {
                // Turkish_CI_AS makes the creator match case-insensitive under Turkish casing
                // rules.
                whereClauses.Add("j.CreatedBy COLLATE Turkish_CI_AS = @creator");
                prms.Add(("@creator", creatorPersonelKodu));
            }

            if (statuses is not null && statuses.Count > 0)
            {
                var paramNames = new List<string>();
                // Each status gets its own byte parameter. For example, two statuses produce
                // "j.Status IN (@st0,@st1)". A null or empty list adds no status filter.
                for (int i = 0; i < statuses.Count; i++)
                {
                    var pn = "@st" + i;
                    paramNames.Add(pn);
                    prms.Add((pn, (byte)statuses[i]));
                }
                whereClauses.Add($"j.Status IN ({string.Join(",", paramNames)})");
            }

            if (!string.IsNullOrWhiteSpace(searchTerm))
            {
                whereClauses.Add(
                    "(j.Title COLLATE Turkish_CI_AS LIKE @q" +
                    " OR j.JobCode COLLATE Turkish_CI_AS LIKE @q" +
                    " OR j.Description COLLATE Turkish_CI_AS LIKE @q)");
                // The term is wrapped in % so it matches anywhere in the title, code or
                // description, using the Turkish case-insensitive collation.
                prms.Add(("@q", $"%{searchTerm}%"));
            }

            var whereSql = whereClauses.Count > 0 ? " WHERE " + string.Join(" AND ", whereClauses) : "";

            using var conn = _factory.CreateOpenConnection();
            var result = new JobListResult { PageNumber = pageNumber, PageSize = pageSize };

            // Count
            using (var cmd = conn.CreateCommand())
            {
                // The total ignores paging, so it can exceed the number of items returned.
                cmd.CommandText = "SELECT COUNT(*) FROM JobItems j" + whereSql;
                foreach (var (key, value) in prms) cmd.Parameters.AddWithValue(key, value);
                result.TotalCount = Convert.ToInt32(await cmd.ExecuteScalarAsync(ct));
            }

            // Items (lite) + aggregated counts
            using (var cmd = conn.CreateCommand())
            {
                // Besides the job columns, each row carries the type name, the creator's display
                // name from the AppKullaniciAdCozumSql subquery, and correlated counts of stages,
                // completed stages and linked data. Ordering newest first with Id as tie-breaker
                // keeps pages stable when CreatedAt values are equal.
                cmd.CommandText =
                    "SELECT j.*, " +
                    "  jt.Name AS JobTypeName, " +
                    "  cb.ad AS CreatedByName, " +
                    "  (SELECT COUNT(*) FROM JobStages s WHERE s.JobId = j.Id) AS TotalStages, " +
                    "  (SELECT COUNT(*) FROM JobStages s WHERE s.JobId = j.Id AND s.Status = @stgDone) AS CompletedStages, " +
                    "  (SELECT COUNT(*) FROM JobLinkedData d WHERE d.JobId = j.Id) AS LinkedDataCount " +
                    "FROM JobItems j " +
                    "LEFT JOIN JobTypes jt ON jt.Id = j.JobTypeId " +
                    $"LEFT JOIN ({AppKullaniciAdCozumSql()}) cb ON cb.kod = j.CreatedBy" +
                    whereSql +
                    " ORDER BY j.CreatedAt DESC, j.Id " +
                    "OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";
                foreach (var (key, value) in prms) cmd.Parameters.AddWithValue(key, value);
                // Completed stages are counted by comparing Status with the byte value of
                // StageStatus.Completed.
                cmd.Parameters.AddWithValue("@stgDone", (byte)JobStageStatus.Completed);
                // Offset is (pageNumber - 1) * pageSize; for example, page 3 with size 20 skips 40
                // rows and fetches 20.
                cmd.Parameters.AddWithValue("@skip", (pageNumber - 1) * pageSize);
                cmd.Parameters.AddWithValue("@take", pageSize);

                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                {
                    result.Items.Add(OkuJobListe(r));
                }
            }

            // Sorumluları ve atama durumlarını doldur
            await AtananIsimleriDoldurAsync(conn, result.Items, ct);
            // Both enrichment steps run after the page reader has been disposed, and they update
            // the items already in result in place.
            await AtamaDurumlariniDoldurAsync(conn, result.Items, ct);
            return result;
        }

        /// <summary>
        /// Liste zenginleştirme: AssigneeNames = atama kayıtlarındaki ve aşama sorumlusu
        /// olan kullanıcıların adları (ad bulunamazsa kullanıcı kodu). Tek hafif sorgu,
        /// ana listeleme sorgusu değişmez.
        /// </summary>
        private async Task AtananIsimleriDoldurAsync(SqlConnection conn, List<JobItem> items, CancellationToken ct)
        {
            // An empty page returns early, which also avoids building an empty IN list, which SQL
            // Server rejects.
            if (items.Count == 0) return;

            var idParamNames = new List<string>();
            using var cmd = conn.CreateCommand();
            // One parameter per job id (@j0, @j1, …) is built once and reused in both halves of
            // the UNION.
            for (int i = 0; i < items.Count; i++)
            {
                var pn = "@j" + i;
                idParamNames.Add(pn);
                cmd.Parameters.AddWithValue(pn, items[i].Id);
            }
            var inClause = string.Join(",", idParamNames);

            // The resolved name is trimmed, and the assignee code is used when the name is null or
            // blank. UNION removes duplicate (JobId, name) pairs, so someone both assigned and
            // responsible for a stage appears once per job, and names come back sorted.
            cmd.CommandText =
                "SELECT x.JobId, x.ad FROM (" +
                "  SELECT a.JobId AS JobId," +
                "    LTRIM(RTRIM(COALESCE(NULLIF(LTRIM(RTRIM(nm.ad)), ''), a.AssigneePersonelKodu))) AS ad" +
                "  FROM JobAssignments a" +
                $"  LEFT JOIN ({AppKullaniciAdCozumSql()}) nm ON nm.kod = a.AssigneePersonelKodu" +
                $"  WHERE a.JobId IN ({inClause})" +
                "    AND a.AssigneePersonelKodu IS NOT NULL AND LTRIM(RTRIM(a.AssigneePersonelKodu)) <> ''" +
                "  UNION" +
                "  SELECT s.JobId AS JobId," +
                "    LTRIM(RTRIM(COALESCE(NULLIF(LTRIM(RTRIM(nm2.ad)), ''), s.AssigneePersonelKodu))) AS ad" +
                "  FROM JobStages s" +
                $"  LEFT JOIN ({AppKullaniciAdCozumSql()}) nm2 ON nm2.kod = s.AssigneePersonelKodu" +
                $"  WHERE s.JobId IN ({inClause})" +
                "    AND s.AssigneePersonelKodu IS NOT NULL AND LTRIM(RTRIM(s.AssigneePersonelKodu)) <> ''" +
                ") x ORDER BY x.JobId, x.ad";

            var harita = new Dictionary<Guid, List<string>>();
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
            {
                var jobId = r.GetGuid(r.GetOrdinal("JobId"));
                var ad = GetStr(r, "ad");
                // Blank results are dropped before grouping names by job.
                if (string.IsNullOrWhiteSpace(ad)) continue;
                if (!harita.TryGetValue(jobId, out var list))
                {
                    list = new List<string>();
                    harita[jobId] = list;
                }
                list.Add(ad);
            }
            // Jobs with no rows in the result keep whatever AssigneeNames value they already had.
            foreach (var item in items)
                if (harita.TryGetValue(item.Id, out var ysl)) item.AssigneeNames = ysl;
        }

        public async Task<bool> DeleteJobAsync(Guid id, CancellationToken ct = default)
        {
            using (var conn = _factory.CreateOpenConnection())
            {
                // Silmeden once baslik/olusturan — silme sonrasi deger gitmesin (best-effort log).
                string baslik = "";
                // Title and creator are read before the delete so the audit text can still carry
                // them. If no row exists they stay empty, but the audit is skipped anyway because
                // nothing is deleted.
                string olusturan = "";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT Title, CreatedBy FROM JobItems WHERE Id=@Id";
                    cmd.Parameters.AddWithValue("@Id", id);
                    using var r = await cmd.ExecuteReaderAsync(ct);
                    if (await r.ReadAsync(ct))
                    {
                        baslik = r.IsDBNull(0) ? "" : r.GetString(0);
                        olusturan = r.IsDBNull(1) ? "" : r.GetString(1);
                    }
                }
                // Atamalar gorevden once acikca silinir
                int affected;
                // Assignments are deleted before the job row inside one transaction, so a failing
                // job delete also rolls back the assignment delete.
                using (var tx = conn.BeginTransaction())
                {
                    try
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = tx;
                            cmd.CommandText = "DELETE FROM JobAssignments WHERE JobId=@Id";
                            cmd.Parameters.AddWithValue("@Id", id);
                            await cmd.ExecuteNonQueryAsync(ct);
                        }
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = tx;
                            cmd.CommandText = "DELETE FROM JobItems WHERE Id=@Id";
                            cmd.Parameters.AddWithValue("@Id", id);
                            // Only the JobItems delete count is kept; 0 means no job with this id
                            // existed.
                            affected = await cmd.ExecuteNonQueryAsync(ct);
                        }
                        tx.Commit();
                    }
                    catch { tx.Rollback(); throw; }
                }

                // Denetim log — transaction kapandıktan sonra, best-effort
                if (affected > 0)
                    await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, id, "Job", id.ToString(), "Delete", null, null, "Görev silindi: " + baslik, olusturan, ct));
                // Returns true only when the job row itself was deleted.
                return affected > 0;
            }
        }

        /// <summary>
        /// The public status change always requests notifications; the shared core takes a flag so
        /// other paths can skip them.
        /// </summary>
        public Task<bool> ChangeJobStatusAsync(Guid id, JobItemStatus status, string? actorPersonelKodu = null, CancellationToken ct = default)
            => ChangeJobStatusCoreAsync(id, status, actorPersonelKodu, bildirimGonder: true, ct);

        /// <summary>
        /// Maps each status notification type to the Turkish message ending; any other type falls
        /// back to the generic "status updated" text.
        /// </summary>
        private static string DurumBildirimMetni(NotificationType tip) => tip switch
        {
            NotificationType.StatusInProgress => "görev başlatıldı.",
            NotificationType.StatusOnHold => "görev duraklatıldı.",
            NotificationType.StatusOpen => "görev devam ettirildi.",
            NotificationType.StatusCompleted => "görev tamamlandı.",
            NotificationType.StatusCancelled => "görev iptal edildi.",
            _ => "durum güncellendi."
        };
    }
}
