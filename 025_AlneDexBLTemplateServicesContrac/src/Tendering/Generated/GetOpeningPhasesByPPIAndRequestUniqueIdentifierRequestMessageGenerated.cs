/*
 * Defines the SOAP request body that asks for opening phases by PPI and a request unique
 * identifier, with a flag controlling phase labels. A caller creates it through a public
 * constructor that passes caller or message info to RequestMessageDataContract, then sets the
 * three body members, which the serializer writes in the order the class declares them unless
 * attributes say otherwise. No property validates its value, so empty or null strings pass
 * through.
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
    public class GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; the two string identifiers are independent, and nothing here requires
        /// both to be present.
        /// </summary>
        private string _pPI;
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// A bool, so a request that never sets it sends false.
        /// </summary>
        private bool _getPhaseLabel;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass caller or message info through a public
        /// constructor.
        /// </summary>
        protected GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller to the base constructor only; every body field keeps its default.
        /// </summary>
        public GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Forwards the message info to the base constructor only; every body field keeps its
        /// default.
        /// </summary>
        public GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool GetPhaseLabel {
            get {
                return this._getPhaseLabel;
            }
            set {
                this._getPhaseLabel = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for round-tripping; it is not part of the body.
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
