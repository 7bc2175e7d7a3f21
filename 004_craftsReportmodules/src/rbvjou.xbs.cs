    /*
     * Lists the documents that match the caller's filters, one row each, with converted amounts
     * and running totals. Execute defines the layout and filter variables, builds a SELECT over
     * ut_Belege from whichever filters are set, and opens it as recSQLMain. It then opens the
     * currency and option records, substituting fixed rates when they are missing, and starts the
     * print job. For each returned RecId it positions recMAIN and calls SUB_loopMAIN, which
     * converts and signs the amounts, finds a status text, checks the page through SUB_CheckPage,
     * prints the row and adds to mSuN1, mSuU1 and mSuB1. FussBericht and the end of the job follow
     * the loop.
     */
    using craftsReport.Interfaces;
    using System;
    using System.IO;
    using System.Text;
    using System.Reflection;

    namespace craftsReport.modules
    {
        public class DocumentJournalReport : IReportModule
        {
            public IReportHost HostObject { get; set; }

            /// <summary>
            /// Combines the folder of the executing assembly with the file name rbvjou.res.
            /// </summary>
            public string ResourceFileName
            {
                get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "rbvjou.res"); }
            }

            public DocumentJournalReport() { }

            public bool Execute()
            {
                HostObject.DefineVariable2("RepTitel", "C,50,0");
                HostObject.DefineVariable2("Zeile", "s,2,0");
                HostObject.DefineVariable2("ZlMax", "s,2,0");
                HostObject.DefineVariable2("Seite", "s,2,0");
                HostObject.DefineVariable2("RandX", "d,8,2");
                HostObject.DefineVariable2("RandY", "d,8,2");
                HostObject.DefineVariable2("SizeX", "d,8,2");
                HostObject.DefineVariable2("Heute", "D,10,0");
                HostObject.DefineVariable2("cyZeile", "d,8,3");
                HostObject.DefineVariable2("mLPI", "s,2,0");
                HostObject.DefineVariableWithCheck("fontTitle", "C,50,0", "-Verdana,90,70");
                HostObject.DefineVariableWithCheck("fontHeader", "C,50,0", "-Arial,90,70");
                HostObject.DefineVariableWithCheck("fontData", "C,50,0", "-Verdana,90,40");

                HostObject.DefineRecord("recADR", "EIGENE_ANSCHRIFTEN", 0, 2, HostObject.EvalString("01"));

                HostObject.DefineVariable2("mWaehr", "u,3,0");
                HostObject.DefineVariable2("mSuN1", "d,14,2");
                HostObject.DefineVariable2("mSuU1", "d,14,2");
                HostObject.DefineVariable2("mSuB1", "d,14,2");
                HostObject.DefineVariable2("mFltText", "C,50,0");
                // This EUR value is temporary: the assignment from recOPT.OPTDATAC further down
                // replaces it.
                HostObject.Set("mWaehr", "EUR", true);

                // --- ここから変数定義とパラメータ取得 ---
                if (!HostObject.IsVar("BelegArt")) HostObject.DefineVariable2("BelegArt", "u,2,0");
                // As with BelegArt, each filter variable is defined only when missing, so values
                // the caller set beforehand are kept and read by the blocks below.
                if (!HostObject.IsVar("BisBelArt")) HostObject.DefineVariable2("BisBelArt", "u,2,0");
                if (!HostObject.IsVar("VonDatum")) HostObject.DefineVariable2("VonDatum", "u,10,0");
                if (!HostObject.IsVar("BisDatum")) HostObject.DefineVariable2("BisDatum", "u,10,0");
                if (!HostObject.IsVar("VonKnd")) HostObject.DefineVariable2("VonKnd", "u,15,0");
                if (!HostObject.IsVar("BisKnd")) HostObject.DefineVariable2("BisKnd", "u,15,0");
                if (!HostObject.IsVar("VonPrj")) HostObject.DefineVariable2("VonPrj", "u,8,0");
                if (!HostObject.IsVar("BisPrj")) HostObject.DefineVariable2("BisPrj", "u,8,0");
                if (!HostObject.IsVar("UZ")) HostObject.DefineVariable2("UZ", "C,10,0");
                if (!HostObject.IsVar("phase")) HostObject.DefineVariable2("phase", "u,2,0");
                if (!HostObject.IsVar("offen")) HostObject.DefineVariable2("offen", "u,1,0");

                // Each filter block appends WHERE for the first active condition and AND for later
                // ones, tracked by firstCondition. A block whose start value is empty adds
                // nothing, and an empty end value is replaced by the start value, giving a
                // single-value range.
                StringBuilder sqlBuilder = new StringBuilder("SELECT RecId FROM ut_Belege");
                bool firstCondition = true;

                // 1. BelegArt
                {
                    string vonBelArt = HostObject.GetVariable("BelegArt").Get().Trim();
                    string bisBelArt = HostObject.GetVariable("BisBelArt").Get().Trim();

                    if (!string.IsNullOrEmpty(vonBelArt))
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        if (string.IsNullOrEmpty(bisBelArt)) bisBelArt = vonBelArt;
                        // A start value of exactly 10 expands to the range 1 to 4 and overrides
                        // any end value. Both bounds are padded to two characters before quoting,
                        // so 3 becomes " 3".
                        if (vonBelArt == "10") { vonBelArt = "1"; bisBelArt = "4"; }
                        sqlBuilder.AppendFormat("(BELEGART >= {0} AND BELEGART <= {1})", HostObject.FormatSqlString(vonBelArt.PadLeft(2), false), HostObject.FormatSqlString(bisBelArt.PadLeft(2), false));
                    }
                }

                // 2. Kunde
                {
                    // Customer and project bounds use TrimEnd, unlike the Trim used for BelegArt,
                    // so any leading padding stays part of the compared value.
                    string vonKnd = HostObject.GetVariable("VonKnd").Get().TrimEnd();
                    string bisKnd = HostObject.GetVariable("BisKnd").Get().TrimEnd();
                    if (!string.IsNullOrEmpty(vonKnd))
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        if (string.IsNullOrEmpty(bisKnd)) bisKnd = vonKnd;
                        vonKnd = HostObject.FormatSqlString(vonKnd, false);
                        bisKnd = HostObject.FormatSqlString(bisKnd, false);
                        sqlBuilder.AppendFormat("(KDNR >= {0} AND KDNR <= {1})", vonKnd, bisKnd);
                    }
                }

                // 3. Projekt
                {
                    string vonPrj = HostObject.GetVariable("VonPrj").Get().TrimEnd();
                    string bisPrj = HostObject.GetVariable("BisPrj").Get().TrimEnd();
                    if (!string.IsNullOrEmpty(vonPrj))
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        if (string.IsNullOrEmpty(bisPrj)) bisPrj = vonPrj;
                        vonPrj = HostObject.FormatSqlString(vonPrj, false);
                        bisPrj = HostObject.FormatSqlString(bisPrj, false);
                        sqlBuilder.AppendFormat("(PRJNR >= {0} AND PRJNR <= {1})", vonPrj, bisPrj);
                    }
                }

                // 4. 日付
                {
                    string vonDatum = HostObject.GetVariable("VonDatum").Get().TrimEnd();
                    string bisDatum = HostObject.GetVariable("BisDatum").Get().TrimEnd();
                    // A date filter applies only when the start value has at least 10 characters.
                    // Values are read by position as dd.mm.yyyy and rearranged to yyyymmdd to
                    // compare with JAHR+MONAT+TAG, and a shorter end date falls back to the start
                    // date.
                    if (vonDatum.Length >= 10)
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        if (bisDatum.Length < 10) bisDatum = vonDatum;

                        string vonDateStr = vonDatum.Substring(6, 4) + vonDatum.Substring(3, 2) + vonDatum.Substring(0, 2);
                        string bisDateStr = bisDatum.Substring(6, 4) + bisDatum.Substring(3, 2) + bisDatum.Substring(0, 2);

                        vonDateStr = HostObject.FormatSqlString(vonDateStr, false);
                        bisDateStr = HostObject.FormatSqlString(bisDateStr, false);

                        sqlBuilder.AppendFormat("((JAHR+MONAT+TAG) >= {0} AND (JAHR+MONAT+TAG) <= {1})", vonDateStr, bisDateStr);
                    }
                }

                // 5. フェーズ
                {
                    string phase = HostObject.GetVariable("phase").Get().TrimEnd();
                    if (!string.IsNullOrEmpty(phase))
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        // phase goes through CastInt and is inserted unquoted, unlike the string
                        // filters that pass through FormatSqlString.
                        sqlBuilder.AppendFormat("(BAUPHAAKT = {0})", HostObject.CastInt(phase));
                    }
                }

                // 6. 利用者
                {
                    string uz = HostObject.GetVariable("UZ").Get().TrimEnd();
                    if (!string.IsNullOrEmpty(uz))
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        uz = HostObject.FormatSqlString(uz, false);
                        sqlBuilder.AppendFormat("(UZ = {0})", uz);
                    }
                }

                // 7. 不完了（オフェン）
                {
                    string offen = HostObject.GetVariable("offen").Get().TrimEnd();
                    // Only the exact value J adds the FERTIGJN = 0 condition; any other value
                    // leaves the documents unfiltered by it.
                    if (offen == "J")
                    {
                        sqlBuilder.Append(firstCondition ? " WHERE " : " AND ");
                        firstCondition = false;
                        sqlBuilder.AppendFormat("(FERTIGJN = 0)");
                    }
                }

                sqlBuilder.Append(" ORDER BY JAHR, MONAT, TAG");

                // SQLレコード定義
                craftsReport.Interfaces.IReportRecord sqlRec = HostObject.DefineSqlRecord("recSQLMain", sqlBuilder.ToString());

                // If DefineSqlRecord returns null, Confirm shows the full statement and Execute
                // returns false before any page output has started.
                if (sqlRec == null)
                {
                    HostObject.Confirm("Die SQL-Abfrage ist fehlgeschlagen\r\n\r\n" + sqlBuilder.ToString());
                    return false;
                }

                // recMAIN is opened without a key here; the loop positions it for each result row.
                HostObject.DefineRecord("recMAIN", "BELEGVERZEICHNIS", 0, 0, "");
                HostObject.DefineRecord("recZText", "ZUSATZTEXTE", 0, 0, "");
                // Missing currency rows get fixed default rates, so the EUROKURS fields used in
                // SUB_loopMAIN always have a value. EUR defaults to 1 and DEM to the constant
                // shown.
                HostObject.DefineRecord("recEUR", "WAEHRUNGEN", 1, 3, HostObject.EvalString("EUR"));
                if (HostObject.TestEof("recEUR"))
                {
                    HostObject.Set("recEUR.EUROKURS", "1,00000", true);
                }
                HostObject.DefineRecord("recDEM", "WAEHRUNGEN", 1, 3, HostObject.EvalString("DEM"));
                if (HostObject.TestEof("recDEM"))
                {
                    HostObject.Set("recDEM.EUROKURS", "1,95883", true);
                }
                // Option 7008 names the currency that recMWC is keyed on. A missing option row or
                // an empty OPTDATAC both fall back to DEM, and mWaehr takes the result.
                HostObject.DefineRecord("recOPT", "OPTIONEN", 0, 5, HostObject.EvalString(" 7008"));
                if (HostObject.TestEof("recOPT"))
                {
                    HostObject.Set("recOPT.OPTDATAC", "DEM", true);
                }
                if (HostObject.IsEmpty("recOPT.OPTDATAC"))
                {
                    HostObject.Set("recOPT.OPTDATAC", "DEM", true);
                }
                HostObject.Set("mWaehr", "$[recOPT.OPTDATAC]", true);
                HostObject.DefineRecord("recMWC", "WAEHRUNGEN", 1, 6, HostObject.EvalString("$[recOPT.OPTDATAC<6]"));
                if (HostObject.TestEof("recMWC"))
                {
                    HostObject.Set("recMWC.EUROKURS", "1,00000", true);
                }
                // Option 6246 is read for every row in SUB_loopMAIN to decide whether type 2
                // documents are negated.
                HostObject.DefineRecord("recFS6246", "OPTIONEN", 0, 5, HostObject.EvalString(" 6246"));
                HostObject.ProcessResource("PaperDefs");

                HostObject.WriteLine(HostObject.EvalString("INITPAGESIZE"));
                HostObject.WriteLine(HostObject.EvalString("STARTJOB $[RepTitel]"));
                HostObject.WriteLine(HostObject.EvalString("TRANSPARENT"));
                HostObject.WriteLine(HostObject.EvalString("STARTPAGE"));

                HostObject.Set("Zeile", "0", true);
                HostObject.ProcessResource("KopfBericht");
                HostObject.ProcessResource("KopfDetail");
                // The value from GetI(1) is cast to an int and used as the record id. The cursor
                // must advance with GoNext after the row is processed, or the loop would not end.
                while (!sqlRec.Eof)
                {
                    int recId = HostObject.CastInt(sqlRec.GetI(1));
                    // "recMain" という名前のレコード変数に、取得したRecIdでシークする
                    HostObject.SeekRecord("recMain", recId);

                    SUB_loopMAIN();
                    sqlRec.GoNext();
                }

                // After the loop the counter is set to ZlMax and only FussBericht is printed
                // before ENDPAGE and ENDJOB. The last page gets no FussSeite from SUB_Fuss.
                HostObject.Set("Zeile", "$[ZlMax]", true);
                HostObject.ProcessResource("FussBericht");
                HostObject.WriteLine(HostObject.EvalString("ENDPAGE"));
                HostObject.WriteLine(HostObject.EvalString("ENDJOB"));

                return true;
            }

            /// <summary>
            /// Resets Zeile and prints the page and detail headers for a freshly started page.
            /// </summary>
            private bool SUB_Kopf()
            {
                HostObject.VariablesPush();
                HostObject.Set("Zeile", "0", true);
                HostObject.ProcessResource("KopfSeite");
                HostObject.ProcessResource("KopfDetail");
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Prints FussSeite, ends the page, increments Seite, resets Zeile and starts the next
            /// page. The caller adds the headers.
            /// </summary>
            private bool SUB_Fuss()
            {
                HostObject.VariablesPush();
                HostObject.Set("Zeile", "$[ZlMax]", true);
                HostObject.ProcessResource("FussSeite");
                HostObject.WriteLine(HostObject.EvalString("ENDPAGE"));
                HostObject.Set("Seite", "$[Seite]+1", true);
                HostObject.Set("Zeile", "0", true);
                HostObject.WriteLine(HostObject.EvalString("STARTPAGE"));
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Breaks one line earlier than the file's other checks, at Zeile &gt;= ZlMax - 1. When
            /// no break is due it returns before pushing, so nothing needs popping.
            /// </summary>
            private bool SUB_CheckPage()
            {
                if (!HostObject.EvalBool("$[Zeile] >= ($[ZlMax]-1)"))
                {
                    return true;
                }
                HostObject.VariablesPush();
                HostObject.DefineVariable2("mSeiteZuvo", "s,2,0");
                // mSeiteZuvo captures Seite before SUB_Fuss increments it, for example 3 while the
                // new page becomes 4. outUebertr is then printed below the new page's headers.
                HostObject.Set("mSeiteZuvo", " $[Seite]", true);

                SUB_Fuss();
                SUB_Kopf();
                HostObject.ProcessResource("outUebertr");
                return HostObject.VariablesPop();
            }

            private bool SUB_NeueSeite()
            {
                HostObject.VariablesPush();
                SUB_Fuss();
                SUB_Kopf();
                return HostObject.VariablesPop();
            }

            private bool SUB_loopMAIN()
            {
                HostObject.VariablesPush();

                // When PHASE is not 3B, a second scope level is pushed. It is popped at the end
                // under the same condition, so pushes and pops stay matched on both paths.
                bool bScope = !HostObject.CompareString("recMAIN.PHASE", "=", HostObject.EvalString("3B"));
                if (bScope)
                {
                    HostObject.VariablesPush();
                }

                HostObject.DefineVariable2("mN1", "d,14,2");
                HostObject.DefineVariable2("mU1", "d,14,2");
                HostObject.DefineVariable2("mB1", "d,14,2");
                HostObject.DefineVariable2("mNummer", "C,10,0");
                HostObject.DefineVariable2("mDatum", "C,8,0");
                HostObject.DefineVariable2("mKunde", "C,30,0");

                // recWAEHR is reopened for each row on the document's WAEHRUNG. A missing currency
                // row gets a rate of 1, so its amounts are only scaled by the numerator rate.
                HostObject.DefineRecord("recWAEHR", "WAEHRUNGEN", 1, 6, HostObject.EvalString("$[recMAIN.WAEHRUNG<6]"));
                if (HostObject.TestEof("recWAEHR"))
                {
                    HostObject.Set("recWAEHR.EUROKURS", "1,00000", true);
                }

                // Amounts are scaled by a target rate over the document's rate: net and tax use
                // recMWC, and gross uses recEUR. For example, NETTO 100 with a recMWC rate of 2
                // and a recWAEHR rate of 1 gives mN1 200.
                HostObject.Set("mN1", "$[recMAIN.NETTO]  * ($[recMWC.EUROKURS] / $[recWAEHR.EUROKURS])", true);
                HostObject.Set("mU1", "$[recMAIN.MWST]   * ($[recMWC.EUROKURS] / $[recWAEHR.EUROKURS])", true);
                HostObject.Set("mB1", "$[recMAIN.BRUTTO] * ($[recEUR.EUROKURS] / $[recWAEHR.EUROKURS])", true);

                // Type 2 documents are negated only when option 6246 has OptDataI 0; they then
                // reduce the summary totals.
                if (HostObject.EvalBool("$[recMAIN.BELEGART] = 2") && HostObject.EvalBool("$[recFS6246.OptDataI] = 0"))
                {
                    HostObject.Set("mN1", "0-$[mN1]", true);
                    HostObject.Set("mU1", "0-$[mU1]", true);
                    HostObject.Set("mB1", "0-$[mB1]", true);
                }

                // The status text key pads BAUPHAAKT to two digits, so phase 7 looks up
                // SYSPRJSTAT_07 in recZText.
                string memoKey = "SYSPRJSTAT_" + HostObject.EvalInt("$[recMAIN.BAUPHAAKT]").ToString().PadLeft(2, '0');

                HostObject.FindRecord("recZText", memoKey);

                // The page check runs before outMAIN, so a row is printed on a fresh page instead
                // of past the limit.
                SUB_CheckPage();
                HostObject.ProcessResource("outMAIN");

                // サマリー合計
                HostObject.Set("mSuN1", "$[mSuN1]+$[mN1]", true);
                HostObject.Set("mSuU1", "$[mSuU1]+$[mU1]", true);
                HostObject.Set("mSuB1", "$[mSuB1]+$[mB1]", true);

                // outLine is only printed when at least the break threshold has not been reached,
                // so it is never the item that triggers a page break.
                if (HostObject.EvalBool("$[Zeile] < ($[ZlMax]-1)"))
                {
                    HostObject.ProcessResource("outLine");
                }
                if (bScope)
                {
                    HostObject.VariablesPop();
                }
                return HostObject.VariablesPop();
            }
        }
    }
