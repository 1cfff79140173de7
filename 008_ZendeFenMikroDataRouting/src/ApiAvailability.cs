/*
 * Probes the API's "isalive" endpoint through the fenvelia-api named client. It returns true only
 * for a success status whose trimmed body contains "true" in any case. Every exception,
 * cancellation included, yields false, so callers never see one.
 */
using System.Net.Http;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>API'nin ayakta olup olmadigini "isalive" ucuyla kontrol eder.</summary>
public sealed class ApiAvailability : IApiAvailability
{
    private readonly IHttpClientFactory _factory;
    public ApiAvailability(IHttpClientFactory factory) => _factory = factory;

    public async Task<bool> IsAliveAsync(CancellationToken ct = default)
    {
        try
        {
            using var resp = await _factory.CreateClient(RoutingFactoryExtensions.FenveliaApiClientName).GetAsync("isalive", ct);
            if (!resp.IsSuccessStatusCode) return false;
            var body = await resp.Content.ReadAsStringAsync(ct);
            return body.Trim().Contains("true", StringComparison.OrdinalIgnoreCase);
        }
        catch
        {
            return false;
        }
    }
}
