/*
 * Four members with explicit values 0 to 3, Sevk first.
 */
namespace ZendeFen.Mikro.IsEmirleri
{
    public enum enum_IsEmriDurumAilesi
    {
        Sevk = 0,
        Uretim = 1,
        Iade = 2,
        UretimIadesi = 3,
    }
}
