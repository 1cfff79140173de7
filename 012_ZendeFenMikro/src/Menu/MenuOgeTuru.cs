/*
 * Two members with explicit values: Rapor 0 and EvrakGirisi 1.
 */
namespace ZendeFen.Mikro.Menu
{
    public enum MenuOgeTuru
    {
        Rapor=0,
        EvrakGirisi=1
    }
}
