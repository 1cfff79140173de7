using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Komut yolundaki mükerrer kayıt kararının saf politikası — veritabanına dokunmaz.
/// </summary>
public static class MukerrerKayitPolitikasi
{
    /// <summary>
    /// Devam eden bir işlemin geçerli sayıldığı varsayılan süre (<see cref="KararVer(bool, bool, DateTime?, DateTime)"/> için).
    /// </summary>
    public static readonly TimeSpan VarsayilanKira = TimeSpan.FromMinutes(3);

    /// <summary>
    /// Kayıt yoksa yazılır; Mikro'ya yazılmışsa tekrar yazılmaz; işlem başlangıcı bilinmiyor,
    /// gelecekte ya da kira süresini aşmışsa yeniden yazılır; aksi hâlde işlem devam ediyor sayılır.
    /// </summary>
    public static enum_MukerrerKayitKarari KararVer(
        bool kayitVar, bool mikroyaYazildi,
        DateTime? islemBaslangic, DateTime simdi, TimeSpan kira)
    {
        // Checks are ordered: a missing record is written first, and an already written record is
        // never rewritten.
        if (!kayitVar) return enum_MukerrerKayitKarari.Yaz;
        if (mikroyaYazildi) return enum_MukerrerKayitKarari.ZatenYazildi;
        // With no start time there is no proof that work is in progress, so the record is written
        // again.
        if (!islemBaslangic.HasValue) return enum_MukerrerKayitKarari.Yaz;
        // A start time later than now cannot be trusted, so it is treated like an unknown start.
        if (islemBaslangic.Value > simdi) return enum_MukerrerKayitKarari.Yaz; // saat kayması
        // Strictly less than the lease: with the 3-minute default, 2m59s is in progress and
        // exactly 3m is stale.
        return (simdi - islemBaslangic.Value) < kira
            ? enum_MukerrerKayitKarari.IslemDevamEdiyor
            : enum_MukerrerKayitKarari.Yaz; // bayat kayıt
    }

    /// <summary><see cref="VarsayilanKira"/> ile karar verir.</summary>
    public static enum_MukerrerKayitKarari KararVer(
        bool kayitVar, bool mikroyaYazildi,
        DateTime? islemBaslangic, DateTime simdi)
        => KararVer(kayitVar, mikroyaYazildi, islemBaslangic, simdi, VarsayilanKira);
}
