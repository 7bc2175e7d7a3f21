/*
 * Holds layout data for one structure level: a type name, a designation, a character length and a
 * format string. The constructor maps Lot, BoQLevel and Item to German names and keeps any other
 * type name as given.
 */
namespace zenbeVan
{
   class saLVGliedInfo
   {
      public string m_Typ;      // Gaeb XML Bezeichnung
      public string m_Bez;      // LVTool-Bezeichnung
      public int    m_Laenge;   // Anzahl Zeichen
      public string m_Format;   // zB {0:F2}

      public bool   m_bAlignLeft;

      public saLVGliedInfo(string bsTyp, string bsBez, int nLaenge, string bsFormat = "")
      {
         switch ( bsTyp ) {
            case "Lot":          m_Typ = "Los";       break;
            case "BoQLevel":     m_Typ = "LVStufe";   break;
            case "Item":         m_Typ = "Position";  break;
            default:             m_Typ = bsTyp;       break;
         }
         m_Bez     = bsBez;
         m_Laenge  = nLaenge; 
         m_Format  = bsFormat;

         m_bAlignLeft = false;
      }
   }

}
