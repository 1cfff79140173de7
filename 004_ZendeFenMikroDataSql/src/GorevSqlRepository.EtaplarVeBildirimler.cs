/*
 * Reads and writes SQL Server data for jobs: a staff search, job-level and stage-level linked
 * data, the stage list of a job, summary counts for a dashboard, and per-recipient notifications.
 * Each public method opens its own connection from `_factory`, while the private static helpers
 * take an open connection and an optional transaction so that they can be combined inside one unit
 * of work. Rows in `JobLinkedData` with a null `StageId` belong to the job itself, and rows with a
 * `StageId` belong to one stage. Stages are written by a full delete-and-reinsert inside a
 * transaction, and read back in two passes that are joined in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Mikro.Data.Sql
{
    public partial class GorevSqlRepository : IGorevRepository
    {
        /// <summary>
        /// Returns up to `limit` staff entries from `JobUsers`, each as a code plus a display name,
        /// filtered by `term` against either value.
        /// </summary>
        public async Task<IReadOnlyList<GorevVeriAdayi>> PersonelAraAsync(string term, int limit = 30, CancellationToken ct = default)
        {
            // Clamps the row count to the range 1 to 200: a `limit` of 0 becomes 30, and 500
            // becomes 200.
            if (limit < 1) limit = 30;
            if (limit > 200) limit = 200;
            List<GorevVeriAdayi> list = new();
            using (var conn = _factory.CreateOpenConnection())
            using (var cmd = conn.CreateCommand())
            {
                // The display name is the trimmed `ad` from the spliced-in subquery, falling back
                // to `UserName` when that name is null or blank. `Turkish_CI_AS` makes the `LIKE`
                // match case-insensitive under Turkish rules. When `@bos` is 1 the whole `WHERE`
                // test is true, so every user is listed up to `@n`.
                cmd.CommandText = @"SELECT TOP(@n) ju.UserName AS kod,   LTRIM(RTRIM(COALESCE(NULLIF(LTRIM(RTRIM(nm.ad)), ''), ju.UserName))) AS ad FROM JobUsers ju WITH (NOLOCK) LEFT JOIN (" + AppKullaniciAdCozumSql() + @") nm ON nm.kod = ju.UserName WHERE (@bos = 1 OR ju.UserName COLLATE Turkish_CI_AS LIKE @q        OR LTRIM(RTRIM(COALESCE(NULLIF(LTRIM(RTRIM(nm.ad)), ''), ju.UserName))) COLLATE Turkish_CI_AS LIKE @q) ORDER BY ad, kod";
                // A null, empty or whitespace `term` turns the filter off rather than matching on
                // a blank pattern.
                bool bos = string.IsNullOrWhiteSpace(term);
                cmd.Parameters.AddWithValue("@n", limit);
                cmd.Parameters.AddWithValue("@bos", bos ? 1 : 0);
                // Wraps the trimmed term for a contains-match: `" ali "` becomes `"%ali%"`. Any
                // `%` or `_` typed by the user keeps its `LIKE` meaning.
                cmd.Parameters.AddWithValue("@q", "%" + (term ?? "").Trim() + "%");
                using (var r = await cmd.ExecuteReaderAsync(ct))
                {
                    while (await r.ReadAsync(ct))
                    {
                        // A database NULL in either column becomes an empty string, so callers
                        // never receive a null `Kod` or `Ad`.
                        list.Add(new GorevVeriAdayi
                        {
                            Kod = r.IsDBNull(0) ? "" : r.GetValue(0).ToString() ?? "",
                            Ad = r.IsDBNull(1) ? "" : r.GetValue(1).ToString() ?? ""
                        });
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Writes one `JobLinkedData` row on the caller's connection and transaction. It fills in a
        /// missing `Id` and `CreatedAt` on the passed object itself, so the caller sees the
        /// generated values.
        /// </summary>
        private static async Task InsertLinkedDataAsync(SqlConnection conn, SqlTransaction? tx, JobLinkedData d, CancellationToken ct)
        {
            if (d.Id == Guid.Empty) d.Id = Guid.NewGuid();
            if (d.CreatedAt == default) d.CreatedAt = DateTime.Now;
            using var cmd = conn.CreateCommand();
            cmd.Transaction = tx;
            cmd.CommandText =
                @"INSERT INTO JobLinkedData (Id, JobId, StageId, ConfigKey, FieldLabel, DataId, DataDisplay, CreatedAt) VALUES (@Id, @JobId, @StageId, @ConfigKey, @FieldLabel, @DataId, @DataDisplay, @CreatedAt)";
            cmd.Parameters.AddWithValue("@Id", d.Id);
            cmd.Parameters.AddWithValue("@JobId", d.JobId);
            // `StageId`, `FieldLabel` and `DataDisplay` are stored as SQL NULL when absent, while
            // `ConfigKey` and `DataId` fall back to an empty string instead.
            cmd.Parameters.AddWithValue("@StageId", (d.StageId) ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@ConfigKey", d.ConfigKey ?? "");
            cmd.Parameters.AddWithValue("@FieldLabel", (d.FieldLabel) ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@DataId", d.DataId ?? "");
            cmd.Parameters.AddWithValue("@DataDisplay", (d.DataDisplay) ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@CreatedAt", d.CreatedAt);
            await cmd.ExecuteNonQueryAsync(ct);
        }
        /// <summary>
        /// Loads only job-level linked data (`StageId IS NULL`), oldest first. Stage-level rows are
        /// attached to their stages by `GetStagesInternalAsync`.
        /// </summary>
        private static async Task<List<JobLinkedData>> GetLinkedDataInternalAsync(SqlConnection conn, SqlTransaction? tx, Guid jobId, CancellationToken ct)
        {
            List<JobLinkedData> list = new();
            using var cmd = conn.CreateCommand();
            if (tx != null) cmd.Transaction = tx;
            cmd.CommandText =
                @"SELECT * FROM JobLinkedData WHERE JobId=@JobId AND StageId IS NULL ORDER BY CreatedAt ASC";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct)) list.Add(OkuLinked(r));
            return list;
        }
        /// <summary>
        /// Maps the current reader row to a `JobLinkedData` by column name, so it works for any
        /// `SELECT *` over that table regardless of column order.
        /// </summary>
        private static JobLinkedData OkuLinked(SqlDataReader r) => new JobLinkedData
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            JobId = r.GetGuid(r.GetOrdinal("JobId")),
            StageId = GetGuidN(r, "StageId"),
            ConfigKey = GetStr(r, "ConfigKey"),
            FieldLabel = GetStrN(r, "FieldLabel"),
            DataId = GetStr(r, "DataId"),
            DataDisplay = GetStrN(r, "DataDisplay"),
            CreatedAt = r.GetDateTime(r.GetOrdinal("CreatedAt"))
        };
        /// <summary>
        /// Public entry point that reads stages, with their linked data, outside any transaction.
        /// </summary>
        public async Task<IReadOnlyList<JobStage>> GetStagesAsync(Guid jobId, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            return await GetStagesInternalAsync(conn, null, jobId, ct);
        }
        /// <summary>
        /// Replaces the whole stage list of a job. It first deletes the old stages and their
        /// stage-level linked data, then inserts each given stage, all in one transaction that is
        /// rolled back and rethrown on any failure. An empty `stages` list therefore removes every
        /// stage.
        /// </summary>
        public async Task<bool> SetStagesAsync(Guid jobId, IReadOnlyList<JobStage> stages, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            using var tx = conn.BeginTransaction();
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tx;
                    cmd.CommandText = @"DELETE FROM JobStages WHERE JobId=@JobId";
                    cmd.Parameters.AddWithValue("@JobId", jobId);
                    await cmd.ExecuteNonQueryAsync(ct);
                }
                using (var cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tx;
                    // Only stage-level linked data is removed here; job-level rows with a null
                    // `StageId` survive a stage update.
                    cmd.CommandText = @"DELETE FROM JobLinkedData WHERE JobId=@JobId AND StageId IS NOT NULL";
                    cmd.Parameters.AddWithValue("@JobId", jobId);
                    await cmd.ExecuteNonQueryAsync(ct);
                }
                foreach (var s in stages)
                {
                    // Forces each stage onto this job before inserting it, whatever `JobId` the
                    // caller set.
                    s.JobId = jobId;
                    await InsertStageAsync(conn, tx, s, ct);
                }
                tx.Commit();
            }
            catch
            {
                tx.Rollback();
                throw;
            }
            // The owner lookup and the audit entry run after the commit, on the same connection
            // with no transaction, so the stage change is already saved at this point. The message
            // reports the stage count, for example "(3 aşama)" for three stages.
            var sahipStage = await SahipKoduAsync(conn, jobId, ct);
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "Job", jobId.ToString(), "StagesChange", null, null,
                    stages.Count > 0 ? $"Aşamalar güncellendi ({stages.Count} aşama)." : "Aşamalar kaldırıldı.", sahipStage, ct));
            // Returns true whenever no exception escaped; failures during the transaction surface
            // as exceptions rather than as false.
            return true;
        }
        /// <summary>
        /// Treats completed, cancelled and rejected as closed; these are the same three statuses
        /// that the dashboard queries exclude from open counts.
        /// </summary>
        private static bool KapaliDurum(JobItemStatus s) => s == JobItemStatus.Tamamlandi || s == JobItemStatus.Iptal || s == JobItemStatus.Reddedildi;
        /// <summary>
        /// Inserts one stage row and then its linked data. A missing `Id` is generated first,
        /// because each linked row takes `StageId = s.Id`, and the stage row must exist before its
        /// children are written.
        /// </summary>
        private static async Task InsertStageAsync(SqlConnection conn, SqlTransaction? tx, JobStage s, CancellationToken ct)
        {
            if (s.Id == Guid.Empty) s.Id = Guid.NewGuid();
            if (s.CreatedAt == default) s.CreatedAt = DateTime.Now;
            using var cmd = conn.CreateCommand();
            cmd.Transaction = tx;
            cmd.CommandText =
                @"INSERT INTO JobStages (Id, JobId, StageOrder, Title, Description, AssigneePersonelKodu, Status, StartDate, DueDate, StartedAt, CompletedAt, IsRequired, CreatedAt) VALUES (@Id, @JobId, @StageOrder, @Title, @Description, @AssigneePersonelKodu, @Status, @StartDate, @DueDate, @StartedAt, @CompletedAt, @IsRequired, @CreatedAt)";
            cmd.Parameters.AddWithValue("@Id", s.Id);
            cmd.Parameters.AddWithValue("@JobId", s.JobId);
            cmd.Parameters.AddWithValue("@StageOrder", s.StageOrder);
            cmd.Parameters.AddWithValue("@Title", s.Title ?? "");
            cmd.Parameters.AddWithValue("@Description", (s.Description) ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@AssigneePersonelKodu", (s.AssigneePersonelKodu) ?? (object)DBNull.Value);
            // The status enum is stored as a byte and read back with `GetByte` in `OkuStage`.
            cmd.Parameters.AddWithValue("@Status", (byte)s.Status);
            cmd.Parameters.AddWithValue("@StartDate", (object?)s.StartDate ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@DueDate", (object?)s.DueDate ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@StartedAt", (object?)s.StartedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CompletedAt", (object?)s.CompletedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@IsRequired", s.IsRequired);
            cmd.Parameters.AddWithValue("@CreatedAt", s.CreatedAt);
            await cmd.ExecuteNonQueryAsync(ct);
            // Each linked item is re-pointed at this stage and job, overwriting any `JobId` or
            // `StageId` it already carried.
            foreach (var d in s.LinkedData)
            {
                d.JobId = s.JobId;
                d.StageId = s.Id;
                await InsertLinkedDataAsync(conn, tx, d, ct);
            }
        }
        /// <summary>
        /// Reads stages in `StageOrder` order, then loads all stage-level linked data for the job
        /// in a second query and attaches each row to its stage by `Id`.
        /// </summary>
        private static async Task<List<JobStage>> GetStagesInternalAsync(SqlConnection conn, SqlTransaction? tx, Guid jobId, CancellationToken ct)
        {
            List<JobStage> list = new();
            using var cmd = conn.CreateCommand();
            if (tx != null) cmd.Transaction = tx;
            cmd.CommandText =
                @"SELECT * FROM JobStages WHERE JobId=@JobId ORDER BY StageOrder ASC";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            // The first reader is disposed at the end of this statement, before the second command
            // runs; SqlClient allows only one open reader per connection unless MARS is enabled.
            using (var r = await cmd.ExecuteReaderAsync(ct)) while (await r.ReadAsync(ct)) list.Add(OkuStage(r));
            // The second query is skipped entirely when the job has no stages.
            if (list.Count > 0)
            {
                // Indexes stages by `Id` so that each linked row finds its stage in one lookup;
                // `ToDictionary` throws if two stages share an `Id`.
                var idx = list.ToDictionary(s => s.Id);
                using var cmd2 = conn.CreateCommand();
                if (tx != null) cmd2.Transaction = tx;
                cmd2.CommandText =
                    @"SELECT * FROM JobLinkedData WHERE JobId=@JobId AND StageId IS NOT NULL ORDER BY CreatedAt ASC";
                cmd2.Parameters.AddWithValue("@JobId", jobId);
                using var r = await cmd2.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                {
                    var d = OkuLinked(r);
                    // Linked rows whose `StageId` matches none of the loaded stages are dropped
                    // silently. Each stage's list keeps the query's `CreatedAt` order.
                    if (d.StageId is Guid sid && idx.TryGetValue(sid, out var s)) s.LinkedData.Add(d);
                }
            }
            return list;
        }
        private static JobStage OkuStage(SqlDataReader r) => new JobStage
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            JobId = r.GetGuid(r.GetOrdinal("JobId")),
            StageOrder = GetInt(r, "StageOrder"),
            Title = GetStr(r, "Title"),
            Description = GetStrN(r, "Description"),
            AssigneePersonelKodu = GetStrN(r, "AssigneePersonelKodu"),
            Status = (StageStatus)GetByte(r, "Status"),
            StartDate = GetDateN(r, "StartDate"),
            DueDate = GetDateN(r, "DueDate"),
            StartedAt = GetDateN(r, "StartedAt"),
            CompletedAt = GetDateN(r, "CompletedAt"),
            IsRequired = GetBool(r, "IsRequired"),
            CreatedAt = r.GetDateTime(r.GetOrdinal("CreatedAt"))
        };
        /// <summary>
        /// Builds the dashboard summary. The first six counts cover all of `JobItems`, while only
        /// `BanaAtananAcik` depends on `assigneePersonelKodu` and is left at its default when that
        /// code is blank.
        /// </summary>
        public async Task<GorevOzet> GetDashboardAsync(string assigneePersonelKodu, CancellationToken ct = default)
        {
            GorevOzet ozet = new();
            using var conn = _factory.CreateOpenConnection();
            // `bugun` is today at midnight and `yarin` is the following midnight. A due date of
            // today at 15:00 falls in `[bugun, yarin)` and counts as due today; yesterday at 23:00
            // is before `bugun` and counts as late if the job is still open.
            var bugun = DateTime.Today;
            var yarin = bugun.AddDays(1);
            using (var cmd = conn.CreateCommand())
            {
                // A single pass uses conditional `SUM`s to get all six counts. On an empty table
                // each `SUM` is NULL, which `OkuSayi` turns into 0.
                cmd.CommandText = @"SELECT  SUM(CASE WHEN Status NOT IN (@Tamam,@Iptal,@Red) THEN 1 ELSE 0 END) AS Acik,  SUM(CASE WHEN Status IN (@Bekle,@Atandi) THEN 1 ELSE 0 END) AS Beklemede,  SUM(CASE WHEN Status=@Yapiliyor THEN 1 ELSE 0 END) AS Yapiliyor,  SUM(CASE WHEN Status=@Tamam THEN 1 ELSE 0 END) AS Tamamlandi,  SUM(CASE WHEN DueDate IS NOT NULL AND DueDate < @Bugun AND Status NOT IN (@Tamam,@Iptal,@Red) THEN 1 ELSE 0 END) AS Geciken,  SUM(CASE WHEN DueDate >= @Bugun AND DueDate < @Yarin AND Status NOT IN (@Tamam,@Iptal,@Red) THEN 1 ELSE 0 END) AS BugunTermin FROM JobItems";
                cmd.Parameters.AddWithValue("@Tamam", (byte)JobItemStatus.Tamamlandi);
                cmd.Parameters.AddWithValue("@Iptal", (byte)JobItemStatus.Iptal);
                cmd.Parameters.AddWithValue("@Red", (byte)JobItemStatus.Reddedildi);
                cmd.Parameters.AddWithValue("@Bekle", (byte)JobItemStatus.Bekliyor);
                cmd.Parameters.AddWithValue("@Atandi", (byte)JobItemStatus.Atandi);
                cmd.Parameters.AddWithValue("@Yapiliyor", (byte)JobItemStatus.Yapiliyor);
                cmd.Parameters.AddWithValue("@Bugun", bugun);
                cmd.Parameters.AddWithValue("@Yarin", yarin);
                using var r = await cmd.ExecuteReaderAsync(ct);
                if (await r.ReadAsync(ct))
                {
                    ozet.ToplamAcik = OkuSayi(r, 0);
                    ozet.Beklemede = OkuSayi(r, 1);
                    ozet.Yapiliyor = OkuSayi(r, 2);
                    ozet.Tamamlandi = OkuSayi(r, 3);
                    ozet.Geciken = OkuSayi(r, 4);
                    ozet.BugunTermin = OkuSayi(r, 5);
                }
            }
            // Counts open jobs that have at least one assignment row for this staff code; `EXISTS`
            // keeps a job from being counted twice when it has several assignments.
            if (!string.IsNullOrWhiteSpace(assigneePersonelKodu))
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText =
                    @"SELECT COUNT(*) FROM JobItems j WHERE j.Status NOT IN (@Tamam,@Iptal,@Red) AND EXISTS (SELECT 1 FROM JobAssignments a WHERE a.JobId=j.Id AND a.AssigneePersonelKodu=@Me)";
                cmd.Parameters.AddWithValue("@Tamam", (byte)JobItemStatus.Tamamlandi);
                cmd.Parameters.AddWithValue("@Iptal", (byte)JobItemStatus.Iptal);
                cmd.Parameters.AddWithValue("@Red", (byte)JobItemStatus.Reddedildi);
                cmd.Parameters.AddWithValue("@Me", assigneePersonelKodu);
                ozet.BanaAtananAcik = Convert.ToInt32(await cmd.ExecuteScalarAsync(ct));
            }
            return ozet;
        }
        /// <summary>
        /// Reads an aggregate column as an int, returning 0 for NULL.
        /// </summary>
        private static int OkuSayi(SqlDataReader r, int ordinal) => r.IsDBNull(ordinal) ? 0 : Convert.ToInt32(r.GetValue(ordinal));
        /// <summary>
        /// Returns one page of a recipient's notifications, newest first, optionally limited to
        /// unread ones.
        /// </summary>
        public async Task<IReadOnlyList<JobNotification>> GetNotificationsAsync(string recipientPersonelKodu, bool onlyUnread = false, int pageNumber = 1,
            int pageSize = 30, CancellationToken ct = default)
        {
            // Page numbers below 1 become 1, and page sizes are clamped to 1 to 200, with values
            // below 1 becoming 30.
            if (pageNumber < 1) pageNumber = 1;
            if (pageSize < 1) pageSize = 30;
            if (pageSize > 200) pageSize = 200;
            List<JobNotification> list = new();
            // A blank recipient returns an empty list without opening a connection.
            if (string.IsNullOrWhiteSpace(recipientPersonelKodu)) return list;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText =
                @"SELECT * FROM JobNotifications WHERE RecipientPersonelKodu=@Me" + (onlyUnread ? " AND IsRead=0" : "") +
                " ORDER BY CreatedAt DESC OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";
            cmd.Parameters.AddWithValue("@Me", recipientPersonelKodu);
            // Skips the earlier pages: page 3 with size 30 gives `@skip = 60` and `@take = 30`,
            // returning rows 61 to 90.
            cmd.Parameters.AddWithValue("@skip", (pageNumber - 1) * pageSize);
            cmd.Parameters.AddWithValue("@take", pageSize);
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct)) list.Add(OkuBildirim(r));
            return list;
        }
        /// <summary>
        /// Counts unread notifications for the recipient; a blank code returns 0 without a query.
        /// </summary>
        public async Task<int> GetUnreadNotificationCountAsync(string recipientPersonelKodu, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(recipientPersonelKodu)) return 0;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = @"SELECT COUNT(*) FROM JobNotifications WHERE RecipientPersonelKodu=@Me AND IsRead=0";
            cmd.Parameters.AddWithValue("@Me", recipientPersonelKodu);
            return Convert.ToInt32(await cmd.ExecuteScalarAsync(ct));
        }
        /// <summary>
        /// Marks one notification read, but only if it belongs to this recipient and is still
        /// unread. It returns false when the id is unknown, belongs to someone else, or was already
        /// read, so `ReadAt` is never overwritten.
        /// </summary>
        public async Task<bool> MarkNotificationReadAsync(Guid notificationId, string recipientPersonelKodu, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = @"UPDATE JobNotifications SET IsRead=1, ReadAt=@Now WHERE Id=@Id AND RecipientPersonelKodu=@Me AND IsRead=0";
            cmd.Parameters.AddWithValue("@Now", DateTime.Now);
            cmd.Parameters.AddWithValue("@Id", notificationId);
            cmd.Parameters.AddWithValue("@Me", recipientPersonelKodu ?? "");
            return await cmd.ExecuteNonQueryAsync(ct) > 0;
        }
        /// <summary>
        /// Marks every unread notification of the recipient as read, all with the same `ReadAt`
        /// timestamp, and returns how many rows changed. A blank code returns 0.
        /// </summary>
        public async Task<int> MarkAllNotificationsReadAsync(string recipientPersonelKodu, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(recipientPersonelKodu)) return 0;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = @"UPDATE JobNotifications SET IsRead=1, ReadAt=@Now WHERE RecipientPersonelKodu=@Me AND IsRead=0";
            cmd.Parameters.AddWithValue("@Now", DateTime.Now);
            cmd.Parameters.AddWithValue("@Me", recipientPersonelKodu);
            return await cmd.ExecuteNonQueryAsync(ct);
        }
    }
}
