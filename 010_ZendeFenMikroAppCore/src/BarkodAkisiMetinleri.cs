/*
 * Holds the two prompt format strings for the barcode flow. Each has a built-in default that an
 * object initializer may replace, and Varsayilan is the shared instance that uses both defaults.
 */
namespace ZendeFen.Mikro.AppCore
{
    public sealed class BarkodAkisiMetinleri
    {
        public const string MauiSepetteVarDuzenlensinMi =
            "{0} stoğundan sepette {1} var. " +
            "Düzenlemek istiyor musunuz?";

        public const string MauiSepetteVarYineEklensinMi =
            "{0} stoğundan sepette eklemek istiyor musunuz?";

        private readonly string _duzenlensinMi = MauiSepetteVarDuzenlensinMi;
        private readonly string _yineEklensinMi = MauiSepetteVarYineEklensinMi;

        public string SepetteVarDuzenlensinMi
        {
            get => _duzenlensinMi;
            // A null or empty value set during initialization falls back to the constant, so the
            // getter never returns null or empty.
            init => _duzenlensinMi = string.IsNullOrEmpty(value)
                ? MauiSepetteVarDuzenlensinMi
                : value;
        }

        public string SepetteVarYineEklensinMi
        {
            get => _yineEklensinMi;
            init => _yineEklensinMi = string.IsNullOrEmpty(value)
                ? MauiSepetteVarYineEklensinMi
                : value;
        }

        public BarkodAkisiMetinleri()
        {
        }

        public static BarkodAkisiMetinleri Varsayilan { get; } = new();
    }
}
