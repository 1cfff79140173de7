/*
 * Holds one record as column-named properties, plus sto_isim and a nested list of
 * BEDEN_HAREKETLERI items. The constructor prepares a usable blank row. utl_fileid is set to 156,
 * and all thirteen string properties are set to "". All five dates are set to the current local
 * time, and both Guids are set to Guid.Empty. The movement list is created empty. A freshly built
 * object therefore has no null strings or null list before callers fill in the real values.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;


namespace ZendeFen.Mikro.UretimTalepleri;



public class URETIM_TALEPLERI
{
    public Guid utl_Guid { get; set; }
    public int utl_DBCno { get; set; }
    public Guid utl_sip_uid { get; set; }
    public int utl_RECno { get; set; }
    public int utl_RECid_DBCno { get; set; }
    public int utl_RECid_RECno { get; set; }
    public int utl_sip_RECid_DBCno { get; set; }
    public int utl_sip_RECid_RECno { get; set; }
    public int utl_SpecRECno { get; set; }
    public bool utl_iptal { get; set; }
    public int utl_fileid { get; set; }
    public bool utl_hidden { get; set; }
    public bool utl_kilitli { get; set; }
    public bool utl_degisti { get; set; }
    public int utl_checksum { get; set; }
    public int utl_create_user { get; set; }
    public DateTime utl_create_date { get; set; }
    public int utl_lastup_user { get; set; }
    public DateTime utl_lastup_date { get; set; }
    public string utl_special1 { get; set; }
    public string utl_special2 { get; set; }
    public string utl_special3 { get; set; }
    public int utl_firmano { get; set; }
    public int utl_subeno { get; set; }
    public DateTime utl_tarihi { get; set; }
    public DateTime utl_teslim_tarihi { get; set; }
    public string utl_evrak_seri { get; set; }
    public int utl_evrak_sira { get; set; }
    public int utl_satir_no { get; set; }
    public string utl_belge_no { get; set; }
    public DateTime utl_belge_tarihi { get; set; }
    public string utl_Sor_Merk { get; set; }
    public string utl_Stok_kodu { get; set; }
    public string utl_Satici_Kodu { get; set; }
    /// <summary>
    /// Both quantities are doubles, so fractional amounts are allowed.
    /// </summary>
    public double utl_miktari { get; set; }
    public double utl_planlanan_miktar { get; set; }
    public string utl_aciklama { get; set; }
    public int utl_depo_no { get; set; }
    public bool utl_kapat_fl { get; set; }
    public string utl_projekodu { get; set; }
    public string utl_parti_kodu { get; set; }
    public int utl_lot_no { get; set; }
    public string utl_kapatmanedenkod { get; set; }
    public string sto_isim { get; set; }
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; }
    public URETIM_TALEPLERI()
    {
        utl_fileid = 156;
        utl_special1 = "";
        utl_special2 = "";
        utl_special3 = "";
        utl_evrak_seri = "";
        utl_belge_no = "";
        utl_Sor_Merk = "";
        utl_Stok_kodu = "";
        utl_Satici_Kodu = "";
        utl_aciklama = "";
        utl_projekodu = "";
        utl_parti_kodu = "";
        utl_kapatmanedenkod = "";

        sto_isim = "";

        // DateTime.Now is read separately for each field, so the five values can differ by a few
        // ticks. They are local time, not UTC.
        utl_create_date = DateTime.Now;
        utl_lastup_date = DateTime.Now;
        utl_tarihi = DateTime.Now;
        utl_teslim_tarihi = DateTime.Now;
        utl_belge_tarihi = DateTime.Now;

        // Guid.Empty is the struct default, so a caller must assign real identifiers if they are
        // needed.
        utl_Guid = Guid.Empty;
        utl_sip_uid = Guid.Empty;

        // Allocated here so callers can add color/size movements without a null check.
        renk_beden_hareketleri = new List<BEDEN_HAREKETLERI>();

    }
}
