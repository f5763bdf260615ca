/*
 * Carries an opportunity dossier unique identifier and a PPI string in one WCF request.
 * UpdateOpportunityDossierEventVersionRequestMessageGenerated holds both, plus ExtensionData.
 * UpdateOpportunityDossierEventVersionRequestMessage mirrors its constructors. Callers build it
 * with an IRequestCaller or RequestMessageInfo, which go to RequestMessageDataContract, and then
 * set the two strings.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierEventVersionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until set, with no format check on the identifier.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        
        /// <summary>
        /// Same name and type as PPI on the negotiation auction dates request, though the two
        /// classes share nothing beyond RequestMessageDataContract.
        /// </summary>
        private string _pPI;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can skip passing a caller or request info.
        /// </summary>
        protected UpdateOpportunityDossierEventVersionRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards reqCaller to the base. Both strings start null.
        /// </summary>
        public UpdateOpportunityDossierEventVersionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but seeded from a RequestMessageInfo.
        /// </summary>
        public UpdateOpportunityDossierEventVersionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._opportunityDossierUniqueIdentifier;
            }
            set
            {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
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
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Forwarding constructors only.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierEventVersionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierEventVersionRequestMessageGenerated
    {
        protected UpdateOpportunityDossierEventVersionRequestMessage()
        {
        }
        
        public UpdateOpportunityDossierEventVersionRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateOpportunityDossierEventVersionRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
