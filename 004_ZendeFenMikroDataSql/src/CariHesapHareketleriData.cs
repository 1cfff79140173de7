using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Balance and statement of one account of any kind (customer, bank, cash, service …) from the
/// account movements. An account takes part in a movement either as its own side (cha_kod with
/// cha_cari_cins) or as the counter account (cha_kasa_hizkod with cha_kasa_hizmet); on the counter
/// side debit and credit swap and the amount is taken in the counter currency. Cancelled movements
/// are left out; due dates follow VadeCozucu.
/// </summary>
public static class CariHesapHareketleriData
{
    private const string KarsiMeblag =
        "(CASE WHEN cha_d_kur > 0 AND cha_karsid_kur > 0 THEN cha_meblag * cha_d_kur / cha_karsid_kur ELSE cha_meblag END)";

    /// <summary>
    /// Debit minus credit between the two dates (inclusive). grupNolari is the checked comma list
    /// of currency groups ("" = every group). The summary table holds the totals to date per
    /// account and group, so the dates do not apply to it.
    /// </summary>
    public static double GetCariHesapBakiye(SqlConnection openedconnection, string kod, enum_cha_cari_cins cins,
        string grupNolari, DateTime baslangic, DateTime bitis, bool ozetTablodanOku = false)
    {
        if (ozetTablodanOku)
        {
            using var cmd = openedconnection.CreateCommand();
            cmd.Parameters.AddWithValue("@kod", kod ?? "");
            cmd.Parameters.AddWithValue("@cins", (byte)cins);
            cmd.CommandText = "SELECT ISNULL(SUM(cho_borc - cho_alacak), 0) FROM CARI_HESAP_HAREKETLERI_OZET WITH (NOLOCK) " +
                              "WHERE cho_kod = @kod AND cho_cari_cins = @cins" + GrupSuzgeci("cho_grupno", grupNolari);
            return Sayi(cmd.ExecuteScalar());
        }
        return Toplam(openedconnection, kod, cins, grupNolari, "cha_tarihi >= @bas AND cha_tarihi <= @bit", baslangic, bitis);
    }

    /// <summary>Debit minus credit of the movements matching tarihSuzgeci (over @bas and @bit).</summary>
    private static double Toplam(SqlConnection openedconnection, string kod, enum_cha_cari_cins cins, string grupNolari,
        string tarihSuzgeci, DateTime baslangic, DateTime bitis)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.Parameters.AddWithValue("@kod", kod ?? "");
        cmd.Parameters.AddWithValue("@cins", (byte)cins);
        cmd.Parameters.AddWithValue("@bas", baslangic);
        cmd.Parameters.AddWithValue("@bit", bitis);
        cmd.CommandText =
            "SELECT ISNULL(SUM(t), 0) FROM (" +
            "SELECT CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END AS t FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
            "WHERE cha_cari_cins = @cins AND cha_kod = @kod AND ISNULL(cha_iptal, 0) = 0 AND " + tarihSuzgeci + GrupSuzgeci("cha_grupno", grupNolari) +
            " UNION ALL " +
            "SELECT CASE WHEN cha_tip = 0 THEN -" + KarsiMeblag + " ELSE " + KarsiMeblag + " END FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
            "WHERE cha_kasa_hizmet = @cins AND cha_kasa_hizkod = @kod AND ISNULL(cha_iptal, 0) = 0 AND " + tarihSuzgeci + GrupSuzgeci("cha_karsidgrupno", grupNolari) +
            ") b";
        return Sayi(cmd.ExecuteScalar());
    }

    private static double Sayi(object deger)
        => deger == null || deger is DBNull ? 0d : Convert.ToDouble(deger, CultureInfo.InvariantCulture);

    /// <summary>
    /// The movements between the two dates in date and document order, each with the running
    /// balance. When the account has a balance before the start date, the list opens with a
    /// carried-over row (sequence -1) dated the start date.
    /// </summary>
    public static List<CariHesapEkstre> GetCariHesapEkstre(SqlConnection openedconnection, string kod, enum_cha_cari_cins cins,
        string grupNolari, DateTime baslangic, DateTime bitis)
    {
        var liste = new List<CariHesapEkstre>();
        double bakiye = Toplam(openedconnection, kod, cins, grupNolari, "cha_tarihi < @bas", baslangic, bitis);
        if (bakiye != 0)
            liste.Add(new CariHesapEkstre
            {
                cha_tarihi = baslangic,
                cha_vade = baslangic,
                cha_evrakno_sira = -1,
                cha_kod = kod ?? "",
                cha_cari_cins = cins,
                meblag = bakiye,
                bakiye = bakiye,
            });

        OdemePlaniVadeleri planlar = CariData.OdemePlanlari(openedconnection);
        const string kolonlar = "cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_belge_no, cha_evrak_tip, cha_cinsi, cha_trefno, cha_vade, " +
                                "cha_aciklama, cha_grupno, cha_cari_cins, cha_kod, cha_karsidgrupno, cha_kasa_hizmet, cha_kasa_hizkod, cha_srmrkkodu, " +
                                "cha_karsisrmrkkodu, cha_projekodu, cha_ciro_cari_kodu, cha_satir_no";
        using var cmd = openedconnection.CreateCommand();
        cmd.Parameters.AddWithValue("@kod", kod ?? "");
        cmd.Parameters.AddWithValue("@cins", (byte)cins);
        cmd.Parameters.AddWithValue("@bas", baslangic);
        cmd.Parameters.AddWithValue("@bit", bitis);
        cmd.CommandText =
            "SELECT * FROM (" +
            "SELECT " + kolonlar + ", CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END AS tutar FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
            "WHERE cha_cari_cins = @cins AND cha_kod = @kod AND ISNULL(cha_iptal, 0) = 0 AND cha_tarihi >= @bas AND cha_tarihi <= @bit" + GrupSuzgeci("cha_grupno", grupNolari) +
            " UNION ALL " +
            "SELECT " + kolonlar + ", CASE WHEN cha_tip = 0 THEN -" + KarsiMeblag + " ELSE " + KarsiMeblag + " END FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
            "WHERE cha_kasa_hizmet = @cins AND cha_kasa_hizkod = @kod AND ISNULL(cha_iptal, 0) = 0 AND cha_tarihi >= @bas AND cha_tarihi <= @bit" + GrupSuzgeci("cha_karsidgrupno", grupNolari) +
            ") h ORDER BY cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_satir_no";
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            double tutar = r.GetSafeDouble(20);
            bakiye += tutar;
            DateTime tarih = r.GetSafeDateTime(0);
            liste.Add(new CariHesapEkstre
            {
                cha_tarihi = tarih,
                cha_evrakno_seri = r.GetSafeString(1),
                cha_evrakno_sira = r.GetSafeInt32(2),
                cha_belge_no = r.GetSafeString(3),
                cha_evrak_tip = (enum_cha_evrak_tip)Convert.ToInt32(r.GetValue(4) is DBNull ? 0 : r.GetValue(4), CultureInfo.InvariantCulture),
                cha_cinsi = (enum_cha_cinsi)Convert.ToInt32(r.GetValue(5) is DBNull ? 0 : r.GetValue(5), CultureInfo.InvariantCulture),
                cha_trefno = r.GetSafeString(6),
                cha_vade = VadeCozucu.Coz(tarih, Convert.ToInt32(r.GetValue(7) is DBNull ? 0 : r.GetValue(7), CultureInfo.InvariantCulture), planlar),
                cha_aciklama = r.GetSafeString(8),
                cha_grupno = Convert.ToInt32(r.GetValue(9) is DBNull ? 0 : r.GetValue(9), CultureInfo.InvariantCulture),
                cha_cari_cins = (enum_cha_cari_cins)Convert.ToInt32(r.GetValue(10) is DBNull ? 0 : r.GetValue(10), CultureInfo.InvariantCulture),
                cha_kod = r.GetSafeString(11),
                cha_karsidgrupno = Convert.ToInt32(r.GetValue(12) is DBNull ? 0 : r.GetValue(12), CultureInfo.InvariantCulture),
                cha_kasa_hizmet = (enum_cha_cari_cins)Convert.ToInt32(r.GetValue(13) is DBNull ? 0 : r.GetValue(13), CultureInfo.InvariantCulture),
                cha_kasa_hizkod = r.GetSafeString(14),
                cha_srmrkkodu = r.GetSafeString(15),
                cha_karsisrmrkkodu = r.GetSafeString(16),
                cha_projekodu = r.GetSafeString(17),
                cha_ciro_cari_kodu = r.GetSafeString(18),
                meblag = tutar,
                bakiye = bakiye,
            });
        }
        return liste;
    }

    /// <summary>
    /// " AND kolon IN (0,1)" for a checked list of whole numbers (see
    /// CariHesapHareketIstegi.GrupNolariGuvenli); "" for an empty list.
    /// </summary>
    private static string GrupSuzgeci(string kolon, string grupNolari)
    {
        var sayilar = new List<string>();
        foreach (var parca in (grupNolari ?? "").Split(','))
            if (int.TryParse(parca.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int g))
                sayilar.Add(g.ToString(CultureInfo.InvariantCulture));
        return sayilar.Count == 0 ? "" : " AND " + kolon + " IN (" + string.Join(",", sayilar) + ")";
    }
}
