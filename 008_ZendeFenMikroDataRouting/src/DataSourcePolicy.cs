/*
 * Maps an operation name and the current connectivity to SQLite or the API, and returns a reason
 * label with the choice. Checks run in a fixed order (AlwaysSqlite, AlwaysApi, offline-mode
 * preference, then network state), and the first match wins.
 */
namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Verilen operasyon icin hangi veri kaynaginin kullanilacagina karar verir.</summary>
public sealed class DataSourcePolicy
{
    /// <summary>Her zaman API'den calisacak operasyon adlari.</summary>
    public HashSet<string> AlwaysApi { get; } = new();

    /// <summary>Her zaman SQLite'tan calisacak operasyon adlari.</summary>
    public HashSet<string> AlwaysSqlite { get; } = new();

    public DataSource Decide(string operation, IConnectivityState c) => Decide(operation, c, out _);

    /// <summary>Karari, telemetride raporlanabilmesi icin <paramref name="sebep" /> ile birlikte verir.</summary>
    public DataSource Decide(string operation, IConnectivityState c, out string sebep)
    {
        // 1) Per-view override en oncelikli
        if (AlwaysSqlite.Contains(operation)) { sebep = Sebepler.AlwaysSqlite; return DataSource.Sqlite; }
        // An operation listed in both sets never reaches here, because AlwaysSqlite is checked
        // first. While offline, an AlwaysApi operation still goes to SQLite, tagged
        // AlwaysApi_AgYok.
        if (AlwaysApi.Contains(operation))
        {
            sebep = c.IsOnline ? Sebepler.AlwaysApi : Sebepler.AlwaysApiAgYok;
            return c.IsOnline ? DataSource.Api : DataSource.Sqlite;
        }
        // 2) Offline mod tercih edildiyse
        if (c.OfflineModePreferred) { sebep = Sebepler.ModOffline; return DataSource.Sqlite; }
        // 3) Ag yok / varsayilan
        if (!c.IsOnline) { sebep = Sebepler.AgYok; return DataSource.Sqlite; }
        // Reached only when online and offline mode is not preferred. For example, online with
        // OfflineModePreferred true returns SQLite with ModOffline instead.
        sebep = Sebepler.Varsayilan;
        return DataSource.Api;
    }

    /// <summary>Karar sebebi etiketleri. <see cref="YonlendirmeTelemetri" /> ile raporlanir.</summary>
    public static class Sebepler
    {
        public const string AlwaysSqlite = "AlwaysSqlite";
        public const string AlwaysApi = "AlwaysApi";
        public const string AlwaysApiAgYok = "AlwaysApi_AgYok";
        /// <summary>
        /// Decide never produces this label; RepositoryRouter.Karar returns it when the online path
        /// is closed.
        /// </summary>
        public const string KillSwitchKapali = "KillSwitch_OnlineKapali";
        public const string ModOffline = "ModOffline";
        public const string AgYok = "AgYok";
        public const string Varsayilan = "Varsayilan";
    }
}
