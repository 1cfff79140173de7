/*
 * Two device records, a customer visit and a day start or end entry, each turned into a byte array
 * and back. Each writer puts a capped version number first, then the fields in declaration order:
 * dates as Ticks, the Guid as its 16 raw bytes, enums as int32 and strings length-prefixed in
 * UTF-8. Each reader skips the version and reads the same layout, so any change to one side needs
 * the same change on the other.
 */
using System.IO;
using System.Text;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Temsilciler
{
    /// <summary>
    /// A representative's customer visit (the zyrt_* fields the device records and sends with
    /// <see cref="enum_AndroidAktarimTipi.Ziyaret"/>): started, then finished when a document is saved.
    /// The string fields start empty, never null.
    /// </summary>
    public class Ziyaret
    {
        /// <summary>
        /// Every new Ziyaret gets a fresh Guid, including one built by ReadFromByteArray, where the
        /// initializer then overwrites it with the stored value.
        /// </summary>
        public Guid zyrt_Guid { get; set; } = Guid.NewGuid();
        public DateTime zyrt_Create_Date { get; set; }
        public DateTime zyrt_Lastup_Date { get; set; }
        public DateTime zyrt_Tarihi { get; set; }
        public DateTime zyrt_Baslama_Saati { get; set; }
        public string zyrt_Temsilci_Kodu { get; set; } = "";
        public string zyrt_Bolge_Kodu { get; set; } = "";
        public string zyrt_Cari_Kodu { get; set; } = "";
        public int zyrt_Cari_Adres_No { get; set; }
        public string zyrt_Sor_Mer_Kodu { get; set; } = "";
        public string zyrt_Proje_Kodu { get; set; } = "";
        public bool zyrt_Tamamlandi { get; set; }
        public enum_BaslangicBitis baslangicbitis { get; set; }

        /// <summary>Sürüm (en çok 2) and the fields in declaration order; dates as ticks.</summary>
        public static byte[] WriteToByteArray(Ziyaret z, int versiyon)
        {
            using (var ms = new MemoryStream())
            {
                // leaveOpen is true, so ms is still usable once this using block disposes and
                // flushes the writer; ToArray is taken only after that.
                using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
                {
                    // Capped at 2: a caller passing 3 still writes 2, while 0 or 1 pass through.
                    w.Write(versiyon < 2 ? versiyon : 2);
                    // ToByteArray gives exactly 16 bytes, which the reader takes back with
                    // ReadBytes(16).
                    w.Write(z.zyrt_Guid.ToByteArray());
                    w.Write(z.zyrt_Create_Date.Ticks);
                    w.Write(z.zyrt_Lastup_Date.Ticks);
                    w.Write(z.zyrt_Tarihi.Ticks);
                    w.Write(z.zyrt_Baslama_Saati.Ticks);
                    w.Write(z.zyrt_Temsilci_Kodu ?? "");
                    w.Write(z.zyrt_Bolge_Kodu ?? "");
                    w.Write(z.zyrt_Cari_Kodu ?? "");
                    w.Write(z.zyrt_Cari_Adres_No);
                    w.Write(z.zyrt_Sor_Mer_Kodu ?? "");
                    w.Write(z.zyrt_Proje_Kodu ?? "");
                    w.Write(z.zyrt_Tamamlandi);
                    // Written as an int. Reading back a value that has no enum member gives that
                    // number cast to the enum, without an error.
                    w.Write((int)z.baslangicbitis);
                }
                return ms.ToArray();
            }
        }

        /// <summary>Reads what <see cref="WriteToByteArray(Ziyaret, int)"/> wrote.</summary>
        public static Ziyaret ReadFromByteArray(byte[] veri)
        {
            using (var r = new BinaryReader(new MemoryStream(veri), Encoding.UTF8))
            {
                // The version is read only to advance the stream; every version is read with the
                // same layout.
                r.ReadInt32();
                return new Ziyaret
                {
                    zyrt_Guid = new Guid(r.ReadBytes(16)),
                    zyrt_Create_Date = new DateTime(r.ReadInt64()),
                    zyrt_Lastup_Date = new DateTime(r.ReadInt64()),
                    zyrt_Tarihi = new DateTime(r.ReadInt64()),
                    zyrt_Baslama_Saati = new DateTime(r.ReadInt64()),
                    zyrt_Temsilci_Kodu = r.ReadString(),
                    zyrt_Bolge_Kodu = r.ReadString(),
                    zyrt_Cari_Kodu = r.ReadString(),
                    zyrt_Cari_Adres_No = r.ReadInt32(),
                    zyrt_Sor_Mer_Kodu = r.ReadString(),
                    zyrt_Proje_Kodu = r.ReadString(),
                    zyrt_Tamamlandi = r.ReadBoolean(),
                    baslangicbitis = (enum_BaslangicBitis)r.ReadInt32(),
                };
            }
        }
    }

    /// <summary>
    /// A representative's day start or day end record (sent with GunBasi / GunSonu): time, place,
    /// the vehicle's kilometre reading and a note.
    /// </summary>
    public class GuneBaslaBitir
    {
        public enum_GuneBaslaBitir Tipi { get; set; }
        public string Temsilci_Kodu { get; set; } = "";
        public DateTime Tarih { get; set; }
        public DateTime Saati { get; set; }
        public double Enlem { get; set; }
        public double Boylam { get; set; }
        public int Arac_Km { get; set; }
        public string Mesaj { get; set; } = "";

        /// <summary>Sürüm (en çok 1) and the fields in declaration order; dates as ticks.</summary>
        public static byte[] WriteToByteArray(GuneBaslaBitir g, int versiyon)
        {
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
                {
                    // Capped at 1: 0 passes through, and anything above becomes 1.
                    w.Write(versiyon < 1 ? versiyon : 1);
                    w.Write((int)g.Tipi);
                    w.Write(g.Temsilci_Kodu ?? "");
                    w.Write(g.Tarih.Ticks);
                    w.Write(g.Saati.Ticks);
                    // Enlem and Boylam go as 8-byte doubles without rounding.
                    w.Write(g.Enlem);
                    w.Write(g.Boylam);
                    w.Write(g.Arac_Km);
                    w.Write(g.Mesaj ?? "");
                }
                return ms.ToArray();
            }
        }

        /// <summary>Reads what <see cref="WriteToByteArray(GuneBaslaBitir, int)"/> wrote.</summary>
        public static GuneBaslaBitir ReadFromByteArray(byte[] veri)
        {
            using (var r = new BinaryReader(new MemoryStream(veri), Encoding.UTF8))
            {
                // As in Ziyaret, the version is skipped, and a truncated array throws
                // EndOfStreamException.
                r.ReadInt32();
                return new GuneBaslaBitir
                {
                    Tipi = (enum_GuneBaslaBitir)r.ReadInt32(),
                    Temsilci_Kodu = r.ReadString(),
                    Tarih = new DateTime(r.ReadInt64()),
                    Saati = new DateTime(r.ReadInt64()),
                    Enlem = r.ReadDouble(),
                    Boylam = r.ReadDouble(),
                    Arac_Km = r.ReadInt32(),
                    Mesaj = r.ReadString(),
                };
            }
        }
    }
}
