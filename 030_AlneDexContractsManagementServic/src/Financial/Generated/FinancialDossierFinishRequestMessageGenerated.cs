/*
 * Generated base for the request that finishes financial dossiers, with their ids as the only SOAP
 * body part. The constructors only pass the request caller or request info to
 * RequestMessageDataContract. The protected parameterless one is there for derived classes and
 * serializers. No validation happens here, so null or empty id lists are sent unchanged.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDossierFinishRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the dossiers to finish; this class removes no duplicates.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDossierIds;

        /// <summary>
        /// Excluded from runtime ([Serializable]) serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDossierFinishRequestMessageGenerated.
        /// </summary>
        protected FinancialDossierFinishRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierFinishRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDossierFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierFinishRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDossierFinishRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Placed in the SOAP body rather than in a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FinancialDossierIds
        {
            get
            {
                return this._financialDossierIds;
            }
            set
            {
                // Stores the assigned value as is, null included.
                this._financialDossierIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Holds members the data contract serializer did not recognise, so they survive being
            // sent again.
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
