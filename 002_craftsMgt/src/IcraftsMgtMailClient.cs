/*
 * Declares the dual COM mail interface with DispIds 101 to 105, where Send, OpenOutlook, OpenSmtp
 * and IsOutlookInstalled all report through a bool result.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA000E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtMailClient
    {
        [DispId(101)]
        string GetMessages();


        /// <summary>
        /// bInteractiv is the only flag, and recipients, subject, body and attachment each travel
        /// as a single string.
        /// </summary>
        [DispId(102)]
        bool Send(
            string bsTo, 
            string bsBcc, 
            string bsSubject, 
            string bsBody, 
            string bsAttachment, 
            bool bInteractiv
        );

        [DispId(103)]
        bool OpenOutlook(string bsFrom);

        [DispId(104)]
        bool OpenSmtp(string bsFrom, string serverName, int serverPort, string userName, string Password);

        [DispId(105)]
        bool IsOutlookInstalled();
    }
}
