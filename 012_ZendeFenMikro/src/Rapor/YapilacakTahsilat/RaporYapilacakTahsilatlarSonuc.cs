/*
 * Holds the finished open-items report and writes it as version, title, options and lines, reading
 * the parts back in the same order. The options go through RaporYapilacakTahsilatlarSecenekleri,
 * and the lines go through RaporListItem's list helpers.
 */
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.YapilacakTahsilat
{
    /// <summary>
    /// Adds no members; it only gives the report's lines their own type.
    /// </summary>
    public class RaporYapilacakTahsilatlarListItem : RaporListItem
    {
    }

    /// <summary>
    /// The grouped report of open items as shown and as sent to the service to be written to a file.
    /// </summary>
    public class RaporYapilacakTahsilatlarSonuc
    {
        public string RaporAdi { get; set; } = "";
        public RaporYapilacakTahsilatlarSecenekleri Secenekler { get; set; } = new RaporYapilacakTahsilatlarSecenekleri();
        public List<RaporYapilacakTahsilatlarListItem> Satirlar { get; set; } = new List<RaporYapilacakTahsilatlarListItem>();

        /// <summary>Layout: version (capped at 1), title, options, lines.</summary>
        public static void WriteToBinaryWriter(RaporYapilacakTahsilatlarSonuc toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write(toWrite.RaporAdi ?? "");
            // Passes on the uncapped version, since the options writer caps it itself. Null
            // options are written as the defaults.
            RaporYapilacakTahsilatlarSecenekleri.WriteToBinaryWriter(toWrite.Secenekler ?? new RaporYapilacakTahsilatlarSecenekleri(), writer, versiyon);
            RaporListItem.ListeYaz(toWrite.Satirlar, writer);
        }

        public static RaporYapilacakTahsilatlarSonuc ReadFromBinaryReader(BinaryReader reader)
        {
            RaporYapilacakTahsilatlarSonuc toReturn = new RaporYapilacakTahsilatlarSonuc();
            // The version is skipped; the remaining reads must keep the write order.
            reader.ReadInt32();
            toReturn.RaporAdi = reader.ReadString();
            toReturn.Secenekler = RaporYapilacakTahsilatlarSecenekleri.ReadFromBinaryReader(reader);
            // Replaces the default empty list with whatever ListeOku returns.
            toReturn.Satirlar = RaporListItem.ListeOku<RaporYapilacakTahsilatlarListItem>(reader);
            return toReturn;
        }
    }
}
