/*
 * Opens new prospect customer cards. KodKullanimda checks a code against both prospect and
 * customer cards. MukerrerBul lists up to 20 uncancelled cards that share the title or mobile
 * number. KaydetYeniAdayCari inserts the card. Methods taking connection details open their own
 * connection through Ac and dispose it when done, while the code check also has an overload that
 * runs on a caller's open connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Aday cari kartı açma (ADAY_CARI_HESAPLAR): mükerrer arama, kod kullanımı ve yeni kartın yazılması.
/// Okumalar AdayCariOkumaData'dadır.
/// </summary>
public static class AdayCariData
{
    /// <summary>Kartın yazılan alanları; tüm metinler boş dizgeyle gelir (null yazılmaz).</summary>
    public sealed class AdayCariYazModel
    {
        /// <summary>
        /// Guid.Empty is replaced by a newly generated Guid when the card is written.
        /// </summary>
        public Guid Guid { get; set; }
        public string Kod { get; set; } = "";
        public string Unvan1 { get; set; } = "";
        public string Unvan2 { get; set; } = "";
        public string Il { get; set; } = "";
        public string Ilce { get; set; } = "";
        public string Cadde { get; set; } = "";
        public string Mahalle { get; set; } = "";
        public string Sokak { get; set; } = "";
        public string PostaKodu { get; set; } = "";
        public string TelBolgeKodu { get; set; } = "";
        public string TelNo { get; set; } = "";
        public string Email { get; set; } = "";
        public string YetkiliIsim { get; set; } = "";
        public string CepTel { get; set; } = "";
        public string YetkiliEmail { get; set; } = "";
        public string YetkiliDahiliTel { get; set; } = "";
        public string TemsilciKodu { get; set; } = "";
        public string BolgeKodu { get; set; } = "";
        public string GrupKodu { get; set; } = "";
        public string SektorKodu { get; set; } = "";
    }

    /// <summary>Benzer kayıt: kaynağı ("aday" ya da "cari"), kodu, ünvanı ve neden benzediği.</summary>
    public sealed class AdayMukerrer
    {
        public string Kaynak { get; set; } = "";
        public string Kod { get; set; } = "";
        public string Unvan { get; set; } = "";
        public string Neden { get; set; } = "";
    }

    /// <summary>
    /// The query returns 1 if the code exists in either table. It has no iptal filter, so a
    /// cancelled card still blocks its code.
    /// </summary>
    public const string KodKullanimdaMetni =
        "SELECT CASE WHEN EXISTS (SELECT 1 FROM ADAY_CARI_HESAPLAR WITH (NOLOCK) WHERE adaycr_kod = @kod) " +
        "OR EXISTS (SELECT 1 FROM CARI_HESAPLAR WITH (NOLOCK) WHERE cari_kod = @kod) THEN 1 ELSE 0 END";

    /// <summary>Why a code <see cref="KodKullanimdaMetni"/> finds is refused.</summary>
    public const string KodKullanimdaHatasi = "Bu kod kullanımda (aday ya da cari kartında, iptal edilmiş kayıtlar dahil); başka bir kod seçin.";

    /// <summary>
    /// Aynı ünvanlı ya da aynı cep telefonlu aday ve cari kartları (iptal edilmemiş); boş değerle arama yapılmaz.
    /// </summary>
    public const string MukerrerMetni =
        "SELECT TOP 20 k.kaynak, k.kod, k.unvan, k.unvan_ayni FROM (" +
        "SELECT N'aday' AS kaynak, adaycr_kod AS kod, adaycr_unvan1 AS unvan, " +
        "CASE WHEN @unvan <> N'' AND LTRIM(RTRIM(adaycr_unvan1)) = @unvan THEN 1 ELSE 0 END AS unvan_ayni " +
        "FROM ADAY_CARI_HESAPLAR WITH (NOLOCK) WHERE ISNULL(adaycr_iptal, 0) = 0 AND " +
        "((@unvan <> N'' AND LTRIM(RTRIM(adaycr_unvan1)) = @unvan) OR (@cep <> N'' AND adaycr_yetkili1_cep_telno = @cep)) " +
        "UNION ALL " +
        "SELECT N'cari', cari_kod, cari_unvan1, CASE WHEN @unvan <> N'' AND LTRIM(RTRIM(cari_unvan1)) = @unvan THEN 1 ELSE 0 END " +
        "FROM CARI_HESAPLAR WITH (NOLOCK) WHERE ISNULL(cari_iptal, 0) = 0 AND " +
        "((@unvan <> N'' AND LTRIM(RTRIM(cari_unvan1)) = @unvan) OR (@cep <> N'' AND cari_CepTel = @cep))" +
        ") AS k ORDER BY k.kaynak, k.kod";

    /// <summary>
    /// Fixed system columns are written as 0 and the three special fields as empty. The user number
    /// fills both the create and last-update user, and the server clock fills both dates.
    /// </summary>
    public const string EkleMetni =
        "INSERT INTO ADAY_CARI_HESAPLAR (adaycr_Guid, adaycr_DBCno, adaycr_SpecRECno, adaycr_iptal, adaycr_fileid, adaycr_hidden, " +
        "adaycr_kilitli, adaycr_degisti, adaycr_checksum, adaycr_create_user, adaycr_create_date, adaycr_lastup_user, adaycr_lastup_date, " +
        "adaycr_special1, adaycr_special2, adaycr_special3, adaycr_kod, adaycr_unvan1, adaycr_unvan2, adaycr_temsilci_kodu, adaycr_bolge_kodu, " +
        "adaycr_grup_kodu, adaycr_sektor_kodu, adaycr_EMail, adaycr_adr1_cadde, adaycr_adr1_mahalle, adaycr_adr1_sokak, adaycr_adr1_posta_kodu, " +
        "adaycr_adr1_ilce, adaycr_adr1_il, adaycr_adr1_tel_bolge_kodu, adaycr_adr1_tel_no1, adaycr_yetkili1_isim, adaycr_yetkili1_cep_telno, " +
        "adaycr_yetkili1_email_adres, adaycr_yetkili1_dahili_telno) VALUES (" +
        "@guid, 0, 0, 0, 0, 0, 0, 0, 0, @kullanici, GETDATE(), @kullanici, GETDATE(), N'', N'', N'', @kod, @unvan1, @unvan2, @temsilci, @bolge, " +
        "@grup, @sektor, @email, @cadde, @mahalle, @sokak, @posta, @ilce, @il, @telBolge, @telNo, @yetkili, @cep, @yetkiliEmail, @dahili)";

    /// <summary>Kod bir aday ya da cari kartında kullanılıyor mu (iptal edilmiş kartlar dahil).</summary>
    public static bool KodKullanimda(SqlConnection openedconnection, string kod, SqlTransaction? islem)
    {
        // islem lets the check run inside a caller's transaction on the same connection; with null
        // it runs on its own.
        using var cmd = new SqlCommand(KodKullanimdaMetni, openedconnection, islem);
        // The code is trimmed before comparing, so " K1 " is checked as "K1".
        cmd.Parameters.AddWithValue("@kod", (kod ?? "").Trim());
        object sonuc = cmd.ExecuteScalar();
        // A null or DBNull scalar counts as not in use.
        return sonuc != null && sonuc != DBNull.Value && Convert.ToInt32(sonuc) != 0;
    }

    public static bool KodKullanimda(SqlBaglantiBilgileri baglanti, string dbName, string kod)
    {
        using var cn = Ac(baglanti, dbName);
        return KodKullanimda(cn, kod, null);
    }

    public static List<AdayMukerrer> MukerrerBul(SqlBaglantiBilgileri baglanti, string dbName, string unvan1, string cepTel)
    {
        var liste = new List<AdayMukerrer>();
        using var cn = Ac(baglanti, dbName);
        using var cmd = new SqlCommand(MukerrerMetni, cn);
        // Both values are trimmed here. The SQL also trims the stored title and skips any search
        // whose value is empty, so two blank inputs return no rows.
        cmd.Parameters.AddWithValue("@unvan", (unvan1 ?? "").Trim());
        cmd.Parameters.AddWithValue("@cep", (cepTel ?? "").Trim());
        using var r = cmd.ExecuteReader();
        // Rows arrive ordered by source and then code, with "aday" before "cari", and are cut at
        // 20. The fourth column is 1 when the title matched, so a card matching both title and
        // mobile number is reported as "Aynı ünvan".
        while (r.Read())
            liste.Add(new AdayMukerrer
            {
                Kaynak = r.GetSafeString(0),
                Kod = r.GetSafeString(1),
                Unvan = r.GetSafeString(2),
                Neden = r.GetSafeInt32(3) != 0 ? "Aynı ünvan" : "Aynı cep telefonu",
            });
        return liste;
    }

    /// <summary>Yeni aday kartını yazar; yazılamazsa (ör. kod o arada alındıysa) false döner, ayrıntı günlüğe gider.</summary>
    public static bool KaydetYeniAdayCari(SqlBaglantiBilgileri baglanti, string dbName, AdayCariYazModel m, int mikroKullaniciNo)
    {
        // A null model writes a card whose every text field is empty.
        m ??= new AdayCariYazModel();
        try
        {
            using var cn = Ac(baglanti, dbName);
            using var cmd = new SqlCommand(EkleMetni, cn);
            var p = cmd.Parameters;
            // A Guid generated here is not stored back into the model, so the caller does not
            // learn it.
            p.AddWithValue("@guid", m.Guid == Guid.Empty ? Guid.NewGuid() : m.Guid);
            p.AddWithValue("@kullanici", mikroKullaniciNo);
            p.AddWithValue("@kod", m.Kod ?? "");
            p.AddWithValue("@unvan1", m.Unvan1 ?? "");
            p.AddWithValue("@unvan2", m.Unvan2 ?? "");
            p.AddWithValue("@temsilci", m.TemsilciKodu ?? "");
            p.AddWithValue("@bolge", m.BolgeKodu ?? "");
            p.AddWithValue("@grup", m.GrupKodu ?? "");
            p.AddWithValue("@sektor", m.SektorKodu ?? "");
            p.AddWithValue("@email", m.Email ?? "");
            p.AddWithValue("@cadde", m.Cadde ?? "");
            p.AddWithValue("@mahalle", m.Mahalle ?? "");
            p.AddWithValue("@sokak", m.Sokak ?? "");
            p.AddWithValue("@posta", m.PostaKodu ?? "");
            p.AddWithValue("@ilce", m.Ilce ?? "");
            p.AddWithValue("@il", m.Il ?? "");
            p.AddWithValue("@telBolge", m.TelBolgeKodu ?? "");
            p.AddWithValue("@telNo", m.TelNo ?? "");
            p.AddWithValue("@yetkili", m.YetkiliIsim ?? "");
            p.AddWithValue("@cep", m.CepTel ?? "");
            p.AddWithValue("@yetkiliEmail", m.YetkiliEmail ?? "");
            p.AddWithValue("@dahili", m.YetkiliDahiliTel ?? "");
            // Success means exactly one inserted row.
            return cmd.ExecuteNonQuery() == 1;
        }
        catch (SqlException ex)
        {
            // Only SqlException becomes false, including one thrown while Ac opens the connection;
            // any other exception leaves the method.
            Trace.WriteLine("aday_cari_kaydedilemedi: " + ex);
            return false;
        }
    }

    /// <summary>
    /// The caller owns the returned open connection and must dispose it. If Open throws, the
    /// connection is disposed here before the same exception is rethrown.
    /// </summary>
    private static SqlConnection Ac(SqlBaglantiBilgileri baglanti, string dbName)
    {
        var cn = new SqlConnection(SqlDB.BaglantiMetni(baglanti, dbName));
        try
        {
            cn.Open();
        }
        catch
        {
            cn.Dispose();
            throw;
        }
        return cn;
    }
}
