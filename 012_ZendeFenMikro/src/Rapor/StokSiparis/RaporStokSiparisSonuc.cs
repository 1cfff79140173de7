/*
 * Holds a finished stock order report (its title, options and grouped lines). It writes them as
 * version, title, options, then lines, and reads them back in the same order. The options go
 * through RaporStokSiparisSecenekleri's own writer and reader, and the lines go through
 * RaporListItem's list helpers.
 */
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.StokSiparis
{
    /// <summary>
    /// Adds no members; it gives the report's lines their own type for the list and for ListeOku.
    /// </summary>
    public class RaporStokSiparisListItem : RaporListItem
    {
    }

    /// <summary>
    /// The grouped order report as shown and as sent to the service to be written to a file.
    /// </summary>
    public class RaporStokSiparisSonuc
    {
        public string RaporAdi { get; set; } = "";
        public RaporStokSiparisSecenekleri Secenekler { get; set; } = new RaporStokSiparisSecenekleri();
        public List<RaporStokSiparisListItem> Satirlar { get; set; } = new List<RaporStokSiparisListItem>();

        /// <summary>Layout: version (capped at 1), title, options, lines.</summary>
        public static void WriteToBinaryWriter(RaporStokSiparisSonuc toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write(toWrite.RaporAdi ?? "");
            // The caller's version, not the capped one, is passed on, and the options writer caps
            // it again itself. A null options object is written as default options.
            RaporStokSiparisSecenekleri.WriteToBinaryWriter(toWrite.Secenekler ?? new RaporStokSiparisSecenekleri(), writer, versiyon);
            RaporListItem.ListeYaz(toWrite.Satirlar, writer);
        }

        public static RaporStokSiparisSonuc ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokSiparisSonuc toReturn = new RaporStokSiparisSonuc();
            // The version is skipped; the title, options and lines must be read in the order they
            // were written.
            reader.ReadInt32();
            toReturn.RaporAdi = reader.ReadString();
            toReturn.Secenekler = RaporStokSiparisSecenekleri.ReadFromBinaryReader(reader);
            toReturn.Satirlar = RaporListItem.ListeOku<RaporStokSiparisListItem>(reader);
            return toReturn;
        }
    }
}
