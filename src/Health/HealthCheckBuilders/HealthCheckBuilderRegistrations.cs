/*
 * Registers health checks for memory, MariaDB, RabbitMQ and Elasticsearch from configuration, each
 * adding a category tag to the caller's tags. The database, queue and search checks pass through
 * AddStringBasedHealthCheck, which calls the registering delegate only when the connection string
 * or URI is non-empty, so an absent setting quietly registers nothing and returns the builder
 * unchanged.
 */
using Oblevel.NextFIS.Shared.Extensions;
using HealthChecks.Elasticsearch;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using System;
using System.Collections.Generic;
using System.Linq;
using RabbitMQ.Client;

namespace Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

public static class HealthCheckBuilderRegistrations
{
    public static IHealthChecksBuilder AddProcessAllocatedMemoryHealthCheck(this IHealthChecksBuilder builder,
        IConfiguration configuration, string key = "MaxMBMemoryAllocationHealthCheck", string name = "Process allocated memory",
        HealthStatus? failureStatus = null, IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        tags = tags.MergeTags("memory");
        // Falls back to a limit of 3000 when the key is missing; a value that cannot be read as an
        // integer makes GetValue throw.
        var limit = configuration.GetValue<int?>(key) ?? 3000;
        return builder.AddProcessAllocatedMemoryHealthCheck(limit, name, failureStatus, tags, timeout);
    }
    
    public static IHealthChecksBuilder AddMariaDb(this IHealthChecksBuilder builder,
        IConfiguration configuration, string key = "MariaDB", string name = "MariaDB", 
        HealthStatus? failureStatus = null, IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        return builder.AddConnectionStringBasedHealthCheck(configuration, key, (b, c) =>
        {
            // Tags are merged inside the delegate, so they change only when the check is actually
            // registered.
            tags = tags.MergeTags("database");
            // Registered as a singleton keyed by the check's name and holding the connection string,
            // so each health run reuses the same instance and each check keeps its own database.
            b.Services.AddKeyedSingleton(name, (_, _) => new MariaDbHealthCheck(c));
            // The factory resolves the keyed singleton registered just above, so the name must
            // match between the two registrations.
            return b.Add(new HealthCheckRegistration(name, sp => sp.GetRequiredKeyedService<MariaDbHealthCheck>(name), failureStatus, tags, timeout));
        });
    }

    public static IHealthChecksBuilder AddRabbitMQ(this IHealthChecksBuilder builder,
        IConfiguration configuration, string key = "RabbitMQ", string name = "RabbitMQ",
        HealthStatus? failureStatus = null, IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        return builder.AddConnectionStringBasedHealthCheck(configuration, key, (b, c) =>
        {
            tags = tags.MergeTags("message-queue");
            // The library check receives the raw connection string with no SSL option and the
            // merged tags as an array.
            return b.AddRabbitMQ(c, (SslOption)null, name, failureStatus, tags.ToArray(), timeout);
        });
    }
    
    public static IHealthChecksBuilder AddElasticSearch(this IHealthChecksBuilder builder, string uri,
        string name = "Elasticsearch", HealthStatus? failureStatus = null, IEnumerable<string> tags = null,
        TimeSpan? timeout = null)
    {
        return builder.AddStringBasedHealthCheck(uri, (b, c) =>
        {
            tags = tags.MergeTags("elasticsearch");
            // UseServer takes the URI string as found in configuration, e.g. a nodeUris value from
            // the Serilog sink.
            return b.AddElasticsearch(cfg => cfg.UseServer(c), name, failureStatus, tags.ToArray(), timeout);
        });
    }
    
    public static IHealthChecksBuilder AddElasticSearchFromSerilog(this IHealthChecksBuilder builder,
        IConfiguration configuration, string name = "Elasticsearch", HealthStatus? failureStatus = null,
        IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        // A null URL, when no Elasticsearch sink is configured, leads to no check being added.
        var url = configuration.GetElasticSearchUrlFromSerilog();
        return builder.AddElasticSearch(url, name, failureStatus, tags, timeout);
    }

    private static IHealthChecksBuilder AddConnectionStringBasedHealthCheck(this IHealthChecksBuilder builder, 
        IConfiguration configuration, string connectionStringKey, 
        Func<IHealthChecksBuilder, string, IHealthChecksBuilder> addHealthCheck)
    {
        // Reads from the ConnectionStrings section, e.g. key "MariaDB" reads
        // ConnectionStrings:MariaDB.
        var connectionString = configuration.GetConnectionString(connectionStringKey);
        return builder.AddStringBasedHealthCheck(connectionString, addHealthCheck);
    }

    private static IHealthChecksBuilder AddStringBasedHealthCheck(this IHealthChecksBuilder builder, 
        string connectionString, Func<IHealthChecksBuilder, string, IHealthChecksBuilder> addHealthCheck)
    {
        // A null delegate is treated like a missing string and also leaves the builder as it was.
        if (!string.IsNullOrEmpty(connectionString) && addHealthCheck != null)
            builder = addHealthCheck(builder, connectionString);

        return builder;
    }
}
