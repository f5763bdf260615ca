/*
 * WCF message contract for the ChangeContractInvoiceToEdition response, with four body parts:
 * Success, ErrorMessage, ErrorMessageCode and UpdatedContractInvoice. The class fills none of
 * them, so an instance nobody sets reads Success false and null for the rest. Nothing here keeps
 * the flag and the error fields consistent.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for ChangeContractInvoiceToEdition.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeContractInvoiceToEditionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; neither error string is checked against Success.
        /// </summary>
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// A plain bool defaults to false, so a response whose handler never sets it reports false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless set; the getter returns whatever reference was stored.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _updatedContractInvoice;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract UpdatedContractInvoice
        {
            get
            {
                return this._updatedContractInvoice;
            }
            set
            {
                this._updatedContractInvoice = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject; it has no MessageBodyMember attribute, so it is not
        /// sent as a body part.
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
