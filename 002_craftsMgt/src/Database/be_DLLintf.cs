/*
 * Declares three COM-visible dual interfaces that present the Benutzer, BelAdresse and BelAufmasse
 * records to COM clients, each deriving from IsaRecord. Every column appears as a triple of
 * properties: an m_ and an x_ property of the column's type, both readable and writable, and a
 * write-only o_ property typed object. The DispIds follow one pattern in every triple: the m_ id
 * is even, the x_ id is the m_ id plus 1, and the o_ id is the m_ id plus 1000. Each interface
 * also redeclares CreateNewInstance, returning its own interface type, and Init, at the fixed
 * DispIds 10001 and 10002. The classes that implement these interfaces supply all behaviour; this
 * file fixes only the binary and dispatch contract.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    // ----------------  C R U D  -- Benutzer  -------------------------
    //

    /// <summary> COM interface definition for Benutzer </summary>
    [System.Runtime.InteropServices.Guid("7435426D-10C0-4B3A-9CA3-BF7000456160")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ITalbeto_Benutzer : IsaRecord
    {

      // ->> IsaRecord.m_LogName <<-
      [System.Runtime.InteropServices.DispId(1002)] new string  m_LogName    { get; set; } 
      /// <summary>
      /// The x_ partner takes the m_ id plus 1, so m_LogName 1002 pairs with x_LogName 1003. These
      /// log members are redeclared with new. COM interop does not carry managed interface
      /// inheritance into the exported interface, so only members declared in this body reach
      /// ITalbeto_Benutzer's vtable and dispatch table.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1003)] new string  x_LogName    { get; set; }
      /// <summary>
      /// The o_ id is the m_ id plus 1000 (1002 becomes 2002). With no getter, COM exposes only a
      /// property-put for this member. Its object type is marshalled as a VARIANT, so a late-bound
      /// caller can assign a value of any variant type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2002)] new object  o_LogName    { set; }
      // ->> IsaRecord.m_LogCheck1 <<-
      [System.Runtime.InteropServices.DispId(1004)] new int     m_LogCheck1  { get; set; } 
      /// <summary>
      /// LogCheck1 is int, not string. Within every triple the m_ and x_ properties share one type,
      /// and only the o_ member is always object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1005)] new int     x_LogCheck1  { get; set; }
      [System.Runtime.InteropServices.DispId(2004)] new object  o_LogCheck1  { set; }
      // ->> IsaRecord.m_LogCheck2 <<-
      [System.Runtime.InteropServices.DispId(1006)] new string  m_LogCheck2  { get; set; } 
      /// <summary>
      /// The three log triples take 1002 to 1007 and 2002 to 2006. That is why the first
      /// Benutzer-specific column, Admin, starts at 1008.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1007)] new string  x_LogCheck2  { get; set; }
      [System.Runtime.InteropServices.DispId(2006)] new object  o_LogCheck2  { set; }
      // ->> Benutzer.Admin <<-
      [System.Runtime.InteropServices.DispId(1008)] bool    m_Admin          { get; set; } 
      /// <summary>
      /// bool members are marshalled as VARIANT_BOOL by default on COM interfaces, so COM clients
      /// see true as -1 and false as 0, not as 1 and 0.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1009)] bool    x_Admin          { get; set; }
      /// <summary>
      /// Worked example for the o_ rule: m_Admin 1008 plus 1000 gives 2008. Any new triple must
      /// keep this offset, or late-bound callers that rely on the pattern would reach the wrong
      /// member.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2008)] object  o_Admin          { set; }

      // ->> Benutzer.Prj_Neu <<-
      [System.Runtime.InteropServices.DispId(1010)] bool    m_Prj_Neu        { get; set; } 
      /// <summary>
      /// Each new column moves the m_ id forward by 2 from the previous one: 1008 plus 2 gives 1010
      /// here. The odd number in between is always taken by the x_ partner.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1011)] bool    x_Prj_Neu        { get; set; }
      [System.Runtime.InteropServices.DispId(2010)] object  o_Prj_Neu        { set; }

      // ->> Benutzer.Prj_Verw <<-
      [System.Runtime.InteropServices.DispId(1012)] bool    m_Prj_Verw       { get; set; } 
      [System.Runtime.InteropServices.DispId(1013)] bool    x_Prj_Verw       { get; set; }
      /// <summary>
      /// This is a dual interface, so early-bound clients call by vtable slot in declaration order.
      /// Each getter and each setter takes its own slot. Inserting a triple above this point would
      /// shift every later slot and break compiled clients, even though the DispIds would not
      /// change.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2012)] object  o_Prj_Verw       { set; }

      // ->> Benutzer.Prj_Loe <<-
      [System.Runtime.InteropServices.DispId(1014)] bool    m_Prj_Loe        { get; set; } 
      [System.Runtime.InteropServices.DispId(1015)] bool    x_Prj_Loe        { get; set; }
      [System.Runtime.InteropServices.DispId(2014)] object  o_Prj_Loe        { set; }

      // ->> Benutzer.Ang_Neu <<-
      [System.Runtime.InteropServices.DispId(1016)] bool    m_Ang_Neu        { get; set; } 
      [System.Runtime.InteropServices.DispId(1017)] bool    x_Ang_Neu        { get; set; }
      [System.Runtime.InteropServices.DispId(2016)] object  o_Ang_Neu        { set; }

      // ->> Benutzer.Ang_Verw <<-
      [System.Runtime.InteropServices.DispId(1018)] bool    m_Ang_Verw       { get; set; } 
      [System.Runtime.InteropServices.DispId(1019)] bool    x_Ang_Verw       { get; set; }
      [System.Runtime.InteropServices.DispId(2018)] object  o_Ang_Verw       { set; }

      // ->> Benutzer.Ang_Loe <<-
      [System.Runtime.InteropServices.DispId(1020)] bool    m_Ang_Loe        { get; set; } 
      [System.Runtime.InteropServices.DispId(1021)] bool    x_Ang_Loe        { get; set; }
      /// <summary>
      /// Late-bound clients that resolve names through GetIDsOfNames bind by property name.
      /// Renaming a member breaks them even when its DispId stays the same.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2020)] object  o_Ang_Loe        { set; }

      // ->> Benutzer.Auftr_Neu <<-
      [System.Runtime.InteropServices.DispId(1022)] bool    m_Auftr_Neu      { get; set; } 
      [System.Runtime.InteropServices.DispId(1023)] bool    x_Auftr_Neu      { get; set; }
      [System.Runtime.InteropServices.DispId(2022)] object  o_Auftr_Neu      { set; }

      // ->> Benutzer.Auftr_Verw <<-
      [System.Runtime.InteropServices.DispId(1024)] bool    m_Auftr_Verw     { get; set; } 
      [System.Runtime.InteropServices.DispId(1025)] bool    x_Auftr_Verw     { get; set; }
      [System.Runtime.InteropServices.DispId(2024)] object  o_Auftr_Verw     { set; }

      // ->> Benutzer.Auftr_Loe <<-
      [System.Runtime.InteropServices.DispId(1026)] bool    m_Auftr_Loe      { get; set; } 
      [System.Runtime.InteropServices.DispId(1027)] bool    x_Auftr_Loe      { get; set; }
      [System.Runtime.InteropServices.DispId(2026)] object  o_Auftr_Loe      { set; }

      // ->> Benutzer.Rng_Neu <<-
      [System.Runtime.InteropServices.DispId(1028)] bool    m_Rng_Neu        { get; set; } 
      [System.Runtime.InteropServices.DispId(1029)] bool    x_Rng_Neu        { get; set; }
      /// <summary>
      /// The Prj, Ang, Auftr and Rng groups each declare three bool triples in the same order.
      /// Together they fill 1010 to 1033 with no gaps.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2028)] object  o_Rng_Neu        { set; }

      // ->> Benutzer.Rng_Verw <<-
      [System.Runtime.InteropServices.DispId(1030)] bool    m_Rng_Verw       { get; set; } 
      [System.Runtime.InteropServices.DispId(1031)] bool    x_Rng_Verw       { get; set; }
      [System.Runtime.InteropServices.DispId(2030)] object  o_Rng_Verw       { set; }

      // ->> Benutzer.Rng_Loe <<-
      [System.Runtime.InteropServices.DispId(1032)] bool    m_Rng_Loe        { get; set; } 
      [System.Runtime.InteropServices.DispId(1033)] bool    x_Rng_Loe        { get; set; }
      [System.Runtime.InteropServices.DispId(2032)] object  o_Rng_Loe        { set; }

      // ->> Benutzer.Beleg_Verarb <<-
      [System.Runtime.InteropServices.DispId(1034)] bool    m_Beleg_Verarb   { get; set; } 
      [System.Runtime.InteropServices.DispId(1035)] bool    x_Beleg_Verarb   { get; set; }
      [System.Runtime.InteropServices.DispId(2034)] object  o_Beleg_Verarb   { set; }

      // ->> Benutzer.Aufmass <<-
      [System.Runtime.InteropServices.DispId(1036)] bool    m_Aufmass        { get; set; } 
      [System.Runtime.InteropServices.DispId(1037)] bool    x_Aufmass        { get; set; }
      /// <summary>
      /// Changing the type of an existing member, for example bool to int, changes its vtable
      /// signature and its VARIANT type. Once the interface is published under its Guid, that
      /// breaks existing clients.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2036)] object  o_Aufmass        { set; }

      // ->> Benutzer.Service <<-
      [System.Runtime.InteropServices.DispId(1038)] bool    m_Service        { get; set; } 
      [System.Runtime.InteropServices.DispId(1039)] bool    x_Service        { get; set; }
      [System.Runtime.InteropServices.DispId(2038)] object  o_Service        { set; }

      // ->> Benutzer.Mahnwesen <<-
      [System.Runtime.InteropServices.DispId(1040)] bool    m_Mahnwesen      { get; set; } 
      [System.Runtime.InteropServices.DispId(1041)] bool    x_Mahnwesen      { get; set; }
      [System.Runtime.InteropServices.DispId(2040)] object  o_Mahnwesen      { set; }

      // ->> Benutzer.Ueberwachung <<-
      [System.Runtime.InteropServices.DispId(1042)] bool    m_Ueberwachung   { get; set; } 
      [System.Runtime.InteropServices.DispId(1043)] bool    x_Ueberwachung   { get; set; }
      [System.Runtime.InteropServices.DispId(2042)] object  o_Ueberwachung   { set; }

      // ->> Benutzer.Zeiterfassung <<-
      [System.Runtime.InteropServices.DispId(1044)] bool    m_Zeiterfassung  { get; set; } 
      [System.Runtime.InteropServices.DispId(1045)] bool    x_Zeiterfassung  { get; set; }
      /// <summary>
      /// The interface Guid identifies this exact layout to COM. Adding, removing or reordering
      /// members without a new Guid leaves registered clients with an outdated picture of the
      /// vtable.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2044)] object  o_Zeiterfassung  { set; }

      // ->> Benutzer.Kassenbuch <<-
      [System.Runtime.InteropServices.DispId(1046)] bool    m_Kassenbuch     { get; set; } 
      [System.Runtime.InteropServices.DispId(1047)] bool    x_Kassenbuch     { get; set; }
      [System.Runtime.InteropServices.DispId(2046)] object  o_Kassenbuch     { set; }

      // ->> Benutzer.Lager <<-
      [System.Runtime.InteropServices.DispId(1048)] bool    m_Lager          { get; set; } 
      [System.Runtime.InteropServices.DispId(1049)] bool    x_Lager          { get; set; }
      [System.Runtime.InteropServices.DispId(2048)] object  o_Lager          { set; }

      // ->> Benutzer.Gaeb <<-
      [System.Runtime.InteropServices.DispId(1050)] bool    m_Gaeb           { get; set; } 
      [System.Runtime.InteropServices.DispId(1051)] bool    x_Gaeb           { get; set; }
      /// <summary>
      /// A triple may be removed only at a cost. The DispIds can keep their gap, but the vtable of
      /// every later member still shifts for early-bound callers.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2050)] object  o_Gaeb           { set; }

      // ->> Benutzer.Wartung <<-
      [System.Runtime.InteropServices.DispId(1052)] bool    m_Wartung        { get; set; } 
      [System.Runtime.InteropServices.DispId(1053)] bool    x_Wartung        { get; set; }
      [System.Runtime.InteropServices.DispId(2052)] object  o_Wartung        { set; }

      // ->> Benutzer.Kalkulation <<-
      [System.Runtime.InteropServices.DispId(1054)] bool    m_Kalkulation    { get; set; } 
      [System.Runtime.InteropServices.DispId(1055)] bool    x_Kalkulation    { get; set; }
      [System.Runtime.InteropServices.DispId(2054)] object  o_Kalkulation    { set; }

      // ->> Benutzer.Mitarbeiter <<-
      [System.Runtime.InteropServices.DispId(1056)] bool    m_Mitarbeiter    { get; set; } 
      [System.Runtime.InteropServices.DispId(1057)] bool    x_Mitarbeiter    { get; set; }
      [System.Runtime.InteropServices.DispId(2056)] object  o_Mitarbeiter    { set; }

      // ->> Benutzer.Lieferanten <<-
      [System.Runtime.InteropServices.DispId(1058)] bool    m_Lieferanten    { get; set; } 
      [System.Runtime.InteropServices.DispId(1059)] bool    x_Lieferanten    { get; set; }
      [System.Runtime.InteropServices.DispId(2058)] object  o_Lieferanten    { set; }

      // ->> Benutzer.Adr_Neu <<-
      [System.Runtime.InteropServices.DispId(1060)] bool    m_Adr_Neu        { get; set; } 
      [System.Runtime.InteropServices.DispId(1061)] bool    x_Adr_Neu        { get; set; }
      /// <summary>
      /// There is no Adr_Verw triple; Adr_Neu at 1060 is followed directly by Adr_Loe at 1062. The
      /// ids stay contiguous because the numbering follows declared members, not the naming scheme.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2060)] object  o_Adr_Neu        { set; }

      // ->> Benutzer.Adr_Loe <<-
      [System.Runtime.InteropServices.DispId(1062)] bool    m_Adr_Loe        { get; set; } 
      [System.Runtime.InteropServices.DispId(1063)] bool    x_Adr_Loe        { get; set; }
      [System.Runtime.InteropServices.DispId(2062)] object  o_Adr_Loe        { set; }

      // ->> Benutzer.Stamm_Neu <<-
      [System.Runtime.InteropServices.DispId(1064)] bool    m_Stamm_Neu      { get; set; } 
      [System.Runtime.InteropServices.DispId(1065)] bool    x_Stamm_Neu      { get; set; }
      [System.Runtime.InteropServices.DispId(2064)] object  o_Stamm_Neu      { set; }

      // ->> Benutzer.Stamm_Aend <<-
      [System.Runtime.InteropServices.DispId(1066)] bool    m_Stamm_Aend     { get; set; } 
      [System.Runtime.InteropServices.DispId(1067)] bool    x_Stamm_Aend     { get; set; }
      [System.Runtime.InteropServices.DispId(2066)] object  o_Stamm_Aend     { set; }

      // ->> Benutzer.Stamm_Loe <<-
      [System.Runtime.InteropServices.DispId(1068)] bool    m_Stamm_Loe      { get; set; } 
      [System.Runtime.InteropServices.DispId(1069)] bool    x_Stamm_Loe      { get; set; }
      [System.Runtime.InteropServices.DispId(2068)] object  o_Stamm_Loe      { set; }

      // ->> Benutzer.Datanorm <<-
      [System.Runtime.InteropServices.DispId(1070)] bool    m_Datanorm       { get; set; } 
      [System.Runtime.InteropServices.DispId(1071)] bool    x_Datanorm       { get; set; }
      /// <summary>
      /// Datanorm continues the run of bool triples. From Admin through StdExporte, every column in
      /// this interface is bool.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2070)] object  o_Datanorm       { set; }

      // ->> Benutzer.StdImporte <<-
      [System.Runtime.InteropServices.DispId(1072)] bool    m_StdImporte     { get; set; } 
      [System.Runtime.InteropServices.DispId(1073)] bool    x_StdImporte     { get; set; }
      [System.Runtime.InteropServices.DispId(2072)] object  o_StdImporte     { set; }

      // ->> Benutzer.StdExporte <<-
      [System.Runtime.InteropServices.DispId(1074)] bool    m_StdExporte     { get; set; } 
      [System.Runtime.InteropServices.DispId(1075)] bool    x_StdExporte     { get; set; }
      [System.Runtime.InteropServices.DispId(2074)] object  o_StdExporte     { set; }

      // ->> Benutzer.Gruppe <<-
      [System.Runtime.InteropServices.DispId(1076)] string  m_Gruppe         { get; set; } 
      /// <summary>
      /// Gruppe is the first string column after the log members. Strings are marshalled as BSTR on
      /// COM interfaces, and a null reference crosses as a null BSTR.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1077)] string  x_Gruppe         { get; set; }
      [System.Runtime.InteropServices.DispId(2076)] object  o_Gruppe         { set; }

      // ->> Benutzer.SCMenu <<-
      [System.Runtime.InteropServices.DispId(1078)] int     m_SCMenu         { get; set; } 
      /// <summary>
      /// SCMenu is int, marshalled as a 4-byte signed integer, so COM callers pass values in the
      /// Int32 range only.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1079)] int     x_SCMenu         { get; set; }
      [System.Runtime.InteropServices.DispId(2078)] object  o_SCMenu         { set; }

      // ->> Benutzer.Zeichen <<-
      [System.Runtime.InteropServices.DispId(1080)] string  m_Zeichen        { get; set; } 
      [System.Runtime.InteropServices.DispId(1081)] string  x_Zeichen        { get; set; }
      [System.Runtime.InteropServices.DispId(2080)] object  o_Zeichen        { set; }

      // ->> Benutzer.Adr_Listen <<-
      [System.Runtime.InteropServices.DispId(1082)] bool    m_Adr_Listen     { get; set; } 
      [System.Runtime.InteropServices.DispId(1083)] bool    x_Adr_Listen     { get; set; }
      [System.Runtime.InteropServices.DispId(2082)] object  o_Adr_Listen     { set; }

      // ->> Benutzer.MailRng <<-
      [System.Runtime.InteropServices.DispId(1084)] string  m_MailRng        { get; set; } 
      [System.Runtime.InteropServices.DispId(1085)] string  x_MailRng        { get; set; }
      [System.Runtime.InteropServices.DispId(2084)] object  o_MailRng        { set; }

      // ->> Benutzer.WebPwd <<-
      [System.Runtime.InteropServices.DispId(1086)] string  m_WebPwd         { get; set; } 
      /// <summary>
      /// WebPwd follows the same string triple layout as the columns around it; nothing in the
      /// declaration treats it differently.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1087)] string  x_WebPwd         { get; set; }
      [System.Runtime.InteropServices.DispId(2086)] object  o_WebPwd         { set; }

      // ->> Benutzer.EMail <<-
      [System.Runtime.InteropServices.DispId(1088)] string  m_EMail          { get; set; } 
      [System.Runtime.InteropServices.DispId(1089)] string  x_EMail          { get; set; }
      [System.Runtime.InteropServices.DispId(2088)] object  o_EMail          { set; }

      // ->> Benutzer.Phone <<-
      [System.Runtime.InteropServices.DispId(1090)] string  m_Phone          { get; set; } 
      [System.Runtime.InteropServices.DispId(1091)] string  x_Phone          { get; set; }
      [System.Runtime.InteropServices.DispId(2090)] object  o_Phone          { set; }

      // ->> Benutzer.WebCode <<-
      [System.Runtime.InteropServices.DispId(1092)] string  m_WebCode        { get; set; } 
      [System.Runtime.InteropServices.DispId(1093)] string  x_WebCode        { get; set; }
      [System.Runtime.InteropServices.DispId(2092)] object  o_WebCode        { set; }
      // ->> Benutzer.BelArt05 <<-
      [System.Runtime.InteropServices.DispId(1094)] bool    m_BelArt05       { get; set; } 
      /// <summary>
      /// Only BelArt05, BelArt06 and BelArt09 are declared; the numbers in the names do not form a
      /// sequence. The ids do: 1094, 1096 and 1098.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1095)] bool    x_BelArt05       { get; set; }
      [System.Runtime.InteropServices.DispId(2094)] object  o_BelArt05       { set; }
      // ->> Benutzer.BelArt06 <<-
      [System.Runtime.InteropServices.DispId(1096)] bool    m_BelArt06       { get; set; } 
      [System.Runtime.InteropServices.DispId(1097)] bool    x_BelArt06       { get; set; }
      [System.Runtime.InteropServices.DispId(2096)] object  o_BelArt06       { set; }
      // ->> Benutzer.BelArt09 <<-
      [System.Runtime.InteropServices.DispId(1098)] bool    m_BelArt09       { get; set; } 
      [System.Runtime.InteropServices.DispId(1099)] bool    x_BelArt09       { get; set; }
      /// <summary>
      /// BelArt09 is the last column. A new triple would take 1100, 1101 and 2100. m_ ids must stay
      /// at or below 1998, because from 2002 upward they would clash with the o_ ids of earlier
      /// columns, which leaves room for 450 more triples. Appending fields here still shifts the
      /// vtable slots of CreateNewInstance and Init, while their DispIds 10001 and 10002 remain
      /// valid for late-bound callers.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2098)] object  o_BelArt09       { set; }

      // ---------  C O M - Methods  -----------------------------
      [System.Runtime.InteropServices.DispId(10001)] new ITalbeto_Benutzer CreateNewInstance();
      /// <summary>
      /// Init and CreateNewInstance use new, for the same reason as the log members: it puts them
      /// on this interface's COM surface. CreateNewInstance is also typed to return
      /// ITalbeto_Benutzer, so a COM caller receives the full column set without a cast.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10002)] new void Init();
    }



    // ----------------  C R U D  -- BelAdresse  -------------------------
    //

    /// <summary> COM interface definition for BelAdresse </summary>
    [System.Runtime.InteropServices.Guid("7435426D-10C0-4B3A-9CA3-BF7000153260")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IBelAdresse : IsaRecord
    {
      // ->> BelAdresse.PrjNr <<-
      [System.Runtime.InteropServices.DispId(1002)] string  m_PrjNr        { get; set; } 
      /// <summary>
      /// This interface does not re-declare the IsaRecord log members. Its own fields start at
      /// 1002, the same ids that ITalbeto_Benutzer gives to its LogName triple. DispIds are scoped
      /// per interface, so the overlap holds only as long as each interface is dispatched on its
      /// own.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1003)] string  x_PrjNr        { get; set; }
      /// <summary>
      /// The o_PrjNr id follows the same rule as in ITalbeto_Benutzer: 1002 plus 1000 gives 2002.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2002)] object  o_PrjNr        { set; }
      // ->> BelAdresse.BelArt <<-
      [System.Runtime.InteropServices.DispId(1004)] string  m_BelArt       { get; set; } 
      /// <summary>
      /// Every BelAdresse column is a string except DestTyp, so these triples marshal as BSTR in
      /// both directions.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1005)] string  x_BelArt       { get; set; }
      [System.Runtime.InteropServices.DispId(2004)] object  o_BelArt       { set; }
      // ->> BelAdresse.BelNr <<-
      [System.Runtime.InteropServices.DispId(1006)] string  m_BelNr        { get; set; } 
      [System.Runtime.InteropServices.DispId(1007)] string  x_BelNr        { get; set; }
      [System.Runtime.InteropServices.DispId(2006)] object  o_BelNr        { set; }
      // ->> BelAdresse.LfdNr <<-
      [System.Runtime.InteropServices.DispId(1008)] string  m_LfdNr        { get; set; } 
      [System.Runtime.InteropServices.DispId(1009)] string  x_LfdNr        { get; set; }
      [System.Runtime.InteropServices.DispId(2008)] object  o_LfdNr        { set; }
      // ->> BelAdresse.DestDebNr <<-
      [System.Runtime.InteropServices.DispId(1010)] string  m_DestDebNr    { get; set; } 
      [System.Runtime.InteropServices.DispId(1011)] string  x_DestDebNr    { get; set; }
      [System.Runtime.InteropServices.DispId(2010)] object  o_DestDebNr    { set; }
      // ->> BelAdresse.DestTyp <<-
      [System.Runtime.InteropServices.DispId(1012)] int     m_DestTyp      { get; set; } 
      /// <summary>
      /// DestTyp is the one int column in BelAdresse. A late-bound caller that assigns through
      /// o_DestTyp passes a VARIANT instead of an Int32.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1013)] int     x_DestTyp      { get; set; }
      [System.Runtime.InteropServices.DispId(2012)] object  o_DestTyp      { set; }
      // ->> BelAdresse.Suchen <<-
      [System.Runtime.InteropServices.DispId(1014)] string  m_Suchen       { get; set; } 
      [System.Runtime.InteropServices.DispId(1015)] string  x_Suchen       { get; set; }
      [System.Runtime.InteropServices.DispId(2014)] object  o_Suchen       { set; }
      // ->> BelAdresse.Anrede <<-
      [System.Runtime.InteropServices.DispId(1016)] string  m_Anrede       { get; set; } 
      [System.Runtime.InteropServices.DispId(1017)] string  x_Anrede       { get; set; }
      [System.Runtime.InteropServices.DispId(2016)] object  o_Anrede       { set; }
      // ->> BelAdresse.Vorname <<-
      [System.Runtime.InteropServices.DispId(1018)] string  m_Vorname      { get; set; } 
      [System.Runtime.InteropServices.DispId(1019)] string  x_Vorname      { get; set; }
      [System.Runtime.InteropServices.DispId(2018)] object  o_Vorname      { set; }
      // ->> BelAdresse.Name1 <<-
      [System.Runtime.InteropServices.DispId(1020)] string  m_Name1        { get; set; } 
      [System.Runtime.InteropServices.DispId(1021)] string  x_Name1        { get; set; }
      [System.Runtime.InteropServices.DispId(2020)] object  o_Name1        { set; }
      // ->> BelAdresse.Name2 <<-
      [System.Runtime.InteropServices.DispId(1022)] string  m_Name2        { get; set; } 
      [System.Runtime.InteropServices.DispId(1023)] string  x_Name2        { get; set; }
      [System.Runtime.InteropServices.DispId(2022)] object  o_Name2        { set; }
      // ->> BelAdresse.Branche <<-
      [System.Runtime.InteropServices.DispId(1024)] string  m_Branche      { get; set; } 
      [System.Runtime.InteropServices.DispId(1025)] string  x_Branche      { get; set; }
      [System.Runtime.InteropServices.DispId(2024)] object  o_Branche      { set; }
      // ->> BelAdresse.Strasse <<-
      [System.Runtime.InteropServices.DispId(1026)] string  m_Strasse      { get; set; } 
      [System.Runtime.InteropServices.DispId(1027)] string  x_Strasse      { get; set; }
      [System.Runtime.InteropServices.DispId(2026)] object  o_Strasse      { set; }
      // ->> BelAdresse.Ort <<-
      [System.Runtime.InteropServices.DispId(1028)] string  m_Ort          { get; set; } 
      [System.Runtime.InteropServices.DispId(1029)] string  x_Ort          { get; set; }
      [System.Runtime.InteropServices.DispId(2028)] object  o_Ort          { set; }
      // ->> BelAdresse.Plz <<-
      [System.Runtime.InteropServices.DispId(1030)] string  m_Plz          { get; set; } 
      [System.Runtime.InteropServices.DispId(1031)] string  x_Plz          { get; set; }
      [System.Runtime.InteropServices.DispId(2030)] object  o_Plz          { set; }
      // ->> BelAdresse.PlzSub <<-
      [System.Runtime.InteropServices.DispId(1032)] string  m_PlzSub       { get; set; } 
      /// <summary>
      /// PlzSub sits directly after Plz, so the two keep neighbouring ids, 1030 and 1032, and
      /// neighbouring vtable slots.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1033)] string  x_PlzSub       { get; set; }
      [System.Runtime.InteropServices.DispId(2032)] object  o_PlzSub       { set; }
      // ->> BelAdresse.zuHaenden <<-
      [System.Runtime.InteropServices.DispId(1034)] string  m_zuHaenden    { get; set; } 
      [System.Runtime.InteropServices.DispId(1035)] string  x_zuHaenden    { get; set; }
      [System.Runtime.InteropServices.DispId(2034)] object  o_zuHaenden    { set; }
      // ->> BelAdresse.BrAnrede <<-
      [System.Runtime.InteropServices.DispId(1036)] string  m_BrAnrede     { get; set; } 
      [System.Runtime.InteropServices.DispId(1037)] string  x_BrAnrede     { get; set; }
      [System.Runtime.InteropServices.DispId(2036)] object  o_BrAnrede     { set; }
      // ->> BelAdresse.BrGruss <<-
      [System.Runtime.InteropServices.DispId(1038)] string  m_BrGruss      { get; set; } 
      [System.Runtime.InteropServices.DispId(1039)] string  x_BrGruss      { get; set; }
      [System.Runtime.InteropServices.DispId(2038)] object  o_BrGruss      { set; }
      // ->> BelAdresse.Telefon1 <<-
      [System.Runtime.InteropServices.DispId(1040)] string  m_Telefon1     { get; set; } 
      [System.Runtime.InteropServices.DispId(1041)] string  x_Telefon1     { get; set; }
      [System.Runtime.InteropServices.DispId(2040)] object  o_Telefon1     { set; }
      // ->> BelAdresse.Telefon2 <<-
      [System.Runtime.InteropServices.DispId(1042)] string  m_Telefon2     { get; set; } 
      [System.Runtime.InteropServices.DispId(1043)] string  x_Telefon2     { get; set; }
      [System.Runtime.InteropServices.DispId(2042)] object  o_Telefon2     { set; }
      // ->> BelAdresse.FaxNummer <<-
      [System.Runtime.InteropServices.DispId(1044)] string  m_FaxNummer    { get; set; } 
      [System.Runtime.InteropServices.DispId(1045)] string  x_FaxNummer    { get; set; }
      [System.Runtime.InteropServices.DispId(2044)] object  o_FaxNummer    { set; }
      // ->> BelAdresse.EMail <<-
      [System.Runtime.InteropServices.DispId(1046)] string  m_EMail        { get; set; } 
      [System.Runtime.InteropServices.DispId(1047)] string  x_EMail        { get; set; }
      [System.Runtime.InteropServices.DispId(2046)] object  o_EMail        { set; }
      // ->> BelAdresse.FibuKonto <<-
      [System.Runtime.InteropServices.DispId(1048)] string  m_FibuKonto    { get; set; } 
      [System.Runtime.InteropServices.DispId(1049)] string  x_FibuKonto    { get; set; }
      [System.Runtime.InteropServices.DispId(2048)] object  o_FibuKonto    { set; }
      // ->> BelAdresse.UstId1 <<-
      [System.Runtime.InteropServices.DispId(1050)] string  m_UstId1       { get; set; } 
      [System.Runtime.InteropServices.DispId(1051)] string  x_UstId1       { get; set; }
      [System.Runtime.InteropServices.DispId(2050)] object  o_UstId1       { set; }
      // ->> BelAdresse.Land <<-
      [System.Runtime.InteropServices.DispId(1052)] string  m_Land         { get; set; } 
      [System.Runtime.InteropServices.DispId(1053)] string  x_Land         { get; set; }
      [System.Runtime.InteropServices.DispId(2052)] object  o_Land         { set; }
      // ->> BelAdresse.LandName <<-
      [System.Runtime.InteropServices.DispId(1054)] string  m_LandName     { get; set; } 
      [System.Runtime.InteropServices.DispId(1055)] string  x_LandName     { get; set; }
      [System.Runtime.InteropServices.DispId(2054)] object  o_LandName     { set; }
      // ->> BelAdresse.PeppolAddr <<-
      [System.Runtime.InteropServices.DispId(1056)] string  m_PeppolAddr   { get; set; } 
      [System.Runtime.InteropServices.DispId(1057)] string  x_PeppolAddr   { get; set; }
      /// <summary>
      /// PeppolAddr is the last BelAdresse column at 1056, with o_ at 2056. The next free triple
      /// would be 1058, 1059 and 2058.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2056)] object  o_PeppolAddr   { set; }

      // ---------  C O M - Methods  -----------------------------
      [System.Runtime.InteropServices.DispId(10001)] new IBelAdresse CreateNewInstance();
      /// <summary>
      /// CreateNewInstance and Init reuse 10001 and 10002 here as well. Ids only need to be unique
      /// within one interface, so clients using each interface receive its own members.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10002)] new void Init();
    }



    // ----------------  C R U D  -- BelAufmasse  -------------------------
    //

    /// <summary> COM interface definition for BelAufmasse </summary>
    [System.Runtime.InteropServices.Guid("7435426D-10C0-4B3A-9CA3-BF7000186340")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IBelAufmasse : IsaRecord
    {
      // ->> BelAufmasse.PrjNr <<-
      [System.Runtime.InteropServices.DispId(1002)] string  m_PrjNr        { get; set; } 
      /// <summary>
      /// BelAufmasse opens with the same three string columns in the same order as BelAdresse
      /// (PrjNr, BelArt, BelNr), so those three triples share their DispIds across the two
      /// interfaces.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1003)] string  x_PrjNr        { get; set; }
      [System.Runtime.InteropServices.DispId(2002)] object  o_PrjNr        { set; }
      // ->> BelAufmasse.BelArt <<-
      [System.Runtime.InteropServices.DispId(1004)] string  m_BelArt       { get; set; } 
      [System.Runtime.InteropServices.DispId(1005)] string  x_BelArt       { get; set; }
      [System.Runtime.InteropServices.DispId(2004)] object  o_BelArt       { set; }
      // ->> BelAufmasse.BelNr <<-
      [System.Runtime.InteropServices.DispId(1006)] string  m_BelNr        { get; set; } 
      [System.Runtime.InteropServices.DispId(1007)] string  x_BelNr        { get; set; }
      [System.Runtime.InteropServices.DispId(2006)] object  o_BelNr        { set; }
      // ->> BelAufmasse.AmNr <<-
      [System.Runtime.InteropServices.DispId(1008)] int     m_AmNr         { get; set; } 
      /// <summary>
      /// AmNr is int, so its m_ and x_ properties marshal as a 4-byte integer, while o_AmNr still
      /// accepts any VARIANT.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1009)] int     x_AmNr         { get; set; }
      [System.Runtime.InteropServices.DispId(2008)] object  o_AmNr         { set; }
      // ->> BelAufmasse.Datum <<-
      [System.Runtime.InteropServices.DispId(1010)] string  m_Datum        { get; set; } 
      /// <summary>
      /// Datum is declared as string, not DateTime, so COM callers exchange it as a BSTR. Any date
      /// format is up to the implementing class.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1011)] string  x_Datum        { get; set; }
      [System.Runtime.InteropServices.DispId(2010)] object  o_Datum        { set; }
      // ->> BelAufmasse.Abgenommen <<-
      [System.Runtime.InteropServices.DispId(1012)] bool    m_Abgenommen   { get; set; } 
      /// <summary>
      /// Abgenommen and Statistik are the two bool columns here; COM callers see them as
      /// VARIANT_BOOL with true equal to -1.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1013)] bool    x_Abgenommen   { get; set; }
      [System.Runtime.InteropServices.DispId(2012)] object  o_Abgenommen   { set; }
      // ->> BelAufmasse.Bez1 <<-
      [System.Runtime.InteropServices.DispId(1014)] string  m_Bez1         { get; set; } 
      [System.Runtime.InteropServices.DispId(1015)] string  x_Bez1         { get; set; }
      [System.Runtime.InteropServices.DispId(2014)] object  o_Bez1         { set; }
      // ->> BelAufmasse.Statistik <<-
      [System.Runtime.InteropServices.DispId(1016)] bool    m_Statistik    { get; set; } 
      [System.Runtime.InteropServices.DispId(1017)] bool    x_Statistik    { get; set; }
      /// <summary>
      /// Statistik ends the column list at 1016 and 2016. A new column would take 1018, 1019 and
      /// 2018, placed before CreateNewInstance to keep the methods last.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2016)] object  o_Statistik    { set; }

      // ---------  C O M - Methods  -----------------------------
      [System.Runtime.InteropServices.DispId(10001)] new IBelAufmasse CreateNewInstance();
      /// <summary>
      /// As in the other two interfaces, Init is redeclared so that it appears on IBelAufmasse's
      /// own vtable and dispatch table at DispId 10002.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10002)] new void Init();
    }

}
