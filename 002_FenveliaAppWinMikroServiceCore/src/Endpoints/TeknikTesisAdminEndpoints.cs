/*
 * Sets up the /TeknikAdmin routes. Each route passes the HttpContext, plus firmaid, UserName and
 * Password from the URL path, to a static method of MikroServiceHandler with the same name. Every
 * route puts those three segments first, so each request brings them again instead of relying on
 * any state kept here. The POST routes bind no body and leave it in ctx for the handler to read.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Services;

namespace Fenvelia.App.Win.MikroService.Core.Endpoints;
public static class TeknikTesisAdminEndpoints
{
    /// <summary>
    /// The literal TeknikAdmin first segment keeps these paths apart from the /Teknik routes set up
    /// by TeknikTesisEndpoints, even when both Map methods run on the same builder.
    /// </summary>
    public static void Map(IEndpointRouteBuilder ep)
    {
        // Route values arrive URL-decoded. A caller must therefore percent-encode '?' or '#'
        // inside UserName or Password, or the path is cut short at that character.
        ep.MapGet("/TeknikAdmin/Login/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.TeknikTesisAdmin_Login(ctx, firmaid, UserName, Password));
        ep.MapGet("/TeknikAdmin/GetBitirilecekIsler/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetBitirilecekIsler(ctx, firmaid, UserName, Password));
        ep.MapGet("/TeknikAdmin/GetStoklarSarf/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetStoklarSarf(ctx, firmaid, UserName, Password));
        ep.MapGet("/TeknikAdmin/GetEkipAtanacaklar/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetEkipAtanacaklar(ctx, firmaid, UserName, Password));
        // Both extra segments pass through as strings, so a bkmkb_RECno such as "42" reaches the
        // handler unparsed. A value that is not a number is not rejected during routing.
        ep.MapGet("/TeknikAdmin/BakimKabulEkipAta/{firmaid}/{UserName}/{Password}/{bkmkb_RECno}/{bkmkb_inceleyecek_ekip_kodu}", async (HttpContext ctx, string firmaid, string UserName, string Password, string bkmkb_RECno, string bkmkb_inceleyecek_ekip_kodu) => await MikroServiceHandler.BakimKabulEkipAta(ctx, firmaid, UserName, Password, bkmkb_RECno, bkmkb_inceleyecek_ekip_kodu));
        ep.MapGet("/TeknikAdmin/GetBakimKabul/{firmaid}/{UserName}/{Password}/{bkmkb_RECno}", async (HttpContext ctx, string firmaid, string UserName, string Password, string bkmkb_RECno) => await MikroServiceHandler.GetBakimKabul(ctx, firmaid, UserName, Password, bkmkb_RECno));
        // No body is bound here, so anything the client posts stays in ctx for IsBitir to read.
        ep.MapPost("/TeknikAdmin/IsBitir/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.IsBitir(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/SearchSarfStok/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.SearchSarfStok(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/GetStokBase/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetStokBase(ctx, firmaid, UserName, Password));
        ep.MapGet("/TeknikAdmin/GetKurumGenelListV2/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.GetKurumGenelListV2(ctx, firmaid, UserName, Password));
        // The five Rapor routes all have the same shape: POST with only the three common segments.
        // Any input beyond firm and credentials reaches the handler only through ctx, for example
        // the body or the query string.
        ep.MapPost("/TeknikAdmin/RaporBekleyenIsler/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.RaporBekleyenIsler(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/RaporBekleyenBakimlar/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.RaporBekleyenBakimlar(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/RaporTamamlananIsler/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.RaporTamamlananIsler(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/RaporTamamlananBakimlar/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.RaporTamamlananBakimlar(ctx, firmaid, UserName, Password));
        ep.MapPost("/TeknikAdmin/RaporKullanilanStoklar/{firmaid}/{UserName}/{Password}", async (HttpContext ctx, string firmaid, string UserName, string Password) => await MikroServiceHandler.RaporKullanilanStoklar(ctx, firmaid, UserName, Password));
    }
}
