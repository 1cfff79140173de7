/*
 * Holds one row of a customer account statement as plain settable properties with no behaviour.
 * Strings start empty, so consumers need no null checks, while the dates stay at DateTime.MinValue
 * until they are set.
 */
using System;

namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// Cari hesap ekstresinin bir satırı: hareketin evrak bilgileri, karşı hesap (kasa/hizmet) ucu,
/// meblağ ve satır sonrası bakiye.
/// </summary>
public class CariHesapEkstre
{
    public DateTime cha_tarihi { get; set; }
    public string cha_evrakno_seri { get; set; } = "";
    public int cha_evrakno_sira { get; set; }
    public string cha_belge_no { get; set; } = "";
    public enum_cha_evrak_tip cha_evrak_tip { get; set; }
    public enum_cha_cinsi cha_cinsi { get; set; }
    public string cha_trefno { get; set; } = "";
    public DateTime cha_vade { get; set; }
    public string cha_aciklama { get; set; } = "";
    public int cha_grupno { get; set; }
    public enum_cha_cari_cins cha_cari_cins { get; set; }
    public string cha_kod { get; set; } = "";
    public int cha_karsidgrupno { get; set; }

    /// <summary>Karşı ucun (cha_kasa_hizkod) hesap cinsi.</summary>
    public enum_cha_cari_cins cha_kasa_hizmet { get; set; }

    public string cha_kasa_hizkod { get; set; } = "";
    public string cha_srmrkkodu { get; set; } = "";
    public string cha_karsisrmrkkodu { get; set; } = "";
    public string cha_projekodu { get; set; } = "";
    /// <summary>
    /// meblag and bakiye are doubles, so sums over many rows carry binary rounding: 0.1 + 0.2 gives
    /// 0.30000000000000004, not 0.3.
    /// </summary>
    public double meblag { get; set; }
    public double bakiye { get; set; }
    public string cha_ciro_cari_kodu { get; set; } = "";
}
