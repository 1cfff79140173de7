namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Her parametre için senkronu açık sayan varsayılan sağlayıcı.</summary>
public sealed class VarsayilanSenkronKapsamSaglayici : ISenkronKapsamSaglayici
{
    /// <summary>
    /// Default reports every parameter as synced, so no operation is excluded on sync-scope grounds
    /// until another provider is registered.
    /// </summary>
    public bool SenkronAcikMi(string parametreAdi) => true;
}

/// <summary>Her operasyonu destekleniyor sayan varsayılan sağlayıcı.</summary>
public sealed class VarsayilanYetenekSaglayici : IYetenekSaglayici
{
    /// <summary>
    /// Default claims every operation is supported, so capability never blocks the online path
    /// while this provider is in use.
    /// </summary>
    public bool YetenekVarMi(string operasyon) => true;
}
