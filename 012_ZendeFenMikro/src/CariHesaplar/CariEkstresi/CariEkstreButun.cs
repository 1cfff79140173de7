using System.IO;

namespace ZendeFen.Mikro.CariHesaplar.CariEkstresi;

/// <summary>
/// A whole customer statement as sent to the service for rendering: the customer, the statement
/// date and the rows in dated groups.
/// </summary>
public class CariEkstreButun
{
    public Cari cari { get; set; } = new Cari();
    public DateTime tarih { get; set; }
    public List<CariEkstreGrup> gruplar { get; set; } = new List<CariEkstreGrup>();

    /// <summary>
    /// Layout: version (at most 1), the customer card, the date, then each group's title and rows.
    /// Field names are not written; ReadFromBinaryReader follows the same order.
    /// </summary>
    public static void WriteToBinaryWriter(CariEkstreButun x, BinaryWriter w, int versiyon)
    {
        w.Write(versiyon < 1 ? versiyon : 1);
        Cari.WriteToBinaryWriter(x.cari ?? new Cari(), w, versiyon);
        w.Write(x.tarih.Ticks);
        var gruplar = x.gruplar ?? new List<CariEkstreGrup>();
        w.Write(gruplar.Count);
        foreach (CariEkstreGrup g in gruplar)
        {
            w.Write(g.GrupBaslik ?? "");
            var satirlar = g.Satirlar ?? new List<CariEkstreString>();
            w.Write(satirlar.Count);
            foreach (CariEkstreString s in satirlar)
            {
                w.Write(s.Tarih.Ticks);
                w.Write(s.VadeTarihi.Ticks);
                w.Write(s.EvrakSeriSira ?? "");
                w.Write(s.EvrakTipi ?? "");
                w.Write(s.EvrakCinsi ?? "");
                w.Write(s.Meblag);
                w.Write(s.Bakiye);
            }
        }
    }

    public static CariEkstreButun ReadFromBinaryReader(BinaryReader r)
    {
        r.ReadInt32();
        var x = new CariEkstreButun { cari = Cari.ReadFromBinaryReader(r), tarih = new DateTime(r.ReadInt64()) };
        int grupSayisi = r.ReadInt32();
        for (int i = 0; i < grupSayisi; i++)
        {
            var g = new CariEkstreGrup { GrupBaslik = r.ReadString(), Satirlar = new List<CariEkstreString>() };
            int satirSayisi = r.ReadInt32();
            for (int j = 0; j < satirSayisi; j++)
                g.Satirlar.Add(new CariEkstreString
                {
                    Tarih = new DateTime(r.ReadInt64()), VadeTarihi = new DateTime(r.ReadInt64()),
                    EvrakSeriSira = r.ReadString(), EvrakTipi = r.ReadString(), EvrakCinsi = r.ReadString(),
                    Meblag = r.ReadDouble(), Bakiye = r.ReadDouble(),
                });
            x.gruplar.Add(g);
        }
        return x;
    }
}

/// <summary>One dated group of a statement: its title and its rows.</summary>
public class CariEkstreGrup
{
    public string GrupBaslik { get; set; } = "";
    public List<CariEkstreString> Satirlar { get; set; } = new List<CariEkstreString>();
}

/// <summary>A statement row with its type texts already localised, as it is printed.</summary>
public class CariEkstreString
{
    public DateTime Tarih { get; set; }
    public DateTime VadeTarihi { get; set; }
    public string EvrakSeriSira { get; set; } = "";
    public string EvrakTipi { get; set; } = "";
    public string EvrakCinsi { get; set; } = "";
    public double Meblag { get; set; }
    public double Bakiye { get; set; }
}
