namespace craftsMgt.Database;

/// <summary>
/// Struktur zum Aufnehmen einer Referenz auf eine Einheit
/// </summary>
internal struct CMengeneinheiten_Referenz
{
  /// <summary>
  /// A struct, so copies taken out of the cache have to be stored back after a change.
  /// </summary>
  public int Nr;
  public int PrtNr;
  public string Name;

  /// <summary>
  /// Bildet einen neuen Eintrag.
  /// </summary>
  /// <param name="paramNr">Nr-Wert</param>
  /// <param name="paramPrtNr">PrtNr-Wert</param>
  /// <param name="paramName">Name-Wert</param>
  public CMengeneinheiten_Referenz(int paramNr, int paramPrtNr, string paramName)
  {
    Nr = paramNr;
    PrtNr = paramPrtNr;
    Name = paramName;
  }
}
