using System;

public partial class Class_PEL : IDisposable
{
    public unsafe int*** Data = null;

    protected virtual void Dispose(bool disposing)
    {
        // Native buffers are released only on an explicit Dispose, not during finalization.
        if (disposing)
            ReleaseResources();
        // Release managed objects here
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
