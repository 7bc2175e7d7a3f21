namespace StaTools
{
    /// <summary>
    ///	_StaVersionInfo.cs:	Versionsinformationen
    ///
    ///		Version / Date
    ///		2017-10-04		Datenbankversion und Regulationsversion
    ///		2018-01-11		Programmversion und Datenbankversion
    ///		2021-04-15		Programmversion
    /// </summary>
    public class StaVersionInfo
    {
        /// <summary>
        /// GetVersionString: Versions-String für Programm -- Anzeige und Resourcen-Datei
        /// </summary>
        public static string GetVersionString()
        {
            // Callers display this string as-is, so keep the yyyy-MM-dd shape.
            return "2022-04-01";
        }
    }
}
