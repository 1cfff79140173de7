/*
 * Picks between the "sqlite" and "api" keyed registrations of a repository interface. Get decides
 * once using DataSourcePolicy alone. Karar adds interface-name overrides, the online-path switch
 * and a mode-based decision on top. CalistirAsync runs a call on the chosen source, turns network
 * failures into VeriKaynagiYokException, and in the two automatic modes retries once on the other
 * source. Every choice is reported through YonlendirmeTelemetri.
 */
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using ZendeFen.Data.Abstract;
using Microsoft.Extensions.DependencyInjection;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Operasyon icin secilen veri kaynagina gore ilgili repository'yi cozer ve gerekirse diger kaynaga duser.</summary>
public sealed class RepositoryRouter : IRepositoryRouter
{
    private readonly IServiceProvider _sp;
    private readonly IConnectivityState _connectivity;
    private readonly DataSourcePolicy _policy;
    private readonly IVeriKaynagiModuSaglayici _modSaglayici;
    private readonly ISenkronKapsamSaglayici _kapsam;
    private readonly IYetenekSaglayici _yetenek;

    public RepositoryRouter(IServiceProvider sp, IConnectivityState connectivity, DataSourcePolicy policy,
        IVeriKaynagiModuSaglayici modSaglayici = null, ISenkronKapsamSaglayici kapsam = null, IYetenekSaglayici yetenek = null)
    {
        _sp = sp;
        _connectivity = connectivity;
        _policy = policy;
        // Missing optional providers fall back to the Varsayilan implementations, so the router
        // works with only its three required dependencies.
        _modSaglayici = modSaglayici ?? new VarsayilanVeriKaynagiModuSaglayici();
        _kapsam = kapsam ?? new VarsayilanSenkronKapsamSaglayici();
        _yetenek = yetenek ?? new VarsayilanYetenekSaglayici();
    }

    public T Get<T>(string operation = null) where T : class
    {
        // With no operation name, the interface's type name is used as the policy key.
        var op = operation ?? typeof(T).Name;
        var kaynak = _policy.Decide(op, _connectivity, out var sebep);
        YonlendirmeTelemetri.YolSecildi(op, kaynak, sebep, _connectivity.IsOnline, _connectivity.OfflineModePreferred);
        var anahtar = kaynak == DataSource.Api ? "api" : "sqlite";
        return _sp.GetRequiredKeyedService<T>(anahtar);
    }

    /// <summary>
    /// Override sets are matched against both the operation and the name
    /// YonlendirmeOperasyonlari.ArayuzAdi returns for it, with AlwaysSqlite still taking priority.
    /// </summary>
    public VeriKaynagiKarari Karar(string operation)
    {
        var arayuz = YonlendirmeOperasyonlari.ArayuzAdi(operation);
        if (_policy.AlwaysSqlite.Contains(operation) || _policy.AlwaysSqlite.Contains(arayuz))
            return new VeriKaynagiKarari(DataSource.Sqlite, DataSourcePolicy.Sebepler.AlwaysSqlite, _modSaglayici.Mod);
        if (_policy.AlwaysApi.Contains(operation) || _policy.AlwaysApi.Contains(arayuz))
        {
            if (!_connectivity.IsOnline)
                return new VeriKaynagiKarari(DataSource.Sqlite, DataSourcePolicy.Sebepler.AlwaysApiAgYok, _modSaglayici.Mod);
            return new VeriKaynagiKarari(DataSource.Api, DataSourcePolicy.Sebepler.AlwaysApi, _modSaglayici.Mod);
        }
        // Online yol kapaliysa API hic denenmez
        if (!YonlendirmeDurum.OnlineYolAcik(operation))
            return new VeriKaynagiKarari(DataSource.Sqlite, DataSourcePolicy.Sebepler.KillSwitchKapali, _modSaglayici.Mod);

        // Online capability and offline eligibility are passed as delegates, so they are evaluated
        // inside KararVer rather than up front.
        return VeriKaynagiKararVerici.KararVer(
            _modSaglayici.Mod,
            () => _connectivity.IsOnline && _yetenek.YetenekVarMi(operation),
            () => SenkronKapsamKatalogu.OfflineUygun(operation, _kapsam.SenkronAcikMi));
    }

    public async Task<TSonuc> CalistirAsync<T, TSonuc>(Func<T, Task<TSonuc>> cagri, string operation = null) where T : class
    {
        var op = operation ?? typeof(T).Name;
        var karar = Karar(op);
        YonlendirmeTelemetri.YolSecildi(op, karar.Kaynak, karar.Sebep, _connectivity.IsOnline, _connectivity.OfflineModePreferred);

        if (!karar.KaynakVar)
        {
            // No source is available at all, so the read failure is reported for the mode and
            // nothing is attempted.
            BaglantiEngeli.Ortak.OkumaBasarisiz(karar.Mod);
            throw new VeriKaynagiYokException(op, karar.Sebep, karar.Mod.ToString());
        }

        try
        {
            return await cagri(Coz<T>(karar.Kaynak));
        }
        catch (OperationCanceledException iptal) when (!ZamanAsimiMi(iptal))
        {
            throw;
        }
        catch (VeriKaynagiYokException)
        {
            throw;
        }
        catch (Exception hata) when (!DusulebilirMi(karar) && AgHatasiMi(hata))
        {
            YonlendirmeTelemetri.YolSecildi(op, DataSource.Yok, "AgHatasi", _connectivity.IsOnline, _connectivity.OfflineModePreferred);
            Console.WriteLine($"Yonlendirme AG HATASI ({op}): {hata.GetType().Name} :: {hata.Message}");
            BaglantiEngeli.Ortak.OkumaBasarisiz(karar.Mod);
            throw new VeriKaynagiYokException(op, "AgHatasi", karar.Mod.ToString());
        }
        catch (Exception hata) when (DusulebilirMi(karar))
        {
            var yedekKaynak = karar.Kaynak == DataSource.Api ? DataSource.Sqlite : DataSource.Api;
            T yedek;
            try
            {
                yedek = Coz<T>(yedekKaynak);
            }
            catch (Exception cozmeHatasi)
            {
                Console.WriteLine($"Yonlendirme dusemedi ({op}): {yedekKaynak} cozulemedi :: {cozmeHatasi.Message}");
                // If the fallback cannot be resolved, the resolution error is rethrown and the
                // original call's exception is dropped.
                throw;
            }
            YonlendirmeTelemetri.YolSecildi(op, yedekKaynak, DusmeSebebi(karar), _connectivity.IsOnline, _connectivity.OfflineModePreferred);
            Console.WriteLine($"Yonlendirme dustu ({op}): {karar.Kaynak} -> {yedekKaynak} :: {hata.Message}");
            return await cagri(yedek);
        }
    }

    /// <summary>
    /// Only these two reason strings allow falling back to the other source.
    /// </summary>
    private static bool DusulebilirMi(VeriKaynagiKarari karar) =>
        karar.Sebep == "OtomatikCevrimdisiOnce" || karar.Sebep == "OtomatikCevrimiciOnce";

    private static bool ZamanAsimiMi(Exception ex) =>
        ex is TaskCanceledException && ex.InnerException is TimeoutException;

    /// <summary>
    /// Treated as network failures: HttpRequestException, SocketException, timeouts, and
    /// IOException wrapping a SocketException.
    /// </summary>
    private static bool AgHatasiMi(Exception ex) =>
        ex is HttpRequestException
        || ex is SocketException
        || ZamanAsimiMi(ex)
        || (ex is IOException && ex.InnerException is SocketException);

    private static string DusmeSebebi(VeriKaynagiKarari karar) =>
        karar.Sebep == "OtomatikCevrimdisiOnce"
            ? "OtomatikCevrimdisiOnce_ApiyeDustu"
            : "OtomatikCevrimiciOnce_SqliteyeDustu";

    private T Coz<T>(DataSource kaynak) where T : class =>
        _sp.GetRequiredKeyedService<T>(kaynak == DataSource.Api ? "api" : "sqlite");
}
