/*
 * Sends a GetEventsByBoxAddressQueryParametersDataContract as the only body part of a WCF request
 * message that lists events for a box address. Callers build it through the constructor taking an
 * IRequestCaller or the one taking a RequestMessageInfo. Each passes its argument unchanged to the
 * RequestMessageDataContract base, and the caller then sets QueryParameters.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventsByBoxAddressRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private GetEventsByBoxAddressQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can skip supplying caller or request information.
        /// </summary>
        protected GetEventsByBoxAddressRequestMessageGenerated() {
        }
        
        public GetEventsByBoxAddressRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEventsByBoxAddressRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Null until assigned. When it is set, the whole filter object, including its required
        /// Address, travels inside this body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GetEventsByBoxAddressQueryParametersDataContract QueryParameters {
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
