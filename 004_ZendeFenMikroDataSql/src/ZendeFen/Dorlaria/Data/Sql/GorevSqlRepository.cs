/*
 * Updates a job item's status and, if a row was updated, writes a notification and an audit
 * record, and may regenerate the job when it is completed. The old status is read first on the
 * same connection, so the notification and audit can describe the old-to-new transition. The
 * notification and audit calls go through the BildirimGuvenliAsync and DenetimGuvenliAsync
 * wrappers. Regeneration runs only after the connection is disposed.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;
using System.Data.Common;

namespace ZendeFen.Mikro.Data.Sql;

public partial class GorevSqlRepository : IGorevRepository
{
    // Bir gorevin durumunu gunceller; degisiklik olduysa bildirim ve denetim kaydi
    // uretir, gorev tamamlandiysa gerekirse tekrar uretimi tetikler
    private async Task<bool> ChangeJobStatusCoreAsync(Guid id, JobItemStatus status, string? actorPersonelKodu, bool bildirimGonder,
        CancellationToken ct)
    {
        bool transitionedToCompleted;
        using (var conn = _factory.CreateOpenConnection())
        {
            // Gecis bildiriminden ONCE mevcut durum okunur
            byte eski = 0;
            using (var q = conn.CreateCommand())
            {
                q.CommandText = "SELECT Status FROM JobItems WHERE Id=@Id";
                q.Parameters.AddWithValue("@Id", id);
                var eskiObj = await q.ExecuteScalarAsync(ct);
                // A missing row or a NULL status both become 0, so the transition is computed from
                // (JobItemStatus)0.
                eski = eskiObj == null || eskiObj == DBNull.Value ? (byte)0 : Convert.ToByte(eskiObj);
            }

            using (var cmd = conn.CreateCommand())
            {
                // CompletedAt is stamped only when the new status equals Done and otherwise keeps
                // its current value; UpdatedAt and CompletedAt share the same local @Now.
                cmd.CommandText =
                    "UPDATE JobItems SET Status=@Status, UpdatedAt=@Now, " +
                    "CompletedAt = CASE WHEN @Status=@Tamam THEN @Now ELSE CompletedAt END WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Status", (byte)status);
                cmd.Parameters.AddWithValue("@Tamam", (byte)JobItemStatus.Done);
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id", id);
                // True when the UPDATE touched any row, whatever the new status is; an unknown id
                // gives zero rows, which skips every follow-up step.
                transitionedToCompleted = (await cmd.ExecuteNonQueryAsync(ct)) > 0;
            }

            // Gecis sonrasi bildirim (fail-safe)
            if (transitionedToCompleted && bildirimGonder &&
                GorevDurumKarari.DurumGecisBildirimi((JobItemStatus)eski, status) is { } tip)
            {
                // Reached only when DurumGecisBildirimi returns a notification type for this
                // old/new pair.
                var (baslik, actor, ilgililer) = await GorevIlgilileriAsync(conn, id, ct);
                // Recipients are the related people followed by the actor from
                // GorevIlgilileriAsync.
                var alicilar = new List<string>(ilgililer) { actor };
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, actorPersonelKodu, tip, id, baslik ?? "",
                    $"{baslik} — {DurumBildirimMetni(tip)}", ct));
            }

            // Denetim: durum degisimi kaydedilir (fail-safe)
            if (transitionedToCompleted)
            {
                // Records the old and new status names for every successful update.
                await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, id, "Job", id.ToString(), "StatusChange",
                    DurumAd((JobItemStatus)eski), DurumAd(status),
                    $"Görev durumu {DurumAd((JobItemStatus)eski)} → {DurumAd(status)}", actorPersonelKodu ?? "", ct));
            }
        }

        // Tamamlanan gorev icin gerekirse tekrar uretilir
        if (transitionedToCompleted && status == JobItemStatus.Done)
            await TekrarUretGerekirseAsync(id, ct);

        return transitionedToCompleted;
    }
}
