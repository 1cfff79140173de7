/*
 * Keeps a document write from happening twice for the same request uid. YazmaHakkiTalepEt first
 * looks the uid up in _FENVELIA_OFFLINE_LOG, then takes an in-process lease keyed by database name
 * and uid, and inserts a not-yet-written log row. The caller later marks that row written with
 * YazildiIsaretle inside its own transaction and frees the lease with KirayiBirak. Hazirla creates
 * the log table when it is missing and has to run before the other queries can find it. The lease
 * dictionary is static, so every request in the process shares it, but other processes do not.
 */
using System;
using System.Collections.Concurrent;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Mikro evrak (offline) yazma tekilliği:
    ///   1. İstek uid'i _FENVELIA_OFFLINE_LOG.offline_uid PRIMARY KEY olarak tutulur; evrak zaten
    ///      yazıldıysa kayıtlı evrak sırası döner.
    ///   2. Mikro DB adı + uid başına bellek-içi yazma kirası; kira devam ederken
    ///      MukerrerKayitPolitikasi kararı yanıta döner.
    /// </summary>
    internal static class OfflineLogDeposu
    {
        /// <summary>Yazma kirası kontrolünü kapatan parametrenin adı.</summary>
        public const string KiraKapatParametresi = "MukerrerKayitKiraKontroluKapat";

        /// <summary>
        /// Pairs the decision with the stored document sequence, which is 0 when none was recorded.
        /// </summary>
        internal readonly struct TalepSonucu
        {
            public TalepSonucu(enum_MukerrerKayitKarari karar, int kayitliSira)
            {
                Karar = karar;
                KayitliSira = kayitliSira;
            }
            public enum_MukerrerKayitKarari Karar { get; }
            public int KayitliSira { get; }
        }

        // Anahtar mikroDbName + uid (hex); değer kiranın başlangıç zamanı (UTC).
        static readonly ConcurrentDictionary<string, DateTime> _yazmaKiralari =
            new ConcurrentDictionary<string, DateTime>(StringComparer.Ordinal);

        private static string KiraAnahtari(string mikroDbName, Guid uid)
        {
            // Builds the lease key: database 'DB1' and a uid give 'DB1|' plus 32 hex digits
            // without hyphens, and ordinal comparison keeps case significant.
            return mikroDbName + "|" + uid.ToString("N");
        }

        /// <summary>İstek için yazma hakkını talep eder: evrak daha önce yazıldıysa kayıtlı sırayı,
        /// kira başka istekteyse politika kararını döner; aksi halde log kaydını açar.</summary>
        public static TalepSonucu YazmaHakkiTalepEt(SqlConnection c, string mikroDbName, Guid uid, int evrakTipi, string evrakSeri, int evrakSira, string kullaniciAdi, TimeSpan kira)
        {
            // One UTC timestamp serves both as a new lease start and as the current time for the
            // policy check.
            var simdi = DateTime.UtcNow;
            bool kayitVar = false;
            bool mikroyaYazildi = false;
            int kayitliSira = 0;
            using (var cmdSel = c.CreateCommand())
            {
                cmdSel.CommandText = "SELECT offline_mikroya_yazildi, offline_evrak_sira FROM _FENVELIA_OFFLINE_LOG WHERE offline_uid=@uid";
                cmdSel.Parameters.AddWithValue("@uid", uid);
                using (var rdr = cmdSel.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        kayitVar = true;
                        // A NULL written flag counts as not written, and a NULL sequence counts as
                        // 0.
                        mikroyaYazildi = !rdr.IsDBNull(0) && rdr.GetBoolean(0);
                        kayitliSira = rdr.IsDBNull(1) ? 0 : rdr.GetInt32(1);
                    }
                }
            }

            // When the document is already written, the stored sequence is returned without taking
            // a lease, so retries of a finished request get the original document number.
            if (kayitVar && mikroyaYazildi)
                return new TalepSonucu(enum_MukerrerKayitKarari.Hayir_bekle_hesaplayim, kayitliSira);

            // Mikro DB adı + uid başına yazma kirası
            var kira_anahtari = KiraAnahtari(mikroDbName, uid);
            // A lease length of zero or less skips the lease entirely and goes straight to the
            // insert.
            if (kira > TimeSpan.Zero)
            {
                // Loops until this call owns the lease or the policy returns
                // Evetde_gec_ustten_devam. TryAdd wins when no lease exists; otherwise the
                // holder's start time goes to KararVer. Any other decision takes over the lease
                // with TryUpdate, which succeeds only if the start time is still the one read, so
                // when two callers take over together only one wins and the other loops. If the
                // entry vanished between TryAdd and TryGetValue, the loop retries TryAdd.
                while (true)
                {
                    if (_yazmaKiralari.TryAdd(kira_anahtari, simdi))
                        break; // kira bu istekte
                    if (_yazmaKiralari.TryGetValue(kira_anahtari, out DateTime baslangic))
                    {
                        var pol = MukerrerKayitPolitikasi.KararVer(true, false, baslangic, simdi, kira);
                        if (pol == enum_MukerrerKayitKarari.Evetde_gec_ustten_devam)
                            return new TalepSonucu(enum_MukerrerKayitKarari.Evetde_gec_ustten_devam, kayitliSira);
                        // Kira bayat — devir
                        if (_yazmaKiralari.TryUpdate(kira_anahtari, simdi, baslangic))
                            break;
                    }
                }
            }

            // A log row that exists but is not yet written is reused as it is: there is no insert,
            // and its stored sequence is returned.
            if (!kayitVar)
            {
                try
                {
                    using (var cmdIns = c.CreateCommand())
                    {
                        cmdIns.CommandText = "INSERT INTO _FENVELIA_OFFLINE_LOG (offline_uid,offline_kayit_tarihi,offline_evrak_tipi,offline_evrak_seri,offline_evrak_sira,offline_kullanici_adi,offline_mikroya_yazildi) VALUES (@uid,@tarih,@tip,@seri,@sira,@kullanici,0)";
                        cmdIns.Parameters.AddWithValue("@uid", uid);
                        cmdIns.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmdIns.Parameters.AddWithValue("@tip", evrakTipi);
                        cmdIns.Parameters.AddWithValue("@seri", evrakSeri ?? "");
                        cmdIns.Parameters.AddWithValue("@sira", evrakSira);
                        cmdIns.Parameters.AddWithValue("@kullanici", kullaniciAdi ?? "");
                        cmdIns.ExecuteNonQuery();
                    }
                }
                catch (SqlException sex) when (sex.Number == 2627 || sex.Number == 2601)
                {
                    // PK çakışması (aynı istek eşzamanlı): kira bırakılır
                    KirayiBirak(mikroDbName, uid);
                    // Errors 2627 and 2601 are SQL Server primary-key and unique-index violations,
                    // meaning another request inserted the same uid first; this one gives up its
                    // lease and reports 0 as the sequence.
                    return new TalepSonucu(enum_MukerrerKayitKarari.Evetde_gec_ustten_devam, 0);
                }
                catch
                {
                    // Any other failure also frees the lease before rethrowing, so the uid is not
                    // blocked until the lease goes stale.
                    KirayiBirak(mikroDbName, uid);
                    throw;
                }
            }
            // Here this call holds the lease, when one is used, and only KirayiBirak or a takeover
            // removes it.
            return new TalepSonucu(enum_MukerrerKayitKarari.Hayir_alternatifi_al, kayitliSira);
        }

        /// <summary>Yazma kirasını bırakır; aynı istek yeniden denenebilir.</summary>
        public static void KirayiBirak(string mikroDbName, Guid uid)
        {
            _yazmaKiralari.TryRemove(KiraAnahtari(mikroDbName, uid), out _);
        }

        /// <summary>
        /// Runs on the caller's transaction, so the written flag and the sequence commit or roll
        /// back together with the document write.
        /// </summary>
        public static void YazildiIsaretle(SqlConnection c, SqlTransaction t, Guid uid, int evrakSira)
        {
            using (var upd = c.CreateCommand())
            {
                upd.Transaction = t;
                upd.CommandText = "UPDATE _FENVELIA_OFFLINE_LOG SET offline_mikroya_yazildi=1, offline_evrak_sira=@sira WHERE offline_uid=@uid";
                upd.Parameters.AddWithValue("@uid", uid);
                upd.Parameters.AddWithValue("@sira", evrakSira);
                upd.ExecuteNonQuery();
            }
        }

        public static void Hazirla(SqlConnection c)
        {
            // Creates the log table with the uid as its clustered primary key only when the table
            // is missing; that key is what raises the duplicate errors handled in
            // YazmaHakkiTalepEt. Every error is swallowed, so a failed create only shows up later,
            // when the queries hit the missing table.
            try
            {
                using (var cmdEnsure = c.CreateCommand())
                {
                    cmdEnsure.CommandText = "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[_FENVELIA_OFFLINE_LOG]') AND type in (N'U')) BEGIN CREATE TABLE [dbo].[_FENVELIA_OFFLINE_LOG]([offline_uid][uniqueidentifier] NOT NULL,[offline_kayit_tarihi] [datetime] NOT NULL,[offline_evrak_tipi] [int] NOT NULL,[offline_evrak_seri] [nvarchar](25) NOT NULL,[offline_evrak_sira] [int] NOT NULL,[offline_kullanici_adi] [nvarchar](50) NOT NULL,[offline_mikroya_yazildi] [bit] NOT NULL,CONSTRAINT [PK__FENVELIA_OFFLINE_LOG] PRIMARY KEY CLUSTERED ([offline_uid] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] END";
                    cmdEnsure.ExecuteNonQuery();
                }
            }
            catch { }
        }
    }
}
