/*
 * Converts grouped report lines to and from a binary stream. Yaz and Oku write and read the nine
 * fields in a fixed order. ListeYaz writes a row count and then each row; ListeOku reads that
 * count, creates each row with its parameterless constructor, and fills it through Oku. Yaz and
 * Oku are virtual, so a derived item that overrides them changes the per-row layout in both
 * directions.
 */
using System.IO;

namespace ZendeFen.Mikro.Rapor
{
    /// <summary>
    /// One grouped line of a report (kodu, adi, birim_adi, up to three amount and three quantity
    /// columns); the four reports' list items share this shape and its binary layout.
    /// </summary>
    public class RaporListItem
    {
        public string kodu { get; set; } = "";
        public string adi { get; set; } = "";
        public string birim_adi { get; set; } = "";
        public double tutar1 { get; set; }
        public double tutar2 { get; set; }
        public double tutar3 { get; set; }
        public double miktar1 { get; set; }
        public double miktar2 { get; set; }
        public double miktar3 { get; set; }

        /// <summary>Field order must match <see cref="Oku"/>.</summary>
        public virtual void Yaz(BinaryWriter w)
        {
            // A null string is written as "", so after a round trip it reads back as empty text.
            w.Write(kodu ?? "");
            w.Write(adi ?? "");
            w.Write(birim_adi ?? "");
            w.Write(tutar1);
            w.Write(tutar2);
            w.Write(tutar3);
            w.Write(miktar1);
            w.Write(miktar2);
            w.Write(miktar3);
        }

        public virtual void Oku(BinaryReader r)
        {
            kodu = r.ReadString();
            adi = r.ReadString();
            birim_adi = r.ReadString();
            tutar1 = r.ReadDouble();
            tutar2 = r.ReadDouble();
            tutar3 = r.ReadDouble();
            miktar1 = r.ReadDouble();
            miktar2 = r.ReadDouble();
            miktar3 = r.ReadDouble();
        }

        /// <summary>Row count, then each row.</summary>
        public static void ListeYaz<T>(System.Collections.Generic.List<T> liste, BinaryWriter w) where T : RaporListItem
        {
            // A null list is written as a count of 0, so reading it back gives an empty list, not
            // null.
            w.Write(liste?.Count ?? 0);
            if (liste == null) return;
            foreach (T satir in liste)
                satir.Yaz(w);
        }

        public static System.Collections.Generic.List<T> ListeOku<T>(BinaryReader r) where T : RaporListItem, new()
        {
            int adet = r.ReadInt32();
            var liste = new System.Collections.Generic.List<T>(adet);
            for (int i = 0; i < adet; i++)
            {
                // Each row is created empty and then filled by its own Oku, so an override in T is
                // used.
                T satir = new T();
                satir.Oku(r);
                liste.Add(satir);
            }
            return liste;
        }
    }
}
