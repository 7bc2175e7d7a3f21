/*
 * Builds a mail through an Outlook application object given from outside, then sends it or shows
 * it. The application, its session and its accounts are reached by late binding through Call,
 * while the created mail item is used through the typed _MailItem interface. Each Send clears
 * Messages first; any exception ends in false, with its text in Messages.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;

namespace craftsMgt
{
    /// <summary>
    /// Creates the mail in the local Outlook, sent from the account whose SMTP address is bsFrom
    /// when there is one. bInteractiv shows the mail instead of sending it.
    /// </summary>
    class craftsMgtOutlookClient : IInnerMailClient
    {
        /// <summary>
        /// Held as a plain object, so every member used on it goes through reflection in Call, not
        /// through a typed interface.
        /// </summary>
        private object m_App;
        private string m_From;

        public craftsMgtOutlookClient(object oApp, string bsFrom)
        {
            m_App = oApp;
            m_From = bsFrom;
            Messages = "";
        }

        public string Messages { get; private set; }

        /// <summary>
        /// Calls a member by name with InvokeMember; the flags choose between calling a method and
        /// reading a property.
        /// </summary>
        private static object Call(object o, string bsName, BindingFlags flags, params object[] args)
        {
            return o.GetType().InvokeMember(bsName, flags, null, o, args);
        }

        public bool Send(string bsTo, string bsBcc, string bsSubject, string bsBody, string bsAttachment, bool bInteractiv)
        {
            Messages = "";
            try
            {
                _MailItem mail = (_MailItem)Call(m_App, "CreateItem", BindingFlags.InvokeMethod, OlItemType.olMailItem);
                mail.To = craftsMgtTools.checkedString(bsTo);
                mail.BCC = craftsMgtTools.checkedString(bsBcc);
                mail.Subject = craftsMgtTools.checkedString(bsSubject);
                mail.Body = craftsMgtTools.checkedString(bsBody);
                // Blank entries from a doubled or trailing ';' are skipped, so "a.pdf;;b.pdf;"
                // attaches two files.
                foreach (string file in craftsMgtTools.checkedString(bsAttachment).Split(';'))
                {
                    if (file.Trim() != "") { mail.Attachments.Add(file.Trim()); }
                }
                if (!String.IsNullOrEmpty(m_From))
                {
                    object accounts = Call(Call(m_App, "Session", BindingFlags.GetProperty), "Accounts", BindingFlags.GetProperty);
                    int nCount = (int)Call(accounts, "Count", BindingFlags.GetProperty);
                    // Outlook collections count from 1, so the loop runs from 1 to Count. It does
                    // not stop at a match, so when several accounts match, the last one is used.
                    // When none matches, SendUsingAccount is left unset.
                    for (int i = 1; i <= nCount; i++)
                    {
                        object account = Call(accounts, "Item", BindingFlags.InvokeMethod, i);
                        if (string.Equals((string)Call(account, "SmtpAddress", BindingFlags.GetProperty), m_From, StringComparison.OrdinalIgnoreCase))
                        {
                            mail.SendUsingAccount = (Account)account;
                        }
                    }
                }
                if (bInteractiv) { mail.Display(false); } else { mail.Send(); }
                return true;
            }
            catch (System.Exception ex)
            {
                Messages = craftsMgtTools.GetMessageFromException(ex);
                return false;
            }
        }
    }
}
