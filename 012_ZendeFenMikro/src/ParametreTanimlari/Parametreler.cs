using System;
using System.Collections.Generic;
using System.IO;

namespace ZendeFen.Mikro.ParametreTanimlari
{
    /// <summary>
    /// A set of parameter rows (one program/user/group), looked up by parameter name.
    /// </summary>
    public class Parametreler
    {
        public List<Parametre> ParametreListesi { get; } = new List<Parametre>();

        /// <summary>What the set is for; written to files so a file of another kind is refused on opening.</summary>
        public string KullanimAlani { get; set; } = "";

        /// <summary>
        /// The first row with this name. An unknown name gives a new empty row that is not part of
        /// the set, so reading it yields "", 0 or false.
        /// </summary>
        public Parametre _GetParametre(string adi)
        {
            foreach (Parametre p in ParametreListesi)
            {
                if (p != null && p.ParametreAdi == adi)
                    return p;
            }
            return new Parametre("", "", "", "", 0, adi, "");
        }

        /// <summary>Writes the set through a writer that is left open, so the stream stays usable.</summary>
        public static void WriteToStream(Parametreler toWrite, Stream where, int versiyon)
        {
            BinaryWriter writer = new BinaryWriter(where);
            WriteToBinaryWriter(toWrite, writer, versiyon);
            writer.Flush();
        }

        public static Parametreler ReadFromStream(Stream from)
        {
            BinaryReader reader = new BinaryReader(from);
            return ReadFromBinaryReader(reader);
        }

        /// <summary>
        /// Layout: version (capped at 2), then from version 2 the usage name, then the row count
        /// and per row ID, program, user, main group, sub group, name, value; version 2 adds the
        /// old integer key and the optional guid key of each row.
        /// </summary>
        public static void WriteToBinaryWriter(Parametreler toWrite, BinaryWriter writer, int versiyon)
        {
            int MaxVersiyon = 2;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            if (MaxVersiyon >= 2)
                writer.Write(toWrite.KullanimAlani ?? "");
            writer.Write(toWrite.ParametreListesi.Count);
            foreach (Parametre p in toWrite.ParametreListesi)
            {
                writer.Write(p.ParametreID);
                writer.Write(p.ParametreProgram ?? "");
                writer.Write(p.ParametreUser ?? "");
                writer.Write(p.ParametreAnaGrubu ?? "");
                writer.Write(p.ParametreAltGrubu ?? "");
                writer.Write(p.ParametreAdi ?? "");
                writer.Write(p.ParametreDegeri ?? "");
                if (MaxVersiyon >= 2)
                {
                    writer.Write(p.EskiID);
                    writer.Write(p.IDGuid.HasValue);
                    if (p.IDGuid.HasValue)
                        writer.Write(p.IDGuid.Value.ToByteArray());
                }
            }
        }

        public static Parametreler ReadFromBinaryReader(BinaryReader reader)
        {
            Parametreler toReturn = new Parametreler();
            int myVersion = reader.ReadInt32();
            if (myVersion >= 2)
                toReturn.KullanimAlani = reader.ReadString();
            int adet = reader.ReadInt32();
            for (int i = 0; i < adet; i++)
            {
                int id = reader.ReadInt32();
                Parametre p = new Parametre(reader.ReadString(), reader.ReadString(), reader.ReadString(),
                    reader.ReadString(), id, reader.ReadString(), reader.ReadString());
                if (myVersion >= 2)
                {
                    p.EskiID = reader.ReadInt32();
                    if (reader.ReadBoolean())
                        p.IDGuid = new Guid(reader.ReadBytes(16));
                }
                toReturn.ParametreListesi.Add(p);
            }
            return toReturn;
        }
    }
}
