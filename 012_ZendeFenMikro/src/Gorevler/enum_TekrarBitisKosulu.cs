/*
 * Int-backed members with explicit values: Suresiz 0, TariheKadar 1, NTekrar 2.
 */
namespace ZendeFen.Mikro.Gorevler
{
    public enum enum_TekrarBitisKosulu : int
    {
        Suresiz = 0,
        TariheKadar = 1,
        NTekrar = 2
    }
}
