/*
 * Plain data holder for one payment line: its kind, amount, due date, currency and cash or bank
 * code, plus the sck_* and Sck_TCMB_* fields for the instrument's own details. It has no
 * behaviour, and every string starts empty.
 */
using System;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Tahsilatlar;

/// <summary>
/// Tahsilat/tediye evrakının bir satırı (nakit, çek, senet, kart, havale, söz):
/// <see cref="Evrak.AddTahsilat"/> onu evrakın cari hareketine çevirir.
/// </summary>
public class Tahsilat
{
    public enum_tahsilat_cinsi cinsi { get; set; }
    public double tutar { get; set; }
    /// <summary>
    /// Left unset, the due date is DateTime.MinValue.
    /// </summary>
    public DateTime vadesi { get; set; }
    /// <summary>
    /// Currency is kept as a plain int, and nothing here checks it.
    /// </summary>
    public int evrak_dovizcinsi { get; set; }
    public string kasa_banka_kodu { get; set; } = "";
    public string aciklama { get; set; } = "";
    public string referans { get; set; } = "";
    public string sorumlulukmerkezi { get; set; } = "";
    public string sck_no { get; set; } = "";
    public string sck_borclu { get; set; } = "";
    public string sck_bankano { get; set; } = "";
    public string sck_banka_adres1 { get; set; } = "";
    public string sck_sube_adres2 { get; set; } = "";
    public string sck_hesapno_sehir { get; set; } = "";
    public string sck_vdaire_no { get; set; } = "";
    public string Sck_TCMB_Banka_kodu { get; set; } = "";
    public string Sck_TCMB_Sube_kodu { get; set; } = "";
    public string Sck_TCMB_il_kodu { get; set; } = "";
}
