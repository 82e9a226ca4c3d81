/*
 * Checks that Disposable calls Dispose(true) once when disposed and that its finalizer calls
 * Dispose(false) only for an object that was never disposed.
 */
using System.Runtime.CompilerServices;
using INPUT.Common.Utilities;

namespace INPUT.Common.Tests;

public class DisposableTests
{
    private sealed class Resource(List<bool> calls) : Disposable
    {
        protected override void Dispose(bool disposing) => calls.Add(disposing);
    }

    [Fact]
    public void DisposeRunsOnceAndTheFinalizerOnlyForAnUndisposedObject()
    {
        var disposed = new List<bool>();
        var abandoned = new List<bool>();

        Create(disposed, true);
        Create(abandoned, false);
        // Collecting and waiting for finalizers lets the abandoned resource's finalizer run before
        // the asserts.
        GC.Collect();
        GC.WaitForPendingFinalizers();

        Assert.Equal([true], disposed);
        Assert.Equal([false], abandoned);
    }

    /// <summary>
    /// Without inlining, the resource is not reachable once Create returns, so it can be collected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void Create(List<bool> calls, bool dispose)
    {
        var resource = new Resource(calls);

        if (dispose)
        {
            resource.Dispose();
        }
    }
}
