namespace Fenvelia.App.Win.MikroService.Core.Firmbox
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadType {
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        ApplicationResponse,
        
        /// <remarks/>
        DespatchAdvice,
        
        /// <remarks/>
        ReceiptAdvice,
        
        /// <remarks/>
        CreditNote,
        
        /// <remarks/>
        SelfEmployedReceipt,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum AdviceOperationType {
        
        /// <remarks/>
        ResendEnvelope,
        
        /// <remarks/>
        ReGenerateAndSend,
        
        /// <remarks/>
        QueryCenterStatus,
        
        /// <remarks/>
        Accept,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ApplicationResponseOperationType {
        
        /// <remarks/>
        ResponseQueryCenterStatus,
        
        /// <remarks/>
        ResponseReEnvelope,
        
        /// <remarks/>
        ResponseReGenerate,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ContentType {
        
        /// <remarks/>
        EInvoice,
        
        /// <remarks/>
        EArchive,
        
        /// <remarks/>
        EDespatch,
        
        /// <remarks/>
        ECreditNote,
        
        /// <remarks/>
        ESelfEmployedReceipt,
        
        /// <remarks/>
        zReport,
        
        /// <remarks/>
        eTicket,
        
        /// <remarks/>
        ePassengerList,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchReceiptAdviceType {
        
        /// <remarks/>
        DRAEDespatch,
        
        /// <remarks/>
        DRAEReceipt,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DocumentContentType {
        
        /// <remarks/>
        DCEInvoice,
        
        /// <remarks/>
        DCEArchive,
        
        /// <remarks/>
        DCEDespatch,
        
        /// <remarks/>
        DCEReceipt,
        
        /// <remarks/>
        DCECreditNote,
        
        /// <remarks/>
        DCESelfEmployedReceipt,
        
        /// <remarks/>
        DCEResponse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchResponseType {
        
        /// <remarks/>
        OnlySave,
        
        /// <remarks/>
        OnlyChange,
        
        /// <remarks/>
        SendResponse,
    }
}
