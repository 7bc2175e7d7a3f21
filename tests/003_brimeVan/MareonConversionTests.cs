/*
 * Checks the text, date and amount conversions directly on hand-built SOAP objects, with no
 * service involved. Each assertion pairs an input with its converted value, including null, zero,
 * negative and unflagged fields.
 */
using System;
using brimeVan;
using brimeVan.com.mareon.soap;
using Xunit;

namespace suite.tests.brimeVan
{
    /// <summary>
    /// The conversions the wrappers rest on: texts with line breaks, dates, amounts.
    /// </summary>
    public class MareonConversionTests
    {
        [Fact]
        public void TextsTurnEveryLineBreakIntoCrLfAndSendBareLf()
        {
            // Every break form becomes CRLF: CRLF itself, form feed, and an upper- or lower-case
            // br tag with or without the slash. So the seven letters come back joined by six
            // CRLFs, and null yields an empty string.
            Assert.Equal("a\r\nb\r\nc\r\nd\r\ne\r\nf\r\ng", mimeMexTools.ClientText("a\r\nb\fc<br>d<BR>e<br/>f<BR/>g"));
            Assert.Equal("", mimeMexTools.ClientText(null));
            Assert.Equal("a\nb", mimeMexTools.MareonText("a\r\nb"));
            // a position's complete text leaves out the short text that the long one starts with
            var pos = new saMareon22InvoicePos(new invoicePositionType { shortText = "Paint", text = "Paint wall" }, 0);
            Assert.Equal("Paint wall", pos.GetCompleteText());
            pos = new saMareon22InvoicePos(new invoicePositionType { shortText = "Paint", text = "two\ncoats" }, 0);
            // This long text does not start with the short one, so both are kept and joined by
            // CRLF, and the long text's own LF also becomes CRLF.
            Assert.Equal("Paint\r\ntwo\r\ncoats", pos.GetCompleteText());
        }

        [Fact]
        public void DatesAreDayMonthYearAndMissingOnesTheEmptyDate()
        {
            // The year is padded to four digits, so the year 987 is written as 0987.
            Assert.Equal("05.03.0987", mimeMexTools.GetDateStr(new DateTime(987, 3, 5)));
            var o = new saMareon22Order(new getOrderResponse
            {
                executeOn = new DateTime(2024, 6, 25), executeOnSpecified = true,
                projectInfo = new getOrderResponseProjectInfo { endDateProject = new DateTime(2024, 7, 1), endDateProjectSpecified = true },
            });
            // a fixed execution day is the start; the project's end comes before it
            Assert.Equal("25.06.2024", o.dateFrom());
            Assert.Equal("01.07.2024", o.dateTo());
            Assert.Equal("01.01.1900", o.OfferDate());
            var keys = new saMareon22InvoiceKeys(new getInvoiceListResponseInvoice { lastModified = new DateTime(2024, 1, 2) }, "1", "2");
            // lastModified holds a value but its Specified flag is not set, so the keys report the
            // all-zero date rather than the 1900 date used elsewhere.
            Assert.Equal("00.00.0000", keys.lastModified());
            Assert.Equal(new DateTime(1900, 1, 1), new saMareon22AttachmentList(null).GetCreated_Date(0));
        }

        [Fact]
        public void AmountsAreSentOnlyWhenGivenAndReadAsZeroWhenAbsent()
        {
            var rq = new invoiceFreeFpaPositionRequestType();
            var item = new saMareon22Invoice4SendItem_FpaFree(rq);
            item.SetQuantity(2.5);
            item.SetDiscount(0);
            // Zero and negative amounts count as not given, so their Specified flags stay false,
            // while the quantity 2.5 arrives as the decimal 2.5.
            item.SetWagesAmount(-1);
            Assert.Equal(2.5m, rq.quantity);
            Assert.False(rq.discountSpecified);
            Assert.False(rq.wagesAmountSpecified);
            item.SetDiscount(3);
            Assert.True(rq.discountSpecified);

            var pos = new saMareon22InvoicePos(new invoicePositionType { quantity = 1.25m, quantitySpecified = true, price = 9, discountAmount = 2, discountAmountSpecified = true }, 4);
            Assert.Equal(1.25, pos.quantity());
            // price holds 9 but has no Specified flag, so it reads 0, and the position is expected
            // to report TextOnly.
            Assert.Equal(0.0, pos.price());
            Assert.True(pos.TextOnly());
            Assert.True(pos.discountSpecified());
            Assert.Equal(0.0, pos.discount());
            // The index passed to the constructor is zero-based and pos() is one-based, so 4 reads
            // as 5.
            Assert.Equal(5, pos.pos());
        }
    }
}
