/*
 * Generated base for the request that confirms financial documents, sending their ids as the only
 * SOAP body part. The constructors hand the request caller or request info straight to
 * RequestMessageDataContract. The protected parameterless one keeps outside code from creating a
 * message without either. Nothing checks the id list, so null or empty input reaches the service
 * unchanged.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentConfirmRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the documents to confirm; duplicates and unknown ids are not filtered here.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDocumentIds;

        /// <summary>
        /// Excluded from runtime ([Serializable]) serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentConfirmRequestMessageGenerated.
        /// </summary>
        protected FinancialDocumentConfirmRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentConfirmRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDocumentConfirmRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentConfirmRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDocumentConfirmRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Carried as a part of the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FinancialDocumentIds
        {
            get
            {
                return this._financialDocumentIds;
            }
            set
            {
                // Stores the assigned value without validation.
                this._financialDocumentIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Lets a data contract serializer keep unrecognised members so they are written back
            // on resend.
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
