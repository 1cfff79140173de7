using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.MSSqlSenkronizasyon;

/// <summary>
/// Bir MSSQL senkronizasyon hedefinin ayarları: "GenelAyarlar" (hedef adı, adresi, veritabanı
/// kimliği, anahtar) ve her tablonun kendi parametre listesi ("Tablo" grubu, adı "Isim"
/// parametresinde: Guid ve son güncelleme alanları, denetim, çekilecek alanlar, koşullar).
/// _FENVELIA_PARAMETRELER'de 'MSSqlSenkronizasyonAyarlari' programıyla ya da dosyada
/// (<see cref="WriteToStream"/>) saklanır.
/// </summary>
public class MSSqlSenkronizasyonAyarlari
{
    private const string Program = "MSSqlSenkronizasyonAyarlari";

    public Parametreler genelayarlar { get; set; }
    public List<Parametreler> tablolar { get; set; } = new List<Parametreler>();
    private readonly string _hedefadi;

    public MSSqlSenkronizasyonAyarlari(string HedefAdi)
    {
        _hedefadi = HedefAdi ?? "";
        genelayarlar = new Parametreler();
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefAdi", _hedefadi);
        Ekle(genelayarlar, "GenelAyarlar", "", "HedefAdresi", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "VeritabaniID", "");
        Ekle(genelayarlar, "GenelAyarlar", "", "Key", "");
    }

    /// <summary>Adı verilen tabloyu varsayılan ayarlarıyla listenin sonuna ekler.</summary>
    public void tabloekle(string isim)
    {
        var t = new Parametreler();
        Ekle(t, "Tablo", isim ?? "", "Isim", isim ?? "");
        Ekle(t, "Tablo", isim ?? "", "GuidAlanAdi", "");
        Ekle(t, "Tablo", isim ?? "", "LastupdateAlanAdi", "");
        Ekle(t, "Tablo", isim ?? "", "LastupdateKontrolEt", "0");
        Ekle(t, "Tablo", isim ?? "", "Fieldlar", "");
        Ekle(t, "Tablo", isim ?? "", "KontrollerIf", "");
        tablolar.Add(t);
    }

    /// <summary>Adı verilen tablonun ayarlarını listeden çıkarır.</summary>
    public void tablosil(string isim) => tablolar.RemoveAll(t => t._GetParametre("Isim")._GetString == isim);

    private void Ekle(Parametreler liste, string anaGrup, string altGrup, string adi, string degeri)
        => liste.ParametreListesi.Add(new Parametre(Program, _hedefadi, anaGrup, altGrup, liste.ParametreListesi.Count + 1, adi, degeri));

    /// <summary>Dosya biçimi: genel ayarlar, tablo sayısı, sonra her tablonun parametreleri.</summary>
    public static void WriteToStream(MSSqlSenkronizasyonAyarlari ayarlar, Stream where, int versiyon)
    {
        var w = new BinaryWriter(where);
        Parametreler.WriteToBinaryWriter(ayarlar.genelayarlar, w, versiyon);
        w.Write(ayarlar.tablolar.Count);
        foreach (var t in ayarlar.tablolar) Parametreler.WriteToBinaryWriter(t, w, versiyon);
        w.Flush();
    }

    public static MSSqlSenkronizasyonAyarlari ReadFromStream(Stream from)
    {
        var r = new BinaryReader(from);
        var genel = Parametreler.ReadFromBinaryReader(r);
        var ayarlar = new MSSqlSenkronizasyonAyarlari(genel._GetParametre("HedefAdi")._GetString) { genelayarlar = genel };
        int adet = r.ReadInt32();
        for (int i = 0; i < adet; i++) ayarlar.tablolar.Add(Parametreler.ReadFromBinaryReader(r));
        return ayarlar;
    }
}
