using System;
using System.Collections.Generic;
using System.Text;

namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Ein Resultset als csv-Text (SqlCsvReader.ExecuteSql): eine Kopfzeile mit den Spaltennamen,
    /// dann eine Zeile je Satz, Felder durch ';' getrennt. Die Felder der aktuellen Zeile werden
    /// über ihren Index gelesen und gesetzt; FlushCurrentRowTo schreibt sie in die Tabelle zurück.
    /// </summary>
    public class SqlCsvResult
    {
        private string[] m_Header = new string[0];
        private List<string[]> m_Rows = new List<string[]>();
        private string[] m_Current = new string[0];

        public SqlCsvResult()
        {
        }

        /// <summary>
        /// Übernimmt einen csv-Text; die erste Zeile (falls vorhanden) wird aktuelle Zeile.
        /// </summary>
        public void Attach(string csvText)
        {
            string[] lines = (csvText ?? "").Replace("\r", "").Split('\n');
            m_Header = lines[0].Split(';');
            m_Rows = new List<string[]>();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length > 0)
                {
                    m_Rows.Add(lines[i].Split(';'));
                }
            }
            if (!setPosition(0))
            {
                m_Current = new string[m_Header.Length];
            }
        }

        public int getRowCount() { return m_Rows.Count; }

        public bool setPosition(int nRow)
        {
            if (nRow < 0 || nRow >= m_Rows.Count) return false;
            m_Current = (string[])m_Rows[nRow].Clone();
            return true;
        }

        public string getFieldValue(int nField)
        {
            return (nField < m_Current.Length && m_Current[nField] != null) ? m_Current[nField] : "";
        }

        public void setFieldValue(int nField, string bsValue)
        {
            if (nField >= m_Current.Length) Array.Resize(ref m_Current, nField + 1);
            m_Current[nField] = bsValue;
        }

        public void FlushCurrentRowTo(int nRow)
        {
            m_Rows[nRow] = (string[])m_Current.Clone();
        }

        /// <summary>
        /// Hängt eine leere Zeile an.
        /// </summary>
        public void appendRow()
        {
            m_Rows.Add(new string[m_Header.Length]);
        }

        /// <summary>
        /// Kürzt die Tabelle auf nRows Zeilen oder füllt sie mit leeren Zeilen auf.
        /// </summary>
        public void setRowCount(int nRows)
        {
            if (nRows < m_Rows.Count) m_Rows.RemoveRange(nRows, m_Rows.Count - nRows);
            while (m_Rows.Count < nRows) appendRow();
        }

        public string ToCsvText(bool bWithHeader)
        {
            var sb = new StringBuilder();
            if (bWithHeader) sb.AppendLine(string.Join(";", m_Header));
            foreach (var row in m_Rows)
            {
                var fields = new string[Math.Max(row.Length, m_Header.Length)];
                for (int i = 0; i < fields.Length; i++) fields[i] = (i < row.Length && row[i] != null) ? row[i] : "";
                sb.AppendLine(string.Join(";", fields));
            }
            return sb.ToString();
        }
    }
}
