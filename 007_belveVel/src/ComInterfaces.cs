/*
 * Declares the dual COM interfaces through which clients drive the library. The environment
 * interface is the entry point and factory: it hands out a document, a converter, an XPS print
 * object and a PDF reader. A document yields page objects through NewPage, and pages expose
 * getters and setters for their settings together with drawing calls. Every interface is dual, so
 * callers can bind early through the vtable or late through IDispatch using the DispId values.
 */
namespace belveVel
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a03")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_Converter
    {
        /// <summary>
        /// DispIds restart at 101 in every interface. They are the identifiers that late-bound
        /// callers use, so renumbering or reusing one breaks existing clients even if the method
        /// name stays the same.
        /// </summary>
        [DispId(101)]
        void EnableMessages(bool bEnabled);
        [DispId(102)]
        bool ConvertPrtFile(string bsDstFileName, string bsSrcFileName, bool bAskForFileName);
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a01")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_Document
    {
        [DispId(101)]
        bool CommitAndClose();
        [DispId(102)]
        void SetMetricsToCm(bool bCm);
        [DispId(103)]
        void SetFormat(belveVel_PageSize pageSize, bool fLandScape);
        /// <summary>
        /// NewPage returns a page interface, so page objects are reached through a document rather
        /// than through the environment.
        /// </summary>
        [DispId(104)]
        IbelveVel_DocumentPage NewPage(bool bMarker);
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a02")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_DocumentPage
    {
        /// <summary>
        /// Page members are numbered in two ranges: 101 to 116 for the getters and setters of page
        /// settings, and 201 upward for the operations that put text, images, lines and rectangles
        /// on the page.
        /// </summary>
        [DispId(101)]
        bool CommitAndClose();
        [DispId(102)]
        double GetWidth();
        [DispId(103)]
        double GetHeight();
        [DispId(104)]
        int SelectTextColor(int newColor);
        [DispId(105)]
        bool SelectFont(string newFont, double pt_newPitch, belveVel_FontStyle fontStyle);
        [DispId(106)]
        double SelectLineSpace(double newLineSpace);
        [DispId(107)]
        double GetLineSpace();
        [DispId(108)]
        double SelectCurrentX(double newX);
        [DispId(109)]
        double GetCurrentX();
        [DispId(110)]
        double SelectCurrentY(double newY);
        [DispId(111)]
        double GetCurrentY();
        [DispId(112)]
        double GetLeftMargin();
        [DispId(113)]
        void SetLeftMargin(double dMargin);
        [DispId(114)]
        double GetRightMargin();
        [DispId(115)]
        void SetRightMargin(double dMargin);
        [DispId(116)]
        void SetCurrentYByLineNo(int nLine);
        [DispId(201)]
        void TypeText(string strText);
        /// <summary>
        /// How the image sits inside the box given by the two corner points is selected by
        /// belveVel_DrawPictureMode.
        /// </summary>
        [DispId(202)]
        bool DrawImage(string sImageName, double xStart, double yStart, double xEnd, double yEnd, belveVel_DrawPictureMode nMode);
        [DispId(203)]
        void DrawSolidLine(double xStart, double yStart, double xEnd, double yEnd, int rgbColor);
        [DispId(204)]
        void DrawRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor);
        [DispId(205)]
        void FillRect(double xStart, double yStart, double xEnd, double yEnd, int rgbColor);
        /// <summary>
        /// Alignment and clipping come from belveVel_TextAlign and belveVel_TextClip, and both
        /// travel over COM as 32-bit integers.
        /// </summary>
        [DispId(206)]
        bool DrawText(string sText, double x, double y, double xWidth, belveVel_TextAlign uAlign, belveVel_TextClip uClip);
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a00")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_Env
    {
        [DispId(101)]
        string GetVersion();
        [DispId(102)]
        string GetInfo();
        /// <summary>
        /// CreateDocument, CreateConverter, CreateXpsPrint and CreatePdfReader return interface
        /// types, so a client reaches the other objects of the library from this entry point.
        /// </summary>
        [DispId(103)]
        IbelveVel_Document CreateDocument(string bsFileName);
        [DispId(104)]
        IbelveVel_Converter CreateConverter();
        [DispId(105)]
        IbelveVel_XpsPrint CreateXpsPrint();
        [DispId(106)]
        bool ShowPreviewDialog(string bsFileName, bool bModal, bool bUnlinkFile);
        [DispId(107)]
        void SetLicenseDate(string bsOdbcDate);
        [DispId(108)]
        bool PrintToAlias(string bsFileName, string bsAlias, int nMinPage, int nMaxPage);
        [DispId(109)]
        IbelveVel_Reader CreatePdfReader();
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a05")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_Reader
    {
        [DispId(101)]
        bool Open(string bsFileName);
        [DispId(102)]
        void Close();
        [DispId(103)]
        int GetEmbeddedFilesCount();
        [DispId(104)]
        string GetEmbeddedFileName(int nIndex);
        [DispId(105)]
        bool ExportEmbeddedFile(string bsEmbeddedName, string bsFileName);
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75a04")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IbelveVel_XpsPrint
    {
        [DispId(101)]
        bool Open(string bsFileName);
        [DispId(102)]
        void Close();
        [DispId(103)]
        int GetPageCount();
        [DispId(104)]
        bool PrintWithDialog();
        [DispId(105)]
        bool PrintToDevice(string PrinterName, int nMinPage, int nMaxPage, bool bAutoOrientation);
        [DispId(106)]
        bool PrintToAlias(string AliasName, int nMinPage, int nMaxPage, bool bAutoOrientation);
        [DispId(107)]
        bool PrintWithMatrix(string MatrixFileName, bool bAutoOrientation, bool bShowMatrixErrors);
        /// <summary>
        /// DisplayErrorMessages is the only property in these interfaces; as a dual-interface
        /// property it uses one DispId for both its getter and its setter.
        /// </summary>
        [DispId(108)]
        bool DisplayErrorMessages { get; set; }
    }
}
