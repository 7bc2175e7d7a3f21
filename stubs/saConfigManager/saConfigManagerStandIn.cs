// Stand-in for the configuration manager COM server (saConfigManagerLib, CLSID
// CC67AC62-F63C-43AE-AD04-D70202002001), which cannot be had here. It is compiled into craftsMgt
// (craftsMgt.csproj links this folder) and saConfigManagerLibFactory hands it out where COM cannot
// create the server. It keeps the configurations (name, SQL connect string, working folder,
// options) and the last selection in one XML file: $CRAFTS_CONFIG_FILE, else
// <LocalApplicationData>/saConfigManager/configs.xml. Its licence objects answer as an unlicensed
// installation. The XML SQL request objects are not served.
using System;
using System.IO;
using System.Xml;

namespace craftsMgt.saConfigManagerLib
{
    internal class saConfigManagerStandIn : IsaConfigManager
    {
        private readonly string m_FileName;
        private readonly XmlDocument m_Doc = new XmlDocument();

        public saConfigManagerStandIn()
        {
            m_FileName = Environment.GetEnvironmentVariable("CRAFTS_CONFIG_FILE");
            if (string.IsNullOrEmpty(m_FileName))
            {
                m_FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "saConfigManager", "configs.xml");
            }
            if (File.Exists(m_FileName)) { m_Doc.Load(m_FileName); }
            else { m_Doc.LoadXml("<configs/>"); }
        }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_FileName)));
            m_Doc.Save(m_FileName);
        }

        private XmlElement Root { get { return m_Doc.DocumentElement; } }
        private XmlNodeList Configs { get { return Root.SelectNodes("config"); } }
        private XmlElement Find(string bsName)
        {
            foreach (XmlElement e in Configs)
            {
                if (string.Equals(e.GetAttribute("name"), bsName, StringComparison.OrdinalIgnoreCase)) { return e; }
            }
            return null;
        }

        public string WindowsProductId { get { return ""; } }
        public string TypeLibId { get { return "CC67AC62-F63C-43AE-AD04-D70202001000"; } }
        public bool IsWow64 { get { return false; } }
        public bool GenerateLicensesEnabled { get { return false; } }
        public string ModuleFolder
        {
            get { return Root.GetAttribute("moduleFolder"); }
            set { Root.SetAttribute("moduleFolder", value); Save(); }
        }
        public int ConfigCount { get { return Configs.Count; } }
        public string LastSelectedConfig
        {
            get { return Root.GetAttribute("lastSelected"); }
            set { Root.SetAttribute("lastSelected", value ?? ""); Save(); }
        }
        public string LastSelectedUser
        {
            get { return Root.GetAttribute("lastUser"); }
            set { Root.SetAttribute("lastUser", value ?? ""); Save(); }
        }
        public bool SetSoftwareKey(string bsInternalKey) { return false; }
        public IsaConfig GetConfig(string bsName)
        {
            XmlElement e = Find(bsName);
            return (e == null) ? null : new Config(this, e);
        }
        public IsaLicense CreateLicense() { return new License(); }
        public IsaLicenseObsolete CreateLicenseObsolete() { return new LicenseObsolete(); }
        public string GetConfigName(int nIndex)
        {
            XmlNodeList list = Configs;
            return (nIndex >= 0 && nIndex < list.Count) ? ((XmlElement)list[nIndex]).GetAttribute("name") : "";
        }
        public bool AddConfig(string bsName)
        {
            if (string.IsNullOrEmpty(bsName) || Find(bsName) != null) { return false; }
            XmlElement e = m_Doc.CreateElement("config");
            e.SetAttribute("name", bsName);
            Root.AppendChild(e);
            Save();
            return true;
        }
        public bool DeleteConfig(string bsName)
        {
            XmlElement e = Find(bsName);
            if (e == null) { return false; }
            Root.RemoveChild(e);
            Save();
            return true;
        }
        public IsaXmlSqlRequest CreateXmlSqlRequest() { throw new NotSupportedException("saConfigManager stand-in: no XML SQL request"); }
        public IsaXmlSqlThread CreateThreadedXmlSqlRequest() { throw new NotSupportedException("saConfigManager stand-in: no XML SQL request"); }
        public string ProfileStringRead(string bsIniFile, string bsSection, string bsName, string bsDefault, int nMaxLen)
        {
            throw new NotSupportedException("saConfigManager stand-in: no profile access");
        }
        public bool ProfileStringWrite(string bsIniFile, string bsSection, string bsName, string bsValue)
        {
            throw new NotSupportedException("saConfigManager stand-in: no profile access");
        }

        private class Config : IsaConfig
        {
            private readonly saConfigManagerStandIn m_Mgr;
            private readonly XmlElement m_Elem;
            public Config(saConfigManagerStandIn mgr, XmlElement elem) { m_Mgr = mgr; m_Elem = elem; }
            public string SqlConnect
            {
                get { return m_Elem.GetAttribute("sqlConnect"); }
                set { m_Elem.SetAttribute("sqlConnect", value ?? ""); m_Mgr.Save(); }
            }
            public string WorkDir
            {
                get { return m_Elem.GetAttribute("workDir"); }
                set { m_Elem.SetAttribute("workDir", value ?? ""); m_Mgr.Save(); }
            }
            public string Name { get { return m_Elem.GetAttribute("name"); } }
            public string KeyName { get { return m_Elem.GetAttribute("name"); } }
            public string GetOption(string bsName)
            {
                XmlElement o = (XmlElement)m_Elem.SelectSingleNode("option[@name='" + bsName.Replace("'", "") + "']");
                return (o == null) ? "" : o.GetAttribute("value");
            }
            public void SetOption(string bsName, string bsValue)
            {
                XmlElement o = (XmlElement)m_Elem.SelectSingleNode("option[@name='" + bsName.Replace("'", "") + "']");
                if (o == null)
                {
                    o = m_Elem.OwnerDocument.CreateElement("option");
                    o.SetAttribute("name", bsName);
                    m_Elem.AppendChild(o);
                }
                o.SetAttribute("value", bsValue ?? "");
                m_Mgr.Save();
            }
        }

        /// <summary>
        /// An installation without a licence: nothing is licensed and nothing can be applied.
        /// </summary>
        private class License : IsaLicense
        {
            public string WindowsProductId { get { return ""; } set { } }
            public bool ProviderMode { get { return false; } set { } }
            public int HwpBits { get { return 0; } }
            public int ExpiringAt { get { return 0; } }
            public int CheckSum { get { return 0; } }
            public string DisplayValue { get { return ""; } set { } }
            public bool Apply(int dwBits, int dwExpiringAt, int dwCheckSum) { return false; }
            public bool Load() { return false; }
            public bool Save() { return false; }
        }

        private class LicenseObsolete : IsaLicenseObsolete
        {
            public int CountTLDBS { get { return 0; } set { } }
            public int CountSQL { get { return 0; } set { } }
            public int HwpBits { get { return 0; } set { } }
            public string HwpNr { get { return ""; } set { } }
            public int ComputerNr { get { return 0; } set { } }
            public int KontrollZahl23 { get { return 0; } }
            public int KontrollZahl31 { get { return 0; } }
            public int KontrollZahlTLDBS { get { return 0; } }
            public int KontrollZahlSQL { get { return 0; } }
            public string GetFreigabeC { get { return ""; } }
            public string GetFreigabeV { get { return ""; } }
            public bool ValidateClientKey(string bsKey) { return false; }
            public bool ValidateServerKey(string bsKey) { return false; }
            public void SetHwpNrFromGuid() { }
            public bool LoadFromRegistry() { return false; }
        }
    }
}
