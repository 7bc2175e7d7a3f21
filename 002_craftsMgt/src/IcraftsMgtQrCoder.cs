/*
 * Declares the dual COM interface of a QR coder, with a settable pixel-per-module size and a call
 * that takes content and returns a string.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0010"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtQrCoder
    {
        [DispId(101)]
        int PixelPerModule { get; set; }

        [DispId(102)]
        string CreateQrCodeTempFile(string bsContent);
    }
}
