using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// IsPaymentMapSignedByUser response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class IsPaymentMapSignedByUserResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A plain bool, so a response the service never sets reads as false and cannot be told
        /// apart from "not signed".
        /// </summary>
        private bool _paymentMapIsSignedByUser;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Indicates if the payment map is signed by the request user (if not specified, the logged user is the default)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool PaymentMapIsSignedByUser {
            get {
                return this._paymentMapIsSignedByUser;
            }
            set {
                this._paymentMapIsSignedByUser = value;
            }
        }
        
        /// <summary>
        /// Round-trips undeclared elements. The field is non-serialized.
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
