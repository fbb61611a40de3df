// The library's short example: one small service wired the way the back-end services wire it.
using System.Reflection;
using HealthChecks.UI.Client;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.OpenApi.Models;
using Oblevel.NextFIS.Shared.Configurations;
using Oblevel.NextFIS.Shared.Exceptions;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;
using Oblevel.NextFIS.Shared.Services;
using Oblevel.NextFIS.Shared.Swagger;
using Swashbuckle.AspNetCore.SwaggerGen;

var builder = WebApplication.CreateBuilder(args);
var configuration = builder.Configuration;
builder.Host.AddLocalJsonFile();
builder.WebHost.ConfigureKestrelForNextFis();

builder.Services.AddControllers().ConfigureApiBehaviorOptions(options =>
    options.InvalidModelStateResponseFactory = context => new BadRequestObjectResult(new ApiBadRequestDetails(context)));
builder.Services.AddHttpContextAccessor();
builder.Services.AddSingleton<IClientService, ClientService>();
builder.Services.AddHttpClient();

builder.Services.AddCustomPrometheus();
builder.Services.AddSymmetricJwtAuthentication(configuration["Jwt:Secret"]);
builder.Services.AddAuthorization();
builder.Services.AddKeyedLocked();

builder.Services.AddCustomHealthChecks(configuration, "MariaDB");
builder.Services.AddCustomFisHealthChecks(configuration);
builder.Services.AddHealthChecks().AddElasticSearchFromSerilog(configuration);

builder.Services.AddApiVersioning();
builder.Services.AddVersionedApiExplorer(options => options.GroupNameFormat = "'v'VVV");
builder.Services.AddSwaggerGen(options =>
{
    options.SchemaFilter<DateTimeSchema>();
    options.SchemaFilter<EnumDescriptorSchemaFilter>();
    options.OperationFilter<DescriptionOperationFilter>();
    options.DocumentFilter<JsonTaskAttributeDocumentFilter>();
    options.DocumentFilter<VersionDocumentFilter>("/version");
});
builder.Services.AddOptions<SwaggerGenOptions>().Configure<IApiVersionDescriptionProvider>((options, versions) =>
{
    foreach (var version in versions.ApiVersionDescriptions)
        options.SwaggerDoc(version.GroupName, new OpenApiInfo { Title = "Example", Version = version.ApiVersion.ToString() });
});

builder.Services.AddOptions<OwnerConfiguration>().BindConfiguration(OwnerConfiguration.SectionName)
    .ValidateDataAnnotations().ValidateOnStart();

var app = builder.Build();

app.UseErrorHandlerMiddleware();
app.UseCustomPrometheusServer();
app.UseCustomSwagger();
app.UseAuthentication();
app.UseAuthorization();
app.UseCustomHealthChecks(configuration);
app.MapHealthChecks("/health", new HealthCheckOptions { ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponse });
app.AddServiceInfoEndpoint(Assembly.GetExecutingAssembly(), configuration);
app.MapControllers();

app.Run();
