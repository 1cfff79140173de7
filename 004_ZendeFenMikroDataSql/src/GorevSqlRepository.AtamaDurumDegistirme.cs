/*
 * Changes the status of one job assignment and records the outcome. Inside one transaction it
 * reads the assignment and its parent job, rejects missing or locked assignments, and, when an
 * actor is given, rejects actors other than the assignee or a closed job. It then writes the new
 * status and timestamps, and for ParalelGorev jobs locks or unlocks the sibling assignments. After
 * commit, and only if rows changed, it writes a notification and an audit record through the
 * guarded helpers. It then derives the job status from its assignments and announces completion of
 * TopluGorev and OrtakGorev jobs.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public partial class GorevSqlRepository : IGorevRepository
{
    /// <summary>
    /// Returns false without writing anything when the assignment is missing, locked or refused by
    /// the actor checks. Any exception inside the transaction rolls it back and is rethrown.
    /// </summary>
    public async Task<bool> ChangeAssignmentStatusAsync(Guid assignmentId, AssignmentStatus status,
        string? actorPersonelKodu = null, CancellationToken ct = default)
    {
        // The same connection is reused after commit for the notification, audit and
        // status-derivation calls, which run outside the transaction.
        using var conn = _factory.CreateOpenConnection();
        using var tx = conn.BeginTransaction();
        Guid jobId;
        string atananKod;
        AssignmentStatus oncekiDurum;
        AssignmentMode jobType;
        int etki;
        try
        {
            bool kilitli;
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "SELECT JobId, ISNULL(IsLocked,0), AssigneePersonelKodu, Status FROM JobAssignments WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", assignmentId);
                using var rd = await cmd.ExecuteReaderAsync(ct);
                if (!await rd.ReadAsync(ct))
                {
                    tx.Rollback();
                    return false;
                }
                jobId = rd.GetGuid(0);
                // ISNULL in the query makes a NULL lock flag count as unlocked.
                kilitli = Convert.ToBoolean(rd.GetValue(1));
                // A NULL assignee becomes an empty string, so any non-blank actor fails the match
                // below.
                atananKod = rd.IsDBNull(2) ? "" : rd.GetValue(2).ToString() ?? "";
                oncekiDurum = (AssignmentStatus)Convert.ToByte(rd.GetValue(3));
            }
            if (kilitli)
            {
                tx.Rollback();
                return false;
            }

            // If the job row is missing, the status stays 0 and the mode falls back to
            // Sadece1Kisi, so only this assignment is updated.
            byte mevcutJobDurumu = 0;
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "SELECT AssignmentMode, Status FROM JobItems WHERE Id=@JobId";
                cmd.Parameters.AddWithValue("@JobId", jobId);
                using var rd = await cmd.ExecuteReaderAsync(ct);
                if (await rd.ReadAsync(ct))
                {
                    jobType = (AssignmentMode)(rd.IsDBNull(0) ? 0 : Convert.ToByte(rd.GetValue(0)));
                    mevcutJobDurumu = rd.IsDBNull(1) ? (byte)0 : Convert.ToByte(rd.GetValue(1));
                }
                else jobType = AssignmentMode.Sadece1Kisi;
            }

            // Islemi yapan kisi atanan kisi olmalidir; kapali gorevde islem yapilmaz.
            if (!string.IsNullOrWhiteSpace(actorPersonelKodu))
            {
                // The match ignores case. A null or blank actor skips both this check and the
                // closed-job check.
                if (!string.Equals(atananKod, actorPersonelKodu, StringComparison.OrdinalIgnoreCase))
                {
                    tx.Rollback();
                    return false;
                }
                if (KapaliDurum((JobItemStatus)mevcutJobDurumu))
                {
                    tx.Rollback();
                    return false;
                }
            }

            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                // For OrtakGorev, every assignment of the job gets the same status. The condition
                // is one of two fixed strings, so both ids are still bound as parameters.
                var koşul = jobType == AssignmentMode.OrtakGorev ? "JobId=@JobId" : "Id=@Id";
                // AcceptedAt and StartedAt are set only the first time their status is reached,
                // while CompletedAt is overwritten on every move to Tamam. For example, going to
                // Yapiliyor twice keeps the first StartedAt.
                cmd.CommandText = "UPDATE JobAssignments SET Status=@Status, " +
                       "AcceptedAt = CASE WHEN @Status=@Devralindi AND AcceptedAt IS NULL THEN @Now ELSE AcceptedAt END, " +
                       "StartedAt  = CASE WHEN @Status=@Yapiliyor  AND StartedAt  IS NULL THEN @Now ELSE StartedAt  END, " +
                       "CompletedAt = CASE WHEN @Status=@Tamam THEN @Now ELSE CompletedAt END " +
                       "WHERE " + koşul;
                cmd.Parameters.AddWithValue("@Status", (byte)status);
                cmd.Parameters.AddWithValue("@Devralindi", (byte)AssignmentStatus.Devralindi);
                cmd.Parameters.AddWithValue("@Yapiliyor", (byte)AssignmentStatus.Yapiliyor);
                cmd.Parameters.AddWithValue("@Tamam", (byte)AssignmentStatus.Tamam);
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id", assignmentId);
                cmd.Parameters.AddWithValue("@JobId", jobId);
                // The affected-row count can exceed 1 for OrtakGorev. A count of 0 skips all
                // post-commit work and makes the method return false.
                etki = await cmd.ExecuteNonQueryAsync(ct);
            }
            if (jobType == AssignmentMode.ParalelGorev && status == AssignmentStatus.Devralindi)
            {
                using var cmd = conn.CreateCommand();
                cmd.Transaction = tx;
                // Taking over a ParalelGorev locks the other assignments still in Beklemede and
                // records this assignment as the locker. Those rows are then refused by the lock
                // check above.
                cmd.CommandText = "UPDATE JobAssignments SET IsLocked=1, LockedByAssignmentId=@Id WHERE JobId=@JobId AND Id<>@Id AND Status=@Beklemede";
                cmd.Parameters.AddWithValue("@Id", assignmentId);
                cmd.Parameters.AddWithValue("@JobId", jobId);
                cmd.Parameters.AddWithValue("@Beklemede", (byte)AssignmentStatus.Beklemede);
                await cmd.ExecuteNonQueryAsync(ct);
            }
            else if (jobType == AssignmentMode.ParalelGorev && status == AssignmentStatus.Iptal)
            {
                using var cmd = conn.CreateCommand();
                cmd.Transaction = tx;
                // Cancelling releases only the rows that this assignment locked.
                cmd.CommandText = "UPDATE JobAssignments SET IsLocked=0, LockedByAssignmentId=NULL WHERE JobId=@JobId AND LockedByAssignmentId=@Id";
                cmd.Parameters.AddWithValue("@Id", assignmentId);
                cmd.Parameters.AddWithValue("@JobId", jobId);
                await cmd.ExecuteNonQueryAsync(ct);
            }
            // Committing first means later notification or audit work cannot undo the status
            // change.
            tx.Commit();
        }
        catch
        {
            tx.Rollback();
            throw;
        }

        // Durum degisikligi bildirimi ve denetim kaydi.
        if (etki > 0)
        {
            // A null result means this old-to-new transition produces no notification.
            var tip = GorevDurumKarari.AtamaAksiyonBildirimi(oncekiDurum, status);
            if (tip != null)
            {
                var (baslik, ilgiliKod, aliciKodlari) =
                    await GorevIlgilileriAsync(conn, jobId, ct);
                // Without an actor, the assignee is treated as the one who acted.
                var aktorKod = string.IsNullOrWhiteSpace(actorPersonelKodu) ? atananKod : actorPersonelKodu;
                var aktorAd = await KullaniciAdiCozAsync(conn, aktorKod, ct);
                // The job's related person is appended to the recipients listed for the job.
                var alicilar = new List<string>(aliciKodlari) { ilgiliKod };
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, aktorKod, tip.Value, jobId, baslik ?? "",
                    $"{aktorAd ?? aktorKod}, '{baslik}' görevini {AtamaEylemMetni(tip.Value)}.", ct));
            }

            // Denetim kaydi (kim/ne/ne zaman).
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "JobAssignment", assignmentId.ToString(),
                "AssignmentStatus", oncekiDurum.ToString(), status.ToString(), "Atama durumu güncellendi.", actorPersonelKodu ?? "", ct));
        }

        // Atamalardan gorev durumu turetilir; toplu/ortak gorev tamamlandiysa bildirim gider.
        if (etki > 0)
        {
            // The job status is derived from the committed assignments. A Tamam result triggers
            // the completion notice only for TopluGorev and OrtakGorev jobs.
            var yeniDurum = await AtamalardanGorevDurumuTuretAsync(conn, jobId, actorPersonelKodu, ct);
            if (yeniDurum == JobItemStatus.Tamam &&
                (jobType == AssignmentMode.TopluGorev || jobType == AssignmentMode.OrtakGorev))
            {
                var (baslik2, ilgiliKod2, aliciKodlari2) = await GorevIlgilileriAsync(conn, jobId, ct);
                var alicilar2 = new List<string>(aliciKodlari2) { ilgiliKod2 };
                // No actor code is passed, so the completion notice is not attributed to a person.
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar2, null, NotificationType.JobTamamlandi, jobId, baslik2 ?? "",
                    $"'{baslik2}' görevinin tüm yapiliyor bildirimleri tamamlandi.", ct));
            }
        }
        return etki > 0;
    }
}
