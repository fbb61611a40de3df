// Stand-in for the Prometheus.Client package, which NuGet does not serve here. Only the members
// that the library calls; the counters are prometheus-net's.
namespace Prometheus.Client;

public interface ICounter
{
    void Inc();
    void Inc(double increment);
}

public interface IMetricFamily<out TMetric>
{
    TMetric WithLabels(string labelValue);
}

public interface IMetricFactory
{
    ICounter CreateCounter(string name, string help);
    IMetricFamily<ICounter> CreateCounter(string name, string help, string labelName);
}

/// <summary>
/// Creates its counters in a prometheus-net registry, which the metrics server exposes.
/// </summary>
public class MetricFactory(global::Prometheus.CollectorRegistry registry) : IMetricFactory
{
    private readonly global::Prometheus.IMetricFactory _factory = global::Prometheus.Metrics.WithCustomRegistry(registry);

    public ICounter CreateCounter(string name, string help)
        => new Counter(_factory.CreateCounter(name, help));

    public IMetricFamily<ICounter> CreateCounter(string name, string help, string labelName)
        => new CounterFamily(_factory.CreateCounter(name, help, new[] { labelName }));

    private class Counter(global::Prometheus.ICounter counter) : ICounter
    {
        public void Inc() => counter.Inc();
        public void Inc(double increment) => counter.Inc(increment);
    }

    private class CounterFamily(global::Prometheus.Counter counter) : IMetricFamily<ICounter>
    {
        public ICounter WithLabels(string labelValue) => new Counter(counter.WithLabels(labelValue));
    }
}
