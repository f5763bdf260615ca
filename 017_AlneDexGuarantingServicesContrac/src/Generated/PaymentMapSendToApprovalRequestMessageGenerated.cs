/*
 * Request body naming the payment maps to send for approval, as a WCF message contract whose only
 * body member is PaymentMapIds, an EntityIdListDataRecord. Callers build it through the
 * IRequestCaller or RequestMessageInfo constructor since the parameterless one is protected; its
 * shape matches the Reject and SendForPayment requests.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// PaymentMapSendToApproval request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendToApprovalRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; the setter stores any value, null included, without checks.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _paymentMapIds;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only PaymentMapSendToApprovalRequestMessage and other subclasses can call
        /// it.
        /// </summary>
        protected PaymentMapSendToApprovalRequestMessageGenerated() {
        }
        
        public PaymentMapSendToApprovalRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapSendToApprovalRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Payment maps IDs to send for approval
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
        /// Satisfies IExtensibleDataObject; it is not a body member.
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
