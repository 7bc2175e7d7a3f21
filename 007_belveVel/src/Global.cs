using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Medienportal.Global
{
    /// <summary>
    /// The part's own small helpers; they parse and ask the way 002's tortaViaTools does, so both
    /// parts read the same numbers.
    /// </summary>
    internal static class Global
    {
        /// <summary>
        /// Keeps only digits, signs, ',' and '.'; with a comma present, points before the last comma
        /// are thousands marks and the comma is the decimal mark: "1.234,5" gives 1234.5.
        /// </summary>
        public static double StringToDouble(string bsParam)
        {
            bsParam = (bsParam ?? "").Trim();
            if (string.IsNullOrEmpty(bsParam)) return 0.0;
            StringBuilder sb = new StringBuilder(30);
            bool bSignSet = false;
            int nCommaCnt = 0;
            bool bLastInGroup = false;
            int nLastPointPos = 0;
            foreach (char ch in bsParam)
            {
                if (ch >= '0' && ch <= '9') { sb.Append(ch); bSignSet = true; continue; }
                if (ch == '-') { if (bSignSet) continue; sb.Append(ch); bSignSet = true; continue; }
                if (ch == '+') { if (bSignSet) continue; bSignSet = true; continue; }
                if (ch == ',') { sb.Append(ch); nCommaCnt++; bLastInGroup = (nLastPointPos > 0); continue; }
                if (ch == '.') { sb.Append(ch); nLastPointPos++; continue; }
            }
            string s = sb.ToString();
            if (nCommaCnt > 0) { if (bLastInGroup) s = s.Replace(".", ""); s = s.Replace(",", "."); }
            if (string.IsNullOrEmpty(s)) return 0.0;
            double d;
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0.0;
        }

        public static string AskSaveFileName(string bsFileNameParam, string bsExtension)
        {
            string bsPathName = "";
            try
            {
                string bsDirName = string.IsNullOrEmpty(bsFileNameParam) ? "" : Path.GetDirectoryName(bsFileNameParam);
                bsPathName = string.IsNullOrEmpty(bsDirName) ? "" : Path.GetFullPath(bsDirName);
            }
            catch (Exception) { }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = bsExtension + "-Dateien (*." + bsExtension + ")|*." + bsExtension + "|alle Dateien (*.*)|*.*";
            sfd.Title = "Datei speichern...";
            sfd.CreatePrompt = false;
            sfd.OverwritePrompt = true;
            sfd.FileName = Path.GetFileName(bsFileNameParam);
            if (Directory.Exists(bsPathName)) sfd.InitialDirectory = bsPathName;
            if (DialogResult.OK != sfd.ShowDialog()) return "";
            return sfd.FileName;
        }

        /// <summary>
        /// Centimetres to device independent pixels (96 per inch): 2.54 cm gives 96.
        /// </summary>
        public static double Cm2Px(double dCm)
        {
            return dCm / 2.54 * 96.0;
        }

        /// <summary>
        /// The folder with its closing separator, so that a file name can be appended; "" stays "".
        /// </summary>
        public static string CheckedFolderName(string bsFolder)
        {
            bsFolder = (bsFolder ?? "").Trim();
            if (bsFolder.Length == 0) return "";
            char last = bsFolder[bsFolder.Length - 1];
            if (last != '\\' && last != '/') bsFolder += Path.DirectorySeparatorChar;
            return bsFolder;
        }
    }

    /// <summary>
    /// "key=value;key=value" lists, read the way 002's ListTokens and its token dictionary read them.
    /// </summary>
    internal sealed class TokenDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// Listing stops at the first empty element; the first occurrence of a key wins and a value
        /// ends at a second '='.
        /// </summary>
        public static TokenDictionary ListTokens(string bsSource)
        {
            TokenDictionary td = new TokenDictionary();
            string[] elements = (bsSource ?? "").Split(';');
            foreach (string s in elements)
            {
                if (s.Length == 0) break;
                string[] kv = s.Split('=');
                if (!td.ContainsKey(kv[0])) td.Add(kv[0], kv.Length > 1 ? kv[1] : "");
            }
            return td;
        }
        /// <summary>
        /// Tries the exact key, then upper, then lower case; a missing key gives "".
        /// </summary>
        public string Get(string bsName)
        {
            if (ContainsKey(bsName)) return this[bsName];
            if (ContainsKey(bsName.ToUpperInvariant())) return this[bsName.ToUpperInvariant()];
            if (ContainsKey(bsName.ToLowerInvariant())) return this[bsName.ToLowerInvariant()];
            return "";
        }
        public double GetDouble(string bsName) { return Global.StringToDouble(Get(bsName)); }
        public int GetInt(string bsName) { return (int)GetDouble(bsName); }
    }
}
