/*
 * Carries the options of the stock order report and writes them to, or reads them from, a binary
 * stream. Every enum goes out as its int and every date as ticks, in declaration order, and the
 * reader repeats that order exactly. The version int in front is written but skipped on read.
 */
using System;
using System.IO;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokSiparis
{
    /// <summary>
    /// Options of the stock order report: date range, delivery state, grouping, sorting and the
    /// amount and quantity columns.
    /// </summary>
    public class RaporStokSiparisSecenekleri
    {
        public enum_tarih_cinsi tarih_cinsi { get; set; } = enum_tarih_cinsi.BuAy;
        /// <summary>
        /// Both dates start at DateTime.MinValue; nothing in this class derives them from
        /// tarih_cinsi.
        /// </summary>
        public DateTime baslangic_tarihi { get; set; }
        public DateTime bitis_tarihi { get; set; }
        public enum_siparis_teslim_durumu_secenekleri teslim_durumu { get; set; } = enum_siparis_teslim_durumu_secenekleri.Hepsi;
        public enum_gruplandirma_secenekleri gruplandirma { get; set; } = enum_gruplandirma_secenekleri.Stok;
        public enum_siralama_secenekleri siralama { get; set; } = enum_siralama_secenekleri.Kod;
        /// <summary>
        /// Only tutar1 and miktar1 start with a value other than Gosterme, which the helper's Tutar
        /// and Miktar turn into 0 for the other columns.
        /// </summary>
        public enum_siparis_tutar_secenekleri tutar1 { get; set; } = enum_siparis_tutar_secenekleri.BekleyenNetTutar;
        public enum_siparis_tutar_secenekleri tutar2 { get; set; } = enum_siparis_tutar_secenekleri.Gosterme;
        public enum_siparis_tutar_secenekleri tutar3 { get; set; } = enum_siparis_tutar_secenekleri.Gosterme;
        public enum_siparis_miktar_secenekleri miktar1 { get; set; } = enum_siparis_miktar_secenekleri.BekleyenMiktar;
        public enum_siparis_miktar_secenekleri miktar2 { get; set; } = enum_siparis_miktar_secenekleri.Gosterme;
        public enum_siparis_miktar_secenekleri miktar3 { get; set; } = enum_siparis_miktar_secenekleri.Gosterme;

        /// <summary>Layout: version (capped at 1), then the fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporStokSiparisSecenekleri toWrite, BinaryWriter writer, int versiyon)
        {
            // Caps the stored version at 1 in the same way as the report classes: asking for 5
            // writes 1, and asking for 0 writes 0.
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // Enums are written as Int32, so renumbering an enum member changes how stored options
            // read back.
            writer.Write((int)toWrite.tarih_cinsi);
            // Only the ticks are saved, so the DateTimeKind is lost.
            writer.Write(toWrite.baslangic_tarihi.Ticks);
            writer.Write(toWrite.bitis_tarihi.Ticks);
            writer.Write((int)toWrite.teslim_durumu);
            writer.Write((int)toWrite.gruplandirma);
            writer.Write((int)toWrite.siralama);
            writer.Write((int)toWrite.tutar1);
            writer.Write((int)toWrite.tutar2);
            writer.Write((int)toWrite.tutar3);
            writer.Write((int)toWrite.miktar1);
            writer.Write((int)toWrite.miktar2);
            writer.Write((int)toWrite.miktar3);
        }

        /// <summary>
        /// Starts from a new object so the defaults apply first, then overwrites every field in
        /// write order.
        /// </summary>
        public static RaporStokSiparisSecenekleri ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokSiparisSecenekleri s = new RaporStokSiparisSecenekleri();
            // Skips the version; the layout read here is fixed.
            reader.ReadInt32();
            // The int casts are not checked, so a number with no matching member is kept as that
            // number instead of failing.
            s.tarih_cinsi = (enum_tarih_cinsi)reader.ReadInt32();
            s.baslangic_tarihi = new DateTime(reader.ReadInt64());
            s.bitis_tarihi = new DateTime(reader.ReadInt64());
            s.teslim_durumu = (enum_siparis_teslim_durumu_secenekleri)reader.ReadInt32();
            s.gruplandirma = (enum_gruplandirma_secenekleri)reader.ReadInt32();
            s.siralama = (enum_siralama_secenekleri)reader.ReadInt32();
            s.tutar1 = (enum_siparis_tutar_secenekleri)reader.ReadInt32();
            s.tutar2 = (enum_siparis_tutar_secenekleri)reader.ReadInt32();
            s.tutar3 = (enum_siparis_tutar_secenekleri)reader.ReadInt32();
            s.miktar1 = (enum_siparis_miktar_secenekleri)reader.ReadInt32();
            s.miktar2 = (enum_siparis_miktar_secenekleri)reader.ReadInt32();
            s.miktar3 = (enum_siparis_miktar_secenekleri)reader.ReadInt32();
            // Returns with the reader just after miktar3, which is where RaporStokSiparisSonuc
            // goes on to read the lines.
            return s;
        }
    }
}
