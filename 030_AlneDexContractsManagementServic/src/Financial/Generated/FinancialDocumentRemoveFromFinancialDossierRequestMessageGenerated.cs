/*
 * Generated base for the request that removes financial documents from their financial dossier.
 * Only the document ids are sent; unlike the move request, no dossier id travels with them. The
 * constructors forward unchanged to RequestMessageDataContract, and the protected parameterless
 * one keeps outside code from skipping the caller or request info. The ids are not checked, so
 * null or empty lists reach the service.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the documents to remove; duplicates and unknown ids pass through.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDocumentIds;

        /// <summary>
        /// Excluded from runtime ([Serializable]) serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated.
        /// </summary>
        protected FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as a part of the SOAP body.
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
                // Stored without validation, null included.
                this._financialDocumentIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Keeps unrecognised members from deserialization so they are preserved on resend.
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
