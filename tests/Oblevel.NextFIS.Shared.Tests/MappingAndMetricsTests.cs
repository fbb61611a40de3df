/*
 * Tests the AutoMapper registration, which scans an assembly for profiles, and the Prometheus
 * setup. A map from the test profile must turn null strings into empty ones. The metrics test
 * takes a snapshot before and after incrementing counters and compares the differences, so values
 * already in the counters do not matter.
 */
using AutoMapper;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Services;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class MappingSource
{
    public int Id { get; set; }
    public string Name { get; set; }
}

public class MappingTarget
{
    public int Id { get; set; }
    public string Name { get; set; }
}

public class TestProfile : Profile
{
    /// <summary>
    /// The only map here is the one that AddCustomAutomapper is expected to find by scanning this
    /// assembly.
    /// </summary>
    public TestProfile() => CreateMap<MappingSource, MappingTarget>();
}

public class MappingAndMetricsTests
{
    [Fact]
    public void Profiles_from_the_assembly_map_null_strings_to_empty()
    {
        var mapper = new ServiceCollection().AddLogging().AddCustomAutomapper(typeof(TestProfile).Assembly)
            .BuildServiceProvider().GetRequiredService<IMapper>();

        var target = mapper.Map<MappingTarget>(new MappingSource { Id = 3 });

        // Name was never set on the source, yet the target receives "" instead of null.
        Assert.Equal((3, ""), (target.Id, target.Name));
    }

    [Fact]
    public async Task Counters_show_at_the_metrics_path_and_import_errors_of_zero_are_not_counted()
    {
        // The metrics endpoint is served at the custom path given here.
        using var host = TestHosts.Start(s => s.AddCustomPrometheus(), a => a.UseCustomPrometheusServer("/internal/metrics"));
        var client = host.GetTestClient();
        var before = await client.GetStringAsync("/internal/metrics");

        host.Services.GetRequiredService<ILongRunningMetricsService>().Increment();
        var imports = host.Services.GetRequiredService<IImportMetricsService>();
        // An increment of zero must leave the Partners value unchanged.
        imports.IncrementErrors(ImportDataType.Partners, 0);
        imports.IncrementErrors(ImportDataType.Products, 3);
        // The default increment is 1, so together with 3 the Products delta becomes 4.
        imports.IncrementErrors(ImportDataType.Products);
        var after = await client.GetStringAsync("/internal/metrics");

        Assert.Equal(1, TestHosts.Metric(after, "nextfis_long_running") - TestHosts.Metric(before, "nextfis_long_running"));
        Assert.Equal(4, TestHosts.Metric(after, "nextfis_error_import{type=\"Products\"}") - TestHosts.Metric(before, "nextfis_error_import{type=\"Products\"}"));
        Assert.Equal(TestHosts.Metric(before, "nextfis_error_import{type=\"Partners\"}"), TestHosts.Metric(after, "nextfis_error_import{type=\"Partners\"}"));
        // The Partners series is still expected in the output even though its value did not
        // change.
        Assert.Contains("nextfis_error_import{type=\"Partners\"} ", after);
        // The status 500 series is expected without any failing request in this test.
        Assert.Contains("nextfis_error_request_status{status=\"500\"} ", after);
    }
}
