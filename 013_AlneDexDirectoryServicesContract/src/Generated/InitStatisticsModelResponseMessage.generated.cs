/*
 * Response message for the statistics model with no body members. Anything else it carries is
 * declared in the response base, plus the extension-data slot for unknown data.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStatisticsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The IExtensibleDataObject slot; its backing field is NonSerialized.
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
    public class InitStatisticsModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitStatisticsModelResponseMessageGenerated {
    }
}
