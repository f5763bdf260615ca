/*
 * Request message for the trust quick-preview model. A generated class holds the single body field
 * and an extension-data slot, and a derived class only forwards its constructors. Construction
 * needs a request caller or a request info, both handed to the request base. The controller init
 * action name is then set through a plain property with no checks.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFenlalioTrustQuickPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This is the only body field, and it stays null unless the caller sets it.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller or request info.
        /// </summary>
        protected InitFenlalioTrustQuickPreviewModelRequestMessageGenerated() {
        }
        
        public InitFenlalioTrustQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitFenlalioTrustQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The value is sent exactly as stored; the property does no validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Constructors are not inherited, so this class repeats all three and passes the arguments
    /// straight through.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFenlalioTrustQuickPreviewModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitFenlalioTrustQuickPreviewModelRequestMessageGenerated {
        
        protected InitFenlalioTrustQuickPreviewModelRequestMessage() {
        }
        
        public InitFenlalioTrustQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitFenlalioTrustQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
