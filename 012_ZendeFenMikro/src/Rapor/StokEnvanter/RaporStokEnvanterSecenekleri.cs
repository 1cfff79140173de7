/*
 * Holds the stock inventory report settings and turns them into bytes and back;
 * WriteToBinaryWriter and ReadFromBinaryReader must list the same fields in the same order and
 * with the same types, since nothing in the stream marks where one field ends.
 */
using System.IO;
using ZendeFen.Mikro.Rapor.Genel;

namespace ZendeFen.Mikro.Rapor.StokEnvanter
{
    /// <summary>
    /// Options of the stock inventory report: grouping, sorting, valuation and which quantity and
    /// amount columns are shown.
    /// </summary>
    public class RaporStokEnvanterSecenekleri
    {
        public enum_stok_envanter_gruplandirma_secenekleri gruplandirma { get; set; } = enum_stok_envanter_gruplandirma_secenekleri.Stok;
        public enum_siralama_secenekleri siralama { get; set; } = enum_siralama_secenekleri.Kod;
        public enum_stok_envanter_degerleme_sekli degerleme_sekli { get; set; } = enum_stok_envanter_degerleme_sekli.FiyatListesi;
        public int fiyat_liste_no { get; set; } = 1;
        public enum_stok_envanter_miktar_secenekleri miktar1 { get; set; } = enum_stok_envanter_miktar_secenekleri.MiktarBirim1;
        /// <summary>
        /// Gosterme falls to the default branch of the helper's Miktar, so a hidden column is
        /// computed as 0 rather than left out.
        /// </summary>
        public enum_stok_envanter_miktar_secenekleri miktar2 { get; set; } = enum_stok_envanter_miktar_secenekleri.Gosterme;
        public enum_stok_envanter_miktar_secenekleri miktar3 { get; set; } = enum_stok_envanter_miktar_secenekleri.Gosterme;
        public enum_stok_envanter_tutar_secenekleri tutar1 { get; set; } = enum_stok_envanter_tutar_secenekleri.Tutar;
        /// <summary>Stocks with zero quantity are left out unless this is set.</summary>
        public bool sifir_miktarlilari_goster { get; set; }

        /// <summary>Layout: version (capped at 1), then the fields in declaration order.</summary>
        public static void WriteToBinaryWriter(RaporStokEnvanterSecenekleri toWrite, BinaryWriter writer, int versiyon)
        {
            // The version written is the smaller of the request and 1: asking for 5 writes 1,
            // asking for 0 writes 0, and a negative request is written unchanged; the fields after
            // it are written the same way in every case.
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write((int)toWrite.gruplandirma);
            writer.Write((int)toWrite.siralama);
            writer.Write((int)toWrite.degerleme_sekli);
            writer.Write(toWrite.fiyat_liste_no);
            writer.Write((int)toWrite.miktar1);
            writer.Write((int)toWrite.miktar2);
            writer.Write((int)toWrite.miktar3);
            writer.Write((int)toWrite.tutar1);
            // The flag goes out as a single byte after nine 4-byte integers, the version included,
            // so the whole block is 37 bytes.
            writer.Write(toWrite.sifir_miktarlilari_goster);
        }

        public static RaporStokEnvanterSecenekleri ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokEnvanterSecenekleri s = new RaporStokEnvanterSecenekleri();
            // The version is read and dropped because every version has the same layout; enum
            // values are cast without checks, and a stream that ends early throws
            // EndOfStreamException.
            reader.ReadInt32();
            s.gruplandirma = (enum_stok_envanter_gruplandirma_secenekleri)reader.ReadInt32();
            s.siralama = (enum_siralama_secenekleri)reader.ReadInt32();
            s.degerleme_sekli = (enum_stok_envanter_degerleme_sekli)reader.ReadInt32();
            s.fiyat_liste_no = reader.ReadInt32();
            s.miktar1 = (enum_stok_envanter_miktar_secenekleri)reader.ReadInt32();
            s.miktar2 = (enum_stok_envanter_miktar_secenekleri)reader.ReadInt32();
            s.miktar3 = (enum_stok_envanter_miktar_secenekleri)reader.ReadInt32();
            s.tutar1 = (enum_stok_envanter_tutar_secenekleri)reader.ReadInt32();
            s.sifir_miktarlilari_goster = reader.ReadBoolean();
            return s;
        }
    }
}
