/*
 * Declares a dual COM interface that extends IsaRecord with eight values, Scope through Value.
 * Each value appears as three members: an m_ get/set property, an x_ get/set property of the same
 * type, and a write-only o_ setter that takes object. Early-bound callers reach the members
 * through vtable slots, and late-bound callers reach them by DispId through IDispatch. That makes
 * both the DispId values and the member order part of the binary contract.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  /// <summary>
  /// COM clients ask for this interface by this GUID. If it changes, a client built against the old
  /// value can no longer obtain the interface from an existing object.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000128560")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface ITempInput : saRecordLib.IsaRecord
  {
    // properties

    [System.Runtime.InteropServices.DispIdAttribute(1002)]
    int m_Scope
    {
      // A dual interface gives each accessor its own vtable slot, in declaration order and with
      // get before set. Inserting or reordering any member shifts every later slot for early-bound
      // callers.
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1003)]
    int x_Scope
    {
      get;
      set;
    }

    /// <summary>
    /// The o_ setter's DispId is the m_ DispId plus 1000, so 1002 becomes 2002. Because object is
    /// marshalled as a VARIANT, late-bound callers can pass a value of any type here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2002)]
    object o_Scope { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1004)]
    int m_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1005)]
    int x_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2004)]
    object o_LfdNr { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1006)]
    string m_Prompt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1007)]
    string x_Prompt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2006)]
    object o_Prompt { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1008)]
    string m_ValueName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1009)]
    string x_ValueName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2008)]
    object o_ValueName { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1010)]
    string m_ValueType
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1011)]
    string x_ValueType
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2010)]
    object o_ValueType { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1012)]
    int m_ValueLen
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1013)]
    int x_ValueLen
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2012)]
    object o_ValueLen { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1014)]
    int m_ValueDec
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1015)]
    int x_ValueDec
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2014)]
    object o_ValueDec { set; }

    /// <summary>
    /// Value is the eighth value, so its ids are 1000 + 2·8 = 1016 for m_Value, 1017 for x_Value
    /// and 2016 for o_Value. That keeps every property id well below the 10001 and 10002 used by
    /// the methods.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1016)]
    string m_Value
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1017)]
    string x_Value
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2016)]
    object o_Value { set; }

    // methods

    [System.Runtime.InteropServices.DispIdAttribute(10001)]
    ITempInput CreateNewInstance();

    /// <summary>
    /// DispIdAttribute here and DispId in the other interfaces name the same attribute class,
    /// because C# allows the Attribute suffix to be dropped.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10002)]
    void Init();
  }
}
