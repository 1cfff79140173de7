/*
 * Carries the customer detail screen between client and service as one positional byte stream.
 * WriteToBinaryWriter writes the switches and itself writes the guarantee, statement and currency
 * rows; it delegates the customer card to Cari, the earlier orders to SIPARISLER and the pending
 * collections to CariYapilacakTahsilatlar. ReadFromBinaryReader reads the same sequence back.
 * ReadFromStream is the entry point for a received stream and turns both a version other than 1
 * and an early end into null.
 */
using System.IO;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;
using ZendeFen.Mikro.CariHesaplar.CariYetkilileri;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Which figures of the customer detail screen may be shown (the *_goster switches).
/// </summary>
public class CariDetayParametreleri
{
    /// <summary>
    /// The six switches are written and read as one byte each, in the order declared here.
    /// </summary>
    public bool bakiye_goster { get; set; }
    public bool adat_vadesi_goster { get; set; }
    public bool faturalasmamis_irsaliye_tutari_goster { get; set; }
    public bool karsilanmamis_siparis_tutari_goster { get; set; }
    public bool cek_riski_tutari_goster { get; set; }
    public bool kalan_kredisi_goster { get; set; }
}

/// <summary>
/// The customer detail screen's data: the card, balances, risk figures, the last debit and credit
/// movements, guarantees, statement rows, earlier orders and pending collections. The client sends
/// it with the customer and switches set; the service returns it filled in. Addresses and contacts
/// are those of the customer card.
/// </summary>
public class CariDetayBilgileri
{
    public CariDetayParametreleri Parametreler { get; set; } = new CariDetayParametreleri();
    public Cari cari { get; set; } = new Cari();

    public string CariKodu { get; set; } = "";
    public string CariUnvan { get; set; } = "";
    public string VergiDairesi { get; set; } = "";
    public string VergiNo { get; set; } = "";
    public string IskontoKodu { get; set; } = "";
    public string TemsilciAdi { get; set; } = "";
    public string OdemePlaniText { get; set; } = "";
    public string FiyatListesiText { get; set; } = "";
    public string CariGrupText { get; set; } = "";
    public string CariBolgeText { get; set; } = "";
    public string YazBozTahtasi { get; set; } = "";

    public double Bakiye { get; set; }
    public DateTime AdataVadesi { get; set; }
    public double FaturalasmamisIrsaliyeTutari { get; set; }
    public double KarsilanmamisSiparisTutari { get; set; }
    public double OdenmemisCekTutariKendisi { get; set; }
    public double OdenmemisCekTutariMusterisi { get; set; }
    public double BuYilCirosu { get; set; }
    public double GecenYilCirosu { get; set; }
    public double RiskTutariToplam { get; set; }
    public double KalanKrediTutari { get; set; }

    public double SonBorcHareketiTutari { get; set; }
    public DateTime SonBorcHareketiTarihi { get; set; }
    public enum_cha_evrak_tip SonBorcHareketiEvrakTipi { get; set; }
    public double SonAlacakHareketiTutari { get; set; }
    public DateTime SonAlacakHareketiTarihi { get; set; }
    public enum_cha_evrak_tip SonAlacakHareketiEvrakTipi { get; set; }

    public CariTeminatlari CariTeminatlari { get; set; } = new CariTeminatlari();
    /// <summary>
    /// This property has no storage of its own: it reads through to the card, so replacing cari
    /// replaces the addresses, and a null cari gives null.
    /// </summary>
    public List<CariAdres> CariAdresleri => cari?.CariAdresleri;
    public List<CariYetkili> CariYetkililer => cari?.CariYetkilileri;
    public List<CariEkstre> CariEkstreItems { get; set; } = new List<CariEkstre>();
    public List<SIPARISLER> OncekiSiparisler { get; set; } = new List<SIPARISLER>();
    public List<CariYapilacakTahsilatlar> YapilacakTahsilatlarItemSource { get; set; } = new List<CariYapilacakTahsilatlar>();
    /// <summary>
    /// Its Tanimlar rows are serialized as number, symbol and name, and they are the lookup source
    /// for GetDovizCinsiSembol.
    /// </summary>
    public DovizCinsiTanimlari _doviz_cinsi_tanimlari { get; set; } = new DovizCinsiTanimlari();

    /// <summary>Symbol of the customer's main currency, from the currency definitions carried along.</summary>
    public string GetDovizCinsiSembol()
        => (_doviz_cinsi_tanimlari ?? new DovizCinsiTanimlari()).GetDovizCinsiTanimi(cari?.cari_doviz_cinsi ?? 0).Kur_sembol;

    /// <summary>
    /// Layout (version 1): version, the switches, the customer card, texts, amounts, the last
    /// movements, guarantees, statement rows, orders, collections and currency definitions; lists
    /// as count then rows. Field names are not written; ReadFromBinaryReader follows the same order.
    /// </summary>
    public static void WriteToBinaryWriter(CariDetayBilgileri x, BinaryWriter w, int versiyon)
    {
        // The version is capped at 1: versiyon 3 writes 1, but versiyon 0 writes 0, which
        // ReadFromBinaryReader answers with null. The same v is handed to the nested card, order
        // and collection writers.
        int v = versiyon < 1 ? versiyon : 1;
        w.Write(v);
        // A null switch set is written as six false values.
        var p = x.Parametreler ?? new CariDetayParametreleri();
        foreach (bool b in new[] { p.bakiye_goster, p.adat_vadesi_goster, p.faturalasmamis_irsaliye_tutari_goster,
            p.karsilanmamis_siparis_tutari_goster, p.cek_riski_tutari_goster, p.kalan_kredisi_goster })
            w.Write(b);
        // A null card is written as an empty Cari, so the reader always finds a complete card
        // block here, including its own version value.
        Cari.WriteToBinaryWriter(x.cari ?? new Cari(), w, v);
        // Eleven display texts follow; nulls are written as empty strings because BinaryWriter
        // rejects null.
        foreach (string s in new[] { x.CariKodu, x.CariUnvan, x.VergiDairesi, x.VergiNo, x.IskontoKodu, x.TemsilciAdi,
            x.OdemePlaniText, x.FiyatListesiText, x.CariGrupText, x.CariBolgeText, x.YazBozTahtasi })
            w.Write(s ?? "");
        // Nine doubles follow. AdataVadesi is written separately after them, and the reader
        // mirrors this.
        foreach (double d in new[] { x.Bakiye, x.FaturalasmamisIrsaliyeTutari, x.KarsilanmamisSiparisTutari,
            x.OdenmemisCekTutariKendisi, x.OdenmemisCekTutariMusterisi, x.BuYilCirosu, x.GecenYilCirosu,
            x.RiskTutariToplam, x.KalanKrediTutari })
            w.Write(d);
        // Dates travel as DateTime.Ticks, an Int64. new DateTime(ticks) on the reader side
        // restores the instant but not the Kind, which comes back Unspecified; an unset date
        // round-trips as DateTime.MinValue, 0 ticks.
        w.Write(x.AdataVadesi.Ticks);
        // Each last movement is written as amount, date ticks, then document type as Int32, with
        // debit before credit.
        w.Write(x.SonBorcHareketiTutari); w.Write(x.SonBorcHareketiTarihi.Ticks); w.Write((int)x.SonBorcHareketiEvrakTipi);
        w.Write(x.SonAlacakHareketiTutari); w.Write(x.SonAlacakHareketiTarihi.Ticks); w.Write((int)x.SonAlacakHareketiEvrakTipi);

        // The guarantees come from the _teminatlar list inside CariTeminatlari; a null container
        // is written as count 0.
        var teminatlar = x.CariTeminatlari?._teminatlar ?? new List<CariTeminat>();
        w.Write(teminatlar.Count);
        foreach (CariTeminat t in teminatlar) { w.Write((int)t.teminat_tipi); w.Write(t.Tutar); }

        var ekstre = x.CariEkstreItems ?? new List<CariEkstre>();
        w.Write(ekstre.Count);
        foreach (CariEkstre e in ekstre)
        {
            // Each statement row carries a header flag and message beside the movement fields, so
            // header rows and movement rows travel in one list.
            w.Write(e.BaslikMi); w.Write(e.BaslikMesaji ?? "");
            w.Write(e.cha_tarihi.Ticks); w.Write(e.VadeTarihi.Ticks);
            w.Write(e.cha_evrakno_seri ?? ""); w.Write(e.cha_evrakno_sira);
            w.Write((int)e.cha_tip); w.Write((int)e.cha_evrak_tip);
            w.Write(e.cha_meblag); w.Write(e.Bakiye); w.Write(e.DovizCinsi);
        }

        var siparisler = x.OncekiSiparisler ?? new List<SIPARISLER>();
        w.Write(siparisler.Count);
        // Each order writes itself with the same capped version, so SIPARISLER decides how many
        // bytes each order takes.
        foreach (SIPARISLER s in siparisler) SIPARISLER.WriteToBinaryWriter(s, w, v);

        var tahsilatlar = x.YapilacakTahsilatlarItemSource ?? new List<CariYapilacakTahsilatlar>();
        w.Write(tahsilatlar.Count);
        foreach (CariYapilacakTahsilatlar t in tahsilatlar) CariYapilacakTahsilatlar.WriteToBinaryWriter(t, w, v);

        // Only the number, symbol and name of each currency definition are kept; a null list gives
        // count 0.
        var dovizler = x._doviz_cinsi_tanimlari?.Tanimlar ?? new List<DovizCinsiTanimi>();
        w.Write(dovizler.Count);
        foreach (DovizCinsiTanimi d in dovizler) { w.Write(d.Kur_no); w.Write(d.Kur_sembol ?? ""); w.Write(d.Kur_adi ?? ""); }
    }

    /// <summary>
    /// Reads what WriteToBinaryWriter wrote. A stream of another version or one that ends early
    /// gives null, so the caller can tell a format mismatch from an answer.
    /// </summary>
    public static CariDetayBilgileri? ReadFromStream(Stream from)
    {
        // The BinaryReader is not disposed, so the caller's stream stays open. Only
        // EndOfStreamException is turned into null; other exceptions still propagate.
        try { return ReadFromBinaryReader(new BinaryReader(from)); }
        catch (EndOfStreamException) { return null; }
    }

    public static CariDetayBilgileri? ReadFromBinaryReader(BinaryReader r)
    {
        // The first Int32 must be exactly 1; anything else returns null at once, after only those
        // four bytes have been consumed.
        if (r.ReadInt32() != 1) return null;
        var x = new CariDetayBilgileri();
        x.Parametreler = new CariDetayParametreleri
        {
            bakiye_goster = r.ReadBoolean(), adat_vadesi_goster = r.ReadBoolean(),
            faturalasmamis_irsaliye_tutari_goster = r.ReadBoolean(), karsilanmamis_siparis_tutari_goster = r.ReadBoolean(),
            cek_riski_tutari_goster = r.ReadBoolean(), kalan_kredisi_goster = r.ReadBoolean(),
        };
        // The card block begins with its own version value, which Cari.ReadFromBinaryReader reads
        // and drops.
        x.cari = Cari.ReadFromBinaryReader(r);
        x.CariKodu = r.ReadString(); x.CariUnvan = r.ReadString(); x.VergiDairesi = r.ReadString(); x.VergiNo = r.ReadString();
        x.IskontoKodu = r.ReadString(); x.TemsilciAdi = r.ReadString(); x.OdemePlaniText = r.ReadString();
        x.FiyatListesiText = r.ReadString(); x.CariGrupText = r.ReadString(); x.CariBolgeText = r.ReadString();
        x.YazBozTahtasi = r.ReadString();
        x.Bakiye = r.ReadDouble(); x.FaturalasmamisIrsaliyeTutari = r.ReadDouble(); x.KarsilanmamisSiparisTutari = r.ReadDouble();
        x.OdenmemisCekTutariKendisi = r.ReadDouble(); x.OdenmemisCekTutariMusterisi = r.ReadDouble();
        x.BuYilCirosu = r.ReadDouble(); x.GecenYilCirosu = r.ReadDouble(); x.RiskTutariToplam = r.ReadDouble();
        x.KalanKrediTutari = r.ReadDouble();
        // A ticks value outside the DateTime range makes the constructor throw
        // ArgumentOutOfRangeException, which ReadFromStream does not catch.
        x.AdataVadesi = new DateTime(r.ReadInt64());
        x.SonBorcHareketiTutari = r.ReadDouble(); x.SonBorcHareketiTarihi = new DateTime(r.ReadInt64());
        x.SonBorcHareketiEvrakTipi = (enum_cha_evrak_tip)r.ReadInt32();
        x.SonAlacakHareketiTutari = r.ReadDouble(); x.SonAlacakHareketiTarihi = new DateTime(r.ReadInt64());
        x.SonAlacakHareketiEvrakTipi = (enum_cha_evrak_tip)r.ReadInt32();

        // Each list is read as a count followed by that many rows, appended to the lists of the
        // freshly created object.
        int n = r.ReadInt32();
        for (int i = 0; i < n; i++)
            x.CariTeminatlari._teminatlar.Add(new CariTeminat { teminat_tipi = (enum_cari_teminat_tipleri)r.ReadInt32(), Tutar = r.ReadDouble() });

        n = r.ReadInt32();
        for (int i = 0; i < n; i++)
        {
            var e = new CariEkstre { BaslikMi = r.ReadBoolean(), BaslikMesaji = r.ReadString() };
            e.cha_tarihi = new DateTime(r.ReadInt64()); e.VadeTarihi = new DateTime(r.ReadInt64());
            e.cha_evrakno_seri = r.ReadString(); e.cha_evrakno_sira = r.ReadInt32();
            e.cha_tip = (enum_cha_tip)r.ReadInt32(); e.cha_evrak_tip = (enum_cha_evrak_tip)r.ReadInt32();
            e.cha_meblag = r.ReadDouble(); e.Bakiye = r.ReadDouble(); e.DovizCinsi = r.ReadInt32();
            x.CariEkstreItems.Add(e);
        }

        n = r.ReadInt32();
        // Each order consumes exactly the bytes SIPARISLER.WriteToBinaryWriter produced for it;
        // any mismatch there shifts every later field.
        for (int i = 0; i < n; i++) x.OncekiSiparisler.Add(SIPARISLER.ReadFromBinaryReader(r));

        n = r.ReadInt32();
        for (int i = 0; i < n; i++) x.YapilacakTahsilatlarItemSource.Add(CariYapilacakTahsilatlar.ReadFromBinaryReader(r));

        n = r.ReadInt32();
        // Each definition is read as an Int32 number, then the symbol, then the name, in
        // initializer order.
        for (int i = 0; i < n; i++)
            x._doviz_cinsi_tanimlari.Tanimlar.Add(new DovizCinsiTanimi { Kur_no = r.ReadInt32(), Kur_sembol = r.ReadString(), Kur_adi = r.ReadString() });
        return x;
    }
}
