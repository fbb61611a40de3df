// Stand-in for the AspNetCore.HealthChecks.System package, which NuGet does not serve here: only
// the process allocated memory check.
using System.Diagnostics;
using Microsoft.Extensions.Diagnostics.HealthChecks;

namespace Microsoft.Extensions.DependencyInjection;

public static class SystemHealthCheckBuilderExtensions
{
    public static IHealthChecksBuilder AddProcessAllocatedMemoryHealthCheck(this IHealthChecksBuilder builder,
        int maximumMegabytesAllocated, string name = "allocatedmemory", HealthStatus? failureStatus = null,
        IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        return builder.Add(new HealthCheckRegistration(name,
            _ => new ProcessAllocatedMemoryHealthCheck(maximumMegabytesAllocated), failureStatus, tags, timeout));
    }

    private class ProcessAllocatedMemoryHealthCheck(int maximumMegabytesAllocated) : IHealthCheck
    {
        public Task<HealthCheckResult> CheckHealthAsync(HealthCheckContext context, CancellationToken cancellationToken = default)
        {
            var allocatedMegabytes = Process.GetCurrentProcess().PrivateMemorySize64 / (1024 * 1024);
            var description = $"The process has {allocatedMegabytes} MB allocated, the limit is {maximumMegabytesAllocated} MB";
            return Task.FromResult(allocatedMegabytes <= maximumMegabytesAllocated
                ? HealthCheckResult.Healthy(description)
                : new HealthCheckResult(context.Registration.FailureStatus, description));
        }
    }
}
