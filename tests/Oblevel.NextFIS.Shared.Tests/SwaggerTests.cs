/*
 * Builds a host with Swashbuckle, API versioning and the shared schema, operation and document
 * filters, then reads the v2 document and the UI script. The assertions show what each filter is
 * expected to add: the /version operation, response descriptions, extra DTO schemas, the date
 * format override, enum descriptions and the list of error codes. The UI is expected to list one
 * document per API version.
 */
using System.ComponentModel;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OpenApi.Models;
using Oblevel.NextFIS.Shared.Exceptions;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Swagger;
using Swashbuckle.AspNetCore.Annotations;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

/// <summary>
/// The controller is published in versions 1.0 and 2.0, and the URL segment is filled in from the
/// version.
/// </summary>
[ApiController]
[ApiVersion("1.0")]
[ApiVersion("2.0")]
[Route("v{version:apiVersion}/shipments")]
public class ShipmentsController : ControllerBase
{
    [HttpGet]
    [ProducesResponseType(typeof(Shipment), 200)]
    [SwaggerResponse(404, "No such shipment")]
    [ProducesResponseType(typeof(ApiProblemDetails), 422)]
    public Shipment Get() => new();
}

/// <summary>
/// The braces are part of the expected description text; the test checks that they pass through
/// unchanged.
/// </summary>
[Description("Where a shipment is {packed or shipped}.")]
public enum ShipmentState
{
    [Description("Still being packed")]
    Packing,
    /// <summary>
    /// Shipped has no Description attribute, so it falls back to its name in both descriptions and
    /// schema text.
    /// </summary>
    Shipped,
}

public class Shipment
{
    /// <summary>
    /// AsDateTime keeps this property as date-time, although MapType below maps every other
    /// DateTime to date.
    /// </summary>
    [AsDateTime]
    public DateTime PlannedAt { get; set; }

    public DateTime ShippedOn { get; set; }

    public ShipmentState State { get; set; }
}

public class SwaggerTests
{
    [Fact]
    public async Task Document_has_the_filters_work_and_the_ui_lists_each_version()
    {
        using var host = TestHosts.Start(s =>
        {
            // Restricting the application parts keeps controllers from other test classes out of
            // the document.
            s.AddControllers().ConfigureApplicationPartManager(m => TestHosts.ControllerPart.Only(m, typeof(ShipmentsController)));
            s.AddApiVersioning();
            s.AddVersionedApiExplorer(o =>
            {
                // The 'v'VVV format yields group names v1 and v2, which match the SwaggerDoc
                // names.
                o.GroupNameFormat = "'v'VVV";
                o.SubstituteApiVersionInUrl = true;
            });
            s.AddSwaggerGen(o =>
            {
                o.SwaggerDoc("v1", new OpenApiInfo());
                o.SwaggerDoc("v2", new OpenApiInfo());
                o.MapType<DateTime>(() => new OpenApiSchema { Type = "string", Format = "date" });
                o.SchemaFilter<DateTimeSchema>();
                o.SchemaFilter<EnumDescriptorSchemaFilter>();
                o.OperationFilter<DescriptionOperationFilter>();
                o.DocumentFilter<JsonTaskAttributeDocumentFilter>();
                // The path given here becomes the /version operation with id GetVersion checked
                // below.
                o.DocumentFilter<VersionDocumentFilter>("/version");
            });
        }, a => a.UseCustomSwagger().UseRouting().UseEndpoints(e => e.MapControllers()));
        var client = host.GetTestClient();

        var document = JsonDocument.Parse(await client.GetStringAsync("/swagger/v2/swagger.json")).RootElement;
        var ui = await client.GetStringAsync("/swagger/index.js");

        var schemas = document.GetProperty("components").GetProperty("schemas");
        Assert.Equal("GetVersion", document.GetProperty("paths").GetProperty("/version").GetProperty("get").GetProperty("operationId").GetString());
        Assert.Equal("No such shipment", document.GetProperty("paths").GetProperty("/v2/shipments").GetProperty("get")
            .GetProperty("responses").GetProperty("404").GetProperty("description").GetString());
        // Neither DTO is used by the controller, so a filter must add them to the schemas.
        Assert.True(schemas.TryGetProperty("DocumentItemLoadedDto", out _));
        Assert.True(schemas.TryGetProperty("UniqueItemProductAmountDto", out _));
        var shipment = schemas.GetProperty("Shipment").GetProperty("properties");
        Assert.Equal(("date-time", "date"), (shipment.GetProperty("plannedAt").GetProperty("format").GetString(),
            shipment.GetProperty("shippedOn").GetProperty("format").GetString()));
        var stateDescription = schemas.GetProperty("ShipmentState").GetProperty("description").GetString()!.ReplaceLineEndings("\n");
        // The enum's own description comes first, followed by one bullet per member with its
        // attribute text or its name.
        Assert.Equal("Where a shipment is {packed or shipped}.\n* `Packing` - Still being packed\n* `Shipped` - Shipped\n", stateDescription);
        Assert.Contains("* `ResourceMissing` - The ID", schemas.GetProperty("ApiProblemDetails").GetProperty("properties")
            .GetProperty("code").GetProperty("description").GetString());
        Assert.Contains("/swagger/v1/swagger.json", ui);
        Assert.Contains("/swagger/v2/swagger.json", ui);
    }
}
