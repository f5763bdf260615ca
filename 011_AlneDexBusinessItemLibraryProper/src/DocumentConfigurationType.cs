namespace AlneDex.BusinessItemLibraryProperties
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class DocumentConfigurationType : DocumentConfigurationTypeGenerated
    {

        public bool MandatoryProperty(DocumentsType documentType, DocumentsType lineOrigin)
        {
            return MandatoryProperty(documentType, lineOrigin, null, null, null, false);
        }

        public bool MandatoryProperty(DocumentsType documentType, DocumentsType lineOrigin, string documentState, string catalogName, string documentUniqueName, bool inScreenConfiguration, string screenConfigurationName = null)
        {
            bool? retValue = null;

            if (documentType == DocumentsType.Award && Award != null)
                retValue = Award.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.Budget && Budget != null)
                retValue = Budget.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.ComparativeAnalysis && ComparativeAnalysis != null)
                retValue = ComparativeAnalysis.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.ComparativeEvaluation && ComparativeEvaluation != null)
                retValue = ComparativeEvaluation.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.NegotiationReply && NegotiationReply != null)
                retValue = NegotiationReply.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.NegotiationRequest && NegotiationRequest != null)
                retValue = NegotiationRequest.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.ProcurementContract && ProcurementContract != null)
                retValue = ProcurementContract.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.Reply && Reply != null)
                retValue = Reply.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.ReplyAnalysis && ReplyAnalysis != null)
                retValue = ReplyAnalysis.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.Request && Request != null)
                retValue = Request.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.RequestAmendment && RequestAmendment != null)
                retValue = RequestAmendment.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.SalesContract && SalesContract != null)
                retValue = SalesContract.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.EAuction && EAuctionRequest != null)
                retValue = EAuctionRequest.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.EAuctionProcedure && EAuctionProcedure != null)
                retValue = EAuctionProcedure.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (documentType == DocumentsType.ManualProcurementContract && ManualProcurementContract != null)
                retValue = ManualProcurementContract.MandatoryProperty(lineOrigin, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);

            if (!retValue.HasValue && DefaultBehaviour != null)
                retValue = DefaultBehaviour.Mandatory;

            if (!retValue.HasValue)
                throw new System.Exception("No Mandatory Rules found. Review configuration.");

            return retValue.Value;
        }

        public DocumentDisplayType GetDocumentDisplayType(DocumentsType type)
        {
            DocumentDisplayType dType = null;

            if (type == DocumentsType.Award)
                dType = Award;
            else if (type == DocumentsType.Budget)
                dType = Budget;
            else if (type == DocumentsType.ComparativeAnalysis)
                dType = ComparativeAnalysis;
            else if (type == DocumentsType.ComparativeEvaluation)
                dType = ComparativeEvaluation;
            else if (type ==  DocumentsType.NegotiationReply)
                dType = NegotiationReply;
            else if (type == DocumentsType.NegotiationRequest)
                dType = NegotiationRequest;
            else if (type == DocumentsType.ProcurementContract)
                dType = ProcurementContract;
            else if (type == DocumentsType.Reply)
                dType = Reply;
            else if (type == DocumentsType.ReplyAnalysis)
                dType = ReplyAnalysis;
            else if (type == DocumentsType.Request)
                dType = Request;
            else if (type == DocumentsType.RequestAmendment)
                dType = RequestAmendment;
            else if (type == DocumentsType.SalesContract)
                dType = SalesContract;
            else if (type == DocumentsType.EAuction)
                dType = EAuctionRequest;
            else if (type == DocumentsType.EAuctionProcedure)
                dType = EAuctionProcedure;
            else if (type == DocumentsType.ManualProcurementContract)
                dType = ManualProcurementContract;

            return dType;
        }

        public PropertyDisplayModesType GetViewElementMode(IBusinessItemLineDataSource dataSource, DocumentsType type)
        {
            PropertyDisplayModesType? retValue = null;
            DocumentDisplayType ddtype = GetDocumentDisplayType(type);

            if (ddtype != null)
                retValue = ddtype.GetViewElementMode(dataSource.GetCreatedOnDocumentType());

            if (!retValue.HasValue && DefaultBehaviour != null)
                retValue = DefaultBehaviour.Mode;

            if (!retValue.HasValue)
                throw new System.Exception(string.Format("No DocumentDisplayType for \"{0}\" was found.", System.Enum.GetName(typeof(DocumentsType), type)));

            return retValue.Value;
        }
    }
}
