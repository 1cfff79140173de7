/*
 * Shared helpers that the other parts of the task repository call. They hold the fixed system type
 * Ids, build task codes, and bind every JobItems column for both inserts and updates. Row readers
 * turn query rows into JobItem, JobNotification and JobAssignment objects, and assignment reads
 * and inserts can join a caller's transaction. Small look-ups cover a task's creator and people's
 * device tokens. The column readers at the end fetch by name, so SELECT * and aliased lists work
 * in any column order, and they map NULL to "", null, 0 or false. AsamadanGorevDurumuGuncelleAsync
 * derives a task's status from its stages and passes any change to ChangeJobStatusCoreAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Shared pieces of the task repository: job and assignment rows, row readers and small
    /// look-ups used by several operations.
    /// </summary>
    public partial class GorevSqlRepository : IGorevRepository
    {
        // Sistem görev tiplerinin sabit Id'leri (SeedSistemTipleriAsync); TipGenel eski tek tipti.
        private static readonly Guid TipGenel = new Guid("6a0b0c3e-0000-4000-8000-000000000001");
        private static readonly Guid TipMusteriZiyareti = new Guid("6a0b0c3e-0000-4000-8000-000000000002");
        private static readonly Guid TipTeslimat = new Guid("6a0b0c3e-0000-4000-8000-000000000003");
        private static readonly Guid TipTahsilat = new Guid("6a0b0c3e-0000-4000-8000-000000000004");
        private static readonly Guid TipDiger = new Guid("6a0b0c3e-0000-4000-8000-000000000005");

        /// <summary>Task code of a new task: GRV-yyMMddHHmmss-xxxx (four hex digits of a new Guid).</summary>
        private static string UretJobKodu()
            => "GRV-" + DateTime.Now.ToString("yyMMddHHmmss") + "-" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();

        /// <summary>
        /// Binds every JobItems column as @Column; the INSERT and the UPDATE use the names they
        /// need. An unset CreatedAt goes as NULL (an UPDATE does not write it).
        /// </summary>
        private static void DoldurJobParametreleri(SqlCommand cmd, JobItem job)
        {
            // Every parameter is added even when the SQL text does not use it, and SQL Server
            // accepts the unused ones. Null values are sent as DBNull, because AddWithValue with a
            // null value leaves the parameter unsupplied. Enums are sent as their byte value.
            cmd.Parameters.AddWithValue("@Id", job.Id);
            cmd.Parameters.AddWithValue("@JobCode", job.JobCode ?? "");
            cmd.Parameters.AddWithValue("@Title", job.Title ?? "");
            cmd.Parameters.AddWithValue("@Description", (object?)job.Description ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@JobTypeId", (object?)job.JobTypeId ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Priority", (byte)job.Priority);
            cmd.Parameters.AddWithValue("@Status", (byte)job.Status);
            cmd.Parameters.AddWithValue("@AssignmentMode", (byte)job.AssignmentMode);
            cmd.Parameters.AddWithValue("@StartDate", (object?)job.StartDate ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@DueDate", (object?)job.DueDate ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CompletedAt", (object?)job.CompletedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CreatedBy", job.CreatedBy ?? "");
            cmd.Parameters.AddWithValue("@CreatedByPersonelKodu", (object?)job.CreatedByPersonelKodu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CreatedAt", job.CreatedAt == default ? DBNull.Value : job.CreatedAt);
            cmd.Parameters.AddWithValue("@UpdatedAt", (object?)job.UpdatedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@IsRecurring", job.IsRecurring);
            // An unset recurrence type or trigger mode goes as NULL; a set one goes as its byte
            // value.
            cmd.Parameters.AddWithValue("@RecurrenceType", job.RecurrenceType.HasValue ? (byte)job.RecurrenceType.Value : DBNull.Value);
            cmd.Parameters.AddWithValue("@RecurrenceInterval", (object?)job.RecurrenceInterval ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@RecurrenceEndDate", (object?)job.RecurrenceEndDate ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@RecurrenceTriggerMode", job.RecurrenceTriggerMode.HasValue ? (byte)job.RecurrenceTriggerMode.Value : DBNull.Value);
            cmd.Parameters.AddWithValue("@MaxOccurrences", (object?)job.MaxOccurrences ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@OccurrenceCount", (object?)job.OccurrenceCount ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ParentRecurringId", (object?)job.ParentRecurringId ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@RecurrenceDaysOfWeek", (object?)job.RecurrenceDaysOfWeek ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@RecurrenceDayOfMonth", (object?)job.RecurrenceDayOfMonth ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@TimesPerPeriod", (object?)job.TimesPerPeriod ?? DBNull.Value);
        }

        /// <summary>
        /// Reads only JobItems columns, so any query that returns them can use this reader. NULL
        /// Priority, Status or AssignmentMode read as the enum's 0 value, and a NULL CreatedAt
        /// reads as default(DateTime).
        /// </summary>
        private static JobItem OkuJob(SqlDataReader r) => new JobItem
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            JobCode = GetStr(r, "JobCode"),
            Title = GetStr(r, "Title"),
            Description = GetStrN(r, "Description"),
            JobTypeId = GetGuidN(r, "JobTypeId"),
            Priority = (JobPriority)GetByte(r, "Priority"),
            Status = (JobItemStatus)GetByte(r, "Status"),
            AssignmentMode = (AssignmentMode)GetByte(r, "AssignmentMode"),
            StartDate = GetDateN(r, "StartDate"),
            DueDate = GetDateN(r, "DueDate"),
            CompletedAt = GetDateN(r, "CompletedAt"),
            CreatedBy = GetStr(r, "CreatedBy"),
            CreatedByPersonelKodu = GetStrN(r, "CreatedByPersonelKodu"),
            CreatedAt = GetDateN(r, "CreatedAt") ?? default,
            UpdatedAt = GetDateN(r, "UpdatedAt"),
            IsRecurring = GetBool(r, "IsRecurring"),
            RecurrenceType = (RecurrenceType?)GetByteN(r, "RecurrenceType"),
            RecurrenceInterval = GetIntN(r, "RecurrenceInterval"),
            RecurrenceEndDate = GetDateN(r, "RecurrenceEndDate"),
            RecurrenceTriggerMode = (RecurrenceTriggerMode?)GetByteN(r, "RecurrenceTriggerMode"),
            MaxOccurrences = GetIntN(r, "MaxOccurrences"),
            OccurrenceCount = GetIntN(r, "OccurrenceCount"),
            ParentRecurringId = GetGuidN(r, "ParentRecurringId"),
            RecurrenceDaysOfWeek = GetStrN(r, "RecurrenceDaysOfWeek"),
            RecurrenceDayOfMonth = GetIntN(r, "RecurrenceDayOfMonth"),
            TimesPerPeriod = GetIntN(r, "TimesPerPeriod"),
        };

        /// <summary>A list row: the job plus the type name, creator name and the counts of the list query.</summary>
        private static JobItem OkuJobListe(SqlDataReader r)
        {
            // Needs the list query's aliased columns; GetOrdinal throws when one of them is
            // absent. NULL counts become 0.
            var j = OkuJob(r);
            j.JobTypeName = GetStrN(r, "JobTypeName");
            j.CreatedByName = GetStrN(r, "CreatedByName");
            j.TotalStages = GetInt(r, "TotalStages");
            j.CompletedStages = GetInt(r, "CompletedStages");
            j.LinkedDataCount = GetInt(r, "LinkedDataCount");
            return j;
        }

        /// <summary>
        /// A notification row. A NULL JobId stays null, so notifications not tied to a task can be
        /// read.
        /// </summary>
        private static JobNotification OkuBildirim(SqlDataReader r) => new JobNotification
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            RecipientPersonelKodu = GetStr(r, "RecipientPersonelKodu"),
            JobId = GetGuidN(r, "JobId"),
            NotificationType = (NotificationType)GetByte(r, "NotificationType"),
            Title = GetStr(r, "Title"),
            Body = GetStrN(r, "Body"),
            IsRead = GetBool(r, "IsRead"),
            ReadAt = GetDateN(r, "ReadAt"),
            IsPushed = GetBool(r, "IsPushed"),
            PushedAt = GetDateN(r, "PushedAt"),
            CreatedAt = GetDateN(r, "CreatedAt") ?? default,
        };

        /// <summary>
        /// An assignment row. A NULL AssignedAt becomes default(DateTime), and a NULL lock link
        /// stays null.
        /// </summary>
        private static JobAssignment OkuAtama(SqlDataReader r) => new JobAssignment
        {
            Id = r.GetGuid(r.GetOrdinal("Id")),
            JobId = r.GetGuid(r.GetOrdinal("JobId")),
            AssigneePersonelKodu = GetStr(r, "AssigneePersonelKodu"),
            Status = (AssignmentStatus)GetByte(r, "Status"),
            AcceptedAt = GetDateN(r, "AcceptedAt"),
            StartedAt = GetDateN(r, "StartedAt"),
            CompletedAt = GetDateN(r, "CompletedAt"),
            IsLocked = GetBool(r, "IsLocked"),
            LockedByAssignmentId = GetGuidN(r, "LockedByAssignmentId"),
            AssignedByPersonelKodu = GetStrN(r, "AssignedByPersonelKodu"),
            AssignedBy = GetStr(r, "AssignedBy"),
            AssignedAt = GetDateN(r, "AssignedAt") ?? default,
            Note = GetStrN(r, "Note"),
        };

        /// <summary>
        /// Ordered by assignment time, with Id as a tie-break, so the order is stable. Passing a
        /// transaction lets the caller read its own uncommitted assignments.
        /// </summary>
        private static async Task<List<JobAssignment>> GetAssignmentsInternalAsync(SqlConnection conn, SqlTransaction? tx, Guid jobId, CancellationToken ct)
        {
            var list = new List<JobAssignment>();
            using var cmd = conn.CreateCommand();
            // SqlClient refuses a command without the Transaction set while the connection has a
            // pending local transaction, so the transaction is attached whenever there is one.
            if (tx != null) cmd.Transaction = tx;
            cmd.CommandText = "SELECT * FROM JobAssignments WHERE JobId=@JobId ORDER BY AssignedAt ASC, Id";
            cmd.Parameters.AddWithValue("@JobId", jobId);
            using var r = await cmd.ExecuteReaderAsync(ct);
            while (await r.ReadAsync(ct)) list.Add(OkuAtama(r));
            return list;
        }

        /// <summary>Fills a missing Id and AssignedAt on the passed object, like the other child inserts.</summary>
        private static async Task InsertAssignmentAsync(SqlConnection conn, SqlTransaction? tx, JobAssignment a, CancellationToken ct)
        {
            // Fills Id and AssignedAt only when they are unset, and does so on the caller's
            // object, so the caller sees the stored values.
            if (a.Id == Guid.Empty) a.Id = Guid.NewGuid();
            if (a.AssignedAt == default) a.AssignedAt = DateTime.Now;
            using var cmd = conn.CreateCommand();
            // Assigning null here runs the insert outside any transaction.
            cmd.Transaction = tx;
            cmd.CommandText =
                "INSERT INTO JobAssignments (Id, JobId, AssigneePersonelKodu, Status, AcceptedAt, StartedAt, CompletedAt, IsLocked, " +
                "LockedByAssignmentId, AssignedByPersonelKodu, AssignedBy, AssignedAt, Note) " +
                "VALUES (@Id, @JobId, @Assignee, @Status, @AcceptedAt, @StartedAt, @CompletedAt, @IsLocked, " +
                "@LockedBy, @AssignedByPersonelKodu, @AssignedBy, @AssignedAt, @Note)";
            cmd.Parameters.AddWithValue("@Id", a.Id);
            cmd.Parameters.AddWithValue("@JobId", a.JobId);
            // A null assignee is stored as "" rather than NULL.
            cmd.Parameters.AddWithValue("@Assignee", a.AssigneePersonelKodu ?? "");
            cmd.Parameters.AddWithValue("@Status", (byte)a.Status);
            cmd.Parameters.AddWithValue("@AcceptedAt", (object?)a.AcceptedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@StartedAt", (object?)a.StartedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CompletedAt", (object?)a.CompletedAt ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@IsLocked", a.IsLocked);
            cmd.Parameters.AddWithValue("@LockedBy", (object?)a.LockedByAssignmentId ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@AssignedByPersonelKodu", (object?)a.AssignedByPersonelKodu ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@AssignedBy", a.AssignedBy ?? "");
            cmd.Parameters.AddWithValue("@AssignedAt", a.AssignedAt);
            cmd.Parameters.AddWithValue("@Note", (object?)a.Note ?? DBNull.Value);
            await cmd.ExecuteNonQueryAsync(ct);
        }

        /// <summary>Creator (CreatedBy) of the task, the one an audit entry names when no actor is known; "" for a missing task.</summary>
        private static async Task<string> SahipKoduAsync(SqlConnection conn, Guid jobId, CancellationToken ct)
        {
            // Reads CreatedBy, the user name, not CreatedByPersonelKodu.
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT CreatedBy FROM JobItems WHERE Id=@Id";
            cmd.Parameters.AddWithValue("@Id", jobId);
            var o = await cmd.ExecuteScalarAsync(ct);
            // Both a missing task and a NULL CreatedBy give "".
            return o == null || o == DBNull.Value ? "" : o.ToString() ?? "";
        }

        /// <summary>Device tokens of a person, read once per person and run through the given cache.</summary>
        private static async Task<List<string>> TokenlariCachedAsync(SqlConnection conn, Dictionary<string, List<string>> cache, string personelKodu, CancellationToken ct)
        {
            // A hit returns the very list instance that was stored. A person without tokens gets
            // an empty list cached, so the table is queried at most once per person for each
            // cache.
            if (cache.TryGetValue(personelKodu, out var hazir)) return hazir;
            var list = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Token FROM JobDeviceTokens WHERE PersonelKodu=@p";
                cmd.Parameters.AddWithValue("@p", personelKodu);
                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                    if (!r.IsDBNull(0)) list.Add(r.GetValue(0).ToString() ?? "");
            }
            // The cache dictionary belongs to the caller, which controls how long cached tokens
            // live.
            cache[personelKodu] = list;
            return list;
        }

        /// <summary>
        /// Task status that follows from its stages: every stage done or skipped gives Tamamlandi,
        /// a paused current stage Duraklatildi, a started one Yapiliyor. A closed task, a task
        /// without stages or an unchanged status writes nothing.
        /// </summary>
        private async Task AsamadanGorevDurumuGuncelleAsync(SqlConnection conn, Guid jobId, string? actor, CancellationToken ct)
        {
            JobItemStatus mevcut;
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Status FROM JobItems WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", jobId);
                var o = await cmd.ExecuteScalarAsync(ct);
                // A missing task or a NULL status stops here without writing anything.
                if (o == null || o == DBNull.Value) return;
                mevcut = (JobItemStatus)Convert.ToByte(o);
            }
            // A task already in a closed status, as judged by KapaliDurum, is not reopened by
            // stage changes.
            if (KapaliDurum(mevcut)) return;

            // Stages are read without a transaction, so only committed stages are seen.
            var asamalar = await GetStagesInternalAsync(conn, null, jobId, ct);
            if (asamalar.Count == 0) return;
            JobItemStatus yeni;
            // FindAll keeps the list's order, so acik[0] is the first open stage in the order
            // GetStagesInternalAsync returns.
            var acik = asamalar.FindAll(s => s.Status != StageStatus.Tamamlandi && s.Status != StageStatus.Atlandi);
            // For example, stages Tamamlandi, Atlandi, Tamamlandi leave no open stage, giving
            // Tamamlandi. Stages Tamamlandi, Yapiliyor, Bekliyor give 2 open out of 3, giving
            // Yapiliyor. When every stage is open and the first is not started, nothing changes.
            if (acik.Count == 0) yeni = JobItemStatus.Tamamlandi;
            else if (acik[0].Status == StageStatus.Duraklatildi) yeni = JobItemStatus.Duraklatildi;
            else if (acik.Count < asamalar.Count || acik[0].Status is StageStatus.Yapiliyor or StageStatus.Aktif or StageStatus.Devralindi)
                yeni = JobItemStatus.Yapiliyor;
            else return;
            // Only a status that differs is written, and it carries the caller's actor.
            if (yeni != mevcut) await ChangeJobStatusCoreAsync(jobId, yeni, actor, false, ct);
        }

        // ── Satır okuyucular (kolon adıyla; NULL → boş / varsayılan) ──
        private static string GetStr(SqlDataReader r, string kolon)
        {
            // GetOrdinal throws IndexOutOfRangeException when the query has no such column.
            int i = r.GetOrdinal(kolon);
            // Non-text values are turned into text with ToString, and NULL becomes "".
            return r.IsDBNull(i) ? "" : r.GetValue(i).ToString() ?? "";
        }

        private static string? GetStrN(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            return r.IsDBNull(i) ? null : r.GetValue(i).ToString();
        }

        /// <summary>
        /// A NULL value reads as 0.
        /// </summary>
        private static int GetInt(SqlDataReader r, string kolon) => GetIntN(r, kolon) ?? 0;

        private static int? GetIntN(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            // Convert.ToInt32 accepts tinyint, smallint, int and bigint values. A bigint beyond
            // the int range throws OverflowException.
            return r.IsDBNull(i) ? null : Convert.ToInt32(r.GetValue(i));
        }

        /// <summary>
        /// A NULL value reads as 0.
        /// </summary>
        private static byte GetByte(SqlDataReader r, string kolon) => GetByteN(r, kolon) ?? 0;

        private static byte? GetByteN(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            // Convert.ToByte throws OverflowException for a value outside 0 to 255.
            return r.IsDBNull(i) ? null : Convert.ToByte(r.GetValue(i));
        }

        private static bool GetBool(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            // A NULL reads as false. A bit column gives its value directly, and a numeric column
            // gives true for any non-zero value.
            return !r.IsDBNull(i) && Convert.ToBoolean(r.GetValue(i));
        }

        private static DateTime? GetDateN(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            // NULL stays null; callers choose their own fallback, often default(DateTime).
            return r.IsDBNull(i) ? null : Convert.ToDateTime(r.GetValue(i));
        }

        private static Guid? GetGuidN(SqlDataReader r, string kolon)
        {
            int i = r.GetOrdinal(kolon);
            if (r.IsDBNull(i)) return null;
            var v = r.GetValue(i);
            // A uniqueidentifier column arrives as a Guid. A text column is parsed, and unparsable
            // text throws FormatException.
            return v is Guid g ? g : Guid.Parse(v.ToString() ?? "");
        }
    }
}
