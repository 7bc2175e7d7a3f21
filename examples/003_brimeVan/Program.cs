/*
 * Runs one command against the order service from the command line and prints what comes back.
 * Main sets up the shared client with an optional URL and the login, pads the arguments, and
 * dispatches on the command word. Each command either goes to a helper that walks the returned
 * list or object and prints it, or calls the client directly. Helpers return false when a getter
 * yields null, and print nothing further in that case. Main then prints any warnings and, on
 * failure, the client's error message, and turns the result into exit code 0, 1 or 2.
 */
using System;

namespace brimeVan.example
{
    /// <summary>
    /// Plays the COM client of brimeVan against the order platform's service:
    ///   brimeVan.example URL USER PASS COMMAND [ARGS]
    /// URL "-" keeps the configured address (appSettings MareonURL); SUBUNR "-" stands for none.
    ///   companies
    ///   fpa UNR SUBUNR PN                       fixed-price agreements and their positions
    ///   orders UNR SUBUNR PN [YYYY-MM-DD]       order list, changed after the date if given
    ///   order UNR SUBUNR PN ID                  one order with persons and positions
    ///   state UNR SUBUNR PN ID seen|accepted|conditional|parked|done|canceled [REASON]
    ///   invoices UNR SUBUNR PN [YYYY-MM-DD]     invoice list
    ///   invoice UNR SUBUNR PN ID                one invoice with positions, deductions, history
    ///   send UNR SUBUNR PN ORDERERPID FPA       build an invoice with each kind of position, send it
    ///   forward UNR SUBUNR PN ID
    ///   attachments UNR SUBUNR PN order|invoice ID
    ///   upload UNR SUBUNR PN order|invoice ID FILE NAME
    ///   download UNR SUBUNR PN ATTID FILE
    ///   drop UNR SUBUNR PN ATTID
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The one client instance that all helpers share. Main assigns it before dispatching, so
        /// no helper may run before that. Settings made on it, such as the filter date, stay in
        /// force for every later call in the process.
        /// </summary>
        private static ImimeMex mex;

        private static int Main(string[] args)
        {
            // Fewer than four arguments leaves no command word. Exit code 2 marks a usage error,
            // kept apart from 1 for a failed service call and 0 for success.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: brimeVan.example URL USER PASS COMMAND [ARGS] (see Program.cs)");
                return 2;
            }
            mex = new mimeMex();
            // With "-" the call is skipped, and the client keeps whatever address it was
            // configured with.
            if (args[0] != "-")
                mex.SetMareonURL(args[0]);
            mex.SetLoginData(args[1], args[2]);
            Console.WriteLine("service " + mex.GetMareonURL() + ", client " + mex.GetVersion());
            // The command and its arguments are copied into an array of at least nine slots, so
            // optional or missing positions read as null instead of throwing. Example: "orders 1 -
            // 2" gives seven args; a gets nine slots, a[0..3] are filled, and a[4..8] are null, so
            // the date filter is skipped. Arguments beyond the ninth slot enlarge the array and
            // are ignored.
            string[] a = new string[Math.Max(args.Length - 3, 9)];
            Array.Copy(args, 3, a, 0, args.Length - 3);
            // A sub-number of "-" becomes the empty string. Any other value, including null when
            // it is missing, is passed on as it is.
            string unr = a[1], sub = a[2] == "-" ? "" : a[2], pn = a[3];
            bool ok;
            switch (a[0])
            {
                case "companies": ok = Companies(); break;
                case "fpa": ok = Fpa(unr, sub, pn); break;
                case "orders":
                    // The filter date must be set on the client before the list call it is meant
                    // to restrict. DateTime.Parse accepts the YYYY-MM-DD form given in the usage
                    // text.
                    if (a[4] != null) mex.SetFilterDate(DateTime.Parse(a[4]));
                    ok = Orders(unr, sub, pn);
                    break;
                // The order is fetched here and handed over as it is. Order treats null as a
                // failed fetch.
                case "order": ok = Order(mex.GetOrder(unr, sub, pn, a[4])); break;
                // The reason defaults to the empty string when it is not given. State forwards it
                // only for the parked and canceled states.
                case "state": ok = State(unr, sub, pn, a[4], a[5], a[6] ?? ""); break;
                case "invoices":
                    if (a[4] != null) mex.SetFilterDate(DateTime.Parse(a[4]));
                    ok = Invoices(unr, sub, pn);
                    break;
                case "invoice": ok = Invoice(unr, sub, pn, a[4]); break;
                case "send": ok = Send(unr, sub, pn, a[4], a[5]); break;
                case "forward": ok = mex.ForwardInvoice(unr, sub, pn, a[4]); break;
                // Every kind other than "invoice" lists the order's attachments.
                case "attachments": ok = Attachments(a[4] == "invoice" ? mex.ListInvoiceAttachments(unr, sub, pn, a[5]) : mex.ListOrderAttachments(unr, sub, pn, a[5])); break;
                case "upload":
                    // a[5] is the document id, a[6] the file and a[7] the name. "invoice" selects
                    // the invoice upload, and every other kind the order upload.
                    string id = a[4] == "invoice" ? mex.UploadAttachment(unr, sub, pn, a[5], a[6], a[7]) : mex.UploadJobAttachment(unr, sub, pn, a[5], a[6], a[7]);
                    Console.WriteLine("attachment id: " + id);
                    // Success is judged only by whether the returned id differs from the empty
                    // string.
                    ok = id != "";
                    break;
                case "download": ok = mex.DownloadAttachment(unr, sub, pn, a[4], a[5]); break;
                case "drop": ok = mex.DropAttachment(unr, sub, pn, a[4]); break;
                // An unknown command returns 2 at once, so neither warnings nor the error message
                // are printed.
                default:
                    Console.WriteLine("unknown command " + a[0]);
                    return 2;
            }
            // Warnings are printed whether or not the command succeeded.
            if (mex.GetWarnings() != "")
                Console.Write("warnings:\r\n" + mex.GetWarnings());
            Console.WriteLine(ok ? "ok" : "failed: " + mex.GetErrorMessage());
            return ok ? 0 : 1;
        }

        /// <summary>
        /// Lists every company followed by its sub-companies, indented by two spaces. Only one
        /// level of sub-companies is walked.
        /// </summary>
        private static bool Companies()
        {
            ImimeMex22CompanyList list = mex.GetCompanyList();
            if (list == null) return false;
            for (int i = 0; i < list.GetCount(); i++)
            {
                ImimeMex22Company c = list.GetCompany(i);
                Company(c, "");
                for (int j = 0; j < c.GetSubCompanyCount(); j++)
                    Company(c.GetSubCompany(j), "  ");
            }
            return true;
        }

        private static void Company(ImimeMex22Company c, string indent)
        {
            // Both PN slots, index 0 and index 1, are printed for each company.
            Console.WriteLine("{0}UNR {1} SubUNR '{2}' PN {3} {4}: {5} {6}, {7}, {8} {9}", indent, c.GetUNR(), c.GetSubUNR(), c.GetPN(0), c.GetPN(1),
                c.GetName1(), c.GetName2(), c.GetStreet(), c.GetZip(), c.GetCity());
            // Second line of the entry, indented two spaces more than the first, holding the
            // company's settings and limits.
            Console.WriteLine("{0}  erp {1}, archive {2}, restrict reasons {3} ('{4}', '{5}'), conditional {6}, parking {7}, all FPAs {8}, FPA discount {9}, no invoices {10}, max invoice no {11}, sub conditions {12}",
                indent, c.GetErpType(), c.Get_archive(), c.Get_restrictCancellationRs(),
                // the reasons are read only where the company restricts them to its list
                c.Get_restrictCancellationRs() ? c.Get_cancellationReason(0) : "", c.Get_restrictCancellationRs() ? c.Get_cancellationReason(1) : "",
                c.Get_enableCondAccept(), c.Get_enableParking(), c.Get_EnableAllFPAs(), c.Get_enableFPAPosDiscount(), c.Get_disableInvoices(),
                c.Get_maxLenHWInvoiceNumber(), c.Get_usesSubUnrConditions());
        }

        /// <summary>
        /// For each agreement, prints its deduction and surcharge tiers, then fetches its positions
        /// with a separate service call keyed by the agreement's name. A null position list ends
        /// the whole command with false, after the earlier agreements have already been printed.
        /// </summary>
        private static bool Fpa(string unr, string sub, string pn)
        {
            ImimeMex22FPAList list = mex.GetFPAList(unr, sub, pn);
            if (list == null) return false;
            for (int i = 0; i < list.GetCount(); i++)
            {
                ImimeMex22FPA f = list.GetFPA(i);
                Console.WriteLine("FPA " + f.GetName());
                for (int j = 0; j < f.GetCountDeducation(); j++)
                    Console.WriteLine("  deduction from {0}: {1} %", f.GetDeducationLimit(j), f.GetDeducationPercentage(j));
                for (int j = 0; j < f.GetCountSurcharge(); j++)
                    Console.WriteLine("  surcharge up to {0}: {1}", f.GetSurchargeLimit(j), f.GetSurchargeAmount(j));
                ImimeMex22FPAPosList pos = mex.GetFPAPosList(unr, sub, pn, f.GetName());
                if (pos == null) return false;
                for (int j = 0; j < pos.GetCount(); j++)
                {
                    ImimeMex22FPAPos p = pos.GetFPAPos(j);
                    // The region is printed only when it is marked as specified, otherwise "-".
                    // Each CRLF in the long text is followed by four spaces, so continuation lines
                    // stay indented under their position.
                    Console.WriteLine("  {0} [{1}] {2} {3} {4} per {5}, {6}-{7}, region {8}\r\n    {9}", p.key(), p.type(), p.subUnr(), p.shortText(), p.price(), p.unit(),
                        p.dateFrom(), p.dateTo(), p.regionSpecified() ? p.region().ToString() : "-", p.longText().Replace("\r\n", "\r\n    "));
                }
            }
            return true;
        }

        /// <summary>
        /// One line per order key. Any filter date set by Main has already been applied to the
        /// request.
        /// </summary>
        private static bool Orders(string unr, string sub, string pn)
        {
            ImimeMex22OrderList list = mex.GetOrderList(unr, sub, pn);
            if (list == null) return false;
            for (int i = 0; i < list.GetCount(); i++)
            {
                ImimeMex22DocKeys k = list.GetOrderKeys(i);
                Console.WriteLine("{0} erp {1} shown {2} sub '{3}' {4} {5} assigned {6} changed {7} phoned {8} max {9} (UNR {10}, PN {11})", k.MareonId(), k.ErpId(),
                    k.presentationId(), k.subUnr(), k.state(), k.type(), k.assigned(), k.lastModified(), k.phoned(), k.maxCosts(), k.UNR(), k.PN());
            }
            return true;
        }

        private static bool Order(ImimeMex22Order o)
        {
            if (o == null) return false;
            Console.WriteLine("order {0} erp {1} shown {2} UNR {3} sub '{4}' PN {5} state {6} type {7}/{8} fpa '{9}' assigned {10} changed {11}",
                o.MareonId(), o.ErpId(), o.presentationId(), o.UNR(), o.subUnr(), o.PN(), o.state(), o.type(), o.TypeValue(), o.fpa(), o.assigned(), o.lastModified());
            Console.WriteLine("wi {0} hs {1} me {2} location {3}, from {4} {5} to {6} {7}, with tenant {8}, trade {9} {10}, week {11}, skonto {12}, max {13}, barcode {14}, 35a {15}, offer {16} {17}, cancel '{18}'",
                o.wi(), o.hs(), o.me(), o.location(), o.dateFrom(), o.timeFrom(), o.dateTo(), o.timeTo(), o.dateWithTenant(), o.tradeKey(), o.trade(),
                o.week(), o.skonto(), o.maxCosts(), o.barcode(), o.estg35a(), o.OfferNo(), o.OfferDate(), o.CancelReason());
            // The measure-service details are printed only when the order carries that flag.
            if (o.measureService())
                Console.WriteLine("measure service {0} {1} {2} {3}", o.measureSvcOrderType(), o.measureSvcIdentKey(), o.measureSvcIventKey(), o.measureSvcDescription());
            Console.WriteLine("text: " + o.shortText() + "\r\nlong: " + o.longText() + "\r\ninstruction: " + o.instruction());
            // Order-level persons come first. Then each item is printed with its sub-positions and
            // its own persons, labelled with an indent.
            for (int i = 0; i < o.GetCountPersons(); i++)
                Person("person", o.GetPerson(i));
            for (int i = 0; i < o.GetCountItems(); i++)
            {
                ImimeMex22OrderItem it = o.GetItem(i);
                Console.WriteLine("position {0}: {1} {2} / {3} {4} / {5} {6} ({7}) / {8} {9}: {10} per {11} {12}", it.pos(), it.tradeKey(), it.trade(), it.roomKey(), it.room(),
                    it.itemKey(), it.item(), it.damage(), it.todoKey(), it.shortText(), it.longText(), it.unit(), it.price());
                for (int j = 0; j < it.GetCountSubItems(); j++)
                {
                    ImimeMex22OrderItemSubPos s = it.GetSubItem(j);
                    Console.WriteLine("  sub {0} {1} {2} {3}", s.key(), s.quantity(), s.shortText(), s.longText());
                }
                for (int j = 0; j < it.GetCountPersons(); j++)
                    Person("  person", it.GetPerson(j));
            }
            return true;
        }

        private static void Person(string label, ImimeMex22Person p)
        {
            Console.WriteLine("{0} {1}: {2} {3}, {4}, {5} {6} {7}, phone {8}, mobile {9}, phone2 {10}, mail {11}, floor {12}", label, p.GetRole(), p.GetName1(), p.GetName2(),
                p.GetStreet(), p.GetZip(), p.GetCity(), p.GetCountry(), p.GetPhone(), p.GetPhoneMobil(), p.GetPhone2(), p.GetEMail(), p.GetFloor());
        }

        /// <summary>
        /// Maps the state word to the matching client setter and returns that call's result. Only
        /// parked and canceled send the reason. An unknown word prints a message and returns false
        /// without calling the service, so Main then prints whatever error message the client
        /// holds.
        /// </summary>
        private static bool State(string unr, string sub, string pn, string id, string state, string reason)
        {
            switch (state)
            {
                case "seen": return mex.SetOrderSeen(unr, sub, pn, id);
                case "accepted": return mex.SetOrderAccepted(unr, sub, pn, id);
                case "conditional": return mex.SetOrderConditionalAccepted(unr, sub, pn, id);
                case "parked": return mex.SetOrderParked(unr, sub, pn, id, reason);
                case "done": return mex.SetOrderDone(unr, sub, pn, id);
                case "canceled": return mex.SetOrderCanceled(unr, sub, pn, id, reason);
            }
            Console.WriteLine("unknown state " + state);
            return false;
        }

        /// <summary>
        /// One line per invoice key, in the same shape as Orders and with the same filter-date
        /// behaviour.
        /// </summary>
        private static bool Invoices(string unr, string sub, string pn)
        {
            ImimeMex22InvoiceList list = mex.GetInvoiceList(unr, sub, pn);
            if (list == null) return false;
            for (int i = 0; i < list.GetCount(); i++)
            {
                ImimeMex22InvoiceKeys k = list.GetInvoiceKeys(i);
                Console.WriteLine("{0} erp {1} order {2} client {3} sub '{4}' {5} {6} changed {7} gross {8} (UNR {9}, PN {10})", k.MareonId(), k.InvoiceErpId(),
                    k.OrderErpId(), k.InvoiceCM(), k.subUnr(), k.state(), k.type(), k.lastModified(), k.grossAmount(), k.UNR(), k.PN());
            }
            return true;
        }

        /// <summary>
        /// Prints the invoice header, amounts, texts, positions, warranties and deductions. It then
        /// makes a second service call for the history and writes that text out as it is. Only a
        /// null invoice makes it return false.
        /// </summary>
        private static bool Invoice(string unr, string sub, string pn, string id)
        {
            ImimeMex22Invoice v = mex.GetInvoice(unr, sub, pn, id);
            if (v == null) return false;
            Console.WriteLine("invoice {0} erp {1} order {2} client {3} UNR {4} PN {5} {6} {7} changed {8}, dated {9}, due {10}, finished {11}, forwarded {12}",
                v.MareonId(), v.InvoiceErpId(), v.OrderErpId(), v.InvoiceCM(), v.UNR(), v.PN(), v.state(), v.type(), v.lastModified(), v.DateInvoice(), v.DateToPay(),
                v.FinishedDate(), v.ForwardDate());
            Console.WriteLine("net {0} vat {1} % = {2} gross {3} {4}, revised {5}, wages {6}, skonto {7}, fpa '{8}' +{9} -{10}, 35a {11} 13b {12} tenant {13} insured {14}, barcode {15}",
                v.netAmount(), v.VAT(), v.vatAmount(), v.grossAmount(), v.Currency(), v.revisedAmount(), v.wagesAmount(), v.Skonto(), v.FPA(), v.fpaPlus(), v.fpaOff(),
                v.EStG35a(), v.UStG13b(), v.TenantPays(), v.Insured(), v.Barcode());
            Console.Write("text: " + v.TextRN() + "\r\npdf: " + v.TextPdf() + "\r\nnote: " + v.ValidationNote() + "\r\ncontact: " + v.Contact() + "\r\nmarks:\r\n" + v.Get_Kennzeichen());
            for (int i = 0; i < v.GetCountPositions(); i++)
            {
                ImimeMex22InvoicePos p = v.GetPosition(i);
                Console.WriteLine("position {0} ({1}){2} {3}: {4} x {5} {6}, discount {7}/{8}, vat {9}/{10}, wages {11}, fpa '{12}'", p.pos(), p.OZ(), p.TextOnly() ? " text" : "",
                    p.articleKey(), p.quantity(), p.price(), p.unit(), p.discount(), p.discountAmount(), p.vat(), p.vatAmount(), p.wagesAmount(), p.fpa());
                // The complete text of each position is indented by two spaces on every line.
                Console.WriteLine("  " + p.GetCompleteText().Replace("\r\n", "\r\n  "));
            }
            for (int i = 0; i < v.GetCountWarranties(); i++)
                Console.WriteLine("warranty: " + v.GetWarrantyDescription(i));
            for (int i = 0; i < v.GetCountDeducations(); i++)
                Console.WriteLine("deduction: {0} {1}", v.GetDeducation(i).Description(), v.GetDeducation(i).Amount());
            Console.Write("history:\r\n" + mex.GetInvoiceHistorie(unr, sub, pn, id));
            return true;
        }

        /// <summary>
        /// Builds an invoice for the given order from fixed sample values and sends it. Three
        /// positions cover the CreatePos flag pairs (false,false), (true,false) and (true,true).
        /// Only the two that have the first flag set get the FPA key. Two text positions follow,
        /// one for each value of the CreateTextPos flag.
        /// </summary>
        private static bool Send(string unr, string sub, string pn, string orderErpId, string fpa)
        {
            ImimeMex22Invoice4Send inv = mex.CreateInvoice4Send();
            inv.SetKeyValues(unr, sub, pn, orderErpId);
            inv.SetBshNo("BSH-" + orderErpId);
            inv.SetPartialInvoice(false);
            inv.SetEStG35a(1);
            inv.SetUStG13b(false);
            inv.SetVatPercent(19);
            // Dates are set relative to today: finished three days ago, dated today, and due
            // thirty days later.
            inv.SetFinishedDate(DateTime.Today.AddDays(-3));
            inv.SetInvoiceDate(DateTime.Today);
            inv.SetDueDate(DateTime.Today.AddDays(30));
            inv.SetSkonto(2);
            inv.SetInsured(false);
            inv.SetTenantLiable(false);
            inv.SetText("Rechnung zum Auftrag " + orderErpId + "\r\nvielen Dank");

            ImimeMex22Invoice4SendItem p = inv.CreatePos(false, false);
            p.SetArticleKey("ANF");
            p.SetQuantity(1);
            p.SetUnit("psch");
            p.SetPrice(42);
            p.SetDiscount(10);
            p.SetWagesAmount(20);
            p.SetText("Anfahrt");
            // This position sets only the article key, quantity, wages and PDF text. It has no
            // unit, price or discount.
            p = inv.CreatePos(true, false);
            p.SetFpaKey(fpa);
            p.SetArticleKey("M-200");
            p.SetQuantity(6);
            p.SetWagesAmount(30);
            p.SetPdfText("Decke Bad");
            p = inv.CreatePos(true, true);
            p.SetFpaKey(fpa);
            p.SetArticleKey("FREI-1");
            p.SetQuantity(2.5);
            p.SetUnit("h");
            p.SetPrice(48);
            p.SetDiscount(5);
            p.SetText("Zusatzarbeiten\r\nnach Aufwand");
            inv.CreateTextPos(false).SetText("Arbeiten ausgeführt\r\nam " + DateTime.Today.ToString("dd.MM.yyyy"));
            inv.CreateTextPos(true).SetText("Festpreis laut Abkommen");

            // The response fields are printed even when sending fails. Only the returned flag
            // decides the exit code.
            bool ok = mex.SendInvoice(inv);
            Console.WriteLine("sent: id {0} barcode {1} gross {2}", inv.GetResponseInvoiceMareonId(), inv.GetResponseBarcode(), inv.GetResponseGrossAmount());
            return ok;
        }

        /// <summary>
        /// One line per attachment. The read-only and dropped markers are appended only when set,
        /// and a null list counts as failure.
        /// </summary>
        private static bool Attachments(ImimeMex22AttachmentList list)
        {
            if (list == null) return false;
            for (int i = 0; i < list.GetCount(); i++)
                Console.WriteLine("{0} {1} v{2} created {3} changed {4}{5}{6}", list.GetIdent(i), list.GetFileName(i), list.GetVersion(i), list.GetCreated(i),
                    list.GetModify(i), list.GetReadOnly(i) ? " read-only" : "", list.GetDropped(i) ? " dropped" : "");
            return true;
        }
    }
}
