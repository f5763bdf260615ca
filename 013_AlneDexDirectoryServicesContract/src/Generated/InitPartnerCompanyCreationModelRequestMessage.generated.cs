/*
 * Request message for the partner-company creation model that declares no body fields. Beyond the
 * extension-data slot, anything it carries is declared in the request base, which receives the
 * caller or request info passed to a constructor. The derived class repeats the three constructors
 * unchanged.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyCreationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backs ExtensionData only; formatters that honor NonSerialized skip it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy cannot create an instance without caller or
        /// request info.
        /// </summary>
        protected InitPartnerCompanyCreationModelRequestMessageGenerated() {
        }
        
        public InitPartnerCompanyCreationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPartnerCompanyCreationModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
    /// The public face of the message; it adds no members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyCreationModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitPartnerCompanyCreationModelRequestMessageGenerated {
        
        protected InitPartnerCompanyCreationModelRequestMessage() {
        }
        
        public InitPartnerCompanyCreationModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPartnerCompanyCreationModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
