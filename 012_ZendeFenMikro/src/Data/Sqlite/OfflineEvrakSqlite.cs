using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Temsilciler;

namespace ZendeFen.Mikro.Data.Sqlite;

/// <summary>
/// Cihazın aktarılmayı bekleyen kayıtları (offline kayıtlar veritabanı): her kayıt tipi, aktarım
/// durumu, kayıt zamanı ve <see cref="Evrak.WriteToByteArray(Evrak, int)"/> ile yazılmış gövdesiyle
/// tek satırdır. Tablo yoksa ilk yazmada kurulur.
/// </summary>
public static class OfflineEvrakSqlite
{
    public const string Tablo = "OfflineEvraklarV2";

    internal static void TabloKur(SqliteConnection baglanti)
    {
        using var komut = baglanti.CreateCommand();
        komut.CommandText = "CREATE TABLE IF NOT EXISTS " + Tablo + " (" +
            "OfflineRECno INTEGER PRIMARY KEY AUTOINCREMENT, Tipi INTEGER NOT NULL, AktarimDurumu INTEGER NOT NULL, " +
            "KayitZamani TEXT NOT NULL, Evrak BLOB NOT NULL)";
        komut.ExecuteNonQuery();
    }

    /// <summary>Kaydı ekler ve yeni kayıt numarasını döner; yazılamazsa 0.</summary>
    public static int EvrakOfflineKaydetV2(SqliteConnection baglanti, OfflineEvrakV2 kayit)
    {
        try
        {
            TabloKur(baglanti);
            using var komut = baglanti.CreateCommand();
            komut.CommandText = "INSERT INTO " + Tablo + " (Tipi, AktarimDurumu, KayitZamani, Evrak) " +
                "VALUES (@tipi, @durum, @zaman, @evrak); SELECT last_insert_rowid();";
            komut.Parameters.AddWithValue("@tipi", (int)kayit.Tipi);
            komut.Parameters.AddWithValue("@durum", (int)kayit.AktarimDurumu);
            komut.Parameters.AddWithValue("@zaman", DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
            komut.Parameters.AddWithValue("@evrak", kayit.Evrak ?? new byte[0]);
            int no = Convert.ToInt32(komut.ExecuteScalar(), CultureInfo.InvariantCulture);
            kayit.OfflineRECno = no;
            return no;
        }
        catch (SqliteException)
        {
            return 0;
        }
    }

    /// <summary>Var olan kaydın gövdesini, tipini ve aktarım durumunu günceller; güncellenen satır sayısı.</summary>
    public static int EvrakOfflineGuncelleV2(SqliteConnection baglanti, OfflineEvrakV2 kayit)
    {
        TabloKur(baglanti);
        using var komut = baglanti.CreateCommand();
        komut.CommandText = "UPDATE " + Tablo + " SET Tipi = @tipi, AktarimDurumu = @durum, KayitZamani = @zaman, Evrak = @evrak " +
            "WHERE OfflineRECno = @no";
        komut.Parameters.AddWithValue("@tipi", (int)kayit.Tipi);
        komut.Parameters.AddWithValue("@durum", (int)kayit.AktarimDurumu);
        komut.Parameters.AddWithValue("@zaman", DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
        komut.Parameters.AddWithValue("@evrak", kayit.Evrak ?? new byte[0]);
        komut.Parameters.AddWithValue("@no", kayit.OfflineRECno);
        return komut.ExecuteNonQuery();
    }

    /// <summary>
    /// Tipi verilen (ya da hepsi, null) kayıtlar, kayıt sırasıyla; <paramref name="enErken"/> verilirse
    /// yalnız o andan sonra kaydedilenler.
    /// </summary>
    public static List<OfflineEvrakV2> Kayitlar(SqliteConnection baglanti, enum_AndroidAktarimTipi? tipi = null, DateTime? enErken = null)
    {
        TabloKur(baglanti);
        var liste = new List<OfflineEvrakV2>();
        using var komut = baglanti.CreateCommand();
        komut.CommandText = "SELECT OfflineRECno, Tipi, AktarimDurumu, Evrak FROM " + Tablo + " WHERE 1 = 1" +
            (tipi == null ? "" : " AND Tipi = @tipi") + (enErken == null ? "" : " AND KayitZamani >= @zaman") + " ORDER BY OfflineRECno";
        if (tipi != null) komut.Parameters.AddWithValue("@tipi", (int)tipi.Value);
        if (enErken != null) komut.Parameters.AddWithValue("@zaman", enErken.Value.ToString("o", CultureInfo.InvariantCulture));
        using var r = komut.ExecuteReader();
        while (r.Read())
            liste.Add(new OfflineEvrakV2
            {
                OfflineRECno = r.GetInt32(0),
                Tipi = (enum_AndroidAktarimTipi)r.GetInt32(1),
                AktarimDurumu = (enum_EvrakAktarimDurumu)r.GetInt32(2),
                Evrak = (byte[])r.GetValue(3),
            });
        return liste;
    }
}

/// <summary>Temsilci ziyaretlerinin cihazdaki kaydı: ziyaret, aktarılacak kayıtların arasına yazılır.</summary>
public static class ZiyaretSqlite
{
    /// <summary>
    /// Biten ziyareti (tamamlandı bayrağı ve son değişiklik zamanıyla) aktarılacak bir
    /// <see cref="enum_AndroidAktarimTipi.Ziyaret"/> kaydı olarak yazar; kayıt numarası, yazılamazsa 0.
    /// </summary>
    public static int ZiyaretBitir(SqliteConnection baglanti, Ziyaret ziyaret)
    {
        if (ziyaret == null) return 0;
        ziyaret.zyrt_Lastup_Date = DateTime.Now;
        if (ziyaret.zyrt_Create_Date == default) ziyaret.zyrt_Create_Date = ziyaret.zyrt_Lastup_Date;
        return OfflineEvrakSqlite.EvrakOfflineKaydetV2(baglanti, new OfflineEvrakV2
        {
            Tipi = enum_AndroidAktarimTipi.Ziyaret,
            AktarimDurumu = enum_EvrakAktarimDurumu.Aktarilacak,
            YeniKayit = true,
            Evrak = Ziyaret.WriteToByteArray(ziyaret, 2),
        });
    }
}
