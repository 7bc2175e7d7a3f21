/*
 * Three read-only wrappers over SOAP proxy objects of an order: saMareon22Person for a person with
 * address and contact data, saMareon22OrderItem for an order position, and
 * saMareon22OrderItemSubPos for a sub-position of that position. Each stores the proxy it was
 * built with and maps null strings to "" through its own _GetS. Order items hand out their persons
 * and sub-positions by index. Each call creates a new wrapper and returns null outside the valid
 * range.
 */
using System;
using System.Runtime.InteropServices;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22Person : ImimeMex22Person
    {
        /// <summary>
        /// The person entry set in the constructor; all getters read from it.
        /// </summary>
        private com.mareon.soap.personType m_Person;

        public saMareon22Person(com.mareon.soap.personType paramPerson)
        {
            m_Person = paramPerson;
        }

        private string _GetS(string s)
        {
            if (s != null)
            {
               return s;
            }
            else
            {
               return "";
            }
        }

        /// <summary>
        /// Searches the contact entries in order and returns the Value of the first one whose type
        /// matches. Later entries of the same type are ignored, so with two PHONE_MOBILE entries
        /// GetPhoneMobil returns the first. A missing array or no match yields "".
        /// </summary>
        private string _GetContact(com.mareon.soap.contactTypeType t)
        {
            if (m_Person.contact != null)
            {
               for (int iElemId = 0; iElemId < m_Person.contact.Length; iElemId++)
               {
                  if (m_Person.contact[iElemId].type == t)
                  {
                     return m_Person.contact[iElemId].Value;
                  }
               }
            }
            return _GetS(null);
        }

        public string GetPN()
        {
            // Es existiert kein Eintrag in person zur PN
            return _GetS(null);
        }

        public string GetRole()
        {
            // The role is returned in its ToString form.
            return m_Person.role.ToString();
        }

        public string GetName1()
        {
            // firstName maps to Name1 and name maps to Name2.
            return _GetS(m_Person.firstName);
        }

        public string GetName2()
        {
            return _GetS(m_Person.name);
        }

        public string GetStreet()
        {
            return _GetS(m_Person.street);
        }

        public string GetZip()
        {
            return _GetS(m_Person.zip);
        }

        public string GetCity()
        {
            return _GetS(m_Person.city);
        }

        public string GetCountry()
        {
            return _GetS(m_Person.country);
        }

        public string GetPhone()
        {
            // Every phone, floor, location, mail, homepage and fax getter is a lookup by contact
            // type through _GetContact.
            return _GetContact(com.mareon.soap.contactTypeType.PHONE_DAYTIME);
        }

        public string GetPhoneNight()
        {
            return _GetContact(com.mareon.soap.contactTypeType.PHONE_NIGHTTIME);
        }

        public string GetPhoneMobil()
        {
            return _GetContact(com.mareon.soap.contactTypeType.PHONE_MOBILE);
        }

        public string GetPhone2()
        {
            // PHONE_UNKNOWN entries serve as the second phone number.
            return _GetContact(com.mareon.soap.contactTypeType.PHONE_UNKNOWN);
        }

        public string GetFloor()
        {
            return _GetContact(com.mareon.soap.contactTypeType.FLOOR);
        }

        public string GetLocation()
        {
            return _GetContact(com.mareon.soap.contactTypeType.LOCATION);
        }

        public string GetEMail()
        {
            return _GetContact(com.mareon.soap.contactTypeType.EMAIL);
        }

        public string GetHomePage()
        {
            return _GetContact(com.mareon.soap.contactTypeType.HOMEPAGE);
        }

        public string GetFax()
        {
            return _GetContact(com.mareon.soap.contactTypeType.FAX);
        }
    }

    [ComVisible(false)]
    class saMareon22OrderItem : ImimeMex22OrderItem
    {
        /// <summary>
        /// The order position set in the constructor; all getters read from it.
        /// </summary>
        private com.mareon.soap.orderPositionType m_Pos;

        public saMareon22OrderItem(com.mareon.soap.orderPositionType paramPos)
        {
            m_Pos = paramPos;
        }

        private string _GetS(String s)
        {
            if (s != null)
            {
               return s;
            }
            else
            {
               return "";
            }
        }

        public string damage()
        {
            return _GetS(m_Pos.damage);
        }

        public string damageKey()
        {
            return _GetS(m_Pos.damageKey);
        }

        public string damageLong()
        {
            return _GetS(m_Pos.damageLong);
        }

        public string item()
        {
            return _GetS(m_Pos.item);
        }

        public string itemKey()
        {
            return _GetS(m_Pos.itemKey);
        }

        public int pos()
        {
            // The position number is taken from the response as sent. saMareon22InvoicePos, by
            // contrast, derives it from the array index.
            return m_Pos.pos;
        }

        public double price()
        {
            // The price is optional; 0.0 stands for "not sent".
            if (!m_Pos.priceSpecified)
            {
               return 0.0;
            }
            return m_Pos.price;
        }


        public double quantity()
        {
            return 0.0;
        }

        public string room()
        {
            return _GetS(m_Pos.room);
        }

        public string roomKey()
        {
            return _GetS(m_Pos.roomKey);
        }

        public string shortText()
        {
            return _GetS(m_Pos.todo);
        }

        public string longText()
        {
            return _GetS(m_Pos.todoLong);
        }

        public string todoKey()
        {
            return _GetS(m_Pos.todoKey);
        }

        public string trade()
        {
            return _GetS(m_Pos.trade);
        }

        public string tradeKey()
        {
            return _GetS(m_Pos.tradeKey);
        }

        public string unit()
        {
            return _GetS(m_Pos.unit);
        }

        public int GetCountPersons()
        {
            // A null person array counts as no persons, which also makes GetPerson return null for
            // any index.
            if (m_Pos.person != null)
            {
               return m_Pos.person.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22Person GetPerson(int nIndex)
        {
            // Indexes outside 0..GetCountPersons()-1 return null; a valid index gets a new
            // saMareon22Person.
            if ((nIndex >= 0) && (nIndex < GetCountPersons()))
            {
               return new saMareon22Person(m_Pos.person[nIndex]);
            }
            else
            {
               return null;
            }
        }

        public int GetCountSubItems()
        {
            // A null sub-position array counts as no sub-items.
            if (m_Pos.subPosition != null)
            {
               return m_Pos.subPosition.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22OrderItemSubPos GetSubItem(int nIndex)
        {
            // Indexes outside 0..GetCountSubItems()-1 return null; a valid index gets a new
            // saMareon22OrderItemSubPos.
            if ((nIndex >= 0) && (nIndex < GetCountSubItems()))
            {
               return new saMareon22OrderItemSubPos(m_Pos.subPosition[nIndex]);
            }
            else
            {
               return null;
            }
        }
    }

    [ComVisible(false)]
    class saMareon22OrderItemSubPos : ImimeMex22OrderItemSubPos
    {
        /// <summary>
        /// The sub-position entry set in the constructor; all getters read from it.
        /// </summary>
        private com.mareon.soap.orderPositionTypeSubPosition m_Pos;

        public saMareon22OrderItemSubPos(com.mareon.soap.orderPositionTypeSubPosition paramPos)
        {
            m_Pos = paramPos;
        }

        private string _GetS(string s)
        {
            if (s != null)
            {
               return s;
            }
            else
            {
               return "";
            }
        }

        public string key()
        {
            return _GetS(m_Pos.key);
        }

        public double quantity()
        {
            // The quantity is read directly, without any Specified check.
            return m_Pos.quantity;
        }

        public string shortText()
        {
            // shortText reads the text field and longText reads the description field.
            return _GetS(m_Pos.text);
        }

        public string longText()
        {
            return _GetS(m_Pos.description);
        }
    }
}
