using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter
{
    /// <summary>A collection-import criterion; same conditions and actions as a general document criterion.</summary>
    public class TahsilatEvrakKriter : GenelEvrakKriter
    {
    }
}
