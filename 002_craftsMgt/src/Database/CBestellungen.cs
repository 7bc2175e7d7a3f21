using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Typed wrapper over one IsaRecord. Every field property maps to a fixed 1-based field index,
    /// from 1 for PRJNR to 32 for AlsZubehoer, so the table layout must keep that order. Every
    /// other member just forwards to the wrapped record, and this class keeps no state of its own.
    /// </summary>
    public class CBestellungen : IBestellungen, IsaRecord
    {
        /// <summary>
        /// This is the only state in the class. Navigation, buffer contents and field values all
        /// live in this record, so two wrappers around the same record see each other's changes.
        /// </summary>
        protected IsaRecord m_rec;

        /// <summary>
        /// The constructor does not check rec for null. A null rec makes the first member call
        /// throw NullReferenceException instead of failing here.
        /// </summary>
        public CBestellungen(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// These helpers serve the typed properties below. They behave like the public GetI, xGetI,
        /// SetI and xSetI, but the setters take the value by plain parameter.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// The boxed value is passed by ref from the helper's own parameter. Anything the inner
        /// record writes back into it is dropped, and the property caller never sees it.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// This has the same by-value behaviour as _SetI, but goes through the inner record's xSetI
        /// path.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        //
        // IsaRecord property and method redirections.
        //
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The value is copied into a local before the call. The caller's variable therefore keeps
        /// its value even though the signature is ref, and any write-back from the inner record is
        /// lost.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        /// <summary>
        /// This copies the value the same way Set does, so the ref parameter is never written back
        /// to the caller.
        /// </summary>
        public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set, the caller's own variable is passed on by reference. Anything the inner
        /// record writes into it reaches the caller.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// This passes the value through by reference, as SetI does, and not as a copy like xSet.
        /// </summary>
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Assigning to TableName has no effect. The name always comes from the inner record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// This returns a typed CBestellungen wrapper instead of a bare inner record. Code working
        /// only through IsaRecord still gets the typed properties when it casts the result.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// This exposes the wrapped record itself. Navigating or editing through it moves and
        /// changes this wrapper too, because both share the one record.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        //
        // Field class member func.
        //
        /// <summary>
        /// Projektnummer
        /// </summary>	
        public string m_PRJNR
        {
            // The cast needs a string or null from the record. Any other boxed type throws
            // InvalidCastException, and a null field comes back as null, not as "".
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Projektnummer
        /// </summary>	
        public object o_PRJNR
        {
            // This setter is write-only and takes any object. The value reaches SetI unconverted,
            // so any type check is left to the inner record. There is no matching getter.
            set
             { _SetI(1, value); }
        }
        /// <summary>
        /// Projektnummer
        /// </summary>	
        public string x_PRJNR
        {
            // The x_ properties use the inner record's xGetI and xSetI instead of GetI and SetI,
            // on the same field index as the matching m_ property.
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        /// <summary>
        /// Nummer Hauswerkstatt
        /// </summary>	
        public string m_NRHW
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        /// <summary>
        /// Nummer Hauswerkstatt
        /// </summary>	
        public object o_NRHW
        {
            set
             { _SetI(2, value); }
        }
        /// <summary>
        /// Nummer Hauswerkstatt
        /// </summary>	
        public string x_NRHW
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        /// <summary>
        /// Nummer Großhändler
        /// </summary>	
        public string m_NRGH
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        /// <summary>
        /// Nummer Großhändler
        /// </summary>	
        public object o_NRGH
        {
            set
             { _SetI(3, value); }
        }
        /// <summary>
        /// Nummer Großhändler
        /// </summary>	
        public string x_NRGH
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        /// <summary>
        /// Bestellstatus 00-Angebot, 01-beauftragt, 02-in Bearb., 03-übergeben, 05-ok
        /// </summary>	
        public string m_STATUS
        {
            // The status is text, so comparisons must use the stored two-character code, such as
            // "05", not the number 5.
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        /// <summary>
        /// Bestellstatus 00-Angebot, 01-beauftragt, 02-in Bearb., 03-übergeben, 05-ok
        /// </summary>	
        public object o_STATUS
        {
            set
             { _SetI(4, value); }
        }
        /// <summary>
        /// Bestellstatus 00-Angebot, 01-beauftragt, 02-in Bearb., 03-übergeben, 05-ok
        /// </summary>	
        public string x_STATUS
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        /// <summary>
        /// Kundennummer
        /// </summary>	
        public string m_KDNRHW
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        /// <summary>
        /// Kundennummer
        /// </summary>	
        public object o_KDNRHW
        {
            set
             { _SetI(5, value); }
        }
        /// <summary>
        /// Kundennummer
        /// </summary>	
        public string x_KDNRHW
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        /// <summary>
        /// 2. Kundenummer wenn z.B.auch eine 2.Rechnung gestellt werden soll.
        /// </summary>	
        public string m_KDNRGH
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        /// <summary>
        /// 2. Kundenummer wenn z.B.auch eine 2.Rechnung gestellt werden soll.
        /// </summary>	
        public object o_KDNRGH
        {
            set
             { _SetI(6, value); }
        }
        /// <summary>
        /// 2. Kundenummer wenn z.B.auch eine 2.Rechnung gestellt werden soll.
        /// </summary>	
        public string x_KDNRGH
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        /// <summary>
        /// Liefer-Nr des Großhändlers
        /// </summary>	
        public string m_LKZ
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }
        /// <summary>
        /// Liefer-Nr des Großhändlers
        /// </summary>	
        public object o_LKZ
        {
            set
             { _SetI(7, value); }
        }
        /// <summary>
        /// Liefer-Nr des Großhändlers
        /// </summary>	
        public string x_LKZ
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        /// <summary>
        /// Angebots-/Auftragsbezeichnung Betreff ->Kopftext
        /// </summary>	
        public string m_BETREFF
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        /// <summary>
        /// Angebots-/Auftragsbezeichnung Betreff ->Kopftext
        /// </summary>	
        public object o_BETREFF
        {
            set
             { _SetI(8, value); }
        }
        /// <summary>
        /// Angebots-/Auftragsbezeichnung Betreff ->Kopftext
        /// </summary>	
        public string x_BETREFF
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        /// <summary>
        /// wann soll Auftrag erfolgen? heute/kann noch warten?/bis dann..., default ist heute
        /// </summary>	
        public string m_TERMIN
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        /// <summary>
        /// wann soll Auftrag erfolgen? heute/kann noch warten?/bis dann..., default ist heute
        /// </summary>	
        public object o_TERMIN
        {
            set
             { _SetI(9, value); }
        }
        /// <summary>
        /// wann soll Auftrag erfolgen? heute/kann noch warten?/bis dann..., default ist heute
        /// </summary>	
        public string x_TERMIN
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }
        /// <summary>
        /// Währung: z. B.: EUR
        /// </summary>	
        public string m_WAEHR
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }
        /// <summary>
        /// Währung: z. B.: EUR
        /// </summary>	
        public object o_WAEHR
        {
            set
             { _SetI(10, value); }
        }
        /// <summary>
        /// Währung: z. B.: EUR
        /// </summary>	
        public string x_WAEHR
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }
        /// <summary>
        /// Bearbeiter
        /// </summary>	
        public string m_BEARB
        {
            get { return (string)_GetI(11); }
            set { _SetI(11, value); }
        }
        /// <summary>
        /// Bearbeiter
        /// </summary>	
        public object o_BEARB
        {
            set
             { _SetI(11, value); }
        }
        /// <summary>
        /// Bearbeiter
        /// </summary>	
        public string x_BEARB
        {
            get { return (string)_xGetI(11); }
            set { _xSetI(11, value); }
        }
        /// <summary>
        /// Info1 (z.B. Subadresse Großhändler)
        /// </summary>	
        public string m_INFO1
        {
            get { return (string)_GetI(12); }
            set { _SetI(12, value); }
        }
        /// <summary>
        /// Info1 (z.B. Subadresse Großhändler)
        /// </summary>	
        public object o_INFO1
        {
            set
             { _SetI(12, value); }
        }
        /// <summary>
        /// Info1 (z.B. Subadresse Großhändler)
        /// </summary>	
        public string x_INFO1
        {
            get { return (string)_xGetI(12); }
            set { _xSetI(12, value); }
        }
        /// <summary>
        /// Info (z.B. Ansprechpartner Großhändler)
        /// </summary>	
        public string m_INFO2
        {
            get { return (string)_GetI(13); }
            set { _SetI(13, value); }
        }
        /// <summary>
        /// Info (z.B. Ansprechpartner Großhändler)
        /// </summary>	
        public object o_INFO2
        {
            set
             { _SetI(13, value); }
        }
        /// <summary>
        /// Info (z.B. Ansprechpartner Großhändler)
        /// </summary>	
        public string x_INFO2
        {
            get { return (string)_xGetI(13); }
            set { _xSetI(13, value); }
        }
        /// <summary>
        /// Info3 (z.B. vom Kunde Ansprechpartner)
        /// </summary>	
        public string m_INFO3
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }
        /// <summary>
        /// Info3 (z.B. vom Kunde Ansprechpartner)
        /// </summary>	
        public object o_INFO3
        {
            set
             { _SetI(14, value); }
        }
        /// <summary>
        /// Info3 (z.B. vom Kunde Ansprechpartner)
        /// </summary>	
        public string x_INFO3
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }
        /// <summary>
        /// Info4 Extra Textzeile
        /// </summary>	
        public string m_INFO4
        {
            get { return (string)_GetI(15); }
            set { _SetI(15, value); }
        }
        /// <summary>
        /// Info4 Extra Textzeile
        /// </summary>	
        public object o_INFO4
        {
            set
             { _SetI(15, value); }
        }
        /// <summary>
        /// Info4 Extra Textzeile
        /// </summary>	
        public string x_INFO4
        {
            get { return (string)_xGetI(15); }
            set { _xSetI(15, value); }
        }
        /// <summary>
        /// Lieferadressnummer
        /// </summary>	
        public string m_LADRNR
        {
            get { return (string)_GetI(16); }
            set { _SetI(16, value); }
        }
        /// <summary>
        /// Lieferadressnummer
        /// </summary>	
        public object o_LADRNR
        {
            set
             { _SetI(16, value); }
        }
        /// <summary>
        /// Lieferadressnummer
        /// </summary>	
        public string x_LADRNR
        {
            get { return (string)_xGetI(16); }
            set { _xSetI(16, value); }
        }
        /// <summary>
        /// 0=noch nicht nach GAEB 1=als GAEB geschrieben (export) 2-:gelesen
        /// </summary>	
        public int m_KzGaeb
        {
            // Unboxing needs exactly a boxed int. A null field throws NullReferenceException, and
            // a boxed long or short throws InvalidCastException.
            get { return (int)_GetI(17); }
            set { _SetI(17, value); }
        }
        /// <summary>
        /// 0=noch nicht nach GAEB 1=als GAEB geschrieben (export) 2-:gelesen
        /// </summary>	
        public object o_KzGaeb
        {
            set
             { _SetI(17, value); }
        }
        /// <summary>
        /// 0=noch nicht nach GAEB 1=als GAEB geschrieben (export) 2-:gelesen
        /// </summary>	
        public int x_KzGaeb
        {
            // This has the same unboxing rule as m_KzGaeb: only a boxed int is accepted.
            get { return (int)_xGetI(17); }
            set { _xSetI(17, value); }
        }
        /// <summary>
        /// Anfrage Art : 00/normaler Auftrag, 0Z/Zusatz Aufträge, 02/Ergänzung, 10/Chef zur Kennt. 11/Rechnung 20/Angebot Rep 21/Rep-Zus 29/Zus.-Arbeit 30/Bedarfsanfrage(konkrete Anfrage) 31/Anfrage Rep 40/Bestellung 41/Bestellungsänderung 42/Bestell-Zusatzauftrag 50/Auftragsbestätigung 60/Regulierungsvorangebot 61/Reg. Auftrag 62/Reg.Zusatz 70/Mahnung 71/reparatur Mahnung 80/Gutschrift 85/Retoure 90 Verb. 92 Redwarenabholer 97-Depot 99/Preise 88- Sondermaßnahme(spez. Buchungs AR-Art)
        /// </summary>	
        public string m_AnfrArt
        {
            get { return (string)_GetI(18); }
            set { _SetI(18, value); }
        }
        /// <summary>
        /// Anfrage Art : 00/normaler Auftrag, 0Z/Zusatz Aufträge, 02/Ergänzung, 10/Chef zur Kennt. 11/Rechnung 20/Angebot Rep 21/Rep-Zus 29/Zus.-Arbeit 30/Bedarfsanfrage(konkrete Anfrage) 31/Anfrage Rep 40/Bestellung 41/Bestellungsänderung 42/Bestell-Zusatzauftrag 50/Auftragsbestätigung 60/Regulierungsvorangebot 61/Reg. Auftrag 62/Reg.Zusatz 70/Mahnung 71/reparatur Mahnung 80/Gutschrift 85/Retoure 90 Verb. 92 Redwarenabholer 97-Depot 99/Preise 88- Sondermaßnahme(spez. Buchungs AR-Art)
        /// </summary>	
        public object o_AnfrArt
        {
            set
             { _SetI(18, value); }
        }
        /// <summary>
        /// Anfrage Art : 00/normaler Auftrag, 0Z/Zusatz Aufträge, 02/Ergänzung, 10/Chef zur Kennt. 11/Rechnung 20/Angebot Rep 21/Rep-Zus 29/Zus.-Arbeit 30/Bedarfsanfrage(konkrete Anfrage) 31/Anfrage Rep 40/Bestellung 41/Bestellungsänderung 42/Bestell-Zusatzauftrag 50/Auftragsbestätigung 60/Regulierungsvorangebot 61/Reg. Auftrag 62/Reg.Zusatz 70/Mahnung 71/reparatur Mahnung 80/Gutschrift 85/Retoure 90 Verb. 92 Redwarenabholer 97-Depot 99/Preise 88- Sondermaßnahme(spez. Buchungs AR-Art)
        /// </summary>	
        public string x_AnfrArt
        {
            get { return (string)_xGetI(18); }
            set { _xSetI(18, value); }
        }
        /// <summary>
        /// Auftragsnummer des Auftraggeber
        /// </summary>	
        public string m_ABNr
        {
            get { return (string)_GetI(19); }
            set { _SetI(19, value); }
        }
        /// <summary>
        /// Auftragsnummer des Auftraggeber
        /// </summary>	
        public object o_ABNr
        {
            set
             { _SetI(19, value); }
        }
        /// <summary>
        /// Auftragsnummer des Auftraggeber
        /// </summary>	
        public string x_ABNr
        {
            get { return (string)_xGetI(19); }
            set { _xSetI(19, value); }
        }
        /// <summary>
        /// Art der Versicherung s staatlich/p private/ext. externe Versicherung/ eig Eigenregie (=:eigene Sachen, sculigenschaft jur. wird nicht beeintraechtigt)
        /// </summary>	
        public string m_VersArt
        {
            get { return (string)_GetI(20); }
            set { _SetI(20, value); }
        }
        /// <summary>
        /// Art der Versicherung s staatlich/p private/ext. externe Versicherung/ eig Eigenregie (=:eigene Sachen, sculigenschaft jur. wird nicht beeintraechtigt)
        /// </summary>	
        public object o_VersArt
        {
            set
             { _SetI(20, value); }
        }
        /// <summary>
        /// Art der Versicherung s staatlich/p private/ext. externe Versicherung/ eig Eigenregie (=:eigene Sachen, sculigenschaft jur. wird nicht beeintraechtigt)
        /// </summary>	
        public string x_VersArt
        {
            get { return (string)_xGetI(20); }
            set { _xSetI(20, value); }
        }
        /// <summary>
        /// Bindefrist für das Angebot: JJJJMMTT
        /// </summary>	
        public string m_PrBindDatum
        {
            // The date is kept as text. Eight-digit JJJJMMTT strings sort in date order under
            // ordinal comparison, but only when every value has all eight digits.
            get { return (string)_GetI(21); }
            set { _SetI(21, value); }
        }
        /// <summary>
        /// Bindefrist für das Angebot: JJJJMMTT
        /// </summary>	
        public object o_PrBindDatum
        {
            set
             { _SetI(21, value); }
        }
        /// <summary>
        /// Bindefrist für das Angebot: JJJJMMTT
        /// </summary>	
        public string x_PrBindDatum
        {
            get { return (string)_xGetI(21); }
            set { _xSetI(21, value); }
        }
        /// <summary>
        /// Abgabedatum: JJJJMMTT (Tag und Stunde in Zeit! mehr als eingetragenen Angebote werden nicht berücksichtigt
        /// </summary>	
        public string m_AbgabeDatum
        {
            // This has the same text format and ordering rule as PrBindDatum.
            get { return (string)_GetI(22); }
            set { _SetI(22, value); }
        }
        /// <summary>
        /// Abgabedatum: JJJJMMTT (Tag und Stunde in Zeit! mehr als eingetragenen Angebote werden nicht berücksichtigt
        /// </summary>	
        public object o_AbgabeDatum
        {
            set
             { _SetI(22, value); }
        }
        /// <summary>
        /// Abgabedatum: JJJJMMTT (Tag und Stunde in Zeit! mehr als eingetragenen Angebote werden nicht berücksichtigt
        /// </summary>	
        public string x_AbgabeDatum
        {
            get { return (string)_xGetI(22); }
            set { _xSetI(22, value); }
        }
        /// <summary>
        /// Maske mit Sollwerten, live-berechnet
        /// </summary>	
        public string m_OZMaske
        {
            get { return (string)_GetI(23); }
            set { _SetI(23, value); }
        }
        /// <summary>
        /// Maske mit Sollwerten, live-berechnet
        /// </summary>	
        public object o_OZMaske
        {
            set
             { _SetI(23, value); }
        }
        /// <summary>
        /// Maske mit Sollwerten, live-berechnet
        /// </summary>	
        public string x_OZMaske
        {
            get { return (string)_xGetI(23); }
            set { _xSetI(23, value); }
        }
        /// <summary>
        /// Bestellungsnummer aus Projektnummer und dieser Nummer verschränkt
        /// </summary>	
        public int m_nTitel
        {
            // Unboxing needs exactly a boxed int. A null field throws NullReferenceException.
            get { return (int)_GetI(24); }
            set { _SetI(24, value); }
        }
        /// <summary>
        /// Bestellungsnummer aus Projektnummer und dieser Nummer verschränkt
        /// </summary>	
        public object o_nTitel
        {
            set
             { _SetI(24, value); }
        }
        /// <summary>
        /// Bestellungsnummer aus Projektnummer und dieser Nummer verschränkt
        /// </summary>	
        public int x_nTitel
        {
            get { return (int)_xGetI(24); }
            set { _xSetI(24, value); }
        }
        /// <summary>
        /// Artikelnummer-Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool m_ReplArtNr
        {
            // Unboxing needs exactly a boxed bool, so the record must not hand back "J", 1 or null
            // here. The same holds for the other Repl flags and AlsZubehoer.
            get { return (bool)_GetI(25); }
            set { _SetI(25, value); }
        }
        /// <summary>
        /// Artikelnummer-Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public object o_ReplArtNr
        {
            set
             { _SetI(25, value); }
        }
        /// <summary>
        /// Artikelnummer-Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool x_ReplArtNr
        {
            get { return (bool)_xGetI(25); }
            set { _xSetI(25, value); }
        }
        /// <summary>
        /// Artikelkurztext 1 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool m_ReplKtxt1
        {
            get { return (bool)_GetI(26); }
            set { _SetI(26, value); }
        }
        /// <summary>
        /// Artikelkurztext 1 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public object o_ReplKtxt1
        {
            set
             { _SetI(26, value); }
        }
        /// <summary>
        /// Artikelkurztext 1 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool x_ReplKtxt1
        {
            get { return (bool)_xGetI(26); }
            set { _xSetI(26, value); }
        }
        /// <summary>
        /// Artikelkurztext 2 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool m_ReplKtxt2
        {
            get { return (bool)_GetI(27); }
            set { _SetI(27, value); }
        }
        /// <summary>
        /// Artikelkurztext 2 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public object o_ReplKtxt2
        {
            set
             { _SetI(27, value); }
        }
        /// <summary>
        /// Artikelkurztext 2 Vorbelegung bei Artikelsuche aus Artikelliste
        /// </summary>	
        public bool x_ReplKtxt2
        {
            get { return (bool)_xGetI(27); }
            set { _xSetI(27, value); }
        }
        /// <summary>
        /// Vorschlag Materialpreis ohne Einbaukosten von Artikelliste überschreiben JA/Nein
        /// </summary>	
        public bool m_ReplVk1M
        {
            get { return (bool)_GetI(28); }
            set { _SetI(28, value); }
        }
        /// <summary>
        /// Vorschlag Materialpreis ohne Einbaukosten von Artikelliste überschreiben JA/Nein
        /// </summary>	
        public object o_ReplVk1M
        {
            set
             { _SetI(28, value); }
        }
        /// <summary>
        /// Vorschlag Materialpreis ohne Einbaukosten von Artikelliste überschreiben JA/Nein
        /// </summary>	
        public bool x_ReplVk1M
        {
            get { return (bool)_xGetI(28); }
            set { _xSetI(28, value); }
        }
        /// <summary>
        /// Auftragsdatum vom Ersteller
        /// </summary>	
        public string m_Datum
        {
            get { return (string)_GetI(29); }
            set { _SetI(29, value); }
        }
        /// <summary>
        /// Auftragsdatum vom Ersteller
        /// </summary>	
        public object o_Datum
        {
            set
             { _SetI(29, value); }
        }
        /// <summary>
        /// Auftragsdatum vom Ersteller
        /// </summary>	
        public string x_Datum
        {
            get { return (string)_xGetI(29); }
            set { _xSetI(29, value); }
        }
        /// <summary>
        /// Wiedervorlage-Vorschlag Erster des kommenden Monats
        /// </summary>	
        public string m_WiederVorl
        {
            get { return (string)_GetI(30); }
            set { _SetI(30, value); }
        }
        /// <summary>
        /// Wiedervorlage-Vorschlag Erster des kommenden Monats
        /// </summary>	
        public object o_WiederVorl
        {
            set
             { _SetI(30, value); }
        }
        /// <summary>
        /// Wiedervorlage-Vorschlag Erster des kommenden Monats
        /// </summary>	
        public string x_WiederVorl
        {
            get { return (string)_xGetI(30); }
            set { _xSetI(30, value); }
        }
        /// <summary>
        /// Netto-Summe der Rechnung
        /// </summary>	
        public double m_NettoSumme
        {
            // Unboxing needs exactly a boxed double. A boxed float, decimal or int throws
            // InvalidCastException, and a null field throws NullReferenceException.
            get { return (double)_GetI(31); }
            set { _SetI(31, value); }
        }
        /// <summary>
        /// Netto-Summe der Rechnung
        /// </summary>	
        public object o_NettoSumme
        {
            set
             { _SetI(31, value); }
        }
        /// <summary>
        /// Netto-Summe der Rechnung
        /// </summary>	
        public double x_NettoSumme
        {
            get { return (double)_xGetI(31); }
            set { _xSetI(31, value); }
        }
        /// <summary>
        /// Field 32 is the highest index used. The record needs FieldCount of at least 32 for every
        /// property to have a field behind it.
        /// </summary>
        public bool m_AlsZubehoer
        {
            get { return (bool)_GetI(32); }
            set { _SetI(32, value); }
        }
        public object o_AlsZubehoer
        {
            set
             { _SetI(32, value); }
        }
        public bool x_AlsZubehoer
        {
            get { return (bool)_xGetI(32); }
            set { _xSetI(32, value); }
        }

        public IBestellungen CreateNewInstance()
        {
            // This wraps a new record from the inner record's CreateRecord. The result uses the
            // same fixed field indices as this wrapper.
            return new CBestellungen(m_rec.CreateRecord());
        }

        public void Init()
        {
            // The loop runs from 1 to FieldCount inclusive, matching the 1-based indices of the
            // properties. When FieldCount is zero the loop does nothing.
            for (int i = 1; i <= FieldCount; i++)
            {
                // Every field gets an empty string, including the int, bool and double fields.
                // Turning "" into a value for those fields is left to the inner record. Until then
                // the typed getters for those fields may throw on the cast.
                _SetI(i, "");
            }
        }
    }
}
