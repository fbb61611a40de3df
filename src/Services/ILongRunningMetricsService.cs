/*
 * Declares one parameterless increment of a counter.
 */
namespace Oblevel.NextFIS.Shared.Services;

public interface ILongRunningMetricsService
{
    void Increment();
}
