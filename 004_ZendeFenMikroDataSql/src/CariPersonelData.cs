using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Representatives (CARI_PERSONEL_TANIMLARI). gorebilecegiTemsilciler is the comma list of codes a
/// user may see; empty means every representative.
/// </summary>
public static class CariPersonelData
{
    /// <summary>The representative with this code; an unknown or empty code gives an empty card.</summary>
    public static CariPersonel GetCariPersonel(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return new CariPersonel();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 cari_per_kod, cari_per_adi, cari_per_soyadi FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        return r.Read() ? Oku(r) : new CariPersonel();
    }

    /// <summary>Code and "name surname" of the representatives the user may see, by code.</summary>
    public static List<GenelListe> GetCariPersonelGenelList(SqlConnection openedconnection, string gorebilecegiTemsilciler)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT cari_per_kod, cari_per_adi, cari_per_soyadi FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE 1 = 1"
                          + KodSuzgeci("cari_per_kod", gorebilecegiTemsilciler, cmd.Parameters) + " ORDER BY cari_per_kod";
        var liste = new List<GenelListe>();
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            var p = Oku(r);
            liste.Add(new GenelListe(p.cari_per_kod, AdSoyad(p)));
        }
        return liste;
    }

    /// <summary>
    /// The representatives (among those the user may see) that hold customers in the region, by
    /// code.
    /// </summary>
    public static List<CariPersonel> GetBolgeTemsilcileri(SqlConnection openedconnection, string bolgeKodu, string gorebilecegiTemsilciler)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "SELECT cari_per_kod, cari_per_adi, cari_per_soyadi FROM CARI_PERSONEL_TANIMLARI per WITH (NOLOCK) " +
            "WHERE EXISTS (SELECT 1 FROM CARI_HESAPLAR cari WITH (NOLOCK) WHERE cari.cari_temsilci_kodu = per.cari_per_kod AND cari.cari_bolge_kodu = @bolge)"
            + KodSuzgeci("per.cari_per_kod", gorebilecegiTemsilciler, cmd.Parameters) + " ORDER BY cari_per_kod";
        cmd.Parameters.AddWithValue("@bolge", bolgeKodu ?? "");
        var liste = new List<CariPersonel>();
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(Oku(r));
        return liste;
    }

    /// <summary>"Name Surname"; a blank part is left out.</summary>
    public static string AdSoyad(CariPersonel p)
        => string.Join(" ", new[] { p?.cari_per_adi ?? "", p?.cari_per_soyadi ?? "" }.Select(s => s.Trim()).Where(s => s.Length > 0));

    private static string KodSuzgeci(string kolon, string kodlar, SqlParameterCollection p)
    {
        var liste = (kodlar ?? "").Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).Distinct().ToList();
        if (liste.Count == 0) return "";
        var adlar = new List<string>();
        for (int i = 0; i < liste.Count; i++)
        {
            adlar.Add("@t" + i);
            p.AddWithValue("@t" + i, liste[i]);
        }
        return " AND " + kolon + " IN (" + string.Join(", ", adlar) + ")";
    }

    private static CariPersonel Oku(SqlDataReader r) => new CariPersonel
    {
        cari_per_kod = r.GetSafeString(0),
        cari_per_adi = r.GetSafeString(1),
        cari_per_soyadi = r.GetSafeString(2),
    };
}
