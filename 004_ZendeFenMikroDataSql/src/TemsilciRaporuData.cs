/*
 * Builds the daily representative report with one SQL statement and folds its rows into report
 * lines. RaporMetni unions invoices, collection receipts and orders into one derived table and
 * tags each row with a numeric kind. It then sums amounts per date, representative and kind, and
 * joins personnel names. SatirlariOlustur runs the statement and merges consecutive rows of one
 * date and representative into a line whose amount fields are chosen by kind. Aralik and
 * TemsilciSuzgeci add the date and representative filters and register their parameters on the
 * command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Daily representative report: per day and representative, the sales invoices (cha_evrak_tip
/// 63) and collection receipts (cha_evrak_tip 1, by cha_cinsi: cash 0, cheque 1, bond 2, credit
/// card 18) under cha_satici_kodu, and the sales orders (normal and proforma) under
/// sip_satici_kod; amounts in the local currency. Cancelled movements and lines are left out.
/// </summary>
public static class TemsilciRaporuData
{
    /// <summary>
    /// These kind codes are written into the SQL by RaporMetni and read back by the switch in
    /// SatirlariOlustur. Both sides use the constants, so changing a value here changes both.
    /// </summary>
    private const int SatisFaturasi = 1, Siparis = 2, Proforma = 3, Nakit = 4, Cek = 5, Senet = 6, KrediKarti = 7;

    /// <summary>
    /// Converts an amount to the local currency. A positive rate multiplies it, and a missing or
    /// zero rate counts as 1. Example: a meblag of 100 at rate 30 gives 3000, and with a NULL rate
    /// it stays 100.
    /// </summary>
    private const string ChaKur = "(CASE WHEN ISNULL(cha_d_kur,0) > 0 THEN cha_d_kur ELSE 1 END)";
    private const string SipKur = "(CASE WHEN ISNULL(sip_doviz_kuru,0) > 0 THEN sip_doviz_kuru ELSE 1 END)";

    /// <summary>
    /// Rows in date and representative order. A start or end of DateTime.MinValue leaves that side
    /// of the range open; the end day is included whole. No codes (null or empty) means every
    /// representative with activity.
    /// </summary>
    public static List<TemsilciGunlukRaporSatir> SatirlariOlustur(SqlConnection openedconnection, DateTime baslangic, DateTime bitis,
        IReadOnlyList<string>? temsilciKodlari)
    {
        using var cmd = openedconnection.CreateCommand();
        // RaporMetni adds its parameters to this command's own collection, so the text and its
        // parameters come from the same call.
        cmd.CommandText = RaporMetni(baslangic, bitis, temsilciKodlari, cmd.Parameters);
        var satirlar = new List<TemsilciGunlukRaporSatir>();
        TemsilciGunlukRaporSatir? satir = null;
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            DateTime tarih = r.GetSafeDateTime(0);
            string kod = r.GetSafeString(1);
            // Rows arrive ordered by date, representative and kind, so one pair's kinds are
            // adjacent, and a new line starts only when the date or the code changes. Example: (D,
            // R1, 1, 500), (D, R1, 4, 200), (D, R2, 2, 100) give an R1 line with invoice 500 and
            // cash 200, then an R2 line with order 100.
            if (satir == null || satir.Tarih != tarih || satir.Temsilci_kodu != kod)
            {
                satir = new TemsilciGunlukRaporSatir
                {
                    Tarih = tarih,
                    Temsilci_kodu = kod,
                    Temsilci_adi = r.GetSafeString(4),
                    Temsilci_soyadi = r.GetSafeString(5),
                };
                satirlar.Add(satir);
            }
            double tutar = r.GetSafeDouble(3);
            // Convert.ToInt32 accepts whichever integer type the server returns for the kind
            // column. A kind outside the constants matches no case and is skipped.
            switch (Convert.ToInt32(r.GetValue(2), CultureInfo.InvariantCulture))
            {
                case SatisFaturasi: satir.Satis_faturasi_tutari += tutar; break;
                case Siparis: satir.Siparis_tutari += tutar; break;
                case Proforma: satir.Proforma_siparis_tutari += tutar; break;
                case Nakit: satir.Nakit_tahsilat_tutari += tutar; break;
                case Cek: satir.Cek_tahsilat_tutari += tutar; break;
                case Senet: satir.Senet_tahsilat_tutari += tutar; break;
                case KrediKarti: satir.Kredi_karti_tutari += tutar; break;
            }
        }
        return satirlar;
    }

    /// <summary>
    /// The collection must belong to the command that will run the returned text, because the
    /// placeholders in the text are registered there.
    /// </summary>
    public static string RaporMetni(DateTime baslangic, DateTime bitis, IReadOnlyList<string>? temsilciKodlari, SqlParameterCollection p)
    {
        string chaAralik = Aralik("cha_tarihi", baslangic, bitis, p);
        string sipAralik = Aralik("sip_tarih", baslangic, bitis, p);
        string chaTemsilci = TemsilciSuzgeci("cha_satici_kodu", temsilciKodlari, p, "@t");
        string sipTemsilci = TemsilciSuzgeci("sip_satici_kod", temsilciKodlari, p, "@s");
        // Both sources get the same date and representative filters, each on its own column names.
        // Cancelled rows and rows without a representative code never reach the sums.
        string cha = "FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE ISNULL(cha_iptal, 0) = 0 AND cha_satici_kodu <> ''" + chaAralik + chaTemsilci;
        string sip = "FROM SIPARISLER WITH (NOLOCK) WHERE ISNULL(sip_iptal, 0) = 0 AND sip_tip = 0 AND sip_satici_kod <> ''" + sipAralik + sipTemsilci;
        string tutar = "cha_meblag * " + ChaKur;
        // The receipt branch keeps only cha_cinsi 0, 1, 2 and 18, so the ELSE maps exactly 18 to
        // KrediKarti. Only sip_cins 0 and 2 enter, with 2 as proforma. The LEFT JOIN keeps
        // representatives without a personnel record, whose names become empty.
        return
            "SELECT x.tarih, x.temsilci, x.tur, SUM(x.tutar), MAX(ISNULL(cp.cari_per_adi, '')), MAX(ISNULL(cp.cari_per_soyadi, '')) FROM (" +
            "SELECT cha_tarihi AS tarih, cha_satici_kodu AS temsilci, " + SatisFaturasi + " AS tur, " + tutar + " AS tutar " + cha + " AND cha_evrak_tip = 63" +
            " UNION ALL SELECT cha_tarihi, cha_satici_kodu, CASE cha_cinsi WHEN 0 THEN " + Nakit + " WHEN 1 THEN " + Cek + " WHEN 2 THEN " + Senet +
            " ELSE " + KrediKarti + " END, " + tutar + " " + cha + " AND cha_evrak_tip = 1 AND cha_cinsi IN (0, 1, 2, 18)" +
            " UNION ALL SELECT sip_tarih, sip_satici_kod, CASE WHEN sip_cins = 2 THEN " + Proforma + " ELSE " + Siparis + " END, sip_tutar * " + SipKur +
            " " + sip + " AND sip_cins IN (0, 2)" +
            ") AS x LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = x.temsilci " +
            "GROUP BY x.tarih, x.temsilci, x.tur ORDER BY x.tarih, x.temsilci, x.tur";
    }

    private static string Aralik(string kolon, DateTime baslangic, DateTime bitis, SqlParameterCollection p)
    {
        string s = "";
        // Aralik runs once per table with the same @bas and @bit names. The Contains checks add
        // each value only once, and both clauses share it.
        if (baslangic != DateTime.MinValue)
        {
            s += " AND " + kolon + " >= @bas";
            // The start keeps only its date part, so the start day counts from midnight.
            if (!p.Contains("@bas")) p.AddWithValue("@bas", baslangic.Date);
        }
        if (bitis != DateTime.MinValue)
        {
            s += " AND " + kolon + " < @bit";
            // The end moves to midnight after the end day and is compared with <, so every time on
            // that day is included. For example, an end of day D at 15:30 becomes D+1 00:00.
            if (!p.Contains("@bit")) p.AddWithValue("@bit", bitis.Date.AddDays(1));
        }
        return s;
    }

    private static string TemsilciSuzgeci(string kolon, IReadOnlyList<string>? kodlar, SqlParameterCollection p, string onEk)
    {
        // Blank entries are dropped and the rest are trimmed. Example: [A, ' B ', ''] becomes [A,
        // B], which yields cha_satici_kodu IN (@t0, @t1).
        var liste = (kodlar ?? Array.Empty<string>()).Where(k => !string.IsNullOrWhiteSpace(k)).Select(k => k.Trim()).ToList();
        // No usable codes means no filter, so every representative with activity is reported.
        if (liste.Count == 0) return "";
        var isimler = new List<string>();
        for (int i = 0; i < liste.Count; i++)
        {
            // The prefix keeps the two filters apart on one collection: the same codes are added
            // once as @t0, @t1 and once as @s0, @s1.
            string isim = onEk + i.ToString(CultureInfo.InvariantCulture);
            isimler.Add(isim);
            p.AddWithValue(isim, liste[i]);
        }
        return " AND " + kolon + " IN (" + string.Join(", ", isimler) + ")";
    }
}
