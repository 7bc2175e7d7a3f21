/*
 * Declares a dual COM interface extending IsaRecord with six values: Nummer, Name, Kuerzel,
 * Bemerkung and Zeichen as strings, and Eurokurs as a double. Each value has an m_ and an x_
 * get/set property of the same type and a write-only o_ setter that takes object. The DispIds
 * follow the shared scheme, 1000 + 2k, 1001 + 2k and 2000 + 2k for the k-th value.
 * CreateNewInstance returns an IWaehrungen, and Init takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000157110")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface IWaehrungen : saRecordLib.IsaRecord
  {
    // properties
    [System.Runtime.InteropServices.DispId(1002)]
    string m_Nummer
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1003)]
    string x_Nummer
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2002)]
    object o_Nummer { set; }

    [System.Runtime.InteropServices.DispId(1004)]
    string m_Name
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1005)]
    string x_Name
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2004)]
    object o_Name { set; }

    [System.Runtime.InteropServices.DispId(1006)]
    string m_Kuerzel
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1007)]
    string x_Kuerzel
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2006)]
    object o_Kuerzel { set; }

    /// <summary>
    /// Eurokurs is the only double in this interface, at 1008, 1009 and 2008 as the fourth value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1008)]
    double m_Eurokurs
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    double x_Eurokurs
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_Eurokurs { set; }

    [System.Runtime.InteropServices.DispId(1010)]
    string m_Bemerkung
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1011)]
    string x_Bemerkung
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2010)]
    object o_Bemerkung { set; }

    [System.Runtime.InteropServices.DispId(1012)]
    string m_Zeichen
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1013)]
    string x_Zeichen
    {
      get;
      set;
    }

    /// <summary>
    /// Zeichen is the sixth value: 1000 + 2·6 = 1012 for m_Zeichen, 1013 for x_Zeichen and 2012 for
    /// o_Zeichen.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2012)]
    object o_Zeichen { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    IWaehrungen CreateNewInstance();

    [System.Runtime.InteropServices.DispId(10002)]
    void Init();

  }
}
