/*
 * Sends a mail through System.Net.Mail to a server and port fixed at construction, from the sender
 * address given there. Send builds a new message and client on every call and disposes both. Any
 * exception, such as an address that cannot be parsed or a missing attachment file, makes it
 * return false with the text in Messages.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace craftsMgt
{
    /// <summary>
    /// Sends directly through an SMTP server; an SMTP client has nothing to show, so bInteractiv
    /// sends as well. Attachments are file names separated by ';'.
    /// </summary>
    class craftsMgtSmtpClient : IInnerMailClient
    {
        private string m_From, m_Server, m_User, m_Password;
        private int m_Port;

        public craftsMgtSmtpClient(string bsFrom, string serverName, int serverPort, string userName, string Password)
        {
            m_From = bsFrom;
            m_Server = serverName;
            m_Port = serverPort;
            m_User = userName;
            m_Password = Password;
            Messages = "";
        }

        public string Messages { get; private set; }

        public bool Send(string bsTo, string bsBcc, string bsSubject, string bsBody, string bsAttachment, bool bInteractiv)
        {
            Messages = "";
            try
            {
                using (MailMessage msg = new MailMessage())
                using (SmtpClient smtp = new SmtpClient(m_Server, m_Port))
                {
                    msg.From = new MailAddress(m_From);
                    // To and BCC are lists separated by ';'; blank entries are dropped, so a list
                    // ending in ';' adds no empty recipient.
                    foreach (string to in craftsMgtTools.checkedString(bsTo).Split(';'))
                    {
                        if (to.Trim() != "") { msg.To.Add(to.Trim()); }
                    }
                    foreach (string bcc in craftsMgtTools.checkedString(bsBcc).Split(';'))
                    {
                        if (bcc.Trim() != "") { msg.Bcc.Add(bcc.Trim()); }
                    }
                    msg.Subject = craftsMgtTools.checkedString(bsSubject);
                    msg.Body = craftsMgtTools.checkedString(bsBody);
                    foreach (string file in craftsMgtTools.checkedString(bsAttachment).Split(';'))
                    {
                        if (file.Trim() != "") { msg.Attachments.Add(new Attachment(file.Trim())); }
                    }
                    // Credentials are set only when there is a user name; without one, the
                    // password alone is never used.
                    if (!String.IsNullOrEmpty(m_User))
                    {
                        smtp.Credentials = new NetworkCredential(m_User, m_Password);
                    }
                    // Sends even when bInteractiv is true, because nothing here reads that flag.
                    smtp.Send(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                Messages = craftsMgtTools.GetMessageFromException(ex);
                return false;
            }
        }
    }
}
