/*
 * Generated base for the request that cancels financial documents, carrying their ids as one SOAP
 * body part. The three constructors forward unchanged to RequestMessageDataContract. The
 * parameterless one is protected, so outside code must pass a request caller or request info. The
 * ids pass through as given, so a null or empty list is not rejected here.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentCancelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the documents to cancel; this class filters no duplicate or unknown ids.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDocumentIds;

        /// <summary>
        /// NonSerialized keeps it out of [Serializable]-based formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentCancelRequestMessageGenerated.
        /// </summary>
        protected FinancialDocumentCancelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentCancelRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDocumentCancelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentCancelRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDocumentCancelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent in the SOAP body, not as a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FinancialDocumentIds
        {
            get
            {
                return this._financialDocumentIds;
            }
            // No check: the value is stored as given, null included.
            set
            {
                this._financialDocumentIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Returns whatever unknown members the data contract serializer stored, or null if
            // there were none.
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
