/*
 * Drives one IDS basket exchange over HTTP with a gateway, keyed by a RequestID. Execute fetches
 * an HTML template, fills its placeholders with the connection data and the basket, uploads the
 * filled form, and then passes the execute URI to the public tools' Execute. Receive polls the
 * response page and extracts the returned basket. ExecuteInteractive does both steps through the
 * waiting form and its thread. Reset starts a new round with a fresh RequestID, so answers from
 * earlier rounds are not picked up.
 */
using System;
using System.Text;
using System.Web;
using System.Windows.Forms;
namespace craftsMgt
{
    public class craftsMgtIDSRequest : IcraftsMgtIDSRequest
    {
        public string BaseURI { get; set; }
        public string ActionURI { get;  set; }
        public string IdsAction { get; set; }
        public string IdsMethod { get; set; }
        public string BasketToSend { get; set; }
        public string GHNummer { get; set; }
        public string KdNr { get; set; }
        public string User { get; set; }
        public string Pwd { get; set; }
        /// <summary>
        /// Set by whichever step fails; a later successful step does not clear it.
        /// </summary>
        public string ErrorMessage { get; private set; }
        private string m_ReceivedBasket;
        public string ReceivedBasket {
            get {
                return craftsMgtTools.checkedString(m_ReceivedBasket);
            }
        }
        /// <summary>
        /// Appended to every gateway URI, so all pages of one round address the same request on the
        /// server.
        /// </summary>
        private string RequestID { get; set; }
        private string requestParamenters {
            get {
                return "?RequestID=" + RequestID;
            }
        }
        private string TemplateURI {
            get {
                return BaseURI + "template.html";
            }
        }
        private string UploadRequestURI {
            get {
                return BaseURI + "putrequest.asp" + requestParamenters;
            }
        }
        private string ExecuteRequestURI { 
            get {
                return BaseURI + "getrequest.asp" + requestParamenters;
            }
        }
        /// <summary>
        /// Public because the waiting form displays it.
        /// </summary>
        public string ReceiveBasketURI {
            get {
                return BaseURI + "getresponse.asp" + requestParamenters;
            }
        }
        public Boolean ReceiveBasketOK { get; private set; }
        private string HookURI
        {
            get
            {
                return BaseURI + "hook.asp" + requestParamenters;
            }
        }
        public craftsMgtIDSRequest()
        {
            BaseURI = "https://ids-gateway.example/services/ids/"; // RequestID angehängen
            ActionURI = null;
            IdsAction = "WKE";
            IdsMethod = "POST"; // alternativ: "GET"
            KdNr = null;
            User = null;
            Pwd = null;
            Reset();
        }
        public void Reset()
        {
            BasketToSend = null;
            GHNummer = null;
            m_ReceivedBasket = null;
            ReceiveBasketOK = false;
            // A GUID without hyphens, i.e. 32 hex digits, new for each round.
            RequestID = Guid.NewGuid().ToString().Replace("-", "");
        }
        public string PrepareExecute()
        {
            // Drops a basket from an earlier attempt, so Receive fetches again instead of
            // returning the cached one.
            m_ReceivedBasket = null;
            string requestForm = getRequestFormFromTemplate();
            // An empty form means the template step failed and ErrorMessage is already set.
            if( requestForm != "" )
            {
                if (uploadRequestForm(requestForm))
                {
                    return ExecuteRequestURI;
                }
            }
            return null;
        }
        public Boolean Execute()
        {
            // Because of the short-circuit, the execute step runs only after a successful template
            // fetch and upload.
            return (PrepareExecute() != null) && ExecuteRequestForm();
        }
        public Boolean ExecuteInteractive()
        {
            craftsMgtIDSForm frm = new craftsMgtIDSForm(this);
            frm.ShowDialog();
            // True only when the form closed itself because a basket arrived; cancelling or
            // closing the window yields false.
            return frm.DialogResult == DialogResult.OK;
        }
        private string getRequestFormFromTemplate()
        {
            IcraftsMgtHtmlHelper hlp = new craftsMgtObjectFactory().createHtmlHelper();
            string requestForm = hlp.callSimpleRequest(TemplateURI, null, null, null);
            // An empty template body is treated as a failure, just like a failed request.
            if( !String.IsNullOrEmpty(requestForm)) // Success
            {
                // Each placeholder is replaced by the matching property passed through
                // checkedString; the hook URI carries this round's RequestID.
                return requestForm.Replace(
                    "$$IDS-URI$$", craftsMgtTools.checkedString(ActionURI))
                    .Replace("$$IDS-METHOD$$", craftsMgtTools.checkedString(IdsMethod))
                    .Replace("$$IDS-CUSTOMERNO$$", craftsMgtTools.checkedString(KdNr))
                    .Replace("$$IDS-LOGINNAME$$", craftsMgtTools.checkedString(User))
                    .Replace("$$IDS-PASSWORD$$", craftsMgtTools.checkedString(Pwd))
                    .Replace("$$IDS-ACTION$$", craftsMgtTools.checkedString(IdsAction))
                    .Replace("$$IDS-HOOKURI$$", craftsMgtTools.checkedString(HookURI))
                    .Replace("$$IDS-GHNUMMER$$", craftsMgtTools.checkedString(GHNummer))
                    .Replace("$$IDS-BASKET$$", craftsMgtTools.checkedString(BasketToSend));
            }
            ErrorMessage = hlp.getErrorMessage();
            return "";
        }
        private Boolean uploadRequestForm(string requestFormContent)
        {
            IcraftsMgtHtmlHelper hlp = new craftsMgtObjectFactory().createHtmlHelper();
            // The response body is ignored; only the success flag counts.
            hlp.callSimpleRequest(UploadRequestURI, "POST", "text/html", requestFormContent);
            if( !hlp.getSuccess() )
            {
                ErrorMessage = hlp.getErrorMessage();
                return false;
            }
            return true;
        }
        private Boolean ExecuteRequestForm()
        {
            if (!new craftsMgtObjectFactory().createPublicTools().Execute(ExecuteRequestURI, null) )
            {
                ErrorMessage = ExecuteRequestURI + " konnte nicht ausgeführt werden.";
                return false;
            }
            return true;
        }
        public Boolean Receive()
        {
            // Once a basket is stored, further polls return true without making another request.
            if( !String.IsNullOrEmpty( m_ReceivedBasket ))
            {
                return true; // was received before
            }
            string receivedRaw = ReceiveBasketRaw();
            // check whether response is raw basket XML (depends upon server side configuration)
            int pos1 = craftsMgtTools.InStr(receivedRaw, "<?xml version=\"1.0\"");
            int pos2 = craftsMgtTools.InStr(receivedRaw,"</Warenkorb>");
            if( (pos1 > 0) && (pos2 > pos1) )
            {
                m_ReceivedBasket = craftsMgtTools.SubStr(receivedRaw, pos1, pos2-pos1+12);
                ReceiveBasketOK = true;
                return true;
            }
            pos1 = craftsMgtTools.InStr(receivedRaw, "<?xml version='1.0' encoding='UTF-8'?>");
            pos2 = craftsMgtTools.InStr(receivedRaw, "</Warenkorb>");
            if( (pos1 > 0) && (pos2 > pos1) )
            {
                m_ReceivedBasket = craftsMgtTools.SubStr(receivedRaw, pos1, pos2 - pos1 + 12);
                // The single-quoted declaration is rewritten to the double-quoted form, so both
                // formats store the same header.
                m_ReceivedBasket = m_ReceivedBasket.Replace(
                    "<?xml version='1.0' encoding='UTF-8'?>", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                ReceiveBasketOK = true;
                return true;
            }
            // check whether response is NameValueCollection with field warenkorb
            receivedRaw = "&" + receivedRaw;
            pos1 = craftsMgtTools.InStr(receivedRaw.ToLowerInvariant(), @"&warenkorb=");
            if( pos1 >= 1 )
            {
                // 11 is the length of "&warenkorb="; the value ends before the next "&" or at the
                // end of the text.
                receivedRaw = craftsMgtTools.SubStr( receivedRaw, pos1+11);
                pos2 = craftsMgtTools.InStr(receivedRaw, "&");
                if( pos2 > 0 )
                {
                    receivedRaw = craftsMgtTools.SubStr(receivedRaw, 1, pos2 - 1);
                }
                m_ReceivedBasket = HttpUtility.UrlDecode( receivedRaw, Encoding.UTF8 );
                ReceiveBasketOK = true;
                return true;
            }
            // No format was recognised yet, so the caller polls again later.
            return false;
        }
        private string ReceiveBasketRaw()
        {
            IcraftsMgtHtmlHelper cHlp = new craftsMgtObjectFactory().createHtmlHelper();
            string sResponse = cHlp.callSimpleRequest(ReceiveBasketURI, null, null, null);
            if( !cHlp.getSuccess() )
            {
                ErrorMessage = cHlp.getErrorMessage();
                // Returns null on failure and keeps the helper's message in ErrorMessage.
                sResponse = null;
            }
            return sResponse;
        }
    }
}
