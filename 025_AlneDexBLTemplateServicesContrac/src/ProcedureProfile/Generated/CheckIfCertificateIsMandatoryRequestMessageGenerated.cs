/*
 * Generated half of the request that asks whether a certificate is mandatory: a WCF message
 * contract with a single body member. That member is a string identifier of a procedure profile
 * instance, sent over the shared base request type.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public partial class CheckIfCertificateIsMandatoryRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stored as given; null or empty identifiers are not rejected here.
        /// </summary>
        private string _procedureProfileInstanceUniqueIdentifier;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must build the message with a caller or request info.
        /// </summary>
        protected CheckIfCertificateIsMandatoryRequestMessageGenerated() {
        }
        
        public CheckIfCertificateIsMandatoryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CheckIfCertificateIsMandatoryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcedureProfileInstanceUniqueIdentifier {
            get {
                return this._procedureProfileInstanceUniqueIdentifier;
            }
            set {
                this._procedureProfileInstanceUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Lets a data contract serializer hold unknown members here so they are not lost on
        /// resend.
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
