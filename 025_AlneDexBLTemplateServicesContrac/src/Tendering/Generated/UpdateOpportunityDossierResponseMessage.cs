/*
 * Returns two string body members, OpportunityDossierUniqueidentifier and PPIUniqueIdentifier, in
 * reply to the opportunity dossier request. UpdateOpportunityDossierResponseMessageGenerated holds
 * them and ExtensionData. The derived class is empty, and both use the implicit public
 * parameterless constructor. There is no success flag or error text, so the reply defines no
 * failure field of its own.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A body member takes its property name by default, so OpportunityDossierUniqueidentifier,
        /// with its lower-case i, is the element name on the wire. Renaming it changes the
        /// contract.
        /// </summary>
        private string _opportunityDossierUniqueidentifier;
        
        /// <summary>
        /// Null until set; the setter stores the string as given.
        /// </summary>
        private string _pPIUniqueIdentifier;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueidentifier
        {
            get
            {
                return this._opportunityDossierUniqueidentifier;
            }
            set
            {
                this._opportunityDossierUniqueidentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store for elements not declared here.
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
