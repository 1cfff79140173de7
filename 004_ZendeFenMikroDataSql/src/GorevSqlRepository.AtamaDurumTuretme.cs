/*
 * Loads assignment rows from JobAssignments for a batch of jobs and attaches them to the matching
 * JobItem objects, and derives a single job's status from its assignments, writing it back when it
 * differs. Both methods run their queries on the SqlConnection the caller passes in. Derivation
 * reads the job's mode and current status first, then its assignments, and hands both to
 * GorevDurumKarari.GorevDurumuTuret.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
    public partial class GorevSqlRepository : IGorevRepository
    {
        /// <summary>
        /// Runs one query for the whole batch and groups the rows by JobId, so each item gets only
        /// its own assignments.
        /// </summary>
        private static async Task AtamaDurumlariniDoldurAsync(SqlConnection conn, List<JobItem> items, CancellationToken ct = default)
        {
            if (items.Count == 0) return;
            using var cmd = conn.CreateCommand();
            var ps = new List<string>();
            // Each item gets its own parameter, so three items produce "IN (@j0,@j1,@j2)".
            for (int i = 0; i < items.Count; i++) { var p = "@j" + i; ps.Add(p); cmd.Parameters.AddWithValue(p, items[i].Id); }
            cmd.CommandText = $"SELECT JobId, AssigneePersonelKodu, Status, ISNULL(IsLocked,0) AS IsLocked FROM JobAssignments WHERE JobId IN ({string.Join(",", ps)})";
            var map = new Dictionary<Guid, List<JobAssignment>>();
            using var rdr = await cmd.ExecuteReaderAsync(ct);
            while (await rdr.ReadAsync(ct))
            {
                var jobId = rdr.GetGuid(rdr.GetOrdinal("JobId"));
                var a = new JobAssignment { JobId = jobId, AssigneePersonelKodu = GetStr(rdr, "AssigneePersonelKodu"), Status = (AssignmentStatus)GetByte(rdr, "Status"), IsLocked = Convert.ToBoolean(rdr["IsLocked"]) };
                if (!map.TryGetValue(jobId, out var lst)) { lst = new List<JobAssignment>(); map[jobId] = lst; }
                lst.Add(a);
            }
            // Items with no assignment rows keep whatever Assignments value they already had.
            foreach (var it in items) if (map.TryGetValue(it.Id, out var lst)) it.Assignments = lst;
        }

        /// <summary>
        /// Returns the derived status only when it differed and was saved. It returns null for a
        /// missing job, a closed job, a job with no assignments, an unchanged status, or any
        /// exception, which is logged through Trace.
        /// </summary>
        private async Task<JobItemStatus?> AtamalardanGorevDurumuTuretAsync(SqlConnection conn, Guid jobId, string? actor, CancellationToken ct = default)
        {
            try
            {
                AssignmentMode mode;
                JobItemStatus curStatus;
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT AssignmentMode, Status FROM JobItems WHERE Id=@Id";
                    cmd.Parameters.AddWithValue("@Id", jobId);
                    using var r = await cmd.ExecuteReaderAsync(ct);
                    if (!await r.ReadAsync(ct)) return null;
                    // A NULL mode or status column is read as enum value 0.
                    mode = (AssignmentMode)(r.IsDBNull(0) ? 0 : Convert.ToByte(r.GetValue(0)));
                    curStatus = (JobItemStatus)(r.IsDBNull(1) ? 0 : Convert.ToByte(r.GetValue(1)));
                }
                // Closed jobs are skipped, so their status is never derived again.
                if (KapaliDurum(curStatus)) return null;
                var assignments = new List<(AssignmentStatus Status, bool IsLocked)>();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT Status, ISNULL(IsLocked,0) FROM JobAssignments WHERE JobId=@JobId";
                    cmd.Parameters.AddWithValue("@JobId", jobId);
                    using var r = await cmd.ExecuteReaderAsync(ct);
                    while (await r.ReadAsync(ct)) assignments.Add(((AssignmentStatus)Convert.ToByte(r.GetValue(0)), Convert.ToBoolean(r.GetValue(1))));
                }
                // A job with no assignments has nothing to derive from, so its status is left
                // unchanged.
                if (assignments.Count == 0) return null;
                var turetilen = ZendeFen.Mikro.Gorevler.GorevDurumKarari.GorevDurumuTuret(mode, assignments);
                if (turetilen != curStatus) { await ChangeJobStatusCoreAsync(jobId, turetilen, actor, false, ct); return turetilen; }
                return null;
            }
            catch (Exception ex) { Trace.TraceError("[Görev] durum türetme hatası: " + ex); return null; }
        }
    }
}
