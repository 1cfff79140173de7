/*
 * Carries a document's e-waybill fields as plain settable properties with no logic. Every string
 * starts as "", so an unset field is empty rather than null. Evrak's binary form writes and reads
 * all of them in a fixed order, with eir_tipi stored as its integer. Adding a property here
 * therefore also means extending both Yaz and Oku in Evrak.
 */
using System;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Bir evrakın e-İrsaliye bilgileri (taşıma, araç, şoförler, zincir firmaları).
/// </summary>
public class EIrsaliyeDetaylari
{
    public string eir_uuid { get; set; } = "";
    public enum_sth_eirs_tipi eir_tipi { get; set; }
    public bool sth_matbu_fl { get; set; }
    public string eir_matbu_belge_no { get; set; } = "";
    public string eir_asama_bilgisi { get; set; } = "";
    public string eir_detay_bilgi { get; set; } = "";
    public string eir_tasima_yontemi { get; set; } = "";
    public string eir_tasiyici_firma_kodu { get; set; } = "";
    public string eir_toptanci_firma_kodu { get; set; } = "";
    public string eir_bayi_firma_kodu { get; set; } = "";
    public string eir_guzergah_kodu { get; set; } = "";
    public string eir_kargo_numarasi { get; set; } = "";
    public string eir_arac_tipi { get; set; } = "";
    public string eir_arac_plakasi { get; set; } = "";
    public string eir_dorse_plakasi1 { get; set; } = "";
    public string eir_dorse_plakasi2 { get; set; } = "";
    public string eir_sofor1_adi { get; set; } = "";
    public string eir_sofor1_soyadi { get; set; } = "";
    public string eir_sofor1_tckn { get; set; } = "";
    public string eir_sofor2_adi { get; set; } = "";
    public string eir_sofor2_soyadi { get; set; } = "";
    public string eir_sofor2_tckn { get; set; } = "";
}
