using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Fenvelia.App.Win.MikroService.Core.Configuration;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.ResponseCompression;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Fenvelia.App.Win.MikroService.Core;

/// <summary>
/// Service start: ports from data/servisbilgileri.xml and data/mssqlsenkronizasyonbilgileri.xml,
/// files read relative to the program folder. The same routes (/IsAlive …) stand in several endpoint
/// classes, so each port has its own route table: a request is routed only among the endpoints of
/// the port it came in on.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        AcilisGunlugu.OrtamDamgasi();
        try
        {
            string basePath = AppContext.BaseDirectory;
            var pc = PortConfiguration.ReadFromXml(basePath);

            X509Certificate2 cert = null;
            if (pc.HttpsEtkin)
            {
                cert = HttpsSertifikaSaglayici.UretVeyaYukle(Path.Combine(basePath, "data"));
                if (cert == null)
                    AcilisGunlugu.Bilgi("HTTPS sertifikası üretilemedi/yüklenemedi — HTTPS kapalı.");
                else if (!HttpsSertifikaSaglayici.PortBindEdilebilir(pc.HttpsPort))
                {
                    AcilisGunlugu.Bilgi($"HTTPS portu {pc.HttpsPort} kullanımda — HTTPS kapalı.");
                    cert = null;
                }
                else
                {
                    TlsBilgi.HttpsPort = pc.HttpsPort;
                    TlsBilgi.ParmakIzi = HttpsSertifikaSaglayici.ParmakIzi(cert);
                }
            }

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = basePath
            });
            builder.Host.UseWindowsService();

            builder.WebHost.ConfigureKestrel(k =>
            {
                k.ListenAnyIP(pc.MainPort);
                if (cert != null)
                    k.ListenAnyIP(pc.HttpsPort, l => l.UseHttps(cert));
                k.ListenAnyIP(pc.LisansPort);
                k.ListenAnyIP(pc.SenkronPort);
            });

            builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
            builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
            builder.Services.AddGorevServisleri();

            var config = builder.Configuration;
            bool gzipAcik = config.GetValue<bool>(SenkronSikistirmaAyarlari.AcikAnahtari);
            if (gzipAcik)
            {
                builder.Services.AddResponseCompression(o =>
                {
                    o.Providers.Add<GzipCompressionProvider>();
                    // The compressed sync replies are binary.
                    o.MimeTypes = ResponseCompressionDefaults.MimeTypes.Concat(new[] { "application/octet-stream" });
                });
            }

            var app = builder.Build();

            if (gzipAcik)
            {
                bool yalnizUzak = config.GetValue<bool>(SenkronSikistirmaAyarlari.YalnizUzakAnahtari);
                app.UseWhen(c => SenkronSikistirmaAyarlari.SikistirilirMi(c, yalnizUzak), b => b.UseResponseCompression());
            }

            // Main port (and its HTTPS twin).
            PortaBagla(app, new[] { pc.MainPort, pc.HttpsPort }, ep =>
            {
                MikroServiceEndpoints.Map(ep);
                TeknikTesisEndpoints.Map(ep);
                TeknikTesisAdminEndpoints.Map(ep);
            });

            // Licence port.
            PortaBagla(app, new[] { pc.LisansPort }, ep =>
            {
                LisansServiceEndpoints.Map(ep);
            });

            // MSSQL sync port.
            PortaBagla(app, new[] { pc.SenkronPort }, ep =>
            {
                MSSqlSenkronizasyonEndpoints.Map(ep);
            });

            AcilisGunlugu.Bilgi($"Dinlenen portlar: ana={pc.MainPort}" +
                                (cert != null ? $" https={pc.HttpsPort}" : "") +
                                $" lisans={pc.LisansPort} senkron={pc.SenkronPort}");
            app.Run();
            return 0;
        }
        catch (Exception ex)
        {
            AcilisGunlugu.Cokme("Main", ex);
            return 1;
        }
    }

    /// <summary>
    /// Requests that came in on one of the given ports get their own routing over the endpoints that
    /// <paramref name="map"/> adds; a path none of them knows answers 404.
    /// </summary>
    private static void PortaBagla(WebApplication app, int[] portlar, Action<IEndpointRouteBuilder> map)
    {
        app.MapWhen(c => portlar.Contains(c.Connection.LocalPort), dal =>
        {
            dal.UseRouting();
            dal.UseEndpoints(ep => map(ep));
        });
    }
}
