/*
 * Gives Class_DL the standard dispose pattern: the constructor sets State to 0, and DisposeManaged
 * is empty, so disposing currently releases nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;

public partial class Class_DL : IDisposable
{
    public string CurrentTime;

    public Class_DL()
    {
        this.State = 0;
    }

    private void DisposeManaged()
    {
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DisposeManaged();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
