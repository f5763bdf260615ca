/*
 * Generated base for the dossier-creation request. The caller supplies a procurement contract, an
 * optional invoice payment deadline in days, a supplier company code and the current procedure
 * step, each as its own SOAP body part. The constructors pass the request caller or request info
 * unchanged to RequestMessageDataContract, and the protected parameterless one is there for
 * derived classes and serializers. No property checks its value, so any mix of nulls reaches the
 * service as sent.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateFinancialDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;

        /// <summary>
        /// Nullable, so that "not given" (null) stays distinct from a deadline of 0 days; HasValue
        /// is false until a value is assigned.
        /// </summary>
        private System.Nullable<long> _invoicePaymentDeadlineDays;

        /// <summary>
        /// Plain string; empty, null or unknown codes are stored without any check.
        /// </summary>
        private string _supplierCompanyCode;

        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// NonSerialized keeps extension data out of [Serializable]-based formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type CreateFinancialDossierRequestMessageGenerated.
        /// </summary>
        protected CreateFinancialDossierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CreateFinancialDossierRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public CreateFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CreateFinancialDossierRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public CreateFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// With no Order set, WCF sorts body parts alphabetically, so the wire order is Contract,
        /// CurrentStep, InvoicePaymentDeadlineDays, SupplierCompanyCode, not the declaration order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract
        {
            get
            {
                return this._contract;
            }
            set
            {
                this._contract = value;
            }
        }
        
        /// <summary>
        /// Example: setting 30 stores 30; assigning null clears it, and reading .Value after that
        /// throws InvalidOperationException.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> InvoicePaymentDeadlineDays
        {
            get
            {
                return this._invoicePaymentDeadlineDays;
            }
            set
            {
                this._invoicePaymentDeadlineDays = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyCode
        {
            get
            {
                return this._supplierCompanyCode;
            }
            set
            {
                this._supplierCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Uses the same StepMetaDataDataContract type that the response returns as SavedStep.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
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
            // Stores unknown members that a data contract serializer found, so they survive a
            // round trip.
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
