/*
 * Declares the dual COM factory through which a COM client obtains the library's other interfaces,
 * one method per DispId from 101 to 111. Only createSQLRequest takes an argument, the connect
 * string, and every other method is parameterless.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// Because the interface is dual, both its DispIds and the order of its members are part of the
    /// contract that existing clients bind to.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0005"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtObjectFactory
    {
        [DispId(101)]
        IcraftsMgtTextFile createTextFile();

        [DispId(102)]
        IcraftsMgtPublicTools createPublicTools();

        [DispId(103)]
        IcraftsMgtHtmlHelper createHtmlHelper();

        [DispId(104)]
        IcraftsMgtIDSRequest createIDSRequest();

        [DispId(105)]
        IcraftsMgtSQL createSQLRequest(string bsConnectString);

        /// <summary>
        /// Returns an interface from belsaRia rather than this namespace, so that library must
        /// be registered for the call to marshal.
        /// </summary>
        [DispId(106)]
        belsaRia.IsaTextFile createTextFile2();

        [DispId(107)]
        IcraftsMgtFileFind createFileFind();

        [DispId(108)]
        IcraftsMgtOmdClient createOmdClient();

        [DispId(109)]
        IcraftsMgtMailClient createMailClient();

        [DispId(110)]
        IcraftsMgtOzCalculator createOzCalculator();

        [DispId(111)]
        IcraftsMgtQrCoder createQrCoder();
    }
}
