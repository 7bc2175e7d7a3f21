// Stand-in for the order platform's SOAP web service (outside code that can't be had).
// An HTTP SOAP 1.1 server on 127.0.0.1 that keeps companies, fixed-price agreements (FPA),
// orders, invoices and attachments in memory, loaded from MareonService.xml, and answers the
// fifteen operations that brimeVan's proxy calls. Written from brimeVan's calls alone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace MareonStub
{
    /// <summary>
    /// The service: state in XML elements of the service namespace, one request at a time.
    /// </summary>
    public class MareonServer
    {
        static readonly XNamespace ns = "http://soap.mareon.com/hwa24/schema";
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly XElement m_Data;
        readonly object m_Lock = new object();
        HttpListener m_Listener;
        Thread m_Thread;

        /// <summary>
        /// A request the service refuses; sent back as a SOAP fault.
        /// </summary>
        class Fault : Exception
        {
            public string Code;
            public Fault(string code, string msg) : base(msg) { Code = code; }
        }

        public MareonServer(string dataFile)
        {
            m_Data = XElement.Load(dataFile);
        }

        /// <summary>
        /// Listens on http://127.0.0.1:port/ (any path) until Stop.
        /// </summary>
        public void Start(int port)
        {
            m_Listener = new HttpListener();
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_Listener.Start();
            m_Thread = new Thread(Loop) { IsBackground = true };
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Listener.Stop();
            m_Listener.Close();
        }

        void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_Listener.GetContext(); }
                catch (Exception) { return; }
                try { Serve(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            string answer;
            int status = 200;
            try
            {
                XDocument doc;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    doc = XDocument.Load(r);
                XElement body = doc.Root.Element(soap + "Body");
                XElement rq = body == null ? null : body.Elements().FirstOrDefault();
                if (rq == null || rq.Name.Namespace != ns)
                    throw new Fault("Client", "Kein Aufruf im SOAP-Body");
                XElement head = doc.Root.Element(soap + "Header");
                XElement res;
                lock (m_Lock)
                {
                    Login(head == null ? null : head.Element(ns + "credentials"));
                    res = Call(rq);
                }
                answer = Envelope(res);
            }
            catch (Exception ex)
            {
                // a refused request, or one the service can't read, is the client's fault
                string code = ex is Fault ? ((Fault)ex).Code : ex is XmlException || ex is FormatException ? "Client" : "Server";
                status = 500;
                answer = Envelope(new XElement(soap + "Fault",
                    new XElement("faultcode", "soap:" + code),
                    new XElement("faultstring", ex.Message),
                    new XElement("detail", new XElement(ns + "message", ex.Message))));
            }
            byte[] b = Encoding.UTF8.GetBytes(answer);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.OutputStream.Close();
        }

        static string Envelope(XElement content)
        {
            var env = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", content));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Every call carries the credentials header; name and password must match a login.
        /// </summary>
        void Login(XElement cred)
        {
            string name = cred == null ? null : (string)cred.Element(ns + "name");
            string pass = cred == null ? null : (string)cred.Element(ns + "pass");
            if (!m_Data.Elements(ns + "login").Any(l => (string)l.Attribute("name") == name && (string)l.Attribute("pass") == pass))
                throw new Fault("Client", "Anmeldung fehlgeschlagen: Benutzer '" + name + "' oder Passwort falsch");
        }

        XElement Call(XElement rq)
        {
            switch (rq.Name.LocalName)
            {
                case "getCompanyList":
                    return new XElement(ns + "getCompanyListResponse",
                        m_Data.Elements(ns + "company").Select(c => new XElement(c)));
                case "getFpaNames":
                    return new XElement(ns + "getFpaNamesResponse", Fpas(rq).Select(f =>
                        new XElement(ns + "fpa", f.Elements().Where(e => e.Name != ns + "article"))));
                case "getFpa":
                    return new XElement(ns + "getFpaResponse", FpaByName(rq, S(rq, "fpaName")).Elements(ns + "article"));
                case "getOrderList":
                    return new XElement(ns + "getOrderListResponse", Changed(rq, "order").Select(o => new XElement(ns + "order",
                        Pick(o, "orderMareonId", "orderErpId", "presentationId", "subUnr", "state", "assigned", "lastModified", "isFpa", "phoned", "estimatedCosts"))));
                case "getOrder":
                    return new XElement(ns + "getOrderResponse", OrderOf(rq).Elements().Where(e => e.Name != ns + "assigned"));
                case "setOrderState":
                    return SetOrderState(rq);
                case "getInvoiceList":
                    return new XElement(ns + "getInvoiceListResponse", Changed(rq, "invoice").Select(i => new XElement(ns + "invoice",
                        Pick(i, "subUnr", "invoiceMareonId", "invoiceErpId", "orderErpId", "clientId", "lastModified", "state", "type", "grossAmount"))));
                case "getInvoice":
                    return new XElement(ns + "getInvoiceResponse", InvoiceOf(rq, S(rq, "invoiceMareonId")).Elements().Where(e => e.Name != ns + "statusHistorie"));
                case "putInvoice":
                    return PutInvoice(rq);
                case "forwardInvoice":
                    return ForwardInvoice(rq);
                case "getRechnungStatusHistorie":
                    return new XElement(ns + "getRechnungStatusHistorieResponse", InvoiceOf(rq, S(rq, "invoiceMareonId")).Elements(ns + "statusHistorie"));
                case "listAttachments":
                    return new XElement(ns + "listAttachmentsResponse", Attachments(Target(rq)).Select(a => new XElement(ns + "attachment",
                        Pick(a, "attachmentId", "name", "created", "lastModified", "currentVersion", "readOnly", "deleted"))));
                case "getAttachment":
                    XElement att = AttachmentOf(rq);
                    if ((bool)att.Element(ns + "deleted"))
                        throw new Fault("Client", "Anhang " + S(rq, "attachmentId") + " ist gelöscht");
                    return new XElement(ns + "getAttachmentResponse", att.Element(ns + "data"));
                case "putAttachment":
                    return PutAttachment(rq);
                case "deleteAttachment":
                    XElement del = AttachmentOf(rq);
                    if ((bool)del.Element(ns + "readOnly"))
                        throw new Fault("Client", "Anhang " + S(rq, "attachmentId") + " ist schreibgeschützt");
                    Set(del, "deleted", "true");
                    Set(del, "lastModified", Now());
                    return new XElement(ns + "deleteAttachmentResponse", "true");
            }
            throw new Fault("Client", "Unbekannte Operation " + rq.Name.LocalName);
        }

        // ---- keys and look-ups ----

        static string S(XElement e, string name)
        {
            return (string)e.Element(ns + name) ?? "";
        }

        static void Set(XElement e, string name, object value)
        {
            e.SetElementValue(ns + name, value);
        }

        static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        static IEnumerable<XElement> Pick(XElement e, params string[] names)
        {
            return names.Select(n => e.Element(ns + n)).Where(x => x != null).Select(x => new XElement(x));
        }

        /// <summary>
        /// The company of the request's UNR; its partner numbers must hold the PN and its
        /// sub-companies the SubUNR, if one is given.
        /// </summary>
        XElement Company(XElement rq)
        {
            string unr = S(rq, "unr"), sub = S(rq, "subUnr"), pn = S(rq, "pn");
            XElement c = m_Data.Elements(ns + "company").FirstOrDefault(x => S(x, "unr") == unr);
            if (c == null)
                throw new Fault("Client", "Unbekannte UNR '" + unr + "'");
            if (!c.Elements(ns + "pn").Any(p => p.Value == pn))
                throw new Fault("Client", "Partnernummer '" + pn + "' ist für UNR '" + unr + "' nicht freigeschaltet");
            if (sub != "" && !c.Elements(ns + "subCompany").Any(x => S(x, "subUnr") == sub))
                throw new Fault("Client", "Unbekannte SubUNR '" + sub + "'");
            return c;
        }

        /// <summary>
        /// The settings of the request's sub-company, if it names one, else of its company.
        /// </summary>
        XElement Settings(XElement rq)
        {
            XElement c = Company(rq);
            string sub = S(rq, "subUnr");
            return (sub == "" ? c : c.Elements(ns + "subCompany").First(x => S(x, "subUnr") == sub)).Element(ns + "settings");
        }

        /// <summary>
        /// Orders or invoices of UNR and PN (and SubUNR if given), changed after lastChange if given.
        /// </summary>
        IEnumerable<XElement> Docs(XElement rq, string kind)
        {
            Company(rq);
            string sub = S(rq, "subUnr");
            return m_Data.Elements(ns + kind).Where(d => S(d, "unr") == S(rq, "unr") && S(d, "craftsmanPn") == S(rq, "pn")
                && (sub == "" || S(d, "subUnr") == sub)).ToList();
        }

        IEnumerable<XElement> Changed(XElement rq, string kind)
        {
            XElement lc = rq.Element(ns + "lastChange");
            if (lc == null)
                return Docs(rq, kind);
            DateTime since = XmlConvert.ToDateTime(lc.Value, XmlDateTimeSerializationMode.Local);
            return Docs(rq, kind).Where(d => XmlConvert.ToDateTime(S(d, "lastModified"), XmlDateTimeSerializationMode.Local) > since);
        }

        /// <summary>
        /// The order named by whichever id element the request carries (Mareon or ERP id).
        /// </summary>
        XElement OrderOf(XElement rq)
        {
            XElement id = rq.Element(ns + "orderMareonId") ?? rq.Element(ns + "orderErpId");
            XElement o = id == null ? null : Docs(rq, "order").FirstOrDefault(x => S(x, id.Name.LocalName) == id.Value);
            if (o == null)
                throw new Fault("Client", "Auftrag '" + (id == null ? "" : id.Value) + "' nicht gefunden");
            return o;
        }

        XElement InvoiceOf(XElement rq, string id)
        {
            XElement i = Docs(rq, "invoice").FirstOrDefault(x => S(x, "invoiceMareonId") == id);
            if (i == null)
                throw new Fault("Client", "Rechnung '" + id + "' nicht gefunden");
            return i;
        }

        IEnumerable<XElement> Fpas(XElement rq)
        {
            Company(rq);
            string sub = S(rq, "subUnr");
            return m_Data.Elements(ns + "fpa").Where(f => (string)f.Attribute("unr") == S(rq, "unr")
                && (((string)f.Attribute("subUnr") ?? "") == "" || (string)f.Attribute("subUnr") == sub));
        }

        XElement FpaByName(XElement rq, string name)
        {
            XElement f = Fpas(rq).FirstOrDefault(x => S(x, "name") == name);
            if (f == null)
                throw new Fault("Client", "Festpreisabkommen '" + name + "' nicht gefunden");
            return f;
        }

        // ---- orders ----

        /// <summary>
        /// Conditional acceptance and parking need the company's setting; a company that restricts
        /// cancellation reasons takes only one of its own.
        /// </summary>
        XElement SetOrderState(XElement rq)
        {
            XElement o = OrderOf(rq);
            XElement set = Settings(rq);
            string state = S(rq, "state");
            if (state == "CONDITIONALACCEPTANCE" && S(set, "enableConditionalAcceptanceForOrder") != "true"
                || state == "PARKED" && S(set, "enableParkingOrder") != "true")
                throw new Fault("Client", "Status " + state + " ist für diese Firma nicht freigeschaltet");
            if (state == "CANCELED")
            {
                string reason = S(rq, "cancellationReason");
                if (S(set, "restrictCancellationReasons") == "true" && !set.Elements(ns + "cancellationReason").Any(x => x.Value == reason))
                    throw new Fault("Client", "Abbruchgrund '" + reason + "' ist nicht zulässig");
                Set(o, "cancellationReason", reason);
            }
            Set(o, "state", state);
            Set(o, "lastModified", Now());
            return new XElement(ns + "setOrderStateResponse");
        }

        // ---- invoices ----

        static double D(XElement e, string name)
        {
            XElement x = e.Element(ns + name);
            return x == null ? 0 : XmlConvert.ToDouble(x.Value);
        }

        static string Amount(double d)
        {
            return XmlConvert.ToString(Math.Round(d, 2));
        }

        /// <summary>
        /// Takes the invoice for an order of the caller: each position is priced (a fixed-price
        /// position at its article's price), discounted and taxed, and the sums are kept.
        /// </summary>
        XElement PutInvoice(XElement rq)
        {
            XElement order = OrderOf(rq);
            XElement set = Settings(rq);
            if (S(set, "disableInvoices") == "true")
                throw new Fault("Client", "Rechnungen sind für diese Firma abgeschaltet");
            var warnings = new List<string>();
            double vat = D(rq, "vat"), net = 0, vatSum = 0, wages = 0;
            var positions = new List<XElement>();
            foreach (XElement p in rq.Elements())
            {
                string kind = p.Name.LocalName;
                if (!kind.StartsWith("position") && !kind.StartsWith("textposition"))
                    continue;
                var pos = new XElement(ns + "position", new XElement(ns + "pos", (positions.Count + 1).ToString()));
                positions.Add(pos);
                if (kind.StartsWith("textposition"))
                {
                    pos.Add(new XElement(ns + "text", S(p, "text")));
                    if (kind == "textpositionFPA")
                        Set(pos, "fpa", S(order, "fpa"));
                    continue;
                }
                double q = D(p, "quantity"), price = D(p, "price"), discount = D(p, "discount");
                string unit = S(p, "unit"), shortText = "", text = S(p, "text");
                if (kind == "positionFpa")
                {
                    XElement art = FpaByName(rq, S(p, "fpa")).Elements(ns + "article").FirstOrDefault(a => S(a, "key") == S(p, "articleKey"));
                    if (art == null)
                        throw new Fault("Client", "Artikel '" + S(p, "articleKey") + "' fehlt im Festpreisabkommen '" + S(p, "fpa") + "'");
                    price = D(art, "price");
                    unit = S(art, "unit");
                    shortText = S(art, "shortText");
                    text = S(art, "longText");
                }
                if (kind != "position" && discount > 0 && S(set, "usesFpaWithDiscount") != "true")
                {
                    warnings.Add("Position " + positions.Count + ": Rabatt auf Festpreis nicht zulässig, ignoriert");
                    discount = 0;
                }
                double gross = Math.Round(q * price, 2), line = Math.Round(gross * (1 - discount / 100), 2);
                double lineVat = Math.Round(line * vat / 100, 2);
                net += line;
                vatSum += lineVat;
                wages += D(p, "wagesAmount");
                pos.Add(new XElement(ns + "fpa", kind == "position" ? null : S(p, "fpa")),
                    new XElement(ns + "articleKey", S(p, "articleKey")), new XElement(ns + "shortText", shortText),
                    new XElement(ns + "text", text), new XElement(ns + "pdfText", S(p, "pdfText")),
                    new XElement(ns + "quantity", S(p, "quantity")), new XElement(ns + "unit", unit),
                    new XElement(ns + "price", XmlConvert.ToString(price)), new XElement(ns + "vat", XmlConvert.ToString(vat)),
                    new XElement(ns + "vatAmount", Amount(lineVat)), new XElement(ns + "wagesAmount", S(p, "wagesAmount") == "" ? "0" : S(p, "wagesAmount")));
                if (discount > 0)
                    pos.Add(new XElement(ns + "discount", XmlConvert.ToString(discount)), new XElement(ns + "discountAmount", Amount(gross - line)));
                pos.Elements().Where(e => e.IsEmpty).Remove();
            }
            string id = S(rq, "invoiceMareonId");
            XElement inv = id == "" ? null : m_Data.Elements(ns + "invoice").FirstOrDefault(x => S(x, "invoiceMareonId") == id);
            if (inv != null && S(inv, "state") != "NEW")
                throw new Fault("Client", "Rechnung '" + id + "' ist bereits weitergeleitet");
            for (int n = m_Data.Elements(ns + "invoice").Count() + 1; id == ""; n++)
                if (!m_Data.Elements(ns + "invoice").Any(x => S(x, "invoiceMareonId") == "R" + (10000 + n)))
                    id = "R" + (10000 + n);
            var history = inv == null ? new XElement[0] : inv.Elements(ns + "statusHistorie").ToArray();
            inv?.Remove();
            string barcode = "MRN" + id + (id.Sum(ch => ch) % 10);
            inv = new XElement(ns + "invoice",
                Pick(order, "unr", "subUnr", "craftsmanPn", "orderErpId", "fpa"),
                new XElement(ns + "invoiceMareonId", id), new XElement(ns + "clientId", S(rq, "clientId")),
                new XElement(ns + "lastModified", Now()), new XElement(ns + "state", "NEW"),
                new XElement(ns + "type", S(rq, "type")), Pick(rq, "invoiceDate", "dueDate", "finishedDate"),
                new XElement(ns + "currency", "EUR"), new XElement(ns + "vat", XmlConvert.ToString(vat)),
                new XElement(ns + "fpaPlus", "0"), new XElement(ns + "fpaOff", "0"),
                new XElement(ns + "netAmount", Amount(net)), new XElement(ns + "vatAmount", Amount(vatSum)),
                new XElement(ns + "grossAmount", Amount(net + vatSum)), new XElement(ns + "wagesAmount", Amount(wages)),
                new XElement(ns + "skonto", S(rq, "discount") == "" ? "0" : S(rq, "discount")), new XElement(ns + "estg35a", S(rq, "estg35a")),
                new XElement(ns + "ustg13b", S(rq, "ustg13b") == "" ? "false" : S(rq, "ustg13b")),
                new XElement(ns + "tenantPays", S(rq, "tenantLiable") == "" ? "false" : S(rq, "tenantLiable")),
                new XElement(ns + "insuredEvent", S(rq, "insuredEvent") == "" ? "false" : S(rq, "insuredEvent")),
                new XElement(ns + "taxDeductionP48", "0"), new XElement(ns + "text", S(rq, "text")),
                new XElement(ns + "barcode", barcode), positions, history,
                History("NEW", "Rechnung eingegangen"));
            m_Data.Add(inv);
            return new XElement(ns + "putInvoiceResponse", new XElement(ns + "invoiceMareonId", id),
                new XElement(ns + "barcode", barcode), new XElement(ns + "grossAmount", Amount(net + vatSum)),
                warnings.Select(w => new XElement(ns + "warning", w)));
        }

        static XElement History(string status, string text)
        {
            return new XElement(ns + "statusHistorie",
                new XElement(ns + "datum", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture)),
                new XElement(ns + "status", status), new XElement(ns + "erpFehlernummer", ""), new XElement(ns + "erpText", text));
        }

        /// <summary>
        /// Forwards a new invoice to the housing company; an invoice goes out only once.
        /// </summary>
        XElement ForwardInvoice(XElement rq)
        {
            string id = S(rq, "invoiceMareonId");
            XElement inv = InvoiceOf(rq, id);
            if (S(inv, "state") != "NEW")
                throw new Fault("Client", "Rechnung '" + id + "' ist bereits weitergeleitet");
            Set(inv, "state", "FORWARDED");
            Set(inv, "forwardDate", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            Set(inv, "lastModified", Now());
            inv.Add(History("FORWARDED", "Rechnung weitergeleitet"));
            var warnings = new List<string>();
            if (!Attachments(inv).Any(a => S(a, "deleted") != "true"))
                warnings.Add("Rechnung " + id + " hat keine Anhänge");
            return new XElement(ns + "forwardInvoiceResponse", new XElement(ns + "invoiceMareonId", id),
                warnings.Select(w => new XElement(ns + "warning", w)));
        }

        // ---- attachments ----

        /// <summary>
        /// The order or invoice that a request's id element names; an empty invoice id (an upload
        /// that belongs to no invoice) gives an order without id, that keeps such attachments.
        /// </summary>
        XElement Target(XElement rq)
        {
            XElement inv = rq.Element(ns + "invoiceMareonId");
            if (inv != null && inv.Value == "")
                return new XElement(ns + "order", new XElement(ns + "orderMareonId", ""));
            return inv != null ? InvoiceOf(rq, inv.Value) : OrderOf(rq);
        }

        IEnumerable<XElement> Attachments(XElement target)
        {
            bool inv = target.Name == ns + "invoice";
            string id = S(target, inv ? "invoiceMareonId" : "orderMareonId");
            return m_Data.Elements(ns + "attachment").Where(a => (string)a.Attribute(inv ? "invoice" : "order") == id);
        }

        XElement AttachmentOf(XElement rq)
        {
            string id = S(rq, "attachmentId");
            XElement a = m_Data.Elements(ns + "attachment").FirstOrDefault(x => S(x, "attachmentId") == id);
            // the attachment must belong to an order or invoice of the caller's UNR and PN
            if (a != null && !Docs(rq, "order").Concat(Docs(rq, "invoice")).Any(d => Attachments(d).Contains(a)))
                a = null;
            if (a == null)
                throw new Fault("Client", "Anhang '" + id + "' nicht gefunden");
            return a;
        }

        /// <summary>
        /// A new name makes a new attachment; the name of a live one gives it a new version.
        /// </summary>
        XElement PutAttachment(XElement rq)
        {
            XElement target = Target(rq);
            string name = S(rq, "name");
            XElement a = Attachments(target).FirstOrDefault(x => S(x, "name") == name && S(x, "deleted") != "true");
            if (a == null)
            {
                int id = m_Data.Elements(ns + "attachment").Select(x => (int)x.Element(ns + "attachmentId")).DefaultIfEmpty(0).Max() + 1;
                bool inv = target.Name == ns + "invoice";
                a = new XElement(ns + "attachment",
                    new XAttribute(inv ? "invoice" : "order", S(target, inv ? "invoiceMareonId" : "orderMareonId")),
                    new XElement(ns + "attachmentId", id), new XElement(ns + "name", name), new XElement(ns + "created", Now()),
                    new XElement(ns + "lastModified", Now()), new XElement(ns + "currentVersion", 0),
                    new XElement(ns + "readOnly", "false"), new XElement(ns + "deleted", "false"));
                m_Data.Add(a);
            }
            else if (S(a, "readOnly") == "true")
                throw new Fault("Client", "Anhang '" + name + "' ist schreibgeschützt");
            Set(a, "currentVersion", (int)a.Element(ns + "currentVersion") + 1);
            Set(a, "lastModified", Now());
            Set(a, "data", S(rq, "data"));
            return new XElement(ns + "putAttachmentResponse", new XElement(ns + "attachmentId", S(a, "attachmentId")));
        }
    }
}
