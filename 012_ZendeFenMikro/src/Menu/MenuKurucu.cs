using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>Reads the per-user menu switches (Goster_AnaMenu_* and the like).</summary>
    public static class MenuKurucu
    {
        /// <summary>A missing parameter set or parameter counts as off.</summary>
        public static bool Bayrak(Parametreler parametreler, string ad)
            => parametreler?._GetParametre(ad)?._GetBoolean ?? false;
    }
}
