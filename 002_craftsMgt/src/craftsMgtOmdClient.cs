using System;
using System.IO;
using System.Text;
using alvoBex.Json;

namespace craftsMgt
{
    /// <summary>
    /// Client of the article master data service (OMD). The service answers JSON; its address and
    /// the name of the data field come from the section of the client type in the service's
    /// config.ini (tortaViaServiceConfig, service "OmdClient"): Url=..., DataField=... .
    /// Open posts the user properties to Url + "auth" and keeps the token; ReceivePackages posts
    /// token, pid and package names to Url + "packages"; the packages are the members of the
    /// response's data field.
    /// </summary>
    public class craftsMgtOmdClient : IcraftsMgtOmdClient
    {
        private string m_ClientType = "OMD";
        private string m_Knr, m_Uid, m_Pwd;
        private string m_Token;
        private string m_AuthResponse = "";
        private string m_Response = "";
        private JsonStructure m_ResponseJson;

        public void SetClientType(string ClientType)
        {
            m_ClientType = ClientType;
        }

        public void SetUserProperties(string Knr, string Uid, string Pwd)
        {
            m_Knr = Knr;
            m_Uid = Uid;
            m_Pwd = Pwd;
        }

        public bool Open()
        {
            m_Token = null;
            JsonStructure req = new JsonStructure();
            req.Add("knr", craftsMgtTools.checkedString(m_Knr));
            req.Add("uid", craftsMgtTools.checkedString(m_Uid));
            req.Add("pwd", craftsMgtTools.checkedString(m_Pwd));
            req.Add("clientType", m_ClientType);
            JsonStructure answer = Post("auth", req, out m_AuthResponse);
            if (answer == null || answer.GetString("token") == "")
            {
                return false;
            }
            m_Token = answer.GetString("token");
            return true;
        }

        public void Close()
        {
            if (m_Token != null)
            {
                JsonStructure req = new JsonStructure();
                req.Add("token", m_Token);
                string bsIgnored;
                Post("logout", req, out bsIgnored);
                m_Token = null;
            }
        }

        public bool ReceivePackages(string Pid, string PackageNames)
        {
            if (m_Token == null)
            {
                m_Response = "Die Verbindung ist nicht geöffnet.";
                m_ResponseJson = null;
                return false;
            }
            JsonStructure req = new JsonStructure();
            req.Add("token", m_Token);
            req.Add("pid", craftsMgtTools.checkedString(Pid));
            req.Add("packages", craftsMgtTools.checkedString(PackageNames));
            m_ResponseJson = Post("packages", req, out m_Response);
            return m_ResponseJson != null;
        }

        /// <summary>
        /// Posts the request as JSON; the answer's text goes to bsText, or the error when the call
        /// fails. Only an answer that parses with status OK is returned.
        /// </summary>
        private JsonStructure Post(string bsPage, JsonStructure req, out string bsText)
        {
            IcraftsMgtHtmlHelper hlp = new craftsMgtObjectFactory().createHtmlHelper();
            string bsUrl = GetConfigValue("Url");
            if (bsUrl == "")
            {
                bsText = "In " + ConfigFileName + " ist keine Url für " + m_ClientType + " eingetragen.";
                return null;
            }
            bsText = hlp.callSimpleRequest(bsUrl + bsPage, "POST", "application/json", req.AsJson(0));
            if (!hlp.getSuccess())
            {
                bsText = hlp.getErrorMessage();
                return null;
            }
            JsonStructure answer = new JsonParser().Parse(bsText);
            return (answer != null && answer.GetString("status") == "OK") ? answer : null;
        }

        public string GetAuthResponse()
        {
            return m_AuthResponse;
        }

        public string GetResponse()
        {
            return m_Response;
        }

        /// <summary>
        /// The response with a "summary" and a "packageList" member added as asked.
        /// </summary>
        public string GetResponseEx(bool bCreateSummary, bool bCreatePackageList)
        {
            if (m_ResponseJson == null) { return m_Response; }
            JsonStructure result = new JsonStructure();
            result.AddRange(m_ResponseJson);
            if (bCreateSummary) { result.Add("summary", GetSummary()); }
            if (bCreatePackageList) { result.Add("packageList", ListPackages()); }
            return result.AsJson(0);
        }

        public bool SetResponse(string bsJsonText)
        {
            JsonStructure json = new JsonParser().Parse(craftsMgtTools.checkedString(bsJsonText));
            if (json == null) { return false; }
            m_Response = bsJsonText;
            m_ResponseJson = json;
            return true;
        }

        /// <summary>
        /// An element of the response by name; names joined by '.' go down into structures
        /// ("data.ARTIKEL.count"). A value gives its text, a structure or array its JSON, a missing
        /// element "".
        /// </summary>
        public string GetElement(string ElementName)
        {
            IJsonObject current = m_ResponseJson;
            foreach (string name in craftsMgtTools.checkedString(ElementName).Split('.'))
            {
                JsonStructure s = current as JsonStructure;
                JsonElement e = (s != null) ? s.GetElementByName(name) : null;
                if (e == null) { return ""; }
                current = e.data;
            }
            if (current == null) { return ""; }
            return (current is JsonValue) ? ((JsonValue)current).AsString() : current.AsJson(0);
        }

        /// <summary>
        /// Status, message and one line for each package with the number of its entries.
        /// </summary>
        public string GetSummary()
        {
            if (m_ResponseJson == null) { return ""; }
            StringBuilder sb = new StringBuilder();
            sb.Append("Status: " + m_ResponseJson.GetString("status") + "\r\n");
            string bsMessage = m_ResponseJson.GetString("message");
            if (bsMessage != "") { sb.Append("Meldung: " + bsMessage + "\r\n"); }
            JsonStructure data = DataField;
            if (data != null)
            {
                foreach (JsonElement e in data)
                {
                    int nCount = (e.data is JsonStructure) ? ((JsonStructure)e.data).Count
                               : (e.data is JsonArray) ? ((JsonArray)e.data).Count : 1;
                    sb.Append("Paket " + e.name + ": " + nCount + " Einträge\r\n");
                }
            }
            return sb.ToString();
        }

        private string ConfigFileName
        {
            get { return tortaVia.tortaViaServiceConfig.GetConfigFileName("OmdClient"); }
        }

        /// <summary>
        /// A value of the service's config.ini ("[Section]" lines, "Name=Value" lines); "" when the
        /// file, the section or the name is missing.
        /// </summary>
        public string GetProfileValue(string bsSection, string bsName)
        {
            if (!File.Exists(ConfigFileName)) { return ""; }
            string bsCurrent = "";
            foreach (string raw in File.ReadAllLines(ConfigFileName))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    bsCurrent = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(bsCurrent, bsSection, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    if (string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), bsName, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                    }
                }
            }
            return "";
        }

        public string GetConfigValue(string bsName)
        {
            return GetProfileValue(m_ClientType, bsName);
        }

        public string GetDataFieldName()
        {
            string bsName = GetConfigValue("DataField");
            return (bsName == "") ? "data" : bsName;
        }

        private JsonStructure DataField
        {
            get
            {
                JsonElement e = (m_ResponseJson != null) ? m_ResponseJson.GetElementByName(GetDataFieldName()) : null;
                return (e != null) ? e.data as JsonStructure : null;
            }
        }

        /// <summary>
        /// The names of the packages in the response, separated by ';'.
        /// </summary>
        public string ListPackages()
        {
            JsonStructure data = DataField;
            if (data == null) { return ""; }
            StringBuilder sb = new StringBuilder();
            foreach (JsonElement e in data)
            {
                sb.Append(e.name + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces a package of the response by the JSON structure bsContent.
        /// </summary>
        public bool ReplacePackage(string bsName, string bsContent)
        {
            JsonStructure data = DataField;
            JsonStructure content = new JsonParser().Parse(craftsMgtTools.checkedString(bsContent));
            int nIndex = (data != null) ? data.GetIndexByName(bsName) : -1;
            if (nIndex < 0 || content == null) { return false; }
            data[nIndex] = new JsonElement(bsName, content);
            m_Response = m_ResponseJson.AsJson(0);
            return true;
        }
    }
}
