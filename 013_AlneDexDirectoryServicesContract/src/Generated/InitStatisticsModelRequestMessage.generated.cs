/*
 * Request message for the statistics model with no body fields. Anything it carries beyond the
 * extension-data slot is declared in the request base, which receives the request caller or
 * request info given at construction. The derived class re-exposes the three constructors.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStatisticsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backs ExtensionData; formatters that honor NonSerialized skip it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot build it without caller or request info.
        /// </summary>
        protected InitStatisticsModelRequestMessageGenerated() {
        }
        
        public InitStatisticsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Hands a prepared request info to the base instead of a caller.
        /// </summary>
        public InitStatisticsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
    /// A thin public class that adds no members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStatisticsModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitStatisticsModelRequestMessageGenerated {
        
        protected InitStatisticsModelRequestMessage() {
        }
        
        public InitStatisticsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitStatisticsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
