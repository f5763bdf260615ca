/*
 * Declares the WCF request message for fetching proposal deliveries by opportunity dossier; its
 * body holds one string identifier. Instances are made through the public constructors, which take
 * an IRequestCaller or a RequestMessageInfo and pass it straight to the base request type.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetProposalDeliveriesByOpportunityDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The request's only body value. It is null if never set, and no format or emptiness check
        /// happens here.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        /// <summary>
        /// Protected, so the parameterless form is reachable only through a derived type's base()
        /// call.
        /// </summary>
        protected GetProposalDeliveriesByOpportunityDossierRequestMessageGenerated() : 
                base()
        {
        }
        public GetProposalDeliveriesByOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetProposalDeliveriesByOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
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
        public ExtensionDataObject ExtensionData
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
