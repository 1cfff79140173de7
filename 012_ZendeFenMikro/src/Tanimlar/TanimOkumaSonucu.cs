using ZendeFen.Mikro.Kurlar;

namespace ZendeFen.Mikro.Tanimlar;

/// <summary>Tanım okumalarının başarı kararı (okunamayan tanım boş nesneyle döner).</summary>
public static class TanimOkumaSonucu
{
    /// <summary>
    /// Ana döviz (0) için kur gerekmez; diğer dövizde kur okunmuş (döviz numarası dolu) ve sıfırdan
    /// büyük olmalıdır.
    /// </summary>
    public static bool KurOkunabildi(int dovizCinsi, Kur kur)
        => dovizCinsi == 0 || (kur != null && kur.dov_no != 0 && kur.dov_fiyat > 0);
}
