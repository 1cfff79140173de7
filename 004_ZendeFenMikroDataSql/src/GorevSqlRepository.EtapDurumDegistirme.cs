/*
 * Changes one job stage's status, records the change, and sends notifications that follow from it.
 * The stage row is read first, and its old status drives the audit entry and notification choice.
 * When an actor code is given, three checks must pass before the update: the actor is the stage's
 * assignee, the job is not closed, and every earlier stage is finished. After the update, job
 * status is recalculated. Finishing or skipping a stage then notifies either the job's related
 * recipients, when the job has no open stages left, or the assignee of the next open stage.
 */
namespace ZendeFen.Mikro.Data.Sql;

using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Core;
using ZendeFen.Mikro.Gorevler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

public partial class GorevSqlRepository : IGorevRepository
{
    /// <summary>
    /// Returns false with nothing written when the stage is missing, a check fails, or the update
    /// touches no row; otherwise returns true, whether or not any notification was produced.
    /// </summary>
    public async Task<bool> ChangeStageStatusAsync(Guid stageId, StageStatus status, string? actorPersonelKodu = null, CancellationToken ct = default)
    {
        using SqlConnection conn = _factory.CreateOpenConnection();

        using SqlCommand ck = conn.CreateCommand();
        // The current row is read before updating so the previous status is still available for
        // the audit entry and the notification decision.
        ck.CommandText = "SELECT JobId, StageOrder, AssigneePersonelKodu, Title, Status FROM JobStages WHERE Id=@Id";
        ck.Parameters.AddWithValue("@Id", stageId);
        Guid jobId;
        int stageOrder;
        string atananKod;
        string stageTitle;
        StageStatus eskiAsamaDurumu;
        using (SqlDataReader rck = await ck.ExecuteReaderAsync(ct))
        {
            if (!await rck.ReadAsync(ct)) return false;
            jobId = rck.GetGuid(0);
            stageOrder = Convert.ToInt32(rck.GetValue(1));
            // A NULL assignee becomes an empty string, so no non-blank actor can match it in the
            // check below.
            atananKod = rck.IsDBNull(2) ? "" : rck.GetValue(2).ToString() ?? "";
            stageTitle = rck.IsDBNull(3) ? "" : rck.GetValue(3).ToString() ?? "";
            eskiAsamaDurumu = (StageStatus)Convert.ToByte(rck.GetValue(4));
        }
        // A null or blank actor skips the assignee, closed-job and ordering checks entirely.
        if (!string.IsNullOrWhiteSpace(actorPersonelKodu))
        {
            if (!string.Equals(atananKod, actorPersonelKodu, StringComparison.OrdinalIgnoreCase))
                return false; // yetkisiz kullanıcı

            using SqlCommand cj = conn.CreateCommand();
            cj.CommandText = "SELECT Status FROM JobItems WHERE Id=@JobId";
            cj.Parameters.AddWithValue("@JobId", jobId);
            object? jobStatusDegeri = await cj.ExecuteScalarAsync(ct);
            // A missing job row or a NULL status is treated as 0 before the closed-status test.
            byte jobStatus = jobStatusDegeri == null || jobStatusDegeri == DBNull.Value ? (byte)0 : Convert.ToByte(jobStatusDegeri);
            if (GorevSqlRepository.KapaliDurum((JobItemStatus)jobStatus)) return false;

            using SqlCommand cp = conn.CreateCommand();
            // Counts lower-ordered stages that are neither completed nor skipped. For example,
            // changing the stage with order 3 while stage 2 is still in progress gives a count of
            // 1, and the change is refused.
            cp.CommandText = "SELECT COUNT(*) FROM JobStages WHERE JobId=@JobId AND StageOrder<@Order AND Status NOT IN (@Tamam,@Atlandi)";
            cp.Parameters.AddWithValue("@JobId", jobId);
            cp.Parameters.AddWithValue("@Order", stageOrder);
            cp.Parameters.AddWithValue("@Tamam", (byte)StageStatus.Tamamlandi);
            cp.Parameters.AddWithValue("@Atlandi", (byte)StageStatus.Atlandi);
            int acikOncekiAdim = Convert.ToInt32(await cp.ExecuteScalarAsync(ct));
            if (acikOncekiAdim > 0) return false;
        }

        using SqlCommand cu = conn.CreateCommand();
        // StartedAt is stamped only the first time the status becomes in-progress. CompletedAt is
        // restamped on every completion or skip. Any other status leaves both columns unchanged.
        cu.CommandText = "UPDATE JobStages SET Status=@Status, StartedAt = CASE WHEN @Status=@Yapiliyor AND StartedAt IS NULL THEN @Now ELSE StartedAt END, CompletedAt = CASE WHEN @Status IN (@Tamam,@Atlandi) THEN @Now ELSE CompletedAt END WHERE Id=@Id";
        cu.Parameters.AddWithValue("@Status", (byte)status);
        cu.Parameters.AddWithValue("@Yapiliyor", (byte)StageStatus.Yapiliyor);
        cu.Parameters.AddWithValue("@Tamam", (byte)StageStatus.Tamamlandi);
        cu.Parameters.AddWithValue("@Atlandi", (byte)StageStatus.Atlandi);
        cu.Parameters.AddWithValue("@Now", DateTime.Now);
        cu.Parameters.AddWithValue("@Id", stageId);
        int guncellenen = await cu.ExecuteNonQueryAsync(ct);
        // Zero rows means the stage row disappeared after the initial read.
        if (guncellenen == 0) return false;
        // The audit entry is written even when the old and new statuses are the same.
        await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, jobId, "Stage", stageId.ToString(), "StageStatus", eskiAsamaDurumu.ToString(), status.ToString(), $"'{stageTitle}' aşaması: {eskiAsamaDurumu} → {status}", actorPersonelKodu ?? "", ct));
        // The notification type comes from the old/new status pair; a null result means no stage
        // notification is sent.
        if (GorevDurumKarari.StageAksiyonBildirimi(eskiAsamaDurumu, status) is { } asamaTip)
        {
            var (baslik, kanalAdi, ilgili) = await GorevIlgilileriAsync(conn, jobId, ct);
            // Without an actor, the stage's assignee is reported as the one who acted.
            string? aktorKod = string.IsNullOrWhiteSpace(actorPersonelKodu) ? atananKod : actorPersonelKodu;
            string? aktorAd = await KullaniciAdiCozAsync(conn, aktorKod, ct);
            var alicilar = new List<string>(ilgili) { kanalAdi };
            await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, aktorKod, asamaTip, jobId, $"Aşama: {baslik}", $"'{stageTitle}' aşaması \"{status}\" oldu (Sipariş: {jobId}).", ct));
        }

        // This runs after the update so the job status is derived from the stage's new status.
        await AsamadanGorevDurumuGuncelleAsync(conn, jobId, actorPersonelKodu, ct);

        if (status == StageStatus.Atlandi || status == StageStatus.Tamamlandi)
        {
            var (baslik, kanalAdi, ilgili) = await GorevIlgilileriAsync(conn, jobId, ct);

            using SqlCommand cv = conn.CreateCommand();
            // The changed stage now counts as closed, so a result of zero means every stage of the
            // job is completed or skipped.
            cv.CommandText = "SELECT COUNT(*) FROM JobStages WHERE JobId=@JobId AND Status NOT IN (@Tamam,@Atlandi)";
            cv.Parameters.AddWithValue("@JobId", jobId);
            cv.Parameters.AddWithValue("@Tamam", (byte)StageStatus.Tamamlandi);
            cv.Parameters.AddWithValue("@Atlandi", (byte)StageStatus.Atlandi);
            if (Convert.ToInt32(await cv.ExecuteScalarAsync(ct)) == 0)
            {
                var alicilar = new List<string>(ilgili) { kanalAdi };
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, actorPersonelKodu, NotificationType.GorevTamamlandi, jobId, $"Görev Tamamlandı: {baslik}", $"Görevin tüm aşamaları tamamlandı/atlandı. Görev tamamlandı (Sipariş: {jobId}).", ct));
            }
            else
            {
                // Zincir ilerleme bildirimi: tamamlanan/atlanan adımın sonrasındaki SONRAKİ açık adımın atananına görev bildirimi.
                string? sonrakiAtanan = null;
                string sonrakiBaslik = "";
                using SqlCommand csonraki = conn.CreateCommand();
                // The next stage is the lowest-ordered open stage. When the checks were skipped,
                // this can be a stage earlier than the one just changed.
                csonraki.CommandText = "SELECT TOP 1 AssigneePersonelKodu, Title FROM JobStages WHERE JobId=@JobId AND Status NOT IN (@Tamam,@Atlandi) ORDER BY StageOrder ASC";
                csonraki.Parameters.AddWithValue("@JobId", jobId);
                csonraki.Parameters.AddWithValue("@Tamam", (byte)StageStatus.Tamamlandi);
                csonraki.Parameters.AddWithValue("@Atlandi", (byte)StageStatus.Atlandi);
                using (SqlDataReader rsonraki = await csonraki.ExecuteReaderAsync(ct))
                {
                    if (await rsonraki.ReadAsync(ct))
                    {
                        sonrakiAtanan = rsonraki.IsDBNull(0) ? null : rsonraki.GetValue(0).ToString();
                        sonrakiBaslik = rsonraki.IsDBNull(1) ? "" : rsonraki.GetValue(1).ToString() ?? "";
                    }
                }
                // No assignment notice is sent if the next open stage has no assignee.
                if (!string.IsNullOrWhiteSpace(sonrakiAtanan))
                {
                    await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, [sonrakiAtanan], actorPersonelKodu, NotificationType.GorevAtanma, jobId, $"Sıradaki aşama: {sonrakiBaslik}", $"Sıradaki aşama siz (\"{sonrakiBaslik}\") için başladı. Aşamanıza atandınız, işe başlayabilirsiniz (Sipariş: {jobId}).", ct));
                }
            }
        }
        return true;
    }
}
