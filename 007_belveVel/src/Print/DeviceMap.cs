using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Medienportal.Global;

namespace belveVel.Print
{
    // Additional exemplar documentation
    // The printers to be used can be managed for each copy.  They will be offered to the 
    // operator for selection.  It is in the nature of the thing that the exemplar
    // are always present, but they can go offline. The cataloging is therefore based in a
    // matrix (which is loaded from an INI file - so INI procedure).
    // In place of the printer names are aliasing, which in turn need structure of the INI file bring.
    // The order of reading is as follows:
    // Exemplare
    // 0004.Anzahl=3
    // 0001
    // Drucker=PRINTER_1
    // Drucker2ff=PRINTER_2
    // revert menu (printer WINDOWS)  or (alternativ) from alias to existing printer with the printer aliases in the registry of the current user

    internal sealed class DeviceMap : IniFile
    {
        // -------- static Tools ---------------
        public static ManagementObjectCollection GetPrinterCollection()
        {
            // SLOW!!!
            ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
            // The WMI query enumerates all installed printers, which can take several seconds.
            return objectSearcher.Get();
        }
        public static List<string> GetPrinterNames()
        {
            List<string> lpNames = new List<string>();
            // Mono has no WMI (it throws NotImplementedException); there the printers come from
            // System.Drawing.Printing.
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    lpNames.Add(name);
                return lpNames;
            }
            foreach (ManagementObject printer in GetPrinterCollection())
            {
                lpNames.Add(printer.GetPropertyValue("Name").ToString());
            }
            return lpNames;
        }
        /// <summary>
        /// Returns alias-to-printer pairs from the current user's registry, or null when the key is
        /// missing or no pair qualifies; with bOnlyMapped, aliases with an empty target are left
        /// out.
        /// </summary>
        public static Dictionary<string, string> GetPrinterAliasList(bool bOnlyMapped)
        {
            Dictionary<string, string> lpNames = new Dictionary<string, string>();
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(".DEFAULT\\TALBETO\\DEFAULT\\OBDEDEX_PRINTERS", false);
                foreach (string valueName in key.GetValueNames())
                {
                    // read printer aliasing;  less a is also allowed 
                    if (!string.IsNullOrEmpty(key.GetValue(valueName).ToString()) || !bOnlyMapped)
                        lpNames.Add(valueName, key.GetValue(valueName).ToString());
                }
                key.Close();
            }
            catch (Exception)
            {
                return null;
            }
            if (lpNames.Count <= 0) return null; // nothing found
            return lpNames;
        }
        public static string GetPrinterNameByAlias(string bsAlias)
        {
            if (string.IsNullOrEmpty(bsAlias)) return null;
            Dictionary<string, string> aliasList = GetPrinterAliasList(true);
            if (aliasList == null) return null;
            if (!aliasList.ContainsKey(bsAlias)) return null;
            return aliasList[bsAlias];
        }
        // --- instance --------------------------
        public DeviceMap(string INIPath) : base(INIPath) { }
        public bool Exists()
        {
            return System.IO.File.Exists(m_path);
        }
        /// <summary>
        /// Checks that the matrix file exists, lists at least one copy, and that both printers of
        /// every copy resolve to an installed printer; collects all messages and shows them only on
        /// failure.
        /// </summary>
        public bool CheckAll(bool bShowMessage)
        {
            bool bResult = true;
            StringBuilder bsMessages = new StringBuilder();
            // check exists
            if (!Exists())
            {
                bResult = false;
                bsMessages.AppendLine("Die Matrix " + m_path + " existiert nicht.");
            }
            // check exemplare count
            int nCount = Count;
            if (bResult)
                if (nCount < 1)
                {
                    bResult = false;
                    bsMessages.AppendLine("Die Matrix entällt keine Exemplarsteuerungsdaten.");
                }
            // The per-copy report is built even when an earlier check already failed, so the
            // message lists every copy.
            if (nCount > 0)
            {
                List<string> bsPrinterNames = GetPrinterNames();
                for (int nCopy = 1; nCopy <= nCount; nCopy++)
                {
                    string bsAlias1 = GetPrinterAlias(nCopy, 1);
                    string bsAlias2 = GetPrinterAlias(nCopy, 2);
                    string bsName1 = GetPrinterName(nCopy, 1);
                    string bsName2 = GetPrinterName(nCopy, 2);
                    bsMessages.AppendFormat("Exemplar-Nr. {0}\r\n{1}: {2}\r\n{3}: {4}\r\n", nCopy, bsAlias1, bsName1, bsAlias2, bsName2);
                    if (string.IsNullOrEmpty(bsName1) || string.IsNullOrEmpty(bsName2))
                    {
                        bsMessages.AppendLine("Die Druckermatrix ist nicht vollständig.");
                        bResult = false;
                    }
                    // After the first failure the existence checks are skipped, so only the first
                    // missing printer is reported.
                    if (bResult && !bsPrinterNames.Contains(bsName1))
                    {
                        if (string.IsNullOrEmpty(bsName1))
                            bsMessages.AppendLine("Die Druckermatrix ist nicht vollständig zuordenbar.");
                        else
                            bsMessages.AppendLine("Der Drucker " + bsName1 + " ist im System nicht vorhanden.");
                        bResult = false;
                    }
                    if (bResult && !bsPrinterNames.Contains(bsName2))
                    {
                        if (string.IsNullOrEmpty(bsName2))
                            bsMessages.AppendLine("Die Druckermatrix ist nicht vollständig zuordenbar.");
                        else
                            bsMessages.AppendLine("Der Drucker " + bsName2 + " ist im System nicht vorhanden.");
                        bResult = false;
                    }
                }
            }
            if (!bResult & bShowMessage) MessageBox.Show(bsMessages.ToString());
            return bResult;
        }
        public int Count
        {
            get
            {
                // A missing or non-numeric count reads as 0 through the empty default.
                return (int)Global.StringToDouble(ReadString("Exemplare", "Anzahl", ""));
            }
            set
            {
                WriteString("Exemplare", "Anzahl", value.ToString());
            }
        }
        public string GetPrinterAlias(int nCopy, int nPage)
        {
            string bsSection = nCopy.ToString();
            string bsName = ((nPage > 1) ? "Drucker2ff" : "Drucker");
            string bsAlias = ReadString(bsSection, bsName, "");
            if (string.IsNullOrEmpty(bsAlias))
            {
                // Page 1 has no fallback; pages 2 and later fall back to the page 1 alias.
                if (nPage <= 1) return null;            // there is no 2 page assignment
                return GetPrinterAlias(nCopy, 1);       // only 1 page printer assignment + allways printer
            }
            return bsAlias; // ok return alias
        }
        public string GetPrinterName(int nCopy, int nPage)
        {
            // Null when the alias is missing or not mapped in the registry.
            return GetPrinterNameByAlias(GetPrinterAlias(nCopy, nPage));
        }
    }
}
