/*
 * Registers three GET routes on the given endpoint builder, each forwarding the HttpContext to a
 * MikroServiceHandler method; the GetLisans route binds its {modul} path segment to the handler's
 * modul argument.
 */
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Endpoints
{
    /// <summary>
    /// Lisans API endpoint tanımları.
    /// </summary>
    public static class LisansServiceEndpoints
    {
        public static void Map(Microsoft.AspNetCore.Routing.IEndpointRouteBuilder ep)
        {
            ep.MapGet("/IsAlive", async ctx => { await MikroServiceHandler.Lisans_IsAlive(ctx); });
            ep.MapGet("/GetErrorLog", async ctx => { await MikroServiceHandler.Lisans_GetErrorLog(ctx); });
            ep.MapGet("/GetLisans/{modul}", async (HttpContext ctx, string modul) => { await MikroServiceHandler.GetLisans(ctx, modul); });
        }
    }
}
