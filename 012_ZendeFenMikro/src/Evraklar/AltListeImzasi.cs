/*
 * Serializes two kinds of optional lists to a BinaryWriter using the same layout for both. A null
 * list becomes one zero byte. Otherwise it writes an Int32 count followed by each element, where a
 * null element is one zero byte and any other element goes through that type's own writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>Ayrı alt liste alanları için imzalı okuma/yazma.</summary>
    internal static class AltListeImzasi
    {
        /// <summary>
        /// This value is passed as the version argument to every element write in both overloads.
        /// </summary>
        private const int ImzaSurumu = int.MaxValue;

        public static void Yaz(BinaryWriter yazici, List<BEDEN_HAREKETLERI>? liste)
        {
            if (liste == null) { yazici.Write((byte)0); return; }
            yazici.Write(liste.Count);
            foreach (var b in liste)
            {
                if (b == null) { yazici.Write((byte)0); continue; }
                BEDEN_HAREKETLERI.WriteToBinaryWriter(b, yazici, ImzaSurumu);
            }
        }

        public static void Yaz(BinaryWriter yazici, List<STOK_SERINO_TANIMLARI>? liste)
        {
            if (liste == null) { yazici.Write((byte)0); return; }
            yazici.Write(liste.Count);
            foreach (var s in liste)
            {
                if (s == null) { yazici.Write((byte)0); continue; }
                STOK_SERINO_TANIMLARI.WriteToBinaryWriter(s, yazici, ImzaSurumu);
            }
        }
    }
}
