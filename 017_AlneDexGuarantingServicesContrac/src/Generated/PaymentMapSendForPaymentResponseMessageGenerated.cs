/*
 * Response for sending payment maps for payment with no body members of its own; apart from what
 * ResponseMessageDataContract carries, only the ExtensionData required by IExtensibleDataObject is
 * declared, and that is not in the message body.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// PaymentMapSendForPayment response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendForPaymentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
