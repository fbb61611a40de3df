using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using System.Reflection;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

// The library keeps one metrics service per process, so tests that count requests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Oblevel.NextFIS.Shared.Tests;

/// <summary>
/// Builds the hosts that the tests call: an in-memory test server, or Kestrel on a free loopback port.
/// </summary>
internal static class TestHosts
{
    public static readonly Dictionary<string, string> Settings = new()
    {
        ["Metrics:AppPrefix"] = "NextFIS",
        ["ConnectionStrings:MariaDB"] = "Server=localhost;Port=3306;Database=nextfis;User=nextfis;Password=nextfis",
        ["ConnectionStrings:RabbitMQ"] = "amqp://guest:guest@localhost:5672/",
    };

    public static IHost Start(Action<IServiceCollection> services, Action<IApplicationBuilder> app,
        Dictionary<string, string> settings = null, string environment = "Production")
    {
        var host = new HostBuilder()
            .ConfigureAppConfiguration(c => c.AddInMemoryCollection(Settings).AddInMemoryCollection(settings ?? new()))
            .ConfigureWebHost(w => w.UseTestServer().UseEnvironment(environment).ConfigureServices(services).Configure(app))
            .Build();
        host.Start();
        return host;
    }

    public static async Task<(WebApplication App, string Url)> StartKestrelAsync(Action<WebApplication> map,
        Action<IWebHostBuilder> configure = null)
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        configure?.Invoke(builder.WebHost);
        var app = builder.Build();
        map(app);
        await app.StartAsync();
        return (app, app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First());
    }

    /// <summary>
    /// The value of one series in the Prometheus text format, 0 when it is not there.
    /// </summary>
    public static double Metric(string text, string series)
    {
        var line = text.Split('\n').FirstOrDefault(l => l.StartsWith(series + " "));
        return line == null ? 0 : double.Parse(line[(series.Length + 1)..], System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Lets a host see only the named controllers of this assembly.
    /// </summary>
    public class ControllerPart(Type controller) : ApplicationPart, IApplicationPartTypeProvider
    {
        public static void Only(ApplicationPartManager manager, Type controller)
        {
            manager.ApplicationParts.Clear();
            manager.ApplicationParts.Add(new ControllerPart(controller));
        }

        public override string Name => "Tests";

        public IEnumerable<TypeInfo> Types => [controller.GetTypeInfo()];
    }
}
