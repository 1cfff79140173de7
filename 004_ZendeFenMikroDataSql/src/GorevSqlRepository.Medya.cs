/*
 * Keeps media attached to tasks: the bytes go to a file under the program folder, the metadata
 * goes to a JobLogMedia row, and the row's relative StoragePath links the two. Reading,
 * downloading and deleting all fetch the row first through MedyaOkuAsync and OkuMedya. An upload
 * writes the file before the row and removes the file if the insert fails; a delete removes the
 * row first, and only for its uploader, then the file. After each change, the notification and
 * audit writes reuse the same connection through the Guvenli wrappers. The same part also counts
 * per-person performance, pages the audit trail and reads permission defaults. Each public method
 * opens its own connection from _factory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Media of task logs (rows in JobLogMedia, content as files under the program folder's
    /// data/GorevMedya), performance counts, the audit trail and the permission defaults.
    /// </summary>
    public partial class GorevSqlRepository : IGorevRepository
    {
        /// <summary>Folder of the media files, under the program folder; StoragePath is relative to it.</summary>
        private static string MedyaKoku => Path.Combine(AppContext.BaseDirectory, "data", "GorevMedya");

        /// <summary>
        /// Rows are ordered by upload time, with Id as a tie-break so that media sharing a
        /// timestamp keep a stable order. A task without media gives an empty list.
        /// </summary>
        public async Task<IReadOnlyList<JobLogMedia>> GetMediaAsync(Guid jobId, CancellationToken ct = default)
        {
            var list = new List<JobLogMedia>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM JobLogMedia WHERE JobId=@JobId ORDER BY UploadedAt ASC, Id";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct)) list.Add(OkuMedya(r));
            return list;
        }

        /// <summary>
        /// Gives null when no row has this Id. The file content is not read here.
        /// </summary>
        public async Task<JobLogMedia?> GetMediaByIdAsync(Guid id, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            return await MedyaOkuAsync(conn, id, ct);
        }

        /// <summary>
        /// Writes the content to data/GorevMedya/&lt;task db&gt;/&lt;task id&gt;/&lt;media id&gt;&lt;extension&gt;
        /// and then the row; a failed insert removes the file again. Id, size, path and upload time
        /// are set on the passed object, which is returned. The people of the task get a
        /// MedyaEklendi notification and the audit trail an entry.
        /// </summary>
        public async Task<JobLogMedia> UploadMediaAsync(JobLogMedia meta, byte[] icerik, CancellationToken ct = default)
        {
            // A caller-supplied Id is kept, so the row Id and the file name match it. Only an
            // empty Guid gets a new one.
            if (meta.Id == Guid.Empty) meta.Id = Guid.NewGuid();
            // Local time is used. The same value goes into the row and is returned on the object.
            meta.UploadedAt = DateTime.Now;
            meta.FileSizeBytes = icerik.LongLength;
            // The database name becomes a folder only when GuvenliDbAdi accepts it. Otherwise
            // media of every such database share the "_" folder.
            var dbKlasoru = GorevDbCozumleyici.GuvenliDbAdi(_ctx.DbName) ? _ctx.DbName : "_";
            // Builds the path relative to MedyaKoku. Db "ABC" with FileName "Foto.JPG" gives
            // ABC\<32 hex job id>\<32 hex media id>.jpg. The "N" format drops the hyphens, so each
            // Guid part is 32 characters.
            meta.StoragePath = Path.Combine(dbKlasoru, meta.JobId.ToString("N"), meta.Id.ToString("N") + GuvenliUzanti(meta.FileName));

            var tamYol = Path.Combine(MedyaKoku, meta.StoragePath);
            // Creates the database and task folders on the first upload of a task.
            // GetDirectoryName is never null here, because the path always has folders.
            Directory.CreateDirectory(Path.GetDirectoryName(tamYol)!);
            // The file is written before the row exists. A file already at this path is
            // overwritten.
            File.WriteAllBytes(tamYol, icerik);

            using var conn = _factory.CreateOpenConnection();
            try
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText =
                    "INSERT INTO JobLogMedia (Id, JobId, LogId, StageId, FileName, MediaType, FileSizeBytes, StoragePath, UploadedBy, UploadedByPersonelKodu, UploadedAt) " +
                    "VALUES (@Id, @JobId, @LogId, @StageId, @FileName, @MediaType, @Size, @Path, @By, @ByKod, @At)";
                cmd.Parameters.AddWithValue("@Id", meta.Id);
                cmd.Parameters.AddWithValue("@JobId", meta.JobId);
                // A missing log entry or stage link is stored as NULL rather than as an empty
                // Guid.
                cmd.Parameters.AddWithValue("@LogId", (object?)meta.LogId ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@StageId", (object?)meta.StageId ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@FileName", meta.FileName ?? "");
                cmd.Parameters.AddWithValue("@MediaType", (object?)meta.MediaType ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Size", meta.FileSizeBytes);
                cmd.Parameters.AddWithValue("@Path", meta.StoragePath);
                cmd.Parameters.AddWithValue("@By", meta.UploadedBy ?? "");
                cmd.Parameters.AddWithValue("@ByKod", (object?)meta.UploadedByPersonelKodu ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@At", meta.UploadedAt);
                await cmd.ExecuteNonQueryAsync(ct);
            }
            catch
            {
                // This runs only in the catch, so a failed insert, such as a duplicate Id or a
                // cancellation, leaves no file without a row. An error while deleting is ignored,
                // so that the insert's own exception is the one rethrown.
                try { File.Delete(tamYol); } catch { /* kayıt yoksa dosya da kalmasın; silinemezse yutulur */ }
                throw;
            }

            // Reads the task's title, its creator and its assignees so that everyone on the task
            // hears about the new file.
            var (baslik, olusturan, atananlar) = await GorevIlgilileriAsync(conn, meta.JobId, ct);
            // The creator is appended after the assignees. A creator who is also an assignee
            // therefore appears twice in this list.
            var alicilar = new List<string>(atananlar) { olusturan ?? "" };
            string ekleyenAd = await KullaniciAdiCozAsync(conn, meta.UploadedByPersonelKodu, ct);
            // This runs only after the insert succeeded. The uploader's person code is passed as
            // the sender, and the message names the uploader's resolved name, the task title and
            // the file name.
            await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, meta.UploadedByPersonelKodu,
                NotificationType.MedyaEklendi, meta.JobId, baslik ?? "", $"{ekleyenAd} '{baslik}' görevine dosya ekledi: {meta.FileName}", ct));
            // Audit entry with no old value and the file name as the new value, credited to
            // UploadedBy.
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, meta.JobId, "Media", meta.Id.ToString(), "MediaAdd", null, meta.FileName,
                "Medya eklendi: " + meta.FileName, meta.UploadedBy ?? "", ct));
            // Returns the same object it was given, now holding Id, size, path and upload time.
            return meta;
        }

        /// <summary>File content of a media row; null when the row or its file is missing.</summary>
        public async Task<byte[]?> DownloadMediaAsync(Guid id, CancellationToken ct = default)
        {
            // The connection is disposed when the row has been read, so it is not held during the
            // disk read.
            JobLogMedia? m;
            using (var conn = _factory.CreateOpenConnection())
                m = await MedyaOkuAsync(conn, id, ct);
            // A row without a stored path is treated like a missing row.
            if (m is null || string.IsNullOrEmpty(m.StoragePath)) return null;
            var tamYol = Path.Combine(MedyaKoku, m.StoragePath);
            // A row whose file is gone from disk also gives null, so callers cannot tell the two
            // cases apart.
            return File.Exists(tamYol) ? File.ReadAllBytes(tamYol) : null;
        }

        /// <summary>
        /// Only the uploader (UploadedBy) can delete a media row, as only the author can delete a
        /// note; the file goes with the row. False when nothing was deleted.
        /// </summary>
        public async Task<bool> DeleteMediaAsync(Guid id, string deletedBy, CancellationToken ct = default)
        {
            using var conn = _factory.CreateOpenConnection();
            // The row is read first so that its path and file name are still known after the row
            // is deleted.
            var m = await MedyaOkuAsync(conn, id, ct);
            if (m is null) return false;

            int n;
            using (var cmd = conn.CreateCommand())
            {
                // The uploader check is part of the WHERE clause. A different deletedBy matches
                // zero rows and returns false with nothing touched. A null deletedBy becomes "",
                // which matches only rows whose UploadedBy is "".
                cmd.CommandText = "DELETE FROM JobLogMedia WHERE Id=@Id AND UploadedBy=@By";
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.Parameters.AddWithValue("@By", deletedBy ?? "");
                n = await cmd.ExecuteNonQueryAsync(ct);
            }
            // Zero rows deleted leaves both the file and the audit trail untouched.
            if (n == 0) return false;

            if (!string.IsNullOrEmpty(m.StoragePath))
            {
                // The row is already gone at this point, so a file that cannot be deleted is only
                // traced and the method still returns true. File.Delete does not throw for a file
                // that does not exist.
                try { File.Delete(Path.Combine(MedyaKoku, m.StoragePath)); }
                catch (Exception ex) { System.Diagnostics.Trace.TraceError("Görev medya dosyası silinemedi: " + ex); }
            }
            // Audit entry with the file name as the old value and no new value.
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, m.JobId, "Media", id.ToString(), "MediaDelete", m.FileName, null,
                "Medya silindi: " + m.FileName, deletedBy ?? "", ct));
            return true;
        }

        /// <summary>
        /// Takes the caller's open connection, so DeleteMediaAsync can read and delete over one
        /// connection.
        /// </summary>
        private static async Task<JobLogMedia?> MedyaOkuAsync(SqlConnection conn, Guid id, CancellationToken ct)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM JobLogMedia WHERE Id=@Id";
            cmd.Parameters.AddWithValue("@Id", id);
            using var r = await cmd.ExecuteReaderAsync(ct);
            return await r.ReadAsync(ct) ? OkuMedya(r) : null;
        }

        /// <summary>
        /// Columns are read by name, so the column order of SELECT * does not matter.
        /// Convert.ToInt64 accepts either an int or a bigint size column. A NULL UploadedAt becomes
        /// default(DateTime).
        /// </summary>
        private static JobLogMedia OkuMedya(SqlDataReader r) => new JobLogMedia
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            JobId = r.GetGuid(r.GetOrdinal("JobId")),
            LogId = GetGuidN(r, "LogId"),
            StageId = GetGuidN(r, "StageId"),
            FileName = GetStr(r, "FileName"),
            MediaType = GetStrN(r, "MediaType"),
            FileSizeBytes = Convert.ToInt64(r.GetValue(r.GetOrdinal("FileSizeBytes"))),
            StoragePath = GetStr(r, "StoragePath"),
            UploadedBy = GetStr(r, "UploadedBy"),
            UploadedByPersonelKodu = GetStrN(r, "UploadedByPersonelKodu"),
            UploadedAt = GetDateN(r, "UploadedAt") ?? default,
        };

        /// <summary>The file name's extension if it is a short plain one (letters and digits), else none.</summary>
        private static string GuvenliUzanti(string? dosyaAdi)
        {
            // "rapor.PDF" gives ".pdf" and "a.tar.gz" gives ".gz". "dosya", "x.my-file" and an
            // extension longer than nine characters after the dot give "". The length above 1
            // excludes a bare ".".
            var uzanti = Path.GetExtension(dosyaAdi ?? "");
            return uzanti.Length is > 1 and <= 10 && uzanti.Skip(1).All(char.IsLetterOrDigit) ? uzanti.ToLowerInvariant() : "";
        }

        /// <summary>
        /// Per person: tasks and stages assigned in the range (start day to end day inclusive, open
        /// ends when null), how many are done, done by the due date, and open past the due date.
        /// A stage counts against its own due date, or the task's when it has none. Null
        /// filtrePersonelKodu lists everyone, ordered by name.
        /// </summary>
        public async Task<IReadOnlyList<GorevPerformans>> GetPerformansAsync(DateTime? baslangic, DateTime? bitis, string? filtrePersonelKodu, CancellationToken ct = default)
        {
            // The result has one entry per person who appears in the assignment or stage data
            // within the filter. A person with nothing in range does not appear at all.
            var list = new List<GorevPerformans>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // The inner query unions assignment rows, timed by AssignedAt, with stage rows that
            // have a non-blank assignee, timed by CreatedAt. Each row adds 1 to atanan and 0 or 1
            // to each flag. A completed row with a NULL CompletedAt and a due date counts as done
            // but not as on time, because the comparison is unknown. The name join is a LEFT JOIN,
            // so a person without a name row still appears.
            cmd.CommandText =
                "SELECT x.kod, MAX(nm.ad) AS ad, COUNT(*) AS atanan, SUM(x.tamam) AS tamamlanan, SUM(x.zamaninda) AS zamaninda, SUM(x.geciken) AS geciken FROM (" +
                "  SELECT a.AssigneePersonelKodu AS kod, a.AssignedAt AS t," +
                "    CASE WHEN a.Status=@aTamam THEN 1 ELSE 0 END AS tamam," +
                "    CASE WHEN a.Status=@aTamam AND (j.DueDate IS NULL OR a.CompletedAt <= j.DueDate) THEN 1 ELSE 0 END AS zamaninda," +
                "    CASE WHEN a.Status NOT IN (@aTamam,@aIptal,@aRed) AND j.Status NOT IN (@jTamam,@jIptal,@jRed) AND j.DueDate < @Simdi THEN 1 ELSE 0 END AS geciken" +
                "  FROM JobAssignments a INNER JOIN JobItems j ON j.Id = a.JobId" +
                "  UNION ALL" +
                "  SELECT s.AssigneePersonelKodu, s.CreatedAt," +
                "    CASE WHEN s.Status=@sTamam THEN 1 ELSE 0 END," +
                "    CASE WHEN s.Status=@sTamam AND (ISNULL(s.DueDate, j.DueDate) IS NULL OR s.CompletedAt <= ISNULL(s.DueDate, j.DueDate)) THEN 1 ELSE 0 END," +
                "    CASE WHEN s.Status NOT IN (@sTamam,@sAtlandi) AND j.Status NOT IN (@jTamam,@jIptal,@jRed) AND ISNULL(s.DueDate, j.DueDate) < @Simdi THEN 1 ELSE 0 END" +
                "  FROM JobStages s INNER JOIN JobItems j ON j.Id = s.JobId" +
                "  WHERE s.AssigneePersonelKodu IS NOT NULL AND LTRIM(RTRIM(s.AssigneePersonelKodu)) <> ''" +
                $") x LEFT JOIN ({AppKullaniciAdCozumSql()}) nm ON nm.kod = x.kod" +
                " WHERE (@Bas IS NULL OR x.t >= @Bas) AND (@Bit IS NULL OR x.t < @Bit) AND (@Kod IS NULL OR x.kod = @Kod)" +
                " GROUP BY x.kod ORDER BY MAX(nm.ad), x.kod";
            // Statuses are sent as bytes, matching the byte casts used when these rows are
            // written.
            cmd.Parameters.AddWithValue("@aTamam", (byte)AssignmentStatus.Tamamlandi);
            cmd.Parameters.AddWithValue("@aIptal", (byte)AssignmentStatus.Iptal);
            cmd.Parameters.AddWithValue("@aRed", (byte)AssignmentStatus.Reddedildi);
            cmd.Parameters.AddWithValue("@sTamam", (byte)StageStatus.Tamamlandi);
            cmd.Parameters.AddWithValue("@sAtlandi", (byte)StageStatus.Atlandi);
            cmd.Parameters.AddWithValue("@jTamam", (byte)JobItemStatus.Tamamlandi);
            cmd.Parameters.AddWithValue("@jIptal", (byte)JobItemStatus.IptalEdildi);
            cmd.Parameters.AddWithValue("@jRed", (byte)JobItemStatus.Reddedildi);
            // The overdue cut-off uses local time, the same clock as the DateTime.Now stamps
            // written elsewhere.
            cmd.Parameters.AddWithValue("@Simdi", DateTime.Now);
            // The start is truncated to midnight, so the whole first day counts.
            cmd.Parameters.Add("@Bas", System.Data.SqlDbType.DateTime).Value = (object?)baslangic?.Date ?? DBNull.Value;
            // The end is moved to midnight of the following day, and the query uses t < @Bit. An
            // end of 14:30 on some day therefore still includes that day's rows at 23:59.
            cmd.Parameters.Add("@Bit", System.Data.SqlDbType.DateTime).Value = (object?)bitis?.Date.AddDays(1) ?? DBNull.Value;
            // A blank or whitespace filter means everyone. The type and size are given explicitly,
            // because with a DBNull value AddWithValue would have no type to infer.
            cmd.Parameters.Add("@Kod", System.Data.SqlDbType.NVarChar, 25).Value = string.IsNullOrWhiteSpace(filtrePersonelKodu) ? DBNull.Value : filtrePersonelKodu;
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
            {
                list.Add(new GorevPerformans
                {
                    PersonelKodu = GetStr(r, "kod"),
                    Ad = GetStrN(r, "ad") ?? GetStr(r, "kod"),
                    Atanan = GetInt(r, "atanan"),
                    Tamamlanan = GetInt(r, "tamamlanan"),
                    ZamanindaTamamlanan = GetInt(r, "zamaninda"),
                    Geciken = GetInt(r, "geciken"),
                });
            }
            return list;
        }

        /// <summary>Audit entries of a task, newest first; page at least 1, size 1..500 (below 1: 100).</summary>
        public async Task<IReadOnlyList<JobAuditLog>> GetAuditLogsAsync(Guid jobId, int pageNumber = 1, int pageSize = 100, CancellationToken ct = default)
        {
            // Clamps the paging values. pageSize 0 becomes 100 and 1000 becomes 500. Page 3 of
            // size 50 skips 100 rows and takes 50.
            if (pageNumber < 1) pageNumber = 1;
            if (pageSize < 1) pageSize = 100;
            if (pageSize > 500) pageSize = 500;
            var list = new List<JobAuditLog>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // OFFSET and FETCH require an ORDER BY. Id breaks ties between entries with the same
            // ChangedAt, so pages neither overlap nor skip rows.
            cmd.CommandText = "SELECT * FROM JobAuditLogs WHERE JobId=@JobId ORDER BY ChangedAt DESC, Id OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            cmd.Parameters.AddWithValue("@skip", (pageNumber - 1) * pageSize);
            cmd.Parameters.AddWithValue("@take", pageSize);
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
            {
                list.Add(new JobAuditLog
                {
                    Id = r.GetGuid(r.GetOrdinal("Id")),
                    JobId = r.GetGuid(r.GetOrdinal("JobId")),
                    EntityType = GetStr(r, "EntityType"),
                    EntityId = GetStr(r, "EntityId"),
                    Action = GetStr(r, "Action"),
                    OldValue = GetStrN(r, "OldValue"),
                    NewValue = GetStrN(r, "NewValue"),
                    Description = GetStr(r, "Description"),
                    ChangedBy = GetStr(r, "ChangedBy"),
                    ChangedAt = GetDateN(r, "ChangedAt") ?? default,
                });
            }
            return list;
        }

        /// <summary>
        /// The repository is opened for a database, not for a user, so this gives the permission
        /// defaults stored in JobPermissions (key → DefaultValue).
        /// </summary>
        public async Task<IReadOnlyDictionary<string, bool>> GetMyPermissionsAsync(CancellationToken ct = default)
        {
            // Keys are compared case-insensitively, so callers can look up a permission in any
            // casing.
            var sonuc = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // When the table does not exist the batch returns no result set, and the method gives
            // an empty dictionary instead of failing.
            cmd.CommandText =
                "IF OBJECT_ID(N'[dbo].[JobPermissions]', N'U') IS NOT NULL " +
                "SELECT PermissionKey, DefaultValue FROM JobPermissions WITH (NOLOCK)";
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct))
                if (!r.IsDBNull(0))
                    sonuc[r.GetString(0)] = !r.IsDBNull(1) && Convert.ToBoolean(r.GetValue(1));
            return sonuc;
        }
    }
}
