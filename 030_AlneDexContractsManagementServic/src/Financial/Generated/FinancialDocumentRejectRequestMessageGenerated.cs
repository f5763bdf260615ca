/*
 * Generated base for the request that rejects financial documents, whose ids form the only SOAP
 * body part. The constructors do nothing but forward the request caller or request info to
 * RequestMessageDataContract. The parameterless one is protected and serves derived classes and
 * serializers. No check is made on the ids, so a null or empty list is sent as is.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRejectRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the documents to reject; this class filters no duplicate or unknown ids.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDocumentIds;

        /// <summary>
        /// NonSerialized excludes it from runtime ([Serializable]) serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentRejectRequestMessageGenerated.
        /// </summary>
        protected FinancialDocumentRejectRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRejectRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDocumentRejectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRejectRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDocumentRejectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Placed in the SOAP body rather than in a header.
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
                // The value is stored exactly as assigned.
                this._financialDocumentIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Holds members the data contract serializer did not recognise, so they can be sent
            // back unchanged.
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
