/*
 * Two members with explicit values: Maui 0 and Web 1.
 */
namespace ZendeFen.Mikro.Menu
{
    public enum MenuHost
    {
        Maui = 0,

        Web = 1,
    }
}
