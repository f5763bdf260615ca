/*
 * Generated base for the request that cancels financial dossiers, carrying their ids as one SOAP
 * body part. The three constructors forward unchanged to RequestMessageDataContract. Because the
 * parameterless one is protected, outside code must supply a request caller or request info. The
 * ids are not validated, so a null or empty list is passed on as given.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDossierCancelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the dossiers to cancel; duplicates or unknown ids are not filtered here.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _financialDossierIds;

        /// <summary>
        /// NonSerialized keeps it out of [Serializable]-based formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type FinancialDossierCancelRequestMessageGenerated.
        /// </summary>
        protected FinancialDossierCancelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierCancelRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public FinancialDossierCancelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierCancelRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public FinancialDossierCancelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Carried in the SOAP body, not as a header.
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
                // No check: the value is stored as given.
                this._financialDossierIds = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Lets a data contract serializer keep unknown members for a later round trip.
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
