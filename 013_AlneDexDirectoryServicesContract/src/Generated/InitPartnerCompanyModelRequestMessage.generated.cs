/*
 * Request message for the partner-company model with no body fields of its own. Anything it
 * carries beyond the extension-data slot is declared in the request base, which receives the
 * caller or request info given at construction. A derived class in the parent namespace re-exposes
 * the same three constructors.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Formatters that honor NonSerialized skip this field; it only backs ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The parameterless form is protected, so outside callers must pass caller or request
        /// info.
        /// </summary>
        protected InitPartnerCompanyModelRequestMessageGenerated() {
        }
        
        public InitPartnerCompanyModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// An alternative to the caller form that hands a prepared request info to the base.
        /// </summary>
        public InitPartnerCompanyModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
    /// Constructors are not inherited, so this class holds forwarding copies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPartnerCompanyModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitPartnerCompanyModelRequestMessageGenerated {
        
        protected InitPartnerCompanyModelRequestMessage() {
        }
        
        public InitPartnerCompanyModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPartnerCompanyModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
