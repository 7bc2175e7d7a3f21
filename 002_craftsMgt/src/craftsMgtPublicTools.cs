using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using craftsMgt.Database;

namespace craftsMgt
{
    /// <summary>
    /// General helpers for scripts.
    /// </summary>
    public class craftsMgtPublicTools : IcraftsMgtPublicTools
    {
        public bool Execute(string bsCmdLine, string bsWorkDir)
        {
            return ExecuteEx(bsCmdLine, bsWorkDir, false);
        }

        /// <summary>
        /// A command line whose program is in quotes, or whose first word is not itself a file or a
        /// URL, is split into program and arguments; anything else is opened as a whole. With bWait
        /// the result is whether the program ended with 0.
        /// </summary>
        public bool ExecuteEx(string bsCmdLine, string bsWorkDir, bool bWait)
        {
            string bsFile = craftsMgtTools.checkedString(bsCmdLine).Trim();
            string bsArgs = "";
            if (bsFile.StartsWith("\""))
            {
                int nEnd = bsFile.IndexOf('"', 1);
                if (nEnd > 0)
                {
                    bsArgs = bsFile.Substring(nEnd + 1).Trim();
                    bsFile = bsFile.Substring(1, nEnd - 1);
                }
            }
            else if (!File.Exists(bsFile) && !bsFile.Contains("://") && bsFile.IndexOf(' ') > 0)
            {
                bsArgs = bsFile.Substring(bsFile.IndexOf(' ') + 1).Trim();
                bsFile = bsFile.Substring(0, bsFile.IndexOf(' '));
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(bsFile, bsArgs) { UseShellExecute = true };
                // Mono does not open URLs by itself: xdg-open does it on Linux.
                if (Path.DirectorySeparatorChar == '/' && bsArgs == "" && bsFile.Contains("://"))
                {
                    psi = new ProcessStartInfo("xdg-open", "\"" + bsFile + "\"") { UseShellExecute = false };
                }
                if (!String.IsNullOrEmpty(bsWorkDir)) { psi.WorkingDirectory = bsWorkDir; }
                using (Process p = Process.Start(psi))
                {
                    if (bWait && p != null)
                    {
                        p.WaitForExit();
                        return p.ExitCode == 0;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogEvent(true, "Execute(\"" + bsCmdLine + "\"): " + ex.Message, nameof(craftsMgtPublicTools));
                return false;
            }
        }

        public string createGuid()
        {
            return Guid.NewGuid().ToString().ToUpperInvariant();
        }

        /// <summary>
        /// Reads a local date and time as written in German ("31.12.2024 23:30:00") or ISO form and
        /// gives it in UTC as "yyyy-MM-ddTHH:mm:ssZ"; text that is no date gives "".
        /// </summary>
        public string LocalDateTimeString2UtcString(string bsLocalDateTimeString)
        {
            DateTime dt;
            if (!DateTime.TryParse(bsLocalDateTimeString, CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.AssumeLocal, out dt))
            {
                return "";
            }
            return dt.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        public string ReadFileAsBase64Text(string bsFileName)
        {
            try
            {
                return Convert.ToBase64String(File.ReadAllBytes(bsFileName));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// AES in CBC mode with PKCS7 padding; the text is taken as UTF-8 and the cipher is given as
        /// Base64. A key or start vector that does not fit gives "".
        /// </summary>
        public string EncryptString(string stringToEncrypt, string bsKeyBase64, string bsStartVector64)
        {
            try
            {
                using (Aes aes = CreateAes(bsKeyBase64, bsStartVector64))
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] data = Encoding.UTF8.GetBytes(craftsMgtTools.checkedString(stringToEncrypt));
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string DecryptString(string stringToDecrypt, string bsKeyBase64, string bsStartVector64)
        {
            try
            {
                using (Aes aes = CreateAes(bsKeyBase64, bsStartVector64))
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] data = Convert.FromBase64String(stringToDecrypt);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static Aes CreateAes(string bsKeyBase64, string bsStartVector64)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Convert.FromBase64String(bsKeyBase64);
            aes.IV = Convert.FromBase64String(bsStartVector64);
            return aes;
        }

        /// <summary>
        /// Adds the usage counts of a statistics file (CSV text with the columns of
        /// CUsageStatistic_Csv) to the table UsageStatistic of the database: a known module and
        /// action gets its counter raised and the later date, a new one is inserted. DropFile deletes
        /// the file once it is sent.
        /// </summary>
        public void SendStatistics(string bsFileName, bool DropFile, string sqlConnectString)
        {
            if (!File.Exists(bsFileName)) { return; }
            CUsageStatistic_Csv rows = new CUsageStatistic_Csv();
            rows.Attach(File.ReadAllText(bsFileName));
            ClassicDatabase db = new ClassicDatabase();
            CUsageStatistic rec = db.Open(sqlConnectString) ? db.UsageStatistic() : null;
            if (rec == null)
            {
                LogEvent(true, "SendStatistics: UsageStatistic ist nicht offen.", nameof(craftsMgtPublicTools));
                db.Close();
                return;
            }
            rec.CurrentKey = 0;
            for (int i = 0; rows.setPosition(i); i++)
            {
                if (rec.FindFirst(craftsMgtTools.KeyStr(rows.m_Module, 20) + craftsMgtTools.KeyStr(rows.m_Action, 20), 40))
                {
                    rec.m_Counter = rec.m_Counter + rows.m_Counter;
                    if (craftsMgtTools.DateFromString(rows.m_LastDate) > craftsMgtTools.DateFromString(rec.m_LastDate))
                    {
                        rec.m_LastDate = craftsMgtTools.DateToString(craftsMgtTools.DateFromString(rows.m_LastDate));
                    }
                }
                else
                {
                    rec.Init();
                    rec.m_Module = rows.m_Module;
                    rec.m_Action = rows.m_Action;
                    rec.m_LastDate = craftsMgtTools.DateToString(craftsMgtTools.DateFromString(rows.m_LastDate));
                    rec.m_Counter = rows.m_Counter;
                    rec.Insert();
                    continue;
                }
                rec.Update();
            }
            db.Close();
            if (DropFile) { File.Delete(bsFileName); }
        }

        /// <summary>
        /// Writes the message with its module into the log file craftsMgt.log.
        /// </summary>
        public void LogEvent(bool bCheckForce, string bsMsg, string bsModuleId)
        {
            craftsMgtTools.WriteToLog("craftsMgt.log", bsModuleId + ": " + bsMsg);
        }
    }
}
