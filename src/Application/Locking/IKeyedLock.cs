/*
 * Declares an asynchronous, cancellable wait on a lock chosen by key, which returns an IDisposable
 * handle.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Oblevel.NextFIS.Shared.Application.Locking;

public interface IKeyedLock<in TKey>
{
    Task<IDisposable> WaitAsync(TKey key, CancellationToken cancellationToken = default);
}
