/*
 * Holds the switches that steer GAEB transfer and exposes them to COM through paired set and get
 * methods. Every field is static, so all instances in the process share one set of values. A
 * setting made through one object is seen by every other object and by the internal static
 * accessor at the end. Setters store the value as given without checks, and the value stays until
 * another setter call overwrites it.
 */
using System;

namespace zenbeVan
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("466D4D51-9959-40D5-8232-EDF61BB51003")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class saGaebTransferSettings : IsaGaebSettings
    {
        /// <summary>
        /// These are the defaults until a setter runs. Images are not transferred, and for the
        /// three Ignore flags true means that catalogue, STLB-Bau and quantity-split information is
        /// skipped.
        /// </summary>
        static private bool m_bTransferImages = false; // default
        static private bool m_bIgnoreCtlgInfos = true; // default
        static private bool m_bIgnoreStlbBauInfos = true; // default
        static private bool m_bIgnoreQtySplit = true; // default
        /// <summary>
        /// The namespace list is kept as one semicolon-separated string that ends in a separator.
        /// SetNamespacesToIgnore replaces it whole and does no parsing or validation.
        /// </summary>
        static private string m_NamespacesToIgnore = "GAEB90;Toolbox;";
        static private bool m_EnableOenormRemarksWithOZ = false;
        static private bool m_bDebugInfo = false;
        static private bool m_Gaeb90ZA86ReplaceLangtext = true;
        static private bool m_Gaeb90EnableTextComplTA = false;
        static private bool m_Gaeb2000PlainTextAllways = true;

        public void SetTransferImages2Gaeb2k(bool bEnable)
        {
            m_bTransferImages = bEnable;
        }

        public bool GetTransferImages2Gaeb2k()
        {
            return m_bTransferImages;
        }

        public void SetIgnoreCtlgInfos(bool bEnable)
        {
            m_bIgnoreCtlgInfos = bEnable;
        }

        public bool GetIgnoreCtlgInfos()
        {
            return m_bIgnoreCtlgInfos;
        }

        public void SetIgnoreStlbBauInfos(bool bEnable)
        {
            m_bIgnoreStlbBauInfos = bEnable;
        }

        public bool GetIgnoreStlbBauInfos()
        {
            return m_bIgnoreStlbBauInfos;
        }

        public void SetIgnoreQtySplit(bool bEnable)
        {
            m_bIgnoreQtySplit = bEnable;
        }

        public bool GetIgnoreQtySplit()
        {
            return m_bIgnoreQtySplit;
        }

        /// <summary>
        /// This fixed prefix is the base for internal names. GetNameOfPlane builds on it, so
        /// changing the prefix also changes the plane name.
        /// </summary>
        public string GetInternalNamePrefix()
        {
            return "_saExt_";
        }

        /// <summary>
        /// The name is derived from the prefix: "_saExt_" + "Plane" gives "_saExt_Plane".
        /// </summary>
        public string GetNameOfPlane()
        {
            return (GetInternalNamePrefix() + "Plane");
        }

        public string GetNameOfXmlID()
        {
            return "_GaebXml_ID";
        }

        public void SetNamespacesToIgnore(string bsNameSpaces)
        {
            m_NamespacesToIgnore = bsNameSpaces;
        }

        public string GetNamespacesToIgnore()
        {
            return m_NamespacesToIgnore;
        }

        public void SetEnableOenormRemarksWithOZ(bool bEnable)
        {
            m_EnableOenormRemarksWithOZ = bEnable;
        }

        public bool GetEnableOenormRemarksWithOZ()
        {
            return m_EnableOenormRemarksWithOZ;
        }

        public void SetDebugInfo(bool bEnable)
        {
            m_bDebugInfo = bEnable;
        }

        public bool GetDebugInfo()
        {
            return m_bDebugInfo;
        }

        public void SetGaeb90ZA86ReplaceLangtext(bool bEnable)
        {
            m_Gaeb90ZA86ReplaceLangtext = bEnable;
        }

        public bool GetGaeb90ZA86ReplaceLangtext()
        {
            return m_Gaeb90ZA86ReplaceLangtext;
        }

        /// <summary>
        /// Delegates to StaTools, so the reported version is that library's string rather than a
        /// value kept in this class.
        /// </summary>
        public string GetVersion()
        {
            return StaTools.StaVersionInfo.GetVersionString();
        }

        public void SetGaeb90EnableTextComplTA(bool bEnabled)
        {
            m_Gaeb90EnableTextComplTA = bEnabled;
        }

        public bool GetGaeb90EnableTextComplTA()
        {
            return m_Gaeb90EnableTextComplTA;
        }

        public void SetGaeb2000PlainTextAllways(bool bEnabled)
        {
            m_Gaeb2000PlainTextAllways = bEnabled;
        }

        public bool GetGaeb2000PlainTextAllways()
        {
            return m_Gaeb2000PlainTextAllways;
        }

        /// <summary>
        /// Internal static twin of GetGaeb2000PlainTextAllways that reads the same shared field. It
        /// lets code in this assembly read the flag without creating an instance.
        /// </summary>
        internal static bool staticGaeb2000PlainTextAllways()
        {
            return m_Gaeb2000PlainTextAllways;
        }
    }
}
