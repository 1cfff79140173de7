using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Mikro tablosuna tek kayıt yazar: verilen alanlara tablonun ortak önekli alanlarını (Guid, DBCno,
/// SpecRECno, iptal, fileid, hidden, kilitli, degisti, checksum, oluşturan/güncelleyen kullanıcı ve
/// zaman, special1..3) ekler. Yalnız tabloda bulunan kolonlar yazılır (hesaplanan ve kimlik kolonları
/// hariç), böylece Guid anahtarlı ve RECno anahtarlı sürümler aynı çağrıyla yazılır.
/// </summary>
public static class MikroKayitYazici
{
    public const string KolonOkumaMetni =
        "SELECT c.name FROM sys.columns AS c WHERE c.object_id = OBJECT_ID(@t) AND c.is_computed = 0 AND c.is_identity = 0";

    public static void Yaz(SqlConnection acikBaglanti, string tablo, string onek, int fileId,
        IDictionary<string, object?> degerler, int mikroKullaniciNo, SqlTransaction? islem = null)
    {
        var kolonlar = new List<AdayCariDonusumu.Kolon>
        {
            new(onek + "_Guid", Guid.NewGuid()),
            new(onek + "_DBCno", 0),
            new(onek + "_SpecRECno", 0),
            new(onek + "_iptal", false),
            new(onek + "_fileid", fileId),
            new(onek + "_hidden", false),
            new(onek + "_kilitli", false),
            new(onek + "_degisti", false),
            new(onek + "_checksum", 0),
            new(onek + "_create_user", mikroKullaniciNo),
            new(onek + "_create_date", AdayCariDonusumu.Simdi),
            new(onek + "_lastup_user", mikroKullaniciNo),
            new(onek + "_lastup_date", AdayCariDonusumu.Simdi),
            new(onek + "_special1", ""),
            new(onek + "_special2", ""),
            new(onek + "_special3", ""),
        };
        foreach (var d in degerler ?? new Dictionary<string, object?>())
        {
            // A field given by the caller replaces the common one of the same name.
            kolonlar.RemoveAll(k => string.Equals(k.Ad, d.Key, StringComparison.OrdinalIgnoreCase));
            kolonlar.Add(new AdayCariDonusumu.Kolon(d.Key, d.Value!));
        }

        using var komut = AdayCariDonusumu.InsertKomutu(tablo, kolonlar, OlanKolonlar(acikBaglanti, islem, tablo));
        komut.Connection = acikBaglanti;
        komut.Transaction = islem;
        komut.ExecuteNonQuery();
    }

    private static IReadOnlyDictionary<string, string>? OlanKolonlar(SqlConnection baglanti, SqlTransaction? islem, string tablo)
    {
        var olan = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = new SqlCommand(KolonOkumaMetni, baglanti, islem);
        cmd.Parameters.AddWithValue("@t", tablo);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            string ad = r.GetSafeString(0);
            olan[ad] = ad;
        }
        return olan.Count > 0 ? olan : null;
    }
}
