/*
 * Pushes changed and deleted rows from Mikro SQL Server databases to remote HTTP targets. Main
 * walks every database that has at least one configured target, every target of that database and
 * every configured table of that target, and calls TabloGuncelle once per table, raising events so
 * a listener can follow progress and errors. For each table, TabloGuncelle makes sure per-target
 * tracking tables and triggers exist, so SQL Server itself queues later inserts, updates and
 * deletes. It then reads one batch of queued deletions and one batch of unsent rows, serializes
 * each with SqlReaderStreamYaz and posts it with SenkronPost. Rows whose GUIDs the target echoes
 * back are then cleared or marked sent. Baslat must be called first, because it stores the
 * connection data and batch size that every later step reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using ZendeFen.Core.Data.Sql;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Web;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public class MSSqlGuncelleme
    {
        /// <summary>
        /// Raised once at the start of Main, before any database is read. Every event in this class
        /// is invoked without a null check, so each one needs a subscriber before Baslat runs, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public delegate void GuncellemeBasladiHandler(object sender);
        public event GuncellemeBasladiHandler OnGuncellemeBasladi;
        
        /// <summary>
        /// Raised once with the filtered list, which holds only databases that have at least one
        /// target.
        /// </summary>
        public delegate void VeritabaniBulunduHandler(object sender, List<string> Veritabanlari);
        public event VeritabaniBulunduHandler OnVeritabanlariBulundu;

        /// <summary>
        /// Raised per database with that database's target names, before any of those targets is
        /// processed.
        /// </summary>
        public delegate void HedeflerBulunduHandler(object sender, List<string> Hedefler);
        public event HedeflerBulunduHandler OnHedeflerBulundu;

        /// <summary>
        /// Raised per target with each table's "Isim" parameter, in the same order the tables are
        /// then synchronized.
        /// </summary>
        public delegate void TablolarBulunduHandler(object sender, List<string> Tablolar);
        public event TablolarBulunduHandler OnTablolarBulundu;
       
        /// <summary>
        /// The three Change events mark the database, target and table currently being processed;
        /// each fires just before work on that item starts.
        /// </summary>
        public delegate void VeritabaniChangeHandler(object sender, string Veritabani);
        public event VeritabaniChangeHandler OnVeritabaniChange;
      
        public delegate void HedefChangeHandler(object sender, string Hedef);
        public event HedefChangeHandler OnHedefChange;
        
        public delegate void TabloChangeHandler(object sender, string Tablo);
        public event TabloChangeHandler OnTabloChange;

        /// <summary>
        /// Carries progress text, such as the start and end of each target and table.
        /// </summary>
        public delegate void MesajGosterHandler(object sender, string Mesaj);
        public event MesajGosterHandler OnMesajGoster;

        public delegate void HataGosterHandler(object sender, string Mesaj);
        public event MesajGosterHandler OnHataGoster;

        /// <summary>
        /// Raised after the last database finishes; it is skipped if Main throws outside the
        /// per-table try, for example while listing databases.
        /// </summary>
        public delegate void GuncellemeBittiHandler(object sender);
        public event GuncellemeBittiHandler OnGuncellemeBitti;

       


        /// <summary>
        /// Set by Baslat; its baglantibilgileri supplies the connection data for the database and
        /// target queries and for opening each table's connection.
        /// </summary>
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>
        /// Settings of the target currently being processed; Main reassigns it for each target, so
        /// it only describes the last target read.
        /// </summary>
        private ZendeFen.Mikro.MSSqlSenkronizasyon.MSSqlSenkronizasyonAyarlari _hedefparametreleri;
        /// <summary>
        /// Databases with at least one target, rebuilt from scratch on every Main call.
        /// </summary>
        private List<string> _Veritabanlari;

        /// <summary>
        /// Batch size used as TOP N in both the deletion query and the row query, so each table
        /// sends at most this many deletions and this many rows per run. For example, 500 sends up
        /// to 500 of each, and 0 sends nothing because both queries return no rows.
        /// </summary>
        private int _BirseferdekiKayitSayisi;
        /// <summary>
        /// Stores the inputs Main depends on and runs the whole sync synchronously on the caller's
        /// thread.
        /// </summary>
        public void Baslat(MikroUygulamaBilgileri mikrouygulamabilgileri, int BirseferdekiKayitSayisi)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            _BirseferdekiKayitSayisi = BirseferdekiKayitSayisi;
            Main();
        }

        /// <summary>
        /// Main can also be called again directly; it reuses the values the last Baslat stored.
        /// </summary>
        public void Main()
        {
            OnGuncellemeBasladi(this);

            //mssql senkronizasyonu yapılacak veritabanları
            _Veritabanlari = new List<string>();
            // Target names are fetched here only to decide which databases to include; each
            // included database's targets are fetched again in the loop below.
            var Veritabanlari = VeritabaniData.GetMikroVeritabanlari(_mikrouygulamabilgileri.baglantibilgileri, AppBase.MikroVersiyonu);
            foreach (string Q_Veritabani in Veritabanlari)
            {
                //eğer veritabanındaki seçili hedef sayısı 0 dan büyükse o veritabanını çek seç
                if (MSSqlSenkronizasyonData.HedefIsimleriniGetir(_mikrouygulamabilgileri.baglantibilgileri, Q_Veritabani).Count > 0)
                {
                    _Veritabanlari.Add(Q_Veritabani);
                }
            }
            OnVeritabanlariBulundu(this, _Veritabanlari);
            foreach (string Veritabani in _Veritabanlari)
            {
                OnVeritabaniChange(this, Veritabani);
                //Veritabanını güncellemek için senkronizasyon yapılacak hedefler
                var Hedefler = MSSqlSenkronizasyonData.HedefIsimleriniGetir(_mikrouygulamabilgileri.baglantibilgileri, Veritabani);
                OnHedeflerBulundu(this, Hedefler);
                foreach (string Hedef in Hedefler)
                {
                    OnHedefChange(this, Hedef);
                    OnMesajGoster(this, Hedef + " senkronizasyonu başladı...");
                    // Settings are reloaded per target; the four general parameters become the URL
                    // path segments used for every table of this target.
                    _hedefparametreleri = MSSqlSenkronizasyonData.GetSenkronizasyonAyarlari(_mikrouygulamabilgileri.baglantibilgileri, Veritabani, Hedef);
                    string HedefAdi = _hedefparametreleri.genelayarlar._GetParametre("HedefAdi")._GetString;
                    string HedefAdresi = _hedefparametreleri.genelayarlar._GetParametre("HedefAdresi")._GetString;
                    string VeritabaniID = _hedefparametreleri.genelayarlar._GetParametre("VeritabaniID")._GetString;
                    string Key = _hedefparametreleri.genelayarlar._GetParametre("Key")._GetString;
                    // Table names are collected first, so listeners get the whole list before any
                    // table starts.
                    var TabloIsimleri = new List<string>();
                    foreach (var tablo in _hedefparametreleri.tablolar){
                        TabloIsimleri.Add(tablo._GetParametre("Isim")._GetString);
                    }
                    OnTablolarBulundu(this, TabloIsimleri);
                    foreach (var tablo in _hedefparametreleri.tablolar)
                    {
                        // The GUID column is the key the triggers queue, Fieldlar is placed
                        // verbatim into the SELECT list, and LastupdateKontrolEt becomes the
                        // "1"/"0" flag in the URL.
                        string TabloAdi = tablo._GetParametre("Isim")._GetString;
                        string TabloGuidAdi = tablo._GetParametre("GuidAlanAdi")._GetString;
                        string TabloLastupdateAdi = tablo._GetParametre("LastupdateAlanAdi")._GetString;
                        bool LastupdateKontrolEt = tablo._GetParametre("LastupdateKontrolEt")._GetBoolean;
                        string TabloFieldlar = tablo._GetParametre("Fieldlar")._GetString;
                        string KonrollerIf = tablo._GetParametre("KontrollerIf")._GetString;
                        OnTabloChange(this, TabloAdi);
                        // Each table runs in its own try, so an exception from one table, such as
                        // a failed query or connection, is reported and the loop moves on to the
                        // next table of the same target.
                        try
                        {
                            TabloGuncelle(Veritabani, HedefAdi,  HedefAdresi,  VeritabaniID,  Key, 
                                TabloAdi,  TabloGuidAdi,  TabloLastupdateAdi,  TabloFieldlar,  LastupdateKontrolEt,  KonrollerIf);
                        }
                        catch (Exception e)
                        {
                            OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " senkronizasyonu yapılamadı! Hata : " + e.Message);
                        }
                        
                    }
                    OnMesajGoster(this, Hedef + " senkronizasyonu bitti...");
                }
            }
            OnGuncellemeBitti(this);
        }
        /// <summary>
        /// Returns an empty array for null; otherwise the bytes come from NrbfBasitKok.GzipPaketle.
        /// Only the row payload goes through here; the deletion payload is posted as raw bytes.
        /// </summary>
        public byte[] ToByteArrayGzip(object o)
        {
            if (o == null)
                return new byte[0];
            return NrbfBasitKok.GzipPaketle(o);
        }
        /// <summary>
        /// Posts govde and returns the response, or null with the exception message in hata when
        /// any step throws. HttpWebRequest.GetResponse throws WebException for 4xx and 5xx
        /// statuses, so those replies reach the caller as null plus a message, not as a response
        /// carrying that status.
        /// </summary>
        private static HttpWebResponse SenkronPost(string uri, byte[] govde, out string hata)
        {
            hata = "";
            var req = (HttpWebRequest)WebRequest.Create(uri);
            req.KeepAlive = true;
            // Asks for compressed replies and lets the framework inflate gzip bodies, so callers
            // read plain bytes from GetResponseStream.
            req.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip, deflate");
            req.AutomaticDecompression = System.Net.DecompressionMethods.GZip;

            req.Credentials = CredentialCache.DefaultCredentials;
            // Both limits are 40000 ms, i.e. 40 seconds for the response and 40 seconds for each
            // stream read or write.
            req.Timeout = 40000;
            req.ReadWriteTimeout = 40000;

            req.Method = "POST";
            // ContentLength must equal the number of bytes written to the request stream below.
            req.ContentLength = govde.Length;
            req.ContentType = "application";

            try
            {
                // Disposing the request stream completes the body before GetResponse sends the
                // request.
                using (var requestStream = req.GetRequestStream())
                {
                    requestStream.Write(govde, 0, govde.Length);
                }

                return (HttpWebResponse)req.GetResponse();
            }
            catch (Exception ex)
            {
                hata = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// "g1,g2,xyz,g3" formatındaki virgüllü listeyi "'guid1','guid2','guid3'"
        /// formatına çevirir. Sadece geçerli GUID'ler alınır; doğrudan
        /// SQL IN (...) içine konabilir.
        /// </summary>
        public static string GuidListesi(string virgulluGuidler)
        {
            var guidler = new List<string>();
            // Null becomes an empty string. Each piece is trimmed and kept only if Guid.TryParse
            // accepts it, and duplicates are kept. For example, "
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 ,abc" gives
            // "'3f2504e0-4f89-11d3-9a0c-0305e82c3301'", while null or "" gives "", which the
            // callers check before building a DELETE or UPDATE.
            foreach (var s in (virgulluGuidler ?? "").Split(','))
            {
                if (Guid.TryParse(s.Trim(), out Guid dogru))
                    guidler.Add("'" + dogru.ToString("D") + "'");
            }
            return string.Join(",", guidler);
        }

        /// <summary>
        /// Opens a connection to the named Mikro database, runs the table sync on it, and closes
        /// and disposes the connection even when the inner method throws. The exception still
        /// reaches the caller, and Main catches it per table.
        /// </summary>
        public void TabloGuncelle(string MikroDBName, 
            string HedefAdi,
            string HedefAdresi,
            string VeritabaniID,
            string Key,
            string TabloAdi,
            string TabloGuidAdi,
            string TabloLastupdateAdi,
            string TabloFieldlar,
            bool LastupdateKontrolEt,
            string KonrollerIf)
        {
            SqlDB DbFirma = new SqlDB();
            DbFirma.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, MikroDBName);
            try
            {
                TabloGuncelle(DbFirma, MikroDBName, HedefAdi, HedefAdresi, VeritabaniID, Key,
                    TabloAdi, TabloGuidAdi, TabloLastupdateAdi, TabloFieldlar, LastupdateKontrolEt, KonrollerIf);
            }
            finally
            {
                DbFirma.ConnectionClose();
                DbFirma.Dispose();
            }
        }

        /// <summary>
        /// Runs the whole sync for one table on an open connection, in this order: tracking tables,
        /// insert/update trigger, delete trigger, first-time seeding, deletion batch, row batch.
        /// Setup steps catch and report their own errors and carry on, while the two batch reads
        /// are not wrapped and throw to the caller. A failed post or a rejected reply returns
        /// early, so a failing deletion batch also skips the row batch for this table in this run.
        /// </summary>
        private void TabloGuncelle(SqlDB DbFirma, string MikroDBName,
            string HedefAdi,
            string HedefAdresi,
            string VeritabaniID,
            string Key,
            string TabloAdi,
            string TabloGuidAdi,
            string TabloLastupdateAdi,
            string TabloFieldlar,
            bool LastupdateKontrolEt,
            string KonrollerIf)
        {
         
            OnMesajGoster(this, TabloAdi + " senkronizasyonu başladı...");
            //Mikrodaki veritabanı bilgileri
            string cSQLCommand = "";

            // Flag sent as a URL segment; it is forced to "0" below when the table has no
            // last-update column.
            string slastupdatekontrolet = "";
            if (LastupdateKontrolEt)
            {
                slastupdatekontrolet = "1";
            }
            else
            {
                slastupdatekontrolet = "0";
            }

            // Tracking tables are named TabloAdi_HedefAdi_FENVELIA_MSSQL_SYNC and ..._SYNC_DEL,
            // one pair per table and target, so two targets of the same table keep separate
            // queues. For table ORNEK and target H1, the names are ORNEK_H1_FENVELIA_MSSQL_SYNC
            // and ORNEK_H1_FENVELIA_MSSQL_SYNC_DEL.
            try
            {
                //Mikro sync tablosu yoksa oluşturalım eyer yoksa trigger tüm işlemlerden haberdar eder
                cSQLCommand = "IF NOT EXISTS (SELECT * FROM sys.tables WHERE object_id = OBJECT_ID(N'[dbo].["+ TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC]')) BEGIN CREATE TABLE [dbo].[" + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC](" +
                    "[KayitGuid] [uniqueidentifier] NOT NULL," +
                    "[Gonderildi] [bit] NOT NULL, " +
                    "CONSTRAINT [PK__"+ TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC] PRIMARY KEY CLUSTERED  " +
                    "([KayitGuid] ASC " +
                    ") WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                    ") ON [PRIMARY] " +
                    "CREATE NONCLUSTERED INDEX [01] ON [dbo].["+ TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC] " +
                    "([Gonderildi] ASC) " +
                    "INCLUDE ([KayitGuid]) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                    "CREATE NONCLUSTERED INDEX [02] ON [dbo].["+ TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC] " +
                    "([KayitGuid] ASC" +
                    ") WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                    "SELECT 1 " +
                    "END ELSE SELECT 0";
                // The IF NOT EXISTS guard makes this a no-op on later runs, and the scalar (1 for
                // created, 0 for existing) is ignored. SYNC holds one row per GUID, with
                // Gonderildi 0 for unsent and 1 for sent, and is indexed on Gonderildi for the
                // unsent-rows lookup.
                using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                {
                    cmd.CommandText = cSQLCommand;
                    cmd.ExecuteScalar();
                }
               

                //Mikro sync delete tablosu yoksa oluşturalım eyer yoksa trigger tüm işlemlerden haberdar eder
                cSQLCommand = "IF NOT EXISTS (SELECT * FROM sys.tables WHERE object_id = OBJECT_ID(N'[dbo].[" + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL]')) BEGIN CREATE TABLE [dbo].[" + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL](" +
                    "[KayitGuid] [uniqueidentifier] NOT NULL, " +
                    "CONSTRAINT [PK__" + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL] PRIMARY KEY CLUSTERED  " +
                    "([KayitGuid] ASC " +
                    ") WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                    ") ON [PRIMARY] " +
                    "SELECT 1 " +
                    "END ELSE SELECT 0";
                // The _DEL table holds only the GUIDs of deleted source rows that the target has
                // not yet acknowledged.
                using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                {
                    cmd.CommandText = cSQLCommand;
                    cmd.ExecuteScalar();
                }
               
            }
            catch (Exception e6)
            {
                
                OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " senkronizasyon tablosu oluşturulamadı! Hata : " + e6.Message);
            }

            //Trigger var mı yok mu bul
            bool TriggerOlusacakmi = false;
            // TriggerOlusacakmi ends up true when the insert/update trigger already exists, and
            // false when it is missing or the count query failed. False drives both the trigger
            // creation and the seeding below.
            try
            {
                cSQLCommand = "SELECT COUNT(*) FROM sys.triggers WHERE name = @TriggerAdi AND type = 'TR'";
                using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                {
                    cmd.CommandText = cSQLCommand;
                    cmd.Parameters.AddWithValue("@TriggerAdi", TabloAdi + "_" + HedefAdi + "_FENVELIA_SYNC");
                    // COUNT(*) returns an int, so the cast holds; any count above 0 means the
                    // trigger exists.
                    if ((int)cmd.ExecuteScalar() == 0)
                    {
                        TriggerOlusacakmi = false;
                    }
                    else
                    {
                        TriggerOlusacakmi = true;
                    }
                }
            }
            catch (Exception)
            {
                OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " trigger kontrol edilemedi!");
            }
            
            //TriggerOlusacak yoksa oluştur 
            if (TriggerOlusacakmi is false)
            {
                OnMesajGoster(this, TabloAdi + " trigger oluşturuluyor...");
                try
                {
                    // CREATE TRIGGER must be the first statement of a batch, so it is wrapped in
                    // EXEC to run as its own batch. The trigger deletes and then reinserts each
                    // inserted or updated GUID with Gonderildi 0, so any change to a row,
                    // including one already sent, queues it again. The tracking table is
                    // referenced with the MikroDBName prefix.
                    cSQLCommand = "EXEC(' " +
                        " CREATE TRIGGER dbo." + TabloAdi + "_" + HedefAdi + "_FENVELIA_SYNC " +
                        " ON " + TabloAdi + " " +
                        " AFTER INSERT, UPDATE " +
                        " AS " +
                        "  BEGIN " +
                            " SET NOCOUNT ON; " 
                            +" DELETE " + MikroDBName + ".dbo." + TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC WHERE KayitGuid in (SELECT " + TabloGuidAdi + " FROM inserted WITH (NOLOCK)) "
                            +"INSERT INTO " + MikroDBName + ".dbo." + TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC SELECT " + TabloGuidAdi + ",0 FROM inserted WITH (NOLOCK) " +
                        "END " +               
                        " ')" +
                        "  SELECT 1";
                    using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                    {
                        cmd.CommandText = cSQLCommand;
                        cmd.ExecuteScalar();
                        OnMesajGoster(this, TabloAdi + " trigger oluşturuldu...");
                    }
                }
                catch (Exception e) {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " trigger oluşturulamadı! Hata : " + e.Message);
                }
            }

            //TriggerOlusacak yoksa oluştur 
            try { 
                // Unlike the insert/update trigger, this one checks for itself inside the SQL, so
                // it is created whenever it is missing, regardless of TriggerOlusacakmi. On
                // delete, it drops the GUID from SYNC and queues it in SYNC_DEL, so a row deleted
                // before it was sent goes out only as a deletion.
                cSQLCommand = "IF NOT EXISTS (SELECT * FROM sys.triggers WHERE name = @TriggerAdi AND type = 'TR') " +
                " EXEC(' " +
                " CREATE TRIGGER dbo." + TabloAdi + "_" + HedefAdi+ "_FENVELIA_SYNC_DEL " +
                " ON " + TabloAdi + " " +
                " AFTER DELETE " +
                " AS " +
                    "  BEGIN " +
                    " SET NOCOUNT ON; "
                    + " DELETE " + MikroDBName + ".dbo." + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC WHERE KayitGuid in (SELECT " + TabloGuidAdi + " FROM deleted WITH (NOLOCK)) "
                    + "INSERT INTO " + MikroDBName + ".dbo." + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL SELECT " + TabloGuidAdi + " FROM deleted WITH (NOLOCK) " +
                    "END " +
                " ') " +
                " SELECT 1";
                using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                {
                    cmd.CommandText = cSQLCommand;
                    cmd.Parameters.AddWithValue("@TriggerAdi", TabloAdi + "_" + HedefAdi + "_FENVELIA_SYNC_DEL");
                    cmd.ExecuteScalar();
                   
                }
            }
            catch (Exception eDel)
            {
                OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " trigger oluşturulamadı! (DEL) Hata : " + eDel.Message);
            }

            //Mssql sync tablosu yoksa veyahut yeni tablo oluşturulmuşsa mevcut datayı içeri alalım
            if (TriggerOlusacakmi is false)
            {
                OnMesajGoster(this, TabloAdi + " mevcut kayıtlar ekleniyor...");
                try
                {
                    // Seeding runs only when the insert/update trigger was found missing. It
                    // queues every existing source GUID not yet tracked as unsent, then removes
                    // tracked GUIDs whose source row no longer exists, so the first run sends the
                    // whole table in batches. CommandTimeout 300 gives this full-table pass five
                    // minutes instead of the 30-second default.
                    cSQLCommand = "INSERT INTO " + TabloAdi + "_" + HedefAdi+ "_FENVELIA_MSSQL_SYNC SELECT " + TabloGuidAdi + ",0 FROM " + TabloAdi + " WHERE " + TabloGuidAdi + " NOT in (SELECT KayitGuid FROM " + TabloAdi + "_"+ HedefAdi + "_FENVELIA_MSSQL_SYNC) " +
                        "DELETE " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC WHERE KayitGuid NOT IN(SELECT " + TabloGuidAdi + " FROM " + TabloAdi + ")";
                    using (SqlCommand cmd = DbFirma.Connection.CreateCommand())
                    {
                        cmd.CommandText = cSQLCommand;
                        cmd.CommandTimeout = 300;
                        cmd.ExecuteScalar();
                    }
                }
                catch (Exception e1)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Sync tablosu verileri doldurulamadı! Hata : " + e1.Message);
                }
            }

            #region SilinenKayitlarinGonderimi
            // A query with WHERE 1=0 returns no rows but lets Fill build the column schema. Both
            // the payload header and SqlReaderStreamYaz's type dispatch come from this schema, so
            // its SELECT list must match the TOP query below.
            DataTable DtSilinenKayitlar = new DataTable();
            cSQLCommand = "SELECT KayitGuid AS " + TabloGuidAdi + " FROM " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL WITH (NOLOCK) WHERE 1=0";

            SqlCommand cmdSilinenKayitlar= new SqlCommand(cSQLCommand, DbFirma.Connection);
            SqlDataAdapter adapterSilinenKayitlar = new SqlDataAdapter(cmdSilinenKayitlar);
            adapterSilinenKayitlar.Fill(DtSilinenKayitlar);
            adapterSilinenKayitlar.Dispose();


            cmdSilinenKayitlar.Dispose();
            cmdSilinenKayitlar = null;
          
            // Payload layout: an Int32 column count, then each column's name and .NET type name as
            // length-prefixed strings, then the section SqlReaderStreamYaz appends. The only
            // column here is KayitGuid, renamed to the source GUID column name.
            MemoryStream Silinenkayitlarstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(Silinenkayitlarstream);
            writer.Write(DtSilinenKayitlar.Columns.Count);

            //Tablo yapısını gönder
            foreach (DataColumn dc in DtSilinenKayitlar.Columns)
            {
                writer.Write(dc.ColumnName);
                writer.Write(dc.DataType.ToString());
            }

            // There is no ORDER BY, so SQL Server decides which queued deletions fill the batch;
            // the rest stay queued for the next run.
            cSQLCommand = "SELECT TOP " + _BirseferdekiKayitSayisi.ToString() + " KayitGuid AS " + TabloGuidAdi + " FROM " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL WITH (NOLOCK)";
            cmdSilinenKayitlar = new SqlCommand(cSQLCommand, DbFirma.Connection);

            var readerSilinenKayitlar = cmdSilinenKayitlar.ExecuteReader();
            int SilinenKayitSayisi = SqlReaderStreamYaz(DtSilinenKayitlar, writer, readerSilinenKayitlar);
            
            readerSilinenKayitlar.Close();
            cmdSilinenKayitlar.Dispose();


            // Nothing is posted when the deletion queue is empty, and the header bytes written
            // above are simply dropped.
            if (SilinenKayitSayisi > 0)
            {
                string HedefUri = "http://" + HedefAdresi + "/DeleteRecord" +
                    "/" + HttpUtility.UrlEncode(VeritabaniID) +
                    "/" + HttpUtility.UrlEncode(Key) +
                    "/" + HttpUtility.UrlEncode(TabloAdi) +
                    "/" + HttpUtility.UrlEncode(TabloGuidAdi) +
                    "/" + HttpUtility.UrlEncode(TabloLastupdateAdi == "" ? "X" : TabloLastupdateAdi);
                // The deletion payload is posted as raw bytes, without going through
                // ToByteArrayGzip.
                byte[] data = Silinenkayitlarstream.ToArray();
                string sendHata = "";
                HttpWebResponse resDelete = SenkronPost(HedefUri, data, out sendHata);

                if (resDelete == null)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Silinen kayıtlar gönderilemedi! Hata : Cevap alınamadı" + (sendHata == "" ? "" : " (" + sendHata + ")"));
                    return;
                }

                // Reached only with a non-error status, because error statuses already returned
                // null above.
                if (resDelete.StatusCode != HttpStatusCode.OK)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Silinen kayıtlar gönderilemedi! Hata : Sunucu hatası");
                    return;
                }
                // The reply is copied to memory and read as a Boolean success flag followed by one
                // length-prefixed string: a comma-separated GUID list on success, or the error
                // text on failure.
                MemoryStream memoryDeleteGelen = new MemoryStream();
                resDelete.GetResponseStream().CopyTo(memoryDeleteGelen);
                memoryDeleteGelen.Position = 0;
                BinaryReader readerDeleteGelen = new BinaryReader(memoryDeleteGelen);
                try
                {
                    if (readerDeleteGelen.ReadBoolean() is true)
                    {
                        //gelen delete geçmişteki silinen kayıtları da gönderiyor, gerekli alanları ayıkla
                        string strKayitlar = GuidListesi(readerDeleteGelen.ReadString());
                        if (strKayitlar.Length > 0)
                        {
                            // Only the GUIDs the target echoed back leave SYNC_DEL; any others
                            // stay queued and are sent again on the next run.
                            cSQLCommand = "DELETE " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC_DEL WHERE KayitGuid in (" + strKayitlar + ")";
                            cmdSilinenKayitlar = new SqlCommand(cSQLCommand, DbFirma.Connection);
                            cmdSilinenKayitlar.ExecuteScalar();
                            cmdSilinenKayitlar.Dispose();
                            cmdSilinenKayitlar = null;
                        }
                        strKayitlar = null;
                    }
                    else
                    {
                        OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Silinen kayıtlar gönderilemedi! Hata : " + readerDeleteGelen.ReadString());
                        return;
                    }
                }
                catch (Exception excDel)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Silinen kayıtlar gönderilemedi! Hata : " + excDel.Message);
                    return;
                }
                readerDeleteGelen.Dispose();
                resDelete.Dispose();
            }
            #endregion
            #region KayitlarinGonderimi
            // Schema probe, as for deletions. TabloFieldlar is spliced in verbatim, so it must be
            // a valid SELECT list for TabloAdi, and its column order and types define the row
            // payload.
            DataTable DtKayitlar = new DataTable();
            cSQLCommand = "SELECT TOP " + _BirseferdekiKayitSayisi.ToString() + " " + TabloFieldlar + " FROM " + TabloAdi + " WITH (NOLOCK) WHERE 1=0";

            SqlCommand cmdKayitlar = new SqlCommand(cSQLCommand, DbFirma.Connection);
            SqlDataAdapter adapterKayitlar = new SqlDataAdapter(cmdKayitlar);
            adapterKayitlar.Fill(DtKayitlar);
            adapterKayitlar.Dispose();

            cmdKayitlar.Dispose();
            cmdKayitlar = null;

            MemoryStream Kayitlarstream = new MemoryStream();
            BinaryWriter writer2 = new BinaryWriter(Kayitlarstream);
            
            writer2.Write(DtKayitlar.Columns.Count);

            //Tablo yapısını gönder
            foreach (DataColumn dc in DtKayitlar.Columns)
            {
                writer2.Write(dc.ColumnName);
                writer2.Write(dc.DataType.ToString());
            }

            // Picks up to the batch size of source rows whose GUID is queued with Gonderildi 0;
            // without ORDER BY, SQL Server decides which of them are chosen.
            cSQLCommand = "SELECT TOP " + _BirseferdekiKayitSayisi.ToString() + " " + TabloFieldlar + " FROM " + TabloAdi + " WITH (NOLOCK) WHERE " + TabloGuidAdi + " in (SELECT KayitGuid FROM " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC WITH (NOLOCK) WHERE Gonderildi=0)";
            cmdKayitlar = new SqlCommand(cSQLCommand, DbFirma.Connection);

            var readerKayitlar = cmdKayitlar.ExecuteReader();
            
            int recordKayitSayisi = SqlReaderStreamYaz(DtKayitlar, writer2, readerKayitlar);
            readerKayitlar.Close();
            cmdKayitlar.Dispose();

            if (recordKayitSayisi > 0)
            {
                // Without a last-update column, the target gets "X" and the check flag is forced
                // to "0", whatever LastupdateKontrolEt said.
                if(TabloLastupdateAdi == "")
                {
                    TabloLastupdateAdi = "X";
                    slastupdatekontrolet = "0";
                }
                
                // Same path scheme as DeleteRecord, plus two segments: the check flag and
                // KonrollerIf prefixed with "1". The prefix keeps that segment non-empty even when
                // KonrollerIf is empty.
                string HedefUri = "http://" + HedefAdresi + "/InsertOrUpdateRecord" +
                 "/" + HttpUtility.UrlEncode(VeritabaniID) +
                 "/" + HttpUtility.UrlEncode(Key) +
                 "/" + HttpUtility.UrlEncode(TabloAdi) +
                 "/" + HttpUtility.UrlEncode(TabloGuidAdi) +
                 "/" + HttpUtility.UrlEncode(TabloLastupdateAdi) +
                 "/" + HttpUtility.UrlEncode(slastupdatekontrolet) +
                 "/" + HttpUtility.UrlEncode(("1"+KonrollerIf));

                // Unlike the deletion batch, the row payload goes through ToByteArrayGzip before
                // posting.
                byte[] data = ToByteArrayGzip(Kayitlarstream.ToArray());
                string sendHata2 = "";
                HttpWebResponse Response = SenkronPost(HedefUri, data, out sendHata2);

                if (Response == null)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Kayıtlar gönderilemedi! Hata : Cevap alınamadı" + (sendHata2 == "" ? "" : " (" + sendHata2 + ")"));
                    return;
                }

                if (Response.StatusCode != HttpStatusCode.OK)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Kayıtlar gönderilemedi! Hata : Sunucu hatası");
                    return;
                }
                MemoryStream memoryGelen = new MemoryStream();
                Response.GetResponseStream().CopyTo(memoryGelen);
                memoryGelen.Position = 0;
                BinaryReader readerUpdateGelen = new BinaryReader(memoryGelen);
                try
                {
                    if (readerUpdateGelen.ReadBoolean() is true)
                    {
                        string strKayitlar = GuidListesi(readerUpdateGelen.ReadString());
                        if (strKayitlar.Length > 0)
                        {
                            // Acknowledged rows are marked sent rather than deleted, so the
                            // trigger can set them back to 0 on the next change; rows not
                            // acknowledged stay at 0 and are retried.
                            cSQLCommand = "UPDATE " + TabloAdi + "_" + HedefAdi + "_FENVELIA_MSSQL_SYNC SET Gonderildi=1 WHERE KayitGuid in (" + strKayitlar + ")";
                            cmdKayitlar = new SqlCommand(cSQLCommand, DbFirma.Connection);
                            cmdKayitlar.ExecuteScalar();
                            cmdKayitlar.Dispose();
                            cmdKayitlar = null;
                        }
                        strKayitlar = null;
                    }
                    else
                    {
                        OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Kayıtlar gönderilemedi! Hata : " + readerUpdateGelen.ReadString());
                        return;
                    }
                }
                catch (Exception ex2)
                {
                    OnHataGoster(this, HedefAdi + " -> " + TabloAdi + " Kayıtlar gönderilemedi! Hata : " + ex2.Message);
                    return;
                }
                readerUpdateGelen.Dispose();
                Response.Dispose();
            }
            #endregion

            writer2.Dispose();
            Kayitlarstream.Dispose();
            writer2.Dispose();
            Kayitlarstream.Dispose();
            OnMesajGoster(this, TabloAdi + " senkronizasyonu bitti...");
        }
        /// <summary>
        /// Appends the row section to writer: an Int32 row count, then each row's values in column
        /// order, and returns that count. The count is only known once the reader ends, so a
        /// placeholder is written first and overwritten afterwards.
        /// </summary>
        private static int SqlReaderStreamYaz(DataTable TabloYapisi, BinaryWriter writer, SqlDataReader r)
        {
            // Satır sayısı için yer ayır, okuma bitince gerçek sayı buraya yazılır
            long sayimKonumu = writer.BaseStream.Position;
            // The placeholder value does not matter; it only reserves four bytes. For example, if
            // the header ends at byte 40, bytes 40 to 43 hold 1 until the end, when the seek
            // writes the real count, say 3, there and moves back to the end.
            int geciciSayi = 1;
            writer.Write(geciciSayi);
            int ToplamKayitSayisi = 0;
            while (r.Read())
            {
                // The encoding follows the DataTable column type, not the reader's, and the writer
                // adds no type markers, so the receiver must decode each value using the type
                // names in the header.
                for (int i = 0; i < TabloYapisi.Columns.Count; i++)
                {
                    if (TabloYapisi.Columns[i].DataType == typeof(string))
                    {
                        // Strings use BinaryWriter's length-prefixed form. NULL handling for the
                        // SQL.GetSafe* helpers is up to them, while the byte and short branches
                        // below write 0 for NULL themselves.
                        writer.Write(SQL.GetSafeString(r, i));
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(double))
                    {
                        // Doubles are sent as invariant-culture text, so 1234.5 becomes "1234.5"
                        // even on a Turkish-culture machine that would write "1234,5".
                        writer.Write(SQL.GetSafeDouble(r, i).ToString(System.Globalization.CultureInfo.InvariantCulture));
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(DateTime))
                    {
                        // DateTime is sent as an Int64 tick count, which keeps full precision but
                        // leaves out the Kind.
                        writer.Write(SQL.GetSafeDateTime(r, i).Ticks);
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(byte))
                    {
                        // SQL tinyint arrives as byte, and NULL is written as a single 0 byte so
                        // every value in the column takes one byte.
                        if (!r.IsDBNull(i))
                            writer.Write((r.GetByte(i)));
                        else
                        {
                            byte b = (byte)0;
                            writer.Write(b);
                        }
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(short))
                    {
                        // SQL smallint arrives as short, and NULL is written as a two-byte 0.
                        if (!r.IsDBNull(i))
                            writer.Write((r.GetInt16(i)));
                        else
                        {
                            short d = (short)0;
                            writer.Write(d);
                        }
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(int))
                    {
                        writer.Write(SQL.GetSafeInt32(r, i));
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(long))
                    {
                        writer.Write(SQL.GetSafeInt64(r, i));
                        continue;
                    }
                    if (TabloYapisi.Columns[i].DataType == typeof(bool))
                    {
                        writer.Write(SQL.GetSafeBoolean(r, i));
                        continue;
                    }
                    // Any other type, such as Guid or decimal, is sent as r[i].ToString(), which
                    // uses the current culture and gives "" for NULL.
                    writer.Write(r[i].ToString());
                }
                ToplamKayitSayisi++;
            }
            // Başlıktaki satır sayısını yaz, akışı sonuna geri getir
            writer.BaseStream.Seek(sayimKonumu, SeekOrigin.Begin);
            writer.Write(ToplamKayitSayisi);
            // Moving back to the end means any later write appends instead of overwriting rows;
            // callers read the whole stream with ToArray regardless of position.
            writer.BaseStream.Seek(0, SeekOrigin.End);
            return ToplamKayitSayisi;
        }
    }
}
