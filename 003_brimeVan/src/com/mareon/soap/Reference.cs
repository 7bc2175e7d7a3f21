namespace brimeVan.com.mareon.soap {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MareonServiceSoapBinding", Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class MareonService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private credentials credentialsValueField;
        
        /// <summary>
        /// The service address is a setting: appSettings key "MareonURL" of the host's configuration
        /// gives the default, mimeMex.SetMareonURL changes it.
        /// </summary>
        public MareonService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["MareonURL"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
        }
        
        public credentials credentialsValue {
            get {
                return this.credentialsValueField;
            }
            set {
                this.credentialsValueField = value;
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("getCompanyListResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("company", IsNullable=false)]
        public getCompanyListResponseCompany[] getCompanyList([System.Xml.Serialization.XmlElementAttribute("getCompanyList", Namespace="http://soap.mareon.com/hwa24/schema")] getCompanyList getCompanyList1) {
            object[] results = this.Invoke("getCompanyList", new object[] {
                        getCompanyList1});
            return ((getCompanyListResponseCompany[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("getFpaNamesResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("fpa", IsNullable=false)]
        public getFpaNamesResponseFpa[] getFpaNames([System.Xml.Serialization.XmlElementAttribute("getFpaNames", Namespace="http://soap.mareon.com/hwa24/schema")] getFpaNames getFpaNames1) {
            object[] results = this.Invoke("getFpaNames", new object[] {
                        getFpaNames1});
            return ((getFpaNamesResponseFpa[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("getFpaResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("article", IsNullable=false)]
        public articleType[] getFpa([System.Xml.Serialization.XmlElementAttribute("getFpa", Namespace="http://soap.mareon.com/hwa24/schema")] getFpa getFpa1) {
            object[] results = this.Invoke("getFpa", new object[] {
                        getFpa1});
            return ((articleType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("getOrderListResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("order", IsNullable=false)]
        public getOrderListResponseOrder[] getOrderList([System.Xml.Serialization.XmlElementAttribute("getOrderList", Namespace="http://soap.mareon.com/hwa24/schema")] getOrderList getOrderList1) {
            object[] results = this.Invoke("getOrderList", new object[] {
                        getOrderList1});
            return ((getOrderListResponseOrder[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOrderResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public getOrderResponse getOrder([System.Xml.Serialization.XmlElementAttribute("getOrder", Namespace="http://soap.mareon.com/hwa24/schema")] getOrder getOrder1) {
            object[] results = this.Invoke("getOrder", new object[] {
                        getOrder1});
            return ((getOrderResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void setOrderState([System.Xml.Serialization.XmlElementAttribute("setOrderState", Namespace="http://soap.mareon.com/hwa24/schema")] setOrderState setOrderState1) {
            this.Invoke("setOrderState", new object[] {
                        setOrderState1});
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("getInvoiceListResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("invoice", IsNullable=false)]
        public getInvoiceListResponseInvoice[] getInvoiceList([System.Xml.Serialization.XmlElementAttribute("getInvoiceList", Namespace="http://soap.mareon.com/hwa24/schema")] getInvoiceList getInvoiceList1) {
            object[] results = this.Invoke("getInvoiceList", new object[] {
                        getInvoiceList1});
            return ((getInvoiceListResponseInvoice[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getInvoiceResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public getInvoiceResponse getInvoice([System.Xml.Serialization.XmlElementAttribute("getInvoice", Namespace="http://soap.mareon.com/hwa24/schema")] getInvoiceType getInvoice1) {
            object[] results = this.Invoke("getInvoice", new object[] {
                        getInvoice1});
            return ((getInvoiceResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("putInvoiceResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public putInvoiceResponse putInvoice([System.Xml.Serialization.XmlElementAttribute("putInvoice", Namespace="http://soap.mareon.com/hwa24/schema")] putInvoice putInvoice1) {
            object[] results = this.Invoke("putInvoice", new object[] {
                        putInvoice1});
            return ((putInvoiceResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("forwardInvoiceResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public forwardInvoiceResponse forwardInvoice([System.Xml.Serialization.XmlElementAttribute("forwardInvoice", Namespace="http://soap.mareon.com/hwa24/schema")] forwardInvoice forwardInvoice1) {
            object[] results = this.Invoke("forwardInvoice", new object[] {
                        forwardInvoice1});
            return ((forwardInvoiceResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("listAttachmentsResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("attachment", IsNullable=false)]
        public attachmentInfoType[] listAttachments([System.Xml.Serialization.XmlElementAttribute("listAttachments", Namespace="http://soap.mareon.com/hwa24/schema")] listAttachments listAttachments1) {
            object[] results = this.Invoke("listAttachments", new object[] {
                        listAttachments1});
            return ((attachmentInfoType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getAttachmentResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public getAttachmentResponse getAttachment([System.Xml.Serialization.XmlElementAttribute("getAttachment", Namespace="http://soap.mareon.com/hwa24/schema")] getAttachment getAttachment1) {
            object[] results = this.Invoke("getAttachment", new object[] {
                        getAttachment1});
            return ((getAttachmentResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("putAttachmentResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public putAttachmentResponse putAttachment([System.Xml.Serialization.XmlElementAttribute("putAttachment", Namespace="http://soap.mareon.com/hwa24/schema")] putAttachment putAttachment1) {
            object[] results = this.Invoke("putAttachment", new object[] {
                        putAttachment1});
            return ((putAttachmentResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getRechnungStatusHistorieResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public getRechnungStatusHistorieResponse getRechnungStatusHistorie([System.Xml.Serialization.XmlElementAttribute("getRechnungStatusHistorie", Namespace="http://soap.mareon.com/hwa24/schema")] getRechnungStatusHistorie getRechnungStatusHistorie1) {
            object[] results = this.Invoke("getRechnungStatusHistorie", new object[] {
                        getRechnungStatusHistorie1});
            return ((getRechnungStatusHistorieResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("deleteAttachmentResponse", Namespace="http://soap.mareon.com/hwa24/schema")]
        public bool deleteAttachment([System.Xml.Serialization.XmlElementAttribute("deleteAttachment", Namespace="http://soap.mareon.com/hwa24/schema")] deleteAttachment deleteAttachment1) {
            object[] results = this.Invoke("deleteAttachment", new object[] {
                        deleteAttachment1});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class credentials : System.Web.Services.Protocols.SoapHeader {
        
        private string nameField;
        
        private string passField;
        
        private string certField;
        
        private string clientVersionField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
            }
        }
        
        public string cert {
            get {
                return this.certField;
            }
            set {
                this.certField = value;
            }
        }
        
        public string clientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum articleTypeType {
        
        M,
        
        D,
        
        F,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum contactTypeType {
        
        PHONE_UNKNOWN,
        
        PHONE_MOBILE,
        
        PHONE_DAYTIME,
        
        PHONE_NIGHTTIME,
        
        FAX,
        
        EMAIL,
        
        HOMEPAGE,
        
        LOCATION,
        
        FLOOR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        erpIds,
        
        mareonIds,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        orderErpId,
        
        orderMareonId,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        orderErpId,
        
        orderMareonId,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        orderErpId,
        
        orderMareonId,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        
        invoiceMareonId,
        
        orderErpId,
        
        orderMareonId,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemChoiceType5 {
        
        invoiceMareonId,
        
        orderMareonId,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        position,
        
        positionFpa,
        
        positionFree,
        
        textposition,
        
        textpositionFPA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum erpTypeType {

        K1,

        K11,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum orderStateType {

        NEW,

        SEEN,

        ACCEPTED,

        CONDITIONALACCEPTANCE,

        PARKED,

        DONE,

        CANCELED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum insuranceTypeType {

        BUILDING,

        LIABILITY,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum personTypeRole {

        TENANT,

        OWNER,

        CARETAKER,

        CONTACT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum setOrderStateState {

        SEEN,

        ACCEPTED,

        CONDITIONALACCEPTANCE,

        PARKED,

        DONE,

        CANCELED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum invoiceStateType {

        NEW,

        FORWARDED,

        ACCEPTED,

        REJECTED,

        CANCELED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public enum invoiceTypeType {

        partialInvoice,

        finalInvoice,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getCompanyList {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getCompanyListResponseCompany {

        private string unrField;

        private string[] pnField;

        private companyAddressType addressField;

        private companySettingsType settingsField;

        private getCompanyListResponseCompanySubCompany[] subCompanyField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pn")]
        public string[] pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public companyAddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        public companySettingsType settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("subCompany")]
        public getCompanyListResponseCompanySubCompany[] subCompany {
            get {
                return this.subCompanyField;
            }
            set {
                this.subCompanyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getCompanyListResponseCompanySubCompany {

        private string subUnrField;

        private companyAddressType addressField;

        private companySettingsType settingsField;

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public companyAddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        public companySettingsType settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class companyAddressType {

        private string firstNameField;

        private string nameField;

        private string streetField;

        private string zipField;

        private string cityField;

        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }

        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class companySettingsType {

        private erpTypeType erpTypeField;

        private bool restrictCancellationReasonsField;

        private string[] cancellationReasonField;

        private bool archiveField;

        private bool disable13bField;

        private bool disable35aField;

        private bool disableDiscountField;

        private bool disableInsuranceClaimsField;

        private bool disableInvoicesField;

        private bool disableInvoiceTextField;

        private bool disablePartialInvoicesField;

        private bool disableSkontoField;

        private bool disableTenantLiableField;

        private bool disableTermofPaymentField;

        private bool failInvoiceSumField;

        private bool forceRestrictToOrderPositionsField;

        private bool inventoryManagementField;

        private bool invoiceWithoutOrderField;

        private int maxLenHWInvoiceNumberField;

        private bool signatureField;

        private bool usesSubUnrConditionsField;

        private bool allFPAField;

        private bool enableConditionalAcceptanceForOrderField;

        private bool enableParkingOrderField;

        private bool usesFpaWithDiscountField;

        public erpTypeType erpType {
            get {
                return this.erpTypeField;
            }
            set {
                this.erpTypeField = value;
            }
        }

        public bool restrictCancellationReasons {
            get {
                return this.restrictCancellationReasonsField;
            }
            set {
                this.restrictCancellationReasonsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cancellationReason")]
        public string[] cancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
            }
        }

        public bool archive {
            get {
                return this.archiveField;
            }
            set {
                this.archiveField = value;
            }
        }

        public bool disable13b {
            get {
                return this.disable13bField;
            }
            set {
                this.disable13bField = value;
            }
        }

        public bool disable35a {
            get {
                return this.disable35aField;
            }
            set {
                this.disable35aField = value;
            }
        }

        public bool disableDiscount {
            get {
                return this.disableDiscountField;
            }
            set {
                this.disableDiscountField = value;
            }
        }

        public bool disableInsuranceClaims {
            get {
                return this.disableInsuranceClaimsField;
            }
            set {
                this.disableInsuranceClaimsField = value;
            }
        }

        public bool disableInvoices {
            get {
                return this.disableInvoicesField;
            }
            set {
                this.disableInvoicesField = value;
            }
        }

        public bool disableInvoiceText {
            get {
                return this.disableInvoiceTextField;
            }
            set {
                this.disableInvoiceTextField = value;
            }
        }

        public bool disablePartialInvoices {
            get {
                return this.disablePartialInvoicesField;
            }
            set {
                this.disablePartialInvoicesField = value;
            }
        }

        public bool disableSkonto {
            get {
                return this.disableSkontoField;
            }
            set {
                this.disableSkontoField = value;
            }
        }

        public bool disableTenantLiable {
            get {
                return this.disableTenantLiableField;
            }
            set {
                this.disableTenantLiableField = value;
            }
        }

        public bool disableTermofPayment {
            get {
                return this.disableTermofPaymentField;
            }
            set {
                this.disableTermofPaymentField = value;
            }
        }

        public bool failInvoiceSum {
            get {
                return this.failInvoiceSumField;
            }
            set {
                this.failInvoiceSumField = value;
            }
        }

        public bool forceRestrictToOrderPositions {
            get {
                return this.forceRestrictToOrderPositionsField;
            }
            set {
                this.forceRestrictToOrderPositionsField = value;
            }
        }

        public bool inventoryManagement {
            get {
                return this.inventoryManagementField;
            }
            set {
                this.inventoryManagementField = value;
            }
        }

        public bool invoiceWithoutOrder {
            get {
                return this.invoiceWithoutOrderField;
            }
            set {
                this.invoiceWithoutOrderField = value;
            }
        }

        public int maxLenHWInvoiceNumber {
            get {
                return this.maxLenHWInvoiceNumberField;
            }
            set {
                this.maxLenHWInvoiceNumberField = value;
            }
        }

        public bool signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }

        public bool usesSubUnrConditions {
            get {
                return this.usesSubUnrConditionsField;
            }
            set {
                this.usesSubUnrConditionsField = value;
            }
        }

        public bool allFPA {
            get {
                return this.allFPAField;
            }
            set {
                this.allFPAField = value;
            }
        }

        public bool enableConditionalAcceptanceForOrder {
            get {
                return this.enableConditionalAcceptanceForOrderField;
            }
            set {
                this.enableConditionalAcceptanceForOrderField = value;
            }
        }

        public bool enableParkingOrder {
            get {
                return this.enableParkingOrderField;
            }
            set {
                this.enableParkingOrderField = value;
            }
        }

        public bool usesFpaWithDiscount {
            get {
                return this.usesFpaWithDiscountField;
            }
            set {
                this.usesFpaWithDiscountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getFpaNames {

        private string unrField;

        private string subUnrField;

        private string pnField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getFpaNamesResponseFpa {

        private string nameField;

        private getFpaNamesResponseFpaDeduction[] deductionField;

        private getFpaNamesResponseFpaSurcharge[] surchargeField;

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("deduction")]
        public getFpaNamesResponseFpaDeduction[] deduction {
            get {
                return this.deductionField;
            }
            set {
                this.deductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("surcharge")]
        public getFpaNamesResponseFpaSurcharge[] surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getFpaNamesResponseFpaDeduction {

        private double limitField;

        private double percentageField;

        public double limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }

        public double percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getFpaNamesResponseFpaSurcharge {

        private double limitField;

        private double amountField;

        public double limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }

        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getFpa {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string fpaNameField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public string fpaName {
            get {
                return this.fpaNameField;
            }
            set {
                this.fpaNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class articleType {

        private string subUnrField;

        private string fpaField;

        private string keyField;

        private System.DateTime dateFromField;

        private System.DateTime dateToField;

        private string shortTextField;

        private string longTextField;

        private double priceField;

        private articleTypeType typeField;

        private string unitField;

        private int regionField;

        private bool regionSpecifiedField;

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }

        public string shortText {
            get {
                return this.shortTextField;
            }
            set {
                this.shortTextField = value;
            }
        }

        public string longText {
            get {
                return this.longTextField;
            }
            set {
                this.longTextField = value;
            }
        }

        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public articleTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public int region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regionSpecified {
            get {
                return this.regionSpecifiedField;
            }
            set {
                this.regionSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getOrderList {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private System.DateTime lastChangeField;

        private bool lastChangeSpecifiedField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public System.DateTime lastChange {
            get {
                return this.lastChangeField;
            }
            set {
                this.lastChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastChangeSpecified {
            get {
                return this.lastChangeSpecifiedField;
            }
            set {
                this.lastChangeSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getOrderListResponseOrder {

        private string orderMareonIdField;

        private string orderErpIdField;

        private string presentationIdField;

        private string subUnrField;

        private orderStateType stateField;

        private System.DateTime assignedField;

        private System.DateTime lastModifiedField;

        private bool isFpaField;

        private bool phonedField;

        private double estimatedCostsField;

        private bool estimatedCostsSpecifiedField;

        public string orderMareonId {
            get {
                return this.orderMareonIdField;
            }
            set {
                this.orderMareonIdField = value;
            }
        }

        public string orderErpId {
            get {
                return this.orderErpIdField;
            }
            set {
                this.orderErpIdField = value;
            }
        }

        public string presentationId {
            get {
                return this.presentationIdField;
            }
            set {
                this.presentationIdField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public orderStateType state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public System.DateTime assigned {
            get {
                return this.assignedField;
            }
            set {
                this.assignedField = value;
            }
        }

        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }

        public bool isFpa {
            get {
                return this.isFpaField;
            }
            set {
                this.isFpaField = value;
            }
        }

        public bool phoned {
            get {
                return this.phonedField;
            }
            set {
                this.phonedField = value;
            }
        }

        public double estimatedCosts {
            get {
                return this.estimatedCostsField;
            }
            set {
                this.estimatedCostsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedCostsSpecified {
            get {
                return this.estimatedCostsSpecifiedField;
            }
            set {
                this.estimatedCostsSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getOrder {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string itemField;

        private ItemChoiceType1 itemElementNameField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("orderErpId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderMareonId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getOrderResponse {

        private string unrField;

        private string subUnrField;

        private string craftsmanPnField;

        private string orderMareonIdField;

        private string orderErpIdField;

        private string presentationIdField;

        private orderStateType stateField;

        private string typeField;

        private bool isFpaField;

        private bool isFremdverwaltungField;

        private bool isGrossauftragField;

        private System.DateTime createdField;

        private System.DateTime lastModifiedField;

        private bool phonedField;

        private double estimatedCostsField;

        private bool estimatedCostsSpecifiedField;

        private string wiField;

        private string hsField;

        private string meField;

        private string locationField;

        private bool warrantyField;

        private bool restrictToOrderPositionsField;

        private string fpaField;

        private insuranceTypeType insuranceTypeField;

        private bool insuranceTypeSpecifiedField;

        private double skontoField;

        private bool skontoSpecifiedField;

        private string textField;

        private string longTextField;

        private string instructionsField;

        private System.DateTime executeOnField;

        private bool executeOnSpecifiedField;

        private System.DateTime executeFromField;

        private bool executeFromSpecifiedField;

        private System.DateTime executeUntilField;

        private bool executeUntilSpecifiedField;

        private string startTimeField;

        private string endTimeField;

        private bool dateWithTenantField;

        private bool dateWithTenantSpecifiedField;

        private string tradeKeyField;

        private string tradeField;

        private getOrderResponseMeasureService measureServiceField;

        private getOrderResponseProjectInfo projectInfoField;

        private personType[] personField;

        private orderPositionType[] positionField;

        private string barcodeField;

        private long weekField;

        private bool weekSpecifiedField;

        private string cancellationReasonField;

        private int estg35aField;

        private bool estg35aSpecifiedField;

        private System.DateTime quoteFromField;

        private bool quoteFromSpecifiedField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string craftsmanPn {
            get {
                return this.craftsmanPnField;
            }
            set {
                this.craftsmanPnField = value;
            }
        }

        public string orderMareonId {
            get {
                return this.orderMareonIdField;
            }
            set {
                this.orderMareonIdField = value;
            }
        }

        public string orderErpId {
            get {
                return this.orderErpIdField;
            }
            set {
                this.orderErpIdField = value;
            }
        }

        public string presentationId {
            get {
                return this.presentationIdField;
            }
            set {
                this.presentationIdField = value;
            }
        }

        public orderStateType state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public bool isFpa {
            get {
                return this.isFpaField;
            }
            set {
                this.isFpaField = value;
            }
        }

        public bool isFremdverwaltung {
            get {
                return this.isFremdverwaltungField;
            }
            set {
                this.isFremdverwaltungField = value;
            }
        }

        public bool isGrossauftrag {
            get {
                return this.isGrossauftragField;
            }
            set {
                this.isGrossauftragField = value;
            }
        }

        public System.DateTime created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }

        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }

        public bool phoned {
            get {
                return this.phonedField;
            }
            set {
                this.phonedField = value;
            }
        }

        public double estimatedCosts {
            get {
                return this.estimatedCostsField;
            }
            set {
                this.estimatedCostsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedCostsSpecified {
            get {
                return this.estimatedCostsSpecifiedField;
            }
            set {
                this.estimatedCostsSpecifiedField = value;
            }
        }

        public string wi {
            get {
                return this.wiField;
            }
            set {
                this.wiField = value;
            }
        }

        public string hs {
            get {
                return this.hsField;
            }
            set {
                this.hsField = value;
            }
        }

        public string me {
            get {
                return this.meField;
            }
            set {
                this.meField = value;
            }
        }

        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public bool warranty {
            get {
                return this.warrantyField;
            }
            set {
                this.warrantyField = value;
            }
        }

        public bool restrictToOrderPositions {
            get {
                return this.restrictToOrderPositionsField;
            }
            set {
                this.restrictToOrderPositionsField = value;
            }
        }

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public insuranceTypeType insuranceType {
            get {
                return this.insuranceTypeField;
            }
            set {
                this.insuranceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insuranceTypeSpecified {
            get {
                return this.insuranceTypeSpecifiedField;
            }
            set {
                this.insuranceTypeSpecifiedField = value;
            }
        }

        public double skonto {
            get {
                return this.skontoField;
            }
            set {
                this.skontoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skontoSpecified {
            get {
                return this.skontoSpecifiedField;
            }
            set {
                this.skontoSpecifiedField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string longText {
            get {
                return this.longTextField;
            }
            set {
                this.longTextField = value;
            }
        }

        public string instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime executeOn {
            get {
                return this.executeOnField;
            }
            set {
                this.executeOnField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executeOnSpecified {
            get {
                return this.executeOnSpecifiedField;
            }
            set {
                this.executeOnSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime executeFrom {
            get {
                return this.executeFromField;
            }
            set {
                this.executeFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executeFromSpecified {
            get {
                return this.executeFromSpecifiedField;
            }
            set {
                this.executeFromSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime executeUntil {
            get {
                return this.executeUntilField;
            }
            set {
                this.executeUntilField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executeUntilSpecified {
            get {
                return this.executeUntilSpecifiedField;
            }
            set {
                this.executeUntilSpecifiedField = value;
            }
        }

        public string startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }

        public string endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }

        public bool dateWithTenant {
            get {
                return this.dateWithTenantField;
            }
            set {
                this.dateWithTenantField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateWithTenantSpecified {
            get {
                return this.dateWithTenantSpecifiedField;
            }
            set {
                this.dateWithTenantSpecifiedField = value;
            }
        }

        public string tradeKey {
            get {
                return this.tradeKeyField;
            }
            set {
                this.tradeKeyField = value;
            }
        }

        public string trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
            }
        }

        public getOrderResponseMeasureService measureService {
            get {
                return this.measureServiceField;
            }
            set {
                this.measureServiceField = value;
            }
        }

        public getOrderResponseProjectInfo projectInfo {
            get {
                return this.projectInfoField;
            }
            set {
                this.projectInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("person")]
        public personType[] person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("position")]
        public orderPositionType[] position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        public long week {
            get {
                return this.weekField;
            }
            set {
                this.weekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weekSpecified {
            get {
                return this.weekSpecifiedField;
            }
            set {
                this.weekSpecifiedField = value;
            }
        }

        public string cancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
            }
        }

        public int estg35a {
            get {
                return this.estg35aField;
            }
            set {
                this.estg35aField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estg35aSpecified {
            get {
                return this.estg35aSpecifiedField;
            }
            set {
                this.estg35aSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime quoteFrom {
            get {
                return this.quoteFromField;
            }
            set {
                this.quoteFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quoteFromSpecified {
            get {
                return this.quoteFromSpecifiedField;
            }
            set {
                this.quoteFromSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getOrderResponseMeasureService {

        private string orderTypeField;

        private string identificationKeyField;

        private string inventoryNumberField;

        private string descriptionField;

        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }

        public string identificationKey {
            get {
                return this.identificationKeyField;
            }
            set {
                this.identificationKeyField = value;
            }
        }

        public string inventoryNumber {
            get {
                return this.inventoryNumberField;
            }
            set {
                this.inventoryNumberField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getOrderResponseProjectInfo {

        private string projectIdField;

        private System.DateTime startDateField;

        private bool startDateSpecifiedField;

        private System.DateTime startDateProjectField;

        private bool startDateProjectSpecifiedField;

        private System.DateTime endDateField;

        private bool endDateSpecifiedField;

        private System.DateTime endDateProjectField;

        private bool endDateProjectSpecifiedField;

        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateSpecified {
            get {
                return this.startDateSpecifiedField;
            }
            set {
                this.startDateSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDateProject {
            get {
                return this.startDateProjectField;
            }
            set {
                this.startDateProjectField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateProjectSpecified {
            get {
                return this.startDateProjectSpecifiedField;
            }
            set {
                this.startDateProjectSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateSpecified {
            get {
                return this.endDateSpecifiedField;
            }
            set {
                this.endDateSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime endDateProject {
            get {
                return this.endDateProjectField;
            }
            set {
                this.endDateProjectField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateProjectSpecified {
            get {
                return this.endDateProjectSpecifiedField;
            }
            set {
                this.endDateProjectSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class personType {

        private personTypeRole roleField;

        private string firstNameField;

        private string nameField;

        private string streetField;

        private string zipField;

        private string cityField;

        private string countryField;

        private contactType[] contactField;

        public personTypeRole role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }

        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("contact")]
        public contactType[] contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class contactType {

        private contactTypeType typeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public contactTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class orderPositionType {

        private int posField;

        private string tradeKeyField;

        private string tradeField;

        private string roomKeyField;

        private string roomField;

        private string itemKeyField;

        private string itemField;

        private string damageKeyField;

        private string damageField;

        private string damageLongField;

        private string todoKeyField;

        private string todoField;

        private string todoLongField;

        private string unitField;

        private double priceField;

        private bool priceSpecifiedField;

        private personType[] personField;

        private orderPositionTypeSubPosition[] subPositionField;

        public int pos {
            get {
                return this.posField;
            }
            set {
                this.posField = value;
            }
        }

        public string tradeKey {
            get {
                return this.tradeKeyField;
            }
            set {
                this.tradeKeyField = value;
            }
        }

        public string trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
            }
        }

        public string roomKey {
            get {
                return this.roomKeyField;
            }
            set {
                this.roomKeyField = value;
            }
        }

        public string room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
            }
        }

        public string itemKey {
            get {
                return this.itemKeyField;
            }
            set {
                this.itemKeyField = value;
            }
        }

        public string item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public string damageKey {
            get {
                return this.damageKeyField;
            }
            set {
                this.damageKeyField = value;
            }
        }

        public string damage {
            get {
                return this.damageField;
            }
            set {
                this.damageField = value;
            }
        }

        public string damageLong {
            get {
                return this.damageLongField;
            }
            set {
                this.damageLongField = value;
            }
        }

        public string todoKey {
            get {
                return this.todoKeyField;
            }
            set {
                this.todoKeyField = value;
            }
        }

        public string todo {
            get {
                return this.todoField;
            }
            set {
                this.todoField = value;
            }
        }

        public string todoLong {
            get {
                return this.todoLongField;
            }
            set {
                this.todoLongField = value;
            }
        }

        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceSpecifiedField;
            }
            set {
                this.priceSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("person")]
        public personType[] person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("subPosition")]
        public orderPositionTypeSubPosition[] subPosition {
            get {
                return this.subPositionField;
            }
            set {
                this.subPositionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class orderPositionTypeSubPosition {

        private string keyField;

        private double quantityField;

        private string textField;

        private string descriptionField;

        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        public double quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class setOrderState {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string itemField;

        private ItemChoiceType2 itemElementNameField;

        private setOrderStateState stateField;

        private string cancellationReasonField;

        private string parkingReasonField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("orderErpId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderMareonId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        public setOrderStateState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public string cancellationReason {
            get {
                return this.cancellationReasonField;
            }
            set {
                this.cancellationReasonField = value;
            }
        }

        public string parkingReason {
            get {
                return this.parkingReasonField;
            }
            set {
                this.parkingReasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getInvoiceList {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private System.DateTime lastChangeField;

        private bool lastChangeSpecifiedField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public System.DateTime lastChange {
            get {
                return this.lastChangeField;
            }
            set {
                this.lastChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastChangeSpecified {
            get {
                return this.lastChangeSpecifiedField;
            }
            set {
                this.lastChangeSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getInvoiceListResponseInvoice {

        private string subUnrField;

        private string invoiceMareonIdField;

        private string invoiceErpIdField;

        private string orderErpIdField;

        private string clientIdField;

        private System.DateTime lastModifiedField;

        private bool lastModifiedSpecifiedField;

        private invoiceStateType stateField;

        private invoiceTypeType typeField;

        private double grossAmountField;

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }

        public string invoiceErpId {
            get {
                return this.invoiceErpIdField;
            }
            set {
                this.invoiceErpIdField = value;
            }
        }

        public string orderErpId {
            get {
                return this.orderErpIdField;
            }
            set {
                this.orderErpIdField = value;
            }
        }

        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastModifiedSpecified {
            get {
                return this.lastModifiedSpecifiedField;
            }
            set {
                this.lastModifiedSpecifiedField = value;
            }
        }

        public invoiceStateType state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public invoiceTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public double grossAmount {
            get {
                return this.grossAmountField;
            }
            set {
                this.grossAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getInvoiceType {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string invoiceMareonIdField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getInvoiceResponse {

        private string unrField;

        private string subUnrField;

        private string craftsmanPnField;

        private string invoiceMareonIdField;

        private string invoiceErpIdField;

        private string orderErpIdField;

        private string clientIdField;

        private System.DateTime lastModifiedField;

        private bool lastModifiedSpecifiedField;

        private invoiceStateType stateField;

        private invoiceTypeType typeField;

        private System.DateTime invoiceDateField;

        private System.DateTime dueDateField;

        private bool dueDateSpecifiedField;

        private System.DateTime finishedDateField;

        private System.DateTime forwardDateField;

        private bool forwardDateSpecifiedField;

        private string currencyField;

        private string fpaField;

        private double vatField;

        private double fpaPlusField;

        private double fpaOffField;

        private double netAmountField;

        private double vatAmountField;

        private double grossAmountField;

        private double revisedAmountField;

        private bool revisedAmountSpecifiedField;

        private double wagesAmountField;

        private double skontoField;

        private int estg35aField;

        private bool ustg13bField;

        private bool tenantPaysField;

        private bool insuredEventField;

        private double taxDeductionP48Field;

        private string textField;

        private string pdftextField;

        private string cancelTextField;

        private string validationNoteField;

        private string barcodeField;

        private string contactField;

        private string[] kennzeichenListeField;

        private invoicePositionType[] positionField;

        private getInvoiceResponseProjectDeductions projectDeductionsField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string craftsmanPn {
            get {
                return this.craftsmanPnField;
            }
            set {
                this.craftsmanPnField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }

        public string invoiceErpId {
            get {
                return this.invoiceErpIdField;
            }
            set {
                this.invoiceErpIdField = value;
            }
        }

        public string orderErpId {
            get {
                return this.orderErpIdField;
            }
            set {
                this.orderErpIdField = value;
            }
        }

        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastModifiedSpecified {
            get {
                return this.lastModifiedSpecifiedField;
            }
            set {
                this.lastModifiedSpecifiedField = value;
            }
        }

        public invoiceStateType state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public invoiceTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime invoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dueDateSpecified {
            get {
                return this.dueDateSpecifiedField;
            }
            set {
                this.dueDateSpecifiedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime finishedDate {
            get {
                return this.finishedDateField;
            }
            set {
                this.finishedDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime forwardDate {
            get {
                return this.forwardDateField;
            }
            set {
                this.forwardDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forwardDateSpecified {
            get {
                return this.forwardDateSpecifiedField;
            }
            set {
                this.forwardDateSpecifiedField = value;
            }
        }

        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public double vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }

        public double fpaPlus {
            get {
                return this.fpaPlusField;
            }
            set {
                this.fpaPlusField = value;
            }
        }

        public double fpaOff {
            get {
                return this.fpaOffField;
            }
            set {
                this.fpaOffField = value;
            }
        }

        public double netAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }

        public double vatAmount {
            get {
                return this.vatAmountField;
            }
            set {
                this.vatAmountField = value;
            }
        }

        public double grossAmount {
            get {
                return this.grossAmountField;
            }
            set {
                this.grossAmountField = value;
            }
        }

        public double revisedAmount {
            get {
                return this.revisedAmountField;
            }
            set {
                this.revisedAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool revisedAmountSpecified {
            get {
                return this.revisedAmountSpecifiedField;
            }
            set {
                this.revisedAmountSpecifiedField = value;
            }
        }

        public double wagesAmount {
            get {
                return this.wagesAmountField;
            }
            set {
                this.wagesAmountField = value;
            }
        }

        public double skonto {
            get {
                return this.skontoField;
            }
            set {
                this.skontoField = value;
            }
        }

        public int estg35a {
            get {
                return this.estg35aField;
            }
            set {
                this.estg35aField = value;
            }
        }

        public bool ustg13b {
            get {
                return this.ustg13bField;
            }
            set {
                this.ustg13bField = value;
            }
        }

        public bool tenantPays {
            get {
                return this.tenantPaysField;
            }
            set {
                this.tenantPaysField = value;
            }
        }

        public bool insuredEvent {
            get {
                return this.insuredEventField;
            }
            set {
                this.insuredEventField = value;
            }
        }

        public double taxDeductionP48 {
            get {
                return this.taxDeductionP48Field;
            }
            set {
                this.taxDeductionP48Field = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string pdftext {
            get {
                return this.pdftextField;
            }
            set {
                this.pdftextField = value;
            }
        }

        public string cancelText {
            get {
                return this.cancelTextField;
            }
            set {
                this.cancelTextField = value;
            }
        }

        public string validationNote {
            get {
                return this.validationNoteField;
            }
            set {
                this.validationNoteField = value;
            }
        }

        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        public string contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kennzeichenListe")]
        public string[] kennzeichenListe {
            get {
                return this.kennzeichenListeField;
            }
            set {
                this.kennzeichenListeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("position")]
        public invoicePositionType[] position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public getInvoiceResponseProjectDeductions projectDeductions {
            get {
                return this.projectDeductionsField;
            }
            set {
                this.projectDeductionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getInvoiceResponseProjectDeductions {

        private string[] warrantyField;

        private getInvoiceResponseProjectDeductionsDeduction[] deductionField;

        [System.Xml.Serialization.XmlElementAttribute("warranty")]
        public string[] warranty {
            get {
                return this.warrantyField;
            }
            set {
                this.warrantyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("deduction")]
        public getInvoiceResponseProjectDeductionsDeduction[] deduction {
            get {
                return this.deductionField;
            }
            set {
                this.deductionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getInvoiceResponseProjectDeductionsDeduction {

        private string reasonField;

        private double amountField;

        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class invoicePositionType {

        private string posField;

        private string fpaField;

        private string articleKeyField;

        private string shortTextField;

        private string textField;

        private string pdfTextField;

        private decimal quantityField;

        private bool quantitySpecifiedField;

        private string unitField;

        private double priceField;

        private bool priceSpecifiedField;

        private double discountField;

        private bool discountSpecifiedField;

        private double discountAmountField;

        private bool discountAmountSpecifiedField;

        private double vatField;

        private bool vatSpecifiedField;

        private double vatAmountField;

        private bool vatAmountSpecifiedField;

        private double wagesAmountField;

        private bool wagesAmountSpecifiedField;

        public string pos {
            get {
                return this.posField;
            }
            set {
                this.posField = value;
            }
        }

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public string articleKey {
            get {
                return this.articleKeyField;
            }
            set {
                this.articleKeyField = value;
            }
        }

        public string shortText {
            get {
                return this.shortTextField;
            }
            set {
                this.shortTextField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string pdfText {
            get {
                return this.pdfTextField;
            }
            set {
                this.pdfTextField = value;
            }
        }

        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantitySpecifiedField;
            }
            set {
                this.quantitySpecifiedField = value;
            }
        }

        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceSpecifiedField;
            }
            set {
                this.priceSpecifiedField = value;
            }
        }

        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountSpecifiedField;
            }
            set {
                this.discountSpecifiedField = value;
            }
        }

        public double discountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountAmountSpecified {
            get {
                return this.discountAmountSpecifiedField;
            }
            set {
                this.discountAmountSpecifiedField = value;
            }
        }

        public double vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vatSpecified {
            get {
                return this.vatSpecifiedField;
            }
            set {
                this.vatSpecifiedField = value;
            }
        }

        public double vatAmount {
            get {
                return this.vatAmountField;
            }
            set {
                this.vatAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vatAmountSpecified {
            get {
                return this.vatAmountSpecifiedField;
            }
            set {
                this.vatAmountSpecifiedField = value;
            }
        }

        public double wagesAmount {
            get {
                return this.wagesAmountField;
            }
            set {
                this.wagesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wagesAmountSpecified {
            get {
                return this.wagesAmountSpecifiedField;
            }
            set {
                this.wagesAmountSpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class putInvoice {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string itemField;

        private ItemChoiceType3 itemElementNameField;

        private string invoiceMareonIdField;

        private string clientIdField;

        private invoiceTypeType typeField;

        private int estg35aField;

        private bool ustg13bField;

        private bool ustg13bSpecifiedField;

        private double vatField;

        private System.DateTime finishedDateField;

        private System.DateTime invoiceDateField;

        private System.DateTime dueDateField;

        private bool dueDateSpecifiedField;

        private double discountField;

        private bool discountSpecifiedField;

        private bool insuredEventField;

        private bool insuredEventSpecifiedField;

        private bool tenantLiableField;

        private bool tenantLiableSpecifiedField;

        private string textField;

        private object[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("orderErpId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderMareonId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }

        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        public invoiceTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public int estg35a {
            get {
                return this.estg35aField;
            }
            set {
                this.estg35aField = value;
            }
        }

        public bool ustg13b {
            get {
                return this.ustg13bField;
            }
            set {
                this.ustg13bField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ustg13bSpecified {
            get {
                return this.ustg13bSpecifiedField;
            }
            set {
                this.ustg13bSpecifiedField = value;
            }
        }

        public double vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime finishedDate {
            get {
                return this.finishedDateField;
            }
            set {
                this.finishedDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime invoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dueDateSpecified {
            get {
                return this.dueDateSpecifiedField;
            }
            set {
                this.dueDateSpecifiedField = value;
            }
        }

        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountSpecifiedField;
            }
            set {
                this.discountSpecifiedField = value;
            }
        }

        public bool insuredEvent {
            get {
                return this.insuredEventField;
            }
            set {
                this.insuredEventField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insuredEventSpecified {
            get {
                return this.insuredEventSpecifiedField;
            }
            set {
                this.insuredEventSpecifiedField = value;
            }
        }

        public bool tenantLiable {
            get {
                return this.tenantLiableField;
            }
            set {
                this.tenantLiableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tenantLiableSpecified {
            get {
                return this.tenantLiableSpecifiedField;
            }
            set {
                this.tenantLiableSpecifiedField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("position", typeof(invoicePositionRequestType))]
        [System.Xml.Serialization.XmlElementAttribute("positionFpa", typeof(invoiceNonFreeFpaPositionRequestType))]
        [System.Xml.Serialization.XmlElementAttribute("positionFree", typeof(invoiceFreeFpaPositionRequestType))]
        [System.Xml.Serialization.XmlElementAttribute("textposition", typeof(invoicePositionRequestTextType))]
        [System.Xml.Serialization.XmlElementAttribute("textpositionFPA", typeof(invoicePositionRequestTextType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class invoicePositionRequestType {

        private string articleKeyField;

        private decimal quantityField;

        private string unitField;

        private double priceField;

        private double discountField;

        private bool discountSpecifiedField;

        private double wagesAmountField;

        private bool wagesAmountSpecifiedField;

        private string textField;

        private string pdfTextField;

        public string articleKey {
            get {
                return this.articleKeyField;
            }
            set {
                this.articleKeyField = value;
            }
        }

        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountSpecifiedField;
            }
            set {
                this.discountSpecifiedField = value;
            }
        }

        public double wagesAmount {
            get {
                return this.wagesAmountField;
            }
            set {
                this.wagesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wagesAmountSpecified {
            get {
                return this.wagesAmountSpecifiedField;
            }
            set {
                this.wagesAmountSpecifiedField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string pdfText {
            get {
                return this.pdfTextField;
            }
            set {
                this.pdfTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class invoiceFreeFpaPositionRequestType {

        private string fpaField;

        private string articleKeyField;

        private decimal quantityField;

        private string unitField;

        private double priceField;

        private double discountField;

        private bool discountSpecifiedField;

        private double wagesAmountField;

        private bool wagesAmountSpecifiedField;

        private string textField;

        private string pdfTextField;

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public string articleKey {
            get {
                return this.articleKeyField;
            }
            set {
                this.articleKeyField = value;
            }
        }

        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountSpecifiedField;
            }
            set {
                this.discountSpecifiedField = value;
            }
        }

        public double wagesAmount {
            get {
                return this.wagesAmountField;
            }
            set {
                this.wagesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wagesAmountSpecified {
            get {
                return this.wagesAmountSpecifiedField;
            }
            set {
                this.wagesAmountSpecifiedField = value;
            }
        }

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        public string pdfText {
            get {
                return this.pdfTextField;
            }
            set {
                this.pdfTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class invoiceNonFreeFpaPositionRequestType {

        private string fpaField;

        private string articleKeyField;

        private decimal quantityField;

        private double discountField;

        private bool discountSpecifiedField;

        private double wagesAmountField;

        private bool wagesAmountSpecifiedField;

        private string pdfTextField;

        public string fpa {
            get {
                return this.fpaField;
            }
            set {
                this.fpaField = value;
            }
        }

        public string articleKey {
            get {
                return this.articleKeyField;
            }
            set {
                this.articleKeyField = value;
            }
        }

        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountSpecifiedField;
            }
            set {
                this.discountSpecifiedField = value;
            }
        }

        public double wagesAmount {
            get {
                return this.wagesAmountField;
            }
            set {
                this.wagesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wagesAmountSpecified {
            get {
                return this.wagesAmountSpecifiedField;
            }
            set {
                this.wagesAmountSpecifiedField = value;
            }
        }

        public string pdfText {
            get {
                return this.pdfTextField;
            }
            set {
                this.pdfTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class invoicePositionRequestTextType {

        private string textField;

        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class putInvoiceResponse {

        private string invoiceMareonIdField;

        private string barcodeField;

        private double grossAmountField;

        private string[] warningField;

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }

        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        public double grossAmount {
            get {
                return this.grossAmountField;
            }
            set {
                this.grossAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("warning")]
        public string[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class forwardInvoice {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string invoiceMareonIdField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class forwardInvoiceResponse {

        private string invoiceMareonIdField;

        private string[] warningField;

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("warning")]
        public string[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class listAttachments {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string itemField;

        private ItemChoiceType5 itemElementNameField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("invoiceMareonId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderMareonId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class attachmentInfoType {

        private int attachmentIdField;

        private string nameField;

        private System.DateTime createdField;

        private System.DateTime lastModifiedField;

        private int currentVersionField;

        private bool readOnlyField;

        private bool deletedField;

        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public System.DateTime created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }

        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }

        public int currentVersion {
            get {
                return this.currentVersionField;
            }
            set {
                this.currentVersionField = value;
            }
        }

        public bool readOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }

        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getAttachment {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private int attachmentIdField;

        private bool gzipField;

        private bool gzipSpecifiedField;

        private bool md5Field;

        private bool md5SpecifiedField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }

        public bool gzip {
            get {
                return this.gzipField;
            }
            set {
                this.gzipField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gzipSpecified {
            get {
                return this.gzipSpecifiedField;
            }
            set {
                this.gzipSpecifiedField = value;
            }
        }

        public bool md5 {
            get {
                return this.md5Field;
            }
            set {
                this.md5Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool md5Specified {
            get {
                return this.md5SpecifiedField;
            }
            set {
                this.md5SpecifiedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getAttachmentResponse {

        private byte[] dataField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class putAttachment {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string itemField;

        private ItemChoiceType4 itemElementNameField;

        private string nameField;

        private byte[] dataField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("invoiceMareonId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderErpId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("orderMareonId", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class putAttachmentResponse {

        private int attachmentIdField;

        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getRechnungStatusHistorie {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private string invoiceMareonIdField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public string invoiceMareonId {
            get {
                return this.invoiceMareonIdField;
            }
            set {
                this.invoiceMareonIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class getRechnungStatusHistorieResponse {

        private getRechnungStatusHistorieResponseStatusHistorie[] statusHistorieField;

        [System.Xml.Serialization.XmlElementAttribute("statusHistorie")]
        public getRechnungStatusHistorieResponseStatusHistorie[] statusHistorie {
            get {
                return this.statusHistorieField;
            }
            set {
                this.statusHistorieField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    public partial class getRechnungStatusHistorieResponseStatusHistorie {

        private string datumField;

        private string statusField;

        private string erpFehlernummerField;

        private string erpTextField;

        public string datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }

        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public string erpFehlernummer {
            get {
                return this.erpFehlernummerField;
            }
            set {
                this.erpFehlernummerField = value;
            }
        }

        public string erpText {
            get {
                return this.erpTextField;
            }
            set {
                this.erpTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.mareon.com/hwa24/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.mareon.com/hwa24/schema", IsNullable=false)]
    public partial class deleteAttachment {

        private string unrField;

        private string subUnrField;

        private string pnField;

        private int attachmentIdField;

        public string unr {
            get {
                return this.unrField;
            }
            set {
                this.unrField = value;
            }
        }

        public string subUnr {
            get {
                return this.subUnrField;
            }
            set {
                this.subUnrField = value;
            }
        }

        public string pn {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }

        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getFpaCompletedEventHandler(object sender, getFpaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getFpaLastModificationDateCompletedEventHandler(object sender, getFpaLastModificationDateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getCompanyListCompletedEventHandler(object sender, getCompanyListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void forwardInvoiceCompletedEventHandler(object sender, forwardInvoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void deleteInvoiceCompletedEventHandler(object sender, deleteInvoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void getAttachmentCompletedEventHandler(object sender, getAttachmentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void deleteAttachmentCompletedEventHandler(object sender, deleteAttachmentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFpaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getFpaCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFpaLastModificationDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getFpaLastModificationDateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCompanyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getCompanyListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class forwardInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal forwardInvoiceCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteInvoiceCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getAttachmentCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal deleteAttachmentCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}