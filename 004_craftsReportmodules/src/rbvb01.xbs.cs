    /*
     * Builds a paginated summary for the single document selected by FltKey, sending page commands
     * through HostObject and leaving the layout of each block to named resources. Execute declares
     * the host variables and opens the header, address and position records on keys derived from
     * FltKey. It sets the paper metrics in SUB_subPaperDefs and then walks recPOS, where
     * SUB_loopMAIN dispatches each position by SATZART to handlers that add to shared host totals
     * and print rows. Before each row, SUB_CheckPage closes the page through SUB_Fuss and opens a
     * new one through SUB_Kopf once the line counter reaches ZlMax. After the loop, Execute
     * derives the open and remaining amounts from those totals and prints the closing blocks.
     */
    using craftsReport.Interfaces;

    namespace craftsReport.modules
    {
        public class PaymentStatusReport : IReportModule
        {
            /// <summary>
            /// Every step in this class goes through this host (variables, records, expression
            /// evaluation and output), so it must be assigned before Execute runs.
            /// </summary>
            public IReportHost HostObject { get; set; }

            public PaymentStatusReport()
            {
            }

            public bool Execute()
            {

                // RepTitel is only defined when the caller has not already done so;
                // SUB_subPaperDefs later overwrites its value with a title built from recKOPF1
                // fields.
                if (!HostObject.IsVar("RepTitel")) { HostObject.DefineVariable2("RepTitel", "C,80,0"); }

                HostObject.DefineVariable2("Zeile", "s,2,0");
                HostObject.DefineVariable2("ZlMax", "s,2,0");
                HostObject.DefineVariable2("Seite", "s,2,0");
                HostObject.DefineVariable2("RandX", "d,8,2");
                HostObject.DefineVariable2("RandY", "d,8,2");
                HostObject.DefineVariable2("SizeX", "d,8,2");
                HostObject.DefineVariable2("Heute", "D,10,0");
                HostObject.DefineVariable2("cyZeile", "d,8,3");
                HostObject.DefineVariable2("mLPI", "s,2,0");

                // FltKey may also come from the caller. When it is empty the user gets a yes/no
                // prompt, and answering no returns true without writing any output.
                if (!HostObject.IsVar("FltKey")) { HostObject.DefineVariable2("FltKey", "u,18,0"); }

                if (HostObject.IsEmpty("FltKey") && !HostObject.YesNo(HostObject.EvalString("\"Sie haben kein Belegfilter angegeben. " + "Wollen Sie trotzdem fortsetzen ?")) )

                    return true;

                HostObject.DefineVariable2("HEUTE_N", "d,8,2");
                HostObject.DefineVariable2("HEUTE_U", "d,8,2");
                HostObject.DefineVariable2("HEUTE_B", "d,8,2");
                HostObject.DefineVariable2("BISHER_N", "d,8,2");
                HostObject.DefineVariable2("BISHER_U", "d,8,2");
                HostObject.DefineVariable2("BISHER_B", "d,8,2");
                HostObject.DefineVariable2("BEZAHLT_N", "d,8,2");
                HostObject.DefineVariable2("BEZAHLT_U", "d,8,2");
                HostObject.DefineVariable2("BEZAHLT_B", "d,8,2");
                HostObject.DefineVariable2("ZUAB_B", "d,8,2");
                HostObject.DefineVariable2("ZUAB_U", "d,8,2");
                HostObject.DefineVariable2("OFFEN_N", "d,8,2");
                HostObject.DefineVariable2("OFFEN_U", "d,8,2");
                HostObject.DefineVariable2("OFFEN_B", "d,8,2");
                HostObject.DefineVariable2("REST_N", "d,8,2");
                HostObject.DefineVariable2("REST_U", "d,8,2");
                HostObject.DefineVariable2("REST_B", "d,8,2");
                HostObject.DefineVariable2("ZUZAHLEN", "d,8,2");
                HostObject.DefineVariable2("ANM1", "C,10,0");
                HostObject.DefineVariable2("bBrutto", "L,1,0");
                HostObject.DefineVariable2("bHdrBetr", "L,1,0");
                HostObject.DefineVariable2("bHdrTeil", "L,1,0");

                // Every record here is opened on a key derived from FltKey. recKUNDE and recBAULEI
                // read the same table and differ only in the trailing 0 or 1 appended to that key.
                HostObject.DefineRecord("recKOPF1", "BELEGVERZEICHNIS", 0, 18, HostObject.EvalString("$[FltKey<18]"));
                HostObject.DefineRecord("recKOPF2", "BELEGKOPF_ERWEITERUNG", 0, 18, HostObject.EvalString("$[FltKey<18]"));
                HostObject.DefineRecord("recKUNDE", "BELEGADRESSEN", 0, 19, HostObject.EvalString("$[FltKey<18]0"));
                HostObject.DefineRecord("recBAULEI", "BELEGADRESSEN", 0, 19, HostObject.EvalString("$[FltKey<18]1"));
                HostObject.DefineRecord("recAMrefM", "AUFMASSREFERENZ", 0, 18, HostObject.EvalString("$[FltKey<18]"));
                HostObject.DefineRecord("recAMrefP", "AUFMASSREFERENZ", 0, 18, HostObject.EvalString("$[FltKey<18]"));
                HostObject.DefineRecord("recAMmass", "BELEGMASSKETTENREFERENZ", 0, 18, HostObject.EvalString("$[FltKey<18]"));

                HostObject.DefineVariable2("m13Btmp", "u,4,0");
                HostObject.DefineVariable2("m13B", "u,3,0");
                HostObject.DefineVariable2("U13B", "N,6,2");
                HostObject.DefineVariable2("B13B", "N,12,2");
                HostObject.DefineVariable2("mAnm1", "C,30,0");
                // The value tested against 13B comes from recKOPF1.RES4NG2 via m13Btmp. A match
                // labels mAnm1 Netto and anything else Brutto; the same comparison later chooses
                // outMWST13b or outMWST in SUB_subMWST.
                HostObject.Set("m13Btmp", "$[recKOPF1.RES4NG2]", true);
                HostObject.Set("m13B", "$[m13Btmp<3]", true);
                if (HostObject.CompareString("m13B", "=", HostObject.EvalString("13B")))
                {
                    HostObject.Set("mAnm1", "Netto", true);
                }
                else
                {
                    HostObject.Set("mAnm1", "Brutto", true);
                }
                // recPOS is the record set walked by the main loop, and its rows are handled in
                // the order the host delivers them. That order matters because of the bBrutto
                // switch set in SUB_subMWST.
                HostObject.DefineRecord("recPOS", "BELEGPOSITIONEN", 0, 18, HostObject.EvalString("$[FltKey<18]"));

                HostObject.DefineVariable2("mADRNR", "u,2,0");
                // mADRNR comes from recKOPF1.EIGANSCH. Values below 10 get a literal 0 prepended
                // before being used as the recADR key, whose key length argument is 2.
                HostObject.Set("mADRNR", "$[recKOPF1.EIGANSCH]", true);
                if (HostObject.EvalBool("$[mADRNR] < 10"))
                {
                    HostObject.Set("mADRNR", "0$[mADRNR>1]", true);
                }
                HostObject.DefineRecord("recADR", "EIGENE_ANSCHRIFTEN", 0, 2, HostObject.EvalString("$[mADRNR>2]"));

                // Heute is assembled as day, month and year, separated by dots, from the TAG,
                // MONAT and JAHR fields of the header record.
                HostObject.Set("Heute", "$[recKOPF1.TAG<2].$[recKOPF1.MONAT<2].$[recKOPF1.JAHR<4]", true);
                // Must run before the main loop, because SUB_checkPage compares Zeile against the
                // ZlMax computed there.
                SUB_subPaperDefs();

                // The job is opened here and closed by ENDPAGE and ENDJOB at the end. SUB_Fuss
                // inserts ENDPAGE/STARTPAGE pairs in between, so every started page is ended.
                HostObject.WriteLine(HostObject.EvalString("INITPAGESIZE"));
                HostObject.WriteLine(HostObject.EvalString("STARTJOB $[RepTitel]"));
                HostObject.WriteLine(HostObject.EvalString("TRANSPARENT"));
                HostObject.WriteLine(HostObject.EvalString("STARTPAGE"));

                HostObject.Set("Zeile", "0", true);
                HostObject.ProcessResource("KopfBericht");
                HostObject.ProcessResource("KopfDetail");
                HostObject.ProcessResource("outAdressen");
                // The handlers read recPOS fields directly, so SkipRecord has to follow the call.
                // Otherwise they would see the next position.
                while (!HostObject.TestEof("recPOS"))
                {
                    SUB_loopMAIN();
                    HostObject.SkipRecord("recPOS");
                }

                // OFFEN_x is HEUTE_x minus BEZAHLT_x and REST_x is HEUTE_x minus BISHER_x; both
                // subtrahends are accumulated by SUB_subTEILR. ZUZAHLEN then adds the gross
                // amounts collected in ZUAB_B to OFFEN_B.
                HostObject.Set("OFFEN_N", " $[HEUTE_N] - $[BEZAHLT_N]", true);
                HostObject.Set("OFFEN_U", " $[HEUTE_U] - $[BEZAHLT_U]", true);
                HostObject.Set("OFFEN_B", " $[HEUTE_B] - $[BEZAHLT_B]", true);
                HostObject.Set("REST_N", "  $[HEUTE_N] - $[BISHER_N]", true);
                HostObject.Set("REST_U", "  $[HEUTE_U] - $[BISHER_U]", true);
                HostObject.Set("REST_B", "  $[HEUTE_B] - $[BISHER_B]", true);
                HostObject.Set("ZUZAHLEN", "$[OFFEN_B] + $[ZUAB_B]", true);
                // Takes the tax portion contained in the gross ZUAB_B. With MWSTSATZ 19 and ZUAB_B
                // 119, 119 * (19 / 119) gives 19.
                HostObject.Set("ZUAB_U", "  $[ZUAB_B] * ($[recKOPF1.MWSTSATZ] / (100 + $[recKOPF1.MWSTSATZ]))", true);
                // The counter is set to the page limit before the closing blocks, so the final
                // resources run as if the page were full.
                HostObject.Set("Zeile", "$[ZlMax]", true);
                HostObject.ProcessResource("outLine");
                HostObject.ProcessResource("FussBericht");
                HostObject.ProcessResource("outLine");
                HostObject.ProcessResource("outForderung");
                HostObject.ProcessResource("outLine");

                HostObject.WriteLine(HostObject.EvalString("ENDPAGE"));
                HostObject.WriteLine(HostObject.EvalString("ENDJOB"));

                return true;
            }

            /// <summary>
            /// Starts a page body: resets Zeile, prints the page and detail headers, and raises
            /// bHdrBetr and bHdrTeil so the section headers for type 13 and 15 rows repeat on the
            /// new page. Like every helper here, it brackets its work with VariablesPush and
            /// VariablesPop and returns the pop's result.
            /// </summary>
            private bool SUB_Kopf()
            {
                HostObject.VariablesPush();
                HostObject.Set("Zeile", "0", true);
                HostObject.ProcessResource("KopfSeite");
                HostObject.ProcessResource("KopfDetail");
                HostObject.Set("bHdrBetr", "1", true);
                HostObject.Set("bHdrTeil", "1", true);
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Closes the current page with outWerbung and FussSeite, emits ENDPAGE, increments
            /// Seite, resets Zeile to 0 and emits STARTPAGE. Printing headers for the new page is
            /// left to the caller.
            /// </summary>
            private bool SUB_Fuss()
            {
                HostObject.VariablesPush();
                HostObject.Set("Zeile", "$[ZlMax]", true);
                HostObject.ProcessResource("outWerbung");
                HostObject.ProcessResource("FussSeite");
                HostObject.WriteLine(HostObject.EvalString("ENDPAGE"));
                HostObject.Set("Seite", "$[Seite]+1", true);
                HostObject.Set("Zeile", "0", true);
                HostObject.WriteLine(HostObject.EvalString("STARTPAGE"));
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// The order of the two tests matters. SUB_Fuss resets Zeile to 0, so a break is always
            /// followed by SUB_Kopf in the same call; a Zeile that is already 0 also triggers the
            /// headers without a break.
            /// </summary>
            private bool SUB_CheckPage()
            {
                HostObject.VariablesPush();
                if (HostObject.EvalBool("$[Zeile] >= $[ZlMax]"))
                {
                    SUB_Fuss();
                }
                if (HostObject.EvalBool("$[Zeile] = 0"))
                {
                    SUB_Kopf();
                }
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Forces a page break regardless of Zeile, while SUB_CheckPage breaks only once the
            /// limit is reached.
            /// </summary>
            private bool SUB_NeueSeite()
            {
                HostObject.VariablesPush();
                SUB_Fuss();
                SUB_Kopf();
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Type 1 positions replace HEUTE_N rather than add to it. The value is the labor price
            /// when LOHNJN is 1, plus the material price when MATJN is 1, minus RABATTDM. For
            /// example, 500 + 300 - 50 gives 750.
            /// </summary>
            private bool SUB_subNETTO()
            {
                HostObject.VariablesPush();
                HostObject.DefineVariable2("netLOHN", "d,8,2");
                if (HostObject.EvalBool("$[recPOS.LOHNJN] = 1"))
                {
                    HostObject.Set("netLOHN", "$[recPOS.VKLOHN]", true);
                }
                HostObject.DefineVariable2("netMAT", "d,8,2");
                if (HostObject.EvalBool("$[recPOS.MATJN] = 1"))
                {
                    HostObject.Set("netMAT", "$[recPOS.VKMAT]", true);
                }
                HostObject.DefineVariable2("netFREMD", "d,8,2");
                HostObject.Set("netFREMD", "$[recKOPF1.SUMMEFREMD]", true);
                HostObject.DefineVariable2("netRAB", "d,8,2");
                HostObject.Set("netRAB", "$[recPOS.RABATTDM]", true);
                HostObject.Set("HEUTE_N", "$[netLOHN] + $[netMAT] - $[netRAB]", true);
                HostObject.Set("bHdrBetr", "1", true);
                HostObject.Set("bHdrTeil", "1", true);
                SUB_CheckPage();
                HostObject.ProcessResource("outNETTO");
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Type 12 positions add GPPOS to HEUTE_U and recompute HEUTE_B as HEUTE_U plus the
            /// current HEUTE_N, so the result depends on which net rows came first.
            /// </summary>
            private bool SUB_subMWST()
            {
                HostObject.VariablesPush();
                if (HostObject.CompareString("m13B", "=", HostObject.EvalString("13B")))
                {
                    HostObject.Set("U13b", "$[recPOS.AufLohn]", true);
                }
                if (HostObject.CompareString("m13B", "=", HostObject.EvalString("13B")))
                {
                    HostObject.Set("B13b", "($[U13b] * $[HEUTE_N]) / 100.00", true);
                }
                HostObject.Set("bHdrBetr", "1", true);
                HostObject.Set("bHdrTeil", "1", true);
                HostObject.Set("HEUTE_U", " $[HEUTE_U] + $[recPOS.GPPOS]", true);
                HostObject.Set("HEUTE_B", " $[HEUTE_U] + $[HEUTE_N]", true);
                HostObject.Set("ANM1", "*)[1]", true);
                SUB_CheckPage();
                if (HostObject.CompareString("m13B", "=", HostObject.EvalString("13B")))
                {
                    HostObject.ProcessResource("outMWST13b");
                }
                else
                {
                    HostObject.ProcessResource("outMWST");
                }
                // Once set, bBrutto makes every later type 13 row add to ZUAB_B instead of
                // HEUTE_N. The position order therefore decides whether an amount counts as net or
                // gross.
                HostObject.Set("bBrutto", "1", true);
                return HostObject.VariablesPop();
            }

            private bool SUB_subBETRAG()
            {
                HostObject.VariablesPush();
                // Positions with a GPPOS of 0 print nothing and change no totals. The early exit
                // still pops, which keeps pushes and pops paired.
                if (HostObject.EvalBool(" $[recPOS.GPPOS] = 0 "))
                {
                    return HostObject.VariablesPop();
                }
                if (HostObject.EvalBool("$[bBrutto]"))
                {
                    HostObject.Set("ZUAB_B", "  $[ZUAB_B] + $[recPOS.GPPOS]   ", true);
                }
                else
                {
                    HostObject.Set("HEUTE_N", " $[HEUTE_N] + $[recPOS.GPPOS] ", true);
                }
                SUB_CheckPage();
                // bHdrBetr is cleared after the first row, so outBETRAGhdr appears once per
                // consecutive run of type 13 rows. It appears again after a page break or after
                // any position of another type.
                if (HostObject.EvalBool("$[bHdrBetr]"))
                {
                    HostObject.ProcessResource("outBETRAGhdr");
                }
                HostObject.Set("bHdrBetr", "0", true);
                // An ABSMENGE of 0 selects outBETRAG, and any other value selects outBETRAGVH.
                if (HostObject.EvalBool(" $[recPOS.ABSMENGE] = 0 "))
                {
                    HostObject.ProcessResource("outBETRAG");
                }
                else
                {
                    HostObject.ProcessResource("outBETRAGVH");
                }
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Type 15 positions print the header once per run, like type 13. Each row is then
            /// printed with DIVLOHN (VKLOHN minus EKLOHN) and DRKMAT (VKMAT negated).
            /// </summary>
            private bool SUB_subTEILR()
            {
                HostObject.VariablesPush();
                SUB_CheckPage();
                if (HostObject.EvalBool("$[bHdrTeil]"))
                {
                    HostObject.ProcessResource("outTEILRhdr");
                }
                HostObject.Set("bHdrTeil", "0", true);
                HostObject.DefineVariable2("DIVLOHN", "d,8,2");
                HostObject.DefineVariable2("DRKMAT", "d,8,2");
                HostObject.Set("DIVLOHN", " $[recPOS.VKLOHN] - $[recPOS.EKLOHN]", true);
                HostObject.Set("DRKMAT", "  0 - $[recPOS.VKMAT]", true);
                HostObject.ProcessResource("outTEILR");
                // Totals are updated after outTEILR, so the printed row sees the totals from
                // before this position. Example from zero: EKMAT 100 and VKMAT 119 make BEZAHLT_N
                // 100, BEZAHLT_B 119 and BEZAHLT_U 19. BISHER follows the same pattern with the
                // labor fields.
                HostObject.Set("BEZAHLT_N", " $[BEZAHLT_N] + $[recPOS.EKMAT]", true);
                HostObject.Set("BEZAHLT_B", " $[BEZAHLT_B] + $[recPOS.VKMAT]", true);
                HostObject.Set("BEZAHLT_U", " $[BEZAHLT_B] - $[BEZAHLT_N]", true);
                HostObject.Set("BISHER_N", " $[BISHER_N] + $[recPOS.EKLOHN]", true);
                HostObject.Set("BISHER_B", " $[BISHER_B] + $[recPOS.VKLOHN]", true);
                HostObject.Set("BISHER_U", " $[BISHER_B] - $[BISHER_N]", true);
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Dispatches on SATZART values 1, 12, 13 and 15. The else branches raise a header flag
            /// for every row that is not of that type, which restarts the section header on the
            /// next run.
            /// </summary>
            private bool SUB_loopMAIN()
            {
                HostObject.VariablesPush();
                if (HostObject.EvalBool("$[recPOS.SATZART] = 1")) { SUB_subNETTO(); }
                if (HostObject.EvalBool("$[recPOS.SATZART] = 12")) { SUB_subMWST(); }
                if (HostObject.EvalBool("$[recPOS.SATZART] = 13")) { SUB_subBETRAG(); }
                else { HostObject.Set("bHdrBetr", "1", true); }

                if (HostObject.EvalBool("$[recPOS.SATZART] = 15")) { SUB_subTEILR(); }
                else { HostObject.Set("bHdrTeil", "1", true); }
                return HostObject.VariablesPop();
            }

            /// <summary>
            /// Worked values: cyZeile is 2.54 / 8 = 0.3175, and 29.7 / 0.3175 is about 93.5, so
            /// ZlMax comes out near 79.5 before the host applies the variable's declared format.
            /// </summary>
            private bool SUB_subPaperDefs()
            {
                HostObject.VariablesPush();

                HostObject.Set("mLPI", "8", true);
                HostObject.Set("RepTitel", "Zusammenstellung für $[recKOPF1.BELARTTEXT] $[recKOPF1.PRJNR]/$[recKOPF1.BELEGART]/$[recKOPF1.BELEGNR]", true);

                HostObject.Set("RandX", "      1,80", true);
                HostObject.Set("RandY", "      0,80", true);
                HostObject.Set("SizeX", "      17,5", true);
                HostObject.Set("Seite", "      1", true);
                HostObject.Set("Zeile", "      0", true);
                HostObject.Set("cyZeile", "    2.54/$[mLPI]", true);
                HostObject.Set("ZlMax", "     (29.7/$[cyZeile])  - 14", true);

                return HostObject.VariablesPop();
            }
        }
    }
