/*
 * Request message for the recommend model that declares no body fields. Beyond the extension-data
 * slot, anything it carries is declared in the request base, which receives the caller or request
 * info passed at construction. The derived class forwards the same three constructors.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRecommendModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backs ExtensionData; formatters that honor NonSerialized skip it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create it without caller or request info.
        /// </summary>
        protected InitRecommendModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller straight to the request base; this class stores nothing itself.
        /// </summary>
        public InitRecommendModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitRecommendModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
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
    /// A thin public class that adds no members beyond its forwarded constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRecommendModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitRecommendModelRequestMessageGenerated {
        
        protected InitRecommendModelRequestMessage() {
        }
        
        public InitRecommendModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitRecommendModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
