/*
 * Returns the outcome of a warranty send. It carries a Success flag, an error message with its
 * code, and the updated warranty record, each as a separate WCF message body member. Nothing here
 * ties these members together, so a true Success does not clear the error fields, and a false one
 * does not clear the warranty.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendWarrantyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The error text and its code are set independently. Either can be null while the other
        /// holds a value.
        /// </summary>
        private string _errorMessage;
        private string _errorMessageCode;
        /// <summary>
        /// Defaults to false, so a response whose handler sets nothing reports failure.
        /// </summary>
        private bool _success;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _updatedWarranty;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageCode
        {
            get
            {
                return _errorMessageCode;
            }
            set
            {
                _errorMessageCode = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        
        
        /// <summary>
        /// Null until a handler assigns a record.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract UpdatedWarranty
        {
            get
            {
                return _updatedWarranty;
            }
            set
            {
                _updatedWarranty = value;
            }
        }
        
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
        }}
}
#pragma warning restore 1591
