/*
 * Generated base for the dossier-creation response. It carries six SOAP body parts: the financial
 * dossier, the financial entity as a company drop-down reference, a buyer guaranting contract, the
 * saved contract, the saved step and an error message. It declares no constructor, so the
 * compiler's public parameterless one is used. Each property is a plain get/set over its backing
 * field with no checks, so any part may be null on the wire.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateFinancialDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until the service assigns it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _financialDossier;

        /// <summary>
        /// Typed as a company drop-down reference, not as a full company record.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract _financialEntity;

        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;

        /// <summary>
        /// Uses the same ProcurementContractDataContract type as the request's Contract.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _savedContract;

        /// <summary>
        /// Uses the same StepMetaDataDataContract type as the request's CurrentStep.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _savedStep;

        /// <summary>
        /// Null unless the service sets it; this class declares no separate success flag beside it.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// NonSerialized keeps it out of [Serializable] formatting; only the IExtensibleDataObject
        /// path reads it.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body parts without an Order are sorted alphabetically on the wire:
        /// BuyerGuarantingContract, ErrorMessage, FinancialDossier, FinancialEntity, SavedContract,
        /// SavedStep.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract FinancialDossier
        {
            get
            {
                return this._financialDossier;
            }
            set
            {
                this._financialDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract FinancialEntity
        {
            get
            {
                return this._financialEntity;
            }
            set
            {
                this._financialEntity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract SavedContract
        {
            get
            {
                return this._savedContract;
            }
            set
            {
                this._savedContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract SavedStep
        {
            get
            {
                return this._savedStep;
            }
            set
            {
                this._savedStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
