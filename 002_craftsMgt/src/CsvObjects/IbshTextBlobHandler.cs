using System.Runtime.InteropServices;

namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Long texts of the master data (CTextBlobStamm): type, country code and number.
    /// </summary>
    [ComVisible(true), Guid("6497D3B1-415C-4E5D-AEA4-A2CCA97AC686"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbshTextBlobHandler
    {
        bool T3ConnectTo(string SqlConnectString);
        string T3Read(int nArt, string bsLkz, string bsNr);
        bool T3Save(int nArt, string bsLkz, string bsNr, string bsContent);
        bool T3Exists(int nArt, string bsLkz, string bsNr);
        bool T3Delete(int nArt, string bsLkz, string bsNr);
    }
}
