/*
 * Moves a report's open-item rows to and from a binary stream. WriteToStream wraps the stream in a
 * BinaryWriter and hands off to WriteToBinaryWriter, which writes a version int, a row count and
 * then every Satir field in a fixed order. ReadFromStream and ReadFromBinaryReader walk the same
 * order back. The version int is read and dropped, so reader and writer stay in step only while
 * both keep the field order and field widths identical.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.YapilacakTahsilat
{
    /// <summary>
    /// Raw open items to collect (or to pay) as the service reads them: one row per open customer
    /// movement with its due date, open amount and currency.
    /// </summary>
    public class RaporYapilacakTahsilatlarSonucHam
    {
        /// <summary>
        /// Strings start empty and the dates start at DateTime.MinValue, which goes into the stream
        /// as 0 ticks.
        /// </summary>
        public class Satir
        {
            public string cari_kodu { get; set; } = "";
            public string cari_unvan { get; set; } = "";
            public string cari_bolge_kodu { get; set; } = "";
            public string cari_grup_kodu { get; set; } = "";
            public string temsilci_kodu { get; set; } = "";
            public string temsilci_adi { get; set; } = "";
            public string proje_kodu { get; set; } = "";
            public string sorumluluk_merkezi_kodu { get; set; } = "";
            public string evrak_seri { get; set; } = "";
            public int evrak_sira { get; set; }
            public DateTime evrak_tarihi { get; set; }
            public DateTime vade_tarihi { get; set; }
            public int doviz_cinsi { get; set; }
            public double tutar { get; set; }
            public double kalan { get; set; }
        }

        public List<Satir> Satirlar { get; set; } = new List<Satir>();

        public static void WriteToStream(RaporYapilacakTahsilatlarSonucHam toWrite, Stream where, int versiyon)
        {
            BinaryWriter writer = new BinaryWriter(where);
            WriteToBinaryWriter(toWrite, writer, versiyon);
            // Flush pushes the bytes through to where; the writer is not disposed, so the stream
            // stays open for the caller.
            writer.Flush();
        }

        public static RaporYapilacakTahsilatlarSonucHam ReadFromStream(Stream from)
        {
            return ReadFromBinaryReader(new BinaryReader(from));
        }

        /// <summary>Layout: version (capped at 1), row count, then each row's fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporYapilacakTahsilatlarSonucHam toWrite, BinaryWriter writer, int versiyon)
        {
            // Example: versiyon 3 writes 1, versiyon 0 writes 0, and a negative versiyon is
            // written as it is; the row layout is the same in every case.
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // Satirlar must be non-null here; an empty list writes only the two leading ints,
            // eight bytes in all.
            writer.Write(toWrite.Satirlar.Count);
            foreach (Satir s in toWrite.Satirlar)
            {
                // BinaryWriter.Write(string) throws on null, so nulls go out as empty strings and
                // come back as empty strings, not null.
                writer.Write(s.cari_kodu ?? "");
                writer.Write(s.cari_unvan ?? "");
                writer.Write(s.cari_bolge_kodu ?? "");
                writer.Write(s.cari_grup_kodu ?? "");
                writer.Write(s.temsilci_kodu ?? "");
                writer.Write(s.temsilci_adi ?? "");
                writer.Write(s.proje_kodu ?? "");
                writer.Write(s.sorumluluk_merkezi_kodu ?? "");
                writer.Write(s.evrak_seri ?? "");
                writer.Write(s.evrak_sira);
                // Dates travel as Ticks only; on reading, new DateTime(ticks) gives
                // DateTimeKind.Unspecified whatever Kind the value had.
                writer.Write(s.evrak_tarihi.Ticks);
                writer.Write(s.vade_tarihi.Ticks);
                writer.Write(s.doviz_cinsi);
                writer.Write(s.tutar);
                writer.Write(s.kalan);
            }
        }

        public static RaporYapilacakTahsilatlarSonucHam ReadFromBinaryReader(BinaryReader reader)
        {
            RaporYapilacakTahsilatlarSonucHam toReturn = new RaporYapilacakTahsilatlarSonucHam();
            // The stored version is skipped, not checked.
            reader.ReadInt32();
            int adet = reader.ReadInt32();
            // A zero or negative count reads no rows and returns an empty list.
            for (int i = 0; i < adet; i++)
            {
                toReturn.Satirlar.Add(new Satir
                {
                    cari_kodu = reader.ReadString(),
                    cari_unvan = reader.ReadString(),
                    cari_bolge_kodu = reader.ReadString(),
                    cari_grup_kodu = reader.ReadString(),
                    temsilci_kodu = reader.ReadString(),
                    temsilci_adi = reader.ReadString(),
                    proje_kodu = reader.ReadString(),
                    sorumluluk_merkezi_kodu = reader.ReadString(),
                    evrak_seri = reader.ReadString(),
                    evrak_sira = reader.ReadInt32(),
                    evrak_tarihi = new DateTime(reader.ReadInt64()),
                    vade_tarihi = new DateTime(reader.ReadInt64()),
                    doviz_cinsi = reader.ReadInt32(),
                    tutar = reader.ReadDouble(),
                    kalan = reader.ReadDouble(),
                });
            }
            return toReturn;
        }
    }
}
