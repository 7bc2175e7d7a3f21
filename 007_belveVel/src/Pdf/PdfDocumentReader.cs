/*
 * Opens an existing PDF with PDFsharp in information-only mode and indexes every object by its
 * object number. Callers can then browse objects by position or by number, read their types and
 * text summaries, and save stream contents to disk. After loading, the /Filespec dictionaries are
 * scanned into a name-to-stream map of embedded files, which ExportEmbeddedFile writes out,
 * decoding Flate data. Open must succeed before the object and embedded-file methods are used, and
 * Close clears this state.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Filters;

namespace belveVel.Pdf
{
    public sealed class PdfDocumentReader : IbelveVel_Reader
    {
        /// <summary>
        /// Maps object number to object; the index getters rely on Keys and Values enumerating in
        /// the same order.
        /// </summary>
        private Dictionary<int, object> m_Objects;
        private PdfDocument m_pdfDocument;

        public string sourceFileName { get; private set; } = "*.pdf";
        /// <summary>
        /// Maps embedded file name to the stream object resolved from /EF /F; it is null until Open
        /// succeeds.
        /// </summary>
        public Dictionary<string, object> embeddedFiles { get; private set; }

        /// <summary>
        /// The file is loaded into a local first, so a failed or empty path returns false and keeps
        /// any document already open. Only on success is the old state cleared and both scans run.
        /// scanForObjects must come first, because the embedded-file scan searches its table.
        /// </summary>
        public bool Open(string bsFileName)
        {
            if (String.IsNullOrEmpty(bsFileName))
                return false;

            PdfDocument testPdf;
            try
            {
                testPdf = PdfReader.Open(bsFileName, PdfDocumentOpenMode.InformationOnly);
            }
            catch (Exception)
            {
                testPdf = null;
            }

            if (testPdf == null)
                return false;

            Close();

            sourceFileName = bsFileName;
            m_pdfDocument = testPdf;

            scanForObjects();
            scanForEmbeddedFiles();

            return true;
        }

        /// <summary>
        /// After this the counters report 0, but getPdfObjectByNumber and the embedded-file methods
        /// need a fresh Open.
        /// </summary>
        public void Close()
        {
            sourceFileName = "*.pdf";

            embeddedFiles = null;
            m_Objects = null;
            m_pdfDocument = null;
        }

        /// <summary>
        /// Producer and creator return null with no open document, whereas getPdfDocumentInfo
        /// requires one.
        /// </summary>
        public string documentProducer
        {
            get
            {
                if (m_pdfDocument == null)
                    return null;
                return m_pdfDocument.Info.Producer;
            }
        }

        public string documentCreator
        {
            get
            {
                if (m_pdfDocument == null)
                    return null;
                return m_pdfDocument.Info.Creator;
            }
        }

        public int countObjects
        {
            get
            {
                return m_Objects == null ? 0 : m_Objects.Count;
            }
        }

        /// <summary>
        /// The index is a position from 0 to countObjects - 1, not an object number, and
        /// out-of-range input gives 0. ElementAt walks the collection, so cost grows with the
        /// index.
        /// </summary>
        public int getObjectNumber(int nObjectIndex)
        {
            if (nObjectIndex >= 0 && nObjectIndex < countObjects)
                return m_Objects.Keys.ElementAt(nObjectIndex);
            else
                return 0;
        }

        public object getPdfObject(int nObjectIndex)
        {
            if (nObjectIndex >= 0 && nObjectIndex < countObjects)
                return m_Objects.Values.ElementAt(nObjectIndex);
            else
                return null;
        }

        public object getPdfObjectByNumber(int nObjectNumber)
        {
            if (m_Objects.ContainsKey(nObjectNumber))
                return m_Objects[nObjectNumber];
            else
                return null;
        }

        public string getSpecifiedTypeName(int nObjectIndex)
        {
            if (nObjectIndex >= 0 && nObjectIndex < countObjects)
                return getSpecifiedTypeName(m_Objects.Values.ElementAt(nObjectIndex));
            else
                return null;
        }

        /// <summary>
        /// Only objects whose runtime class is exactly PdfDictionary are checked for /Type, which
        /// is returned as written, e.g. "/Filespec". A subclass or any other item returns its class
        /// name instead.
        /// </summary>
        public string getSpecifiedTypeName(object obj)
        {
            if (getShortTypeName(obj) != "PdfDictionary")
                return getShortTypeName(obj);
            else
            {
                var dict = (PdfDictionary)obj;
                if (!dict.Elements.ContainsKey("/Type"))
                    return getShortTypeName(obj);
                else
                    return dict.Elements["/Type"].ToString();
            }
        }

        /// <summary>
        /// Keeps the text after the last dot of the full type name, e.g. PdfSharp.Pdf.PdfDictionary
        /// gives "PdfDictionary"; obj must not be null.
        /// </summary>
        public string getShortTypeName(object obj)
        {
            var full = obj.GetType().ToString();
            return full.Substring(full.LastIndexOf('.') + 1);
        }

        public string getPdfDocumentInfo()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("Title   : {0}\r\n", m_pdfDocument.Info.Title);
            sb.AppendFormat("Subject : {0}\r\n", m_pdfDocument.Info.Subject);
            sb.AppendFormat("Created : {0}\r\n", m_pdfDocument.Info.CreationDate);
            sb.AppendFormat("Modified: {0}\r\n", m_pdfDocument.Info.ModificationDate);
            sb.AppendFormat("Producer: {0}\r\n", m_pdfDocument.Info.Producer);
            sb.AppendFormat("Creator : {0}\r\n", m_pdfDocument.Info.Creator);
            sb.AppendFormat("Author  : {0}\r\n", m_pdfDocument.Info.Author);

            return sb.ToString();
        }

        /// <summary>
        /// Reports number, reference and type, plus the fields of document-info objects and plain
        /// dictionaries. A dictionary value outside the five listed item types gets an extra line
        /// with its runtime type. Any exception, such as obj not being a PdfObject, ends the report
        /// with an "Exception:" line.
        /// </summary>
        public string getPdfObjectInfo(object obj)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                var pdfObj = (PdfObject)obj;

                sb.AppendFormat("Number     :\t{0}\r\n", pdfObj.Internals.ObjectNumber);
                sb.AppendFormat("Reference  :\t{0}\r\n", pdfObj.Reference);
                sb.AppendFormat("GetType()  :\t{0}\r\n", pdfObj.GetType());
                sb.AppendFormat("IsIndirect :\t{0}\r\n", pdfObj.IsIndirect);
                sb.AppendFormat("TypeID     :\t{0}\r\n", pdfObj.Internals.TypeID);

                var shortTypeName = getShortTypeName(pdfObj);
                switch (shortTypeName)
                {
                    case "PdfDocumentInformation":
                        var docInfo = (PdfDocumentInformation)pdfObj;
                        sb.AppendFormat("C-Date     :\t{0}\r\n", docInfo.CreationDate);
                        sb.AppendFormat("M-Date     :\t{0}\r\n", docInfo.ModificationDate);
                        sb.AppendFormat("Author     :\t{0}\r\n", docInfo.Author);
                        sb.AppendFormat("Creator    :\t{0}\r\n", docInfo.Creator);
                        sb.AppendFormat("Producer   :\t{0}\r\n", docInfo.Producer);
                        sb.AppendFormat("Title      :\t{0}\r\n", docInfo.Title);
                        break;

                    case "PdfDictionary":
                        var dict = (PdfDictionary)pdfObj;
                        foreach (var element in dict.Elements)
                        {
                            var shortItemTypeName = getShortTypeName(element.Value);
                            if (shortItemTypeName != "PdfString" && shortItemTypeName != "PdfName" && shortItemTypeName != "PdfInteger" && shortItemTypeName != "PdfReference" && shortItemTypeName != "PdfDictionary")
                                sb.AppendFormat("{0}:\t{1}\r\n", element.Key.PadRight(11), element.Value.GetType());

                            sb.AppendFormat("{0}:\t{1}\r\n", element.Key.PadRight(11), element.Value.ToString());
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sb.AppendFormat("Exception: {0}\r\n", ex.Message);
            }

            return sb.ToString();
        }

        /// <summary>
        /// For a /Filespec this adds the /F name and, when /EF resolves to a plain dictionary, the
        /// report and object number of the stream its /F points to. Exceptions are swallowed, and
        /// the text gathered so far is returned.
        /// </summary>
        public string getExtendedPdfObjectInfo(object obj)
        {
            StringBuilder sb = new StringBuilder(getPdfObjectInfo(obj));

            try
            {
                var typeName = getSpecifiedTypeName((PdfObject)obj);
                if (typeName == "/Filespec")
                {
                    sb.AppendLine();
                    var objDict = (PdfDictionary)obj;

                    var filename = findElementByName(objDict, "/F", true);
                    var efKeyDict = findElementByName(objDict, "/EF", true);

                    if (filename != null)
                        sb.AppendFormat("{0} F: {1}\r\n", filename.GetType(), filename.ToString());

                    if (efKeyDict != null)
                    {
                        sb.AppendFormat("{0} EF: {1}\r\n", efKeyDict.GetType(), efKeyDict.ToString());

                        if (getSpecifiedTypeName((PdfObject)efKeyDict) == "PdfDictionary")
                        {
                            var efDictF = findElementByName((PdfDictionary)efKeyDict, "/F", true);

                            if (efDictF != null)
                            {
                                sb.AppendLine("\r\nDateispezifikation");
                                sb.Append(getPdfObjectInfo(efDictF));

                                sb.AppendLine("\r\nZusammenfassung");
                                sb.AppendFormat("Name        : {0}\r\n", ((PdfString)filename).Value);
                                sb.AppendFormat("Streamobject: {0}\r\n", ((PdfObject)efDictF).Internals.ObjectNumber);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return sb.ToString();
        }

        /// <summary>
        /// Linear search for an exact key; with bResolveReference a PdfReference value is replaced
        /// by its target, one level only. Returns null when the key is absent.
        /// </summary>
        private PdfItem findElementByName(PdfDictionary dict, string bsName, bool bResolveReference)
        {
            foreach (var kvp in dict.Elements)
            {
                if (kvp.Key == bsName)
                {
                    if (bResolveReference && getShortTypeName(kvp.Value) == "PdfReference")
                        return ((PdfSharp.Pdf.Advanced.PdfReference)kvp.Value).Value;
                    else
                        return kvp.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Keeps table order; names compare like getSpecifiedTypeName, e.g. "/Filespec".
        /// </summary>
        public object[] listObjectsBySpecifiedTypeName(string bsTypeName)
        {
            List<object> coll = new List<object>();
            for (int n = 0; n < countObjects; n++)
            {
                if (getSpecifiedTypeName(n) == bsTypeName)
                {
                    coll.Add(getPdfObject(n));
                }
            }
            return coll.ToArray();
        }

        public bool getObjectContainsStream(object obj)
        {
            return ((PdfDictionary)obj).Stream != null;
        }

        /// <summary>
        /// Decodes only when /Filter is exactly /FlateDecode; any other filter is written still
        /// encoded. Returns false when there is no stream or the write fails.
        /// </summary>
        public bool saveContainedStream(object obj, string bsFileName)
        {
            var pdfDict = (PdfDictionary)obj;
            if (pdfDict.Stream == null)
                return false;

            var value = pdfDict.Stream.Value;
            if (pdfDict.Elements.GetString("/Filter") == "/FlateDecode")
                value = new FlateDecode().Decode(value);

            try
            {
                File.WriteAllBytes(bsFileName, value);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void scanForObjects()
        {
            var objArray = m_pdfDocument.Internals.GetAllObjects();
            m_Objects = new Dictionary<int, object>(objArray.Length);

            foreach (var obj in objArray)
            {
                m_Objects.Add(obj.Internals.ObjectNumber, obj);
            }
        }

        /// <summary>
        /// Each /Filespec needs /F (read as a PdfString name) and an /EF that resolves to a plain
        /// dictionary whose own /F gives the stream. When names repeat, the first in table order
        /// wins.
        /// </summary>
        private void scanForEmbeddedFiles()
        {
            embeddedFiles = new Dictionary<string, object>();

            var fileSpecs = listObjectsBySpecifiedTypeName("/Filespec");

            foreach (PdfDictionary fileSpec in fileSpecs)
            {
                var name = findElementByName(fileSpec, "/F", true);
                var type = findElementByName(fileSpec, "/EF", true);

                if (name != null && type != null && getSpecifiedTypeName((PdfObject)type) == "PdfDictionary")
                {
                    var bsName = ((PdfString)name).Value;
                    var streamObject = findElementByName((PdfDictionary)type, "/F", true);
                    if (streamObject != null)
                    {
                        if (!embeddedFiles.ContainsKey(bsName))
                        {
                            embeddedFiles.Add(bsName, streamObject);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// embeddedFiles is null before Open and after Close.
        /// </summary>
        public int GetEmbeddedFilesCount()
        {
            return embeddedFiles.Count;
        }

        public string GetEmbeddedFileName(int nIndex)
        {
            if (nIndex < 0 || nIndex >= embeddedFiles.Count)
                return null;
            else
                return embeddedFiles.Keys.ElementAt(nIndex);
        }

        /// <summary>
        /// The name must match exactly; unknown names return false without touching the disk.
        /// </summary>
        public bool ExportEmbeddedFile(string bsEmbeddedName, string bsFileName)
        {
            if (!embeddedFiles.ContainsKey(bsEmbeddedName))
                return false;

            return saveContainedStream(embeddedFiles[bsEmbeddedName], bsFileName);
        }
    }
}
