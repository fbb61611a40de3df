// Stand-in for the Prometheus.Client.AspNetCore package, which NuGet does not serve here. The
// metrics are served by prometheus-net.AspNetCore in the Prometheus text format.
using Microsoft.AspNetCore.Builder;
using Prometheus;

namespace Prometheus.Client.AspNetCore;

public class PrometheusOptions
{
    public string MapPath { get; set; } = "/metrics";
}

public static class PrometheusExtensions
{
    public static IApplicationBuilder UsePrometheusServer(this IApplicationBuilder app, Action<PrometheusOptions> setupOptions)
    {
        var options = new PrometheusOptions();
        setupOptions?.Invoke(options);
        return app.UseMetricServer(options.MapPath, global::Prometheus.Metrics.DefaultRegistry);
    }
}
