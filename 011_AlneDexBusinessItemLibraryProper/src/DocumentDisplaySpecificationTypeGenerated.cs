namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NegotiationRequestDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplyDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NegotiationReplyDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplyAnalysisDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ComparativeAnalysisDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ComparativeEvaluationDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AwardDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcurementContractDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesContractDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BudgetDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EAuctionRequestDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EAuctionProcedureDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ManualProcurementContractDocumentSpecificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestAmendmentDocumentSpecificationType))]
    public class DocumentDisplaySpecificationTypeGenerated {
        
        private DocumentDisplaySpecificationConfigurationType itemField;
        
        private DocumentDisplaySpecificationConfigurationType summaryField;
        
        private DocumentChapterDisplaySpecificationConfigurationType chapterField;
        
        private DocumentDisplaySpecificationConfigurationType billingField;
        
        private SerializationSettings itemSerializationField;
        
        private SerializationSettings chapterSerializationField;
        
        private SerializationSettings summarySerializationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual DocumentDisplaySpecificationConfigurationType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual DocumentDisplaySpecificationConfigurationType Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual DocumentChapterDisplaySpecificationConfigurationType Chapter {
            get {
                return this.chapterField;
            }
            set {
                this.chapterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual DocumentDisplaySpecificationConfigurationType Billing {
            get {
                return this.billingField;
            }
            set {
                this.billingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual SerializationSettings ItemSerialization {
            get {
                return this.itemSerializationField;
            }
            set {
                this.itemSerializationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual SerializationSettings ChapterSerialization {
            get {
                return this.chapterSerializationField;
            }
            set {
                this.chapterSerializationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public virtual SerializationSettings SummarySerialization {
            get {
                return this.summarySerializationField;
            }
            set {
                this.summarySerializationField = value;
            }
        }
    }
}
