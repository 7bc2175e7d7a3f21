/*
 * Runs each ImimeMex job end to end against a local SOAP server that MareonStand starts from its
 * shipped data, with a mimeMex already logged in. Every test begins from the same data, and state
 * changes made by one test never reach another. The tests read companies, agreements, orders and
 * invoices through list and item interfaces indexed from 0. They change order and invoice states,
 * send an invoice and move attachments through temporary files. They also check that failed calls
 * return false, null or an empty string and leave the fault in GetErrorMessage.
 */
using System;
using System.IO;
using brimeVan;
using Xunit;

namespace suite.tests.brimeVan
{
    /// <summary>
    /// The part's jobs, run as a COM client does through mimeMex against the service stand-in.
    /// </summary>
    public class MareonJobTests
    {
        [Fact]
        public void CompanyListHasSubCompaniesAndSettings()
        {
            // A new server per test is needed because several tests change order states, invoices
            // and attachments on the server.
            using (var st = new MareonStand())
            {
                ImimeMex22CompanyList list = st.Mex.GetCompanyList();
                Assert.Equal(2, list.GetCount());
                ImimeMex22Company c = list.GetCompany(0);
                Assert.Equal("1000", c.GetUNR());
                // GetPN takes an index into the company's list of numbers; index 1 gives a
                // different number from the 4711 used as the third key argument throughout.
                Assert.Equal("4712", c.GetPN(1));
                Assert.Equal("Nordstadt eG", c.GetName2());
                Assert.Equal("K11", c.GetErpType());
                Assert.True(c.Get_enableParking());
                Assert.Equal("Auftrag doppelt", c.Get_cancellationReason(1));
                Assert.Equal(12, c.Get_maxLenHWInvoiceNumber());
                Assert.Equal(1, c.GetSubCompanyCount());
                // A sub-company keeps its parent's UNR and adds its own SubUNR.
                ImimeMex22Company sub = c.GetSubCompany(0);
                Assert.Equal("1000", sub.GetUNR());
                Assert.Equal("1000-01", sub.GetSubUNR());
                Assert.True(sub.Get_usesSubUnrConditions());
                // An index equal to the count returns null rather than throwing.
                Assert.Null(list.GetCompany(2));
            }
        }

        [Fact]
        public void FixedPriceAgreementsWithTheirPositions()
        {
            using (var st = new MareonStand())
            {
                // The key arguments are UNR, SubUNR and PN, in that order; an empty SubUNR
                // addresses the main company itself.
                ImimeMex22FPAList list = st.Mex.GetFPAList("1000", "", "4711");
                Assert.Equal(1, list.GetCount());
                ImimeMex22FPA f = list.GetFPA(0);
                Assert.Equal("FPA-Maler-2024", f.GetName());
                Assert.Equal(3.5, f.GetDeducationPercentage(1));
                Assert.Equal(35, f.GetSurchargeAmount(0));
                ImimeMex22FPAPosList pos = st.Mex.GetFPAPosList("1000", "", "4711", f.GetName());
                Assert.Equal(2, pos.GetCount());
                ImimeMex22FPAPos p = pos.GetFPAPos(0);
                Assert.Equal("M-100", p.key());
                Assert.Equal(8.5, p.price());
                Assert.Equal("M", p.type());
                // Agreement positions report their dates in the same dd.MM.yyyy form as the other
                // wrappers.
                Assert.Equal("31.12.2025", p.dateTo());
                Assert.True(p.regionSpecified());
                // The long text comes back with CRLF line breaks, as ClientText produces.
                Assert.Equal("Wandfläche zweimal deckend streichen\r\ninkl. Abdecken", p.longText());
                // Passing the sub-company's SubUNR selects its own agreement, whose first position
                // has a different key.
                Assert.Equal("S-10", st.Mex.GetFPAPosList("1000", "1000-01", "4711", "FPA-Sanitaer-Harburg").GetFPAPos(0).key());
            }
        }

        [Fact]
        public void OrderListFilteredByDateAndOrderWithPersonsAndPositions()
        {
            using (var st = new MareonStand())
            {
                ImimeMex22OrderList all = st.Mex.GetOrderList("1000", "", "4711");
                Assert.Equal(2, all.GetCount());
                Assert.Equal("FP", all.GetOrderKeys(0).type());
                Assert.Equal("4711", all.GetOrderKeys(0).PN());
                // The filter date stays set on the mimeMex object and applies to later list calls,
                // cutting the two orders down to the one changed since 1 June 2024.
                st.Mex.SetFilterDate(new DateTime(2024, 6, 1));
                ImimeMex22OrderList changed = st.Mex.GetOrderList("1000", "", "4711");
                Assert.Equal(1, changed.GetCount());
                Assert.Equal("M-1002", changed.GetOrderKeys(0).MareonId());

                ImimeMex22Order o = st.Mex.GetOrder("1000", "", "4711", "M-1001");
                Assert.Equal("ERP-501", o.ErpId());
                Assert.Equal("NEW", o.state());
                Assert.Equal("10.05.2024", o.dateFrom());
                // The order's short text also arrives with CRLF breaks.
                Assert.Equal("Wasserschaden Bad\r\nDecke streichen", o.shortText());
                Assert.Equal(2, o.GetCountPersons());
                Assert.Equal("TENANT", o.GetPerson(0).GetRole());
                Assert.Equal("0170 7654321", o.GetPerson(0).GetPhoneMobil());
                Assert.Equal("040 999", o.GetPerson(1).GetPhone2());
                Assert.Equal(2, o.GetCountItems());
                ImimeMex22OrderItem it = o.GetItem(0);
                Assert.Equal("Decke streichen", it.shortText());
                Assert.Equal(9.75, it.price());
                // Order items carry sub-items that are read through the same index pattern.
                Assert.Equal(6, it.GetSubItem(0).quantity());
            }
        }

        [Fact]
        public void EachOrderStateChangeShowsInTheOrder()
        {
            using (var st = new MareonStand())
            {
                ImimeMex m = st.Mex;
                // Each check fetches the order again, so the asserted state is the server's and
                // not a cached one.
                Func<string> state = () => m.GetOrder("1000", "", "4711", "M-1001").state();
                Assert.True(m.SetOrderSeen("1000", "", "4711", "M-1001"));
                Assert.Equal("SEEN", state());
                Assert.True(m.SetOrderAccepted("1000", "", "4711", "M-1001"));
                Assert.Equal("ACCEPTED", state());
                Assert.True(m.SetOrderConditionalAccepted("1000", "", "4711", "M-1001"));
                Assert.Equal("CONDITIONALACCEPTANCE", state());
                Assert.True(m.SetOrderParked("1000", "", "4711", "M-1001", "Material fehlt"));
                Assert.Equal("PARKED", state());
                Assert.True(m.SetOrderDone("1000", "", "4711", "M-1001"));
                Assert.Equal("DONE", state());
                // the company takes only cancellation reasons of its list
                Assert.False(m.SetOrderCanceled("1000", "", "4711", "M-1001", "keine Lust"));
                Assert.Contains("Abbruchgrund", m.GetErrorMessage());
                Assert.True(m.SetOrderCanceled("1000", "", "4711", "M-1001", "Auftrag doppelt"));
                ImimeMex22Order o = m.GetOrder("1000", "", "4711", "M-1001");
                Assert.Equal("CANCELED", o.state());
                // After a valid cancellation the order carries the given reason as well as the
                // CANCELED state.
                Assert.Equal("Auftrag doppelt", o.CancelReason());
            }
        }

        [Fact]
        public void InvoiceListInvoiceWithPositionsDeductionsAndHistory()
        {
            using (var st = new MareonStand())
            {
                ImimeMex22InvoiceList list = st.Mex.GetInvoiceList("1000", "", "4711");
                Assert.Equal(1, list.GetCount());
                Assert.Equal("R10001", list.GetInvoiceKeys(0).MareonId());
                // A list read from the server has its modification date flagged, so it shows a
                // real date rather than 00.00.0000.
                Assert.Equal("30.05.2024", list.GetInvoiceKeys(0).lastModified());
                ImimeMex22Invoice v = st.Mex.GetInvoice("1000", "", "4711", "R10001");
                Assert.Equal("ACCEPTED", v.state());
                Assert.Equal("finalInvoice", v.type());
                Assert.Equal(119.6, v.grossAmount());
                Assert.Equal(110, v.revisedAmount());
                Assert.Equal("27.06.2024", v.DateToPay());
                // The validation note's line break also arrives as CRLF.
                Assert.Equal("Betrag gekürzt\r\nAufmaß fehlt", v.ValidationNote());
                // Each mark is followed by Environment.NewLine, including the last, so two marks
                // give a trailing break.
                Assert.Equal("VS" + Environment.NewLine + "WS" + Environment.NewLine, v.Get_Kennzeichen());
                Assert.Equal(3, v.GetCountPositions());
                Assert.Equal(4.2, v.GetPosition(1).discountAmount());
                Assert.True(v.GetPosition(2).TextOnly());
                Assert.Equal(2, v.GetCountDeducations());
                Assert.Equal("Aufmaß fehlt", v.GetDeducation(1).Description());
                Assert.Equal("Gewährleistung 5 Jahre", v.GetWarrantyDescription(0));
                // History entries are split on CRLF or LF with empty pieces dropped. Each entry
                // reads as date and time, a colon, then state, a number and a text separated by
                // bars; the last entry is the newest.
                string[] hist = st.Mex.GetInvoiceHistorie("1000", "", "4711", "R10001").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, hist.Length);
                Assert.Equal("30.05.2024 14:00:00: ACCEPTED|0|Gebucht", hist[2]);
            }
        }

        [Fact]
        public void InvoiceWithEachKindOfPositionIsSentAndForwarded()
        {
            using (var st = new MareonStand())
            {
                ImimeMex m = st.Mex;
                ImimeMex22Invoice4Send inv = m.CreateInvoice4Send();
                inv.SetKeyValues("1000", "", "4711", "ERP-501");
                inv.SetPartialInvoice(true);
                inv.SetVatPercent(19);
                inv.SetInvoiceDate(new DateTime(2024, 6, 3));
                inv.SetText("Rechnung\r\nBad");
                // The two flags choose the kind of position. This test builds one of each flag
                // combination it uses: a plain article, an agreement article priced by the server,
                // and a free position under an agreement.
                ImimeMex22Invoice4SendItem p = inv.CreatePos(false, false);
                p.SetArticleKey("ANF");
                p.SetQuantity(1);
                p.SetPrice(42);
                p.SetDiscount(10);
                // No price is set here; the total shows the server pricing M-200 at 9.75, since 6
                // × 9.75 = 58.50.
                p = inv.CreatePos(true, false);
                p.SetFpaKey("FPA-Maler-2024");
                p.SetArticleKey("M-200");
                p.SetQuantity(6);
                p = inv.CreatePos(true, true);
                p.SetFpaKey("FPA-Maler-2024");
                p.SetArticleKey("FREI");
                p.SetQuantity(2.5);
                p.SetPrice(48);
                p.SetDiscount(5);
                inv.CreateTextPos(false).SetText("nur Text");
                // Text positions take the same fixed-price flag as priced ones, and both kinds are
                // sent along with the priced positions.
                inv.CreateTextPos(true).SetText("Festpreistext");

                Assert.True(m.SendInvoice(inv));
                // 37.80 + 58.50 + 120.00 net (no discount on a fixed-price position) plus 19 % VAT
                Assert.Equal(257.4, inv.GetResponseGrossAmount(), 2);
                // The dropped discount is reported through GetWarnings while the send itself still
                // succeeds.
                Assert.Contains("Rabatt", m.GetWarnings());
                string id = inv.GetResponseInvoiceMareonId();
                ImimeMex22Invoice v = m.GetInvoice("1000", "", "4711", id);
                Assert.Equal("partialInvoice", v.type());
                Assert.Equal("Rechnung\r\nBad", v.TextRN());
                // The positions keep the order in which they were created: the three priced ones,
                // then the plain text and the fixed-price text. Index 3 is therefore the plain
                // text position.
                Assert.Equal(5, v.GetCountPositions());
                Assert.Equal("Decke streichen", v.GetPosition(1).shortText());
                Assert.Equal("FPA-Maler-2024", v.GetPosition(4).fpa());
                Assert.True(v.GetPosition(3).TextOnly());

                Assert.True(m.ForwardInvoice("1000", "", "4711", id));
                Assert.Equal("FORWARDED", m.GetInvoice("1000", "", "4711", id).state());
                Assert.Contains("FORWARDED", m.GetInvoiceHistorie("1000", "", "4711", id));
                // A second forward of the same invoice fails once it is already FORWARDED.
                Assert.False(m.ForwardInvoice("1000", "", "4711", id));
                // SendInvoice accepts any object and reports a non-invoice argument as an invalid
                // data type instead of throwing.
                Assert.False(m.SendInvoice("keine Rechnung"));
                Assert.Contains("ungültiger Datentyp", m.GetErrorMessage());
            }
        }

        [Fact]
        public void AttachmentsOfOrderAndInvoiceAreListedUploadedDownloadedAndDropped()
        {
            using (var st = new MareonStand())
            {
                ImimeMex m = st.Mex;
                // A unique temporary directory keeps parallel runs apart, and the finally block
                // removes it even when an assertion fails.
                string dir = Path.Combine(Path.GetTempPath(), "brimeVan_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                try
                {
                    string file = Path.Combine(dir, "up.bin");
                    // The bytes include 0, 250 and a CR LF pair, so the byte comparison after the
                    // round trip catches any text or line-break conversion on the way.
                    File.WriteAllBytes(file, new byte[] { 0, 1, 2, 250, 13, 10 });
                    Assert.Equal(1, m.ListOrderAttachments("1000", "", "4711", "M-1001").GetCount());
                    string orderAtt = m.UploadJobAttachment("1000", "", "4711", "M-1001", file, "Foto2.bin");
                    string invAtt = m.UploadAttachment("1000", "", "4711", "R10001", file, "Aufmass.txt");
                    Assert.NotEqual("", orderAtt);
                    ImimeMex22AttachmentList inv = m.ListInvoiceAttachments("1000", "", "4711", "R10001");
                    Assert.Equal(1, inv.GetCount());
                    Assert.Equal(invAtt, inv.GetIdent(0));
                    // The freshly uploaded invoice attachment is listed with version "2".
                    Assert.Equal("2", inv.GetVersion(0));

                    string back = Path.Combine(dir, "back.bin");
                    Assert.True(m.DownloadAttachment("1000", "", "4711", orderAtt, back));
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));

                    Assert.True(m.DropAttachment("1000", "", "4711", orderAtt));
                    ImimeMex22AttachmentList ord = m.ListOrderAttachments("1000", "", "4711", "M-1001");
                    // A dropped attachment stays in the order's list, flagged as dropped, after
                    // the one that was already there.
                    Assert.True(ord.GetDropped(1));
                    Assert.True(ord.GetReadOnly(0));
                    // The pre-existing attachment at index 0 is read-only, so dropping it fails.
                    // An unknown ident also fails, and so does downloading the dropped one.
                    Assert.False(m.DropAttachment("1000", "", "4711", ord.GetIdent(0)));
                    Assert.False(m.DropAttachment("1000", "", "4711", "eins"));
                    Assert.False(m.DownloadAttachment("1000", "", "4711", orderAtt, back));
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void WrongPasswordGivesFalseOrNullAndTheFault()
        {
            using (var st = new MareonStand())
            {
                // Only the password changes; the URL stays as MareonStand set it, so the login
                // fault comes from the server.
                st.Mex.SetLoginData("hw4711", "falsch");
                Assert.Null(st.Mex.GetCompanyList());
                // The error text holds both the server's message and the SOAP exception code.
                Assert.Contains("Anmeldung fehlgeschlagen", st.Mex.GetErrorMessage());
                Assert.Contains("SoapExecptionCode", st.Mex.GetErrorMessage());
                Assert.False(st.Mex.SetOrderSeen("1000", "", "4711", "M-1001"));
                Assert.Null(st.Mex.GetOrder("1000", "", "4711", "M-1001"));
                // The failure value depends on the return type: false for bool jobs, null for
                // objects and an empty string for strings.
                Assert.Equal("", st.Mex.GetInvoiceHistorie("1000", "", "4711", "R10001"));
            }
        }
    }
}
