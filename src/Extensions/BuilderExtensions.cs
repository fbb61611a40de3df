/*
 * Extension methods that wire shared pipeline pieces into an ASP.NET Core app: Prometheus metrics,
 * the error-handling middleware, Swagger UI with one endpoint per API version, a startup RabbitMQ
 * connection probe and a service-info endpoint. Each Use method reads its dependencies from
 * app.ApplicationServices, so the matching services must be registered before it is called.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Oblevel.NextFIS.Shared.Middlewares;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Prometheus.Client.AspNetCore;
using RabbitMQ.Client;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class BuilderExtensions
{
    public static void UseCustomPrometheusServer(this IApplicationBuilder app, string mapPath = "/metrics")
    {
        app.UsePrometheusServer(opt => opt.MapPath = mapPath);
    }

    public static void UseErrorHandlerMiddleware(this IApplicationBuilder app)
    {
        app.UseMiddleware<ErrorHandlerMiddleware>();
    }

    public static IApplicationBuilder UseCustomSwagger(this IApplicationBuilder app)
    {
        var versionDescriptor = app.ApplicationServices.GetRequiredService<IApiVersionDescriptionProvider>();
        app.UseSwagger();
        
        app.UseSwaggerUI (options =>
        {
            // Each API version group gets its own document, for example group "v1" maps to
            // /swagger/v1/swagger.json and shows as "V1" in the UI.
            foreach (var apiVersionDescription in versionDescriptor.ApiVersionDescriptions)
                options.SwaggerEndpoint(
                    "/swagger/" + apiVersionDescription.GroupName + "/swagger.json",
                    apiVersionDescription.GroupName.ToUpperInvariant()
                );
        });

        return app;
    }
    
    /// <summary>
    /// Opens, then closes, a connection for each registered RabbitMQ factory whose URI starts with
    /// the RabbitMQ connection string.
    /// </summary>
    public static IApplicationBuilder UseCustomHealthChecks(this IApplicationBuilder app, IConfiguration configuration)
    {
        var connectionFactoryFuncs = app.ApplicationServices.GetService<IEnumerable<Func<ConnectionFactory>>>();
        foreach (var connectionFactoryFunc in connectionFactoryFuncs)
        {
            var connectionFactory = connectionFactoryFunc();
            // Factories are matched by URI prefix, so only those pointing at the configured
            // RabbitMQ server are probed; CreateConnection throws if the broker cannot be reached,
            // and that exception propagates to the caller.
            var rabbitMqConnectionString = configuration.GetConnectionString("RabbitMQ");
            if (connectionFactory.Uri.ToString().StartsWith(rabbitMqConnectionString))
            {
                using var connection = connectionFactory.CreateConnection();
            }
        }

        return app;
    }

    public static void AddServiceInfoEndpoint(this IEndpointRouteBuilder builder,
        Assembly executingAssembly, IConfiguration configuration, string deployDateKey = "DeployDate")
    {
        // Captured once when the endpoint is mapped, so a missing or unparsable deploy date
        // reports the mapping time, not the request time.
        var now = DateTime.Now;
        builder.MapGet("/service-info", Task (HttpContext context) =>
        {
            if (!DateTime.TryParse(configuration[deployDateKey], out var deployDate))
                deployDate = now;
        
            // Version is null when the assembly has no version; the record is written as JSON with
            // status 200.
            var serviceInfo = new ServiceInfo(Version: executingAssembly.GetName().Version?.ToString(), DeployDate: deployDate);

            context.Response.ContentType = "application/json";
            context.Response.StatusCode = StatusCodes.Status200OK;
        
            return context.Response.WriteAsJsonAsync(serviceInfo);
        });
    }
    
    public record ServiceInfo(string Version, DateTime DeployDate);
}
