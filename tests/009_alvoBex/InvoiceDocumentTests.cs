/*
 * Tests InvoiceDocument through IXmlInvoiceDocument. Two invoice files in different XML formats
 * must import to the same invoice content, and a file of no known format must be refused. Invoices
 * built by hand must sum cent by cent, and items must turn quantity, price and discount into a net
 * amount and back. Import sets the current directory to the test output folder only for the Import
 * call. The finally block restores it even when Import throws, so other tests see the directory
 * they started with.
 */
using System;
using System.IO;
using alvoBex.Ubl;
using Xunit;

namespace suite.tests.alvoBex
{
    /// <summary>
    /// Import reads alvoBex.txt and the format definitions from the current directory, so these
    /// tests run with the test output folder (where the part's csproj copies them) as current directory.
    /// </summary>
    public class InvoiceDocumentTests
    {
        private static string Data(string bsName)
        {
            // The data files lie in 009_alvoBex/data under the test assembly's folder, whatever
            // the current directory is.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "009_alvoBex", "data", bsName);
        }

        private static IXmlInvoiceDocument Import(string bsName, out bool bOk)
        {
            string bsOld = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                IXmlInvoiceDocument doc = new InvoiceDocument();
                bOk = doc.Import(Data(bsName));
                return doc;
            }
            finally
            {
                Environment.CurrentDirectory = bsOld;
            }
        }

        [Theory]
        [InlineData("invoice_ubl.xml", "RE-2024-001")]
        [InlineData("invoice_cii.xml", "RE-2024-002")]
        public void ImportsInvoiceWithPartiesItemsChargeVatAndTotals(string bsFile, string bsDocNumber)
        {
            bool bOk;
            IXmlInvoiceDocument doc = Import(bsFile, out bOk);
            // The document's messages become the failure text when the import fails.
            Assert.True(bOk, doc.Messages);

            Assert.Equal(bsDocNumber, doc.Properties.DocNumber);
            Assert.Equal(new DateTime(2024, 3, 15), doc.Properties.DocDate);
            Assert.Equal("PO-4711", doc.Properties.BuyerOrderReference);
            Assert.Equal(30, doc.Properties.DueDays);
            Assert.Equal(10, doc.Properties.PmntDiscDays);
            // The discount percent is stored as a plain number, so 2 percent is 2.0.
            Assert.Equal(2.0, doc.Properties.PmntDiscPercent);

            Assert.Equal("Muster Bau GmbH", doc.Seller.Name);
            Assert.Equal("80331", doc.Seller.ZipCode);
            Assert.Equal("DE123456789", doc.Seller.VatId);
            Assert.Equal("Beispiel AG", doc.Buyer.Name);
            Assert.Equal("Berlin", doc.Buyer.City);

            Assert.Equal(2, doc.GetItemCount());
            IXmlInvoiceItem item = doc.GetItem(0);
            Assert.Equal("A-100", item.ProductNo);
            Assert.Equal(3.0, item.Quantity);
            Assert.Equal("H87", item.UnitCode);
            Assert.Equal(12.5, item.UnitPrice);
            Assert.Equal("S7", doc.GetItem(1).VatCode);

            Assert.Equal(1, doc.GetChargeCount());
            Assert.Equal(10.0, doc.GetCharge(0).NetAmount);
            Assert.Equal(2, doc.GetVatPartCount());
            // Index 1 is the second VAT part.
            Assert.Equal(3.49, doc.GetVatPart(1).VatAmount);

            // the stated totals equal the sums computed from the entries
            Assert.Equal(doc.Properties.LineTotalAmount, doc.CalcItemsTotalNet(), 2);
            // The stated totals are compared to the computed sums to two decimal places only.
            Assert.Equal(doc.Properties.TaxBasisTotalAmount, doc.CalcTotalNet(), 2);
            Assert.Equal(doc.Properties.TaxTotalAmount, doc.CalcTotalVat(), 2);
            Assert.Equal(109.92, doc.CalcTotalGross(), 2);

            string info = doc.GetInfo();
            Assert.Contains("Muster Bau GmbH", info);
            // The info text puts a tab after the label and writes amounts with a decimal comma.
            Assert.Contains("Gesamt:\t109,92", info);
        }

        [Fact]
        public void RefusesFileOfNoKnownFormatWithReason()
        {
            bool bOk;
            IXmlInvoiceDocument doc = Import("order_unknown.xml", out bOk);
            Assert.False(bOk);
            Assert.Contains("keine Importdefinition", doc.Messages);
            // A refused import leaves the document without items.
            Assert.Equal(0, doc.GetItemCount());
        }

        [Fact]
        public void BuildsInvoiceByHandAndSumsIt()
        {
            IXmlInvoiceDocument doc = new InvoiceDocument();
            doc.AddItem().NetAmount = 0.105;
            doc.AddItem().NetAmount = 0.105;
            IXmlInvoiceItem item = doc.AddItem();
            item.Quantity = 2;
            item.UnitPrice = 24.95;
            // 2 × 24.95 gives a net amount of 49.90, which sits with the two 0.11 items under the
            // charge of 10.
            item.CalcNetAmount();
            doc.AddCharge().NetAmount = 10;
            doc.AddVatPart().VatAmount = 7.02;
            doc.AddVatPart().VatAmount = 3.49;

            // items are summed cent by cent: 0.105 gives 0.11, then 0.22, then 50.12
            Assert.Equal(60.12, doc.CalcTotalNet(), 6);
            // The VAT parts sum to 7.02 + 3.49 = 10.51, and the gross total adds this to the net:
            // 60.12 + 10.51 = 70.63.
            Assert.Equal(10.51, doc.CalcTotalVat(), 6);
            Assert.Equal(70.63, doc.CalcTotalGross(), 6);
        }

        [Fact]
        public void ItemNetAmountComesFromQuantityPriceAndDiscount()
        {
            // 3 × 9.99 = 29.97; 10 percent of that is 2.997, which rounds to 3.00, leaving a net
            // amount of 26.97.
            InvoiceItem item = new InvoiceItem { Quantity = 3, UnitPrice = 9.99, DiscountPercent = 10 };
            Assert.Equal(26.97, item.CalcNetAmount());
            Assert.Equal(3.00, item.DiscountAmount);

            // the reverse drops the discount; a zero quantity keeps the net amount as unit price
            item.NetAmount = 10;
            // 10 / 3 gives the unit price rounded to four decimals.
            Assert.Equal(3.3333, item.CalcUnitPrice());
            Assert.Equal(0, item.DiscountPercent);
            item.Quantity = 0;
            Assert.Equal(10, item.CalcUnitPrice());
        }
    }
}
