/*
 * Response message for the trust quick-preview model with no body members of its own. Anything
 * else it carries is declared in the response base, plus the extension-data slot for unknown data.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFenlalioTrustQuickPreviewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is the IExtensibleDataObject slot, and its backing field is marked NonSerialized.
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
    /// Declares no constructors, so the compiler supplies a public parameterless one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFenlalioTrustQuickPreviewModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitFenlalioTrustQuickPreviewModelResponseMessageGenerated {
    }
}
