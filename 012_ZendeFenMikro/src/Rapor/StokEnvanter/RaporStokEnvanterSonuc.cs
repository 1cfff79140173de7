using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.StokEnvanter
{
    public class RaporStokEnvanterListItem : RaporListItem
    {
    }

    /// <summary>
    /// The grouped inventory report as shown and as sent to the service to be written to a file:
    /// its title, its options and its lines.
    /// </summary>
    public class RaporStokEnvanterSonuc
    {
        public string RaporAdi { get; set; } = "";
        public RaporStokEnvanterSecenekleri Secenekler { get; set; } = new RaporStokEnvanterSecenekleri();
        public List<RaporStokEnvanterListItem> Satirlar { get; set; } = new List<RaporStokEnvanterListItem>();

        /// <summary>Layout: version (capped at 1), title, options, lines.</summary>
        public static void WriteToBinaryWriter(RaporStokEnvanterSonuc toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write(toWrite.RaporAdi ?? "");
            RaporStokEnvanterSecenekleri.WriteToBinaryWriter(toWrite.Secenekler ?? new RaporStokEnvanterSecenekleri(), writer, versiyon);
            RaporListItem.ListeYaz(toWrite.Satirlar, writer);
        }

        public static RaporStokEnvanterSonuc ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokEnvanterSonuc toReturn = new RaporStokEnvanterSonuc();
            reader.ReadInt32();
            toReturn.RaporAdi = reader.ReadString();
            toReturn.Secenekler = RaporStokEnvanterSecenekleri.ReadFromBinaryReader(reader);
            toReturn.Satirlar = RaporListItem.ListeOku<RaporStokEnvanterListItem>(reader);
            return toReturn;
        }
    }
}
