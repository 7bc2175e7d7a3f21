/*
 * Declares the COM-visible dual interfaces through which script or native COM clients work with
 * the MareonService SOAP proxy. This covers session setup (address, login, filter date), reading
 * companies, FPAs, orders, invoices and attachments, changing order states, and building and
 * sending an invoice. Each list comes back as an object with GetCount and an indexed getter, so a
 * caller reads the count and then loops over indexes. Apart from each call's bool or string
 * result, GetErrorMessage and GetWarnings are the only channels for detail. Because every
 * interface is dual, late-bound callers reach members by DispId and early-bound callers by vtable
 * slot, which follows declaration order. Renumbering or reordering members under the same GUID
 * therefore breaks existing clients.
 */
namespace brimeVan {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Entry interface of mimeMex, the class that COM clients create.
    /// </summary>
    [ComVisible(true)][GuidAttribute("aa3b760b-3ea1-4c65-b95e-c893ac7f743d")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex {
        
        /// <summary>
        /// This member has no parameter. ImimeMex22AttachmentList has its own GetVersion(int) under
        /// a different DispId, and DispIds are scoped to each interface.
        /// </summary>
        [DispId(100)]
        string GetVersion();
        
        [DispId(101)]
        string GetMareonURL();
        
        [DispId(102)]
        void SetMareonURL(string url);
        
        /// <summary>
        /// The two strings correspond to the name and pass fields of the credentials SOAP header.
        /// MareonService attaches that header to every one of its operations. The header's cert and
        /// clientVersion fields have no setter on this interface.
        /// </summary>
        [DispId(103)]
        void SetLoginData(string user, string pass);
        
        [DispId(104)]
        string GetErrorMessage();
        
        /// <summary>
        /// Returns one string, while the putInvoice and forwardInvoice SOAP responses carry
        /// warnings as string arrays.
        /// </summary>
        [DispId(105)]
        string GetWarnings();
        
        /// <summary>
        /// Takes no keys because the getCompanyList request class has no fields. The UNR, SubUNR
        /// and PN values that the other calls need come from the companies this list returns.
        /// </summary>
        [DispId(106)]
        ImimeMex22CompanyList GetCompanyList();
        
        /// <summary>
        /// The three keys match the unr, subUnr and pn fields of the getFpaNames request. Each
        /// entry mirrors getFpaNamesResponseFpa: a name plus deduction and surcharge arrays.
        /// </summary>
        [DispId(107)]
        ImimeMex22FPAList GetFPAList(string UNR, string SubUNR, string PN);
        
        /// <summary>
        /// FPA corresponds to the fpaName field of the getFpa request. It takes one of the names
        /// that GetFPAList entries return.
        /// </summary>
        [DispId(108)]
        ImimeMex22FPAPosList GetFPAPosList(string UNR, string SubUNR, string PN, string FPA);
        
        /// <summary>
        /// The signature has no date, although the getOrderList request has an optional lastChange
        /// with a lastChangeSpecified flag. SetFilterDate at DispId 124 is the only date input on
        /// this interface.
        /// </summary>
        [DispId(109)]
        ImimeMex22OrderList GetOrderList(string UNR, string SubUNR, string PN);
        
        /// <summary>
        /// The getOrder request can name an order by orderErpId or by orderMareonId, chosen through
        /// ItemChoiceType1. This signature offers only a MareonId.
        /// </summary>
        [DispId(110)]
        ImimeMex22Order GetOrder(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// This and the other SetOrder methods cover the setOrderStateState values SEEN, ACCEPTED,
        /// DONE, CANCELED, PARKED and CONDITIONALACCEPTANCE. setOrderStateState has no NEW, so no
        /// setter exists for the NEW value of orderStateType.
        /// </summary>
        [DispId(111)]
        bool SetOrderSeen(string UNR, string SubUNR, string PN, string MareonId);
        
        [DispId(112)]
        bool SetOrderAccepted(string UNR, string SubUNR, string PN, string MareonId);
        
        [DispId(113)]
        bool SetOrderDone(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// Reason matches the cancellationReason of the setOrderState request. Companies expose
        /// Get_restrictCancellationRs and Get_cancellationReason, which read from the company
        /// settings flag and reason list.
        /// </summary>
        [DispId(114)]
        bool SetOrderCanceled(string UNR, string SubUNR, string PN, string MareonId, string Reason);
        
        /// <summary>
        /// As with GetOrderList, the getInvoiceList request has an optional lastChange that this
        /// signature does not carry.
        /// </summary>
        [DispId(115)]
        ImimeMex22InvoiceList GetInvoiceList(string UNR, string SubUNR, string PN);
        
        /// <summary>
        /// MareonId corresponds to invoiceMareonId in the getInvoiceType request.
        /// </summary>
        [DispId(116)]
        ImimeMex22Invoice GetInvoice(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// Starts the send path. The caller fills the returned builder and its positions, passes it
        /// to SendInvoice, then reads the GetResponse members.
        /// </summary>
        [DispId(117)]
        ImimeMex22Invoice4Send CreateInvoice4Send();
        
        /// <summary>
        /// The parameter is typed object rather than ImimeMex22Invoice4Send, so the COM signature
        /// does not check its type. On this interface, only CreateInvoice4Send produces that
        /// builder.
        /// </summary>
        [DispId(118)]
        bool SendInvoice(object oInvoice);
        
        /// <summary>
        /// Mirrors the forwardInvoice request, whose response carries the invoice id and a warning
        /// array.
        /// </summary>
        [DispId(119)]
        bool ForwardInvoice(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// Both list methods correspond to the listAttachments request, whose choice item is either
        /// invoiceMareonId or orderMareonId (ItemChoiceType5). The two signatures are identical and
        /// differ only in which document MareonId names.
        /// </summary>
        [DispId(120)]
        ImimeMex22AttachmentList ListOrderAttachments(string UNR, string SubUNR, string PN, string MareonId);
        
        [DispId(121)]
        ImimeMex22AttachmentList ListInvoiceAttachments(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// AttmntId is a string here. attachmentId in the getAttachment and deleteAttachment
        /// requests and in attachmentInfoType is an int. getAttachmentResponse returns the content
        /// as base64Binary bytes.
        /// </summary>
        [DispId(122)]
        bool DownloadAttachment(string UNR, string SubUNR, string PN, string AttmntId, string localFileName);
        
        /// <summary>
        /// putAttachment can link a file to invoiceMareonId, orderErpId or orderMareonId
        /// (ItemChoiceType4). putAttachmentResponse returns an int attachmentId, while this method
        /// returns a string.
        /// </summary>
        [DispId(123)]
        string UploadAttachment(string UNR, string SubUNR, string PN, string InvoiceId, string localFileName, string uploadName);
        
        [DispId(124)]
        void SetFilterDate(System.DateTime d);
        
        /// <summary>
        /// Reason corresponds to the parkingReason field of setOrderState. Companies report
        /// Get_enableParking, which reads from the enableParkingOrder setting.
        /// </summary>
        [DispId(125)]
        bool SetOrderParked(string UNR, string SubUNR, string PN, string MareonId, string Reason);
        
        /// <summary>
        /// Companies report Get_enableCondAccept, which reads from the
        /// enableConditionalAcceptanceForOrder setting.
        /// </summary>
        [DispId(126)]
        bool SetOrderConditionalAccepted(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// Same shape as UploadAttachment, but the identifier names an order rather than an
        /// invoice.
        /// </summary>
        [DispId(127)]
        string UploadJobAttachment(string UNR, string SubUNR, string PN, string MareonId, string localFileName, string uploadName);
        
        /// <summary>
        /// Returns one string. getRechnungStatusHistorieResponse carries an array of entries, each
        /// with datum, status, erpFehlernummer and erpText.
        /// </summary>
        [DispId(128)]
        string GetInvoiceHistorie(string UNR, string SubUNR, string PN, string MareonId);
        
        /// <summary>
        /// The deleteAttachment SOAP operation itself returns a bool.
        /// </summary>
        [DispId(129)]
        bool DropAttachment(string UNR, string SubUNR, string PN, string AttmntId);
    }
    
    /// <summary>
    /// Each entry mirrors attachmentInfoType. Several values come in two forms, a string getter and
    /// a matching _Date getter returning DateTime.
    /// </summary>
    [ComVisible(true)][GuidAttribute("33da7522-3849-4a94-8416-d17ac18ab19e")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22AttachmentList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        string GetIdent(int nIndex);
        
        [DispId(103)]
        string GetFileName(int nIndex);
        
        [DispId(104)]
        string GetCreated(int nIndex);
        
        [DispId(105)]
        string GetModify(int nIndex);
        
        /// <summary>
        /// Mirrors the deleted flag of attachmentInfoType.
        /// </summary>
        [DispId(106)]
        bool GetDropped(int nIndex);
        
        [DispId(107)]
        bool GetReadOnly(int nIndex);
        
        /// <summary>
        /// currentVersion is an int in attachmentInfoType and is exposed here as a string.
        /// </summary>
        [DispId(108)]
        string GetVersion(int nIndex);
        
        [DispId(109)]
        System.DateTime GetCreated_Date(int nIndex);
        
        [DispId(110)]
        System.DateTime GetModify_Date(int nIndex);
    }
    
    /// <summary>
    /// A company or one of its sub-companies; both kinds are read through the same members.
    /// </summary>
    [ComVisible(true)][GuidAttribute("31266c27-9f76-463d-8be4-7b4dbec4b7fb")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Company {
        
        [DispId(100)]
        string GetUNR();
        
        [DispId(101)]
        string GetSubUNR();
        
        /// <summary>
        /// pn is a repeated string element on a top-level company.
        /// getCompanyListResponseCompanySubCompany has no pn field.
        /// </summary>
        [DispId(102)]
        string GetPN(int nIndex);
        
        [DispId(103)]
        string GetName1();
        
        [DispId(104)]
        string GetName2();
        
        [DispId(105)]
        string GetStreet();
        
        [DispId(106)]
        string GetZip();
        
        [DispId(107)]
        string GetCity();
        
        /// <summary>
        /// erpType is the erpTypeType enum in the settings, with the two values K1 and K11.
        /// </summary>
        [DispId(108)]
        string GetErpType();
        
        [DispId(109)]
        bool Get_restrictCancellationRs();
        
        [DispId(110)]
        string Get_cancellationReason(int nIndex);
        
        [DispId(111)]
        bool Get_archive();
        
        [DispId(112)]
        bool Get_disable13b();
        
        [DispId(113)]
        bool Get_disable35a();
        
        [DispId(114)]
        bool Get_disableDiscount();
        
        [DispId(115)]
        bool Get_disableInsuranceClaims();
        
        [DispId(116)]
        bool Get_disableInvoices();
        
        [DispId(117)]
        bool Get_disableInvoiceText();
        
        [DispId(118)]
        bool Get_disablePartialInvoices();
        
        [DispId(119)]
        bool Get_disableSkonto();
        
        [DispId(120)]
        bool Get_disableTenantLiable();
        
        [DispId(121)]
        bool Get_disableTermofPayment();
        
        [DispId(122)]
        bool Get_failInvoiceSum();
        
        [DispId(123)]
        bool Get_forceRestrictToOrderPos();
        
        [DispId(124)]
        bool Get_inventoryManagement();
        
        [DispId(125)]
        bool Get_invoiceWithoutOrder();
        
        [DispId(126)]
        int Get_maxLenHWInvoiceNumber();
        
        [DispId(127)]
        bool Get_ownerDiffers();
        
        [DispId(128)]
        bool Get_signature();
        
        [DispId(129)]
        bool Get_usesSubUnrConditions();
        
        /// <summary>
        /// Returns the same interface type. The SOAP sub-company type has no subCompany array of
        /// its own, so the nesting is one level deep.
        /// </summary>
        [DispId(130)]
        ImimeMex22Company GetSubCompany(int nIndex);
        
        [DispId(131)]
        int GetSubCompanyCount();
        
        /// <summary>
        /// DispIds 132 to 135 follow the sub-company members. New company getters belong after 135
        /// so existing ids and vtable slots keep their places.
        /// </summary>
        [DispId(132)]
        bool Get_EnableAllFPAs();
        
        [DispId(133)]
        bool Get_enableCondAccept();
        
        [DispId(134)]
        bool Get_enableParking();
        
        [DispId(135)]
        bool Get_enableFPAPosDiscount();
    }
    
    /// <summary>
    /// GetCompany returns ImimeMex22Company objects for the top-level companies. Sub-companies are
    /// reached through each company's GetSubCompany.
    /// </summary>
    [ComVisible(true)][GuidAttribute("9c1eed62-7b1d-4d85-9c1f-2b9d826c434a")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22CompanyList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        ImimeMex22Company GetCompany(int nIndex);
    }
    
    [ComVisible(true)][GuidAttribute("52571199-0fdb-431b-9511-4e1563e10006")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22DocKeys {
        
        /// <summary>
        /// DispIds 100 to 113 are the same here as on ImimeMex22Order, so script code can read
        /// the shared key fields the same way from a list entry or from a full order.
        /// </summary>
        [DispId(100)]
        string UNR();
        
        /// <summary>
        /// The string and DateTime getters for assigned and lastModified expose the same value in
        /// two forms. The DateTime pair sits at DispIds 111 and 112.
        /// </summary>
        [DispId(101)]
        string assigned();
        
        [DispId(102)]
        string lastModified();
        
        [DispId(103)]
        string MareonId();
        
        [DispId(104)]
        string ErpId();
        
        [DispId(105)]
        string presentationId();
        
        [DispId(106)]
        string subUnr();
        
        [DispId(107)]
        string state();
        
        [DispId(108)]
        string type();
        
        [DispId(109)]
        bool phoned();
        
        /// <summary>
        /// Returns a plain double. estimatedCosts in the SOAP order types is optional with a
        /// Specified flag, and an absent value reads as 0 there.
        /// </summary>
        [DispId(110)]
        double maxCosts();
        
        [DispId(111)]
        System.DateTime Get_assigned();
        
        [DispId(112)]
        System.DateTime Get_lastModified();
        
        [DispId(113)]
        string PN();
    }
    
    /// <summary>
    /// Mirrors getFpaNamesResponseFpa. Deductions carry limit and percentage, surcharges carry
    /// limit and amount, and each kind has its own count and indexed getters.
    /// </summary>
    [ComVisible(true)][GuidAttribute("37452377-c5e8-4636-a0a5-aea245887ca8")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22FPA {
        
        [DispId(101)]
        string GetName();
        
        [DispId(102)]
        int GetCountDeducation();
        
        [DispId(103)]
        double GetDeducationLimit(int nIndex);
        
        [DispId(104)]
        double GetDeducationPercentage(int nIndex);
        
        [DispId(105)]
        int GetCountSurcharge();
        
        [DispId(106)]
        double GetSurchargeLimit(int nIndex);
        
        [DispId(107)]
        double GetSurchargeAmount(int nIndex);
    }
    
    [ComVisible(true)][GuidAttribute("80552ee1-b576-44ce-ae2d-e5affe6943a3")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22FPAList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        ImimeMex22FPA GetFPA(int nIndex);
    }
    
    /// <summary>
    /// Mirrors articleType, the element type of the getFpa result array.
    /// </summary>
    [ComVisible(true)][GuidAttribute("46d62926-613a-40e9-a30a-0bb71fbf0c05")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22FPAPos {
        
        [DispId(101)]
        string subUnr();
        
        [DispId(102)]
        string fpa();
        
        [DispId(103)]
        string key();
        
        [DispId(104)]
        string dateFrom();
        
        [DispId(105)]
        string dateTo();
        
        [DispId(106)]
        string shortText();
        
        [DispId(107)]
        string longText();
        
        [DispId(108)]
        double price();
        
        /// <summary>
        /// articleTypeType has the three values M, D and F.
        /// </summary>
        [DispId(109)]
        string type();
        
        [DispId(110)]
        string unit();
        
        /// <summary>
        /// region is optional in articleType. When regionSpecified is false, region reads as 0,
        /// which is a value and not a marker.
        /// </summary>
        [DispId(111)]
        bool regionSpecified();
        
        [DispId(112)]
        int region();
        
        /// <summary>
        /// dateFrom and dateTo are date-only elements in articleType, so these DateTime values
        /// carry no time of day.
        /// </summary>
        [DispId(113)]
        System.DateTime Get_DateFrom();
        
        [DispId(114)]
        System.DateTime Get_DateTo();
    }
    
    [ComVisible(true)][GuidAttribute("1695be92-9514-4d80-8dd2-6af6c2ac1597")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22FPAPosList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        ImimeMex22FPAPos GetFPAPos(int nIndex);
    }

    /// <summary>
    /// DispIds 100 to 111 match ImimeMex22InvoiceKeys, so code written against the list
    /// entries also works on a full invoice. The ids jump from 141 to 146 and from 149 to 151. Do
    /// not give those unused numbers to existing members, because that would change what old
    /// callers reach.
    /// </summary>
    [ComVisible(true)][GuidAttribute("de79c9a0-4f6f-4a51-baf8-8493866339bb")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Invoice {
        
        [DispId(100)]
        string UNR();
        
        [DispId(101)]
        string subUnr();
        
        [DispId(102)]
        string PN();
        
        [DispId(103)]
        string InvoiceErpId();
        
        [DispId(104)]
        string OrderErpId();
        
        [DispId(105)]
        string MareonId();
        
        [DispId(106)]
        string InvoiceCM();
        
        [DispId(107)]
        string lastModified();
        
        [DispId(108)]
        System.DateTime Get_lastModified();
        
        /// <summary>
        /// The source enum invoiceStateType has NEW, FORWARDED, ACCEPTED, REJECTED and CANCELED.
        /// </summary>
        [DispId(109)]
        string state();
        
        /// <summary>
        /// The source enum invoiceTypeType has partialInvoice and finalInvoice.
        /// </summary>
        [DispId(110)]
        string type();
        
        [DispId(111)]
        double grossAmount();
        
        [DispId(112)]
        string DateInvoice();
        
        [DispId(113)]
        string DateToPay();
        
        [DispId(114)]
        double Skonto();
        
        [DispId(115)]
        string TextRN();
        
        [DispId(116)]
        string TextPdf();
        
        [DispId(117)]
        string Canceltext();
        
        [DispId(118)]
        string ValidationNote();
        
        [DispId(119)]
        string Currency();
        
        [DispId(120)]
        string FinishedDate();
        
        [DispId(121)]
        string ForwardDate();
        
        [DispId(122)]
        string FPA();
        
        [DispId(123)]
        double VAT();
        
        [DispId(124)]
        double fpaPlus();
        
        [DispId(125)]
        double fpaOff();
        
        /// <summary>
        /// revisedAmount is optional in getInvoiceResponse and reads as 0 when absent.
        /// </summary>
        [DispId(126)]
        double revisedAmount();
        
        [DispId(127)]
        double vatAmount();
        
        [DispId(128)]
        double netAmount();
        
        [DispId(129)]
        double wagesAmount();
        
        [DispId(130)]
        int EStG35a();
        
        [DispId(131)]
        bool UStG13b();
        
        [DispId(132)]
        bool TenantPays();
        
        [DispId(133)]
        bool Insured();
        
        [DispId(134)]
        double taxDed48();
        
        [DispId(135)]
        string Barcode();
        
        [DispId(136)]
        int GetCountPositions();
        
        [DispId(137)]
        ImimeMex22InvoicePos GetPosition(int nIndex);
        
        /// <summary>
        /// Warranties come from the warranty string array inside projectDeductions.
        /// </summary>
        [DispId(138)]
        int GetCountWarranties();
        
        [DispId(139)]
        string GetWarrantyDescription(int nIndex);
        
        /// <summary>
        /// Each deduction mirrors getInvoiceResponseProjectDeductionsDeduction, with reason and
        /// amount.
        /// </summary>
        [DispId(140)]
        int GetCountDeducations();
        
        [DispId(141)]
        ImimeMex22InvoiceDeducation GetDeducation(int nIndex);
        
        [DispId(146)]
        System.DateTime Get_DateInvoice();
        
        [DispId(147)]
        System.DateTime Get_DateToPay();
        
        [DispId(148)]
        System.DateTime Get_FinishedDate();
        
        [DispId(149)]
        System.DateTime Get_ForwardDate();
        
        [DispId(151)]
        string Contact();
        
        /// <summary>
        /// Returns one string, while kennzeichenListe in getInvoiceResponse is a string array.
        /// </summary>
        [DispId(152)]
        string Get_Kennzeichen();
    }
    
    [ComVisible(true)][GuidAttribute("6d9c2d29-2f7f-4b9e-92dd-19f676c08b90")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Invoice4Send {
        
        /// <summary>
        /// The putInvoice request names its order through a choice of orderErpId or orderMareonId
        /// (ItemChoiceType3). This setter takes an order ERP id alongside the three keys.
        /// </summary>
        [DispId(100)]
        void SetKeyValues(string UNR, string SubUNR, string PN, string OrderErpId);
        
        /// <summary>
        /// putInvoice.Items holds position (invoicePositionRequestType), positionFpa
        /// (invoiceNonFreeFpaPositionRequestType) and positionFree
        /// (invoiceFreeFpaPositionRequestType) entries. The non-free FPA type has only fpa,
        /// articleKey, quantity, discount, wagesAmount and pdfText, so it has no unit, price or
        /// text.
        /// </summary>
        [DispId(101)]
        ImimeMex22Invoice4SendItem CreatePos(bool bFpa, bool fFpaFree);
        
        [DispId(102)]
        void SetMareonNo(string cNo);
        
        [DispId(103)]
        void SetBshNo(string cNo);
        
        /// <summary>
        /// The request's type field is invoiceTypeType, which has exactly two values, so a bool is
        /// enough to choose between them.
        /// </summary>
        [DispId(104)]
        void SetPartialInvoice(bool bPartial);
        
        [DispId(105)]
        void SetEStG35a(int toSet);

        /// <summary>
        /// ustg13b is optional in putInvoice, with a ustg13bSpecified flag.
        /// </summary>
        [DispId(106)]
        void SetUStG13b(bool toSet);
        
        [DispId(107)]
        void SetVatPercent(double dPercent);
        
        /// <summary>
        /// finishedDate and invoiceDate are required date-only elements, so any time part of the
        /// DateTime is not sent. dueDate is optional, with dueDateSpecified.
        /// </summary>
        [DispId(108)]
        void SetFinishedDate(System.DateTime d);
        
        [DispId(109)]
        void SetInvoiceDate(System.DateTime d);
        
        [DispId(110)]
        void SetDueDate(System.DateTime d);
        
        [DispId(111)]
        void SetSkonto(double d);
        
        /// <summary>
        /// insuredEvent and tenantLiable are both optional in putInvoice, each with its own
        /// Specified flag.
        /// </summary>
        [DispId(112)]
        void SetInsured(bool d);
        
        [DispId(113)]
        void SetTenantLiable(bool d);
        
        [DispId(114)]
        void SetText(string s);
        
        [DispId(115)]
        void SetPdfText(string s);
        
        /// <summary>
        /// DispIds 201 to 204 mirror putInvoiceResponse (barcode, invoiceMareonId, grossAmount,
        /// warning). That response exists only as the result of putInvoice, so these getters are
        /// read after SendInvoice.
        /// </summary>
        [DispId(201)]
        string GetResponseBarcode();
        
        [DispId(202)]
        string GetResponseInvoiceMareonId();
        
        [DispId(203)]
        double GetResponseGrossAmount();
        
        /// <summary>
        /// Returns one string, while putInvoiceResponse.warning is an array.
        /// </summary>
        [DispId(204)]
        string GetResponseWarning();
        
        /// <summary>
        /// textposition and textpositionFPA both use invoicePositionRequestTextType, which carries
        /// only text, and differ only by element name. In putInvoice, Items and ItemsElementName
        /// are parallel arrays and must have the same length and order.
        /// </summary>
        [DispId(304)]
        ImimeMex22Invoice4SendItem CreateTextPos(bool bFpa);
    }
    
    /// <summary>
    /// Each position comes from CreatePos or CreateTextPos on ImimeMex22Invoice4Send. It is
    /// not meant to be created on its own.
    /// </summary>
    [ComVisible(true)][GuidAttribute("d5793775-cec3-4b92-a5b1-8a16b051e101")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Invoice4SendItem {
        
        [DispId(100)]
        void SetFpaKey(string s);
        
        [DispId(101)]
        void SetArticleKey(string s);
        
        /// <summary>
        /// Takes a double, while every priced position request type stores quantity as decimal.
        /// </summary>
        [DispId(102)]
        void SetQuantity(double d);
        
        [DispId(103)]
        void SetUnit(string s);
        
        [DispId(104)]
        void SetPrice(double d);
        
        /// <summary>
        /// discount and wagesAmount are optional in all three priced position request types, each
        /// with its own Specified flag.
        /// </summary>
        [DispId(105)]
        void SetDiscount(double d);
        
        [DispId(106)]
        void SetWagesAmount(double d);
        
        [DispId(107)]
        void SetText(string s);
        
        [DispId(108)]
        void SetPdfText(string s);
    }
    
    [ComVisible(true)][GuidAttribute("c87e1af9-4894-4c11-b5f9-44cbc867df8c")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22InvoiceDeducation {
        
        [DispId(100)]
        string Description();
        
        [DispId(101)]
        double Amount();
    }
    
    /// <summary>
    /// Entries mirror getInvoiceListResponseInvoice, where lastModified is optional with
    /// lastModifiedSpecified.
    /// </summary>
    [ComVisible(true)][GuidAttribute("46e53ff5-17a8-496a-9e4c-b9e726fe14af")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22InvoiceKeys {
        
        [DispId(100)]
        string UNR();
        
        [DispId(101)]
        string subUnr();
        
        [DispId(102)]
        string PN();
        
        [DispId(103)]
        string InvoiceErpId();
        
        [DispId(104)]
        string OrderErpId();
        
        [DispId(105)]
        string MareonId();
        
        [DispId(106)]
        string InvoiceCM();
        
        [DispId(107)]
        string lastModified();
        
        [DispId(108)]
        System.DateTime Get_lastModified();
        
        [DispId(109)]
        string state();
        
        [DispId(110)]
        string type();
        
        [DispId(111)]
        double grossAmount();
    }
    
    [ComVisible(true)][GuidAttribute("15390a00-f1c1-4a3f-896e-a05cdf683c77")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22InvoiceList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        ImimeMex22InvoiceKeys GetInvoiceKeys(int nIndex);
    }
    
    /// <summary>
    /// Mirrors invoicePositionType, the element of getInvoiceResponse.position.
    /// </summary>
    [ComVisible(true)][GuidAttribute("de1ad618-f097-47b1-a7f5-a222e8dba638")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22InvoicePos {
        
        /// <summary>
        /// Returns an int, while pos in invoicePositionType is a string.
        /// </summary>
        [DispId(100)]
        int pos();
        
        [DispId(101)]
        string articleKey();
        
        [DispId(102)]
        string shortText();
        
        [DispId(103)]
        string longText();
        
        [DispId(104)]
        string pdfText();
        
        /// <summary>
        /// Returns a double, while quantity in invoicePositionType is a decimal with a
        /// quantitySpecified flag.
        /// </summary>
        [DispId(105)]
        double quantity();
        
        [DispId(106)]
        double price();
        
        [DispId(107)]
        string unit();
        
        [DispId(108)]
        bool discountSpecified();
        
        [DispId(109)]
        double discount();
        
        [DispId(110)]
        double discountAmount();
        
        [DispId(111)]
        bool vatSpecified();
        
        [DispId(112)]
        double vat();
        
        [DispId(113)]
        double vatAmount();
        
        [DispId(114)]
        double wagesAmount();
        
        [DispId(115)]
        bool fpaSpecified();
        
        [DispId(116)]
        string fpa();
        
        [DispId(117)]
        string GetCompleteText();
        
        [DispId(120)]
        string OZ();
        
        [DispId(121)]
        bool TextOnly();
    }
    
    /// <summary>
    /// DispIds 100 to 113 match ImimeMex22DocKeys. New members must use ids above 157 or the
    /// unused 149 and 150.
    /// </summary>
    [ComVisible(true)][GuidAttribute("fa0dc16b-7e7e-4233-86cb-03b9a3b48e43")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Order {
        
        [DispId(100)]
        string UNR();
        
        [DispId(101)]
        string assigned();
        
        [DispId(102)]
        string lastModified();
        
        [DispId(103)]
        string MareonId();
        
        [DispId(104)]
        string ErpId();
        
        [DispId(105)]
        string presentationId();
        
        [DispId(106)]
        string subUnr();
        
        [DispId(107)]
        string state();
        
        [DispId(108)]
        string type();
        
        [DispId(109)]
        bool phoned();
        
        [DispId(110)]
        double maxCosts();
        
        [DispId(111)]
        System.DateTime Get_assigned();
        
        [DispId(112)]
        System.DateTime Get_lastModified();
        
        [DispId(113)]
        string PN();
        
        [DispId(114)]
        string wi();
        
        [DispId(115)]
        string hs();
        
        [DispId(116)]
        string me();
        
        [DispId(117)]
        string location();
        
        [DispId(118)]
        bool warranty();
        
        [DispId(119)]
        bool restrictToOrderPos();
        
        [DispId(120)]
        string fpa();
        
        /// <summary>
        /// Returns a bool, while insuranceType in getOrderResponse is an optional enum with
        /// BUILDING and LIABILITY.
        /// </summary>
        [DispId(121)]
        bool insurance();
        
        [DispId(122)]
        double skonto();
        
        [DispId(123)]
        string shortText();
        
        [DispId(124)]
        string longText();
        
        [DispId(125)]
        string instruction();
        
        [DispId(126)]
        string dateFrom();
        
        [DispId(127)]
        string timeFrom();
        
        [DispId(128)]
        string dateTo();
        
        [DispId(129)]
        string timeTo();
        
        [DispId(130)]
        bool dateWithTenant();
        
        [DispId(131)]
        string tradeKey();
        
        [DispId(132)]
        string trade();
        
        [DispId(133)]
        bool measureService();
        
        /// <summary>
        /// The four measureSvc getters match the four string fields of
        /// getOrderResponseMeasureService: orderType, identificationKey, inventoryNumber and
        /// description.
        /// </summary>
        [DispId(134)]
        string measureSvcOrderType();
        
        [DispId(135)]
        string measureSvcIdentKey();
        
        [DispId(136)]
        string measureSvcIventKey();
        
        [DispId(137)]
        string measureSvcDescription();
        
        /// <summary>
        /// Persons mirror personType, whose role is TENANT, OWNER, CARETAKER or CONTACT.
        /// </summary>
        [DispId(138)]
        int GetCountPersons();
        
        [DispId(139)]
        ImimeMex22Person GetPerson(int nIndex);
        
        /// <summary>
        /// Items mirror orderPositionType from getOrderResponse.position.
        /// </summary>
        [DispId(140)]
        int GetCountItems();
        
        [DispId(141)]
        ImimeMex22OrderItem GetItem(int nIndex);
        
        [DispId(142)]
        string barcode();
        
        /// <summary>
        /// Returns an int, while week in getOrderResponse is an optional long.
        /// </summary>
        [DispId(143)]
        int week();
        
        [DispId(144)]
        string CancelReason();
        
        [DispId(145)]
        int estg35a();
        
        [DispId(146)]
        string OfferDate();
        
        [DispId(147)]
        string OfferNo();
        
        [DispId(148)]
        double OfferPrice();

        /// <summary>
        /// The ids jump from 148 to 151. The DateTime twins of dateFrom, dateTo and OfferDate start
        /// there.
        /// </summary>
        [DispId(151)]
        System.DateTime Get_dateFrom();
        
        [DispId(152)]
        System.DateTime Get_dateTo();
        
        [DispId(153)]
        System.DateTime Get_OfferDate();
        
        /// <summary>
        /// These three match the isFpa, isFremdverwaltung and isGrossauftrag booleans of
        /// getOrderResponse.
        /// </summary>
        [DispId(154)]
        bool IsFPA();
        
        [DispId(155)]
        bool IsFremdVerwaltung();
        
        [DispId(156)]
        bool IsGrossAuftrag();
        
        [DispId(157)]
        string TypeValue();
    }
    
    [ComVisible(true)][GuidAttribute("17fe6587-99b1-49df-be5b-8a10e681a0e1")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22OrderItem {
        
        [DispId(100)]
        string damage();
        
        [DispId(101)]
        string damageKey();
        
        [DispId(102)]
        string damageLong();
        
        [DispId(103)]
        string item();
        
        [DispId(104)]
        string itemKey();
        
        [DispId(105)]
        int pos();
        
        [DispId(106)]
        double price();
        
        [DispId(107)]
        double quantity();
        
        [DispId(108)]
        string room();
        
        [DispId(109)]
        string roomKey();
        
        [DispId(110)]
        string shortText();
        
        [DispId(111)]
        string longText();
        
        [DispId(112)]
        string todoKey();
        
        [DispId(113)]
        string trade();
        
        [DispId(114)]
        string tradeKey();
        
        [DispId(115)]
        string unit();
        
        [DispId(116)]
        int GetCountPersons();
        
        [DispId(117)]
        ImimeMex22Person GetPerson(int nIndex);
        
        /// <summary>
        /// Sub items mirror orderPositionTypeSubPosition, which has key, quantity, text and
        /// description.
        /// </summary>
        [DispId(118)]
        int GetCountSubItems();
        
        [DispId(119)]
        ImimeMex22OrderItemSubPos GetSubItem(int nIndex);
    }
    
    [ComVisible(true)][GuidAttribute("799749ee-4657-4f52-b915-ed9bbc71be28")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22OrderItemSubPos {
        
        [DispId(100)]
        string key();
        
        [DispId(101)]
        double quantity();
        
        [DispId(102)]
        string shortText();
        
        [DispId(103)]
        string longText();
    }
    
    [ComVisible(true)][GuidAttribute("3a67de8a-5860-4861-b4b7-1bec6a86ac13")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22OrderList {
        
        [DispId(101)]
        int GetCount();
        
        [DispId(102)]
        ImimeMex22DocKeys GetOrderKeys(int nIndex);
    }
    
    [ComVisible(true)][GuidAttribute("2e676edc-554e-48a2-985b-f249d1fb57b0")][InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ImimeMex22Person {
        
        [DispId(101)]
        string GetPN();
        
        [DispId(102)]
        string GetRole();
        
        [DispId(103)]
        string GetName1();
        
        [DispId(104)]
        string GetName2();
        
        [DispId(105)]
        string GetStreet();
        
        [DispId(106)]
        string GetZip();
        
        [DispId(107)]
        string GetCity();
        
        [DispId(108)]
        string GetCountry();
        
        /// <summary>
        /// personType stores phone, fax, mail, homepage, floor and location as one list of contact
        /// entries. Each entry has a contactTypeType attribute and the value as element text. The
        /// enum has nine kinds, including PHONE_UNKNOWN, PHONE_DAYTIME, PHONE_NIGHTTIME and
        /// PHONE_MOBILE.
        /// </summary>
        [DispId(109)]
        string GetPhone();
        
        [DispId(110)]
        string GetPhoneNight();
        
        [DispId(111)]
        string GetPhoneMobil();
        
        [DispId(112)]
        string GetPhone2();
        
        [DispId(113)]
        string GetFloor();
        
        [DispId(114)]
        string GetLocation();
        
        [DispId(115)]
        string GetEMail();
        
        [DispId(116)]
        string GetHomePage();
        
        [DispId(117)]
        string GetFax();
    }
}
