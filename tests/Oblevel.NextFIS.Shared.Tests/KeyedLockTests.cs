/*
 * Tests the keyed lock registered by AddKeyedLocked. Instances resolved separately from the
 * provider are expected to share lock state. A second wait on a held key must block until the
 * holder is disposed, while waits on other keys proceed. A cancelled wait must throw and must not
 * leave the key held.
 */
using Microsoft.Extensions.DependencyInjection;
using Oblevel.NextFIS.Shared.Application.Locking;
using Oblevel.NextFIS.Shared.Extensions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class KeyedLockTests
{
    private readonly IServiceProvider _services = new ServiceCollection().AddKeyedLocked().BuildServiceProvider();

    [Fact]
    public async Task Same_key_waits_for_the_holder_and_other_keys_do_not()
    {
        // The lock is resolved again for each wait, so blocking here shows that state is shared
        // across resolutions.
        var holder = await _services.GetRequiredService<IKeyedLock<string>>().WaitAsync("order-1");

        var sameKey = _services.GetRequiredService<IKeyedLock<string>>().WaitAsync("order-1");
        var otherKey = _services.GetRequiredService<IKeyedLock<string>>().WaitAsync("order-2");

        (await otherKey.WaitAsync(TimeSpan.FromSeconds(5))).Dispose();
        // The pause gives a wrongly granted wait time to complete before the assertion.
        await Task.Delay(100);
        Assert.False(sameKey.IsCompleted);
        holder.Dispose();
        (await sameKey.WaitAsync(TimeSpan.FromSeconds(5))).Dispose();
    }

    [Fact]
    public async Task Cancelled_wait_throws_and_leaves_the_key_free()
    {
        var locks = _services.GetRequiredService<IKeyedLock<int>>();
        var holder = await locks.WaitAsync(7);
        // The token cancels after 50 milliseconds while the key is still held, so the wait below
        // can only end by cancellation.
        using var cancellation = new CancellationTokenSource(50);

        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => locks.WaitAsync(7, cancellation.Token));
        holder.Dispose();

        (await locks.WaitAsync(7).WaitAsync(TimeSpan.FromSeconds(5))).Dispose();
    }
}
