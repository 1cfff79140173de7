/*
 * Pure data holder for one document as printed, with a single computed member. Every string starts
 * as "" and every referenced object and the line list start as new instances, so a freshly built
 * document can be read without null checks. yekun is recomputed from satirlar on every read. For
 * one line with miktar 2, birim_fiyat_brut 100, iskonto_1_tutari 20 and vergi_tutari 36 it gives
 * 200 − 20 + 36 = 216; an empty list gives 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Yazdırma ve rapor için düzleştirilmiş evrak: başlık, satırlar (<see cref="GenelEvrakSatirlari"/>),
/// cari bakiyeleri ve e-İrsaliye firmaları.
/// </summary>
public partial class GenelEvrak
{
    public enum_GenelEvrakTipleri evrak_tipi { get; set; }
    public string evrakno_seri { get; set; } = "";
    public int evrakno_sira { get; set; }
    public DateTime evrak_tarih { get; set; }
    public string belge_no { get; set; } = "";
    public DateTime belge_tarih { get; set; }
    public string ETTN { get; set; } = "";
    public string BagliSiparisler { get; set; } = "";

    public Cari cari { get; set; } = new Cari();
    public CariPersonel temsilci { get; set; } = new CariPersonel();
    public int sevk_adres_no { get; set; }

    public int doviz_cinsi { get; set; }
    /// <summary>
    /// Both rates default to dov_fiyat 1 instead of 0, so a document that never loads a rate still
    /// carries a neutral multiplier.
    /// </summary>
    public Kur kur { get; set; } = new Kur { dov_fiyat = 1 };
    public int alternatif_doviz_cinsi { get; set; }
    public Kur alternatif_doviz_kuru { get; set; } = new Kur { dov_fiyat = 1 };

    public Depo cikis_depo { get; set; } = new Depo();
    public Depo giris_depo { get; set; } = new Depo();
    public Depo nakliye_depo { get; set; } = new Depo();
    public Proje proje { get; set; } = new Proje();
    public SorumlulukMerkezi sorumluluk_merkezi { get; set; } = new SorumlulukMerkezi();

    public string aciklama1 { get; set; } = "";
    public string aciklama2 { get; set; } = "";
    public string aciklama3 { get; set; } = "";
    public string aciklama4 { get; set; } = "";
    public string aciklama5 { get; set; } = "";
    public string aciklama6 { get; set; } = "";
    public string aciklama7 { get; set; } = "";
    public string aciklama8 { get; set; } = "";
    public string aciklama9 { get; set; } = "";
    public string aciklama10 { get; set; } = "";

    public EIrsaliyeDetaylari eirsaliyedetaylari { get; set; } = new EIrsaliyeDetaylari();
    public Cari TasiyiciFirma { get; set; } = new Cari();
    public Cari ToptanciFirma { get; set; } = new Cari();
    public Cari BayiFirma { get; set; } = new Cari();

    /// <summary>
    /// yekun is derived from this list only, and it reads each line's miktar and birim_fiyat_brut,
    /// not the line's own tutar.
    /// </summary>
    public List<GenelEvrakSatirlari> satirlar { get; set; } = new List<GenelEvrakSatirlari>();

    /// <summary>
    /// Plain stored figures; nothing in this class derives the current balance from the previous
    /// one plus yekun.
    /// </summary>
    public double onceki_bakiye { get; set; }
    public double onceki_bakiye_anadoviz { get; set; }
    public double onceki_bakiye_grup_0 { get; set; }
    public double onceki_bakiye_grup_1 { get; set; }
    public double onceki_bakiye_grup_2 { get; set; }
    public double simdiki_bakiye { get; set; }
    public double simdiki_bakiye_anadoviz { get; set; }
    public double simdiki_bakiye_grup_0 { get; set; }
    public double simdiki_bakiye_grup_1 { get; set; }
    public double simdiki_bakiye_grup_2 { get; set; }

    /// <summary>
    /// Evrak yekünü: her satırın brüt tutarı (miktar × brüt birim fiyat) eksi iskontoları, artı
    /// masrafları, KDV'si, masraf KDV'si, ÖTV ve ÖİV'si.
    /// </summary>
    public double yekun => satirlar.Sum(s => s.miktar * s.birim_fiyat_brut
        - s.iskonto_1_tutari - s.iskonto_2_tutari - s.iskonto_3_tutari - s.iskonto_4_tutari - s.iskonto_5_tutari - s.iskonto_6_tutari
        + s.masraf_1_tutari + s.masraf_2_tutari + s.masraf_3_tutari + s.masraf_4_tutari
        + s.vergi_tutari + s.masraf_vergi_tutari + s.otv_vergi + s.oiv_vergi);
}
