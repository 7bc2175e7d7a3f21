/*
 * Builds a putInvoice request for the SOAP service and reads back its putInvoiceResponse. Callers
 * fill header fields through the Set... methods and add positions with CreatePos or CreateTextPos.
 * Each of those returns a wrapper over a newly created proxy object that the caller then fills in.
 * GetInvoiceToSend returns the assembled request. After the service call, SetResponse stores the
 * reply so the GetResponse... methods can report the barcode, Mareon id, gross amount and
 * warnings. Before that, those methods return "" or 0.0.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22Invoice4Send : ImimeMex22Invoice4Send
    {
        /// <summary>
        /// The request being built; the Set... methods write into it directly.
        /// </summary>
        private com.mareon.soap.putInvoice m_pi;
        private com.mareon.soap.putInvoiceResponse m_Response;
        /// <summary>
        /// Position objects in creation order. m_PosTypes holds the matching element-name choice at
        /// the same index, and the two lists are copied into Items and ItemsElementName as a pair,
        /// so they must always grow together.
        /// </summary>
        private List<Object> m_posList;
        private List<com.mareon.soap.ItemsChoiceType> m_PosTypes;

        public saMareon22Invoice4Send()
        {
            m_pi = new com.mareon.soap.putInvoice();
            m_posList = new List<Object>();
            m_PosTypes =
             new List<com.mareon.soap.ItemsChoiceType>();
            // Stays null until SetResponse is called; every response getter checks for that.
            m_Response = null;
        }

        public com.mareon.soap.putInvoice GetInvoiceToSend()
        {
            // The arrays are copied into the request only when at least one position exists; with
            // none, Items and ItemsElementName keep their previous values. Because the arrays are
            // rebuilt from the lists on every call, positions added after an earlier call are
            // included in the next one.
            if (m_posList.Count > 0)
            {
               m_pi.ItemsElementName = m_PosTypes.ToArray();
               m_pi.Items = m_posList.ToArray();
            }
            return m_pi;
        }

        public void SetResponse(com.mareon.soap.putInvoiceResponse Response)
        {
            m_Response = Response;
        }

        public ImimeMex22Invoice4SendItem CreatePos(Boolean bFpa, Boolean fFpaFree)
        {
            // Three kinds of position exist. Without bFpa a plain position is created and fFpaFree
            // is ignored. With bFpa, fFpaFree chooses between a free and a non-free FPA position.
            // For example, (true, false) adds an invoiceNonFreeFpaPositionRequestType tagged
            // positionFpa.
            if (!bFpa)
            {
               com.mareon.soap.invoicePositionRequestType nonFpaPos;

               nonFpaPos = new com.mareon.soap.invoicePositionRequestType();
               // The object and its choice tag are appended together so both lists keep the same
               // index.
               m_posList.Add(nonFpaPos);
               m_PosTypes.Add(com.mareon.soap.ItemsChoiceType.position);
               return new saMareon22Invoice4SendItem_NonFpa(nonFpaPos);
            }
            if (fFpaFree)
            {
               com.mareon.soap.invoiceFreeFpaPositionRequestType fpaPos;

               fpaPos = new com.mareon.soap.invoiceFreeFpaPositionRequestType();
               m_posList.Add(fpaPos);
               m_PosTypes.Add(com.mareon.soap.ItemsChoiceType.positionFree);
               return new saMareon22Invoice4SendItem_FpaFree(fpaPos);
            }
            else
            {
               com.mareon.soap.invoiceNonFreeFpaPositionRequestType fpaPos;

               fpaPos = new com.mareon.soap.invoiceNonFreeFpaPositionRequestType();
               m_posList.Add(fpaPos);
               m_PosTypes.Add(com.mareon.soap.ItemsChoiceType.positionFpa);
               return new saMareon22Invoice4SendItem_Fpa(fpaPos);
            }
        }

        public ImimeMex22Invoice4SendItem CreateTextPos(Boolean bFpa)
        {
            com.mareon.soap.invoicePositionRequestTextType textPos;

            textPos = new com.mareon.soap.invoicePositionRequestTextType();
            m_posList.Add(textPos);
            // Text positions share one request type; only the choice tag depends on bFpa.
            m_PosTypes.Add(bFpa ? com.mareon.soap.ItemsChoiceType.textpositionFPA : com.mareon.soap.ItemsChoiceType.textposition);
            return new saMareon22Invoice4SendItem_TextOnly(textPos);
        }

        public string GetResponseBarcode()
        {
            // Returns "" both before SetResponse has been called and when the reply carries no
            // barcode.
            if (m_Response != null)
            {
               if (m_Response.barcode != null)
               {
                  return m_Response.barcode;
               }
            }

            return "";
        }

        public string GetResponseInvoiceMareonId()
        {
            if (m_Response != null)
            {
               if (m_Response.invoiceMareonId != null)
               {
                  return m_Response.invoiceMareonId;
               }
            }

            return "";
        }
        public double GetResponseGrossAmount()
        {
            if (m_Response != null)
            {
               // Returns 0.0 both before a response arrives and when the service reports zero.
               return m_Response.grossAmount;
            }
            return 0.0;
        }

        public string GetResponseWarning()
        {
            String cRet = "";

            if (m_Response != null)
            {
               if (m_Response.warning != null)
               {
                  // Each warning is followed by CR LF, so warnings "a" and "b" give "a\r\nb\r\n".
                  // No warnings, or no response, give "".
                  for (int i = 0; i < m_Response.warning.Length; i++)
                  {
                     cRet = cRet + m_Response.warning[i] + "\r\n";
                  }
               }
            }

            return cRet;
        }

        public void SetKeyValues(string UNR, string SubUNR, string PN, string OrderErpId)
        {
            m_pi.unr = UNR;
            m_pi.subUnr = SubUNR;
            m_pi.pn = PN;

            // Es gibt nur die eine Möglichkeit, die Rechung zuzuordnen!
            m_pi.ItemElementName = com.mareon.soap.ItemChoiceType3.orderErpId;
            // The order reference is sent as a choice element: ItemElementName names it orderErpId
            // and Item carries the value.
            m_pi.Item = OrderErpId;
        }

        public void SetMareonNo(String cNo)
        {
            m_pi.invoiceMareonId = cNo;
        }

        public void SetBshNo(String cNo)
        {
            m_pi.clientId = cNo;
        }

        public void SetPartialInvoice(Boolean bPartial)
        {
            // false maps to partialInvoice only when bPartial is true; any false value marks the
            // invoice as final.
            m_pi.type = bPartial ? com.mareon.soap.invoiceTypeType.partialInvoice : com.mareon.soap.invoiceTypeType.finalInvoice;
        }

        public void SetEStG35a(int toSet)
        {
            m_pi.estg35a = toSet;
        }

        public void SetUStG13b(Boolean toSet)
        {
            // Setting the Specified flag is what makes the optional element appear in the
            // serialized request. SetDueDate, SetSkonto, SetInsured and SetTenantLiable do the
            // same for their fields.
            m_pi.ustg13bSpecified = true;
            m_pi.ustg13b = toSet;
        }

        public void SetVatPercent(double dPercent)
        {
            m_pi.vat = dPercent;
        }

        public void SetFinishedDate(DateTime d)
        {
            m_pi.finishedDate = d;
        }

        public void SetInvoiceDate(DateTime d)
        {
            m_pi.invoiceDate = d;
        }

        public void SetDueDate(DateTime d)
        {
            m_pi.dueDateSpecified = true;
            m_pi.dueDate = d;
        }

        public void SetSkonto(double d)
        {
            // The skonto value is stored in the request's discount field.
            m_pi.discount = d;
            m_pi.discountSpecified = true;
        }

        public void SetInsured(Boolean d)
        {
            m_pi.insuredEvent = d;
            m_pi.insuredEventSpecified = true;
        }

        public void SetTenantLiable(Boolean d)
        {
            m_pi.tenantLiable = d;
            m_pi.tenantLiableSpecified = true;
        }

        public void SetText(string s)
        {
            // The text is converted with mimeMexTools.MareonText before it is stored in the
            // request.
            m_pi.text = mimeMexTools.MareonText(s);
        }

        public void SetPdfText(string s)
        {
        }
    }
}
