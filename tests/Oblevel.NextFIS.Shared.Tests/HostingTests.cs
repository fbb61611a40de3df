/*
 * Runs hosting extensions against real hosts. ParcelContext and the single CreateParcels migration
 * form the model that the migration tests apply: to a MariaDB server taken from the test settings,
 * to an in-memory provider that must be skipped, and to a connection that fails and must be
 * logged. Further tests cover layering of the local settings file, Kestrel's TLS and HTTP protocol
 * limits using a throwaway self-signed certificate, the service-info endpoint's version and deploy
 * date, and validation of owner options when the host starts.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Oblevel.NextFIS.Shared.Configurations;
using Oblevel.NextFIS.Shared.Extensions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

/// <summary>
/// The context declares no sets; its schema comes only from the migration attributed to it below.
/// </summary>
public class ParcelContext(DbContextOptions<ParcelContext> options) : DbContext(options);

/// <summary>
/// The DbContext attribute lets EF find this migration for ParcelContext, and its id is exactly
/// what the applied-migrations check expects.
/// </summary>
[DbContext(typeof(ParcelContext))]
[Migration("20260101000000_CreateParcels")]
public class CreateParcels : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.CreateTable("Parcels",
        columns => new { Id = columns.Column<int>(nullable: false) },
        constraints: table => table.PrimaryKey("PK_Parcels", x => x.Id));
}

public class HostingTests
{
    /// <summary>
    /// Giving the server version explicitly means UseMySql does not need to query the server for it
    /// while being configured.
    /// </summary>
    private static readonly ServerVersion MariaDb = new MariaDbServerVersion(new Version(10, 11));

    /// <summary>
    /// Each host gets its own LogCapture unless a test passes one in to inspect afterwards.
    /// </summary>
    private static IHost ParcelHost(Action<DbContextOptionsBuilder> provider, LogCapture log = null) => new HostBuilder()
        .ConfigureServices(s => s.AddDbContext<ParcelContext>(provider).AddLogging(b => b.AddProvider(log ?? new LogCapture())))
        .Build();

    [Fact]
    public void Pending_migrations_are_applied_on_MariaDb()
    {
        // The database name is swapped so this test drops and recreates a separate database
        // instead of the shared one.
        var connectionString = TestHosts.Settings["ConnectionStrings:MariaDB"].Replace("Database=nextfis", "Database=nextfis_migrations");
        using var host = ParcelHost(o => o.UseMySql(connectionString, MariaDb));
        // Deleting first means every run starts with the migration pending, so the check below
        // shows it was applied by EnableAutomigrations.
        using (var scope = host.Services.CreateScope())
            scope.ServiceProvider.GetRequiredService<ParcelContext>().Database.EnsureDeleted();

        host.EnableAutomigrations<ParcelContext>();

        using var check = host.Services.CreateScope();
        Assert.Equal(["20260101000000_CreateParcels"], check.ServiceProvider.GetRequiredService<ParcelContext>().Database.GetAppliedMigrations());
    }

    [Fact]
    public void Other_providers_are_left_alone()
    {
        using var host = ParcelHost(o => o.UseInMemoryDatabase("parcels"));

        // With a non-MySQL provider nothing is migrated, and the same host is returned for
        // chaining.
        Assert.Same(host, host.EnableAutomigrations<ParcelContext>());
    }

    [Fact]
    public void Failed_migration_is_logged_and_thrown()
    {
        var log = new LogCapture();
        using var host = ParcelHost(o => o.UseMySql("Server=localhost;Port=1;Database=nextfis;User=nextfis;Password=nextfis", MariaDb), log);

        // The test then requires that an Error entry carries this very exception object, showing
        // it was logged before being rethrown.
        var exception = Assert.ThrowsAny<Exception>(() => host.EnableAutomigrations<ParcelContext>());

        Assert.Contains(log.Entries, e => e.Level == LogLevel.Error && e.Exception == exception);
    }

    [Fact]
    public void Local_settings_file_overrides_appsettings()
    {
        // A fresh temporary folder as content root ensures that only the two files written here
        // feed configuration.
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "appsettings.json"), """{ "Name": "shared", "Only": "shared" }""");
        File.WriteAllText(Path.Combine(folder, "appsettings.local.json"), """{ "Name": "local" }""");

        using var host = Host.CreateDefaultBuilder().UseContentRoot(folder).AddLocalJsonFile().Build();

        var configuration = host.Services.GetRequiredService<IConfiguration>();
        // Name comes from the local file while Only survives from appsettings.json, so the local
        // file is layered on top rather than replacing it.
        Assert.Equal(("local", "shared"), (configuration["Name"], configuration["Only"]));
    }

    [Fact]
    public async Task Kestrel_speaks_http1_over_tls12_only()
    {
        using var rsa = RSA.Create(2048);
        // The certificate is valid from a day before to a day after now, which covers the test
        // run.
        using var selfSigned = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        using var certificate = X509CertificateLoader.LoadPkcs12(selfSigned.Export(X509ContentType.Pfx), null);
        var (app, url) = await TestHosts.StartKestrelAsync(_ => { }, web =>
        {
            // The NextFIS Kestrel settings are applied first; the loopback HTTPS listener on port
            // 0 lets the OS pick a free port.
            web.ConfigureKestrelForNextFis();
            web.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, 0, l => l.UseHttps(certificate)));
        });
        await using var _ = app;
        var port = new Uri(url).Port;

        // Certificate checks are switched off for the self-signed certificate, and both h2 and
        // http/1.1 are offered so the negotiated result shows what the server allows.
        async Task<SslStream> ConnectAsync(SslProtocols protocols)
        {
            var tcp = new TcpClient();
            await tcp.ConnectAsync("localhost", port);
            var tls = new SslStream(tcp.GetStream());
            await tls.AuthenticateAsClientAsync(new SslClientAuthenticationOptions
            {
                TargetHost = "localhost",
                EnabledSslProtocols = protocols,
                RemoteCertificateValidationCallback = (_, _, _, _) => true,
                ApplicationProtocols = [SslApplicationProtocol.Http2, SslApplicationProtocol.Http11],
            });
            return tls;
        }

        // A client limited to TLS 1.3 must fail the handshake.
        await Assert.ThrowsAnyAsync<Exception>(() => ConnectAsync(SslProtocols.Tls13));
        await using var tls12 = await ConnectAsync(SslProtocols.Tls12 | SslProtocols.Tls13);
        // Offered both versions and h2 first, the server must still settle on TLS 1.2 and
        // HTTP/1.1.
        Assert.Equal((SslProtocols.Tls12, SslApplicationProtocol.Http11), (tls12.SslProtocol, tls12.NegotiatedApplicationProtocol));
    }

    [Theory]
    [InlineData("2026-03-01T10:00:00", false)]
    [InlineData("soon", true)]
    public async Task Service_info_gives_the_assembly_version_and_the_deploy_date(string deployDate, bool startTime)
    {
        var assembly = typeof(BuilderExtensions).Assembly;
        using var host = TestHosts.Start(s => s.AddRouting(), a => a.UseRouting().UseEndpoints(e =>
            e.AddServiceInfoEndpoint(assembly, e.ServiceProvider.GetRequiredService<IConfiguration>())),
            new() { ["DeployDate"] = deployDate });

        var info = await host.GetTestClient().GetFromJsonAsync<BuilderExtensions.ServiceInfo>("/service-info");

        Assert.Equal(assembly.GetName().Version!.ToString(), info!.Version);
        // "soon" cannot be parsed as a date, so the endpoint is expected to report a time within a
        // minute of now instead.
        if (startTime)
            Assert.InRange(DateTime.Now - info.DeployDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        else
            Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), info.DeployDate);
    }

    [Theory]
    [InlineData("OWNER-1", true)]
    [InlineData(null, false)]
    public void Owner_settings_are_validated_at_start(string? externalId, bool starts)
    {
        // The host is started and disposed inside Record.Exception; ValidateOnStart makes a
        // missing ExternalId fail at start rather than on first use.
        var exception = Record.Exception(() => TestHosts.Start(
            s => s.AddOptions<OwnerConfiguration>().BindConfiguration(OwnerConfiguration.SectionName)
                .ValidateDataAnnotations().ValidateOnStart(),
            _ => { },
            new() { ["Owner:ExternalId"] = externalId }).Dispose());

        Assert.Equal(starts, exception == null);
        // When start fails, the failure must be an OptionsValidationException.
        Assert.True(starts || exception is OptionsValidationException);
    }
}
