/*
 * Builds a customer statement as one flat list covering every currency group in the request. For
 * each group it adds a header row, then a carry-over row when the balance before the start date is
 * non-zero, then the movements in the date range, each with a running balance. Devir and
 * Hareketler share the same WHERE clause from Suzgec, so the carry-over and the listed movements
 * cover exactly the same records. Due dates are resolved against payment plans that are loaded
 * once per group.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Customer statement (CARI_HESAP_HAREKETLERI of the customer itself) per currency group: each
/// group opens with a header row, then the carried-over balance before the start date (when not
/// zero; sequence -1) and the movements in date order with their running balance.
/// </summary>
public static class CariEkstreData
{
    public static List<CariEkstre> GetCariEkstre(SqlConnection openedconnection, CariEkstreIstegi istek)
    {
        var liste = new List<CariEkstre>();
        // A null request gives an empty list, not an exception.
        if (istek == null) return liste;
        foreach (var grup in istek.Gruplar)
        {
            liste.Add(new CariEkstre { BaslikMi = true, BaslikMesaji = grup.Sembol ?? "", DovizCinsi = grup.DovizCinsi });
            // The carry-over is computed first because the running balance of the movements starts
            // from it.
            double bakiye = Devir(openedconnection, istek, grup.GrupNo);
            if (bakiye != 0)
                liste.Add(new CariEkstre
                {
                    cha_tarihi = istek.BaslangicTarihi,
                    VadeTarihi = istek.BaslangicTarihi,
                    cha_evrakno_sira = -1,
                    cha_tip = bakiye >= 0 ? enum_cha_tip.Borc : enum_cha_tip.Alacak,
                    cha_meblag = Math.Abs(bakiye),
                    Bakiye = bakiye,
                    DovizCinsi = grup.DovizCinsi,
                });
            // bakiye is passed by value, so the running total built inside Hareketler does not
            // change this local.
            Hareketler(openedconnection, istek, grup, bakiye, liste);
        }
        return liste;
    }

    /// <summary>Debit minus credit of the group before the start date.</summary>
    private static double Devir(SqlConnection openedconnection, CariEkstreIstegi istek, int grupNo)
    {
        // Without a start date, nothing comes before the range, so the carry-over is 0 and every
        // movement is listed.
        if (istek.BaslangicTarihi <= SqlTarihAlti) return 0;
        using var cmd = openedconnection.CreateCommand();
        // Type 0 counts as debit (added) and any other type as credit (subtracted); ISNULL turns
        // an empty set into 0.
        cmd.CommandText = "SELECT ISNULL(SUM(CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END), 0) FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
                          "WHERE " + Suzgec(istek, grupNo, cmd.Parameters) + " AND cha_tarihi < @bas";
        cmd.Parameters.AddWithValue("@bas", istek.BaslangicTarihi);
        object deger = cmd.ExecuteScalar();
        return deger == null || deger is DBNull ? 0 : Convert.ToDouble(deger, CultureInfo.InvariantCulture);
    }

    private static void Hareketler(SqlConnection openedconnection, CariEkstreIstegi istek, CariEkstreGrubu grup, double bakiye, List<CariEkstre> liste)
    {
        using var cmd = openedconnection.CreateCommand();
        string sql = "SELECT cha_tarihi, cha_vade, cha_evrakno_seri, cha_evrakno_sira, cha_tip, cha_evrak_tip, cha_meblag, cha_d_cins " +
                     "FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE " + Suzgec(istek, grup.GrupNo, cmd.Parameters);
        // The start and end bounds are each optional; a date at or below the SQL minimum adds no
        // condition.
        if (istek.BaslangicTarihi > SqlTarihAlti)
        {
            sql += " AND cha_tarihi >= @bas";
            cmd.Parameters.AddWithValue("@bas", istek.BaslangicTarihi);
        }
        if (istek.BitisTarihi > SqlTarihAlti)
        {
            sql += " AND cha_tarihi <= @bit";
            cmd.Parameters.AddWithValue("@bit", istek.BitisTarihi);
        }
        // cha_satir_no is the last sort key so that rows of the same document keep a fixed order,
        // which keeps the running balance repeatable.
        cmd.CommandText = sql + " ORDER BY cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_satir_no";
        OdemePlaniVadeleri planlar = CariData.OdemePlanlari(openedconnection);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            DateTime tarih = r.GetSafeDateTime(0);
            var tip = (enum_cha_tip)Sayi(r.GetValue(4));
            double meblag = r.GetSafeDouble(6);
            // Each row's Bakiye is the total after that row; for example, 100 followed by a credit
            // of 30 gives 70.
            bakiye += tip == enum_cha_tip.Borc ? meblag : -meblag;
            liste.Add(new CariEkstre
            {
                cha_tarihi = tarih,
                VadeTarihi = VadeCozucu.Coz(tarih, Sayi(r.GetValue(1)), planlar),
                cha_evrakno_seri = r.GetSafeString(2),
                cha_evrakno_sira = r.GetSafeInt32(3),
                cha_tip = tip,
                cha_evrak_tip = (enum_cha_evrak_tip)Sayi(r.GetValue(5)),
                cha_meblag = meblag,
                Bakiye = bakiye,
                DovizCinsi = Sayi(r.GetValue(7)),
            });
        }
    }

    /// <summary>Dates at or below this are "not given" (the request parsers leave MinValue).</summary>
    private static readonly DateTime SqlTarihAlti = new DateTime(1753, 1, 1);

    /// <summary>The customer's own movements of the group within the firm, branch and responsibility centre.</summary>
    private static string Suzgec(CariEkstreIstegi istek, int grupNo, SqlParameterCollection p)
    {
        // Adds its parameters to the given collection, so it must be called exactly once per
        // command; a second call would add @kod and @grup again. Cancelled movements are left out.
        string s = "cha_cari_cins = 0 AND cha_kod = @kod AND cha_grupno = @grup AND ISNULL(cha_iptal, 0) = 0";
        p.AddWithValue("@kod", istek.CariKodu ?? "");
        p.AddWithValue("@grup", grupNo);
        // A negative firm or branch number means no filter on that field.
        if (istek.FirmaNo >= 0)
        {
            s += " AND cha_firmano = @firma";
            p.AddWithValue("@firma", istek.FirmaNo);
        }
        if (istek.SubeNo >= 0)
        {
            s += " AND cha_subeno = @sube";
            p.AddWithValue("@sube", istek.SubeNo);
        }
        if (istek.SorumlulukMerkeziDetayli)
        {
            s += " AND cha_srmrkkodu = @srm";
            p.AddWithValue("@srm", istek.SorumlulukMerkeziKodu ?? "");
        }
        return s;
    }

    /// <summary>
    /// Turns NULL or DBNull into 0 and converts any other numeric column value to int.
    /// </summary>
    private static int Sayi(object deger)
        => deger == null || deger is DBNull ? 0 : Convert.ToInt32(deger, CultureInfo.InvariantCulture);
}
