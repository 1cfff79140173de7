/*
 * Carries the options of the open-items report. It writes them as a version int followed by each
 * field, with enums as Int32 and dates as ticks. The reader starts from the defaults, skips the
 * version and overwrites every field in that same order.
 */
using System;
using System.IO;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.YapilacakTahsilat
{
    /// <summary>
    /// Options of the report of open items to collect (or to pay): direction, due-date range,
    /// grouping and sorting.
    /// </summary>
    public class RaporYapilacakTahsilatlarSecenekleri
    {
        /// <summary>
        /// The default grouping, Cari, gives the same key as the fallback branch of the helper's
        /// Anahtar.
        /// </summary>
        public enum_rapor_tahsilat_odeme tahsilat_odeme { get; set; } = enum_rapor_tahsilat_odeme.Tahsilat;
        public enum_tarih_cinsi tarih_cinsi { get; set; } = enum_tarih_cinsi.BuAy;
        /// <summary>
        /// Both dates start at DateTime.MinValue.
        /// </summary>
        public DateTime baslangic_tarihi { get; set; }
        public DateTime bitis_tarihi { get; set; }
        public enum_gruplandirma_secenekleri gruplandirma { get; set; } = enum_gruplandirma_secenekleri.Cari;
        public enum_siralama_secenekleri siralama { get; set; } = enum_siralama_secenekleri.Kod;

        /// <summary>Layout: version (capped at 1), then the fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporYapilacakTahsilatlarSecenekleri toWrite, BinaryWriter writer, int versiyon)
        {
            // The stored version is min(1, versiyon), so asking for 4 writes 1.
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // Any reordering here must be mirrored in ReadFromBinaryReader, or every later field
            // is misread.
            writer.Write((int)toWrite.tahsilat_odeme);
            writer.Write((int)toWrite.tarih_cinsi);
            writer.Write(toWrite.baslangic_tarihi.Ticks);
            writer.Write(toWrite.bitis_tarihi.Ticks);
            writer.Write((int)toWrite.gruplandirma);
            writer.Write((int)toWrite.siralama);
        }

        public static RaporYapilacakTahsilatlarSecenekleri ReadFromBinaryReader(BinaryReader reader)
        {
            RaporYapilacakTahsilatlarSecenekleri s = new RaporYapilacakTahsilatlarSecenekleri();
            // Skips the version. The casts below are not checked, so an unknown number is kept
            // instead of failing.
            reader.ReadInt32();
            s.tahsilat_odeme = (enum_rapor_tahsilat_odeme)reader.ReadInt32();
            s.tarih_cinsi = (enum_tarih_cinsi)reader.ReadInt32();
            s.baslangic_tarihi = new DateTime(reader.ReadInt64());
            s.bitis_tarihi = new DateTime(reader.ReadInt64());
            s.gruplandirma = (enum_gruplandirma_secenekleri)reader.ReadInt32();
            s.siralama = (enum_siralama_secenekleri)reader.ReadInt32();
            return s;
        }
    }
}
