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
    public class DocumentDisplaySpecificationType : DocumentDisplaySpecificationTypeGenerated {
                
        public SerializationSettings GetItemSerializationSettings(DocumentDisplayModeType itemType)
        {
            switch (itemType)
            {
                case DocumentDisplayModeType.Item:
                    return this.ItemSerialization;
                case DocumentDisplayModeType.Summary:
                    return this.SummarySerialization;
                case DocumentDisplayModeType.Chapter:
                    return this.ChapterSerialization;
                default:
                    return null;
            }
        }
    }
}
