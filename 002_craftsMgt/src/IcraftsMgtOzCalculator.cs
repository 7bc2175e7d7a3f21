/*
 * Declares the dual COM interface of the Oz calculator together with the OzAlign enum. Init takes
 * two untyped objects, and four Add methods describe levels by length, numeric flag and alignment.
 * Get/Set pairs expose the masks and named patterns, and the Calc and GetOenorm methods turn
 * positions or levels into strings.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// With no explicit values after none, left is 1 and right is 2.
    /// </summary>
    public enum OzAlign { none = 0, left, right };

    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA000F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtOzCalculator
    {
        [DispId(101)]
        void Init(object oVorlauf, object oVorlaufEx);

        [DispId(102)]
        void ResetAll();

        /// <summary>
        /// The Add methods take nAlign as an int rather than OzAlign, so COM callers pass the plain
        /// number.
        /// </summary>
        [DispId(103)]
        void AddLos(int nLen, Boolean bNumeric, int nAlign);

        [DispId(104)]
        void AddTitel(int nLen, Boolean bNumeric, int nAlign);

        [DispId(105)]
        void AddPosition(int nLen, Boolean bNumeric, int nAlign);

        [DispId(106)]
        void AddIndex(int nLen, Boolean bNumeric, int nAlign);

        [DispId(107)]
        int GetTitel();

        [DispId(108)]
        string GetOzMaske();

        [DispId(109)]
        void SetOzMaske(string bsMaske);

        [DispId(110)]
        string GetGaebOzMaske();
        
        [DispId(111)]
        void SetGaebOzMaske(string bsMaske);

        [DispId(112)]
        string GetGaeb90Maske(); 

        [DispId(113)]
        string GetOenormMaske();

        [DispId(114)]
        string GetOzFormel();

        [DispId(115)]
        string GetOzToken(string bsOz, int nEbene);

        /// <summary>
        /// CalcGaebOzR and CalcOenormOzR take the position as an untyped object, while CalcGaebOzEx
        /// takes a string and a level.
        /// </summary>
        [DispId(116)]
        string CalcGaebOzR(object rPosParam);

        [DispId(117)]
        string CalcGaebOzEx(string bsPosNr, int nEbene, Boolean bWithIndex);

        [DispId(118)]
        string CalcOenormOzR(object rPosParam);

        [DispId(119)]
        string GetOenormSatzArt_Header(int nEbene);

        [DispId(120)]
        string GetOenormSatzArt_Text(int nEbene);

        [DispId(121)]
        string GetOenormSatzArt_Summe(int nEbene);

        [DispId(122)]
        string GetPattern(string bsName);

        [DispId(123)]
        void SetPattern(string bsName, string bsPattern);
    }
}
