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

    /// <summary>
    /// Frees Data with Module1.delete and forgets it, so a second call frees nothing.
    /// </summary>
    private unsafe void ReleaseResources()
    {
        Module1.delete((void*)Data);
        Data = null;
    }
}
