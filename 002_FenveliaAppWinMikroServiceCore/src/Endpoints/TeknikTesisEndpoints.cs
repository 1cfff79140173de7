/*
 * Sets up the /Teknik routes, passing the HttpContext and string path values to
 * MikroServiceHandler methods, which write the response. Most routes start with firmaid, UserName
 * and Password and then add keys such as cg_kodu, chz_serino or agr_kodu. SaveBakimTalebi is the
 * only POST, and it leaves its body in ctx.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Services;

namespace Fenvelia.App.Win.MikroService.Core.Endpoints;
public static class TeknikTesisEndpoints
{
    public static void Map(IEndpointRouteBuilder ep)
    {
        ep.MapGet("/Teknik/Login/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.TeknikTesis_Login(ctx, firmaid, UserName, Password));
        ep.MapGet("/Teknik/GetCihazGruplari/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetCihazGruplari(ctx, firmaid, UserName, Password));
        ep.MapGet("/Teknik/GetCihazGenelList/{firmaid}/{UserName}/{Password}/{cg_kodu}", async (HttpContext ctx, string firmaid, string UserName, string Password, string cg_kodu) => await MikroServiceHandler.GetCihazGenelList(ctx, firmaid, UserName, Password, cg_kodu));
        ep.MapGet("/Teknik/GetCihazSorunuGrubuList/{firmaid}/{UserName}/{Password}/{chz_serino}", async (HttpContext ctx, string firmaid, string UserName, string Password, string chz_serino) => await MikroServiceHandler.GetCihazSorunuGrubuList(ctx, firmaid, UserName, Password, chz_serino));
        // The two trailing segments bind in path order. If a client swaps them, the handler gets
        // mismatched values with no routing error.
        ep.MapGet("/Teknik/GetCihazSorunuList/{firmaid}/{UserName}/{Password}/{chz_serino}/{agr_kodu}", async (HttpContext ctx, string firmaid, string UserName, string Password, string chz_serino, string agr_kodu) => await MikroServiceHandler.GetCihazSorunuList(ctx, firmaid, UserName, Password, chz_serino, agr_kodu));
        ep.MapPost("/Teknik/SaveBakimTalebi/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.SaveBakimTalebi(ctx, firmaid, UserName, Password));
        // Unlike the other routes, this one takes only firmaid and cari_vergino, so no UserName or
        // Password reaches the handler.
        ep.MapGet("/Teknik/GetCihazDurumu/{firmaid}/{cari_vergino}", async (HttpContext ctx, string firmaid, string cari_vergino) => await MikroServiceHandler.GetCihazDurumu(ctx, firmaid, cari_vergino));
    }
}
