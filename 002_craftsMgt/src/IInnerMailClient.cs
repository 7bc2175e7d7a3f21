/*
 * Contract for a mail client that sends one message with attachment and exposes a Messages string.
 */
namespace craftsMgt
{
    interface IInnerMailClient
    {
        string Messages { get; }

        bool Send(string bsTo, string bsBcc, string bsSubject, string bsBody, string bsAttachment, bool bInteractiv);
    }
}
