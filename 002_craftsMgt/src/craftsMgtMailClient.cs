/*
 * Sends mail through whichever client was opened last, an Outlook one or an SMTP one, held as the
 * inner client. Each Open call replaces the inner client. Send and GetMessages delegate to it, and
 * until one is opened they use a local message text instead.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// Sends mail through the client opened last: OpenSmtp for an SMTP server, OpenOutlook for the
    /// local Outlook.
    /// </summary>
    public class craftsMgtMailClient : IcraftsMgtMailClient
    {
        /// <summary>
        /// Null until an Open call succeeds, and set to null again when OpenOutlook fails.
        /// </summary>
        private IInnerMailClient m_Inner;
        /// <summary>
        /// Read only while there is no inner client; after that, the inner client's messages are
        /// returned instead.
        /// </summary>
        private string m_Messages = "";

        public string GetMessages()
        {
            return (m_Inner != null) ? m_Inner.Messages : m_Messages;
        }

        public bool Send(string bsTo, string bsBcc, string bsSubject, string bsBody, string bsAttachment, bool bInteractiv)
        {
            // Without an opened client nothing is sent and the reason is kept for GetMessages.
            if (m_Inner == null)
            {
                m_Messages = "Es ist kein Mail-Client geöffnet.";
                return false;
            }
            return m_Inner.Send(bsTo, bsBcc, bsSubject, bsBody, bsAttachment, bInteractiv);
        }

        public bool OpenOutlook(string bsFrom)
        {
            // Cleared first, so a failed attempt also drops any client opened before.
            m_Inner = null;
            object oApp = null;
            try
            {
                oApp = craftsMgtTools.CreateCOMObject(craftsMgtTools.Guid_OutlookApplication);
            }
            catch (Exception) { }
            if (oApp == null)
            {
                m_Messages = "Outlook ist nicht installiert.";
                return false;
            }
            m_Inner = new craftsMgtOutlookClient(oApp, bsFrom);
            return true;
        }

        public bool OpenSmtp(string bsFrom, string serverName, int serverPort, string userName, string Password)
        {
            // Returns true whatever the arguments, replacing any client opened before.
            m_Inner = new craftsMgtSmtpClient(bsFrom, serverName, serverPort, userName, Password);
            return true;
        }

        /// <summary>
        /// Looks for Outlook's COM class in the registry; where there is none it is not installed.
        /// </summary>
        public bool IsOutlookInstalled()
        {
            try
            {
                // The key name is formed from the same GUID that OpenOutlook creates the object
                // from; a missing key gives null and so false.
                using (var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{" + craftsMgtTools.Guid_OutlookApplication + "}"))
                {
                    return key != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
