using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Oblevel.NextFIS.Shared.Application.Locking;

/// <summary>
/// One semaphore per key, kept only while a caller holds or waits for that key.
/// </summary>
public class KeyedLock<TKey> : IKeyedLock<TKey>
{
    private readonly Dictionary<TKey, Entry> _entries = new();

    public async Task<IDisposable> WaitAsync(TKey key, CancellationToken cancellationToken = default)
    {
        Entry entry;
        lock (_entries)
        {
            if (!_entries.TryGetValue(key, out entry))
                _entries[key] = entry = new Entry();
            entry.Users++;
        }

        try
        {
            await entry.Semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
        }
        catch
        {
            // A cancelled wait holds nothing, so it only gives up its place.
            Leave(key, entry);
            throw;
        }

        return new Releaser(() =>
        {
            Leave(key, entry);
            entry.Semaphore.Release();
        });
    }

    private void Leave(TKey key, Entry entry)
    {
        lock (_entries)
        {
            if (--entry.Users == 0)
                _entries.Remove(key);
        }
    }

    private class Entry
    {
        public SemaphoreSlim Semaphore { get; } = new(1, 1);
        public int Users { get; set; }
    }

    private class Releaser(Action release) : IDisposable
    {
        private Action _release = release;

        public void Dispose() => Interlocked.Exchange(ref _release, null)?.Invoke();
    }
}
