/*
 * Tests XmlDomDefinition, which loads a text file of bracketed sections with entries such as path,
 * attribute, filter and root. It reads values from an XmlDomHelper-wrapped element by section
 * name. The paths carry no namespace prefix, yet the XML uses prefix x, and the values are still
 * found. The second test shows that a load without reload sees a file as it was at an earlier
 * load, while a reload reads it anew.
 */
using System;
using System.IO;
using System.Xml;
using alvoBex.Xml;
using Xunit;

namespace suite.tests.alvoBex
{
    public class XmlDomDefinitionTests
    {
        [Fact]
        public void ReadsDatesNumbersFlagsAndAttributesAsDefined()
        {
            string bsFile = Path.GetTempFileName();
            try
            {
                // The file starts with a line beginning with a semicolon, and loading still
                // succeeds.
                File.WriteAllText(bsFile,
                    "; test\n[#Date102]\npath=d/a\n[#DateIso]\npath=d/b\n[#NoDate]\npath=d/x\n" +
                    "[#Amount]\npath=n\n[#Flag]\npath=f\n[#Unit]\npath=n\nattribute=unitCode\n" +
                    "[#Vat]\npath=r/ID\nfilter=schemeID=VA\n[#Empty]\n[#_Rows]\npath=r\n");
                XmlDocument xml = new XmlDocument();
                xml.LoadXml("<x:Root xmlns:x='urn:x'><x:d><x:a>20240315</x:a><x:b>2024-02-29</x:b></x:d>" +
                    "<x:n unitCode='H87'>-1234.50</x:n><x:f> true </x:f>" +
                    "<x:r><x:ID schemeID='FC'>143/1</x:ID></x:r><x:r><x:ID schemeID='VA'>DE1</x:ID></x:r></x:Root>");
                XmlDomHelper root = new XmlDomHelper(xml.DocumentElement);
                XmlDomDefinition def = new XmlDomDefinition();
                Assert.True(def.LoadFile(bsFile, false));

                // GetDate102 reads 20240315 as yyyymmdd and also accepts the ISO form 2024-02-29,
                // a leap day. A path with no element gives 1900-01-01.
                Assert.Equal(new DateTime(2024, 3, 15), def.GetDate102(root, "#Date102"));
                Assert.Equal(new DateTime(2024, 2, 29), def.GetDate102(root, "#DateIso"));
                Assert.Equal(new DateTime(1900, 1, 1), def.GetDate102(root, "#NoDate"));
                Assert.Equal(-1234.5, def.GetDouble(root, "#Amount"));
                // The attribute entry makes the value come from unitCode rather than from the
                // element text.
                Assert.Equal("H87", def.GetString(root, "#Unit"));
                // The surrounding spaces in " true " do not stop it reading as true.
                Assert.True(def.GetBool(root, "#Flag"));
                // The filter skips the ID with schemeID FC and picks the one with VA.
                Assert.Equal("DE1", def.GetString(root, "#Vat"));
                Assert.False(def.HasValue(root, "#Empty"));
                // A section without a path has no value, and its list is null, not an empty array.
                Assert.Null(def.ListElements(root, "#Empty"));
                Assert.Equal(2, def.ListElements(root, "#_Rows").Length);
            }
            finally
            {
                File.Delete(bsFile);
            }
        }

        [Fact]
        public void ReloadSeesEntriesAddedToTheFile()
        {
            string bsFile = Path.GetTempFileName();
            try
            {
                File.WriteAllText(bsFile, "[A]\nroot=Invoice\n");
                // A separate instance loads the file before section B is appended.
                Assert.True(new XmlDomDefinition().LoadFile(bsFile, false));
                File.AppendAllText(bsFile, "[B]\nroot=CrossIndustryInvoice\n");

                XmlDomDefinition def = new XmlDomDefinition();
                Assert.True(def.LoadFile(bsFile, false));
                // Without reload, the new instance still sees only section A.
                Assert.Single(def.DefinitionElements);
                Assert.True(def.LoadFile(bsFile, true));
                Assert.Equal("CrossIndustryInvoice", def.DefinitionElements[1]._GetPropRaw("root"));
                // A reload of a file that does not exist answers false.
                Assert.False(def.LoadFile(bsFile + ".missing", true));
            }
            finally
            {
                File.Delete(bsFile);
            }
        }
    }
}
