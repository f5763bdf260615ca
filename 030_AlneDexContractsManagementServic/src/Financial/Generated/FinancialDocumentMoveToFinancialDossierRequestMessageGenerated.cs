/*
 * Generated base for the request that moves financial documents into one financial dossier. A list
 * of document ids and the target dossier id travel as two SOAP body parts. The constructors
 * forward unchanged to RequestMessageDataContract, and the protected parameterless one is kept for
 * derived classes and serializers. Neither property is checked, so an empty id list or a dossier
 * id of 0 reaches the service as sent.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentMoveToFinancialDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the documents to move; duplicates are not removed here.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDocumentIds;

        /// <summary>
        /// A long rather than a nullable, so an unset target reads as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private long _financialDossierId;

        /// <summary>
        /// Excluded from [Serializable]-style formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentMoveToFinancialDossierRequestMessageGenerated.
        /// </summary>
        protected FinancialDocumentMoveToFinancialDossierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentMoveToFinancialDossierRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDocumentMoveToFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentMoveToFinancialDossierRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDocumentMoveToFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Alphabetical body order puts FinancialDocumentIds before FinancialDossierId on the wire,
        /// which matches the declaration order here.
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
                this._financialDocumentIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long FinancialDossierId
        {
            get
            {
                return this._financialDossierId;
            }
            set
            {
                // Any long is accepted, including 0 or negative values.
                this._financialDossierId = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Unknown members from deserialization are held here for the round trip.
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
