/*
 * Wraps a native connection pointer from Module1 in a disposable class. The constructor opens it,
 * and each public query or command checks it for null first, answering 0, false or nothing instead
 * of calling into Module1. Dispose or the finalizer hands it to Module1.Close once.
 */
using System;
using System.Runtime.InteropServices;
namespace saTldbsClient;
unsafe public partial class saTldbsClient20 : IDisposable {
/// <summary>
/// Owned by this instance; null if Connect returned null or after disposal.
/// </summary>
private TldbsConnect2014 *m_lpConnect = null;



public saTldbsClient20() {
    this.m_lpConnect = saTldbsClient.Module1.Connect();
}

~saTldbsClient20() {
    // Passes false, but Dispose(bool) ignores the flag, so finalizer cleanup matches an explicit
    // Dispose.
    this.Dispose(false);
}

public int QfwGetFileCount() {
    if (this.m_lpConnect == null) {
        return 0;
    }
    return saTldbsClient.Module1.GetFileCount(this.m_lpConnect);
}

public int QfwGetFileIntervall(int nFileNo) {
    if (this.m_lpConnect == null) {
        return 0;
    }
    return saTldbsClient.Module1.GetFileIntervall(this.m_lpConnect, nFileNo);
}

/// <summary>
/// U1 marshals the result as a single byte.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public bool QfwSetFileIntervall(int nFileNo, int lIntervall) {
    if (this.m_lpConnect == null) {
        return false;
    }
    return saTldbsClient.Module1.SetFileIntervall(this.m_lpConnect, nFileNo, lIntervall);
}

[return: MarshalAs(UnmanagedType.U1)]
public bool QfwStartBuild(int nFileNo) {
    if (this.m_lpConnect == null) {
        return false;
    }
    return saTldbsClient.Module1.StartBuild(this.m_lpConnect, nFileNo);
}

public void QfwClearLog() {
    if (this.m_lpConnect == null) {
        return;
    }
    saTldbsClient.Module1.ClearLog(this.m_lpConnect);
}

public int QfwGetFileCodepage(int nFileNo) {
    if (this.m_lpConnect == null) {
        return 0;
    }
    return saTldbsClient.Module1.GetFileCodepage(this.m_lpConnect, nFileNo);
}

[return: MarshalAs(UnmanagedType.U1)]
public bool QfwSetFileCodepage(int nFileNo, int lCodepage) {
    if (this.m_lpConnect == null) {
        return false;
    }
    return saTldbsClient.Module1.SetFileCodepage(this.m_lpConnect, nFileNo, lCodepage);
}

[return: MarshalAs(UnmanagedType.U1)]
public bool QfwBuildModeStart(int nFileNo) {
    if (this.m_lpConnect == null) {
        return false;
    }
    return saTldbsClient.Module1.BuildModeStart(this.m_lpConnect, nFileNo);
}

[return: MarshalAs(UnmanagedType.U1)]
public bool QfwBuildModeStop(int nFileNo, [MarshalAs(UnmanagedType.U1)] bool bSuccess) {
    if (this.m_lpConnect == null) {
        return false;
    }
    return saTldbsClient.Module1.BuildModeStop(this.m_lpConnect, nFileNo, bSuccess);
}

public void Dispose() {
    this.Dispose(true);
    // Skips the finalizer after explicit disposal; Close would not repeat anyway, since the field
    // is already null.
    GC.SuppressFinalize(this);
}

/// <summary>
/// Closes the pipe and frees m_lpConnect; the calls answer 0 or false after it.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    // A second Dispose call finds null and skips Close.
    if (this.m_lpConnect != null) {
        saTldbsClient.Module1.Close(this.m_lpConnect);
        // Nulling after Close keeps every method from passing a closed pointer to Module1.
        this.m_lpConnect = null;
    }
}
}
