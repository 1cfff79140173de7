/*
 * Registers the routing infrastructure. AddRoutingCore adds the SQLite options, connection factory
 * and firm session, then calls AddApiCore. AddApiCore registers the policy, connectivity state,
 * router, and three named HTTP clients that differ only in timeout (10, 20 and 120 seconds).
 * AddRoutedRepository binds an interface to its SQLite and API implementations under the keys the
 * router resolves.
 */
using System.Net.Http;
using ZendeFen.Mikro.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>Yonlendirme altyapisinin DI kayitlari.</summary>
public static class RoutingFactoryExtensions
{
    public const string FenveliaApiClientName = "fenvelia-api";
    public const string FenveliaApiRaporClientName = "fenvelia-api-rapor";
    private const int RaporZamanAsimiSn = 20;
    public const string FenveliaApiUzunClientName = "fenvelia-api-uzun";
    private const int UzunZamanAsimiSn = 120;

    /// <summary>
    /// Used when there is no session or no usable ApiBaseUrl. Once the session has an address, the
    /// header handler still rewrites the host on each request.
    /// </summary>
    internal static readonly Uri YerTutucuTabanAdres = new("http://placeholder.invalid/");

    public static IServiceCollection AddRoutingCore(this IServiceCollection services, SqliteOptions sqliteOptions,
        Action<DataSourcePolicy> configurePolicy = null)
    {
        services.AddSingleton(sqliteOptions);
        services.AddSingleton<SqliteConnectionFactory>();
        services.AddSingleton<IFirmaSession>(sp => new FirmaSession(sp.GetRequiredService<SqliteConnectionFactory>()));
        return services.AddApiCore(configurePolicy);
    }

    private static Uri TabanAdres(IServiceProvider sp)
    {
        try
        {
            var adres = (sp.GetService<IFirmaSession>()?.ApiBaseUrl ?? "").Trim();
            if (adres.Length > 0)
            {
                if (!adres.Contains("://", StringComparison.Ordinal)) adres = "http://" + adres;
                if (!adres.EndsWith('/')) adres += "/";
                if (Uri.TryCreate(adres, UriKind.Absolute, out var uri)) return uri;
            }
        }
        catch
        {
            // Oturum cozulemezse yer tutucu adres kullanilir
        }
        return YerTutucuTabanAdres;
    }

    public static IServiceCollection AddApiCore(this IServiceCollection services, Action<DataSourcePolicy> configurePolicy = null)
    {
        // The policy is built and configured once, at registration, not at resolution.
        var policy = new DataSourcePolicy();
        configurePolicy?.Invoke(policy);
        services.AddSingleton(policy);
        // TryAdd keeps any IConnectivityState registered earlier, so the offline default applies
        // only when none was.
        services.TryAddSingleton<IConnectivityState>(_ => new DefaultConnectivityState());
        services.AddSingleton<IRepositoryRouter, RepositoryRouter>();
        // IHttpClientFactory needs a fresh handler instance for each handler pipeline it builds.
        services.AddTransient<FenveliaApiHeaderHandler>();

        services.AddHttpClient(FenveliaApiClientName, (sp, client) =>
            {
                // The configure action runs each time a client is created, so the base address
                // reflects the session at that moment.
                client.BaseAddress = TabanAdres(sp);
                // A timeout surfaces as a TaskCanceledException wrapping TimeoutException, which
                // RepositoryRouter counts as a network error.
                client.Timeout = TimeSpan.FromSeconds(10);
            })
            .AddHttpMessageHandler<FenveliaApiHeaderHandler>()
            .ConfigurePrimaryHttpMessageHandler(() => new SocketsHttpHandler
            {
                SslOptions = { RemoteCertificateValidationCallback = Utility.MusteriTlsPin.SslStreamCallback }
            });

        services.AddHttpClient(FenveliaApiRaporClientName, (sp, client) =>
            {
                client.BaseAddress = TabanAdres(sp);
                client.Timeout = TimeSpan.FromSeconds(RaporZamanAsimiSn);
            })
            .AddHttpMessageHandler<FenveliaApiHeaderHandler>()
            .ConfigurePrimaryHttpMessageHandler(() => new SocketsHttpHandler
            {
                SslOptions = { RemoteCertificateValidationCallback = Utility.MusteriTlsPin.SslStreamCallback }
            });

        services.AddHttpClient(FenveliaApiUzunClientName, (sp, client) =>
            {
                client.BaseAddress = TabanAdres(sp);
                client.Timeout = TimeSpan.FromSeconds(UzunZamanAsimiSn);
            })
            .AddHttpMessageHandler<FenveliaApiHeaderHandler>()
            .ConfigurePrimaryHttpMessageHandler(() => new SocketsHttpHandler
            {
                SslOptions = { RemoteCertificateValidationCallback = Utility.MusteriTlsPin.SslStreamCallback }
            });

        services.AddSingleton<IApiAvailability, ApiAvailability>();
        return services;
    }

    /// <summary>
    /// The unkeyed TInterface singleton calls router.Get only once, so its source is fixed for the
    /// container's lifetime. CalistirAsync, by contrast, decides on every call.
    /// </summary>
    public static IServiceCollection AddRoutedRepository<TInterface, TSqlite, TApi>(this IServiceCollection services)
        where TInterface : class
        where TSqlite : class, TInterface
        where TApi : class, TInterface
    {
        services.AddKeyedSingleton<TInterface, TSqlite>("sqlite");
        services.AddKeyedSingleton<TInterface, TApi>("api");
        services.AddSingleton<TInterface>(sp => sp.GetRequiredService<IRepositoryRouter>().Get<TInterface>());
        return services;
    }
}
