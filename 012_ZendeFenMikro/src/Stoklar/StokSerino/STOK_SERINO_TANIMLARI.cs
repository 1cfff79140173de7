/*
 * Carries one serial-number card, with its purchase side (al_*) and sale side (st_*), and turns it
 * into a binary record and back. WriteToBinaryWriter puts a version number first and then every
 * field in one fixed order. ReadFromBinaryReader reads the version, drops it, and reads the fields
 * in that same order, so the two methods must always change together.
 */
using System.IO;

namespace ZendeFen.Mikro.Stoklar.StokSerino;

/// <summary>Seri numarası kartı (Mikro STOK_SERINO_TANIMLARI satırı): alış ve satış evrakı, cari, tarih ve fiyatlarıyla.</summary>
public class STOK_SERINO_TANIMLARI
{
    public string chz_serino { get; set; } = "";
    public string chz_stok_kodu { get; set; } = "";
    public int chz_RECid_DBCno { get; set; }
    public int chz_create_user { get; set; }
    public int chz_lastup_user { get; set; }
    public string chz_al_cari_kodu { get; set; } = "";
    public string chz_al_evr_seri { get; set; } = "";
    public int chz_al_evr_sira { get; set; }
    public DateTime chz_al_tarih { get; set; }
    public double chz_al_fiati_ana { get; set; }
    public double chz_al_fiati_alt { get; set; }
    public double chz_al_fiati_orj { get; set; }
    public string chz_st_cari_kodu { get; set; } = "";
    public string chz_st_evr_seri { get; set; } = "";
    public int chz_st_evr_sira { get; set; }
    public DateTime chz_st_tarih { get; set; }
    public double chz_st_fiati_ana { get; set; }
    public double chz_st_fiati_alt { get; set; }
    public double chz_st_fiati_orj { get; set; }
    public double chz_brut_fiati { get; set; }
    public DateTime chz_GrnBasTarihi { get; set; }

    /// <summary>Sürüm (en çok 1) ve alanlar, tanımdaki sırayla; tarihler tick olarak.</summary>
    public static void WriteToBinaryWriter(STOK_SERINO_TANIMLARI s, BinaryWriter w, int versiyon)
    {
        // The version is capped at 1: 0 stays 0, 5 is written as 1, and a negative value passes
        // through unchanged.
        w.Write(versiyon < 1 ? versiyon : 1);
        // Null strings are written as "" because BinaryWriter.Write(string) throws on null; such a
        // field reads back as empty.
        w.Write(s.chz_serino ?? ""); w.Write(s.chz_stok_kodu ?? "");
        w.Write(s.chz_RECid_DBCno); w.Write(s.chz_create_user); w.Write(s.chz_lastup_user);
        // Dates go out as their Ticks only, so the DateTime Kind is lost and every date read back
        // has Kind Unspecified.
        w.Write(s.chz_al_cari_kodu ?? ""); w.Write(s.chz_al_evr_seri ?? ""); w.Write(s.chz_al_evr_sira); w.Write(s.chz_al_tarih.Ticks);
        w.Write(s.chz_al_fiati_ana); w.Write(s.chz_al_fiati_alt); w.Write(s.chz_al_fiati_orj);
        w.Write(s.chz_st_cari_kodu ?? ""); w.Write(s.chz_st_evr_seri ?? ""); w.Write(s.chz_st_evr_sira); w.Write(s.chz_st_tarih.Ticks);
        w.Write(s.chz_st_fiati_ana); w.Write(s.chz_st_fiati_alt); w.Write(s.chz_st_fiati_orj);
        w.Write(s.chz_brut_fiati); w.Write(s.chz_GrnBasTarihi.Ticks);
    }

    public static STOK_SERINO_TANIMLARI ReadFromBinaryReader(BinaryReader r)
    {
        // The version is read only to keep the stream aligned; every version is read with the same
        // layout.
        r.ReadInt32();
        var s = new STOK_SERINO_TANIMLARI { chz_serino = r.ReadString(), chz_stok_kodu = r.ReadString() };
        s.chz_RECid_DBCno = r.ReadInt32(); s.chz_create_user = r.ReadInt32(); s.chz_lastup_user = r.ReadInt32();
        // Ticks outside the DateTime range make the constructor throw, which ends the read.
        s.chz_al_cari_kodu = r.ReadString(); s.chz_al_evr_seri = r.ReadString(); s.chz_al_evr_sira = r.ReadInt32(); s.chz_al_tarih = new DateTime(r.ReadInt64());
        s.chz_al_fiati_ana = r.ReadDouble(); s.chz_al_fiati_alt = r.ReadDouble(); s.chz_al_fiati_orj = r.ReadDouble();
        s.chz_st_cari_kodu = r.ReadString(); s.chz_st_evr_seri = r.ReadString(); s.chz_st_evr_sira = r.ReadInt32(); s.chz_st_tarih = new DateTime(r.ReadInt64());
        s.chz_st_fiati_ana = r.ReadDouble(); s.chz_st_fiati_alt = r.ReadDouble(); s.chz_st_fiati_orj = r.ReadDouble();
        s.chz_brut_fiati = r.ReadDouble(); s.chz_GrnBasTarihi = new DateTime(r.ReadInt64());
        return s;
    }
}
