/*
 * Response for rejecting payment maps that declares no body members of its own: besides whatever
 * ResponseMessageDataContract carries, it holds only the ExtensionData that IExtensibleDataObject
 * requires, which is not in the message body.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// PaymentMapReject response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapRejectResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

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
