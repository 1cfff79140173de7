/*
 * Holds the sales report settings and writes them to a BinaryWriter, or reads them back, in one
 * fixed order. Amount columns are kept as text that RaporStokSatisHelper matches against its own
 * list, while quantity columns, grouping and sorting are enums stored as integers.
 */
using System;
using System.IO;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokSatis
{
    /// <summary>
    /// Options of the stock sales (or purchase) report: direction, date range, grouping, sorting and
    /// the amount and quantity columns. Amount columns are named by text (Gosterme, BrutTutar,
    /// IskontoTutari, NetTutar, NetTutarKdvDahil, NetKarTutari, NetKarYuzdesi, NetMaliyet).
    /// </summary>
    public class RaporStokSatisSecenekleri
    {
        public enum_rapor_satis_alis satis_satinalma { get; set; } = enum_rapor_satis_alis.Satis;
        public enum_tarih_cinsi tarih_cinsi { get; set; } = enum_tarih_cinsi.BuAy;
        /// <summary>
        /// Both dates default to DateTime.MinValue; nothing here ties them to tarih_cinsi.
        /// </summary>
        public DateTime baslangic_tarihi { get; set; }
        public DateTime bitis_tarihi { get; set; }
        public enum_gruplandirma_secenekleri gruplandirma { get; set; } = enum_gruplandirma_secenekleri.Ay;
        /// <summary>
        /// With tutar1 set to NetTutar, this default sorts lines by net amount, largest first.
        /// </summary>
        public enum_siralama_secenekleri siralama { get; set; } = enum_siralama_secenekleri.Tutar1;
        /// <summary>
        /// The text must equal a name in the helper's Tutar exactly, case included; any other text
        /// shows 0.
        /// </summary>
        public string tutar1 { get; set; } = "NetTutar";
        public string tutar2 { get; set; } = "Gosterme";
        public string tutar3 { get; set; } = "Gosterme";
        public enum_miktar_secenekleri miktar1 { get; set; } = enum_miktar_secenekleri.NetSatisMiktari;
        public enum_miktar_secenekleri miktar2 { get; set; } = enum_miktar_secenekleri.Gosterme;
        public enum_miktar_secenekleri miktar3 { get; set; } = enum_miktar_secenekleri.Gosterme;
        public enum_fatura_durumu_secenekleri fatura_durumu { get; set; } = enum_fatura_durumu_secenekleri.Hepsi;

        /// <summary>Layout: version (capped at 1), then the fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporStokSatisSecenekleri toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            // Writes the smaller of versiyon and 1: 3 gives 1 and 0 gives 0, and the field layout
            // is the same either way.
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write((int)toWrite.satis_satinalma);
            writer.Write((int)toWrite.tarih_cinsi);
            // Only Ticks are written, so DateTimeKind is lost and dates come back as Unspecified.
            writer.Write(toWrite.baslangic_tarihi.Ticks);
            writer.Write(toWrite.bitis_tarihi.Ticks);
            writer.Write((int)toWrite.gruplandirma);
            writer.Write((int)toWrite.siralama);
            // A null name goes out as an empty string, which the helper also turns into 0.
            writer.Write(toWrite.tutar1 ?? "");
            writer.Write(toWrite.tutar2 ?? "");
            writer.Write(toWrite.tutar3 ?? "");
            writer.Write((int)toWrite.miktar1);
            writer.Write((int)toWrite.miktar2);
            writer.Write((int)toWrite.miktar3);
            writer.Write((int)toWrite.fatura_durumu);
        }

        public static RaporStokSatisSecenekleri ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokSatisSecenekleri s = new RaporStokSatisSecenekleri();
            // The version is read and ignored; one layout serves all versions.
            reader.ReadInt32();
            s.satis_satinalma = (enum_rapor_satis_alis)reader.ReadInt32();
            s.tarih_cinsi = (enum_tarih_cinsi)reader.ReadInt32();
            // new DateTime throws ArgumentOutOfRangeException when the ticks fall outside the
            // valid range, so a damaged stream fails here.
            s.baslangic_tarihi = new DateTime(reader.ReadInt64());
            s.bitis_tarihi = new DateTime(reader.ReadInt64());
            s.gruplandirma = (enum_gruplandirma_secenekleri)reader.ReadInt32();
            s.siralama = (enum_siralama_secenekleri)reader.ReadInt32();
            // Names are taken as read, with no check against the known list.
            s.tutar1 = reader.ReadString();
            s.tutar2 = reader.ReadString();
            s.tutar3 = reader.ReadString();
            s.miktar1 = (enum_miktar_secenekleri)reader.ReadInt32();
            s.miktar2 = (enum_miktar_secenekleri)reader.ReadInt32();
            s.miktar3 = (enum_miktar_secenekleri)reader.ReadInt32();
            s.fatura_durumu = (enum_fatura_durumu_secenekleri)reader.ReadInt32();
            return s;
        }
    }
}
