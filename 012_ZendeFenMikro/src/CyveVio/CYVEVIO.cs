/*
 * Holds one generic data record: identity and audit fields, a data type, a source table id and
 * record number, a date and user name, account, stock, batch, representative, promotion, project
 * and cost-centre codes, lot and size numbers, and five numeric and five text slots. The
 * constructor leaves no string property null and no numeric property non-zero, so a new instance
 * can be filled field by field before it is stored.
 */
using System;

namespace ZendeFen.Mikro.CyveVio;

public class CYVEVIO
{
    public int Fenvelia_id { get; set; }
    public Guid Fenvelia_guid { get; set; }
    public int Fenvelia_firmano { get; set; }
    public int Fenvelia_subeno { get; set; }
    public DateTime Fenvelia_create_date { get; set; }
    public DateTime Fenvelia_lastupdate_date { get; set; }

    public int Fenvelia_veri_tipi { get; set; }
    public int Fenvelia_tablo_id { get; set; }
    public int Fenvelia_tablo_kayit_rec_no { get; set; }
    public DateTime Fenvelia_tarih { get; set; }
    public string Fenvelia_kullanici_adi { get; set; }
    public string Fenvelia_cari_kodu { get; set; }
    public string Fenvelia_stok_kodu { get; set; }
    public string Fenvelia_parti_kodu { get; set; }
    public int Fenvelia_lot_no { get; set; }
    public int Fenvelia_beden_no { get; set; }
    public string Fenvelia_temsilci_kodu { get; set; }
    public string Fenvelia_promosyon_kodu { get; set; }
    public string Fenvelia_proje_kodu { get; set; }
    public string Fenvelia_sorumluluk_merkezi_kodu { get; set; }
    public double Fenvelia_miktar1 { get; set; }
    public double Fenvelia_miktar2 { get; set; }
    public double Fenvelia_miktar3 { get; set; }
    public double Fenvelia_miktar4 { get; set; }
    public double Fenvelia_miktar5 { get; set; }
    public string Fenvelia_aciklama1 { get; set; }
    public string Fenvelia_aciklama2 { get; set; }
    public string Fenvelia_aciklama3 { get; set; }
    public string Fenvelia_aciklama4 { get; set; }
    public string Fenvelia_aciklama5 { get; set; }

    public CYVEVIO()
    {
        Fenvelia_id = 0;
        // Each instance gets its own Guid, so two default-constructed records never share one.
        Fenvelia_guid = Guid.NewGuid();
        Fenvelia_firmano = 0;
        Fenvelia_subeno = 0;
        // These are three separate reads of local time, so the create, last-update and record
        // dates of one instance can differ by a few ticks.
        Fenvelia_create_date = DateTime.Now;
        Fenvelia_lastupdate_date = DateTime.Now;
        Fenvelia_veri_tipi = 0;
        Fenvelia_tablo_id = 0;
        Fenvelia_tablo_kayit_rec_no = 0;
        Fenvelia_tarih = DateTime.Now;
        // Text fields start as empty strings rather than null, so Trim or comparison calls on a
        // fresh record do not throw.
        Fenvelia_kullanici_adi = "";
        Fenvelia_cari_kodu = "";
        Fenvelia_stok_kodu = "";
        Fenvelia_parti_kodu = "";
        Fenvelia_lot_no = 0;
        Fenvelia_beden_no = 0;
        Fenvelia_temsilci_kodu = "";
        Fenvelia_promosyon_kodu = "";
        Fenvelia_proje_kodu = "";
        Fenvelia_sorumluluk_merkezi_kodu = "";
        Fenvelia_miktar1 = 0;
        Fenvelia_miktar2 = 0;
        Fenvelia_miktar3 = 0;
        Fenvelia_miktar4 = 0;
        Fenvelia_miktar5 = 0;
        Fenvelia_aciklama1 = "";
        Fenvelia_aciklama2 = "";
        Fenvelia_aciklama3 = "";
        Fenvelia_aciklama4 = "";
        Fenvelia_aciklama5 = "";
    }
}
