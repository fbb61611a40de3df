/*
 * Declares two counters: one that is incremented for everything, and one that is incremented per
 * error status code.
 */
namespace Oblevel.NextFIS.Shared.Services;

public interface IErrorMiddlewareMetricsService
{
    void IncrementAll();
    void IncrementError(int statusCode);
}
