using System;
using System.Configuration;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
namespace saTldbsClient;
/// <summary>
/// The native half of saTldbsClient20: the connection to the TLDBS server over a named pipe.
/// A TldbsPipeConnect is a TldbsConnect2014 followed by the pipe's handle; each request is three
/// Int32 (request, file number, value) and the server answers one Int32.
/// </summary>
unsafe internal static class Module1 {
private const int ConnectTimeout = 1000;

/// <summary>
/// The pipe name: environment variable TLDBS_PIPE, else appSettings key TldbsPipe, else TLDBS.
/// </summary>
private static string PipeName() {
    return Environment.GetEnvironmentVariable("TLDBS_PIPE") ?? ConfigurationManager.AppSettings["TldbsPipe"] ?? "TLDBS";
}

/// <summary>
/// Opens the pipe to the server; null when no server answers.
/// </summary>
public static TldbsConnect2014* Connect() {
    var pipe = new NamedPipeClientStream(".", PipeName(), PipeDirection.InOut);
    try {
        pipe.Connect(ConnectTimeout);
    } catch (Exception e) when (e is TimeoutException || e is IOException) {
        pipe.Dispose();
        return null;
    }
    TldbsPipeConnect* p = (TldbsPipeConnect*)Marshal.AllocHGlobal(sizeof(TldbsPipeConnect));
    *p = default;
    *(IntPtr*)((byte*)p + sizeof(TldbsConnect2014)) = GCHandle.ToIntPtr(GCHandle.Alloc(pipe));
    return (TldbsConnect2014*)p;
}

/// <summary>
/// The handle of the pipe, kept behind the TldbsConnect2014 part of a TldbsPipeConnect.
/// </summary>
private static GCHandle PipeHandle(TldbsConnect2014* lpConnect) {
    return GCHandle.FromIntPtr(*(IntPtr*)((byte*)lpConnect + sizeof(TldbsConnect2014)));
}

public static void Close(TldbsConnect2014* lpConnect) {
    GCHandle handle = PipeHandle(lpConnect);
    ((Stream)handle.Target).Dispose();
    handle.Free();
    Marshal.FreeHGlobal((IntPtr)lpConnect);
}

/// <summary>
/// Sends one request and returns the server's answer; 0 when the pipe is broken.
/// </summary>
private static int Request(TldbsConnect2014* lpConnect, int nRequest, int nFileNo, int lValue) {
    var pipe = (Stream)PipeHandle(lpConnect).Target;
    try {
        var writer = new BinaryWriter(pipe);
        writer.Write(nRequest);
        writer.Write(nFileNo);
        writer.Write(lValue);
        writer.Flush();
        return new BinaryReader(pipe).ReadInt32();
    } catch (IOException) {
        return 0;
    }
}

public static int GetFileCount(TldbsConnect2014* lpConnect) {
    return Request(lpConnect, 1, 0, 0);
}

public static int GetFileIntervall(TldbsConnect2014* lpConnect, int nFileNo) {
    return Request(lpConnect, 2, nFileNo, 0);
}

public static bool SetFileIntervall(TldbsConnect2014* lpConnect, int nFileNo, int lIntervall) {
    return Request(lpConnect, 3, nFileNo, lIntervall) != 0;
}

public static bool StartBuild(TldbsConnect2014* lpConnect, int nFileNo) {
    return Request(lpConnect, 4, nFileNo, 0) != 0;
}

public static void ClearLog(TldbsConnect2014* lpConnect) {
    Request(lpConnect, 5, 0, 0);
}

public static int GetFileCodepage(TldbsConnect2014* lpConnect, int nFileNo) {
    return Request(lpConnect, 6, nFileNo, 0);
}

public static bool SetFileCodepage(TldbsConnect2014* lpConnect, int nFileNo, int lCodepage) {
    return Request(lpConnect, 7, nFileNo, lCodepage) != 0;
}

public static bool BuildModeStart(TldbsConnect2014* lpConnect, int nFileNo) {
    return Request(lpConnect, 8, nFileNo, 0) != 0;
}

public static bool BuildModeStop(TldbsConnect2014* lpConnect, int nFileNo, bool bSuccess) {
    return Request(lpConnect, 9, nFileNo, bSuccess ? 1 : 0) != 0;
}
}
