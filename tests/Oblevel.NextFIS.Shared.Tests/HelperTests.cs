/*
 * Exercises the shared helper extensions and converters. Label, BaseItem and PublicItem are
 * fixture types for the JSON converter tests. The serializer options hold a string enum converter,
 * so the number test shows that a property-level attribute wins over it. The other tests cover the
 * per-request authorization handler against a live Kestrel echo host, fire-and-forget delegates,
 * performance log entries, empty checks, descriptions, tag merging and reading an Elasticsearch
 * URL from Serilog configuration.
 */
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Oblevel.NextFIS.Shared.Attributes;
using Oblevel.NextFIS.Shared.Converters;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class Label
{
    /// <summary>
    /// The attribute overrides the options' JsonStringEnumConverter for this property, so Shipped,
    /// the second enum member, is written as 1 instead of "Shipped".
    /// </summary>
    [EnumAsNumberConverter(typeof(ShipmentState))]
    public ShipmentState State { get; set; }
}

public class BaseItem
{
    [JsonIgnoreInDerived]
    public string Internal { get; set; }

    public int Id { get; set; }
}

/// <summary>
/// The converter on the derived type is expected to drop members marked JsonIgnoreInDerived when
/// writing, and to refuse reading with NotSupportedException.
/// </summary>
[JsonConverter(typeof(JsonIgnoreInDerivedConverter))]
public class PublicItem : BaseItem
{
    public string Name { get; set; }
}

public class HelperTests
{
    /// <summary>
    /// Web defaults give camelCase names, which is why the expected keys are "state", "id" and
    /// "name".
    /// </summary>
    private static readonly JsonSerializerOptions Options = new(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };

    [Fact]
    public void Enum_is_written_and_read_as_a_number()
    {
        Assert.Equal("""{"state":1}""", JsonSerializer.Serialize(new Label { State = ShipmentState.Shipped }, Options));
        Assert.Equal(ShipmentState.Shipped, JsonSerializer.Deserialize<Label>("""{"state":1}""", Options)!.State);
    }

    [Fact]
    public void Derived_type_is_written_without_the_marked_base_members_and_not_read()
    {
        var json = JsonSerializer.Serialize(new PublicItem { Internal = "secret", Id = 4, Name = "Box" }, Options);

        // Sorting the names keeps the check independent of the order in which the converter writes
        // properties.
        Assert.Equal(["id", "name"], JsonDocument.Parse(json).RootElement.EnumerateObject().Select(p => p.Name).Order());
        Assert.Throws<NotSupportedException>(() => JsonSerializer.Deserialize<PublicItem>(json, Options));
    }

    [Fact]
    public async Task Outgoing_requests_carry_the_authorization_header_read_per_request()
    {
        // The echo endpoint returns the Authorization header it received, so the response body
        // shows what the handler sent.
        var (app, url) = await TestHosts.StartKestrelAsync(a => a.Run(c => c.Response.WriteAsync(c.Request.Headers.Authorization.ToString())));
        await using var _ = app;
        var calls = 0;
        // The factory bumps the counter on each call, so token-1 and then token-2 prove it is
        // invoked per request rather than once and cached.
        using var client = new HttpClient(new AuthenticatedHttpClientHandler(() => $"Bearer token-{++calls}"));

        Assert.Equal("Bearer token-1", await client.GetStringAsync(url));
        Assert.Equal("Bearer token-2", await client.GetStringAsync(url));
    }

    [Fact]
    public async Task Fire_and_forget_runs_the_work_and_swallows_its_exception()
    {
        // Each source is completed just before its delegate throws, so awaiting them shows that
        // both delegates actually ran.
        var action = new TaskCompletionSource();
        var task = new TaskCompletionSource();
        Action throwing = () =>
        {
            action.SetResult();
            throw new InvalidOperationException();
        };
        Func<Task> throwingAsync = async () =>
        {
            await Task.Yield();
            task.SetResult();
            throw new InvalidOperationException();
        };

        throwing.FireAndForget();
        throwingAsync.FireAndForget();

        // The five-second bound turns a delegate that never runs into a timeout failure instead of
        // a hung test.
        await Task.WhenAll(action.Task, task.Task).WaitAsync(TimeSpan.FromSeconds(5));
    }

    [Fact]
    public void Performance_entry_has_its_event_and_message()
    {
        var log = new LogCapture();

        // 120 milliseconds at Warning is expected to produce event 400 named PerformanceBehavior
        // with the "process:category (n milliseconds)" text.
        log.LogPerformance(120, "Import", "Partners", LogLevel.Warning);
        log.LogPerformance(5, "Export");

        Assert.Equal((LogLevel.Warning, 400, "PerformanceBehavior", "Execute process: Import:Partners (120 milliseconds)"),
            (log.Entries[0].Level, log.Entries[0].EventId.Id, log.Entries[0].EventId.Name, log.Entries[0].Message));
        // Without an explicit level the entry is logged at Information.
        Assert.Equal(LogLevel.Information, log.Entries[1].Level);
    }

    [Theory]
    [InlineData(null, true)]
    [InlineData(new int[0], true)]
    [InlineData(new[] { 0 }, false)]
    public void Null_counts_as_empty(int[]? values, bool empty)
    {
        Assert.Equal(empty, values.IsNullOrEmpty());
    }

    [Fact]
    public void Descriptions_come_from_the_attribute_or_fall_back()
    {
        Assert.Equal("Still being packed", ShipmentState.Packing.GetDescription());
        Assert.Equal("Shipped", ShipmentState.Shipped.GetDescription());
        // A value outside the enum has no attribute and no name, so its number text is used.
        Assert.Equal("5", ((ShipmentState)5).GetDescription());
        Assert.Equal("Where a shipment is {packed or shipped}.", typeof(ShipmentState).GetDescription());
        // Order is expected to yield an empty string, not null.
        Assert.Equal("", typeof(Order).GetDescription());
    }

    [Fact]
    public void Default_tags_follow_the_callers_without_repeats()
    {
        // Caller tags keep their order and the defaults are appended, skipping "a" because it is
        // already present.
        Assert.Equal(["b", "a", "c"], new[] { "b", "a" }.MergeTags("a", "c"));
        // A null source is treated as empty, so only the defaults remain.
        Assert.Equal(["c"], ((IEnumerable<string>)null).MergeTags("c"));
    }

    [Fact]
    public void Elasticsearch_url_is_read_from_the_sink_named_so()
    {
        // The Elasticsearch sink sits at index 1 behind Console, so the lookup has to match on
        // Name rather than take the first sink.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Serilog:WriteTo:0:Name"] = "Console",
            ["Serilog:WriteTo:1:Name"] = "Elasticsearch",
            ["Serilog:WriteTo:1:Args:nodeUris"] = "http://localhost:9200",
        }).Build();

        Assert.Equal("http://localhost:9200", configuration.GetElasticSearchUrlFromSerilog());
        // Configuration with no Serilog section gives null rather than throwing.
        Assert.Null(new ConfigurationBuilder().Build().GetElasticSearchUrlFromSerilog());
    }
}
