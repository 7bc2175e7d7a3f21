namespace craftsMgt.Database
{
  using System.Runtime.InteropServices;
  using saRecordLib;
  
  // *** interface *********************************************************
  
  /// <summary>Interface of table ResPlandaten</summary>
  [ComVisible( true )]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000220550")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IResPlandaten : IsaRecord
  {
    // --- fields ----------------------------------------------------------

    /// <summary>access field ResPlandaten.LfdNr: Lfd. Nummer</summary>
    [DispId(1002)] string  m_LfdNr { get; set; }
    /// <summary>access field ResPlandaten.LfdNr: Lfd. Nummer</summary>
    [DispId(1003)] string  x_LfdNr { get; set; }
    /// <summary>assign object field ResPlandaten.LfdNr: Lfd. Nummer</summary>
    [DispId(2002)] object  o_LfdNr { set; }
  
    /// <summary>access field ResPlandaten.ResTyp: ResTyp</summary>
    [DispId(1004)] string  m_ResTyp { get; set; }
    /// <summary>access field ResPlandaten.ResTyp: ResTyp</summary>
    [DispId(1005)] string  x_ResTyp { get; set; }
    /// <summary>assign object field ResPlandaten.ResTyp: ResTyp</summary>
    [DispId(2004)] object  o_ResTyp { set; }
  
    /// <summary>access field ResPlandaten.ResNr: ResNr</summary>
    [DispId(1006)] string  m_ResNr { get; set; }
    /// <summary>access field ResPlandaten.ResNr: ResNr</summary>
    [DispId(1007)] string  x_ResNr { get; set; }
    /// <summary>assign object field ResPlandaten.ResNr: ResNr</summary>
    [DispId(2006)] object  o_ResNr { set; }
  
    /// <summary>access field ResPlandaten.Jahr: Jahr</summary>
    [DispId(1008)] string  m_Jahr { get; set; }
    /// <summary>access field ResPlandaten.Jahr: Jahr</summary>
    [DispId(1009)] string  x_Jahr { get; set; }
    /// <summary>assign object field ResPlandaten.Jahr: Jahr</summary>
    [DispId(2008)] object  o_Jahr { set; }
  
    /// <summary>access field ResPlandaten.Monat: Monat</summary>
    [DispId(1010)] string  m_Monat { get; set; }
    /// <summary>access field ResPlandaten.Monat: Monat</summary>
    [DispId(1011)] string  x_Monat { get; set; }
    /// <summary>assign object field ResPlandaten.Monat: Monat</summary>
    [DispId(2010)] object  o_Monat { set; }
  
    /// <summary>access field ResPlandaten.Tag: Tag</summary>
    [DispId(1012)] string  m_Tag { get; set; }
    /// <summary>access field ResPlandaten.Tag: Tag</summary>
    [DispId(1013)] string  x_Tag { get; set; }
    /// <summary>assign object field ResPlandaten.Tag: Tag</summary>
    [DispId(2012)] object  o_Tag { set; }
  
    /// <summary>access field ResPlandaten.SS: Schicht-Start-Stunde</summary>
    [DispId(1014)] string  m_SS { get; set; }
    /// <summary>access field ResPlandaten.SS: Schicht-Start-Stunde</summary>
    [DispId(1015)] string  x_SS { get; set; }
    /// <summary>assign object field ResPlandaten.SS: Schicht-Start-Stunde</summary>
    [DispId(2014)] object  o_SS { set; }
  
    /// <summary>access field ResPlandaten.SM: Schicht-Start-Minute</summary>
    [DispId(1016)] string  m_SM { get; set; }
    /// <summary>access field ResPlandaten.SM: Schicht-Start-Minute</summary>
    [DispId(1017)] string  x_SM { get; set; }
    /// <summary>assign object field ResPlandaten.SM: Schicht-Start-Minute</summary>
    [DispId(2016)] object  o_SM { set; }
  
    /// <summary>access field ResPlandaten.ES: Schicht-Ende-Stunde</summary>
    [DispId(1018)] string  m_ES { get; set; }
    /// <summary>access field ResPlandaten.ES: Schicht-Ende-Stunde</summary>
    [DispId(1019)] string  x_ES { get; set; }
    /// <summary>assign object field ResPlandaten.ES: Schicht-Ende-Stunde</summary>
    [DispId(2018)] object  o_ES { set; }
  
    /// <summary>access field ResPlandaten.EM: Schicht-Ende-Minute</summary>
    [DispId(1020)] string  m_EM { get; set; }
    /// <summary>access field ResPlandaten.EM: Schicht-Ende-Minute</summary>
    [DispId(1021)] string  x_EM { get; set; }
    /// <summary>assign object field ResPlandaten.EM: Schicht-Ende-Minute</summary>
    [DispId(2020)] object  o_EM { set; }
  
    /// <summary>access field ResPlandaten.PrjNr: Projektnummer</summary>
    [DispId(1022)] string  m_PrjNr { get; set; }
    /// <summary>access field ResPlandaten.PrjNr: Projektnummer</summary>
    [DispId(1023)] string  x_PrjNr { get; set; }
    /// <summary>assign object field ResPlandaten.PrjNr: Projektnummer</summary>
    [DispId(2022)] object  o_PrjNr { set; }
  
    /// <summary>access field ResPlandaten.BelArt: Belegart</summary>
    [DispId(1024)] string  m_BelArt { get; set; }
    /// <summary>access field ResPlandaten.BelArt: Belegart</summary>
    [DispId(1025)] string  x_BelArt { get; set; }
    /// <summary>assign object field ResPlandaten.BelArt: Belegart</summary>
    [DispId(2024)] object  o_BelArt { set; }
  
    /// <summary>access field ResPlandaten.BelegNr: Belegnummer</summary>
    [DispId(1026)] string  m_BelegNr { get; set; }
    /// <summary>access field ResPlandaten.BelegNr: Belegnummer</summary>
    [DispId(1027)] string  x_BelegNr { get; set; }
    /// <summary>assign object field ResPlandaten.BelegNr: Belegnummer</summary>
    [DispId(2026)] object  o_BelegNr { set; }
  
    /// <summary>access field ResPlandaten.Farbe: Farbe</summary>
    [DispId(1028)] string  m_Farbe { get; set; }
    /// <summary>access field ResPlandaten.Farbe: Farbe</summary>
    [DispId(1029)] string  x_Farbe { get; set; }
    /// <summary>assign object field ResPlandaten.Farbe: Farbe</summary>
    [DispId(2028)] object  o_Farbe { set; }
  
    /// <summary>access field ResPlandaten.KurzBezeichnung: Kurzbezeichnung</summary>
    [DispId(1030)] string  m_KurzBezeichnung { get; set; }
    /// <summary>access field ResPlandaten.KurzBezeichnung: Kurzbezeichnung</summary>
    [DispId(1031)] string  x_KurzBezeichnung { get; set; }
    /// <summary>assign object field ResPlandaten.KurzBezeichnung: Kurzbezeichnung</summary>
    [DispId(2030)] object  o_KurzBezeichnung { set; }
  
    /// <summary>access field ResPlandaten.Uebernommen: Uebernommen</summary>
    [DispId(1032)] string  m_Uebernommen { get; set; }
    /// <summary>access field ResPlandaten.Uebernommen: Uebernommen</summary>
    [DispId(1033)] string  x_Uebernommen { get; set; }
    /// <summary>assign object field ResPlandaten.Uebernommen: Uebernommen</summary>
    [DispId(2032)] object  o_Uebernommen { set; }
  
    /// <summary>access field ResPlandaten.Serie: Serie</summary>
    [DispId(1034)] int  m_Serie { get; set; }
    /// <summary>access field ResPlandaten.Serie: Serie</summary>
    [DispId(1035)] int  x_Serie { get; set; }
    /// <summary>assign object field ResPlandaten.Serie: Serie</summary>
    [DispId(2034)] object  o_Serie { set; }
  
    /// <summary>access field ResPlandaten.ZuVerbuchen: ZuVerbuchen</summary>
    [DispId(1036)] bool  m_ZuVerbuchen { get; set; }
    /// <summary>access field ResPlandaten.ZuVerbuchen: ZuVerbuchen</summary>
    [DispId(1037)] bool  x_ZuVerbuchen { get; set; }
    /// <summary>assign object field ResPlandaten.ZuVerbuchen: ZuVerbuchen</summary>
    [DispId(2036)] object  o_ZuVerbuchen { set; }
  
    /// <summary>access field ResPlandaten.AbwDauer: Abweich. Dauer</summary>
    [DispId(1038)] double  m_AbwDauer { get; set; }
    /// <summary>access field ResPlandaten.AbwDauer: Abweich. Dauer</summary>
    [DispId(1039)] double  x_AbwDauer { get; set; }
    /// <summary>assign object field ResPlandaten.AbwDauer: Abweich. Dauer</summary>
    [DispId(2038)] object  o_AbwDauer { set; }
  
    /// <summary>access field ResPlandaten.ExchgDrop: ExchgDrop</summary>
    [DispId(1040)] bool  m_ExchgDrop { get; set; }
    /// <summary>access field ResPlandaten.ExchgDrop: ExchgDrop</summary>
    [DispId(1041)] bool  x_ExchgDrop { get; set; }
    /// <summary>assign object field ResPlandaten.ExchgDrop: ExchgDrop</summary>
    [DispId(2040)] object  o_ExchgDrop { set; }
  
    /// <summary>access field ResPlandaten.ExpGuid: ExpGuid</summary>
    [DispId(1042)] string  m_ExpGuid { get; set; }
    /// <summary>access field ResPlandaten.ExpGuid: ExpGuid</summary>
    [DispId(1043)] string  x_ExpGuid { get; set; }
    /// <summary>assign object field ResPlandaten.ExpGuid: ExpGuid</summary>
    [DispId(2042)] object  o_ExpGuid { set; }
  
    /// <summary>access field ResPlandaten.ExpStamp: ExpStamp</summary>
    [DispId(1044)] string  m_ExpStamp { get; set; }
    /// <summary>access field ResPlandaten.ExpStamp: ExpStamp</summary>
    [DispId(1045)] string  x_ExpStamp { get; set; }
    /// <summary>assign object field ResPlandaten.ExpStamp: ExpStamp</summary>
    [DispId(2044)] object  o_ExpStamp { set; }
    
    // --- methods ---------------------------------------------------------

    /// <summary>factory: create new storage object for table ResPlandaten</summary>
    [DispId(10001)] IResPlandaten  CreateNewInstance();


    /// <summary>initialize record upon new record</summary>
    [DispId(10002)] void Init();
  }
}
