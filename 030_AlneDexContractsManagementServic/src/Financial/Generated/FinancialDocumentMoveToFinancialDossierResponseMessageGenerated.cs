/*
 * Generated base for the move-to-dossier response, which reports the outcome as a Success flag
 * plus an ErrorMSG text in the SOAP body. It declares no constructor, so the compiler's public
 * parameterless one is used. Both properties store values without checks.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentMoveToFinancialDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response whose flag was never set reads as a failure.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Null until set; nothing ties it to Success, so both may be set or both unset.
        /// </summary>
        private string _errorMSG;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
        public string ErrorMSG
        {
            get
            {
                return this._errorMSG;
            }
            set
            {
                this._errorMSG = value;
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
