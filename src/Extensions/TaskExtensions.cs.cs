using System;
using System.Threading.Tasks;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class TaskExtensions
{
    /// <summary>
    /// Exceptions from the work are observed and discarded; the caller never sees them.
    /// </summary>
    public static void FireAndForget(this Action action)
    {
        Forget(Task.Run(action));
    }

    public static void FireAndForget(this Func<Task> task)
    {
        Forget(Task.Run(task));
    }

    private static void Forget(this Task task)
    {
        // only care about tasks that may fault (not completed) or are faulted
        // so fast-running sync tasks can be ignored, even if awaited
        if (!task.IsCompleted || task.IsFaulted)
        {
            _ = task.Continue(); // Continue is the async "fire and forget" method
        }
    }

    private static async Task Continue(this Task task)
    {
        // need to await so that subsequent exceptions are observed
        try
        {
            await task.ConfigureAwait(false);
        }
        catch
        {
        }
    }
}
