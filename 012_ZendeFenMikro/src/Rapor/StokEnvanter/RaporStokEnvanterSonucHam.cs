/*
 * Carries the raw inventory rows between the service and the report and moves them through a
 * stream. WriteToStream and ReadFromStream only wrap the stream in a BinaryWriter or BinaryReader
 * and call the matching method, which writes a version, a row count and then each row field by
 * field.
 */
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.StokEnvanter
{
    /// <summary>
    /// Raw inventory rows as the service reads them: one row per stock and warehouse, with the
    /// codes the report groups by, the quantity in the main unit and the unit price of the chosen
    /// valuation.
    /// </summary>
    public class RaporStokEnvanterSonucHam
    {
        /// <summary>
        /// One raw row; birim2_katsayi and birim3_katsayi are later used as divisors of miktar, and
        /// a factor of 0 makes that row add nothing to its unit column.
        /// </summary>
        public class Satir
        {
            public string stok_kodu { get; set; } = "";
            public string stok_adi { get; set; } = "";
            public string birim1_adi { get; set; } = "";
            public string birim2_adi { get; set; } = "";
            public string birim3_adi { get; set; } = "";
            public double birim2_katsayi { get; set; }
            public double birim3_katsayi { get; set; }
            public string ana_grup_kodu { get; set; } = "";
            public string uretici_kodu { get; set; } = "";
            public string marka_kodu { get; set; } = "";
            public string reyon_kodu { get; set; } = "";
            public string kategori_kodu { get; set; } = "";
            public int depo_no { get; set; }
            public string depo_adi { get; set; } = "";
            public double miktar { get; set; }
            public double birim_fiyat { get; set; }
        }

        public List<Satir> Satirlar { get; set; } = new List<Satir>();

        public static void WriteToStream(RaporStokEnvanterSonucHam toWrite, Stream where, int versiyon)
        {
            // The writer is flushed but not disposed, because disposing it would also close the
            // caller's stream; the stream stays open at the position after the data.
            BinaryWriter writer = new BinaryWriter(where);
            WriteToBinaryWriter(toWrite, writer, versiyon);
            writer.Flush();
        }

        public static RaporStokEnvanterSonucHam ReadFromStream(Stream from)
        {
            // The reader is left undisposed for the same reason, and reading starts at the
            // stream's current position.
            return ReadFromBinaryReader(new BinaryReader(from));
        }

        /// <summary>Layout: version (capped at 1), row count, then each row's fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporStokEnvanterSonucHam toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // The count lets the reader loop exactly once per row, so it has to match the number
            // of rows written below.
            writer.Write(toWrite.Satirlar.Count);
            foreach (Satir s in toWrite.Satirlar)
            {
                // BinaryWriter rejects a null string with ArgumentNullException, so nulls go out
                // as empty strings and come back as "", not as null.
                writer.Write(s.stok_kodu ?? "");
                writer.Write(s.stok_adi ?? "");
                writer.Write(s.birim1_adi ?? "");
                writer.Write(s.birim2_adi ?? "");
                writer.Write(s.birim3_adi ?? "");
                writer.Write(s.birim2_katsayi);
                writer.Write(s.birim3_katsayi);
                writer.Write(s.ana_grup_kodu ?? "");
                writer.Write(s.uretici_kodu ?? "");
                writer.Write(s.marka_kodu ?? "");
                writer.Write(s.reyon_kodu ?? "");
                writer.Write(s.kategori_kodu ?? "");
                writer.Write(s.depo_no);
                writer.Write(s.depo_adi ?? "");
                writer.Write(s.miktar);
                writer.Write(s.birim_fiyat);
            }
        }

        public static RaporStokEnvanterSonucHam ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokEnvanterSonucHam toReturn = new RaporStokEnvanterSonucHam();
            // The version is discarded; every version is read with the one layout.
            reader.ReadInt32();
            // A count of 0 or below skips the loop and gives an empty list.
            int adet = reader.ReadInt32();
            for (int i = 0; i < adet; i++)
            {
                // Object initializer members are assigned in the order written, so these reads
                // must keep the exact field order of WriteToBinaryWriter; swapping two lines
                // shifts every later field.
                toReturn.Satirlar.Add(new Satir
                {
                    stok_kodu = reader.ReadString(),
                    stok_adi = reader.ReadString(),
                    birim1_adi = reader.ReadString(),
                    birim2_adi = reader.ReadString(),
                    birim3_adi = reader.ReadString(),
                    birim2_katsayi = reader.ReadDouble(),
                    birim3_katsayi = reader.ReadDouble(),
                    ana_grup_kodu = reader.ReadString(),
                    uretici_kodu = reader.ReadString(),
                    marka_kodu = reader.ReadString(),
                    reyon_kodu = reader.ReadString(),
                    kategori_kodu = reader.ReadString(),
                    depo_no = reader.ReadInt32(),
                    depo_adi = reader.ReadString(),
                    miktar = reader.ReadDouble(),
                    birim_fiyat = reader.ReadDouble(),
                });
            }
            return toReturn;
        }
    }
}
