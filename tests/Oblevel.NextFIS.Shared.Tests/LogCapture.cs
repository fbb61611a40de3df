/*
 * A single object serves as both provider and logger, returning itself for every category so all
 * entries land in one list with their level, event, message, exception and current scope.
 */
using Microsoft.Extensions.Logging;

namespace Oblevel.NextFIS.Shared.Tests;

/// <summary>
/// Keeps every log entry with the scope it was written in.
/// </summary>
internal class LogCapture : ILoggerProvider, ILogger
{
    /// <summary>
    /// AsyncLocal lets the scope follow the async flow that opened it.
    /// </summary>
    private readonly AsyncLocal<string> _scope = new();

    public List<(LogLevel Level, EventId EventId, string Message, Exception Exception, string Scope)> Entries { get; } = [];

    public ILogger CreateLogger(string categoryName) => this;

    public IDisposable BeginScope<TState>(TState state) where TState : notnull
    {
        var outer = _scope.Value;
        _scope.Value = state.ToString();
        // Disposing restores the outer value, so nested scopes unwind correctly.
        return new Scope(() => _scope.Value = outer);
    }

    public bool IsEnabled(LogLevel logLevel) => true;

    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
    {
        // The list is locked because logging can happen on several threads at once.
        lock (Entries)
            Entries.Add((logLevel, eventId, formatter(state, exception), exception, _scope.Value));
    }

    public void Dispose()
    {
    }

    private class Scope(Action end) : IDisposable
    {
        public void Dispose() => end();
    }
}
