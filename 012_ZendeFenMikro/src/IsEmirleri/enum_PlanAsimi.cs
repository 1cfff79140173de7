/*
 * Three members with explicit values: Yok 0, Tamamlandi 1, Asildi 2.
 */
namespace ZendeFen.Mikro.IsEmirleri
{
    public enum enum_PlanAsimi
    {
        Yok=0,
        Tamamlandi=1,
        Asildi=2,
    }
}
