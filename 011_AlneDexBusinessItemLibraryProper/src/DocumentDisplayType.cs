namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class DocumentDisplayTypeGenerated
    {

        private ItemLineBaseType lineFromRequestField;

        private ItemLineBaseType lineFromNegotiationRequestField;

        private ItemLineBaseType lineFromRequestAmendmentField;

        private ItemLineBaseType lineFromReplyField;

        private ItemLineBaseType lineFromNegotiationReplyField;

        private ItemLineBaseType lineFromReplyAnalysisField;

        private ItemLineBaseType lineFromComparativeAnalysisField;

        private ItemLineBaseType lineFromComparativeEvaluationField;

        private ItemLineBaseType lineFromAwardField;

        private ItemLineBaseType lineFronorneRiaContractField;

        private ItemLineBaseType lineFromSalesContractField;

        private ItemLineBaseType lineFromBudgetField;

        private ItemLineBaseType lineFromEAuctionRequestField;

        private ItemLineBaseType lineFromManualContractField;
		
		private ItemLineBaseType lineFromEAuctionProcedureField;

        public virtual ItemLineBaseType LineFromRequest
        {
            get
            {
                return this.lineFromRequestField;
            }
            set
            {
                this.lineFromRequestField = value;
            }
        }

        public virtual ItemLineBaseType LineFromNegotiationRequest
        {
            get
            {
                return this.lineFromNegotiationRequestField;
            }
            set
            {
                this.lineFromNegotiationRequestField = value;
            }
        }

        public virtual ItemLineBaseType LineFromRequestAmendment
        {
            get
            {
                return this.lineFromRequestAmendmentField;
            }
            set
            {
                this.lineFromRequestAmendmentField = value;
            }
        }

        public virtual ItemLineBaseType LineFromReply
        {
            get
            {
                return this.lineFromReplyField;
            }
            set
            {
                this.lineFromReplyField = value;
            }
        }

        public virtual ItemLineBaseType LineFromNegotiationReply
        {
            get
            {
                return this.lineFromNegotiationReplyField;
            }
            set
            {
                this.lineFromNegotiationReplyField = value;
            }
        }

        public virtual ItemLineBaseType LineFromReplyAnalysis
        {
            get
            {
                return this.lineFromReplyAnalysisField;
            }
            set
            {
                this.lineFromReplyAnalysisField = value;
            }
        }

        public virtual ItemLineBaseType LineFromComparativeAnalysis
        {
            get
            {
                return this.lineFromComparativeAnalysisField;
            }
            set
            {
                this.lineFromComparativeAnalysisField = value;
            }
        }

        public virtual ItemLineBaseType LineFromComparativeEvaluation
        {
            get
            {
                return this.lineFromComparativeEvaluationField;
            }
            set
            {
                this.lineFromComparativeEvaluationField = value;
            }
        }

        public virtual ItemLineBaseType LineFromAward
        {
            get
            {
                return this.lineFromAwardField;
            }
            set
            {
                this.lineFromAwardField = value;
            }
        }

        public virtual ItemLineBaseType LineFronorneRiaContract
        {
            get
            {
                return this.lineFronorneRiaContractField;
            }
            set
            {
                this.lineFronorneRiaContractField = value;
            }
        }

        public virtual ItemLineBaseType LineFromSalesContract
        {
            get
            {
                return this.lineFromSalesContractField;
            }
            set
            {
                this.lineFromSalesContractField = value;
            }
        }

        public virtual ItemLineBaseType LineFromBudget
        {
            get
            {
                return this.lineFromBudgetField;
            }
            set
            {
                this.lineFromBudgetField = value;
            }
        }

        public virtual ItemLineBaseType LineFromEAuctionRequest
        {
            get
            {
                return this.lineFromEAuctionRequestField;
            }
            set
            {
                this.lineFromEAuctionRequestField = value;
            }
        }

        public virtual ItemLineBaseType LineFromManualContract
        {
            get
            {
                return this.lineFromManualContractField;
            }
            set
            {
                this.lineFromManualContractField = value;
            }
        }

        public virtual ItemLineBaseType LineFromEAuctionProcedure
        {
            get
            {
                return this.lineFromEAuctionProcedureField;
            }
            set
            {
                this.lineFromEAuctionProcedureField = value;
            }
        }
	}


    /// <summary>
    /// This type represents the types of lines (items) from which a view item (column) is going to derive its display mode and mandatory property behaviour.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class DocumentDisplayType : DocumentDisplayTypeGenerated
    {
        public bool? MandatoryProperty(DocumentsType lineOrigin)
        {
            return MandatoryProperty(lineOrigin, null, null,null, false);
        }

        public bool? MandatoryProperty(DocumentsType lineOrigin, string documentState, string catalogName, string documentUniqueName, bool inScreenConfiguration,  string screenConfigurationName=null)
        {
            bool? retValue = null;

            if (lineOrigin == DocumentsType.Request && this.LineFromRequest != null)
                retValue = GetMandatoryByException(this.LineFromRequest, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.RequestAmendment && this.LineFromRequestAmendment != null)
                retValue = GetMandatoryByException(this.LineFromRequestAmendment, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.NegotiationRequest && this.LineFromNegotiationRequest != null)
                retValue = GetMandatoryByException(this.LineFromNegotiationRequest, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.Reply && this.LineFromReply != null)
                retValue = GetMandatoryByException(this.LineFromReply, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.NegotiationReply && this.LineFromNegotiationReply != null)
                retValue = GetMandatoryByException(this.LineFromNegotiationReply, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.ReplyAnalysis && this.LineFromReplyAnalysis != null)
                retValue = GetMandatoryByException(this.LineFromReplyAnalysis, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.Award && this.LineFromAward != null)
                retValue = GetMandatoryByException(this.LineFromAward, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.Budget && this.LineFromBudget != null)
                retValue = GetMandatoryByException(this.LineFromBudget, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.ComparativeAnalysis && this.LineFromComparativeAnalysis != null)
                retValue = GetMandatoryByException(this.LineFromComparativeAnalysis, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.ComparativeEvaluation && this.LineFromComparativeEvaluation != null)
                retValue = GetMandatoryByException(this.LineFromComparativeEvaluation, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.ProcurementContract && this.LineFronorneRiaContract != null)
                retValue = GetMandatoryByException(this.LineFronorneRiaContract, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.SalesContract && this.LineFromSalesContract != null)
                retValue = GetMandatoryByException(this.LineFromSalesContract, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.EAuction && this.LineFromEAuctionRequest != null)
                retValue = GetMandatoryByException(this.LineFromEAuctionRequest, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.EAuctionProcedure && this.LineFromEAuctionProcedure != null)
                retValue = GetMandatoryByException(this.LineFromEAuctionProcedure, documentState, catalogName, documentUniqueName, inScreenConfiguration, screenConfigurationName);
            else if (lineOrigin == DocumentsType.ManualProcurementContract && this.LineFromManualContract != null)
                 retValue = GetMandatoryByException(this.LineFromManualContract, documentState, catalogName, documentUniqueName, inScreenConfiguration,screenConfigurationName);

            return retValue;
        }

        private bool? GetMandatoryByException(ItemLineBaseType baseType, string documentState, string catalogName, string documentUniqueName, bool inScreenConfiguration, string screenConfigurationName = null)
        {
            bool? isMandatory = baseType.Mandatory;

            if (baseType.Exception!=null && baseType.Exception.PriceListType!=null && baseType.Exception.PriceListType.Count>0 && !string.IsNullOrEmpty(screenConfigurationName))
            {
                foreach (var priceListTypeType in baseType.Exception.PriceListType)
                {
                    if (priceListTypeType.Name == screenConfigurationName)
                        return baseType.Exception.Mandatory;
                }
            }

            if (baseType.Exception != null && baseType.Exception.State != null && baseType.Exception.State.Count > 0)
            {
                foreach (var state in baseType.Exception.State)
                {

                    if (state.Name == documentState && state.ProcedureProfileName == catalogName)
                    {
                        if (string.IsNullOrEmpty(state.ProcedureProfileDocName))
                        {
                            if (baseType.Exception.ModeSpecified)
                            {
                                if (inScreenConfiguration)
                                {
                                  
                                    isMandatory = baseType.Exception.Mandatory;
                                }
                            }
                        }
                        else if (state.ProcedureProfileDocName == documentUniqueName)
                        {

                            if (baseType.Exception.ModeSpecified)
                            {
                                if (inScreenConfiguration)
                                {
                                    
                                    isMandatory = baseType.Exception.Mandatory;
                                }
                            }
                        }
                    }
                }
            }

            return isMandatory;
        }

        public PropertyDisplayModesType? GetViewElementMode(DocumentsType lineOrigin)
        {
            PropertyDisplayModesType? retValue = null;

            if (lineOrigin == DocumentsType.Request && this.LineFromRequest != null)
                retValue = this.LineFromRequest.Mode;
            else if (lineOrigin == DocumentsType.RequestAmendment && this.LineFromRequestAmendment != null)
                retValue = this.LineFromRequestAmendment.Mode;
            else if (lineOrigin == DocumentsType.NegotiationRequest && this.LineFromNegotiationRequest != null)
                retValue = this.LineFromNegotiationRequest.Mode;
            else if (lineOrigin == DocumentsType.Reply && this.LineFromReply != null)
                retValue = this.LineFromReply.Mode;
            else if (lineOrigin == DocumentsType.NegotiationReply && this.LineFromNegotiationReply != null)
                retValue = this.LineFromNegotiationReply.Mode;
            else if (lineOrigin == DocumentsType.ReplyAnalysis && this.LineFromReplyAnalysis != null)
                retValue = this.LineFromReplyAnalysis.Mode;
            else if (lineOrigin == DocumentsType.Award && this.LineFromAward != null)
                retValue = this.LineFromAward.Mode;
            else if (lineOrigin == DocumentsType.Budget && this.LineFromBudget != null)
                retValue = this.LineFromBudget.Mode;
            else if (lineOrigin == DocumentsType.ComparativeAnalysis && this.LineFromComparativeAnalysis != null)
                retValue = this.LineFromComparativeAnalysis.Mode;
            else if (lineOrigin == DocumentsType.ComparativeEvaluation && this.LineFromComparativeEvaluation != null)
                retValue = this.LineFromComparativeEvaluation.Mode;
            else if (lineOrigin == DocumentsType.ProcurementContract && this.LineFronorneRiaContract != null)
                retValue = this.LineFronorneRiaContract.Mode;
            else if (lineOrigin == DocumentsType.SalesContract && this.LineFromSalesContract != null)
                retValue = this.LineFromSalesContract.Mode;
            else if (lineOrigin == DocumentsType.EAuction && this.LineFromEAuctionRequest != null)
                retValue = this.LineFromEAuctionRequest.Mode;
            else if (lineOrigin == DocumentsType.EAuctionProcedure && this.LineFromEAuctionProcedure != null)
                retValue = this.LineFromEAuctionProcedure.Mode;
            else if (lineOrigin == DocumentsType.ManualProcurementContract && this.LineFromManualContract != null)
                retValue = this.LineFromManualContract.Mode;

            return retValue;
        }
    }
}
