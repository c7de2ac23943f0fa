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

    /// <summary>
    /// Frees Data and the three histories with Module1.delete and forgets them, so a second call
    /// frees nothing.
    /// </summary>
    private unsafe void ReleaseResources()
    {
        Module1.delete((void*)Data);
        Module1.delete(AlarmHistory);
        Module1.delete(WarnningHistory);
        Module1.delete(ComErrorHistory);
        Data = null;
        AlarmHistory = null;
        WarnningHistory = null;
        ComErrorHistory = null;
    }
}
