/*
 * Request message for the rating-detail model. A generated class holds one body string, the
 * controller init action name, beside the extension-data slot. A derived class re-exposes its
 * constructors. The caller supplies a request caller or a request info, which goes to the request
 * base, and then sets the body string.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRatingDetailModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only body field. Nothing assigns it here, so it is null until set.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, which leaves caller or request info as the only public ways to build the
        /// message.
        /// </summary>
        protected InitRatingDetailModelRequestMessageGenerated() {
        }
        
        public InitRatingDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitRatingDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Field-backed with no validation; the value is sent as stored.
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
    /// Repeats the three constructors, because C# does not inherit them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRatingDetailModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitRatingDetailModelRequestMessageGenerated {
        
        protected InitRatingDetailModelRequestMessage() {
        }
        
        public InitRatingDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitRatingDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
