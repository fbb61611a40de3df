using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Options;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;
using RabbitMQ.Client.Exceptions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class HealthCheckTests : IAsyncLifetime
{
    private const string ClosedMariaDb = "Server=localhost;Port=1;Database=nextfis;User=nextfis;Password=nextfis";
    private const string ClosedRabbitMQ = "amqp://guest:guest@localhost:1/";

    private WebApplication _server;
    private string _url;

    /// <summary>
    /// Answers every request with the status that its path starts with, e.g. /status/400/auth_a/login.
    /// </summary>
    public async Task InitializeAsync() => (_server, _url) = await TestHosts.StartKestrelAsync(app =>
        app.Run(context =>
        {
            context.Response.StatusCode = int.Parse(context.Request.Path.Value!.Split('/')[2]);
            return Task.CompletedTask;
        }));

    public async Task DisposeAsync() => await _server.DisposeAsync();

    private static IConfiguration Configuration(Dictionary<string, string> settings) =>
        new ConfigurationBuilder().AddInMemoryCollection(TestHosts.Settings).AddInMemoryCollection(settings).Build();

    private static async Task<Dictionary<string, HealthStatus>> CheckAsync(IServiceCollection services)
    {
        var report = await services.AddLogging().BuildServiceProvider().GetRequiredService<HealthCheckService>().CheckHealthAsync();
        return report.Entries.ToDictionary(e => e.Key, e => e.Value.Status);
    }

    [Fact]
    public async Task MariaDb_RabbitMQ_and_memory_are_healthy()
    {
        var statuses = await CheckAsync(new ServiceCollection().AddCustomHealthChecks(Configuration([]), "MariaDB"));

        Assert.Equal(new Dictionary<string, HealthStatus>
        {
            ["MariaDB"] = HealthStatus.Healthy,
            ["RabbitMQ"] = HealthStatus.Healthy,
            ["Process allocated memory"] = HealthStatus.Healthy,
        }, statuses);
    }

    [Fact]
    public async Task Closed_ports_and_a_low_memory_limit_are_unhealthy()
    {
        var configuration = Configuration(new()
        {
            ["ConnectionStrings:MariaDB"] = ClosedMariaDb,
            ["ConnectionStrings:RabbitMQ"] = ClosedRabbitMQ,
            ["MaxMBMemoryAllocationHealthCheck"] = "1",
        });

        var statuses = await CheckAsync(new ServiceCollection().AddCustomHealthChecks(configuration, "MariaDB"));

        Assert.All(statuses.Values, status => Assert.Equal(HealthStatus.Unhealthy, status));
        Assert.Equal(3, statuses.Count);
    }

    [Fact]
    public async Task Each_MariaDb_check_uses_its_own_connection_string()
    {
        var configuration = Configuration(new() { ["ConnectionStrings:Closed"] = ClosedMariaDb });

        var statuses = await CheckAsync(new ServiceCollection().AddHealthChecks()
            .AddMariaDb(configuration).AddMariaDb(configuration, "Closed", "Closed MariaDB").Services);

        Assert.Equal((HealthStatus.Healthy, HealthStatus.Unhealthy), (statuses["MariaDB"], statuses["Closed MariaDB"]));
    }

    [Fact]
    public async Task Empty_connection_strings_register_nothing()
    {
        var configuration = Configuration(new() { ["ConnectionStrings:MariaDB"] = "", ["ConnectionStrings:RabbitMQ"] = "" });

        var statuses = await CheckAsync(new ServiceCollection().AddCustomHealthChecks(configuration, "MariaDB"));

        Assert.Equal(["Process allocated memory"], statuses.Keys);
    }

    [Theory]
    [InlineData("{server}/status/200", HealthStatus.Healthy)]
    [InlineData("{server}/status/400", HealthStatus.Healthy)]
    [InlineData("{server}/status/503", HealthStatus.Unhealthy)]
    [InlineData("http://localhost:1", HealthStatus.Unhealthy)]
    [InlineData("", HealthStatus.Unhealthy)]
    public async Task Fis_api_is_healthy_when_its_login_answers_200_or_400(string uri, HealthStatus status)
    {
        var configuration = Configuration(new()
        {
            ["FisApi:Uri"] = uri.Replace("{server}", _url),
            ["ConnectionStrings:FisDb"] = TestHosts.Settings["ConnectionStrings:MariaDB"],
        });

        var statuses = await CheckAsync(new ServiceCollection().AddHttpClient().AddCustomFisHealthChecks(configuration));

        Assert.Equal(status, statuses["Fis API Health Check"]);
        Assert.Equal(HealthStatus.Healthy, statuses["Send data to FIS API Health Check"]);
    }

    [Fact]
    public async Task Fis_database_on_a_closed_port_is_unhealthy()
    {
        var configuration = Configuration(new() { ["ConnectionStrings:FisDb"] = ClosedMariaDb });

        var statuses = await CheckAsync(new ServiceCollection().AddHttpClient().AddCustomFisHealthChecks(configuration));

        Assert.Equal(HealthStatus.Unhealthy, statuses["Send data to FIS API Health Check"]);
    }

    [Theory]
    [InlineData("Elasticsearch", true)]
    [InlineData("File", false)]
    public async Task Elasticsearch_is_checked_only_when_serilog_has_its_sink(string sink, bool registered)
    {
        var configuration = Configuration(new()
        {
            ["Serilog:WriteTo:0:Name"] = "Console",
            ["Serilog:WriteTo:0:Args:nodeUris"] = "http://localhost:1",
            ["Serilog:WriteTo:1:Name"] = sink,
            ["Serilog:WriteTo:1:Args:nodeUris"] = _url + "/status/200",
        });

        var statuses = await CheckAsync(new ServiceCollection().AddHealthChecks().AddElasticSearchFromSerilog(configuration).Services);

        Assert.Equal(registered ? [HealthStatus.Healthy] : [], statuses.Values);
    }

    [Theory]
    [InlineData("amqp://guest:guest@localhost:5672/", ClosedRabbitMQ, false)]
    [InlineData(ClosedRabbitMQ, "amqp://guest:guest@localhost:5672/", true)]
    public void Connection_is_opened_at_start_only_for_the_configured_RabbitMQ(string configured, string other, bool fails)
    {
        var configuration = Configuration(new() { ["ConnectionStrings:RabbitMQ"] = configured });
        var services = new ServiceCollection();
        services.AddHealthChecks().AddRabbitMQ(configuration).AddRabbitMQ(other, null, "Other RabbitMQ");
        var app = new ApplicationBuilder(services.BuildServiceProvider());

        var exception = Record.Exception(() => app.UseCustomHealthChecks(configuration));

        Assert.Equal(fails, exception is BrokerUnreachableException);
        Assert.True(fails || exception == null);
    }
}
