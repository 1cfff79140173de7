/*
 * Carries the per-line state of a stock while it is being added to a document, and writes that
 * state to or reads it from a binary stream. Yaz writes the scalars in groups, then the two dates
 * as ticks, then the price definition through FiyatYaz. It ends with the size/colour movements and
 * the serial number records, each written as a count followed by its items. Oku reads the same
 * sequence back, using FiyatOku for the price. Stok's serializer calls these for the last block of
 * a stock, so both sides must change together.
 */
using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok evraka eklenirken satıra taşınan bilgiler: miktarlar ve birim, birim fiyat tanımı, vergi,
/// depo/raf, parti-lot, seri numaraları, renk-beden hareketleri, proje, sorumluluk ve iş merkezi.
/// </summary>
public class StokEklemeBilgileri
{
    public double Miktar { get; set; }
    public double Miktar2 { get; set; }
    public double MiktarMF { get; set; }
    /// <summary>
    /// Starts at 1, the main unit. Stok.MiktarCevir chooses the coefficient from this pointer, and
    /// any value other than 2–4 means no conversion.
    /// </summary>
    public int sth_birim_pntr { get; set; } = 1;
    /// <summary>
    /// An index into the shared tax definition list used by Stok.KdvTutariToplamNet; an
    /// out-of-range index gives a tax amount of 0.
    /// </summary>
    public int vergi_pntr { get; set; }
    public FiyatTanimlamasi BirimFiyat { get; set; } = new FiyatTanimlamasi();
    public int FiyatListesiNo { get; set; }
    public bool fiyat_farki_mi { get; set; }
    public bool SatirBirlestir { get; set; }
    public bool SepetteMevcutMuKontroluYap { get; set; } = true;
    public int satir_depo_no { get; set; }
    public string Raf { get; set; } = "";
    public string parti_kodu { get; set; } = "";
    public int lot_no { get; set; }
    public string PartiAciklama { get; set; } = "";
    public DateTime UretimTarihi { get; set; }
    public DateTime SonKullanimTarihi { get; set; }
    public string Aciklama1 { get; set; } = "";
    public string proje_kodu { get; set; } = "";
    public string sorumluluk_merkezi_kodu { get; set; } = "";
    public string is_merkezi_kodu { get; set; } = "";
    public string sth_isemri_gider_kodu { get; set; } = "";
    public string paket_kodu { get; set; } = "";
    public string etiket_basimi_barkod { get; set; } = "";
    public enum_GenelEvrakTipleri EvrakTipi { get; set; }
    public bool AlinanTeklifGirisiMi { get; set; }
    public bool VerilenTeklifMi { get; set; }
    public bool HizmetMi { get; set; }
    public bool MasrafMi { get; set; }
    /// <summary>
    /// Both lists start empty, and Oku appends into these initial instances. A null list is written
    /// as count 0.
    /// </summary>
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new List<BEDEN_HAREKETLERI>();
    public List<STOK_SERINO_TANIMLARI> serino_tanimlari { get; set; } = new List<STOK_SERINO_TANIMLARI>();
    /// <summary>Quotation line this entry is called from (<see cref="Evraklar.Evrak.TeklifSatiriniStogaUygula"/>); empty otherwise.</summary>
    public Guid TeklifGuid { get; set; }
    /// <summary>Upper limits of discounts 1–6 (percent) the line form allows; 100 until the document sets them.</summary>
    public double[] MaksimumIskontoYuzdeleri { get; set; } = { 100, 100, 100, 100, 100, 100 };

    /// <summary>
    /// The versiyon argument is not written here; it is only passed on to the size movement and
    /// serial number writers. TeklifGuid and MaksimumIskontoYuzdeleri are not part of the layout,
    /// so a copy read back has Guid.Empty and all limits at 100.
    /// </summary>
    internal static void Yaz(StokEklemeBilgileri e, BinaryWriter w, int versiyon)
    {
        foreach (double d in new[] { e.Miktar, e.Miktar2, e.MiktarMF }) w.Write(d);
        // EvrakTipi is written as its int value and cast back to the enum on reading.
        foreach (int i in new[] { e.sth_birim_pntr, e.vergi_pntr, e.FiyatListesiNo, e.satir_depo_no, e.lot_no, (int)e.EvrakTipi }) w.Write(i);
        foreach (bool b in new[] { e.fiyat_farki_mi, e.SatirBirlestir, e.SepetteMevcutMuKontroluYap, e.AlinanTeklifGirisiMi, e.VerilenTeklifMi, e.HizmetMi, e.MasrafMi }) w.Write(b);
        // Null strings are written as "", so a copy read back never holds null in these fields.
        foreach (string s in new[] { e.Raf, e.parti_kodu, e.PartiAciklama, e.Aciklama1, e.proje_kodu, e.sorumluluk_merkezi_kodu,
            e.is_merkezi_kodu, e.sth_isemri_gider_kodu, e.paket_kodu, e.etiket_basimi_barkod }) w.Write(s ?? "");
        // Only the ticks are stored, so the dates read back have DateTimeKind.Unspecified; a
        // default date round-trips as 0 ticks.
        w.Write(e.UretimTarihi.Ticks);
        w.Write(e.SonKullanimTarihi.Ticks);
        FiyatYaz(e.BirimFiyat ?? new FiyatTanimlamasi(), w);
        var renkBeden = e.renk_beden_hareketleri ?? new List<BEDEN_HAREKETLERI>();
        // Each list is written as its count followed by its items, and Oku reads the count first
        // to know how many items follow.
        w.Write(renkBeden.Count);
        foreach (BEDEN_HAREKETLERI b in renkBeden) BEDEN_HAREKETLERI.WriteToBinaryWriter(b, w, versiyon);
        var seriler = e.serino_tanimlari ?? new List<STOK_SERINO_TANIMLARI>();
        w.Write(seriler.Count);
        foreach (STOK_SERINO_TANIMLARI s in seriler) STOK_SERINO_TANIMLARI.WriteToBinaryWriter(s, w, versiyon);
    }

    /// <summary>
    /// Starts from a new instance and reads the fields in Yaz's exact order. The stored values
    /// overwrite the defaults, such as SepetteMevcutMuKontroluYap = true, for every member except
    /// the two that Yaz leaves out.
    /// </summary>
    internal static StokEklemeBilgileri Oku(BinaryReader r)
    {
        var e = new StokEklemeBilgileri { Miktar = r.ReadDouble(), Miktar2 = r.ReadDouble(), MiktarMF = r.ReadDouble() };
        e.sth_birim_pntr = r.ReadInt32(); e.vergi_pntr = r.ReadInt32(); e.FiyatListesiNo = r.ReadInt32();
        e.satir_depo_no = r.ReadInt32(); e.lot_no = r.ReadInt32(); e.EvrakTipi = (enum_GenelEvrakTipleri)r.ReadInt32();
        e.fiyat_farki_mi = r.ReadBoolean(); e.SatirBirlestir = r.ReadBoolean(); e.SepetteMevcutMuKontroluYap = r.ReadBoolean();
        e.AlinanTeklifGirisiMi = r.ReadBoolean(); e.VerilenTeklifMi = r.ReadBoolean(); e.HizmetMi = r.ReadBoolean(); e.MasrafMi = r.ReadBoolean();
        e.Raf = r.ReadString(); e.parti_kodu = r.ReadString(); e.PartiAciklama = r.ReadString(); e.Aciklama1 = r.ReadString();
        e.proje_kodu = r.ReadString(); e.sorumluluk_merkezi_kodu = r.ReadString(); e.is_merkezi_kodu = r.ReadString();
        e.sth_isemri_gider_kodu = r.ReadString(); e.paket_kodu = r.ReadString(); e.etiket_basimi_barkod = r.ReadString();
        e.UretimTarihi = new DateTime(r.ReadInt64());
        e.SonKullanimTarihi = new DateTime(r.ReadInt64());
        e.BirimFiyat = FiyatOku(r);
        int renkBeden = r.ReadInt32();
        for (int i = 0; i < renkBeden; i++) e.renk_beden_hareketleri.Add(BEDEN_HAREKETLERI.ReadFromBinaryReader(r));
        int seriler = r.ReadInt32();
        for (int i = 0; i < seriler; i++) e.serino_tanimlari.Add(STOK_SERINO_TANIMLARI.ReadFromBinaryReader(r));
        return e;
    }

    /// <summary>
    /// A null Kur is written as currency 0, rate 1 and the default date. FiyatOku always creates a
    /// Kur, so it comes back as a Kur holding those values rather than null.
    /// </summary>
    private static void FiyatYaz(FiyatTanimlamasi f, BinaryWriter w)
    {
        w.Write(f.FiyatBrut); w.Write(f.DovizCinsi); w.Write((int)f.FiyatKaynagi);
        w.Write(f.Kur?.dov_no ?? 0); w.Write(f.Kur?.dov_fiyat ?? 1); w.Write((f.Kur?.dov_tarih ?? default).Ticks);
        // Six discounts and four expenses each have an int application mode here and a double
        // percent-or-amount below; the Otv pointer, mode and value close each group. FiyatOku
        // reads the ints before the doubles, in this same order.
        foreach (int i in new[] { f.Iskonto_1_UygulamaSekli, f.Iskonto_2_UygulamaSekli, f.Iskonto_3_UygulamaSekli, f.Iskonto_4_UygulamaSekli,
            f.Iskonto_5_UygulamaSekli, f.Iskonto_6_UygulamaSekli, f.Masraf_1_UygulamaSekli, f.Masraf_2_UygulamaSekli,
            f.Masraf_3_UygulamaSekli, f.Masraf_4_UygulamaSekli, f.OtvVergiPntr, (int)f.OtvUygulamaSekli }) w.Write(i);
        foreach (double d in new[] { f.Iskonto_1_YuzdeVeyaMiktar, f.Iskonto_2_YuzdeVeyaMiktar, f.Iskonto_3_YuzdeVeyaMiktar,
            f.Iskonto_4_YuzdeVeyaMiktar, f.Iskonto_5_YuzdeVeyaMiktar, f.Iskonto_6_YuzdeVeyaMiktar, f.Masraf_1_YuzdeVeyaMiktar,
            f.Masraf_2_YuzdeVeyaMiktar, f.Masraf_3_YuzdeVeyaMiktar, f.Masraf_4_YuzdeVeyaMiktar, f.OtvYuzdeVeyaTutar }) w.Write(d);
    }

    private static FiyatTanimlamasi FiyatOku(BinaryReader r)
    {
        var f = new FiyatTanimlamasi { FiyatBrut = r.ReadDouble(), DovizCinsi = r.ReadInt32(), FiyatKaynagi = (ZendeFen.Mikro.Enumler.enum_Fiyat_Kaynagi)r.ReadInt32() };
        f.Kur = new Kurlar.Kur { dov_no = r.ReadInt32(), dov_fiyat = r.ReadDouble(), dov_tarih = new DateTime(r.ReadInt64()) };
        f.Iskonto_1_UygulamaSekli = r.ReadInt32(); f.Iskonto_2_UygulamaSekli = r.ReadInt32(); f.Iskonto_3_UygulamaSekli = r.ReadInt32();
        f.Iskonto_4_UygulamaSekli = r.ReadInt32(); f.Iskonto_5_UygulamaSekli = r.ReadInt32(); f.Iskonto_6_UygulamaSekli = r.ReadInt32();
        f.Masraf_1_UygulamaSekli = r.ReadInt32(); f.Masraf_2_UygulamaSekli = r.ReadInt32(); f.Masraf_3_UygulamaSekli = r.ReadInt32();
        f.Masraf_4_UygulamaSekli = r.ReadInt32(); f.OtvVergiPntr = r.ReadInt32(); f.OtvUygulamaSekli = (ZendeFen.Mikro.Enumler.enum_YuzdeTutar)r.ReadInt32();
        f.Iskonto_1_YuzdeVeyaMiktar = r.ReadDouble(); f.Iskonto_2_YuzdeVeyaMiktar = r.ReadDouble(); f.Iskonto_3_YuzdeVeyaMiktar = r.ReadDouble();
        f.Iskonto_4_YuzdeVeyaMiktar = r.ReadDouble(); f.Iskonto_5_YuzdeVeyaMiktar = r.ReadDouble(); f.Iskonto_6_YuzdeVeyaMiktar = r.ReadDouble();
        f.Masraf_1_YuzdeVeyaMiktar = r.ReadDouble(); f.Masraf_2_YuzdeVeyaMiktar = r.ReadDouble(); f.Masraf_3_YuzdeVeyaMiktar = r.ReadDouble();
        f.Masraf_4_YuzdeVeyaMiktar = r.ReadDouble(); f.OtvYuzdeVeyaTutar = r.ReadDouble();
        return f;
    }
}
