using Microsoft.AspNetCore.Builder;
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Hosting;

namespace CoreWCF.Configuration;

[ExcludeFromCodeCoverage]
static class WebApplicationExtensions
{
    public static IHost UseServiceModel(this WebApplication app, Action<IServiceBuilder> configureServices)
    {
        // This extension method is to provide more straightforward experience when using CoreWCF with Minimal APIs.
        // Usage: app.UseServiceModel(builder => {...})
        if (app == null)
        {
            throw new ArgumentNullException(nameof(app));
        }
        // The cast selects the IApplicationBuilder overload, so this call does not resolve back to
        // this extension method.
        ServiceModelApplicationBuilderExtensions.UseServiceModel((IApplicationBuilder)app, configureServices);
        // Returns the same app so the host can be run or configured further.
        return app;
    }
}
