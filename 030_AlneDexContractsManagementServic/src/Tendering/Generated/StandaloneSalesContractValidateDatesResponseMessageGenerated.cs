/*
 * Returns the result of a sales contract date check as a nullable Success flag and an error
 * message text. Because Success is nullable, a response that never sets it reads as null rather
 * than false.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class StandaloneSalesContractValidateDatesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Three states: null when unset, true, or false.
        /// </summary>
        private System.Nullable<bool> _success;
        private string _errorMsg;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> Success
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
        /// Set independently of Success, so it can be null even when Success is false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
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
