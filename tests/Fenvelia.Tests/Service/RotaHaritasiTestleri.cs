/*
 * Checks the route tables of the five endpoint classes against the running service. Each class's
 * Map is run on a throwaway web application to list its route patterns and methods. The routes are
 * pooled per port, checked for duplicates, and every concrete path is then sent as PATCH to all
 * three ports. The service is started once by the SqlliServis fixture with the SqlStandInFixture
 * server, and the collection attribute keeps these tests from running beside others that use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.Tests.ServisHandler;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Fenvelia.Tests.Service;

/// <summary>
/// Every route of the five endpoint classes answers on the running service's port of its class and
/// on no other, and no class maps the same method and path twice. A request with a method no route
/// takes (PATCH) reaches no handler: a known path answers 405, an unknown one 404.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class RotaHaritasiTestleri : IClassFixture<SqlliServis>
{
    private readonly SqlliServis _servis;

    /// <summary>
    /// The ports read later come from the object Baslat returns, not from the injected fixture
    /// reference itself.
    /// </summary>
    public RotaHaritasiTestleri(SqlStandInFixture sql, SqlliServis servis) => _servis = servis.Baslat(sql.Sunucu);

    private static List<(string Yol, string Metot)> Rotalar(Action<IEndpointRouteBuilder> map)
    {
        // The application is built only to collect endpoints and is never run; both singletons are
        // registered before Build because the container can't be changed afterwards.
        var builder = WebApplication.CreateBuilder();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        var app = builder.Build();
        map(app);
        // An endpoint without method metadata takes any method and is listed as "*". Every pattern
        // is given exactly one leading slash, so "api/x" and "/api/x" compare equal.
        return ((IEndpointRouteBuilder)app).DataSources.SelectMany(d => d.Endpoints).OfType<RouteEndpoint>()
            .SelectMany(e => (e.Metadata.GetMetadata<IHttpMethodMetadata>()?.HttpMethods ?? new[] { "*" })
                .Select(m => ("/" + e.RoutePattern.RawText!.TrimStart('/'), m)))
            .ToList();
    }

    /// <summary>
    /// Replaces each brace parameter with 1, so "/a/{id}/{key}" becomes "/a/1/1"; the match runs to
    /// the first closing brace, so "{id:int}" also becomes 1.
    /// </summary>
    private static string Ornek(string sablon) => Regex.Replace(sablon, @"\{[^}]+\}", "1");

    [Fact]
    public async Task Her_rota_kendi_portunda_bir_kez_eslenir()
    {
        // The first three classes share the main port, so their routes land in one table and are
        // checked together for duplicates.
        var siniflar = new (Action<IEndpointRouteBuilder> Map, int Port)[]
        {
            (MikroServiceEndpoints.Map, _servis.AnaPort),
            (TeknikTesisEndpoints.Map, _servis.AnaPort),
            (TeknikTesisAdminEndpoints.Map, _servis.AnaPort),
            (LisansServiceEndpoints.Map, _servis.LisansPort),
            (MSSqlSenkronizasyonEndpoints.Map, _servis.SenkronPort),
        };
        var portlar = new[] { _servis.AnaPort, _servis.LisansPort, _servis.SenkronPort };
        var portYollari = siniflar.GroupBy(s => s.Port).ToDictionary(g => g.Key,
            g => g.SelectMany(s => Rotalar(s.Map)).ToList());

        using var http = new HttpClient();
        foreach (var (port, rotalar) in portYollari)
        {
            // Paths are lower-cased before grouping, because routing matches paths without regard
            // to case, while methods must match exactly.
            var tekrar = rotalar.GroupBy(r => (r.Yol.ToLowerInvariant(), r.Metot)).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            Assert.True(tekrar.Count == 0, $"port {port}: mapped twice: " + string.Join(", ", tekrar));

            foreach (var yol in rotalar.Select(r => Ornek(r.Yol)).Distinct())
            {
                foreach (var p in portlar)
                {
                    // A path also counts as known on another port whose table gives the same
                    // concrete path, so a shared path such as /IsAlive expects 405 on each port
                    // that maps it.
                    bool beklenen = p == port || portYollari[p].Any(r => Ornek(r.Yol) == yol);
                    var cevap = await http.SendAsync(new HttpRequestMessage(HttpMethod.Patch, $"http://127.0.0.1:{p}{yol}"));
                    Assert.True((beklenen ? HttpStatusCode.MethodNotAllowed : HttpStatusCode.NotFound) == cevap.StatusCode,
                        $"{yol} on port {p}: {(int)cevap.StatusCode}");
                }
            }
        }
    }
}
