/*
 * Converts prices between VAT-inclusive and VAT-exclusive forms at a percentage rate; at 20, 120
 * becomes 100 and back.
 */
namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

public static class KdvCevirici
{
    public static double DahildenHarice(double kdvDahilFiyat, double kdvYuzdesi)
    {
        return kdvDahilFiyat / ((kdvYuzdesi / 100) + 1);
    }

    public static double HaricindenDahile(double kdvHaricFiyat, double kdvYuzdesi)
    {
        return (kdvHaricFiyat) + ((kdvHaricFiyat) * ((kdvYuzdesi) / 100));
    }
}
