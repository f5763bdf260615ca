namespace AlneDex.BusinessItemLibraryProperties {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberBaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PropertyFormulaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class PropertyTypeBase : PropertyTypeBaseGenerated
    {
        public const string TranslatorKeyPrefix = "BillOfQuantitiesConfig";

        public virtual PropertyTypes Type
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public bool IsMandatory(DocumentsType documentType, DocumentsType lineOrigin, string screenConfigurationName = null)
        {
            return IsMandatory(documentType, lineOrigin, null, null, null, false, screenConfigurationName);
        }

        public bool IsMandatory(DocumentsType documentType, DocumentsType lineOrigin, string documentState, string catalogName, string documentUniqueName, bool inScreenConfiguration, string screenConfigurationName = null)
        {
            if (DocumentConfigurations == null)
                throw new NullReferenceException("The DocumentConfigurations cannot be null!");

            return DocumentConfigurations.MandatoryProperty(documentType, lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
        }

        public string CreateLabelTransatorKey(string businessItemLibraryUniqueName, string propertiesType, DocumentsType documentType)
        {
            string translatorKey;
            if (documentType == DocumentsType.Award && Labels.Award != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_Award_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.Budget && Labels.Budget != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_Budget_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.ComparativeAnalysis && Labels.ComparativeAnalysis != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_ComparativeAnalysis_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.ComparativeEvaluation && Labels.ComparativeEvaluation != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_ComparativeEvaluation_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.NegotiationReply && Labels.NegotiationReply != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_NegotiationReply_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.NegotiationRequest && Labels.NegotiationRequest != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_NegotiationRequest_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.ProcurementContract && Labels.ProcurementContract != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_ProcurementContract_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.Reply && Labels.Reply != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_Reply_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.ReplyAnalysis && Labels.ReplyAnalysis != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_ReplyAnalysis_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.Request && Labels.Request != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_Request_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.RequestAmendment && Labels.RequestAmendment != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_RequestAmendment_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.SalesContract && Labels.SalesContract != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_SalesContract_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.EAuction && Labels.EAuctionRequest != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_EAuctionRequest_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.EAuctionProcedure && Labels.EAuctionProcedure != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_EAuctionRequest_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else if (documentType == DocumentsType.ManualProcurementContract && Labels.ManualProcurementContract != null)
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_ManualProcurementContract_Label", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }
            else
            {
                translatorKey = string.Format("{0}_{1}_{2}_{3}_DefaultLabel", TranslatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            }

            return translatorKey;
        }


        public void CreateTranslatorSentences(System.Collections.Generic.Dictionary<string, string> sentences, string translatorKeyPrefix, string businessItemLibraryUniqueName, string propertiesType)
        {
            string translatorKey = String.Format("{0}_{1}_{2}_{3}_Description", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            sentences.Add(translatorKey, Description);

            translatorKey = String.Format("{0}_{1}_{2}_{3}_DefaultLabel", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
            sentences.Add(translatorKey, Labels.Default.Text);

            if (Labels.Award != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_Award_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.Award.Text);
            }

            if (Labels.Budget != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_Budget_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.Budget.Text);
            }

            if (Labels.ComparativeAnalysis != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_ComparativeAnalysis_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.ComparativeAnalysis.Text);
            }

            if (Labels.ComparativeEvaluation != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_ComparativeEvaluation_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.ComparativeEvaluation.Text);
            }

            if (Labels.NegotiationReply != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_NegotiationReply_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.NegotiationReply.Text);
            }

            if (Labels.NegotiationRequest != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_NegotiationRequest_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.NegotiationRequest.Text);
            }

            if (Labels.ProcurementContract != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_ProcurementContract_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.ProcurementContract.Text);
            }

            if (Labels.Reply != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_Reply_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.Reply.Text);
            }

            if (Labels.ReplyAnalysis != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_ReplyAnalysis_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.ReplyAnalysis.Text);
            }

            if (Labels.Request != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_Request_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.Request.Text);
            }

            if (Labels.RequestAmendment != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_RequestAmendment_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.RequestAmendment.Text);
            }

            if (Labels.SalesContract != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_SalesContract_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.SalesContract.Text);
            }

            if (Labels.EAuctionRequest != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_EAuctionRequest_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.EAuctionRequest.Text);
            }

            if (Labels.ManualProcurementContract != null)
            {
                translatorKey = String.Format("{0}_{1}_{2}_{3}_ManualProcurementContract_Label", translatorKeyPrefix, businessItemLibraryUniqueName, propertiesType, Name);
                sentences.Add(translatorKey, Labels.ManualProcurementContract.Text);
            }
        }

        public bool Validate(string value, DocumentsType documentType, DocumentsType lineOrigin, string screenConfigurationName)
        {
            var result = true;

            if (string.IsNullOrEmpty(value))
            {
                result = !IsMandatory(documentType, lineOrigin, screenConfigurationName);
            }

            return result;
        }
    }
}
