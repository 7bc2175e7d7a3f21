/*
 * Turns dotted item numbers such as "1.2.3" into fixed-width Gaeb and Oenorm text, based on an
 * ordered list of OzTokenPattern entries. The first GetTitel() entries are title levels, the next
 * entry is the position, and the one after that is an optional index. The list is kept in step
 * with three stored strings on the two records passed to Init: the dotted start mask m_OZMASKE,
 * the length mask m_GaebOz (which starts with '#'), and the key/value formula m_OzFormel. Each
 * Add* call appends a pattern and rewrites all three strings. Each Set* call stores one string and
 * rebuilds the list through ParsePatterns. The Calc* and Get* methods read the list and the title
 * count to format a record's number.
 */
using System;
using System.Collections.Generic;

using craftsMgt;
using craftsMgt.Database;

namespace tortaVia
{
    public class tortaViaOzCalculator : IcraftsMgtOzCalculator
    {
        /// <summary>
        /// Header record that holds m_OZMASKE and the m_TITEL flag. It is null until Init runs,
        /// which is why the getters fall back to fixed defaults.
        /// </summary>
        private IBelege m_Vorlauf;

        /// <summary>
        /// Extension record that holds m_GaebOz, m_OzFormel, the m_Lose flag and the m_Untertitel
        /// count; GetTitel adds these up together with m_TITEL.
        /// </summary>
        private IBelKopfExt m_VorlaufEx;

        /// <summary>
        /// Slot order matters: slots 0 to GetTitel()-1 are titles, slot GetTitel() is the position,
        /// and the next slot is the index. CalcOzFormel assigns keys by slot.
        /// </summary>
        private List<OzTokenPattern> m_OzPatterns = new List<OzTokenPattern>();

        /// <summary>
        /// ResetAll and the Add* methods use both records without null checks, so Init must run
        /// before them.
        /// </summary>
        public void Init(object oVorlauf, object oVorlaufEx)
        {
            // Pointer auf SaRec Kopf 
            m_Vorlauf = new craftsMgt.Database.CBelege((saRecordLib.IsaRecord)oVorlauf);

            // Pointer auf SaRec Kopf-Zusatzinformationen
            m_VorlaufEx = new craftsMgt.Database.CBelKopfExt((saRecordLib.IsaRecord)oVorlaufEx);

            // Builds the list from whatever strings the records already hold, so the calculator
            // starts from the stored scheme.
            ParsePatterns();
        }

        /// <summary>
        /// After this, GetTitel returns 0 and an empty pattern list follows, so the next Add* call
        /// starts a fresh scheme.
        /// </summary>
        public void ResetAll()
        {
            m_Vorlauf.m_OZMASKE = "";
            m_Vorlauf.m_TITEL = false;

            m_VorlaufEx.m_GaebOz = "";
            m_VorlaufEx.m_OzFormel = "";
            m_VorlaufEx.m_Lose = false;
            m_VorlaufEx.m_Untertitel = 0;

            this.m_OzPatterns.Clear();
        }

        /// <summary>
        /// Only the first call adds a Lose level; every later call is passed on to AddTitel. nAlign
        /// is cast to OzAlign without a range check.
        /// </summary>
        public void AddLos(int nLen, bool bNumeric, int nAlign)
        {
            if (!m_VorlaufEx.m_Lose)
            {
                // The flag must be set before CalcOzFormel runs. That method counts titles through
                // GetTitel, and without the flag the new pattern would be keyed P1 instead of T1.
                m_VorlaufEx.m_Lose = true;

                m_OzPatterns.Add(new OzTokenPattern()
                {
                    m_len = nLen,
                    m_Numeric = bNumeric,
                    m_Align = (OzAlign)nAlign
                });

                m_VorlaufEx.m_OzFormel = CalcOzFormel();
                m_Vorlauf.m_OZMASKE = CalcOzMaske();

                m_VorlaufEx.m_GaebOz = CalcGaebOzMaske();

                return;
            }

            AddTitel(nLen, bNumeric, nAlign);
        }

        /// <summary>
        /// The first call sets m_TITEL and each later call increments m_Untertitel, so GetTitel
        /// grows by exactly one per call.
        /// </summary>
        public void AddTitel(int nLen, bool bNumeric, int nAlign)
        {
            if (m_Vorlauf.m_TITEL)
            {
                m_VorlaufEx.m_Untertitel++;
            }
            else
            {
                m_Vorlauf.m_TITEL = true;
            }
            
            m_OzPatterns.Add(new OzTokenPattern() 
            {
                m_len = nLen, 
                m_Numeric = bNumeric,
                m_Align = (OzAlign)nAlign
            });
            
            m_VorlaufEx.m_OzFormel = CalcOzFormel();
            m_Vorlauf.m_OZMASKE = CalcOzMaske();
            m_VorlaufEx.m_GaebOz = CalcGaebOzMaske();
        }

        /// <summary>
        /// No counter changes here, so the key this pattern gets depends only on its slot. After
        /// the titles it becomes P1; a further Add in the same style becomes U1.
        /// </summary>
        public void AddPosition(int nLen, bool bNumeric, int nAlign)
        {
            m_OzPatterns.Add(new OzTokenPattern()
            {
                m_len = nLen,
                m_Numeric = bNumeric,
                m_Align = (OzAlign)nAlign
            });
            
            m_VorlaufEx.m_OzFormel = CalcOzFormel();
            m_Vorlauf.m_OZMASKE = CalcOzMaske();
            m_VorlaufEx.m_GaebOz = CalcGaebOzMaske();
        }

        /// <summary>
        /// Works like AddPosition. Called right after it, the pattern lands in slot GetTitel()+1
        /// and is written as U1.
        /// </summary>
        public void AddIndex(int nLen, bool bNumeric, int nAlign)
        {
            m_OzPatterns.Add(new OzTokenPattern()
            {
                m_len = nLen,
                m_Numeric = bNumeric,
                m_Align = (OzAlign)nAlign
            });
            
            m_VorlaufEx.m_OzFormel = CalcOzFormel();
            m_Vorlauf.m_OZMASKE = CalcOzMaske();
            m_VorlaufEx.m_GaebOz = CalcGaebOzMaske();
        }

        /// <summary>
        /// Example: m_Untertitel 1, m_TITEL true and m_Lose true give 3. Before Init the result is
        /// 0.
        /// </summary>
        public int GetTitel()
        {
            if (m_Vorlauf != null && m_VorlaufEx != null)
            {
                int nResult = m_VorlaufEx.m_Untertitel;

                if (m_Vorlauf.m_TITEL) nResult++;
                if (m_VorlaufEx.m_Lose) nResult++;

                return nResult;
            }
            
            return 0;
        }

        public string GetOzMaske()
        {
            if (m_Vorlauf == null)
            {
                return "01.001";
            }
            return m_Vorlauf.m_OZMASKE;
        }

        /// <summary>
        /// The mask is stored uppercased. Clearing both the Gaeb mask and the formula forces
        /// ParsePatterns down the mask path with only "#". Each level length then comes from its
        /// mask part: with one title, "1.10" gives lengths 1 and 2, and m_GaebOz becomes "#12".
        /// </summary>
        public void SetOzMaske(string bsMaske)
        {
            if (m_Vorlauf != null && m_VorlaufEx != null)
            {
                m_Vorlauf.m_OZMASKE = bsMaske.ToUpperInvariant();
                m_VorlaufEx.m_GaebOz = "";
                m_VorlaufEx.m_OzFormel = "";

                ParsePatterns();
            }
        }

        public string GetGaebOzMaske()
        {
            if (m_VorlaufEx == null)
            {
                return "#22411";
            }
            return m_VorlaufEx.m_GaebOz;
        }

        /// <summary>
        /// Only the formula is cleared, so the start values in m_OZMASKE are kept while the lengths
        /// come from the new mask. A mask without a leading '#' is first counted into '#' form by
        /// KonvertGaebOz.
        /// </summary>
        public void SetGaebOzMaske(string bsMaske)
        {
            if (m_Vorlauf != null && m_VorlaufEx != null)
            {
                m_VorlaufEx.m_GaebOz = bsMaske;
                m_VorlaufEx.m_OzFormel = "";

                ParsePatterns();
            }
        }

        /// <summary>
        /// Each title slot is filled with its level digit, the position slot with 'P' and the index
        /// slot with 'I'. Example: lengths 2,3,4,1 with two titles give "11222PPPPI", which is then
        /// cut to "11222PPPP". Slots after the index are ignored.
        /// </summary>
        public string GetGaeb90Maske()
        {
            String bsGaeb90Maske = "";
            int nTitel = GetTitel();

            for (int i = 0; i < m_OzPatterns.Count; i++)
            {
                if (i < nTitel)
                {
                    bsGaeb90Maske += "".PadRight(m_OzPatterns[i].m_len, (char)('1' + i));
                }
                else if (i == nTitel)
                {
                    bsGaeb90Maske += "".PadRight(m_OzPatterns[i].m_len, 'P');
                }
                else if (i == nTitel + 1)
                {
                    bsGaeb90Maske += "".PadRight(m_OzPatterns[i].m_len, 'I');
                }
            }

            // The result is always exactly 9 characters: a shorter mask is padded with '0' and a
            // longer one is cut.
            return bsGaeb90Maske.PadRight(9, '0').Substring(0, 9);
        }

        /// <summary>
        /// There is one fixed mask per title count from 0 to 4; any other count gives "". Each run
        /// of equal letters is one level, and GetOenormToken reads those runs.
        /// </summary>
        public string GetOenormMaske()
        {
            switch(GetTitel())
            {
                case 0:
                    {
                        return "------PPPPP";
                        
                    }

                case 1:
                    {
                        return "------11PPP";
                    } 

                case 2:
                    {
                        return "----LL11PPP";
                    }

                case 3:
                    {
                        return "--OOLL11PPP";
                    }

                case 4:
                    {
                        return "HHOOLL11PPP";
                    }
                
                default:
                    return "";
            }
                    
        }

        /// <summary>
        /// If no formula is stored, it is computed from the current list but not saved.
        /// </summary>
        public string GetOzFormel()
        {
            if (!String.IsNullOrEmpty(m_VorlaufEx.m_OzFormel))
            {
                return m_VorlaufEx.m_OzFormel;
            }

            return CalcOzFormel();
        }

        /// <summary>
        /// The key is a formula key such as "T1", "P1" or "U1".
        /// </summary>
        public string GetPattern(string bsName)
        {
            craftsMgtTokenDictionary Tokens = new craftsMgtTokenDictionary();
            Tokens.AddTokenString(GetOzFormel());
            return Tokens.Get(bsName);
        }

        /// <summary>
        /// Loads the current formula, replaces one key with the pattern normalised through
        /// OzTokenPattern, stores the result and reparses. For example, "3N" is stored as "3NX1".
        /// </summary>
        public void SetPattern(string bsName, string bsPattern)
        {
            craftsMgtTokenDictionary Tokens = new craftsMgtTokenDictionary();
            Tokens.AddTokenString(GetOzFormel());

            Tokens.Set(bsName, new OzTokenPattern(bsPattern).ToString(), false);
            m_VorlaufEx.m_OzFormel = Tokens.AsTokenString();
            ParsePatterns();
        }

        public string GetOzToken(string bsOz, int nEbene)
        {
            // e.g: "01.02.03" -> "01" | "02" | "03"

            String[] OzTokens = bsOz.Split('.');
            // Level 0, a negative level or a level past the last part gives "".
            if (nEbene <= 0 || nEbene > OzTokens.Length)
            {
                return "";
            }

            return OzTokens[nEbene - 1];
        }

        /// <summary>
        /// Title and Posgroup records always get a value. Position and Wand records get one only
        /// down to the position level. Any other record type gives "".
        /// </summary>
        public string CalcGaebOzR(Object rPosParam)
        {
            CBelPos rPos = new craftsMgt.Database.CBelPos((saRecordLib.IsaRecord)rPosParam);

            switch (rPos.m_SatzArt)
            {
                case 1: // Titel 1 bis Titel 4 Satz
                case 4: // Posgroup
                    {
                        return CalcGaebOzR_Titel(rPos);
                    }

                case 6: // Position Satz
                    {
                        int nTitel = GetTitel();
                        // A record deeper than the position level, such as an index row, falls
                        // through to "".
                        if (rPos.m_Ebene <= nTitel + 1)
                        {
                            return CalcGaebOzR_Position(rPos);
                        }

                        break;
                    }

                case 7: // Wand
                    {
                        int nTitel = GetTitel();
                        if (rPos.m_Ebene <= nTitel + 1)
                        {
                            return CalcGaebOzR_Position(rPos);
                        }

                        break;
                    }
            }
            return "";
        }

        /// <summary>
        /// Formats a plain number string. Unlike CalcGaebOzR_Position, it does not cut over-long
        /// parts. Title parts are written for min(nEbene, titles) levels; the position part and the
        /// optional index part are added only when nEbene is exactly one past the titles. Example
        /// with one title and patterns 2R, 3R, 2L: "4.7.b" at level 2 with index gives " 4  7b ".
        /// </summary>
        public string CalcGaebOzEx(string bsPosNr, int nEbene, bool bWithIndex)
        {
            string result = "";

            int nTitel = GetTitel();
            int nTitelTokens = (nEbene < nTitel) ? nEbene : nTitel;
            if (nTitelTokens > 0)
            {
                for (int i = 0; i < nTitelTokens; i++)
                {
                    OzTokenPattern Pattern = m_OzPatterns[i];
                    String a = GetOzToken(bsPosNr, i + 1).Trim();
                    if (Pattern.m_Align == OzAlign.right)
                    {
                        result += a.PadLeft(Pattern.m_len);
                    }
                    else
                    {
                        result += a.PadRight(Pattern.m_len);
                    }
                }
            }

            if (nEbene == nTitel + 1)
            {
                OzTokenPattern Pattern = m_OzPatterns[nEbene - 1];
                String a = GetOzToken(bsPosNr, nEbene).Trim();
                if (Pattern.m_Align == OzAlign.right)
                {
                    result += a.PadLeft(Pattern.m_len);
                }
                else
                {
                    result += a.PadRight(Pattern.m_len);
                }

                if (bWithIndex)
                {
                    // Slot nEbene equals titles+1 here, which is the index pattern.
                    Pattern = m_OzPatterns[nEbene];
                    a = GetOzToken(bsPosNr, nEbene + 1).Trim();
                    if (Pattern.m_Align == OzAlign.right)
                    {
                        result += a.PadLeft(Pattern.m_len);
                    }
                    else
                    {
                        result += a.PadRight(Pattern.m_len);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The index choice comes from flag value 8 of the record, via IsIndexPosition.
        /// </summary>
        public string CalcOenormOzR(Object rPosParam)
        {
            CBelPos Pos = new craftsMgt.Database.CBelPos((saRecordLib.IsaRecord)rPosParam);
            
            return CalcOenormOz(Pos.m_PosNr, Pos.m_Ebene, IsIndexPosition(Pos));
        }

        /// <summary>
        /// Maps the first letter of a level's run in the Oenorm mask to a header record letter. The
        /// Text variant below has no H or O entries, and the Summe variant has no 1 or 2 entries.
        /// </summary>
        public string GetOenormSatzArt_Header(int nEbene)
        {
            String a = GetOenormToken(nEbene);

            switch (a.Substring(0, 1))
            {
                case "H": //OhT
                    {
                        return "D";
                    }
                case "O": //Hptgr
                    {
                        return "E";
                    }
                case "L": //Untergruppe
                    {
                        return "F";
                    }
                case "1": //Titel
                    {
                        return "H";
                    }
                case "2": // Untertitel
                    {
                        return "J";
                    }
                case "P": //Position
                    {
                        return "N";
                    }
                default:
                    return "";
            }
        }

        public string GetOenormSatzArt_Text(int nEbene)
        {
            String a = GetOenormToken(nEbene);

            switch (a.Substring(0, 1))
            {
                case "L": //Untergruppe
                    {
                        return "G";
                    }
                case "1": //Titel
                    {
                        return "I";
                    }
                case "2": // Untertitel
                    {
                        return "K";
                    }
                case "P": //Position
                    {
                        return "O";
                    }
                default:
                    return "";
            }
        }

        public string GetOenormSatzArt_Summe(int nEbene)
        {
            String a = GetOenormToken(nEbene);

            switch (a.Substring(0, 1))
            {
                case "H": //OhT
                    {
                        return "V";
                    }
                case "O": //Hptgr
                    {
                        return "U";
                    }
                case "L": //Untergruppe
                    {
                        return "T";
                    }
                case "P": //Position
                    {
                        return "S";
                    }
                default:
                    return "";
            }
        }

        /// <summary>
        /// The list is rebuilt from the formula when one is stored, otherwise from the two masks.
        /// Both masks are then regenerated from the list, so every Set* call leaves all three
        /// strings consistent.
        /// </summary>
        private void ParsePatterns()
        {
            this.m_OzPatterns.Clear();
            if (m_Vorlauf != null && m_VorlaufEx != null)
            { 
                if (!String.IsNullOrEmpty(m_VorlaufEx.m_OzFormel))
                {
                    _ParsePatters_FromOzFormel();
                }
                else
                {
                    _ParsePatters_FromOZMASKE();
                }

                m_Vorlauf.m_OZMASKE = CalcOzMaske();
                m_VorlaufEx.m_GaebOz = CalcGaebOzMaske();
            }
        }

        /// <summary>
        /// The title count comes from the record flags, not from the formula. A missing T key gets
        /// a fixed default pattern. A U2 entry is never read back, so the rewrite at the end drops
        /// it.
        /// </summary>
        private void _ParsePatters_FromOzFormel()
        {
            craftsMgtTokenDictionary Tokens = new craftsMgtTokenDictionary();

            Tokens.AddTokenString(m_VorlaufEx.m_OzFormel);
            int nTitel = GetTitel();

            for (int i = 1; i <= nTitel; i++)
            {
                String bs = Tokens.Get("T" + i.ToString());
                
                if (String.IsNullOrEmpty(bs))
                {
                    bs = "1NR1";
                }

                m_OzPatterns.Add(new OzTokenPattern(bs));
            }

            String bsP1 = Tokens.Get("P1");
            // P1 is always added; an empty entry becomes a pattern filled in from the defaults. U1
            // is added only when the formula holds it.
            m_OzPatterns.Add(new OzTokenPattern(bsP1));

            if (Tokens.TestKey("U1"))
            {
                m_OzPatterns.Add(new OzTokenPattern(Tokens.Get("U1")));
            }

            // Rewrites every entry in its normalised ToString form, such as "3NR10".
            m_VorlaufEx.m_OzFormel = CalcOzFormel();
        }

        /// <summary>
        /// Builds title, position and optional index patterns from the dotted mask and the '#'
        /// length mask. Example with one title, m_OZMASKE "1.10" and m_GaebOz "#23": slot 0 gets
        /// length 2 and start "1"; slot 1 gets length 3, start "10" and step 10; slot 2 has no
        /// length and is dropped.
        /// </summary>
        private void _ParsePatters_FromOZMASKE()
        {
            // An empty mask becomes "#" so that the [0] check and Substring(1) have a character to
            // work on.
            if (String.IsNullOrEmpty(m_VorlaufEx.m_GaebOz))
            {
                m_VorlaufEx.m_GaebOz = "#";
            }

            if (m_VorlaufEx.m_GaebOz[0] != '#')
            {
                KonvertGaebOz();
            }

            String bsOzMaske = m_VorlaufEx.m_GaebOz.Substring(1);
            String[] ozparts = m_Vorlauf.m_OZMASKE.Split('.');
            int nTitel = GetTitel();
            for (int i = 0; i < (nTitel + 2); i++)
            {
                String bs = (ozparts.Length > i) ? ozparts[i] : "";

                // The digit at slot i after the '#' gives the width; '0', a non-digit or a missing
                // digit give 0. The width is then raised to the length of the mask part.
                int nAppLen = (bsOzMaske.Length > i && bsOzMaske[i] >= '1' && bsOzMaske[i] <= '9') ? bsOzMaske[i] - '0' : 0;
                if (nAppLen < bs.Length) nAppLen = bs.Length;

                // Title and position slots are always added, with start "1" when the mask part is
                // missing. The index slot is added only when one of the two masks gives it a
                // width.
                if (i != (nTitel + 1) || nAppLen != 0)
                {
                    String bsFoll = bs;
                    if (String.IsNullOrEmpty(bsFoll)) bsFoll = "1";
                    if (bsFoll.Length > nAppLen) nAppLen = bsFoll.Length;

                    int nFoll = craftsMgtTools.StringToInt(bsFoll);
                    if (nFoll < 1) nFoll = 1;

                    OzTokenPattern pattern = new OzTokenPattern()
                    {
                        m_len = nAppLen,
                        m_step = nFoll,
                        m_startValue = bsFoll,
                        m_Align = (i <= nTitel) ? OzAlign.right : OzAlign.left,
                        m_Numeric = (i <= nTitel)
                    };
                    
                    this.m_OzPatterns.Add(pattern);
                }
            }
        }

        /// <summary>
        /// Keys are assigned by slot: T1 to Tn for titles, then P1, U1 and U2. Patterns past
        /// titles+3 get no key and are lost from the formula.
        /// </summary>
        private String CalcOzFormel()
        {
            int nTitel = GetTitel();
            int nOZLength = m_OzPatterns.Count;

            craftsMgtTokenDictionary Tokens = new craftsMgtTokenDictionary();

            for (int i = 0; i < nOZLength; i++)
            {
                if (i < nTitel)
                {
                    Tokens.Add("T" + (i + 1).ToString(), m_OzPatterns[i].ToString());
                }
                else if (i == nTitel)
                {
                    Tokens.Add("P1", m_OzPatterns[i].ToString());
                }
                else if (i == (nTitel + 1))
                {
                    Tokens.Add("U1", m_OzPatterns[i].ToString());
                }
                else if (i == (nTitel + 2))
                {
                    Tokens.Add("U2", m_OzPatterns[i].ToString());
                }
            }

            return Tokens.AsTokenString();
        }

        /// <summary>
        /// Joins the start values of all non-zero-length patterns with dots. For example, starts
        /// "1", "10" and "a" give "1.10.a".
        /// </summary>
        private string CalcOzMaske()
        {
            string bsOzMaske = "";

            foreach (OzTokenPattern pattern in m_OzPatterns)
            {
                if (pattern.m_len > 0)
                {
                    bsOzMaske += "." + pattern.m_startValue;
                }
            }

            return bsOzMaske.TrimStart('.');
        }

        /// <summary>
        /// Appends each non-zero length after '#'; lengths 2, 3 and 1 give "#231".
        /// </summary>
        private string CalcGaebOzMaske()
        {
            string bsOzGaeb = "#";
            
            foreach(OzTokenPattern pattern in m_OzPatterns)
            {
                if (pattern.m_len > 0)
                {
                    bsOzGaeb += pattern.m_len.ToString();
                }
            }

            return bsOzGaeb;
        }

        /// <summary>
        /// Counts how often each level character appears: '1' to '5' in slots 0 to 4, 'P' in slot 5
        /// and 'I' in slot 6. Other characters are ignored. Empty slots are skipped, so
        /// "11222PPPPI" becomes "#2341".
        /// </summary>
        private void KonvertGaebOz()
        {
            int[] counter = new int[7];

            String bsResult = "#";
            String bsMask = m_VorlaufEx.m_GaebOz;

            //  Zeichen isolieren

            for (int i = 0; i < bsMask.Length; i++)
            {
                Char chrMask = bsMask[i];

                if (chrMask >= '1' && chrMask <= '5')
                {
                    counter[chrMask - '1']++;
                }
                else if (chrMask == 'P')
                {
                    counter[5]++;
                }
                else if (chrMask == 'I')
                {
                    counter[6]++;
                }
            }

            foreach (int n in counter)
            {
                if (n > 0)
                {
                    bsResult += n.ToString();
                }
            }

            m_VorlaufEx.m_GaebOz = bsResult;
        }

        /// <summary>
        /// Writes one fixed-width slot for each level down to the record's level. A part longer
        /// than its slot keeps its leading characters; a shorter part is padded according to its
        /// alignment, and a missing part becomes blanks. Example with patterns 2R and 2R: "1.2" at
        /// level 2 gives " 1 2".
        /// </summary>
        private string CalcGaebOzR_Titel(IBelPos rPos)
        {
            String[] Oz = rPos.m_PosNr.Split('.');

            int nForLength = rPos.m_Ebene;
            int nTitel = this.GetTitel();

            String bsResult = "";

            for (int i = 0; i < nForLength; i++)
            {
                // Prevent "index bound" (Range - Error),
                // when Position has longer OZ than Maske
                if (i < this.m_OzPatterns.Count)
                {
                    OzTokenPattern Pattern = this.m_OzPatterns[i];
                    String a = (i < Oz.Length) ? Oz[i].Trim() : "";
                    if (a.Length > Pattern.m_len)
                    {
                        a = a.Substring(0, Pattern.m_len);
                    }
                    else if (Pattern.m_Align == OzAlign.right)
                    {
                        a = a.PadLeft(Pattern.m_len);
                    }
                    else
                    {
                        a = a.PadRight(Pattern.m_len);
                    }

                    bsResult += a;
                }
            }

            return bsResult;
        }

        /// <summary>
        /// Writes every title slot, then the position slot, then the index slot if the record is
        /// flagged. Example with one title, patterns 2R, 3R and 1L, and "1.5.a" at level 2 with
        /// flag 8: the result is " 1  5a".
        /// </summary>
        private string CalcGaebOzR_Position(IBelPos rPos)
        {
            string[] Oz = rPos.m_PosNr.Split('.');

            String b = "";
            int nForToken = rPos.m_Ebene;
            int nTitel = GetTitel();

            // Titel
            for (int i = 0; i < nTitel; i++)
            {
                // Prevent "index bound" (Range - Error),
                // when Position has longer OZ than Maske
                if (i < this.m_OzPatterns.Count)
                {
                    OzTokenPattern Pattern = this.m_OzPatterns[i];
                    String a = ((i < Oz.Length) && (i < (nForToken + 1))) ? Oz[i].Trim() : "";
                    if (a.Length > Pattern.m_len)
                    {
                        a = a.Substring(0, Pattern.m_len);
                    }
                    else if (Pattern.m_Align == OzAlign.right)
                    {
                        a = a.PadLeft(Pattern.m_len);
                    }
                    else
                    {
                        a = a.PadRight(Pattern.m_len);
                    }

                    b += a;
                }
            }

            // Position
            int nPos = nForToken - 1;
            // The position text is taken from part m_Ebene-1 regardless of the title count, while
            // the slot width comes from pattern nTitel.
            if (nTitel < this.m_OzPatterns.Count)
            {
                OzTokenPattern Pattern = this.m_OzPatterns[nTitel];
                String a = (nPos < Oz.Length) ? Oz[nPos].Trim() : "";
                if (a.Length > Pattern.m_len)
                {
                    a = a.Substring(0, Pattern.m_len);
                }
                else if (Pattern.m_Align == OzAlign.right)
                {
                    a = a.PadLeft(Pattern.m_len);
                }
                else
                {
                    a = a.PadRight(Pattern.m_len);
                }

                b += a;
            }

            // Index
            nPos++;
            // Needs both an index pattern in the list and flag 8 on the record. The index text is
            // the part right after the position part.
            if (nTitel + 1 < this.m_OzPatterns.Count)
            {
                if (IsIndexPosition(rPos))
                {
                    OzTokenPattern Pattern = this.m_OzPatterns[nTitel + 1];
                    String a = (nPos < Oz.Length) ? Oz[nPos].Trim() : "";
                    if (a.Length > Pattern.m_len)
                    {
                        a = a.Substring(0, Pattern.m_len);
                    }
                    else if (Pattern.m_Align == OzAlign.right)
                    {
                        a = a.PadLeft(Pattern.m_len);
                    }
                    else
                    {
                        a = a.PadRight(Pattern.m_len);
                    }

                    b += a;
                }
            }

            return b;
        }
        
        private bool IsIndexPosition(IBelPos rPos)
        {
            return ((rPos.m_Flags & 8) != 0);
        }

        /// <summary>
        /// Removes the leading '-' run, then splits the rest into runs of equal characters and
        /// returns run nEbene. For "--OOLL11PPP", level 1 gives "OO", level 4 gives "PPP" and level
        /// 5 gives "".
        /// </summary>
        private string GetOenormToken(int nEbene)
        {
            if (nEbene < 1)
            {
                return "";
            }

            string OenormMask = GetOenormMaske().TrimStart('-');
            int nLen = OenormMask.Length;

            for (int i = 1; i <= nEbene; i++)
            {
                if (nLen < 1)
                {
                    return "";
                }

                String bs = OenormMask.Substring(0, 1);
                String result = bs;

                nLen--;
                OenormMask = OenormMask.Substring(1);

                // Collects the rest of the run, so the returned length equals that level's field
                // width.
                while (nLen > 0 && OenormMask[0] == bs[0])
                {
                    result += bs;
                    nLen--;
                    OenormMask = OenormMask.Substring(1);
                }

                if (i == nEbene)
                {
                    return result;
                }
            }

            return "";
        }

        /// <summary>
        /// Starts with blanks that stand in for the stripped '-' run, then pads each part to its
        /// run width. Example with one title (mask "------11PPP"): "3.12" at level 2 gives six
        /// blanks, then "3 ", then "12 ".
        /// </summary>
        private String CalcOenormOz(string cPosNr, int nEbene, bool IsIndexPosition)
        {
            int nTitel = GetTitel() + 1; // Titel + PosNr 
            if (nTitel > nEbene) nTitel = nEbene;

            string cResult = "";

            // The blank width matches the number of leading '-' characters in the matching
            // GetOenormMaske mask.
            switch (GetOenormToken(1).Substring(0, 1))
            {
                case "O": cResult = "".PadRight(2);
                    break;
                case "L": cResult = "".PadRight(4);
                    break;
                case "1": cResult = "".PadRight(6);
                    break;
                case "P": cResult = "".PadRight(6);
                    break;
                default: cResult = "";
                    break;
            }

            if (nTitel > 0)
            {
                for (int i = 1; i <= nTitel; i++)
                {
                    String oztoken = GetOzToken(cPosNr, i);

                    // At the position level of an indexed record, the position is padded to 2
                    // characters and the index part is appended. The combined text is then padded
                    // to the position run width.
                    if (i == GetTitel() + 1 & IsIndexPosition)
                    {
                        oztoken = oztoken.PadRight(2) + GetOzToken(cPosNr, i + 1);
                    }

                    cResult = cResult + oztoken.PadRight(GetOenormToken(i).Length);
                }
            }
            return cResult;
        }
    }

    /// <summary>
    /// Describes one level: its width, its increment step, its start text, whether it is numeric,
    /// and its alignment. By default it is 1 wide, steps by 1 and starts at "1".
    /// </summary>
    internal class OzTokenPattern
    {
        public int m_len { get; set; } = 1;
        public int m_step { get; set; } = 1;
        public String m_startValue { get; set; } = "1";
        public Boolean m_Numeric { get; set; } = false;
        public OzAlign m_Align { get; set; }

        public OzTokenPattern()
        {
        }

        /// <summary>
        /// Reads a pattern string made of a width digit, 'N' or another type character, 'L', 'R' or
        /// another alignment character, and then the start value. For example, "2NR100" gives
        /// numeric, right, start "100", step 100, and a width raised to 3.
        /// </summary>
        public OzTokenPattern(String bsPattern)
        {
            Char c;

            if (bsPattern.Length < 4)
            {
                // Fills in missing trailing fields from "1AX1", so "3N" becomes "3NX1" and ""
                // becomes "1AX1".
                bsPattern += "1AX1".Substring(bsPattern.Length);
            }

            m_Numeric = (bsPattern[1] == 'N');
            m_startValue = bsPattern.Substring(3);
            switch (bsPattern[2])
            {
                case 'L':
                    m_Align = OzAlign.left;
                    break;
                case 'R':
                    m_Align = OzAlign.right;
                    break;
                default:
                    m_Align = OzAlign.none;
                    break;
            }

            m_step = craftsMgtTools.StringToInt(m_startValue);
            if (m_step < 1) m_step = 1;

            c = bsPattern[0];
            // A non-digit width character gives width 1.
            m_len = (c >= '0' && c <= '9') ? c - '0' : 1;

            // Width 0 marks an unused level. Step and start are forced to 0 and "0", and
            // CalcOzMaske and CalcGaebOzMaske skip the level.
            if (m_len > 0)
            {
                if (m_step.ToString().Length > m_len) m_len = m_step.ToString().Length;
                if (m_startValue.Length > m_len) m_len = m_startValue.Length;
            }
            else
            {
                m_step = 0;
                m_startValue = "0";
            }
        }

        /// <summary>
        /// The inverse of the string constructor; width 3, numeric, right and "10" give "3NR10".
        /// </summary>
        public override String ToString()
        {
            String result = m_len.ToString();
            result += m_Numeric ? "N" : "A";

            switch (m_Align)
            {
                case OzAlign.left:
                    result += "L";
                    break;
                case OzAlign.right:
                    result += "R";
                    break;
                default:
                    result += "X";
                    break;
            }

            result += m_startValue;

            return result;
        }
    }
}
