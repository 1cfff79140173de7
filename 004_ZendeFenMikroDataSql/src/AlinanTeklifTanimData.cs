/*
 * Lists and creates received-offer definitions in the TEKLIF_TANIMLARI table. Both entry points
 * first pass the version check (SurumKapisi) and the staged-approval check (KademeliOnayKapisi).
 * Listing builds a paged, optionally filtered SELECT in ListeMetni and maps each row through
 * KartOku, whose ordinals follow KartKolonlari. Creation validates the request, then, in one
 * transaction, checks for a duplicate code under an update/hold lock and inserts the
 * TanimKolonlari values filtered by the table's real columns. It returns a card built from the
 * request alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan teklif tanımları (TEKLIF_TANIMLARI) listelenir ve saklı yordam yerine elle INSERT ile oluşturulur.
/// </summary>
public static class AlinanTeklifTanimData
{
    /// <summary>Alınan teklif tanım tablosu.</summary>
    public const string TanimTablosu = "TEKLIF_TANIMLARI";

    /// <summary>Alınan teklif tanım listesi kart kolonları (SQL.GetSafeString/GetSafeInt32/GetSafeDateTime ile okunur).</summary>
    public const string KartKolonlari = "tt.teklif_kodu, ISNULL(tt.teklif_ismi,N''), ISNULL(tt.teklif_aciklama,N''), ISNULL(tt.teklif_proje,N''), ISNULL(tt.teklif_srmmrk,N''), ISNULL(tt.teklif_sorumlu,N''), tt.teklif_baslangictarihi, tt.teklif_gecerliliksuresi, tt.teklif_istenenteslimtarihi, ISNULL(ozet.teklif_sayisi,0), ISNULL(ozet.son_sira,0)";

    /// <summary>Teklif sayısı ve son sıra numarası, iptal edilmemiş ALINAN_TEKLIFLER satırlarından.</summary>
    public const string OzetBirlesimi = " OUTER APPLY (SELECT COUNT(DISTINCT a.altkl_sira_no) AS teklif_sayisi, MAX(a.altkl_sira_no) AS son_sira FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK) WHERE a.altkl_teklif_kodu = tt.teklif_kodu AND ISNULL(a.altkl_iptal,0) = 0) AS ozet";

    /// <summary>Kod tekillik kontrolü.</summary>
    public const string KodOkumaMetni = "SELECT COUNT(*) FROM " + TanimTablosu + " AS tt WITH (UPDLOCK, HOLDLOCK) WHERE tt.teklif_kodu = @kod";

    /// <summary>INSERT'ün kolonlarını atamadan önce hedef tablonun gerçekten sahip olduğu kolonlar okunur.</summary>
    public const string KolonOkumaMetni = "SELECT c.name FROM sys.columns AS c WHERE c.object_id = OBJECT_ID(@t1) AND c.is_computed = 0 AND c.is_identity = 0";

    /// <summary>Alınan teklif tanım listesi — teklif kodu/ismi/açıklamasında arama, sayfalı.</summary>
    public static List<AlinanTeklifTanimKarti> Tanimlar(SqlConnection openedconnection, AlinanTeklifTanimIstegi? istek)
    {
        // A null request becomes a default one, so a caller can omit it to get the first page of
        // everything.
        istek ??= new AlinanTeklifTanimIstegi();
        istek = istek.Normalize();
        // Clamps the page size on the request itself; ListeMetni clamps again, which gives the
        // same result because ListeAdedi returns in-range values unchanged.
        istek.Adet = ListeAdedi(istek.Adet);
        SurumKapisi(openedconnection);
        // Reading runs outside any transaction, so the approval check gets a null transaction.
        KademeliOnayKapisi(openedconnection, null);
        var sonuc = new List<AlinanTeklifTanimKarti>();
        using (var cmd = openedconnection.CreateCommand())
        {
            cmd.CommandText = ListeMetni(istek, cmd.Parameters);
            using var r = cmd.ExecuteReader();
            while (r.Read())
                sonuc.Add(KartOku(r));
            return sonuc;
        }
    }

    /// <summary>Liste adedi 1..200 arasında tutulur; aksi halde 200.</summary>
    public static int ListeAdedi(int adet) => adet is > 0 and <= 200 ? adet : 200;

    /// <summary>Alınan teklif sipariş bağı kolonu olmayan Mikro sürümlerinde alınan teklif girişi engellenir.</summary>
    public static void SurumKapisi(SqlConnection openedconnection)
    {
        if (!MikroSemaBilgisi.AlinanTeklifSiparisBagiKolonuVarMi(openedconnection))
            throw new AlinanTeklifGirisiHatasi("Bu firmanın Mikro sürümünde (V15) alınan teklif Fenvelia'dan girilemez; teklifi Mikro'dan girin.");
    }

    /// <summary>Alınan teklifler için kademeli onay açıksa giriş engellenir — bkz. TeklifOnaylamaData.KademeliOnayAcikMi.</summary>
    public static void KademeliOnayKapisi(SqlConnection openedconnection, SqlTransaction? islem)
    {
        if (TeklifOnaylamaData.KademeliOnayAcikMi(openedconnection, islem, 5412))
            throw new AlinanTeklifGirisiHatasi("Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif girişi şimdilik Mikro'dan yapılmalı.");
    }

    /// <summary>Alınan teklif tanımı oluştur — saklı yordam yerine elle INSERT; açıklama = istek metni olduğu gibi.</summary>
    public static AlinanTeklifTanimKarti Ac(SqlConnection openedconnection, AlinanTeklifTanimAcIstegi istek, int mikroKullaniciNo)
    {
        // Validation runs before any database work, so a rejected request never opens a
        // transaction.
        istek ??= new AlinanTeklifTanimAcIstegi();
        var red = AlinanTeklifGirisiSozlesmesi.TanimIstegiReddi(istek);
        if (red != "")
            throw new AlinanTeklifGirisiHatasi(red);
        SurumKapisi(openedconnection);
        // The duplicate check and the INSERT share this transaction so that the lock taken by the
        // check lasts until Commit.
        using var islem = openedconnection.BeginTransaction();
        try
        {
            // This check runs inside the transaction, unlike in Tanimlar.
            KademeliOnayKapisi(openedconnection, islem);
            var teklifKodu = istek.Kodu.Trim();
            // UPDLOCK with HOLDLOCK keeps the key range locked for the rest of the transaction, so
            // a second session creating the same code waits here instead of inserting a duplicate
            // between this check and the INSERT.
            using (var mevcut = AlinanTeklifKaydi.Komut(KodOkumaMetni, teklifKodu))
            {
                mevcut.Connection = openedconnection;
                mevcut.Transaction = islem;
                // COUNT(*) always yields a row; the null fallback only guards the conversion.
                if (Convert.ToInt32(mevcut.ExecuteScalar() ?? 0, CultureInfo.InvariantCulture) > 0)
                    throw new AlinanTeklifGirisiHatasi(string.Format(CultureInfo.InvariantCulture, "{0} kodlu bir teklif tanımı zaten var; listeden seçin ya da başka bir kod girin.", teklifKodu));
            }
            var kolonlar = TanimKolonlari(istek, mikroKullaniciNo, Guid.NewGuid());
            // The column list is matched against the columns the table really has, read inside the
            // same transaction.
            using (var ekle = AdayCariDonusumu.InsertKomutu(TanimTablosu, kolonlar, OlanKolonlar(openedconnection, islem)))
            {
                ekle.Connection = openedconnection;
                ekle.Transaction = islem;
                ekle.ExecuteNonQuery();
            }
            islem.Commit();
            // The card comes from the request, not from a re-read, so TeklifSayisi and SonSiraNo
            // keep their defaults.
            return Kart(istek);
        }
        catch (Exception)
        {
            // Rolls back and rethrows the original exception; rollback errors are swallowed in
            // GeriAl so they cannot hide it.
            GeriAl(islem);
            throw;
        }
    }

    /// <summary>
    /// Builds the full column/value list for one new definition row; the Guid is passed in so the
    /// caller decides it.
    /// </summary>
    public static List<AdayCariDonusumu.Kolon> TanimKolonlari(AlinanTeklifTanimAcIstegi istek, int kullanici, Guid guid)
    {
        istek ??= new AlinanTeklifTanimAcIstegi();
        // Read once so that the create and last-update dates are identical.
        object simdi = AdayCariDonusumu.Simdi;
        return new List<AdayCariDonusumu.Kolon>
        {
            new("teklif_Guid", guid),
            new("teklif_DBCno", 0),
            new("teklif_SpecRECno", 0),
            new("teklif_iptal", false),
            new("teklif_fileid", 290),
            new("teklif_hidden", false),
            new("teklif_kilitli", false),
            new("teklif_degisti", false),
            new("teklif_checksum", 0),
            new("teklif_create_user", kullanici),
            new("teklif_create_date", simdi),
            new("teklif_lastup_user", kullanici),
            new("teklif_lastup_date", simdi),
            new("teklif_special1", ""),
            new("teklif_special2", ""),
            new("teklif_special3", ""),
            new("teklif_MainProgramNo", 1),
            new("teklif_VersionNo", "17.05c"),
            new("teklif_MenuNo", "23040"),
            new("teklif_MikroSpecial1", ""),
            new("teklif_MikroSpecial2", ""),
            new("teklif_MikroSpecial3", ""),
            new("teklif_ExternalProgramType", 0),
            new("teklif_ExternalProgramId", ""),
            new("teklif_Hash", 0L),
            new("teklif_kodu", istek.Kodu.Trim()),
            new("teklif_ismi", istek.Ismi.Trim()),
            new("teklif_aciklama", istek.Aciklama.Trim()),
            new("teklif_proje", istek.ProjeKodu.Trim()),
            new("teklif_srmmrk", istek.SorumlulukMerkeziKodu.Trim()),
            new("teklif_sorumlu", istek.SorumluKodu.Trim()),
            new("teklif_baslangictarihi", AlinanTeklifTanimAcIstegi.TarihDegeri(istek.BaslangicTarihi)),
            new("teklif_gecerliliksuresi", AlinanTeklifTanimAcIstegi.TarihDegeri(istek.GecerlilikTarihi)),
            new("teklif_istenenteslimtarihi", AlinanTeklifTanimAcIstegi.TarihDegeri(istek.IstenenTeslimTarihi)),
        };
    }

    /// <summary>İstekten özet kart (teklifSayisi/sonSiraNo yok — henüz satır yok).</summary>
    public static AlinanTeklifTanimKarti Kart(AlinanTeklifTanimAcIstegi istek)
    {
        // Trims and converts dates exactly as TanimKolonlari does, so the returned card matches
        // the stored row.
        istek ??= new AlinanTeklifTanimAcIstegi();
        return new AlinanTeklifTanimKarti
        {
            Kodu = istek.Kodu.Trim(),
            Ismi = istek.Ismi.Trim(),
            Aciklama = istek.Aciklama.Trim(),
            ProjeKodu = istek.ProjeKodu.Trim(),
            SorumlulukMerkeziKodu = istek.SorumlulukMerkeziKodu.Trim(),
            SorumluKodu = istek.SorumluKodu.Trim(),
            BaslangicTarihi = AlinanTeklifTanimAcIstegi.TarihDegeri(istek.BaslangicTarihi),
            GecerlilikTarihi = AlinanTeklifTanimAcIstegi.TarihDegeri(istek.GecerlilikTarihi),
            IstenenTeslimTarihi = AlinanTeklifTanimAcIstegi.TarihDegeri(istek.IstenenTeslimTarihi),
        };
    }

    public static string ListeMetni(AlinanTeklifTanimIstegi? istek, SqlParameterCollection p)
    {
        istek ??= new AlinanTeklifTanimIstegi();
        // Cancelled or hidden definitions are left out; OUTER APPLY keeps definitions with no
        // offer rows, whose null count and maximum the ISNULLs in KartKolonlari turn into 0.
        var metin =
            $"SELECT {KartKolonlari} FROM {TanimTablosu} AS tt WITH (NOLOCK)" + $"{OzetBirlesimi} WHERE ISNULL(tt.teklif_iptal,0) = 0 AND ISNULL(tt.teklif_hidden,0) = 0";
        var arama = istek.Arama.Trim();
        // Whitespace-only search text adds no filter and no @arama parameter.
        if (arama.Length > 0)
        {
            p.AddWithValue("@arama", TeklifSqlParcalari.AramaDeseni(arama));
            metin +=
                " AND (tt.teklif_kodu LIKE @arama OR ISNULL(tt.teklif_ismi,N'') LIKE @arama OR ISNULL(tt.teklif_aciklama,N'') LIKE @arama)";
        }
        // Example: Imlec -5 becomes offset 0 and Adet 0 becomes 200, giving the first 200 codes.
        p.AddWithValue("@imlec", istek.Imlec < 0 ? 0 : istek.Imlec);
        p.AddWithValue("@adet", ListeAdedi(istek.Adet));
        // OFFSET/FETCH needs the ORDER BY; ordering by code keeps pages stable between calls.
        return metin + " ORDER BY tt.teklif_kodu OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
    }

    /// <summary>
    /// Ordinals 0–10 follow the order of KartKolonlari, so a column added there must be read here
    /// at the same position.
    /// </summary>
    public static AlinanTeklifTanimKarti KartOku(SqlDataReader r) => new()
    {
        Kodu = SQL.GetSafeString(r, 0),
        Ismi = SQL.GetSafeString(r, 1),
        Aciklama = SQL.GetSafeString(r, 2),
        ProjeKodu = SQL.GetSafeString(r, 3),
        SorumlulukMerkeziKodu = SQL.GetSafeString(r, 4),
        SorumluKodu = SQL.GetSafeString(r, 5),
        BaslangicTarihi = SQL.GetSafeDateTime(r, 6),
        GecerlilikTarihi = SQL.GetSafeDateTime(r, 7),
        IstenenTeslimTarihi = SQL.GetSafeDateTime(r, 8),
        TeklifSayisi = SQL.GetSafeInt32(r, 9),
        SonSiraNo = SQL.GetSafeInt32(r, 10),
    };

    static IReadOnlyDictionary<string, string>? OlanKolonlar(SqlConnection baglanti, SqlTransaction islem)
    {
        // Case-insensitive, so column names match whatever casing the INSERT list uses.
        var dolu = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = new SqlCommand(KolonOkumaMetni, baglanti, islem);
        // Passes the table name as a parameter to OBJECT_ID rather than joining it into the SQL
        // text.
        cmd.Parameters.Add("@t1", SqlDbType.NVarChar, 4000).Value = TanimTablosu;
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            var ad = SQL.GetSafeString(r, 0);
            dolu[ad] = ad;
        }
        // Returns null instead of an empty map when nothing is found, for example when OBJECT_ID
        // finds no such table.
        return dolu.Count > 0 ? dolu : null;
    }

    static void GeriAl(SqlTransaction? islem)
    {
        try { islem?.Rollback(); } catch (Exception) { }
    }
}
