/*
 * Response message for the rating-detail model. It returns one body string, Content, alongside the
 * response base and the extension-data slot.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRatingDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Has no default and no check, so it is null unless the service sets it.
        /// </summary>
        private string _content;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Content {
            get {
                return this._content;
            }
            set {
                this._content = value;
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
    /// Declares no constructors, so the compiler's public parameterless one applies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRatingDetailModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitRatingDetailModelResponseMessageGenerated {
    }
}
