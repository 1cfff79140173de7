/*
 * Holds a finished sales report and its binary form: the version, the title, the options block and
 * then the line list, where each RaporStokSatisListItem adds its net amount and net cost after the
 * base fields.
 */
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.Rapor.StokSatis
{
    public class RaporStokSatisListItem : RaporListItem
    {
        public double net_tutar { get; set; }
        public double net_maliyet { get; set; }

        public override void Yaz(BinaryWriter w)
        {
            // Base fields come first, and Oku reads them in the same order, so both overrides must
            // change together.
            base.Yaz(w);
            w.Write(net_tutar);
            w.Write(net_maliyet);
        }

        public override void Oku(BinaryReader r)
        {
            base.Oku(r);
            net_tutar = r.ReadDouble();
            net_maliyet = r.ReadDouble();
        }
    }

    /// <summary>
    /// The grouped sales report as shown and as sent to the service to be written to a file.
    /// </summary>
    public class RaporStokSatisSonuc
    {
        public string RaporAdi { get; set; } = "";
        public RaporStokSatisSecenekleri Secenekler { get; set; } = new RaporStokSatisSecenekleri();
        public List<RaporStokSatisListItem> Satirlar { get; set; } = new List<RaporStokSatisListItem>();

        /// <summary>Layout: version (capped at 1), title, options, lines.</summary>
        public static void WriteToBinaryWriter(RaporStokSatisSonuc toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 1;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            writer.Write(toWrite.RaporAdi ?? "");
            // Null options go out as defaults; the options block caps the requested version on its
            // own.
            RaporStokSatisSecenekleri.WriteToBinaryWriter(toWrite.Secenekler ?? new RaporStokSatisSecenekleri(), writer, versiyon);
            RaporListItem.ListeYaz(toWrite.Satirlar, writer);
        }

        public static RaporStokSatisSonuc ReadFromBinaryReader(BinaryReader reader)
        {
            RaporStokSatisSonuc toReturn = new RaporStokSatisSonuc();
            // The version is dropped; the layout is the same for every version.
            reader.ReadInt32();
            toReturn.RaporAdi = reader.ReadString();
            toReturn.Secenekler = RaporStokSatisSecenekleri.ReadFromBinaryReader(reader);
            // The list is read back through RaporListItem.ListeOku typed to
            // RaporStokSatisListItem, mirroring the ListeYaz call in WriteToBinaryWriter.
            toReturn.Satirlar = RaporListItem.ListeOku<RaporStokSatisListItem>(reader);
            return toReturn;
        }
    }
}
