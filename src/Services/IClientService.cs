/*
 * Declares logging of an exception with an optional status code, and of informational messages.
 */
using System;

namespace Oblevel.NextFIS.Shared.Services;

public interface IClientService
{
    void LogError(Exception exception, int? status);
    void LogInformation(string message);
}
