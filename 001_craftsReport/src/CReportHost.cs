/*
 * Runs one report module by name and serves every call the module makes back into the host. Run
 * looks up the module class, creates it by reflection and reads its resource file into named
 * sections. It then builds a new root CReportStack holding the presets, pushes a child level and
 * calls Execute, which calls back through IReportHost. Variables and records go into the current
 * stack level, and VariablesPush and VariablesPop replace m_Stack. Expressions have their $[...]
 * parts replaced from the stack before ParseSimple computes them. Print lines go to a .prt file
 * that is opened on the first WriteLine and closed when Run ends.
 */
using belveVel.NumericParser;
using craftsMgt;
using craftsMgt.Database;
using craftsReport.Interfaces;
using saRecordLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace craftsReport
{
    /// <summary>
    /// Host der Berichtsmodule: hält die Ebenen der Variablen und Records (CReportStack), öffnet die
    /// Tabellen der Datenbank, schreibt den Druckjob (.prt) und gibt die Abschnitte der Ressourcendatei
    /// des Moduls aus.
    /// </summary>
    public class CReportHost : IReportHost
    {
        /// <summary>
        /// Berichtsname -> Klasse des Moduls in craftsReport.modules
        /// </summary>
        private static readonly Dictionary<string, string> m_Modules = new Dictionary<string, string>
        {
            { "rbvb01", "craftsReport.modules.PaymentStatusReport" },
            { "rbvjou", "craftsReport.modules.DocumentJournalReport" },
        };

        /// <summary>
        /// Gives DefineRecord its engine records and DefineSqlRecord its connect string.
        /// </summary>
        private ClassicDatabase m_db;
        /// <summary>
        /// The innermost level in use. Run, VariablesPush and VariablesPop replace it, so the
        /// instance created here is discarded by the first Run.
        /// </summary>
        private CReportStack m_Stack = new CReportStack();
        /// <summary>
        /// Set by Run and only read by WriteLine when it creates the writer.
        /// </summary>
        private string m_PrtFile;
        /// <summary>
        /// Stays null until the first WriteLine. A report that writes no line therefore creates no
        /// file and leaves any existing file at that path untouched.
        /// </summary>
        private StreamWriter m_Prt;
        /// <summary>
        /// Stays null until Run reads a resource, so calling ProcessResource before Run throws
        /// NullReferenceException.
        /// </summary>
        private Dictionary<string, List<string>> m_Sections;

        /// <summary>
        /// Only stores the database. No module, resource or print file is touched before Run.
        /// </summary>
        public CReportHost(ClassicDatabase db)
        {
            m_db = db;
        }

        /// <summary>
        /// Führt den Bericht bsReport aus; vorbelegte Variablen (Typ c) liegen in der äußersten Ebene.
        /// Der Druckjob wird erst mit der ersten Zeile angelegt; ein unbekannter Bericht wird gemeldet und gibt false.
        /// </summary>
        public bool Run(string bsReport, string bsPrtFile, IDictionary<string, string> presets)
        {
            // The name is lowercased before the lookup because the map uses the default
            // case-sensitive comparer. For example "RBVB01" finds the key "rbvb01". Only a name
            // missing from the map is reported through Confirm.
            if (!m_Modules.TryGetValue(bsReport.ToLowerInvariant(), out string bsModule))
            {
                Confirm("Der Bericht " + bsReport + " ist unbekannt.");
                return false;
            }
            // With throwOnError set to true, a module class or the craftsReport.modules assembly
            // that cannot be loaded throws out of Run instead of returning null.
            Type type = Type.GetType(bsModule + ", craftsReport.modules", true);
            // The class needs a public parameterless constructor and must implement IReportModule,
            // otherwise the cast throws InvalidCastException.
            IReportModule module = (IReportModule)Activator.CreateInstance(type);
            module.HostObject = this;

            // A module can name its own resource file through a ResourceFileName property, found
            // by reflection. Without that property the path is the module assembly's directory
            // plus the lowercased report name, for example "RBVJOU" gives "rbvjou.res". A missing
            // file throws out of Run before Execute starts.
            var resProperty = type.GetProperty("ResourceFileName");
            string bsResFile = resProperty != null ? (string)resProperty.GetValue(module, null)
                : Path.Combine(Path.GetDirectoryName(type.Assembly.Location), bsReport.ToLowerInvariant() + ".res");
            m_Sections = ReadResource(bsResFile);

            // A new root level for each Run keeps variables and records from an earlier run out of
            // this one. Presets are type 'c' with length 0 and 0 decimals.
            m_Stack = new CReportStack();
            foreach (var preset in presets)
            {
                m_Stack.AddVariable(preset.Key, new CReportVariable('c', 0, 0, preset.Value));
            }
            // The module works in a child level, so the presets stay in the root. A first
            // VariablesPop from the module returns to the preset level and returns true. A second
            // one returns false.
            VariablesPush();
            m_PrtFile = bsPrtFile;
            // The finally block closes the print file even when Execute throws. It also sets m_Prt
            // back to null so the next Run opens a new writer. The pushed stack level is not
            // popped here.
            try
            {
                return module.Execute();
            }
            finally
            {
                if (m_Prt != null)
                {
                    m_Prt.Close();
                    m_Prt = null;
                }
            }
        }

        /// <summary>
        /// Ressourcendatei: "[Abschnitt]" beginnt einen Abschnitt, ';' eine Kommentarzeile.
        /// </summary>
        private static Dictionary<string, List<string>> ReadResource(string bsFileName)
        {
            // Section names ignore case, so "[Kopf]" matches ProcessResource("KOPF"). A later
            // section with the same name replaces the earlier one.
            var sections = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            // Stays null until the first header, so lines before it are dropped.
            List<string> lines = null;
            foreach (string bsLine in File.ReadAllLines(bsFileName, Encoding.UTF8))
            {
                // Headers must start in the first column. The name is the text between '[' and the
                // first ']', so "[Kopf] x" gives "Kopf". A header line without ']' makes Substring
                // throw ArgumentOutOfRangeException.
                if (bsLine.StartsWith("["))
                {
                    lines = new List<string>();
                    sections[bsLine.Substring(1, bsLine.IndexOf(']') - 1)] = lines;
                }
                else if (lines != null && bsLine.Trim() != "" && !bsLine.StartsWith(";"))
                {
                    // Content lines are kept as they are, leading spaces included. Only lines that
                    // are blank or start with ';' in the first column are skipped, so "  ;x" is
                    // kept.
                    lines.Add(bsLine);
                }
            }
            return sections;
        }

        #region statische Hilfen

        /// <summary>
        /// The check is case-sensitive: 'c' counts as string-based but 'd' does not, so a variable
        /// defined as "d,8,2" is numeric.
        /// </summary>
        internal static bool IsTypeStringBased(char cType)
        {
            return "CcuD".IndexOf(cType) >= 0;
        }

        /// <summary>
        /// For example Left("Hallo", 3) gives "Hal" and Left("Hi", 5) gives "Hi". A negative nLen
        /// gives "".
        /// </summary>
        internal static string Left(string bsValue, int nLen)
        {
            return bsValue.Length > nLen ? bsValue.Substring(0, Math.Max(nLen, 0)) : bsValue;
        }

        /// <summary>
        /// For example Right("Hallo", 3) gives "llo". A negative nLen gives "".
        /// </summary>
        internal static string Right(string bsValue, int nLen)
        {
            return bsValue.Length > nLen ? bsValue.Substring(bsValue.Length - Math.Max(nLen, 0)) : bsValue;
        }

        /// <summary>
        /// Rechnet einen Ausdruck mit ',' oder '.' als Dezimalzeichen (007's NumericParser)
        /// </summary>
        private static double Calc(string bsExpression)
        {
            return ParseSimple.Evaluate(bsExpression);
        }

        /// <summary>
        /// Turns the sign of a comparison into the result of an operator. The operator is trimmed,
        /// so " &lt;= " works, and "!=" and "#" mean the same as "&lt;&gt;". For example -1 with
        /// "&lt;=" is true. Any other operator throws NotSupportedException.
        /// </summary>
        private static bool Compare(int nCompare, string bsOperator)
        {
            switch (bsOperator.Trim())
            {
                case "=": case "==": return nCompare == 0;
                case "<>": case "!=": case "#": return nCompare != 0;
                case "<": return nCompare < 0;
                case "<=": return nCompare <= 0;
                case ">": return nCompare > 0;
                case ">=": return nCompare >= 0;
            }
            throw new NotSupportedException("CReportHost.Compare " + bsOperator);
        }

        #endregion

        #region IReportHost Member

        public void Set(string bsName, string bsExpression, bool bEvaluate)
        {
            // A numeric variable gets the computed value in core form rather than the text. For
            // example, if Menge holds "3", then "$[Menge]*2" becomes "3*2", is computed to 6 and
            // is stored through DoubleToCoreString.
            string bsValue = bEvaluate ? EvalString(bsExpression) : bsExpression;
            if (!m_Stack.IsStringBased(bsName))
            {
                bsValue = craftsMgtTools.DoubleToCoreString(Calc(bsValue));
            }
            m_Stack.Set(bsName, bsValue);
        }

        /// <summary>
        /// bsDefinition: "Typ,Länge,Dezimalen", z.B. "d,8,2"
        /// </summary>
        public void DefineVariable2(string bsName, string bsDefinition)
        {
            // A definition with fewer than three parts throws IndexOutOfRangeException, and an
            // empty first part throws IndexOutOfRangeException as well. "d,8,2" gives type 'd',
            // length 8 and 2 decimals in the current level.
            string[] bsParts = bsDefinition.Split(',');
            m_Stack.AddVariable(bsName, new CReportVariable(bsParts[0][0], craftsMgtTools.StringToInt(bsParts[1]), craftsMgtTools.StringToInt(bsParts[2])));
        }

        public void DefineVariableWithCheck(string bsName, string bsDefinition, string bsValue)
        {
            // A name that IsVar already finds keeps its definition and value. A new variable gets
            // bsValue as given, without $[...] replacement or computing.
            if (!IsVar(bsName))
            {
                DefineVariable2(bsName, bsDefinition);
                m_Stack.Set(bsName, bsValue);
            }
        }

        public bool IsVar(string bsName)
        {
            return m_Stack.Get(bsName) != null;
        }

        public IReportVariable GetVariable(string bsName)
        {
            return m_Stack.Get(bsName);
        }

        public bool IsEmpty(string bsName)
        {
            // For an unknown name Get returns null, so this throws NullReferenceException. Call
            // IsVar first when the name may be missing.
            return m_Stack.Get(bsName).IsEmpty;
        }

        /// <summary>
        /// Ersetzt jedes $[...] durch den Wert aus CReportStack.Resolve.
        /// </summary>
        public string EvalString(string bsExpression)
        {
            // Scans from left to right, copies the text between placeholders and puts in each
            // resolved value. For example "Nr $[Zeile]:" with Zeile "7" gives "Nr 7:". Inserted
            // values are not scanned again, and a "$[" without a closing ']' throws
            // ArgumentOutOfRangeException.
            var sb = new StringBuilder();
            int nPos = 0;
            int nStart;
            while ((nStart = bsExpression.IndexOf("$[", nPos, StringComparison.Ordinal)) >= 0)
            {
                int nEnd = bsExpression.IndexOf(']', nStart);
                sb.Append(bsExpression, nPos, nStart - nPos);
                sb.Append(m_Stack.Resolve(bsExpression.Substring(nStart + 2, nEnd - nStart - 2)));
                nPos = nEnd + 1;
            }
            sb.Append(bsExpression.Substring(nPos));
            return sb.ToString();
        }

        /// <summary>
        /// Vergleich zweier Rechenausdrücke (=, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=) außerhalb von Klammern;
        /// ohne Vergleich ist ein Wert ungleich 0 wahr.
        /// </summary>
        public bool EvalBool(string bsExpression)
        {
            // Placeholders are replaced first, so operator characters inside a replaced value also
            // count as operators.
            string bs = EvalString(bsExpression);
            int nDepth = 0;
            for (int i = 0; i < bs.Length; i++)
            {
                char c = bs[i];
                if (c == '(') nDepth++;
                else if (c == ')') nDepth--;
                else if (nDepth == 0 && "<>=!".IndexOf(c) >= 0)
                {
                    // The first '<', '>', '=' or '!' outside parentheses splits the expression. It
                    // counts as two characters when the next character is '<', '>' or '='. So "=<"
                    // or a lone "!" reach Compare and throw NotSupportedException.
                    int nOpLen = (i + 1 < bs.Length && "<>=".IndexOf(bs[i + 1]) >= 0) ? 2 : 1;
                    // The difference is rounded to 6 decimals before its sign is taken. For
                    // example "0.1+0.2=0.3" gives a difference of about 5.5E-17, which rounds to
                    // 0, so the result is true.
                    double d = Math.Round(Calc(bs.Substring(0, i)) - Calc(bs.Substring(i + nOpLen)), 6);
                    return Compare(Math.Sign(d), bs.Substring(i, nOpLen));
                }
            }
            // With no operator, any nonzero value is true: "2-2" is false and "0,5" is true.
            return Calc(bs) != 0.0;
        }

        public int EvalInt(string bsExpression)
        {
            // The cast cuts toward zero, so 2.9 gives 2 and -2.9 gives -2.
            return (int)Calc(EvalString(bsExpression));
        }

        /// <summary>
        /// Vergleicht den Text der Variablen bzw. des Feldes bsName mit bsValue.
        /// </summary>
        public bool CompareString(string bsName, string bsOperator, string bsValue)
        {
            // Only bsValue is trimmed, and the comparison is ordinal and case-sensitive. A
            // resolved value with trailing spaces therefore never matches with "=". "abc" compared
            // with "ABC" is greater, because 'a' (97) is greater than 'A' (65).
            return Compare(string.CompareOrdinal(m_Stack.Resolve(bsName), bsValue.Trim()), bsOperator);
        }

        public int CastInt(object value)
        {
            // A null value throws NullReferenceException at ToString.
            return craftsMgtTools.StringToInt(value.ToString());
        }

        public string FormatSqlString(string bsValue, bool bUnicode)
        {
            // Doubles each single quote and wraps the text as a literal, for example "O'Neil" with
            // bUnicode set gives N'O''Neil'.
            return (bUnicode ? "N'" : "'") + bsValue.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Öffnet die Tabelle bsTable (die Tabelle "DATUM" ist der Kalender) mit Schlüssel und Filter.
        /// </summary>
        public void DefineRecord(string bsName, string bsTable, int nKey, int nKeyFilterLen, string bsFilter)
        {
            // The name "DATUM" matches in any case and gives a calendar record that does not come
            // from m_db.
            if (bsTable.ToUpperInvariant() == "DATUM")
            {
                m_Stack.AddRecord(bsName, new CReportRecord_Date(nKey, nKeyFilterLen, bsFilter));
                return;
            }
            // Any other table comes from m_db. A table that cannot be created stops the report
            // with NotSupportedException.
            IsaRecord rec = m_db.CreateRecord(bsTable);
            if (rec == null)
            {
                throw new NotSupportedException("CReportHost.DefineRecord " + bsName + ": Tabelle " + bsTable + " nicht offen.");
            }
            m_Stack.AddRecord(bsName, new CReportRecord(rec, nKey, nKeyFilterLen, bsFilter));
        }

        /// <summary>
        /// Führt die Abfrage aus; null, wenn sie fehlschlägt.
        /// </summary>
        public IReportRecord DefineSqlRecord(string bsName, string bsSql)
        {
            // Each call opens its own connection and closes it right after the query. On a failed
            // connection or a null result nothing is added under bsName.
            var sql = new craftsMgtSQL(m_db.sqlConnectString);
            if (!sql.Connect(null))
            {
                return null;
            }
            IcraftsMgtSQLResult result = sql.Execute(bsSql, false);
            sql.Disconnect();
            if (result == null)
            {
                return null;
            }
            // The record is added to the current level and also returned, so the module can use it
            // without looking it up by name.
            var rec = new CReportRecord_Sql(result);
            m_Stack.AddRecord(bsName, rec);
            return rec;
        }

        public bool TestEof(string bsName)
        {
            // This method and the three that follow act on the record that m_Stack.FindRecord
            // returns for the name.
            return m_Stack.FindRecord(bsName).Eof;
        }

        public void SkipRecord(string bsName)
        {
            m_Stack.FindRecord(bsName).GoNext();
        }

        public void SeekRecord(string bsName, int nRecno)
        {
            m_Stack.FindRecord(bsName).Seek(nRecno);
        }

        public void FindRecord(string bsName, string bsSearch)
        {
            m_Stack.FindRecord(bsName).Find(bsSearch);
        }

        public void VariablesPush()
        {
            // The new level gets the current one as its Parent.
            m_Stack = new CReportStack(m_Stack);
        }

        public bool VariablesPop()
        {
            // The root level is never removed: popping it returns false and changes nothing. Any
            // other level is cleaned up before its parent becomes current.
            if (m_Stack.Parent == null)
            {
                return false;
            }
            m_Stack.Cleanup();
            m_Stack = m_Stack.Parent;
            return true;
        }

        /// <summary>
        /// Eine Zeile des Druckjobs (ANSI, Codepage 1252, wie 007's Konverter sie liest)
        /// </summary>
        public void WriteLine(string bsLine)
        {
            if (m_Prt == null)
            {
                // The file is overwritten, not appended to, and lines end in CRLF whatever the
                // platform.
                m_Prt = new StreamWriter(m_PrtFile, false, Encoding.GetEncoding(1252));
                m_Prt.NewLine = "\r\n";
            }
            m_Prt.WriteLine(bsLine);
        }

        /// <summary>
        /// Gibt die Zeilen des Abschnitts aus; "SET Name=Ausdruck" setzt eine Variable.
        /// </summary>
        public void ProcessResource(string bsSection)
        {
            List<string> lines;
            // Section names are looked up ignoring case. A missing section throws
            // NotSupportedException.
            if (!m_Sections.TryGetValue(bsSection, out lines))
            {
                throw new NotSupportedException("CReportHost.ProcessResource " + bsSection + " nicht gefunden.");
            }
            foreach (string bsLine in lines)
            {
                // "SET " is case-sensitive and needs exactly one space. The name is the trimmed
                // text up to the first '='. The expression is everything after it, not trimmed,
                // and goes through Set with $[...] replacement, for example "SET
                // Summe=$[Summe]+1". A SET line without '=' throws ArgumentOutOfRangeException.
                if (bsLine.StartsWith("SET "))
                {
                    int nPos = bsLine.IndexOf('=');
                    Set(bsLine.Substring(4, nPos - 4).Trim(), bsLine.Substring(nPos + 1), true);
                }
                else
                {
                    // Every other line becomes a print line after $[...] replacement, so the first
                    // such line creates the .prt file.
                    WriteLine(EvalString(bsLine));
                }
            }
        }

        public bool YesNo(string bsMessage)
        {
            // Only an answer of exactly "Yes" counts as true.
            return craftsMgtTools.Confirm("YesNo", bsMessage) == "Yes";
        }

        public void Confirm(string bsMessage)
        {
            // The answer is discarded.
            craftsMgtTools.Confirm("", bsMessage);
        }

        #endregion
    }
}
