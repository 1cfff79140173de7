/*
 * Updates a job row and then writes the notification and audit records that follow from the
 * change, all on one open connection. It first reads the row's current title, description,
 * priority, dates and status. If that status counts as closed under KapaliDurum, the method
 * returns false and nothing is written. Otherwise the UPDATE runs. If at least one row changed,
 * GorevBildirimKarari compares the old and new values to decide whether a notification goes out,
 * and an audit entry is always written. A missing row reads nothing, updates zero rows and returns
 * false.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Gorevler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// IGorevRepository — MS SQL implementation.
/// </summary>
public partial class GorevSqlRepository : IGorevRepository
{
    public async Task<bool> UpdateJobAsync(JobItem job, string? actorPersonelKodu = null, CancellationToken ct = default)
    {
        // The timestamp is set on the caller's object before any check, so it changes even when
        // the update is refused.
        job.UpdatedAt = DateTime.Now;
        using var conn = _factory.CreateOpenConnection();

        // Bildirim kararı için güncelleme ÖNCESİ alanlar okunur.
        JobItem? eski = null;
        JobItemStatus? eskiDurum = null;
        {
            // The reader lives inside this block so it is disposed before the UPDATE runs, since
            // the same connection cannot run a second command while a reader is still open.
            using var oncekiCmd = conn.CreateCommand();
            oncekiCmd.CommandText = "SELECT Title, Description, Priority, StartDate, DueDate, Status FROM JobItems WHERE Id=@Id";
            oncekiCmd.Parameters.AddWithValue("@Id", job.Id);
            using var rOnceki = await oncekiCmd.ExecuteReaderAsync(ct);
            if (await rOnceki.ReadAsync(ct))
            {
                eski = new JobItem
                {
                    Title = rOnceki.IsDBNull(0) ? "" : rOnceki.GetValue(0).ToString() ?? "",
                    Description = rOnceki.IsDBNull(1) ? null : rOnceki.GetValue(1).ToString(),
                    Priority = (JobPriority)(!rOnceki.IsDBNull(2) ? Convert.ToByte(rOnceki.GetValue(2)) : 0),
                    StartDate = !rOnceki.IsDBNull(3) ? Convert.ToDateTime(rOnceki.GetValue(3)) : null,
                    DueDate = !rOnceki.IsDBNull(4) ? Convert.ToDateTime(rOnceki.GetValue(4)) : null,
                };
                eskiDurum = (JobItemStatus)(!rOnceki.IsDBNull(5) ? Convert.ToByte(rOnceki.GetValue(5)) : 0);
            }
        }

        // eskiDurum has a value only when the row was found.
        if (eskiDurum.HasValue && GorevSqlRepository.KapaliDurum(eskiDurum.Value))
            return false;

        int bt;
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = "UPDATE JobItems SET JobCode=@JobCode, Title=@Title, Description=@Description, JobTypeId=@JobTypeId, Priority=@Priority, Status=@Status, AssignmentMode=@AssignmentMode, StartDate=@StartDate, DueDate=@DueDate, CompletedAt=@CompletedAt, UpdatedAt=@UpdatedAt, IsRecurring=@IsRecurring, RecurrenceType=@RecurrenceType, RecurrenceInterval=@RecurrenceInterval, RecurrenceEndDate=@RecurrenceEndDate, RecurrenceTriggerMode=@RecurrenceTriggerMode, MaxOccurrences=@MaxOccurrences, OccurrenceCount=@OccurrenceCount, ParentRecurringId=@ParentRecurringId, RecurrenceDaysOfWeek=@RecurrenceDaysOfWeek, RecurrenceDayOfMonth=@RecurrenceDayOfMonth, TimesPerPeriod=@TimesPerPeriod WHERE Id=@Id";
            DoldurJobParametreleri(cmd, job);
            bt = await cmd.ExecuteNonQueryAsync(ct);
        }

        // Güncelleme başarılıysa ve kural bir bildirim tipi döndürüyorsa ilgililere bildirim gönderilir.
        if (bt > 0 && eski != null)
        {
            // A null result means this change needs no notification.
            var gtip = GorevBildirimKarari.GuncellemeBildirimTipi(eski, job);
            if (gtip != null)
            {
                // İlgililer + başlık aynı açık bağlantıda bir kez okunur.
                var (baslik, assignedByPersonelKodu, alicilar) = await GorevIlgilileriAsync(conn, job.Id, ct);
                // The list is copied and the assigner added, so the list returned by
                // GorevIlgilileriAsync is left unchanged.
                alicilar = new List<string>(alicilar) { assignedByPersonelKodu };
                // The message is the title, an em dash and the text for the notification type.
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, actorPersonelKodu, gtip.Value, job.Id, baslik ?? "",
                    $"{baslik} — {GuncellemeBildirimMetni(gtip.Value)}", ct));
            }
        }

        if (bt > 0)
        {
            // The audit text uses the new title from job, and an actor that is null is recorded as
            // an empty string.
            await DenetimGuvenliAsync(() => DenetimYazAsync(conn, null, job.Id, "Job", job.Id.ToString(), "Update", null, null,
                "Görev güncellendi: " + job.Title, actorPersonelKodu ?? "", ct));
        }

        return bt > 0;
    }
}
