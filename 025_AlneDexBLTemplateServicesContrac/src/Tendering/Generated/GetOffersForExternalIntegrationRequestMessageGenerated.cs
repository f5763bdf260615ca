/*
 * Defines the SOAP request body that asks for offers by one procedure request identifier string. A
 * caller creates it through a public constructor that passes caller or message info to
 * RequestMessageDataContract, then sets ProcedureRequestUniqueIdentifier, which the serializer
 * writes as the only body member.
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
    public class GetOffersForExternalIntegrationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; the setter accepts any string, including an empty one.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy has to use one of the public constructors
        /// that supply caller data.
        /// </summary>
        protected GetOffersForExternalIntegrationRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Only forwards the caller to the base constructor; no body field is set here.
        /// </summary>
        public GetOffersForExternalIntegrationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOffersForExternalIntegrationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureRequestUniqueIdentifier {
            get {
                return this._procedureRequestUniqueIdentifier;
            }
            set {
                this._procedureRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Round-trip store for unrecognised elements required by IExtensibleDataObject; not a
        /// message body member.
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
