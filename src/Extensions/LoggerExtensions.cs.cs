/*
 * Writes elapsed-time entries under the fixed event id 400 named PerformanceBehavior, so these
 * entries can be filtered by event.
 */
using Microsoft.Extensions.Logging;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class LoggerExtensions
{
    private const int PerformanceEventId = 400;
    private const string PerformanceEventName = "PerformanceBehavior";

    public static void LogPerformance(
        this ILogger logger,
        long elapsedMilliseconds,
        string name,
        string? subName = default,
        LogLevel level = LogLevel.Information)
    {
        // For name "Import", subName "Rows" and 120, the message reads "Execute process:
        // Import:Rows (120 milliseconds)".
        logger.Log(level, new EventId(PerformanceEventId, PerformanceEventName), "Execute process: {Name}:{SubName} ({ElapsedMilliseconds} milliseconds)", name, subName, elapsedMilliseconds);
    }
}
