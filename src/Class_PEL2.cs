using System;


public partial class Class_PEL2 : IDisposable
{
    public unsafe int*** Data = null;

    public unsafe int* AlarmHistory = null;

    public unsafe int* WarnningHistory = null;

    public unsafe int* ComErrorHistory = null;

    /// <summary>
    /// ReleaseResources runs only on an explicit Dispose; GC.SuppressFinalize then skips any
    /// finalizer.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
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
