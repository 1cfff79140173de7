namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// Ekstredeki karşı hesaba ilişkin saf karar yardımcıları.
/// </summary>
public static class EkstreKarsiHesap
{
    public enum SatirTipi
    {
        Karma,
        Alacak,
        Borc
    }

    /// <summary>
    /// Satırın açılan hesaptan farklı olan "diğer" ucunu çözer. Cari cinsinde kod boş gelirse
    /// cha_ciro_cari_kodu kullanılır.
    /// </summary>
    public static (enum_cha_cari_cins cins, string kod) Coz(CariHesapEkstre satir, string hesapKodu)
    {
        // A null line yields a current-account type with an empty code rather than throwing.
        if (satir == null)
            return (enum_cha_cari_cins.Carimiz, "");

        // When the line's own code equals the opened account, the other side is the cash/service
        // side; otherwise it is the line's own code and type. A null account code is compared as
        // "".
        var cins = satir.cha_kod == (hesapKodu ?? "") ? satir.cha_kasa_hizmet : satir.cha_cari_cins;
        var kod = satir.cha_kod == (hesapKodu ?? "") ? (satir.cha_kasa_hizkod ?? "") : (satir.cha_kod ?? "");
        if (cins == enum_cha_cari_cins.Carimiz && kod == "")
            kod = satir.cha_ciro_cari_kodu ?? "";
        return (cins, kod);
    }

    /// <summary>
    /// Devir satırı: cha_aciklama == "DEVİR".
    /// </summary>
    public static bool DevirMi(CariHesapEkstre satir)
        => satir != null && satir.cha_aciklama == "DEVİR";

    /// <summary>
    /// Devir satırı karma, meblağı pozitif olan satır alacak, diğerleri borç sayılır.
    /// </summary>
    public static SatirTipi Tip(CariHesapEkstre satir)
    {
        if (DevirMi(satir))
            return SatirTipi.Karma;
        // A null line or a zero, negative or NaN amount counts as debit, so only a strictly
        // positive amount is credit.
        if (satir == null || !(satir.meblag > 0))
            return SatirTipi.Borc;
        return SatirTipi.Alacak;
    }
}
