/*
 * Builds the request for the date event configurations tied to one event subscription, sent as a
 * WCF message contract whose body parts are EventSubscriptionId and GetAuditFields. Callers
 * construct it from an IRequestCaller or a RequestMessageInfo, and each is handed unchanged to the
 * RequestMessageDataContract base. The protected parameterless constructor is reachable only from
 * derived types, such as the wrapper class in the Events namespace.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetDateEventConfigurationsByEventSubscriptionIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A plain long rather than a nullable one, so an id that was never set is sent as 0
        /// instead of being left out.
        /// </summary>
        private long _eventSubscriptionId;
        
        /// <summary>
        /// Has three states: null when the caller leaves it unset, otherwise true or false; nothing
        /// here maps null to a default.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected GetDateEventConfigurationsByEventSubscriptionIdRequestMessageGenerated() {
        }
        
        public GetDateEventConfigurationsByEventSubscriptionIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetDateEventConfigurationsByEventSubscriptionIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EventSubscriptionId {
            get {
                return _eventSubscriptionId;
            }
            set {
                _eventSubscriptionId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not a body part and nothing assigned
        /// here is sent.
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
