/*
 * Wraps one getOrderResponse and exposes it through ImimeMex22Order as strings, numbers, dates and
 * indexed persons and items. Most null strings are turned into "", and most optional numbers into
 * 0 through their Specified flags. UNR, PN and state are passed through as they are. The start and
 * end dates of the work are chosen from several optional sources in a fixed order of precedence.
 * Persons and order positions are wrapped on demand by index, bounded by their count methods, with
 * a new wrapper for each call.
 */
using System;
using System.Runtime.InteropServices;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22Order : ImimeMex22Order
    {
        /// <summary>
        /// The order response set in the constructor; every accessor reads from it.
        /// </summary>
        private com.mareon.soap.getOrderResponse m_Order;

        public saMareon22Order(com.mareon.soap.getOrderResponse paramOrder)
        {
            m_Order = paramOrder;
        }

        public string UNR()
        {
            // Returned as sent, so this may be null.
            return m_Order.unr;
        }

        public string assigned()
        {
            // Builds a day.month.year string by hand from the created timestamp returned by
            // Get_assigned. Day and month are padded to two digits and the year to four, so day 5
            // and month 3 become "05" and "03". Get_assigned is called three times, but it returns
            // the same field each time.
            return Get_assigned().Day.ToString().PadLeft(2, '0') + "." + Get_assigned().Month.ToString().PadLeft(2, '0') + "." + Get_assigned().Year.ToString().PadLeft(4, '0');
        }


        public string lastModified()
        {
            // Uses the same manual day.month.year format as assigned(), read directly from
            // lastModified rather than through mimeMexTools.GetDateStr.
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
            // Fallback chain for the displayed id: presentationId if sent, otherwise orderErpId,
            // otherwise MareonId(). MareonId() returns "" when orderMareonId is null, so the
            // result is never null.
            if (m_Order.presentationId != null)
            {
               return m_Order.presentationId;
            }
            if (m_Order.orderErpId != null)
            {
               return m_Order.orderErpId;
            }
            return MareonId();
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
            // Only the FPA flag is reflected here: "FP" for FPA orders, otherwise "". The raw type
            // field is available through TypeValue.
            if (m_Order.isFpa)
            {
               return "FP";
            }
            else
            {
               return "";
            }
        }

        public bool phoned()
        {
            return m_Order.phoned;
        }

        public double maxCosts()
        {
            // Estimated costs are optional; 0.0 stands for "not sent".
            if (!m_Order.estimatedCostsSpecified)
            {
               return 0.0;
            }
            return m_Order.estimatedCosts;
        }

        public DateTime Get_assigned()
        {
            // The assignment date is the order's created timestamp, returned without any Specified
            // check.
            return m_Order.created;
        }

        public DateTime Get_lastModified()
        {
            return m_Order.lastModified;
        }

        public string PN()
        {
            return m_Order.craftsmanPn;
        }

        public string wi()
        {
            if (m_Order.wi != null)
            {
               return m_Order.wi;
            }
            else
            {
               return "";
            }
        }

        public string hs()
        {
            if (m_Order.hs != null)
            {
               return m_Order.hs;
            }
            else
            {
               return "";
            }
        }

        public string me()
        {
            if (m_Order.me != null)
            {
               return m_Order.me;
            }
            else
            {
               return "";
            }
        }

        public string location()
        {
            if (m_Order.location != null)
            {
               return m_Order.location;
            }
            else
            {
               return "";
            }
        }

        public bool warranty()
        {
            return m_Order.warranty;
        }

        public bool restrictToOrderPos()
        {
            return m_Order.restrictToOrderPositions;
        }

        public string fpa()
        {
            if (m_Order.fpa != null)
            {
               return m_Order.fpa;
            }
            else
            {
               return "";
            }
        }

        public bool insurance()
        {
            // Reports whether an insurance type was sent at all, not which type it is.
            return m_Order.insuranceTypeSpecified;
        }

        public double skonto()
        {
            // The skonto is optional; 0.0 means none was sent.
            if (m_Order.skontoSpecified)
            {
               return m_Order.skonto;
            }
            else
            {
               return 0.0;
            }
        }

        public string shortText()
        {
            return mimeMexTools.ClientText(m_Order.text);
        }

        public string longText()
        {
            return mimeMexTools.ClientText(m_Order.longText);
        }

        public string instruction()
        {
            return mimeMexTools.ClientText(m_Order.instructions);
        }

        public string dateFrom()
        {
            return mimeMexTools.GetDateStr(Get_dateFrom());
        }

        public DateTime Get_dateFrom()
        {
            // Start date precedence is projectInfo.startDate, then projectInfo.startDateProject,
            // then executeOn, then executeFrom. If none is specified, the empty date is returned.
            // For example, with no projectInfo and both executeOn and executeFrom set, executeOn
            // wins.
            if (m_Order.projectInfo != null)
            {
               if (m_Order.projectInfo.startDateSpecified)
               {
                  return mimeMexTools.GetDateDate(m_Order.projectInfo.startDate);
               }
               else if (m_Order.projectInfo.startDateProjectSpecified)
               {
                  return mimeMexTools.GetDateDate(m_Order.projectInfo.startDateProject);
               }
            }
            // Also reached when projectInfo exists but carries neither start date.
            if (m_Order.executeOnSpecified)
            {
               return mimeMexTools.GetDateDate(m_Order.executeOn);
            }
            else if (m_Order.executeFromSpecified)
            {
               return mimeMexTools.GetDateDate(m_Order.executeFrom);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }

        public string timeFrom()
        {
            // The start time is passed on as the service's string, not parsed.
            if (m_Order.startTime != null)
            {
               return m_Order.startTime;
            }
            else
            {
               return "";
            }
        }

        public string dateTo()
        {
            return mimeMexTools.GetDateStr(Get_dateTo());
        }

        public DateTime Get_dateTo()
        {
            // Mirrors Get_dateFrom for the end date: endDate, endDateProject, executeOn, then
            // executeUntil. executeOn is checked in both methods, so an order with only executeOn
            // set gets the same start and end date.
            if (m_Order.projectInfo != null)
            {
               if (m_Order.projectInfo.endDateSpecified)
               {
                  return mimeMexTools.GetDateDate(m_Order.projectInfo.endDate);
               }
               else if (m_Order.projectInfo.endDateProjectSpecified)
               {
                  return mimeMexTools.GetDateDate(m_Order.projectInfo.endDateProject);
               }
            }
            if (m_Order.executeOnSpecified)
            {
               return mimeMexTools.GetDateDate(m_Order.executeOn);
            }
            else if (m_Order.executeUntilSpecified)
            {
               return mimeMexTools.GetDateDate(m_Order.executeUntil);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }
        public string timeTo()
        {
            if (m_Order.endTime != null)
            {
               return m_Order.endTime;
            }
            else
            {
               return "";
            }
        }

        public bool dateWithTenant()
        {
            // True only when the flag was sent and is true; an absent flag reads as false.
            return m_Order.dateWithTenantSpecified && m_Order.dateWithTenant;
        }

        public string tradeKey()
        {
            if (m_Order.tradeKey != null)
            {
               return m_Order.tradeKey;
            }
            else
            {
               return "";
            }
        }

        public string trade()
        {
            if (m_Order.trade != null)
            {
               return m_Order.trade;
            }
            else
            {
               return "";
            }
        }

        public bool measureService()
        {
            // Whether the measureService element is present serves as the flag itself. The
            // measureSvc... accessors below return "" when it is absent or when their own field is
            // null.
            return (m_Order.measureService != null);
        }

        public string measureSvcOrderType()
        {
            if (measureService())
            {
               if (m_Order.measureService.orderType != null)
               {
                  return m_Order.measureService.orderType;
               }
            }
            return "";
        }
        public string measureSvcIdentKey()
        {
            if (measureService())
            {
               if (m_Order.measureService.identificationKey != null)
               {
                  return m_Order.measureService.identificationKey;
               }
            }
            return "";
        }
        public string measureSvcIventKey()
        {
            if (measureService())
            {
               if (m_Order.measureService.inventoryNumber != null)
               {
                  return m_Order.measureService.inventoryNumber;
               }
            }
            return "";
        }
        public string measureSvcDescription()
        {
            if (measureService())
            {
               if (m_Order.measureService.description != null)
               {
                  return m_Order.measureService.description;
               }
            }
            return "";
        }

        public int GetCountPersons()
        {
            if (m_Order.person != null)
            {
               return m_Order.person.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22Person GetPerson(int nIndex)
        {
            // Indexes outside 0..GetCountPersons()-1 return null. Each valid call creates a new
            // saMareon22Person over the same raw entry.
            if ((nIndex >= 0) && (nIndex < GetCountPersons()))
            {
               return new saMareon22Person(m_Order.person[nIndex]);
            }
            else
            {
               return null;
            }
        }

        public int GetCountItems()
        {
            // A missing position array counts as no items, which also makes GetItem return null
            // for any index.
            if (m_Order.position != null)
            {
               return m_Order.position.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22OrderItem GetItem(int nIndex)
        {
            if ((nIndex >= 0) && (nIndex < GetCountItems()))
            {
               // Each call wraps the raw position in a new saMareon22OrderItem.
               return new saMareon22OrderItem(m_Order.position[nIndex]);
            }
            else
            {
               return null;
            }
        }

        public string barcode()
        {
            if (m_Order.barcode != null)
            {
               return m_Order.barcode;
            }
            else
            {
               return "";
            }
        }

        public int week()
        {
            // The week number is optional; 0 means none was sent. Otherwise the value is cast to
            // int.
            if (!m_Order.weekSpecified)
            {
               return 0;
            }
            else
            {
               return (int)m_Order.week;
            }
        }

        public string CancelReason()
        {
            if (m_Order.cancellationReason != null)
            {
               return m_Order.cancellationReason;
            }
            else
            {
               return "";
            }
        }

        public int estg35a()
        {
            // The tax flag value is optional; 0 stands for "not sent".
            if (!m_Order.estg35aSpecified)
            {
               return 0;
            }
            else
            {
               return m_Order.estg35a;
            }
        }

        public string OfferDate()
        {
            return mimeMexTools.GetDateStr(Get_OfferDate());
        }

        public DateTime Get_OfferDate()
        {
            // The quote date is optional; the empty date is returned when it is missing, and
            // OfferDate formats that as well.
            if (m_Order.quoteFromSpecified)
            {
               return mimeMexTools.GetDateDate(m_Order.quoteFrom);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }

        public string OfferNo()
        {
            // The offer number is projectInfo.projectId. Without projectInfo, the result is
            // whatever mimeMexTools.GetStr returns for null.
            if (m_Order.projectInfo != null)
            {
               return mimeMexTools.GetStr(m_Order.projectInfo.projectId);
            }
            else
            {
               return mimeMexTools.GetStr(null);
            }
        }

        public double OfferPrice()
        {
            return 0.0;
        }

        public bool IsFPA()
        {
            return m_Order.isFpa;
        }

        public bool IsFremdVerwaltung()
        {
            return m_Order.isFremdverwaltung;
        }

        public bool IsGrossAuftrag()
        {
            return m_Order.isGrossauftrag;
        }

        public string TypeValue()
        {
            // The raw type string from the response, which type() does not expose.
            if (m_Order.type != null)
            {
               return m_Order.type;
            }
            else
            {
               return "";
            }
        }
    }
}
