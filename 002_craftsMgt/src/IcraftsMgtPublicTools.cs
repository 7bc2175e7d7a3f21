/*
 * Declares the dual COM interface of miscellaneous helpers for processes, strings, files and
 * logging, all exchanging plain strings and booleans so late-bound callers can use them.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0006"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtPublicTools
    {
        [DispId(101)]
        Boolean Execute(string bsCmdLine, string bsWorkDir);

        /// <summary>
        /// ExecuteEx differs from Execute only by the bWait flag.
        /// </summary>
        [DispId(102)]
        Boolean ExecuteEx(string bsCmdLine, string bsWorkDir, Boolean bWait);

        [DispId(103)]
        string createGuid();

        [DispId(104)]
        string LocalDateTimeString2UtcString(string bsLocalDateTimeString);

        [DispId(105)]
        string ReadFileAsBase64Text(string bsFileName);

        /// <summary>
        /// The key and start vector arrive as strings whose names mark them as Base64, and
        /// DecryptString takes the same parameter pair.
        /// </summary>
        [DispId(106)]
        string EncryptString(
            string stringToEncrypt,
            string bsKeyBase64,
            string bsStartVector64
        );

        [DispId(107)]
        string DecryptString(
            string stringToDecrypt,
            string bsKeyBase64,
            string bsStartVector64
        );

        [DispId(108)]
        void LogEvent(
            Boolean AsError,
            string bsMessage, 
            string bsSource
        );

        [DispId(109)]
        void SendStatistics(string bsFileName, bool DropFile, string sqlConnectString);
    }
}
