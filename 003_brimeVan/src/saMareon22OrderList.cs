/*
 * Turns the order array of a getOrderList response into an indexed list of lightweight key
 * objects. saMareon22OrderList holds the array together with a UNR and PN supplied by the caller.
 * GetOrderKeys wraps one entry per call in a new saMareon22OrderKeys. That class answers the
 * ImimeMex22DocKeys questions from the list entry plus the shared UNR and PN, returning "" for
 * missing strings and 0.0 for unspecified costs. UNR and PN come from the constructor rather than
 * from each entry, so every key object of one list reports the same values.
 */
using System;
using System.Runtime.InteropServices;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22OrderList : ImimeMex22OrderList
    {
        private com.mareon.soap.getOrderListResponseOrder[] m_Orders;
        private string m_UNR;
        private string m_PN;

        public saMareon22OrderList(com.mareon.soap.getOrderListResponseOrder[] paramOrders, string cUNR, string cPN)
        {
            m_Orders = paramOrders;
            m_UNR = cUNR;
            m_PN = cPN;
        }

        public int GetCount()
        {
            // A null order array counts as an empty list.
            if (m_Orders != null)
            {
               return m_Orders.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22DocKeys GetOrderKeys(int nIndex)
        {
            // Indexes outside 0..GetCount()-1 return null. A valid index gets a new key object
            // carrying the list's UNR and PN.
            if ((nIndex >= 0) && (nIndex < GetCount()))
            {
               return new saMareon22OrderKeys(m_Orders[nIndex], m_UNR, m_PN);
            }
            return null;
        }
    }

    [ComVisible(false)]
    class saMareon22OrderKeys : ImimeMex22DocKeys
    {
        private com.mareon.soap.getOrderListResponseOrder m_Order;
        private string m_UNR, m_PN;

        public saMareon22OrderKeys(com.mareon.soap.getOrderListResponseOrder paramOrder, string cUNR, string cPN)
        {
            m_Order = paramOrder;
            m_UNR = cUNR;
            m_PN = cPN;
        }

        /// <summary>
        /// Returns the UNR given to the list, not a value read from the entry.
        /// </summary>
        public string UNR()
        {
            return m_UNR;
        }

        public string assigned()
        {
            // Day and month are padded to two digits and the year to four, then joined with dots.
            // This is the same format as saMareon22Order.assigned(), but read from the list
            // entry's assigned field.
            return m_Order.assigned.Day.ToString().PadLeft(2, '0') + "." + m_Order.assigned.Month.ToString().PadLeft(2, '0') + "." + m_Order.assigned.Year.ToString().PadLeft(4, '0');
        }


        public string lastModified()
        {
            return m_Order.lastModified.Day.ToString().PadLeft(2, '0') + "." + m_Order.lastModified.Month.ToString().PadLeft(2, '0') + "." + m_Order.lastModified.Year.ToString().PadLeft(4, '0');
        }

        public string MareonId()
        {
            if (m_Order.orderMareonId != null)
            {
               return m_Order.orderMareonId;
            }
            else
            {
               return "";
            }
        }

        public string ErpId()
        {
            if (m_Order.orderErpId != null)
            {
               return m_Order.orderErpId;
            }
            else
            {
               return "";
            }
        }

        public string presentationId()
        {
            // Unlike saMareon22Order.presentationId, there is no fallback to the ERP or Mareon id
            // here; a missing value gives "".
            if (m_Order.presentationId != null)
            {
               return m_Order.presentationId;
            }
            else
            {
               return "";
            }
        }

        public string subUnr()
        {
            if (m_Order.subUnr != null)
            {
               return m_Order.subUnr;
            }
            else
            {
               return "";
            }
        }

        public string state()
        {
            return m_Order.state.ToString();
        }

        public string type()
        {
            // "FP" for FPA orders, otherwise "", matching saMareon22Order.type().
            if (m_Order.isFpa )
            {
               return "FP";
            }

            return "";
        }

        public bool phoned()
        {
            return m_Order.phoned;
        }

        public double maxCosts()
        {
            // Estimated costs are optional; 0.0 stands for "not sent".
            if ( !m_Order.estimatedCostsSpecified )
            {
               return 0.0;
            }
            return m_Order.estimatedCosts;
        }

        public DateTime Get_assigned()
        {
            return m_Order.assigned;
        }

        public DateTime Get_lastModified()
        {
            return m_Order.lastModified;
        }

        public string PN()
        {
            // Returns the PN given to the list, not a value read from the entry.
            return m_PN;
        }
    }
}
