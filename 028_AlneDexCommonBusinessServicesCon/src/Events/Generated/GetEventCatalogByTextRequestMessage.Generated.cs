/*
 * Wraps a GetEventCatalogByTextQueryParametersDataContract as the single body part of a WCF
 * request message for a text search of the event catalog. The caller picks one of the two public
 * constructors, whose IRequestCaller or RequestMessageInfo goes unchanged to the
 * RequestMessageDataContract base, and then fills QueryParameters. The protected parameterless
 * constructor serves only derived types.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventCatalogByTextRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private GetEventCatalogByTextQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected GetEventCatalogByTextRequestMessageGenerated() {
        }
        
        public GetEventCatalogByTextRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEventCatalogByTextRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Null until set. The whole parameter object, including its required InputString, is
        /// serialized inside this one body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GetEventCatalogByTextQueryParametersDataContract QueryParameters {
            get {
                return _queryParameters;
            }
            set {
                _queryParameters = value;
            }
        }
        
        /// <summary>
        /// Not a body part, so nothing assigned here is sent.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
