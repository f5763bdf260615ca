/*
 * Returns the result of a sales contract submission: the saved contract record and an error
 * message text. There is no success flag, so the outcome can be judged only from these two
 * members. Both are null when a handler sets neither.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SubmitSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until a handler assigns the saved record.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _savedContract;
        private string _errorMessage;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SavedContract
        {
            get
            {
                return _savedContract;
            }
            set
            {
                _savedContract = value;
            }
        }
        
        
        /// <summary>
        /// Set independently of SavedContract, so both can be non-null at once.
        /// </summary>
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
