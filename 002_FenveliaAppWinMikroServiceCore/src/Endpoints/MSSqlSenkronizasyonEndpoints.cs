/*
 * Sets up five HTTP routes at the application root. Each one passes its path segments as strings
 * to the matching static method of MSSqlSenkronizasyonHandler, and that method writes the response
 * through the HttpContext. No route exists until Map runs on the app's route builder.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Services;

namespace Fenvelia.App.Win.MikroService.Core.Endpoints;
public static class MSSqlSenkronizasyonEndpoints
{
    public static void Map(IEndpointRouteBuilder ep)
    {
        ep.MapGet("/IsAlive", async ctx => await MSSqlSenkronizasyonHandler.IsAlive(ctx));
        ep.MapGet("/GetVersion", async ctx => await MSSqlSenkronizasyonHandler.GetVersion(ctx));
        // Each {name} segment binds by name to the lambda parameter of the same name. Every
        // segment is required, so a URL with one missing matches no route.
        ep.MapGet("/GetMikroDBName/{veritabaniid}/{key}", async (HttpContext ctx, string veritabaniid, string key) => await MSSqlSenkronizasyonHandler.GetMikroDBName(ctx, veritabaniid, key));
        // No body parameter is bound, so the POST body stays unread in ctx for the handler. All
        // seven path values, flags included, arrive as raw strings.
        ep.MapPost("/InsertOrUpdateRecord/{veritabaniid}/{key}/{tabloadi}/{tabloguidadi}/{tablolastupdateadi}/{lastupdatekontrolu}/{kontrolif}", async (HttpContext ctx, string veritabaniid, string key, string tabloadi, string tabloguidadi, string tablolastupdateadi, string lastupdatekontrolu, string kontrolif) => await MSSqlSenkronizasyonHandler.InsertOrUpdateRecord(ctx, veritabaniid, key, tabloadi, tabloguidadi, tablolastupdateadi, lastupdatekontrolu, kontrolif));
        ep.MapPost("/DeleteRecord/{veritabaniid}/{key}/{tabloadi}/{tabloguidadi}/{tablolastupdateadi}", async (HttpContext ctx, string veritabaniid, string key, string tabloadi, string tabloguidadi, string tablolastupdateadi) => await MSSqlSenkronizasyonHandler.DeleteRecord(ctx, veritabaniid, key, tabloadi, tabloguidadi, tablolastupdateadi));
    }
}
