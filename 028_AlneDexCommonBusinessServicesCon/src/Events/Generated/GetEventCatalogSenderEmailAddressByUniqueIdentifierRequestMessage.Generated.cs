/*
 * Requests the sender email address of an event catalog entry as a WCF message contract. Its only
 * body part is a GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract.
 * The two public constructors differ only in whether an IRequestCaller or a RequestMessageInfo is
 * handed to the RequestMessageDataContract base, and the caller then sets QueryParameters.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types, such as the wrapper class in the Events namespace, can
        /// create an instance without caller information.
        /// </summary>
        protected GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated() {
        }
        
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// If this is left null, the body part carries no parameter object and therefore no
        /// UniqueIdentifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract QueryParameters {
            get {
                return _queryParameters;
            }
            set {
                _queryParameters = value;
            }
        }
        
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
