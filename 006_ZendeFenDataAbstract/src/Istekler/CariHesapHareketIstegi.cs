using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// Balance or statement of one account (bank, cash, customer …) over a date range and the
/// account's group numbers.
/// </summary>
public sealed class CariHesapHareketIstegi
{
    public string CariKodu { get; set; } = "";
    public enum_cha_cari_cins CariCins { get; set; }
    /// <summary>Group numbers as sent, comma separated ("0,1").</summary>
    public string GrupNolari { get; set; } = "";
    public DateTime BaslangicTarihi { get; set; }
    public DateTime BitisTarihi { get; set; }
    /// <summary>Only the balance reads from the summary table.</summary>
    public bool OzetTablodanOku { get; set; }

    /// <summary>True when no account code is given.</summary>
    public bool Bos() => string.IsNullOrWhiteSpace(CariKodu);

    /// <summary>
    /// The group numbers that parse as whole numbers, joined with commas; anything else in the
    /// raw list is dropped, so "0, 1,x" gives "0,1".
    /// </summary>
    public string GrupNolariGuvenli()
    {
        var sayilar = new List<string>();
        foreach (var parca in (GrupNolari ?? "").Split(','))
            if (int.TryParse(parca.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int g))
                sayilar.Add(g.ToString(CultureInfo.InvariantCulture));
        return string.Join(",", sayilar);
    }
}
