/*
 * Builds a one-page PDF with PdfSharp that carries two embedded files, one stored plain and one
 * deflated, then checks that the belveVel PDF reader lists them in order and exports each one byte
 * for byte. Everything is written to one temporary directory that is deleted with its contents at
 * the end.
 */
using System;
using System.IO;
using belveVel;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Filters;
using Xunit;

namespace suite.tests.belveVel
{
    public class PdfReaderTests
    {
        [Fact]
        public void EmbeddedFilesAreListedAndExportedByteForByte()
        {
            string dir = Path.Combine(Path.GetTempPath(), "belveVel_att_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                byte[] xml = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><Invoice><Name>Müller</Name></Invoice>");
                byte[] blob = new byte[5000];
                // The fixed seed gives the same 5000 bytes on every run.
                new Random(7).NextBytes(blob);
                File.WriteAllBytes(Path.Combine(dir, "factur-x.xml"), xml);
                File.WriteAllBytes(Path.Combine(dir, "blob.bin"), blob);
                PdfDocument doc = new PdfDocument();
                doc.AddPage();
                doc.AddEmbeddedFile("factur-x.xml", Path.Combine(dir, "factur-x.xml"));
                doc.AddEmbeddedFile("blob.bin", Path.Combine(dir, "blob.bin"));
                // the second attachment stored deflated, as most writers store them
                foreach (PdfObject obj in doc.Internals.GetAllObjects())
                {
                    PdfDictionary dict = obj as PdfDictionary;
                    // The blob is found by its length of 5000 bytes, which the short XML does not
                    // have.
                    if (dict != null && dict.Elements.GetName("/Type") == "/EmbeddedFile" && dict.Stream.Value.Length == blob.Length)
                    {
                        dict.Stream.Value = new FlateDecode().Encode(blob, PdfFlateEncodeMode.Default);
                        // The stream bytes and the /Filter entry change together, so a reader sees
                        // compressed data marked as such.
                        dict.Elements["/Filter"] = new PdfName("/FlateDecode");
                    }
                }
                string pdf = Path.Combine(dir, "att.pdf");
                doc.Save(pdf);

                IbelveVel_Reader reader = new belveVelEnv().CreatePdfReader();
                Assert.True(reader.Open(pdf));
                Assert.Equal(2, reader.GetEmbeddedFilesCount());
                Assert.Equal("factur-x.xml", reader.GetEmbeddedFileName(0));
                Assert.Equal("blob.bin", reader.GetEmbeddedFileName(1));
                // Index 2 is past the two files and gives null.
                Assert.Null(reader.GetEmbeddedFileName(2));
                Assert.True(reader.ExportEmbeddedFile("factur-x.xml", Path.Combine(dir, "out.xml")));
                Assert.Equal(xml, File.ReadAllBytes(Path.Combine(dir, "out.xml")));
                Assert.True(reader.ExportEmbeddedFile("blob.bin", Path.Combine(dir, "out.bin")));
                // The deflated attachment comes back equal to the original bytes, so the reader
                // undoes the filter on export.
                Assert.Equal(blob, File.ReadAllBytes(Path.Combine(dir, "out.bin")));
                // A name not among the attachments exports nothing.
                Assert.False(reader.ExportEmbeddedFile("other.xml", Path.Combine(dir, "other.xml")));
                reader.Close();

                // The XML file is not a PDF, so Open fails.
                Assert.False(reader.Open(Path.Combine(dir, "factur-x.xml")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
