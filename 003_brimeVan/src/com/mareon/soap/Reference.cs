namespace brimeVan.com.mareon.soap {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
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
}
