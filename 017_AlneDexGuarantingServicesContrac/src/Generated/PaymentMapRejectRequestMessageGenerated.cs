/*
 * Request body listing payment maps to reject, as a WCF message contract whose single body member
 * is PaymentMapIds, an EntityIdListDataRecord. It must be built through the IRequestCaller or
 * RequestMessageInfo constructor, because the parameterless one is protected. The Reject,
 * SendForPayment and SendToApproval requests have the same shape and differ only in class name.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// PaymentMapReject request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapRejectRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to null; the setter accepts null or any list without checks.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _paymentMapIds;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected PaymentMapRejectRequestMessageGenerated() {
        }
        
        public PaymentMapRejectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapRejectRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// A list of Payment Map IDs to reject
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PaymentMapIds {
            get {
                return this._paymentMapIds;
            }
            set {
                this._paymentMapIds = value;
            }
        }
        
        /// <summary>
        /// Not a MessageBodyMember, so it stays out of the message body.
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
