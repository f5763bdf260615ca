/*
 * Defines the SOAP response body for the opportunity dossier lookup, returning a list of strings.
 * No constructor is declared, so OpportunityResult starts null, and a response sent without
 * assigning it carries a null list rather than an empty one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Plain list of strings with no structure imposed here; the property stores and returns
        /// the same reference.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _opportunityResult;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> OpportunityResult {
            get {
                return this._opportunityResult;
            }
            set {
                this._opportunityResult = value;
            }
        }
        
        /// <summary>
        /// Kept for IExtensibleDataObject round-tripping, outside the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
