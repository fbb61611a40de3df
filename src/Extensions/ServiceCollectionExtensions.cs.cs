using System.Reflection;
using AutoMapper;
using Oblevel.NextFIS.ExternalClients.Fis.Services;
using Oblevel.NextFIS.Shared.Application.Locking;
using Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;
using Oblevel.NextFIS.Shared.Services;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Mvc.Versioning;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Prometheus.Client;
using Prometheus.Client.DependencyInjection;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class ServiceCollectionExtensions // NOSONAR
{
    /// <summary>
    /// This single instance backs the three metrics interfaces, so they all share one set of
    /// Prometheus metrics. It is static, so it outlives a single service provider and is reused by
    /// every provider built in the process.
    /// </summary>
    private static GeneralMiddlewarePrometheusService? _errorMiddlewarePrometheusService;

    private static GeneralMiddlewarePrometheusService ResolveErrorMiddlewarePrometheusService(IServiceProvider sp)
    {
        // The check and the assignment are not atomic, so two resolutions at the same moment can
        // each create an instance; the last one assigned is kept.
        return _errorMiddlewarePrometheusService
            ?? (_errorMiddlewarePrometheusService = new GeneralMiddlewarePrometheusService(sp.GetRequiredService<IMetricFactory>(), sp.GetRequiredService<IConfiguration>()));
    }


    /// <summary>
    /// The metric factory is registered first because the shared metrics service needs
    /// IMetricFactory when it is created.
    /// </summary>
    public static IServiceCollection AddCustomPrometheus(this IServiceCollection services)
    {
        services.AddMetricFactory();
        services.AddSingleton<IErrorMiddlewareMetricsService>(ResolveErrorMiddlewarePrometheusService);
        services.AddSingleton<ILongRunningMetricsService>(ResolveErrorMiddlewarePrometheusService);
        services.AddSingleton<IImportMetricsService>(ResolveErrorMiddlewarePrometheusService);

        return services;
    }


    /// <summary>
    /// Configures symmetric JWT authentication for the application, specifying the signing key and optional additional
    /// settings. Specifing <paramref name="setupAction"/>, would override the configuration using the previous two parameters.
    /// </summary>
    /// <param name="services">The service collection to which JWT authentication services will be added.</param>
    /// <param name="secret">The symmetric secret used to sign and validate JWT tokens. If null or empty, no signing key is set.</param>
    /// <param name="scheme">The authentication scheme to use. If null, the default "Bearer" scheme is used.</param>
    /// <param name="setupAction">An optional delegate to further configure JwtBearerOptions. Invoked after the default settings are applied.</param>
    /// <returns>The updated IServiceCollection with JWT authentication services registered.</returns>
    public static IServiceCollection AddSymmetricJwtAuthentication(this IServiceCollection services, string secret, string? scheme = null, Action<JwtBearerOptions>? setupAction = null)
    {
        // With a null or empty secret, no signing key is set, and because signed tokens are
        // required, tokens fail validation unless setupAction supplies another validator.
        var sharedKey = string.IsNullOrEmpty(secret) ? null : new SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes(secret));

        // Issuer and audience are not checked; only the signature and lifetime are validated.
        scheme = scheme ?? "Bearer";

        services.AddAuthentication(scheme)
            .AddJwtBearer(options =>
            {
                options.TokenValidationParameters = new TokenValidationParameters()
                {
                    IssuerSigningKey = sharedKey,
                    RequireSignedTokens = true,
                    ValidateAudience = false,
                    ValidateIssuer = false
                };

                // user custom configuration if needed
                setupAction?.Invoke(options);
            });
        return services;
    }

    /// <summary>
    /// Use for testing and only if it is certain that the generated token is not used for authentication.
    /// </summary>
    /// <param name="services"></param>
    /// <param name="scheme"></param>
    /// <returns></returns>
    public static IServiceCollection AddJwtAuthenticationWithoutValidations(this IServiceCollection services, string? scheme = null)
    {
        // used to validate locally generated tokens. DO NOT USE ANYWHERE else unless you are SURE that the principal resulted from a token is not used anywhere.
        return services.AddSymmetricJwtAuthentication(string.Empty, scheme, o =>
        {
            // This replaces every default parameter. The signature validator parses the token
            // without checking it, so any well-formed token is accepted, whatever its signature or
            // expiry.
            o.UseSecurityTokenValidators = true;
            o.TokenValidationParameters = new TokenValidationParameters()
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateIssuerSigningKey = false,
                ValidateLifetime = false,
                RequireExpirationTime = false,
                RequireSignedTokens = false,
                SignatureValidator = (string token, TokenValidationParameters parameters) =>
                    new System.IdentityModel.Tokens.Jwt.JwtSecurityToken(token)
            };
        });
    }

    public static IServiceCollection AddKeyedLocked(this IServiceCollection services)
    {
        // Open generic registration: each closed IKeyedLock<T> is its own singleton, so lock keys
        // are shared only among users of the same T.
        return services.AddSingleton(typeof(IKeyedLock<>), typeof(KeyedLock<>));
    }

    /// <summary>
    /// Adds AutoMapper services to the specified <paramref name="services"/> collection, scanning the provided assemblies for profiles.
    /// </summary>
    /// <param name="services">The service collection to add AutoMapper to.</param>
    /// <param name="assembliesToScan">Assemblies containing AutoMapper profiles.</param>
    public static IServiceCollection AddCustomAutomapper(this IServiceCollection services, params Assembly[] assembliesToScan)
    {
        return services.AddAutoMapper(config =>
        {
            // Add all profiles from the specified assemblies. These containes one-to-oe mappings config
            config.AddMaps(assembliesToScan);

            // Every string member that would map to null is set to an empty string instead, in all
            // profiles.
            config.ValueTransformers.Add<string>(val => val ?? "");
        });
    }

    /// <summary>
    /// Adds health checks for MariaDB, RabbitMQ, and memory usage to the service collection.
    /// </summary>
    /// <param name="services">The <see cref="IServiceCollection"/> to which health checks will be added.</param>
    /// <param name="configuration">The application configuration containing connection strings and settings.</param>
    /// <param name="dbKeyName">The configuration key name for the MariaDB connection string.</param>
    /// <returns>The <see cref="IServiceCollection"/> for chaining.</returns>
    /// <remarks>
    /// This method configures:
    /// - MariaDB health check using the connection string from the specified database key.
    /// - RabbitMQ health check.
    /// - Process allocated memory health check.
    /// </remarks>
    public static IServiceCollection AddCustomHealthChecks(this IServiceCollection services, IConfiguration configuration, string dbKeyName)
    {
        // The names given as the second argument are configuration keys; the last argument is the
        // name shown in the health report.
        services.AddHealthChecks()
            .AddMariaDb(configuration, dbKeyName, "MariaDB")
            .AddRabbitMQ(configuration, "RabbitMQ", "RabbitMQ")
            .AddProcessAllocatedMemoryHealthCheck(configuration, "MaxMBMemoryAllocationHealthCheck", "Process allocated memory");
        return services;
    }

    /// <summary>
    /// Adds health checks for FIS using the specified configuration and URI key.
    /// </summary>
    /// <param name="services">The service collection to which health checks will be added.</param>
    /// <param name="configuration">The configuration containing FIS API settings.</param>
    /// <param name="uriKey">The key in the configuration that specifies the URI of the FIS API. Defaults to "FisApi:Uri".</param>
    /// <returns>The updated service collection with health checks added.</returns>
    /// <remarks>
    /// This method configures and registers health checks for the FIS application API and the mechanism to send data to the FIS.
    /// </remarks>
    public static IServiceCollection AddCustomFisHealthChecks(this IServiceCollection services, IConfiguration configuration, string uriKey = "FisApi:Uri")
    {
        services.AddHealthChecks()
            .AddCheck<FisHealthCheck>("Fis API Health Check", tags: ["fis"]);
        // Registered as a singleton so the health check uses the configured URI key instead of a
        // default constructor.
        services.AddSingleton<FisHealthCheck>(
            sp => new FisHealthCheck(
                sp.GetRequiredService<IHttpClientFactory>(),
                configuration,
                sp.GetRequiredService<ILogger<FisHealthCheck>>(),
                uriKey));

        services.AddHealthChecks()
            .AddCheck<UpdateDataRecordHealthCheck>("Send data to FIS API Health Check", tags: ["fis"]);
        // The connection string is read once, at registration, so later configuration reloads do
        // not change it. A missing key gives null and is not checked here.
        var connectionString = configuration["ConnectionStrings:FisDb"];
        services.AddSingleton<UpdateDataRecordHealthCheck>(
            sp => new UpdateDataRecordHealthCheck(connectionString!));

        return services;
    }
}
