// Stand-in for the AspNetCore.HealthChecks.Elasticsearch package, which NuGet does not serve here.
// The check sends GET to the node's URI.
using HealthChecks.Elasticsearch;
using Microsoft.Extensions.Diagnostics.HealthChecks;

namespace HealthChecks.Elasticsearch
{
    public class ElasticsearchOptions
    {
        public string Uri { get; private set; }

        public ElasticsearchOptions UseServer(string uri)
        {
            Uri = uri;
            return this;
        }
    }

    public class ElasticsearchHealthCheck(ElasticsearchOptions options) : IHealthCheck
    {
        private static readonly HttpClient HttpClient = new();

        public async Task<HealthCheckResult> CheckHealthAsync(HealthCheckContext context, CancellationToken cancellationToken = default)
        {
            try
            {
                using var response = await HttpClient.GetAsync(options.Uri, cancellationToken);
                return response.IsSuccessStatusCode
                    ? HealthCheckResult.Healthy()
                    : new HealthCheckResult(context.Registration.FailureStatus, $"Elasticsearch answered {(int)response.StatusCode}");
            }
            catch (Exception ex)
            {
                return new HealthCheckResult(context.Registration.FailureStatus, exception: ex);
            }
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ElasticsearchHealthCheckBuilderExtensions
    {
        public static IHealthChecksBuilder AddElasticsearch(this IHealthChecksBuilder builder,
            Action<ElasticsearchOptions> setup, string name = "elasticsearch", HealthStatus? failureStatus = null,
            IEnumerable<string> tags = null, TimeSpan? timeout = null)
        {
            var options = new ElasticsearchOptions();
            setup?.Invoke(options);
            return builder.Add(new HealthCheckRegistration(name, _ => new ElasticsearchHealthCheck(options),
                failureStatus, tags, timeout));
        }
    }
}
