/*
 * Row type for the inactive-customer report, with customer identity, representative fields and an
 * optional last-movement date.
 */
using ZendeFen.Mikro.Rapor.Genel;
using System;

namespace ZendeFen.Mikro.Rapor.HareketsizCariler;

/// <summary>
/// Rows of this type are what HareketsizCariGorunumu.Sirala orders by son_hareket_tarihi.
/// </summary>
public class RaporHareketsizCariler
{
    public string cari_kodu { get; set; }
    public string cari_unvan1 { get; set; }
    public string cari_unvan2 { get; set; }
    public string cari_plasiyer_kodu { get; set; }
    public string cari_plasiyer_adi_soyadi { get; set; }

    /// <summary>
    /// Son hareket tarihi; boşsa serileştirmede yazılmaz.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public DateTime? son_hareket_tarihi { get; set; }
}
