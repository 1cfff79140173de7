/*
 * E-waybill field lengths: most are 50, while DetayBilgi, SoforTckn and Plaka take 127, 11 and 15.
 */
namespace ZendeFen.Mikro.Evraklar;

public static class EIrsaliyeAlanUzunluklari
{
    public const int KargoNo = 50;
    public const int AsamaNo = 50;
    public const int TasimaYontemi = 50;
    public const int AracTipi = 50;
    public const int GuzergahKodu = 50;
    public const int DetayBilgi = 127;
    public const int SoforAdi = 50;
    public const int SoforSoyadi = 50;
    public const int SoforTckn = 11;
    public const int Plaka = 15;
    public const int MatbuBelgeNo = 50;
}
