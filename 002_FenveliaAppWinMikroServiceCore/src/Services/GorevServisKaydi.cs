using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Services the /Gorev handlers resolve: the per-request connection context (filled in by the
/// handler after it resolves its scope), the task repository over it, and the push sender.
/// </summary>
public static class GorevServisKaydi
{
    public static IServiceCollection AddGorevServisleri(this IServiceCollection services)
    {
        services.AddScoped<SqlConnectionContext>();
        services.AddScoped<ISqlConnectionContext>(sp => sp.GetRequiredService<SqlConnectionContext>());
        services.AddScoped<ISqlConnectionFactory, SqlConnectionFactory>();
        services.AddScoped<IGorevRepository, GorevSqlRepository>();
        services.AddSingleton<IGorevPushSender, GorevPushKaydedici>();
        return services;
    }
}
