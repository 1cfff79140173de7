using ZendeFen.Mikro.Lisans;

namespace ZendeFen.Mikro.Utility;

public partial interface IMikroOkumaPortu
{
    /// <summary>
    /// Whether the firm holds the licence for <paramref name="lisans"/>, as the host's licence
    /// source answers it (the service's licence port). A host that cannot tell answers false.
    /// </summary>
    bool LisansVarMi(enum_lisans lisans);
}
