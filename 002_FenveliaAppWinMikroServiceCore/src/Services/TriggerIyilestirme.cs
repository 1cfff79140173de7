/*
 * Keeps the sync triggers of Mikro V16/V17 databases working, from a background task.
 * KontrolTetikle filters by database-name prefix and a per-database ten-minute throttle, then
 * starts KontrolEtVeIyilestir, which lets only one pass run at a time across all databases. That
 * pass reads the catalog views over one connection and sorts tables into full trigger rebuilds or
 * _OZET tables whose bodies lack the version marker. Static dictionaries keyed by database name
 * hold throttle, backoff and repair state, and two files under data act as live kill switches.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.TablolarV16;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// V2 tetik mimarisi (_FENVELIA_SYNC/_FENVELIA_SYNC_DEL) kullanan Mikro veritabanlarında eksik/pasif
    /// trigger'ları arka planda yeniden kuran ve _OZET tetikleyicilerini güncel gövdeye yükselten iyileştirme katmanı.
    ///
    /// - Çağrı Task.Run ile arka plana gönderilir; çağrı yolunda DB işi yapılmaz.
    /// - Tüm hatalar loglanır, çağırana asla fırlatılmaz.
    /// - Kill-switch dosyası (data/trigger_iyilestirme_kapali.txt) varsa hiçbir işlem yapılmaz.
    ///
    /// Yalnızca şu DB adı önekleri kapsanır:
    ///   'MikroDesktop...' → Mikro V17
    ///   'MikroDB_V16...'  → Mikro V16
    /// </summary>
    public static class TriggerIyilestirme
    {
        /// <summary>
        /// Minimum minutes between two passes for the same database, compared against SonKontrol in
        /// KontrolTetikle.
        /// </summary>
        private const int KontrolTtlDakika = 10;
        /// <summary>
        /// Row count per DELETE TOP batch when old _FENVELIA_SYNC rows of a rebuilt table are
        /// cleared; a batch returning fewer rows ends the loop.
        /// </summary>
        private const int ParcaBoyu = 50000;
        /// <summary>
        /// Command timeout for trigger DDL, session SET batches and the small lookup queries.
        /// </summary>
        private const int DdlTimeoutSn = 120;
        /// <summary>
        /// Timeout for each chunked DELETE or range INSERT, which can touch many rows.
        /// </summary>
        private const int ParcaTimeoutSn = 600;
        /// <summary>
        /// Timeout for the single unchunked re-stamp INSERT in TabloyuIyilestir, which covers a
        /// whole table at once.
        /// </summary>
        private const int TekIfadeTimeoutSn = 3600;
        /// <summary>
        /// Width of the first-field value range handled by each repair INSERT in
        /// OzetIsaretleriniOnar, not a row count.
        /// </summary>
        private const int OnarimParcaBoyu = 1000;
        /// <summary>
        /// Written as a SQL comment into every generated trigger body, so it survives in
        /// OBJECT_DEFINITION; OzetGovdesiEskiMi treats a body without it as old.
        /// </summary>
        internal const string GovdeSurumIsareti = "/*FENVELIA_SYNC_V2*/";

        // ------------------------------------------------------------------
        // Kill-switch (canlı okuma, yarıda açma/kapama güvenli)
        // ------------------------------------------------------------------
        private static string KillSwitchDosyasi => Path.Combine(AppContext.BaseDirectory, "data", "trigger_iyilestirme_kapali.txt");

        /// <summary>
        /// Özet tetikleyicisi yükseltmesi ve bayat işaret onarımı için ayrı kill-switch dosyası.
        /// Trigger-İyileştirme'yi kapatmadan yalnızca özet yükseltmesini/onarımını durdurmak için kullanılır.
        /// </summary>
        private static string OzetYukseltmeKillSwitchDosyasi => Path.Combine(AppContext.BaseDirectory, "data", "ozet_tetikleyici_yukseltme_kapali.txt");

        /// <summary>
        /// Read on every call, so creating or deleting the file takes effect on the next check;
        /// KontrolTetikle returns at once when this is false.
        /// </summary>
        public static bool Aktif
        {
            get
            {
                // If the existence check throws, the feature counts as switched off.
                try { return !File.Exists(KillSwitchDosyasi); }
                catch { return false; }
            }
        }

        /// <summary>
        /// Checked in KontrolEtVeIyilestir only; when false, the _OZET upgrade and repair step is
        /// skipped but missing-trigger rebuilds still run.
        /// </summary>
        public static bool OzetYukseltmeAktif
        {
            get
            {
                // As with Aktif, an exception while checking counts as switched off.
                try { return !File.Exists(OzetYukseltmeKillSwitchDosyasi); }
                catch { return false; }
            }
        }

        // ------------------------------------------------------------------
        // Dışarıdan çağrılan tek giriş noktası
        // ------------------------------------------------------------------

        /// <summary>
        /// DB adı Mikro V16/V17 kalıbına uyuyorsa ve bu DB için son kontrolden bu yana
        /// KontrolTtlDakika geçtiyse arka planda tarama başlatır.
        /// Her hata loglanır, çağırana fırlatılmaz.
        /// </summary>
        public static void KontrolTetikle(SqlBaglantiBilgileri baglantibilgileri, string mikrodbname)
        {
            try
            {
                // Kill switch first, so nothing else is evaluated when the feature is off.
                if (!Aktif) return;
                if (string.IsNullOrEmpty(mikrodbname)) return;

                // Only the two prefixes are accepted; any other name returns without work. For
                // example, "mikrodb_v16_ABC" matches case-insensitively and gives 16.
                int mikroVersiyon;
                if (mikrodbname.StartsWith("MikroDesktop", StringComparison.OrdinalIgnoreCase)) mikroVersiyon = 17;
                else if (mikrodbname.StartsWith("MikroDB_V16", StringComparison.OrdinalIgnoreCase)) mikroVersiyon = 16;
                else return; // harici DB / bilinmeyen format

                // The timestamp is only written inside KontrolEtVeIyilestir after it takes the
                // lock. A call that is dropped because another pass holds the lock leaves no
                // timestamp, so the next call tries again.
                if (SonKontrol.TryGetValue(mikrodbname, out DateTime son))
                {
                    // Uses UTC, so local clock changes do not shorten or stretch the ten-minute
                    // window.
                    if ((DateTime.UtcNow - son).TotalMinutes < KontrolTtlDakika)
                        return;
                }

                // Fire-and-forget: the caller never waits. Two calls that pass the throttle
                // together both get here, but the semaphore's Wait(0) makes the later one return.
                _ = Task.Run(() => KontrolEtVeIyilestir(baglantibilgileri, mikrodbname, mikroVersiyon));
            }
            catch (Exception ex)
            {
                // En dış sarmal — üretim koduna ASLA hata fırlatma
                Helpers.LogHelper.LogError("TriggerIyilestirme: tetikleme hatası — " + ex.ToString());
            }
        }

        /// <summary>
        /// Last pass start per database, case-insensitive so differently cased names share one
        /// entry.
        /// </summary>
        private static readonly ConcurrentDictionary<string, DateTime> SonKontrol = new ConcurrentDictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Only one pass runs at a time across all databases. A caller that finds it taken skips
        /// the pass instead of waiting.
        /// </summary>
        private static readonly SemaphoreSlim IyilestirmeKilidi = new SemaphoreSlim(1, 1); // aynı anda (tüm DB'ler için) tek iyileştirme
        // DB başına özet-onarımı en az bir kez eksiksiz çalıştı mı (uygulama ömrü)? Yoksa her
        // turda yeniden denenir.
        private static readonly ConcurrentDictionary<string, bool> OnarimTamam = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        // Özet tetikleyici yükseltmesi 3 ardışık turda başarısız olursa 1 saat ertelenir.
        private static readonly ConcurrentDictionary<string, int> YukseltmeArdisikBasarisiz = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Environment.TickCount64 value before which no upgrade is tried for a database, set after
        /// three failing rounds. Being tick-based, it is unaffected by wall-clock changes.
        /// </summary>
        private static readonly ConcurrentDictionary<string, long> YukseltmeSonrakiDenemeMs = new ConcurrentDictionary<string, long>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// These tables are skipped entirely: they are neither rebuilt nor upgraded nor repaired.
        /// </summary>
        private static readonly string[] AnaDbTablolari = new[]
        {
            "DOVIZ_KURLARI", "YEREL_BANKA_KODLARI", "BANKA_TCMB_KODLARI", "KUR_ISIMLERI",
        };

        // ------------------------------------------------------------------
        // Arka plan çalışanı
        // ------------------------------------------------------------------
        private static void KontrolEtVeIyilestir(SqlBaglantiBilgileri baglantibilgileri, string mikrodbname, int mikroVersiyon)
        {
            // The return comes before the try, so Release in the outer finally runs only when the
            // semaphore was actually taken.
            if (!IyilestirmeKilidi.Wait(0)) return; // zaten başka bir iyileştirme çalışıyor, bekleme

            // Stamped before any database work, so a pass that throws still throttles the next ten
            // minutes.
            SonKontrol[mikrodbname] = DateTime.UtcNow;
            try
            {
                // Expected tables for this Mikro version plus the parameters table; each is
                // matched against what physically exists below.
                var listetablo = TabloHelperV16.GetMikroV16DefaultTablolar(mikroVersiyon);
                listetablo.Add(TabloHelperV16.Get_MikroV16_Tablo__FENVELIA_PARAMETRELER());

                SqlDB db = new SqlDB();
                // One connection serves every query, DDL and session SET of the pass. The inner
                // finally closes it however the pass ends.
                db.ConnectionOpen(baglantibilgileri, mikrodbname);
                try
                {
                    // Veritabanındaki tüm kullanıcı tablolarının adları
                    var sysTablolar = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (SqlCommand komut = db.Connection.CreateCommand())
                    {
                        komut.CommandText = "SELECT name FROM sys.tables";
                        using (var rd = komut.ExecuteReader())
                        {
                            while (rd.Read()) sysTablolar.Add(rd.GetString(0));
                        }
                    }

                    var aktifTriggerlar = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (SqlCommand komut = db.Connection.CreateCommand())
                    {
                        // Disabled triggers are left out, so a table whose trigger exists but is
                        // disabled is treated as missing and gets rebuilt.
                        komut.CommandText = "SELECT name FROM sys.triggers WHERE is_disabled = 0";
                        using (var rd = komut.ExecuteReader())
                        {
                            while (rd.Read()) aktifTriggerlar.Add(rd.GetString(0));
                        }
                    }

                    // Mevcut _OZET sync/del tetikleyicilerinin güncel tanım gövdeleri (eski mi tespiti)
                    var mevcutGovdeler = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    using (SqlCommand komut = db.Connection.CreateCommand())
                    {
                        // [_] escapes the underscore, which LIKE otherwise treats as a
                        // single-character wildcard. A NULL definition is stored as an empty
                        // string, which then counts as old because it lacks the marker.
                        komut.CommandText = "SELECT name, OBJECT_DEFINITION(object_id) FROM sys.triggers WHERE name LIKE N'%[_]OZET[_]FENVELIA[_]SYNC%'";
                        using (var rd = komut.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                mevcutGovdeler[rd.GetString(0)] = rd.IsDBNull(1) ? "" : rd.GetString(1);
                            }
                        }
                    }

                    // eksikVarTablolar: missing or disabled triggers, full rebuild.
                    // eskiOzetTabloLar: _OZET tables with old bodies. tumOzetTablolar: every _OZET
                    // table whose two triggers are active, used for repair.
                    var eksikVarTablolar = new List<TabloV16>();
                    var eskiOzetTabloLar = new List<TabloV16>();
                    var tumOzetTablolar = new List<TabloV16>();

                    foreach (var tablo in listetablo)
                    {
                        // Tables are matched by exact, case-sensitive name here, unlike the
                        // case-insensitive sets below.
                        bool anaDb = Array.IndexOf(AnaDbTablolari, tablo.TabloAdi) >= 0;
                        if (anaDb) continue; // V2'de zaten ATLANIYOR — müdahale etme
                        if (!sysTablolar.Contains(tablo.TabloAdi)) continue; // Bu DB'de fiziksel tablo yok

                        // Both the insert/update and the delete trigger must be active. If either
                        // is missing, the table goes to the rebuild list and is left out of the
                        // _OZET lists.
                        bool syncVar = aktifTriggerlar.Contains(tablo.TabloAdi + "_FENVELIA_SYNC");
                        bool delVar = aktifTriggerlar.Contains(tablo.TabloAdi + "_FENVELIA_SYNC_DEL");

                        // A rebuild writes fresh V2 bodies, so an _OZET table with a missing
                        // trigger needs no separate upgrade.
                        if (!syncVar || !delVar)
                        {
                            eksikVarTablolar.Add(tablo);
                        }
                        else if (tablo.TabloAdi.Contains("_OZET"))
                        {
                            tumOzetTablolar.Add(tablo);
                            if (OzetGovdesiEskiMi(mevcutGovdeler, tablo.TabloAdi))
                                eskiOzetTabloLar.Add(tablo);
                        }
                    }

                    // Özet-onarımı bu uygulama ömründe henüz eksiksiz tamamlanmadıysa, yükseltilecek
                    // tetikleyici olmasa da onarım yeniden denenir.
                    bool ilkOnarimBuUygulamaOmru = tumOzetTablolar.Count > 0 && !OnarimTamam.ContainsKey(mikrodbname);
                    // Even with nothing to upgrade, repair still runs until it has once finished
                    // for every _OZET table in this process lifetime.
                    if (OzetYukseltmeAktif && (eskiOzetTabloLar.Count > 0 || ilkOnarimBuUygulamaOmru))
                    {
                        // Upgrade or repair errors are logged and swallowed, so missing-trigger
                        // rebuilds still run.
                        try
                        {
                            OzetTetikleyicileriniYukselt(db, mikrodbname, eskiOzetTabloLar, tumOzetTablolar);
                        }
                        catch (Exception exOzet)
                        {
                            Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + " özet yükseltme/onarım HATA — " + exOzet.Message);
                        }
                    }

                    // With nothing to rebuild, the return still passes through the finally blocks
                    // that close the connection and release the lock.
                    if (eksikVarTablolar.Count == 0) return;

                    Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + " içinde " + eksikVarTablolar.Count + " tabloda eksik/pasif trigger tespit edildi (" + string.Join(",", eksikVarTablolar.Select(t => t.TabloAdi)) + ") — otomatik iyileştirme başlıyor. [" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]");

                    foreach (var tablo in eksikVarTablolar)
                    {
                        // Each table is rebuilt on its own; a failure is logged and the loop goes
                        // on to the next table.
                        try
                        {
                            TabloyuIyilestir(db, mikrodbname, tablo);
                            Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + "." + tablo.TabloAdi + " tamamlandı (trigger'lar yeniden kuruldu + _FENVELIA_SYNC yeniden damgalandı; cihazlar tabloyu artımlı akışla yeniden indirecek). [" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]");
                        }
                        catch (Exception exTablo)
                        {
                            Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + "." + tablo.TabloAdi + " HATA — " + exTablo.ToString());
                        }
                    }
                }
                finally
                {
                    // Runs before the outer finally releases the semaphore, so the next pass never
                    // overlaps an open connection from this one.
                    db.ConnectionClose();
                }
            }
            catch (Exception ex)
            {
                Helpers.LogHelper.LogError("TriggerIyilestirme: genel hata (" + mikrodbname + ") — " + ex.ToString());
            }
            finally
            {
                IyilestirmeKilidi.Release();
            }
        }

        // ------------------------------------------------------------------
        // _OZET (özet) tabloları için tetikleyici V2 yükseltimi ve bayat işaret onarımı.
        // ------------------------------------------------------------------

        /// <summary>
        /// Tetikleyici PK ifadesi: _OZET tablolarında PK'nın bayt sırası ters çevrilip uniqueidentifier'a dönüştürülür.
        /// </summary>
        private static string PkIfadesi(TabloV16 tablo)
        {
            // The first field is taken as the record key. Outside _OZET tables it goes into
            // _FENVELIA_SYNC unchanged.
            string pk = tablo.Fieldlar[0].Adi;
            // Triggers, repair and re-stamp all use this same expression. That keeps the KayitGuid
            // values they write and the NOT EXISTS checks they make in agreement.
            if (tablo.TabloAdi.Contains("_OZET")) // Mikro PK'sını DEKODLA
                pk = "cast(CONVERT(BINARY(16), REVERSE(CONVERT(BINARY(16), " + tablo.Fieldlar[0].Adi + "))) as uniqueidentifier)";
            return pk;
        }

        /// <summary>V2 tetikleyici gövdesi (INSERT/UPDATE).</summary>
        private static string SyncGovdesi(string mikrodbname, TabloV16 tablo, string pk_adi)
        {
            // The name is used inside [..] and the whole body later sits inside an EXEC('...')
            // literal. So "]" is doubled for the bracket and "'" is doubled to survive the outer
            // literal.
            string dbAdi = mikrodbname.Replace("]", "]]").Replace("'", "''");
            // Clears earlier rows for the affected keys before inserting them again, so each key
            // of this TabloID is left with one row from this trigger.
            return " ON " + tablo.TabloAdi + "  " +
                    "AFTER INSERT, UPDATE  " +
                    "AS   " +
                    "BEGIN  " +
                    "SET NOCOUNT ON; " + GovdeSurumIsareti + "  " +
                    "DECLARE @TabloID as int; " +
                    "SET @TabloID = " + tablo.TabloID + "; " +
                    "DELETE [" + dbAdi + "].dbo._FENVELIA_SYNC WHERE TabloID = @TabloID AND KayitGuid in (SELECT " + pk_adi + " FROM inserted WITH (NOLOCK)) " +
                    "INSERT INTO [" + dbAdi + "].dbo._FENVELIA_SYNC (TabloID, KayitGuid) SELECT @TabloID, " + pk_adi + " FROM inserted WITH (NOLOCK) " +
                    "END ";
        }

        /// <summary>
        /// Same shape as SyncGovdesi, but fires on delete: the key's rows are removed from
        /// _FENVELIA_SYNC and it is recorded in _FENVELIA_SYNC_DEL instead.
        /// </summary>
        private static string DelGovdesi(string mikrodbname, TabloV16 tablo, string pk_adi)
        {
            string dbAdi = mikrodbname.Replace("]", "]]").Replace("'", "''");
            return " ON " + tablo.TabloAdi + "  " +
                    "AFTER DELETE  " +
                    "AS   " +
                    "BEGIN  " +
                    "SET NOCOUNT ON; " + GovdeSurumIsareti + "  " +
                    "DECLARE @TabloID as int; " +
                    "SET @TabloID = " + tablo.TabloID + "; " +
                    "DELETE [" + dbAdi + "].dbo._FENVELIA_SYNC WHERE TabloID = @TabloID AND KayitGuid in (SELECT " + pk_adi + " FROM deleted WITH (NOLOCK)) " +
                    "INSERT INTO [" + dbAdi + "].dbo._FENVELIA_SYNC_DEL (TabloID, KayitGuid) SELECT @TabloID, " + pk_adi + " FROM deleted WITH (NOLOCK) " +
                    "END ";
        }

        /// <summary>
        /// Looks at both trigger names. A name absent from the dictionary does not count as old.
        /// </summary>
        private static bool OzetGovdesiEskiMi(Dictionary<string, string> govdeler, string tabloAdi)
        {
            string[] adaylar = { tabloAdi + "_FENVELIA_SYNC", tabloAdi + "_FENVELIA_SYNC_DEL" };
            foreach (var aday in adaylar)
            {
                // An empty body counts as old, since it cannot contain the marker.
                if (govdeler.TryGetValue(aday, out string def) && !def.Contains(GovdeSurumIsareti))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The upgrade step runs only when there are old bodies. The repair below runs over every
        /// _OZET table, but only if the upgrade step did not return early.
        /// </summary>
        private static void OzetTetikleyicileriniYukselt(SqlDB db, string mikrodbname, List<TabloV16> yukseltilecekler, List<TabloV16> tumOzetler)
        {
            if (yukseltilecekler.Count > 0)
            {
                // While the backoff is active, the early return skips the repair too, so
                // OnarimTamam stays unset for this database until a later round.
                if (YukseltmeSonrakiDenemeMs.TryGetValue(mikrodbname, out long erteligi)
                    && Environment.TickCount64 < erteligi)
                {
                    // 3 ardışık etkisiz tur → bir saatlik ara.
                    return;
                }
                else
                {
                    int yeniSklSayisi = 0;
                    // Session-wide on the shared connection: ALTER TRIGGER waits at most 1000 ms
                    // for a lock and, in a deadlock, this session is the one chosen as victim.
                    KomutCalistir(db, "SET LOCK_TIMEOUT 1000 SET DEADLOCK_PRIORITY LOW SELECT 1", timeoutSn: DdlTimeoutSn);
                    try
                    {
                        foreach (var tablo in yukseltilecekler)
                        {
                            try
                            {
                                // Errors here are caught per table, so one locked table does not
                                // stop the others from being altered.
                                string pkIfade = PkIfadesi(tablo);
                                string syncGovde = SyncGovdesi(mikrodbname, tablo, pkIfade);
                                string delGovde = DelGovdesi(mikrodbname, tablo, pkIfade);
                                // ALTER TRIGGER has to start its own batch, hence the EXEC
                                // wrapper; quotes inside the body were already doubled by
                                // SyncGovdesi and DelGovdesi.
                                KomutCalistir(db, " EXEC(' ALTER TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC " + syncGovde + " ') SELECT 1", timeoutSn: DdlTimeoutSn);
                                KomutCalistir(db, " EXEC(' ALTER TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC_DEL " + delGovde + " ') SELECT 1", timeoutSn: DdlTimeoutSn);
                            }
                            catch (Exception exY)
                            {
                                // Counts tables whose ALTER threw in this round; any non-zero
                                // count makes the round a failure.
                                yeniSklSayisi++;
                                Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + "." + tablo.TabloAdi + " özet tetikleyicisi V2'ye yükseltilemedi (kilit alınamamış olabilir; sonraki turda yeniden denenir) — " + exY.Message);
                            }
                        }
                    }
                    finally
                    {
                        // Restores the defaults so the later repair and rebuild commands on the
                        // same connection wait for locks normally.
                        try { KomutCalistir(db, "SET LOCK_TIMEOUT -1 SET DEADLOCK_PRIORITY NORMAL SELECT 1", timeoutSn: DdlTimeoutSn); }
                        catch (Exception exT) { Helpers.LogHelper.LogError("TriggerIyilestirme: LOCK_TIMEOUT geri alınamadı — " + exT.Message); }
                    }

                    if (yeniSklSayisi > 0)
                    {
                        // Counts consecutive failing rounds. For example, failures in three passes
                        // in a row give 1, 2, 3; the third sets a one-hour backoff and resets the
                        // counter.
                        int ards = YukseltmeArdisikBasarisiz.AddOrUpdate(mikrodbname, 1, (_, n) => n + 1);
                        if (ards >= 3)
                        {
                            YukseltmeSonrakiDenemeMs[mikrodbname] = Environment.TickCount64 + 3600_000L;
                            YukseltmeArdisikBasarisiz.TryRemove(mikrodbname, out _);
                            Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + " özet tetikleyicisi yükseltmesi 3 kez kilit nedeniyle olmadı — 1 saat ara veriliyor.");
                        }
                        // A failing round skips repair for this pass, so OnarimTamam is not set
                        // and repair is tried on a later pass.
                        return;
                    }
                    else
                    {
                        // A round without failures clears both the counter and any backoff.
                        YukseltmeArdisikBasarisiz.TryRemove(mikrodbname, out _);
                        YukseltmeSonrakiDenemeMs.TryRemove(mikrodbname, out _);
                    }
                }
            }

            // Bayat işaret onarımı tüm _OZET tabloları üzerinden geçer.
            bool tumu = true;
            // Rows added across all tables; together with the upgraded list it decides whether a
            // summary line is logged.
            int onarimSayisi = 0;
            var ozetDokumu = new List<string>();
            foreach (var tablo in tumOzetler)
            {
                try
                {
                    // The per-table count also goes into ozetDokumu as, for example, "X_OZET +12".
                    int n = OzetIsaretleriniOnar(db, tablo);
                    onarimSayisi += n;
                    ozetDokumu.Add(tablo.TabloAdi + " +" + n);
                }
                catch (Exception exO)
                {
                    // One failing table keeps OnarimTamam unset, so ilkOnarimBuUygulamaOmru stays
                    // true and every later pass repeats the repair.
                    tumu = false;
                    Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + "." + tablo.TabloAdi + " bayat işaret onarımı HATA (sonraki turda yeniden denenir) — " + exO.Message);
                }
            }
            // Once set, repair reruns for this database only when old bodies are found again.
            if (tumu) OnarimTamam[mikrodbname] = true;

            if (yukseltilecekler.Count > 0 || onarimSayisi > 0)
                Helpers.LogHelper.LogError("TriggerIyilestirme: " + mikrodbname + " özet tetikleyicileri V2" + (yukseltilecekler.Count > 0 ? "'ye yükseltildi (" + string.Join(",", yukseltilecekler.Select(t => t.TabloAdi)) + ")" : "") + "; bayat işaret onarımı: " + string.Join(" · ", ozetDokumu) + " [" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]");
        }

        /// <summary>
        /// _OZET tablosunda _FENVELIA_SYNC'te karşılığı olmayan kayıtları, ilk alanın MIN/MAX aralığı üzerinden
        /// parça parça _FENVELIA_SYNC'e ekler; eklenen satır sayısını döndürür.
        /// </summary>
        private static int OzetIsaretleriniOnar(SqlDB db, TabloV16 tablo)
        {
            // The range loop runs over the raw first field, while rows are written with the
            // converted key expression.
            string pkIfade = PkIfadesi(tablo);
            string arsivAlani = tablo.Fieldlar[0].Adi;
            long ilk, son;
            using (var komut = db.Connection.CreateCommand())
            {
                komut.CommandTimeout = DdlTimeoutSn;
                // On an empty table MIN falls back to 0 and MAX to -1, so the loop below runs zero
                // times and 0 is returned.
                komut.CommandText = "SELECT ISNULL(MIN(" + arsivAlani + "),0), ISNULL(MAX(" + arsivAlani + "),-1) FROM " + tablo.TabloAdi + " WITH (NOLOCK)";
                using (var rd = komut.ExecuteReader()) { rd.Read(); ilk = rd.GetInt32(0); son = rd.GetInt32(1); }
            }
            int toplam = 0;
            // Steps through the first-field values in fixed widths. For example, ilk=1 and
            // son=2500 gives ranges 1–1000, 1001–2000 and 2001–3000.
            for (long a = ilk; a <= son; a += OnarimParcaBoyu)
            {
                using (var komut = db.Connection.CreateCommand())
                {
                    komut.CommandTimeout = ParcaTimeoutSn;
                    // NOT EXISTS skips keys already present, so running the repair again adds only
                    // rows still missing.
                    komut.CommandText = "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) SELECT @TabloID, " + pkIfade + " FROM " + tablo.TabloAdi +
                        " WITH (NOLOCK) WHERE " + arsivAlani + " BETWEEN @Ilk AND @Son" +
                        " AND NOT EXISTS (SELECT 1 FROM _FENVELIA_SYNC f WHERE f.TabloID=@TabloID AND f.KayitGuid=" + pkIfade + ")";
                    komut.Parameters.AddWithValue("@TabloID", tablo.TabloID);
                    komut.Parameters.AddWithValue("@Ilk", (int)a);
                    // The upper bound is capped at int.MaxValue before the cast to int.
                    komut.Parameters.AddWithValue("@Son", (int)Math.Min(a + OnarimParcaBoyu - 1, int.MaxValue));
                    // ExecuteNonQuery returns the inserted row count, which is summed into the
                    // method's result.
                    toplam += komut.ExecuteNonQuery();
                }
            }
            return toplam;
        }

        /// <summary>
        /// Tek bir tabloyu iyileştirir: tetikleyicileri V2 şablonuyla yeniden kurar, tablonun eski
        /// _FENVELIA_SYNC kayıtlarını parça parça siler ve tüm kayıtlarını yeniden damgalar.
        /// </summary>
        private static void TabloyuIyilestir(SqlDB db, string mikrodbname, TabloV16 tablo)
        {
            // Triggers are recreated before the re-stamp, so changes to the table from then on are
            // also recorded by the new triggers.
            string pkIfade = PkIfadesi(tablo);
            // The old trigger is dropped if present, then created with EXEC because CREATE TRIGGER
            // must start its own batch.
            string sqlSync = "IF  EXISTS (SELECT * FROM sys.triggers WHERE name = N'" + tablo.TabloAdi + "_FENVELIA_SYNC' AND type = 'TR') " +
                             "DROP TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC  " +
                             "EXEC(' " +
                             " CREATE TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC " + SyncGovdesi(mikrodbname, tablo, pkIfade) + " ')  " +
                             "SELECT 1";
            KomutCalistir(db, sqlSync, DdlTimeoutSn);

            string sqlDel = "IF  EXISTS (SELECT * FROM sys.triggers WHERE name = N'" + tablo.TabloAdi + "_FENVELIA_SYNC_DEL' AND type = 'TR') " +
                            "DROP TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC_DEL  " +
                            "EXEC(' " +
                            " CREATE TRIGGER dbo." + tablo.TabloAdi + "_FENVELIA_SYNC_DEL " + DelGovdesi(mikrodbname, tablo, pkIfade) + " ')  " +
                            "SELECT 1";
            KomutCalistir(db, sqlDel, DdlTimeoutSn);

            // Yeniden damgalamadan önceki son TriggerRECno
            long eskiMax;
            // The highest TriggerRECno of this table before deletion. Only rows up to this value
            // are removed, so rows above it are kept.
            using (var komut = db.Connection.CreateCommand())
            {
                komut.CommandTimeout = DdlTimeoutSn;
                komut.CommandText = "SELECT CAST(ISNULL(MAX(TriggerRECno),0) AS bigint) FROM _FENVELIA_SYNC WHERE TabloID=@TabloID";
                komut.Parameters.AddWithValue("@TabloID", tablo.TabloID);
                eskiMax = (long)(komut.ExecuteScalar());
            }

            // Eski kayıtlar ParcaBoyu'luk parçalar hâlinde silinir
            int silinen;
            // Deleting in batches keeps each statement small. For example, 120000 old rows go as
            // 50000, 50000 and 20000, and the short last batch ends the loop.
            do
            {
                using (var komut = db.Connection.CreateCommand())
                {
                    komut.CommandTimeout = ParcaTimeoutSn;
                    komut.CommandText = "DELETE TOP (" + ParcaBoyu + ") FROM _FENVELIA_SYNC WHERE TabloID=@TabloID AND TriggerRECno<=@EskiMax";
                    komut.Parameters.AddWithValue("@TabloID", tablo.TabloID);
                    komut.Parameters.AddWithValue("@EskiMax", eskiMax);
                    silinen = komut.ExecuteNonQuery();
                }
            } while (silinen >= ParcaBoyu);

            // _FENVELIA_SYNC'te karşılığı olmayan tüm kayıtlar yeniden damgalanır
            using (var komut = db.Connection.CreateCommand())
            {
                komut.CommandTimeout = TekIfadeTimeoutSn;
                // Re-inserts every key of the table that has no row left. NOT EXISTS keeps keys
                // that still have a row, such as those above eskiMax, from being added twice.
                komut.CommandText = "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) SELECT @TabloID, " + pkIfade + " FROM " + tablo.TabloAdi +
                    " WITH (NOLOCK) WHERE NOT EXISTS (SELECT 1 FROM _FENVELIA_SYNC f WHERE f.TabloID=@TabloID AND f.KayitGuid=" + pkIfade + ")";
                komut.Parameters.AddWithValue("@TabloID", tablo.TabloID);
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a statement with its own timeout via ExecuteScalar and ignores the result; any SQL
        /// error surfaces to the caller's catch.
        /// </summary>
        private static void KomutCalistir(SqlDB db, string sql, int timeoutSn)
        {
            using (var komut = db.Connection.CreateCommand())
            {
                komut.CommandTimeout = timeoutSn;
                komut.CommandText = sql;
                komut.ExecuteScalar();
            }
        }
    }
}
