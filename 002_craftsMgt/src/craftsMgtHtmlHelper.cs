/*
 * Sends one HTTP GET or POST per call and returns the response body as a string. The success flag,
 * the last error message and the response content type are kept in fields for the getters.
 * callSimpleRequest sets the process-wide ServicePointManager.SecurityProtocol to the protocol
 * chosen through setSslProtocol, but only for the length of the request, and then restores it. A
 * value set through setAuthValue is sent as the Authorization header on every later request of the
 * same instance. Failures inside the request return an empty string and leave their text for
 * getErrorMessage.
 */
using System;
using System.Text;
using System.Web;
using System.IO;
using System.Net;

namespace craftsMgt
{
    public class craftsMgtHtmlHelper : IcraftsMgtHtmlHelper
    {
        private string m_ContentType;
        /// <summary>
        /// A later success does not clear this text, so check getSuccess before reading it.
        /// </summary>
        private string m_LastMessage;
        /// <summary>
        /// Reset at the start of each request and set only after the whole body has been read.
        /// </summary>
        private bool m_Success;
        /// <summary>
        /// The default combines Tls12 and Tls13.
        /// setSslProtocol replaces this with a single value.
        /// </summary>
        private SecurityProtocolType m_ProtocolType =
            SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
        /// <summary>
        /// Sent unchanged as the Authorization header; null or empty sends no header.
        /// </summary>
        private string m_AuthValue;
        public bool getSuccess()
        {
            return m_Success;
        }
        public string getErrorMessage()
        {
            if (!String.IsNullOrEmpty(m_LastMessage))
            {
                return m_LastMessage;
            }
            return "";
        }
        public string getContentType()
        {
            if (!String.IsNullOrEmpty(m_ContentType))
            {
                return m_ContentType;
            }
            return "";
        }
        public string callSimpleRequest(
            string bsURI, string bsMethod, string bsPostedContentType, string bsDataToPost )
        {
            // save global ServicePointManager.SecurityProtocol
            SecurityProtocolType prot = ServicePointManager.SecurityProtocol;
            // The setting is global to the process, so it is swapped only around this call.
            ServicePointManager.SecurityProtocol = m_ProtocolType;
            string retVal = callSimpleRequest2(bsURI, bsMethod, bsPostedContentType, bsDataToPost);
            ServicePointManager.SecurityProtocol = prot;
            return retVal;
        }
        private string callSimpleRequest2(
            string bsURI, string bsMethod, string bsPostedContentType, string bsDataToPost)
        {
            m_Success = false;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(bsURI);
            if (!String.IsNullOrEmpty(m_AuthValue))
            {
                request.Headers.Add("Authorization", m_AuthValue);
            }
            try
            {
                // Matching is case-insensitive; anything else, including null, leaves the
                // request's default GET method.
                if (!String.IsNullOrEmpty(bsMethod) && (bsMethod.ToUpperInvariant() == "POST"))
                {
                    request.Method = "POST";
                    if (!String.IsNullOrEmpty(bsPostedContentType))
                    {
                        request.ContentType = bsPostedContentType;
                    }
                    if (!String.IsNullOrEmpty(bsDataToPost))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(bsDataToPost);
                        // ContentLength must be set before the request stream is opened, and it
                        // counts UTF-8 bytes, not characters.
                        request.ContentLength = data.Length;
                        Stream reqStream = request.GetRequestStream();
                        reqStream.Write(data, 0, data.Length);
                        reqStream.Close();
                    }
                }               
            }
            catch (Exception ex)
            {
                m_LastMessage = craftsMgtTools.GetMessageFromException(ex);
                return "";
            }
            try
            {                
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Set only when a response arrives, so after a failure getContentType still
                    // returns the previous value.
                    m_ContentType = response.ContentType;
                    // The body is decoded as UTF-8 whatever charset the response declares.
                    Encoding enc = Encoding.UTF8;
                    using (StreamReader sr = new StreamReader(response.GetResponseStream(), enc))
                    {
                        string respStr = sr.ReadToEnd();
                        // An empty body still counts as success, so callers must use getSuccess,
                        // not the returned string, to tell success from failure.
                        m_Success = true;
                        return respStr;
                    }
                }
            }
            catch (Exception ex)
            {
                WebException wex = ex as WebException;
                // A WebException for an HTTP error status carries a response, which is closed here
                // to release the connection.
                if (wex != null && wex.Response != null)
                {
                    wex.Response.Close();
                }
                m_LastMessage = craftsMgtTools.GetMessageFromException(ex);
                return "" ;
            }
        }
        public string encodeUriParameter( string bsValue)
        {
            return HttpUtility.UrlEncode(bsValue);
        }
        public string decodeUriParameter(string bsValue)
        {
            return HttpUtility.UrlDecode(bsValue);
        }
        public void setSslProtocol(string bsName)
        {
            // Null or empty lets the operating system choose the protocol.
            if (String.IsNullOrEmpty(bsName))
            {
                m_ProtocolType = SecurityProtocolType.SystemDefault;
                return;
            }
            // Names match case-insensitively; for example "tls12" selects Tls12 alone and replaces
            // the default pair.
            switch( bsName.ToUpperInvariant() )
            {
                case "SSL3": m_ProtocolType = SecurityProtocolType.Ssl3; return;
                case "TLS": m_ProtocolType = SecurityProtocolType.Tls; return;
                case "TLS11": m_ProtocolType = SecurityProtocolType.Tls11; return;
                case "TLS12": m_ProtocolType = SecurityProtocolType.Tls12; return;
                case "TLS13": m_ProtocolType = SecurityProtocolType.Tls13; return;
                // Any other text goes through craftsMgtTools.StringToInt and is cast straight to
                // the enum.
                default: m_ProtocolType = (SecurityProtocolType)craftsMgtTools.StringToInt(bsName); return;
            }
        }
        public void setAuthValue(string bsAuth)
        {
            m_AuthValue = bsAuth;
        }
    }
}
