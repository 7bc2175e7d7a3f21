/*
 * Checks that a loaded XML DOM has a GAEB root element, finds a BoQ node under an Award or Invoice
 * element, and records the DP number and a title for that exchange phase. LoadGaeb must run first:
 * it clears the stored node, file name, title and DP before reading the new document.
 * KonvertToGaeb2k relies on the BoQ node that LoadGaeb found, passes this reader to
 * saGaebXmlToGaeb2kKonverter and keeps that converter's messages. The other members report the
 * stored state or fixed answers.
 */
using System;
using System.Windows.Forms;

using System.Xml;
using StaTools;

namespace zenbeVan
{
   /// <summary>
   /// Implements loading of GAEB XML files.
   /// The loaded document can be handled selfstanding or be used
   /// for konverting into GAEB 2000 format.
   /// </summary>
   class saGaebXmlReader : IsaLVReader
   {
      private XmlDocument m_xInput = null;
      private XmlNode     m_LVNode = null;
      private string      m_FileName;
      private string      m_Title;   // LV|Angebot|Rechnung|.....
      private int         m_DP;      // Datenaustauschphase, ex. 81
      private string      m_Messages;

      public saGaebXmlReader()
      {
         m_xInput = null;
         m_LVNode = null;
         m_DP     = 0;
         m_Title  = "";
         m_FileName = "";
         m_Messages = "";
      }

      public bool LoadGaeb( string bsFileName, XmlDocument xLoadedDOM )
      {
         m_xInput   = xLoadedDOM;
         m_LVNode   = null;
         m_FileName = bsFileName;
         m_Title    = "";
         m_DP       = 0;
         // A null DOM, a missing root or a root not named GAEB makes the load fail before any node
         // is searched.
         if ( m_xInput == null ) return false;

         XmlNode Root = m_xInput.DocumentElement;
         if ( Root == null ) return false;
         if ( Root.LocalName.Equals("GAEB")==false ) return false;

         // Award is tried before Invoice; when false is returned, m_LVNode and m_DP may still hold
         // what was read from Award or Invoice.
         XmlNode Award = StaXmlHelper.GetSubItem( Root, "Award", false, false );
         if ( Award != null ) {
            m_LVNode = StaXmlHelper.GetSubItem( Award, "BoQ", false, false );
            m_DP = StaXmlHelper.XmlValueI( Award, "DP" );
            // Only the listed phases are accepted: DP 84 gives the title "Angebotsabgabe" and
            // returns true, while DP 87 matches no case and falls through to the Invoice check.
            switch ( m_DP ) {
               case 81: m_Title = "Leistungsbeschreibung"; return true;
               case 82: m_Title = "Kostenansatz";          return true;
               case 83: m_Title = "Angebotsaufforderung";  return true;
               case 84: m_Title = "Angebotsabgabe";        return true;
               case 85: m_Title = "Nebenangebot";          return true;
               case 86: m_Title = "Auftragserteilung";     return true;
               case 88: m_Title = "Nachtrag";              return true;
            }
         }

         XmlNode Invoice = StaXmlHelper.GetSubItem( Root, "Invoice", false, false );
         if ( Invoice != null ) {
            m_LVNode = StaXmlHelper.GetSubItem( Invoice, "BoQ", false, false );
            m_DP = StaXmlHelper.XmlValueI( Invoice, "DP" );
            // Under Invoice only DP 89 is accepted.
            if ( m_DP == 89 ) {
               m_Title = "Rechnung";
               return true;
            }
         }

         return false;
      }

      public LVType GetOrgType()
      {
         return LVType.GAEB_XML;
      }

      public bool IsGaebXml()
      {
         return true;
      }

      public int GetOrgDP()
      {
         return m_DP;
      }

      public int GetRecommendedDP()
      {
         // The recommended DP is always the DP read from the file.
         return GetOrgDP();
      }

      public string GetTitle()
      {
         return m_Title;
      }

      public object GetDocumentNode()
      {
         // Before any DOM is loaded this returns null.
         if ( m_xInput == null ) return null;
         return m_xInput.DocumentElement;
      }

      public IsaGaeb2kHandler KonvertToGaeb2k()
      {
         // Conversion needs the BoQ node found by LoadGaeb; without it an error message is set and
         // null is returned.
         if ( m_LVNode == null ) {
            m_Messages = "Kein LV geladen.";
            return null;
         }

         saGaeb2kHandler     NewGaeb    = new saGaeb2kHandler();

         saGaebXmlToGaeb2kKonverter oKonv = new saGaebXmlToGaeb2kKonverter( this );
         bool bFertig = oKonv.DoKonvert2Gaeb2k( NewGaeb );
         // The converter's messages are stored even when conversion fails, so GetMessages can
         // report why null was returned.
         m_Messages   = oKonv.GetMessages();
         if ( bFertig == false ) return null;
         
         return NewGaeb;
      }

      public string GetMessages()
      {
         return m_Messages;
      }

      /// <summary>
      /// GAEB XML documents are not priced here; the three pricing members answer false.
      /// </summary>
      public bool AddPricesFromGaeb2k( IsaGaeb2kStructure GaebPriceSource )
      {
         return false;
      }

      public bool AddPricesFromFile( string bsFileName )
      {
         return false;
      }

      public bool SaveDocumentAsOffer( string bsFileName )
      {
         return false;
      }
   }
}
