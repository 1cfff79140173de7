/*
 * Fixed offline state, so DataSourcePolicy.Decide resolves every operation to SQLite.
 */
namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Varsayilan durum: cevrimdisi ve offline mod tercihli.</summary>
public sealed class DefaultConnectivityState : IConnectivityState
{
    public bool IsOnline => false;
    public bool OfflineModePreferred => true;
}
