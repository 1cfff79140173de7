/*
 * Stores device push tokens, sends queued task notifications to those devices, writes notification
 * and audit rows, and generates due-date notifications, all through ADO.NET commands on
 * connections from _factory. Notification rows are created with IsPushed=0, and
 * BekleyenPushGonderAsync later picks up the recent ones, skips users who refused push, and sends
 * the rest through an IGorevPushSender. Both due-date generation and sending are run by callers
 * that invoke them repeatedly. Once-only behaviour relies on database state: existing notification
 * rows for the same job and type, and the IsPushed flag. All timestamps use local DateTime.Now, so
 * the age and due windows are compared in local time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Gorevler;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Görev, etap, alt görev ve bildirim veri erişimi (ADO.NET).
    /// </summary>
    public partial class GorevSqlRepository : IGorevRepository
    {
        /// <summary>
        /// Upserts by token. If a row with this token exists, it is reassigned to the given
        /// personel and platform; otherwise a new row is inserted. A blank token does nothing, and
        /// a null personel or platform is stored as an empty string.
        /// </summary>
        public async Task RegisterDeviceTokenAsync(string personelKodu, string token, string platform, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(token)) return;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // @@ROWCOUNT holds the UPDATE's row count, so the INSERT runs only when no row had
            // this token. The Guid in @id is used only on that insert path.
            cmd.CommandText = "UPDATE JobDeviceTokens SET PersonelKodu=@p, Platform=@pl, UpdatedAt=@now WHERE Token=@t; IF @@ROWCOUNT=0 INSERT INTO JobDeviceTokens (Id, PersonelKodu, Token, Platform, CreatedAt, UpdatedAt) VALUES (@id, @p, @t, @pl, @now, @now);";
            cmd.Parameters.AddWithValue("@id", Guid.NewGuid());
            cmd.Parameters.AddWithValue("@p", personelKodu ?? "");
            // Stored trimmed so that Unregister, which also trims, matches the same row.
            cmd.Parameters.AddWithValue("@t", token.Trim());
            cmd.Parameters.AddWithValue("@pl", platform ?? "");
            cmd.Parameters.AddWithValue("@now", DateTime.Now);
            await cmd.ExecuteNonQueryAsync(ct);
        }
        /// <summary>
        /// Deletes every row carrying the trimmed token. A blank token is ignored without touching
        /// the database.
        /// </summary>
        public async Task UnregisterDeviceTokenAsync(string token, CancellationToken ct = default)
        {
            if (string.IsNullOrWhiteSpace(token)) return;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "DELETE FROM JobDeviceTokens WHERE Token=@t";
            cmd.Parameters.AddWithValue("@t", token.Trim());
            await cmd.ExecuteNonQueryAsync(ct);
        }
        public async Task<IReadOnlyList<JobDeviceToken>> GetDeviceTokensAsync(string personelKodu, CancellationToken ct = default)
        {
            var list = new List<JobDeviceToken>();
            // A blank personel code returns an empty list without querying.
            if (string.IsNullOrWhiteSpace(personelKodu)) return list;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT Id, PersonelKodu, Token, Platform, CreatedAt, UpdatedAt FROM JobDeviceTokens WHERE PersonelKodu=@p";
            cmd.Parameters.AddWithValue("@p", personelKodu);
            using var r = await cmd.ExecuteReaderAsync(ct);
            // NULL text columns become empty strings. Id and the two dates are read without a NULL
            // check.
            while (await r.ReadAsync(ct))
                list.Add(new JobDeviceToken
                {
                    Id = r.GetGuid(0),
                    PersonelKodu = r.IsDBNull(1) ? "" : r.GetString(1),
                    Token = r.IsDBNull(2) ? "" : r.GetString(2),
                    Platform = r.IsDBNull(3) ? "" : r.GetString(3),
                    CreatedAt = r.GetDateTime(4),
                    UpdatedAt = r.GetDateTime(5)
                });
            return list;
        }

        /// <summary>Gönderilmemiş (IsPushed=0) bildirimleri cihazlara gönderir, işlenenleri IsPushed=1 işaretler.</summary>
        public async Task<int> BekleyenPushGonderAsync(IGorevPushSender sender, int maxYasSaat = 48, CancellationToken ct = default)
        {
            // With no sender or an inactive one, nothing is sent and no notification is marked.
            if (sender == null || !sender.Aktif) return 0;
            // Values below 1 fall back to 48; e.g. 0 gives a cutoff 48 hours before now. Unpushed
            // rows older than the cutoff are never selected and keep IsPushed=0.
            if (maxYasSaat < 1) maxYasSaat = 48;
            DateTime sinir = DateTime.Now.AddHours(-maxYasSaat);

            using var conn = _factory.CreateOpenConnection();
            using var chk = conn.CreateCommand();
            // OBJECT_ID returns NULL when the table does not exist, which makes the method return
            // 0 instead of failing on the SELECT.
            chk.CommandText = "SELECT OBJECT_ID('dbo.JobNotifications')";
            object? probe = await chk.ExecuteScalarAsync(ct);
            if (probe == null || probe == DBNull.Value) return 0;

            // Bekleyen bildirimler (sira: eskiden yeniye, one gitsin)
            var bekleyen = new List<(Guid Id, string KullaniciAdi, string Title, string Body, Guid? JobId)>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Id, RecipientPersonelKodu, Title, Body, JobId FROM JobNotifications WHERE IsPushed=0 AND CreatedAt >= @sinir ORDER BY CreatedAt ASC";
                cmd.Parameters.AddWithValue("@sinir", sinir);
                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                    bekleyen.Add((r.GetGuid(0), r.IsDBNull(1) ? "" : r.GetString(1), r.IsDBNull(2) ? "" : r.GetString(2),
                        r.IsDBNull(3) ? null! : r.GetString(3), r.IsDBNull(4) ? (Guid?)null : r.GetGuid(4)));
            }
            if (bekleyen.Count == 0) return 0;

            // Push'u reddeden kullanıcılar JobUserPermissions'tan okunur.
            HashSet<string> pushReddeden = await PushReddedenleriBulAsync(conn,
                    bekleyen.Select(x => x.KullaniciAdi).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct(StringComparer.OrdinalIgnoreCase).ToList(), ct);

            // Token lists are cached per recipient case-insensitively, so a user with several
            // pending notifications is looked up once per call.
            var tokenCache = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            // Tokens the sender reports as invalid are collected and deleted only after all sends.
            // The ordinal comparer keeps tokens that differ only in case as distinct entries.
            var silinecek = new HashSet<string>(StringComparer.Ordinal);
            // Counts only notifications for which GonderAsync returned without throwing; refused
            // or tokenless ones are marked but not counted.
            int gonderilen = 0;

            foreach (var n in bekleyen)
            {
                // Stops before the next notification; rows already marked stay marked.
                if (ct.IsCancellationRequested) break;

                if (!string.IsNullOrWhiteSpace(n.KullaniciAdi) && pushReddeden.Contains(n.KullaniciAdi))
                {
                    // Kullanıcı bu bildirimi cihazına göndermemeyi seçmiş: push atlanır ama
                    // bildirim gönderilmiş olarak işaretlenir, her döngüde tekrar denenmez.
                }
                else
                {
                    // A blank recipient gets no tokens and falls through to being marked as pushed
                    // without a send.
                    List<string> tokenlar = string.IsNullOrWhiteSpace(n.KullaniciAdi) ? new List<string>() : await TokenlariCachedAsync(conn, tokenCache, n.KullaniciAdi, ct);
                    // With no registered device the notification is still marked below, so it is
                    // not retried if a token is registered later.
                    if (tokenlar.Count > 0)
                    {
                        try
                        {
                            // An empty or null body is replaced by the title, so the device always
                            // receives non-empty text.
                            IReadOnlyList<string> gecersiz = await sender.GonderAsync(tokenlar, n.Title, string.IsNullOrEmpty(n.Body) ? n.Title : n.Body, n.JobId, ct);
                            if (gecersiz != null)
                                foreach (var g in gecersiz) silinecek.Add(g);
                            gonderilen++;
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceError("[GorevPush] gönderim hatası: " + ex);
                            // Skipping the update leaves IsPushed=0, so a failed send is retried
                            // on the next call while it is still inside the age window.
                            continue;
                        }
                    }
                }

                // Reached for refused, tokenless and successfully sent notifications alike.
                using (var up = conn.CreateCommand())
                {
                    up.CommandText = "UPDATE JobNotifications SET IsPushed=1, PushedAt=@now WHERE Id=@id";
                    up.Parameters.AddWithValue("@now", DateTime.Now);
                    up.Parameters.AddWithValue("@id", n.Id);
                    await up.ExecuteNonQueryAsync(ct);
                }
            }

            foreach (string t in silinecek)
            {
                // Each delete has its own try, so one failing token does not stop the others.
                try
                {
                    using var del = conn.CreateCommand();
                    del.CommandText = "DELETE FROM JobDeviceTokens WHERE Token=@t";
                    del.Parameters.AddWithValue("@t", t);
                    await del.ExecuteNonQueryAsync(ct);
                }
                catch { /* yutulur — tek kayitta hata digerlerini kesmesin */ }
            }
            return gonderilen;
        }


        /// <summary>
        /// Inserts one unread, unpushed JobNotifications row per distinct recipient, optionally
        /// inside the caller's transaction. Recipients are trimmed and deduplicated
        /// case-insensitively, blanks are dropped, and the actor is excluded. For example ["ali", "
        /// Ali ", "veli"] with actor "veli" writes a single row for "ali".
        /// </summary>
        private static async Task BildirimYazAsync(SqlConnection conn, SqlTransaction? tx,
            IEnumerable<string> aliciKodlari, string? actorPersonelKodu,
            NotificationType tip, Guid? jobId, string baslik, string? govde, CancellationToken ct)
        {
            var aliciSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string a in aliciKodlari)
                if (!string.IsNullOrWhiteSpace(a) && !(!string.IsNullOrWhiteSpace(actorPersonelKodu) && string.Equals(a.Trim(), actorPersonelKodu.Trim(), StringComparison.OrdinalIgnoreCase)))
                    aliciSet.Add(a.Trim());
            if (aliciSet.Count == 0) return;

            foreach (var alici in aliciSet)
            {
                using var cmd = conn.CreateCommand();
                // Enlists in the caller's transaction when one is given, so the rows commit or
                // roll back with the caller's work.
                if (tx != null) cmd.Transaction = tx;
                cmd.CommandText = "INSERT INTO JobNotifications (Id, RecipientPersonelKodu, JobId, NotificationType, Title, Body, IsRead, IsPushed, CreatedAt) " +
                                  "VALUES (@Id, @Me, @JobId, @Type, @Title, @Body, 0, 0, @Now)";
                cmd.Parameters.AddWithValue("@Id", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@Me", alici);
                cmd.Parameters.AddWithValue("@JobId", (object?)jobId ?? DBNull.Value);
                // Stored as a byte, the same form BildirimVarMiAsync filters on.
                cmd.Parameters.AddWithValue("@Type", (byte)tip);
                cmd.Parameters.AddWithValue("@Title", baslik ?? "");
                // A null body becomes SQL NULL, which the push reader later turns into the title.
                cmd.Parameters.AddWithValue("@Body", (object?)govde ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Now", DateTime.Now);
                await cmd.ExecuteNonQueryAsync(ct);
            }
        }

        /// <summary>
        /// (KullaniciAdi, PermissionKey='GorevBildirimReddet') Granted=1 olanları döndürür.
        /// </summary>
        private static async Task<HashSet<string>> PushReddedenleriBulAsync(SqlConnection conn, IReadOnlyCollection<string> kullanicilar, CancellationToken ct)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (kullanicilar.Count == 0) return set;
            try
            {
                var list = kullanicilar.ToList();
                using var cmd = conn.CreateCommand();
                var ph = new List<string>();
                for (int i = 0; i < list.Count; i++)
                {
                    string pn = "@u" + i;
                    ph.Add(pn);
                    cmd.Parameters.AddWithValue(pn, list[i]);
                }
                cmd.Parameters.AddWithValue("@padi", "GorevBildirimReddet");
                // Read under NOLOCK, so uncommitted permission changes may be seen.
                cmd.CommandText = "SELECT UserName FROM JobUserPermissions WITH (NOLOCK) WHERE PermissionKey=@padi AND Granted=1 AND UserName IN (" + string.Join(",", ph) + ")";
                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                    if (!r.IsDBNull(0)) set.Add(r.GetValue(0).ToString() ?? "");
            }
            catch (Exception ex)
            {
                // Tercih tablosu okunamadi (ilk kurulum anı vb.) — push varsayılan olarak yollanır.
                Trace.TraceError("Push reddi tercihi okunamadı: " + ex);
            }
            return set;
        }

        /// <summary>
        /// Returns the job's title and creator, plus the assignees from both JobAssignments and
        /// JobStages. Blank assignee codes are filtered in SQL, and UNION removes duplicate codes
        /// across the two tables.
        /// </summary>
        private static async Task<(string? Baslik, string? Olusturan, List<string> Atananlar)> GorevIlgilileriAsync(SqlConnection conn, Guid jobId, CancellationToken ct)
        {
            string? baslik = null;
            string? olusturan = null;
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Title, CreatedByPersonelKodu FROM JobItems WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", jobId);
                using var r = await cmd.ExecuteReaderAsync(ct);
                // When the job row is missing, title and creator both stay null.
                if (await r.ReadAsync(ct))
                {
                    baslik = r.IsDBNull(0) ? null : r.GetValue(0).ToString();
                    olusturan = r.IsDBNull(1) ? null : r.GetValue(1).ToString();
                }
            }
            var atananlar = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT AssigneePersonelKodu FROM JobAssignments WHERE JobId=@Id AND AssigneePersonelKodu IS NOT NULL AND LTRIM(RTRIM(AssigneePersonelKodu))<>'' " +
                                  "UNION SELECT AssigneePersonelKodu FROM JobStages WHERE JobId=@Id AND AssigneePersonelKodu IS NOT NULL AND LTRIM(RTRIM(AssigneePersonelKodu))<>''";
                cmd.Parameters.AddWithValue("@Id", jobId);
                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                    if (!r.IsDBNull(0)) atananlar.Add(r.GetValue(0).ToString() ?? "");
            }
            return (baslik, olusturan, atananlar);
        }

        /// <summary>
        /// Bildirim üretimini güvenli çalıştırır: hata olursa SADECE loglar, asla fırlatmaz —
        /// asıl iş (aksiyon/kaydetme) bildirim üretimi yüzünden bozulmasın diye.
        /// </summary>
        private static async Task BildirimGuvenliAsync(Func<Task> uret)
        {
            // The delegate is invoked inside the try, so exceptions it throws are logged and never
            // reach the caller. These include cancellations and exceptions thrown before its first
            // await.
            try { await uret(); }
            catch (Exception ex) { Trace.TraceError("Görev bildirimi üretilemedi: " + ex); }
        }

        /// <summary>
        /// True when any notification of this type already exists for the job, whatever its
        /// recipient, read or pushed state. Due-date generation uses this check to write each type
        /// at most once per job.
        /// </summary>
        private static async Task<bool> BildirimVarMiAsync(SqlConnection conn, Guid jobId, NotificationType tip, CancellationToken ct)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM JobNotifications WHERE JobId=@j AND NotificationType=@t";
            cmd.Parameters.AddWithValue("@j", jobId);
            cmd.Parameters.AddWithValue("@t", (byte)tip);
            return Convert.ToInt32(await cmd.ExecuteScalarAsync(ct)) > 0;
        }

        /// <summary>
        /// Types other than the two update kinds get the generic text.
        /// </summary>
        private static string GuncellemeBildirimMetni(NotificationType tip) => tip switch
        {
            NotificationType.TaskPriorityChanged => "görev önceliği değişti.",
            NotificationType.TaskUpdated => "görev bilgileri güncellendi.",
            _ => "görev güncellendi."
        };

        /// <summary>
        /// Selects jobs that are not Completed, Cancelled or Rejected and are due within esikSaat
        /// hours from now or already past due. Each job gets a one-time DueSoon or Overdue
        /// notification. Returns how many jobs reached the write step.
        /// </summary>
        public async Task<int> SureGecikmeBildirimleriUretAsync(int esikSaat = 24, CancellationToken ct = default)
        {
            // A negative threshold is clamped to 0, so only jobs due now or earlier are selected,
            // and all of them are Overdue.
            if (esikSaat < 0) esikSaat = 0;
            DateTime now = DateTime.Now;
            DateTime esikAn = now.AddHours(esikSaat);

            using var conn = _factory.CreateOpenConnection();
            using var chk = conn.CreateCommand();
            chk.CommandText = "SELECT OBJECT_ID('dbo.JobItems')";
            object? probe = await chk.ExecuteScalarAsync(ct);
            if (probe == null || probe == DBNull.Value) return 0;

            var adaylar = new List<(Guid Id, string Title, DateTime DueDate)>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT Id, Title, DueDate FROM JobItems WHERE DueDate IS NOT NULL AND DueDate <= @esik " +
                                  "AND Status NOT IN (@t1,@t2,@t3)";
                cmd.Parameters.AddWithValue("@esik", esikAn);
                cmd.Parameters.AddWithValue("@t1", (byte)JobItemStatus.Completed);
                cmd.Parameters.AddWithValue("@t2", (byte)JobItemStatus.Cancelled);
                cmd.Parameters.AddWithValue("@t3", (byte)JobItemStatus.Rejected);
                using var r = await cmd.ExecuteReaderAsync(ct);
                while (await r.ReadAsync(ct))
                    adaylar.Add((r.GetGuid(0), r.IsDBNull(1) ? "" : r.GetValue(1).ToString() ?? "", Convert.ToDateTime(r.GetValue(2))));
            }

            int uretilen = 0;
            foreach (var a in adaylar)
            {
                if (ct.IsCancellationRequested) break;

                // With now at 10:00 and esikSaat 24, a job due tomorrow at 09:00 is DueSoon, and
                // one due today at 08:00 is Overdue. A due time exactly equal to now counts as
                // DueSoon. A job that already received DueSoon still receives Overdue once it
                // passes its due time.
                NotificationType tip = a.DueDate < now ? NotificationType.TaskOverdue : NotificationType.TaskDueSoon;
                if (await BildirimVarMiAsync(conn, a.Id, tip, ct)) continue;

                (string? _, string? olusturan, List<string> atananlar) = await GorevIlgilileriAsync(conn, a.Id, ct);
                var alicilar = new List<string>(atananlar);
                // Only overdue notices also go to the job's creator; a null creator adds a blank
                // entry that BildirimYazAsync drops.
                if (tip == NotificationType.TaskOverdue) alicilar.Add(olusturan ?? "");
                // Jobs with no non-blank recipient are skipped and are checked again on the next
                // call.
                if (alicilar.All(string.IsNullOrWhiteSpace)) continue;

                string dueStr = a.DueDate.ToString("dd.MM.yyyy HH:mm");
                string govde = tip == NotificationType.TaskOverdue
                    ? $"{a.Title} — görev gecikti (bitiş: {dueStr})."
                    : $"{a.Title} — görevin bitişine az kaldı (bitiş: {dueStr}).";
                // No actor is passed, so no recipient is excluded. The write runs without a
                // transaction, and failures are only logged.
                await BildirimGuvenliAsync(() => BildirimYazAsync(conn, null, alicilar, null, tip, a.Id, a.Title, govde, ct));
                // Incremented after the guarded call returns, whether or not the insert succeeded.
                uretilen++;
            }
            return uretilen;
        }
        private static async Task DenetimGuvenliAsync(Func<Task> uret)
        {
            // Same swallow-and-log pattern as BildirimGuvenliAsync, used for audit writes.
            try { await uret(); }
            catch (Exception ex) { Trace.TraceError("Görev denetim kaydı yazılamadı: " + ex); }
        }
        /// <summary>
        /// Inserts one JobAuditLogs row stamped with local time, optionally inside the caller's
        /// transaction. Null text arguments are stored as empty strings, while a null old or new
        /// value is stored as SQL NULL.
        /// </summary>
        private static async Task DenetimYazAsync(SqlConnection conn, SqlTransaction? tx, Guid jobId,
            string entityType, string? entityId, string action, string? oldValue, string? newValue,
            string aciklama, string changedBy, CancellationToken ct)
        {
            using var cmd = conn.CreateCommand();
            if (tx != null) cmd.Transaction = tx;
            cmd.CommandText = "INSERT INTO JobAuditLogs (Id, JobId, EntityType, EntityId, Action, OldValue, NewValue, Description, ChangedBy, ChangedAt) " +
                              "VALUES (@Id, @JobId, @EType, @EId, @Act, @Old, @New, @Desc, @By, @Now)";
            cmd.Parameters.AddWithValue("@Id", Guid.NewGuid());
            cmd.Parameters.AddWithValue("@JobId", jobId);
            cmd.Parameters.AddWithValue("@EType", entityType ?? "");
            cmd.Parameters.AddWithValue("@EId", entityId ?? "");
            cmd.Parameters.AddWithValue("@Act", action ?? "");
            cmd.Parameters.AddWithValue("@Old", (object?)oldValue ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@New", (object?)newValue ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Desc", aciklama ?? "");
            cmd.Parameters.AddWithValue("@By", changedBy ?? "");
            cmd.Parameters.AddWithValue("@Now", DateTime.Now);
            await cmd.ExecuteNonQueryAsync(ct);
        }

        /// <summary>
        /// Maps a status to its Turkish display name; values without a case fall back to the enum
        /// member name.
        /// </summary>
        private static string DurumAd(JobItemStatus s) => s switch
        {
            JobItemStatus.Pending => "Beklemede",
            JobItemStatus.Assigned => "Atandı",
            JobItemStatus.InProgress => "Yapılıyor",
            JobItemStatus.Paused => "Duraklatıldı",
            JobItemStatus.InReview => "İncelemede",
            JobItemStatus.Completed => "Tamamlandı",
            JobItemStatus.Cancelled => "İptal Edildi",
            JobItemStatus.Rejected => "Reddedildi",
            JobItemStatus.Devredildi => "Devralındı",
            _ => s.ToString()
        };
    }
}
