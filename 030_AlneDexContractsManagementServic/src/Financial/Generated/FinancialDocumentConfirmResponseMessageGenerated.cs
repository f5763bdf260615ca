/*
 * Generated base for the document-confirm response. It reports an error message, a sentence code
 * for that error and how many documents were finalized, each as its own SOAP body part. No
 * constructor is declared, so the compiler adds a public parameterless one. The properties store
 * values without checks.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentConfirmResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _errorMessage;

        /// <summary>
        /// A code beside the message text; both strings stay null until set.
        /// </summary>
        private string _errorMessageSentenceCode;

        /// <summary>
        /// A long, so it defaults to 0: an unset response reads as zero finalized, the same as a
        /// real count of 0.
        /// </summary>
        private long _finalizedCount;

        /// <summary>
        /// Excluded from [Serializable] formatting by NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body parts are ordered alphabetically on the wire: ErrorMessage,
        /// ErrorMessageSentenceCode, FinalizedCount.
        /// </summary>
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
        public string ErrorMessageSentenceCode
        {
            get
            {
                return this._errorMessageSentenceCode;
            }
            set
            {
                this._errorMessageSentenceCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long FinalizedCount
        {
            get
            {
                return this._finalizedCount;
            }
            set
            {
                this._finalizedCount = value;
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
