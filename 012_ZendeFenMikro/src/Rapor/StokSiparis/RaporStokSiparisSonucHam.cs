/*
 * Holds the raw order lines of the stock order report and moves them through a binary stream;
 * RaporStokSiparisHelper groups them afterwards. WriteToStream and ReadFromStream only wrap the
 * stream and hand off to WriteToBinaryWriter and ReadFromBinaryReader. Both walk the fields in one
 * fixed order, with a row count in front of the rows and the version int skipped on read. Adding a
 * field therefore means adding it at the same place on both sides.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.StokSiparis
{
    /// <summary>
    /// Raw order lines as the service reads them: ordered, delivered and given-up quantities in the
    /// main unit and the line's amounts in local currency.
    /// </summary>
    public class RaporStokSiparisSonucHam
    {
        /// <summary>
        /// One order line. Its three quantities drive the helper's waiting quantity and shares, and
        /// every string starts empty.
        /// </summary>
        public class Satir
        {
            public DateTime tarih { get; set; }
            /// <summary>
            /// Written and read with the row, but neither grouped nor summed in the helper.
            /// </summary>
            public DateTime teslim_tarihi { get; set; }
            public string stok_kodu { get; set; } = "";
            public string stok_adi { get; set; } = "";
            public string birim1_adi { get; set; } = "";
            public double birim2_katsayi { get; set; }
            public double birim3_katsayi { get; set; }
            public string ana_grup_kodu { get; set; } = "";
            public string uretici_kodu { get; set; } = "";
            public string marka_kodu { get; set; } = "";
            public string reyon_kodu { get; set; } = "";
            public string kategori_kodu { get; set; } = "";
            public string cari_kodu { get; set; } = "";
            public string cari_unvan { get; set; } = "";
            public string cari_bolge_kodu { get; set; } = "";
            public string cari_grup_kodu { get; set; } = "";
            public string temsilci_kodu { get; set; } = "";
            public string temsilci_adi { get; set; } = "";
            public string proje_kodu { get; set; } = "";
            public string sorumluluk_merkezi_kodu { get; set; } = "";
            public int depo_no { get; set; }
            /// <summary>
            /// The base of every share in the helper. A row with 0 here adds nothing to its
            /// delivered, waiting or given-up amounts, though it still adds its whole amounts.
            /// </summary>
            public double siparis_miktari { get; set; }
            public double teslim_miktari { get; set; }
            public double vazgecilen_miktar { get; set; }
            public double brut_tutar { get; set; }
            public double iskonto_tutari { get; set; }
            public double vergi { get; set; }
        }

        /// <summary>
        /// An empty list by default, which is written as a count of 0.
        /// </summary>
        public List<Satir> Satirlar { get; set; } = new List<Satir>();

        /// <summary>
        /// Flushes so the bytes reach the stream, but does not dispose the writer, because
        /// disposing it would close the caller's stream.
        /// </summary>
        public static void WriteToStream(RaporStokSiparisSonucHam toWrite, Stream where, int versiyon)
        {
            BinaryWriter writer = new BinaryWriter(where);
            WriteToBinaryWriter(toWrite, writer, versiyon);
            writer.Flush();
        }

        /// <summary>
        /// Leaves the stream open and positioned after the last row.
        /// </summary>
        public static RaporStokSiparisSonucHam ReadFromStream(Stream from)
        {
            return ReadFromBinaryReader(new BinaryReader(from));
        }

        /// <summary>Layout: version (capped at 1), row count, then each row's fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporStokSiparisSonucHam toWrite, BinaryWriter writer, int versiyon)
        {
            // Writes min(1, versiyon): asking for 2 writes 1, and asking for 1 keeps 1.
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // The row count tells the reader how many field blocks to read.
            writer.Write(toWrite.Satirlar.Count);
            foreach (Satir s in toWrite.Satirlar)
            {
                // Both dates are stored as ticks, so their kind is lost and they come back as
                // Unspecified.
                writer.Write(s.tarih.Ticks);
                writer.Write(s.teslim_tarihi.Ticks);
                // A null string would make BinaryWriter throw, so nulls go out empty and come back
                // as "".
                writer.Write(s.stok_kodu ?? "");
                writer.Write(s.stok_adi ?? "");
                writer.Write(s.birim1_adi ?? "");
                writer.Write(s.birim2_katsayi);
                writer.Write(s.birim3_katsayi);
                writer.Write(s.ana_grup_kodu ?? "");
                writer.Write(s.uretici_kodu ?? "");
                writer.Write(s.marka_kodu ?? "");
                writer.Write(s.reyon_kodu ?? "");
                writer.Write(s.kategori_kodu ?? "");
                writer.Write(s.cari_kodu ?? "");
                writer.Write(s.cari_unvan ?? "");
                writer.Write(s.cari_bolge_kodu ?? "");
                writer.Write(s.cari_grup_kodu ?? "");
                writer.Write(s.temsilci_kodu ?? "");
                writer.Write(s.temsilci_adi ?? "");
                writer.Write(s.proje_kodu ?? "");
                writer.Write(s.sorumluluk_merkezi_kodu ?? "");
                // The warehouse number is an Int32 and comes before the six doubles; the reader
                // must take them in the same widths and order.
                writer.Write(s.depo_no);
                writer.Write(s.siparis_miktari);
                writer.Write(s.teslim_miktari);
                writer.Write(s.vazgecilen_miktar);
                writer.Write(s.brut_tutar);
                writer.Write(s.iskonto_tutari);
                writer.Write(s.vergi);
            }
        }

        public static RaporStokSiparisSonucHam ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokSiparisSonucHam toReturn = new RaporStokSiparisSonucHam();
            // The version is read and dropped.
            reader.ReadInt32();
            // A count of 0 or below gives an empty list, and fewer bytes than the count needs
            // throw EndOfStreamException.
            int adet = reader.ReadInt32();
            for (int i = 0; i < adet; i++)
            {
                // The initializer runs its reads from top to bottom, mirroring the write order
                // field for field.
                toReturn.Satirlar.Add(new Satir
                {
                    tarih = new DateTime(reader.ReadInt64()),
                    teslim_tarihi = new DateTime(reader.ReadInt64()),
                    stok_kodu = reader.ReadString(),
                    stok_adi = reader.ReadString(),
                    birim1_adi = reader.ReadString(),
                    birim2_katsayi = reader.ReadDouble(),
                    birim3_katsayi = reader.ReadDouble(),
                    ana_grup_kodu = reader.ReadString(),
                    uretici_kodu = reader.ReadString(),
                    marka_kodu = reader.ReadString(),
                    reyon_kodu = reader.ReadString(),
                    kategori_kodu = reader.ReadString(),
                    cari_kodu = reader.ReadString(),
                    cari_unvan = reader.ReadString(),
                    cari_bolge_kodu = reader.ReadString(),
                    cari_grup_kodu = reader.ReadString(),
                    temsilci_kodu = reader.ReadString(),
                    temsilci_adi = reader.ReadString(),
                    proje_kodu = reader.ReadString(),
                    sorumluluk_merkezi_kodu = reader.ReadString(),
                    depo_no = reader.ReadInt32(),
                    siparis_miktari = reader.ReadDouble(),
                    teslim_miktari = reader.ReadDouble(),
                    vazgecilen_miktar = reader.ReadDouble(),
                    brut_tutar = reader.ReadDouble(),
                    iskonto_tutari = reader.ReadDouble(),
                    vergi = reader.ReadDouble(),
                });
            }
            // The stream is left right after the final row.
            return toReturn;
        }
    }
}
