/*
 * Health check that opens a MariaDB connection with the stored connection string and asks the
 * server for its version; a non-null reply gives Healthy with the version in the message.
 */
using Microsoft.Extensions.Diagnostics.HealthChecks;
using MySqlConnector;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

public class MariaDbHealthCheck: IHealthCheck
{
    private readonly string _connectionString;

    public MariaDbHealthCheck(string connectionString)
    {
        _connectionString = connectionString;
    }
    
    public async Task<HealthCheckResult> CheckHealthAsync(HealthCheckContext context, CancellationToken cancellationToken = new CancellationToken())
    {
        if (string.IsNullOrEmpty(_connectionString))
            return HealthCheckResult.Unhealthy("Missing connection string");

        try
        {
            await using var conn = new MySqlConnection(_connectionString);
            await using var cmd = conn.CreateCommand();
            
            await conn.OpenAsync(cancellationToken);
            cmd.CommandText = "SELECT @@version";
            // Timeout in seconds for the query, separate from the cancellation token that also
            // governs opening the connection.
            cmd.CommandTimeout = 15;
            var result = await cmd.ExecuteScalarAsync(cancellationToken);
            if (result is null)
                return HealthCheckResult.Unhealthy("Database response version is NULL");
        
            var version = result.ToString();
            await conn.CloseAsync();
        
            return HealthCheckResult.Healthy($"Database version is {version}");
        }
        catch (Exception e)
        {
            // Any failure in opening or querying, including cancellation, is reported as Unhealthy
            // with the exception attached rather than thrown.
            return HealthCheckResult.Unhealthy("MariaDB connection is unhealthy", e);
        }
    }
}
