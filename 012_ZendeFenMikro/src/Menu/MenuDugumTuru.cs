/*
 * Three members with explicit values: Grup 0, AltGrup 1, Oge 2.
 */
namespace ZendeFen.Mikro.Menu
{
    public enum MenuDugumTuru
    {
        Grup=0,
        AltGrup=1,
        Oge=2
    }
}
