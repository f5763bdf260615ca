/*
 * Request body naming the payment maps to send for payment, as a WCF message contract whose only
 * body member is PaymentMapIds, an EntityIdListDataRecord. Callers build it through the
 * IRequestCaller or RequestMessageInfo constructor since the parameterless one is protected; its
 * shape matches the Reject and SendToApproval requests.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// PaymentMapSendForPayment request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendForPaymentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; no check on its contents is made here.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _paymentMapIds;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only PaymentMapSendForPaymentRequestMessage and other subclasses can call
        /// it.
        /// </summary>
        protected PaymentMapSendForPaymentRequestMessageGenerated() {
        }
        
        public PaymentMapSendForPaymentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapSendForPaymentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// PaymentMapIds property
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
