/*
 * Base for the dispose pattern. Dispose() runs Dispose(true) and cancels finalization; otherwise
 * the finalizer runs Dispose(false).
 */
using System;

namespace INPUT.Common.Utilities;

public abstract class Disposable : IDisposable
{
    ~Disposable()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);

        GC.SuppressFinalize(this);
    }

    protected abstract void Dispose(bool disposing);
}
