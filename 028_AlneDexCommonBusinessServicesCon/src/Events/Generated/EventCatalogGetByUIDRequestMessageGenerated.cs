/*
 * Request message whose body carries the parameters for looking up an event catalog entry by UID.
 * The protected parameterless constructor lets derived types be built without caller details.
 * Outside code has to pass either an IRequestCaller or a RequestMessageInfo, and each is handed to
 * the base constructor unchanged. QueryParameters stays null until a caller sets it.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class EventCatalogGetByUIDRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private EventCatalogGetByUIDQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected EventCatalogGetByUIDRequestMessageGenerated() {
        }

        public EventCatalogGetByUIDRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public EventCatalogGetByUIDRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Marked as a message body member, so the UID and audit-fields flag travel inside the body
        /// as one parameters object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EventCatalogGetByUIDQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
        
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
