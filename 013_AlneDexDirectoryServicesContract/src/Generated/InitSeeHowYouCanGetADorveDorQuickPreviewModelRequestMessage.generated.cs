/*
 * Request message for the quick-preview model named in the type. A generated class holds one body
 * string, the controller init action name, plus the extension-data slot. A derived class forwards
 * the constructors. Construction requires a request caller or a request info, both handed to the
 * request base. The body string is set afterwards through a plain property.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only body field; it stays null until the caller sets it.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass caller or request info.
        /// </summary>
        protected InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the request base; this class stores nothing itself.
        /// </summary>
        public InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// The IExtensibleDataObject slot; it is not a body member.
        /// </summary>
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
    /// Repeats the three constructors, because C# does not inherit them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessageGenerated {
        
        protected InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage() {
        }
        
        public InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
