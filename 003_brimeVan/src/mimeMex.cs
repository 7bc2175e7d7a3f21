/*
 * Wraps a SOAP client proxy (m_Mareon) in a COM-visible facade that exposes only the ImimeMex
 * interface and works in plain strings, booleans and small list objects. Each service method
 * builds one request object and copies the caller's UNR, SubUNR, PN and, where needed, an id into
 * it. It then calls one proxy operation and wraps the response in a reader class whose getters
 * turn nulls into empty text or zero counts. The service methods catch failures, store a text for
 * them in m_lastError and signal them with null, false or an empty string, so a caller checks the
 * result and then asks GetErrorMessage. State shared between calls is the proxy with its
 * credentials and URL, the filter date read by GetOrderList and GetInvoiceList, and the warning
 * text set by SendInvoice and ForwardInvoice.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Net;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace brimeVan
{
    /// <summary>
    ///    mimeMex ist die Hauptklasse zur Nutzung des Mareon Web-Service.
    /// Es stehen alle offiziellen Aktionen der Mareon aktuellen Webservice zur Verfügung.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ca096192-8492-4a97-b695-5e44be2a6c4f")]
    public class mimeMex : ImimeMex
    {
        /// <summary>
        /// SOAP client proxy shared by every call on this instance; it carries the credentials set
        /// in the constructor or by SetLoginData and the endpoint set by SetMareonURL.
        /// </summary>
        protected com.mareon.soap.MareonService m_Mareon;
        /// <summary>
        /// Text of the most recent failure. Only failure paths write it and successful calls leave
        /// it untouched, so it is meaningful only right after a method returned null, false or an
        /// empty string.
        /// </summary>
        protected string m_lastError;
        /// <summary>
        /// Warning text from the last SendInvoice or ForwardInvoice; no other method touches it, so
        /// it keeps its value across unrelated calls.
        /// </summary>
        protected string m_Warnings;
        /// <summary>
        /// Optional lower bound for lastChange in GetOrderList and GetInvoiceList. A value of zero
        /// ticks (DateTime.MinValue, as set in the constructor) means no filter; any other value is
        /// sent with every later list call until it is changed.
        /// </summary>
        protected DateTime m_FilterDate;

        public mimeMex()
        {
            // ServicePointManager.SecurityProtocol is a static, process-wide setting, so
            // constructing an instance also limits other HttpWebRequest-based connections in the
            // process to TLS 1.2 and 1.3.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13 | SecurityProtocolType.Tls12;

            m_Mareon = new com.mareon.soap.MareonService();

            // The credentials object is created once here; SetLoginData later overwrites only name
            // and pass, so cert and clientVersion keep the values set below.
            m_Mareon.credentialsValue = new com.mareon.soap.credentials();
            m_Mareon.credentialsValue.name = "<SERVICE_USER>";
            m_Mareon.credentialsValue.pass = "<SERVICE_PASSWORD>";
            m_Mareon.credentialsValue.cert = "<SERVICE_CERT>";
            m_Mareon.credentialsValue.clientVersion = "examplesoft_" + GetVersion();

            m_lastError = "";
            m_Warnings = "";
            // Zero ticks is the sentinel for no filter date that GetOrderList and GetInvoiceList
            // compare against.
            m_FilterDate = new DateTime(0);
        }

        /// <summary>
        /// Ermittelt die Version in folgender Form YYMM-DD-DD, die im Konstruktor als 
        /// 'MareonService.credentialsValue.clientVersion' verwendet wird.
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            // Reads the version of the assembly that defines the runtime type, so a derived class
            // in another assembly would report that assembly's version.
            System.Version V = this.GetType().Assembly.GetName().Version;
            return "20" + V.Minor.ToString().PadLeft(2, '0') + "-" + V.Build.ToString().PadLeft(2, '0') + "-" + V.Revision.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// ermittelt den aktuellen URL von 'MareonService'.
        /// </summary>
        /// <returns></returns>
        public string GetMareonURL()
        {
            // Returns the endpoint the proxy currently posts to; until SetMareonURL is called this
            // is whatever the proxy was constructed with.
            return m_Mareon.Url;
        }

        /// <summary>
        /// Stellt den URL für 'MareonService' ein.
        /// </summary>
        /// <param name='url'></param>
        public void SetMareonURL(string url)
        {
            // Changes the endpoint for every later call on this instance; the value is not checked
            // here.
            m_Mareon.Url = url;
        }


        /// <summary>
        /// Replaces user name and password on the shared credentials object, while the certificate
        /// and clientVersion from the constructor stay as they were. The new values apply from the
        /// next service call on.
        /// </summary>
        public void SetLoginData(string user, string pass)
        {
            m_Mareon.credentialsValue.name = user;
            m_Mareon.credentialsValue.pass = pass;
        }

        /// <summary>
        /// Ermittelt den Text des letzten Fehlers. 
        /// </summary>
        public string GetErrorMessage()
        {
            return m_lastError;
        }

        /// <summary>
        /// Ermittelt eventuell Warnungen von der Serverantwort.
        /// </summary>
        /// <returns></returns>
        public string GetWarnings()
        {
            // Returns an empty string until SendInvoice or ForwardInvoice has stored warnings.
            return m_Warnings;
        }

        /// <summary>
        /// Ermittelt der vorhandene Firmen
        /// </summary>
        public ImimeMex22CompanyList GetCompanyList()
        {
            // No request fields are set, so only the proxy's credentials distinguish the call. A
            // constructor never yields null, so a null result here always comes from one of the
            // catch blocks.
            try
            {
                com.mareon.soap.getCompanyList rqt = new com.mareon.soap.getCompanyList();

                com.mareon.soap.getCompanyListResponseCompany[] Firmen;
                Firmen = m_Mareon.getCompanyList(rqt);
                return new saMareon22CompanyList(Firmen);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                // SoapException is caught before the general Exception clause, as C# requires for
                // the more specific type, so that fault details go through
                // GetTextFromSoapExeption.
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }

        /// <summary>
        /// Ermittelt die vorhandene Beschaffungsprozesse zu der zugeordneten Firma.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        public ImimeMex22FPAList GetFPAList(string UNR, string SubUNR, string PN)
        {
            try
            {
                // UNR, SubUNR and PN are passed through as given; null or empty values are left
                // for the service to judge.
                com.mareon.soap.getFpaNames rqt = new com.mareon.soap.getFpaNames();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;

                com.mareon.soap.getFpaNamesResponseFpa[] FPAs;
                FPAs = m_Mareon.getFpaNames(rqt);
                // A null array from the service is accepted, because saMareon22FPAList reports a
                // count of 0 for it.
                return new saMareon22FPAList(FPAs);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }


        /// <summary>
        /// Ermittelt eine Beschaffungsprozess für die zugeordneten Firma.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        public ImimeMex22FPAPosList GetFPAPosList(string UNR, string SubUNR, string PN, string FPA)
        {
            try
            {
                com.mareon.soap.getFpa rqt = new com.mareon.soap.getFpa();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // FPA is sent as fpaName, the same field each entry of a GetFPAList result returns
                // through GetName.
                rqt.fpaName = FPA;

                com.mareon.soap.articleType[] Artikels;
                Artikels = m_Mareon.getFpa(rqt);
                // As with the FPA list, a null article array yields an empty list rather than an
                // error.
                return new saMareon22FPAPosList(Artikels);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }


        /// <summary>
        /// Ermittelt die Auftragsliste, die schon angezeigt wurden.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        public ImimeMex22OrderList GetOrderList(string UNR, string SubUNR, string PN)
        {
            try
            {
                com.mareon.soap.getOrderList rqt = new com.mareon.soap.getOrderList();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // Only a non-zero filter date is sent. lastChangeSpecified follows the
                // XmlSerializer convention: unless it is set to true, the optional lastChange
                // element is left out even though a value is assigned.
                if (m_FilterDate != new DateTime(0))
                {
                    rqt.lastChange = m_FilterDate;
                    rqt.lastChangeSpecified = true;
                }


                com.mareon.soap.getOrderListResponseOrder[] Orders;
                Orders = m_Mareon.getOrderList(rqt);
                // UNR and PN from the request are handed to the list wrapper along with the
                // response array.
                return new saMareon22OrderList(Orders, UNR, PN);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }



        /// <summary>
        /// Ermittelt einer Bestellung mit Hilfe von UNR, SubUNR, PN und MareonId.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public ImimeMex22Order GetOrder(string UNR, string SubUNR, string PN, string MareonId)
        {
            try
            {
                com.mareon.soap.getOrder rqt = new com.mareon.soap.getOrder();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // ItemElementName picks the XML element name that the Item value is serialized
                // under (the XmlSerializer choice pattern); here the id is sent as orderMareonId.
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType1.orderMareonId;
                rqt.Item = MareonId;

                com.mareon.soap.getOrderResponse Response = m_Mareon.getOrder(rqt);
                // A null response returns null without setting m_lastError, so after a null result
                // the error text may be stale or empty.
                if (Response == null)
                {
                    return null;
                }

                return new saMareon22Order(Response);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }




        /// <summary>
        /// Bestimmung der 'SEEN' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>

        public bool SetOrderSeen(string UNR, string SubUNR, string PN, string MareonId)
        {
            // The order is picked by MareonId through the orderMareonId choice element. A result
            // of true means only that setOrderState returned without throwing.
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.SEEN;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }



        /// <summary>
        /// Bestimmung der 'ACCEPTED' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public bool SetOrderAccepted(string UNR, string SubUNR, string PN, string MareonId)
        {
            // Same request shape as SetOrderSeen, but with state ACCEPTED; no reason field is set.
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.ACCEPTED;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }


        /// <summary>
        /// Bestimmung der 'DONE' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public bool SetOrderDone(string UNR, string SubUNR, string PN, string MareonId)
        {
            // Same request shape as SetOrderSeen, but with state DONE.
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.DONE;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }


        /// <summary>
        /// Bestimmung der 'CANCELED' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        /// <param name='Reason'> </param>
        public bool SetOrderCanceled(string UNR, string SubUNR, string PN, string MareonId, string Reason)
        {
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.CANCELED;
                // Of the state setters, only this one fills cancellationReason; Reason goes in as
                // given, null included.
                rqt.cancellationReason = Reason;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }


        /// <summary>
        /// Ermittelt die Rechnungsliste, die schon angezeigt wurden.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        public ImimeMex22InvoiceList GetInvoiceList(string UNR, string SubUNR, string PN)
        {
            try
            {
                com.mareon.soap.getInvoiceList rqt = new com.mareon.soap.getInvoiceList();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // Same filter rule as GetOrderList: a non-zero m_FilterDate is sent as lastChange
                // with its Specified flag set.
                if (m_FilterDate != new DateTime(0))
                {
                    rqt.lastChange = m_FilterDate;
                    rqt.lastChangeSpecified = true;
                }

                com.mareon.soap.getInvoiceListResponseInvoice[] Invs;
                Invs = m_Mareon.getInvoiceList(rqt);
                // Every invoice key made from this list reports these UNR and PN values, while
                // subUnr is read from each invoice entry.
                return new saMareon22InvoiceList(Invs, UNR, PN);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }


        /// <summary>
        /// Ermittelt einer Rechnung mit Hilfe von UNR, SubUNR, PN und MareonId.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public ImimeMex22Invoice GetInvoice(string UNR, string SubUNR, string PN, string MareonId)
        {
            try
            {
                com.mareon.soap.getInvoiceType rqt = new com.mareon.soap.getInvoiceType();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // Unlike GetOrder, the invoice id goes into a dedicated invoiceMareonId field
                // rather than a choice element.
                rqt.invoiceMareonId = MareonId;

                com.mareon.soap.getInvoiceResponse Response = m_Mareon.getInvoice(rqt);
                // As in GetOrder, a null response gives null and leaves m_lastError unchanged.
                if (Response == null)
                {
                    return null;
                }

                return new saMareon22Invoice(Response);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }


        /// <summary>
        /// Erstellt einer Mareon Rechnung, die später verschickt werden soll.
        /// </summary>
        public ImimeMex22Invoice4Send CreateInvoice4Send()
        {
            // Returns a new invoice object for the caller to fill before passing it to
            // SendInvoice; this method makes no service call.
            return new saMareon22Invoice4Send();
        }


        /// <summary>
        /// Eine Mareon Rechnung mit einem bestehenden Auftrag senden.
        /// </summary>
        /// <param name='oInvoice'>Die bekommene Rechnungsdaten.</param>
        public bool SendInvoice(object oInvoice)
        {
            // Only a saMareon22Invoice4Send, as returned by CreateInvoice4Send, passes the cast
            // below.
            saMareon22Invoice4Send Invoice;

            try
            {
                Invoice = (saMareon22Invoice4Send)oInvoice;
            }
            catch
            {
                // A failed cast is reported with the runtime type name of the argument, e.g. a
                // string argument gives ungültiger Datentyp 'System.String'.
                m_lastError = "ungültiger Datentyp '" + oInvoice.GetType().ToString() + "'";
                return false;
            }

            try
            {
                // GetInvoiceToSend supplies the request. The response is then given to the same
                // invoice object through SetResponse, and GetResponseWarning is read only after
                // that.
                var Response = m_Mareon.putInvoice(Invoice.GetInvoiceToSend());
                Invoice.SetResponse(Response);

                // m_Warnings is replaced, not appended to, on each successful send; a failed send
                // leaves the previous warnings in place.
                m_Warnings = Invoice.GetResponseWarning();

                return true;

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }




        /// <summary>
        /// Sendet Rechnungsdaten zum Versender weiter.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public bool ForwardInvoice(string UNR, string SubUNR, string PN, string MareonId)
        {
            try
            {
                com.mareon.soap.forwardInvoice rqt = new com.mareon.soap.forwardInvoice();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.invoiceMareonId = MareonId;

                com.mareon.soap.forwardInvoiceResponse Response = m_Mareon.forwardInvoice(rqt);
                if (Response == null)
                {
                    // A null response counts as a failure here, unlike in GetOrder and GetInvoice,
                    // and gets its own error text.
                    m_lastError = "forwardInvoiceResponse == null";
                    return false;
                }

                // Warnings are reset and collected before the id checks, so they stay available
                // even when the method returns false below. Each warning ends with CRLF, e.g. two
                // warnings a and b give a\r\nb\r\n.
                m_Warnings = "";
                if (Response.warning != null)
                {
                    for (int i = 0; i < Response.warning.Length; i++)
                    {
                        m_Warnings = m_Warnings + Response.warning[i] + "\r\n";
                    }
                }

                // The call counts as successful only if the service echoes back the invoice id
                // that was sent; a missing id and a different id get separate messages.
                if (Response.invoiceMareonId == null)
                {
                    m_lastError = "Response.invoiceMareonId == null";
                    return false;
                }

                // The comparison uses string !=, which is ordinal and case-sensitive.
                if (Response.invoiceMareonId != MareonId)
                {
                    m_lastError = "Response.invoiceMareonId != MareonId";
                    return false;
                }

                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }

        }



        /// <summary>
        /// Ermittelt Anhänge eines Auftrags.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public ImimeMex22AttachmentList ListOrderAttachments(string UNR, string SubUNR, string PN, string MareonId)
        {
            // Delegates to LstAttm with bInvoice false, so the id goes out as orderMareonId.
            return LstAttm(UNR, SubUNR, PN, MareonId, false);
        }

        /// <summary>
        /// Ermittelt Anhänge einer Rechnung.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public ImimeMex22AttachmentList ListInvoiceAttachments(string UNR, string SubUNR, string PN, string MareonId)
        {
            // Delegates to LstAttm with bInvoice true, so the id goes out as invoiceMareonId.
            return LstAttm(UNR, SubUNR, PN, MareonId, true);
        }

        /// <summary>
        /// Shared implementation for both attachment lists. bInvoice only chooses the element name
        /// that MareonId is sent under, and the rest of the request is identical.
        /// </summary>
        private ImimeMex22AttachmentList LstAttm(string UNR, string SubUNR, string PN, string MareonId, bool bInvoice)
        {
            try
            {
                com.mareon.soap.listAttachments rqt = new com.mareon.soap.listAttachments();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = bInvoice == true ? com.mareon.soap.ItemChoiceType5.invoiceMareonId : com.mareon.soap.ItemChoiceType5.orderMareonId;
                rqt.Item = MareonId;

                // The response array is handed straight to saMareon22AttachmentList, so null is
                // returned only from the catch blocks.
                return new saMareon22AttachmentList(m_Mareon.listAttachments(rqt));

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return null;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return null;
            }
        }



        /// <summary>
        /// Downloading/Speichern einer bestimmten Anhang.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='AttmntId'> </param>
        /// <param name='localFileName'> </param>
        public bool DownloadAttachment(string UNR, string SubUNR, string PN, string AttmntId, string localFileName)
        {
            // Declared outside the first try so the second block can write the data once the
            // service call has succeeded; network errors and file errors are handled in separate
            // blocks.
            com.mareon.soap.getAttachmentResponse Attm = null;
            try
            {
                com.mareon.soap.getAttachment rqt = new com.mareon.soap.getAttachment();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // AttmntId must be a decimal integer string. Convert.ToInt32 turns null into 0 and
                // throws on other non-numeric or out-of-range text, which the general catch
                // records in m_lastError.
                rqt.attachmentId = Convert.ToInt32(AttmntId);
                // Both gzip and md5 are sent explicitly as false: the Specified flags make
                // XmlSerializer emit the elements instead of leaving them out.
                rqt.gzipSpecified = true;
                rqt.gzip = false;
                rqt.md5Specified = true;
                rqt.md5 = false;

                Attm = m_Mareon.getAttachment(rqt);

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }

            try
            {
                // FileMode.Create creates the file or truncates an existing one, so an earlier
                // file at localFileName is overwritten.
                var FS = new System.IO.FileStream(localFileName, System.IO.FileMode.Create);
                FS.Write(Attm.data, 0, Attm.data.Length);
                FS.Flush();
                FS.Close();

                return true;

            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }



        /// <summary>
        /// Uploading einer lokale Datei als Rechnungsanhang.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='InvoiceId'> Haben Sie keine Invoice, dann verwenden Sie string.Empty</param>
        /// <param name='localFileName'> </param>
        /// <param name='uploadName'> </param>
        public string UploadAttachment(string UNR, string SubUNR, string PN, string InvoiceId, string localFileName, string uploadName)
        {
            // The request is built before the try because these assignments cannot fail; only the
            // file read and the service call are guarded.
            com.mareon.soap.putAttachment rqt = new com.mareon.soap.putAttachment();

            rqt.unr = UNR;
            rqt.subUnr = SubUNR;
            rqt.pn = PN;
            // The file is attached to an invoice by sending InvoiceId as invoiceMareonId; the
            // parameter documentation allows string.Empty when there is no invoice.
            rqt.ItemElementName = com.mareon.soap.ItemChoiceType4.invoiceMareonId;
            rqt.Item = InvoiceId;
            rqt.name = uploadName;

            try
            {
                // FileMode.Open throws if the file is missing, and Convert.ToInt32 throws for
                // lengths over int.MaxValue bytes. Both cases end in the catch with an empty
                // result.
                var FS = new System.IO.FileStream(localFileName, System.IO.FileMode.Open);
                int Len = Convert.ToInt32(FS.Length);
                rqt.data = new byte[Len];
                FS.Read(rqt.data, 0, Len);
                FS.Close();
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return "";
            }

            try
            {
                var Response = m_Mareon.putAttachment(rqt);

                // An attachment id of 0 is treated as no id and returned as an empty string
                // without setting m_lastError. Any other id is returned in decimal, e.g. 4711
                // gives 4711.
                if (Response.attachmentId != 0)
                {
                    return Response.attachmentId.ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return "";
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return "";
            }
        }



        /// <summary>
        /// Bestimmung eine minimales Datum für die nächste Aufrufe 'GetOrderList' und 'GetInvoiceList'
        /// </summary>
        /// <param name='d'> </param>
        public void SetFilterDate(DateTime d)
        {
            // Takes effect on the next GetOrderList or GetInvoiceList and stays until changed;
            // passing new DateTime(0), which equals DateTime.MinValue, switches the filter off
            // again.
            m_FilterDate = d;
        }



        /// <summary>
        /// Bestimmung der 'PARKED' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        /// <param name='Reason'> </param>
        public bool SetOrderParked(string UNR, string SubUNR, string PN, string MareonId, string Reason)
        {
            // Same shape as SetOrderCanceled, but with state PARKED, and Reason goes into
            // parkingReason instead of cancellationReason.
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.PARKED;
                rqt.parkingReason = Reason;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }



        /// <summary>
        /// Bestimmung der 'CONDITIONALACCEPTANCE' Status für ein Auftrag.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public bool SetOrderConditionalAccepted(string UNR, string SubUNR, string PN, string MareonId)
        {
            // State CONDITIONALACCEPTANCE and no reason field; otherwise identical to
            // SetOrderAccepted.
            try
            {
                com.mareon.soap.setOrderState rqt = new com.mareon.soap.setOrderState();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.ItemElementName = com.mareon.soap.ItemChoiceType2.orderMareonId;
                rqt.Item = MareonId;

                rqt.state = com.mareon.soap.setOrderStateState.CONDITIONALACCEPTANCE;

                m_Mareon.setOrderState(rqt);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }
        }



        /// <summary>
        /// Uploading einer lokale Datei als Auftragsanhang.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        /// <param name='localFileName'> </param>
        /// <param name='uploadName'> </param>
        public string UploadJobAttachment(string UNR, string SubUNR, string PN, string MareonId, string localFileName, string uploadName)
        {
            // Mirrors UploadAttachment, except that MareonId is sent as orderMareonId, which
            // attaches the file to an order instead of an invoice. Read errors, service failures
            // and a zero attachment id all return an empty string.
            com.mareon.soap.putAttachment rqt = new com.mareon.soap.putAttachment();

            rqt.unr = UNR;
            rqt.subUnr = SubUNR;
            rqt.pn = PN;
            rqt.ItemElementName = com.mareon.soap.ItemChoiceType4.orderMareonId;
            rqt.Item = MareonId;
            rqt.name = uploadName;

            try
            {
                var FS = new System.IO.FileStream(localFileName, System.IO.FileMode.Open);
                int Len = Convert.ToInt32(FS.Length);
                rqt.data = new byte[Len];
                FS.Read(rqt.data, 0, Len);
                FS.Close();
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return "";
            }

            try
            {
                var Response = m_Mareon.putAttachment(rqt);

                if (Response.attachmentId != 0)
                {
                    return Response.attachmentId.ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return "";
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return "";
            }

        }


        /// <summary>
        /// Ermittelt den Status-Historie einer Mareon Rechnung.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='MareonId'> </param>
        public string GetInvoiceHistorie(string UNR, string SubUNR, string PN, string MareonId)
        {
            // The builder is created before the try, so text gathered before an exception is still
            // returned from the catch blocks.
            StringBuilder S = new StringBuilder("");

            try
            {
                com.mareon.soap.getRechnungStatusHistorie rqt = new com.mareon.soap.getRechnungStatusHistorie();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                rqt.invoiceMareonId = MareonId;

                com.mareon.soap.getRechnungStatusHistorieResponse Response = m_Mareon.getRechnungStatusHistorie(rqt);
                // A null response or a null statusHistorie gives an empty string without an error
                // message.
                if (Response == null)
                {
                    return S.ToString();
                }
                else
                {
                    if (Response.statusHistorie != null)
                    {
                        // Each entry becomes one line of the form datum:
                        // status|erpFehlernummer|erpText followed by Environment.NewLine, e.g.
                        // values D, S, 17 and T give D: S|17|T. Every value passes through GetStr
                        // before it is appended.
                        for (int i = 0; i < Response.statusHistorie.Count(); i++)
                        {
                            S.Append(mimeMexTools.GetStr(Response.statusHistorie[i].datum) + ": ");
                            S.Append(mimeMexTools.GetStr(Response.statusHistorie[i].status) + "|");
                            S.Append(mimeMexTools.GetStr(Response.statusHistorie[i].erpFehlernummer) + "|");
                            S.Append(mimeMexTools.GetStr(Response.statusHistorie[i].erpText));
                            S.AppendLine();
                        }
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return S.ToString();
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return S.ToString();
            }

            return S.ToString();
        }


        /// <summary>
        /// Löschen einer bestimmte Anhang.
        /// </summary>
        /// <param name='UNR'> </param>
        /// <param name='SubUNR'> </param>
        /// <param name='PN'> </param>
        /// <param name='AttmntId'> </param>
        public bool DropAttachment(string UNR, string SubUNR, string PN, string AttmntId)
        {
            try
            {
                com.mareon.soap.deleteAttachment rqt = new com.mareon.soap.deleteAttachment();

                rqt.unr = UNR;
                rqt.subUnr = SubUNR;
                rqt.pn = PN;
                // The attachment is chosen by its numeric id only, with the same Convert.ToInt32
                // rules as in DownloadAttachment.
                rqt.attachmentId = Convert.ToInt32(AttmntId);

                m_Mareon.deleteAttachment(rqt);

            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                m_lastError = mimeMexTools.GetTextFromSoapExeption(soapEx);
                return false;
            }
            catch (System.Exception ex)
            {
                m_lastError = mimeMexTools.GetTextFromExeption(ex);
                return false;
            }

            // A result of true means only that deleteAttachment returned without throwing.
            return true;
        }


    }/* end of class 'mimeMex' */


    /// <summary>
    /// Read-only view over the FPA name array from GetFPAList; it holds the array reference and
    /// creates a new saMareon22FPA wrapper on each GetFPA call.
    /// </summary>
    class saMareon22FPAList : ImimeMex22FPAList
    {

        private com.mareon.soap.getFpaNamesResponseFpa[] m_FPAs;

        public saMareon22FPAList(com.mareon.soap.getFpaNamesResponseFpa[] paramFPAs)
        {
            this.m_FPAs = paramFPAs;
        }

        public int GetCount()
        {
            // A null array counts as empty, so callers can loop from 0 to GetCount() without a
            // null check.
            if (m_FPAs != null)
            {
                return m_FPAs.Length;
            }
            else
            {
                return 0;
            }
        }

        public ImimeMex22FPA GetFPA(int nIndex)
        {
            // Out-of-range indexes return null instead of throwing. The non-short-circuit |
            // evaluates GetCount() in every case, which has no side effect.
            if (nIndex < 0 | nIndex >= this.GetCount())
            {
                return null;
            }

            return new saMareon22FPA(m_FPAs[nIndex]);
        }

    }/* end of class 'saMareon22FPAList' */


    /// <summary>
    /// Reads the name and the deduction and surcharge tiers of one FPA entry; each tier array is
    /// indexed separately with its own count.
    /// </summary>
    class saMareon22FPA : ImimeMex22FPA
    {

        private com.mareon.soap.getFpaNamesResponseFpa m_FPA;


        public saMareon22FPA(com.mareon.soap.getFpaNamesResponseFpa paramFPA)
        {
            this.m_FPA = paramFPA;
        }

        public string GetName()
        {
            // The name is returned as stored, so a missing name comes back as null rather than as
            // empty text.
            return this.m_FPA.name;
        }

        public int GetCountDeducation()
        {
            // A null deduction array counts as 0, which makes every index invalid for the two
            // getters below.
            if (m_FPA.deduction != null)
            {
                return m_FPA.deduction.Length;
            }
            else
            {
                return 0;
            }
        }

        public double GetDeducationLimit(int nIndex)
        {
            // An invalid index returns 0, which cannot be told apart from a stored limit of 0, so
            // check GetCountDeducation first.
            if (nIndex < 0 | nIndex >= this.GetCountDeducation())
            {
                return 0;
            }

            return m_FPA.deduction[nIndex].limit;
        }

        public double GetDeducationPercentage(int nIndex)
        {
            if (nIndex < 0 | nIndex >= this.GetCountDeducation())
            {
                return 0;
            }

            return m_FPA.deduction[nIndex].percentage;
        }

        public int GetCountSurcharge()
        {
            // Surcharge tiers follow the same rules as deductions: null means none, and
            // out-of-range indexes read as 0.
            if (m_FPA.surcharge != null)
            {
                return m_FPA.surcharge.Length;
            }
            else
            {
                return 0;
            }
        }

        public double GetSurchargeLimit(int nIndex)
        {
            if (nIndex < 0 | nIndex >= this.GetCountSurcharge())
            {
                return 0;
            }

            return m_FPA.surcharge[nIndex].limit;
        }

        public double GetSurchargeAmount(int nIndex)
        {
            if (nIndex < 0 | nIndex >= this.GetCountSurcharge())
            {
                return 0;
            }

            return m_FPA.surcharge[nIndex].amount;
        }

    }/* end of class 'saMareon22FPA' */


    /// <summary>
    /// List view over the article array returned by GetFPAPosList, with the same null-means-empty
    /// rule as saMareon22FPAList.
    /// </summary>
    class saMareon22FPAPosList : ImimeMex22FPAPosList
    {

        private com.mareon.soap.articleType[] m_Artikel;


        public saMareon22FPAPosList(com.mareon.soap.articleType[] paramArtikels)
        {
            this.m_Artikel = paramArtikels;
        }

        public int GetCount()
        {
            if (m_Artikel != null)
            {
                return m_Artikel.Length;
            }
            else
            {
                return 0;
            }
        }

        public ImimeMex22FPAPos GetFPAPos(int nIndex)
        {
            // Out-of-range indexes return null; each valid call wraps the element in a new
            // saMareon22FPAPos.
            if (nIndex < 0 | nIndex >= this.GetCount())
            {
                return null;
            }

            return new saMareon22FPAPos(m_Artikel[nIndex]);
        }

    }/* end of class 'saMareon22FPAPosList' */

    /// <summary>
    /// Exposes one article record as strings and numbers. Null subUnr and unit values are mapped to
    /// empty text, while fpa and key are passed through and may be null.
    /// </summary>
    class saMareon22FPAPos : ImimeMex22FPAPos
    {

        private com.mareon.soap.articleType m_Artikel;

        public saMareon22FPAPos(com.mareon.soap.articleType paramArtikel)
        {
            this.m_Artikel = paramArtikel;
        }

        public string subUnr()
        {
            if (m_Artikel.subUnr != null)
            {
                return m_Artikel.subUnr;
            }
            else
            {
                return "";
            }
        }

        public string fpa()
        {
            return this.m_Artikel.fpa;
        }

        public string key()
        {
            return this.m_Artikel.key;
        }

        public string dateFrom()
        {
            // Builds day.month.year by hand with zero padding, so the result does not depend on
            // the current culture: day 7 and month 3 become 07 and 03, and the year is padded to
            // four digits.
            return this.m_Artikel.dateFrom.Day.ToString().PadLeft(2, '0') + "." + m_Artikel.dateFrom.Month.ToString().PadLeft(2, '0') + "." + this.m_Artikel.dateFrom.Year.ToString().PadLeft(4, '0');
        }

        public string dateTo()
        {
            return this.m_Artikel.dateTo.Day.ToString().PadLeft(2, '0') + "." + m_Artikel.dateTo.Month.ToString().PadLeft(2, '0') + "." + this.m_Artikel.dateTo.Year.ToString().PadLeft(4, '0');
        }

        public string shortText()
        {
            // Short and long texts go through mimeMexTools.ClientText before they reach the
            // caller.
            return mimeMexTools.ClientText(m_Artikel.shortText);
        }

        public string longText()
        {
            return mimeMexTools.ClientText(m_Artikel.longText);
        }

        public double price()
        {
            return this.m_Artikel.price;
        }

        public string type()
        {
            return this.m_Artikel.type.ToString();
        }

        public string unit()
        {
            if (m_Artikel.unit != null)
            {
                return m_Artikel.unit;
            }
            else
            {
                return "";
            }
        }

        public bool regionSpecified()
        {
            // regionSpecified follows the XmlSerializer convention for optional values, so region
            // carries a sent value only while this flag is true.
            return this.m_Artikel.regionSpecified;
        }

        public int region()
        {
            return this.m_Artikel.region;
        }

        /// <summary>
        /// Raw DateTime counterparts of dateFrom and dateTo, for callers that need to compare or
        /// calculate.
        /// </summary>
        public DateTime Get_DateFrom()
        {
            return this.m_Artikel.dateFrom;
        }

        public DateTime Get_DateTo()
        {
            return this.m_Artikel.dateTo;
        }

    }/* end of class 'saMareon22FPAPos' */


    /// <summary>
    /// Invoice list from GetInvoiceList. Besides the response array it keeps the UNR and PN of the
    /// request, because the key objects take those two values from here rather than from the
    /// entries.
    /// </summary>
    class saMareon22InvoiceList : ImimeMex22InvoiceList
    {

        private com.mareon.soap.getInvoiceListResponseInvoice[] m_Invs;
        private string m_UNR;
        private string m_PN;


        public saMareon22InvoiceList(com.mareon.soap.getInvoiceListResponseInvoice[] paramInvs, string cUNR, string cPN)
        {
            this.m_Invs = paramInvs;
            this.m_UNR = cUNR;
            this.m_PN = cPN;
        }


        public int GetCount()
        {
            if (m_Invs != null)
            {
                return m_Invs.Length;
            }
            else
            {
                return 0;
            }
        }

        public ImimeMex22InvoiceKeys GetInvoiceKeys(int nIndex)
        {
            // Out-of-range indexes return null; a valid index creates a new key object for that
            // entry with the stored UNR and PN.
            if (nIndex < 0 | nIndex >= this.GetCount())
            {
                return null;
            }

            return new saMareon22InvoiceKeys(m_Invs[nIndex], this.m_UNR, this.m_PN);
        }

    }/* end of class 'saMareon22InvoiceList' */


    /// <summary>
    /// Presents one invoice list entry as strings, mapping null strings to empty text through
    /// _GetS.
    /// </summary>
    class saMareon22InvoiceKeys : ImimeMex22InvoiceKeys
    {

        private com.mareon.soap.getInvoiceListResponseInvoice m_Inv;
        private string m_UNR;
        private string m_PN;

        public saMareon22InvoiceKeys(com.mareon.soap.getInvoiceListResponseInvoice paramInv, string cUNR, string cPN)
        {
            this.m_Inv = paramInv;
            this.m_UNR = cUNR;
            this.m_PN = cPN;
        }

        /// <summary>
        /// Maps null to an empty string and returns any other value unchanged.
        /// </summary>
        private string _GetS(string s)
        {
            if (s == null)
            {
                return "";
            }
            else
            {
                return s;
            }

        }

        /// <summary>
        /// UNR and PN come from the list request, not from the entry, whereas subUnr below comes
        /// from the entry.
        /// </summary>
        public string UNR()
        {
            return this.m_UNR;
        }

        public string subUnr()
        {
            return this._GetS(this.m_Inv.subUnr);
        }

        public string PN()
        {
            return this.m_PN;
        }

        public string InvoiceErpId()
        {
            return this._GetS(this.m_Inv.invoiceErpId);
        }

        public string OrderErpId()
        {
            return this._GetS(this.m_Inv.orderErpId);
        }

        public string MareonId()
        {
            return this._GetS(this.m_Inv.invoiceMareonId);
        }

        /// <summary>
        /// InvoiceCM exposes the entry's clientId field.
        /// </summary>
        public string InvoiceCM()
        {
            return this._GetS(this.m_Inv.clientId);
        }

        public string lastModified()
        {
            // When the service left lastModified out, the fixed text 00.00.0000 is returned
            // instead of a formatted field. Otherwise day.month.year is built with zero padding,
            // independent of culture.
            if (m_Inv.lastModifiedSpecified == true)
            {
                return this.m_Inv.lastModified.Day.ToString().PadLeft(2, '0') + "." + this.m_Inv.lastModified.Month.ToString().PadLeft(2, '0') + "." + this.m_Inv.lastModified.Year.ToString().PadLeft(4, '0');
            }
            else
            {
                return "00.00.0000";
            }
        }

        public DateTime Get_lastModified()
        {
            // Returns the field without checking lastModifiedSpecified, so use lastModified() to
            // tell a missing value from a real one.
            return this.m_Inv.lastModified;
        }

        public string state()
        {
            // state and type are converted with ToString before _GetS is applied.
            return this._GetS(this.m_Inv.state.ToString());
        }

        public string type()
        {
            return this._GetS(this.m_Inv.type.ToString());
        }

        public double grossAmount()
        {
            // grossAmount is returned unchanged as a double.
            return this.m_Inv.grossAmount;
        }
    } /* end of class 'saMareon22InvoiceKeys' */

}/* end of namespace 'brimeVan' */
