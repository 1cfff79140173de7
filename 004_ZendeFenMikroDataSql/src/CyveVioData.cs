/*
 * Keeps per-promotion usage counters in the _CYVEVIO table of a Mikro company database, and also
 * offers a create-table routine and a plain row insert. PromosyonUygulamasiSay runs every
 * breakdown in PromosyonSayacSatiri.Kirilimlar inside one transaction held under an application
 * lock keyed on the promotion code, with KirilimSay doing an update-or-insert per breakdown and
 * AnahtarDegeri picking the key value. The four ...PromosyonUygulamasiEkle methods instead read
 * the current count through the matching Get... method, then insert a row starting at 1 or
 * increment existing rows, each step on its own connection and outside any transaction. At version
 * 16 and above the id and record-number columns are uniqueidentifier and inserts fill both with
 * NEWID(); below that the id is an identity column and the record number comes from the caller.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;
using System;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Static helpers for the _CYVEVIO table. Every method opens its own connection through
    /// SqlDB with the given connection details and database name. Each method also looks up the
    /// Mikro version itself, because the key column types depend on it.
    /// </summary>
    public struct CyveVioData
    {
        /// <summary>
        /// Creates _CYVEVIO and its two indexes only if the table does not exist, so calling
        /// it on every start is harmless.
        /// </summary>
        public static void CyveVioTablosuOlustur(SqlBaglantiBilgileri baglantibilgileri, string DBName)
        {
            SqlDB sqldb = new SqlDB();
            sqldb.ConnectionOpen(baglantibilgileri, DBName);
            // The defaults describe the layout up to version 15: an int identity primary key, and
            // an int record number that callers supply on insert.
            string kayitturu_no = "[Fenvelia_id][int] IDENTITY(1, 1) NOT NULL,";
            string recno = "[Fenvelia_tablo_kayit_rec_no] [int] NOT NULL,";
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            // From version 16 both columns become uniqueidentifier with no identity. This is why
            // every insert method in this type adds NEWID() for Fenvelia_id and for the record
            // number on those versions.
            if (mikroVersiyon >= 16)
            {
                kayitturu_no = "[Fenvelia_id] [uniqueidentifier] NOT NULL,";
                recno = "[Fenvelia_tablo_kayit_rec_no] [uniqueidentifier] NOT NULL,";
            }
            // The whole DDL is one IF NOT EXISTS ... BEGIN ... END batch, so the two nonclustered
            // indexes are created only together with the table; an existing table that lacks them
            // is left as it is. Index 01 covers Fenvelia_veri_tipi. Index 02 covers veri_tipi,
            // cari code and promotion code, the columns the cari counter lookup and update filter
            // on.
            string value = "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[_CYVEVIO]') AND type in (N'U')) BEGIN CREATE TABLE [dbo].[_CYVEVIO](" + kayitturu_no + "[Fenvelia_firmano] [int] NOT NULL,[Fenvelia_subeno] [int] NOT NULL,[Fenvelia_create_date] [datetime] NOT NULL,[Fenvelia_lastupdate_date] [datetime] NOT NULL,[Fenvelia_veri_tipi] [int] NOT NULL,[Fenvelia_tablo_id] [int] NOT NULL," + recno + "[Fenvelia_tarih] [datetime] NOT NULL,[Fenvelia_kullanici_adi] [nvarchar](50) NOT NULL,[Fenvelia_cari_kodu] [nvarchar](25) NOT NULL,[Fenvelia_stok_kodu] [nvarchar](25) NOT NULL,[Fenvelia_parti_kodu] [nvarchar](25) NOT NULL,[Fenvelia_lot_no] [int] NOT NULL,[Fenvelia_beden_no] [int] NOT NULL,[Fenvelia_temsilci_kodu] [nvarchar](25) NOT NULL,[Fenvelia_promosyon_kodu] [nvarchar](25) NOT NULL,[Fenvelia_proje_kodu] [nvarchar](25) NOT NULL,[Fenvelia_sorumluluk_merkezi_kodu] [nvarchar](25) NOT NULL,[Fenvelia_miktar1] [float] NOT NULL,[Fenvelia_miktar2] [float] NOT NULL,[Fenvelia_miktar3] [float] NOT NULL,[Fenvelia_miktar4] [float] NOT NULL,[Fenvelia_miktar5] [float] NOT NULL,[Fenvelia_aciklama1] [nvarchar](100) NOT NULL,[Fenvelia_aciklama2] [nvarchar](100) NOT NULL,[Fenvelia_aciklama3] [nvarchar](100) NOT NULL,[Fenvelia_aciklama4] [nvarchar](100) NOT NULL,[Fenvelia_aciklama5] [nvarchar](100) NOT NULL,CONSTRAINT [PK__CYVEVIO] PRIMARY KEY CLUSTERED ([Fenvelia_id] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] CREATE NONCLUSTERED INDEX [01] ON [dbo].[_CYVEVIO] ([Fenvelia_veri_tipi] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]  CREATE NONCLUSTERED INDEX [02] ON [dbo].[_CYVEVIO] ([Fenvelia_veri_tipi] ASC, [Fenvelia_cari_kodu] ASC, [Fenvelia_promosyon_kodu] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]  END";
            // Any exception from building or running the batch is caught and dropped, so a failed
            // create is not reported to the caller; execution then goes on to close the
            // connection.
            try
            {
                using SqlCommand sqlCommand = sqldb.Connection.CreateCommand();
                sqlCommand.CommandText = value;
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            sqldb.ConnectionClose();
        }
        
        /// <summary>
        /// Counts one use of the promotion for every (table id, key column) pair in
        /// PromosyonSayacSatiri.Kirilimlar. All pairs are handled in a single transaction, so
        /// either every breakdown is counted or none is.
        /// </summary>
        public static void PromosyonUygulamasiSay(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            KirilimlariSay(baglantibilgileri, DBName, cyvevio, PromosyonSayacSatiri.Kirilimlar);
        }

        /// <summary>
        /// Opens a connection, begins a transaction, takes an exclusive application lock named
        /// after the promotion code, runs KirilimSay for each pair in array order, and commits. The
        /// transaction is declared with using inside the try block, so if any step throws it is
        /// disposed before the finally block closes the connection, and SqlTransaction rolls back
        /// uncommitted work on dispose. The exception still propagates to the caller.
        /// </summary>
        private static void KirilimlariSay(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio, (int TabloId, string Kolon)[] kirilimlar)
        {
            // The version is read once, before the connection opens, and passed down. As a result
            // every breakdown in one call builds its inserts for the same key layout.
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            SqlDB sQLObj = new SqlDB();
            sQLObj.ConnectionOpen(baglantibilgileri, DBName);
            try
            {
                using SqlTransaction sqlTransaction = sQLObj.Connection.BeginTransaction();
                using (SqlCommand sqlCommand = sQLObj.Connection.CreateCommand())
                {
                    // SqlClient requires each command on a connection with an open local
                    // transaction to carry that transaction, so every command here and in
                    // KirilimSay is given it explicitly.
                    sqlCommand.Transaction = sqlTransaction;
                    // sp_getapplock returns a negative status when the lock is not granted, for
                    // example after the 15000 ms (15 s) timeout. THROW turns that status into SQL
                    // error 51001, so the C# side gets an exception instead of counting without
                    // the lock. Because LockOwner is Transaction, the lock lasts until commit or
                    // rollback. Concurrent calls for the same promotion code therefore count one
                    // after another, while different codes use different resource names and do not
                    // wait on each other.
                    sqlCommand.CommandText = "DECLARE @s int; EXEC @s = sp_getapplock @Resource = @kaynak, @LockMode = 'Exclusive', @LockOwner = 'Transaction', @LockTimeout = 15000; IF @s < 0 THROW 51001, 'Promosyon sayaci kilidi alinamadi.', 1;";
                    // In C# string concatenation a null promotion code adds nothing, so a null
                    // code locks the bare prefix, the same resource as an empty code.
                    sqlCommand.Parameters.AddWithValue("@kaynak", "FENVELIA_PROMOSYON_SAYACI_" + cyvevio.Fenvelia_promosyon_kodu);
                    sqlCommand.ExecuteNonQuery();
                }
                (int TabloId, string Kolon)[] array = kirilimlar;
                // Breakdowns run in the order of the array. Because they share the transaction, a
                // throw in a later breakdown also discards the counts already made by the earlier
                // ones.
                for (int i = 0; i < array.Length; i++)
                {
                    (int tabloId, string kolon) = array[i];
                    KirilimSay(sQLObj.Connection, sqlTransaction, mikroVersiyon, cyvevio, tabloId, kolon);
                }
                // Committing makes all breakdown counts visible at once and releases the
                // transaction-owned application lock.
                sqlTransaction.Commit();
            }
            finally
            {
                sQLObj.ConnectionClose();
            }
        }

        /// <summary>
        /// Adds one to the counter for one breakdown inside the caller's transaction. It first
        /// tries an UPDATE on existing rows and inserts a new row only when nothing matched. kolon
        /// is spliced into the SQL text rather than bound as a parameter. AnahtarDegeri runs first
        /// and throws for any name outside its five cases, so no command is ever built for any
        /// other column name.
        /// </summary>
        private static void KirilimSay(SqlConnection baglanti, SqlTransaction islem, int mikroVersion, CYVEVIO f, int tabloId, string kolon)
        {
            string deger = AnahtarDegeri(f, kolon);
            // In an inserted row, only the column being counted holds the real key value. The
            // other key columns (cari, temsilci, aciklama3-5) get the "#FENVELIA#" marker. Because
            // of this, a row made for one breakdown never matches a lookup on a different
            // breakdown column.
            string K(string ad) => (ad == kolon) ? deger : "#FENVELIA#";
            // A null promotion code is matched and stored as empty text, so null and empty count
            // as the same promotion in the update, the seed query and the insert.
            string tableComp = (f.Fenvelia_promosyon_kodu ?? "");
            // Table id 1 also matches rows with table id 0, so an existing table-0 row is
            // incremented instead of a separate table-1 row being created. Example: a table-0 row
            // with count 3 for this key becomes 4, and nothing is inserted. Any other table id
            // matches only its own rows.
            string tabloFiltresi = ((tabloId == 1) ? "Fenvelia_tablo_id IN (0, 1)" : "Fenvelia_tablo_id = @tabloId");
            using (SqlCommand sqlCommand = baglanti.CreateCommand())
            {
                sqlCommand.Transaction = islem;
                // The UPDATE increments every matching row, not just one, and stamps the server
                // time. ExecuteNonQuery returns the number of rows it touched.
                sqlCommand.CommandText = "UPDATE _CYVEVIO SET Fenvelia_miktar1 = Fenvelia_miktar1 + 1, Fenvelia_lastupdate_date = GETDATE() WHERE Fenvelia_veri_tipi = 1 AND " + tabloFiltresi + " AND " + kolon + " = @deger AND Fenvelia_promosyon_kodu = @kod";
                sqlCommand.Parameters.AddWithValue("@tabloId", tabloId);
                sqlCommand.Parameters.AddWithValue("@deger", deger);
                sqlCommand.Parameters.AddWithValue("@kod", tableComp);
                // A result above zero means the counter already existed, so this breakdown is done
                // and the insert below is skipped.
                if (sqlCommand.ExecuteNonQuery() > 0)
                {
                    return;
                }
            }
            // Starting value for a new row. It stays 0 for table id 1, because any table-0 row for
            // that key would already have been matched by the UPDATE above, so a new table-1 row
            // starts at 1.
            double baslangicMiktari = 0.0;
            // Other table ids seed a new row from the highest count held in table-0 rows with the
            // same key and promotion. Example: table-0 rows with counts 4 and 2 give 4, and the
            // inserted row starts at 5. In SQL, MAX over no matching rows is NULL, and that result
            // is handed to SkalarDeger.Double together with 0.0.
            if (tabloId != 1)
            {
                using SqlCommand sqlCommand2 = baglanti.CreateCommand();
                sqlCommand2.Transaction = islem;
                sqlCommand2.CommandText = "SELECT MAX(Fenvelia_miktar1) FROM _CYVEVIO WHERE Fenvelia_veri_tipi = 1 AND Fenvelia_tablo_id = 0 AND " + kolon + " = @deger AND Fenvelia_promosyon_kodu = @kod";
                sqlCommand2.Parameters.AddWithValue("@deger", deger);
                sqlCommand2.Parameters.AddWithValue("@kod", tableComp);
                baslangicMiktari = SkalarDeger.Double(sqlCommand2.ExecuteScalar(), 0.0);
            }
            // On version 16 and above the insert generates both Fenvelia_id and the record number
            // with NEWID(). On older versions Fenvelia_id is left to the identity column and the
            // record number is bound from f. The trailing comma-space in the fragments keeps the
            // column list and the value list aligned.
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            if (mikroVersion >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id, ";
                fenvelia_id_guid_comp = "NEWID(), ";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }

            using SqlCommand sqlCommand3 = baglanti.CreateCommand();
            sqlCommand3.Transaction = islem;
            // Fenvelia_veri_tipi is written as the literal 1 and the promotion code as @kod. These
            // are the same values the UPDATE filters on, so the next call for this breakdown finds
            // and increments this row.
            sqlCommand3.CommandText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, 1, @tabloId, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @kod, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @miktar, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_firmano", f.Fenvelia_firmano);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_subeno", f.Fenvelia_subeno);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_create_date", f.Fenvelia_create_date);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_lastupdate_date", f.Fenvelia_lastupdate_date);
            sqlCommand3.Parameters.AddWithValue("@tabloId", tabloId);
            // The record-number parameter is added only when the SQL text refers to it; on version
            // 16 and above NEWID() stands in that position instead.
            if (mikroVersion <= 15)
            {
                sqlCommand3.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", f.Fenvelia_tablo_kayit_rec_no);
            }
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_tarih", f.Fenvelia_tarih);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_kullanici_adi", f.Fenvelia_kullanici_adi ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_cari_kodu", K("Fenvelia_cari_kodu"));
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_stok_kodu", f.Fenvelia_stok_kodu ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_parti_kodu", f.Fenvelia_parti_kodu ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_lot_no", f.Fenvelia_lot_no);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_beden_no", f.Fenvelia_beden_no);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", K("Fenvelia_temsilci_kodu"));
            sqlCommand3.Parameters.AddWithValue("@kod", tableComp);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_proje_kodu", f.Fenvelia_proje_kodu ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", f.Fenvelia_sorumluluk_merkezi_kodu ?? "");
            // The new row starts one above the seed, so the call that creates the counter is
            // itself counted.
            sqlCommand3.Parameters.AddWithValue("@miktar", baslangicMiktari + 1.0);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_miktar2", f.Fenvelia_miktar2);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_miktar3", f.Fenvelia_miktar3);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_miktar4", f.Fenvelia_miktar4);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_miktar5", f.Fenvelia_miktar5);
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_aciklama1", f.Fenvelia_aciklama1 ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_aciklama2", f.Fenvelia_aciklama2 ?? "");
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_aciklama3", K("Fenvelia_aciklama3"));
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_aciklama4", K("Fenvelia_aciklama4"));
            sqlCommand3.Parameters.AddWithValue("@Fenvelia_aciklama5", K("Fenvelia_aciklama5"));
            sqlCommand3.ExecuteNonQuery();
        }

        /// <summary>
        /// Maps one of five accepted column names to the matching field of f, reading null as empty
        /// text. Names must match exactly, because a C# string switch compares case-sensitively.
        /// Any other name throws ArgumentOutOfRangeException; when called from KirilimlariSay, this
        /// aborts and rolls back the whole transaction.
        /// </summary>
        private static string AnahtarDegeri(CYVEVIO f, string kolon)
        {
            var deger = kolon switch
            {
                "Fenvelia_cari_kodu" => f.Fenvelia_cari_kodu ?? "",
                "Fenvelia_temsilci_kodu" => f.Fenvelia_temsilci_kodu ?? "",
                "Fenvelia_aciklama3" => f.Fenvelia_aciklama3 ?? "",
                "Fenvelia_aciklama4" => f.Fenvelia_aciklama4 ?? "",
                "Fenvelia_aciklama5" => f.Fenvelia_aciklama5 ?? "",
                _ => throw new ArgumentOutOfRangeException(nameof(kolon), kolon, "Bilinmeyen promosyon sayacı kolonu.")
            };
            return deger;
        }

        /// <summary>
        /// Counts one use of a promotion for a cari code. It reads the current count with
        /// GetCariPromosyonUygulamaSayisi. When that count equals 0.0 it inserts a full row built
        /// from cyvevio with Fenvelia_miktar1 set to 1; otherwise it increments the existing rows.
        /// The read, the insert and the update each open their own connection, with no transaction
        /// or lock joining them.
        /// </summary>
        public static void CariPromosyonUygulamasiEkle(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            // The version is looked up before the count is read, so the column fragments are ready
            // for whichever branch runs.
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            if (mikroVersiyon >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id,";
                fenvelia_id_guid_comp = "NEWID(),";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }
            // Every result equal to 0.0 takes the insert branch. The getter also returns 0.0 when
            // its query throws, so a failed read leads to an insert rather than an error.
            double cariPromosyonUygulamaSayisi = GetCariPromosyonUygulamaSayisi(baglantibilgileri, DBName, cyvevio.Fenvelia_cari_kodu, cyvevio.Fenvelia_promosyon_kodu);
            if (cariPromosyonUygulamaSayisi == 0.0)
            {
                // The insert branch opens a fresh connection; the connection used for the read is
                // already closed by the getter.
                SqlDB sQLObj = new SqlDB();
                sQLObj.ConnectionOpen(baglantibilgileri, DBName);
                string cmdText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, @Fenvelia_veri_tipi, @Fenvelia_tablo_id, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @Fenvelia_promosyon_kodu, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @Fenvelia_miktar1, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
                using SqlCommand sqlCommand = sQLObj.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@Fenvelia_firmano", cyvevio.Fenvelia_firmano);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_subeno", cyvevio.Fenvelia_subeno);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_create_date", cyvevio.Fenvelia_create_date);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lastupdate_date", cyvevio.Fenvelia_lastupdate_date);
                // Unlike in KirilimSay, veri_tipi and tablo_id are taken from cyvevio here. The
                // lookup and the UPDATE only consider rows with veri_tipi 1, so the count
                // continues on later calls only when the caller sets Fenvelia_veri_tipi to 1.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_veri_tipi", cyvevio.Fenvelia_veri_tipi);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_id", cyvevio.Fenvelia_tablo_id);
                if (mikroVersiyon <= 15)
                {
                    sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", cyvevio.Fenvelia_tablo_kayit_rec_no);
                }
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tarih", cyvevio.Fenvelia_tarih);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_kullanici_adi", cyvevio.Fenvelia_kullanici_adi ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_stok_kodu", cyvevio.Fenvelia_stok_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_parti_kodu", cyvevio.Fenvelia_parti_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lot_no", cyvevio.Fenvelia_lot_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_beden_no", cyvevio.Fenvelia_beden_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_proje_kodu", cyvevio.Fenvelia_proje_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", cyvevio.Fenvelia_sorumluluk_merkezi_kodu ?? "");
                // Each new counter row starts at 1 regardless of cyvevio.Fenvelia_miktar1.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar1", 1);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar2", cyvevio.Fenvelia_miktar2);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar3", cyvevio.Fenvelia_miktar3);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar4", cyvevio.Fenvelia_miktar4);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar5", cyvevio.Fenvelia_miktar5);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama1", cyvevio.Fenvelia_aciklama1 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama2", cyvevio.Fenvelia_aciklama2 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama3", cyvevio.Fenvelia_aciklama3 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama4", cyvevio.Fenvelia_aciklama4 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama5", cyvevio.Fenvelia_aciklama5 ?? "");
                try
                {
                    // An INSERT returns no result set, so the ExecuteScalar result is not used.
                    // The finally block closes the connection whether or not the insert throws,
                    // and the return keeps the update path from running.
                    sqlCommand.ExecuteScalar();
                }
                finally
                {
                    sQLObj.ConnectionClose();
                }
                return;
            }
            // The update branch runs only when the read found a non-zero count, and it uses
            // another fresh connection.
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(baglantibilgileri, DBName);
            // Increments every row with veri_tipi 1 for this cari and promotion code, not only the
            // one whose count was read. Rows written by the sector or region methods carry the
            // cari code from their own cyvevio, so they also match here when the codes agree.
            string cmdText2 = "UPDATE _CYVEVIO SET Fenvelia_miktar1=Fenvelia_miktar1+1,Fenvelia_lastupdate_date=getdate() WHERE Fenvelia_veri_tipi=1 AND Fenvelia_cari_kodu=@Fenvelia_cari_kodu AND Fenvelia_promosyon_kodu=@Fenvelia_promosyon_kodu";
            using SqlCommand sqlCommand2 = sqlDB.Connection.CreateCommand();
            sqlCommand2.CommandText = cmdText2;
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu);
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu);
            try
            {
                // As with the insert, the connection is closed in finally, and any exception
                // reaches the caller.
                sqlCommand2.ExecuteScalar();
            }
            finally
            {
                sqlDB.ConnectionClose();
            }
        }

        /// <summary>
        /// Uses the same read-then-insert-or-increment flow as CariPromosyonUygulamasiEkle, keyed
        /// by Fenvelia_temsilci_kodu and read through GetTemsilciPromosyonUygulamaSayisi. Each step
        /// runs on its own connection.
        /// </summary>
        public static void TemsilciPromosyonUygulamasiEkle(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            if (mikroVersiyon >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id,";
                fenvelia_id_guid_comp = "NEWID(),";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }
            // A result equal to 0.0, including the 0.0 returned after a caught read error, leads
            // to a new row; any other value leads to the increment.
            double temsilciPromosyonUygulamaSayisi = GetTemsilciPromosyonUygulamaSayisi(baglantibilgileri, DBName, cyvevio.Fenvelia_temsilci_kodu, cyvevio.Fenvelia_promosyon_kodu);
            if (temsilciPromosyonUygulamaSayisi == 0.0)
            {
                SqlDB sQLObj = new SqlDB();
                sQLObj.ConnectionOpen(baglantibilgileri, DBName);
                string cmdText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, @Fenvelia_veri_tipi, @Fenvelia_tablo_id, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @Fenvelia_promosyon_kodu, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @Fenvelia_miktar1, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
                using SqlCommand sqlCommand = sQLObj.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@Fenvelia_firmano", cyvevio.Fenvelia_firmano);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_subeno", cyvevio.Fenvelia_subeno);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_create_date", cyvevio.Fenvelia_create_date);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lastupdate_date", cyvevio.Fenvelia_lastupdate_date);
                // veri_tipi comes from the caller, while the lookup and the update only see rows
                // with veri_tipi 1, so the counter continues only for rows inserted with 1.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_veri_tipi", cyvevio.Fenvelia_veri_tipi);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_id", cyvevio.Fenvelia_tablo_id);
                if (mikroVersiyon <= 15)
                {
                    sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", cyvevio.Fenvelia_tablo_kayit_rec_no);
                }
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tarih", cyvevio.Fenvelia_tarih);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_kullanici_adi", cyvevio.Fenvelia_kullanici_adi ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_stok_kodu", cyvevio.Fenvelia_stok_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_parti_kodu", cyvevio.Fenvelia_parti_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lot_no", cyvevio.Fenvelia_lot_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_beden_no", cyvevio.Fenvelia_beden_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_proje_kodu", cyvevio.Fenvelia_proje_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", cyvevio.Fenvelia_sorumluluk_merkezi_kodu ?? "");
                // The new counter starts at 1; the caller's Fenvelia_miktar1 is not used on this
                // path.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar1", 1);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar2", cyvevio.Fenvelia_miktar2);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar3", cyvevio.Fenvelia_miktar3);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar4", cyvevio.Fenvelia_miktar4);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar5", cyvevio.Fenvelia_miktar5);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama1", cyvevio.Fenvelia_aciklama1 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama2", cyvevio.Fenvelia_aciklama2 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama3", cyvevio.Fenvelia_aciklama3 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama4", cyvevio.Fenvelia_aciklama4 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama5", cyvevio.Fenvelia_aciklama5 ?? "");
                try
                {
                    sqlCommand.ExecuteScalar();
                }
                finally
                {
                    // The connection is closed even when the insert throws; the return then skips
                    // the update path.
                    sQLObj.ConnectionClose();
                }
                return;
            }
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(baglantibilgileri, DBName);
            // Increments every veri_tipi 1 row whose representative code and promotion code match,
            // including rows written by the other Ekle methods when their representative code is
            // the same.
            string cmdText2 = "UPDATE _CYVEVIO SET Fenvelia_miktar1=Fenvelia_miktar1+1,Fenvelia_lastupdate_date=getdate() WHERE Fenvelia_veri_tipi=1 AND Fenvelia_temsilci_kodu=@Fenvelia_temsilci_kodu AND Fenvelia_promosyon_kodu=@Fenvelia_promosyon_kodu";
            using SqlCommand sqlCommand2 = sqlDB.Connection.CreateCommand();
            sqlCommand2.CommandText = cmdText2;
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu);
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu);
            try
            {
                sqlCommand2.ExecuteScalar();
            }
            finally
            {
                // The connection is closed whether or not the update throws, and any exception
                // propagates.
                sqlDB.ConnectionClose();
            }
        }

        /// <summary>
        /// Same flow, keyed by sector, which is held in Fenvelia_aciklama3.
        /// </summary>
        public static void CariSektorPromosyonUygulamasiEkle(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            // Version 16 and above changes the insert so that Fenvelia_id and the record number
            // both come from NEWID().
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            if (mikroVersiyon >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id,";
                fenvelia_id_guid_comp = "NEWID(),";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }
            // The sector is read from cyvevio.Fenvelia_aciklama3 and passed unchanged, so the
            // lookup matches rows whose aciklama3 holds the same text. KirilimSay rows have the
            // marker there unless their breakdown counted aciklama3.
            double cariSektorPromosyonUygulamaSayisi = GetCariSektorPromosyonUygulamaSayisi(baglantibilgileri, DBName, cyvevio.Fenvelia_aciklama3, cyvevio.Fenvelia_promosyon_kodu);
            // A result equal to 0.0 takes the insert branch, and that includes the 0.0 the getter
            // returns after a caught exception.
            if (cariSektorPromosyonUygulamaSayisi == 0.0)
            {
                SqlDB sQLObj = new SqlDB();
                sQLObj.ConnectionOpen(baglantibilgileri, DBName);
                string cmdText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, @Fenvelia_veri_tipi, @Fenvelia_tablo_id, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @Fenvelia_promosyon_kodu, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @Fenvelia_miktar1, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
                using SqlCommand sqlCommand = sQLObj.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@Fenvelia_firmano", cyvevio.Fenvelia_firmano);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_subeno", cyvevio.Fenvelia_subeno);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_create_date", cyvevio.Fenvelia_create_date);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lastupdate_date", cyvevio.Fenvelia_lastupdate_date);
                // veri_tipi is taken from the caller; only rows stored with 1 are seen by the
                // sector lookup and update.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_veri_tipi", cyvevio.Fenvelia_veri_tipi);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_id", cyvevio.Fenvelia_tablo_id);
                if (mikroVersiyon <= 15)
                {
                    sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", cyvevio.Fenvelia_tablo_kayit_rec_no);
                }
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tarih", cyvevio.Fenvelia_tarih);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_kullanici_adi", cyvevio.Fenvelia_kullanici_adi ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_stok_kodu", cyvevio.Fenvelia_stok_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_parti_kodu", cyvevio.Fenvelia_parti_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lot_no", cyvevio.Fenvelia_lot_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_beden_no", cyvevio.Fenvelia_beden_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_proje_kodu", cyvevio.Fenvelia_proje_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", cyvevio.Fenvelia_sorumluluk_merkezi_kodu ?? "");
                // The new sector counter starts at 1, whatever Fenvelia_miktar1 the caller set.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar1", 1);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar2", cyvevio.Fenvelia_miktar2);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar3", cyvevio.Fenvelia_miktar3);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar4", cyvevio.Fenvelia_miktar4);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar5", cyvevio.Fenvelia_miktar5);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama1", cyvevio.Fenvelia_aciklama1 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama2", cyvevio.Fenvelia_aciklama2 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama3", cyvevio.Fenvelia_aciklama3 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama4", cyvevio.Fenvelia_aciklama4 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama5", cyvevio.Fenvelia_aciklama5 ?? "");
                try
                {
                    sqlCommand.ExecuteScalar();
                }
                finally
                {
                    // The connection closes even if the insert throws, and the return keeps the
                    // update from also running.
                    sQLObj.ConnectionClose();
                }
                return;
            }
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(baglantibilgileri, DBName);
            // Increments all veri_tipi 1 rows whose aciklama3 equals the sector for this
            // promotion. This can include rows created by the cari or representative methods,
            // since those store the caller's aciklama3 too.
            string cmdText2 = "UPDATE _CYVEVIO SET Fenvelia_miktar1=Fenvelia_miktar1+1,Fenvelia_lastupdate_date=getdate() WHERE Fenvelia_veri_tipi=1 AND Fenvelia_aciklama3=@aciklama3 AND Fenvelia_promosyon_kodu=@Fenvelia_promosyon_kodu";
            using SqlCommand sqlCommand2 = sqlDB.Connection.CreateCommand();
            sqlCommand2.CommandText = cmdText2;
            sqlCommand2.Parameters.AddWithValue("@aciklama3", cyvevio.Fenvelia_aciklama3);
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu);
            try
            {
                sqlCommand2.ExecuteScalar();
            }
            finally
            {
                // The connection is closed in finally; any exception from the update still reaches
                // the caller.
                sqlDB.ConnectionClose();
            }
        }

        /// <summary>
        /// Same flow, keyed by region, which is held in Fenvelia_aciklama4.
        /// </summary>
        public static void CariBolgePromosyonUygulamasiEkle(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            // As in the other Ekle methods, version 16 and above generates both the id and the
            // record number with NEWID() in the insert.
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            if (mikroVersiyon >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id,";
                fenvelia_id_guid_comp = "NEWID(),";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }
            // The region is read from cyvevio.Fenvelia_aciklama4 and passed unchanged to the
            // lookup, which matches rows whose aciklama4 holds the same text.
            double cariBolgePromosyonUygulamaSayisi = GetCariBolgePromosyonUygulamaSayisi(baglantibilgileri, DBName, cyvevio.Fenvelia_aciklama4, cyvevio.Fenvelia_promosyon_kodu);
            // Any 0.0 result, including one after a caught read exception, sends control to the
            // insert branch.
            if (cariBolgePromosyonUygulamaSayisi == 0.0)
            {
                SqlDB sQLObj = new SqlDB();
                sQLObj.ConnectionOpen(baglantibilgileri, DBName);
                string cmdText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, @Fenvelia_veri_tipi, @Fenvelia_tablo_id, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @Fenvelia_promosyon_kodu, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @Fenvelia_miktar1, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
                using SqlCommand sqlCommand = sQLObj.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@Fenvelia_firmano", cyvevio.Fenvelia_firmano);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_subeno", cyvevio.Fenvelia_subeno);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_create_date", cyvevio.Fenvelia_create_date);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lastupdate_date", cyvevio.Fenvelia_lastupdate_date);
                // Only rows stored with veri_tipi 1 are seen by the region lookup and update, so
                // the caller's value decides whether this row is counted again later.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_veri_tipi", cyvevio.Fenvelia_veri_tipi);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_id", cyvevio.Fenvelia_tablo_id);
                if (mikroVersiyon <= 15)
                {
                    sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", cyvevio.Fenvelia_tablo_kayit_rec_no);
                }
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tarih", cyvevio.Fenvelia_tarih);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_kullanici_adi", cyvevio.Fenvelia_kullanici_adi ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_stok_kodu", cyvevio.Fenvelia_stok_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_parti_kodu", cyvevio.Fenvelia_parti_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_lot_no", cyvevio.Fenvelia_lot_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_beden_no", cyvevio.Fenvelia_beden_no);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_proje_kodu", cyvevio.Fenvelia_proje_kodu ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", cyvevio.Fenvelia_sorumluluk_merkezi_kodu ?? "");
                // The new region counter starts at 1; the caller's Fenvelia_miktar1 is ignored
                // here.
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar1", 1);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar2", cyvevio.Fenvelia_miktar2);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar3", cyvevio.Fenvelia_miktar3);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar4", cyvevio.Fenvelia_miktar4);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar5", cyvevio.Fenvelia_miktar5);
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama1", cyvevio.Fenvelia_aciklama1 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama2", cyvevio.Fenvelia_aciklama2 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama3", cyvevio.Fenvelia_aciklama3 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama4", cyvevio.Fenvelia_aciklama4 ?? "");
                sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama5", cyvevio.Fenvelia_aciklama5 ?? "");
                try
                {
                    sqlCommand.ExecuteScalar();
                }
                finally
                {
                    // The connection is released even if the insert throws, and the return skips
                    // the update.
                    sQLObj.ConnectionClose();
                }
                return;
            }
            SqlDB sqlDB = new SqlDB();
            sqlDB.ConnectionOpen(baglantibilgileri, DBName);
            // Increments all veri_tipi 1 rows whose aciklama4 equals the region for this
            // promotion, which can include rows written by the other Ekle methods that carry the
            // same aciklama4.
            string cmdText2 = "UPDATE _CYVEVIO SET Fenvelia_miktar1=Fenvelia_miktar1+1,Fenvelia_lastupdate_date=getdate() WHERE Fenvelia_veri_tipi=1 AND Fenvelia_aciklama4=@aciklama4 AND Fenvelia_promosyon_kodu=@Fenvelia_promosyon_kodu";
            using SqlCommand sqlCommand2 = sqlDB.Connection.CreateCommand();
            sqlCommand2.CommandText = cmdText2;
            sqlCommand2.Parameters.AddWithValue("@aciklama4", cyvevio.Fenvelia_aciklama4);
            sqlCommand2.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu);
            try
            {
                sqlCommand2.ExecuteScalar();
            }
            finally
            {
                // The connection is closed in finally, and any exception from the update
                // propagates.
                sqlDB.ConnectionClose();
            }
        }

        /// <summary>
        /// Inserts cyvevio as one row, with every value taken from the caller, including veri_tipi,
        /// tablo_id and Fenvelia_miktar1. It does no lookup and no counting. Null strings are
        /// stored as empty text, because every column in the table is NOT NULL.
        /// </summary>
        public static void KayitEkle(SqlBaglantiBilgileri baglantibilgileri, string DBName, CYVEVIO cyvevio)
        {
            string fenvelia_id_guid_kolon = "";
            string fenvelia_id_guid_comp = "";
            string fenvelia_tablo_kayit_rec_no_comp = "@Fenvelia_tablo_kayit_rec_no";
            // The version decides whether the id and the record number come from NEWID() or from
            // the identity column and the caller's value.
            int mikroVersiyon = MikroUtility.GetMikroVersiyon(DBName);
            if (mikroVersiyon >= 16)
            {
                fenvelia_id_guid_kolon = "Fenvelia_id,";
                fenvelia_id_guid_comp = "NEWID(),";
                fenvelia_tablo_kayit_rec_no_comp = "NEWID()";
            }
            SqlDB sQLObj = new SqlDB();
            sQLObj.ConnectionOpen(baglantibilgileri, DBName);
            // The column list and the value list follow the same order; on version 16 and above
            // the fragments add Fenvelia_id and NEWID() at the front of both.
            string cmdText = "INSERT INTO _CYVEVIO (" + fenvelia_id_guid_kolon + "Fenvelia_firmano, Fenvelia_subeno, Fenvelia_create_date, Fenvelia_lastupdate_date, Fenvelia_veri_tipi, Fenvelia_tablo_id, Fenvelia_tablo_kayit_rec_no, Fenvelia_tarih, Fenvelia_kullanici_adi, Fenvelia_cari_kodu, Fenvelia_stok_kodu, Fenvelia_parti_kodu, Fenvelia_lot_no, Fenvelia_beden_no, Fenvelia_temsilci_kodu, Fenvelia_promosyon_kodu, Fenvelia_proje_kodu, Fenvelia_sorumluluk_merkezi_kodu, Fenvelia_miktar1, Fenvelia_miktar2, Fenvelia_miktar3, Fenvelia_miktar4, Fenvelia_miktar5, Fenvelia_aciklama1, Fenvelia_aciklama2, Fenvelia_aciklama3, Fenvelia_aciklama4, Fenvelia_aciklama5) VALUES (" + fenvelia_id_guid_comp + "@Fenvelia_firmano, @Fenvelia_subeno, @Fenvelia_create_date, @Fenvelia_lastupdate_date, @Fenvelia_veri_tipi, @Fenvelia_tablo_id, " + fenvelia_tablo_kayit_rec_no_comp + ", @Fenvelia_tarih, @Fenvelia_kullanici_adi, @Fenvelia_cari_kodu, @Fenvelia_stok_kodu, @Fenvelia_parti_kodu, @Fenvelia_lot_no, @Fenvelia_beden_no, @Fenvelia_temsilci_kodu, @Fenvelia_promosyon_kodu, @Fenvelia_proje_kodu, @Fenvelia_sorumluluk_merkezi_kodu, @Fenvelia_miktar1, @Fenvelia_miktar2, @Fenvelia_miktar3, @Fenvelia_miktar4, @Fenvelia_miktar5, @Fenvelia_aciklama1, @Fenvelia_aciklama2, @Fenvelia_aciklama3, @Fenvelia_aciklama4, @Fenvelia_aciklama5)";
            using SqlCommand sqlCommand = sQLObj.Connection.CreateCommand();
            sqlCommand.CommandText = cmdText;
            sqlCommand.Parameters.AddWithValue("@Fenvelia_firmano", cyvevio.Fenvelia_firmano);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_subeno", cyvevio.Fenvelia_subeno);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_create_date", cyvevio.Fenvelia_create_date);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_lastupdate_date", cyvevio.Fenvelia_lastupdate_date);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_veri_tipi", cyvevio.Fenvelia_veri_tipi);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_id", cyvevio.Fenvelia_tablo_id);
            // The record-number parameter exists only when the SQL text contains
            // @Fenvelia_tablo_kayit_rec_no, which is the case only up to version 15.
            if (mikroVersiyon <= 15)
            {
                sqlCommand.Parameters.AddWithValue("@Fenvelia_tablo_kayit_rec_no", cyvevio.Fenvelia_tablo_kayit_rec_no);
            }
            sqlCommand.Parameters.AddWithValue("@Fenvelia_tarih", cyvevio.Fenvelia_tarih);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_kullanici_adi", cyvevio.Fenvelia_kullanici_adi ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_cari_kodu", cyvevio.Fenvelia_cari_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_stok_kodu", cyvevio.Fenvelia_stok_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_parti_kodu", cyvevio.Fenvelia_parti_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_lot_no", cyvevio.Fenvelia_lot_no);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_beden_no", cyvevio.Fenvelia_beden_no);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_temsilci_kodu", cyvevio.Fenvelia_temsilci_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_promosyon_kodu", cyvevio.Fenvelia_promosyon_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_proje_kodu", cyvevio.Fenvelia_proje_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_sorumluluk_merkezi_kodu", cyvevio.Fenvelia_sorumluluk_merkezi_kodu ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar1", cyvevio.Fenvelia_miktar1);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar2", cyvevio.Fenvelia_miktar2);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar3", cyvevio.Fenvelia_miktar3);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar4", cyvevio.Fenvelia_miktar4);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_miktar5", cyvevio.Fenvelia_miktar5);
            sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama1", cyvevio.Fenvelia_aciklama1 ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama2", cyvevio.Fenvelia_aciklama2 ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama3", cyvevio.Fenvelia_aciklama3 ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama4", cyvevio.Fenvelia_aciklama4 ?? "");
            sqlCommand.Parameters.AddWithValue("@Fenvelia_aciklama5", cyvevio.Fenvelia_aciklama5 ?? "");
            try
            {
                // There is no catch, so an insert error reaches the caller after the finally block
                // has closed the connection.
                sqlCommand.ExecuteScalar();
            }
            finally
            {
                sQLObj.ConnectionClose();
            }
        }
        
        /// <summary>
        /// Returns Fenvelia_miktar1 of one veri_tipi 1 row for the cari and promotion code, passed
        /// through SkalarDeger.Double with 0.0 as its second argument. Any exception inside the try
        /// block is caught, and the method then returns 0.0, the starting value of result. Unlike
        /// the other three getters, nothing follows the WHERE clause, so the query names no
        /// ordering for TOP 1.
        /// </summary>
        public static double GetCariPromosyonUygulamaSayisi(SqlBaglantiBilgileri baglantibilgileri, string DBName, string cari_kodu, string promosyon_kodu)
        {
            double result = 0.0;
            SqlDB sqldb = new SqlDB();
            // The connection is opened outside the try block, so only errors while building or
            // running the command are caught.
            sqldb.ConnectionOpen(baglantibilgileri, DBName);
            string cmdText = "SELECT TOP 1 Fenvelia_miktar1 FROM _CYVEVIO WHERE Fenvelia_veri_tipi=1 AND Fenvelia_cari_kodu=@cari_kodu AND Fenvelia_promosyon_kodu=@promosyon_kodu";
            try
            {
                using SqlCommand sqlCommand = sqldb.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@cari_kodu", cari_kodu);
                sqlCommand.Parameters.AddWithValue("@promosyon_kodu", promosyon_kodu);
                result = SkalarDeger.Double(sqlCommand.ExecuteScalar(), 0.0);
            }
            catch (Exception)
            {
            }
            // Closing after the try/catch runs on both the success path and the caught-exception
            // path.
            sqldb.ConnectionClose();
            return result;
        }
               
        /// <summary>
        /// Same pattern as GetCariPromosyonUygulamaSayisi, filtered on Fenvelia_temsilci_kodu. The
        /// text returned by PromosyonSayacSatiri.TercihSirasi(2) is appended after the WHERE
        /// clause. A caught exception also yields 0.0 here.
        /// </summary>
        public static double GetTemsilciPromosyonUygulamaSayisi(SqlBaglantiBilgileri baglantibilgileri, string DBName, string temsilci_kodu, string promosyon_kodu)
        {
            double result = 0.0;
            SqlDB sqldb = new SqlDB();
            sqldb.ConnectionOpen(baglantibilgileri, DBName);
            // The space before the appended text keeps it separate from the last condition of the
            // WHERE clause.
            string cmdText = "SELECT TOP 1 Fenvelia_miktar1 FROM _CYVEVIO WHERE Fenvelia_veri_tipi=1 AND Fenvelia_temsilci_kodu=@temsilci_kodu AND Fenvelia_promosyon_kodu=@promosyon_kodu " + PromosyonSayacSatiri.TercihSirasi(2);
            try
            {
                using SqlCommand sqlCommand = sqldb.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@temsilci_kodu", temsilci_kodu);
                sqlCommand.Parameters.AddWithValue("@promosyon_kodu", promosyon_kodu);
                result = SkalarDeger.Double(sqlCommand.ExecuteScalar(), 0.0);
            }
            catch (Exception)
            {
            }
            // Reached after success or after a caught exception, so the connection is closed
            // either way.
            sqldb.ConnectionClose();
            return result;
        }

        public static double GetCariSektorPromosyonUygulamaSayisi(SqlBaglantiBilgileri baglantibilgileri, string DBName, string cari_sektor, string promosyon_kodu)
        {
            double result = 0.0;
            SqlDB sqldb = new SqlDB();
            sqldb.ConnectionOpen(baglantibilgileri, DBName);
            string cmdText = "SELECT TOP 1 Fenvelia_miktar1 FROM _CYVEVIO WHERE Fenvelia_veri_tipi=1 AND Fenvelia_aciklama3=@sektor_kodu AND Fenvelia_promosyon_kodu=@promosyon_kodu " + PromosyonSayacSatiri.TercihSirasi(3);
            try
            {
                using SqlCommand sqlCommand = sqldb.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@sektor_kodu", cari_sektor);
                sqlCommand.Parameters.AddWithValue("@promosyon_kodu", promosyon_kodu);
                result = SkalarDeger.Double(sqlCommand.ExecuteScalar(), 0.0);
            }
            catch (Exception)
            {
            }
            // Runs on the success path and on the caught-exception path alike.
            sqldb.ConnectionClose();
            return result;
        }

        /// <summary>
        /// Reads the region counter, matching Fenvelia_aciklama4 against cari_bolge. The text from
        /// PromosyonSayacSatiri.TercihSirasi(4) is appended after the WHERE clause, and a caught
        /// exception returns 0.0.
        /// </summary>
        public static double GetCariBolgePromosyonUygulamaSayisi(SqlBaglantiBilgileri baglantibilgileri, string DBName, string cari_bolge, string promosyon_kodu)
        {
            double result = 0.0;
            SqlDB sqldb = new SqlDB();
            sqldb.ConnectionOpen(baglantibilgileri, DBName);
            string cmdText = "SELECT TOP 1 Fenvelia_miktar1 FROM _CYVEVIO WHERE Fenvelia_veri_tipi=1 AND Fenvelia_aciklama4=@cari_bolge AND Fenvelia_promosyon_kodu=@promosyon_kodu " + PromosyonSayacSatiri.TercihSirasi(4);
            try
            {
                using SqlCommand sqlCommand = sqldb.Connection.CreateCommand();
                sqlCommand.CommandText = cmdText;
                sqlCommand.Parameters.AddWithValue("@cari_bolge", cari_bolge);
                sqlCommand.Parameters.AddWithValue("@promosyon_kodu", promosyon_kodu);
                result = SkalarDeger.Double(sqlCommand.ExecuteScalar(), 0.0);
            }
            catch (Exception)
            {
            }
            // The connection is closed on both the success path and the caught-exception path
            // before the result is returned.
            sqldb.ConnectionClose();
            return result;
        }
    }
}
