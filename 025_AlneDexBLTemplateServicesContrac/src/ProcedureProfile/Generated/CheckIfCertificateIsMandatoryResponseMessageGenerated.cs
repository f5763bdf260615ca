/*
 * Generated half of the certificate-mandatory response: a WCF message contract whose one body
 * member is a yes-or-no answer, plus an extension data slot.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContractAttribute()]
    public partial class CheckIfCertificateIsMandatoryResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a response on which this is never set reports the certificate as
        /// not mandatory.
        /// </summary>
        private bool _certificateIsMandatory;
        
        /// <summary>
        /// NonSerialized keeps the extension payload out of field-based formatter serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public bool CertificateIsMandatory {
            get {
                return this._certificateIsMandatory;
            }
            set {
                this._certificateIsMandatory = value;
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
