// Stand-in for the Prometheus.Client.DependencyInjection package, which NuGet does not serve here.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Prometheus.Client.DependencyInjection;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// The factory writes to prometheus-net's default registry, which UsePrometheusServer exposes.
    /// </summary>
    public static IServiceCollection AddMetricFactory(this IServiceCollection services)
    {
        services.TryAddSingleton<IMetricFactory>(new MetricFactory(global::Prometheus.Metrics.DefaultRegistry));
        return services;
    }
}
