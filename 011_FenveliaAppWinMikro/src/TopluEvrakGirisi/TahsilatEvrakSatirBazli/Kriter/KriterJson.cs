using Newtonsoft.Json;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter
{
    /// <summary>Reads the JSON text a criterion keeps in its parameters (condition and action lists).</summary>
    public static class KriterJson
    {
        public static T Oku<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
