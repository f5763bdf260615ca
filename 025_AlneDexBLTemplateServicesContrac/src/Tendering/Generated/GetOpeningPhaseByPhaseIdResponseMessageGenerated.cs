/*
 * Defines the SOAP response body for an opening-phase lookup, carrying one opening phase object.
 * With no declared constructor, OpeningPhase starts null and stays null unless a service sets it,
 * so a caller must handle a null body value.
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
    public class GetOpeningPhaseByPhaseIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Plain reference field; the property stores and returns it with no copy or check.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract _openingPhase;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract OpeningPhase {
            get {
                return this._openingPhase;
            }
            set {
                this._openingPhase = value;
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
