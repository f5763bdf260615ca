/*
 * Request body asking whether a payment map is signed by a user, sent as a WCF message contract
 * with the map id and an optional user code as body members. It is created through the
 * IRequestCaller or RequestMessageInfo constructor, because the parameterless one is protected.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// IsPaymentMapSignedByUser request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class IsPaymentMapSignedByUserRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A plain long, not nullable as the id in the supplier contract edit request is, so an id
        /// never set is sent as 0 instead of being absent.
        /// </summary>
        private long _paymentMapId;
        
        private string _userCode;
        
        /// <summary>
        /// Marked NonSerialized so field-based runtime serialization skips it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: only subclasses can call it.
        /// </summary>
        protected IsPaymentMapSignedByUserRequestMessageGenerated() {
        }
        
        public IsPaymentMapSignedByUserRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public IsPaymentMapSignedByUserRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Payment map id
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long PaymentMapId {
            get {
                return this._paymentMapId;
            }
            set {
                this._paymentMapId = value;
            }
        }
        
        /// <summary>
        /// Requested user code (optional - if missing, the logged user code is used)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// Not a body member; present only to satisfy IExtensibleDataObject.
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
