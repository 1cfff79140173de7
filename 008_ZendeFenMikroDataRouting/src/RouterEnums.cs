/*
 * Declares the routing contracts: DataSource names Sqlite, Api or Yok, and each IRepositoryRouter
 * method takes an operation key, with CalistirAsync accepting an async delegate over T. Providers
 * expose API liveness, online and offline-preference flags, per-parameter sync scope, the mode and
 * its source, and per-operation capability.
 */
namespace ZendeFen.Mikro.Data.Routing;

public enum DataSource { Sqlite, Api, Yok }
public interface IRepositoryRouter
{
    T Get<T>(string operation = null) where T : class;
    VeriKaynagiKarari Karar(string operation);
    System.Threading.Tasks.Task<TSonuc> CalistirAsync<T, TSonuc>(System.Func<T, System.Threading.Tasks.Task<TSonuc>> cagri, string operation = null) where T : class;
}
public interface IApiAvailability { System.Threading.Tasks.Task<bool> IsAliveAsync(System.Threading.CancellationToken ct = default); }
public interface IConnectivityState { bool IsOnline { get; } bool OfflineModePreferred { get; } }
public interface ISenkronKapsamSaglayici { bool SenkronAcikMi(string parametreAdi); }
public interface IVeriKaynagiModuSaglayici { VeriKaynagiModu Mod { get; } string ModKaynagi { get; } }
public interface IYetenekSaglayici { bool YetenekVarMi(string operasyon); }
public static class RoutingKeys { public const string Sqlite = "sqlite"; public const string Api = "api"; }
