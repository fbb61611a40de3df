using System.Security.Authentication;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class HostBuilderExtensions
{
    /// <summary>
    /// Adds appsettings.local.json to the app configuration; the file may be absent and is reloaded
    /// when it changes.
    /// </summary>
    public static IHostBuilder AddLocalJsonFile(this IHostBuilder hostBuilder)
    {
        hostBuilder.ConfigureAppConfiguration((_, config) =>
        {
            config.AddLocalJsonFile();
        });

        return hostBuilder;
    }

    public static IConfigurationBuilder AddLocalJsonFile(this IConfigurationBuilder builder)
    {
        // Sources added later override earlier ones, so call this after the standard appsettings
        // files for local values to win.
        return builder.AddJsonFile("appsettings.local.json", optional: true, reloadOnChange: true);
    }

    /// <summary>
    /// Applies pending EF Core migrations at startup, but only when the context runs on the MySQL
    /// provider; other providers, such as in-memory test databases, are left alone.
    /// </summary>
    public static IHost EnableAutomigrations<T>(this IHost host)
        where T : DbContext
    {
        // The DbContext is scoped, so it must be resolved from a scope created here rather than
        // from the root provider.
        using var scope = host.Services.CreateScope();
        try
        {
            var context = scope.ServiceProvider.GetRequiredService<T>();
            if (context.Database.IsMySql())
            {
                context.Database.Migrate();
            }
        }
        catch (Exception ex)
        {
            // The error is logged and then rethrown, so a failed migration stops startup instead
            // of running against an outdated schema.
            scope.ServiceProvider.GetRequiredService<ILogger<T>>().LogError(ex, "An error occurred while migrating or initializing the database.");
            throw;
        }

        return host;
    }

    /// <summary>
    /// Configures Kestrel settings for the next-FIS microservice.
    /// Sets the endpoint protocols and the TLS version used for HTTPS.
    /// </summary>
    /// <param name="webHost">The WebHost builder used to apply the configuration.</param>
    public static void ConfigureKestrelForNextFis(this IWebHostBuilder webHost)
    {
        // Applies to every Kestrel endpoint: HTTP/1.1 only, and HTTPS limited to TLS 1.2, so
        // clients that offer only TLS 1.3 cannot connect.
        webHost.ConfigureKestrel(opts =>
        {
            opts.ConfigureEndpointDefaults(x =>
            {
                // Define protocols supported by the endpoint
                x.Protocols = HttpProtocols.Http1; // Set to Http1 for compatibility; update as needed if HTTP/2 or HTTP/3 is required.
            });

#pragma warning disable CA1416

            // Configure HTTPS options
            opts.ConfigureHttpsDefaults(x =>
            {
                x.SslProtocols = SslProtocols.Tls12; // Restrict HTTPS to TLS 1.2
            });
#pragma warning restore CA1416
        });
    }
}
