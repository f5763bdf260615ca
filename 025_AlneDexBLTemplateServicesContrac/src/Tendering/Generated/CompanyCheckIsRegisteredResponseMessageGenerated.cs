/*
 * Carries the answer of a registration check as the body of a WCF response message, built on the
 * shared response base. A reply is created bare and IsRegistered is then set; the extension data
 * preserves any members the serializer did not recognise.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class CompanyCheckIsRegisteredResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a reply whose flag was never set reads exactly like a negative
        /// answer.
        /// </summary>
        private bool _isRegistered;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsRegistered {
            get {
                return this._isRegistered;
            }
            set {
                this._isRegistered = value;
            }
        }
        
        /// <summary>
        /// Not a body part, only the IExtensibleDataObject store. No constructor is declared, so
        /// the compiler's public parameterless one is used.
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
