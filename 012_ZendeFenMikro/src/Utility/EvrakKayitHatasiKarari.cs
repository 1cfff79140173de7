using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Evrak kaydında çıkan hatanın kalıcı mı (aynı evrak yeniden gönderilse de yazılamaz: evrak
/// reddedilir) yoksa geçici mi (kilitlenme, zaman aşımı, bağlantı: sonra yeniden denenir) olduğu.
/// </summary>
public static class EvrakKayitHatasiKarari
{
    /// <summary>Hatanın sınıfı ve kalıcılığı.</summary>
    public sealed class Karar
    {
        public string Sinif { get; }
        public bool Kalici { get; }

        public Karar(string sinif, bool kalici)
        {
            Sinif = sinif;
            Kalici = kalici;
        }
    }

    /// <summary>
    /// Hatanın kararı: kalıcı ret istisnası kendi sınıfıyla kalıcıdır; SQL hata numaralarından
    /// kilitlenme (1205), zaman aşımı (-2) ve bağlantı kopması (53, 233, 10053, 10054) geçici,
    /// tekrar eden anahtar (2601, 2627), kısıt (547), sığmayan değer (2628, 8152) ve tanınmayan
    /// tablo/kolon (207, 208) kalıcıdır; tanınmayan numara "sql_bilinmeyen" (kalıcı sayılmaz).
    /// </summary>
    public static Karar Istisnadan(int sqlHataNo, Exception hata)
    {
        if (hata is KaliciRetIstisnasi ret)
            return new Karar(ret.Sinif, true);
        switch (sqlHataNo)
        {
            case 1205: return new Karar("sql_kilitlenme", false);
            case -2: return new Karar("sql_zaman_asimi", false);
            case 53:
            case 233:
            case 10053:
            case 10054: return new Karar("sql_baglanti", false);
            case 2601:
            case 2627: return new Karar("sql_tekrar_anahtar", true);
            case 547: return new Karar("sql_kisit", true);
            case 2628:
            case 8152: return new Karar("sql_sigmayan_deger", true);
            case 207:
            case 208: return new Karar("sql_sema", true);
            default: return new Karar("sql_bilinmeyen", false);
        }
    }

    /// <summary>Evrakın yazılmadan reddedildiği, yeniden göndermekle düzelmeyen durum; mesaj kullanıcıya gösterilir.</summary>
    public sealed class KaliciRetIstisnasi : Exception
    {
        /// <summary>Reddin sınıfı (ör. "teklif_bagi").</summary>
        public string Sinif { get; }

        public KaliciRetIstisnasi(string mesaj, string sinif, Exception ic = null)
            : base(mesaj, ic)
        {
            Sinif = sinif ?? "";
        }
    }
}
