/*
 * Otomatik is 0, then Tek, Iki and Uc take 1 to 3.
 */
namespace ZendeFen.Mikro.Menu
{
    public enum MenuBasamak
    {
        Otomatik = 0,

        Tek = 1,

        Iki = 2,

        Uc = 3,
    }
}
