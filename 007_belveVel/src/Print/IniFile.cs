using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace belveVel.Print
{
    /// <summary>
    /// INI file access in the manner of the profile functions: sections and keys match without
    /// regard to case, a missing file, section or key gives the default.
    /// </summary>
    internal class IniFile
    {
        protected string m_path;
        public IniFile(string INIPath)
        {
            m_path = INIPath;
        }
        private List<string> ReadLines()
        {
            if (!File.Exists(m_path)) return new List<string>();
            return new List<string>(File.ReadAllLines(m_path, Encoding.GetEncoding(1252)));
        }
        private static bool IsSection(string line, string section)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]")
                && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Index of the key's line inside the section, or -(index + 1) of the line where it would
        /// be inserted; int.MinValue when the section is missing.
        /// </summary>
        private static int Find(List<string> lines, string section, string key)
        {
            int i = lines.FindIndex(l => IsSection(l, section));
            if (i < 0) return int.MinValue;
            int insert = i + 1;
            for (i++; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line[0] == ';') continue;
                insert = i + 1;
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -(insert + 1);
        }
        public string ReadString(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            if (i < 0) return defaultValue;
            string value = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                value = value.Substring(1, value.Length - 2);
            return value;
        }
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            string line = key + "=" + value;
            if (i == int.MinValue) { lines.Add("[" + section + "]"); lines.Add(line); }
            else if (i < 0) lines.Insert(-i - 1, line);
            else lines[i] = line;
            File.WriteAllLines(m_path, lines.ToArray(), Encoding.GetEncoding(1252));
        }
    }
}
